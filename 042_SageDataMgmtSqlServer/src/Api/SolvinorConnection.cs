using System;
using System.Data;
using Sage.Configuration;
using Sage.DataMgmtCommon;
using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Connection;
using Sage.Security.Cryptography;
using Sage.Security.StrongPassword;
using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.Api
{
    /// <summary>
    /// A class the provides miscellaneous connection methods.
    /// </summary>
    public class SolvinorConnection : ISolvinorConnection
    {
        internal SolvinorConnection()
        {
        }

        #region PUBLIC STATIC METHODS

        /// <summary>
        /// Constructs a concrete connection object, suitable for database developers using the default
        /// sql connection logic.
        /// </summary>
        /// <returns>
        /// An concrete connection object derived from ISolvinorConnection.
        /// </returns>
        public BaseSqlConnection CreateApplicationConnection()
        {
            return new SmoConnection(GetConnectionMgr().GetConnection());
        }
        /// <summary>
        /// Constructs a concrete connection object, suitable for database developers.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>
        /// Sql connection object.
        /// </returns>
        public BaseSqlConnection CreateConnection(ConnectionParams connection)
        {
            return new SmoConnection(connection);
        }

        /// <summary>
        /// Resets the SQL Server application connection, the cached connection per machine
        /// to a strongly secured connection built with password terms.
        /// </summary>
        /// <param name="engine">The engine.</param>
        /// <param name="performTest">if set to <c>true</c> [perform test].</param>
        /// <returns>True for success; otherwise false.</returns>
        public bool ResetApplicationConnection(IDbServerEngine engine, bool performTest)
        {
            SqlServerEngine serverEngine = engine as SqlServerEngine;
            if (serverEngine == null)
            {
                return false;
            }

            // requires that the engine be connected to the server as this connection can enumerate databases
            if (!serverEngine.HasSysAdminRole())
            {
                throw new Exception(SharedStrings.ResetApplicationConnectionNotAdminMsg);
            }

            // generate a new password
            ISensitiveString pwd = StrongPasswordObj.GenerateStrongPassword();
            if (pwd == null)
            {
                return false;
            }

            // drop any existing logins
            if (!serverEngine.DropServerLogin(SqlServerDefs.SolvinorAppLogin))
            {
                return false;
            }
            
            // create a new login
            string pwdStr = pwd.GetValue();
            if (!serverEngine.AddServerLogin(SqlServerDefs.SolvinorAppLogin, pwdStr))
            {
                return false;
            }

            // setup connection framework
            ConnectionMgr connectionMgr = GetConnectionMgr();
            connectionMgr.Clear();

            ConnectionParams newConnection =
                new ConnectionParams(
                    serverEngine.Connection, 
                    SqlServerDefs.SolvinorAppLogin, 
                    pwdStr);

            // write the connection file about the new solvinor application connection
            connectionMgr.SetConnection(newConnection);
            connectionMgr.Save();

            if (performTest && SqlServerPlugin.DatabaseConfigTable.Count > 0)
            {
                // we have a list of configured databases, verify the application
                // login can connect to each one listed; if not, we have a big problem and
                // the environment is destroyed and must perform reset/maintenance
                bool connectionOK = true;
                foreach (ServerDefinition.DatabaseRow configRow in SqlServerPlugin.DatabaseConfigTable)
                {
                    // perform on total version "database" logic

                    BaseSqlConnection appDbConnection = CreateApplicationConnection();
                    appDbConnection.Database = configRow.Name;
                    if (appDbConnection.Database != null && !serverEngine.ContainsDatabase(appDbConnection.Database))
                    {
                        appDbConnection.Database = null; // nullify, test no longer should connect to this database
                    }

                    if (!TestConnection(appDbConnection))
                    {
                        connectionOK = false;
                        break;
                    }
                }

                if (connectionOK)
                {
                    return true;
                }

                return false;
            }
            return true;
        }


        /// <summary>
        /// Gets a connection object derived from IConnection.
        /// </summary>
        /// <param name="pathToConnectionFolder">Path to connection folder. For the SQL connection manager the format
        /// of the connection file is always xml and ends with "SqlConn.xml"; the full path to this directory.</param>
        /// <returns> Concrete connection object suitable for designstation application developers
        /// as the default connection is always employed.</returns>
        /// <remarks>
        /// This implementation uses the default provided SQL connection manager.
        /// SQL connection manager requires one an xml file to store connections
        /// per network user.
        /// </remarks>
        public BaseSqlConnection GetConnection(string pathToConnectionFolder)
        {
            return new SmoConnection(GetConnectionMgr(pathToConnectionFolder).GetConnection());
        }
        #endregion

        /// <summary>
        ///   Tests the connection until we can seperate the connection concept.</summary>
        /// <param name="connection">The connection.</param>
        /// <returns>
        ///   True for success; otherwise false.</returns>
        public bool TestConnection(ConnectionParams connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (connection.IsDatabaseConnection)
            {
                return ConnectionTests.PerformQuickDatabaseConnectionTest(connection);
            }

            return ConnectionTests.PerformQuickServerConnectionTest(connection);
        }

        #region Private Connection Logic
        private static ConnectionMgr m_connectionMgr;

        /// <summary>
        /// Return the default connection manager, useful for the wizard.
        /// </summary>
        /// <returns>The single/default instance of connection manager.</returns>
        internal ConnectionMgr GetConnectionMgr()
        {
            return GetConnectionMgr(Paths.Sql.FullPathSqlConnectionFolder);
        }

        /// <summary>
        /// Gets an gets an initialized cached connection manager instance for this type.
        /// </summary>
        /// <param name="fullPathToConnectionFolder">Path to connection folder.</param>
        /// <returns>
        /// An instance of ConnectionMgr.
        /// </returns>
        internal ConnectionMgr GetConnectionMgr(string fullPathToConnectionFolder)
        {
            // update cached object only if construction arg changes
            if (m_connectionMgr != null && m_connectionMgr.FullPathToConnectionFolder == fullPathToConnectionFolder)
            {
                return m_connectionMgr;
            }

            m_connectionMgr = new ConnectionMgr(fullPathToConnectionFolder);
            return m_connectionMgr;
        }

        #endregion
    }
}
