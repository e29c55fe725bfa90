/*
 * Defines command-name strings for getting and updating AP GL accounts, accounting periods and
 * intercompany accounts, each either from the APM source or from configuration, plus read-only
 * variants.
 */
namespace Sage.Business.CRE.AccountsPayable
{
	internal class InternalAPServiceConstants
	{
		#region "Included Internal Service Constants"

		// Constants for the commands
		public const string APGLAccounts_FromAPM_GetCommand = "GetAPGLAccounts_FromAPM";
		public const string APGLAccounts_FromConfig_GetCommand = "GetAPGLAccounts_FromConfig";
		public const string APGLAccounts_InAPM_UpdateCommand = "UpdateAPGLAccounts_InAPM";
		public const string APGLAccounts_InConfig_UpdateCommand = "UpdateAPGLAccounts_InConfig";

		/// <summary>
		/// Accounting periods add a read-only command alongside the four get and update variants.
		/// </summary>
		public const string APAccountingPeriods_FromAPM_GetCommand = "GetAPAccountingPeriods_FromAPM";
		public const string APAccountingPeriods_FromConfig_GetCommand = "GetAPAccountingPeriods_FromConfig";
		public const string APAccountingPeriods_InAPM_UpdateCommand = "UpdateAPAccountingPeriods_InAPM";
		public const string APAccountingPeriods_InConfig_UpdateCommand = "UpdateAPAccountingPeriods_InConfig";
		public const string APAccountingPeriods_ReadOnlyPeriodsCommand = "ReadOnlyAPAccountingPeriods";

		/// <summary>
		/// Intercompany accounts follow the same pattern, with their read-only command listed
		/// first.
		/// </summary>
		public const string APIntercompanyAccounts_ReadOnlyIntercompanyCommand = "ReadOnlyAPIntercompanyAccounts";
		public const string APIntercompanyAccounts_FromAPM_GetCommand = "GetAPIntercompanyAccounts_FromAPM";
		public const string APIntercompanyAccounts_FromConfig_GetCommand = "GetAPIntercompanyAccounts_FromConfig";
		public const string APIntercompanyAccounts_InAPM_UpdateCommand = "UpdateAPIntercompanyAccounts_InAPM";
		public const string APIntercompanyAccounts_InConfig_UpdateCommand = "UpdateAPIntercompanyAccounts_InConfig";

		/// <summary>
		/// The private constructor keeps the class from being instantiated, so only its constants
		/// are reachable.
		/// </summary>
		private InternalAPServiceConstants()
		{
		}
		#endregion
	}

}
