using Sage.Installation.StateMachine;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.DataMgmtSqlServer.Installation.SharedStates;

namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise
{
    public class EnterpriseStateController : BaseInstallationController
    {
        private EnterpriseInstallationStateObj m_enterpriseInstallationStateObj;
        internal EnterpriseStateController(
            EnterpriseInstallationStateObj installationStateObj)
            : base(installationStateObj.Notify)
        {
            m_enterpriseInstallationStateObj = installationStateObj;
        }

        protected override void OnAddStates()
        {
            AddState(new FailedState(m_enterpriseInstallationStateObj));
            AddState(new Sage.Installation.StateMachine.SuccessfulState(m_enterpriseInstallationStateObj));
            AddState(new States.InitializationState(m_enterpriseInstallationStateObj));
            AddState(new States.RemoteServerValueState(m_enterpriseInstallationStateObj));
            AddState(new States.FindRemoteServerState(m_enterpriseInstallationStateObj));
            AddState(new States.ConnectRemoteServerState(m_enterpriseInstallationStateObj));
            AddState(new SharedStates.CollationCheckState(m_enterpriseInstallationStateObj, 
                                                          (int)EnterpriseInstallationState.
                                                              CollationCheckState,
                                                          (int)EnterpriseInstallationState.SecurityModeCheckState,
                                                          (int)EnterpriseInstallationState.RemoteServer,
                                                          (int)EnterpriseInstallationState.CollationFailedState,
                                                          false));
            AddState(new SharedStates.SecurityModeCheckState(m_enterpriseInstallationStateObj,
                                                             (int)EnterpriseInstallationState.SecurityModeCheckState,
                                                             (int)EnterpriseInstallationState.DatabasesCheckState,
                                                             (int)EnterpriseInstallationState.RemoteServer,
                                                             (int)EnterpriseInstallationState.SuccessfulState));
            AddState(new States.DatabaseCheckState(m_enterpriseInstallationStateObj));
            AddState(new SharedStates.ValidationTestState(m_enterpriseInstallationStateObj,
                                                          (int)EnterpriseInstallationState.ValidationTestState,
                                                          (int)EnterpriseInstallationState.SuccessfulState,
                                                          (int)EnterpriseInstallationState.FailedState,
                                                          (int)EnterpriseInstallationState.
                                                              CollationFailedValidationState));
            
        }

        protected override BaseInstallationState GetFirstState()
        {
            return FindState((int)EnterpriseInstallationState.InitializationState);
        }

        protected override BaseInstallationState GetLastState()
        {
            return FindState((int)EnterpriseInstallationState.SuccessfulState);
        }

        protected override bool IsLastState(BaseInstallationState state)
        {
            if (state == FindState((int) EnterpriseInstallationState.FailedState) ||
                state == FindState((int) EnterpriseInstallationState.SuccessfulState))
                return true;
            return false;
        }
    }
}
