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
        }
    }
}
