/*
 * Checks that the login used for the SQL Server instance held by the shared installation state
 * object has the sysadmin role, as one step in the installation state machine. ExecuteState writes
 * a progress line and queries the engine. If the role is missing, it records the configured exit
 * code and message, sets Failed and returns early; otherwise it sets Succeeded. NextStateId sends
 * the machine to the failure state id only when the status is Failed.
 */
using Sage.Installation.StateMachine;
using Sage.DataMgmtSqlServer.Api;
using Sage.IO;
using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.Installation.SharedStates
{
    internal class SqlSysadminCheckState : BaseInstallationState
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
        public SqlSysadminCheckState(SqlServerInstallationStateObj sqlServerInstallationStateObj, int stateId, int nextStateId, int failedStateId, int failedExitCode)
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
                // Only Failed goes to the failure state, so an unset or other status still leads
                // to m_nextStateId.
                return (Status == StateExecutionStatus.Failed) ? m_failedStateId : m_nextStateId;
            }
        }

        public override void ExecuteState()
        {
            ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.RequiresSysAdminRoleMsg);

            // Depends on SolvinorEngine having been assigned on the state object beforehand. The
            // existing comment gives the reason: backup and restore need this role.
            if (! m_sqlServerInstallationStateObj.SolvinorEngine.HasSysAdminRole())
            {    // fail now if the user doesn't have sysadmin due to lack permission for backup, restore and possibly other actions....
                ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.RequiresSysAdminRoleNOK);
                SetExitCodeInfo(m_failedExitCode, SharedStrings.RequiresSysAdminRoleNOK);
                SetStatus(StateExecutionStatus.Failed);
                return;
            }
            ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.RequiresSysAdminRoleOK);
            
            // Set only after the role check passes, so the early return above leaves the status
            // Failed.
            SetStatus(StateExecutionStatus.Succeeded);
        }

        public override string Name
        {
            get
            {
                return SharedStrings.SqlSysadminCheckState;
            }
        }
        public override string Description
        {
            get
            {
                return SharedStrings.SqlSysadminCheckStateDescription;
            }
        }
        #endregion
    }
}
