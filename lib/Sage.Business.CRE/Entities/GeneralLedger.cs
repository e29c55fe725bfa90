namespace Sage.Business.CRE.Entities.GeneralLedger
{
    /// <summary>
    /// The GL account record as the other modules format its account code. The tree names neither the
    /// record nor its field: the values follow the records the GL parts name
    /// (GLM_MASTER_ACCOUNT_PREFIX_A...).
    /// </summary>
    public static class AccountTable
    {
        public const string RawTableName = "GLM_MASTER_ACCOUNT";

        public static class Fields
        {
            public const string Account = "ACCOUNT";
        }

        /// <summary>
        /// The parts of an account code, as FormattingService takes them: the whole code, its prefix
        /// (every section before the last), its base account (the last section), and the prefix's first
        /// section (A) and first two (AB).
        /// </summary>
        public static class AccountConstants
        {
            public const int Entire = FormattingService.WholeCode;
            public const int FullPrefix = FormattingService.AllButLastSection;
            public const int BaseSuffix = FormattingService.LastSection;
            public const int PrefixA = 1;
            public const int PrefixAB = FormattingService.FirstTwoSections;
        }
    }
}
