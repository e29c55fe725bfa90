/*
 * Turns each kind of SQL Server system-check failure into a SystemCheckFailureInfo whose content
 * is an external help hyperlink, built by SqlHelp.CreateExternalSqlHyperlink from a URI and link
 * text pair in the SSVHelp resources. Every method is static and keeps no state, so a caller such
 * as PreReqCheck.Exec can call one when a check fails and store the result for GetResult to attach
 * to the fail result. Four failure kinds also expose their bare hyperlink string through a
 * separate Build...HyperLink method, which the matching FailureInfo builder wraps, so the link is
 * the same whether a caller needs the string or the wrapped object.
 */
using Sage.DataMgmtSqlServer.Api;   // For SqlServerEngineInfo
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;
using Sage.DataMgmtCommon;
using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.SSV
{
	/// <summary>
	/// Has no fields and is used only through its static members, so no instance is needed.
	/// </summary>
	internal class FailureInfoFactory
	{

		internal static SystemCheckFailureInfo BuildWindowsAdminFailureInfo()
		{
			return new SystemCheckFailureInfo(BuildWindowsAdminHyperLink());
		}

		/// <summary>
		/// Returns the raw hyperlink string rather than a failure object so the same
		/// administrator-rights link can be used outside a SystemCheckFailureInfo;
		/// BuildWindowsAdminFailureInfo wraps this result.
		/// </summary>
		internal static string BuildWindowsAdminHyperLink()
		{
			string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.WindowsAdminFailureUri, SSVHelp.WindowsAdminFailure);
			return html;
		}

		/// <summary>
		/// PreReqCheck.Exec uses this when the side-by-side compatibility check fails; that caller
		/// writes the summary text itself, so this object carries only the help link.
		/// </summary>
		internal static SystemCheckFailureInfo BuildSideBySideFailureInfo()
		{
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.SideBySideFailureUri, SSVHelp.SideBySideFailure);
            return new SystemCheckFailureInfo(html);
		}

        /// <summary>
        /// PreReqCheck picks this when an unsupported CRE engine is found, which it checks only
        /// after the side-by-side check has passed.
        /// </summary>
        internal static SystemCheckFailureInfo BuildSageCRERequirementsFailureInfo()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.SageCRERequirementsFailureUri, SSVHelp.SageCRERequirementsFailure);
            return new SystemCheckFailureInfo(html);
        }

        /// <summary>
        /// The caller formats the found and minimum service pack versions into the summary; this
        /// link stays fixed whatever engine was found.
        /// </summary>
        internal static SystemCheckFailureInfo BuildServicePackFailureInfo()
		{
			string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.ServicePackFailureUri, SSVHelp.ServicePackFailure);
			return new SystemCheckFailureInfo(html);
		}

		internal static SystemCheckFailureInfo BuildSecurityModeFailureInfo()
		{
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.SecurityModeFailureUri, SSVHelp.SecurityModeFailure);
            return new SystemCheckFailureInfo(html);
        }
        
		internal static SystemCheckFailureInfo BuildCollationFailureInfo()
		{
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.CollationFailureUri, SSVHelp.CollationFailure);
            return new SystemCheckFailureInfo(html);
		}

        internal static SystemCheckFailureInfo BuildNetworkProtocolFailureInfo()
        {
            return new SystemCheckFailureInfo(BuildNetworkProtocolHyperLink());
        }

        /// <summary>
        /// Exposed as a string, like the Windows admin link, and wrapped by
        /// BuildNetworkProtocolFailureInfo.
        /// </summary>
        internal static string BuildNetworkProtocolHyperLink()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.NetworkProtocolFailureUri, SSVHelp.NetworkProtocolFailure);
            return html;
        }

        internal static SystemCheckFailureInfo BuildWindowsServiceFailureInfo()
        {
            return new SystemCheckFailureInfo(BuildWindowsServiceHyperLink());
        }

        /// <summary>
        /// Same string-plus-wrapper arrangement as the network protocol link, here for the Windows
        /// service help.
        /// </summary>
        internal static string BuildWindowsServiceHyperLink()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.WindowsServiceFailureUri, SSVHelp.WindowsServiceFailure);
            return html;
        }

        internal static SystemCheckFailureInfo BuildMissingWindowsServicesFailureInfo()
        {
            return new SystemCheckFailureInfo(BuildMissingWindowsServicesHyperLink());
        }

        internal static string BuildMissingWindowsServicesHyperLink()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.BuildMissingWindowsServicesUri, SSVHelp.BuildMissingWindowsServicesFailure);
            return html;
        }

        internal static SystemCheckFailureInfo BuildServerFoundEngineFailureInfo()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.ServerFoundEngineFailureUri, SSVHelp.ServerFoundEngineFailure);
            return new SystemCheckFailureInfo(html);
        }

        internal static SystemCheckFailureInfo BuildServerNotFoundFailureInfo()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.ServerFoundEngineFailureUri, SSVHelp.ServerFoundEngineFailure);
            return new SystemCheckFailureInfo(html);
        }

        internal static SystemCheckFailureInfo BuildRemoteServerNotFoundEngineFailureInfo()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.RemoteServerNotFoundEngineFailureUri, SSVHelp.RemoteServerNotFoundEngineFailure);
            return new SystemCheckFailureInfo(html);
        }

        internal static SystemCheckFailureInfo BuildMissingDatabaseFailureInfo()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.MissingDatabaseUri, SSVHelp.MissingDatabase);
            return new SystemCheckFailureInfo(html);
        }

        internal static SystemCheckFailureInfo BuildMissingLoginFailureInfo()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.MissingLoginUri, SSVHelp.MissingLogin);
            return new SystemCheckFailureInfo(html);
        }

        /// <summary>
        /// Pairs the SqlGuideUri resource with the DatabaseAccess link text, while the other
        /// builders use a URI and text whose resource names match.
        /// </summary>
        internal static SystemCheckFailureInfo BuildDatabaseAccessFailureInfo()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.SqlGuideUri, SSVHelp.DatabaseAccess);
            return new SystemCheckFailureInfo(html);
        }

        /// <summary>
        /// Like every builder here, it creates a new SystemCheckFailureInfo on each call, so
        /// separate checks never share a failure object.
        /// </summary>
        internal static SystemCheckFailureInfo BuildDatabaseStatusFailureInfo()
        {
            string html = SqlHelp.CreateExternalSqlHyperlink(SSVHelp.DatabaseStatusFailureUri, SSVHelp.DatabaseStatusFailure);
            return new SystemCheckFailureInfo(html);
        }
	}
}
