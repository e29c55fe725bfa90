namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class CCConstants
    {
        public CCConstants() { }

        #region Constant Variable Declaration

        #region APM_MASTER_CREDIT_CARD

        /// <summary>
        /// Database column CCID entry.
        /// </summary>
        public static string CreditCardId = "CCID";

        /// <summary>
        /// Database column CCVNDR entry.
        /// </summary>
        public static string Vendor = "CCVNDR";

        /// <summary>
        /// Database column CCCARD entry.
        /// </summary>
        public static string CreditCard = "CCCARD";

        /// <summary>
        /// Database column CCNAME entry.
        /// </summary>
        public static string Name = "CCNAME";

        /// <summary>
        /// Database column CCINACT entry.
        /// </summary>
        public static string Inactive = "CCINACT";

        /// <summary>
        /// Database column CCYTAMT entry.
        /// </summary>
        public static string YearToDateAmt = "CCYTAMT";

        /// <summary>
        /// Database column CCLYAMT entry.
        /// </summary>
        public static string LastYearAmt = "CCLYAMT";

        /// <summary>
        /// Database column CCNYAMT entry.
        /// </summary>
        public static string NextYearAmt = "CCNYAMT";

        /// <summary>
        /// Database column CCOAMT entry.
        /// </summary>
        public static string OutstandingAmt = "CCOAMT";

        /// <summary>
        /// Database column CCLIMIT entry.
        /// </summary>
        public static string CreditLimit = "CCLIMIT";

        /// <summary>
        /// Database column CCISSD entry.
        /// </summary>
        public static string IssueDate = "CCISSD";

        /// <summary>
        /// Database column CCEXPM entry.
        /// </summary>
        public static string ExpirationMonth = "CCEXPM";

        /// <summary>
        /// Database column CCEXPY entry.
        /// </summary>
        public static string ExpirationYear = "CCEXPY";

        /// <summary>
        /// Database column CCPHONE entry.
        /// </summary>
        public static string Phone = "CCPHONE";

        /// <summary>
        /// Database column DateStamp entry.
        /// </summary>
        public static string DateStamp = "CCDSTMP";

        /// <summary>
        /// Database column TimeStamp entry.
        /// </summary>
        public static string TimeStamp = "CCTSTMP";

        #endregion //APM_MASTER_CREDIT_CARD

        #endregion Constant Variable Declaration

        #region APM_MASTER_CREDIT_CARD

        /// <summary>
        /// Data table name: "APM_MASTER_CREDIT_CARD".
        /// </summary>
        public static string CreditCardDataTableName = "APM_MASTER_CREDIT_CARD";

        #endregion //APM_MASTER_CREDIT_CARD
    }
}
