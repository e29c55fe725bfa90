using System;

using Sage.Diagnostics;
using Sage.Installation.StateMachine;
using Sage.DataMgmtCommon.DbObjs;
using Sage.DataMgmtCommon.Interfaces;
using static Sage.DataMgmtCommon.ServerDefinition;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtCommon.Exceptions;
using Sage.DataMgmtSqlServer.Registry;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Configuration;

namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase.States
{
    /// <summary>
    /// analyzes existing databases
    /// </summary>
    internal class DatabaseInspectionState : BaseInstallationState
    {
        private DatabaseInstallationStateObj m_databaseInstallationObj;

        /// <summary>
        /// constructor
        /// </summary>
        public DatabaseInspectionState(DatabaseInstallationStateObj databaseInstallationObj)
            : base(databaseInstallationObj)
        {
            m_databaseInstallationObj = databaseInstallationObj;
        }

        /// <summary>
        /// gets the unique state id
        /// </summary>
        public override int StateId
        {
            get { return DatabaseInstallationStateObj.DatabaseInspectionState; }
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
                    if (m_databaseInstallationObj.RequiredInstallationDataFiles.Count > 0)
                    {
                        return DatabaseInstallationStateObj.DatabaseAttachDbState;
                    }
                    else
                    {
                        return 3;
                    }
                }
                else
                {
                    return DatabaseInstallationStateObj.DatabaseFailedState;
                }
            }
        }

        /// <summary>
        /// executes the installation action depending on the properties set inside the shared config object
        /// </summary>
        public override void ExecuteState()
        {
            SetStatus(StateExecutionStatus.SUCCEEDED);

            m_databaseInstallationObj.DatabaseInstallationAction = DatabaseAction.NoChanges;

            m_databaseInstallationObj.RequiredInstallationDataFiles.Clear();

            // for ea company database find out what is currently installed in the system
            foreach (DatabaseDataFiles databaseDataFiles in m_databaseInstallationObj.GetPotentialDatabaseFiles())
            {
                StateConfigObj.Notify.WriteLine(string.Format(DatabaseInstallationMsg.InspectExistingDatabasesMsg, databaseDataFiles.DatabaseName));

                // check individual database
                bool ret = checkExistingDatabase(databaseDataFiles.DatabaseName);

                // failed - state failed exit state
                if (base.ExitCode != 0)
                {
                    StateConfigObj.Notify.WriteLine(string.Format(DatabaseInstallationMsg.InspectDatabaseFailMsg, databaseDataFiles.DatabaseName));
                    return;
                }
                
                // the database already exists
                if (ret == true)
                {
                    StateConfigObj.Notify.WriteLine(string.Format(DatabaseInstallationMsg.InspectDatabaseExists, databaseDataFiles.DatabaseName));
                }
                else
                {
                    StateConfigObj.Notify.WriteLine(string.Format(DatabaseInstallationMsg.InspectDatabaseNotExists, databaseDataFiles.DatabaseName));
                    m_databaseInstallationObj.RequiredInstallationDataFiles.Add(databaseDataFiles);
                }
            }
        }

        /// <summary>
        /// checks any existing databases collation
        /// </summary>
        private bool checkExistingDatabase(string databaseName)
        {
            bool ret = false;

            try
            {
                bool collationOK;

                m_databaseInstallationObj.SolvinorEngine.CheckDatabaseCollation(databaseName, out ret, out collationOK);

                if (ret && !collationOK)
                {
                    StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.DatabaseCollationFailedMsg);
                    SetExitCodeInfo(DatabaseInstallationStateExitCode.InspectDatabase, DatabaseInstallationMsg.DatabaseCollationFailedMsg);
                    SetStatus(StateExecutionStatus.FAILED);
                }
            }
            catch (Exception e)
            {
                StateConfigObj.Notify.WriteLine(e.Message);
                SetExitCodeInfo(DatabaseInstallationStateExitCode.InspectDatabase, e.Message);
                SetStatus(StateExecutionStatus.FAILED);
            }

            return ret;
        }

        /// <summary>
        /// gets the name of this state
        /// </summary>
        public override string Name
        {
            get { return DatabaseInstallationMsg.DatabaseInspectionState; }
        }

        /// <summary>
        /// gets the description of this state
        /// </summary>
        public override string Description
        {
            get { return DatabaseInstallationMsg.DatabaseInspectionStateDescription; }
        }
    }
}
