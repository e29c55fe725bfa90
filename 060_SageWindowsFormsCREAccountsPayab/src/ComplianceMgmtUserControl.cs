/*
 * Hosts the four compliance tab controls around one shared ComplianceMgmtData object and turns job
 * and vendor combo picks into filter values on it. The constructor and the ComplianceData setter
 * attach the last-saved and selected-count callbacks, so the child tabs can update the footer
 * labels. Load hands the same data object to every tab, selects the starting tab and fills the
 * combos. LoadPersistedValues has to run before Load for the restored filters and focus tab to
 * apply, and PersistComplianceManagementSettings reads the current values back from the live
 * controls. A filter change or a tab switch refreshes only the tab that is showing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.Diagnostics;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.CRE300.Accounting;
using Sage.Windows.Forms.Controls;
using Sage.AOF;
using System.Reflection;
using Sage.Configuration;
using Sage.Business.Security;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public partial class ComplianceMgmtUserControl : UserControl
    {
        /// <summary>
        /// Binding source for the job combo. ValidateComboBoxJob can append a closed job to it, so
        /// the combo can select a job that is not in the list from GetAllJobComboItems.
        /// </summary>
        private BindingSource _jobComboSource = new BindingSource();
        /// <summary>
        /// Wraps ComplianceData.VendorComboItems once SetupFilterCombos runs; unlike jobs, vendors
        /// are never appended.
        /// </summary>
        private BindingSource _vendorComboSource = new BindingSource();
        /// <summary>
        /// Static, so the secondary vendors form created by reflection is built once and then
        /// reused by every instance of this control for the rest of the process.
        /// </summary>
        private static object _objForSecondaryVendorLaunch = null;
        /// <summary>
        /// Caption for the message boxes this control shows itself; HandleException uses
        /// MessageCaption from the shared data instead.
        /// </summary>
        private string _messageCaption = string.Empty;
        private Sage.UI.Help.HelpProvider _helpProvider = new Sage.UI.Help.HelpProvider();

        /// <summary>
        /// Shared state that all four tabs receive by reference; the ComplianceData setter can
        /// replace it as a whole.
        /// </summary>
        private ComplianceMgmtData _complianceData = new ComplianceMgmtData();
        /// <summary>
        /// Name of the tab that Load selects. The default matches the lien waiver TabPage's Name,
        /// and LoadPersistedValues can overwrite it with the saved FocusTab.
        /// </summary>
        private string _initialFocusTabName = "tabPageLienWaiver";
        /// <summary>
        /// Job and vendor codes that SetupFilterCombos applies during Load; an empty value starts
        /// that combo with no selection.
        /// </summary>
        private string _InitialJobFilter = "";
        private string _InitialVendorFilter = "";
        /// <summary>
        /// Job status value that ValidateComboBoxJob treats as closed; only a job with this status
        /// can be added to the combo when it is missing from the list.
        /// </summary>
        private const int ClosedJobStatus = 3;

        #region Constructor
        /// <summary>
        /// The callbacks go onto the default data object so the footer labels work even if no other
        /// ComplianceData is ever assigned; the setter repeats this for a replacement object.
        /// </summary>
        public ComplianceMgmtUserControl()
        {
            InitializeComponent();
            _complianceData.UpdateLastSaved = UpdateLastSaved;
            _complianceData.UpdateSelectedCount = UpdateSelectedCount;
        }

        #endregion

        #region Events

        /// <summary>
        /// The tabs are wired only when the AP repository exists and either the JC repository
        /// exists or JC is not installed; otherwise the combos stay unbound. The JC-not-installed
        /// check at the end runs in every case.
        /// </summary>
        private void ComplianceMgmtUserControl_Load(object sender, EventArgs e)
        {
            if (APMRepository != null)
            {
                if (JCMRepository != null || ComplianceData.IsJCInstalled() == false)
                {
                    _complianceData.HostControl = this;
                    // Every tab gets the same reference, so a filter set on the shared object is
                    // seen by whichever tab refreshes next.
                    complianceLienWaiverUserControl.ComplianceData = _complianceData;
                    complianceLienWaiverUserControl.subComplianceFormMgr = _complianceData.SubComplianceFormMgr;
                    complianceCertifiedReportsUserControl1.ComplianceData = _complianceData;
                    complianceInsuranceUserControl.ComplianceData = _complianceData;
                    this.complianceMiscUserControl1.ComplianceData = _complianceData;

                    // The starting tab is selected before the combos are bound, so the filter
                    // changes raised while the combos are seeded refresh that tab and not the
                    // default one.
                    SetFocusTab(InitialFocusTabName);
                    SetupFilterCombos();
                    // The designer texts carry bracketed codes that are swapped for the configured
                    // descriptions at load time.
                    labelJob.Text = ReplaceCustomDescriptions(labelJob.Text);
                    labelVendor.Text = ReplaceCustomDescriptions(labelVendor.Text);
                    linkLabelSecondaryVendors.Text = ReplaceCustomDescriptions(linkLabelSecondaryVendors.Text);

                    if (_helpProvider != null)
                    {
                        _helpProvider.FormHelpFile = "ap.chm";
                        _helpProvider.FormHelpTopicPage = "compliance/win_sub_comp_man.htm";
                        _helpProvider.Parent = null;  // since I am showing the help frame directly
                    }

                }
            }

            // Without JC the job filter cannot be chosen and both entry points to secondary
            // vendors are hidden. With JC the link is left out of Tab navigation but can still be
            // clicked.
            if (ComplianceData.IsJCInstalled() == false)
            {
                comboBoxJob.Enabled = false;
                linkLabelSecondaryVendors.Visible = false;
                buttonManageSecondary.Visible = false;
            }
            else
            {
                linkLabelSecondaryVendors.TabStop = false;
            }
        }

        /// <summary>
        /// Only stores the codes. They take effect when SetupFilterCombos runs during Load, so a
        /// call after Load changes nothing on screen.
        /// </summary>
        public void SetInitialFilters(string job, string vendor)
        {
            _InitialJobFilter = job;
            _InitialVendorFilter = vendor;
        }

        [CLSCompliant(false)]
        public void SetVendorLockInformation(string vendor, IAPMasterRepository apmRepositoryVendorLock)
        {
            // Passed straight to the insurance tab; this control keeps no copy.
            complianceInsuranceUserControl.SetVendorLockInformation(vendor, apmRepositoryVendorLock);
        }

        /// <summary>
        /// Stores the retrieved settings on the shared data, even when null, then applies each
        /// saved value only when it is present, so a missing value keeps the designer default. Both
        /// filters are set together when either one is non-empty: a saved job "1001" with an empty
        /// vendor gives job filter "1001" and no vendor filter. Call this before Load so the
        /// filters and focus tab are used.
        /// </summary>
        public void LoadPersistedValues(string bucketName)
        {

            ComplianceManagementPersistedSettings settings = ComplianceData.RetrieveComplianceManagementSettings(bucketName);
            ComplianceData.CompliancePersistedSettings = settings;

            if (settings != null)
            {
                if (string.IsNullOrEmpty(settings.JobFilter) == false || string.IsNullOrEmpty(settings.VendorFilter) == false)
                {
                    SetInitialFilters(settings.JobFilter, settings.VendorFilter);
                }

                if (string.IsNullOrEmpty(settings.FocusTab) == false)
                {
                    this.InitialFocusTabName = settings.FocusTab;
                }

                if (settings.LienWaiverGridState != null)
                {
                    this.complianceLienWaiverUserControl.InitialGridState = settings.LienWaiverGridState;
                }

                if (settings.CertifiedReportsGridState != null)
                {
                    this.complianceCertifiedReportsUserControl1.InitialGridState = settings.CertifiedReportsGridState;
                }

                if (settings.CommitmentInsuranceGridState != null)
                {
                    this.complianceInsuranceUserControl.InitialCommitmentInsuranceGridState = settings.CommitmentInsuranceGridState;
                }

                if (settings.VendorInsuranceGridState != null)
                {
                    this.complianceInsuranceUserControl.InitialVendorInsuranceGridState = settings.VendorInsuranceGridState;
                }

                if (settings.VendorMiscGridState != null)
                {
                    this.complianceMiscUserControl1.InitialVendorMiscGridState = settings.VendorMiscGridState;
                }

                if (settings.JobMiscGridState != null)
                {
                    this.complianceMiscUserControl1.InitialJobMiscGridState = settings.JobMiscGridState;
                }

                if (string.IsNullOrEmpty(settings.InsuranceFocusTab) == false)
                {
                    this.complianceInsuranceUserControl.InitialFocusTabName = settings.InsuranceFocusTab;
                }

                if (string.IsNullOrEmpty(settings.MiscellaneousFocusTab) == false)
                {
                    this.complianceMiscUserControl1.InitialFocusTabName = settings.MiscellaneousFocusTab;
                }

            }

        }

        private string InitialFocusTabName
        {
            get
            {
                return _initialFocusTabName;
            }
            set
            {
                _initialFocusTabName = value;
            }
        }

        /// <summary>
        /// Builds a fresh settings object from the filters on the shared data, the selected main
        /// tab name, each tab's grid layouts and the inner tab names, then hands it to the shared
        /// data to store under bucketName. Each field matches one that LoadPersistedValues
        /// restores.
        /// </summary>
        public void PersistComplianceManagementSettings(string bucketName)
        {
            ComplianceManagementPersistedSettings settings = new ComplianceManagementPersistedSettings();
            settings.JobFilter = ComplianceData.JobFilter;
            settings.VendorFilter = ComplianceData.VendorFilter;
            settings.FocusTab = GetFocusTab();
            settings.LienWaiverGridState = this.complianceLienWaiverUserControl.RetrieveGridState();
            settings.CertifiedReportsGridState = this.complianceCertifiedReportsUserControl1.RetrieveGridState();
            settings.CommitmentInsuranceGridState = this.complianceInsuranceUserControl.RetrieveCommitmentInsuranceGridState();
            settings.VendorInsuranceGridState = this.complianceInsuranceUserControl.RetrieveVendorInsuranceGridState();
            settings.VendorMiscGridState = this.complianceMiscUserControl1.RetrieveVendorMiscGridState();
            settings.JobMiscGridState = this.complianceMiscUserControl1.RetrieveJobMiscGridState();
            settings.MiscellaneousFocusTab = this.complianceMiscUserControl1.GetFocusTabName();
            settings.InsuranceFocusTab = this.complianceInsuranceUserControl.GetFocusTabName();
            ComplianceData.PersistComplianceManagementSettings(settings, bucketName);

        }

        /// <summary>
        /// The setter points the host control and the callbacks at the new object and passes it to
        /// all four tabs, so the tabs and this control never hold different data objects. A null
        /// value fails at the first member access.
        /// </summary>
        public ComplianceMgmtData ComplianceData
        {
            get
            {
                return _complianceData;
            }
            set
            {
                _complianceData = value;
                _complianceData.HostControl = this;
                _complianceData.UpdateLastSaved = UpdateLastSaved;
                _complianceData.UpdateSelectedCount = UpdateSelectedCount;
                complianceLienWaiverUserControl.ComplianceData = _complianceData;
                complianceCertifiedReportsUserControl1.ComplianceData = _complianceData;
                complianceInsuranceUserControl.ComplianceData = _complianceData;
                this.complianceMiscUserControl1.ComplianceData = _complianceData;
            }
        }

        /// <summary>
        /// Read through the shared data. A null value makes Load skip wiring the tabs and makes
        /// SetupFilterCombos skip the vendor combo.
        /// </summary>
        [CLSCompliant(false)]
        public IAPMasterRepository APMRepository
        {
            get
            {
                return ComplianceData.APMRepository;
            }
        }

        [CLSCompliant(false)]
        public Sage.CRE300.Accounting.IJCMasterRepository JCMRepository
        {
            get
            {
                return ComplianceData.JCMRepository;
            }
        }

        public string MessageCaption
        {
            get
            {
                return ComplianceData.MessageCaption;
            }
        }

        /// <summary>
        /// Called back by a tab after a save; stamps the current local time, formatted with the
        /// current culture.
        /// </summary>
        private void UpdateLastSaved()
        {
            labelLastSavedVal.Text = System.DateTime.Now.ToString();
        }

        /// <summary>
        /// Zero blanks the label instead of showing "Count: 0"; a count of 3 shows "Count: 3".
        /// </summary>
        private void UpdateSelectedCount(int count)
        {
            if (count == 0)
            {
                labelSelectedCount.Text = string.Empty;
            }
            else
            {
                labelSelectedCount.Text = string.Format("Count: {0}", count);
            }
        }

        /// <summary>
        /// The lookup runs only when the typed text matched no list item (SelectedIndex -1).
        /// Setting Cancel keeps focus in the combo until the text resolves.
        /// </summary>
        private void comboBoxJob_Validating(object sender, CancelEventArgs e)
        {
            ComboBox cbo = (sender as ComboBox);
            if (cbo.SelectedIndex == -1)
            {
                e.Cancel = (!ValidateComboBoxJob(cbo));
            }
        }

        /// <summary>
        /// Works in two modes. When initialJob is given (from SetupFilterCombos), the closed-job
        /// prompt is skipped and the answer is taken as Yes; otherwise the typed text is used and
        /// the user is asked. Empty text counts as valid. The result is false when the job is not
        /// found, is missing from the list and not closed, the user answers No, or a lookup
        /// exception was reported.
        /// </summary>
        private bool ValidateComboBoxJob(ComboBox cb, string initialJob="")
        {
            bool success = false;
            bool initialJobParameterProvided = true;
            if (string.IsNullOrEmpty(initialJob))
            {
                initialJob = cb.Text;
                initialJobParameterProvided = false;
            }
            if (!string.IsNullOrEmpty(initialJob))
            {
                try
                {
                    Sage.CRE300.Accounting.Domain.IJobComboItem jobComboItem = JCMRepository.GetJobComboItemByJob(initialJob);
                    if (jobComboItem != null)
                    {
                        // Setting SelectedValue selects the job only if it is already in the bound
                        // list; otherwise SelectedIndex stays -1.
                        cb.SelectedValue = jobComboItem.Job;
                        if (cb.SelectedIndex == -1)
                        {
                            // A job with status 3 that is missing from the list is appended to
                            // _jobComboSource after a Yes. A missing job with any other status
                            // fails validation.
                            if (jobComboItem.Status == ClosedJobStatus)
                            {
                                DialogResult dialogResult = DialogResult.Yes;

                                if (!initialJobParameterProvided)
                                {
                                    dialogResult = MessageBox.Show(ReplaceCustomDescriptions(string.Format(Resource.JobIsClosedMessage, jobComboItem.Job)), ReplaceCustomDescriptions(Resource.JobIsClosedTitle), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                }

                                if (dialogResult.Equals(DialogResult.Yes))
                                {
                                    _jobComboSource.Add(jobComboItem);
                                    // Selected again now that the item is in the list, since the
                                    // earlier assignment found nothing.
                                    cb.SelectedValue = jobComboItem.Job;
                                    success = true;
                                }
                            }
                        }
                        else
                        {
                            success = true;
                        }
                    }
                }
                catch (Exception jobException)
                {
                    HandleException(jobException);
                }
            }
            else
            {
                success = true;
            }
            return success;
        }

        private void comboBoxVendor_Validating(object sender, CancelEventArgs e)
        {
            ComboBox cbo = (sender as ComboBox);
            if (cbo.SelectedIndex == -1)
            {
                e.Cancel = (!ValidateComboBoxVendor(cbo));
            }
        }

        /// <summary>
        /// The typed text is the vendor code to look up.
        /// </summary>
        private bool ValidateComboBoxVendor(ComboBox cb)
        {
            return ValidateComboBoxVendor(cb, cb.Text);
        }

        /// <summary>
        /// An inactive vendor that is missing from the list is never added: the message is shown
        /// and the result is false. A vendor that is found but neither listed nor inactive fails
        /// with no message. Empty input counts as valid.
        /// </summary>
        private bool ValidateComboBoxVendor(ComboBox cb, string initialVendor)
        {
            bool success = false;
            if (!string.IsNullOrEmpty(initialVendor))
            {
                try
                {
                    Sage.CRE300.Accounting.Domain.IVendorComboItem vendorComboItem = APMRepository.GetVendorComboItemByVendor(initialVendor);
                    if (vendorComboItem != null)
                    {
                        cb.SelectedValue = vendorComboItem.Vendor;
                        if (cb.SelectedIndex != -1)
                        {
                            success = true;
                        }
                        else if (vendorComboItem.Inactive == true)
                        {
                            DisplayErrorMessage(string.Format("Vendor {0} is inactive.", vendorComboItem.Vendor));
                        }
                    }
                }
                catch (Exception vendorException)
                {
                    HandleException(vendorException);
                }
            }
            else
            {
                success = true;
            }
            return success;
        }
        #endregion

        #region Helper Methods

        #region Filters

        #region Setup Filter Combos

        /// <summary>
        /// The vendor combo binds to VendorComboItems already on the shared data, while the job
        /// combo loads a fresh list from the JC repository. Each combo has its own try block, so a
        /// vendor failure does not stop the job setup.
        /// </summary>
        private void SetupFilterCombos()
        {
            if (APMRepository != null)
            {
                try
                {
                    _vendorComboSource.DataSource = _complianceData.VendorComboItems;
                    comboBoxVendor.ValueMember = "Vendor";

                    comboBoxVendor.DisplayMember = "VendorDisplayMember";

                    comboBoxVendor.DataSource = _vendorComboSource;

                    if (string.IsNullOrEmpty(_InitialVendorFilter))
                    {
                        // Set to -1 so the combo starts blank instead of on the first item that
                        // binding selects, which through SelectedIndexChanged also leaves that
                        // filter empty.
                        comboBoxVendor.SelectedIndex = -1;
                    }
                    else
                    {
                        ValidateComboBoxVendor(comboBoxVendor, _InitialVendorFilter);
                    }
                }
                catch (Exception vendorException)
                {
                    HandleException(vendorException);
                }
            }
            if (JCMRepository != null)
            {
                try
                {
                    _jobComboSource.DataSource = JCMRepository.GetAllJobComboItems();
                    comboBoxJob.ValueMember = "Job";
                    comboBoxJob.DisplayMember = "JobDisplayMember";
                    comboBoxJob.DataSource = _jobComboSource;

                    if (string.IsNullOrEmpty(_InitialJobFilter))
                    {
                        comboBoxJob.SelectedIndex = -1;
                    }
                    else
                    {
                        // Passing initialJob means a saved closed job is added back without asking
                        // the user.
                        ValidateComboBoxJob(comboBoxJob, _InitialJobFilter);
                    }
                }
                catch (Exception jobException)
                {
                    HandleException(jobException);
                }
            }
        }

        private string ReplaceCustomDescriptions(string input)
        {
            // Perform replacement of custom descriptions contained in display strings ([6I], [16I], etc.)

            return RepTermCodeWrapper.ReplaceCustomDescriptions(256, input);
        }
        #endregion
        #endregion

        #region exception handling
        /// <summary>
        /// Tries the data-access handler first, then the second handler. If neither reports the
        /// exception, it traces the type and message and throws, so the exception escapes the
        /// validation or setup method that caught it.
        /// </summary>
        private void HandleException(System.Exception ex)
        {
            // Report the exception to the user.
            bool bExceptionHandled = ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, this.MessageCaption, Sage.Windows.Forms.Controls.TaskMessageBox.ReportError);
            if (bExceptionHandled == false)
            {
                Sage.Data.CRE.PervasiveExceptionHandler pervEx = new Sage.Data.CRE.PervasiveExceptionHandler();
                bExceptionHandled = ((ReportErrorExceptionHandler)pervEx).HandleException(ex, this.MessageCaption, Sage.Windows.Forms.Controls.TaskMessageBox.ReportError);
                if (bExceptionHandled == false)
                {
                    ErrorTrace.WriteLine(this, "Unexpected exception, {0}. {1}", new object[] { ex.GetType().ToString(), ex.Message });
                    // At this point we really don't know how to handle the error so 
                    // pass it on.
                    throw ex;
                }//End if
            }//End if
        }

        #endregion

        /// <summary>
        /// Ignored while DelayErrorMsgStarted is set on the shared data; the button calls
        /// _LaunchSecondaryVendors without this check.
        /// </summary>
        private void linkLabelSecondaryVendors_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_complianceData.DelayErrorMsgStarted == false)
            {
                _LaunchSecondaryVendors();
            }
        }

        /// <summary>
        /// Needs either commitments permission. On first use it loads the assembly from the shared
        /// path and creates the form by type name, then calls its launch method by name with the
        /// job filter, vendor filter and ApplAbbr. Any exception drops the cached form, so the
        /// generic message is shown and the next attempt creates a new one.
        /// </summary>
        private void _LaunchSecondaryVendors()
        {
            bool securityFailed = false;
            try
            {
                if (SecurityServices.AccessAllowed("JC > Commitments") || SecurityServices.AccessAllowed("PJ > Commitments"))
                {
                    if (_objForSecondaryVendorLaunch == null)
                    {
                        Assembly thisAssembly = Assembly.LoadFrom(PathRegistrar.ResolveUrl("tspath://shared/Sage.Windows.Forms.CRE.JobCost.dll"));
                        if (thisAssembly != null)
                        {
                            _objForSecondaryVendorLaunch = thisAssembly.CreateInstance("Sage.Windows.Forms.CRE.JobCost.CommitmentCompliance.SecondaryVendorsForm");
                        }
                    }
                    if (_objForSecondaryVendorLaunch != null)
                    {
                        MethodInfo methodInfoForSecondaryVendorLaunch = _objForSecondaryVendorLaunch.GetType().GetMethod("LaunchSecondaryVendorsWithJobVendorFilters");
                        if (methodInfoForSecondaryVendorLaunch != null)
                        {
                            methodInfoForSecondaryVendorLaunch.Invoke(_objForSecondaryVendorLaunch, new object[] { ComplianceData.JobFilter, ComplianceData.VendorFilter, ComplianceData.ApplAbbr });
                        }
                    }
                }
                else
                {
                    securityFailed = true;
                    MessageBox.Show(Resource.ERROR_COMMITMENT_PERMISSION, _messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception)
            {
                _objForSecondaryVendorLaunch = null;
            }

            // The generic message appears only when no form instance exists and the permission
            // check passed. If the instance exists but the method is missing, nothing is shown.
            if ((_objForSecondaryVendorLaunch == null) && (securityFailed == false))
            {
                DisplayErrorMessage("Not able to open Secondary Vendors.  Either Job Cost is not installed or there was a problem loading the dll.");
            }
        }

        private void DisplayErrorMessage(string errorMsg)
        {
            MessageBox.Show(errorMsg, _messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Closes the form that contains this control.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter does nothing when the value is unchanged, so repeated selection events do not
        /// reload data. A real change also refreshes the secondary vendor list before the visible
        /// tab reloads.
        /// </summary>
        private string JobFilter
        {
            set
            {
                if (!ComplianceData.JobFilter.Equals(value))
                {
                    ComplianceData.JobFilter = value;
                    ComplianceData.RefreshSecondaryVendorListForJob();

                    RefreshData();

                }
            }
            get
            {
                return ComplianceData.JobFilter;
            }
        }

        /// <summary>
        /// Same as JobFilter, but with no secondary vendor refresh.
        /// </summary>
        private string VendorFilter
        {
            set
            {
                if (!ComplianceData.VendorFilter.Equals(value))
                {
                    ComplianceData.VendorFilter = value;
                    RefreshData();
                }
            }
            get
            {
                return ComplianceData.VendorFilter;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// A null SelectedItem, for example at index -1, clears the job filter.
        /// </summary>
        private void comboBoxJob_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            Sage.CRE300.Accounting.Domain.JobComboItem jci = (Sage.CRE300.Accounting.Domain.JobComboItem)cbo.SelectedItem;
            if (jci != null)
            {
                this.JobFilter = jci.Job;
            }
            else
            {
                this.JobFilter = string.Empty;
            }
        }

        private void comboBoxVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            Sage.CRE300.Accounting.Domain.VendorComboItem vci = (Sage.CRE300.Accounting.Domain.VendorComboItem)cbo.SelectedItem;
            if (vci != null)
            {
                this.VendorFilter = vci.Vendor;
            }
            else
            {
                this.VendorFilter = string.Empty;
            }
        }

        /// <summary>
        /// Clears a stale filter after text that validated but matched no item. If the user erases
        /// the job text, Validating accepts the empty text, and this handler changes the filter
        /// from "1001" to empty.
        /// </summary>
        private void comboBoxJob_Validated(object sender, EventArgs e)
        {

            ComboBox cbo = (ComboBox)sender;
            Sage.CRE300.Accounting.Domain.JobComboItem jci = (Sage.CRE300.Accounting.Domain.JobComboItem)cbo.SelectedItem;
            if (jci == null && !string.IsNullOrEmpty(this.JobFilter))
            {
                this.JobFilter = string.Empty;
            }
        }

        private void comboBoxVendor_Validated(object sender, EventArgs e)
        {

            ComboBox cbo = (ComboBox)sender;
            Sage.CRE300.Accounting.Domain.VendorComboItem vci = (Sage.CRE300.Accounting.Domain.VendorComboItem)cbo.SelectedItem;
            if (vci == null && !string.IsNullOrEmpty(this.VendorFilter))
            {
                this.VendorFilter = string.Empty;
            }
        }
        #endregion


        private void pictureBoxHelp_Click(object sender, EventArgs e)
        {
            if (_helpProvider != null)
            {
                _helpProvider.ShowFormHelp();
            }
        }

        /// <summary>
        /// Only the visible tab reloads. The others catch up when selected, because switching tabs
        /// calls this method.
        /// </summary>
        private void RefreshData()
        {

            if (tabControlMain.SelectedTab == tabPageLienWaiver)
            {
                complianceLienWaiverUserControl.RefreshData();
            }
            else if (tabControlMain.SelectedTab == tabPageCertifiedReports)
            {
                complianceCertifiedReportsUserControl1.RefreshData();
            }
            else if (tabControlMain.SelectedTab == tabPageInsurance)
            {
                complianceInsuranceUserControl.RefreshData();
            }
            else if (tabControlMain.SelectedTab == tabPageMisc)
            {
                this.complianceMiscUserControl1.RefreshData();
            }
        }

        /// <summary>
        /// The TabPage Name saved as FocusTab is the same name SetFocusTab accepts on the next
        /// load.
        /// </summary>
        private string GetFocusTab()
        {
            return this.tabControlMain.SelectedTab.Name;
        }

        private void SetFocusTab(string name)
        {
            tabControlMain.SelectTab(name);
        }


        /// <summary>
        /// Reloads the newly shown tab with the current filters.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void buttonManageSecondary_Click(object sender, EventArgs e)
        {
            _LaunchSecondaryVendors();
        }

    }
}
