/*
 * Supplies grid column keys as static string fields whose values match their own names; since the
 * fields are neither const nor readonly, reassigning one changes it for every later reader.
 */
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    internal class CRColumns
    {
        public static string AttachmentsBtn = "AttachmentsBtn";
        public static string Received = "Received";
        public static string Vendor = "Vendor";
        public static string Commitment = "Commitment";
        public static string VendorLevel = "VendorLevel";
        public static string SecondaryVendor = "SecondaryVendor";
        public static string Relationship = "Relationship";
        public static string WeekEndingDate = "WeekEndingDate";
        public static string NoWork = "NoWork";
        public static string ReceivedBy = "ReceivedBy";
        public static string Override = "Override";
        public static string DateReceived = "DateReceived";
        public static string Final = "Final";

        /// <summary>
        /// Instances carry no state; the keys are read through the class itself.
        /// </summary>
        public CRColumns()
        {
        }
    }
}
