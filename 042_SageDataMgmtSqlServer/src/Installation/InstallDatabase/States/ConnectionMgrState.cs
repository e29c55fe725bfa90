/*
 * Makes sure the connection file exists before the security mode check runs. If the connection
 * manager reports no file, it tries to create one. An existing file or a successful creation leads
 * on to the security mode state. A failed or throwing creation records the exit code
 * NoConnectionFile with detail text and routes to the failed state.
 */
using Sage.Installation.StateMachine;
using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.Exceptions;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase.States
{
    /// <summary>
    /// checks that the connection file exists and creates it if required
    /// </summary>
    internal class ConnectionMgrState : BaseInstallationState
    {
        private DatabaseInstallationStateObj m_databaseInstallationObj;

        /// <summary>
        /// constructor
        /// </summary>
        public ConnectionMgrState(DatabaseInstallationStateObj databaseInstallationObj) : 
            base(databaseInstallationObj)
        {
            m_databaseInstallationObj = databaseInstallationObj;
        }

        /// <summary>
        /// gets the unique state id
        /// </summary>
        public override int StateId
        {
            get { return DatabaseInstallationStateObj.DatabaseConnectionMgrState; }
        }

        /// <summary>
        /// gets the next state id that will be executed depending on the outcome of the execution of this state
        /// </summary>
        public override int NextStateId
        {
            get
            {
                if (Status == StateExecutionStatus.SUCCEEDED)
                {
                    // On success the next state is the security mode check. The controller sets
                    // that check to continue to the collation check.
                    return DatabaseInstallationStateObj.DatabaseSecurityModeState;
                }
                else
                {
                    return DatabaseInstallationStateObj.DatabaseFailedState;
                }
            }
        }

        /// <summary>
        /// performs the connection mgr check 
        /// </summary>
        public override void ExecuteState()
        {
            // Only the branch where creating the connection file fails downgrades this status.
            SetStatus(StateExecutionStatus.SUCCEEDED);

            StateConfigObj.Notify.WriteLine(SharedStrings.ConnectionStringMgrCheckMsg);

            SolvinorConnection tlConnection = new SolvinorConnection();
            ConnectionMgr connMgr = tlConnection.GetConnectionMgr();

            if (connMgr.HasConnectionFile() == false)
            {
                // additional becomes the exit code detail: either the generic NOK text, when
                // creation returns false, or the exception message.
                string additional = "";
                bool success = false;

                  try 
                  {
                      success = connMgr.CreateConnectionFile();

                      if (!success)
                      {
                          additional = SharedStrings.ConnectionStringMgrCheckMsgNOK;
                      }
                    
                  }
                  catch (ConnectionMgrException ex)
                  {
                    // Only ConnectionMgrException is caught here. Any other exception leaves
                    // ExecuteState uncaught.
                    additional = ex.Message;
                  }

                if (success)
                {
                    StateConfigObj.Notify.WriteLine(SharedStrings.ConnectionStringMgrCheckMsgOK);
                    return;
                }
                else
                {
                    StateConfigObj.Notify.WriteLine(SharedStrings.ConnectionStringMgrCheckMsgNOK);

                    // The exit code is recorded and the status is set to FAILED, so NextStateId
                    // then returns the failed state.
                    SetExitCodeInfo(ConnectionMgrStatus.NoConnectionFile, additional);
                    SetStatus(StateExecutionStatus.FAILED);
                }
            }
            else
            {
                StateConfigObj.Notify.WriteLine(SharedStrings.ConnectionStringMgrCheckMsgOK);
            }

            return;
        }

        /// <summary>
        /// gets the name of this state
        /// </summary>
        public override string Name
        {
            get { return DatabaseInstallationMsg.ConnectionMgrState; }
        }

        /// <summary>
        /// gets the description of this state
        /// </summary>
        public override string Description
        {
            get { return DatabaseInstallationMsg.ConnectionMgrStateDescription; }
        }
   }
}
