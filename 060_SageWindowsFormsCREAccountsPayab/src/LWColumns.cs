/*
 * Holds column keys as public static strings, each equal to its own field name. Callers can then
 * name a column through a field instead of typing the literal text.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    internal class LWColumns
    {
        /// <summary>
        /// The constructor does nothing; every member is static, so the class is used through its
        /// type name.
        /// </summary>
        public LWColumns()
        {
        }

        /// <summary>
        /// The keys are plain static fields, not constants, so each one is read at run time from
        /// the class.
        /// </summary>
        public static string AttachmentsBtn = "AttachmentsBtn";
        public static string Received = "Received";
        public static string Vendor = "Vendor";
        public static string Commitment = "Commitment";
        public static string Type = "Type";
        public static string VendorLevel = "VendorLevel";
        public static string SecondaryVendor = "SecondaryVendor";
        public static string Relationship = "Relationship";
        public static string PaymentType = "PaymentType";
        public static string BankAccount = "BankAccount";
        public static string Check = "Check";
        public static string EFTRefNum = "EFTRefNum";
        public static string CreditCard = "CreditCard";
        public static string CreditCardReference = "CreditCardReference";
        public static string Amount = "Amount";
        public static string InvoiceAmount = "InvoiceAmount";
        public static string DateIssued = "DateIssued";
        public static string ThroughDate = "ThroughDate";
        public static string Voided = "Voided";
        public static string ReceivedBy = "ReceivedBy";
        public static string Override = "Override";
        public static string DateReceived = "DateReceived";
        public static string OriginalLWSourceCol = "OriginalLWSourceCol";
    }
}
