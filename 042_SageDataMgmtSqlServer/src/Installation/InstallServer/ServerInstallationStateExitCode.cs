namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    /// <summary>
    ///   Enum that lists the important exit reason code for Server Installation.
    /// </summary>
    public enum ServerInstallationStateExitCode
    {
        /// <summary>
        ///   Successful code.
        /// </summary>
        Successful = 0,

        /// <summary>
        ///   Failed code.
        /// </summary>
        Failed,

        /// <summary>
        ///   Unsupported volume for installation.
        /// </summary>
        UnsupportedVolume,

        /// <summary>
        ///   Exception during instance discovery.
        /// </summary>
        EngineDiscoveryError,

        /// <summary>
        ///   Legacy Instance name clash with instance this installation targets.
        /// </summary>
        LegacyInstanceNameClash,

        /// <summary>
        ///   NoWindowsAdminRights.
        /// </summary>
        NoWindowsAdminRights,

        /// <summary>
        ///   Max Number of instances has been reached.
        /// </summary>
        MaxInstances,

        /// <summary>
        ///   Communication test failed.
        /// </summary>
        CommunicationTestCheck,

        /// <summary>
        ///   Couldn't find new server.
        /// </summary>
        CantFindNewServer,

        /// <summary>
        /// Requirement analyzer failure, Reserved
        /// </summary>
        RequirementFailure,

        /// <summary>
        ///   SQL Express setup not found
        /// </summary>
        ExpressSetupNotFound,

        /// <summary>
        ///   SQL Express setup has the wrong version
        /// </summary>
        ExpressSetupWrongVersion,

        /// <summary>
        ///   User declined installation
        /// </summary>
        UserDeclinedInstallation,

        /// <summary>
        /// User password to standard will not work
        /// </summary>
        AdminPasswordDlgFailed,

        /// <summary>
        ///   Service Pack is not the expected value.
        /// </summary>
        ServicePackCheck,

        /// <summary>
        ///   Login Failure during Welcome States or from Oobe's internal call of Login API.
        /// </summary>
        SolvinorLoginFailure,

        /// <summary>
        ///   Security mode for the instance is either invalid or set to read only.
        /// </summary>
        SecurityMode,

        /// <summary>
        ///   Account has no SysAdminRole role.
        /// </summary>
        SysAdminRole
    }

}
