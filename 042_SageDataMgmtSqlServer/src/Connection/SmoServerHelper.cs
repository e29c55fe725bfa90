using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
#if SMO_REGISTERED_SERVERS
using Microsoft.SqlServer.Management.Smo.RegisteredServers;
#endif
using Microsoft.SqlServer.Management.Sdk.Sfc;

using Sage.Diagnostics;
using Sage.DataMgmtCommon;
using Sage.DataMgmtCommon.Interfaces;                  // For IDbServerEngine.
using Sage.DataMgmtCommon.Exceptions;                  // For LoginException.
using Sage.DataMgmtCommon.Connection;                  // For Connection object access.

using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Service;                   // For Connection setup and pre-validation.
using Sage.DataMgmtSqlServer.Api;                       // For SqlServerEngineInfo
using Sage.DataMgmtSqlServer.Shared;


namespace Sage.DataMgmtSqlServer.Connection
{
    public class SmoServerHelper
    {
        #region /** members **/

        private const string m_enumNameCol		= "Name";
        private const string m_enumServerCol	= "Server";
        private const string m_enumInstanceCol	= "Instance";
        private const string m_enumVersionCol	= "Version";
        private const string m_enumIsLocalCol	= "IsLocal";

		#endregion // /** members **/

		#region /** public methods **/

        /// <summary>
        /// Builds and Connects to a server using the engine's connection params to configure the connection.
        /// </summary>
        /// <param name="engine">Params also contained in the DbServerEngine.</param>
        public static Microsoft.SqlServer.Management.Smo.Server BuildAndConnectToServer(IDbServerEngine engine)
        {
            if (engine == null)
                throw new ArgumentNullException("engine");

            return BuildAndConnectToServer((ConnectionParams)engine.Connection);
        }

        public static Microsoft.SqlServer.Management.Smo.Server BuildAndConnectToServer(ConnectionParams serverConnection)
        {
            if (serverConnection == null)
                throw new ArgumentNullException();

            Microsoft.SqlServer.Management.Smo.Server smoServer = null;

            // Connection to the server is accomplished via the ServerConnection object,
            // configured through its connection string.
            ServerConnection conn = new ServerConnection();
			conn.ConnectionString = ConnectionStringHelper.CreateSmoConnectionString(serverConnection);

            string tmpInf = "";

            try
            {
                smoServer = new Microsoft.SqlServer.Management.Smo.Server(conn);
				conn.Connect();
                return smoServer;
            }
            catch (SqlServerManagementException smExc)
            {
                tmpInf = smExc.Message;
            }
            catch (ConnectionFailureException connFailExc)
            {
                tmpInf = connFailExc.Message;
            }
            catch (Exception otherExc)
            {
                tmpInf = otherExc.Message;
            }

            string errText = SmoServerHelper.GetLoginFailureMessage(serverConnection);

            if (!String.IsNullOrEmpty(tmpInf))
                errText += String.Format(" [{0}]", tmpInf);

            throw new Sage.DataMgmtCommon.Exceptions.LoginException(errText);
        }

        /// <summary>
        /// Builds the login failure message for the given connection.
        /// </summary>
        public static string GetLoginFailureMessage(ConnectionParams conn)
        {            
            string failedMsg = String.Format(SharedStrings.LoginFailedMsg, Service.ServerNameFuncts.BuildNetworkInstanceName(conn));
            return failedMsg;            
        }

        #region /** SERVER ENUMERATION **/

		/// <remarks>Enumerates for local machine name server instances by default.</remarks>
        public static List<Api.SqlServerEngineInfo> GetAvailableServers()
        {
            return SmoServerHelper.GetAvailableServers(true /*isLocal*/);
        }

		public static List<Api.SqlServerEngineInfo> GetAllAvailableServers()
		{
			return SmoServerHelper.GetAvailableServers(false /*isLocal*/);
		}

