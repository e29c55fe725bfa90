/*
 * Looks for a SQL Server engine through SqlServerLocator before the enterprise installation tries
 * to connect. A missing engine is logged, added as an install warning and marks the state Fail.
 * NextStateId only diverts on VetoRollback, so the run still moves on to ConnectRemoteServerState,
 * and the connection attempt decides whether the run fails.
 */
using System.Data.SqlClient;
using static Sage.Configuration.Paths;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Installation.StateMachine;

namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States
{
    internal class FindRemoteServerState : BaseInstallationState
    {
        private EnterpriseInstallationStateObj m_enterpriseInstallationObj;

        #region Public Functions
        public FindRemoteServerState(EnterpriseInstallationStateObj enterpriseInstallationObj)
            : base(enterpriseInstallationObj)
        {
            m_enterpriseInstallationObj = enterpriseInstallationObj;
        }

        public override int StateId
        {
            get { return (int)EnterpriseInstallationStateId.FindRemoteServer; }
        }

        public override int NextStateId
        {
            get
            {
                // The Fail status that ExecuteState may set does not count here; only a veto leads
                // to FailedState.
                if (Status == StateExecutionStatus.VetoRollback)
                    return (int)EnterpriseInstallationStateId.FailedState;

                return (int)EnterpriseInstallationStateId.ConnectRemoteServerState;
            }
        }

        public override void ExecuteState()
        {
            StateConfigObj.Notify.WriteLine(string.Format(EnterpriseInstallationMsg.FindRemoteServerMsg, m_enterpriseInstallationObj.RemoteServer));
            // The locator is given only the notifier; the configured RemoteServer name appears in
            // the messages but is not passed to the search.
            SqlServerLocator sqlServerLocator = new SqlServerLocator(StateConfigObj.Notify);
            if (!sqlServerLocator.IsSolvinorServerEngineFound())
            {
                string shortMessage = string.Format(EnterpriseInstallationMsg.FindRemoteServerWarning, m_enterpriseInstallationObj.RemoteServer);
                StateConfigObj.Notify.WriteLine(shortMessage);
                // The warning is stored with the other install warnings on the shared state object
                // instead of ending the run.
                StateConfigObj.AddInstallWarning(EnterpriseInstallationMsg.FindRemoteServerWarningCategory, shortMessage);
                SetStatus(StateExecutionStatus.Fail);
                return;
            }

            StateConfigObj.Notify.WriteLine(string.Format(EnterpriseInstallationMsg.FindRemoteServerOK, m_enterpriseInstallationObj.RemoteServer));
        }
        #endregion

        #region Getter Functions
        public override string Name
        {
            get { return EnterpriseInstallationMsg.FindRemoteServerState; }
        }

        public override string Description
        {
            get { return EnterpriseInstallationMsg.FindRemoteServerStateDescription; }
        }
        #endregion
    }
}
