/*
 * Runs as a state in the installation state machine and checks the finished install: it gets a SQL
 * connection, runs SqlSanityCheck on it and records Successful or Failed, and NextStateId turns
 * that status into the next state or the failure state. Enterprise installs reuse the connection
 * already held by the state object. Other installs open an application connection through
 * getAppLoginAndTest and test it first. The state ids and the failure exit code come from the
 * constructor, so different controllers can use the same class.
 */
using System;

using Sage.Installation;
using Sage.Installation.StateMachine;

using Sage.DataMgmtCommon.Connection;

using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Installation.InstallDatabase;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.Installation.SharedStates
{
    class ValidationTestState : BaseInstallationState
    {
        private int m_stateId;
        private int m_nextStateId;
        private int m_failedStateId;
        private int m_failedExitCode;

        public ValidationTestState(SqlServerInstallationStateObj sqlServerInstallationStateObj, int stateId, int nextStateId, int failedStateId, int failedExitCode) : base(sqlServerInstallationStateObj)
        {
            m_stateId = stateId;
            m_nextStateId = nextStateId;
            m_failedStateId = failedStateId;
            m_failedExitCode = failedExitCode;
        }

        public override int StateId
        {
            get { return m_stateId; }
        }

        public override int NextStateId
        {
            get
            {
                // Only Successful leads on to the next state; any other status routes to the
                // failure state id.
                if (Status == StateExecutionStatus.Successful)
                   return m_nextStateId;
                return m_failedStateId;
            }
        }

        public override void ExecuteState()
        {
            // Status starts as Successful and changes to Failed only on the failure paths below,
            // so the early return after a passing sanity check needs no further status change.
            SetStatus(StateExecutionStatus.Successful);

            // perform validation test to determine if installation is a success
            StateConfigObj.Notify.WriteLine(SharedStrings.ValidationTestMsg);

            BaseSqlConnection testConnection = null;

            if (StateConfigObj is EnterpriseInstallationStateObj)
            {
                // if this is an enterprise installation, use the enterprise connection
                testConnection = ((SqlServerInstallationStateObj)StateConfigObj).SolvinorEngine.Connection;
            }
            else
            {
                // spin off a new connection
                testConnection = getAppLoginAndTest();
            }

            // Null means no connection is available. getAppLoginAndTest records its own exit code
            // and Failed status before it returns null, so this branch only writes the message and
            // returns, leaving them as they are.
            if (testConnection == null)
            {
                StateConfigObj.Notify.WriteLine(SharedStrings.ValidationTestNOK);
                return;
            }

            try
            {
                StateConfigObj.Notify.WriteLine(SharedStrings.SanityCheckMsg);

                SqlSanityCheck sanityCheck = new SqlSanityCheck(testConnection);

                bool result = sanityCheck.PerformSanityCheck();

                // Only a true result returns early; a false result and any exception both fall
                // through to the shared failure reporting below.
                if (result == true)
                {
                    StateConfigObj.Notify.WriteLine(SharedStrings.SanityCheckOK);
                    StateConfigObj.Notify.WriteLine(SharedStrings.ValidationTestOK);
                    return;
                }
            }
            catch (Exception exception)
            {
                // The exception is reported as text and not rethrown, so a check that throws ends
                // as an ordinary failed state.
                StateConfigObj.Notify.WriteLine(exception.Message);
            }

            StateConfigObj.Notify.WriteLine(SharedStrings.SanityCheckNOK);

            StateConfigObj.Notify.WriteLine(SharedStrings.ValidationTestNOK);

            // A sanity-check failure uses the exit code passed to the constructor, while the login
            // failures in getAppLoginAndTest use fixed database exit codes.
            SetExitCodeInfo(m_failedExitCode, SharedStrings.ValidationTestNOK);
            SetStatus(StateExecutionStatus.Failed);
        }

        /// <summary>
        /// Has two failure points, each with its own exit code: CreateApplicationConnection
        /// throwing, and TestConnection returning false. Either way it sets Failed and returns
        /// null; it returns the connection only after a passing test.
        /// </summary>
        BaseSqlConnection getAppLoginAndTest()
        {
            SolvinorConnection solvinorConnection = new SolvinorConnection();
            BaseSqlConnection sqlConnection = null;

            StateConfigObj.Notify.WriteLine(SharedStrings.ApplicationLoginMsg);

            try
            {
                sqlConnection = solvinorConnection.CreateApplicationConnection();
            }
            catch (Exception exception)
            {
                StateConfigObj.Notify.WriteLine(exception.Message);
                StateConfigObj.Notify.WriteLine(SharedStrings.ApplicationLoginNOK);

                SetExitCodeInfo(DatabaseInstallationStateExitCode.ApplicationLogin, SharedStrings.ApplicationLoginNOK);
                SetStatus(StateExecutionStatus.Failed);

                return null;
            }

            StateConfigObj.Notify.WriteLine(SharedStrings.ApplicationLoginConnectionTestMsg);

            if (solvinorConnection.TestConnection(sqlConnection) == true)
            {
                StateConfigObj.Notify.WriteLine(SharedStrings.ApplicationLoginConnectionTestOK);

                return sqlConnection;
            }

            StateConfigObj.Notify.WriteLine(SharedStrings.ApplicationLoginConnectionTestNOK);

            SetExitCodeInfo(DatabaseInstallationStateExitCode.ApplicationLoginConnectionTest, SharedStrings.ApplicationLoginConnectionTestNOK);
            SetStatus(StateExecutionStatus.Failed);

            return null;
        }

        public override string Name
        {
            get { return SharedStrings.ValidationTestState; }
        }


        public override string Description
        {
            get { return SharedStrings.ValidationTestStateDescription; }
        }
    }
}
