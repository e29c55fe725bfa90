using Sage.DataMgmtSqlServer.Installation.Attributes;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
    /// <summary>
    ///   State Identification enumerator for server installation users wizard.
    /// </summary>
    internal enum ServerInstallationStateId
    {
        /// <summary>
        ///   Automation initialization state.
        /// </summary>
        Initialization,

        /// <summary>
        ///   Check if the logged on user can access Master DB
        /// </summary>
        SysadminRoleCheck,

        /// <summary>
        ///   Warning checks, if the collation and the security mode differs.
        /// </summary>
        WarningChecks,

        /// <summary>
        ///   Existing instance name check, ensures new instance doesn't collide with an existing one.
        /// </summary>
        ExistingNamedInstance,

        /// <summary>
        ///   Max instances check, ensures the number of instances is less than max
        /// </summary>
        MaxInstancesCheck,

        /// <summary>
        ///   Sql Server Express installation state.
        /// </summary>
        ExpressInstallation,

        /// <summary>
        ///   New installation instance discovery state.
        /// </summary>
        NewInstallationEngineCheck,

        /// <summary>
        ///   Additional software installation state.
        /// </summary>
        AdditionalSoftwareCheck,

        /// <summary>
        ///   SQL Server Management Studio Express installation state.
        /// </summary>
        SsmsExpressInstallation,

        /// <summary>
        ///   Communication test state, checks whether the Sql Server was installed properly.
        /// </summary>
        CommunicationTestCheck,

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
        InitializationResourcesTest = WarningChecks,
        PreInstallWarningCheckState = WarningChecks,
        SqlSysadminCheckState = SysadminRoleCheck,
        PostInstallCheckState = SysadminRoleCheck,
        ExistingNamedInstanceState = ExistingNamedInstance,
        PreInstallationCheckState = MaxInstancesCheck,
        MaxInstancesCheckState = MaxInstancesCheck,
        ExpressInstallationState = ExpressInstallation,
        NewInstallationEngineCheckState = NewInstallationEngineCheck,
        AdditionalSoftwareCheckState = AdditionalSoftwareCheck,
        ExpressToolsInstallationState = SsmsExpressInstallation,
        SsmsExpressInstallationState = SsmsExpressInstallation,
        CommunicationTestCheckState = CommunicationTestCheck,
        FailedState = Failed,
        /// <summary>The server installation has no validation of its own: it ends.</summary>
        ValidationTestState = Successful
    }
}
