using Sage.DataMgmtCommon.Exceptions;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Service;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Diagnostics;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;
using Sage.Instrumenting.Class;
using Sage.Security;

namespace Sage.DataMgmtSqlServer.SSV
{
    /// <summary>
    /// This class performs all System Verification Tests
    /// </summary>
    internal class RuntimeCheck
    {
        /// <summary>
        /// The server engine that we've passed our SageCRE connection checks with.
        /// </summary>
        private SqlServerEngine m_foundSageCREEngine;

        /// <summary>
        /// This class contains shared functions between the test functions.
        /// </summary>
        private SSVSharedFuncts m_sharedFuncts;

        /// <summary>
        /// The system check performed by this class
        /// </summary>
        private ISystemCheck m_systemCheck;
        /// <summary>
        /// Provider for giving more details in this class
        /// </summary>
        private IDetailsProvider m_detailsProvider;
        /// <summary>
        /// Failure information for this class
        /// </summary>
        private ISystemCheckFailureInfo m_failureInfo;

        /// <summary>
        /// For any summary description that we choose to give
        /// </summary>
        private string m_summaryDescription;

        /// <summary>
        /// We start pass. If something goes wrong, we'll go to fail
        /// </summary>
        private bool m_overallResult = true;        

        #region Constructor

        /// <summary>
        /// This class handles SQL Server Engine Configuration checks
        /// </summary>
        /// <param name="systemCheck"></param>
        /// <param name="detailsProvider"></param>
        /// <remarks></remarks>
        internal RuntimeCheck(ISystemCheck systemCheck, IDetailsProvider detailsProvider)
        {
            // Check for Nothings
            ArgumentValidator.ValidateNonNullReference(systemCheck, "systemCheck", "RuntimeCheck");
            ArgumentValidator.ValidateNonNullReference(detailsProvider, "detailsProvider", "RuntimeCheck");

            // Store information
            m_systemCheck = systemCheck;
            m_detailsProvider = detailsProvider;

            // Create our class for shared functions
            m_sharedFuncts = new SSVSharedFuncts(detailsProvider);
        }

        #endregion

        #region GetResult

        /// <summary>
        /// Gets the results of the check
        /// </summary>

        internal ISystemCheckResult GetResult()
        {
            if (string.IsNullOrEmpty(m_summaryDescription))
            {
                // Pass or Fail. That's all
                if (m_overallResult)
                {
                    m_summaryDescription = SSVStrings.RuntimeCheckPassed;
                }
                else
                {
                    m_summaryDescription = SSVStrings.RuntimeCheckFailed;
                }
            }

            // Return an EVC FrameworkCheckResult
            if (m_overallResult)
            {
                return SystemCheckResult.CreatePassResult(m_systemCheck, m_summaryDescription);
            }
            // no failure info passed so build up simple fail response
            // Check for a failure info being set.
            return m_failureInfo == null
                ? SystemCheckResult.CreateFailResult(m_systemCheck, m_summaryDescription)
                : SystemCheckResult.CreateFailResult(m_systemCheck, m_summaryDescription, m_failureInfo);
        }

        #endregion

        #region Exec

        /// <summary>
        /// Performs the entire check. Dummerly simple now that we're putting all this in methods.
        /// </summary>

        internal void Exec()
        {
            // We always start set to perform all the checks to pass. The first failure will stop the check.
            m_overallResult = true;

            // Start the checks
            performWindowsServiceChecks();

            // If we passed the services, then move onto the engine checks
            if (m_overallResult)
            {
                m_overallResult = performEngineChecks();
            }
        }

        #endregion

        #region performWindowsServiceChecks

        /// <summary>
        /// Performs all the Windows Service Checks
        /// </summary>

        private void performWindowsServiceChecks()
        {
            // Only perform these checks if the engine is local
            if (!SqlServerEngine.IsEnvBasedMachineNameLocal())
                return;

            // Setup the locator
            var locator = new WmiSqlServiceLocator(SqlServerEngine.BuildEnvBasedMachineName());
            // Find it all
            if (locator.Find() <= 0)
            {
                m_detailsProvider.AddDetailsItem(SSVStrings.WindowsServiceNoneFound);
                m_overallResult = false;
                return;
            }

            // Initialize service checks bools
            var serviceFound = false;
            var browserFound = false;
            
            // Perform the checks. We will still kick out even if one service is missing even if others are there
            if (!m_sharedFuncts.PerformWindowsSqlEngineServiceCheck(locator, out serviceFound))
            {
                // A fail condition here
                // Set a specific message if found
                // We'll have a failure message for when it is found

                m_summaryDescription = serviceFound ? SSVStrings.WindowsEngineServiceFoundSummary : SSVStrings.WindowsEngineServiceNotFoundSummary;
                m_overallResult = false;
            }

            if (!m_sharedFuncts.PerformWindowsSqlBrowserServiceCheck(out browserFound))
            {
                // A fail condition here
                // Set a specific message if found
                // We'll have a failure message for when it is found

                m_summaryDescription = browserFound ? SSVStrings.WindowsBrowserServiceFoundSummary : SSVStrings.WindowsBrowserServiceNotFoundSummary;
                m_overallResult = false;
            }
            
            if (m_overallResult)
                return;
            
            // Setup failure info.
            if (m_sharedFuncts.HasProblemFixerInfo())
            {
                m_failureInfo = new SystemCheckFailureInfo(m_sharedFuncts.GetProblemFixerInfo());
            }
            else
            {
                // Build the failure info out. The order here does not matter as EVC will sort it all out.
                m_failureInfo = FailureInfoFactory.BuildWindowsServiceFailureInfo();
            }
        }

