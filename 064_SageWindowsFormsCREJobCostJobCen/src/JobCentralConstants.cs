/*
 * Shared string constants for Job Central: the window title, HTML help provider keys, and the keys
 * under which connection and login values are kept in a WorkingSet.
 */
namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	using System;

	public class JobCentralConstants
	{
		public JobCentralConstants(){}

		public const String	Title					= "Job Central";

		public	const	String	jcJobHtmlHelpProviderKey = "JCJOB_HTMLHELP_PROVIDER";
		public	const	String	cnContractSetupHtmlHelpProviderKey = "CNCONTRACT_SETUP_HTMLHELP_PROVIDER";
		public	const	String	cnContractHtmlHelpProviderKey = "CNCONTRACT_HTMLHELP_PROVIDER";

		public const string InteropDataConnectionKey = "InteropDataConnection";
		public const string AccountingConnectionKey = "AccountingConnectionKey";
		/// <summary>
		/// The data file checker reads these three values as literal strings, so changing a value
		/// here breaks that lookup.
		/// </summary>
		public const string DatabaseKey = "DatabaseKey";
		public const string UserIDKey = "UserIDKey";
		public const string PasswordKey = "PasswordKey";
	}
}
