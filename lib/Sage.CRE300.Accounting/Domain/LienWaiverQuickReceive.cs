using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A lien waiver about to be generated for an invoice, as quick receive shows it: the user marks
    /// it received or final before it is written. The invoice file keeps these choices
    /// (API_NEW_QUICK_RECEIVE_LIEN_WAIVER) until the lien waivers are written.
    /// </summary>
    public class LienWaiverQuickReceive
    {
        public LienWaiverQuickReceive()
        {
        }

        public LienWaiverQuickReceive(ILienWaiverCompliance lienWaiver)
        {
            PrimaryVendor = lienWaiver.PrimaryVendor;
            SecondaryVendorId = lienWaiver.SecondaryVendorId;
            SecondaryVendorRelationship = lienWaiver.SecondaryVendorRelationship;
            VendorLevel = lienWaiver.VendorLevel;
            Job = lienWaiver.Job;
            Commitment = lienWaiver.Commitment;
            Invoice = lienWaiver.Invoice;
            LienWaiverType = lienWaiver.LienWaiverType;
            LienWaiverAmount = lienWaiver.LienWaiverAmount;
            InvoiceAmount = lienWaiver.InvoiceAmount;
            DateIssued = lienWaiver.DateIssued;
            ThroughDate = lienWaiver.ThroughDate;
            Received = lienWaiver.Received;
            DateReceived = lienWaiver.DateReceived;
            ReceivedBy = lienWaiver.ReceivedBy;
        }

        /// <summary>The store's number of the record; 0 until it is written.</summary>
        internal int RecordId { get; set; }

        public string PrimaryVendor { get; set; }
        public double SecondaryVendorId { get; set; }
        public string SecondaryVendorName { get; set; }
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

        /// <summary>Final waivers are the types 3 and 4; setting it moves 1 to 3 and 2 to 4, and back.</summary>
        public bool Final
        {
            get { return LienWaiverType == 3 || LienWaiverType == 4; }
            set
            {
                if (value != Final && LienWaiverType > 0)
                {
                    LienWaiverType += (short)(value ? 2 : -2);
                }
            }
        }

        /// <summary>The amount a secondary vendor's row shows: none, as its waiver is written without one.</summary>
        public double LienWaiverAmountForDisplay
        {
            get { return VendorLevel == 2 ? 0.0 : LienWaiverAmount; }
        }

        public LienWaiverQuickReceive Copy()
        {
            return (LienWaiverQuickReceive)MemberwiseClone();
        }
    }
}
