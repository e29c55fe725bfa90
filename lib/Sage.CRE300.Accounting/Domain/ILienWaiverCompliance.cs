using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A lien waiver that a vendor owes for an invoice on a job and commitment. Types: 1 conditional,
    /// 2 unconditional, 3 final conditional, 4 final unconditional. Vendor level 1 is the primary
    /// vendor, 2 a secondary vendor of the commitment. Payment types: 2 check, 3 electronic, 4 credit
    /// card. Amounts are in dollars.
    /// </summary>
    public interface ILienWaiverCompliance
    {
        double LienWaiverId { get; set; }
        string PrimaryVendor { get; set; }
        double SecondaryVendorId { get; set; }
        string SecondaryVendorRelationship { get; set; }
        short VendorLevel { get; set; }
        string Job { get; set; }
        string Commitment { get; set; }
        string Invoice { get; set; }
        short LienWaiverType { get; set; }
        double LienWaiverAmount { get; set; }
        double InvoiceAmount { get; set; }
        DateTime? DateIssued { get; set; }
        DateTime? ThroughDate { get; set; }
        bool Received { get; set; }
        DateTime? DateReceived { get; set; }
        string ReceivedBy { get; set; }
        bool Override { get; set; }
        bool Voided { get; set; }
        double PaymentID { get; set; }
        short PaymentType { get; set; }
        string BankAccount { get; set; }
        uint Check { get; set; }
        string EFTRefNum { get; set; }
        string CreditCardRefNum { get; set; }
        double CreditCardID { get; set; }
    }

    /// <summary>
    /// The record of a lien waiver (JCM_MASTER_LIEN_WAIVER_COMPLIANCE), with the task that made it and,
    /// on a secondary vendor's waiver, the primary vendor's waiver.
    /// </summary>
    public class LienWaiverCompliance : ComplianceRecord, ILienWaiverCompliance
    {
        /// <summary>
        /// The lien waiver types (LienWaiverType): the generator writes conditional and unconditional
        /// waivers (1 to 4); a pre-lien notice received is the type after them.
        /// </summary>
        public static class LienWaiverTypeItems
        {
            public const short ConditionalPartial = 1;
            public const short UnconditionalPartial = 2;
            public const short ConditionalFinal = 3;
            public const short UnconditionalFinal = 4;
            public const short PreLien = 5;
        }

        /// <summary>Whose waiver it is (VendorLevel): the commitment's vendor or a secondary vendor.</summary>
        public static class VendorLevelItems
        {
            public const short Primary = 1;
            public const short Secondary = 2;
        }

        /// <summary>The payment a waiver is for (PaymentType); none for a pre-lien notice.</summary>
        public static class PaymentTypeItems
        {
            public const short None = 0;
            public const short Check = 2;
            public const short Electronic = 3;
            public const short CreditCard = 4;
        }

        public double LienWaiverId { get; set; }
        public string PrimaryVendor { get; set; }
        public double SecondaryVendorId { get; set; }
        public string SecondaryVendorRelationship { get; set; }
        public short VendorLevel { get; set; }
        public string Job { get; set; }
        public string Commitment { get; set; }
        public string Invoice { get; set; }
        public short LienWaiverType { get; set; }
        public double LienWaiverAmount { get; set; }
        public double InvoiceAmount { get; set; }
        public DateTime? DateIssued { get; set; }
        public DateTime? ThroughDate { get; set; }
        public bool Received { get; set; }
        public DateTime? DateReceived { get; set; }
        public string ReceivedBy { get; set; }
        public bool Override { get; set; }
        public bool Voided { get; set; }
        public double PaymentID { get; set; }
        public short PaymentType { get; set; }
        public string BankAccount { get; set; }
        public uint Check { get; set; }
        public string EFTRefNum { get; set; }
        public string CreditCardRefNum { get; set; }
        public double CreditCardID { get; set; }
        public string OriginalLWSource { get; set; }
        public double PrimaryLienWaiverId { get; set; }
    }

    /// <summary>The names of the lien waiver types (LienWaiverCompliance.LienWaiverTypeItems).</summary>
    public static class LienWaiverComplianceHelper
    {
        public static string GetLienWaiverTypeItemText(short lienWaiverType)
        {
            switch (lienWaiverType)
            {
                case LienWaiverCompliance.LienWaiverTypeItems.ConditionalPartial: return "Conditional Partial";
                case LienWaiverCompliance.LienWaiverTypeItems.UnconditionalPartial: return "Unconditional Partial";
                case LienWaiverCompliance.LienWaiverTypeItems.ConditionalFinal: return "Conditional Final";
                case LienWaiverCompliance.LienWaiverTypeItems.UnconditionalFinal: return "Unconditional Final";
                case LienWaiverCompliance.LienWaiverTypeItems.PreLien: return "Pre-Lien";
                default: return string.Empty;
            }
        }
    }
}
