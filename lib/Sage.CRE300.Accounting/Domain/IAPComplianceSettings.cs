namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// The AP compliance settings of the company: at which invoice step each kind of compliance is
    /// checked, and when lien waivers are generated (1 none, 2 on invoice entry or post, 3 on select
    /// to pay, 4 on payment) and at which amount a final one is made (2: the commitment's amount).
    /// </summary>
    public interface IAPComplianceSettings
    {
        bool WarnInsAtInvoiceEntry { get; }
        bool WarnInsAtSelectToPay { get; }
        bool ErrorInsAtPayment { get; }
        bool WarnMiscAtInvoiceEntry { get; }
        bool WarnMiscAtSelectToPay { get; }
        bool ErrorMiscAtPayment { get; }
        bool WarnLWAtInvoiceEntry { get; }
        bool WarnLWAtSelectToPay { get; }
        bool ErrorLWAtPayment { get; }
        bool WarnCRAtInvoiceEntry { get; }
        bool WarnCRAtSelectToPay { get; }
        bool ErrorCRAtPayment { get; }

        /// <summary>2: certified reports are due up to the invoice date rather than today.</summary>
        short CRComplianceCutoffDate { get; }

        /// <summary>Lien waivers are made even for vendors that do not receive them.</summary>
        bool OverrideVendorLW { get; }

        short GenerateCondLW { get; }
        short GenerateUncondLW { get; }
        short FinalCondLWAmt { get; }
        short FinalUncondLWAmt { get; }

        /// <summary>The report designs that print each type of lien waiver.</summary>
        string ConditionalPartialFormat { get; }
        string UnconditionalPartialFormat { get; }
        string ConditionalFinalFormat { get; }
        string UnconditionalFinalFormat { get; }
    }

    /// <summary>The record of the AP compliance settings (APM_MASTER_AP_COMPLIANCE_SETTINGS).</summary>
    public class APComplianceSettings : IAPComplianceSettings
    {
        public bool WarnInsAtInvoiceEntry { get; set; }
        public bool WarnInsAtSelectToPay { get; set; }
        public bool ErrorInsAtPayment { get; set; }
        public bool WarnMiscAtInvoiceEntry { get; set; }
        public bool WarnMiscAtSelectToPay { get; set; }
        public bool ErrorMiscAtPayment { get; set; }
        public bool WarnLWAtInvoiceEntry { get; set; }
        public bool WarnLWAtSelectToPay { get; set; }
        public bool ErrorLWAtPayment { get; set; }
        public bool WarnCRAtInvoiceEntry { get; set; }
        public bool WarnCRAtSelectToPay { get; set; }
        public bool ErrorCRAtPayment { get; set; }
        public short CRComplianceCutoffDate { get; set; }
        public bool OverrideVendorLW { get; set; }
        public short GenerateCondLW { get; set; }
        public short GenerateUncondLW { get; set; }
        public short FinalCondLWAmt { get; set; }
        public short FinalUncondLWAmt { get; set; }
        public string ConditionalPartialFormat { get; set; }
        public string UnconditionalPartialFormat { get; set; }
        public string ConditionalFinalFormat { get; set; }
        public string UnconditionalFinalFormat { get; set; }
    }
}
