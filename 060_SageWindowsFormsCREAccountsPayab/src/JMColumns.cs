/*
 * Holds column-name strings, each identical to its field name, so code can refer to these columns
 * without repeating string literals.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    internal class JMColumns
    {
        public JMColumns() { }

        /// <summary>
        /// The fields are static but not readonly, so code in this assembly can reassign them, and
        /// the class is internal, so code outside the assembly cannot see them.
        /// </summary>
        public static string AttachmentsBtn = "AttachmentsBtn";
        
        public static string Received = "Received";
        public static string Required = "Required";
        public static string RequiredForFinalCompliance = "RequiredForFinalCompliance";
        public static string Vendor = "Vendor";
        public static string ComplianceType = "ComplianceType";
        public static string CertificateNumber = "CertificateNumber";
        public static string EffectiveDate = "EffectiveDate";
        public static string ReceivedBy = "ReceivedBy";
        public static string Override = "Override";
        public static string DateReceived = "DateReceived";
        public static string DateExpired = "DateExpired";
        public static string Description = "Description";
    }
}
