namespace Sage.Activation
{
    /// <summary>
    /// Where a component lives: its assembly, type and the folder it is loaded from.
    /// </summary>
    public class ComponentActivationInfo
    {
        public ComponentActivationInfo(string assemblyName, string typeName, string location)
        {
            AssemblyName = assemblyName;
            TypeName = typeName;
            Location = location;
        }

        public string AssemblyName { get; private set; }

        public string TypeName { get; private set; }

        public string Location { get; private set; }
    }

    /// <summary>
    /// Creates components described by a <see cref="ComponentActivationInfo"/>.
    /// </summary>
    public static class ComponentFactory
    {
        /// <summary>The component as T, or null when it is no T.</summary>
        public static T CreateComponent<T>(ComponentActivationInfo info) where T : class
        {
            string probingPath = string.IsNullOrEmpty(info.Location) ? null : "[" + info.Location + "]";
            return TypeFactory.CreateDotNetComponent(info.AssemblyName, info.TypeName, probingPath) as T;
        }
    }
}
