using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Sage.Windows.Forms.CRE.Shared;

using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.Business.CRE.AccountsPayable
{
    /// <summary>
    /// Used to perform Accounts Payable Compliance checks.
    /// This implementation is the default CRE 30.0 implementation.
    /// Third party vendors can supply their own implementation of the ICompliance interface
    /// so different business rules can be created. In which case the new implementation
    /// will need to be registered in the server's Ole Enterprise Object Library and
    /// the file paths updated in the Configuration.txt file.
    /// </summary>
    [Guid("C492483C-070C-4090-8A14-B675FF798437")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ComplianceEngine")]
    public class ComplianceEngine : IComplianceEngine
    {
        #region --- Member Variables ---
        private Dictionary<Tuple<string, bool>, ComplianceMessages> _vendorMessageCache;
        private Dictionary<Tuple<string, bool>, bool> _vendorIsValidCache;
        private Dictionary<Tuple<string, string, string, bool>, bool> _JobCommitmentIsValidCache;
        private Dictionary<Tuple<string, string, bool>, bool> _JobCommitmentMasterComplianceCache;
        private Dictionary<Tuple<string, string, string, bool>, ComplianceMessages> _jobCommitmentMessageCache;
        private Dictionary<string, ICommitmentInsuranceFlat> _commitmentInsuranceDataCache;
        private Dictionary<string, IVendorInsuranceFlat> _vendorInsuranceDataCache;
        private Dictionary<short, APMasterRepository> _apmRepositoryCache;
        private Dictionary<int, IAPComplianceSettings> _apComplianceSettingsCache;
        private Dictionary<short, JCMasterRepository> _jcmRepositoryCache;
        private Dictionary<int, JCTransactionRepository> _jctRepositoryCache;
        private bool _enableCaching;
        #endregion

        #region --- Construction ---   
        /// <summary>
        /// Initializes a new instance of the ComplianceEngine class.
        /// </summary>
        public ComplianceEngine()
        {
            _vendorMessageCache = new Dictionary<Tuple<string, bool>, ComplianceMessages>();
            _vendorIsValidCache = new Dictionary<Tuple<string, bool>, bool>();
            _JobCommitmentIsValidCache = new Dictionary<Tuple<string, string, string, bool>, bool>();
            _JobCommitmentMasterComplianceCache = new Dictionary<Tuple<string, string, bool>, bool>();
            _jobCommitmentMessageCache = new Dictionary<Tuple<string, string, string, bool>, ComplianceMessages>();
            _commitmentInsuranceDataCache = new Dictionary<string, ICommitmentInsuranceFlat>();
            _vendorInsuranceDataCache = new Dictionary<string, IVendorInsuranceFlat>();
            _apmRepositoryCache = new Dictionary<short, APMasterRepository>();
            _apComplianceSettingsCache = new Dictionary<int, IAPComplianceSettings>();
            _jcmRepositoryCache = new Dictionary<short, JCMasterRepository>();
            _jctRepositoryCache = new Dictionary<int, JCTransactionRepository>();
        }
        #endregion

        #region --- Event Handling ---
        #endregion

        #region --- Properties ---
        #endregion

        #region --- Operations ---

        #region --- Common Operations ---
        private bool ShouldWarnInsurance(IAPComplianceSettings apComplianceSettings, string appAbbr, TaskIdentity.TaskID taskID)
        {
            return ShouldWarn(appAbbr, taskID, apComplianceSettings.WarnInsAtInvoiceEntry, apComplianceSettings.WarnInsAtSelectToPay, apComplianceSettings.ErrorInsAtPayment);
        }

        private bool ShouldWarnMisc(IAPComplianceSettings apComplianceSettings, string appAbbr, TaskIdentity.TaskID taskID)
        {
            return ShouldWarn(appAbbr, taskID, apComplianceSettings.WarnMiscAtInvoiceEntry, apComplianceSettings.WarnMiscAtSelectToPay, apComplianceSettings.ErrorMiscAtPayment);
        }

        private bool ShouldWarnLienWaiver(IAPComplianceSettings apComplianceSettings, string appAbbr, TaskIdentity.TaskID taskID)
        {
            return ShouldWarn(appAbbr, taskID, apComplianceSettings.WarnLWAtInvoiceEntry, apComplianceSettings.WarnLWAtSelectToPay, apComplianceSettings.ErrorLWAtPayment);
        }

        private bool ShouldWarnCertReport(IAPComplianceSettings apComplianceSettings, string appAbbr, TaskIdentity.TaskID taskID)
        {
            return ShouldWarn(appAbbr, taskID, apComplianceSettings.WarnCRAtInvoiceEntry, apComplianceSettings.WarnCRAtSelectToPay, apComplianceSettings.ErrorCRAtPayment);
        }

        /// <summary>
        /// Returns whether or not to do the check for Final Compliance items on Jobs/Vendors.
        /// </summary>
        /// <param name="appAbbr"></param>
        /// <param name="taskID"></param>
        /// <returns>True to do the check.</returns>
        private bool ShouldDoFinalCompliance(string appAbbr, TaskIdentity.TaskID taskID)
        {
            // Items that are not marked as Required by the AP Compliance Settings are always
            // driven by item specific Start Date and Expired Date, so we will always test these.
            // Items that are marked as Required by the AP Compliance Settings are driven by Final
            // Compliance (sub/supplier/other compliance tab) when it is checked and need to be ignored
            // until then(unless the compliance override is checked) with one exception, the missing Commitment
            // Start date check which is handled differently. This is the only place this difference
            // in behavior is handled.
            return ShouldWarn(appAbbr, taskID, false, false, true);
        }

        /// <summary>
        /// Returns whether or not to do the check for Certified Report missing *COMMITMENT* StartDate on Job.
        /// </summary>
        /// <param name="apComplianceSettings"></param>
        /// <param name="appAbbr"></param>
        /// <param name="taskID"></param>
        /// <returns>True to do the check.</returns>
        private bool ShouldWarnMissingStartDate(IAPComplianceSettings apComplianceSettings, string appAbbr, TaskIdentity.TaskID taskID)
        {
            // A warning needs to be issued when the commitment start date is missing from a Job for a Certified Report
            // IF any of the set compliance levels is set at anything besides no warning (so there is a warning)
            // AND at least one of the SelectToPay or the ErrorAtPayment are set so no warning is shown at invoice entry.
            //    We will do the check at invoice entry since the user enters the invoice there and can takien action
            //  at that point (instead of waiting untill payment is selected). We want the information shown no 
            //  later then SelectToPay because the compliance settings were intentionally set to not show this
            //  data at invoice entry, but obviously intended to see it later in the invoice process, so we
            //  will make sure it is shown.

            return ShouldWarn(appAbbr, taskID, apComplianceSettings.WarnCRAtInvoiceEntry || apComplianceSettings.WarnCRAtSelectToPay || apComplianceSettings.ErrorCRAtPayment, false, apComplianceSettings.WarnCRAtSelectToPay || apComplianceSettings.ErrorCRAtPayment);
        }

        private bool ShouldWarn(string appAbbr, TaskIdentity.TaskID taskID, bool warnAtInvoiceEntry, bool warnAtSelectToPay, bool errorAtPayment)
        {
            if (!appAbbr.ToUpper().Equals("AP"))
            {
                return true;
            }

            if (warnAtInvoiceEntry && TaskIdentity.IsAPInvoiceEntryTask(taskID))
            {
                return true;
            }

            if (warnAtSelectToPay && TaskIdentity.IsAPSelectInvoiceTask(taskID))
            {
                return true;
            }

            if (errorAtPayment && TaskIdentity.IsAPPaymentTask(taskID))
            {
                return true;
            }

            return false;
        }
        #endregion

        #region --- Validate Vendor Operations ---
        /// <summary>
        /// Validate the compliance for insurance, and vendor misc compliance on
        /// a specific vendor.
        /// </summary>
        /// <param name="vendor">
        /// the vendor to check compliance on</param>
        /// <param name="appAbbr">
        /// which application is initating the call 'AP' or 'PO'</param>
        /// <param name="taskID">
        /// In what task is this call happening</param>
        /// <param name="apm_file_num">the file number of the AP master database</param>
        /// <returns>True the vendor passes the compliance requirements, false otherwise</returns>
        public bool ValidateVendor(string vendor, string appAbbr, TaskIdentity.TaskID taskID, short apm_file_num)
        {
            IComplianceMessages messages = null;
            return ValidateVendor_message(vendor, appAbbr, taskID, apm_file_num, ref messages);
        }

        /// <summary>
        /// Validate the compliance for insurance, and vendor misc compliance on
        /// a specific vendor.
        /// </summary>
        /// <param name="vendor">
        /// the vendor to check compliance on</param>
        /// <param name="appAbbr">
        /// which application is initating the call 'AP' or 'PO'</param>
        /// <param name="taskID">
        /// In what task is this call happening</param>
        /// <param name="apm_file_num">the file number of the AP master database</param>
        /// <param name="messages">
        /// if not nothing, a compliance message object that the underlying implementation will
        /// use to log WHY the vendor does not pass compliance when compliance fails.
        /// This last parameter should have in it a description of the error where the
        /// user can see it e.g. 'Insurance Expired'.</param>
        /// <returns>True the vendor passes the compliance requirements, false otherwise</returns>
        public bool ValidateVendor_message(string vendor, string appAbbr, TaskIdentity.TaskID taskID, short apm_file_num, ref IComplianceMessages messages)
        {
            bool isAPPayment = TaskIdentity.IsAPPaymentTask(taskID);
            Tuple<string, bool> key = new Tuple<string, bool>(vendor, isAPPayment);
            if (_enableCaching)
            {
                if (messages != null && _vendorMessageCache.ContainsKey(key))
                {
                    messages.AddMessages(_vendorMessageCache[key]);
                }
                if (IsValidateVendorCached(vendor, taskID, messages == null))
                {
                    return _vendorIsValidCache[key];
                }
            }

            IComplianceMessages thisSessionMessages = null;
            if (messages != null)
            {
                thisSessionMessages = new ComplianceMessages();
                thisSessionMessages.SetKeyPlacement(messages.IsKeyFirstInMessage());

                messages.SetMessageContext(vendor, "", "");
            }

            bool isValid = DoVendorValidation(vendor, appAbbr, taskID, apm_file_num, ref thisSessionMessages);

            if (messages != null)
            {
                messages.AddMessages(thisSessionMessages);
            }

            if (_enableCaching)
            {
                if (thisSessionMessages != null)
                {
                    _vendorMessageCache[key] = (ComplianceMessages)thisSessionMessages;
                }
                _vendorIsValidCache[key] = isValid;
            }

            return isValid;
        }

        private bool IsValidateVendorCached(string vendor, TaskIdentity.TaskID taskID, bool isNullMessages)
        {
            bool isAPPayment = TaskIdentity.IsAPPaymentTask(taskID);
            Tuple<string, bool> key = new Tuple<string, bool>(vendor, isAPPayment);
            return (_enableCaching && _vendorIsValidCache.ContainsKey(key) && (isNullMessages || _vendorMessageCache.ContainsKey(key)));
        }

        private bool DoVendorValidation(string vendor, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, ref IComplianceMessages thisSessionMessages)
        {
            bool isAPPayment = TaskIdentity.IsAPPaymentTask(taskID);
            bool passed = true;
            bool openedMyOwnAPM = (apm_file_num == 0);
            try
            {
                // Get the AP files needed for the validation and any
                // other important data as needed.
                APMasterRepository apmRepository = GetAPMRepository(ref apm_file_num);

                IAPComplianceSettings apComplianceSettings = GetAPComplianceSettings(apmRepository, apm_file_num);

                if (ShouldWarnInsurance(apComplianceSettings, appAbbr, taskID))
                {
                    IVendorInsuranceFlat vendorInsurance =
                        apmRepository.GetVendorInsuranceByVendor(vendor);
                    if (vendorInsurance != null)
                    {
                        CheckVendorInsuranceExpired(vendor,
                            vendorInsurance.GLInsExpirationDt,
                            StringTable.GENERAL_LIABILITY, ref thisSessionMessages,
                            isAPPayment && vendorInsurance.GenLiabInsOverride, ref passed);
                        CheckVendorInsuranceExpired(vendor,
                            vendorInsurance.AutoInsExpirDt, StringTable.AUTOMOBILE,
                            ref thisSessionMessages, isAPPayment && vendorInsurance.AutoInsOverride, ref passed);
                        CheckVendorInsuranceExpired(vendor,
                            vendorInsurance.WorkCompExpirDt, StringTable.WORKERS_COMP,
                            ref thisSessionMessages, isAPPayment && vendorInsurance.WorkCompInsOverride, ref passed);
                        CheckVendorInsuranceExpired(vendor,
                            vendorInsurance.UmbInsExpirDt, StringTable.UMBRELLA,
                            ref thisSessionMessages, isAPPayment && vendorInsurance.UmbrellaInsOverride, ref passed);
                        CheckVendorInsuranceExpired(vendor,
                            vendorInsurance.Miscellanes1InsExprDt, StringTable.MISC_INS_1,
                            ref thisSessionMessages, isAPPayment && vendorInsurance.Miscellaneous1InsOvrrd, ref passed);
                        CheckVendorInsuranceExpired(vendor,
                            vendorInsurance.Miscellanes2InsExprDt, StringTable.MISC_INS_2,
                            ref thisSessionMessages, isAPPayment && vendorInsurance.Miscellaneous2InsOvrrd, ref passed);
                        CheckVendorInsuranceMissing(vendor,
                            vendorInsurance.GenLiabInsProofReq, vendorInsurance.GLInsExpirationDt,
                            StringTable.GENERAL_LIABILITY, ref thisSessionMessages, isAPPayment && vendorInsurance.GenLiabInsOverride, ref passed);
                        CheckVendorInsuranceMissing(vendor,
                            vendorInsurance.AutoInsProofReq, vendorInsurance.AutoInsExpirDt,
                            StringTable.AUTOMOBILE, ref thisSessionMessages, isAPPayment && vendorInsurance.AutoInsOverride, ref passed);
                        CheckVendorInsuranceMissing(vendor,
                            vendorInsurance.WorkCompInsProofReq, vendorInsurance.WorkCompExpirDt,
                            StringTable.WORKERS_COMP, ref thisSessionMessages, isAPPayment && vendorInsurance.WorkCompInsOverride, ref passed);
                        CheckVendorInsuranceMissing(vendor,
                            vendorInsurance.UmbrellaInsProofReq, vendorInsurance.UmbInsExpirDt,
                            StringTable.UMBRELLA, ref thisSessionMessages, isAPPayment && vendorInsurance.UmbrellaInsOverride, ref passed);
                        CheckVendorInsuranceMissing(vendor,
                            vendorInsurance.Miscellanes1InsPrfReq, vendorInsurance.Miscellanes1InsExprDt,
                            StringTable.MISC_INS_1, ref thisSessionMessages, isAPPayment && vendorInsurance.Miscellaneous1InsOvrrd, ref passed);
                        CheckVendorInsuranceMissing(vendor,
                            vendorInsurance.Miscellanes2InsPrfReq, vendorInsurance.Miscellanes2InsExprDt,
                            StringTable.MISC_INS_2, ref thisSessionMessages, isAPPayment && vendorInsurance.Miscellaneous2InsOvrrd, ref passed);
                    }
                }
            
                if (thisSessionMessages != null | passed)                    // either passed and we will check it, or we failed and need to track all failures.
                {
                    if (ShouldWarnMisc(apComplianceSettings, appAbbr, taskID))
                    {
                        var vendorMisc = apmRepository.GetVendorMiscByVendor(vendor);

                        foreach (var vendorMiscItem in vendorMisc)
                        {
                            var description = new StringBuilder(vendorMiscItem.VMComplianceType);

                            description.Append("{");
                            description.Append(vendorMiscItem.VMId);
                            description.Append("}");

                            if (!String.IsNullOrEmpty(vendorMiscItem.VMDescription))
                            {
                                description.Append(" (");
                                description.Append(vendorMiscItem.VMDescription.Replace('[', '<').Replace('<', '('));
                                description.Append(")");
                            }
                            else if (!String.IsNullOrEmpty(vendorMiscItem.VMCertificateNumber))
                            {
                                description.Append(" (");
                                description.Append(vendorMiscItem.VMCertificateNumber);
                                description.Append(")");
                            }

                            CheckVendorMisc(vendorMiscItem.VMDateExpired,
                                            vendorMiscItem.VMRequired,
                                            vendorMiscItem.VMReceived,
                                            description.ToString(),
                                            vendorMiscItem.VMVendor, ref thisSessionMessages, isAPPayment && vendorMiscItem.VMOverride, ref passed);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                var handler = new StandardExceptionHandler("Compliance Error");

                if (!handler.HandleException(exc))  // omcie logging
                {
                    if (openedMyOwnAPM && apm_file_num != 0)
                    {
                        RemoveAPMRepositoryAndCloseFile(apm_file_num);
                        apm_file_num = 0;
                    }
                    throw;
                }
                passed = false;

                if (thisSessionMessages != null)
                {
                    thisSessionMessages.AddMessage(ComplianceMessageType.Error,
                        "A validation error occurred: " + exc.ToString());
                }
            }

            if (openedMyOwnAPM && apm_file_num != 0)
            {
                RemoveAPMRepositoryAndCloseFile(apm_file_num);
                apm_file_num = 0;
            }
            return passed;
        }

        private void CheckVendorInsuranceExpired(string vendor, DateTime? expiredDate,
                string description, ref IComplianceMessages messages, bool overrideValid, ref bool isValid)
        {
            if (messages == null && !isValid)
            {
                return;
            }

            if (expiredDate.HasValue && expiredDate.Value < Today())
            {
                BuildAndAddVendorComplianceMessage(ComplianceMessageType.InsuranceExpired, vendor,
                                description, ref messages, StringTable.VENDOR_INS_EXPIRED);
                if (!overrideValid)
                {
                    isValid = false;
                }
            }
        }

        private void CheckVendorMisc(DateTime? expired, bool required, bool received,
                string description, string vendor, ref IComplianceMessages messages, bool overrideValid, ref bool isValid)
        {
            if (messages == null && !isValid)
            {
                return;
            }

            if (required && !received)
            {
                BuildAndAddVendorComplianceMessage(ComplianceMessageType.VendorMiscMissing, vendor,
                     description, ref messages, StringTable.VENDOR_MISC_MISSING);

                if (!overrideValid)
                {
                    isValid = false;
                }
            }
            else if (expired.HasValue && expired.Value < Today())
            {
                BuildAndAddVendorComplianceMessage(ComplianceMessageType.VendorMiscMissing, vendor,
                     description, ref messages, StringTable.VENDOR_MISC_EXPIRED);

                if (!overrideValid)
                {
                    isValid = false;
                }
            }
        }

        private DateTime Today()
        {
            DateTime today = DateTime.Now;

            // Remove the Time component to allow valid comparison to dates returned from data.
            today = new DateTime(today.Year, today.Month, today.Day);
            return today;
        }

        private void CheckVendorInsuranceMissing(string vendor, bool prFlag, DateTime? vExpiredDate,
            string description, ref IComplianceMessages messages, bool overrideValid, ref bool isValid)
        {
            if (messages == null && !isValid)
            {
                return;
            }

            if (prFlag
                && !vExpiredDate.HasValue)
            {
                BuildAndAddVendorComplianceMessage(ComplianceMessageType.InsuranceExpired, vendor,
                    description, ref messages, StringTable.VENDOR_INS_MISSING);

                if (!overrideValid)
                {
                    isValid = false;
                }
            }
        }
        #endregion --- Test Vendor Operations ---

        #region --- Job and Commitment Operations ---
        /// <summary>
        /// Validate the compliance for insurance, and misc vendor/job compliance,
        /// cert report compliance, and lien waiver compliance for a specific
        /// job and commitment.
        /// </summary>
        /// <param name="vendor">
        /// the vendor on the invoice</param>
        /// <param name="commitment">
        /// the commitment on the invoice</param>
        /// <param name="job">
        /// the job where the compliance is being tested</param>
        /// <param name="invoiceDate">
        /// the date of the invoice, used to test based on the different compliance options.
        /// depending on the compliance options, this parameter may not need to be accurate in some cases.</param>
        /// <param name="lastLienWaiverIDToCheck">
        /// the ID of the last LIen Waiver to consider.
        /// LWs have IDs that a second is created the later they are.
        /// When we check a set of LWs it is determined by cutoff criteria which LW is the last LW
        /// to check. This parameter is this last LW ID.
        /// </param>
        /// <param name="appAbbr">
        /// which application is initating the call 'AP' or 'PO'</param>
        /// <param name="taskID">
        /// In what task is this call happening</param>
        /// <returns>True the vendor/job/commitment passes the compliance requirements, false otherwise</returns>
        public bool ValidateJobAndCommitment(string vendor, string commitment, string job,
                DateTime invoiceDate, double lastLienWaiverIDToCheck, string appAbbr,
                TaskIdentity.TaskID taskID, short apm_file_num, short jcm_file_num)
        {
            IComplianceMessages messages = null;

            return ValidateJobAndCommitment_message(vendor, commitment, job,
                invoiceDate, lastLienWaiverIDToCheck, appAbbr, taskID, apm_file_num, jcm_file_num, ref messages, "");
        }

        /// <summary>
        /// Validate the compliance for insurance, and misc vendor/job compliance,
        /// cert report compliance, and lien waiver compliance for a specific
        /// job and commitment.
        /// </summary>
        /// <param name="vendor">
        /// the vendor on the invoice</param>
        /// <param name="commitment">
        /// the commitment on the invoice</param>
        /// <param name="job">
        /// the job where the compliance is being tested</param>
        /// <param name="invoiceDate">
        /// the date of the invoice, used to test based on the different compliance options.
        /// depending on the compliance options, this parameter may not need to be accurate in some cases.</param>
        /// <param name="lastLienWaiverIDToCheck">
        /// the ID of the last LIen Waiver to consider.
        /// LWs have IDs that a second is created the later they are.
        /// When we check a set of LWs it is determined by cutoff criteria which LW is the last LW
        /// to check. This parameter is this last LW ID.
        /// </param>
        /// <param name="appAbbr">
        /// which application is initating the call 'AP' or 'PO'</param>
        /// <param name="taskID">
        /// In what task is this call happening</param>
        /// <param name="messages">if not nothing, a compliance message object that the underlying implementation will
        /// use to log WHY the vendor does not pass compliance when compliance fails.
        /// This last parameter should have in it a description of the error where the
        /// user can see it e.g. 'Missing Lien Waiver'.</param>
        /// <param name="invoice">
        /// support to pass the Invoice number to the ComplianceEngine</param>
        /// <returns>True the vendor/job/commitment passes the compliance requirements, false otherwise</returns>
        public bool ValidateJobAndCommitment_message(string vendor, string commitment, string job,
                DateTime invoiceDate, double lastLienWaiverIDToCheck, string appAbbr,
                TaskIdentity.TaskID taskID, short apm_file_num, short jcm_file_num, ref IComplianceMessages messages, string invoice)
        {
            bool isAPPayment = TaskIdentity.IsAPPaymentTask(taskID);
            Tuple<string, string, string, bool> key = new Tuple<string, string, string, bool>(vendor, commitment, job, isAPPayment);
            if (_enableCaching)
            {
                if (messages != null && _jobCommitmentMessageCache.ContainsKey(key) )
                {
                        messages.AddMessages(_jobCommitmentMessageCache[key]);
                }
                if (IsValidateJobAndCommitmentCached(vendor, commitment, job, taskID, messages == null))
                {
                    return _JobCommitmentIsValidCache[key];
                }
            }

            IComplianceMessages thisSessionMessages = null;
            if (messages != null)
            {
                thisSessionMessages = new ComplianceMessages();
                thisSessionMessages.SetKeyPlacement(messages.IsKeyFirstInMessage());

                messages.SetMessageContext(vendor, commitment, job);
            }

            bool isValid = DoJobAndCommitmentValidation(vendor, commitment, job, invoiceDate,
                lastLienWaiverIDToCheck, appAbbr, taskID, apm_file_num, jcm_file_num, ref thisSessionMessages, invoice);

            if (_enableCaching)
            {
                if (thisSessionMessages != null)
                {
                    _jobCommitmentMessageCache[key] = (ComplianceMessages)thisSessionMessages;
                }
                _JobCommitmentIsValidCache[key] = isValid;
            }

            if (messages != null)
            {
                messages.AddMessages(thisSessionMessages);
            }

            return isValid;
        }

        private bool IsValidateJobAndCommitmentCached(string vendor, string commitment, string job, 
            TaskIdentity.TaskID taskID, bool isNullMessages)
        {
            bool isAPPayment = TaskIdentity.IsAPPaymentTask(taskID);
            Tuple<string, string, string, bool> key = new Tuple<string, string, string, bool>(vendor, commitment, job, isAPPayment);
            return (_enableCaching && _JobCommitmentIsValidCache.ContainsKey(key) && (isNullMessages || _jobCommitmentMessageCache.ContainsKey(key)));
        }

        private bool DoJobAndCommitmentValidation(string vendor, string commitment,
                string job, DateTime invoiceDate, double lastLienWaiverIDToCheck,
                string appAbbr, TaskIdentity.TaskID taskID, short apm_file_num, short jcm_file_num,
                ref IComplianceMessages thisSessionMessages, string invoice)
        {
            bool passed = true;
            bool isAPPayment = TaskIdentity.IsAPPaymentTask(taskID);
            bool openedMyOwnAPM = (apm_file_num == 0);
            bool openedMyOwnJCM = (jcm_file_num == 0);
            try
            {
                // Get the AP files needed for the validation and any
                // other important data as needed.
                APMasterRepository apmRepository = GetAPMRepository(ref apm_file_num);

                IAPComplianceSettings apComplianceSettings = GetAPComplianceSettings(apmRepository, apm_file_num);

                JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);

                if (ShouldWarnInsurance(apComplianceSettings, appAbbr, taskID))
                {
                    if (!String.IsNullOrEmpty(commitment))
                    {
                        ICommitmentInsuranceFlat cInsurance = null;
                        if (_enableCaching && _commitmentInsuranceDataCache.ContainsKey(commitment))
                        {
                            cInsurance = _commitmentInsuranceDataCache[commitment];
                        }
                        if (cInsurance == null)
                        {
                            cInsurance = jcmRepository.GetCommitmentInsuranceByCommitment(commitment);
                            if (_enableCaching)
                            {
                                _commitmentInsuranceDataCache[commitment] = cInsurance;
                            }
                        }

                        IVendorInsuranceFlat vInsurance = null;
                        if (_enableCaching && _vendorInsuranceDataCache.ContainsKey(vendor))
                        {
                            vInsurance = _vendorInsuranceDataCache[vendor];
                        }
                        if (vInsurance == null)
                        {
                            vInsurance = apmRepository.GetVendorInsuranceByVendor(vendor);
                            if (_enableCaching)
                            {
                                _vendorInsuranceDataCache[vendor] = vInsurance;
                            }
                        }

                        if (cInsurance != null && vInsurance != null)
                        {
                            CheckCommitmentInsurance(vendor, commitment, job, invoice, cInsurance.GenLiabilityRequired,
                                                  cInsurance.GenLiabilityReceived, cInsurance.GenLiabilityExpDate,
                                                  StringTable.GENERAL_LIABILITY, ref thisSessionMessages, isAPPayment && cInsurance.GenLiabilityOverride, ref passed);
                            CheckCommitmentInsurance(vendor, commitment, job, invoice, cInsurance.AutomobileRequired,
                                                  cInsurance.AutomobileReceived, cInsurance.AutomobileExpDate,
                                                  StringTable.AUTOMOBILE, ref thisSessionMessages, isAPPayment && cInsurance.AutomobileOverride, ref passed);
                            CheckCommitmentInsurance(vendor, commitment, job, invoice, cInsurance.WorkersCompRequired,
                                                  cInsurance.WorkersCompReceived, cInsurance.WorkersCompExpDate,
                                                  StringTable.WORKERS_COMP, ref thisSessionMessages, isAPPayment && cInsurance.WorkersCompOverride, ref passed);
                            CheckCommitmentInsurance(vendor, commitment, job, invoice, cInsurance.UmbrellaRequired,
                                                  cInsurance.UmbrellaReceived, cInsurance.UmbrellaExpirationDate,
                                                  StringTable.UMBRELLA, ref thisSessionMessages, isAPPayment && cInsurance.UmbrellaOverride, ref passed);
                            CheckCommitmentInsurance(vendor, commitment, job, invoice, cInsurance.Miscellaneous1Required,
                                                  cInsurance.Miscellaneous1Received, cInsurance.Miscellanes1ExpirtnDat,
                                                  StringTable.MISC_INS_1, ref thisSessionMessages, isAPPayment && cInsurance.Miscellaneous1Override, ref passed);
                            CheckCommitmentInsurance(vendor, commitment, job, invoice, cInsurance.Miscellaneous2Required,
                                                  cInsurance.Miscellaneous2Received, cInsurance.Miscellanes2ExpirtnDat,
                                                  StringTable.MISC_INS_2, ref thisSessionMessages, isAPPayment && cInsurance.Miscellaneous2Override, ref passed);
                        }
                    }
                }

                if (thisSessionMessages != null | passed)   // either passed and we will check it, or we failed and need to track all failures.
                {
                    if (ShouldWarnMisc(apComplianceSettings, appAbbr, taskID))
                    {
                        var jobMiscItems =
                            jcmRepository.GetAllJobMiscByJobVendor(job, vendor);
                        foreach (IJobMisc jobMiscItem in jobMiscItems)
                        {
                            var description = new StringBuilder(jobMiscItem.ComplianceType);

                            description.Append("{");
                            description.Append(jobMiscItem.JobMiscComplianceId);
                            description.Append("}");
                            if (!String.IsNullOrEmpty(jobMiscItem.Description))
                            {
                                description.Append(" (");
                                description.Append(jobMiscItem.Description.Replace('[', '<').Replace('<', '('));
                                description.Append(")");
                            }
                            else if (!String.IsNullOrEmpty(jobMiscItem.CertificateNumber))
                            {
                                description.Append(" (");
                                description.Append(jobMiscItem.CertificateNumber);
                                description.Append(")");
                            }

                            CheckJobMisc(jobMiscItem.DateExpired,
                                         jobMiscItem.Required && !jobMiscItem.RequiredForFinalCompliance,
                                         jobMiscItem.Received,
                                         description.ToString(),
                                         jobMiscItem.Vendor,
                                         job,
                                         invoice,
                                         ref thisSessionMessages, isAPPayment && jobMiscItem.Override, ref passed);
                        }
                    }
                }

                if (thisSessionMessages != null | passed)   // either passed and we will check it, or we failed and need to track all failures.
                {
                    if (ShouldWarnLienWaiver(apComplianceSettings, appAbbr, taskID))
                    {
                        IEnumerable<ILienWaiverCompliance> lienWaivers
                            = jcmRepository.GetAllLienWaiversByJobVendor(job, vendor, false);
                        foreach (ILienWaiverCompliance lien in lienWaivers)
                        {
                            CheckLienWaiver(lien.Received, lien.ThroughDate,
                                lien.LienWaiverId, lastLienWaiverIDToCheck, lien.PrimaryVendor,
                                lien.SecondaryVendorId == 0 ? "" : jcmRepository.GetSecondaryVendor(lien.SecondaryVendorId).SecondaryVendorName,
                                job, lien.Commitment, invoice, ref thisSessionMessages, isAPPayment && lien.Override, ref passed);
                        }
                    }
                }

                if (thisSessionMessages != null | passed)   // either passed and we will check it, or we failed and need to track all failures.
                {
                    if (ShouldWarnMissingStartDate(apComplianceSettings, appAbbr, taskID) 
                        && !String.IsNullOrEmpty(commitment))
                    {
                        short vendorType = apmRepository.GetVendorType(vendor);
                        CheckCommitmentStartDate(job, commitment, jcmRepository, vendorType, taskID, ref thisSessionMessages, ref passed);
                    }
                }

                if (thisSessionMessages != null | passed)	// either passed and we will check it, or we failed and need to track all failures.
                {
                    if (ShouldWarnCertReport(apComplianceSettings, appAbbr, taskID))
                    {
                        // first build a list from all the final reports, of the last week ending 
                        // date for each commitment/vendor combo.
                        var finalWeekEnding = new Dictionary<string, Dictionary<double, DateTime>>();
                        foreach (ICertifiedReport cr
                                in jcmRepository.GetAllCertifiedReportsByJobVendorFinal(job,vendor,true))
                        {
                            CalculateFinalWeekEnding(cr, ref finalWeekEnding);
                        }

                        // second, check all non-final cert reports against the final dates.
                        // Change the Cut Off Date to the Invoice Date.
                        DateTime currentDate = Today();
                        IAPComplianceSettings profile = apmRepository.GetAPComplianceSettings();
                        if (profile.CRComplianceCutoffDate == 2 && invoiceDate.Year > 1950)  //Check whether invoice date is a valid one or not 
                        {
                            currentDate = invoiceDate;
                        }
                        foreach (ICertifiedReport cr in
                                jcmRepository.GetAllCertifiedReportsByJobVendorCompliant(job, vendor, false))
                        {
                            CheckCertReport(jcmRepository, cr.SecondaryVendorId,
                                            cr.WeekEndingDate, cr.CertifiedReportId, cr.Commitment,
                                            vendor, job, invoice, currentDate, finalWeekEnding, ref thisSessionMessages, isAPPayment && cr.Override, ref passed);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                var handler = new StandardExceptionHandler("Compliance Error");

                if (!handler.HandleException(exc))  // omcie logging
                {
                    if (openedMyOwnAPM && apm_file_num != 0)
                    {
                        RemoveAPMRepositoryAndCloseFile(apm_file_num);
                        apm_file_num = 0;
                    }
                    if (openedMyOwnJCM && jcm_file_num != 0)
                    {
                        RemoveJCMRepositoryAndCloseFile(jcm_file_num);
                        jcm_file_num = 0;
                    }
                    throw;
                }
                passed = false;

                if (thisSessionMessages != null)
                {
                    thisSessionMessages.AddMessage(ComplianceMessageType.Error,
                        "A validation error occurred: " + exc.ToString());
                }
            }

            if (openedMyOwnAPM && apm_file_num != 0)
            {
                RemoveAPMRepositoryAndCloseFile(apm_file_num);
                apm_file_num = 0;
            }
            if (openedMyOwnJCM && jcm_file_num != 0)
            {
                RemoveJCMRepositoryAndCloseFile(jcm_file_num);
                jcm_file_num = 0;
            }
            return passed;
        }

        private void CheckCommitmentStartDate(string job,
                string commitment, JCMasterRepository jcmRepository, short vendorType,
                TaskIdentity.TaskID taskID, ref IComplianceMessages messages, ref bool isValid)
        {
            if (messages == null && !isValid)
            {
                return;
            }

            if (String.IsNullOrEmpty(job) || String.IsNullOrEmpty(commitment))
            {
                return;
            }

            bool jobCompliance = false;
            IJobCompliance jc = jcmRepository.GetJobCompliance(job);
            if (jc != null)
            {
                switch (vendorType)
                {
                    case (short)VendorType.Subcontractor:
                        jobCompliance = jc.ReqSubcntrctrCrtfdRpts;
                        break;
                    case (short)VendorType.Supplier:
                        jobCompliance = jc.ReqSupplierCertifdRpts;
                        break;
                    case (short)VendorType.Other:
                        jobCompliance = jc.ReqOtherCertifiedRpts;
                        break;
                    case (short)VendorType.Equipment:
                        jobCompliance = jc.ReqEqpSupplrCrtfdRpts;
                        break;
                }
            }

            if (jobCompliance)
            {
                ICommitment com = jcmRepository.GetCommitmentDetail(commitment);
                if (!com.ActualStartDate.HasValue)
                {
                    if (messages != null)
                    {
                        messages.AddMessage(ComplianceMessageType.MissingStartDate,
                            RepTermCodeWrapper.ReplaceCustomDescriptions(String.Format(StringTable.CR_NO_START_COMMITMENT, job, commitment)));
                    }
                    if (!TaskIdentity.IsAPPaymentTask(taskID))
                    {
                        isValid = false;
                    }
                }
            }
        }


        private void CheckCommitmentInsurance(string vendor, string commitment, string job,
            string invoice, bool cRequired, bool received, DateTime? comExpiredDate,
            string description, ref IComplianceMessages messages, bool overrideValid, ref bool isValid)
        {
            if (messages == null && !isValid)
            {
                return;
            }

            if (cRequired && !received)
            {
                BuildAndAddMessage(ComplianceMessageType.CommitmentInsuranceMissing, description,
                                     vendor, "", invoice, job, commitment, ref messages, StringTable.COMM_INS_MISSING);

                if (!overrideValid)
                {
                    isValid = false;
                }
            }
            else if (cRequired && !comExpiredDate.HasValue)
            {
                BuildAndAddMessage(ComplianceMessageType.CommitmentInsuranceMissing, description,
                                     vendor, "", invoice, job, commitment, ref messages, StringTable.COMM_INS_EXP_DATE_MISSING);

                if (!overrideValid)
                {
                    isValid = false;
                }
            }
            else if (comExpiredDate.HasValue && comExpiredDate.Value < Today())
            {
                BuildAndAddMessage(ComplianceMessageType.CommitmentInsuranceMissing, description,
                                     vendor, "", invoice, job, commitment, ref messages, StringTable.COMM_INS_EXPIRED);

                if (!overrideValid)
                {
                    isValid = false;
                }
            }
        }

        private void CheckJobMisc(DateTime? expired, bool required, bool received,
                string description, string vendor, string job, string invoice,
                ref IComplianceMessages messages, bool overrideValid, ref bool isValid)
        {
            if (messages == null && !isValid)
            {
                return;
            }

            if (required && !received)
            {
                BuildAndAddMessage(ComplianceMessageType.JobMiscMissing, description, vendor,
                                   "", invoice, job, "", ref messages, StringTable.JOB_MISC_MISSING);

                if (!overrideValid)
                {
                    isValid = false;
                }
            }
            else if (expired.HasValue && expired.Value < Today())
            {
                BuildAndAddMessage(ComplianceMessageType.JobMiscMissing, description,
                                    vendor, "", invoice, job, "", ref messages, StringTable.JOB_MISC_EXPIRED);
                if (!overrideValid)
                {
                    isValid = false;
                }
            }
        }

        private void CheckLienWaiver(bool received, DateTime? throughDate,
            double lienWaiverID, double lastLienWaiverIDToTest,
            string vendor, string secondaryVendor, string job, string commitment, string invoice,
            ref IComplianceMessages messages, bool overrideValid, ref bool isValid)
        {
            if (messages == null && !isValid)
            {
                return;
            }

            if (!received)
            {
                // if the lien waiver is not a candidate to be checked since
                // it was created after the invoice, don't test it.
                // This mimics VB code.
                if (lastLienWaiverIDToTest < 0 
                    || lienWaiverID <= (lastLienWaiverIDToTest))
                {
                    string dateStr = "";
                    if (throughDate.HasValue)
                    {
                        dateStr = throughDate.Value.ToString("d");
                    }
                    BuildAndAddMessage(ComplianceMessageType.LienWaiverMissing, dateStr,
                        vendor, secondaryVendor, invoice, job, commitment, ref messages,
                        StringTable.LW_MISSING_A + "(" + lienWaiverID + ")" 
                        + StringTable.LW_MISSING_B);

                    if (!overrideValid)
                    {
                        isValid = false;
                    }
                }
            }
        }

        private void CalculateFinalWeekEnding(ICertifiedReport cr, ref Dictionary<string, Dictionary<double, DateTime>> finalWeekEnding)
        {
            if (!finalWeekEnding.ContainsKey(cr.Commitment))
            {
                finalWeekEnding.Add(cr.Commitment, new Dictionary<double, DateTime>());
            }

            if (finalWeekEnding[cr.Commitment].ContainsKey(cr.SecondaryVendorId))
            {
                if (cr.WeekEndingDate != null && cr.WeekEndingDate.Value < finalWeekEnding[cr.Commitment][cr.SecondaryVendorId])
                {
                    finalWeekEnding[cr.Commitment][cr.SecondaryVendorId] = cr.WeekEndingDate.Value;
                }
            }
            else
            {
                if (cr.WeekEndingDate != null)
                {
                    finalWeekEnding[cr.Commitment].Add(cr.SecondaryVendorId, cr.WeekEndingDate.Value);
                }
                else
                {
                    finalWeekEnding[cr.Commitment].Add(cr.SecondaryVendorId, DateTime.MaxValue);
                }
            }
        }

        private void CheckCertReport(IJCMasterRepository jcmRepository,
            double secondaryVendorId, DateTime? weekEndingDate, double certReportID,
            string commitment, string vendor, string job, string invoice,
            DateTime cutoffDate,
            Dictionary<string, Dictionary<double, DateTime>> finalWeekEnding,
            ref IComplianceMessages messages, bool overrideValid, ref bool isValid)
        {
            if (messages == null && !isValid)
            {
                return;
            }

            if (weekEndingDate != null
                && weekEndingDate.Value > cutoffDate)
            {
                return;
            }

            if (finalWeekEnding.ContainsKey(commitment)
                && finalWeekEnding[commitment].ContainsKey(0)   // Check the final cert report matching the all vendor
                && !(weekEndingDate <= finalWeekEnding[commitment][0]))
            {
                return;
            }

            if (secondaryVendorId != 0        // Check the final cert report matching the vendor/secondary
                && finalWeekEnding.ContainsKey(commitment)
                && finalWeekEnding[commitment].ContainsKey(secondaryVendorId)
                && !(weekEndingDate <= finalWeekEnding[commitment][secondaryVendorId]))
            {
                return;
            }

            string dateStr = "";
            if (weekEndingDate.HasValue)
            {
                dateStr = weekEndingDate.Value.ToString("d");
            }

            string secondaryVendor = "";
            if (secondaryVendorId != 0)
            {
                secondaryVendor = jcmRepository.GetSecondaryVendor(secondaryVendorId).SecondaryVendorName;
            }

            BuildAndAddMessage(ComplianceMessageType.CertifiedReportMissing, dateStr,
                vendor, secondaryVendor, invoice, job, commitment, ref messages,
                StringTable.CR_COMM_MISSING_A + "(" + certReportID.ToString() + ")"
                + StringTable.CR_COMM_MISSING_B);

            if (!overrideValid)
            {
                isValid = false;
            }
        }
        #endregion --- Test Job And Commitment Operations ---

        #region --- Test Job Master Operations ---
        /// <summary>
        /// Validate the master compliance approval for the given job and commitment.
        /// The CommitmentMasterCompliance entity checkbox, must be checked,
        /// or if the vendorID is a Subcontactor, equipment, supplier type,
        /// the job compliance master approval checkbox for those teh corresponding vendor type must be
        /// checked, or the recently paid amount plus the amount paid must equal or exceed
        /// the amount set on the job compliance tablet.
        /// </summary>
        /// <param name="vendor">the vendor on the invoice being entered</param>
        /// <param name="commitment">the commitment id on the invoice just entered</param>
        /// <param name="job">the job on the invoice just entered</param>
        /// <param name="recentlyPaidAmount">
        /// the amount of the invoice, before it is paid so the transaction totals reflect this invoice.</param>
        /// <param name="appAbbr">which application is initating the call 'AP' or 'PO'</param>
        /// <param name="taskID">
        /// In what task is this call happening</param>
        /// <param name="apm_file_num">the file number of the ap master database</param>
        /// <param name="jcm_file_num">the file number of the jc master database</param>
        /// <param name="jct_file_num">the file number of the jc transaction database</param>
        /// <returns>True the all compliance passed, false otherwise</returns>
        public bool ValidateMasterCompliance(string vendor, string commitment,
                string job, double recentlyPaidAmount, string appAbbr, TaskIdentity.TaskID taskID,
                short apm_file_num, short jcm_file_num, short jct_file_num)
        {
            IComplianceMessages messages = null;
            return ValidateMasterCompliance_message(vendor, commitment, job, recentlyPaidAmount,
                appAbbr, taskID, apm_file_num, jcm_file_num, jct_file_num, ref messages, false, "" );
        }

        /// <summary>
        /// Validate the master compliance approval for the given job and commitment.
        /// The CommitmentMasterCompliance entity checkbox, must be checked,
        /// or if the vendorID is a Subcontactor, equipment, supplier type,
        /// the job compliance master approval checkbox for those teh corresponding vendor type must be
        /// checked, or the recently paid amount plus the amount paid must equal or exceed
        /// the amount set on the job compliance tablet.
        /// </summary>
        /// <param name="vendor">the vendor on the invoice being entered</param>
        /// <param name="commitment">the commitment id on the invoice just entered</param>
        /// <param name="job">the job on the invoice just entered</param>
        /// <param name="recentlyPaidAmount">
        /// the amount of the invoice, before it is paid so the transaction totals reflect this invoice.</param>
        /// <param name="appAbbr">which application is initating the call 'AP' or 'PO'</param>
        /// <param name="taskID">
        /// In what task is this call happening</param>
        /// <param name="messages">if not nothing, a compliance message object that the underlying implementation will
        /// use to log WHY the vendor does not pass compliance when compliance fails.
        /// This last parameter should have in it a description of the error where the
        /// user can see it e.g. 'Insurance Expired'.</param>
        /// <param name="apm_file_num">the file number of the ap master database</param>
        /// <param name="jcm_file_num">the file number of the jc master database</param>
        /// <param name="jct_file_num">the file number of the jc transaction database</param>
        /// <param name="forceCheck">
        /// if true will do the master compliance check regardless of the invoice being processed.
        /// Generally aa false value will be sent to check for master compliance on each invoice so we are
        /// not always testing for master compliance when the invoice does not warrent it.
        /// when testing from Job Complete or Job Tolerance windows, we want the check to occur
        /// everytime no matter what iuvnoice is in system (hence the True value sent in that case).
        /// </param>
        /// <param name="invoice">
        /// support to pass the Invoice number to the ComplianceEngine</param>
        /// <returns>True the all compliance passed, false otherwise</returns>
        public bool ValidateMasterCompliance_message(string vendor, string commitment,
                string job, double recentlyPaidAmount, string appAbbr, TaskIdentity.TaskID taskID,
                short apm_file_num, short jcm_file_num, short jct_file_num, 
                ref IComplianceMessages messages, bool forceCheck, string invoice)  
                // 12.10 -- need to pass Invoice# for the view
        {
            bool passed = true;
            bool isAPPayment = TaskIdentity.IsAPPaymentTask(taskID);

            Tuple<string, string, bool> key = new Tuple<string, string, bool>(job, commitment, isAPPayment);
            if (_enableCaching)
            {
                if (messages == null && _JobCommitmentMasterComplianceCache.ContainsKey(key))
                {
                    return _JobCommitmentMasterComplianceCache[key];
                }
            }

            bool openedMyOwnJCM = (jcm_file_num == 0);
            bool openedMyOwnAPM = (apm_file_num == 0);
            try
            {
                JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);

                short vendorType = GetAPMRepository(ref apm_file_num).GetVendorType(vendor);

                bool doJobMasterCompliance = false;
                IJobCompliance jobCompliance = jcmRepository.GetJobCompliance(job);
                if (jobCompliance != null)
                {
                    switch (vendorType)
                    {
                        case (short)VendorType.Subcontractor:
                            doJobMasterCompliance = jobCompliance.ReqSbcntrctrMstrApprvl;
                            break;
                        case (short)VendorType.Supplier:
                            doJobMasterCompliance = jobCompliance.ReqSupplierMastrApprvl;
                            break;
                        case (short)VendorType.Other:
                            doJobMasterCompliance = jobCompliance.ReqOtherMasterApproval;
                            break;
                        case (short)VendorType.Equipment:
                            doJobMasterCompliance = jobCompliance.ReqEqpSupplrMstrApprv;
                            break;
                    }
                }

                if (doJobMasterCompliance && ShouldDoFinalCompliance(appAbbr, taskID) 
                    && !string.IsNullOrEmpty(commitment) && !string.IsNullOrEmpty(job))
                {
                    ICommitment comRec = jcmRepository.GetCommitmentDetail(commitment);
                    bool commitmentMasterCompliance = comRec.MasterComplianceApproval;
                    bool thresholdCloseHit = commitmentMasterCompliance | forceCheck;
                    if (!thresholdCloseHit)
                    {
                        double transactionTotal = 0;
                        // to make sure the transaction total is correct in some cases, close files no longer used.
                        // this check is only valid if there is a Commitment, so we only need to do 
                        // this check if there is a Commitment.
                        if (jct_file_num != 0)
                        {
                            JCTransactionRepository jctRepository = GetJCTRepository(jct_file_num);
                            transactionTotal = jctRepository.GetTransactionsTotalForCommitment(commitment);
                        }

                        thresholdCloseHit = ((recentlyPaidAmount / 100.0) + comRec.AmountPaid + transactionTotal >=
                            (1.00 - (jobCompliance.MasterCmplncTolerance / 100.0)) * comRec.RevisedAmount);
                    }

                    if (thresholdCloseHit)
                    {
                        if (messages != null)
                        {
                            messages.SetMessageContext(vendor, commitment, job);
                        }

                        if (!commitmentMasterCompliance && !forceCheck)
                        {
                            // 12.10 -- Need to pass Invoice#
                            // Changed the constants for Subcontactor, Supplier
                            // and Equipment Supplier to Vendor
                            BuildAndAddMessage(ComplianceMessageType.CommitmentMasterMissing, "",
                                vendor, "", invoice, job, commitment, ref messages, StringTable.COMM_MASTER_COMPLIANCE);
                            passed = false;
                        }

                        if (passed)
                        {
                            IEnumerable<IJobMisc> miscItems =
                                    jcmRepository.GetAllJobMiscByJobVendor(job, vendor);
                            foreach (IJobMisc jobMiscRequired in miscItems)
                            {
                                if (jobMiscRequired.RequiredForFinalCompliance
                                    && !jobMiscRequired.Received)
                                {
                                    if (!isAPPayment || !jobMiscRequired.Override)
                                    {
                                        passed = false;
                                    }

                                    // something missing, we are done in this method just need to track error message.
                                    if (messages == null)
                                    {
                                        break;
                                    }

                                    var description = new StringBuilder(jobMiscRequired.ComplianceType);

                                    description.Append("{");
                                    description.Append(jobMiscRequired.JobMiscComplianceId);
                                    description.Append("}");
                                    if (!String.IsNullOrEmpty(jobMiscRequired.Description))
                                    {
                                        description.Append(" (");
                                        description.Append(jobMiscRequired.Description.Replace('[', '<').Replace('<', '('));
                                        description.Append(")");
                                    }
                                    else if (!String.IsNullOrEmpty(jobMiscRequired.CertificateNumber))
                                    {
                                        description.Append(" (");
                                        description.Append(jobMiscRequired.CertificateNumber);
                                        description.Append(")");
                                    }

                                    // 2012.10 - - add invoice # for the screen
                                    BuildAndAddMessage(ComplianceMessageType.JobMiscMissing,
                                        description.ToString(), jobMiscRequired.Vendor, "", invoice, job, commitment,
                                            ref messages, StringTable.JOB_MISC_MASTER_COMPLIANCE);
                                }
                            }
                        }
                    }
                }

                if (_enableCaching)
                {
                    _JobCommitmentMasterComplianceCache[key] = passed;
                }
            }
            finally
            {
                if (openedMyOwnAPM && apm_file_num != 0)
                {
                    RemoveAPMRepositoryAndCloseFile(apm_file_num);
                    apm_file_num = 0;
                }
                if (openedMyOwnJCM && jcm_file_num != 0)
                {
                    RemoveJCMRepositoryAndCloseFile(jcm_file_num);
                    jcm_file_num = 0;
                }
            }
            return passed;
        }
        #endregion --- Test Job Master Operations ---

        #region --- Test All Operations ---
        /// <summary>
        /// Validate the compliance for:
        /// insurance, vendor and job misc compliance,
        /// cert report compliance, and lien waiver compliance
        /// for a vendor and job & commitment if the job is not blank.
        /// </summary>
        /// <param name="vendor">
        /// the vendor on the invoice</param>
        /// <param name="commitment">
        /// the commitment on the invoice</param>
        /// <param name="job">
        /// the job where the compliance is being tested</param>
        /// <param name="invoiceDate">
        /// the date of the invoice, used to test based on the different compliance options.
        /// depending on the compliance options, this parameter may not need to be accurate in some cases.</param>
        /// <param name="appAbbr">
        /// which application is initating the call 'AP' or 'PO'</param>
        /// <param name="taskID">
        /// In what task is this call happening</param>
        /// <param name="apm_file_num">the file number of the apm master database</param>
        /// <param name="jcm_file_num">the file number of the apm transaction database</param>
        /// <returns>True the all compliance passed, false otherwise</returns>
        public bool ValidateAll(string vendor, string commitment, string job,
            DateTime invoiceDate, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, short jcm_file_num)
        {
            IComplianceMessages messages = null;
            return ValidateAll_message(vendor, commitment, job, invoiceDate, appAbbr,
                taskID, apm_file_num, jcm_file_num, ref messages);
        }

        /// <summary>
        /// Validate the compliance for:
        /// insurance, vendor and job misc compliance,
        /// cert report compliance, and lien waiver compliance
        /// for a vendor and job & commitment if the job is not blank.
        /// </summary>
        /// <param name="vendor">
        /// the vendor on the invoice</param>
        /// <param name="commitment">
        /// the commitment on the invoice</param>
        /// <param name="job">
        /// the job where the compliance is being tested</param>
        /// <param name="invoiceDate">
        /// the date of the invoice, used to test based on the different compliance options.
        /// depending on the compliance options, this parameter may not need to be accurate in some cases.</param>
        /// <param name="appAbbr">
        /// which application is initating the call 'AP' or 'PO'</param>
        /// <param name="taskID">
        /// In what task is this call happening</param>
        /// <param name="messages">
        /// if not nothing, a compliance message object that the underlying implementation will
        /// use to log WHY the vendor does not pass compliance when compliance fails.
        /// This last parameter should have in it a description of the error where the
        /// user can see it e.g. 'Insurance Expired'.</param>
        /// <returns>True the all compliance passed, false otherwise</returns>
        /// <param name="apm_file_num">the file number of the apm master database</param>
        /// <param name="jcm_file_num">the file number of the apm transaction database</param>
        /// note no invoice # passed, should not happend in this case.
        public bool ValidateAll_message(string vendor, string commitment, string job,
            DateTime invoiceDate, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, short jcm_file_num, ref IComplianceMessages messages)
        {
            bool openedMyOwnAPM = (apm_file_num == 0);
            bool openedMyOwnJCM = (jcm_file_num == 0);
            bool passed = true;
            try
            {
                if (apm_file_num == 0 && !IsValidateVendorCached(vendor, taskID, (messages == null)))
                {
                    FileOpenerUtility fileOpener = new FileOpenerUtility();
                    apm_file_num = fileOpener.OpenDataFile("master", "apm");
                }

                bool vendorPassed = ValidateVendor_message(vendor, appAbbr, taskID, apm_file_num, ref messages);
                passed = vendorPassed;
                if (vendorPassed || messages != null)
                {
                    if (!string.IsNullOrWhiteSpace(job) || !String.IsNullOrWhiteSpace(commitment))
                    {
                        if (jcm_file_num == 0 && !IsValidateJobAndCommitmentCached(vendor, commitment, job, taskID, (messages == null)))
                        {
                            FileOpenerUtility fileOpener = new FileOpenerUtility();
                            jcm_file_num = fileOpener.OpenDataFile("master", "jcm");
                        }

                        bool jobAndCommitmentPassed = ValidateJobAndCommitment_message(vendor, commitment, job,
                                                                      invoiceDate, -1, appAbbr,
                                                                      taskID, apm_file_num, jcm_file_num, ref messages, "");
                        passed = passed && jobAndCommitmentPassed;
                    }
                }

                if (passed || messages != null)
                {
                    bool jobAndCommitmentPassed = ValidateMasterCompliance_message(vendor, commitment, job, 0, appAbbr,
                                                                      taskID, apm_file_num, jcm_file_num, 0, ref messages, false, "");
                    passed = passed && jobAndCommitmentPassed;
                }
            }
            finally
            {
                if (openedMyOwnAPM && apm_file_num != 0)
                {
                    RemoveAPMRepositoryAndCloseFile(apm_file_num);
                    apm_file_num = 0;
                }
                if (openedMyOwnJCM && jcm_file_num != 0)
                {
                    RemoveJCMRepositoryAndCloseFile(jcm_file_num);
                    jcm_file_num = 0;
                }
            }

            return passed;
        }
        #endregion

        #region --- Private Operations ---
        private void BuildAndAddMessage(ComplianceMessageType messageType, string messageDetail,
            string vendor, string secondaryVendor, string invoice, string job, string commitment, ref IComplianceMessages messages, string stringTableMessage)
        {
            if (messages != null)
            {
                string prefix = "";
                string postfix = "";
                string commitmentPart = "";
                if (!String.IsNullOrEmpty(commitment))
                {
                    commitmentPart = string.Format("[20I] {0}", commitment);
                    if (messages.IsKeyFirstInMessage() 
                        || messageType != ComplianceMessageType.CommitmentInsuranceMissing)
                    {
                        commitmentPart = commitmentPart.Insert(0, ", ");
                    }
                }
                string secondaryVendorTag = "";
                string secondaryVendorPart = "";
                string vendorPart = "";
                if (!String.IsNullOrEmpty(secondaryVendor))
                {
                    secondaryVendorTag = "Secondary ";
                    if (messages.IsKeyFirstInMessage())
                    {
                        secondaryVendorPart = String.Format(", Secondary vendor {0}", secondaryVendor);
                    }
                    else
                    {
                        vendorPart = secondaryVendor;
                    }
                }
                else
                {
                    vendorPart = vendor;
                }

                if (messages.IsKeyFirstInMessage())
                {
                    prefix = String.Format("Vendor {0}, invoice {1}, Job {2}{3}{4} - ", vendor, invoice, job, commitmentPart, secondaryVendorPart);
                }
                else if (messageType == ComplianceMessageType.CommitmentInsuranceMissing)
                {
                    postfix = String.Format(" for {0} (Vendor {1}, Job {2})", commitmentPart, vendor, job);
                }
                else
                {
                    postfix = String.Format(" for {0}Vendor {1} on Job {2}{3}", secondaryVendorTag, vendorPart, job, commitmentPart);
                }
                // replace the custom descriptions now as inside accounting they aren't available.
                messages.AddMessage(messageType,
                    RepTermCodeWrapper.ReplaceCustomDescriptions(string.Format(stringTableMessage, prefix, messageDetail, postfix)));
            }
        }

        private void BuildAndAddVendorComplianceMessage(ComplianceMessageType messageType, string vendor,
                string description, ref IComplianceMessages messages, string stringTableMessage)
        {
            if (messages != null)
            {
                string prefix = "";
                string postfix = "";
                if (messages.IsKeyFirstInMessage())
                {
                    prefix = String.Format("Vendor {0} - ", vendor);
                }
                else
                {
                    postfix = String.Format(" for Vendor {0}", vendor);
                }
                // replace the custom descriptions now as inside accounting they aren't available.
                messages.AddMessage(messageType,
                    RepTermCodeWrapper.ReplaceCustomDescriptions(string.Format(stringTableMessage, prefix, description, postfix)));
            }
        }

        private IConnectionInfo GetConnectionInfo()
        {
            CRESession session = CRESessionFactory.GetCRESession();
            return session.CompanyDataFolderConnection;
        }

        private APMasterRepository GetAPMRepository(ref short apm_file_num)
        {
            APMasterRepository apmRepository = null;
            if (_enableCaching && _apmRepositoryCache.ContainsKey(apm_file_num))
            {
                apmRepository = _apmRepositoryCache[apm_file_num];
            }
            if (apmRepository == null)
            {
                apmRepository = new APMasterRepository();
                if (apm_file_num == 0)
                {
                    FileOpenerUtility fileOpener = new FileOpenerUtility();
                    apm_file_num = fileOpener.OpenDataFile("master", "apm");
                    apmRepository.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, apm_file_num);
                }
                else
                {
                    apmRepository.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, apm_file_num);
                }
                if (_enableCaching)
                {
                    _apmRepositoryCache[apm_file_num] = apmRepository;
                }
            }
            return apmRepository;
        }

        private void RemoveAPMRepositoryAndCloseFile(short apm_file_num)
        {
            if (_apmRepositoryCache.ContainsKey(apm_file_num))
            {
                _apmRepositoryCache.Remove(apm_file_num);
            }
            FileOpenerUtility fileOpener = new FileOpenerUtility();
            fileOpener.CloseDataFile(apm_file_num);
        }

        private IAPComplianceSettings GetAPComplianceSettings(APMasterRepository apmRepository, int apm_file_num)
        {
            IAPComplianceSettings apComplianceSettings = null;
            if (_enableCaching && _apComplianceSettingsCache.ContainsKey(apm_file_num))
            {
                apComplianceSettings = _apComplianceSettingsCache[apm_file_num];
            }
            if (apComplianceSettings == null)
            {
                apComplianceSettings = apmRepository.GetAPComplianceSettings();
                if (_enableCaching)
                {
                    _apComplianceSettingsCache[apm_file_num] = apComplianceSettings;
                }
            }
            return apComplianceSettings;
        }

        private JCMasterRepository GetJCMRepository(ref short jcm_file_num)
        {
            JCMasterRepository jcmRepository = null;
            if (_enableCaching && _jcmRepositoryCache.ContainsKey(jcm_file_num))
            {
                jcmRepository = _jcmRepositoryCache[jcm_file_num];
            }
            if (jcmRepository == null)
            {
                jcmRepository = new JCMasterRepository();
                if (jcm_file_num == 0)
                {
                    FileOpenerUtility fileOpener = new FileOpenerUtility();
                    jcm_file_num = fileOpener.OpenDataFile("master", "jcm");
                    jcmRepository.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);
                }
                else
                {
                    jcmRepository.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);
                }
                if (_enableCaching)
                {
                    _jcmRepositoryCache[jcm_file_num] = jcmRepository;
                }
            }
            return jcmRepository;
        }

        private void RemoveJCMRepositoryAndCloseFile(short jcm_file_num)
        {
            if (_jcmRepositoryCache.ContainsKey(jcm_file_num))
            {
                _jcmRepositoryCache.Remove(jcm_file_num);
            }
            FileOpenerUtility fileOpener = new FileOpenerUtility();
            fileOpener.CloseDataFile(jcm_file_num);
        }

        private JCTransactionRepository GetJCTRepository(int jct_file_num)
        {
            JCTransactionRepository jctRepository = null;
            if (_enableCaching && _jctRepositoryCache.ContainsKey(jct_file_num))
            {
                jctRepository = _jctRepositoryCache[jct_file_num];
            }
            if (jctRepository == null)
            {
                jctRepository = new JCTransactionRepository();
                jctRepository.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jct_file_num);
                if (_enableCaching)
                {
                    _jctRepositoryCache[jct_file_num] = jctRepository;
                }
            }
            return jctRepository;
        }

        #endregion
        #endregion

        // 12.10 Compliance Caching Changes 
        #region --- Caching ---

        /// <summary>
        /// Enable or Disable caching of compliance results. User must call ClearCache if data is changed.
        /// </summary>
        /// <param name="enableCaching">Enable caching set to True.</param>
        /// <returns>True if cache was cleared due to the setting change.</returns>
        public bool EnableCaching(bool enableCaching)
        {
            bool clearedCache = false;
            if (enableCaching != _enableCaching)
            {
                ClearCache();
                clearedCache = true;
            }
            _enableCaching = enableCaching;
            return clearedCache;
        }

        /// <summary>
        /// Clear the cache. Use if you are testing compliance, changing data, and need the new data results.
        /// </summary>
        public void ClearCache()
        {
            _vendorMessageCache.Clear();
            _vendorIsValidCache.Clear();
            _JobCommitmentIsValidCache.Clear();
            _JobCommitmentMasterComplianceCache.Clear();
            _jobCommitmentMessageCache.Clear();
            _commitmentInsuranceDataCache.Clear();
            _vendorInsuranceDataCache.Clear();
            _apmRepositoryCache.Clear();
            _apComplianceSettingsCache.Clear();
            _jcmRepositoryCache.Clear();
            _jctRepositoryCache.Clear();
        }

        #endregion 
    }
}
