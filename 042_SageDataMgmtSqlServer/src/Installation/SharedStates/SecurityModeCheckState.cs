/*
 * Checks whether the SQL Server instance held by the shared installation state object runs in
 * mixed authentication mode, as one step in the installation state machine. ExecuteState writes a
 * progress line, asks the engine for the mode and sets the status to Succeeded or Failed. On
 * failure it also records the configured exit code and message. NextStateId reads that status
 * afterwards to choose which state id the machine moves to next.
 */
using Sage.Installation.StateMachine;
using Sage.IO;
using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.Installation.SharedStates
{
    internal class SecurityModeCheckState : BaseInstallationState
    {
        private SqlServerInstallationStateObj  m_sqlServerInstallationStateObj;

        private int m_stateId;
        private int m_nextStateId;
        private int m_failedStateId;
        private int m_failedExitCode;

        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sqlServerInstallationStateObj"></param>
        /// <param name="stateId"></param>
        /// <param name="nextStateId"></param>
        /// <param name="failedStateId"></param>
        /// <param name="failedExitCode"></param>
        public SecurityModeCheckState(SqlServerInstallationStateObj sqlServerInstallationStateObj, int stateId, int nextStateId, int failedStateId, int failedExitCode)
            : base((BaseStateConfigObj)sqlServerInstallationStateObj)
        {
            m_sqlServerInstallationStateObj = sqlServerInstallationStateObj;

            m_stateId = stateId;
            m_nextStateId = nextStateId;
            m_failedStateId = failedStateId;
            m_failedExitCode = failedExitCode;
        }
        #endregion

        #region Methods
        public override int StateId
        {
            get
            {
                return m_stateId;
            }
        }

        public override int NextStateId
        {
            get
            {
                // Only Failed goes to the failure state, so a status that is not yet set still
                // leads to m_nextStateId.
                return (Status == StateExecutionStatus.Failed) ? m_failedStateId : m_nextStateId;
            }
        }

        public override void ExecuteState()
        {
            ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.SecurityModeCheckStateMsg);

            // Depends on SolvinorEngine having been assigned on the state object before this state
            // runs.
            if (m_sqlServerInstallationStateObj.SolvinorEngine.GetIsMixedMode())
            {
                ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.SecurityModeCheckStateOK);
                SetStatus(StateExecutionStatus.Succeeded);
            }
            else
            {
                ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.SecurityModeCheckStateNOK);
                // The same text that is shown to the user is stored as the exit message, paired
                // with the exit code given to the constructor.
                SetExitCodeInfo(m_failedExitCode, SharedStrings.SecurityModeCheckStateNOK);
                SetStatus(StateExecutionStatus.Failed);
            }
        }

        public override string Name
        {
            get
            {
                return SharedStrings.SecurityModeCheckState;
            }
        }
        public override string Description
        {
            get
            {
                return SharedStrings.SecurityModeCheckStateDescription;
            }
        }
        #endregion
    }
}
