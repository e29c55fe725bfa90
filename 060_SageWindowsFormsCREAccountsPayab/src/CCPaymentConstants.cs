namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class CCPaymentConstants
    {
        public CCPaymentConstants() { }

        #region Constant Variable Declaration

        #region APM_MASTER_CREDIT_CARD_PAYMENT

        public static string PaymentID = "CPPMTID";

        /// <summary>
        /// Database column CPCCID entry.
        /// </summary>
        public static string CreditCardId = "CPCCID";

        /// <summary>
        /// Database column CPREF entry.
        /// </summary>
        public static string ReferenceNum = "CPREF";

        /// <summary>
        /// Database column CPDATE entry.
        /// </summary>
        public static string PaymentDate = "CPDATE";

        /// <summary>
        /// Database column CPAMT entry.
        /// </summary>
        public static string PaymentAmount = "CPAMT";

        /// <summary>
        /// Database column CPVEND entry.
        /// </summary>
        public static string Vendor = "CPVEND";

        /// <summary>
        /// Database column CPSNAME entry.
        /// </summary>
        public static string SummaryPayeeName = "CPSNAME";

        /// <summary>
        /// Database column CPSADR1 entry.
        /// </summary>
        public static string SummaryPayeeAddressLine1 = "CPSADR1";

        /// <summary>
        /// Database column CPSADR2 entry.
        /// </summary>
        public static string SummaryPayeeAddressLine2 = "CPSADR2";

        /// <summary>
        /// Database column CPSCITY entry.
        /// </summary>
        public static string SummaryPayeeCity = "CPSCITY";

        /// <summary>
        /// Database column CPSST entry.
        /// </summary>
        public static string SummaryPayeeState = "CPSST";

        /// <summary>
        /// Database column CPSZIP entry.
        /// </summary>
        public static string SummaryPayeeZipCode = "CPSZIP";

        /// <summary>
        /// Database column ApplicationOfOrigin entry.
        /// </summary>
        public static string ApplicationOfOrigin = "CPAPPL";

        /// <summary>
        /// Database column Batch entry.
        /// </summary>
        public static string Batch = "CPBATCH";

        /// <summary>
        /// Database column Source entry.
        /// </summary>
        public static string BatchSource = "CPSRC";

        /// <summary>
        /// Database column Run entry.
        /// </summary>
        public static string Run = "CPRUN";

        /// <summary>
        /// Database column Sequence entry.
        /// </summary>
        public static string Sequence = "CPSEQ";

        /// <summary>
        /// Database column Status entry.
        /// </summary>
        public static string PaymentStatus = "CPSTAT";

        /// <summary>
        /// Database column StatementInvoice entry.
        /// </summary>
        public static string StatementInvoice = "CPSTINV";

        /// <summary>
        /// Database column CPOSTAMP entry.
        /// </summary>
        public static string OperatorStamp = "CPOSTAMP";

        /// <summary>
        /// Database column CPDSTMP entry.
        /// </summary>
        public static string DateStamp = "CPDSTMP";

        /// <summary>
        /// Database column CPTSTMP entry.
        /// </summary>
        public static string TimeStamp = "CPTSTMP";

        #endregion //APM_MASTER_CREDIT_CARD_PAYMENT

        #endregion Constant Variable Declaration

        #region APM_MASTER_CREDIT_CARD_PAYMENT

        /// <summary>
        /// Data table name: "APM_MASTER_CREDIT_CARD_PAYMENT".
        /// </summary>
        public static string CreditCardPaymentDataTableName = "APM_MASTER_CREDIT_CARD_PAYMENT";

        #endregion //APM_MASTER_CREDIT_CARD_PAYMENT

        #region Status ID values

        public static short PaymentStatus_Entered = 1;
        public static short PaymentStatus_Verified = 2;
        public static short PaymentStatus_Invoiced = 3;

        #endregion

        #region Temp columns

        public static string FormattedPaymentAmount = "FormattedPaymentAmount";

        #endregion
    }
}
