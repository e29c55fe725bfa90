/*
 * Shared state and helpers for the compliance-management screens: it holds the repositories, the
 * current job and vendor filters, cached combo lists and callbacks set by the host, and checks
 * vendor and commitment entries against the repositories. The vendor and secondary-vendor lists
 * load lazily on first read, so the matching repository must be assigned before those properties
 * are read or they return null. The validation methods treat an empty input as valid and pass
 * repository exceptions to HandleException, which tries two handlers and rethrows anything neither
 * handles. Error messages are shown at once or, when DelayDisplayError is set and a HostControl
 * exists, after a 250 ms sleep on a thread-pool thread, with the display marshalled back to the UI
 * thread. Screen settings are saved and loaded through PersistedSettings under a caller-chosen
 * bucket and a fixed key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.CRE.Controls;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Configuration;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using System.Reflection;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class ComplianceMgmtData
    {
        int _jcmFileNum;
        IAPMasterRepository _APMRepository;
        IJCMasterRepository _jcmRepository;
        ICMMasterRepository _cmmRepository;
        string _messageCaption;
        string _applAbbr;
        string _jobFilter = String.Empty;
        string _vendorFilter = String.Empty;
        /// <summary>
        /// Null until the VendorComboItems getter first fills it; setting it back to null makes the
        /// next read reload it, as long as APMRepository is set.
        /// </summary>
        List<IVendorComboItem> _vendorComboItems;
        /// <summary>
        /// Starts as an empty list rather than null; nothing in this class loads it, so its
        /// contents and the job filter stored in LastJobFilterForCommitmentCombos are both set from
        /// outside.
        /// </summary>
        List<ICommitmentComboItem> _commitmentComboItems = new List<ICommitmentComboItem>();
        string _lastjobFilterForCommitmentCombos = String.Empty;
        /// <summary>
        /// Not cleared when JobFilter changes; RefreshSecondaryVendorListForJob has to be called to
        /// rebuild it for a new job.
        /// </summary>
        List<JCSecondaryVendor> _secondaryVendorListForJob;
        Action _updateLastSaved;
        Action<int> _updateSelectedCount;
        ComplianceManagementPersistedSettings _cmps;
        SubComplianceFormMgr _formMgr;
        Control _control;
        /// <summary>
        /// Read once when the object is created, so IsJCInstalled returns this same value for the
        /// object's whole lifetime.
        /// </summary>
        private bool _bJCInstalled = ApplicationAccessor.IsApplicationInstalled("JC");

        /// <summary>
        /// Needed for delayed error display: without it DisplayErrorMessage shows the box
        /// immediately, and with it the delayed callback marshals the display onto this control's
        /// thread.
        /// </summary>
        public Control HostControl {
            get { return _control; }
            set { _control = value; }
        }

        public int JCMFileNum
        {
            get { return _jcmFileNum; }
            set { _jcmFileNum = value; }
        }

        [CLSCompliant(false)]
        public IAPMasterRepository APMRepository
        {
            get { return _APMRepository; }
            set { _APMRepository = value; }
        }

        [CLSCompliant(false)]
        public IJCMasterRepository JCMRepository
        {
            get { return _jcmRepository; }
            set { _jcmRepository = value; }
        }

        public ICMMasterRepository CMMRepository
        {
            get { return _cmmRepository; }
            set { _cmmRepository = value; }
        }

        public string MessageCaption
        {
            get { return _messageCaption; }
            set { _messageCaption = value; }
        }

        public string ApplAbbr
        {
            get { return _applAbbr; }
            set { _applAbbr = value; }
        }

        public string JobFilter
        {
            get { return _jobFilter; }
            set { _jobFilter = value; }
        }

        public string VendorFilter
        {
            get { return _vendorFilter; }
            set { _vendorFilter = value; }
        }

        public Action UpdateLastSaved
        {
            get { return _updateLastSaved; }
            set { _updateLastSaved = value; }
        }

        public Action<int> UpdateSelectedCount
        {
            get { return _updateSelectedCount; }
            set { _updateSelectedCount = value; }
        }

        public List<IVendorComboItem> VendorComboItems
        {
            get
            {
                // Loads only once: after a successful read the cached list is returned even if
                // APMRepository is later replaced. While APMRepository is null this returns null.
                if (_vendorComboItems == null && APMRepository != null)
                {
                    _vendorComboItems = APMRepository.GetVendorComboItems().ToList();
                }

                return _vendorComboItems;
            }
            set { _vendorComboItems = value; }
        }

        public List<ICommitmentComboItem> CommitmentComboItems
        {
            get { return _commitmentComboItems; }
            set { _commitmentComboItems = value; }
        }

        public string LastJobFilterForCommitmentCombos
        {
            get { return _lastjobFilterForCommitmentCombos; }
            set { _lastjobFilterForCommitmentCombos = value; }
        }

        public List<JCSecondaryVendor> SecondaryVendorsForJob
        {
            get 
            {
                // With no JCMRepository this returns null; once filled, the list is reused until
                // RefreshSecondaryVendorListForJob runs again.
                if (_secondaryVendorListForJob == null && JCMRepository != null) 
                {
                    RefreshSecondaryVendorListForJob();
                }

                return _secondaryVendorListForJob; 
            }
        }

        public SubComplianceFormMgr SubComplianceFormMgr
        {
            get { return _formMgr; }
            set { _formMgr = value; }
        }

        public void RefreshSecondaryVendorListForJob()
        {
            // Queries by the current JobFilter, so JobFilter must be set first; the result
            // replaces any earlier list.
            _secondaryVendorListForJob = JCMRepository.GetSecondaryVendorsForJob(JobFilter).ToList();

            // A blank entry with id 0 is put first, so the list always begins with an entry
            // meaning no secondary vendor and is never empty, even for a job that has none.
            JCSecondaryVendor _NoSecondaryVendor = new JCSecondaryVendor();
            _NoSecondaryVendor.SecondaryVendorId = 0;
            _NoSecondaryVendor.SecondaryVendorName = "";
            _NoSecondaryVendor.PrimaryVendor = "";

            _secondaryVendorListForJob.Insert(0, _NoSecondaryVendor);
        }

        public bool DoesDMAndAcctVersionMatch()
        {
            if (File.Exists(PathRegistrar.ResolveUrl("tspath://shared/QueryLauncher.dll")))
            {
                // The file is loaded into the current process with Assembly.LoadFrom in order to
                // read its assembly version.
                Version DmVersion = Assembly.LoadFrom(PathRegistrar.ResolveUrl("tspath://shared/QueryLauncher.dll")).GetName().Version;
                //Compare Version of DM and ACCT Product
                Version consumerProductVersion = Assembly.GetExecutingAssembly().GetName().Version;
                string strDMVersion = String.Format("{0}.{1}", DmVersion.Major.ToString(), DmVersion.Minor.ToString());
                string strConsumerProductVersion = string.Format("{0}.{1}", consumerProductVersion.Major.ToString(), consumerProductVersion.Minor.ToString());
                if (!strDMVersion.Equals(strConsumerProductVersion))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        public bool IsDmInstalled() 
        {
            return false;
        }


        /// <summary>
        /// A null or empty vendor counts as valid. A vendor that exists but is inactive, or one
        /// that is not found, returns false with the reason in errorMessage. If the lookup throws
        /// and HandleException absorbs the exception, the result is false and errorMessage stays
        /// empty.
        /// </summary>
        public bool ValidateVendor(string vendor, out string errorMessage)
        {
            bool valid = false;
            errorMessage = "";
            if (!string.IsNullOrEmpty(vendor))
            {
                try
                {
                    IVendorComboItem entityVendor = APMRepository.GetVendorComboItemByVendor(vendor);
                    if (entityVendor != null)
                    {
                        if (entityVendor.Inactive)
                            errorMessage = string.Format("Vendor {0} is inactive. Click the list button and select an active vendor from the list.", entityVendor.Vendor);
                        else
                            valid = true;
                    }
                    else
                    {
                        errorMessage = string.Format("{0} is not an existing vendor ID. Click the list button and select a vendor from the list.", vendor);
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
            }
            else
            {
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// Checks in order: an empty commitment is valid; a commitment with no vendor is refused;
        /// the commitment must exist; its vendor must equal vendor ignoring case under the current
        /// culture; and when job is given, it must be among the commitment's jobs. Job matching,
        /// unlike vendor matching, is exact: commitment C1 for vendor ACME with jobs J1 and J2
        /// passes for vendor "acme" and job J1, and fails for job "j1" or J3.
        /// </summary>
        public bool ValidateCommitment(string commitment, string vendor, string job, out string errorMessage)
        {
            bool valid = false;
            errorMessage = "";
            if (!string.IsNullOrEmpty(commitment))
            {
                if (string.IsNullOrEmpty(vendor))
                    errorMessage = RepTermCodeWrapper.ReplaceCustomDescriptions("Enter a vendor before entering a [20].");
                else
                {
                    try
                    {
                        ICommitmentComboItem entityCommitment = JCMRepository.GetCommitmentComboItemByCommitment(commitment);
                        if (entityCommitment == null)
                            errorMessage = RepTermCodeWrapper.ReplaceCustomDescriptions(string.Format("{0} is not an existing [20]. Click the list button and select a [20] from the list.", commitment));
                        else if (entityCommitment.Vendor.Equals(vendor, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (string.IsNullOrEmpty(job))
                                valid = true;
                            else
                            {
                                IEnumerable<string> jobs = JCMRepository.GetJobsOnCommitment(commitment);
                                if (jobs != null && jobs.Contains(job))
                                    valid = true;
                                else
                                    errorMessage = RepTermCodeWrapper.ReplaceCustomDescriptions(string.Format("The [20] must have at least one item that is for [16] {0}.", job));
                            }
                        }
                        else
                            errorMessage = RepTermCodeWrapper.ReplaceCustomDescriptions(string.Format(Resource.IDS_COMPL_MGMT_VEND_COMM_NO_MATCH, commitment, vendor, vendor));
                            
                    }
                    catch (Exception ex)
                    {
                        // As in ValidateVendor, an exception that HandleException absorbs leaves
                        // valid false and errorMessage empty.
                        HandleException(ex);
                    }
                }
            }
            else
            {
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// When true and HostControl is set, DisplayErrorMessage defers the message box.
        /// DelayErrorMsgStarted is true from the moment a deferred message is queued until the user
        /// dismisses it.
        /// </summary>
        public bool DelayDisplayError { get; set;}
        public bool DelayErrorMsgStarted { get; set;}


        /// <summary>
        /// Display an error message. Optionally delay its showing. This is used due to
        /// the horrible things that happen when trying to display a 
        /// message box from a command combo active row change.
        /// </summary>
        /// <param name="errorMsg">The error message to be displayed.</param>
        public void DisplayErrorMessage(string errorMsg)
        {
            // If we need to delay, invoke an anonymous method to delay the calling thread
            // and then invoke ourself on the UI thread again to actually display the message.
            if (DelayDisplayError && HostControl != null) 
            {
                // Set before the sleep is queued, so the flag is already true when this method
                // returns.
                DelayErrorMsgStarted = true;
                // BeginInvoke on the delegate runs the 250 ms sleep on a thread-pool thread and
                // then calls the callback on that thread with errorMsg as its async state; the UI
                // thread is not blocked, and this method returns at once.
                DelayDisplayMessage.BeginInvoke(
                    new AsyncCallback(DelayedDisplayErrorMessageCallback), errorMsg);
            }
            else
            {
                MessageBox.Show(errorMsg, this.MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An anonymous delegate that will delay whatever thread it is on by 250ms.
        /// </summary>
        Action DelayDisplayMessage = delegate() { System.Threading.Thread.Sleep(250); };

        /// <summary>
        /// Callback method which begins the invocation on the UI thread if necessary.
        /// </summary>
        /// <param name="result"></param>
        private void DelayedDisplayErrorMessageCallback(IAsyncResult result) 
        {
            // AsyncState holds the message string given to BeginInvoke above.
            string msg = result.AsyncState as string;

            // The callback normally runs on the pool thread, so InvokeRequired is true and the
            // display is posted to the control's UI thread; the else branch handles the case where
            // the callback is already on that thread.
            if (HostControl.InvokeRequired) 
            {
                // BeginInvoke posts the call without waiting, so the pool thread finishes while
                // the box is shown on the UI thread.
                HostControl.BeginInvoke(DelayedDisplayErrorMessage, new object[] { msg, MessageCaption, this });
            } 
            else 
            {
                DelayedDisplayErrorMessage.Invoke(msg, MessageCaption, this);
            }
        }
       
        /// <summary>
        /// Uh oh, here's where the bad things happen: we delay the caller's thread 
        /// by 250 milliseconds in a hopefully quixotic attempt to get around the issues
        /// resulting from displaying a message box from a command combo's active row
        /// changed event handler. We then come back and call this anonymous method to
        /// actually display the message on the UI thread and not the callers thread,
        /// and thus avoid getting the inadvertent focus changes.
        /// </summary>
        Action<string, string, ComplianceMgmtData> DelayedDisplayErrorMessage
            = delegate(string msg, string msgCaption, ComplianceMgmtData cmdd) 
            {
                // Field initializers cannot refer to this, so the owning object arrives as cmdd
                // for clearing the flag. MessageBox.Show is modal, so the flag is cleared only
                // after the user closes the box.
                MessageBox.Show(msg, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clear out our Delay flag now that we are done with our error display delay.
                if (cmdd != null) cmdd.DelayErrorMsgStarted = false;
            };

        /// <summary>
        /// Tries the data-access handler first and then the Pervasive handler. Only when neither
        /// reports the exception handled is it written to the error trace and rethrown, so callers
        /// such as ValidateVendor return normally only for handled exceptions.
        /// </summary>
        public void HandleException(Exception ex)
        {
            bool bHandled = ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, MessageCaption, new ReportError(TaskMessageBox.ReportError));
            if ( ! bHandled)
            {
                PervasiveExceptionHandler errorHandler = new PervasiveExceptionHandler();
                bHandled = errorHandler.HandleException(ex, MessageCaption, new ReportError(TaskMessageBox.ReportError));
                if (!bHandled)
                {
                    ErrorTrace.WriteLine(this, "Unexpected exception, {0}. {1}", new object[] { ex.GetType().ToString(), ex.Message });
                    throw ex;
                }
            }
        }


        public bool IsJCInstalled()        
        {
            return _bJCInstalled;
        }


        public ComplianceManagementPersistedSettings CompliancePersistedSettings
        {
            get { return _cmps; }
            set { _cmps = value; }
        }

        /// <summary>
        /// Saves cmps under bucketName with the fixed key "ComplianceManagement";
        /// RetrieveComplianceManagementSettings must be given the same bucket to read it back.
        /// CompliancePersistedSettings is not updated here.
        /// </summary>
        public void PersistComplianceManagementSettings(ComplianceManagementPersistedSettings cmps, string bucketName)
        {
            PersistedSettings<ComplianceManagementPersistedSettings> p = new PersistedSettings<ComplianceManagementPersistedSettings>(bucketName, "ComplianceManagement");
            p.Data = cmps;
            p.Save();
        }


        /// <summary>
        /// Returns null when Load returns false, for example when nothing has been saved under this
        /// bucket, so callers must supply their own defaults.
        /// </summary>
        public ComplianceManagementPersistedSettings RetrieveComplianceManagementSettings(string bucketName)
        {
            ComplianceManagementPersistedSettings cmps = null;
            PersistedSettings<ComplianceManagementPersistedSettings> p = new PersistedSettings<ComplianceManagementPersistedSettings>(bucketName, "ComplianceManagement");
            if (p.Load())
            {
                cmps = p.Data;
            }

            return cmps;
        }


        /// <summary>
        /// Returns true only when at least one row is selected and no selected row holds false in
        /// receivedColumn; null cells are skipped. Selected values true, null, true give true, as
        /// does a selection whose cells are all null; true, false give false; no selection gives
        /// false. A non-null value that is not a bool throws on the cast, and an unknown column
        /// name throws from the cell indexer.
        /// </summary>
        public bool CanUnreceive(DataGridView dgv, string receivedColumn)
        {
            bool unreceived = false;

            if (dgv != null)
            {
                bool found = false;
                if (dgv.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgv.SelectedRows)
                    {
                        object val = row.Cells[receivedColumn].Value;
                        if (val != null)
                        {
                            bool received = (bool)val;
                            if (!received)
                                found = true;
                        }
                    }
                }

                if (!found && (dgv.SelectedRows.Count > 0))
                {
                    unreceived = true;
                }
            }

            return unreceived;
        }


        /// <summary>
        /// The button offers to unreceive only when CanUnreceive is true; otherwise it offers to
        /// receive. The ampersand marks the access key, and a null grid leaves the text unchanged.
        /// </summary>
        public void RefreshButtonReceiveText(Button button, DataGridView dgv, string receivedColumn)
        {
            if (dgv != null)
            {
                if (CanUnreceive(dgv, receivedColumn))
                {
                    button.Text = "Un&receive Selected";
                }
                else
                {
                    button.Text = "&Receive Selected";
                }
            }
        }
    }
}
