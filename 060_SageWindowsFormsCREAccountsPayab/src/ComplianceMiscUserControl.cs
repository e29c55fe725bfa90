/*
 * Shows two editable grids of miscellaneous compliance records, one per job and one per vendor,
 * both driven by the job, vendor and status filters held in ComplianceData. The job grid is built
 * and managed here: Load builds its columns once, RefreshJobMiscData reloads it only when a filter
 * changed, and row validation saves each edited row through the JC master repository. The vendor
 * grid is a VendorMiscDataGridView that receives delegates, repositories and filters from this
 * control and does its own loading and editing. The status combo, the tab switch and the public
 * RefreshData all lead to the same refresh of whichever tab is showing. Buttons receive,
 * duplicate, delete and export the selected rows, and a DM link opens stored documents for the
 * current filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sage.Attachments;
using Sage.Business.CRE.AccountsPayable;
using Sage.Business.Security;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CRE;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public partial class ComplianceMiscUserControl : UserControl
    {
        /// <summary>
        /// The order must match the items of comboBoxStatus, because comboBoxStatus.SelectedIndex
        /// is cast straight to this enum and also passed as an int to the vendor grid; index 0 is
        /// Outstanding and index 4 is All.
        /// </summary>
        enum StatusItems { Outstanding, Received, Expired, OutstandingOrExpired, All };

        #region Member Variables

        /// <summary>
        /// Starts as a fresh instance so the constructor can query DM installation; the host
        /// replaces it through the ComplianceData property, which also hands the new value to the
        /// vendor grid.
        /// </summary>
        ComplianceMgmtData _complianceData = new ComplianceMgmtData();

        /// <summary>
        /// Document type passed to the DM lookup and used as the prefix of both Excel export
        /// titles.
        /// </summary>
        string _DocType = "Misc. Compliance";

        #region Job Misc

        /// <summary>
        /// Together with the two fields below this caches the filters of the last successful job
        /// grid load, so RefreshJobMiscData can skip the repository call when nothing changed.
        /// </summary>
        string _lastJobFilteredBy = string.Empty;
        string _lastVendorFilteredBy = string.Empty;
        /// <summary>
        /// The first real refresh uses Outstanding (index 0), so comparing 0 with this cached 1
        /// counts as a change and forces the first load.
        /// </summary>
        int _lastStatusFilteredBy = (int)StatusItems.Received;   // Differs from the initial status so data is shown the first time
        /// <summary>
        /// Filled by the custom-list lookup in Load; new job rows get this as their compliance
        /// type.
        /// </summary>
        string _defaultComplianceTypeCustomListItem;
        /// <summary>
        /// The base custom list of compliance types; CellBeginEdit offers only these plus the
        /// cell's own value.
        /// </summary>
        List<string> _complianceTypeList = new List<string>();

        /// <summary>
        /// Pending layout for the job grid, applied once after the columns exist and then cleared.
        /// </summary>
        AOF.GridState _initialJobMiscGridState;

        /// <summary>
        /// Holds the JobMisc rows shown in the job grid; its AddingNew handler builds new rows from
        /// the current filters.
        /// </summary>
        private BindingSource _jobMiscBindingSource = new BindingSource();

        // Used to filter out the expanded list
        List<string> _jobComplianceTypeListAll = new List<string>();

        /// <summary>
        /// True while the job grid has focus; CellValidating uses it to delay error display when
        /// validation runs after focus has moved away.
        /// </summary>
        private bool _focusInJobMiscGrid;
        /// <summary>
        /// Set only for the duration of the EndEdit call made on a row header click, so DataError
        /// can hide the date errors raised during that call.
        /// </summary>
        private bool _rowHeaderclick;

        #endregion

        #region Vendor Misc

        /// <summary>
        /// Icons drawn in the attachments button cell; one when the row has no notes or links, the
        /// other when it has some.
        /// </summary>
        private Bitmap _attachmentsImg;
        private Bitmap _attachmentsExistImg;

        /// <summary>
        /// Pending layout for the vendor grid, applied in Load and then cleared.
        /// </summary>
        AOF.GridState _initialVendorMiscGridState;

        #endregion


        #endregion

        #region Constructors

        /// <summary>
        /// Hides the DM link and button unless DM is installed and its version matches, then
        /// prepares the two attachment icons.
        /// </summary>
        public ComplianceMiscUserControl()
        {
            InitializeComponent();

            // Do not make the DM link visible if DM is not installed or if DM version does not match Accounting version.
            if (!_complianceData.IsDmInstalled() || !_complianceData.DoesDMAndAcctVersionMatch())
            {
                this.linkLabelDMQuery.Visible = false;
                this.buttonDMQuery.Visible = false;
            }

            // Keeps the DM link out of the tab order; Load sets this again after the control is
            // shown.
            linkLabelDMQuery.TabStop = false;

            // Create the no attachments image and make its background transparent
            _attachmentsImg = new Bitmap(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.attach);
            // The top-left pixel is taken as the background colour and made transparent, so the
            // icon blends with the cell background drawn in CellPainting.
            _attachmentsImg.MakeTransparent(_attachmentsImg.GetPixel(0, 0));
            // Create the attachments exist image and make its background transparent
            _attachmentsExistImg = new Bitmap(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.attach_exist);
            _attachmentsExistImg.MakeTransparent(_attachmentsExistImg.GetPixel(0, 0));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set the current compliance data
        /// </summary>
        public ComplianceMgmtData ComplianceData
        {
            // The wrapper properties further down read through this value on every access, so
            // replacing it redirects repositories, filters and caption at once.
            get
            {
                return _complianceData;
            }
            set
            {
                // The vendor grid keeps its own reference, so it has to be updated here as well or
                // it would keep using the previous data.
                _complianceData = value;
                dataGridViewVendorMisc.ComplianceData = _complianceData;
            }
        }

        /// <summary>
        /// Gets/Sets the InitialFocusTabName of the InitialFocusTabName.
        /// </summary>
        string _initialFocusTabName = "tabPageJobMisc";

        /// <summary>
        /// Gets/Sets the InitialFocusTabName of the InitialFocusTabName.
        /// </summary>
        public string InitialFocusTabName
        {
            // Load selects this tab and then clears the value, so it only affects the first
            // display.
            get { return _initialFocusTabName; }
            set { _initialFocusTabName = value; }
        }

        /// <summary>
        /// Returns the Tab Name to focus on
        /// </summary>
        /// <returns></returns>
        public string GetFocusTabName()
        {
            // Before Load runs this returns the requested tab; afterwards the name is empty and
            // the currently selected tab's name is returned instead.
            if (string.IsNullOrEmpty(InitialFocusTabName))
            {
                return tabControlMisc.SelectedTab.Name;
            }

            return InitialFocusTabName;
        }

        /// <summary>
        /// Like the properties that follow, this reads from ComplianceData every time and may be
        /// null; Load checks the repositories before using them.
        /// </summary>
        private IAPMasterRepository APMRepository
        {
            get { return ComplianceData.APMRepository; }
        }

        private IJCMasterRepository JCMRepository
        {
            get { return ComplianceData.JCMRepository; }
        }

        private string MessageCaption
        {
            get { return ComplianceData.MessageCaption; }
        }

        private string JobFilter
        {
            get { return ComplianceData.JobFilter; }
        }


        private string VendorFilter
        {
            get { return ComplianceData.VendorFilter; }
        }

        private string ApplAbbr
        {
            get { return ComplianceData.ApplAbbr; }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Refresh the grids for the selected tab
        /// </summary>
        public void RefreshData()
        {
            // Only the visible tab is refreshed; the hidden one is refreshed when the user
            // switches to it, because the tab change also calls this method.
            if (tabControlMisc.SelectedTab == tabPageJobMisc)
            {
                RefreshJobMiscData();
            }
            else if (tabControlMisc.SelectedTab == tabPageVendorMisc)
            {
                RefreshVendorMiscData();
            }
        }

        #endregion

        #region Events

        #region Job Misc

        private void buttonReceive_Click(object sender, EventArgs e)
        {
            // All work, including the read-only and empty-selection checks, happens in
            // JobMiscButtonReceive.
            JobMiscButtonReceive();
        }

        /// <summary>
        /// Handed to the vendor grid as a delegate and also used by the job grid's vendor cell
        /// validation; a false result has already shown its error message.
        /// </summary>
        private bool ValidateVendor(string vendor)
        {
            string errorMessage = "";
            bool valid = ComplianceData.ValidateVendor(vendor, out errorMessage);
            if (!valid)
            {
                ComplianceData.DisplayErrorMessage(errorMessage);
            }
            return valid;
        }
        #endregion

        #region General Events

        /// <summary>
        /// Setting SelectedIndex in Load also fires this, so the first refresh starts here.
        /// </summary>
        private void comboBoxStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Switching tabs reloads the newly visible grid with the current filters and status.
        /// </summary>
        private void tabControlMisc_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void linkLabelDMQuery_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The lookup is skipped while a delayed error message is in progress, so clicking the
            // link cannot open the lookup over that pending message.
            if (!ComplianceData.DelayErrorMsgStarted)
            {
                try
                {
                    // The data connection is set before the lookup, and the lookup receives the
                    // document type with the current vendor and job filters.
                    DisplayDMDocument document = new DisplayDMDocument();
                    document.SetDataConnection();
                    document.DisplayComplianceDocument(_DocType, ComplianceData.VendorFilter, ComplianceData.JobFilter);
                }
                catch (Exception ex)
                {
                    // Any failure is both shown to the user and written to the event log; the
                    // control stays usable.
                    MessageBox.Show(ex.Message);
                    EventLogger.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Same lookup as the link, but this handler runs it without checking DelayErrorMsgStarted.
        /// </summary>
        private void buttonDMQuery_Click(object sender, EventArgs e)
        {
            try
            {
                DisplayDMDocument document = new DisplayDMDocument();
                document.SetDataConnection();
                document.DisplayComplianceDocument(_DocType, ComplianceData.VendorFilter, ComplianceData.JobFilter);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                EventLogger.LogException(ex);
            }
        }

        /// <summary>
        /// One-time setup: tab text, status filter, initial tab, edit rights, compliance type
        /// lists, job grid columns and vendor grid wiring, then Excel availability.
        /// </summary>
        private void ComplianceMiscUserControl_Load(object sender, EventArgs e)
        {
            
            // Setup runs only when the AP repository exists and the JC repository either exists or
            // JC is not installed; otherwise only the Excel button state below is set.
            if ((JCMRepository != null || !ComplianceData.IsJCInstalled()) && APMRepository != null)
            {
                // The tab text is replaced with its custom description before display.
                tabControlMisc.TabPages[0].Text = RepTermCodeWrapper.ReplaceCustomDescriptions(tabControlMisc.TabPages[0].Text);

                // Attached before any data is bound, so the first new row the user starts already
                // gets job, vendor and default type.
                _jobMiscBindingSource.AddingNew += _jobMiscBindingSource_AddingNew;

                // Must be set first and indpendently so that the list is filtered correctly
                comboBoxStatus.SelectedIndex = (int)StatusItems.Outstanding;

                //Set the focus to the Input Tab at launch
                tabControlMisc.SelectTab(InitialFocusTabName);
                // Cleared so GetFocusTabName reports the tab the user selects from now on.
                InitialFocusTabName = string.Empty;

                // The job grid is editable only when the user has the job security task and JC is
                // installed; RefreshJobMiscData changes this again per job filter.
                if (!IsJobMiscAccessAllowed() || !ComplianceData.IsJCInstalled())
                {
                    SetGridReadOnly(dataGridViewJobMisc, true);
                }
                else
                {
                    SetGridReadOnly(dataGridViewJobMisc, false);
                }

                if (!IsVendorMiscAccessAllowed())
                {
                    SetGridReadOnly(dataGridViewVendorMisc, true);
                }
                else
                {
                    SetGridReadOnly(dataGridViewVendorMisc, false);
                }

                // Cells enter edit mode as soon as they are entered; CellMouseDown switches
                // between this and EditOnKeystrokeOrF2 on row header clicks.
                dataGridViewJobMisc.EditMode = DataGridViewEditMode.EditOnEnter;
                // Both lists start from the same custom list; the expanded one is later replaced
                // in RefreshJobMiscData and grown in CellEndEdit, while the base list is used by
                // CellBeginEdit.
                _complianceTypeList = RepTermCodeWrapper.GetCustomList(206, out _defaultComplianceTypeCustomListItem);
                _jobComplianceTypeListAll = RepTermCodeWrapper.GetCustomList(206, out _defaultComplianceTypeCustomListItem);

                // Columns are built after the lists are loaded because the compliance type column
                // binds to the expanded list.
                SetupJobMiscGridColumns();

                // The delegates are assigned before OnLoad so the vendor grid can use them while
                // it loads.
                dataGridViewVendorMisc.GetVendorDataSource = GetVendorDataSource;
                dataGridViewVendorMisc.ValidateVendor = ValidateVendor;
                dataGridViewVendorMisc.ShowVendorMiscAttachments = true;
                dataGridViewVendorMisc.ShowVendorColumn = true;
                dataGridViewVendorMisc.OnLoad(APMRepository, JCMRepository, MessageCaption);

                // Applied after OnLoad, once the vendor grid has its columns, then cleared so
                // RetrieveVendorMiscGridState reads the live grid from then on.
                if (InitialVendorMiscGridState != null)
                {
                    DataGridViewGridStateComponent gridStateComponent = new DataGridViewGridStateComponent(dataGridViewVendorMisc);
                    gridStateComponent.LoadGridState(InitialVendorMiscGridState);
                    InitialVendorMiscGridState = null;
                }
            }

            // Both export buttons stay disabled when Excel is not installed.
            bool excelInstalled = ExcelExportUtility.ExcelInstalled;
            buttonExportJobsToExcel.Enabled = excelInstalled;
            buttonExportVendorsToExcel.Enabled = excelInstalled;
            linkLabelDMQuery.TabStop = false;
        }
		/// <summary>
		/// Adding, deleting and editing are switched together, so read-only also hides the grid's
		/// new row.
		/// </summary>
		private void SetGridReadOnly(DataGridView dgv, bool readOnly)
		{
			dgv.AllowUserToAddRows = !readOnly;
			dgv.AllowUserToDeleteRows = !readOnly;
			dgv.ReadOnly = readOnly;
		}
        /// <summary>
        /// Wraps the vendor items in a new sortable list on each call; used by the vendor grid and
        /// by the job grid's vendor list column.
        /// </summary>
        private object GetVendorDataSource()
        {
            return new SortableBindingList<IVendorComboItem>(_complianceData.VendorComboItems);
        }

        #endregion

        #region Vendor Misc Events

        /// <summary>
        /// Set by the host before Load; Load applies it to the vendor grid and then sets it back to
        /// null.
        /// </summary>
        public AOF.GridState InitialVendorMiscGridState
        {
            get { return _initialVendorMiscGridState; }
            set { _initialVendorMiscGridState = value; }
        }

        /// <summary>
        /// While a state is still pending (before Load applies it) that state is returned
        /// unchanged, so a layout saved early is not replaced by the default layout.
        /// </summary>
        public AOF.GridState RetrieveVendorMiscGridState()
        {
            if (InitialVendorMiscGridState != null)
            {
                return InitialVendorMiscGridState;
            }
            DataGridViewGridStateComponent gridStateComponent = new DataGridViewGridStateComponent(dataGridViewVendorMisc);
            return gridStateComponent.RetrieveGridState();
        }

        /// <summary>
        /// Reports the selected row count first, then lets the vendor grid reload itself with the
        /// job and vendor filters and the status index.
        /// </summary>
        private void RefreshVendorMiscData()
        {
            // UpdateSelectedCount is an optional callback; it is called only when the host has set
            // it.
            if (ComplianceData != null && ComplianceData.UpdateSelectedCount != null)
            {
                ComplianceData.UpdateSelectedCount(dataGridViewVendorMisc.SelectedRows.Count);
            }

            // The status is passed as the raw combo index, which relies on the StatusItems order.
            dataGridViewVendorMisc.RefreshData(JobFilter, VendorFilter, comboBoxStatus.SelectedIndex);
        }

        /// <summary>
        /// A single AP security task decides whether the vendor grid is editable.
        /// </summary>
        private bool IsVendorMiscAccessAllowed()
        {
            return SecurityServices.AccessAllowed("AP > Vendors");
        }

        /// <summary>
        /// After receiving, the button text is refreshed from the vendor grid's Received column so
        /// it reflects the new state of the selection.
        /// </summary>
        private void buttonVendorReceive_Click(object sender, EventArgs e)
        {
            dataGridViewVendorMisc.ReceiveSelectedRows();
            ComplianceData.RefreshButtonReceiveText(buttonVendorReceive, dataGridViewVendorMisc, VMColumns.Received);
        }

        /// <summary>
        /// The vendor grid handles confirmation, deletion and errors itself.
        /// </summary>
        private void buttonVendorMiscDelete_Click(object sender, EventArgs e)
        {
            dataGridViewVendorMisc.DeleteSelectedRows();
        }

        /// <summary>
        /// The vendor grid handles selection checks and insertion itself.
        /// </summary>
        private void buttonVendorDuplicate_Click(object sender, EventArgs e)
        {
            dataGridViewVendorMisc.DuplicateSelectedRows();
        }

        /// <summary>
        /// Keeps the Receive button text and the host's selected count in step with the vendor grid
        /// selection.
        /// </summary>
        private void dataGridViewVendorMisc_SelectionChanged(object sender, EventArgs e)
        {
            ComplianceData.RefreshButtonReceiveText(buttonVendorReceive, dataGridViewVendorMisc, VMColumns.Received);
            if (ComplianceData.UpdateSelectedCount != null)
            {
                ComplianceData.UpdateSelectedCount(dataGridViewVendorMisc.SelectedRows.Count);
            }
        }

        private void buttonExportVendorsToExcel_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = dataGridViewVendorMisc;
            try
            {
                // The title is the document type followed by the JMColumns.Vendor name in
                // parentheses.
                ExcelExportUtility.Export(dataGridView, 5, _DocType + " (" + JMColumns.Vendor + ")");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                EventLogger.LogException(ex);
            }
        }
        #endregion

        #region Job Misc Events

        /// <summary>
        /// Set by the host before Load; SetupJobMiscGridColumns applies it after the columns are
        /// added and clears it.
        /// </summary>
        public AOF.GridState InitialJobMiscGridState
        {
            get { return _initialJobMiscGridState; }
            set { _initialJobMiscGridState = value; }
        }

        /// <summary>
        /// Returns the pending state until it is applied, then reads the live layout of the job
        /// grid.
        /// </summary>
        public AOF.GridState RetrieveJobMiscGridState()
        {
            if (InitialJobMiscGridState != null)
            {
                return InitialJobMiscGridState;
            }
            DataGridViewGridStateComponent gridStateComponent = new DataGridViewGridStateComponent(dataGridViewJobMisc);
            return gridStateComponent.RetrieveGridState();
        }

        /// <summary>
        /// The security task checked depends on ApplAbbr: "PJ" uses the PJ task, any other value
        /// uses the AP task.
        /// </summary>
        private bool IsJobMiscAccessAllowed()
        {
            bool security = false;
            if (ApplAbbr.Equals("PJ"))
            {
                // PJ security task.
                security = Sage.Business.Security.SecurityServices.AccessAllowed("PJ > Allow Subcontractor Compliance Edit Job Miscellaneous");
            }
            else
            {
                // AP security task.
                security = Sage.Business.Security.SecurityServices.AccessAllowed("AP > Allow Subcontractor Compliance Edit Job Miscellaneous");
            }
            return security;
        }


        /// <summary>
        /// Reloads the job grid only when the job, vendor or status filter differs from the last
        /// successful load, which avoids repository calls on every tab switch.
        /// </summary>
        private void RefreshJobMiscData()
        {
            if (ComplianceData != null && ComplianceData.UpdateSelectedCount != null)
            {
                ComplianceData.UpdateSelectedCount(dataGridViewJobMisc.SelectedRows.Count);
            }

            // Added this check, for some reason this method is being called and dataGridViewJobMisc doesn't have any columns
            if (dataGridViewJobMisc.Columns.Count == 0)
                return;

            // The combo index becomes a StatusItems value, so index 3 gives OutstandingOrExpired.
            StatusItems status = (StatusItems)comboBoxStatus.SelectedIndex;

            // Required if bindingSource is needed
            if (_lastJobFilteredBy != JobFilter || _lastVendorFilteredBy != VendorFilter || _lastStatusFilteredBy != (int)status)
            {
                // _jobMiscBindingSource is no long valid
                _jobMiscBindingSource.Clear();

                // The grid is detached before the new data is built so it does not show rows from
                // the cleared binding source.
                dataGridViewJobMisc.DataSource = null;

                // With no job filter nothing is loaded and the grid is made read-only in the else
                // branch.
                if (!String.IsNullOrEmpty(JobFilter))
                {
                    if (IsJobMiscAccessAllowed())
                    {
                        SetGridReadOnly(dataGridViewJobMisc, false);
                        // The grid was just made editable, so the Received By column is made
                        // read-only again; it is filled only when Received is checked.
                        this.dataGridViewJobMisc.Columns[JMColumns.ReceivedBy].ReadOnly = true;
                    }

                    try
                    {
                        IEnumerable<IJobMisc> jmlist;
                        // Without a vendor filter all records for the job are read; with one, only
                        // that job and vendor.
                        if (String.IsNullOrEmpty(VendorFilter))
                        {
                            jmlist = JCMRepository.GetAllJobMiscByJob(JobFilter);
                        }
                        else
                        {
                            jmlist = JCMRepository.GetAllJobMiscByJobVendor(JobFilter, VendorFilter);
                        }

                        // Each Where passes every record unless its own status is selected, so All
                        // keeps everything. Example for Outstanding: Required true and Received
                        // false is kept; Required and RequiredForFinalCompliance both false is
                        // dropped. Expired keeps rows whose DateExpired is before today; an expiry
                        // of today is kept only by other statuses.
                        var filteredByStatus = jmlist
                            .Where((jm) => (status != StatusItems.Outstanding || ((jm.Required || jm.RequiredForFinalCompliance) && !jm.Received)))
                            .Where((jm) => (status != StatusItems.Received || jm.Received))
                            .Where((jm) => (status != StatusItems.Expired || (jm.DateExpired != null && jm.DateExpired < DateTime.Today)))
                            .Where((jm) => (status != StatusItems.OutstandingOrExpired || (((jm.Required || jm.RequiredForFinalCompliance) && !jm.Received) || (jm.DateExpired != null && jm.DateExpired < DateTime.Today))));

                        // Only the records that meet the filter criteria
                        IEnumerable<JobMisc> jobmisc = filteredByStatus.Cast<JobMisc>();

                        // Since the full compliancy type list can grow to contain every compliance type 
                        // in the system because it is editable in the grid, make a list seeded with the list from
                        // the custom list and add any new one in this set of data.
                        _jobComplianceTypeListAll = _complianceTypeList.Union(jobmisc.Select((jm) => jm.ComplianceType).Distinct().ToList()).ToList();

                        // Since the DataSource is replaced, need to update the column's 
                        // DataSource
                        var complianceTypeColumn = dataGridViewJobMisc.Columns[JMColumns.ComplianceType] as DataGridViewComboBoxColumn;
                        // If the column is not a combo box column this step is skipped and the
                        // column keeps its previous list.
                        if (complianceTypeColumn != null)
                        {
                            // The combo list must contain every value in the data, or the combo
                            // cells cannot show those values; example: custom list {A, B} and data
                            // types {B, C} give {A, B, C}.
                            complianceTypeColumn.DataSource = _jobComplianceTypeListAll;
                        }
                        // The records are wrapped in a sortable list so the automatic column sort
                        // modes can order them.
                        _jobMiscBindingSource.DataSource = new SortableBindingList<JobMisc>(jobmisc);
                        dataGridViewJobMisc.DataSource = _jobMiscBindingSource;

                        // The cache is updated only after a successful load, so a failed load is
                        // retried on the next refresh.
                        _lastJobFilteredBy = JobFilter;
                        _lastVendorFilteredBy = VendorFilter;
                        _lastStatusFilteredBy = (int)status;
                    }
                    catch (Exception ex)
                    {
                        // On failure the cache keeps its old values and the grid stays detached.
                        ComplianceData.HandleException(ex);
                    }
                }
                else
                {
                    // Only the job cache is updated here, so the vendor and status caches still
                    // hold the values of the last successful load.
                    SetGridReadOnly(dataGridViewJobMisc, true);
                    _lastJobFilteredBy = JobFilter;
                }
            }
        }

        /// <summary>
        /// Supplies the object for each new row: removes an extra item when counts match,
        /// initializes a new JobMisc through the repository, then stamps it with the current job
        /// and vendor filters and the default compliance type.
        /// </summary>
        void _jobMiscBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Done so that the ineractive row is removed while adding a new row
            if (dataGridViewJobMisc.Rows.Count == _jobMiscBindingSource.Count)
            {
                // When the grid shows no more rows than the binding source holds, the last item is
                // taken out before the new one is added.
                _jobMiscBindingSource.RemoveAt(_jobMiscBindingSource.Count - 1);
            }

            // If Initialize fails, the error is handled and the row is still created with the
            // values set below.
            JobMisc newJM = new JobMisc();
            try
            {
                // Gets the next sequence number and should also set up the datetimestamp
                JCMRepository.Initialize(newJM);
            }
            catch (Exception ex)
            {
                ComplianceData.HandleException(ex);
            }
            // New rows take the filter values, so with no vendor filter the vendor starts empty
            // and the user enters it in the editable vendor cell.
            newJM.Job = JobFilter;
            newJM.Vendor = VendorFilter;
            newJM.ComplianceType = _defaultComplianceTypeCustomListItem;
            e.NewObject = newJM;
        }

        /// <summary>
        /// Create the Columns for the Job Misc grid.
        /// </summary>
        private void SetupJobMiscGridColumns()
        {

            // Columns are built only once; later calls leave the existing columns and their layout
            // alone.
            if (dataGridViewJobMisc.Columns.Count == 0)
            {
                // Without this the grid would add a column for every public property of JobMisc
                // when the data source is set.
                dataGridViewJobMisc.AutoGenerateColumns = false;

                // Attachments button column (no heading)
                DataGridViewButtonColumn attachmentsButtonColumn = new DataGridViewButtonColumn();
                // The blank header keeps the button column untitled; the Show Columns menu names
                // this column "Attachments" instead.
                attachmentsButtonColumn.HeaderText = " ";
                attachmentsButtonColumn.Name = JMColumns.AttachmentsBtn;
                attachmentsButtonColumn.Width = 30;
                attachmentsButtonColumn.DataPropertyName = "Attachments";
                // The cell content is drawn by CellPainting, which paints an icon over the cell
                // and marks the paint as handled.
                attachmentsButtonColumn.UseColumnTextForButtonValue = true;
                attachmentsButtonColumn.Resizable = DataGridViewTriState.False;

                /// Received
                DataGridViewCheckBoxColumn receivedColumn = new DataGridViewCheckBoxColumn();
                receivedColumn.HeaderText = "Received";
                receivedColumn.Name = JMColumns.Received;
                receivedColumn.DataPropertyName = "Received";
                receivedColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                /// Required
                DataGridViewCheckBoxColumn requiredColumn = new DataGridViewCheckBoxColumn();
                requiredColumn.HeaderText = "Required";
                requiredColumn.Name = JMColumns.Required;
                requiredColumn.DataPropertyName = "Required";
                requiredColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                /// Required for Final Compliance
                DataGridViewCheckBoxColumn requiredForFinalColumn = new DataGridViewCheckBoxColumn();
                requiredForFinalColumn.HeaderText = "Required for Final Compliance";
                requiredForFinalColumn.Name = JMColumns.RequiredForFinalCompliance;
                requiredForFinalColumn.DataPropertyName = "RequiredForFinalCompliance";
                requiredForFinalColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                /// Vendor
                var vendorColumn = new DataGridViewTextboxWithListColumn();
                // A text column with a pick list of vendor and name; choosing an item puts the
                // item's Vendor value into the cell.
                vendorColumn.HeaderText = "Vendor";
                vendorColumn.Name = JMColumns.Vendor;
                vendorColumn.DataPropertyName = "Vendor";
                vendorColumn.ListText = "Vendor List";
                vendorColumn.ListColumns = new List<ListSelectorColumn> { 
					new ListSelectorColumn("Vendor", "Vendor", "", false), 
					new ListSelectorColumn("Name", "Name", "", false)
				};
                vendorColumn.ListGetDataSource = GetVendorDataSource;
                vendorColumn.ListSelectedItemText = (vc) => ((IVendorComboItem)vc).Vendor;
                vendorColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                /// Certificate Number
                DataGridViewTextBoxColumn certificateTextColumn = new DataGridViewTextBoxColumn();
                certificateTextColumn.HeaderText = "Number";
                certificateTextColumn.Name = JMColumns.CertificateNumber;
                // Typing is limited to 25 characters, and the description column below to 60.
                certificateTextColumn.MaxInputLength = 25;
                certificateTextColumn.DataPropertyName = "CertificateNumber";
                /// Description 
                DataGridViewTextBoxColumn descriptionTextColumn = new DataGridViewTextBoxColumn();
                descriptionTextColumn.HeaderText = "Description";
                descriptionTextColumn.Name = JMColumns.Description;
                descriptionTextColumn.MaxInputLength = 60;
                descriptionTextColumn.DataPropertyName = "Description";
                /// Compliance Type
                DataGridViewComboBoxColumn complianceTypeComboColumn = new DataGridViewComboBoxColumn();
                // The header text comes from the custom description lookup, like the tab titles.
                complianceTypeComboColumn.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[206I]");
                complianceTypeComboColumn.Name = JMColumns.ComplianceType;
                complianceTypeComboColumn.DataPropertyName = "ComplianceType";
                // Bound to the expanded list, which RefreshJobMiscData replaces on each load and
                // CellEndEdit extends.
                complianceTypeComboColumn.DataSource = _jobComplianceTypeListAll;
                // With DisplayStyle Nothing the cell shows plain text until it is edited.
                complianceTypeComboColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                complianceTypeComboColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                /// Effective Date
                DataGridViewTextBoxColumn effectiveDateColumn = new DataGridViewTextBoxColumn();
                effectiveDateColumn.HeaderText = "Effective Date";
                effectiveDateColumn.Name = JMColumns.EffectiveDate;
                effectiveDateColumn.DataPropertyName = "EffectiveDate";
                /// Date Expired
                DataGridViewTextBoxColumn expiredDateColumn = new DataGridViewTextBoxColumn();
                expiredDateColumn.HeaderText = "Date Expired";
                expiredDateColumn.Name = JMColumns.DateExpired;
                expiredDateColumn.DataPropertyName = "DateExpired";
                /// Date Received
                DataGridViewTextBoxColumn receivedDateColumn = new DataGridViewTextBoxColumn();
                receivedDateColumn.HeaderText = "Received Date";
                receivedDateColumn.Name = JMColumns.DateReceived;
                receivedDateColumn.DataPropertyName = "DateReceived";
                /// Received By
                DataGridViewTextBoxColumn receivedByColumn = new DataGridViewTextBoxColumn();
                receivedByColumn.HeaderText = "Received By";
                receivedByColumn.Name = JMColumns.ReceivedBy;
                receivedByColumn.DataPropertyName = "ReceivedBy";
                // Filled only by checking Received or by the Receive button, never by typing.
                receivedByColumn.ReadOnly = true;
                receivedByColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                /// Override
                DataGridViewCheckBoxColumn overrideColumn = new DataGridViewCheckBoxColumn();
                overrideColumn.HeaderText = "Override";
                overrideColumn.Name = JMColumns.Override;
                overrideColumn.DataPropertyName = "Override";
                overrideColumn.SortMode = DataGridViewColumnSortMode.Automatic;

                // This order is the initial display order, which a saved grid state may then
                // change.
                dataGridViewJobMisc.Columns.AddRange(new DataGridViewColumn[]{
                    attachmentsButtonColumn,
                    receivedColumn,
                    requiredColumn,
                    requiredForFinalColumn,
                    vendorColumn,
                    certificateTextColumn,
                    descriptionTextColumn,
                    complianceTypeComboColumn,
                    effectiveDateColumn,
                    expiredDateColumn,
                    receivedDateColumn,
                    receivedByColumn,
                    overrideColumn});

                // The saved layout can only be applied after the columns exist, so it is loaded
                // here and then cleared.
                if (InitialJobMiscGridState != null)
                {
                    DataGridViewGridStateComponent gridStateComponent = new DataGridViewGridStateComponent(dataGridViewJobMisc);
                    gridStateComponent.LoadGridState(InitialJobMiscGridState);
                    InitialJobMiscGridState = null;
                }
            }
        }

        /// <summary>
        /// Together with the Leave handler this tracks whether validation is running while the grid
        /// has focus.
        /// </summary>
        private void dataGridViewJobMisc_Enter(object sender, EventArgs e)
        {
            _focusInJobMiscGrid = true;
        }

        private void dataGridViewJobMisc_Leave(object sender, EventArgs e)
        {
            _focusInJobMiscGrid = false;
        }

        // Validate the cell when the value may have been changed
        private void dataGridViewJobMisc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Checks the three date columns with DateParser and the vendor column with
            // ValidateVendor; setting Cancel keeps the user in the cell.
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null)
            {
                try
                {
                    // When focus has already left the grid, errors are delayed instead of shown at
                    // once; the finally block always turns the delay off again.
                    if (!_focusInJobMiscGrid)
                    {
                        ComplianceData.DelayDisplayError = true;
                    }

                    // Empty dates are allowed; only non-empty text that DateParser cannot read is
                    // rejected.
                    if (dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.DateExpired) ||
                        dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.DateReceived) ||
                        dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.EffectiveDate))
                    {
                        if (!String.IsNullOrEmpty(e.FormattedValue.ToString()))
                        {
                            DateTime dateValue = DateParser.Parse(e.FormattedValue.ToString());
                            // DateParser returns DateTime.MinValue for text it cannot read, so
                            // that value means the input is invalid.
                            if (dateValue == DateTime.MinValue)
                            {
                                ComplianceData.DisplayErrorMessage(string.Format("{0} is not a valid date", e.FormattedValue));
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.Vendor))
                    {
                        // Read-only vendor cells (rows already saved) are not validated, so only
                        // new rows are checked against the vendor list.
                        if (!dataGridView[e.ColumnIndex, e.RowIndex].ReadOnly && !ValidateVendor(e.FormattedValue.ToString()))
                        {
                            e.Cancel = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during validation also cancels, so a bad value is never
                    // committed silently.
                    e.Cancel = true;
                    ComplianceData.HandleException(ex);
                }
                finally
                {
                    // Resetting here means a failed validation cannot leave later errors delayed.
                    ComplianceData.DelayDisplayError = false;
                }
            }
        }

        /// <summary>
        /// After a compliance type edit, a typed value is added to the expanded list and the cell
        /// is bound to that list, so the combo can show the value.
        /// </summary>
        private void dataGridViewJobMisc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null && dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.ComplianceType))
            {
                // Adding has to wait until the end edit. If attempting to be done in the parsing event
                // the combo box column does not display the correct value.
                string currValue = string.Empty;
                if (dataGridView[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    currValue = dataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                }

                // Need to check to see if the value is already in the expanded list, no need to do
                // any more if it is.
                if (!String.IsNullOrEmpty(currValue) && !_jobComplianceTypeListAll.Contains(currValue))
                {
                    // Example: the expanded list is {A, B} and the user enters C; the list becomes
                    // {A, B, C} and other cells can show C.
                    _jobComplianceTypeListAll.Add(currValue);
                }

                var complianceTypeCell = dataGridView.Rows[e.RowIndex].Cells[JMColumns.ComplianceType] as DataGridViewComboBoxCell;
                if (complianceTypeCell != null)
                {
                    // Only this cell is rebound here; the column keeps the expanded list object it
                    // is already bound to.
                    complianceTypeCell.DataSource = _jobComplianceTypeListAll;
                }
            }
        }

        /// <summary>
        /// Before a compliance type edit, the cell's dropdown is limited to the base custom list
        /// plus the value the cell already holds.
        /// </summary>
        private void dataGridViewJobMisc_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null && dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.ComplianceType))
            {
                var currValue = string.Empty;
                if (dataGridView[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    currValue = dataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                }

                // A copy is made so adding the current value does not change _complianceTypeList
                // itself.
                var complianceTypeList = _complianceTypeList.ToList();
                if (!String.IsNullOrEmpty(currValue) && !_complianceTypeList.Contains(currValue))
                {
                    // If the current value is different than what is in the complianceTypeList,
                    // take it and put it in the complianceTypeList
                    complianceTypeList.Add(currValue);
                }

                var complianceTypeCell = dataGridView.Rows[e.RowIndex].Cells[JMColumns.ComplianceType] as DataGridViewComboBoxCell;
                if (complianceTypeCell != null)
                {
                    // Example: base list {A, B} and cell value C give the dropdown {A, B, C}; a
                    // type D used only on another row is not offered.
                    complianceTypeCell.DataSource = complianceTypeList;
                }
            }
        }
        /// <summary>
        /// Shows a message for grid data errors except those raised while a row header click
        /// commits a date cell.
        /// </summary>
        private void dataGridViewJobMisc_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null)
            {
                // Fixes problem when clicked on the row header twice the save raises exceptions.  This warrants the check for the column's name for which exception being raised 
                // which is "Parsing, Commit", besides row header.

                // Problem is that when editing a row and reordering columns (by dragging a columns title), a DataError event (Exception: 
                // Object reference not set to an instance of an object) is thrown.  It seems like it's due to the fact a new row is created 
                // when the user removes focus from the grid, so when it tries to capture the date value just because the date/Time picker of grid is still there,
                // its an error (hence the additional condition).
                if (!_rowHeaderclick || !(dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.EffectiveDate) || 
                    dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.DateExpired) || 
                    dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.DateReceived)) || e.Context != (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit))
                {
                    // A message appears unless all three hold: the row header click flag is set,
                    // the column is Effective Date, Date Expired or Received Date, and the context
                    // is exactly Parsing plus Commit. For example, a Parsing-and-Commit error on
                    // Date Expired during a row header click is hidden; the same error on
                    // Description is shown.
                    System.Diagnostics.Trace.WriteLine(string.Format("DataError for col = {0}; row = {1}", e.ColumnIndex, e.RowIndex));
                    MessageBox.Show(string.Format("Context: {0} message: {1}", e.Context, e.Exception.Message));
                }
            }
        }

        /// <summary>
        /// A row counts as new when it has no JobMisc bound to it or when its DateTimeStamp is
        /// still DateTime.MinValue, the same test SaveJobMisc uses to choose Add over Update.
        /// </summary>
        private bool IsJobMiscNewRow(int rowIndex)
        {
            bool newRow = false;
            DataGridViewRow row = dataGridViewJobMisc.Rows[rowIndex];
            JobMisc jobMisc = row.DataBoundItem as JobMisc;
            if (jobMisc != null)
            {
                DateTime dts = jobMisc.DateTimeStamp;
                if (jobMisc.DateTimeStamp == DateTime.MinValue)
                {
                    newRow = true;
                }
            }
            else
            {
                newRow = true;
            }
            return newRow;
        }

        /// <summary>
        /// The vendor cell is editable only on new rows, so a saved record keeps its vendor.
        /// </summary>
        private void RefreshJobMiscVendorReadOnlyStatus(int rowIndex)
        {
            DataGridView dataGridView = dataGridViewJobMisc;

            if (dataGridView.Rows[rowIndex] != null)
            {
                if (IsJobMiscNewRow(rowIndex))
                {
                    // New row
                    dataGridView[CRColumns.Vendor, rowIndex].ReadOnly = false;
                }
                else
                {
                    // Not a new row
                    dataGridView[CRColumns.Vendor, rowIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Handles a Show Columns menu item by finding the column whose header matches the item
        /// text, or the attachments column for "Attachments", and toggling both the check mark and
        /// the column's visibility.
        /// </summary>
        private void hideShowColumnsForJobMisc_click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;

            foreach (DataGridViewColumn column in dataGridViewJobMisc.Columns)
            {
                // Need to redefine this to a non-blank text for the Hide column menu.
                if ((column.Name.Equals(JMColumns.AttachmentsBtn) && toolStripMenuItem.Text.Equals("Attachments")) ||
                    column.HeaderText.Equals(toolStripMenuItem.Text))
                {
                    // Only the first match is toggled, because the loop returns right after it.
                    toolStripMenuItem.Checked = !toolStripMenuItem.Checked;
                    column.Visible = toolStripMenuItem.Checked;
                    // Quit iterating through the columns.
                    return;
                }
            }
        }

        /// <summary>
        /// Left clicks on row headers and column headers commit pending edits before the grid acts;
        /// a right click on a column header opens the column visibility menu.
        /// </summary>
        private void dataGridViewJobMisc_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Use the mouse events so a click of the row header can be captured as a control click and not a grid cell click.
            // Then create a menu item to present send the hide and unhide columns.
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null)
            {
                // A column index of -1 means the row header was clicked; EndEdit runs with
                // _rowHeaderclick set so DataError hides its date parsing errors, and edit mode
                // changes to keystroke or F2 so selecting the row does not open a cell editor.
                if (e.Button == MouseButtons.Left && e.ColumnIndex == -1)
                {
                    // Row header handling, do nothing.  Order of events is CellMouseDown, Cell Leave and then Cell Mouse up, so do not capture the mouse up
                    // but do the end edit on the mouse down to capture existing grid edits.
                    dataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    _rowHeaderclick = true;
                    dataGridView.EndEdit();
                    _rowHeaderclick = false;
                }
                else if (e.Button == MouseButtons.Left && e.RowIndex == -1)
                {
                    // Column header handling
                    dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // A column header click commits the current edit before the grid sorts or
                    // reorders, then restores enter-to-edit.
                    dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
                }
                else
                {
                    dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
                }

                // Row index -1 means the column header row; a menu is built each time from the
                // current columns.
                if (e.Button == MouseButtons.Right && e.RowIndex == -1)
                {
                    ContextMenuStrip cms = new ContextMenuStrip();
                    ToolStripMenuItem tsmi = new ToolStripMenuItem();
                    tsmi.Text = "Show Columns";

                    // Need to iterate through the columns twice, there will be more of them visible at the end of this operation than
                    // when we started
                    int colCount = dataGridView.Columns.Count;
                    // Names and visibility are stored by DisplayIndex so the menu follows the
                    // on-screen order; example: a column dragged to display position 0 becomes the
                    // first menu item.
                    string[] colNames = new string[colCount];
                    bool[] colVisible = new bool[colCount];
                    foreach (DataGridViewColumn column in dataGridView.Columns)
                    {
                        // The attachments column is listed as "Attachments" because its own header
                        // is blank.
                        colVisible[column.DisplayIndex] = column.Visible;
                        if (column.Name.Equals(JMColumns.AttachmentsBtn))
                        {
                            colNames[column.DisplayIndex] = "Attachments";
                        }
                        else
                        {
                            colNames[column.DisplayIndex] = column.HeaderText.Trim();
                        }
                    }

                    // Reference the array directly rather than the iterator since the attachment button column needs to have the name changed
                    for (int count = 0; count < colCount; count++)
                    {
                        // Skip anything that doesn't have a text value
                        if (String.IsNullOrEmpty(colNames[count]))
                        {
                            continue;
                        }

                        ToolStripMenuItem newTsmi = new ToolStripMenuItem();
                        newTsmi.Text = colNames[count];
                        newTsmi.Checked = colVisible[count];
                        newTsmi.Click += new EventHandler(hideShowColumnsForJobMisc_click);
                        tsmi.DropDownItems.Add(newTsmi);
                    }
                    cms.Items.Add(tsmi);
                    cms.Closed += delegate { BeginInvoke(new MethodInvoker(cms.Dispose)); };
                    // The menu opens at the mouse pointer; each item calls
                    // hideShowColumnsForJobMisc_click when chosen.
                    cms.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// When Received is checked, today's date is filled in if Received Date is empty and
        /// Received By is set to the current user; when it is cleared, both are emptied.
        /// </summary>
        private void dataGridViewJobMisc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            if (grid != null && grid.Columns[e.ColumnIndex].Name.Equals(JMColumns.Received))
            {
                if (grid.Rows[e.RowIndex].Cells[JMColumns.Received].Value != null)
                {
                    // Update the date received as well as user information if blank when the Received
                    // value is turned to ON.
                    if ((bool)grid.Rows[e.RowIndex].Cells[JMColumns.Received].Value)
                    {
                        // An existing received date is kept, but Received By is always replaced
                        // with the current user.
                        if (grid.CurrentRow.Cells[JMColumns.DateReceived].Value == null)
                        {
                            grid.CurrentRow.Cells[JMColumns.DateReceived].Value = DateTime.Today;
                        }
                        grid.CurrentRow.Cells[JMColumns.ReceivedBy].Value = SecurityServices.CurrentUserDescription();
                    }
                    else
                    {
                        // Unchecking removes both values, so the record no longer shows who
                        // received it or when.
                        grid.CurrentRow.Cells[JMColumns.DateReceived].Value = null;
                        grid.CurrentRow.Cells[JMColumns.ReceivedBy].Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Converts date text with DateParser so the grid stores a DateTime instead of parsing the
        /// text itself.
        /// </summary>
        private void dataGridViewJobMisc_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null && (dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.DateExpired) ||
                    dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.DateReceived) ||
                    dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.EffectiveDate)))
            {
                if (e != null && e.Value != null)
                {
                    DateTime dateValue = DateParser.Parse(e.Value.ToString());
                    // When DateParser fails, ParsingApplied stays false and the grid's own parsing
                    // runs; CellValidating rejects such text before this point.
                    if (dateValue != DateTime.MinValue)
                    {
                        e.Value = dateValue;
                        e.ParsingApplied = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saves a dirty row when the user leaves it; cancelling keeps the user on the row until
        /// the save succeeds.
        /// </summary>
        private void dataGridViewJobMisc_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            if (dataGridView != null)
            {
                DataGridViewRow row = dataGridView.Rows[e.RowIndex];
                // Unchanged rows are not saved, which avoids a repository write each time a row is
                // passed over.
                if (row != null && dataGridView.IsCurrentRowDirty)
                {
                    try
                    {
                        // If focus has left the Job tab, errors are delayed; the finally block
                        // turns the delay off again.
                        if (!tabPageJobMisc.ContainsFocus)
                        {
                            ComplianceData.DelayDisplayError = true;
                        }

                        JobMisc jm = row.DataBoundItem as JobMisc;
                        // A null bound item makes SaveJobMisc return true, so such a row is never
                        // held back.
                        if (!SaveJobMisc(jm))
                        {
                            e.Cancel = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        e.Cancel = true;
                        ComplianceData.HandleException(ex);
                    }
                    finally
                    {
                        ComplianceData.DelayDisplayError = false;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the record and then adds or updates it; returns false after showing an error,
        /// so callers can cancel. A null record returns true without doing anything.
        /// </summary>
        private bool SaveJobMisc(JobMisc jm)
        {
            bool valid = true;

            if (jm != null)
            {
                try
                {
                    var validator = new JobMiscValidator();
                    // Invalid records are not written; only the validator's first error is shown.
                    if (validator.IsValid(jm))
                    {
                        DateTime dts = jm.DateTimeStamp;
                        // A DateTimeStamp of DateTime.MinValue marks a record that has not been
                        // stored yet, so it is added; any other stamp means it is updated.
                        if (jm.DateTimeStamp == DateTime.MinValue)
                        {
                            JCMRepository.Add(jm);
                        }
                        else
                        {
                            JCMRepository.Update(jm);
                        }
                        // UpdateLastSaved is an optional host callback, called only after a
                        // successful write.
                        if (ComplianceData.UpdateLastSaved != null)
                        {
                            ComplianceData.UpdateLastSaved();
                        }
                    }
                    else
                    {
                        valid = false;
                        // The record stays in the grid with its edits, and the caller cancels
                        // leaving the row.
                        ComplianceData.DisplayErrorMessage(validator.GetFirstError(jm));
                    }
                }
                catch (DataConflictWithObjectException dcwoe)
                {
                    //manage the concurrency conflict
                    string conflictMessagel = string.Format(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_CONCURRENCY_ERROR, "job miscellaneous");
                    // The conflict message names the record type for the user.
                    ComplianceData.DisplayErrorMessage(conflictMessagel);
                    JobMisc tempData = dcwoe.Data as JobMisc;
                    // The pending cell edit is cancelled, then the data carried by the exception
                    // is handed to the bound record through CopyData; with no such data the record
                    // leaves the grid.
                    dataGridViewJobMisc.CancelEdit();
                    if (tempData != null)
                    {
                        jm.CopyData(tempData);
                    }
                    else
                    {
                        //refetch failed, so remove from the grid.
                        _jobMiscBindingSource.Remove(jm);                       
                    }                                   
                    // A concurrency conflict always reports failure, so RowValidating cancels.
                    valid = false;
                }
                catch (Exception ex)
                {
                    ComplianceData.HandleException(ex);
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// DeleteRow returns true when removal failed, and that value cancels the grid's own row
        /// delete.
        /// </summary>
        private void dataGridViewJobMisc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row != null )
            {
                e.Cancel = DeleteRow(e.Row);
            }
        }

        /// <summary>
        /// Removes the bound record through the repository. The result is a cancel flag: false
        /// after a successful remove or when no JobMisc is bound, true after any failure.
        /// </summary>
        private bool DeleteRow(DataGridViewRow row)
        {
            bool valid = false;
            JobMisc jm = row.DataBoundItem as JobMisc;


            if (jm != null)
            {
                try
                {
                    JCMRepository.Remove(jm);
                }
                catch (DataConflictWithObjectException dcwoe)
                {
                    //manage the concurrency conflict
                    string conflictMessagel = string.Format(Resource.IDS_CONCURRENCY_ERROR, "job miscellaneous");
                    ComplianceData.DisplayErrorMessage(conflictMessagel);
                    JobMisc tempData = dcwoe.Data as JobMisc;
                    dataGridViewJobMisc.CancelEdit();
                    if (tempData != null)
                    {
                        jm.CopyData(tempData);
                    }
                    // After a concurrency conflict the row stays in the grid and CopyData receives
                    // the exception's data when it has any.
                    valid = true;
                }
                catch (Exception ex)
                {
                    ComplianceData.HandleException(ex);
                    // Any other error is handled and the row stays in the grid.
                    valid = true;
                }
            }
            return valid;
        }
        /// <summary>
        /// Expired dates are shown in red; example: an expiry of yesterday turns red, one of today
        /// does not, because the test is strictly before today.
        /// </summary>
        private void dataGridViewJobMisc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;

            // Highlight cell with red text if dateexpired is less than today date
            if (dataGridView != null && dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.DateExpired))
            {
                if (e.Value != null)
                {
                    DateTime date;
                    if (DateTime.TryParse(e.Value.ToString(), out date))
                    {
                        if (date < DateTime.Today)
                        {
                            e.CellStyle.ForeColor = Color.Red;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click on the attachments button opens the notes and file links dialog for the row and
        /// writes any changes back to the cell.
        /// </summary>
        private void dataGridViewJobMisc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;

            // Handle the attachment clicks from the attachment button
            if (dataGridView != null && e.ColumnIndex > -1 && e.RowIndex > -1 && dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.AttachmentsBtn))
            {
                DataGridViewRow row = dataGridView.Rows[e.RowIndex];

                JobMisc jobMisc = row.DataBoundItem as JobMisc;

                AttachmentsManagedUI ui = new AttachmentsManagedUI();
                // The dialog is read-only whenever the grid is, so users without edit rights can
                // still view notes and links.
                ui.ReadOnly = dataGridView.ReadOnly;
                if (jobMisc != null)
                {
                    if (jobMisc.Links != null)
                    {
                        // The links are copied into a new ArrayList before being given to the
                        // dialog.
                        ui.Links = new System.Collections.ArrayList(jobMisc.Links);
                    }
                    ui.Notes = jobMisc.Notes;
                }
                // The dialog title comes from the custom description lookup.
                ui.LaunchAttachmentsDialog(this.Handle, RepTermCodeWrapper.ReplaceCustomDescriptions("[16I] Miscellaneous"));

                if (ui.HasNotesOrFileLinksChanged)
                {
                    // The new row is marked dirty before the value is set and unmarked afterwards.
                    bool newRow = dataGridView.CurrentRow.IsNewRow;
                    if (newRow)
                    {
                        dataGridView.NotifyCurrentCellDirty(true);
                    }

                    // Notes and links are combined by AttachmentsHelper into the bound Attachments
                    // value.
                    dataGridView[e.ColumnIndex, e.RowIndex].Value = AttachmentsHelper.FormatAttachments(ui.Notes, ui.Links);

                    if (newRow)
                    {
                        dataGridView.NotifyCurrentCellDirty(false);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the attachments cell by hand: background, content, the icon matching whether the
        /// row has notes or links, and the grid lines.
        /// </summary>
        private void dataGridViewJobMisc_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
           
            if (dataGridView != null && e.ColumnIndex > -1 && e.RowIndex > -1 && dataGridView.Columns[e.ColumnIndex].Name.Equals(JMColumns.AttachmentsBtn))
            {
                DataGridViewRow row = dataGridView.Rows[e.RowIndex];
                if (row != null)
                {
                    bool hasAttachments = false;
                    if (row.DataBoundItem != null)
                    {
                        JobMisc miscData = row.DataBoundItem as JobMisc;
                        if (miscData != null)
                        {
                            // A row has attachments when it has non-empty notes or at least one
                            // link; rows without a JobMisc always get the empty icon.
                            if (!string.IsNullOrEmpty(miscData.Notes) || (miscData.Links != null && miscData.Links.Count > 0))
                            {
                                hasAttachments = true;
                            }
                        }
                    }

                    Rectangle rect = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
                    // Background and content are painted first so the icon is drawn on top of
                    // them.
                    e.PaintBackground(rect, false);

                    // Draw inner area of the cell
                    e.PaintContent(rect);

                    int width = dataGridView.Columns[e.ColumnIndex].Width;
                    if (hasAttachments)
                    {
                        // The 16-pixel icon is centered: with a column width of 30 it starts at
                        // the cell's X plus 15 minus 8, that is X plus 7, and 3 pixels below the
                        // top.
                        e.Graphics.DrawImage(_attachmentsExistImg, rect.X + (width / 2) - 8, rect.Y + 3);
                    }
                    else
                    {
                        e.Graphics.DrawImage(_attachmentsImg, rect.X + (width / 2) - 8, rect.Y + 3);
                    }

                    // Draw grid
                    SolidBrush solidBrush = new SolidBrush(dataGridView.GridColor);
                    Pen gridPen = new Pen(solidBrush);
                    // The bottom and right grid lines are drawn here because the grid's default
                    // painting is turned off for this cell.
                    e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    gridPen.Dispose();
                    solidBrush.Dispose();

                    // Marking the paint as handled stops the grid from painting the cell over this
                    // drawing.
                    e.Handled = true;
                }
            }
        }
        

        /// <summary>
        /// Runs each time a row is entered, so the vendor cell's read-only state follows the
        /// new-row rule.
        /// </summary>
        private void dataGridViewJobMisc_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // If a save was done by leaving a row change the state of the vendor column based
            // on what row is entered.
            RefreshJobMiscVendorReadOnlyStatus(e.RowIndex);
        }

        /// <summary>
        /// Handle Receive Selected button for Job Misc
        /// </summary>
        private void JobMiscButtonReceive()
        {
            // If the Button text is Receive, receive all selected rows that are outstanding
            // If the Button text is Unreceive, unreceive those check selected rows.

            DataGridView dataGridView = dataGridViewJobMisc;
            // Nothing happens on a read-only grid, so users without edit rights cannot receive.
            if (!dataGridView.ReadOnly)
            {
                if (dataGridViewJobMisc.SelectedRows.Count == 0)
                {
                    ComplianceData.DisplayErrorMessage(Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                    return;
                }
                // CanUnreceive chooses the mode for the whole selection from the Received column,
                // so every selected row is either received or unreceived.
                bool unreceive = ComplianceData.CanUnreceive(dataGridView, JMColumns.Received);
                bool save = false;
                foreach (DataGridViewRow row in dataGridView.SelectedRows)
                {
                    JobMisc jm = row.DataBoundItem as JobMisc;
                    if (jm != null)
                    {
                        bool jobMiscMod = false;
                        // Unreceive clears Received, Received Date and Received By, marking the
                        // record changed only when a value actually changes.
                        if (unreceive)
                        {
                            if (jm.Received)
                            {
                                jm.Received = false;
                                jobMiscMod = true;
                            }
                            if (jm.DateReceived != null)
                            {
                                jm.DateReceived = null;
                                jobMiscMod = true;
                            }
                            if (!String.IsNullOrEmpty(jm.ReceivedBy))
                            {
                                jm.ReceivedBy = String.Empty;
                                jobMiscMod = true;
                            }
                        }
                        else
                        {
                            // Receive sets Received and fills Received Date and Received By only
                            // where they are empty, so existing values are kept.
                            if (!jm.Received)
                            {
                                jm.Received = true;
                                jobMiscMod = true;
                            }
                            if (jm.DateReceived == null)
                            {
                                jm.DateReceived = DateTime.Today;
                                jobMiscMod = true;
                            }
                            if (String.IsNullOrEmpty(jm.ReceivedBy))
                            {
                                jm.ReceivedBy = SecurityServices.CurrentUserDescription();
                                jobMiscMod = true;
                            }
                        }

                        // Only changed records are saved, each one separately; a failed save shows
                        // its error and the loop moves on to the next row.
                        if (jobMiscMod)
                        {
                            // Don't hit the database too often with a save that is not needed
                            save = true;
                            SaveJobMisc(jm);
                        }
                    }
                }

                if (save)
                {
                    // The grid is redrawn and the button text refreshed only if at least one
                    // record changed.
                    dataGridView.Refresh();   // Show the text and visibility changes done above for cells
                    ComplianceData.RefreshButtonReceiveText(buttonReceive, dataGridView, JMColumns.Received);
                }
            }
        }

        /// <summary>
        /// Makes a new record from exactly one selected saved row, stores it at once and shows it
        /// directly below the original.
        /// </summary>
        private void buttonJobDuplicate_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = dataGridViewJobMisc;
            if (!dataGridView.ReadOnly)
            {
                // Both no selection and more than one selected row show the same message.
                if (dataGridView.SelectedRows.Count == 0 || dataGridView.SelectedRows.Count > 1)
                {
                    ComplianceData.DisplayErrorMessage(Resource.IDS_NEED_ONE_ROW_SELECTED);
                    return;
                }

                DataGridViewRow row = dataGridView.SelectedRows[0];

                // The grid's new row has no stored record, so it cannot be duplicated.
                if (row != null && !row.IsNewRow)
                {
                    JobMisc jm = row.DataBoundItem as JobMisc;
                    if (jm != null)
                    {
                        try
                        {
                            // Only number, type, description, job, required flags and vendor are
                            // copied; received state, dates, notes, links and override start as
                            // Initialize leaves them.
                            JobMisc duplicateJM = new JobMisc();

                            // Gets the next sequence number and should also set up the datetimestamp
                            JCMRepository.Initialize(duplicateJM);
                            
                            duplicateJM.CertificateNumber = jm.CertificateNumber;
                            duplicateJM.ComplianceType = jm.ComplianceType;
                            duplicateJM.Description = jm.Description;
                            duplicateJM.Job = jm.Job;
                            duplicateJM.Required = jm.Required;
                            duplicateJM.RequiredForFinalCompliance = jm.RequiredForFinalCompliance;
                            duplicateJM.Vendor = jm.Vendor;
                            // The copy is added to the repository before it is inserted, so it is
                            // already stored when it appears in the grid.
                            JCMRepository.Add(duplicateJM);
                            _jobMiscBindingSource.Insert(row.Index + 1, duplicateJM);
                        }
                        catch (Exception ex)
                        {
                            ComplianceData.HandleException(ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation when Delete is pressed with rows selected; answering No marks the
        /// key as handled so the grid does not delete them.
        /// </summary>
        private void dataGridViewJobMisc_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Delete.Equals(e.KeyCode) && dataGridViewJobMisc.SelectedRows.Count > 0)
            {
                e.Handled = (MessageBox.Show(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE, ComplianceData.MessageCaption, MessageBoxButtons.YesNo) == DialogResult.No);
            }
        }

        /// <summary>
        /// Deletes the selected rows after one confirmation, removing each saved record through
        /// DeleteRow and taking its row out of the grid only if that succeeded.
        /// </summary>
        private void buttonJobMiscDelete_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = dataGridViewJobMisc;
            if (!dataGridView.ReadOnly)
            {
                if (dataGridView.SelectedRows.Count == 0)
                {
                    ComplianceData.DisplayErrorMessage(Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                    return;
                }

                DialogResult dr = MessageBox.Show(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE, ComplianceData.MessageCaption, MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // Focus moves to the grid before the loop so edits and current-cell changes
                    // apply to it.
                    dataGridView.Focus();
                    foreach (DataGridViewRow row in dataGridView.SelectedRows)
                    {
                        // An open edit on the current row is cancelled first, so the row is not
                        // validated and saved while it is deleted.
                        if (row == dataGridView.CurrentRow && dataGridView.CurrentCell.IsInEditMode)
                        {
                            dataGridView.CancelEdit();
                        }

                        // Rows that have already left the grid have an index of -1 and are
                        // skipped.
                        if (row.Index >= 0)   // row.Index = -1 when row removed due to last iteration of deletion
                        {
                            if (row == dataGridView.CurrentRow && dataGridView.SelectedRows.Count > 1)
                            {
                                // Set the current row to null so more than one is not deleted when a single row selection is 
                                // mixed with a multiple row selection, if the last row selected is a deletion of a single row,
                                // then fall into the single row of the multiple rows the UI thinks is still there.
                                dataGridView.CurrentCell = null;
                            }
                            if (!row.IsNewRow)
                            {
                                // DeleteRow returns true when removal failed, so only rows removed
                                // from the repository are removed from the grid.
                                bool deleteRowCancel = DeleteRow(row);
                                if (!deleteRowCancel)
                                {
                                    dataGridView.Rows.Remove(row);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the Receive button text and the host's selected count in step with the job grid
        /// selection.
        /// </summary>
        private void dataGridViewJobMisc_SelectionChanged(object sender, EventArgs e)
        {
            ComplianceData.RefreshButtonReceiveText(buttonReceive, dataGridViewJobMisc, JMColumns.Received);
            if (ComplianceData.UpdateSelectedCount != null)
            {
                ComplianceData.UpdateSelectedCount(dataGridViewJobMisc.SelectedRows.Count);
            }
        }

        private void buttonExportJobsToExcel_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = dataGridViewJobMisc;
            try
            {
                // The title is the document type followed by "(Job)".
                ExcelExportUtility.Export(dataGridView, 4, _DocType + " (Job)");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                EventLogger.LogException(ex);
            }
        }
        #endregion

        #endregion
    }
}
