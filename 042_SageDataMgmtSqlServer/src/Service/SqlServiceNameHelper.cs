using System;
using System.Text.RegularExpressions;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.Service
{
    /// <summary>
    /// This class is used to parse WMI SQL service names into the format suitable
    /// for consumption by this library.
    /// </summary>
    public class SqlServiceNameHelper
    {
        private const string m_sqlServerServicePrefix = "MSSQL";
        private const string m_defaultInstanceServiceName = "MSSQLSERVER";
        private const string m_defaultLocalInstanceName = "(local)";
        private const string m_sqlServiceBrowserServiceName = "SQLBrowser";

        internal static string SqlServiceBrowserServiceName
        {
	        get { return m_sqlServiceBrowserServiceName; }
        }

        internal static string DefaultInstanceServiceName
        {
	        get { return m_defaultInstanceServiceName; }
        }

        internal static string DefaultLocalInstanceName
        {
            get { return m_defaultLocalInstanceName; }
        }

        #region Functions

        /// <summary>
        /// Determines if the specified service is the default instance.
        /// </summary>
        /// <param name="windowsService">Windows service to check.</param>
        /// <returns><see langword="true"/> if the specified service is the
        /// default instance, <see langword="false"/> otherwise.</returns>
        public static bool IsServiceDefaultInstance(IWindowsService windowsService)
        {
            // A service is the default instance if the name is the default.

            return (windowsService != null)
                && IsServiceNameDefaultInstance(windowsService.Name);
        }

        /// <summary>
        /// Determines if the specified service is the default instance.
        /// </summary>
        /// <param name="serviceName">Service name to check.</param>
        /// <returns><see langword="true"/> if the specified service is the
        /// default instance, <see langword="false"/> otherwise.</returns>
        public static bool IsServiceNameDefaultInstance(string serviceName)
        {
            // A service is the default instance if the name is the default.

            if (string.IsNullOrEmpty(serviceName))
            {
                return (false);
            }

            return (serviceName.ToLower() == m_defaultInstanceServiceName.ToLower());
        }

        /// <summary>
        /// Gets the SQL instance name from the
        /// specified SQL <see cref="IWindowsService"/>.
        /// </summary>
        /// <param name="windowsService">
        /// A valid SQL <see cref="IWindowsService"/>.
        /// </param>
        /// <returns>The SQL instance name.</returns>
        public static string GetInstanceFromService(IWindowsService windowsService)
        {
            return ( windowsService != null ? GetInstanceFromServiceName ( windowsService.Name ) : null );
        }

        /// <summary>
        /// Gets the SQL instance name from the specified SQL service name.
        /// </summary>
        /// <param name="serviceName">A valid SQL service name.</param>
        /// <returns>The SQL instance name..</returns>
        public static string GetInstanceFromServiceName(string serviceName)
        {
            if (string.IsNullOrEmpty(serviceName))
            {
                throw new ArgumentNullException("serviceName");
            }

            if ( IsServiceNameDefaultInstance ( serviceName ) )
            {
                return ( DefaultLocalInstanceName );
            }

            string expressionToMatch =
                m_sqlServerServicePrefix + "\\" + "$(?<InstanceName>.+)";

            Match aMatch = Regex.Match(serviceName, expressionToMatch);
            if (aMatch.Success)
            {
                return aMatch.Groups["InstanceName"].Value;
            }

            return null;
        }

        /// <summary>
        /// Gets the SQL Server service name for a Sage CRE instance.
        /// </summary>
        /// <returns>The service name, or <see langword="null"/> if
        /// there was an error.</returns>
        public static string GetSageCRESqlServerServiceName()
        {
            return CreateSqlServerServiceName(SqlServerDefs.SolvinorInstanceName);
        }   //  End of GetSageCRESqlServerServiceName() function.

        /// <summary>
        /// Creates the SQL service name from the specified SQL instance name.
        /// </summary>
        /// <param name="instanceName">The SQL server instance name.</param>
        /// <returns>The SQL service name</returns>
        public static string CreateSqlServerServiceName(string instanceName)
        {
            System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(instanceName));
            return string.Format("{0}${1}", m_sqlServerServicePrefix, instanceName);
        }   //  End of CreateSqlServerServiceName() function.

        #endregion
    }
}
