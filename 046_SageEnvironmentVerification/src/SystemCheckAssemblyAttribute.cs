using System;
using System.Threading;
using Sage.Environment.Verification.Internal;

namespace Sage.Environment.Verification
{
    /// <summary>Assembly attribute that is used to provide a title and the name of a factory that returns system check objects.</summary>
    /// <remarks>The system verification framework will discover all assemblies in the Servers directory and search for
    /// the SystemCheckAssemblyAttribute assembly attribute.  If the attribute is does not exist, then the assembly is ignored.
    /// For each assembly the has the attribute the factory is created and the collection of concrete system checks is obtained
    /// from the factory.</remarks>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class SystemCheckAssemblyAttribute : Attribute
    {
        /// <summary>Constructor that is used to pass assembly attribute parameters to this class.</summary>
        /// <param name="systemCheckFactoryType">Type object of the concrete type of the factory that will create the system checks contained in an assembly.</param>
        /// <param name="title">The title that will appear in the UI to identify the assembly.</param>
        /// <param name="executionTier">A value of the <see cref="Sage.Environment.Verification.ExecutionTier" /> enumeration.</param>
        public SystemCheckAssemblyAttribute(Type systemCheckFactoryType, string title, ExecutionTier executionTier)
        {
            if (systemCheckFactoryType == null)
            {
                string message = string.Format(
                    Thread.CurrentThread.CurrentUICulture,
                    Strings.NullReferenceErrorFormat,
                    "systemCheckFactoryType",
                    typeof(SystemCheckAssemblyAttribute).FullName + "..ctor");
                throw new ArgumentNullException("systemCheckFactoryType", message);
            }

            this._executionTier = executionTier;
            this._title = title;
            this._systemCheckFactoryType = systemCheckFactoryType;
        }   // SystemCheckAssemblyAttribute constructor.

        /// <summary>Gets the execution tier in which the system check will be executed.</summary>
        public ExecutionTier ExecutionTier
        {
            get { return this._executionTier; }
        }

        /// <summary>Gets the title that will appear in the UI to identify the assembly.</summary>
        public string Title
        {
            get { return this._title; }
        }

        /// <summary>Gets the Type object of the concrete type of the factory that will create the system checks contained in an assembly.</summary>
        public Type SystemCheckFactoryType
        {
            get { return this._systemCheckFactoryType; }
        }

        private readonly ExecutionTier _executionTier;
        private readonly string _title;
        private readonly Type _systemCheckFactoryType;
    }   // SystemCheckAssemblyAttribute
}
