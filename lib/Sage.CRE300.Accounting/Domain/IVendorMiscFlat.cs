using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A miscellaneous compliance item of a vendor (a licence, a certificate...): whether it is
    /// required and received, when it expires, and whether jobs of its jurisdiction require it.
    /// </summary>
    public interface IVendorMiscFlat
    {
        string VMVendor { get; }
        double VMId { get; }
        string VMComplianceType { get; }
        string VMDescription { get; }
        string VMCertificateNumber { get; }
        DateTime? VMDateExpired { get; }
        bool VMRequired { get; }
        bool VMReceived { get; }
        bool VMOverride { get; }
        bool VMRequiredOnJob { get; }
        bool VMRequiredForFinalCompliance { get; }

        /// <summary>The jurisdiction of the jobs that require the item, or "Not Specified" for all.</summary>
        string VMJurisdiction { get; }
    }

    /// <summary>The record of a vendor's compliance item (APM_MASTER_VENDOR_MISC).</summary>
    public class VendorMiscFlat : ComplianceRecord, IVendorMiscFlat
    {
        public string VMVendor { get; set; }
        public double VMId { get; set; }
        public string VMComplianceType { get; set; }
        public string VMDescription { get; set; }
        public string VMCertificateNumber { get; set; }
        public DateTime? VMDateExpired { get; set; }
        public bool VMRequired { get; set; }
        public bool VMReceived { get; set; }
        public bool VMOverride { get; set; }
        public bool VMRequiredOnJob { get; set; }
        public bool VMRequiredForFinalCompliance { get; set; }
        public string VMJurisdiction { get; set; }
        public DateTime? VMEffectiveDate { get; set; }
        public DateTime? VMDateReceived { get; set; }
        public string VMReceivedBy { get; set; }
    }
}
