/*
 * Checks that every database listed in SqlServerPlugin.DatabaseConfigTable exists on the engine
 * that ConnectRemoteServerState stored. Names are checked in table order. The first missing one
 * records a DatabaseMissing exit code and vetoes, which sends the run to FailedState; otherwise
 * the run moves on to ValidationTestState.
 */
using static Sage.DataMgmtCommon.ServerDefinition;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Installation.StateMachine;

namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States
{
    internal class DatabaseCheckState : BaseInstallationState
    {
        private EnterpriseInstallationStateObj m_enterpriseInstallationObj;

        #region Public Functions
        public DatabaseCheckState(EnterpriseInstallationStateObj enterpriseInstallationObj)
            : base(enterpriseInstallationObj)
        {
            m_enterpriseInstallationObj = enterpriseInstallationObj;
        }

        public override int StateId
        {
            get { return (int)EnterpriseInstallationStateId.DatabasesCheckState; }
        }

        public override int NextStateId
        {
            get
            {
                if (Status == StateExecutionStatus.VetoRollback)
                    return (int)EnterpriseInstallationStateId.FailedState;

                return (int)EnterpriseInstallationStateId.ValidationTestState;
            }
        }

        public override void ExecuteState()
        {
            StateConfigObj.Notify.WriteLine(EnterpriseInstallationMsg.DatabaseCheckMsg);

            var dbDescription = SqlServerPlugin.DatabaseConfigTable;

            // The loop stops at the first missing database, so later rows go unchecked: with rows
            // A, B and C where B is missing, A is reported OK, B fails and C is never looked at.
            // An empty table goes straight to the final OK message with the status unchanged.
            foreach (DatabaseRow dbRow in dbDescription)
            {
                StateConfigObj.Notify.WriteLine(string.Format(SharedStrings.RequiredDatabaseCheckMsg, dbRow.Name));
                // ContainsDatabase runs on the engine kept on the shared state object, which
                // ConnectRemoteServerState sets.
                if (!m_enterpriseInstallationObj.SolvinorEngine.ContainsDatabase(dbRow.Name))
                {
                    StateConfigObj.Notify.WriteLine(string.Format(SharedStrings.RequiredDatabaseCheckNOK, dbRow.Name));

                    SetExitCodeInfo(EnterpriseInstallationStateExitCode.DatabaseMissing, string.Format(SharedStrings.RequiredDatabaseCheckNOK, dbRow.Name));
                    SetStatus(StateExecutionStatus.VetoRollback);
                    return;
                }
                StateConfigObj.Notify.WriteLine(string.Format(SharedStrings.RequiredDatabaseCheckOK,dbRow.Name));
            }
            StateConfigObj.Notify.WriteLine(EnterpriseInstallationMsg.DatabaseCheckOK);
        }
        #endregion

        #region Getter Functions
        public override string Name
        {
            get { return EnterpriseInstallationMsg.DatabasesCheckState; }
        }

        public override string Description
        {
            get { return EnterpriseInstallationMsg.DatabasesCheckStateDescription; }
        }
        #endregion
    }
}
