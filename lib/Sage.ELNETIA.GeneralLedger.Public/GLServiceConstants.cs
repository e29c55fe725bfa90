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

        private GLServiceConstants()
        {
        }
    }
}
