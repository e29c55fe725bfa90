/*
 * Starts the enterprise installation by checking that the current Windows user has administrator
 * rights. The state is marked Successful up front, and only a failed check changes that by
 * recording the NoWindowsAdminRights exit code and vetoing. NextStateId sends a Successful run on
 * to the RemoteServer state id and anything else to FailedState.
 */
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Installation;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Installation.StateMachine;
using Sage.Security;


namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States
{
    internal class InitializationState : BaseInstallationState
    {
        private EnterpriseInstallationStateObj m_enterpriseInstallationObj;

        #region Public Functions
        public InitializationState(EnterpriseInstallationStateObj enterpriseInstallationObj)
            : base(enterpriseInstallationObj)
        {
            m_enterpriseInstallationObj = enterpriseInstallationObj;
        }

        public override int StateId
        {
            get { return (int)EnterpriseInstallationStateId.InitializationState; }
        }

        public override int NextStateId
        {
            get
            {
                // Unlike the other enterprise states, this one continues only on an explicit
                // Successful status, which is why ExecuteState sets it before doing any check.
                if (Status == StateExecutionStatus.Successful)
                    return (int)EnterpriseInstallationStateId.RemoteServer;

                return (int)EnterpriseInstallationStateId.FailedState;
            }
        }

        public override void ExecuteState()
        {
            // Without this, a passing check would leave the status as something other than
            // Successful, and NextStateId would send the run to FailedState.
            SetStatus(StateExecutionStatus.Successful);

            StateConfigObj.Notify.WriteLine(EnterpriseInstallationMsg.InitializationStateMsg);
            // Verify that the user has windows administrator privileges
            StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsVerification);
            if (!checkForAdminRights())
            {
                StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsFailedResponse);

                SetExitCodeInfo(EnterpriseInstallationStateExitCode.NoWindowsAdminRights, SharedStrings.WindowsAdminRightsFailedResponse);
                SetStatus(StateExecutionStatus.VetoRollback);
                return;
            }

            StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsSuccessResponse);
        }

        /// <summary>
        /// Wraps PrivilegeHelper so ExecuteState gets the check result as a plain bool.
        /// </summary>
        private bool checkForAdminRights()
        {
            return PrivilegeHelper.DoesCurrentUserHaveAdminRights();
        }
        #endregion

        #region Getter Functions
        public override string Name
        {
            get { return EnterpriseInstallationMsg.InitializationState; }
        }

        public override string Description
        {
            get { return EnterpriseInstallationMsg.InitializationStateDescription; }
        }
        #endregion
    }
}
