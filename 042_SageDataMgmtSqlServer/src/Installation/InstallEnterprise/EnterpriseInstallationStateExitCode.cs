namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise
{
    /// <summary>
    ///   Enum that lists the important exit reason code for Server Installation.
    /// </summary>
    public enum EnterpriseInstallationStateExitCode
    {
        /// <summary>
        ///   Successful code.
        /// </summary>
        Successful = 0,

        /// <summary>
        ///   Failed code.
        /// </summary>
        Failed = 1,

        /// <summary>
        ///   No Windows Admin rights code.
        /// </summary>
        NoWindowsAdminRights = 2,

        /// <summary>
        ///   The provided SQL Server Credentials have no access to the Master DB.
        /// </summary>
        AdminLogin = 3,

        /// <summary>
        ///   Missing SysAdminRole role for the provided credentials.
        /// </summary>
        SysAdminRole = 4,

        /// <summary>
        ///   Remote server value is invalid
        /// </summary>
        RemoteServerValue = 5,

        /// <summary>
        ///   The remote server is not reachable
        /// </summary>
        RemoteServerNotReachable = 6,

        /// <summary>
        ///   The remote server can't be localhost
        /// </summary>
        RemoteServerLocalhost = 7,

        /// <summary>
        /// Find the remote server error
        /// </summary>
        FindRemoteServer = 8,

        /// <summary>
        /// Connect to the remote server error
        /// </summary>
        ConnectRemoteServer = 9,

        /// <summary>
        ///   No mixed mode enabled
        /// </summary>
        SecurityModeCheck = 10,

        /// <summary>
        ///   SQL Server Collation is not SQL_Latin1_General_CP1_CI_AS.
        /// </summary>
        CollationCheck = 11,

        /// <summary>
        ///   Service Pack is not the expected value.
        /// </summary>
        ServicePackCheck = 12,

        /// <summary>
        ///   Missing database
        /// </summary>
        DatabaseMissing = 13,

        /// <summary>
        ///   Validation test failed.
        /// </summary>
        ValidationTest = 14
    }
}
