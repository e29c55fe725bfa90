using Microsoft.SqlServer.Management.Smo;

using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.Exceptions;

using Sage.DataMgmtSqlServer.Connection;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Resources;

using Sage.Diagnostics;
using Sage.Security;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    /// <summary>
    /// Interface that is used as a search mechanism for compatible
    /// servers for custom designated servers.
    /// </summary>
    public interface IServerSearchFilter
    {
        /// <summary>
        /// Filter that the search mechanism uses to allow 
        /// custom server compatibility tests.
        /// </summary>
        /// <param name="serverEngineInfo">The server info object.</param>
        /// <returns>Returns true to include, false to not include...</returns>
        bool Compare(SqlServerEngineInfo serverEngineInfo);
    }
}
