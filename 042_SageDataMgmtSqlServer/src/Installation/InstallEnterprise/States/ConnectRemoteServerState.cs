/*
 * Connects to the remote SQL Server for the enterprise installation. ExecuteState logs on through
 * SqlLoginMgr, which is given the installation GUI, and stores the resulting engine in
 * SolvinorEngine on the shared state object, where DatabaseCheckState later uses it. On success it
 * records the connected machine's name as the remote server. A failed logon records an exit code
 * and vetoes, which sends the run to FailedState.
 */
using System.Data.SqlClient;
using static Sage.Configuration.Paths;
using Sage.DataMgmtCommon;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Installation.StateMachine;

namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States
{
    internal class ConnectRemoteServerState : BaseInstallationState
    {
        private EnterpriseInstallationStateObj m_enterpriseInstallationObj;

        #region Public Functions
        public ConnectRemoteServerState(EnterpriseInstallationStateObj enterpriseInstallationObj)
            : base(enterpriseInstallationObj)
        {
            m_enterpriseInstallationObj = enterpriseInstallationObj;
        }

        public override int StateId
        {
            get { return (int)EnterpriseInstallationStateId.ConnectRemoteServerState; }
        }

        public override int NextStateId
        {
            get
            {
                // ExecuteState sets no status when the logon works, so any status other than
                // VetoRollback continues to CollationCheckState.
                if (Status == StateExecutionStatus.VetoRollback)
                    return (int)EnterpriseInstallationStateId.FailedState;

                return (int)EnterpriseInstallationStateId.CollationCheckState;
            }
        }

        public override void ExecuteState()
        {
            // This message shows the remote server name as configured before the logon; the final
            // OK message reads it again after it has been updated.
            StateConfigObj.Notify.WriteLine(
                string.Format(EnterpriseInstallationMsg.ConnectRemoteServerMsg,
                              m_enterpriseInstallationObj.RemoteServer));
            
            SqlLoginMgr loginMgr = new SqlLoginMgr(m_enterpriseInstallationObj.InstallationGui);
            // The logon result is kept on the shared state object rather than in this state, so
            // later states use the same connection; null means no connection was made.
            m_enterpriseInstallationObj.SolvinorEngine = loginMgr.Login(true, SqlServerEngine.BuildEnvBasedConnection());
            
            // was Server available ?
            if (m_enterpriseInstallationObj.SolvinorEngine == null )
            {
                StateConfigObj.Notify.WriteLine(
                    string.Format(EnterpriseInstallationMsg.ConnectRemoteServerNOK,
                                  m_enterpriseInstallationObj.RemoteServer));

                // The recorded exit code is the FindRemoteServer one, with a message naming the
                // server that could not be reached.
                SetExitCodeInfo(EnterpriseInstallationStateExitCode.FindRemoteServer, string.Format(EnterpriseInstallationMsg.ConnectRemoteServer, m_enterpriseInstallationObj.RemoteServer));
                SetStatus(StateExecutionStatus.VetoRollback);

                return;
            }

            // update path
            Sql.SetRemoteServer(m_enterpriseInstallationObj.SolvinorEngine.Connection.MachineName);

            // we're connected, all is well
            StateConfigObj.Notify.WriteLine(
                string.Format(EnterpriseInstallationMsg.ConnectRemoteServerOK,
                              m_enterpriseInstallationObj.RemoteServer));
        }
        #endregion

        #region Getter Functions
        public override string Name
        {
            get { return EnterpriseInstallationMsg.ConnectRemoteServerState; }
        }

        public override string Description
        {
            get { return EnterpriseInstallationMsg.ConnectRemoteServerStateDescription; }
        }
        #endregion
    }
}
