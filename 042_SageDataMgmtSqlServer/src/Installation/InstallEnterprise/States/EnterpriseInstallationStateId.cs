using Sage.DataMgmtSqlServer.Installation.Attributes;

namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States
{
    /// <summary>
    ///   State Identification enumerator for server installation users wizard.
    /// </summary>
    internal enum EnterpriseInstallationStateId
    {
        /// <summary>
        ///   Automation initialization state.
        /// </summary>
        Initialization,

        /// <summary>
        ///   Enter remote server state.
        /// </summary>
        RemoteServerValue,

        /// <summary>
        ///   Find remote server connection state.
        /// </summary>
        FindRemoteServer,

        /// <summary>
        ///   Connect remote server state.
        /// </summary>
        ConnectRemoteServer,

        /// <summary>
        ///   Check the collation of the SQL Server instance.
        /// </summary>
        CollationCheckState,

        /// <summary>
        ///   Security mode check of the installation.
        /// </summary>
        SecurityModeCheck,

        /// <summary>
        ///   Service Pack Check of the installation.
        /// </summary>
        ServicePackCheck,

        /// <summary>
        ///   Database check missing or not.
        /// </summary>
        DatabaseCheck,

        /// <summary>
        ///   Validation test of the installation.
        /// </summary>
        ValidationTest,

        /// <summary>
        ///   An exit state for failed server installation.
        /// </summary>
        [TerminatorState(false)]
        Failed,

        /// <summary>
        ///   An exit state for successful server installation.
        /// </summary>
        [TerminatorState(true)]
        Successful,

        // The names that the states of an older generation give the same states.
        InitializationState = Initialization,
        RemoteServer = RemoteServerValue,
        ConnectRemoteServerState = ConnectRemoteServer,
        SecurityModeCheckState = SecurityModeCheck,
        DatabasesCheckState = DatabaseCheck,
        ValidationTestState = ValidationTest,
        FailedState = Failed,
        SuccessfulState = Successful
    }
}
