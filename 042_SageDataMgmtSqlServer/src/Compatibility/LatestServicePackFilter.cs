/*
 * Search filter that accepts an engine only when it is SQL Server 2005 at or above the configured
 * minimum service pack; null is rejected.
 */
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    internal class LatestServicePackFilter : IServerSearchFilter
    {
        #region IServerSearchFilter Members

        public bool Compare(SqlServerEngineInfo serverEngineInfo)
        {
            if (serverEngineInfo == null)
            {
                return false;
            }
            return (SqlServerCompatibilityFuncts.CheckServicePackCompatibility(serverEngineInfo));
        }

        #endregion
    }
}
