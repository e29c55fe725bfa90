/*
 * Reads and writes AP master tables through the ComplianceRepository base. Each query names a
 * table and a filter whose __param0 and __param1 placeholders take the arguments that follow, in
 * order. Single-value lookups fall back to 0 or an empty string when the read gives null, and the
 * pick-list methods map records to items sorted by key. Adding or updating a vendor insurance
 * policy also writes the policy's expiration, proof and override onto that vendor's single flat
 * insurance record. IDs for new misc items and policies come from counters in the compliance
 * controls table. Gathering a job's policies opens a JC master session on the same data folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The compliance records of the accounts payable master file (APM) of a company, in the tables
    /// APM_MASTER_* of the company's data; the vendor's type is the vendor record's (APM_MASTER_VENDOR).
    /// </summary>
    public class APMasterRepository : ComplianceRepository, IAPMasterRepository
    {
        private const string VendorTable = "APM_MASTER_VENDOR";
        private const string ComplianceSettingsTable = "APM_MASTER_AP_COMPLIANCE_SETTINGS";
        private const string EFTSettingsTable = "APM_MASTER_EFT_SETTINGS";
        private const string VendorInsuranceTable = "APM_MASTER_VENDOR_INSURANCE";
        private const string VendorMiscTable = "APM_MASTER_VENDOR_MISC";
        private const string InvoiceTable = "APM_MASTER_OPEN_INVOICE";
        private const string OpenDistributionTable = "APM_MASTER_OPEN_DISTRIBUTION";
        private const string PaidDistributionTable = "APM_MASTER_PAID_DISTRIBUTION";
        private const string VendorPolicyTable = "APM_MASTER_VENDOR_INSURANCE_POLICY";
        private const string VendorEmailTable = "APM_MASTER_VENDOR_EMAIL";
        private const string ControlsTable = "APM_MASTER_COMPLIANCE_CONTROLS";
        private const string CreditCardTable = "APM_MASTER_CREDIT_CARD";
        private const string CheckTable = "APM_MASTER_CHECK";
        private const string CreditCardPaymentTable = "APM_MASTER_CREDIT_CARD_PAYMENT";
        private const string ElectronicPaymentTable = "APM_MASTER_ELECTRONIC_PAYMENT";

        /// <summary>The company's settings; all off when the file holds none.</summary>
        public IAPComplianceSettings GetAPComplianceSettings()
        {
            // The ?? supplies a fresh settings object when the read gives null, so callers never
            // receive null.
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
            // When ReadValue gives null, the boxed int 0 is converted, so the result is 0.
            // Example: a stored VTYPE of 2 returns 2.
            return Convert.ToInt16(ReadValue(VendorTable, "VTYPE", "VENDOR = __param0", vendor) ?? 0);
        }

        public IVendorInsuranceFlat GetVendorInsuranceByVendor(string vendor)
        {
            // A null result, for a vendor without an insurance record, is what
            // SetVendorInsuranceFlat takes as the sign to insert rather than update.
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
            // The cast to OpenDistribution is needed to reach RecordId, so any other
            // IOpenDistribution implementation throws InvalidCastException here.
            Update(OpenDistributionTable, distribution, "RECORDID = __param0", ((OpenDistribution)distribution).RecordId);
        }

        public IEnumerable<IPaidDistribution> GetPaidDistributions(string vendor, string invoice)
        {
            return Read<PaidDistribution>(PaidDistributionTable, "VENDOR = __param0 AND INVOICE = __param1", vendor, invoice);
        }

        #region Compliance management

        public IEnumerable<IVendorComboItem> GetVendorComboItems()
        {
            // Reads the whole vendor table, maps each record to a combo item, and sorts by Vendor
            // with the default string comparison. ToList makes the sorted result once, so
            // enumerating it again does not repeat the read or the sort.
            return Read<VendorRecord>(VendorTable, string.Empty).Select(v => v.ToComboItem()).OrderBy(v => v.Vendor).ToList();
        }

        /// <summary>The vendor, or null when the file holds no vendor of that ID.</summary>
        public IVendorComboItem GetVendorComboItemByVendor(string vendor)
        {
            VendorRecord record = ReadOne<VendorRecord>(VendorTable, "VENDOR = __param0", vendor);
            return record == null ? null : record.ToComboItem();
        }

        public void GetVendorContactEmails(string vendor, out string contactEmail, out string billingEmail)
        {
            // A vendor without an e-mail row, or with null address fields, yields empty strings
            // rather than null.
            VendorEmail email = ReadOne<VendorEmail>(VendorEmailTable, "VENDOR = __param0", vendor) ?? new VendorEmail();
            contactEmail = email.ContactEmail ?? string.Empty;
            billingEmail = email.BillingEmail ?? string.Empty;
        }

        /// <summary>The vendor's company in the address book.</summary>
        public string GetVendorABGUID(string vendor)
        {
            // Empty string when the vendor has no e-mail row or its ABGUID is null.
            return (string)ReadValue(VendorEmailTable, "ABGUID", "VENDOR = __param0", vendor) ?? string.Empty;
        }

        public IEnumerable<ICreditCardListItem> GetCreditCardListItems()
        {
            // Credit cards are listed the same way as vendors: the whole table is mapped and
            // sorted by card code.
            return Read<CreditCardRecord>(CreditCardTable, string.Empty).Select(c => c.ToListItem()).OrderBy(c => c.CreditCard).ToList();
        }

        public ICreditCardListItem GetCreditCardListItemByCreditCard(string creditCard)
        {
            CreditCardRecord record = ReadOne<CreditCardRecord>(CreditCardTable, "CCCARD = __param0", creditCard);
            return record == null ? null : record.ToListItem();
        }

        public ICreditCardListItem GetCreditCardListItemByCreditCardId(double creditCardId)
        {
            // Looks the card up by its numeric CCID rather than by its card code.
            CreditCardRecord record = ReadOne<CreditCardRecord>(CreditCardTable, "CCID = __param0", creditCardId);
            return record == null ? null : record.ToListItem();
        }

        /// <summary>The payment of a check of a bank account; 0 when there is none.</summary>
        public double GetPaymentIdForBankAccountAndCheck(string bankAccount, uint check)
        {
            // The check number is passed as int; under the default unchecked conversion, a uint
            // above int.MaxValue becomes negative.
            return Convert.ToDouble(ReadValue(CheckTable, "CPMTID", "CBANK = __param0 AND CHECK = __param1", bankAccount, (int)check) ?? 0d);
        }

        public double GetPaymentIdForCreditCardPaymentByCreditCardIdAndReference(double creditCardId, string reference)
        {
            return Convert.ToDouble(ReadValue(CreditCardPaymentTable, "CPPMTID", "CPCCID = __param0 AND CPREF = __param1", creditCardId, reference) ?? 0d);
        }

        public double GetPaymentIdForElectronicPaymentByBankAccountAndReference(string bankAccount, string reference)
        {
            return Convert.ToDouble(ReadValue(ElectronicPaymentTable, "EPPMTID", "EPBANK = __param0 AND EPREF = __param1", bankAccount, reference) ?? 0d);
        }

        /// <summary>Takes a removed lien waiver off the distribution lines of the invoice.</summary>
        public void RemoveLienWaiverIdFromInvoice(string invoice, string vendor, double lienWaiverId)
        {
            // Note the argument order: this method takes the invoice first, while
            // GetOpenDistributions takes the vendor first.
            foreach (OpenDistribution distribution in GetOpenDistributions(vendor, invoice))
            {
                bool changed = false;
                // Uses reflection so that every public double property whose name ends in
                // "LienWaiverId", in any case, is checked. Each one equal to the removed ID is set
                // to 0. Example: a line holding 7 in one such property and 9 in another, with 7
                // removed, gets 0 and 9 and is updated once.
                foreach (System.Reflection.PropertyInfo property in typeof(OpenDistribution).GetProperties())
                {
                    if (property.Name.EndsWith("LienWaiverId", StringComparison.OrdinalIgnoreCase) && property.PropertyType == typeof(double)
                        && (double)property.GetValue(distribution, null) == lienWaiverId)
                    {
                        property.SetValue(distribution, 0d, null);
                        changed = true;
                    }
                }
                // Only lines with at least one cleared property are written back.
                if (changed)
                {
                    Update(distribution);
                }
            }
        }

        /// <summary>The policies of the vendors of the job's commitments.</summary>
        public VendorInsuranceMgr GetVendorInsuranceForJob(string job, int jcmFileNumber)
        {
            List<string> vendors = new List<string>();
            using (JCMasterRepository jcm = new JCMasterRepository())
            {
                // The session uses this repository's data folder and the given JCM file number.
                // The using block disposes it before the policies are read, and only the vendor
                // IDs of the job's commitments are kept.
                jcm.OpenSession(GetDataFolder(), jcmFileNumber);
                foreach (ICommitmentComboItem commitment in jcm.GetAllCommitmentComboItemsForJobAndVendor(job, string.Empty))
                {
                    vendors.Add(commitment.Vendor);
                }
            }
            // All policies are read, then kept by vendor using a case-insensitive match under the
            // current culture. The Where is deferred and runs over the vendor list captured above.
            return new VendorInsuranceMgr(this, Read<VendorInsurance>(VendorPolicyTable, string.Empty)
                .Where(i => vendors.Contains(i.Vendor, StringComparer.CurrentCultureIgnoreCase)));
        }

        /// <summary>The policies of a vendor; of every vendor when none is given.</summary>
        public VendorInsuranceMgr GetVendorInsuranceMgrByVendor(string vendor)
        {
            // A null or empty vendor selects every policy; otherwise the filter is applied in the
            // query.
            return new VendorInsuranceMgr(this, string.IsNullOrEmpty(vendor)
                ? Read<VendorInsurance>(VendorPolicyTable, string.Empty)
                : Read<VendorInsurance>(VendorPolicyTable, "VENDOR = __param0", vendor));
        }

        public IEnumerable<IVendorMiscFlat> GetAllVendorMisc()
        {
            return Read<VendorMiscFlat>(VendorMiscTable, string.Empty);
        }

        /// <summary>Writes a new item with the next item ID (past every ID the file holds).</summary>
        public void Add(VendorMiscFlat vendorMisc)
        {
            // DefaultIfEmpty(0) makes the highest existing ID 0 for an empty table. The new ID is
            // the larger of the counter's value and that highest + 1. Example: a counter of 5 with
            // a highest VMId of 8 gives 9, and a counter of 12 gives 12.
            double highest = Read<VendorMiscFlat>(VendorMiscTable, string.Empty).Select(m => m.VMId).DefaultIfEmpty(0).Max();
            vendorMisc.VMId = Math.Max(NextId(ControlsTable, "LASTVENDORMISCID"), highest + 1);
            AddRecord(VendorMiscTable, vendorMisc);
        }

        public void Update(VendorMiscFlat vendorMisc)
        {
            UpdateRecord(VendorMiscTable, vendorMisc, "VMID", vendorMisc.VMId);
        }

        public void Remove(VendorMiscFlat vendorMisc)
        {
            RemoveRecord(VendorMiscTable, vendorMisc, "VMID", vendorMisc.VMId);
        }

        internal void AddVendorInsurance(VendorInsurance insurance)
        {
            // Unlike misc items, a policy's ID comes from the counter alone and is not compared
            // with existing IDs.
            insurance.InsuranceId = NextId(ControlsTable, "LASTINSURANCEID");
            AddRecord(VendorPolicyTable, insurance);
            // The policy row is written first, and its values are then copied onto the vendor's
            // flat record.
            SetVendorInsuranceFlat(insurance);
        }

        internal void UpdateVendorInsurance(VendorInsurance insurance)
        {
            UpdateRecord(VendorPolicyTable, insurance, "INSURANCEID", insurance.InsuranceId);
            SetVendorInsuranceFlat(insurance);
        }

        internal void RemoveVendorInsurance(VendorInsurance insurance)
        {
            // Removing a policy leaves the vendor's flat insurance record as it was.
            RemoveRecord(VendorPolicyTable, insurance, "INSURANCEID", insurance.InsuranceId);
        }

        // The policy's kind on the vendor's insurance record, which the compliance checks read.
        private void SetVendorInsuranceFlat(VendorInsurance insurance)
        {
            // Casts to VendorInsuranceFlat because the lookup returns the interface type; null
            // means the vendor has no flat record yet.
            VendorInsuranceFlat flat = (VendorInsuranceFlat)GetVendorInsuranceByVendor(insurance.Vendor);
            bool isNew = flat == null;
            flat = flat ?? new VendorInsuranceFlat { Vendor = insurance.Vendor };
            // Each policy kind fills one trio of flat fields: expiration, proof required and
            // override. Any kind not named here, not only CommitmentUser2, lands in the second
            // miscellaneous trio. Example: an Umbrella policy sets UmbInsExpirDt,
            // UmbrellaInsProofReq and UmbrellaInsOverride.
            switch (insurance.Type)
            {
                case VendorInsurance.VendorInsuranceType.GeneralLiability:
                    flat.GLInsExpirationDt = insurance.ExpirationDate; flat.GenLiabInsProofReq = insurance.Required; flat.GenLiabInsOverride = insurance.Override;
                    break;
                case VendorInsurance.VendorInsuranceType.Automobile:
                    flat.AutoInsExpirDt = insurance.ExpirationDate; flat.AutoInsProofReq = insurance.Required; flat.AutoInsOverride = insurance.Override;
                    break;
                case VendorInsurance.VendorInsuranceType.WorkersComp:
                    flat.WorkCompExpirDt = insurance.ExpirationDate; flat.WorkCompInsProofReq = insurance.Required; flat.WorkCompInsOverride = insurance.Override;
                    break;
                case VendorInsurance.VendorInsuranceType.Umbrella:
                    flat.UmbInsExpirDt = insurance.ExpirationDate; flat.UmbrellaInsProofReq = insurance.Required; flat.UmbrellaInsOverride = insurance.Override;
                    break;
                case VendorInsurance.VendorInsuranceType.CommitmentUser1:
                    flat.Miscellanes1InsExprDt = insurance.ExpirationDate; flat.Miscellanes1InsPrfReq = insurance.Required; flat.Miscellaneous1InsOvrrd = insurance.Override;
                    break;
                default:
                    flat.Miscellanes2InsExprDt = insurance.ExpirationDate; flat.Miscellanes2InsPrfReq = insurance.Required; flat.Miscellaneous2InsOvrrd = insurance.Override;
                    break;
            }
            // A new flat record is inserted; an existing one is rewritten by vendor.
            if (isNew)
            {
                Insert(VendorInsuranceTable, flat);
            }
            else
            {
                Update(VendorInsuranceTable, flat, "VENDOR = __param0", insurance.Vendor);
            }
        }

        #endregion

        /// <summary>The fields of a vendor record (APM_MASTER_VENDOR) that the pick lists show.</summary>
        private class VendorRecord
        {
            public string Vendor { get; set; }
            public string VName { get; set; }
            public string VInact { get; set; }

            public VendorComboItem ToComboItem()
            {
                return new VendorComboItem
                {
                    Vendor = Vendor,
                    Name = VName,
                    Inactive = !string.IsNullOrEmpty(VInact) && "YyTt1".IndexOf(VInact[0]) >= 0
                };
            }
        }

        /// <summary>The e-mail addresses of a vendor and its company in the address book (APM_MASTER_VENDOR_EMAIL).</summary>
        private class VendorEmail
        {
            public string Vendor { get; set; }
            public string ContactEmail { get; set; }
            public string BillingEmail { get; set; }
            public string ABGuid { get; set; }
        }

        /// <summary>The fields of a credit card (APM_MASTER_CREDIT_CARD) that the pick lists show.</summary>
        private class CreditCardRecord
        {
            public double CCID { get; set; }
            public string CCCard { get; set; }
            public string CCName { get; set; }
            public string CCVndr { get; set; }

            public CreditCardListItem ToListItem()
            {
                // Copies the card's numeric ID, code, name and vendor into the list item.
                return new CreditCardListItem { CreditCardID = CCID, CreditCard = CCCard, Name = CCName, Vendor = CCVndr };
            }
        }
    }

    /// <summary>The AP master file as the compliance management screens use it (see APMasterRepository).</summary>
    public interface IAPMasterRepository
    {
        /// <summary>
        /// APMasterRepository does not declare this method, so its base repository supplies it;
        /// GetVendorInsuranceForJob uses the same folder to open the JC session.
        /// </summary>
        string GetDataFolder();
        IAPComplianceSettings GetAPComplianceSettings();
        IEnumerable<IVendorComboItem> GetVendorComboItems();
        IVendorComboItem GetVendorComboItemByVendor(string vendor);
        void GetVendorContactEmails(string vendor, out string contactEmail, out string billingEmail);
        string GetVendorABGUID(string vendor);
        IEnumerable<ICreditCardListItem> GetCreditCardListItems();
        ICreditCardListItem GetCreditCardListItemByCreditCard(string creditCard);
        ICreditCardListItem GetCreditCardListItemByCreditCardId(double creditCardId);
        double GetPaymentIdForBankAccountAndCheck(string bankAccount, uint check);
        double GetPaymentIdForCreditCardPaymentByCreditCardIdAndReference(double creditCardId, string reference);
        double GetPaymentIdForElectronicPaymentByBankAccountAndReference(string bankAccount, string reference);
        void RemoveLienWaiverIdFromInvoice(string invoice, string vendor, double lienWaiverId);
        VendorInsuranceMgr GetVendorInsuranceForJob(string job, int jcmFileNumber);
        VendorInsuranceMgr GetVendorInsuranceMgrByVendor(string vendor);
        IEnumerable<IVendorMiscFlat> GetVendorMiscByVendor(string vendor);
        IEnumerable<IVendorMiscFlat> GetAllVendorMisc();
        /// <summary>
        /// The implementation assigns VMId on the object passed in, so a caller can read the new ID
        /// from it afterwards.
        /// </summary>
        void Add(VendorMiscFlat vendorMisc);
        void Update(VendorMiscFlat vendorMisc);
        void Remove(VendorMiscFlat vendorMisc);
    }
}
