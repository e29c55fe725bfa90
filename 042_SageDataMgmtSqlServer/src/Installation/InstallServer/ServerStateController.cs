using System.Linq;

using Sage.IO;
using Sage.Installation.StateMachine;

using Sage.DataMgmtSqlServer.Installation.InstallServer.States;
using Sage.DataMgmtSqlServer.Installation.SharedStates;


namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    /// <summary>
    /// Server State Controller
    /// </summary>
    public class ServerStateController : BaseInstallationController
    {
        private ServerInstallationStateObj m_serverInstallationStateObj = null;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="installationStateObj"></param>
        internal ServerStateController(ServerInstallationStateObj installationStateObj) 
            : base(installationStateObj.Notify)
        {
            m_serverInstallationStateObj = installationStateObj;
        }


        /// <summary>
        /// Adds all the installation states
        /// </summary>
        protected override void OnAddStates()
        {
            // add main body of states

            // add initial states
            AddState(new FailedState(m_serverInstallationStateObj));
            AddState(new SuccessfulState(m_serverInstallationStateObj));

            AddState(new InitializationState(m_serverInstallationStateObj));
            AddState(new WarningChecksState(m_serverInstallationStateObj));

            // add checks for existing state so that we short circuit out of
            // installation
            AddState(new ExistingNamedInstanceState(m_serverInstallationStateObj));
            AddState(new MaxInstancesCheckState(m_serverInstallationStateObj));

            // core install states
            AddState(new ExpressInstallationState(m_serverInstallationStateObj));
            AddState(new NewInstallationEngineCheckState(m_serverInstallationStateObj));

            // sa-sysadmin check
            AddState(new SqlSysadminCheckState(m_serverInstallationStateObj, (int)ServerInstallationStateId.SqlSysadminCheckState,
                                               (int)ServerInstallationStateId.CommunicationTestCheck, 
                                               (int)ServerInstallationStateId.Failed, (int)ServerInstallationStateExitCode.SysAdminRole));

            // sql communication check
            AddState(new CommunicationTestCheckState(m_serverInstallationStateObj));

            // sql service pack and SSMSE
            AddState(new AdditionalSoftwareCheckState(m_serverInstallationStateObj));
            AddState(new SsmsExpressInstallationState(m_serverInstallationStateObj));
        }


        internal BaseInstallationState getState(ServerInstallationStateId state)
        {
            return base.FindState((int)state);
        }


        /// <summary>
        /// Gets the first state for this controller
        /// </summary>
        /// <returns>A reference to the first state</returns>
        protected override BaseInstallationState GetFirstState()
        {
            return base.FindState((int)ServerInstallationStateId.InitializationResourcesTest);
        }


        /// <summary>
        /// Gets the last state for this controller
        /// </summary>
        /// <returns>A reference to the last state</returns>
        protected override BaseInstallationState GetLastState()
        {
            return base.FindState((int)ServerInstallationStateId.Successful);
        }


        /// <summary>
        /// Determines if the passed in state is the last state
        /// </summary>
        /// <param name="state">The state to check</param>
        /// <returns>True if state is the last state</returns>
        protected override bool IsLastState(BaseInstallationState state)
        {
            // can be returned from either failed or successful state
            if ((state == FindState((int)ServerInstallationStateId.Failed)) ||
                (state == FindState((int)ServerInstallationStateId.Successful)))
            {
                return true;
            }

            return false;
        }
    }
}
