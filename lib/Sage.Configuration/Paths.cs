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

        /// <summary>The file or folder that a tspath:// URL names (see <see cref="PathRegistrar.ResolveUrl"/>).</summary>
        public static string ResolveUrl(string url)
        {
            return PathRegistrar.ResolveUrl(url);
        }
    }
}
