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

            /// <summary>
            /// The folder of the estimating program's log files: the tspath root "estimating.logs"
            /// (setting TSPATH_ESTIMATING_LOGS).
            /// </summary>
            public static string LogfileFolder
            {
                get { return PathRegistrar.RootFolder("estimating.logs"); }
            }

            public static string LogfileFolderItem(string item)
            {
                return Path.Combine(LogfileFolder, item);
            }
        }
    }
}
