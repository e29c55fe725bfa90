/*
 * Holds the state shared by one enterprise installation run. Every enterprise state gets this same
 * instance, reads the remote server name through it and stores the connected engine on it for
 * later states. It also tells the base class which state ids end the run as failed or successful.
 */
using System;
using System.Data.SqlClient;
using Sage.Installation;
using Sage.Parser;
using Sage.Configuration;
using static Sage.Configuration.Paths;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States;


namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise
{
    public class EnterpriseInstallationStateObj : SqlServerInstallationStateObj
    {
        private SqlServerEngine m_sqlServerEngine;

        // The state ids under the names the remote-server state gives them.
        internal const int EnterpriseRemoteServerState = (int)EnterpriseInstallationStateId.RemoteServerValue;
        internal const int EnterpriseSqlConnectionState = (int)EnterpriseInstallationStateId.FindRemoteServer;
        internal const int EnterpriseFailedState = (int)EnterpriseInstallationStateId.Failed;


        #region Constructor
        internal EnterpriseInstallationStateObj(CoreParser parser, IInstallationGui installationGui)
            : base(parser, installationGui)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Together with SuccessfulStateId, this gives the same two ids that
        /// EnterpriseStateController treats as last states in IsLastState.
        /// </summary>
        public override Int32 FailedStateId
        {
            get
            {
                return (int)EnterpriseInstallationStateId.FailedState;
            }
        }

        public override Int32 SuccessfulStateId
        {
            get
            {
                return (int)EnterpriseInstallationStateId.SuccessfulState;
            }
        }

        /// <summary>
        /// Not cached: each read comes from the shared Sql path settings, so once
        /// ConnectRemoteServerState calls SetRemoteServer, later reads return the connected
        /// machine's name.
        /// </summary>
        public string RemoteServer
        {
            get { return Sql.GetRemoteServer(); }
        }

        #endregion
    }
}
