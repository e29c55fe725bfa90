/*
 * Search filter that accepts only engines whose SqlServerVersion is exactly SqlServer2005; null
 * engines are rejected.
 */
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    internal class SqlExpressFilter : IServerSearchFilter
    {
        #region IServerSearchFilter Members

        public bool Compare(SqlServerEngineInfo serverEngineInfo)
        {
            if (serverEngineInfo == null)
            {
                return false;
            }
            return serverEngineInfo.SqlServerVersion == SqlVersionHelper.SqlServerVersion.SqlServer2005;
        }

        #endregion
    }
}
