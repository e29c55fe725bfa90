/*
 * Gathers column key strings, each equal to its own field name, so callers can refer to columns
 * through a field instead of literal text.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    internal class VIColumns
    {
        /// <summary>
        /// The constructor does nothing, because every member is static and an instance carries no
        /// data.
        /// </summary>
        public VIColumns() { }

        public static string AttachmentsBtn = "AttachmentsBtn";
        public static string Required = "Required";
        public static string Vendor = "Vendor";
        public static string Type = "Type";
        public static string Company = "Company";
        public static string Policy = "Policy";
        public static string EffectiveDate = "EffectiveDate";
        public static string ExpirationDate = "ExpirationDate";
        public static string Limit = "Limit";
        public static string RequiredPerCommitment = "RequiredPerCommitment";
        public static string Override = "Override";
        public static string ReceivedDate = "ReceivedDate";
        public static string Description = "Description";
    }
}
