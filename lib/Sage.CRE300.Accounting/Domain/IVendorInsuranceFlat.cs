using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A vendor's insurance: for each kind (general liability, automobile, workers' compensation,
    /// umbrella, two miscellaneous) the expiry date, whether proof is required and whether payment may
    /// override it; and whether the vendor receives lien waivers.
    /// </summary>
    public interface IVendorInsuranceFlat
    {
        DateTime? GLInsExpirationDt { get; }
        DateTime? AutoInsExpirDt { get; }
        DateTime? WorkCompExpirDt { get; }
        DateTime? UmbInsExpirDt { get; }
        DateTime? Miscellanes1InsExprDt { get; }
        DateTime? Miscellanes2InsExprDt { get; }
        bool GenLiabInsProofReq { get; }
        bool AutoInsProofReq { get; }
        bool WorkCompInsProofReq { get; }
        bool UmbrellaInsProofReq { get; }
        bool Miscellanes1InsPrfReq { get; }
        bool Miscellanes2InsPrfReq { get; }
        bool GenLiabInsOverride { get; }
        bool AutoInsOverride { get; }
        bool WorkCompInsOverride { get; }
        bool UmbrellaInsOverride { get; }
        bool Miscellaneous1InsOvrrd { get; }
        bool Miscellaneous2InsOvrrd { get; }
        bool ReceivesLienWaiver { get; }
    }

    /// <summary>The record of a vendor's insurance (APM_MASTER_VENDOR_INSURANCE, one per VENDOR).</summary>
    public class VendorInsuranceFlat : IVendorInsuranceFlat
    {
        public string Vendor { get; set; }
        public DateTime? GLInsExpirationDt { get; set; }
        public DateTime? AutoInsExpirDt { get; set; }
        public DateTime? WorkCompExpirDt { get; set; }
        public DateTime? UmbInsExpirDt { get; set; }
        public DateTime? Miscellanes1InsExprDt { get; set; }
        public DateTime? Miscellanes2InsExprDt { get; set; }
        public bool GenLiabInsProofReq { get; set; }
        public bool AutoInsProofReq { get; set; }
        public bool WorkCompInsProofReq { get; set; }
        public bool UmbrellaInsProofReq { get; set; }
        public bool Miscellanes1InsPrfReq { get; set; }
        public bool Miscellanes2InsPrfReq { get; set; }
        public bool GenLiabInsOverride { get; set; }
        public bool AutoInsOverride { get; set; }
        public bool WorkCompInsOverride { get; set; }
        public bool UmbrellaInsOverride { get; set; }
        public bool Miscellaneous1InsOvrrd { get; set; }
        public bool Miscellaneous2InsOvrrd { get; set; }
        public bool ReceivesLienWaiver { get; set; }
    }
}
