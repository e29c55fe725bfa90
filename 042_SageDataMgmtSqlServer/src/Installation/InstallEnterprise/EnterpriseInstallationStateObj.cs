using System;
using System.Data.SqlClient;
using Sage.Installation;
using Sage.Parser;
using Sage.Configuration;
using Sage.Configuration.Paths;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;


namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise
{
    public class EnterpriseInstallationStateObj : SqlServerInstallationStateObj
    {
        private SqlServerEngine m_sqlServerEngine;


        #region Constructor
        internal EnterpriseInstallationStateObj(CoreParser parser, IInstallationGui installationGui)
            : base(parser, installationGui)
        {
        }
        #endregion

        #region Properties

        public override Int32 FailedStateId
        {
            get
            {
                return (int)EnterpriseInstallationState.FailedState;
            }
        }

        public override Int32 SuccessfulStateId
        {
            get
            {
                return (int)EnterpriseInstallationState.SuccessfulState;
            }
        }

        public string RemoteServer
        {
            get { return Sql.GetRemoteServer(); }
        }

        #endregion
    }
}