        /// <summary>
        /// Returns a list of EngineInfo objects which contain references to found SQL Server instances.
        /// When isLocal is true, only local instances are returned (ie, LOCALHOST);
        /// </summary>
        /// <param name="isLocal"></param>
        public static List<Api.SqlServerEngineInfo> GetAvailableServers(bool isLocal)
        {
            return GetAvailableServers(isLocal, null);
        }

        public static List<Api.SqlServerEngineInfo> GetAvailableServers(string machineName)
        {
            return GetAvailableServers(false, machineName);
        }

        #region / implementation /

        private static List<Api.SqlServerEngineInfo> GetAvailableServers(bool isLocal, string machineName)
        {
            List<Api.SqlServerEngineInfo> retList = new List<Api.SqlServerEngineInfo>();

            try
            {
                DataTable dt = null;

                if (isLocal == true || IPCompare.IsLocalHostName(machineName))
                {
                    dt = SmoApplication.EnumAvailableSqlServers(true);
                }
                else
                {
                    dt = SmoApplication.EnumAvailableSqlServers();
                }

                foreach (DataRow row in dt.Rows)
                {
                    string serverName = row[m_enumServerCol] as string;
                    string instanceName = row[m_enumInstanceCol] as string;
                    string versionStr = row[m_enumVersionCol] as string;

                    if (IPCompare.Compare(machineName, serverName))
                    {
                        if (!String.IsNullOrEmpty(versionStr))
                        {
                            // Use this version format - will have a version string which is needed to ID the engine.
                            retList.Add(new Api.SqlServerEngineInfo(serverName, instanceName, new Version(versionStr)));
                        }
                        else
                        {
                            // Use this version if we don't have a version string.
                            retList.Add(new Api.SqlServerEngineInfo(serverName, instanceName));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string errMsg = String.Format("An error occurred when trying to enumerate servers via SMO: '{0}.'", ex.Message);
                ErrorTrace.WriteLine(null, errMsg);
            }

            return retList;
        }

        #endregion / implementation /

        #region "Registered Server Support"
#if SMO_REGISTERED_SERVERS

        public static StringCollection GetRegisteredServers()
        {
            StringCollection retColl = new StringCollection();

            RegisteredServer[] enumServers = null;

            try
            {
               enumServers =  SqlServerRegistrations.EnumRegisteredServers();
            }
			catch (Exception ex)
			{
                string errMsg = String.Format("An error occurred when trying to enumerate servers via SMO: '{0}.'", ex.Message);
                ErrorTrace.WriteLine(null, errMsg);
            }

            if (enumServers != null && enumServers.Length > 0)
            {
                foreach (RegisteredServer regServer in enumServers)
                {
                    retColl.Add(regServer.ServerInstance);
                }
            }

            return retColl;
        }

#endif
        #endregion "Registered Server Support"
                
        public static ServerConnection BuildSmoConnection(ConnectionParams dbServerConnection)
        {
            ServerConnection serverConn = new ServerConnection();

            serverConn.ServerInstance = ServerNameFuncts.BuildNetworkInstanceName(dbServerConnection);

            Sage.Security.Cryptography.ISensitiveString login = dbServerConnection.GetLogin();
            Sage.Security.Cryptography.ISensitiveString password = dbServerConnection.GetPassword();

            if ((login == null || login.HasStringData() == false) &&
                (password == null || password.HasStringData() == false))
            {
                // If no login or pwd then we're using integrated security.
                serverConn.LoginSecure = true;
            }
            else
            {
                // If the login or password has some data, we're using SQL Server authentication.
                serverConn.LoginSecure = false;

                if (login != null && login.HasStringData())
                    serverConn.Login = login.GetValue();

                if (password != null && password.HasStringData())
                    serverConn.Password = password.GetValue();
            }

            return serverConn;
        }

        #endregion /** SERVER ENUMERATION **/

        #endregion // /** public methods **/
    } // end class
} // end namespace
