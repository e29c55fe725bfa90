using System.IO;
using Microsoft.Win32;

namespace Sage.Configuration
{
    public static partial class Paths
    {
        /// <summary>
        /// Where the suite's SQL databases are served.
        /// </summary>
        public static class Sql
        {
            /// <summary>
            /// The name of the machine that serves the SQL databases: the setting
            /// SAGE_SQL_SERVER_LOCATION (environment, else appSettings); null when it is not set.
            /// </summary>
            public static string GetServerLocation()
            {
                return LibraryManager.Setting("SAGE_SQL_SERVER_LOCATION");
            }

            /// <summary>
            /// The folder of the application's connection file: the tspath root "sql.connection"
            /// (setting TSPATH_SQL_CONNECTION).
            /// </summary>
            public static string FullPathSqlConnectionFolder
            {
                get { return PathRegistrar.RootFolder("sql.connection"); }
            }

            /// <summary>
            /// The path of a file in the folder of the installation's database files: the tspath root
            /// "sql.installation" (setting TSPATH_SQL_INSTALLATION).
            /// </summary>
            public static string FullPathSqlInstallationFolderItem(string item)
            {
                return Path.Combine(PathRegistrar.RootFolder("sql.installation"), item);
            }

            /// <summary>
            /// The remote SQL server of an enterprise installation, kept in the machine's registry
            /// (HKLM\SOFTWARE\Sage\Sql, value RemoteServer); null when none was set.
            /// </summary>
            public static string GetRemoteServer()
            {
                string server = RemoteServerKey.GetKeyValue(RemoteServerValue);
                return string.IsNullOrEmpty(server) ? null : server;
            }

            /// <summary>
            /// Keeps the remote SQL server of an enterprise installation.
            /// </summary>
            public static void SetRemoteServer(string server)
            {
                RemoteServerKey.SetKeyValue(RemoteServerValue, server);
            }

            private const string RemoteServerValue = "RemoteServer";

            private static readonly RegistryHelper RemoteServerKey = new RegistryHelper(RegistryHive.LocalMachine, @"SOFTWARE\Sage\Sql");
        }
    }
}
