using Sage.DataMgmtCommon.Exceptions;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Registry;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Service;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Diagnostics;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;
using Sage.Instrumenting.Class;
using Sage.Security;
using ZenmeZa;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace Sage.DataMgmtSqlServer.SSV
{

    public class SSVSharedFuncts
    {
        #region Variables

        private IProblemFixerInfo m_problemFixerInfo;
        private IDetailsProvider m_detailsProvider;

        /// <summary>
        /// A list of Sql Server Engines that are found as unsupported while looking for Sage CRE on the machine
        /// </summary>
        private List<SqlServerEngineInfo> m_incompatibleServerEngines = new List<SqlServerEngineInfo>();

        #endregion

        #region Constructor
        public SSVSharedFuncts(IDetailsProvider detailsProvider)
        {
            m_detailsProvider = detailsProvider;
        }

        #endregion

        #region GetProblemFixerInfo()

        public IProblemFixerInfo GetProblemFixerInfo()
        {
            return m_problemFixerInfo;
        }

        public bool HasProblemFixerInfo()
        {
            return m_problemFixerInfo != null;
        }

        #endregion

        #region CheckWindowsAdmin()

        /// <summary>
        /// This Windows Admin check is used by both the installer and the runtime
        /// </summary>
        /// <returns>True if login is an admin, otherwise false</returns>

        public bool CheckWindowsAdmin()
        {
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.WindowsLoginAdminHeader);
            if (Sage.Security.PrivilegeHelper.DoesCurrentUserHaveAdminRights())
            {
                // Pass
                m_detailsProvider.AddDetailsNamedValueItem(SSVStrings.WindowsLoginAdminCheck, StandardStrings.Pass);
                return true;
            }

            // We have a Fail condition
            m_detailsProvider.AddDetailsNamedValueItem(SSVStrings.WindowsLoginAdminCheck, StandardStrings.Fail);
            return false;
        }

        #endregion

        #region CreateServerEngine()

        /// <summary>
        /// Create the server engine for SageCRE. Note that we created this routing so that the exceptions may
        /// be different if we are on the local machine. But, we'll treat them the same for now as we want to
        /// test our app outside the local machine as much as possible
        /// </summary>
        /// <param name="isServerFound">out true if a SageCRE engine was found</param>
        /// <param name="didLoginFail">out true if the login failed</param>
        /// <returns>the server engine, or null if the server engine was not successfully created</returns>
        public SqlServerEngine CreateServerEngine(out bool isServerFound, out bool didLoginFail)
        {
            SqlServerEngine engine = null;

            // Start our values
            isServerFound = false;
            didLoginFail = false;

            // Create our engine
            try
            {
                // Set the Header
                string connectDescription = "";

                // Describe the connection to look for
                if (SqlServerEngine.IsEnvBasedMachineNameLocal())
                {
                    connectDescription = SSVStrings.LocalConnectionHeader;
                }
                else
                {
                    connectDescription = SSVStrings.RemoteConnectionHeader;
                }

                // This adds the instance server name
                connectDescription += string.Format(" - {0}", ServerNameFuncts.BuildEnvSageCRENetworkInstanceName());

                // Now set it
                m_detailsProvider.AddDetailsHeaderItem(connectDescription);

                // Keep the locals out side our try block
                var Locator = new SqlServerLocator();
                isServerFound = Locator.IsSolvinorServerEngineFound();

                // Connect and go. Note this connects with a verify step
                engine = Locator.GetSolvinorServerEngine() as SqlServerEngine;
            }
            catch (LoginException ex)
            {
                m_detailsProvider.AddDetailsItem(string.Format(SSVStrings.ConnectionException, ex.Message));
                didLoginFail = true;
            }
            catch (Exception ex)
            {
                m_detailsProvider.AddDetailsItem(string.Format(SSVStrings.ConnectionException, ex.Message));
            }

            // Process our outcome
            if (engine == null)
            {
                // Failed with an exception or other error
                if (isServerFound)
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.FoundFailedConnection);
                }
                else
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.NotFoundFailedConnection);
                }
            }
            else
            {
                // Success
                if (isServerFound)
                    m_detailsProvider.AddDetailsItem(SSVStrings.FoundSuccessfulConnection);
                else
                    m_detailsProvider.AddDetailsItem(SSVStrings.NotFoundSuccessfulConnection);
            }

            // Return our engine, if any. If not, we have the state to figure out what's what
            return engine;
        }

        #endregion

        #region GetUnsupportedServerEngines()

        /// <summary>
        /// Returns the list of problematic SQL Server Instances
        /// </summary>
        /// <returns>List of problematic SQL instances, or an empty list if none are found</returns>
        /// <remarks></remarks>
        public ReadOnlyCollection<SqlServerEngineInfo> GetUnsupportedServerEngines()
        {
            return m_incompatibleServerEngines.AsReadOnly();
        }

        #endregion

        #region GetUnsupportedString()

        public string GetUnsupportedString()
        {
            // Problematic server instances list
            var sb = new StringBuilder();
            for (var i = 0; i <= m_incompatibleServerEngines.Count - 1; i++)
            {
                var instName = m_incompatibleServerEngines[i].InstanceName;
                if (SqlVersionHelper.IsDefaultInstance(instName))
                    instName = SqlServiceNameHelper.DefaultInstanceServiceName;
                // convert to tokenized syntax
                instName += string.Format(" - v{0}", m_incompatibleServerEngines[i].Version.ToString());

                // Add to the sb
                sb.Append(instName);

                // Check for multiples
                if (i + 1 < m_incompatibleServerEngines.Count)
                    sb.Append(",");
            }
            return sb.ToString();
        }
        #endregion

        #region PerformSideBySideCompatibilityCheck()

        /// <summary>
        /// This compatibility check ensure that we are looking for the correct SQL Server instance and that
        /// all SageCRE SQL Server Instances are compatible with each other.
        /// </summary>
        /// <param name="enumeratedEngineInfo">Enumerated list of SQL Server Instances</param>
        /// <param name="sageEngineInfo">SQL Server Instance that the SageCRE engine will target (could be null)</param>
        /// <returns>True if the check passed, otherwise false</returns>
        /// <remarks></remarks>
        public bool PerformSideBySideCompatibilityCheck(ReadOnlyCollection<SqlServerEngineInfo> enumeratedEngineInfo, out SqlServerEngineInfo sageEngineInfo)
        {
            // Setup first
            string checkDescription = string.Format(SSVStrings.SideBySideCompatibilityCheckHeader, SqlServerCompatibilityFuncts.MinSupportedSqlServerVersion);
            m_detailsProvider.AddDetailsHeaderItem(checkDescription);

            // Start our passed in value
            sageEngineInfo = null;

            // Check to ensure that all SQL Server instances are supported
            // We're looking at upper limits here. Currently there are none
            // Only requirement is for minimum supported version
            if (!checkMinimumSupportedVersion(enumeratedEngineInfo))
            {
                // Shouldn't hit here. 
                m_detailsProvider.AddDetailsItem(SSVStrings.CompatibilityCheckFail);
                return false;
            }
            // Pass since there are no SQL Instances that we don't support
            m_detailsProvider.AddDetailsItem(SSVStrings.CompatibilityCheckSuccessful);

            // Returns null if none are found
            sageEngineInfo = findSageCREInstance(enumeratedEngineInfo);
            
            return true;
        }

        /// <summary>
        /// Check to see if any of the sql instances are not supported
        /// Add the instances that are not to the IncompatibleServerEngines list
        /// </summary>
        /// <param name="foundServers">list of server instances</param>
        /// <returns>Returns true if all SQL Server instances are supported</returns>
        /// <remarks></remarks>
        private bool checkMinimumSupportedVersion(ReadOnlyCollection<SqlServerEngineInfo> foundServers)
        {
            // Start not compatible
            m_incompatibleServerEngines.Clear();

            // Go through all the server instances to find incompatible engins
            foreach (SqlServerEngineInfo serverInfo in foundServers)
            {
                var instName = serverInfo.InstanceName;
                // Display header uses default string intsead of MSSQLSERVER
                if (SqlVersionHelper.IsDefaultInstance(instName))
                    instName = SqlServiceNameHelper.DefaultInstanceServiceName;

                var instanceVersionHeader = string.Format("{0} - v{1}", instName, serverInfo.Version);

                // Add the header for the UI
                if (!SqlServerCompatibilityFuncts.IsSqlServerCompatible(serverInfo))
                {
                    m_incompatibleServerEngines.Add(serverInfo);
                    m_detailsProvider.AddDetailsNamedValueItem(instanceVersionHeader, StandardStrings.Unsupported);
                }
                else
                {
                    m_detailsProvider.AddDetailsNamedValueItem(instanceVersionHeader, StandardStrings.Supported);
                }
            }

            // if the list is empty then we had no problem servers
            return m_incompatibleServerEngines.Count == 0;
        }

        #endregion

        #region FindUnsupportedSageCRE

        /// <summary>
        /// Goes through the passed in enumerated list of SQL Server instances and returns true if an
        /// instance not using SageCRE instancce name is found. This is a failure condition as SageCRE
        /// only supports its own instance.
        /// </summary>
        /// <param name="foundServers">Enumerated list of SQL Server Instances found on the machine</param>
        /// <returns>True if unsupported SageCRE instances are found</returns>
        public bool FindUnsupportedSageCRE(ReadOnlyCollection<SqlServerEngineInfo> foundServers)
        {
            // Setup header
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.UnsupportedSAGECREHeader);

            // Setup our browser
            var browse = new SqlServerBrowser(foundServers);

            // Look for the filters
            browse.AddFilters(StandardFilters.GetNamedNonExpressFilters(SqlServerDefs.SolvinorInstanceName));

            var result = browse.Search();
            if (result == true)
            {
                var instName = browse.FoundServerInfoList[0].InstanceName;
                if (SqlVersionHelper.IsDefaultInstance(instName))
                    instName = SqlServiceNameHelper.DefaultInstanceServiceName;
                m_detailsProvider.AddDetailsItem(string.Format(SSVStrings.UnsupportedSAGECREFailed, instName));
                // Let the caller know
                return result;
            }
            // Success
            m_detailsProvider.AddDetailsItem(SSVStrings.UnsupportedSAGECRESuccessful);

            // return the result of the search, which was false
            return result;
        }

        /// <summary>
        /// Loops through the passed in SQL Assembly list and returns the one Assembly corresponding to our instance
        /// </summary>
        /// <param name="foundServers">Enumerated list of SQL Server Instances found on the machine</param>
        /// <returns>returns the SQL Server Instance that corresponds to SageCRE or null if none is found</returns>
        private SqlServerEngineInfo findSageCREInstance(ReadOnlyCollection<SqlServerEngineInfo> foundServers)
        {
            //  The SqlServer Browser performs all the lookups and filtering
            var browse = new SqlServerBrowser(foundServers);

            // Filter for only our instance
            browse.AddFilters(StandardFilters.GetNamedExpressFilters(SqlServerDefs.SolvinorInstanceName));

            // This search returns our instance if it is there
            if (browse.Search())
            {
                // Good search
                return browse.FoundServerInfoList[0];
            }
            // Not certain this can happen, but return null just in case
            return null;
        }

        #endregion

        #region PerformServicePackCheck()

        /// <summary>
        /// Performs the Service Pack version check against the passed in server engine
        /// </summary>
        /// <param name="sqlServerEngineInfo">The engine info containing the version information</param>
        /// <returns>A boolean indicating if the version check passed</returns>
        public bool PerformServicePackCheck(SqlServerEngineInfo sqlServerEngineInfo)
        {
            var requiredMajorVersion = SqlVersionHelper.GetServicePackString(SqlServerCompatibilityFuncts.MinSupportedSqlExpressVersion);
            var foundMajorVersion = SqlVersionHelper.GetServicePackString((IDbServerInfo)sqlServerEngineInfo);

            m_detailsProvider.AddDetailsHeaderItem(string.Format(SSVStrings.ServicePackCheckHeader, requiredMajorVersion));

            // Go and do the check
            var detailedMsg =
                SqlServerCompatibilityFuncts.CheckServicePackCompatibility(sqlServerEngineInfo);

            var message = string.Format(SSVStrings.ServicePackCheckSuccessful, foundMajorVersion);

            if (!detailedMsg)
            {
                message = string.Format(SSVStrings.ServicePackCheckFailed, foundMajorVersion, requiredMajorVersion);
            }

            m_detailsProvider.AddDetailsItem(message);

            // Return the result
            return detailedMsg;
        }
        #endregion

        #region PerformRequiredDatabasesCheck()

        /// <summary>
        /// Performs the Database check. Namely, does the database we want exist. It needs to exist before our runtime
        /// app is running unless we successfully create it in the installer.
        /// </summary>
        /// <param name="sqlServerEngine">server engine</param>
        /// <returns>True if we have the rights to create databases and tables, otherwise false</returns>
        /// <remarks></remarks>
        public bool PerformRequiredDatabasesCheck(SqlServerEngine sqlServerEngine)
        {
            // Setup header
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.RequiredDatabasesCheckHeader);

            // Do the test and get out detailed data
            bool result = false;
            try
            {
                result = sqlServerEngine.PerformConnectionTest(true, m_detailsProvider);
            }
            finally
            {
                if (result)
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.RequiredDatabaseCheckSuccessful);
                }
                else
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.RequiredDatabasesCheckFailed);
                }
            }

            return result;
        }
        #endregion

        #region PerformLoginCheck()

        /// <summary>
        /// Performs the login check. Basically, if we can perform any command, we're really good to go.
        /// But, we're also searching for a login
        /// </summary>
        /// <param name="sqlServerEngine">server engine</param>
        /// <returns>True if the server login is found, otherwise false</returns>
        /// <remarks></remarks>
        public bool PerformLoginCheck(SqlServerEngine sqlServerEngine)
        {
            // Setup header
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.LoginCheckHeader);

            // Do the test and get out detailed data
            bool result = false;
            try
            {
                result = sqlServerEngine.FindServerLogin() != null;
            }
            finally
            {
                if (result)
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.LoginCheckSuccessful);
                }
                else
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.LoginCheckFailed);
                }
            }

            return result;
        }
        #endregion

        #region PerformDatabaseAccessCheck()

        /// <summary>
        /// Simple Check that we have access to read and write to a database
        /// </summary>
        /// <param name="sqlServerEngine">connection object</param>
        /// <returns>true if all the databases are accessible</returns>
        public bool PerformDatabaseAccessCheck(SqlServerEngine sqlServerEngine)
        {
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.DatabaseAccessHeader);

            bool result = false;
            try
            {
                result = sqlServerEngine.CheckDatabasesPermissions(m_detailsProvider);
            }
            finally
            {
                if (result)
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.DatabaseAccessSuccessful);
                }
                else
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.DatabaseAccessFailed);
                }
            }

            return result;
        }

        #endregion

        #region PerformWindowsSqlEngineServiceCheck()

        /// <summary>
        /// Performs the SQL Service Check. We're just making sure it is configured correct.
        /// </summary>
        /// <param name="locator">service locator</param>
        /// <param name="didFindService">out true if the service was found</param>
        /// <returns>True if everything checks out, otherwise false. This next to the start mode is the critical test</returns>
        public bool PerformWindowsSqlEngineServiceCheck(WmiSqlServiceLocator locator, out bool didFindService)
        {
            // Start out
            didFindService = false;

            // We do this way so other messages are available at those levels
            m_detailsProvider.AddDetailsHeaderItem(string.Format(SSVStrings.WindowsServiceCheckHeader, SqlServiceNameHelper.GetSageCRESqlServerServiceName()));

            // Get the service and proceed
            var service = locator.GetServiceForSageCRE();
            return checkServiceSettings(service, out didFindService);
        }
        
        #endregion
        
        #region PerformWindowsSqlBrowserServiceCheck()

        /// <summary>
        /// Performs the SQL Browser Service Check. We're just making sure it is configured correct.
        /// </summary>
        /// <param name="didFindService">out true if the service was found</param>
        /// <returns>True if everything checks out, otherwise false. This next to the start mode is the critical test</returns>
        public bool PerformWindowsSqlBrowserServiceCheck(out bool didFindService)
        {
            // Start out
            didFindService = false;

            // Get the service and proceed
            var service = WmiSqlServiceLocator.FindSqlServerBrowserService();
            m_detailsProvider.AddDetailsHeaderItem(string.Format(SSVStrings.WindowsServiceCheckHeader, SqlServiceNameHelper.SqlServiceBrowserServiceName));
            return checkServiceSettings(service, out didFindService);
        }

        #endregion

        #region checkServiceSettings()

        /// <summary>
        /// Checks all Windows Service settings
        /// </summary>
        /// <param name="service"></param>
        /// <param name="didFindService"></param>
        /// <returns></returns>
        private bool checkServiceSettings(IWindowsService service, out bool didFindService)
        {
            // Start out
            didFindService = false;

            // We do this way so other messages are available at those levels
            if (service != null)
            {
                m_detailsProvider.AddDetailsItem(SSVStrings.WindowsServiceFound);

                // Set that we found it
                didFindService = true;

                var startModeSuccess = true;
                var runStateSuccess = true;

                // Perform the check
                if (service.StartupType == Win32_Service.ServiceStartMode.Automatic)
                {
                    m_detailsProvider.AddDetailsNamedValueItem(SSVStrings.WindowsServiceStartupMode, StandardStrings.Pass);
                }
                else
                {
                    m_detailsProvider.AddDetailsNamedValueItem(SSVStrings.WindowsServiceStartupMode, StandardStrings.Fail);
                    startModeSuccess = false;
                }

                // Perform the check
                if (service.Status == Win32_Service.ServiceState.Running)
                {
                    m_detailsProvider.AddDetailsNamedValueItem(SSVStrings.WindowsServiceRunningStatus, StandardStrings.Pass);
                }
                else
                {
                    m_detailsProvider.AddDetailsNamedValueItem(SSVStrings.WindowsServiceRunningStatus, StandardStrings.Fail);
                    runStateSuccess = false;
                }

                if (startModeSuccess && runStateSuccess)
                {
                    m_detailsProvider.AddDetailsItem(SSVStrings.WindowsServiceSuccessful);
                    return true;
                }
                m_detailsProvider.AddDetailsItem(SSVStrings.WindowsServiceFailedAndFix);

                // Setup the ProblemFixer infomation passed back by the ProblemFixerInfo structure
                m_problemFixerInfo = new ProblemFixerInfo(typeof(SSV.ProblemFixers.SqlServiceProblemFixer),
                    ElevationRequirement.ElevationAutomatic, AutoFixBehavior.FixProblemWithoutUserPrompt);

                // Service misconfigured. Let the caller know
                return false;
            }
            // If we get here, then we need to tell the caller that we couldn't find the service
            m_problemFixerInfo = new ProblemFixerInfo(typeof(SSV.ProblemFixers.SqlServiceMissingProblemFixer),
                ElevationRequirement.ElevationNotRequired, AutoFixBehavior.FixProblemWithoutUserPrompt);
            m_detailsProvider.AddDetailsItem(SSVStrings.WindowsServiceNotFound);

            return false;
        }
        #endregion


        #region PerformServerCollationSequenceCheck()

        /// <summary>
        /// Check the database collation sequence. We must have a Latin-1 character set.
        /// We must also check all SageCRE Databases individually.
        /// </summary>
        /// <param name="sqlServerEngine">server engine</param>
        /// <returns>True if the server collation is supported, otherwise false</returns>
        /// <remarks></remarks>
        public bool PerformServerCollationSequenceCheck(SqlServerEngine sqlServerEngine)
        {
            // Setup header
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.CollationServerCheckHeader);

            // Do the test and get out detailed data
            return compareCollationSequences(sqlServerEngine.Collation);
        }



        public bool PerformDatabaseCollationSequenceCheck(SqlServerEngine sqlServerEngine)
        {
            // Setup header
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.CollationDbCheckHeader);

            var dbFailingName = "";
            var dbFailingCollation = "";

            // keep this outside the loop so we can return it
            var result = true;

            // Loop through all of our databases looking for an invalid collation sequence on any one of them.       
            foreach (var dbName in DatabaseNameFuncts.GetDatabases(true, false, true))
            {
                var StatusString = StandardStrings.Pass;
                var FailingCollation = "";

                if (!sqlServerEngine.CheckDatabaseCollation(dbName, out FailingCollation))
                {
                    StatusString = StandardStrings.Fail;
                    dbFailingName = dbName;
                    dbFailingCollation = FailingCollation;
                    result = false;
                }

                m_detailsProvider.AddDetailsNamedValueItem(string.Format(SSVStrings.CollationDbCheckMsg, dbName), StatusString);
                
                if (!result)
                {
                    break;
                }
            }

            // If we ever get to this, then we have a valid collation on all databases
            if (result)
            {
                m_detailsProvider.AddDetailsItem(string.Format(SSVStrings.CollationDbCheckSuccessful, SharedStrings.SupportedCollation));
            }
            else
            {
                m_detailsProvider.AddDetailsItem(string.Format(SSVStrings.CollationDbCheckFailed, dbFailingName, dbFailingCollation, SharedStrings.SupportedCollation));
            }

            return result;
        }

        #endregion

        #region PerformCollationSequenceCheck()

        /// <summary>
        /// Performs the Collation Sequence check. Note that we want a Latin1 collation for Solvinor.
        /// </summary>
        /// <param name="sqlServerEngineInfo">The engine info containing the instance name</param>
        /// <returns>A boolean indicating if the collation check passed</returns>
        public bool PerformCollationSequenceCheck(SqlServerEngineInfo sqlServerEngineInfo)
        {
            // Setup header
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.CollationServerCheckHeader);

            // Get the temp values from the registry
            var foundCollation = SqlRegistryFuncts.GetInstanceAttribute(sqlServerEngineInfo.InstanceName, InstanceAttribute.Collation);

            return compareCollationSequences(foundCollation);
        }

        /// <summary>
        /// Compares the found collation sequence against the supported one
        /// </summary>
        /// <param name="foundCollation"></param>
        /// <returns></returns>
        private bool compareCollationSequences(string foundCollation)
        {
            // Go and do the check
            if (SqlServerCompatibilityFuncts.CheckCollation(foundCollation))
            {
                // Show result
                m_detailsProvider.AddDetailsItem(string.Format(SSVStrings.CollationServeCheckSuccessful, foundCollation));

                // Return the result
                return true;
            }
            // Show result
            m_detailsProvider.AddDetailsItem(string.Format(SSVStrings.CollationServeCheckFailed, foundCollation, SharedStrings.SupportedCollation));

            // Return the result
            return false;
        }

        #endregion

        #region PerformMixedModeCheck()

        /// <summary>
        /// Performs the Mixed Mode check against the passed in sql engine. The engine must be in Mixed Mode to pass.
        /// </summary>
        /// <param name="sqlServerEngine">The engine containing the security information</param>
        /// <returns>A boolean indicating if the security check passed</returns>
        public bool PerformMixedModeCheck(SqlServerEngine sqlServerEngine)
        {
            var result = sqlServerEngine.GetIsMixedMode();
            return handleMixedModeResult(result);
        }

        /// <summary>
        /// Performs the Mixed Mode check against the passed in sql engine info. The engine must be in Mixed Mode to pass.
        /// </summary>
        /// <param name="sqlServerEngineInfo">The engine info containing the instance name</param>
        /// <returns>A boolean indicating if the security check passed</returns>
        public bool PerformMixedModeCheck(SqlServerEngineInfo sqlServerEngineInfo)
        {
            var result = SqlRegistryFuncts.GetIsMixedMode(sqlServerEngineInfo.InstanceName);
            return handleMixedModeResult(result);
        }
        
        private bool handleMixedModeResult(bool isMixedMode)
        {
            // Setup header
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.SecurityModeHeader);

            // Check it
            if (isMixedMode)
            {
                m_detailsProvider.AddDetailsItem(SSVStrings.SecurityModeSuccessful);
            }
            else
            {
                // We must be Mixed Mode to pass this test. Return a fail
                m_detailsProvider.AddDetailsItem(SSVStrings.SecurityModeFailed);
            }

            // Return the result
            return isMixedMode;
        }

        #endregion

        #region PerformNetworkProtocolCheck()

        /// <summary>
        /// Performs the Network Protocol check. In particular this is the network protocol to talk with SQL Server
        /// NOT our DataMgmtServer network protocol supportby the listener.
        /// </summary>
        /// <param name="sqlServerEngine">The server engine</param>
        /// <returns>A boolean indicating if the network protocol check passed</returns>
        public bool PerformNetworkProtocolCheck(SqlServerEngine sqlServerEngine)
        {
            // Setup header
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.NetworkProtocolHeader);

            // Setup return flag
            // Return the result
            var result = SqlRegistryFuncts.GetNetworkSupport(SqlServerDefs.SolvinorInstanceName, Microsoft.SqlServer.Management.Common.NetworkProtocol.TcpIp);

            if (result)
            {
                // Success
                m_detailsProvider.AddDetailsItem(SSVStrings.NetworkProtocolSuccessful);
                return result;
            }
            m_detailsProvider.AddDetailsItem(SSVStrings.NetworkProtocolFailed);

            // Setup the ProblemFixer infomation passed back by the ProblemFixerInfo structure
            m_problemFixerInfo = new ProblemFixerInfo(typeof(SSV.ProblemFixers.NetworkProtocolProblemFixer),
                ElevationRequirement.ElevationAutomatic, AutoFixBehavior.FixProblemWithoutUserPrompt);

            return result;
        }
        #endregion

        #region PerformDatabaseSanityCheck

        /// <summary>
        /// This performs a sanity check on all our databases.
        /// </summary>
        /// <param name="sqlServerEngine">connection object</param>
        /// <returns></returns>
        public bool PerformDatabaseSanityCheck(SqlServerEngine sqlServerEngine)
        {
            m_detailsProvider.AddDetailsHeaderItem(SSVStrings.DatabaseStatusCheckHeader);

            return sqlServerEngine.CheckAllDatabases(m_detailsProvider);
        }

        #endregion
    }
}
