/*
 * Search filter that accepts an engine whose version enum is below SqlServer2005. UnknownVersion
 * (-1) therefore also passes; a null engine does not.
 */
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    internal class NonSqlExpressFilter : IServerSearchFilter
    {
        #region IServerSearchFilter Members

        public bool Compare(SqlServerEngineInfo serverEngineInfo)
        {
            if (serverEngineInfo == null)
            {
                return false;
            }
            return ((int)serverEngineInfo.SqlServerVersion < (int)SqlVersionHelper.SqlServerVersion.SqlServer2005);
        }

        #endregion
    }
}
