/*
 * Builds the enterprise installation state machine. OnAddStates creates one instance of each
 * state, all sharing one EnterpriseInstallationStateObj, and the base controller looks them up by
 * id. A run starts at InitializationState, and each state's NextStateId picks the next id. The
 * path runs from finding and connecting to the remote server, through the collation, security mode
 * and database checks, to the validation test. The enterprise-specific states send a veto to
 * FailedState, and the run stops at FailedState or SuccessfulState.
 */
using Sage.Installation.StateMachine;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.DataMgmtSqlServer.Installation.SharedStates;

namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise
{
    public class EnterpriseStateController : BaseInstallationController
    {
        private EnterpriseInstallationStateObj m_enterpriseInstallationStateObj;
        /// <summary>
        /// installationStateObj is dereferenced for its Notify before the field is set, so a null
        /// argument throws in the base constructor call.
        /// </summary>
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
            // Shared states receive their own id and their neighbours' ids as arguments, so these
            // values must agree with the ids the enterprise states return;
            // ConnectRemoteServerState, for example, moves on to CollationCheckState.
            AddState(new SharedStates.CollationCheckState(m_enterpriseInstallationStateObj, 
                                                          (int)EnterpriseInstallationStateId.
                                                              CollationCheckState,
                                                          (int)EnterpriseInstallationStateId.SecurityModeCheckState,
                                                          (int)EnterpriseInstallationStateId.RemoteServer,
                                                          (int)EnterpriseInstallationStateExitCode.CollationCheck,
                                                          false));
            AddState(new SharedStates.SecurityModeCheckState(m_enterpriseInstallationStateObj,
                                                             (int)EnterpriseInstallationStateId.SecurityModeCheckState,
                                                             (int)EnterpriseInstallationStateId.DatabasesCheckState,
                                                             (int)EnterpriseInstallationStateId.RemoteServer,
                                                             (int)EnterpriseInstallationStateId.SuccessfulState));
            AddState(new States.DatabaseCheckState(m_enterpriseInstallationStateObj));
            // DatabaseCheckState hands over to this state once every required database exists, and
            // it receives both terminal ids, SuccessfulState and FailedState.
            AddState(new SharedStates.ValidationTestState(m_enterpriseInstallationStateObj,
                                                          (int)EnterpriseInstallationStateId.ValidationTestState,
                                                          (int)EnterpriseInstallationStateId.SuccessfulState,
                                                          (int)EnterpriseInstallationStateId.FailedState,
                                                          (int)EnterpriseInstallationStateExitCode.
                                                              ValidationTest));
            
        }

        protected override BaseInstallationState GetFirstState()
        {
            // FindState looks the state up by id among those added in OnAddStates, so
            // InitializationState has to stay registered there for a run to start.
            return FindState((int)EnterpriseInstallationStateId.InitializationState);
        }

        protected override BaseInstallationState GetLastState()
        {
            return FindState((int)EnterpriseInstallationStateId.SuccessfulState);
        }

        protected override bool IsLastState(BaseInstallationState state)
        {
            // Both terminal states end the run; the comparison is by reference against the
            // registered instances, which are looked up again on every call.
            if (state == FindState((int)EnterpriseInstallationStateId.FailedState) ||
                state == FindState((int)EnterpriseInstallationStateId.SuccessfulState))
                return true;
            return false;
        }
    }
}
