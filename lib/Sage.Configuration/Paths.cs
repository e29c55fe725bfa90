namespace Sage.Configuration
{
    /// <summary>
    /// The suite's well-known folders.
    /// </summary>
    public static partial class Paths
    {
        /// <summary>
        /// The shared folder (the folder that tspath://shared names).
        /// </summary>
        public static string SharedFolder
        {
            get { return PathRegistrar.RootFolder("shared"); }
        }

        /// <summary>
        /// The path of a file in the shared folder.
        /// </summary>
        public static string SharedFolderItem(string item)
        {
            return System.IO.Path.Combine(SharedFolder, item);
        }
    }
}
