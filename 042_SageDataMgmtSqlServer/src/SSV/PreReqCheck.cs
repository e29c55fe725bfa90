using System;

using Sage.Diagnostics;
using ZenmeZa;

using Sage.Configuration;

using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;

using Sage.DataMgmtSqlServer.Resources;

using System.Collections.ObjectModel;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Service;   // For Connection setup and pre-validation.
using Sage.DataMgmtSqlServer.Api;       // For SqlServerEngineInfo
using Sage.DataMgmtSqlServer.SSV;

using System.Windows.Forms;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.SSV
{
    internal class PreReqCheck
    {
        #region /** members **/

        private SSVSharedFuncts m_sharedFuncts;

        private ISystemCheckFailureInfo m_failureInfo;
        private ISystemCheck m_systemCheck;
        private IDetailsProvider m_detailsProvider;
        private string m_summaryDescription = null;
        private bool m_overallResult = true;	// True == succeeded. False == failed.

        #endregion /** members **/

        #region /** public methods **/

		/// <param name="systemCheck"></param>
		/// <param name="detailsProvider"></param>
		internal PreReqCheck(ISystemCheck systemCheck, IDetailsProvider detailsProvider)
        {
            ArgumentValidator.ValidateNonNullReference(systemCheck, "systemCheck", "RuntimeCheck");
            ArgumentValidator.ValidateNonNullReference(detailsProvider, "detailsProvider", "RuntimeCheck");

            m_systemCheck = systemCheck;
            m_detailsProvider = detailsProvider;
			m_sharedFuncts = new SSVSharedFuncts(detailsProvider);
        }

		/// <summary>
		/// Retrieves the check result.
		/// </summary>
		/// <returns>Returns an ISystemCheckResult object which indicates a Pass or Fail.</returns>
		internal ISystemCheckResult GetResult()
        {
            if (String.IsNullOrEmpty(m_summaryDescription))
            {
                if (m_overallResult == true)
                {
                    this.m_summaryDescription = SSVStrings.PreReqInstallPassed;
                }
                else
                {
                    this.m_summaryDescription = SSVStrings.PreReqInstallFailed;
                }
            }

            if (m_overallResult == true)
            {
                return (ISystemCheckResult)SystemCheckResult.CreatePassResult(m_systemCheck, m_summaryDescription);
            }
            else
            {
                // If we failed, there is no failure info assigned, return fail.
                if (m_failureInfo == null)
                    return (ISystemCheckResult)SystemCheckResult.CreateFailResult(m_systemCheck, m_summaryDescription);

                // Create the result with the failed result info string.
                return (ISystemCheckResult)SystemCheckResult.CreateFailResult(m_systemCheck, m_summaryDescription, m_failureInfo);
            }
        }

        internal void Exec()
        {
            // First check is that the current Windows user has the appropriate permissions.
            m_overallResult = true;

            if (m_sharedFuncts.CheckWindowsAdmin() == false)
            {
                m_overallResult = false;

                // Figure out Vista or not:
                if (WindowsVersionHelper.IsWindowsVista() == true)
                    m_summaryDescription = SSVStrings.WindowsLoginNotAdminVista;
                else
                    m_summaryDescription = SSVStrings.WindowsLoginNotAdminNonVista;

                m_failureInfo = FailureInfoFactory.BuildWindowsAdminFailureInfo();
            }
            else
            {
                // Approach this problem from the ProductEngine enumeration angle instead of the Server Name Enumeration
                // Since all it really cares about are Sage CRE instances or bummer raw instances, which it doesn't matter
                // which type they are, they have the same pre-req test because SQL Express is a requirement.
                // So, we need an array of ProductEngines which can be built from a list of engines generated from the server names.
                SqlServerEnumeration engineEnum = new SqlServerEnumeration();
                ReadOnlyCollection<SqlServerEngineInfo> foundEnginesCol = engineEnum.EnumerateServers();

                // This is our result if we find the Sage CRE instance.
                SqlServerEngineInfo sageCREEngineInfo = null;

                // Side by Side check.
                if (this.sideBySideCheck(foundEnginesCol, out sageCREEngineInfo) == false)
                {
                    m_overallResult = false;
                    m_failureInfo = FailureInfoFactory.BuildSideBySideFailureInfo();
                }
                // Unsupported, minimum CRE_ACCPAC_SERVER engine requirement check.
                // Not supported if we find an unsupported version of the SQL Server engine whether it's CRE_ACCPAC_SERVER or not.
                // An unsupported SecurityMode is flagged here as well (Windows functions as a CRE).
                else if (this.unsupportedCheck(foundEnginesCol) == false)
                {
                    m_overallResult = false;
                    m_failureInfo = FailureInfoFactory.BuildSageCRERequirementsFailureInfo();
                }
                // If server exists, verify some conditions.
                else if (sageCREEngineInfo != null)
                {
                    if (m_sharedFuncts.PerformServicePackCheck(sageCREEngineInfo) == false)
                    {
                        this.m_overallResult = false;
                        this.m_summaryDescription = String.Format(SSVStrings.ServicePackCheckFailedSummary,
                            SqlVersionHelper.GetServicePackString(sageCREEngineInfo),
                            SqlVersionHelper.GetServicePackString(SqlServerCompatibilityFuncts.MinSupportedSqlExpressVersion));
                        m_failureInfo = FailureInfoFactory.BuildServicePackFailureInfo();
                    }
                    else if (m_sharedFuncts.PerformMixedModeCheck(sageCREEngineInfo) == false)
                    {
                        this.m_overallResult = false;
                        this.m_summaryDescription = SSVStrings.SecurityCheckFailedSummary;
                        this.m_failureInfo = FailureInfoFactory.BuildSecurityModeFailureInfo();
                    }
					else if (m_sharedFuncts.PerformCollationSequenceCheck(sageCREEngineInfo) == false)
					{
						this.m_overallResult = false;
                        this.m_summaryDescription = String.Format(SSVStrings.CollationServeCheckFailedSummary,
                            SharedStrings.SupportedCollation);
						this.m_failureInfo = FailureInfoFactory.BuildCollationFailureInfo();
					}
					else
					{
						// No matter what summary description is being used.
						// At this point, we'll always report passed.
                        this.m_summaryDescription = SSVStrings.PrereqServerFoundSuccessfulSummary;
					}
                }
                else
                {
                    this.m_summaryDescription = SSVStrings.PrereqServerNotFoundSuccessfulSummary;
                }
            }
        }

        #endregion /** public methods **/

        #region /** private methods **/

        /// <param name="enumeratedEngineInfo"></param>
        /// <param name="sageCREEngineInfo"></param>
        private bool sideBySideCheck(ReadOnlyCollection<SqlServerEngineInfo> enumeratedEngineInfo, out SqlServerEngineInfo sageCREEngineInfo)
		{
			sageCREEngineInfo = null;

			if (m_sharedFuncts.PerformSideBySideCompatibilityCheck(
                        enumeratedEngineInfo,
                        out sageCREEngineInfo) == false)
			{
				this.m_summaryDescription = String.Format(SSVStrings.CompatibilityCheckFailedSummary,
					SqlServerCompatibilityFuncts.MinSupportedSqlServerVersion, m_sharedFuncts.GetUnsupportedString());
				return false;
			}
			return true;
		}

        /// <param name="enumeratedEngineInfo"></param>
        private bool unsupportedCheck(ReadOnlyCollection<SqlServerEngineInfo> enumeratedEngineInfo)
		{
            if (m_sharedFuncts.FindUnsupportedSageCRE(enumeratedEngineInfo))
			{
                m_summaryDescription = String.Format(SSVStrings.UnsupportedSAGECRESummary,
                                            Sage.DataMgmtSqlServer.Shared.SqlServerDefs.SolvinorInstanceName);
                
                return false;
			}

            return true;
		}

        #endregion private methods **/

    } // end class
} // end namespace
