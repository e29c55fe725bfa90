namespace Sage.DataMgmtCommon
{
    /// <summary>
    /// The names of the command-line arguments that every data-management program takes
    /// (<c>/NAME</c> or <c>/NAME:value</c>); a plug-in's installations read them from the program's parser.
    /// </summary>
    public static class StandardCommandArgs
    {
        /// <summary>Flag: ask the user where the installation needs an answer.</summary>
        public const string InteractiveArgName = "INTERACTIVE";

        /// <summary>Flag: use the database server of another machine.</summary>
        public const string EnterpriseInstallationArgName = "ENTERPRISEINSTALLATION";

        /// <summary>The full path to the database server's setup program.</summary>
        public const string ServerSetupPathArgName = "SERVERSETUPPATH";

        /// <summary>The collation of a new server.</summary>
        public const string CollationArgName = "COLLATION";

        /// <summary>The full path to the setup's log file.</summary>
        public const string LogArgName = "LOG";
    }
}
