namespace Sage.Configuration
{
    public static partial class Paths
    {
        /// <summary>
        /// Folders and names of the accounting installation.
        /// </summary>
        public static partial class Accounting
        {
            /// <summary>
            /// The name of the machine that serves the accounting data: the setting
            /// SAGE_ACCOUNTING_SERVER_NAME (environment, else appSettings); null when it is not set.
            /// </summary>
            public static string AccountingServerName
            {
                get { return LibraryManager.Setting("SAGE_ACCOUNTING_SERVER_NAME"); }
            }

            /// <summary>
            /// The accounting server's folder of global data: the tspath root
            /// "accounting.global" (setting TSPATH_ACCOUNTING_GLOBAL).
            /// </summary>
            public static string GlobalFolder
            {
                get { return PathRegistrar.RootFolder("accounting.global"); }
            }

            /// <summary>
            /// The accounting installation's folder of reports: the tspath root "accounting.reports"
            /// (setting TSPATH_ACCOUNTING_REPORTS).
            /// </summary>
            public static string ReportsFolder
            {
                get { return PathRegistrar.RootFolder("accounting.reports"); }
            }
        }
    }
}
