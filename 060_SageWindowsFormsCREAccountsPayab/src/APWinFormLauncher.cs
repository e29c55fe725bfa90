using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.Shared;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sage.Business.Security;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Via the <see cref="IAPWinFormLauncher"/> COM interface, this launcher 
    /// handles the setup and call to the FormManager class.
    /// </summary>
    [GuidAttribute("953E26E3-4C6E-41A5-903F-193E2593AC36"), 
    ComVisible(true),
    ClassInterface(ClassInterfaceType.None),
    ProgId("APWinFormLauncher")]
    public class APWinFormLauncher : IAPWinFormLauncher
    {
        SubComplianceFormMgr _subComplianceFormMgr;

        /// <summary>
        /// Launch the Credit Card Setup as a modeless form.
        /// </summary>
        public void LaunchAPCreditCardSetup()
        {
            CreditCardSetup setupForm = new CreditCardSetup();
            setupForm.Show();
        }

        /// <summary>
        /// Launch the VerifyStatementBalance modeless form.
        /// </summary>
        public void LaunchAPVerifyStatementBalance()
        {
            VerifyStatementBalanceForm statementBalanceForm = new VerifyStatementBalanceForm();
            statementBalanceForm.Show();
        }

        /// <summary>
        /// Launch the SubContractorCompliance task.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="applicationAbbr">The application abbreviation.</param>
        public void LaunchAPSubCompliance(short taskId, string applicationAbbr)
        {
            if (_subComplianceFormMgr == null)
            {
                _subComplianceFormMgr = new SubComplianceFormMgr();
            }

            _subComplianceFormMgr.LaunchModelessForm(taskId, applicationAbbr);
        }

        /// <summary>
        /// Launch the SubContractorCompliance form modally from the APVendor task
        /// with files opened in the APVendor task and a pointer to the file opener in case
        /// more files need to be opened in the sub compliance task.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="_apmFileNum">The open APM file handle.</param>
        /// <param name="_jcmFileNum">The open JCM file handle.</param>
        /// <param name="job">The job no.</param>
        /// <param name="vendor">The vendor no.</param>
        public bool LaunchAPSubComplianceFromAnotherTask(short taskId, int _apmFileNum, int _jcmFileNum, string job, string vendor)
        {
            bool retVal = false;
            if (SecurityServices.AccessAllowed("AP > Subcontractor Compliance"))
            {
                SubComplianceFormMgr mgr = new SubComplianceFormMgr();
                mgr.LaunchModalForm(taskId, _apmFileNum, _jcmFileNum, job, vendor);
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Launch the SubContractorCompliance form modally from the APVendor task
        /// with files opened in the APVendor task and a pointer to the file opener in case
        /// more files need to be opened in the sub compliance task.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="_apmFileNum">The open APM file handle.</param>
        /// <param name="_jcmFileNum">The open JCM file handle.</param>
        /// <param name="job">The job no.</param>
        /// <param name="vendor">The vendor no.</param>
        /// <param name="_apmFileNumWithVendorLock">The APM file handle used to lock the vendor.</param>
        public bool LaunchAPSubComplianceFromAnotherTaskWithVendorLock(short taskId, int _apmFileNum, int _jcmFileNum, string job, string vendor, int _apmFileNumWithVendorLock)
        {
            bool retVal = false;
            if (SecurityServices.AccessAllowed("AP > Subcontractor Compliance"))
            {
                SubComplianceFormMgr mgr = new SubComplianceFormMgr();
                mgr.LaunchModalForm(taskId, _apmFileNum, _jcmFileNum, job, vendor, _apmFileNumWithVendorLock);
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Launches the Vendor Insurance tab in modal.
        /// </summary>
        /// <param name="file">The current file.</param>
        /// <param name="dirty">Determines if a change has been made within the tab.</param>
        /// <param name="okNotCancel"> If <c>true</c>, temporary changes were committed.</param>
        public void LaunchAPVendorInsurance(int file, out bool dirty, out bool okNotCancel)
        {
            using (APVendorInsurance frm = new APVendorInsurance(file))
            {
                frm.ShowDialog();
                dirty = frm.IsDirty();
                okNotCancel = frm.OK;
            }
        }

        /// <summary>
        /// Launches the Vendor Misc Compliance
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="apmFileNum">The APM file Num.</param>
        /// <param name="vendor">The vendor ID.</param>
        public void LaunchAPVendorMisc(short taskId, int apmFileNum, string vendor)
        {
            using (VendorMiscComplianceForm vendorMiscForm = new VendorMiscComplianceForm())
            {
                if (vendorMiscForm.InitializeData(taskId, apmFileNum, vendor))
                {
                    vendorMiscForm.ShowDialog();
                }
            }
        }
    }
}
