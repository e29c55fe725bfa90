/*
 * Checks that the SQL Server instance reported by the shared installation state object uses a
 * supported collation, as one step in the installation state machine. ExecuteState marks the state
 * Succeeded up front and only switches it to Failed, with an exit code and message, when the
 * collation cannot be read or stays unsupported. When the state was built with canFix, the user
 * can ask for the check to be repeated while the collation is changed outside the installer.
 * NextStateId then reads the resulting status to pick the following state.
 */
using System;
using Sage.Installation.StateMachine;
using Sage.Parser;
using Sage.IO;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtCommon;
using System.Windows.Forms;

namespace Sage.DataMgmtSqlServer.Installation.SharedStates
{
    internal class CollationCheckState : BaseInstallationState
    {
        private SqlServerInstallationStateObj m_sqlServerInstallationStateObj;

        /// <summary>
        /// Upper bound on how many times the collation is read and checked in one ExecuteState
        /// call, however often the user picks Retry.
        /// </summary>
        private const int m_maxRetries = 3;

        private int m_stateId;
        private int m_nextStateId;
        private int m_failedStateId;
        private int m_failedExitCode;

        /// <summary>
        /// When false, no Retry/Cancel dialog is shown, so a single failed check ends the loop.
        /// </summary>
        private bool m_canFix = false;

        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sqlServerInstallationStateObj"></param>
        /// <param name="stateId"></param>
        /// <param name="nextStateId"></param>
        /// <param name="failedStateId"></param>
        /// <param name="failedExitCode"></param>
        /// <param name="canFix"></param>
        public CollationCheckState(SqlServerInstallationStateObj sqlServerInstallationStateObj, int stateId, int nextStateId, int failedStateId, int failedExitCode, bool canFix)
            : base((BaseStateConfigObj)sqlServerInstallationStateObj)
        {
            m_sqlServerInstallationStateObj = sqlServerInstallationStateObj;

            m_stateId = stateId;
            m_nextStateId = nextStateId;
            m_failedStateId = failedStateId;
            m_failedExitCode = failedExitCode;

            m_canFix = canFix;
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
                // Any status other than Succeeded, not just Failed, routes to the failure state.
                return (Status == StateExecutionStatus.Succeeded)? m_nextStateId : m_failedStateId;
            }
        }

        public override void ExecuteState()
        {
            // Set first so that the success path can simply return without touching the status
            // again.
            SetStatus(StateExecutionStatus.Succeeded);

            ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.CollationTestMsg);
            bool hasCollation = false;
            for (int i = 0; i < m_maxRetries; i++)
            {
                // Read again on each pass so that a collation changed while the dialog was open is
                // seen by the next check.
                string collation = m_sqlServerInstallationStateObj.SolvinorEngine.Collation;
                // if we can't even retrieve the collation to compare it, fail...
                if (String.IsNullOrEmpty(collation))
                {
                    ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.CollationNotDiscoveredMsg);
                    ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.CollationTestNOK);
                    // An unreadable collation fails at once, without offering Retry, even when
                    // m_canFix is true.
                    SetExitCodeInfo(m_failedExitCode, SharedStrings.CollationNotDiscoveredMsg);
                    SetStatus(StateExecutionStatus.Failed);
                    return;
                }

                if (SqlServerCompatibilityFuncts.CheckCollation(collation))
                {
                    hasCollation = true;
                    break;
                }

                // Cancel by default, so when m_canFix is false the check below breaks out after
                // the first mismatch.
                DialogResult dlgResult = DialogResult.Cancel;
                if (m_canFix)
                {  // can we fix it for them by changing it? ask them, if so. otherwise, something is really damaged on their machine...
                    string msg = string.Format(SharedStrings.CollationChangeMsg, SharedStrings.SupportedCollation);
                    // The text names the supported collation. Only the Retry answer leads to
                    // another pass.
                    dlgResult = StateConfigObj.Notify.PostSafeMessageBox(msg, SharedStrings.CollationChangeCaption, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question);
                }

                // Example: if the user presses Retry every time and the collation never matches,
                // the loop stops after its third pass with hasCollation still false.
                if (dlgResult != DialogResult.Retry)
                    break;
            }
            
            if (hasCollation)
            {
                ((IStringWriter)StateConfigObj.Notify).WriteLine(SharedStrings.CollationTestOK);
                return;
            }

            // Reached after a Cancel, a missing fix option or used-up retries. The failure message
            // includes the supported collation name.
            string failedMsg = string.Format(SharedStrings.CollationTestNOK, SharedStrings.SupportedCollation);

            ((IStringWriter)StateConfigObj.Notify).WriteLine(failedMsg);
            SetExitCodeInfo(m_failedExitCode, failedMsg);
            SetStatus(StateExecutionStatus.Failed);
        }

        public override string Name
        {
            get
            {
                return SharedStrings.CollationCheckState;
            }
        }
        public override string Description
        {
            get
            {
                return SharedStrings.CollationCheckStateDescription;
            }
        }
        #endregion
    }
}
