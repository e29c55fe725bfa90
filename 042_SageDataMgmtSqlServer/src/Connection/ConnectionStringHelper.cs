/*
 * Builds connection strings for SQL Server from ConnectionParams or from loose machine, server,
 * port and login values. CreateSqlClientConnectionString fills a SqlConnectionStringBuilder, while
 * CreateSmoConnectionString concatenates the keywords by hand. Each family's short overloads fill
 * in defaults (no database, the default port, no explicit protocol) and forward to the longest
 * overload. Both builders combine machine and instance through
 * ServerNameFuncts.BuildNetworkInstanceName, add ",port" only for a non-default port, turn pooling
 * off and choose integrated security when no login is set.
 */
using System;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtSqlServer.Service;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Security.Cryptography;

namespace Sage.DataMgmtSqlServer.Connection
{
    /// <summary>
    /// Stateless helper: every member is static and works only from its arguments and the constants
    /// below.
    /// </summary>
    class ConnectionStringHelper
    {
        /// <summary>
        /// Network library identifiers; GetNetworkLibraryId maps each NetworkProtocol value to one
        /// of these.
        /// </summary>
        private const string m_netLibTcpIp          = "dbmssocn";
        private const string m_netLibNamedPipes     = "dbnmpntw";
        private const string m_netLibMultiProtocol  = "dbmsrpcn";
        private const string m_netLibAppleTalk      = "dbmsadsn";
        private const string m_netLibBanyanVines    = "dbmsvinn";
        private const string m_netLibVia            = "dbmsgnet";
        private const string m_netLibSharedMemory   = "dbmslpcn";
        private const string m_netLibNWLink         = "dbmsspxn";

        /// <summary>
        /// Used as the Application Name in both kinds of connection string.
        /// </summary>
        private const string m_connectionAppName    = "SqlServerPlugin";

        /// <summary>
        /// Matches a "Data Source=" entry and captures MachineName, the ServerName after the
        /// backslash and an optional numeric Port after a comma.
        /// </summary>
        private const string m_dataSourcePattern    =
            @"Data Source\s?=\s?\'?(?<MachineName>.+?)\\(?<ServerName>.+?),?\s?(?<Port>\d+)?\'?;";

        public static string GetDefaultConnectionAppName()
        {
            return ( m_connectionAppName );
        }   //  End of GetDefaultConnectionAppName() function.

        /// <summary>
        /// Gets the network library (protocol) identifier for the specified
        /// network protocol.
        /// </summary>
        /// <param name="networkProtocol">
        /// The network protocol to get the identifier for.
        /// </param>
        /// <returns>
        /// The network library identifier, or <see langword="null"/> if
        /// there was an error.
        /// </returns>
        public static string GetNetworkLibraryId( NetworkProtocol networkProtocol )
        {
            // Stays null for any protocol without an identifier, including NotSpecified.
            string networkLibrary = null;

            switch (networkProtocol)
            {
                case NetworkProtocol.AppleTalk:
                {
                    networkLibrary = m_netLibAppleTalk;
                } break;

                case NetworkProtocol.BanyanVines:
                {
                    networkLibrary = m_netLibBanyanVines;
                } break;

                case NetworkProtocol.Multiprotocol:
                {
                    networkLibrary = m_netLibMultiProtocol;
                } break;

                case NetworkProtocol.NamedPipes:
                {
                    networkLibrary = m_netLibNamedPipes;
                } break;

                case NetworkProtocol.NWLinkIpxSpx:
                {
                    networkLibrary = m_netLibNWLink;
                } break;

                case NetworkProtocol.SharedMemory:
                {
                    networkLibrary = m_netLibSharedMemory;
                } break;

                case NetworkProtocol.TcpIp:
                {
                    networkLibrary = m_netLibTcpIp;
                } break;

                case NetworkProtocol.Via:
                {
                    networkLibrary = m_netLibVia;
                } break;

                // Callers only reach this with NotSpecified or a value outside the listed cases,
                // so null marks "no library to set".
                default:
                {
                    networkLibrary = null;
                } break;
            }

            return ( networkLibrary );
        }   //  End of GetNetworkLibraryId() function.

        /// <summary>
        /// Forwards with a null database, so the catalog comes from the connection itself.
        /// </summary>
        public static string CreateSqlClientConnectionString(ConnectionParams connection)
        {
            return ( CreateSqlClientConnectionString ( connection, null ) );
        }   //  End of CreateSqlClientConnectionString() function.

        public static string CreateSqlClientConnectionString(
            ConnectionParams connection, string database)
        {
            // NotSpecified leaves NetworkLibrary unset, so the client chooses the protocol.
            return ( CreateSqlClientConnectionString(connection, database, NetworkProtocol.NotSpecified ) );
        }   //  End of CreateSqlClientConnectionString() function.

