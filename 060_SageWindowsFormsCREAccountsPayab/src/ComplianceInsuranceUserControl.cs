/*
 * Lists and edits subcontractor insurance in two tabbed grids: commitment-level records on the
 * first tab and vendor-level records on the second. The host supplies repositories, job and vendor
 * filters and callbacks through ComplianceData, and the status combo adds a third filter.
 * RefreshData reloads only the visible tab's grid, and only when a filter changed since that
 * grid's last load: it fetches an insurance manager from a repository and binds a filtered
 * in-memory list. Cells are checked in CellValidating and converted in CellParsing, and whole rows
 * are saved through the manager in RowValidating, with recovery when the record changed
 * underneath. Delete, receive, attachment, column show/hide and grid-state members work on the
 * same grids and managers.
 */
using Sage.Attachments;
using Sage.Business.CRE.AccountsPayable;
using Sage.Business.Security;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;
using Sage.Data.CRE.Transactional;
using Sage.Diagnostics;
using tsxCoreManaged;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Summary description for ComplianceInsuranceUserControl.
    /// </summary>
    public class ComplianceInsuranceUserControl : UserControl
    {
        #region Variables
        /// <summary>The Document Identifier for Commitment Insurance</summary>
        private string _DocType = "Insurance Certificates";

        /// <summary>The Document Identifier for Vendor Insurance</summary>
        private string _DMDocType = "Insurance";

        /// <summary> Data Object that contains the APMRepository/JCMRepository objects, the JobFilter, and VendorFilter
        /// which is set by the host window
        /// </summary>
        private ComplianceMgmtData _complianceData = new ComplianceMgmtData();

        /// <summary>attachment bitmap, used by Vendor insurance tab in compliance form</summary>
        private Bitmap _attachmentsImg; //needs to be disposed by owner

        /// <summary>attachment bitmap with .  I.e. note and/or file attachment is selected</summary>
        private Bitmap _attachmentsExistImg;//needs to be disposed by owner

        /// <summary>Vendor Insurance Mgr</summary>
        private VendorInsuranceMgr _vendorInsMgr;

        /// <summary>
        /// This setting determines which tab will have focus when the screen launches.
        /// </summary>
        private string _initialFocusTabName = "tabPageCommitment";

        /// <summary>
        /// Used to store Vendor Insurance</summary>
        private BindingSource _vendorBindingSource = new BindingSource();

        /// <summary>
        /// The initial vendor grid memento</summary>
        private GridState _initialVendorInsuranceGridState;

        /// <summary>
        /// The filters last used to load vendor insurance</summary>
        private string _lastJob_VendorInsFilteredBy = string.Empty;
        /// <summary>
        /// Together with the unnumbered job field above and the status field below, these hold the
        /// filters the vendor grid was last loaded with. RefreshVendorInsuranceData reloads only
        /// when one of them differs from the current filters or no manager is held yet.
        /// </summary>
        private string _lastVendor_VendorInsFilteredBy = string.Empty;
        /// <summary>
        /// -1 lies outside the 0 to 4 range of StatusItems, so it can never equal a status chosen
        /// from the combo list.
        /// </summary>
        private int _lastStatus_VendorInsFilteredBy = -1;

        /// <summary>
        /// On the F4/Replace window, we will not query for vendor insurance because the vendor query is always
        /// locked once the replace screen launches.
        /// </summary>
        private string _lockedVendor = string.Empty;

        /// <summary>
        /// allows Aper to determine if commitment is locked.  this data member is only used when jc is not installed.
        /// otherwise we use jcm repository to determine if commitment is locked.
        /// </summary>
        private IAPMasterRepository _apmRepositoryVendorLock;

        /// <summary>
        /// Used to store Commitment Insurance
        /// </summary>
        private BindingSource _commitmentBindingSource = new BindingSource();

        /// <summary>
        /// Commitment Insurance Mgr
        /// </summary>
        private CommitmentInsuranceMgr _commitInsMgr = null;

        /// <summary>
        /// set/get this data member only when this window needs to be closed and then
        /// redisplayed.  for example, when this window blocks the user from editing
        /// commitment insurance, a message is issued the first time ctl+i is entered while
        /// on the commitment/insurance window.  number of messages is limited to one per
        /// ctl+i.  the user could use the F4 Replace Window but it is possible that the
        /// Replace window could be open already and the insurance messages are not validated.
        /// to prevent these issues, this window must close and re-display.
        /// </summary>
        private GridState _initialCommitmentInsuranceGridState;

        /// <summary>
        /// Filters the commitment grid was last loaded with. RefreshCommitmentInsuranceData
        /// compares all three with the current job, vendor and status index. A job change fetches a
        /// new manager, while a vendor or status change only re-filters the records the current
        /// manager already holds.
        /// </summary>
        string _lastJob_CommitmentInsFilteredBy = string.Empty;
        private string _lastVendor_CommitmentInsFilteredBy = string.Empty;
        /// <summary>
        /// Starts at Received even though Load later selects Outstanding. The first load still
        /// happens because no commitment manager exists until then.
        /// </summary>
        private int _lastStatus_CommitmentInsFilteredBy = (int)StatusItems.Received;

        #endregion

        #region Control Declarations (Managed by Designer)
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelFilters;
        /// <summary>
        /// Hidden by the constructor, together with buttonDMQuery, when document management is not
        /// installed or its version does not match the accounting version.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelDMQuery;
        /// <summary>
        /// The item order in this list must match StatusItems, because both grids cast the selected
        /// index to those enum values when filtering. Every change of index runs RefreshData.
        /// </summary>
        private ComboBox comboBoxStatus;
        private Label labelStatus;
        private Panel panelLeftSpacer;
        private Panel panelRightSpacer;
        private Panel panel1;
        #endregion

        #region Control Declarations (Not Managed by Designer)
        /// <summary>
        /// The selected page decides which grid RefreshData loads. Page names are the values
        /// InitialFocusTabName and GetFocusTabName work with.
        /// </summary>
        private TabControl tabControlInsurance;

        private TabPage tabPageCommitment;
        private Panel panelButtons;
        private Button buttonExportCommitmentInsuranceToExcel;
        private Panel panelSpacer;
        /// <summary>
        /// ComplianceData.RefreshButtonReceiveText refreshes this button's caption whenever the
        /// commitment selection changes or a receive pass alters records.
        /// </summary>
        private Button buttonCommitmentReceive;
        private Panel panelTopSpacer;
        private DataGridView dataGridViewCommitmentInsurance;
        private Panel panelRightOfGrid;
        private TabPage tabPageVendor;
        private Button buttonDMQuery;
        private DataGridView dataGridViewVendorInsurance;
        private Panel panel2;
        private Panel panel3;
        private Button buttonExportVendorInsuranceToExcel;
        private Panel panel4;
        private Button buttonVendorDelete;
        private Panel panel5;
        private Button buttonCommitmentDelete;
        private Panel panel6;
        #endregion
        #region Constructors
        /// <summary>
        /// Decides whether the document lookup is visible by asking the ComplianceMgmtData instance
        /// created with the field. A host that replaces ComplianceData afterwards does not change
        /// that decision.
        /// </summary>
        public ComplianceInsuranceUserControl()
        {
            InitializeComponent();
            // Both the link label and the image button open the same lookup, so both are hidden
            // together.
            if (!_complianceData.IsDmInstalled() || !_complianceData.DoesDMAndAcctVersionMatch())
            {
                linkLabelDMQuery.Visible = false;
                buttonDMQuery.Visible = false;
            }
            // Each attachment icon is copied from resources, and the colour of its top-left pixel
            // becomes transparent so the icon blends with the cell background when CellPainting
            // draws it.
            _attachmentsImg = new Bitmap(Resource.attach);
            _attachmentsImg.MakeTransparent(_attachmentsImg.GetPixel(0, 0));
            _attachmentsExistImg = new Bitmap(Resource.attach_exist);
            _attachmentsExistImg.MakeTransparent(_attachmentsExistImg.GetPixel(0, 0));
        }
        #endregion

        #region Properties

        ///<summary>Gets and sets the data object that contains the APMRepository/JCMRepository objects, the
        ///  JobFilter, and  VendorFilter which is set by the host window
        ///</summary>
        public ComplianceMgmtData ComplianceData
        {
            get { return _complianceData; }
            // The host must assign this before Load runs, because Load and every refresh read the
            // repositories, filters, security scope and callbacks through it.
            set { _complianceData = value; }
        }

        /// <summary>
        /// Holds the Name of a TabPage, which defaults to the commitment page. Load selects that
        /// page and then clears the value, so after loading the property is empty.
        /// </summary>
        public string InitialFocusTabName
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
        /// Until Load has used the requested name, this returns that name. Afterwards the empty
        /// value falls through, and the name of whichever tab is selected now is returned.
        /// </summary>
        public string GetFocusTabName()
        {
            if (string.IsNullOrEmpty(InitialFocusTabName))
            {
                return tabControlInsurance.SelectedTab.Name;
            }

            return InitialFocusTabName;
        }
        /// <summary>
        /// On the F4 Replace Vendor window, the vendor screen needs to lockout the vendor.
        /// This is set to true when the Replace Vendor window is already open, determined by
        /// QueryRecordLocalCache.LockedVendor, and then the user is switched to Compliance
        /// form via the Insurance tab.  Once this is true, when RefreshData is called,
        /// the screen has all of its grids ready for edit, but the vendor query is not
        /// refreshed if the Replace Vendor window has it locked.
        /// </summary>
        [System.CLSCompliant(false)]
        public void SetVendorLockInformation(string vendor, IAPMasterRepository apmRepositoryVendorLock)
        {
            // The values are only stored here. They reach a vendor insurance manager each time
            // RefreshVendorInsuranceData fetches a new one, so a call made after the vendor grid
            // has loaded takes effect on its next reload.
            _lockedVendor = vendor;
            _apmRepositoryVendorLock = apmRepositoryVendorLock;
        }

        /// <summary> Only used when JC is not installed.  this repository allows AP to determine if vendor
        /// is locked</summary>
        private IAPMasterRepository APMRepository
        {
            get
            {
                return ComplianceData.APMRepository;
            }
        }

        /// <summary>
        /// These accessors read through the current ComplianceData on every use and cache nothing,
        /// so they follow a replaced data object straight away.
        /// </summary>
        private IJCMasterRepository JCMRepository
        {
            get
            {
                return ComplianceData.JCMRepository;
            }
        }

        private string MessageCaption
        {
            get
            {
                return ComplianceData.MessageCaption;
            }
        }

        private string JobFilter
        {
            get
            {
                return ComplianceData.JobFilter;
            }
        }

        private string VendorFilter
        {
            get
            {
                return ComplianceData.VendorFilter;
            }
        }

        private string ApplAbbr
        {
            get
            {
                return ComplianceData.ApplAbbr;
            }
        }

        /// <summary>
        /// Every bracketed term code in this class passes through RepTermCodeWrapper to get its
        /// displayed wording.
        /// </summary>
        private string ReplaceCustomDescriptions(string input)
        {
            return RepTermCodeWrapper.ReplaceCustomDescriptions(input);
        }
        #endregion //end Properties

        #region Events
        private void ComplianceInsuranceUserControl_Load(object sender, EventArgs e)
        {
            // Grid setup needs either a job cost repository or job cost not being installed, and
            // also an AP repository. Without these, only the export buttons and the link's tab
            // stop are configured below, and the grids keep no columns until a refresh builds
            // them.
            if (JCMRepository != null || !ComplianceData.IsJCInstalled())
            {
                if (APMRepository != null)
                {
                    // The first tab's designer text is a term code that is replaced with its
                    // displayed wording here.
                    tabControlInsurance.TabPages[0].Text = ReplaceCustomDescriptions(tabControlInsurance.TabPages[0].Text);
                    // These handlers make every new grid row get an object that its insurance
                    // manager has initialised, rather than one built by the binding source.
                    _commitmentBindingSource.AddingNew += new AddingNewEventHandler(_commitmentBindingSource_AddingNew);
                    _vendorBindingSource.AddingNew += new AddingNewEventHandler(_vendorBindingSource_AddingNew);
                    // Changing the index from its initial -1 fires SelectedIndexChanged. So this
                    // line already runs RefreshData for whichever tab is selected at that moment,
                    // and that builds the columns and loads data if the filters allow it.
                    comboBoxStatus.SelectedIndex = (int)StatusItems.Outstanding;
                    // Selecting a different tab fires SelectedIndexChanged and loads that tab as
                    // well. Clearing the name afterwards makes GetFocusTabName report the live tab
                    // from then on.
                    tabControlInsurance.SelectTab(InitialFocusTabName);
                    InitialFocusTabName = string.Empty;

                    // This runs after the refreshes triggered above, so this permission decision
                    // is the one the grid shows when Load finishes. The commitment grid stays
                    // read-only whenever job cost is not installed.
                    if (!IsCommitmentInsuranceAccessAllowed() ||
                        !ComplianceData.IsJCInstalled())
                    {
                        SetGridReadOnly(dataGridViewCommitmentInsurance, true);
                    }
                    else
                    {
                        SetGridReadOnly(dataGridViewCommitmentInsurance, false);
                    }

                    if (!IsVendorInsuranceAccessAllowed())
                    {
                        SetGridReadOnly(dataGridViewVendorInsurance, true);
                    }
                    else
                    {
                        SetGridReadOnly(dataGridViewVendorInsurance, false);
                    }

                    // Cells enter edit mode as soon as they get focus. CellMouseDown switches a
                    // grid to keystroke/F2 editing for row-header clicks and puts EditOnEnter back
                    // on other clicks.
                    dataGridViewCommitmentInsurance.EditMode = DataGridViewEditMode.EditOnEnter;
                    dataGridViewVendorInsurance.EditMode = DataGridViewEditMode.EditOnEnter;

                    // These calls do nothing when the refreshes above already built the columns,
                    // because both setup methods return early once a grid has columns.
                    SetupCommitmentInsuranceGridColumns();
                    SetupVendorInsuranceGridColumns();
                }
            }
            // The export buttons are disabled, not hidden, when ExcelExportUtility reports that no
            // installation is available.
            bool showButtons = ExcelExportUtility.ExcelInstalled;
            buttonExportCommitmentInsuranceToExcel.Enabled = showButtons;
            buttonExportVendorInsuranceToExcel.Enabled = showButtons;
            linkLabelDMQuery.TabStop = false;
        }

        /// <summary>
        /// Switches add, delete and edit together, so a read-only grid also shows no new-row
        /// placeholder. Read-only flags set on columns and cells elsewhere are not touched here.
        /// </summary>
        private void SetGridReadOnly(DataGridView dgv, bool readOnly)
        {
            dgv.AllowUserToAddRows = !readOnly;
            dgv.AllowUserToDeleteRows = !readOnly;
            dgv.ReadOnly = readOnly;
        }

        /// <summary>
        /// Opens QDM for compliance document type
        /// </summary>
        private void linkLabelDMQuery_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link does nothing while ComplianceData reports that its delayed error message
            // has started.
            if (!ComplianceData.DelayErrorMsgStarted)
            {
                try
                {
                    // Bring up query document window 
                    DisplayDMDocument displayDM = new DisplayDMDocument();
                    // The data connection is set before the lookup is shown. The lookup is opened
                    // for the vendor insurance document type and scoped by the host's vendor and
                    // job filters. Any failure is shown and logged instead of leaving this
                    // handler.
                    displayDM.SetDataConnection();
                    displayDM.DisplayComplianceDocument(_DMDocType, ComplianceData.VendorFilter, ComplianceData.JobFilter);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    EventLogger.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Event handler for when the user switches tasb on this window.
        /// </summary>
        private void tabControlInsurance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RefreshData reloads only when filters changed since that tab's last load. Switching
            // between tabs with unchanged filters therefore keeps each grid's rows as they were.
            RefreshData();
        }

        /// <summary>
        /// Opens QDM for compliance document type
        /// </summary>
        private void buttonDMQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Bring up query document window 
                DisplayDMDocument displayDM = new DisplayDMDocument();
                // Opens the same document lookup as the link label, with the same document type
                // and filters. Failures are shown and logged.
                displayDM.SetDataConnection();
                displayDM.DisplayComplianceDocument(_DMDocType, ComplianceData.VendorFilter, ComplianceData.JobFilter);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                EventLogger.LogException(ex);
            }
        }

        private void comboBoxStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A status change re-filters the visible grid. For commitments the manager already
            // held is reused when the job is unchanged.
            RefreshData();
        }


        #endregion

        #region Handle Shared Display (Commitment and/or Vendor Insurance)
        /// <summary>
        /// RefreshData is called whenever filters are changed.   It is responsible for determining
        /// which filters have changed and then refresh the appropriate grid.
        /// </summary>
        public void RefreshData()
        {
            // Only the grid on the visible tab is refreshed. The hidden grid's stored filter
            // values then differ from the current ones, so it reloads as soon as its tab is
            // selected.
            if (tabControlInsurance.SelectedTab == tabPageCommitment)
            {
                RefreshCommitmentInsuranceData();
            }
            else if (tabControlInsurance.SelectedTab == tabPageVendor)
            {
                RefreshVendorInsuranceData();
            }
        }

        private object GetVendorDataSource()
        {
            // Both vendor list selectors call this each time their list opens, and each call gets
            // a fresh SortableBindingList built from ComplianceData's vendor combo items.
            return new SortableBindingList<IVendorComboItem>(_complianceData.VendorComboItems);
        }
        /// <summary>
        /// Ensures that vendor is valid
        /// </summary>
        /// <returns>vendor valid</returns>
        private bool ValidateVendor(string vendor)
        {
            string message = "";
            // ComplianceData gives the verdict and the message. The message is shown here, so cell
            // validation only has to cancel the edit when false comes back.
            bool valid = ComplianceData.ValidateVendor(vendor, out message);
            if (!valid)
            {
                ComplianceData.DisplayErrorMessage(message);
            }
            return valid;
        }

        /// <summary>
        /// Ensures that the job + commitment + vendor configuration is valid.
        /// </summary>
        /// <returns>commitment valid</returns>
        private bool ValidateCommitment(string commitment, string vendor)
        {
            string message;
            // The commitment is checked against the given vendor and the host's current job
            // filter. A failure message is shown before false is returned.
            bool valid = ComplianceData.ValidateCommitment(commitment, vendor, JobFilter, out message);
            if (!valid)
            {
                ComplianceData.DisplayErrorMessage(message);
            }
            return valid;
        }
        #endregion

        #region Handle Commitment Insurance Events.  This is the first tab on this window.

        #region Properties
        /// <summary>
        /// The initial commitment insurance grid memento
        /// </summary>
        public GridState InitialCommitmentInsuranceGridState
        {
            get { return _initialCommitmentInsuranceGridState; }
            set { _initialCommitmentInsuranceGridState = value; }
        }

        /// <summary>
        /// Returns the commitment insurance grid memento</summary>
        public GridState RetrieveCommitmentInsuranceGridState()
        {
            // The initial memento lasts only until SetupCommitmentInsuranceGridColumns applies it
            // and clears it. If the commitment grid was never built, the state that was handed in
            // is handed back instead of the layout of an empty grid.
            if (InitialCommitmentInsuranceGridState != null)
            {
                //if this window was just opened to re-display the user on
                //the commitment tab, and no changes were yet made, the initial
                //commitment and vendor insurance must be returned.
                return InitialCommitmentInsuranceGridState;
            }
            // Once the initial state has been applied, the layout is read from the live grid,
            // including user column order and visibility.
            DataGridViewGridStateComponent gridComponent = new DataGridViewGridStateComponent(dataGridViewCommitmentInsurance);
            return gridComponent.RetrieveGridState();
        }
        #endregion //end Commitment Insurance Properties

        #region Commitment Insurance Methods

        /// <summary>
        /// Returns a bool if user has access to the commitment insurance tab
        /// </summary>
        /// <returns>a bool if user has access to AP>Security>Allow Subcontractor Compliance
        /// Edit Commitment Insurance</returns>
        private bool IsCommitmentInsuranceAccessAllowed()
        {
            bool isAllowed = false;
            // The security right checked depends on ApplAbbr: "PJ" checks the PJ-prefixed right
            // and any other value checks the AP-prefixed one. The result decides whether the
            // commitment grid is writable in Load and in each reload.
            if (ApplAbbr.Equals("PJ"))
            {
                isAllowed = SecurityServices.AccessAllowed("PJ > Allow Subcontractor Compliance Edit Commitment Insurance");
            }
            else
            {
                isAllowed = SecurityServices.AccessAllowed("AP > Allow Subcontractor Compliance Edit Commitment Insurance");
            }
            return isAllowed;
        }

        /// <summary> Sets up DataGridView for Commitment Insurance
        /// </summary>
        private void SetupCommitmentInsuranceGridColumns()
        {
            // This guard makes setup safe to call more than once. Load and
            // RefreshCommitmentInsuranceData both call it.
            if (dataGridViewCommitmentInsurance.Columns.Count == 0)
            {
                // Only the columns built here appear in the grid. Each column Name is the key the
                // event handlers use to find cells, so renaming one breaks both the name
                // comparisons and the lookups by string index.
                dataGridViewCommitmentInsurance.AutoGenerateColumns = false;
                //Attachments
                DataGridViewButtonColumn attachments = new DataGridViewButtonColumn();
                // The blank header trims to an empty string, so the show-columns menu substitutes
                // the label "Attachments" for this column. CellPainting draws the icon over the
                // button, and the bound Attachments property receives the formatted string written
                // in CellClick.
                attachments.HeaderText = " ";
                attachments.Name = "AttachmentsBtn";
                attachments.Width = 30;
                attachments.DataPropertyName = "Attachments";
                attachments.UseColumnTextForButtonValue = true;
                attachments.Resizable = DataGridViewTriState.False;
                //received
                DataGridViewCheckBoxColumn receivedCol = new DataGridViewCheckBoxColumn();
                // Clicking this checkbox fills or clears the received date and received-by cells
                // in CellContentClick.
                receivedCol.HeaderText = "Received";
                receivedCol.Name = "Received";
                receivedCol.DataPropertyName = "Received";
                receivedCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                receivedCol.SortMode = DataGridViewColumnSortMode.Automatic;

                //Vendor column
                DataGridViewTextboxWithListColumn dgvVendorColumn = new DataGridViewTextboxWithListColumn();
                dgvVendorColumn.HeaderText = "Vendor";
                dgvVendorColumn.Name = "Vendor";
                dgvVendorColumn.DataPropertyName = "Vendor";
                // This is read-only at column level. CellEnter sets the cell's own flag on each
                // entry, so vendor, commitment and type can be chosen only before a record's first
                // save.
                dgvVendorColumn.ReadOnly = true;
                dgvVendorColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvVendorColumn.ListText = "Vendor List";
                List<ListSelectorColumn> vendorListSelections = new List<ListSelectorColumn>();
                vendorListSelections.Add(new ListSelectorColumn("Vendor", "Vendor", "", false));
                vendorListSelections.Add(new ListSelectorColumn("Name", "Name", "", false));
                dgvVendorColumn.ListColumns = vendorListSelections;
                // The vendor list is rebuilt each time it opens, and the chosen item's Vendor code
                // is what lands in the cell.
                dgvVendorColumn.ListGetDataSource = GetVendorDataSource;
                dgvVendorColumn.ListSelectedItemText = delegate (object vc) { return (vc as IVendorComboItem).Vendor; };
                dgvVendorColumn.SortMode = DataGridViewColumnSortMode.Automatic;

                // Commitment column
                DataGridViewTextboxWithListColumn dgvCommitmentColumn = new DataGridViewTextboxWithListColumn();
                // The header, the list caption and the selector column title all use the same term
                // code, passed through RepTermCodeWrapper.
                dgvCommitmentColumn.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]");
                dgvCommitmentColumn.Name = "Commitment";
                dgvCommitmentColumn.DataPropertyName = "Commitment";
                dgvCommitmentColumn.ReadOnly = true;
                dgvCommitmentColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvCommitmentColumn.ListText = RepTermCodeWrapper.ReplaceCustomDescriptions("[20I] List");
                var commitmentListSelections = new List<ListSelectorColumn>();
                commitmentListSelections.Add(new ListSelectorColumn("Commitment", RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]"), "", false));
                commitmentListSelections.Add(new ListSelectorColumn("Description", "Description", "", false));
                commitmentListSelections.Add(new ListSelectorColumn("Vendor", "Vendor", "", false));
                dgvCommitmentColumn.ListColumns = commitmentListSelections;
                // The commitment choices depend on the current row's vendor. Until a vendor is
                // entered, this list offers nothing.
                dgvCommitmentColumn.ListGetDataSource = GetCommitmentInsuranceCommitmentDataSource;
                dgvCommitmentColumn.ListSelectedItemText = delegate (object c) { return (c as ICommitmentComboItem).Commitment; };
                dgvCommitmentColumn.SortMode = DataGridViewColumnSortMode.Automatic;

                // Type column
                DataGridViewComboBoxColumn dgvTypeColumn = new DataGridViewComboBoxColumn();
                dgvTypeColumn.HeaderText = "Type";
                dgvTypeColumn.Name = "Type";
                dgvTypeColumn.DataPropertyName = "Type";
                // Each item holds its enum value in Type and its label in DisplayMember. A bound
                // Type outside these six values makes the grid raise DataError. DisplayStyle
                // Nothing hides the dropdown arrow while the cell is not being edited.
                dgvTypeColumn.ValueMember = "Type";
                dgvTypeColumn.DisplayMember = "DisplayMember";
                dgvTypeColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                dgvTypeColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTypeColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                dgvTypeColumn.Items.AddRange(new InsuranceTypeComboItem[]
                {
                    new InsuranceTypeComboItem(CommitmentInsurance.CommitmentInsuranceType.GeneralLiability, "General Liability"),
                    new InsuranceTypeComboItem(CommitmentInsurance.CommitmentInsuranceType.Automobile, "Automobile"),
                    new InsuranceTypeComboItem(CommitmentInsurance.CommitmentInsuranceType.Umbrella, "Umbrella"),
                    new InsuranceTypeComboItem(CommitmentInsurance.CommitmentInsuranceType.WorkersComp, "Workers Comp"),
                    new InsuranceTypeComboItem(CommitmentInsurance.CommitmentInsuranceType.CommitmentUser1, ReplaceCustomDescriptions("[204I]")),
                    new InsuranceTypeComboItem(CommitmentInsurance.CommitmentInsuranceType.CommitmentUser2, ReplaceCustomDescriptions("[205I]")),
                });

                DataGridViewTextBoxColumn dgvCompanyColumn = new DataGridViewTextBoxColumn();
                dgvCompanyColumn.HeaderText = "Company";
                dgvCompanyColumn.Name = "Company";
                dgvCompanyColumn.DataPropertyName = "Company";
                // MaxInputLength limits how many characters can be typed: 30 for company and 25
                // for policy.
                dgvCompanyColumn.MaxInputLength = 30;
                dgvCompanyColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvPolicyColumn = new DataGridViewTextBoxColumn();
                dgvPolicyColumn.HeaderText = "Policy";
                dgvPolicyColumn.Name = "Policy";
                dgvPolicyColumn.DataPropertyName = "Policy";
                dgvPolicyColumn.MaxInputLength = 25;
                dgvPolicyColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvEffectiveDateColumn = new DataGridViewTextBoxColumn();
                dgvEffectiveDateColumn.HeaderText = "Effective Date";
                dgvEffectiveDateColumn.Name = "EffectiveDate";
                dgvEffectiveDateColumn.DataPropertyName = "EffectiveDate";
                dgvEffectiveDateColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvExpirationDateColumn = new DataGridViewTextBoxColumn();
                dgvExpirationDateColumn.HeaderText = "Expiration Date";
                dgvExpirationDateColumn.Name = "ExpirationDate";
                dgvExpirationDateColumn.DataPropertyName = "ExpirationDate";
                dgvExpirationDateColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvLimitColumn = new DataGridViewTextBoxColumn();
                dgvLimitColumn.HeaderText = "Limit";
                dgvLimitColumn.Name = "Limit";
                dgvLimitColumn.DataPropertyName = "Limit";
                dgvLimitColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Values are right-aligned and shown with N0 grouping; for example, 2500000 shows
                // as 2,500,000. MaxInputLength 13 fits the largest allowed limit typed with
                // separators, 9,999,999,999.
                dgvLimitColumn.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvLimitColumn.DefaultCellStyle.Format = "N0";
                dgvLimitColumn.MaxInputLength = 13;

                DataGridViewCheckBoxColumn dgvRequiredColumn = new DataGridViewCheckBoxColumn();
                dgvRequiredColumn.HeaderText = "Required";
                dgvRequiredColumn.Name = "Required";
                dgvRequiredColumn.DataPropertyName = "Required";
                dgvRequiredColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvRequiredColumn.SortMode = DataGridViewColumnSortMode.Automatic;

                DataGridViewTextBoxColumn dgvReceivedDateColumn = new DataGridViewTextBoxColumn();
                dgvReceivedDateColumn.HeaderText = "Received Date";
                dgvReceivedDateColumn.Name = "ReceivedDate";
                dgvReceivedDateColumn.DataPropertyName = "ReceivedDate";
                dgvReceivedDateColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvReceivedByColumn = new DataGridViewTextBoxColumn();
                dgvReceivedByColumn.HeaderText = "Received By";
                dgvReceivedByColumn.Name = "ReceivedBy";
                dgvReceivedByColumn.DataPropertyName = "ReceivedBy";
                // This column is never editable. The received checkbox handler and the receive
                // button fill it with the current user's description.
                dgvReceivedByColumn.ReadOnly = true;         //always 
                dgvReceivedByColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewCheckBoxColumn dgvOverrideColumn = new DataGridViewCheckBoxColumn();
                dgvOverrideColumn.HeaderText = "Override";
                dgvOverrideColumn.Name = "Override";
                dgvOverrideColumn.DataPropertyName = "Override";
                dgvOverrideColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvOverrideColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                // On first display, columns appear in the order of this array. Users may drag
                // columns to reorder them, and the show-columns menu follows DisplayIndex rather
                // than this array.
                dataGridViewCommitmentInsurance.Columns.AddRange(new DataGridViewColumn[] {
                    attachments, 
                    receivedCol, 
                    dgvVendorColumn, 
                    dgvCommitmentColumn, 
                    dgvTypeColumn, 
                    dgvCompanyColumn, 
                    dgvPolicyColumn, 
                    dgvEffectiveDateColumn, 
                    dgvExpirationDateColumn,
                    dgvLimitColumn,
                    dgvRequiredColumn, 
                    dgvReceivedDateColumn, 
                    dgvReceivedByColumn, 
                    dgvOverrideColumn});


                // The initial state is applied once, after the columns exist, and then cleared.
                // Clearing it also makes RetrieveCommitmentInsuranceGridState read the live grid
                // from then on.
                if (InitialCommitmentInsuranceGridState != null)
                {
                    DataGridViewGridStateComponent gridComponent = new DataGridViewGridStateComponent(dataGridViewCommitmentInsurance);
                    gridComponent.LoadGridState(InitialCommitmentInsuranceGridState);
                    InitialCommitmentInsuranceGridState = null;
                }
            }
        }

        private object GetCommitmentInsuranceCommitmentDataSource()
        {
            object result = null;
            DataGridView dataGridViewTest = dataGridViewCommitmentInsurance;
            var currentVendor = "";
            // Reads the vendor of the grid's current row, which must exist. No vendor gives an
            // empty plain list; otherwise the list holds the commitments for the job filter and
            // that vendor, fetched from the job cost repository.
            if (dataGridViewTest["Vendor", dataGridViewTest.CurrentRow.Index].Value != null)
            {
                currentVendor = dataGridViewTest["Vendor", dataGridViewTest.CurrentRow.Index].Value.ToString();
            }

            if (string.IsNullOrEmpty(currentVendor))
            {
                result = new List<ICommitmentComboItem>();
            }
            else
            {
                result = new SortableBindingList<ICommitmentComboItem>
                    (ComplianceData.JCMRepository.GetAllCommitmentComboItemsForJobAndVendor(ComplianceData.JobFilter, currentVendor));
            }
            return result;
        }


        /// <summary> Loads commitment insurance</summary>
        private void RefreshCommitmentInsuranceData()
        {
            if (ComplianceData != null && ComplianceData.UpdateSelectedCount != null)
            {
                // The selection count is reported to the host first, even when nothing needs
                // reloading.
                ComplianceData.UpdateSelectedCount(dataGridViewCommitmentInsurance.SelectedRows.Count);
            }

            int selectedIndex = comboBoxStatus.SelectedIndex;

            // A reload happens only on first use or when the job, vendor or status differs from
            // the last successful load. For example, with the same job and status changed from
            // Outstanding (0) to All (4), the manager is kept and only the in-memory filter runs
            // again.
            if (_commitInsMgr == null ||
                _lastVendor_CommitmentInsFilteredBy != VendorFilter ||
                _lastJob_CommitmentInsFilteredBy != JobFilter ||
                _lastStatus_CommitmentInsFilteredBy != selectedIndex)
            {
                if (dataGridViewCommitmentInsurance.Columns.Count == 0)
                {
                    // Columns can still be missing if Load skipped setup. Building them here makes
                    // sure the later ReceivedBy lookup by name finds its column.
                    SetupCommitmentInsuranceGridColumns();
                }

                Trace.WriteLine("RefreshCommitmentInsuranceData called");

                // The old rows are dropped and the grid is unbound before anything is rebound, so
                // no rows from the previous filter stay visible while the new list is built.
                _commitmentBindingSource.Clear();

                dataGridViewCommitmentInsurance.DataSource = null;

                // Without a job there is nothing to list. The grid stays empty and read-only and
                // only the job is recorded, so choosing a job later always triggers a reload.
                if (!string.IsNullOrEmpty(JobFilter))
                {
                    if (IsCommitmentInsuranceAccessAllowed())
                    {
                        SetGridReadOnly(dataGridViewCommitmentInsurance, false);
                        // After the grid becomes writable, ReceivedBy is marked read-only again so
                        // the user recorded by a receive pass cannot be typed over.
                        dataGridViewCommitmentInsurance.Columns["ReceivedBy"].ReadOnly = true;
                    }

                    try
                    {
                        // The manager comes from the job cost repository only when none is held or
                        // the job changed. Vendor and status changes reuse the records it already
                        // holds.
                        if (_commitInsMgr == null)
                        {
                            _commitInsMgr = JCMRepository.GetCommitmentInsuranceForJob(JobFilter);
                        }
                        else if (_lastJob_CommitmentInsFilteredBy != JobFilter)
                        {
                            _commitInsMgr = JCMRepository.GetCommitmentInsuranceForJob(JobFilter);
                        }

                        SetCommitmentInsuranceGridDataSource(selectedIndex);

                        // Filters are recorded only after a successful bind. If the fetch throws,
                        // the old values remain and the next refresh tries again.
                        _lastJob_CommitmentInsFilteredBy = JobFilter;
                        _lastVendor_CommitmentInsFilteredBy = VendorFilter;
                        _lastStatus_CommitmentInsFilteredBy = selectedIndex;
                    }
                    catch (Exception e)
                    {
                        ComplianceData.HandleException(e);
                    }

                }
                else
                {
                    SetGridReadOnly(dataGridViewCommitmentInsurance, true);
                    _lastJob_CommitmentInsFilteredBy = JobFilter;
                }
            }
        }

        private void SetCommitmentInsuranceGridDataSource(int status)
        {
            // Each Where clause has no effect unless the status matches it, so All (4) keeps every
            // record. Vendor matching ignores case. Outstanding keeps required records not yet
            // received, Received keeps received ones, Expired keeps records expiring before today,
            // and the combined status keeps either. Example: a required, unreceived record
            // expiring tomorrow is kept under Outstanding (0) and status 3 and dropped under
            // Expired (2).
            IEnumerable<CommitmentInsurance> filteredCommitments = _commitInsMgr.CommitmentInsurances
                .Where(ins => string.IsNullOrEmpty(VendorFilter) || ins.Vendor.Equals(VendorFilter, StringComparison.CurrentCultureIgnoreCase))
                .Where(ins => (status != (int)StatusItems.Outstanding || (ins.Required && !ins.Received)))
                .Where(ins => status != (int)StatusItems.Received || ins.Received)
                .Where(ins => (status != (int)StatusItems.Expired || (ins.ExpirationDate != null && ins.ExpirationDate < DateTime.Today)))
                .Where(ins => (status != (int)StatusItems.OutstandingOrExpired || ((ins.Required && !ins.Received) || (ins.ExpirationDate != null && ins.ExpirationDate < DateTime.Today))));
            // The grid is bound to a new list of the filtered records. Rows the user adds go into
            // this list and reach the database only through SaveCommitmentInsurance.
            _commitmentBindingSource.DataSource = new SortableBindingList<CommitmentInsurance>(filteredCommitments);
            dataGridViewCommitmentInsurance.DataSource = _commitmentBindingSource;
        }

        /// <summary>
        /// Creates new commitment insurance object.
        /// </summary>
        private void _commitmentBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // When the grid has as many rows as the list has items, the list's last item is
            // removed before the new object is supplied. Example: a list of 4 items with 4 grid
            // rows loses the item at index 3, and the new object then takes the fourth place.
            if (dataGridViewCommitmentInsurance.Rows.Count == _commitmentBindingSource.Count)
            {
                _commitmentBindingSource.RemoveAt(_commitmentBindingSource.Count - 1);
            }

            // The manager fills in defaults, and the vendor defaults to the vendor filter, which
            // is empty when none is set. Saving treats a record whose DateTimeStamp is still
            // DateTime.MinValue as new and adds it.
            CommitmentInsurance ci = new CommitmentInsurance();
            _commitInsMgr.Initialize(ci);
            ci.Vendor = VendorFilter;

            e.NewObject = ci;
        }

        /// <summary>
        /// Saves commitment insurance</summary>
        private void dataGridViewCommitmentInsurance_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv != null)
            {
                try
                {
                    //toggle delayDisplayError if focus is not in commitment insurance tab.
                    //this could happen if the received checkbox is checked then the user
                    //clicks on another tab (which saves this grid) then this window can
                    //determine if the origin was not already with the insurance tab.  This
                    //event is only triggered when dgv is explicitly saved, not due to a check box
                    //click.
                    if (!tabPageCommitment.ContainsFocus)
                    {
                        ComplianceData.DelayDisplayError = true;
                    }

                    DataGridViewRow row = dgv.Rows[e.RowIndex];
                    if (row != null)
                    {
                        //saving check box in the received column will not cause dirty = true
                        //which then causes the datagridview to not save the row.  do a check
                        //to see if dgv has been saved or not because the received checkbox is clicked.
                        if (dgv.IsCurrentRowDirty)
                        {
                            CommitmentInsurance commitInstance = row.DataBoundItem as CommitmentInsurance;
                            if (!SaveCommitmentInsurance(commitInstance))
                            {
                                // Cancelling keeps the grid on the failing row, so an invalid or
                                // conflicting record is not silently left behind.
                                e.Cancel = true;
                            }
                            else
                            {
                                // Repaints the attachments column so its icon matches the notes
                                // and links saved with the row.
                                dgv.InvalidateColumn(dgv.Columns["AttachmentsBtn"].Index);
                            }
                        }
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

        /// <summary>
        /// Save CommitmentInsurance object.  For a newly created object, the _commitmentBindingSource.AddingNew()
        /// will fire which will initialize data member.  If object is a duplicate, throw error.
        /// </summary>
        /// <param name="ci">CommitmentInsurance</param>
        /// <returns>valid</returns>
        private bool SaveCommitmentInsurance(CommitmentInsurance ci)
        {
            // Returns false when validation fails or any exception is caught. RowValidating turns
            // that into a cancel, and the receive button ignores it.
            bool valid = true;
            if (ci != null)
            {
                try
                {
                    //between the dgv and here, data integrity is set, ie if commitment is locked user
                    //cannot enter it; Commitment selector only allows choosing an existing Commitment
                    //therefore, vendor and commitment insurance do not need to be checked for a valid configuration.
                    //for a deleted vendor + received checkbox, the vendor object cannot be deleted caught by a dataconflictwithobject
                    //from the VendorInsuranceMgr.
                    CommitmentInsuranceValidator validator = new CommitmentInsuranceValidator();
                    // The validator runs before any write, and only its first error is shown.
                    if (validator.IsValid(ci))
                    {
                        // A DateTimeStamp still at DateTime.MinValue means the record was never
                        // saved, so it is added; any other value means an update.
                        if (ci.DateTimeStamp == DateTime.MinValue)
                        {
                            _commitInsMgr.Add(ci);
                        }
                        else
                        {
                            _commitInsMgr.Update(ci);
                        }

                        // The host's last-saved callback is optional and runs only after a
                        // successful add or update.
                        if (ComplianceData.UpdateLastSaved != null)
                        {
                            ComplianceData.UpdateLastSaved();
                        }
                    }
                    else //validation failed
                    {
                        valid = false;
                        ComplianceData.DisplayErrorMessage(validator.GetFirstError(ci));
                    }
                }
                catch (DataConflictWithObjectException dco)
                {
                    // The database copy in dco.Data decides the recovery, after CancelEdit throws
                    // away the pending cell edit. A new record that already exists is added to the
                    // list from the database copy. An existing record takes the database values in
                    // place. With no copy, the record has gone, so it leaves both the manager's
                    // originals and the list.
                    ComplianceData.DisplayErrorMessage(string.Format(Resource.IDS_CONCURRENCY_ERROR, "insurance"));
                    CommitmentInsurance ciData = dco.Data as CommitmentInsurance;
                    dataGridViewCommitmentInsurance.CancelEdit();
                    if (ciData != null)
                    {
                        if (ci.DateTimeStamp == DateTime.MinValue)
                        {
                            _commitmentBindingSource.Add(ciData);
                            _commitInsMgr.RefreshOriginalCommitmentInsurance(ciData, true);
                        }
                        else
                        {
                            //refresh the record to reflect latest values from db
                            ci.CopyData(ciData);
                            _commitInsMgr.RefreshOriginalCommitmentInsurance(ci, true);
                        }
                    }
                    else
                    {
                        _commitInsMgr.RemoveOriginalCommitmentInsurance(ci);
                        _commitmentBindingSource.Remove(ci);
                    }
                    valid = false;
                }
                catch (TSMarshalDataException tsex)
                {
                    // A field-in-use error means the commitment is locked, and a message is shown.
                    // Any other error code goes to the general exception handler.
                    if (tsex.GetErrorCode().Equals(tsErrorCodes.TS_FIELD_IN_USE))
                    {
                        ComplianceData.DisplayErrorMessage(ReplaceCustomDescriptions(Resource.IDS_COMMITMENT_LOCKED_PRESS_ESC));
                    }
                    else
                    {
                        ComplianceData.HandleException(tsex);
                    }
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

        private void dataGridViewCommitmentInsurance_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
            //this conditional should only be active while the datagrid is being saved from clinking on a new row
            //during with datagridview.endedit(), where rebinding occurs from changing the currentrowindex.  B/c the
            //time the limit is validated (cellvalidating) happens after the ContentCommit so the scientific notation
            //cannot be set where the invalid input is set = 0;
            DataGridView dgv = sender as DataGridView;
            // The error is ignored only while CellMouseDown's row-header EndEdit is running, the
            // column is Limit or one of the three dates, and the context is parsing together with
            // commit. Anything else is traced and shown in a message box with its context and
            // exception text.
            if (dgv != null &&
                _commitmentInsRowHeaderClick &&
                (dgv.Columns[anError.ColumnIndex].Name.Equals("Limit") ||
                dgv.Columns[anError.ColumnIndex].Name.Equals("EffectiveDate") ||
                dgv.Columns[anError.ColumnIndex].Name.Equals("ExpirationDate") ||
                dgv.Columns[anError.ColumnIndex].Name.Equals("ReceivedDate")) &&
                anError.Context == (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit))
            {
                //at this point, the limit textbox cell is rebindin; this exception will always be hit because the limit textbox
                //cell has been reformatted from the user's input to scientific notation and this generates a cellvalidating
                //event.  in cellvalidating, the original insurance limit text is parsed to a double + checked for reasonability
                //then this error gets thrown at the end.

                //by ignoring this error, the correct limit input is retained; from limit.focus() the user can use the 'save and view'
                //->subcontractor license to see the proper limit
                return;
            }
            else
            {
                Trace.WriteLine(string.Format("DataError for col = {0}; row = {1}",
                    anError.ColumnIndex, anError.RowIndex));
                MessageBox.Show(string.Format("Context: {0} message: {1}", anError.Context, anError.Exception.Message));
            }
        }

        private void dataGridViewCommitmentInsurance_Leave(object sender, EventArgs e)
        {
            // Enter and Leave keep this flag up to date, and CellValidating reads it to decide
            // whether to delay error display.
            _focusInCommitmentGrid = false;
        }

        private void dataGridViewCommitmentInsurance_Enter(object sender, EventArgs e)
        {
            _focusInCommitmentGrid = true;
        }


        private void dataGridViewCommitmentInsurance_CellValidating(object sender, DataGridViewCellValidatingEventArgs anEvent)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                try
                {
                    // Validation triggered while focus is outside the grid delays error display.
                    // The finally block always clears the flag again.
                    if (!_focusInCommitmentGrid)
                    {
                        ComplianceData.DelayDisplayError = true;
                    }

                    // Only an editable Limit cell is checked. Blank text passes, and CellParsing
                    // then stores 0. Otherwise the text must parse as a double using
                    // current-culture separators, lie between 0 and 9,999,999,999, and be a whole
                    // number. Example: 1500.5 rounds to 1500 through Convert.ToInt64, leaves 0.5
                    // and is rejected; 2,500 parses to 2500 and passes.
                    if (dgv.Columns[anEvent.ColumnIndex].Name.Equals("Limit") &&
                        dgv[anEvent.ColumnIndex, anEvent.RowIndex].ReadOnly == false)
                    {
                        if (!string.IsNullOrWhiteSpace(anEvent.FormattedValue.ToString()))
                        {
                            string limitMessage = Resource.IDS_COMPL_MGMT_INSUR_LIMIT;
                            double value = 0;
                            if (!double.TryParse(anEvent.FormattedValue.ToString(), out value))
                            {
                                ComplianceData.DisplayErrorMessage(limitMessage);
                                anEvent.Cancel = true;
                            }
                            else if (value < 0.0 || value > 9.999999999E009)
                            {
                                ComplianceData.DisplayErrorMessage(limitMessage);
                                anEvent.Cancel = true;
                            }
                            else
                            {
                                double tempValue = (double)(Convert.ToInt64(value));
                                if ((value - tempValue) != 0.0)
                                {
                                    ComplianceData.DisplayErrorMessage(limitMessage);
                                    anEvent.Cancel = true;
                                }
                            }
                        }
                    }
                    else if (dgv.Columns[anEvent.ColumnIndex].Name.Equals("ExpirationDate") ||
                        dgv.Columns[anEvent.ColumnIndex].Name.Equals("EffectiveDate") ||
                        dgv.Columns[anEvent.ColumnIndex].Name.Equals("ReceivedDate"))
                    {
                        // DateParser.Parse returning DateTime.MinValue is what marks the input as
                        // invalid. Empty text clears the date without an error.
                        if (!string.IsNullOrEmpty(anEvent.FormattedValue.ToString()))
                        {
                            DateTime dateTime = DateParser.Parse(anEvent.FormattedValue.ToString());
                            if (dateTime == DateTime.MinValue)
                            {
                                ComplianceData.DisplayErrorMessage(string.Format("{0} is not a valid date", anEvent.FormattedValue.ToString()));
                                anEvent.Cancel = true;
                            }
                        }
                    }
                    else if (dgv.Columns[anEvent.ColumnIndex].Name.Equals("Vendor") &&
                        dgv[anEvent.ColumnIndex, anEvent.RowIndex].ReadOnly == false)
                    {
                        // Vendor is checked only when its cell is editable, which CellEnter allows
                        // only on unsaved rows.
                        if (!ValidateVendor(anEvent.FormattedValue.ToString()))
                        {
                            anEvent.Cancel = true;
                        }
                    }
                    else if (dgv.Columns[anEvent.ColumnIndex].Name.Equals("Commitment") &&
                        dgv[anEvent.ColumnIndex, anEvent.RowIndex].ReadOnly == false)
                    {
                        // The commitment is checked against the row's stored Vendor value, not
                        // against the vendor filter.
                        string vendor = "";
                        if (dgv["Vendor", anEvent.RowIndex].Value != null)
                        {
                            vendor = dgv["Vendor", anEvent.RowIndex].Value.ToString();
                        }
                        if (!ValidateCommitment(anEvent.FormattedValue.ToString(), vendor))
                        {
                            anEvent.Cancel = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during validation also cancels, so the cell keeps focus until
                    // it is valid.
                    anEvent.Cancel = true;
                    ComplianceData.HandleException(ex);
                }
                finally
                {
                    ComplianceData.DelayDisplayError = false;
                }
            }

        }


        private void dataGridViewCommitmentInsurance_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                // Expiration dates before today turn red, using the same before-today test as the
                // Expired status filter.
                if (dgv.Columns[e.ColumnIndex].Name.Equals("ExpirationDate"))
                {
                    DateTime value;
                    if (e.Value != null && DateTime.TryParse(e.Value.ToString(), out value) && value < DateTime.Today)
                    {
                        e.CellStyle.ForeColor = Color.Red;
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals("Limit"))
                {
                    // A limit of exactly 0 shows as blank, matching CellParsing, which stores
                    // blank input as 0. The cast requires Limit to be bound as a double.
                    if (e.Value != null && (double)e.Value == 0.0)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        private void dataGridViewCommitmentInsurance_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                if (dgv.Columns[e.ColumnIndex].Name.Equals("ExpirationDate") ||
                        dgv.Columns[e.ColumnIndex].Name.Equals("EffectiveDate") ||
                        dgv.Columns[e.ColumnIndex].Name.Equals("ReceivedDate"))
                {
                    if (e != null && e.Value != null)
                    {
                        // A date DateParser understands is stored as a DateTime, and
                        // ParsingApplied stops the default parsing. When DateParser fails, the
                        // grid's default parsing handles the text.
                        DateTime value = DateParser.Parse(e.Value.ToString());
                        if (value != DateTime.MinValue)
                        {
                            e.Value = value;
                            e.ParsingApplied = true;
                            return;
                        }
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals("Limit"))
                {
                    // Blank limit text becomes 0.0, so clearing a limit stores zero rather than
                    // failing the conversion.
                    if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        double limit = 0.0;
                        e.Value = limit;
                        e.ParsingApplied = true;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles checkbox value for received and date/received by </summary>
        private void dataGridViewCommitmentInsurance_CellContentClick(object sender, DataGridViewCellEventArgs mouseEvent)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null && !dgv.ReadOnly)
            {
                if (dgv.Columns[mouseEvent.ColumnIndex].Name.Equals("Received"))
                {
                    // EditedFormattedValue gives the checkbox's new state before it is committed.
                    // Each CommitEdit pushes that state into the row before another cell is
                    // written.
                    bool checkboxIsChecked = dgv.CurrentCell.EditedFormattedValue.Equals(true);
                    DateTime? receivedDate = dgv.CurrentRow.Cells["ReceivedDate"].Value as DateTime?;
                    string receivedBy = dgv.CurrentRow.Cells["ReceivedBy"].Value as string;

                    // Checking fills an empty received date with today, and unchecking clears it.
                    // A date that is already there is kept when the box is checked.
                    if (checkboxIsChecked && !receivedDate.HasValue)
                    {
                        dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        dgv.CurrentRow.Cells["ReceivedDate"].Value = DateTime.Today;
                    }
                    else if (!checkboxIsChecked && receivedDate.HasValue)
                    {
                        dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        dgv.CurrentRow.Cells["ReceivedDate"].Value = null;
                    }

                    //set receivedby if is check and is false
                    if (checkboxIsChecked && string.IsNullOrEmpty(receivedBy))
                    {
                        dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        dgv.CurrentRow.Cells["ReceivedBy"].Value = SecurityServices.CurrentUserDescription();
                    }
                    else if (!checkboxIsChecked && !string.IsNullOrEmpty(receivedBy))
                    {
                        dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        dgv.CurrentRow.Cells["ReceivedBy"].Value = "";
                    }
                }
            }
        }

        private void dataGridViewCommitmentInsurance_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Note that a "new" row doesn't have a DateTimeStamp ... and that's OK in this context
            if (e.Row != null)
            {
                // The manager deletes the record first. A true result cancels the grid's removal,
                // so the row stays visible.
                e.Cancel = DeleteCommitmentInsuranceRow(e.Row);
            }
        }

        private void dataGridViewCommitmentInsurance_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Delete.Equals(e.KeyCode) && dataGridViewCommitmentInsurance.SelectedRows.Count > 0)
            {
                // Any answer other than Yes marks the key as handled, so the grid deletes nothing.
                // On Yes the grid goes on and UserDeletingRow deletes each row through the
                // manager.
                e.Handled = (DialogResult.Yes != MessageBox.Show(Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE,
                    ComplianceData.MessageCaption, MessageBoxButtons.YesNo));
            }
        }

        private bool DeleteCommitmentInsuranceRow(DataGridViewRow row)
        {
            bool cancel = false;
            CommitmentInsurance commitInstance = row.DataBoundItem as CommitmentInsurance;
            if (commitInstance != null)
            {
                try
                {
                    // The record is removed through the manager. The method returns true, meaning
                    // cancel, when the row must stay in the grid.
                    _commitInsMgr.Remove(commitInstance);
                }
                catch (DataConflictWithObjectException dco)
                {
                    // A conflict with no database copy means the record is already gone, so only
                    // the manager's original is dropped and the grid may remove the row. With a
                    // copy, the row takes the database values and stays.
                    if (dco.Data == null)
                    {
                        _commitInsMgr.RemoveOriginalCommitmentInsurance(commitInstance);
                    }
                    else
                    {
                        ComplianceData.DisplayErrorMessage(string.Format(Resource.IDS_CONCURRENCY_ERROR, "insurance"));
                        CommitmentInsurance ciData = dco.Data as CommitmentInsurance;
                        dataGridViewCommitmentInsurance.CancelEdit();
                        if (ciData != null)
                        {
                            DataGridViewCell refreshCurrCell = row.DataGridView.CurrentCell;   //saves user's current cell for data refresh
                            commitInstance.CopyData(ciData);

                            _commitInsMgr.RefreshOriginalCommitmentInsurance(commitInstance, true);
                        }
                        cancel = true;
                    }
                }
                catch (TSMarshalDataException tsex)
                {
                    if (tsex.GetErrorCode().Equals(tsErrorCodes.TS_FIELD_IN_USE))
                    {
                        // A locked commitment is named in the message, and the deletion is
                        // cancelled.
                        ComplianceData.DisplayErrorMessage(ReplaceCustomDescriptions(string.Format(Resource.IDS_COMMITMENT_LOCKED, commitInstance.Commitment)));
                    }
                    else
                    {
                        ComplianceData.HandleException(tsex);
                    }
                    cancel = true;
                }
                catch (Exception ex)
                {
                    ComplianceData.HandleException(ex);
                    cancel = true;
                }
            }
            return cancel;
        }

        private void buttonCommitmentDelete_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dataGridViewCommitmentInsurance;
            // Deleting works only on a writable grid and asks once for all selected rows.
            if (!dgv.ReadOnly)
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    ComplianceData.DisplayErrorMessage(Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                    return;
                }

                DialogResult result = MessageBox.Show(Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE,
                    ComplianceData.MessageCaption, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    dgv.Focus();
                    foreach (DataGridViewRow selectedRow in dgv.SelectedRows)
                    {
                        // An edit that is open on the current row is discarded before that row is
                        // deleted.
                        if (selectedRow == dgv.CurrentRow && dgv.CurrentCell.IsInEditMode)
                        {
                            dgv.CancelEdit();
                        }
                        if (selectedRow.Index >= 0) //can't delete header row
                        {
                            if (selectedRow == dgv.CurrentRow && dgv.SelectedRows.Count > 1)
                            {
                                dgv.CurrentCell = null;
                            }
                            // The new-row placeholder is skipped. Rows the manager refuses stay in
                            // the grid, and the others are removed from it.
                            if (!selectedRow.IsNewRow)
                            {
                                bool cancel = DeleteCommitmentInsuranceRow(selectedRow);
                                if (!cancel)
                                {
                                    dgv.Rows.Remove(selectedRow);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void buttonCommitmentReceive_Click(object sender, EventArgs e)
        {
            if (!dataGridViewCommitmentInsurance.ReadOnly)
            {
                if (dataGridViewCommitmentInsurance.SelectedRows.Count == 0)
                {
                    ComplianceData.DisplayErrorMessage(Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                    return;
                }

                // CanUnreceive decides one direction for the whole selection: when it is true
                // every selected row is unreceived, otherwise every selected row is received.
                bool canUnreceive = ComplianceData.CanUnreceive(dataGridViewCommitmentInsurance, "Received");
                bool changed = false;
                foreach (DataGridViewRow row in dataGridViewCommitmentInsurance.SelectedRows)
                {
                    CommitmentInsurance ci = row.DataBoundItem as CommitmentInsurance;
                    if (ci != null)
                    {
                        bool isDirty = false;
                        if (canUnreceive)
                        {
                            // Unreceiving clears the flag, the date and the user, marking the row
                            // changed only when a value actually changes.
                            if (ci.Received)
                            {
                                ci.Received = false;
                                isDirty = true;
                            }
                            if (ci.ReceivedDate.HasValue)
                            {
                                ci.ReceivedDate = null;
                                isDirty = true;
                            }
                            if (!string.IsNullOrEmpty(ci.ReceivedBy))
                            {
                                ci.ReceivedBy = string.Empty;
                                isDirty = true;
                            }
                        }
                        else
                        {
                            // Receiving sets the flag, fills an empty date with today and fills an
                            // empty user with the current user's description. Existing values are
                            // kept.
                            if (!ci.Received)
                            {
                                ci.Received = true;
                                isDirty = true;
                            }
                            if (!ci.ReceivedDate.HasValue)
                            {
                                ci.ReceivedDate = DateTime.Today;
                                isDirty = true;
                            }
                            if (string.IsNullOrEmpty(ci.ReceivedBy))
                            {
                                ci.ReceivedBy = SecurityServices.CurrentUserDescription();
                                isDirty = true;
                            }
                        }

                        // Only rows that changed are saved. Example: receiving a row that is
                        // already received with a date and user writes nothing.
                        if (isDirty)
                        {
                            changed = true;
                            SaveCommitmentInsurance(ci);
                        }


                    }
                }
                // The grid is repainted and the button caption refreshed only when at least one
                // row was saved.
                if (changed)
                {
                    dataGridViewCommitmentInsurance.Refresh();
                    ComplianceData.RefreshButtonReceiveText(buttonCommitmentReceive, dataGridViewCommitmentInsurance, "Received");
                }
            }
        }

        private void dataGridViewCommitmentInsurance_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = dataGridViewCommitmentInsurance;
            if (dgv.Rows[e.RowIndex] != null)
            {
                // Vendor, commitment and type can be edited only while a record is unsaved, which
                // means it has no bound object or its DateTimeStamp is still DateTime.MinValue.
                // Entering those cells on saved rows locks them.
                if (IsCommitmentInsuranceNewRow(e.RowIndex))
                {
                    if (dgv.Columns[e.ColumnIndex].Name.Equals("Vendor"))
                    {
                        dgv[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals("Commitment"))
                    {
                        dgv[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals("Type"))
                    {
                        dgv[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                    }
                }
                else
                {
                    if (dgv.Columns[e.ColumnIndex].Name.Equals("Vendor"))
                    {
                        dgv[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals("Commitment"))
                    {
                        dgv[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals("Type"))
                    {
                        dgv[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                    }
                }
            }
        }

        private bool IsCommitmentInsuranceNewRow(int rowIndex)
        {
            bool isNewRow = false;
            DataGridViewRow row = dataGridViewCommitmentInsurance.Rows[rowIndex];
            CommitmentInsurance isnrow = row.DataBoundItem as CommitmentInsurance;
            // A row with no bound object counts as new, as does a record whose DateTimeStamp still
            // equals DateTime.MinValue.
            if (isnrow != null)
            {
                if (isnrow.DateTimeStamp == DateTime.MinValue)
                {
                    isNewRow = true;
                }
            }
            else
            {
                isNewRow = true;
            }
            return isNewRow;
        }

        private void dataGridViewCommitmentInsurance_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            Trace.WriteLine(string.Format("Cell Leave:  colIndex = {0}; rowIndex = {1}", e.ColumnIndex, e.RowIndex));
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                // Leaving the vendor cell keeps the commitment consistent with it. A cleared
                // vendor clears the commitment, and a commitment that fails validation for the new
                // vendor and current job is blanked. ComplianceData.ValidateCommitment is called
                // directly here, so no message is shown.
                if (dgv.Columns[e.ColumnIndex].Name.Equals("Vendor"))
                {
                    string vendor = "";
                    // EditedFormattedValue is read so that vendor text typed but not yet committed
                    // counts.
                    if (dgv["Vendor", e.RowIndex].EditedFormattedValue != null)
                    {
                        vendor = dgv["Vendor", e.RowIndex].EditedFormattedValue.ToString();
                    }
                    string commitment = "";
                    if (dgv["Commitment", e.RowIndex].Value != null)
                    {
                        commitment = dgv["Commitment", e.RowIndex].Value.ToString();
                    }

                    if (string.IsNullOrEmpty(vendor) && !string.IsNullOrEmpty(commitment))
                    {
                        dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        dgv["Commitment", e.RowIndex].Value = "";
                    }
                    else if (!string.IsNullOrEmpty(vendor) && !string.IsNullOrEmpty(commitment))
                    {
                        string message = "";
                        bool valid = ComplianceData.ValidateCommitment(commitment, vendor, JobFilter, out message);
                        if (!valid)
                        {
                            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            dgv["Commitment", e.RowIndex].Value = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Not using this event for anything; but may need in the future
        /// </summary>
        private void dataGridViewCommitmentInsurance_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Trace.WriteLine("RowHeaderMouseClick called");
        }

        private void hideShowColumnsForCommitmentIns_click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;

            foreach (DataGridViewColumn column in dataGridViewCommitmentInsurance.Columns)
            {
                //AttachmentsBtn is the only column that does not have a HeaderText value
                if ((column.Name.Equals(VIColumns.AttachmentsBtn) && menuItem.Text.Equals("Attachments")) ||
                        (column.HeaderText.Equals(menuItem.Text)))
                {
                    bool showColumn = !menuItem.Checked;
                    menuItem.Checked = showColumn;
                    column.Visible = showColumn;
                    break;
                }
            }
        }

        private void dataGridViewCommitmentInsurance_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                // On a left click on a row header, editing switches to keystroke/F2. The flag is
                // raised only for the length of EndEdit, so DataError ignores Limit and date parse
                // errors raised while that edit is committed.
                if (e.Button == MouseButtons.Left && e.ColumnIndex == -1)
                {
                    //this use to not be in this condition
                    dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    _commitmentInsRowHeaderClick = true;
                    dgv.EndEdit();
                    _commitmentInsRowHeaderClick = false;
                }
                else
                {
                    //this use to not be an else if but needed a way to get the
                    //datagrid back to beginedit allowedness when the user sorts the grid; this is the path that
                    //takes care of this
                    dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                }

                // A right click on the header row builds a menu listing the columns in
                // DisplayIndex order, so reordered columns appear as they are shown. Each entry is
                // checked when its column is visible. Columns with empty headers are left out,
                // which is why the attachments column gets its own label.
                if (e.Button == MouseButtons.Right && e.RowIndex == -1)
                {
                    ContextMenuStrip popup = new ContextMenuStrip();

                    ToolStripMenuItem showColumns = new ToolStripMenuItem();
                    showColumns.Text = "Show Columns";

                    int numColumns = dgv.Columns.Count;
                    string[] columnHeaders = new string[numColumns];
                    bool[] columnState = new bool[numColumns];
                    foreach (DataGridViewColumn column in dgv.Columns)
                    {
                        // DisplayIndex runs from 0 to the column count minus 1, so the two arrays
                        // are indexed by on-screen position.
                        columnState[column.DisplayIndex] = column.Visible;
                        //AttachmentsBtn is the only column that does not have a HeaderText value
                        if (column.Name.Equals(VIColumns.AttachmentsBtn))
                        {
                            columnHeaders[column.DisplayIndex] = "Attachments";
                        }
                        else
                        {
                            columnHeaders[column.DisplayIndex] = column.HeaderText.Trim();
                        }
                    }

                    for (int i = 0; i < numColumns; i++)
                    {
                        if (!string.IsNullOrEmpty(columnHeaders[i]))
                        {
                            ToolStripMenuItem menuItem = new ToolStripMenuItem();
                            menuItem.Text = columnHeaders[i];
                            menuItem.Checked = columnState[i];
                            menuItem.Click += new EventHandler(hideShowColumnsForCommitmentIns_click);
                            showColumns.DropDownItems.Add(menuItem);
                        }
                    }
                    popup.Items.Add(showColumns);
                    popup.Closed += delegate { BeginInvoke(new MethodInvoker(popup.Dispose)); };
                    popup.Show(Cursor.Position);
                }
            }
        }

        private void dataGridViewCommitmentInsurance_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null && e.ColumnIndex > -1 && e.RowIndex > -1 &&
                dgv.Columns[e.ColumnIndex].Name.Equals("AttachmentsBtn"))
            {
                bool showMessage = false;               //show a must specify valid vendor .. before an attachment message.
                CommitmentInsurance ci = dgv.Rows[e.RowIndex].DataBoundItem as CommitmentInsurance;
                // Without a bound record or a commitment, a message is shown instead of the
                // attachments dialog.
                if (ci == null)
                {
                    showMessage = true;
                }
                else
                {
                    if (string.IsNullOrEmpty(ci.Commitment))
                    {
                        showMessage = true;
                    }
                    else
                    {
                        AttachmentsManagedUI attachmentsUI = new AttachmentsManagedUI();
                        // The dialog opens read-only when the grid is read-only. The links are
                        // copied into a new ArrayList for the dialog.
                        attachmentsUI.ReadOnly = dgv.ReadOnly;
                        if (ci.Links != null)
                        {
                            attachmentsUI.Links = new ArrayList(ci.Links);
                        }
                        attachmentsUI.Notes = ci.Notes;
                        attachmentsUI.LaunchAttachmentsDialog(this.Handle, ReplaceCustomDescriptions("[20I]"));
                        // Only changed attachments are written back, as the formatted string of
                        // notes and links placed into the bound Attachments cell. On a new row the
                        // dirty flag is raised before that write and lowered after it.
                        if (attachmentsUI.HasNotesOrFileLinksChanged)
                        {
                            //when the row is new: attachments link only sends the notifycurrentcelldirty, we need to
                            //also send the dirty = false restating that the data will save with the accounting save
                            //not the row_validating
                            bool isNewRow = dgv.CurrentRow.IsNewRow;
                            if (isNewRow)
                            {
                                dgv.NotifyCurrentCellDirty(true);
                            }
                            dgv[e.ColumnIndex, e.RowIndex].Value = AttachmentsHelper.FormatAttachments(attachmentsUI.Notes, attachmentsUI.Links);
                            if (isNewRow)
                            {
                                dgv.NotifyCurrentCellDirty(false);
                            }
                        }
                    }
                }

                if (showMessage)
                {
                    ComplianceData.DisplayErrorMessage(ReplaceCustomDescriptions("A valid [20] must be entered before attachments can be viewed."));
                }

            }
        }

        private void dataGridViewCommitmentInsurance_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null && e.ColumnIndex > -1 && e.RowIndex > -1 &&
                dgv.Columns[e.ColumnIndex].Name.Equals("AttachmentsBtn"))
            {
                DataGridViewRow row = dgv.Rows[e.RowIndex];
                if (row != null)
                {
                    bool attachmentsExist = false;
                    if (row.DataBoundItem != null)
                    {
                        CommitmentInsurance ci = row.DataBoundItem as CommitmentInsurance;
                        if (ci != null)
                        {
                            if (!string.IsNullOrEmpty(ci.Notes) || (ci.Links != null && ci.Links.Count > 0))
                            {
                                attachmentsExist = true;
                            }
                        }
                    }

                    Rectangle border = new Rectangle(
                         e.CellBounds.X,
                        e.CellBounds.Y,
                        e.CellBounds.Width,
                        e.CellBounds.Height);

                    // The default background and content are painted first, and the icon is drawn
                    // on top: the filled icon when notes or links exist, the plain one otherwise.
                    e.PaintBackground(border, false);
                    e.PaintContent(border);
                    // Example: with the 30-pixel width set during setup, the icon's left edge sits
                    // 30/2 - 8 = 7 pixels into the cell and 3 pixels down.
                    int columnWidth = dgv.Columns[e.ColumnIndex].Width;
                    //8 px for width of image, 3 px from the top for image placement
                    if (attachmentsExist)
                    {
                        e.Graphics.DrawImage(_attachmentsExistImg, border.X + columnWidth / 2 - 8, border.Y + 3);
                    }
                    else
                    {
                        e.Graphics.DrawImage(_attachmentsImg, border.X + columnWidth / 2 - 8, border.Y + 3);
                    }
                    // The bottom and right grid lines are drawn by hand because setting Handled
                    // stops the grid's own painting of this cell.
                    SolidBrush brush = new SolidBrush(dgv.GridColor);
                    Pen pen = new Pen(brush);
                    e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom -
                        1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top,
                        e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    pen.Dispose();
                    brush.Dispose();

                    e.Handled = true;
                }
            }
        }

        private void dataGridViewCommitmentInsurance_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.Columns[e.ColumnIndex].Name.Equals("Commitment"))
            {
                CommitmentInsurance ci = dgv.Rows[e.RowIndex].DataBoundItem as CommitmentInsurance;
                if (ci != null)
                {
                    // For unsaved records, choosing a commitment loads that commitment's existing
                    // attachments from the manager into the row. Clearing the commitment resets
                    // the row to an empty attachment string.
                    if (ci.DateTimeStamp == DateTime.MinValue)
                    {
                        if (string.IsNullOrEmpty(ci.Commitment))
                        {
                            dgv.Rows[e.RowIndex].Cells["AttachmentsBtn"].Value =
                                AttachmentsHelper.FormatAttachments("", new ArrayList());
                        }
                        else
                        {
                            dgv.Rows[e.RowIndex].Cells["AttachmentsBtn"].Value = _commitInsMgr.GetCommitmentAttachments(ci.Commitment);
                        }
                    }
                }
            }
        }

        private void dataGridViewCommitmentInsurance_SelectionChanged(object sender, EventArgs e)
        {
            //receive/unreceive button
            ComplianceData.RefreshButtonReceiveText(buttonCommitmentReceive, dataGridViewCommitmentInsurance, "Received");
            if (ComplianceData.UpdateSelectedCount != null)
            {
                ComplianceData.UpdateSelectedCount(dataGridViewCommitmentInsurance.SelectedRows.Count);
            }
        }

        private void buttonExportCommitmentInsuranceToExcel_Click(object sender, EventArgs e)
        {
            var dgv = dataGridViewCommitmentInsurance;
            try
            {
                // The export title is _DocType plus " (Commitment)", which gives "Insurance
                // Certificates (Commitment)".
                ExcelExportUtility.Export(dgv, 2, _DocType + " (" + "Commitment)");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                EventLogger.LogException(ex);

            }
        }

        #endregion

        #endregion

        #region Handle Vendor Insurance.   This is the 2nd tab on this window.

        #region Properties
        public GridState InitialVendorInsuranceGridState
        {
            get { return _initialVendorInsuranceGridState; }
            set { _initialVendorInsuranceGridState = value; }
        }

        /// <summary>
        /// Returns the vendor insurance grid memento</summary>
        public GridState RetrieveVendorInsuranceGridState()
        {
            // Follows the same rule as the commitment memento: the initial state is returned until
            // SetupVendorInsuranceGridColumns has applied and cleared it.
            if (InitialVendorInsuranceGridState != null)
            {
                //if this window was just opened to re-display the user on
                //the vendor tab, and no changes were yet made, the initial
                //commitment and vendor insurance must be returned.
                return InitialVendorInsuranceGridState;
            }
            DataGridViewGridStateComponent gridComponent = new DataGridViewGridStateComponent(dataGridViewVendorInsurance);
            return gridComponent.RetrieveGridState();
        }
        #endregion //end Properties

        #region Methods.  These methods are private
        /// <summary>
        /// Load vendors insurance</summary>
        private void RefreshVendorInsuranceData()
        {
            if (ComplianceData != null && ComplianceData.UpdateSelectedCount != null)
            {
                // The selection count is reported to the host first, even when nothing needs
                // reloading.
                ComplianceData.UpdateSelectedCount(dataGridViewVendorInsurance.SelectedRows.Count);
            }

            int selectedIndex = comboBoxStatus.SelectedIndex;

            // Uses the same cache test as the commitment grid, but here every reload fetches a new
            // manager, even one caused only by a vendor or status change.
            if (_vendorInsMgr == null ||
                _lastVendor_VendorInsFilteredBy != VendorFilter ||
                _lastJob_VendorInsFilteredBy != JobFilter ||
                _lastStatus_VendorInsFilteredBy != selectedIndex)
            {
                if (dataGridViewVendorInsurance.Columns.Count == 0)
                {
                    SetupVendorInsuranceGridColumns();
                }

                _vendorBindingSource.Clear();

                dataGridViewVendorInsurance.DataSource = null;

                // Data loads when either a job or a vendor filter is set. With neither set, the
                // grid is emptied and made read-only, and both filters are recorded.
                if (!string.IsNullOrEmpty(JobFilter) || !string.IsNullOrEmpty(VendorFilter))
                {
                    if (IsVendorInsuranceAccessAllowed())
                    {
                        SetGridReadOnly(dataGridViewVendorInsurance, false);
                    }

                    try
                    {
                        // With no vendor filter, the job's vendor insurance is fetched using
                        // JCMFileNum, but only when job cost is installed. With a vendor filter,
                        // that vendor's insurance is fetched whatever the job. Each new manager
                        // receives the stored vendor lock information.
                        if (string.IsNullOrEmpty(VendorFilter))
                        {
                            //by the time it gets here, this job number is a valid number or empty
                            //if JC is not installed then jobfilter is null
                            if (ComplianceData.IsJCInstalled())
                            {
                                _vendorInsMgr = APMRepository.GetVendorInsuranceForJob(JobFilter, ComplianceData.JCMFileNum);
                                _vendorInsMgr.SetVendorLockInformation(_lockedVendor, _apmRepositoryVendorLock);
                            }
                        }
                        else //use in conjunction with job
                        {
                            //by the time it gets here, this vendor number is a valid number or empty
                            _vendorInsMgr = APMRepository.GetVendorInsuranceMgrByVendor(VendorFilter);
                            _vendorInsMgr.SetVendorLockInformation(_lockedVendor, _apmRepositoryVendorLock);
                        }
                        // When no new manager was fetched, such as a job-only filter without job
                        // cost, the grid binds to the manager already held, or stays empty when
                        // there is none.
                        if (_vendorInsMgr != null)
                        {
                            SetVendorInsuranceGridDataSource(selectedIndex);
                        }


                        // As with commitments, filters are recorded only after a successful load.
                        _lastJob_VendorInsFilteredBy = JobFilter;
                        _lastVendor_VendorInsFilteredBy = VendorFilter;
                        _lastStatus_VendorInsFilteredBy = selectedIndex;
                    }
                    catch (Exception e)
                    {
                        ComplianceData.HandleException(e);
                    }
                }
                else
                {
                    SetGridReadOnly(dataGridViewVendorInsurance, true);
                    _lastJob_VendorInsFilteredBy = JobFilter;
                    _lastVendor_VendorInsFilteredBy = VendorFilter;
                }
            }
        }

        private void SetVendorInsuranceGridDataSource(int status)
        {
            // Each Where clause has no effect unless the status matches it, so All keeps every
            // record. Outstanding here means required with no expiration date, and Received means
            // a received date is present. Results are sorted by vendor. Example: a required record
            // with no expiration date is kept under Outstanding and status 3 and dropped under
            // Expired.
            IEnumerable<VendorInsurance> filteredInsurances = _vendorInsMgr.VendorInsurances
                .Where(ins => (status != (int)StatusItems.Outstanding || (ins.Required && ins.ExpirationDate == null)))
                .Where(ins => status != (int)StatusItems.Received || ins.ReceivedDate != null)
                .Where(ins => (status != (int)StatusItems.Expired || (ins.ExpirationDate != null && ins.ExpirationDate < DateTime.Today)))
                .Where(ins => (status != (int)StatusItems.OutstandingOrExpired || ((ins.Required && ins.ExpirationDate == null) || (ins.ExpirationDate != null && ins.ExpirationDate < DateTime.Today))))
                .OrderBy(ins => ins.Vendor);
            _vendorBindingSource.DataSource = new SortableBindingList<VendorInsurance>(filteredInsurances);
            dataGridViewVendorInsurance.DataSource = _vendorBindingSource;
        }

        /// <summary>
        /// Creates new vendor insurance object</summary>
        private void _vendorBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Uses the same rule as the commitment list: when row and item counts are equal, the
            // last item is removed before the manager-initialised object is supplied, with its
            // vendor defaulting to the vendor filter.
            if (dataGridViewVendorInsurance.Rows.Count == _vendorBindingSource.Count)
            {
                _vendorBindingSource.RemoveAt(_vendorBindingSource.Count - 1);
            }

            VendorInsurance vi = new VendorInsurance();
            _vendorInsMgr.Initialize(vi);
            vi.Vendor = VendorFilter;
            e.NewObject = vi;
        }

        private bool IsVendorInsuranceAccessAllowed()
        {
            //using this security because; AP maintenance can set permission = no
            //but not CM;  changing AP security to no will also shut down CM.
            //since this a subcontractor session compliance data form, only AP
            //security level is valid.  Vendors is the parent security setting
            //commitment has no AP security level points back to Allow Subcontractor
            //compliance edit commitment insurance which is governed by Commitment/PO
            //sec permissions.
            return SecurityServices.AccessAllowed("AP > Vendors");
        }

        /// <summary> Sets up DataGridView for Vendor Insurance
        /// </summary>
        private void SetupVendorInsuranceGridColumns()
        {
            if (dataGridViewVendorInsurance.Columns.Count == 0)
            {
                // Column Names come from VIColumns, so the handlers below find cells by the same
                // constants. This grid has no Received checkbox and no ReceivedBy column, and it
                // adds a checkbox for RequiredPerCommitment.
                dataGridViewVendorInsurance.AutoGenerateColumns = false;

                //Attachments
                DataGridViewButtonColumn attachments = new DataGridViewButtonColumn();
                attachments.HeaderText = " ";
                attachments.Name = VIColumns.AttachmentsBtn;
                attachments.Width = 30;
                attachments.DataPropertyName = "Attachments";
                attachments.UseColumnTextForButtonValue = true;
                attachments.Resizable = DataGridViewTriState.False;
                // Vendor column
                DataGridViewTextboxWithListColumn dgvVendorColumn = new DataGridViewTextboxWithListColumn();
                dgvVendorColumn.HeaderText = "Vendor";
                dgvVendorColumn.Name = VIColumns.Vendor;
                dgvVendorColumn.DataPropertyName = "Vendor";
                // Read-only at column level. RowEnter sets the cell flag per row, so a vendor can
                // be chosen only on unsaved records.
                dgvVendorColumn.ReadOnly = true;
                dgvVendorColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvVendorColumn.ListText = "Vendor List";
                List<ListSelectorColumn> lscVendorListSelections = new List<ListSelectorColumn>();
                lscVendorListSelections.Add(new ListSelectorColumn("Vendor", "Vendor", "", false));
                lscVendorListSelections.Add(new ListSelectorColumn("Name", "Name", "", false));
                dgvVendorColumn.ListColumns = lscVendorListSelections;
                dgvVendorColumn.ListGetDataSource = GetVendorDataSource;
                dgvVendorColumn.ListSelectedItemText = delegate (object vc) { return (vc as IVendorComboItem).Vendor; };
                dgvVendorColumn.SortMode = DataGridViewColumnSortMode.Automatic;

                // Type column
                DataGridViewComboBoxColumn dgvTypeColumn = new DataGridViewComboBoxColumn();
                dgvTypeColumn.HeaderText = "Type";
                dgvTypeColumn.Name = VIColumns.Type;
                dgvTypeColumn.DataPropertyName = "Type";
                dgvTypeColumn.ValueMember = "Type";
                dgvTypeColumn.DisplayMember = "DisplayMember";
                dgvTypeColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                dgvTypeColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTypeColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                dgvTypeColumn.Items.AddRange(new InsuranceTypeComboItem[]
                {
                        new InsuranceTypeComboItem(VendorInsurance.VendorInsuranceType.GeneralLiability, "General Liability"),
                        new InsuranceTypeComboItem(VendorInsurance.VendorInsuranceType.Automobile, "Automobile"),
                        new InsuranceTypeComboItem(VendorInsurance.VendorInsuranceType.Umbrella, "Umbrella"),
                        new InsuranceTypeComboItem(VendorInsurance.VendorInsuranceType.WorkersComp, "Workers Comp"),
                        new InsuranceTypeComboItem(VendorInsurance.VendorInsuranceType.CommitmentUser1, ReplaceCustomDescriptions("[204I]")),
                        new InsuranceTypeComboItem(VendorInsurance.VendorInsuranceType.CommitmentUser2, ReplaceCustomDescriptions("[205I]")),
                });

                DataGridViewTextBoxColumn dgvCompanyColumn = new DataGridViewTextBoxColumn();
                dgvCompanyColumn.HeaderText = "Company";
                dgvCompanyColumn.Name = VIColumns.Company;
                dgvCompanyColumn.DataPropertyName = "Company";
                dgvCompanyColumn.MaxInputLength = 30;
                dgvCompanyColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvPolicyColumn = new DataGridViewTextBoxColumn();
                dgvPolicyColumn.HeaderText = "Policy";
                dgvPolicyColumn.Name = VIColumns.Policy;
                dgvPolicyColumn.DataPropertyName = "Policy";
                dgvPolicyColumn.MaxInputLength = 25;
                dgvPolicyColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvEffectiveDateColumn = new DataGridViewTextBoxColumn();
                dgvEffectiveDateColumn.HeaderText = "Effective Date";
                dgvEffectiveDateColumn.Name = VIColumns.EffectiveDate;
                dgvEffectiveDateColumn.DataPropertyName = "EffectiveDate";
                dgvEffectiveDateColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvExpirationDateColumn = new DataGridViewTextBoxColumn();
                dgvExpirationDateColumn.HeaderText = "Expiration Date";
                dgvExpirationDateColumn.Name = VIColumns.ExpirationDate;
                dgvExpirationDateColumn.DataPropertyName = "ExpirationDate";
                dgvExpirationDateColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn dgvLimitColumn = new DataGridViewTextBoxColumn();
                dgvLimitColumn.HeaderText = "Limit";
                dgvLimitColumn.Name = VIColumns.Limit;
                dgvLimitColumn.DataPropertyName = "Limit";
                dgvLimitColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvLimitColumn.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvLimitColumn.DefaultCellStyle.Format = "N0";
                // The limit uses the same display and input rules as the commitment grid: N0
                // grouping, right alignment and 13 typed characters.
                dgvLimitColumn.MaxInputLength = 13;

                DataGridViewCheckBoxColumn dgvRequiredColumn = new DataGridViewCheckBoxColumn();
                dgvRequiredColumn.HeaderText = "Required";
                dgvRequiredColumn.Name = VIColumns.Required;
                dgvRequiredColumn.DataPropertyName = "Required";
                dgvRequiredColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvRequiredColumn.SortMode = DataGridViewColumnSortMode.Automatic;

                DataGridViewCheckBoxColumn dgvRequiredCommitmentColumn = new DataGridViewCheckBoxColumn();
                // The header passes through RepTermCodeWrapper, like the other term-coded
                // captions.
                dgvRequiredCommitmentColumn.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("Required per [20I]");
                dgvRequiredCommitmentColumn.Name = VIColumns.RequiredPerCommitment;
                dgvRequiredCommitmentColumn.DataPropertyName = "RequiredPerCommitment";
                dgvRequiredCommitmentColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvRequiredCommitmentColumn.SortMode = DataGridViewColumnSortMode.Automatic;

                DataGridViewTextBoxColumn dgvReceivedDateColumn = new DataGridViewTextBoxColumn();
                dgvReceivedDateColumn.HeaderText = "Received Date";
                dgvReceivedDateColumn.Name = VIColumns.ReceivedDate;
                dgvReceivedDateColumn.DataPropertyName = "ReceivedDate";
                dgvReceivedDateColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewCheckBoxColumn dgvOverrideColumn = new DataGridViewCheckBoxColumn();
                dgvOverrideColumn.HeaderText = "Override";
                dgvOverrideColumn.Name = VIColumns.Override;
                dgvOverrideColumn.DataPropertyName = "Override";
                dgvOverrideColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvOverrideColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                dataGridViewVendorInsurance.Columns.AddRange(new DataGridViewColumn[] {
                    attachments, 
                    dgvVendorColumn, 
                    dgvTypeColumn,
                    dgvCompanyColumn,
                    dgvPolicyColumn,
                    dgvEffectiveDateColumn,
                    dgvExpirationDateColumn,
                    dgvLimitColumn,
                    dgvRequiredColumn,
                    dgvRequiredCommitmentColumn,
                    dgvReceivedDateColumn,
                    dgvOverrideColumn});

                // The initial state is applied once, after the columns exist, and then cleared,
                // which switches RetrieveVendorInsuranceGridState to reading the live grid.
                if (InitialVendorInsuranceGridState != null)
                {
                    DataGridViewGridStateComponent gridComponent = new DataGridViewGridStateComponent(dataGridViewVendorInsurance);
                    gridComponent.LoadGridState(InitialVendorInsuranceGridState);
                    InitialVendorInsuranceGridState = null;
                }
            }
        }

        private bool IsVendorInsuranceNewRow(int rowIndex)
        {
            bool isNewRow = false;
            DataGridViewRow row = dataGridViewVendorInsurance.Rows[rowIndex];
            // Uses the same rule as the commitment grid: no bound object, or a DateTimeStamp still
            // at DateTime.MinValue, means the record is unsaved.
            VendorInsurance insntr = row.DataBoundItem as VendorInsurance;
            if (insntr != null)
            {
                if (insntr.DateTimeStamp == DateTime.MinValue)
                {
                    isNewRow = true;
                }
            }
            else
            {
                isNewRow = true;
            }
            return isNewRow;
        }

        private void dataGridViewVendorInsurance_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                // Past expiration dates turn red, and zero limits show as blank to mirror the
                // blank-to-zero rule in CellParsing.
                if (dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.ExpirationDate))
                {
                    DateTime value;
                    if (e.Value != null && DateTime.TryParse(e.Value.ToString(), out value) && value < DateTime.Today)
                    {
                        e.CellStyle.ForeColor = Color.Red;
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.Limit))
                {
                    if (e.Value != null && (double)e.Value == 0.0)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        private void hideShowColumnsForVendorInsurance_click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;

            foreach (DataGridViewColumn column in dataGridViewVendorInsurance.Columns)
            {
                //AttachmentsBtn is the only column that does not have a HeaderText value
                if ((column.Name.Equals(VIColumns.AttachmentsBtn) && menuItem.Text.Equals("Attachments")) ||
                        (column.HeaderText.Equals(menuItem.Text)))
                {
                    // Toggles both the menu check mark and the matched column's visibility, then
                    // stops at the first match.
                    bool showColumn = !menuItem.Checked;
                    menuItem.Checked = showColumn;
                    column.Visible = showColumn;
                    break;
                }
            }
        }

        private void dataGridViewVendorInsurance_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                // On a left click on a row header, editing switches to keystroke/F2, and the flag
                // tells DataError to ignore date and limit parse errors while EndEdit runs.
                if (e.Button == MouseButtons.Left && e.ColumnIndex == -1)
                {
                    //this used to not be in this conditional
                    dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    _vendorInsRowHeaderclick = true;
                    dgv.EndEdit();
                    _vendorInsRowHeaderclick = false;
                }
                else if (e.Button == MouseButtons.Left && e.RowIndex == -1)
                {
                    //not sure why this is necessary, but currently when the header is clicked to sort, the limit validation fails
                    //and the focus does not go to the correct limit box, requiring the user to tab from the limt b4 the click.
                    //committ relies on the rowheaderclick and ended; but vendor here does not set rowheaderclick nor endsedit(), but we
                    //still need to committ;  the end result is to use the vendor Insurance configuration and end up below where the commitment
                    //is now.   so the problem seems small in vendor; but could be related to resolving issue.
                    dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                }
                else
                {
                    //this use to not be an else if but needed a way to get the
                    //datagrid back to beginedit allowedness when the user sorts the grid; this is the path that
                    //takes care of this
                    dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                }

                // The right-click column menu is built the same way as the commitment grid's, in
                // DisplayIndex order and skipping empty headers.
                if (e.Button == MouseButtons.Right && e.RowIndex == -1)
                {
                    ContextMenuStrip popup = new ContextMenuStrip();

                    ToolStripMenuItem showColumns = new ToolStripMenuItem();
                    showColumns.Text = "Show Columns";

                    int numColumns = dgv.Columns.Count;
                    string[] columnHeaders = new string[numColumns];
                    bool[] columnState = new bool[numColumns];
                    foreach (DataGridViewColumn column in dgv.Columns)
                    {
                        columnState[column.DisplayIndex] = column.Visible;
                        //AttachmentsBtn is the only column that does not have a HeaderText value
                        if (column.Name.Equals(VIColumns.AttachmentsBtn))
                        {
                            columnHeaders[column.DisplayIndex] = "Attachments";
                        }
                        else
                        {
                            columnHeaders[column.DisplayIndex] = column.HeaderText.Trim();
                        }
                    }

                    for (int i = 0; i < numColumns; i++)
                    {
                        if (!string.IsNullOrEmpty(columnHeaders[i]))
                        {
                            ToolStripMenuItem menuItem = new ToolStripMenuItem();
                            menuItem.Text = columnHeaders[i];
                            menuItem.Checked = columnState[i];
                            menuItem.Click += new EventHandler(hideShowColumnsForVendorInsurance_click);
                            showColumns.DropDownItems.Add(menuItem);
                        }
                    }
                    popup.Items.Add(showColumns);
                    popup.Closed += delegate { BeginInvoke(new MethodInvoker(popup.Dispose)); };
                    popup.Show(Cursor.Position);
                }
            }
        }

        private void dataGridViewVendorInsurance_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                if (dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.ExpirationDate) ||
                        dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.EffectiveDate) ||
                        dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.ReceivedDate))
                {
                    if (e != null && e.Value != null)
                    {
                        // Dates DateParser understands are stored as DateTime values, and blank
                        // limits become 0.0, as in the commitment grid.
                        DateTime value = DateParser.Parse(e.Value.ToString());
                        if (value != DateTime.MinValue)
                        {
                            e.Value = value;
                            e.ParsingApplied = true;
                            return;
                        }
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.Limit))
                {
                    if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        double limit = 0.0;
                        e.Value = limit;
                        e.ParsingApplied = true;
                    }
                }
            }
        }

        private void dataGridViewVendorInsurance_Enter(object sender, EventArgs e)
        {
            // Enter and Leave keep this flag up to date, and CellValidating reads it to decide
            // whether to delay error display.
            _focusInVendorGrid = true;
        }


        private void dataGridViewVendorInsurance_Leave(object sender, EventArgs e)
        {
            _focusInVendorGrid = false;
        }

        private void dataGridViewVendorInsurance_CellValidating(object sender, DataGridViewCellValidatingEventArgs anEvent)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                try
                {
                    // Uses the same delayed-error handling as the commitment grid, with the flag
                    // always cleared in finally.
                    if (!_focusInVendorGrid)
                    {
                        ComplianceData.DelayDisplayError = true;
                    }

                    // An editable limit must be blank or a whole number from 0 to 9,999,999,999.
                    // Example: 10000000000 fails the range check, and 12.25 leaves a nonzero
                    // remainder after rounding.
                    if (dgv.Columns[anEvent.ColumnIndex].Name.Equals(VIColumns.Limit) &&
                         dgv[anEvent.ColumnIndex, anEvent.RowIndex].ReadOnly == false)
                    {
                        if (!string.IsNullOrWhiteSpace(anEvent.FormattedValue.ToString()))
                        {
                            string limitMessage = Resource.IDS_COMPL_MGMT_INSUR_LIMIT;
                            double value = 0;
                            if (!double.TryParse(anEvent.FormattedValue.ToString(), out value))
                            {
                                ComplianceData.DisplayErrorMessage(limitMessage);
                                anEvent.Cancel = true;
                            }
                            else if (value < 0.0 || value > 9.999999999E009)
                            {
                                ComplianceData.DisplayErrorMessage(limitMessage);
                                anEvent.Cancel = true;
                            }
                            else
                            {
                                double tempValue = (double)(Convert.ToInt64(value));
                                if ((value - tempValue) != 0.0)
                                {
                                    ComplianceData.DisplayErrorMessage(limitMessage);
                                    anEvent.Cancel = true;
                                }
                            }
                        }
                    }
                    else if (dgv.Columns[anEvent.ColumnIndex].Name.Equals(VIColumns.ExpirationDate) ||
                        dgv.Columns[anEvent.ColumnIndex].Name.Equals(VIColumns.EffectiveDate) ||
                        dgv.Columns[anEvent.ColumnIndex].Name.Equals(VIColumns.ReceivedDate))
                    {
                        // An invalid date is one DateParser returns as DateTime.MinValue. Empty
                        // text clears the date.
                        if (!string.IsNullOrEmpty(anEvent.FormattedValue.ToString()))
                        {
                            DateTime dateTime = DateParser.Parse(anEvent.FormattedValue.ToString());
                            if (dateTime == DateTime.MinValue)
                            {
                                ComplianceData.DisplayErrorMessage(string.Format("{0} is not a valid date", anEvent.FormattedValue.ToString()));
                                anEvent.Cancel = true;
                            }
                        }
                    }
                    else if (dgv.Columns[anEvent.ColumnIndex].Name.Equals(VIColumns.Vendor) &&
                        dgv[anEvent.ColumnIndex, anEvent.RowIndex].ReadOnly == false)
                    {
                        // Vendor is checked only while its cell is editable, which RowEnter allows
                        // only on unsaved rows.
                        if (!ValidateVendor(anEvent.FormattedValue.ToString()))
                        {
                            anEvent.Cancel = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    anEvent.Cancel = true;
                    ComplianceData.HandleException(ex);
                }
                finally
                {
                    ComplianceData.DelayDisplayError = false;
                }
            }
        }

        private void dataGridViewVendorInsurance_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
            //this conditional should only be active while the datagrid is being saved from clinking on a new row
            //during with datagridview.endedit(), where rebinding occurs from changing the currentrowindex.  B/c the
            //time the limit is validated (cellvalidating) happens after the ContentCommit so the scientific notation
            //cannot be set where the invalid input is set = 0;
            DataGridView dgv = sender as DataGridView;
            // Ignores limit and date parse-and-commit errors only while the vendor row-header
            // EndEdit is running. Any other error is traced and shown.
            if (dgv != null &&
                _vendorInsRowHeaderclick &&
                (dgv.Columns[anError.ColumnIndex].Name.Equals(VIColumns.Limit) ||
                dgv.Columns[anError.ColumnIndex].Name.Equals(VIColumns.EffectiveDate) ||
                dgv.Columns[anError.ColumnIndex].Name.Equals(VIColumns.ExpirationDate) ||
                dgv.Columns[anError.ColumnIndex].Name.Equals(VIColumns.ReceivedDate)) &&
                anError.Context == (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit))
            {
                //at this point, the limit textbox cell is rebindin; this exception will always be hit because the limit textbox
                //cell has been reformatted from the user's input to scientific notation and this generates a cellvalidating
                //event.  in cellvalidating, the original insurance limit text is parsed to a double + checked for reasonability
                //then this error gets thrown at the end.

                //by ignoring this error, the correct limit input is retained; from limit.focus() the user can use the 'save and view'
                //->subcontractor license to see the proper limit
                return;
            }
            else
            {
                Trace.WriteLine(string.Format("DataError for col = {0}; row = {1}",
                    anError.ColumnIndex, anError.RowIndex));
                MessageBox.Show(string.Format("Context: {0} message: {1}", anError.Context, anError.Exception.Message));
            }
        }

        private void dataGridViewVendorInsurance_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.Rows[e.RowIndex] != null)
            {
                // On entering a row, vendor and type are unlocked for unsaved records and locked
                // for saved ones. This grid does it per row, while the commitment grid does it per
                // cell.
                if (IsVendorInsuranceNewRow(e.RowIndex))
                {
                    //vendor has 2 display configs / type
                    dgv[VIColumns.Vendor, e.RowIndex].ReadOnly = false;
                    dgv[VIColumns.Type, e.RowIndex].ReadOnly = false;
                }
                else
                {
                    dgv[VIColumns.Vendor, e.RowIndex].ReadOnly = true;

                    dgv[VIColumns.Type, e.RowIndex].ReadOnly = true;
                }
            }
        }

        private void dataGridViewVendorInsurance_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv != null)
            {
                try
                {
                    //toggle delayDisplayError if focus is not in vendor insurance tab.
                    //this could happen if the received checkbox is checked then the user
                    //clicks on another tab (which saves this grid) then this window can
                    //determine if the origin was not already with the insurance tab.  This
                    //event is only triggered when dgv is explicitly saved, not due to a check box
                    //click.
                    if (!tabPageVendor.ContainsFocus)
                    {
                        // When this tab lacks focus, for example because another tab was clicked,
                        // errors raised by the save are delayed. The finally block always clears
                        // the flag.
                        ComplianceData.DelayDisplayError = true;
                    }
                    DataGridViewRow row = dgv.Rows[e.RowIndex];
                    if (row != null)
                    {
                        //saving check box in the received column will not cause dirty = true
                        //which then causes the datagridview to not save the row.  do a check
                        //to see if dgv has been saved or not.
                        if (dgv.IsCurrentRowDirty)
                        {
                            VendorInsurance vendInstance = row.DataBoundItem as VendorInsurance;
                            if (!SaveVendorInsurance(vendInstance))
                            {
                                e.Cancel = true;
                            }
                            else
                            {
                                dgv.InvalidateColumn(dgv.Columns[VIColumns.AttachmentsBtn].Index);
                            }
                        }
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

        /// <summary>
        /// Deletes insurance
        /// </summary>
        private void dataGridViewVendorInsurance_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Note that a "new" row doesn't have a DateTimeStamp ... and that's OK in this context
            if (e.Row != null)
            {
                // A true result from the manager-side delete cancels the grid's removal of the
                // row.
                e.Cancel = DeleteVendorInsuranceRow(e.Row);
            }
        }

        /// <summary>
        /// Deletes selected insurance
        /// </summary>
        private void buttonVendorDelete_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dataGridViewVendorInsurance;
            // Works only on a writable grid, asks once, skips the new-row placeholder and removes
            // from the grid only the rows the manager deleted.
            if (!dgv.ReadOnly)
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    ComplianceData.DisplayErrorMessage(Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                    return;
                }

                DialogResult result = MessageBox.Show(Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE,
                    ComplianceData.MessageCaption, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    dgv.Focus();
                    foreach (DataGridViewRow selectedRow in dgv.SelectedRows)
                    {
                        if (selectedRow == dgv.CurrentRow && dgv.CurrentCell.IsInEditMode)
                        {
                            dgv.CancelEdit();
                        }
                        if (selectedRow.Index >= 0) //can't delete header row
                        {
                            if (selectedRow == dgv.CurrentRow && dgv.SelectedRows.Count > 1)
                            {
                                dgv.CurrentCell = null;
                            }
                            if (!selectedRow.IsNewRow)
                            {
                                bool cancel = DeleteVendorInsuranceRow(selectedRow);
                                if (!cancel)
                                {
                                    dgv.Rows.Remove(selectedRow);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes/deletes row if allowed
        /// </summary>
        private bool DeleteVendorInsuranceRow(DataGridViewRow row)
        {
            bool cancel = false;
            VendorInsurance vendorIns = row.DataBoundItem as VendorInsurance;
            if (vendorIns != null)
            {
                try
                {
                    //With VendorAccounts, each object (vendor) has its own timestamp; with VI it is 1 database table
                    //and no way to use optimistic concurrency as VendorAccounts implement it.  instead it will check
                    //to see if vendor exists, plus if jobcost is even really installed.  this error doesn't really help
                    //determine anything b/c it can be because of jc or because the vendor object doesn't exist.
                    _vendorInsMgr.Remove(vendorIns);
                }
                catch (DataConflictWithObjectException dco)
                {
                    // A conflict with no database copy means the record is already gone, so the
                    // delete proceeds after dropping the manager's original. With a copy, the row
                    // takes the database values and stays.
                    if (dco.Data == null)
                    {
                        _vendorInsMgr.RemoveOriginalVendorInsurance(vendorIns);
                    }
                    else
                    {
                        ComplianceData.DisplayErrorMessage(string.Format(Resource.IDS_CONCURRENCY_ERROR, "insurance"));
                        VendorInsurance viData = dco.Data as VendorInsurance;
                        dataGridViewVendorInsurance.CancelEdit();
                        if (viData != null)
                        {
                            DataGridViewCell refreshCurrCell = row.DataGridView.CurrentCell; //saves user's current cell for data refresh

                            vendorIns.CopyData(viData);
                            _vendorInsMgr.RefreshOriginalVendorInsurance(vendorIns, true);
                        }
                        cancel = true;
                    }
                }
                catch (TSMarshalDataException tsex)
                {
                    if (tsex.GetErrorCode().Equals(tsErrorCodes.TS_FIELD_IN_USE))
                    {
                        // A locked vendor is named in the message, and the deletion is cancelled.
                        ComplianceData.DisplayErrorMessage(ReplaceCustomDescriptions(string.Format(Resource.IDS_VENDOR_LOCKED, vendorIns.Vendor)));
                    }
                    else
                    {
                        ComplianceData.HandleException(tsex);
                    }
                    cancel = true;
                }
                catch (Exception ex)
                {
                    ComplianceData.HandleException(ex);
                    cancel = true;
                }
            }
            return cancel;
        }

        /// <summary>
        /// Saves vendor insurance
        /// </summary>
        private bool SaveVendorInsurance(VendorInsurance vi)
        {
            bool valid = true;
            if (vi != null)
            {
                try
                {
                    VendorInsuranceValidator validator = new VendorInsuranceValidator();
                    if (validator.IsValid(vi))
                    {
                        // A DateTimeStamp still at DateTime.MinValue means the record was never
                        // saved, so it is added; otherwise it is updated. Either path calls the
                        // host's last-saved callback when one is set.
                        if (vi.DateTimeStamp == DateTime.MinValue)
                        {
                            _vendorInsMgr.Add(vi);
                        }
                        else
                        {
                            _vendorInsMgr.Update(vi);
                        }

                        if (ComplianceData.UpdateLastSaved != null)
                        {
                            ComplianceData.UpdateLastSaved();
                        }
                    }
                    else //validation failed
                    {
                        valid = false;
                        ComplianceData.DisplayErrorMessage(validator.GetFirstError(vi));
                    }
                }
                catch (DataConflictWithObjectException dco)
                {
                    // Recovery depends on the database copy: a new record is replaced in the list
                    // by that copy, an existing one takes its values, and with no copy the record
                    // leaves both the manager's originals and the list. Every path returns false.
                    ComplianceData.DisplayErrorMessage(string.Format(Resource.IDS_CONCURRENCY_ERROR, "insurance"));
                    VendorInsurance viData = dco.Data as VendorInsurance;
                    dataGridViewVendorInsurance.CancelEdit();
                    if (viData != null)
                    {
                        if (vi.DateTimeStamp == DateTime.MinValue)
                        {
                            _vendorBindingSource.Add(viData);
                            _vendorInsMgr.RefreshOriginalVendorInsurance(viData, true);
                        }
                        else
                        {
                            //refresh the record to reflect latest values from db
                            vi.CopyData(viData);
                            _vendorInsMgr.RefreshOriginalVendorInsurance(vi, true);
                        }
                    }
                    else
                    {
                        _vendorInsMgr.RemoveOriginalVendorInsurance(vi);
                        _vendorBindingSource.Remove(vi);
                    }
                    valid = false;
                }
                catch (TSMarshalDataException tsex)
                {
                    if (tsex.GetErrorCode().Equals(tsErrorCodes.TS_FIELD_IN_USE))
                    {
                        // A locked vendor gets its own message, and every other marshal error goes
                        // to the general handler.
                        ComplianceData.DisplayErrorMessage(ReplaceCustomDescriptions(Resource.IDS_VENDOR_LOCKED_PRESS_ESC));
                    }
                    else
                    {
                        ComplianceData.HandleException(tsex);
                    }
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

        private void dataGridViewVendorInsurance_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Delete.Equals(e.KeyCode) && dataGridViewVendorInsurance.SelectedRows.Count > 0)
            {
                // Any answer other than Yes marks the key as handled, so the grid keeps its rows.
                // On Yes, UserDeletingRow deletes each row through the manager.
                e.Handled = (DialogResult.Yes != MessageBox.Show(Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE,
                    ComplianceData.MessageCaption, MessageBoxButtons.YesNo));
                return;
            }
        }

        private void dataGridViewVendorInsurance_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null && e.ColumnIndex > -1 && e.RowIndex > -1 &&
                dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.AttachmentsBtn))
            {
                bool showMessage = false;               //show a must specify job valid vendor ... before an attachment message.
                VendorInsurance vendorIns = dgv.Rows[e.RowIndex].DataBoundItem as VendorInsurance;
                if (vendorIns == null)
                {
                    showMessage = true;
                }
                else
                {
                    // A vendor must be present before the attachments dialog opens. The dialog is
                    // titled "Vendor" and is read-only when the grid is.
                    if (string.IsNullOrEmpty(vendorIns.Vendor))
                    {
                        showMessage = true;
                    }
                    else
                    {
                        AttachmentsManagedUI attachmentsUI = new AttachmentsManagedUI();
                        attachmentsUI.ReadOnly = dgv.ReadOnly;
                        if (vendorIns.Links != null)
                        {
                            attachmentsUI.Links = new ArrayList(vendorIns.Links);
                        }
                        attachmentsUI.Notes = vendorIns.Notes;

                        attachmentsUI.LaunchAttachmentsDialog(this.Handle, "Vendor");
                        // Changed attachments are written back as the formatted string of notes
                        // and links. For new rows the dirty flag is raised and lowered around that
                        // write.
                        if (attachmentsUI.HasNotesOrFileLinksChanged)
                        {
                            //when the row is new: attachments link only sends the notifycurrentcelldirty, we need to
                            //also send the dirty = false restating that the data will save with the accounting save
                            //not the row_validating
                            bool isNewRow = dgv.CurrentRow.IsNewRow;
                            if (isNewRow)
                            {
                                dgv.NotifyCurrentCellDirty(true);
                            }
                            dgv[e.ColumnIndex, e.RowIndex].Value = AttachmentsHelper.FormatAttachments(attachmentsUI.Notes, attachmentsUI.Links);
                            if (isNewRow)
                            {
                                dgv.NotifyCurrentCellDirty(false);
                            }
                        }
                    }
                }

                if (showMessage)
                {
                    ComplianceData.DisplayErrorMessage(ReplaceCustomDescriptions("A valid vendor must be entered before attachments can be viewed."));
                }
            }
        }

        private void dataGridViewVendorInsurance_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null && e.ColumnIndex > -1 && e.RowIndex > -1 &&
                dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.AttachmentsBtn))
            {
                DataGridViewRow row = dgv.Rows[e.RowIndex];
                if (row != null)
                {
                    // The filled icon is chosen when notes or links exist. The icon sits at half
                    // the column width minus 8 pixels and 3 pixels down, and the grid lines are
                    // redrawn because Handled stops the default painting.
                    bool attachmentsExist = false;
                    if (row.DataBoundItem != null)
                    {
                        VendorInsurance vendorIns = row.DataBoundItem as VendorInsurance;
                        if (vendorIns != null)
                        {
                            if (!string.IsNullOrEmpty(vendorIns.Notes) || (vendorIns.Links != null && vendorIns.Links.Count > 0))
                            {
                                attachmentsExist = true;
                            }
                        }
                    }

                    Rectangle border = new Rectangle(
                         e.CellBounds.X,
                        e.CellBounds.Y,
                        e.CellBounds.Width,
                        e.CellBounds.Height);

                    e.PaintBackground(border, false);
                    e.PaintContent(border);
                    int columnWidth = dgv.Columns[e.ColumnIndex].Width;
                    //8 px for width of image, 3 px from the top for image placement
                    if (attachmentsExist)
                    {
                        e.Graphics.DrawImage(_attachmentsExistImg, border.X + columnWidth / 2 - 8, border.Y + 3);
                    }
                    else
                    {
                        e.Graphics.DrawImage(_attachmentsImg, border.X + columnWidth / 2 - 8, border.Y + 3);
                    }
                    SolidBrush brush = new SolidBrush(dgv.GridColor);
                    Pen pen = new Pen(brush);
                    e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom -
                        1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top,
                        e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    pen.Dispose();
                    brush.Dispose();

                    e.Handled = true;
                }
            }
        }

        private void dataGridViewVendorInsurance_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.Columns[e.ColumnIndex].Name.Equals(VIColumns.Vendor))
            {
                VendorInsurance vendorIns = dgv.Rows[e.RowIndex].DataBoundItem as VendorInsurance;
                if (vendorIns != null)
                {
                    // For unsaved records, choosing a vendor loads that vendor's existing
                    // attachments from the manager, and clearing the vendor resets to an empty
                    // attachment string.
                    if (vendorIns.DateTimeStamp == DateTime.MinValue)
                    {
                        if (string.IsNullOrEmpty(vendorIns.Vendor))
                        {
                            dgv.Rows[e.RowIndex].Cells[VIColumns.AttachmentsBtn].Value =
                                AttachmentsHelper.FormatAttachments("", new ArrayList());
                        }
                        else
                        {
                            dgv.Rows[e.RowIndex].Cells[VIColumns.AttachmentsBtn].Value = _vendorInsMgr.GetVendorAttachments(vendorIns.Vendor);
                        }
                    }
                }
            }
        }

        private void dataGridViewVendorInsurance_SelectionChanged(object sender, EventArgs e)
        {
            // Only the host's selection count is updated, since this tab has no receive button.
            if (ComplianceData.UpdateSelectedCount != null)
            {
                ComplianceData.UpdateSelectedCount(dataGridViewVendorInsurance.SelectedRows.Count);
            }
        }

        private void buttonExportVendorInsuranceToExcel_Click(object sender, EventArgs e)
        {
            var dgv = dataGridViewVendorInsurance;
            try
            {
                // The export title is _DocType followed by VIColumns.Vendor in parentheses.
                ExcelExportUtility.Export(dgv, 2, _DocType + " (" + VIColumns.Vendor + ")");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                EventLogger.LogException(ex);

            }
        }


        #endregion

        #endregion



        #region Class scoped variables (mostly stuff added for datagridview)
        /// <summary>
        /// True while the commitment grid holds focus. Its Enter and Leave handlers set it, and
        /// CellValidating reads it.
        /// </summary>
        private bool _focusInCommitmentGrid;
        /// <summary>
        /// This is a private variable used to keep track of whether or not the row header on commitment Insurance has been clicked.
        /// </summary>
        private bool _commitmentInsRowHeaderClick = false;
        /// <summary>
        /// This variable serves the same purpouse as the _commitmentInsRowHeaderClick variable but is used for the vendor Insurance.
        /// </summary>
        private bool _vendorInsRowHeaderclick = false;
        /// <summary>
        /// This variable serves the same purpouse as the _focusInCommitmentGrid variable but is used for Vendor Insurance.
        /// </summary>
        private bool _focusInVendorGrid;
        #endregion Class scoped variables (mostly stuff added for datagridview)

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container and the attachment bitmaps when disposing, then
            // lets the base control release itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (_attachmentsImg != null)
                {
                    _attachmentsImg.Dispose();
                }
                if (_attachmentsExistImg != null)
                {
                    _attachmentsExistImg.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.buttonDMQuery = new System.Windows.Forms.Button();
            this.linkLabelDMQuery = new System.Windows.Forms.LinkLabel();
            this.comboBoxStatus = new System.Windows.Forms.ComboBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panelLeftSpacer = new System.Windows.Forms.Panel();
            this.tabControlInsurance = new System.Windows.Forms.TabControl();
            this.tabPageCommitment = new System.Windows.Forms.TabPage();
            this.dataGridViewCommitmentInsurance = new System.Windows.Forms.DataGridView();
            this.panelRightOfGrid = new System.Windows.Forms.Panel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonExportCommitmentInsuranceToExcel = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCommitmentDelete = new System.Windows.Forms.Button();
            this.panelSpacer = new System.Windows.Forms.Panel();
            this.buttonCommitmentReceive = new System.Windows.Forms.Button();
            this.panelTopSpacer = new System.Windows.Forms.Panel();
            this.tabPageVendor = new System.Windows.Forms.TabPage();
            this.dataGridViewVendorInsurance = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonExportVendorInsuranceToExcel = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonVendorDelete = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelRightSpacer = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelTop.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.tabControlInsurance.SuspendLayout();
            this.tabPageCommitment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCommitmentInsurance)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.tabPageVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVendorInsurance)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelFilters);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(788, 55);
            this.panelTop.TabIndex = 0;
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.buttonDMQuery);
            this.panelFilters.Controls.Add(this.linkLabelDMQuery);
            this.panelFilters.Controls.Add(this.comboBoxStatus);
            this.panelFilters.Controls.Add(this.labelStatus);
            this.panelFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilters.Location = new System.Drawing.Point(0, 0);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Padding = new System.Windows.Forms.Padding(10);
            this.panelFilters.Size = new System.Drawing.Size(788, 42);
            this.panelFilters.TabIndex = 0;
            // 
            // buttonDMQuery
            // 
            this.buttonDMQuery.BackColor = System.Drawing.Color.Transparent;
            this.buttonDMQuery.FlatAppearance.BorderSize = 0;
            this.buttonDMQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDMQuery.ForeColor = System.Drawing.Color.Transparent;
            this.buttonDMQuery.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.LaunchQuery;
            this.buttonDMQuery.Location = new System.Drawing.Point(444, 1);
            this.buttonDMQuery.Name = "buttonDMQuery";
            this.buttonDMQuery.Size = new System.Drawing.Size(40, 37);
            this.buttonDMQuery.TabIndex = 10;
            this.buttonDMQuery.UseVisualStyleBackColor = false;
            this.buttonDMQuery.Click += new System.EventHandler(this.buttonDMQuery_Click);
            // 
            // linkLabelDMQuery
            // 
            this.linkLabelDMQuery.AutoSize = true;
            this.linkLabelDMQuery.Location = new System.Drawing.Point(486, 13);
            this.linkLabelDMQuery.Name = "linkLabelDMQuery";
            this.linkLabelDMQuery.Size = new System.Drawing.Size(160, 13);
            this.linkLabelDMQuery.TabIndex = 5;
            this.linkLabelDMQuery.TabStop = true;
            this.linkLabelDMQuery.Text = "Document Management Lookup";
            this.linkLabelDMQuery.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDMQuery_LinkClicked);
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.FormattingEnabled = true;
            this.comboBoxStatus.Items.AddRange(new object[] {
            "Outstanding",
            "Received",
            "Expired",
            "Outstanding or Expired",
            "All"});
            this.comboBoxStatus.Location = new System.Drawing.Point(50, 13);
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size(121, 21);
            this.comboBoxStatus.TabIndex = 1;
            this.comboBoxStatus.SelectedIndexChanged += new System.EventHandler(this.comboBoxStatus_SelectedIndexChanged);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(10, 13);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelStatus.Size = new System.Drawing.Size(40, 16);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Status:";
            // 
            // panelLeftSpacer
            // 
            this.panelLeftSpacer.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftSpacer.Location = new System.Drawing.Point(0, 55);
            this.panelLeftSpacer.Name = "panelLeftSpacer";
            this.panelLeftSpacer.Size = new System.Drawing.Size(10, 476);
            this.panelLeftSpacer.TabIndex = 0;
            // 
            // tabControlInsurance
            // 
            this.tabControlInsurance.Controls.Add(this.tabPageCommitment);
            this.tabControlInsurance.Controls.Add(this.tabPageVendor);
            this.tabControlInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlInsurance.Location = new System.Drawing.Point(10, 55);
            this.tabControlInsurance.Name = "tabControlInsurance";
            this.tabControlInsurance.SelectedIndex = 0;
            this.tabControlInsurance.Size = new System.Drawing.Size(768, 466);
            this.tabControlInsurance.TabIndex = 3;
            this.tabControlInsurance.SelectedIndexChanged += new System.EventHandler(this.tabControlInsurance_SelectedIndexChanged);
            // 
            // tabPageCommitment
            // 
            this.tabPageCommitment.Controls.Add(this.dataGridViewCommitmentInsurance);
            this.tabPageCommitment.Controls.Add(this.panelRightOfGrid);
            this.tabPageCommitment.Controls.Add(this.panelButtons);
            this.tabPageCommitment.Location = new System.Drawing.Point(4, 22);
            this.tabPageCommitment.Name = "tabPageCommitment";
            this.tabPageCommitment.Padding = new System.Windows.Forms.Padding(7);
            this.tabPageCommitment.Size = new System.Drawing.Size(760, 440);
            this.tabPageCommitment.TabIndex = 0;
            this.tabPageCommitment.Text = "[20IP]";
            this.tabPageCommitment.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCommitmentInsurance
            // 
            this.dataGridViewCommitmentInsurance.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.dataGridViewCommitmentInsurance.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCommitmentInsurance.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCommitmentInsurance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCommitmentInsurance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCommitmentInsurance.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCommitmentInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCommitmentInsurance.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewCommitmentInsurance.Location = new System.Drawing.Point(7, 7);
            this.dataGridViewCommitmentInsurance.Name = "dataGridViewCommitmentInsurance";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCommitmentInsurance.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewCommitmentInsurance.Size = new System.Drawing.Size(622, 426);
            this.dataGridViewCommitmentInsurance.TabIndex = 0;
            this.dataGridViewCommitmentInsurance.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommitmentInsurance_CellClick);
            this.dataGridViewCommitmentInsurance.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommitmentInsurance_CellContentClick);
            this.dataGridViewCommitmentInsurance.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommitmentInsurance_CellEnter);
            this.dataGridViewCommitmentInsurance.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewCommitmentInsurance_CellFormatting);
            this.dataGridViewCommitmentInsurance.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommitmentInsurance_CellLeave);
            this.dataGridViewCommitmentInsurance.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewCommitmentInsurance_CellMouseDown);
            this.dataGridViewCommitmentInsurance.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewCommitmentInsurance_CellPainting);
            this.dataGridViewCommitmentInsurance.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewCommitmentInsurance_CellParsing);
            this.dataGridViewCommitmentInsurance.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewCommitmentInsurance_CellValidating);
            this.dataGridViewCommitmentInsurance.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommitmentInsurance_CellValueChanged);
            this.dataGridViewCommitmentInsurance.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewCommitmentInsurance_DataError);
            this.dataGridViewCommitmentInsurance.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewCommitmentInsurance_RowHeaderMouseClick);
            this.dataGridViewCommitmentInsurance.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewCommitmentInsurance_RowValidating);
            this.dataGridViewCommitmentInsurance.SelectionChanged += new System.EventHandler(this.dataGridViewCommitmentInsurance_SelectionChanged);
            this.dataGridViewCommitmentInsurance.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewCommitmentInsurance_UserDeletingRow);
            this.dataGridViewCommitmentInsurance.Enter += new System.EventHandler(this.dataGridViewCommitmentInsurance_Enter);
            this.dataGridViewCommitmentInsurance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewCommitmentInsurance_KeyDown);
            this.dataGridViewCommitmentInsurance.Leave += new System.EventHandler(this.dataGridViewCommitmentInsurance_Leave);
            // 
            // panelRightOfGrid
            // 
            this.panelRightOfGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightOfGrid.Location = new System.Drawing.Point(629, 7);
            this.panelRightOfGrid.Name = "panelRightOfGrid";
            this.panelRightOfGrid.Size = new System.Drawing.Size(13, 426);
            this.panelRightOfGrid.TabIndex = 2;
            // 
            // panelButtons
            // 
            this.panelButtons.CausesValidation = false;
            this.panelButtons.Controls.Add(this.buttonExportCommitmentInsuranceToExcel);
            this.panelButtons.Controls.Add(this.panel6);
            this.panelButtons.Controls.Add(this.buttonCommitmentDelete);
            this.panelButtons.Controls.Add(this.panelSpacer);
            this.panelButtons.Controls.Add(this.buttonCommitmentReceive);
            this.panelButtons.Controls.Add(this.panelTopSpacer);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButtons.Location = new System.Drawing.Point(642, 7);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(111, 426);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonExportCommitmentInsuranceToExcel
            // 
            this.buttonExportCommitmentInsuranceToExcel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonExportCommitmentInsuranceToExcel.Location = new System.Drawing.Point(0, 86);
            this.buttonExportCommitmentInsuranceToExcel.Name = "buttonExportCommitmentInsuranceToExcel";
            this.buttonExportCommitmentInsuranceToExcel.Size = new System.Drawing.Size(111, 23);
            this.buttonExportCommitmentInsuranceToExcel.TabIndex = 5;
            this.buttonExportCommitmentInsuranceToExcel.Text = "&Export to Excel";
            this.buttonExportCommitmentInsuranceToExcel.UseVisualStyleBackColor = true;
            this.buttonExportCommitmentInsuranceToExcel.Click += new System.EventHandler(this.buttonExportCommitmentInsuranceToExcel_Click);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 74);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(111, 12);
            this.panel6.TabIndex = 4;
            // 
            // buttonCommitmentDelete
            // 
            this.buttonCommitmentDelete.CausesValidation = false;
            this.buttonCommitmentDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonCommitmentDelete.Location = new System.Drawing.Point(0, 51);
            this.buttonCommitmentDelete.Name = "buttonCommitmentDelete";
            this.buttonCommitmentDelete.Size = new System.Drawing.Size(111, 23);
            this.buttonCommitmentDelete.TabIndex = 3;
            this.buttonCommitmentDelete.Text = "&Delete Selected";
            this.buttonCommitmentDelete.UseVisualStyleBackColor = true;
            this.buttonCommitmentDelete.Click += new System.EventHandler(this.buttonCommitmentDelete_Click);
            // 
            // panelSpacer
            // 
            this.panelSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSpacer.Location = new System.Drawing.Point(0, 39);
            this.panelSpacer.Name = "panelSpacer";
            this.panelSpacer.Size = new System.Drawing.Size(111, 12);
            this.panelSpacer.TabIndex = 2;
            // 
            // buttonCommitmentReceive
            // 
            this.buttonCommitmentReceive.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonCommitmentReceive.Location = new System.Drawing.Point(0, 16);
            this.buttonCommitmentReceive.Name = "buttonCommitmentReceive";
            this.buttonCommitmentReceive.Size = new System.Drawing.Size(111, 23);
            this.buttonCommitmentReceive.TabIndex = 1;
            this.buttonCommitmentReceive.Text = "&Receive Selected";
            this.buttonCommitmentReceive.UseVisualStyleBackColor = true;
            this.buttonCommitmentReceive.Click += new System.EventHandler(this.buttonCommitmentReceive_Click);
            // 
            // panelTopSpacer
            // 
            this.panelTopSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopSpacer.Location = new System.Drawing.Point(0, 0);
            this.panelTopSpacer.Name = "panelTopSpacer";
            this.panelTopSpacer.Size = new System.Drawing.Size(111, 16);
            this.panelTopSpacer.TabIndex = 3;
            // 
            // tabPageVendor
            // 
            this.tabPageVendor.Controls.Add(this.dataGridViewVendorInsurance);
            this.tabPageVendor.Controls.Add(this.panel2);
            this.tabPageVendor.Controls.Add(this.panel3);
            this.tabPageVendor.Location = new System.Drawing.Point(4, 22);
            this.tabPageVendor.Name = "tabPageVendor";
            this.tabPageVendor.Padding = new System.Windows.Forms.Padding(7);
            this.tabPageVendor.Size = new System.Drawing.Size(760, 440);
            this.tabPageVendor.TabIndex = 1;
            this.tabPageVendor.Text = "Vendors";
            this.tabPageVendor.UseVisualStyleBackColor = true;
            // 
            // dataGridViewVendorInsurance
            // 
            this.dataGridViewVendorInsurance.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.dataGridViewVendorInsurance.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewVendorInsurance.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVendorInsurance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewVendorInsurance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewVendorInsurance.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewVendorInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewVendorInsurance.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewVendorInsurance.Location = new System.Drawing.Point(7, 7);
            this.dataGridViewVendorInsurance.Name = "dataGridViewVendorInsurance";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVendorInsurance.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewVendorInsurance.Size = new System.Drawing.Size(622, 426);
            this.dataGridViewVendorInsurance.TabIndex = 3;
            this.dataGridViewVendorInsurance.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVendorInsurance_CellClick);
            this.dataGridViewVendorInsurance.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewVendorInsurance_CellFormatting);
            this.dataGridViewVendorInsurance.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewVendorInsurance_CellMouseDown);
            this.dataGridViewVendorInsurance.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewVendorInsurance_CellPainting);
            this.dataGridViewVendorInsurance.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewVendorInsurance_CellParsing);
            this.dataGridViewVendorInsurance.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewVendorInsurance_CellValidating);
            this.dataGridViewVendorInsurance.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVendorInsurance_CellValueChanged);
            this.dataGridViewVendorInsurance.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewVendorInsurance_DataError);
            this.dataGridViewVendorInsurance.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVendorInsurance_RowEnter);
            this.dataGridViewVendorInsurance.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewVendorInsurance_RowValidating);
            this.dataGridViewVendorInsurance.SelectionChanged += new System.EventHandler(this.dataGridViewVendorInsurance_SelectionChanged);
            this.dataGridViewVendorInsurance.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewVendorInsurance_UserDeletingRow);
            this.dataGridViewVendorInsurance.Enter += new System.EventHandler(this.dataGridViewVendorInsurance_Enter);
            this.dataGridViewVendorInsurance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewVendorInsurance_KeyDown);
            this.dataGridViewVendorInsurance.Leave += new System.EventHandler(this.dataGridViewVendorInsurance_Leave);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(629, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(13, 426);
            this.panel2.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.CausesValidation = false;
            this.panel3.Controls.Add(this.buttonExportVendorInsuranceToExcel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.buttonVendorDelete);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(642, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(111, 426);
            this.panel3.TabIndex = 4;
            // 
            // buttonExportVendorInsuranceToExcel
            // 
            this.buttonExportVendorInsuranceToExcel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonExportVendorInsuranceToExcel.Location = new System.Drawing.Point(0, 51);
            this.buttonExportVendorInsuranceToExcel.Name = "buttonExportVendorInsuranceToExcel";
            this.buttonExportVendorInsuranceToExcel.Size = new System.Drawing.Size(111, 23);
            this.buttonExportVendorInsuranceToExcel.TabIndex = 3;
            this.buttonExportVendorInsuranceToExcel.Text = "&Export to Excel";
            this.buttonExportVendorInsuranceToExcel.UseVisualStyleBackColor = true;
            this.buttonExportVendorInsuranceToExcel.Click += new System.EventHandler(this.buttonExportVendorInsuranceToExcel_Click);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 39);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(111, 12);
            this.panel4.TabIndex = 2;
            // 
            // buttonVendorDelete
            // 
            this.buttonVendorDelete.CausesValidation = false;
            this.buttonVendorDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonVendorDelete.Location = new System.Drawing.Point(0, 16);
            this.buttonVendorDelete.Name = "buttonVendorDelete";
            this.buttonVendorDelete.Size = new System.Drawing.Size(111, 23);
            this.buttonVendorDelete.TabIndex = 1;
            this.buttonVendorDelete.Text = "&Delete Selected";
            this.buttonVendorDelete.UseVisualStyleBackColor = true;
            this.buttonVendorDelete.Click += new System.EventHandler(this.buttonVendorDelete_Click);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(111, 16);
            this.panel5.TabIndex = 3;
            // 
            // panelRightSpacer
            // 
            this.panelRightSpacer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightSpacer.Location = new System.Drawing.Point(778, 55);
            this.panelRightSpacer.Name = "panelRightSpacer";
            this.panelRightSpacer.Size = new System.Drawing.Size(10, 476);
            this.panelRightSpacer.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(10, 521);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 10);
            this.panel1.TabIndex = 5;
            // 
            // ComplianceInsuranceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlInsurance);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelRightSpacer);
            this.Controls.Add(this.panelLeftSpacer);
            this.Controls.Add(this.panelTop);
            this.Name = "ComplianceInsuranceUserControl";
            this.Size = new System.Drawing.Size(788, 531);
            this.Load += new System.EventHandler(this.ComplianceInsuranceUserControl_Load);
            this.panelTop.ResumeLayout(false);
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.tabControlInsurance.ResumeLayout(false);
            this.tabPageCommitment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCommitmentInsurance)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.tabPageVendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVendorInsurance)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion //end Component Designer generated code
        #region Enumeration


        /// <summary>
        /// Values are compared directly with comboBoxStatus.SelectedIndex, so this order must match
        /// the combo items: Outstanding 0, Received 1, Expired 2, OutstandingOrExpired 3, All 4.
        /// </summary>
        private enum StatusItems
        {
            Outstanding,
            Received,
            Expired,
            OutstandingOrExpired,
            /// <summary>
            /// No filter clause tests for All, so selecting it keeps every record the manager
            /// holds.
            /// </summary>
            All
        }
        #endregion

    }
}
