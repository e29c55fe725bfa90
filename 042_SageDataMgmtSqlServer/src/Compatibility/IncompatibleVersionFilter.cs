/*
 * Search filter that accepts an engine only when its version reaches the minimum supported SQL
 * Server version; a null engine is rejected.
 */
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    internal class IncompatibleVersionFilter : IServerSearchFilter
    {
        #region IServerSearchFilter Members

        public bool Compare(SqlServerEngineInfo serverEngineInfo)
        {
            if (serverEngineInfo == null)
            {
                return false;
            }
            return (SqlServerCompatibilityFuncts.IsSqlServerCompatible(serverEngineInfo));
        }

        #endregion
    }
}
