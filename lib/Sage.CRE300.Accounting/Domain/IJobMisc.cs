using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A miscellaneous compliance item of a vendor on a job: whether it is required (for payment or
    /// for final compliance) and received, and when it expires.
    /// </summary>
    public interface IJobMisc
    {
        double JobMiscComplianceId { get; }
        string Job { get; }
        string Vendor { get; }
        string ComplianceType { get; }
        string Description { get; }
        string CertificateNumber { get; }
        DateTime? DateExpired { get; }
        bool Required { get; }
        bool RequiredForFinalCompliance { get; }
        bool Received { get; }
        bool Override { get; }
    }

    /// <summary>The record of a job compliance item (JCM_MASTER_JOB_MISC).</summary>
    public class JobMisc : ComplianceRecord, IJobMisc
    {
        public double JobMiscComplianceId { get; set; }
        public string Job { get; set; }
        public string Vendor { get; set; }
        public string ComplianceType { get; set; }
        public string Description { get; set; }
        public string CertificateNumber { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? DateExpired { get; set; }
        public bool Required { get; set; }
        public bool RequiredForFinalCompliance { get; set; }
        public bool Received { get; set; }
        public DateTime? DateReceived { get; set; }
        public string ReceivedBy { get; set; }
        public bool Override { get; set; }
    }
}