        #endregion

        #region performEngineChecks

        /// <summary>
        /// Performs the main SQL Checks after all the services check out
        /// </summary>

        private bool performEngineChecks()
        {
            if (!checkEngine())
                return false;
            
            if (!checkLocalEngineSettings())
                return false;
            
            // Login Test
            if (!m_sharedFuncts.PerformLoginCheck(m_foundSageCREEngine))
            {
                m_summaryDescription = SSVStrings.LoginCheckFailedSummary;
                m_failureInfo = FailureInfoFactory.BuildMissingLoginFailureInfo();
                return false;
            }
            
            // Database Rights Check
            if (!m_sharedFuncts.PerformRequiredDatabasesCheck(m_foundSageCREEngine))
            {
                m_summaryDescription = SSVStrings.RequiredDatabasesCheckFailedSummary;
                m_failureInfo = FailureInfoFactory.BuildMissingDatabaseFailureInfo();
                return false;
            }
            
            // Database Access Check
            if (!m_sharedFuncts.PerformDatabaseAccessCheck(m_foundSageCREEngine))
            {
                m_summaryDescription = SSVStrings.DatabaseAccessFailedSummary;
                m_failureInfo = FailureInfoFactory.BuildDatabaseAccessFailureInfo();
                return false;
            }
            
            // Database Status Check
            if (!m_sharedFuncts.PerformDatabaseSanityCheck(m_foundSageCREEngine))
            {
                m_summaryDescription = SSVStrings.DatabaseStatusCheckFailedSummary;
                m_failureInfo = FailureInfoFactory.BuildDatabaseStatusFailureInfo();
                return false;
            }
            
            // Mixed Mode Check
            if (!m_sharedFuncts.PerformMixedModeCheck(m_foundSageCREEngine))
            {
                m_summaryDescription = SSVStrings.SecurityCheckFailedSummary;
                m_failureInfo = FailureInfoFactory.BuildSecurityModeFailureInfo();
                return false;
            }

            if (!m_sharedFuncts.PerformServerCollationSequenceCheck(m_foundSageCREEngine) ||
                !m_sharedFuncts.PerformDatabaseCollationSequenceCheck(m_foundSageCREEngine))
            {
                m_summaryDescription = string.Format(SSVStrings.CollationServeCheckFailedSummary, SharedStrings.SupportedCollation);
                m_failureInfo = FailureInfoFactory.BuildCollationFailureInfo();
                return false;
            }
            return true;
        }

        #endregion

        #region checkEngine

        /// <summary>
        /// This method performs the CREOnly component of the performEngineChecks function.
        /// </summary>
        /// <returns>True if our test passes</returns>
        private bool checkEngine()
        {
            var isServerFound = false;
            var didLoginFail = false;
            // Find and setup our engine.
            m_foundSageCREEngine = m_sharedFuncts.CreateServerEngine(out isServerFound, out didLoginFail);
            // Result
            if (m_foundSageCREEngine != null) return true;
            if (isServerFound)
            {
                m_summaryDescription = SSVStrings.RuntimeServerFoundLoginFailedSummary;
                m_failureInfo = FailureInfoFactory.BuildServerFoundEngineFailureInfo();
            }
            else
            {
                m_summaryDescription = SSVStrings.RuntimeServerNotFoundSummary;

                if (SqlServerEngine.IsEnvBasedMachineNameLocal())
                {
                    // Local machine, server not found
                    m_failureInfo = FailureInfoFactory.BuildServerNotFoundFailureInfo();
                }
                else
                {
                    // Remote machine, SQL server not found
                    m_failureInfo = FailureInfoFactory.BuildRemoteServerNotFoundEngineFailureInfo();
                }
            }
            return false;
        }
        #endregion

        #region checkLocalEngineSettings

        /// <summary>
        /// This performs the checks on the SQL Server Engine (such as network protocols) that apply to the Local Server.
        /// </summary>
        /// <returns>True if the engine settings are correct for all components</returns>
        private bool checkLocalEngineSettings()
        {
            // Set them for local connections
            if (!SqlServerEngine.IsEnvBasedMachineNameLocal())
            {
                return true;
            }
            // Network Protocol test. This might need to return a problem fixer.
            if (m_sharedFuncts.PerformNetworkProtocolCheck(m_foundSageCREEngine))
            {
                // Win!
                return true;
            }
            m_summaryDescription = SSVStrings.NetworkProtocolFailedSummary;

            // Check for a problem fixer
            if (m_sharedFuncts.HasProblemFixerInfo())
            {
                m_failureInfo = new SystemCheckFailureInfo(m_sharedFuncts.GetProblemFixerInfo());
            }
            else
            {
                // Go back to original coding
                m_failureInfo = FailureInfoFactory.BuildNetworkProtocolFailureInfo();
            }
            return false;
        }

        #endregion
    }
}
