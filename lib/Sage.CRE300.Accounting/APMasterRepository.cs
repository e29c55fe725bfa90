using System;
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The compliance records of the accounts payable master file (APM) of a company, in the tables
    /// APM_MASTER_* of the company's data; the vendor's type is the vendor record's (APM_MASTER_VENDOR).
    /// </summary>
    public class APMasterRepository : Repository
    {
        private const string VendorTable = "APM_MASTER_VENDOR";
        private const string ComplianceSettingsTable = "APM_MASTER_AP_COMPLIANCE_SETTINGS";
        private const string EFTSettingsTable = "APM_MASTER_EFT_SETTINGS";
        private const string VendorInsuranceTable = "APM_MASTER_VENDOR_INSURANCE";
        private const string VendorMiscTable = "APM_MASTER_VENDOR_MISC";
        private const string InvoiceTable = "APM_MASTER_OPEN_INVOICE";
        private const string OpenDistributionTable = "APM_MASTER_OPEN_DISTRIBUTION";
        private const string PaidDistributionTable = "APM_MASTER_PAID_DISTRIBUTION";

        /// <summary>The company's settings; all off when the file holds none.</summary>
        public IAPComplianceSettings GetAPComplianceSettings()
        {
            return ReadOne<APComplianceSettings>(ComplianceSettingsTable, string.Empty) ?? new APComplianceSettings();
        }

        /// <summary>The company's settings; empty when the file holds none.</summary>
        public IAPEFTSettings GetAPEFTSettings()
        {
            return ReadOne<APEFTSettings>(EFTSettingsTable, string.Empty) ?? new APEFTSettings();
        }

        /// <summary>The vendor's type (see VendorType); 0 for a vendor the file does not hold.</summary>
        public short GetVendorType(string vendor)
        {
            return Convert.ToInt16(ReadValue(VendorTable, "VTYPE", "VENDOR = __param0", vendor) ?? 0);
        }

        public IVendorInsuranceFlat GetVendorInsuranceByVendor(string vendor)
        {
            return ReadOne<VendorInsuranceFlat>(VendorInsuranceTable, "VENDOR = __param0", vendor);
        }

        public IEnumerable<IVendorMiscFlat> GetVendorMiscByVendor(string vendor)
        {
            return Read<VendorMiscFlat>(VendorMiscTable, "VMVENDOR = __param0", vendor);
        }

        public IAPInvoice GetAPInvoice(string vendor, string invoice)
        {
            return ReadOne<APInvoice>(InvoiceTable, "VENDOR = __param0 AND INVOICE = __param1", vendor, invoice);
        }

        public IEnumerable<IOpenDistribution> GetOpenDistributions(string vendor, string invoice)
        {
            return Read<OpenDistribution>(OpenDistributionTable, "VENDOR = __param0 AND INVOICE = __param1", vendor, invoice);
        }

        public void Update(IOpenDistribution distribution)
        {
            Update(OpenDistributionTable, distribution, "RECORDID = __param0", ((OpenDistribution)distribution).RecordId);
        }

        public IEnumerable<IPaidDistribution> GetPaidDistributions(string vendor, string invoice)
        {
            return Read<PaidDistribution>(PaidDistributionTable, "VENDOR = __param0 AND INVOICE = __param1", vendor, invoice);
        }
    }
}
