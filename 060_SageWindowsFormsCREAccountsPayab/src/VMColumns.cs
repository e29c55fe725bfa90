namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Column names for the vendor misc compliance grid.
    /// </summary>
    class VMColumns
    {

        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        public VMColumns()
        {
        }

        #endregion


        /// <summary>
        /// symbols that are put in the attachments cell
        /// </summary>
        public static string AttachmentsBtn = "AttachmentsBtn";

        /// <summary>
        /// Text symbol for received cell on the grid.
        /// </summary>
        public static string Received = "Received";

        /// <summary>
        /// Text symbol for required cell on the grid.
        /// </summary>
        public static string Required = "Required";

        /// <summary>
        /// Text symbol for required on job cell on the grid.
        /// </summary>
        public static string RequiredOnJob = "RequiredOnJob";

        /// <summary>
        /// Text symbol for required for final compliance cell on the grid.
        /// </summary>
        public static string RequiredForFinalCompliance = "RequiredForFinalCompliance";

        /// <summary>
        /// Text symbol for vendor cell on the grid.
        /// </summary>
        public static string Vendor = "Vendor";

        /// <summary>
        /// Text symbol for compliance type cell on the grid.
        /// </summary>
        public static string ComplianceType = "ComplianceType";

        /// <summary>
        /// Text symbol for jurisdiction cell on the grid.
        /// </summary>
        public static string Jurisdiction = "Jurisdiction";

        /// <summary>
        /// Text symbol for certificate number cell on the grid.
        /// </summary>
        public static string CertificateNumber = "CertificateNumber";

        /// <summary>
        /// Text symbol for effective date cell on the grid.
        /// </summary>
        public static string EffectiveDate = "EffectiveDate";
        
        /// <summary>
        /// Text symbol for received by cell on the grid.
        /// </summary>
        public static string ReceivedBy = "ReceivedBy";
        
        /// <summary>
        /// Text symbol for Override cell on the grid.
        /// </summary>
        public static string Override = "Override";

        /// <summary>
        /// Text symbol for date received cell on the grid.
        /// </summary>
        public static string DateReceived = "DateReceived";

        /// <summary>
        /// Text symbol for date expired cell on the grid.
        /// </summary>
        public static string DateExpired = "DateExpired";

        /// <summary>
        /// Text symbol for description cell on the grid.
        /// </summary>
        public static string Description = "Description";

        /// <summary>
        /// Items in the status combobox dropdown.
        /// </summary>
        public enum StatusItems
        {
            /// <summary>
            /// Combobox status items - Outstanding
            /// </summary>
            Outstanding = 0,
            /// <summary>
            /// Combobox status items - Received
            /// </summary>
            Received = 1,
            /// <summary>
            /// Combobox status items - Expired
            /// </summary>
            Expired = 2,
            /// <summary>
            /// Combobox status items - Outstanding Or Expired
            /// </summary>
            OutstandingOrExpired = 3,
            /// <summary>
            /// Combobox status items - All
            /// </summary>
            All = 4
        }
    }
}
