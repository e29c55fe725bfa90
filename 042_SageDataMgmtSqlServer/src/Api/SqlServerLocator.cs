using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Connection;
using Sage.DataMgmtSqlServer.Shared;
using Sage.IO;

namespace Sage.DataMgmtSqlServer.Api
{
    /// <summary>
    /// Concrete locator for Sage SQL server.
    /// </summary>
    public sealed class SqlServerLocator : ISolvinorServerLocator
    {
        private IStringWriter m_stringWriter;

        internal SqlServerLocator() { }

        internal SqlServerLocator(IStringWriter stringWriter)
        {
            m_stringWriter = stringWriter;
        }

        /// <summary>
        /// Gets a Sage database server (default .NET 3.5 compatible connection string).
        /// </summary>
        /// <returns>A DbServerEngine object based on assumption of compatibility.</returns>
        public IDbServerEngine GetSolvinorServerEngine()
        {
            return GetSolvinorServerEngine(SqlServerEngine.BuildEnvBasedConnection());
        }

        /// <summary>
        /// Gets a Sage database server.
        /// </summary>
        /// <param name="connection">An explicit connection with the machine name.</param>
        /// <returns>A DbServerEngine object based on assumption of compatibility.</returns>
        /// <remarks>Uses explicit connection setting.</remarks>
        public IDbServerEngine GetSolvinorServerEngine(ConnectionParams connection)
        {
            if (connection == null)
            {
                connection = new ConnectionParams();
                connection.MachineName = SqlServerEngine.BuildEnvBasedMachineName();
                connection.Server = SqlServerDefs.SolvinorInstanceName;
                connection.Port = SqlServerDefs.DefaultPort;
            }

            return new SqlServerEngine(connection, m_stringWriter);
        }

        /// <summary>
        /// Determines if the instance of Solvinor Sql Server exists on localmachine
        /// </summary>
        /// <returns>Availability of the local Solvinor Instance</returns>
        public bool IsSolvinorServerEngineFound()
        {
            //Get Binaries from Current Machine
            SqlServerEnumeration enumServers = new SqlServerEnumeration();
            SqlServerBrowser browser = enumServers.CreateBrowser(SqlServerEngine.BuildEnvBasedMachineName());

            //Singly out Solvinor Sql Express Instance Only
            browser.AddFilters(StandardFilters.GetNamedExpressFilters(SqlServerDefs.SolvinorInstanceName)); 

            //Return if the instance exists on the machine
            return browser.Search();  
        }
    }
}
