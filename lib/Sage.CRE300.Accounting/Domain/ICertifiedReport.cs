using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A certified (payroll) report that a commitment's vendor owes for a week on a job; it is
    /// compliant once received or marked as no work, and a final report ends the weeks owed.
    /// </summary>
    public interface ICertifiedReport
    {
        double CertifiedReportId { get; }
        string Commitment { get; }
        double SecondaryVendorId { get; }
        short VendorLevel { get; }
        DateTime? WeekEndingDate { get; }
        bool Override { get; }
    }

    /// <summary>The record of a certified report (JCM_MASTER_CERTIFIED_REPORT).</summary>
    public class CertifiedReport : ComplianceRecord, ICertifiedReport
    {
        /// <summary>The vendor a report is for: the commitment's vendor or one of its secondary vendors.</summary>
        public enum VendorTypes
        {
            Primary = 1,
            Secondary = 2
        }

        public CertifiedReport()
        {
        }

        public CertifiedReport(string primaryVendor, double secondaryVendorId, string secondaryVendorRelationship, string job,
            string commitment, byte vendorLevel, bool received, DateTime? dateReceived, string receivedBy, bool final,
            bool noWork, bool @override, bool compliant, DateTime? weekEndingDate)
        {
            PrimaryVendor = primaryVendor;
            SecondaryVendorId = secondaryVendorId;
            SecondaryVendorRelationship = secondaryVendorRelationship;
            Job = job;
            Commitment = commitment;
            VendorLevel = vendorLevel;
            Received = received;
            DateReceived = dateReceived;
            ReceivedBy = receivedBy;
            Final = final;
            NoWork = noWork;
            Override = @override;
            Compliant = compliant;
            WeekEndingDate = weekEndingDate;
        }

        public double CertifiedReportId { get; set; }
        public string PrimaryVendor { get; set; }
        public double SecondaryVendorId { get; set; }
        public string SecondaryVendorRelationship { get; set; }
        public string Job { get; set; }
        public string Commitment { get; set; }
        public short VendorLevel { get; set; }
        public bool Received { get; set; }
        public DateTime? DateReceived { get; set; }
        public string ReceivedBy { get; set; }
        public bool Final { get; set; }
        public bool NoWork { get; set; }
        public bool Override { get; set; }
        public bool Compliant { get; set; }
        public DateTime? WeekEndingDate { get; set; }
    }
}
