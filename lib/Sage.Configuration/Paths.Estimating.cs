using System.IO;

namespace Sage.Configuration
{
    public static partial class Paths
    {
        /// <summary>
        /// The estimating program's folders.
        /// </summary>
        public static class Estimating
        {
            /// <summary>
            /// The folder that estimating databases are installed to: the tspath root
            /// "estimating.data" (setting TSPATH_ESTIMATING_DATA).
            /// </summary>
            public static string DefaultDataFolder
            {
                get { return PathRegistrar.RootFolder("estimating.data"); }
            }

            public static string DefaultDataFolderItem(string item)
            {
                return Path.Combine(DefaultDataFolder, item);
            }
        }
    }
}
