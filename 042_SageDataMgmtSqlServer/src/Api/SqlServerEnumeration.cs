using System.Collections.Generic;
using System.Collections.ObjectModel;
using Sage.DataMgmtSqlServer.Service;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Connection;

namespace Sage.DataMgmtSqlServer.Api
{
    /// <summary>
    /// Provides a method of engineration for SQL and RALTAVIO Solvinor SQL server instances on a local
    /// or remote machine.
    /// </summary>
    /// <remarks>Exposes its methods as overloads.</remarks>
    public sealed class SqlServerEnumeration
    {
        #region PUBLIC

        /// <summary>
        /// Creates a SQL server enumerator object.
        /// </summary>
        public SqlServerEnumeration()
        {
        }

        /// <summary>
        /// Enumerates an collection of the found SQL servers in local machine.
        /// </summary>
        /// <returns>Collection of found SQL servers.</returns>
        public ReadOnlyCollection<SqlServerEngineInfo> EnumerateServers()
        {
            return EnumerateServers(null);
        }

        /// <summary>
        /// Enumerates an collection of the found SQL servers. In .NET 3.5, 
        /// similar to SmoApplication.EnumAvailableSqlServers, except this
        /// method actually returns all types of SQL; beta .NET 4 remote enumeration
        /// is limiting and assumes "DefaultSetting" has is set.
        /// </summary>
        /// <param name="machineName">The remote machine to discover all SQL
        /// servers on a remote machine, specify a machine name, nothing, or null for local.</param>
        /// <returns>Collection of found SQL servers.</returns>
        public ReadOnlyCollection<SqlServerEngineInfo> EnumerateServers(string machineName)
        {
            List<SqlServerEngineInfo> found = new List<SqlServerEngineInfo>();

            if (string.IsNullOrEmpty(machineName) || IPCompare.IsLocalHostName(machineName))
            {
                // WMI - has benefit of returning instances of SQL Express that are not running
                // so we can enumerate those that can be started...

                WmiSqlServiceLocator locator = new WmiSqlServiceLocator();
                locator.Find();

                foreach (var service in locator.SqlServices)
                {
                    found.Add(new SqlServerEngineInfo(service));
                }
            }
            else
            {
                foreach (SqlServerEngineInfo server in SmoServerHelper.GetAvailableServers(machineName))
                {
                    found.Add(server);
                }
            }

            return found.AsReadOnly();
        }

        /// <summary>
        /// Enumerates an collection of the found SQL server names. In .NET 3.5, 
        /// EnumAvailableSqlServerInstanceNames, except this method actually returns
        /// all types of SQL; limiting and assumes "DefaultSetting" has is set.
        /// </summary>
        /// <returns>SQL Express server names.</returns>
        /// <remarks>To create a SqlServerBrowser, one can pass the enumerate server info collection to the
        /// constructor of the browser class.</remarks>
        public ReadOnlyCollection<string> EnumerateServerNames()
        {
            return EnumerateServerNames(SqlServerEngine.BuildEnvBasedMachineName());
        }

        /// <summary>
        /// Enumerates an collection of the found SQL Express server names. In .NET 3.5, 
        /// EnumAvailableSqlServerInstanceNames, except this method actually returns
        /// all types of SQL; limiting and assumes "DefaultSetting" has is set.
        /// </summary>
        /// <returns>SQL Express server names.</returns>
        /// <remarks>To create a SqlServerBrowser, one can pass the enumerate server info collection to the
        /// constructor of the browser class.</remarks>
        public ReadOnlyCollection<string> EnumerateServerNames(string machineName)
        {
            WmiSqlServiceLocator finder = new WmiSqlServiceLocator(machineName);
            finder.Find();
            return finder.GetFoundInstanceNames(true);
        }

        /// <summary>
        /// Creates a SQL server browser to search and browse SQL servers on the local machine.
        /// </summary>
        /// <returns>A uninitialized instance of browser ready to search Sql servers.</returns>
        public SqlServerBrowser CreateBrowser()
        {
            return CreateBrowser(SqlServerEngine.BuildEnvBasedMachineName());
        }

        /// <summary>
        /// Creates a SQL server browser to search and browse SQL server(s).
        /// </summary>
        /// <param name="machineName">Name of the machine.</param>
        /// <returns>A uninitialized instance of browser ready to search SQL servers.</returns>
        public SqlServerBrowser CreateBrowser(string machineName)
        {
            return new SqlServerBrowser(EnumerateServers(machineName));
        }
        #endregion
    }
}
