using System;
using System.Net;

using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Service;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.Api
{
    /// <summary>
    /// This class represents a SQL Server instance that may or may not have a Windows service.
    /// This class exists to provide an independant uniform architecture to represent SQL Server instances.
    /// </summary>
    public class SqlServerEngineInfo : IDbServerInfo
	{
        private static Version m_undefinedVersion = new Version(1, 0, 0, 0); // synonymous with "not found"...
        private string m_machineName;
	    private string m_instanceName;
        private Version m_version;

        /// <summary>
        /// Constructs an object representing a SQL Server instance. The method assumes that the default
        /// port will be used. 
        /// </summary>
        /// <param name="machineName">Name of the machine.</param>
        /// <param name="instanceName">Name of the instance.</param>
        /// <remarks>
        /// This constructor is internal instead of public to prevent invalid input paramaters
        /// from being passed. If machineName or instanceName is null, then the local machine name
        /// is used or Solvinor SQL instance name is used, respectively.
        /// </remarks>
        internal SqlServerEngineInfo(string machineName, string instanceName)
        {
            m_machineName = machineName;
            m_instanceName = instanceName;
            m_version = m_undefinedVersion; // default, not found
            checkParams();
        }

        /// <summary>
        /// Constructs an object representing a SQL Server instance. The method assumes that the default
        /// port will be used.
        /// </summary>
        /// <param name="machineName">Name of the machine.</param>
        /// <param name="instanceName">Name of the instance.</param>
        /// /// <param name="version">version of the sql server</param>
        /// <remarks>
        /// This constructor is internal instead of public to prevent invalid input paramaters
        /// from being passed. If machineName or instanceName is null, then the local machine name
        /// is used or Solvinor SQL instance name is used, respectively.
        /// </remarks>
        internal SqlServerEngineInfo(string machineName, string instanceName, Version version)
        {
            m_machineName = machineName;
            m_instanceName = instanceName;
            if (version != null)
            {
                m_version = version;
            }
            else
            {
                m_version = m_undefinedVersion; // default, not found
            }
            checkParams();
        }

        /// <summary>
        /// Constructs an object representing a SQL Server instance. The method assumes that the default
        /// port will be used.
        /// </summary>
        /// <internal />
        /// <param name="service">The service object.</param>
        /// <remarks>
        /// This constructor is internal instead of public to prevent invalid input paramaters
        /// from being passed. If machineName or instanceName is null, then the local machine name
        /// is used or Solvinor SQL instance name is used, respectively.
        /// </remarks>
        internal SqlServerEngineInfo(IWindowsService service)
        {
            m_machineName = service.MachineName;
            m_instanceName = SqlServiceNameHelper.GetInstanceFromService(service);
            if (service.ExecutableProductVersion != null)
            {
                m_version = service.ExecutableProductVersion;
            }
            else
            {
                m_version = m_undefinedVersion; // default, not found
            }
            checkParams();
        }

        private void checkParams()
        {
            if (string.IsNullOrEmpty(m_machineName))
            {
                m_machineName = Dns.GetHostName();
            }

            if (string.IsNullOrEmpty(m_instanceName))
            {
                m_instanceName = SqlServerDefs.SolvinorInstanceName;
            }
        }

        #region GLOBAL

        /// <summary>
        /// Gets the local server instance name.
        /// </summary>
        /// <remarks>This value is a derived member.</remarks>
        public string InstanceName
        {
            get { return m_instanceName; }
        }

        /// <summary>
        /// Determines in which SQL server version does this instance exist in.
        /// </summary>
        /// <remarks>Major version determination is the only needed here.</remarks>
        public SqlVersionHelper.SqlServerVersion SqlServerVersion
        {
	        get { return SqlVersionHelper.GetSqlServerVersion(Version); }
        }

	    #endregion

        #region IDbServerInfo Members

        /// <summary>
        /// Gets the name of the server.
        /// </summary>
        public string Name
        {
            get { return InstanceName; }
        }

        /// <summary>
        /// Gets the name of the machine.
        /// </summary>
        public string MachineName
        {
            get { return m_machineName; }
            internal set { m_machineName = value; }
        }

        /// <summary>
        /// Gets whether the server is referenced by a Windows service.
        /// </summary>
        /// <remarks>This version always returns true.</remarks>
        public bool HasWindowsService
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether this server instance can contain RALTAVIO Solvinor databases.
        /// </summary>
        public bool IsSolvinorServer
        {
            get { return Name == SqlServerDefs.SolvinorInstanceName; }
        }

        /// <summary>
        /// Gets the version of the server.
        /// </summary>
        public Version Version
        {
            get { return m_version; }
            internal set
            {
                // clean the version in case it might have a build revision
                int maj = value.Major;
                int min = value.Minor;
                int bld = value.Build < 0 ? 0 : value.Build; // 0 if not defined

                int rev = 0;

                try
                {
                    rev = value.Revision;
                }
                finally
                {
                    if (rev < 0) // 0 if not defined
                    {
                        rev = 0;
                    }
                }

                m_version = new Version(maj, min, bld, rev);
            }
        }

        /// <summary>
        /// Builds a connection using the objects machine name and server instance.
        /// </summary>
        /// <returns>
        /// A client framework agnostic connection object derived from IConnection.
        /// </returns>
        public ConnectionParams BuildConnection()
        {
            ConnectionParams connection = new ConnectionParams();
            connection.MachineName = MachineName;
            connection.Server = InstanceName;
            connection.Port = SqlServerDefs.DefaultPort;
            return connection;
        }

        /// <summary>
        /// Builds an IDatabaseServer generic object with this engine.
        /// </summary>
        /// <returns>An instance of IDatabaseServer.</returns>
        /// <remarks>This instance will have a default connection.</remarks>
        public IDbServerEngine BuildServerEngine()
        {
            return new SqlServerEngine(BuildConnection(), null);
        }

        /// <summary>
        /// A descriptive statement about this server.
        /// </summary>
        /// <returns>String describing this engine.</returns>
        public string GetServerInfo()
        {
            if (Version == m_undefinedVersion)
            {
                return string.Format("Instance name: {0}, Version: Undefined, Product level: Undefined.",
                    InstanceName);
            }

            string version = Version.ToString();
            string level = SqlVersionHelper.GetServicePackString(SqlServerVersion, Version.Build);
            return string.Format("Instance name: {0}, Version: {1}, Product level: {2}.",
                    InstanceName, version, level);
        }

        /// <summary>
        /// A descriptive statement about this instance.
        /// </summary>
        /// <returns>Server info.</returns>
        public override string ToString()
        {
            return GetServerInfo();
        }

	    #endregion
	}
}
