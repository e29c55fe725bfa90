using Sage.Installation.StateMachine;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Installation;
using Sage.DataMgmtSqlServer.Registry;
using Sage.DataMgmtSqlServer.Installation.InstallDatabase.States;
using Sage.DataMgmtSqlServer.Installation.SharedStates;
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase 
{
   /// <summary>
	/// contains the necessary states which must be executed in order to carry out a database installation
	/// </summary>
    public class DatabaseStateController : BaseInstallationController
    {
        private DatabaseInstallationStateObj m_databaseInstallationStateObj;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="installationStateObj"></param>
        internal DatabaseStateController(DatabaseInstallationStateObj installationStateObj)
            : base(installationStateObj.Notify)
        {
            m_databaseInstallationStateObj = installationStateObj;
        }

        /// <summary>
        /// add the installation functional states
        /// </summary>
        protected override void OnAddStates()
        {
            //
            // add the final states
            //
            AddState(new FailedState(m_databaseInstallationStateObj));
            AddState(new SuccessfulState(m_databaseInstallationStateObj));

            //
            // add the functional states of the database installation mode
            //
            AddState(new InitializationState(m_databaseInstallationStateObj));
            
            AddState(new SqlSysadminCheckState(m_databaseInstallationStateObj,
                DatabaseInstallationStateObj.DatabaseSysadminState,
                DatabaseInstallationStateObj.DatabaseConnectionMgrState,
                DatabaseInstallationStateObj.DatabaseFailedState,
                DatabaseInstallationStateObj.DatabaseEstablishConnectionState));

            AddState(new ConnectionMgrState(m_databaseInstallationStateObj));

            AddState(new SecurityModeCheckState(m_databaseInstallationStateObj, 
                      DatabaseInstallationStateObj.DatabaseSecurityModeState,
                      DatabaseInstallationStateObj.DatabaseCollationState,
                      DatabaseInstallationStateObj.DatabaseFailedState,
                      16));

			AddState(new CollationCheckState(m_databaseInstallationStateObj, 
				DatabaseInstallationStateObj.DatabaseCollationState, 
                DatabaseInstallationStateObj.DatabaseInspectionState,
                DatabaseInstallationStateObj.DatabaseFailedState,
                18,
                true));

            AddState(new DatabaseInspectionState(m_databaseInstallationStateObj));

            AddState(new AttachDatabaseState(m_databaseInstallationStateObj));
            
            AddState(new ResetApplicationLoginState(m_databaseInstallationStateObj));
        
            AddState(new ValidationTestState(m_databaseInstallationStateObj, 
                 8,
                 DatabaseInstallationStateObj.DatabaseSuccessfulState,
                 DatabaseInstallationStateObj.DatabaseFailedState,
                 15));
        }

        /// <summary>
        /// gets the first state in this state machine
        /// </summary>
        protected override BaseInstallationState GetFirstState()
        {
            return base.FindState(DatabaseInstallationStateObj.DatabaseInitializationState);
        }

        /// <summary>
        /// gets the last state in this state machine
        /// </summary>
        protected override BaseInstallationState GetLastState()
        {
            return base.FindState(DatabaseInstallationStateObj.DatabaseSuccessfulState);
        }

        /// <summary>
        /// return true if the passed state is the last state for this state machine
        /// </summary>
        protected override bool IsLastState(BaseInstallationState state)
        {
            if (state == base.FindState(DatabaseInstallationStateObj.DatabaseFailedState) ||
                state == base.FindState(DatabaseInstallationStateObj.DatabaseSuccessfulState))
            {
                return true;
            }

            return false;
        }
    }
}