        public static string CreateSqlClientConnectionString(
            ConnectionParams connection, string database,
            NetworkProtocol networkProtocol)
        {
            SqlConnectionStringBuilder connectionString = new SqlConnectionStringBuilder();

            connectionString.ApplicationName =  GetDefaultConnectionAppName();
            // BuildNetworkInstanceName throws ArgumentNullException if connection, MachineName or
            // Server is null or empty.
            connectionString.DataSource =
                ServerNameFuncts.BuildNetworkInstanceName( connection );
            // Example: machine "HOST", server "INST", port 1500 gives a DataSource of
            // "HOST\INST,1500"; at the default port it stays "HOST\INST".
            if ( connection.Port != Shared.SqlServerDefs.DefaultPort )
            {
                connectionString.DataSource += string.Format(",{0}", connection.Port);
            }

            // With pooling off, each Open creates a new physical connection and Close ends it.
            connectionString.Pooling =  false;

            if ( networkProtocol != NetworkProtocol.NotSpecified )
            {
                connectionString.NetworkLibrary = GetNetworkLibraryId(networkProtocol);
            }

            // Catalog precedence is the explicit database argument, then the connection's own
            // Database when it is a database connection, and otherwise an empty catalog so the
            // login's default database applies.
            if (!string.IsNullOrEmpty(database))
            {
                connectionString.InitialCatalog = database;
            }
            else if (connection.IsDatabaseConnection)
            {
                connectionString.InitialCatalog = connection.Database;
            } 
            else
            {
                connectionString.InitialCatalog = "";
            }

            // With no login defined, Windows integrated authentication is used and UserID and
            // Password are left unset.
            if ( connection.IsLoginDefined == false )
            {
                connectionString.IntegratedSecurity = true;
            }
            else
            {
                connectionString.IntegratedSecurity = false;
                // The login and password are unwrapped to plain strings because the builder stores
                // them as ordinary keyword values.
                connectionString.UserID = connection.GetLogin()
                    .GetValue();
                connectionString.Password = connection.GetPassword()
                    .GetValue();
            }

            return ( connectionString.ConnectionString );
        }   //  End of CreateSqlClientConnectionString() function.

        public static string CreateSmoConnectionString(
            ConnectionParams connection)
        {
            // This check runs before any member of connection is read.
            if ( connection == null )
            {
                throw new ArgumentNullException( "connection" );
            }

            // Get the user name and password (if needed).
            string login = "";
            string password = "";
            // Empty login and password make the longest overload emit Trusted_Connection=true.
            if (connection.IsLoginDefined)
            {
                login = connection.GetLogin().GetValue();
                password = connection.GetPassword().GetValue();
            }

            return (CreateSmoConnectionString(connection.MachineName, connection.Server,
                connection.Port, GetDefaultConnectionAppName(), login, password));
        }   //  End of CreateSmoConnectionString()

        public static string CreateSmoConnectionString( string machineName,
            string serverName, string applicationName, string login, string password )
        {
            // Uses the default port, so no ",port" suffix is added.
            return( CreateSmoConnectionString ( machineName, serverName,
                SqlServerDefs.DefaultPort, applicationName, login, password ) );
        }   //  End of CreateSmoConnectionString() function.

        public static string CreateSmoConnectionString( string machineName,
            string serverName, int portNumber,
            string applicationName, string login, string password )
        {
            return( CreateSmoConnectionString ( machineName, serverName, portNumber,
                applicationName, login, password, NetworkProtocol.NotSpecified ) );
        }   //  End of CreateSmoConnectionString() function.

        public static string CreateSmoConnectionString( string machineName,
            string serverName, int portNumber, string applicationName,
            string login, string password, NetworkProtocol networkProtocol )
        {
            // Both names are required; an empty machineName is reported before serverName is
            // checked.
            if (string.IsNullOrEmpty(machineName))
            {
                throw new ArgumentNullException("machineName");
            } 
            else if (string.IsNullOrEmpty(serverName))
            {
                throw new ArgumentNullException("serverName");
            }

            string connectionString = "";

            if (string.IsNullOrEmpty(machineName))
            {
                connectionString += string.Format("server='{0}", serverName);
            } 
            else
            {
                connectionString +=
                    string.Format("server='{0}",
                        ServerNameFuncts.BuildNetworkInstanceName(machineName,
                            serverName));
            }

            // The port is added inside the quoted server value, before the closing quote added
            // next.
            if ( portNumber != SqlServerDefs.DefaultPort )
            {
                connectionString += string.Format(",{0}", portNumber);
            }
            // Closes the quoted server value opened just above, giving for example
            // server='HOST\INST,1500';
            connectionString += "';";

            if ( networkProtocol != NetworkProtocol.NotSpecified )
            {
                // The identifier comes from GetNetworkLibraryId, so for example TcpIp gives
                // Net='dbmssocn';
                connectionString += string.Format("Net='{0}';", 
                    GetNetworkLibraryId(networkProtocol));
            }

            // An empty login selects Windows authentication, and in that case the password
            // argument is ignored.
            if ( string.IsNullOrEmpty ( login ) )
            {

                connectionString += "Trusted_Connection=true;";
            } 
            else
            {
                // Single quotes are doubled so a value stays inside its quoted field: a login of
                // ab'c is written as uid='ab''c';
                connectionString += string.Format("uid='{0}';", login.Replace("'", "''"));
                // A null password is written as an empty quoted value rather than failing on
                // Replace.
                connectionString += string.Format("password='{0}';", (password ?? "").Replace("'", "''"));
                connectionString += "Trusted_Connection=false;";
            }

            if ( !string.IsNullOrEmpty ( applicationName ) )
            {
                connectionString +=
                    string.Format("Application Name='{0}';",
                        applicationName);
            }

            connectionString += "pooling=false;";

            // For high-speed data retrieval we prefer
            // to not utilize MARS.
            connectionString += "multipleactiveresultsets=false";

            // The string ends without a trailing semicolon after the last keyword.
            return ( connectionString );
        }   //  End of CreateSmoConnectionString() function.
    }
}
