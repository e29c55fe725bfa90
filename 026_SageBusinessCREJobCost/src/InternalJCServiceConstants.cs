/*
 * Holds fixed string names for job cost commands covering general ledger accounts, accounting
 * periods, transaction and batch checks, and PJ jobs. Each value is a compile-time literal, so
 * editing one changes the text every user of that constant gets.
 */
namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Being internal, these names are usable only inside this assembly.
    /// </summary>
    internal class InternalJCServiceConstants
    {
        /// <summary>
        /// Accounts and periods each get four names: a get and an update, each aimed at either JCM
        /// or Config.
        /// </summary>
        public const string JCGLAccounts_FromJCM_GetCommand = "GetJCGLAccounts_FromJCM";
        public const string JCGLAccounts_FromConfig_GetCommand = "GetJCGLAccounts_FromConfig";
        public const string JCGLAccounts_InJCM_UpdateCommand = "UpdateJCGLAccounts_InJCM";
        public const string JCGLAccounts_InConfig_UpdateCommand = "UpdateJCGLAccounts_InConfig";

        public const string JCAccountingPeriods_FromJCM_GetCommand = "GetJCAccountingPeriods_FromJCM";
        public const string JCAccountingPeriods_FromConfig_GetCommand = "GetJCAccountingPeriods_FromConfig";
        public const string JCAccountingPeriods_InJCM_UpdateCommand = "UpdateJCAccountingPeriods_InJCM";
        public const string JCAccountingPeriods_InConfig_UpdateCommand = "UpdateJCAccountingPeriods_InConfig";
        /// <summary>
        /// Count, exists and batch checks each pair a command name with the same stem minus its Get
        /// prefix.
        /// </summary>
        public const string JCTransactionCount_GetCommand = "GetJCCurrentTransactionCount";
        public const string JCTransactionCount = "JCCurrentTransactionCount";
        public const string JCTransactionsExist_GetCommand = "GetJCCurrentTransactionsExist";
        public const string JCTransactionsExist = "JCCurrentTransactionsExist";
        public const string JCBatchExists_GetCommand = "GetJCBatchExists";
        public const string JCBatchExists = "JCBatchExists";
        public const string JCAccountingPeriods_SetReadOnlyCommand = "SetJCAccoutingPeriods_ReadOnly";

        /// <summary>
        /// The three PJ job names use a Do prefix instead of Get or Update.
        /// </summary>
        public const string DoPrefillFromPJJob_Command = "DoPrefillFromPJJob";

        public const string DoUpdatePJJobFromJCJob_Command = "DoUpdatePJJobFromJCJob";

        public const string DoPJJobExists_Command = "DoPJJobExists";

    }
}
