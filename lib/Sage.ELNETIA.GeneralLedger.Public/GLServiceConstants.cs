namespace Sage.ELNETIA.GeneralLedger.Public
{
    /// <summary>
    /// The names under which the general ledger's services hand their tables and columns to the other
    /// modules (the modules copy GL values from them and lock them). The GL services are not in the
    /// tree, so no text gives these values: each is the constant's own name, the tables named
    /// "GL" + what they hold, as the modules name their own ("CMAccountingPeriods", "APGLAccounts").
    /// </summary>
    public sealed class GLServiceConstants
    {
        /// <summary>The GL accounting periods table.</summary>
        public const string AccountingPeriodTableName = "GLAccountingPeriods";

        /// <summary>The fiscal year end column of the accounting periods table.</summary>
        public const string FiscalYearEnd = "FiscalYearEnd";

        /// <summary>The entry month column of the accounting periods table.</summary>
        public const string EntryMonth = "EntryMonth";

        /// <summary>The GL intercompany accounts table.</summary>
        public const string IntercompanyAccountsTableName = "GLIntercompanyAccounts";

        /// <summary>The intercompany payable base account column.</summary>
        public const string IntercompanyPayableBaseAccount = "IntercompanyPayableBaseAccount";

        /// <summary>The intercompany receivable base account column.</summary>
        public const string IntercompanyReceivableBaseAccount = "IntercompanyReceivableBaseAccount";

        /// <summary>The GL accounts table.</summary>
        public const string AccountsTableName = "GLAccounts";

        /// <summary>
        /// The field code (correspondence code) of a GL account's sections in the company's formatting;
        /// the tree names the codes of jobs (16), cost codes (18) and contracts (303) but not this one,
        /// so 1 is chosen.
        /// </summary>
        public const int AccountCustomFieldCode = 1;

        /// <summary>The GL fiscal controls table (the GL's one-record settings: fiscal dates, suspense and default accounts).</summary>
        public const string FiscalControlsTableName = "FiscalControls";

        /// <summary>
        /// The sections of a GL account's code, in order: company, division, base account (an account is
        /// its prefix, company and division, then its base account).
        /// </summary>
        public const int CompanyLevel = 1;

        /// <summary>The division section of an account's code (see <see cref="CompanyLevel"/>).</summary>
        public const int DivisionLevel = 2;

        /// <summary>The company section of the account field code's custom sections.</summary>
        public const int AccountCompanyCustomSectionCode = CompanyLevel;

        /// <summary>The division section of the account field code's custom sections.</summary>
        public const int AccountDivisionCustomSectionCode = DivisionLevel;

        /// <summary>The base-account section of the account field code's custom sections.</summary>
        public const int AccountBaseCustomSectionCode = 3;

        /// <summary>
        /// The base account types that the setup wizard doesn't offer (the types' list values); the tree
        /// names no type's value, so they follow the five balance types (1-5): units 6, suspense 7.
        /// </summary>
        public const int BaseAccountTypes_Units = 6;

        /// <summary>The suspense base account type (see <see cref="BaseAccountTypes_Units"/>).</summary>
        public const int BaseAccountTypes_Suspense = 7;

        private GLServiceConstants()
        {
        }
    }
}
