/*
 * Shows one job's lien waivers in an editable grid whose rows are LienWaiverCompliance objects
 * held in a BindingSource. The host sets ComplianceData, which supplies the job and vendor
 * filters, the repositories and the message helpers. The Load handler builds the columns once, and
 * RefreshData then reloads rows only when the job, vendor, status or vendor-level filter differs
 * from the last successful load. Grid events enforce per-row edit rules: entering a row locks or
 * unlocks cells, value changes cascade into dependent cells, cell validation checks typed text,
 * and row validation saves the waiver. The buttons act on the selected rows to receive, delete,
 * print, send or export them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Attachments;
using Sage.Business.CRE;
using Sage.Business.CRE.AccountsPayable;
using Sage.Business.Security;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;
using Sage.Data.CRE.Transactional;
using Sage.Diagnostics;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CRE.AccountsPayable.APComplianceManagementFormUI;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// All grid state lives in instance fields shared by the event handlers below. A handler that
    /// writes a cell can re-enter CellValueChanged for that cell's column, so handlers must expect
    /// to be called in cascades.
    /// </summary>
    public class ComplianceLienWaiverUserControl : UserControl
    {
        /// <summary>
        /// Grid layout handed in by the host before the columns exist. SetupGridColumns applies it
        /// once and then clears it. Until then RetrieveGridState returns it unchanged, so a layout
        /// that was never applied is not lost.
        /// </summary>
        private GridState _initialGridState = null;

        /// <summary>
        /// Payment-type codes as stored in the PaymentType cell; they equal the item values 1 to 4
        /// of the Payment Type column. RefreshPaymentTypeColumnState compares the cell against
        /// these, so a new payment type needs a value here, an item in that column and a branch
        /// there.
        /// </summary>
        private class PaymentTypeItems
        {
            public static short None = 1;
            public static short Check = 2;
            public static short Electronic = 3;
            public static short CreditCard = 4;
        }

        /// <summary>
        /// Positions of the items in comboBoxStatus, in the order InitializeComponent adds them.
        /// RefreshData compares SelectedIndex with these to choose the repository query, so
        /// reordering the combo items changes which query runs.
        /// </summary>
        private enum StatusItems : int
        {
            Outstanding = 0,
            Received = 1,
            Voided = 2,
            All = 3,
        }

        /// <summary>
        /// Serves two roles: the positions in comboBoxVendorLevel, with All first, and, for Primary
        /// and Secondary, the short values stored in a waiver's VendorLevel and offered by the
        /// Vendor Level column. All has no stored counterpart; it only turns the level filter off.
        /// </summary>
        private enum VendorLevelItems : int
        {
            All = 0,
            Primary = 1,
            Secondary = 2,
        }

        /// <summary>
        /// Replaced by the host through ComplianceData. The repositories, filters and message
        /// helpers used below are read through it on every access, so a replacement takes effect at
        /// once.
        /// </summary>
        private ComplianceMgmtData _complianceData = new ComplianceMgmtData();

        /// <summary>
        /// Sits between the grid and the sortable waiver list built in RefreshData; its AddingNew
        /// handler supplies the object behind each new grid row.
        /// </summary>
        private BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// Document type passed to the DM lookup and to the spreadsheet export.
        /// </summary>
        private string _DocType = "Lien Waiver";
        /// <summary>
        /// Icon for rows without notes or links; the next field holds the icon for rows with
        /// either. The constructor makes the color of each icon's top-left pixel transparent.
        /// </summary>
        Bitmap _attachmentsImg;
        Bitmap _attachmentsExistImg;
        /// <summary>
        /// Job and vendor filters of the last successful load, compared with JobFilter and
        /// VendorFilter in RefreshData.
        /// </summary>
        private string _lastJobFilteredBy = string.Empty;
        private string _lastVendorFilteredBy = string.Empty;
        /// <summary>
        /// Status and vendor level of the last successful load. The starting values, Received and
        /// Secondary, differ from index 0, which the constructor selects in both combos, so the
        /// first RefreshData with a job always loads, even if the job and vendor match the starting
        /// empty strings.
        /// </summary>
        private int _lastStatusFilteredBy = (int)StatusItems.Received;
        private int _lastVendorLevelFilteredBy = (int)VendorLevelItems.Secondary;
        /// <summary>
        /// Form manager passed on to the print and send dialog; set by the host through
        /// subComplianceFormMgr.
        /// </summary>
        private SubComplianceFormMgr _formMgr;
        /// <summary>
        /// Bank account and credit card pick lists, loaded from the repositories on first use and
        /// then reused for the life of the control; nothing in this class reloads them.
        /// </summary>
        private SortableBindingList<IBankAccountListItem> _bankAccountDS;
        private SortableBindingList<ICreditCardListItem> _creditCardDS;
        /// <summary>
        /// Vendor and job whose commitments are in _commitmentDS. GetCommitmentDataSource queries
        /// again only when the current row's vendor differs, ignoring case, or the job differs, so
        /// moving between rows of the same vendor reuses one query result.
        /// </summary>
        private string _lastVendorFilterForCommitmentDS = "";
        private string _lastJobFilterForCommitmentDS = "";
        private ContextMenuStrip _columnsMenu;
        /// <summary>
        /// Starts as an empty list so it is never null before the first commitment lookup.
        /// </summary>
        private SortableBindingList<ICommitmentComboItem> _commitmentDS = new SortableBindingList<ICommitmentComboItem>(new List<ICommitmentComboItem>());
        /// <summary>
        /// Column and row of the cell most recently left, recorded by CellLeave; both stay -1 until
        /// the first cell is left.
        /// </summary>
        private int _lastCellColumnIndex = -1;
        private int _lastCellRowIndex = -1;
        /// <summary>
        /// True while the grid holds focus. CellValidating reads it to delay error display when
        /// validation fires as focus leaves the grid.
        /// </summary>
        private bool _focusInGrid = false;
        /// <summary>
        /// True only for the length of the EndEdit call made after a row-header click, so DataError
        /// can skip the parse errors that call raises.
        /// </summary>
        private bool _rowHeaderclick = false;
        // reformat values for credit cards when the grid is bound to the binding source and the underlying src is set
        Dictionary<double /*CreditCardID*/, string /*CreditCardFormatted*/> _creditCardFormattedValues = new Dictionary<double, string>();

        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panelTop;
        private Panel panelFilters;
        private ComboBox comboBoxVendorLevel;
        private Label labelVendorLevel;
        private ComboBox comboBoxStatus;
        private Label labelStatus;
        private LinkLabel linkLabelDMQuery;
        private System.IO.Ports.SerialPort serialPort1;
        private Button buttonDMQuery;
        private Panel panelRightEdge;
        private Panel panelLeftEdge;
        private Panel panelBottomEdge;
        private Panel panelButtons;
        private Panel panelTopSpacer;
        private Button buttonReceive;
        private Panel panelSpacer;
        private Button buttonPrint;
        private Panel panelSpacer2;
        private Button buttonSendToVendor;
        private Panel panelSpacer3;
        private Button buttonExportToExcel;
        private Panel panelRightSpacer;
        private DataGridView dataGridViewLienWaiver;
        private Panel panelSpacer4;
        private Button buttonDelete;
        private Panel panel1;

        /// <summary>
        /// Runs before the host sets ComplianceData, so it uses the default ComplianceMgmtData.
        /// Setting the combo indexes fires SelectedIndexChanged; RefreshData then returns early
        /// because the grid has no columns until Load runs.
        /// </summary>
        public ComplianceLienWaiverUserControl()
        {
            InitializeComponent();

            // The DM lookup link and button stay visible only when DM is installed and its version
            // matches the accounting version.
            if (!_complianceData.IsDmInstalled() || !_complianceData.DoesDMAndAcctVersionMatch())
            {
                this.linkLabelDMQuery.Visible = false;
                this.buttonDMQuery.Visible = false;
            }

            linkLabelDMQuery.TabStop = false;

            comboBoxStatus.SelectedIndex = 0;
            comboBoxVendorLevel.SelectedIndex = 0;

            // The icons are copied into new bitmaps so MakeTransparent can change them; every
            // pixel with the color of pixel (0,0) becomes transparent, not only the border.
            _attachmentsImg = new Bitmap(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.attach);
            _attachmentsImg.MakeTransparent(_attachmentsImg.GetPixel(0, 0));
            _attachmentsExistImg = new Bitmap(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.attach_exist);
            _attachmentsExistImg.MakeTransparent(_attachmentsExistImg.GetPixel(0, 0));
        }

        public ComplianceMgmtData ComplianceData
        {
            get { return _complianceData; }
            set { _complianceData = value; }
        }

        /// <summary>
        /// Returns the pending initial layout while SetupGridColumns has not yet applied it;
        /// otherwise it reads the current layout from the grid.
        /// </summary>
        public GridState RetrieveGridState()
        {
            if (InitialGridState != null)
                return this.InitialGridState;

            DataGridViewGridStateComponent d = new DataGridViewGridStateComponent(this.dataGridViewLienWaiver);
            return d.RetrieveGridState();
        }

        public GridState InitialGridState
        {
            get
            {
                return this._initialGridState;
            }
            set
            {
                this._initialGridState = value;
            }
        }

        public SubComplianceFormMgr subComplianceFormMgr
        {
            set
            {
                _formMgr = value;
            }
            get
            {
                return _formMgr;
            }
        }

        /// <summary>
        /// These shortcuts read through ComplianceData on every call, so they always reflect the
        /// object the host set last.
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

        /// <summary>
        /// Reloads the grid when any filter changed since the last successful load. It first
        /// reports the selected-row count, then does nothing until SetupGridColumns has built the
        /// columns. On a change it empties the binding source and unbinds the grid, then either
        /// loads rows for the job or, with no job, leaves the grid empty and read-only. The
        /// last-filter fields are updated only after rows bind, so a load that throws is tried
        /// again on the next call.
        /// </summary>
        public void RefreshData()
        {
            if (ComplianceData != null && ComplianceData.UpdateSelectedCount != null)
            {
                ComplianceData.UpdateSelectedCount(dataGridViewLienWaiver.SelectedRows.Count);
            }

            // Columns are created in the Load handler; earlier calls, such as those caused by the
            // constructor's combo index changes, stop here.
            if (dataGridViewLienWaiver.Columns.Count == 0)
                return;

            int status = this.comboBoxStatus.SelectedIndex;
            int vendorLevel = this.comboBoxVendorLevel.SelectedIndex;
            if (_lastJobFilteredBy != JobFilter
                || _lastVendorFilteredBy != VendorFilter
                || _lastStatusFilteredBy != status
                || _lastVendorLevelFilteredBy != vendorLevel)
            {
                // Unbinding before the query means a query that throws leaves the grid empty
                // rather than showing the previous job's rows.
                _bindingSource.Clear();
                dataGridViewLienWaiver.DataSource = null;

                if (!string.IsNullOrEmpty(JobFilter))
                {
                    // Without the edit right nothing changes here, so the grid keeps the read-only
                    // state set in Load. With it, editing is re-enabled, for example after an
                    // empty job made the grid read-only, while three derived columns stay locked.
                    if (IsAccessAllowed())
                    {   // access is available ... run normally
                        SetGridReadOnly(false);
                        dataGridViewLienWaiver.Columns[LWColumns.Relationship].ReadOnly = true;
                        dataGridViewLienWaiver.Columns[LWColumns.ReceivedBy].ReadOnly = true;
                        dataGridViewLienWaiver.Columns[LWColumns.OriginalLWSourceCol].ReadOnly = true;
                    }

                    try
                    {
                        // dgvCb_SecondaryVendor  --  name must match the name used in SetupGridColumns method
                        //
                        // no matter what the filter we have to update the data source
                        // so that the secondary vendors for the correct working job
                        // appear in the grid
                        DataGridViewComboBoxColumn secondaryVendorCol = dataGridViewLienWaiver.Columns[LWColumns.SecondaryVendor] as DataGridViewComboBoxColumn;
                        if (null != secondaryVendorCol)
                        {
                            // The column gets the current job's list before rows bind, so the
                            // secondary-vendor ids of the new rows have entries to display.
                            secondaryVendorCol.DataSource = ComplianceData.SecondaryVendorsForJob;
                            secondaryVendorCol.DisplayMember = "SecondaryVendorName";
                            secondaryVendorCol.ValueMember = "SecondaryVendorId";
                        }

                        IEnumerable<ILienWaiverCompliance> lienWaivers;
                        // Status selects the query. All uses the job-only query when no vendor is
                        // filtered and the job-and-vendor query otherwise; Voided, Outstanding and
                        // Received pass the vendor filter as it stands. Outstanding and Received
                        // call the same query and differ only in the third argument, false or
                        // true.
                        if (status == (int)StatusItems.All)
                        {
                            if (string.IsNullOrEmpty(this.VendorFilter))
                                lienWaivers = JCMRepository.GetLienWaiversByJob(JobFilter, true);
                            else
                                lienWaivers = JCMRepository.GetAllLienWaiversByJobVendor(JobFilter, this.VendorFilter, true);
                        }
                        else if(status == (int)StatusItems.Voided)
                        {
                            lienWaivers = JCMRepository.GetLienWaiversByJobVendorVoided(JobFilter, this.VendorFilter, true);
                        }
                        else if (status == (int)StatusItems.Outstanding)
                        {
                            lienWaivers = JCMRepository.GetLienWaiversByJobVendorReceived(JobFilter, this.VendorFilter, false, false);
                        }
                        else
                        {
                            lienWaivers = JCMRepository.GetLienWaiversByJobVendorReceived(JobFilter, this.VendorFilter, true, false);
                        }

                        // The vendor-level filter runs in memory after the query. With level All
                        // (0) both conditions pass every waiver; with Primary (1) the first keeps
                        // only VendorLevel 1 and the second passes all; with Secondary (2) the
                        // roles swap. For waivers with levels 1, 2 and 2 this gives 3, 1 and 2
                        // rows.
                        _bindingSource.DataSource = new SortableBindingList<LienWaiverCompliance>(lienWaivers.Cast<LienWaiverCompliance>()
                                                                                                            .Where(lw => vendorLevel != (int)VendorLevelItems.Primary || lw.VendorLevel.Equals((short)VendorLevelItems.Primary))
                                                                                                            .Where(lw => vendorLevel != (int)VendorLevelItems.Secondary || lw.VendorLevel.Equals((short)VendorLevelItems.Secondary)));
                        dataGridViewLienWaiver.DataSource = _bindingSource;
                        _lastJobFilteredBy = JobFilter;
                        _lastVendorFilteredBy = VendorFilter;

                        _lastStatusFilteredBy = status;
                        _lastVendorLevelFilteredBy = vendorLevel;
                    }
                    catch (Exception ex)
                    {
                        // A load failure goes to HandleException, which may rethrow; the
                        // last-filter fields keep their old values, so the next RefreshData tries
                        // again.
                        HandleException(ex);
                    }  // end try / catch
                }
                else
                {
                    // With no job the grid stays unbound and read-only, and only the job filter is
                    // recorded.
                    SetGridReadOnly(true);
                    _lastJobFilteredBy = JobFilter;
                }
            } // end if different job or vendor
        }

        /// <summary>
        /// Builds the grid only when ComplianceData supplies both repositories; otherwise no
        /// columns are created and RefreshData never loads rows. Read-only state is set from the
        /// user's edit right before the columns exist. The export button is enabled only when the
        /// export utility reports Excel as installed.
        /// </summary>
        private void ComplianceLienWaiverUserControl_Load(object sender, EventArgs e)
        {
            if (JCMRepository != null && APMRepository != null)
            {
                // Attached only when the repositories exist, because the handler calls
                // JCMRepository.Initialize for every new row.
                _bindingSource.AddingNew += new AddingNewEventHandler(_bindingSource_AddingNew);

                if (!IsAccessAllowed())
                { 
                    SetGridReadOnly(true);
                }
                else
                {
                    SetGridReadOnly(false);
                }

                dataGridViewLienWaiver.EditMode = DataGridViewEditMode.EditOnEnter;
                SetupGridColumns();
            }

            this.buttonExportToExcel.Enabled = ExcelExportUtility.ExcelInstalled;

            linkLabelDMQuery.TabStop = false;
        }

        /// <summary>
        /// Chooses the security right by application: ApplAbbr "PJ" checks the PJ right, and any
        /// other value checks the AP right. The comparison is exact and case-sensitive, so "pj"
        /// falls to the AP right.
        /// </summary>
        private bool IsAccessAllowed()
        {
            bool result = false;
            if (ApplAbbr.Equals("PJ"))
            {
                result = Business.Security.SecurityServices.AccessAllowed("PJ > Allow Subcontractor Compliance Edit Lien Waivers");
            }
            else
            {
                result = Business.Security.SecurityServices.AccessAllowed("AP > Allow Subcontractor Compliance Edit Lien Waivers");
            }

            return result;
        }

        /// <summary>
        /// Turns adding, deleting and editing on or off together. Column and cell ReadOnly flags
        /// set elsewhere still apply while the grid is editable.
        /// </summary>
        private void SetGridReadOnly(bool readOnly)
        {
            dataGridViewLienWaiver.AllowUserToAddRows = !readOnly;
            dataGridViewLienWaiver.AllowUserToDeleteRows = !readOnly;
            dataGridViewLienWaiver.ReadOnly = readOnly;
        }

        /// <summary>
        /// Supplies the object for a new grid row, pre-filled with the current job, the vendor
        /// filter as primary vendor, and its source text. When the grid's row count equals the
        /// binding source count, the last source item is removed first; for example 4 rows and 4
        /// items leave 3 items before the new one is added. An Initialize failure is reported, but
        /// the object is still returned, so the new row appears anyway.
        /// </summary>
        private void _bindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (dataGridViewLienWaiver.Rows.Count == _bindingSource.Count)
                _bindingSource.RemoveAt(_bindingSource.Count - 1);

            LienWaiverCompliance newLW = new LienWaiverCompliance();
            newLW.Job = JobFilter;
            newLW.PrimaryVendor = VendorFilter;
            // This text shows in the read-only Original Source column of rows added here.
            newLW.OriginalLWSource = "Subcontractor Compliance Management";
            try
            {
                // Note: this method may throw a timeout exception, 
                //  but rethrow normal
                JCMRepository.Initialize(newLW);
            }
            catch (Exception ex)
            {
                HandleException(ex);             
            }

            e.NewObject = newLW;
        }

        /// <summary>
        /// Builds the columns once; later calls find existing columns and do nothing. Each column's
        /// Name comes from LWColumns, and the handlers below find cells by those names, so a column
        /// must keep its LWColumns name. DataPropertyName binds each column to a
        /// LienWaiverCompliance property; with AutoGenerateColumns off, properties without a column
        /// here are not shown. After the columns are added, a pending InitialGridState is applied
        /// and cleared.
        /// </summary>
        private void SetupGridColumns()
        {
            if (dataGridViewLienWaiver.Columns.Count == 0)
            {
                dataGridViewLienWaiver.AutoGenerateColumns = false;

                // Bound to Attachments but drawn entirely by CellPainting; clicks on it are
                // handled in CellClick.
                DataGridViewButtonColumn dgvCb_AttachmentsBtn = new DataGridViewButtonColumn();
                {
                    dgvCb_AttachmentsBtn.HeaderText = " ";
                    dgvCb_AttachmentsBtn.Name = LWColumns.AttachmentsBtn;
                    dgvCb_AttachmentsBtn.Width = 30;
                    dgvCb_AttachmentsBtn.DataPropertyName = "Attachments";
                    dgvCb_AttachmentsBtn.UseColumnTextForButtonValue = true;
                    dgvCb_AttachmentsBtn.Resizable = DataGridViewTriState.False;
                }

                DataGridViewCheckBoxColumn dgvCbc_Received = new DataGridViewCheckBoxColumn();
                {
                    dgvCbc_Received.HeaderText = "Received";
                    dgvCbc_Received.Name = LWColumns.Received;
                    dgvCbc_Received.DataPropertyName = "Received";
                    dgvCbc_Received.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                // The column-level ReadOnly locks the vendor on saved rows; RowEnter unlocks the
                // cell on new rows. The list shows the vendor items and writes the chosen Vendor
                // code back into the cell.
                DataGridViewTextboxWithListColumn dgvCb_VendorId = new DataGridViewTextboxWithListColumn();
                {
                    dgvCb_VendorId.HeaderText = "Vendor";
                    dgvCb_VendorId.Name = LWColumns.Vendor;
                    dgvCb_VendorId.DataPropertyName = "PrimaryVendor";
                    dgvCb_VendorId.ReadOnly = true;

                    dgvCb_VendorId.ListText = "Vendor List";
                    var columnList = new List<ListSelectorColumn>();
                    columnList.Add(new ListSelectorColumn("Vendor", "Vendor", "", false));
                    columnList.Add(new ListSelectorColumn("Name", "Name", "", false));

                    dgvCb_VendorId.ListColumns = columnList;
                    dgvCb_VendorId.ListGetDataSource = GetVendorDataSource;
                    dgvCb_VendorId.ListSelectedItemText = (vc) => ((IVendorComboItem)vc).Vendor;
                    dgvCb_VendorId.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                // Like the vendor column, it is locked except on new rows. Its list comes from
                // GetCommitmentDataSource, which filters by the row's vendor, so the vendor has to
                // be entered first.
                DataGridViewTextboxWithListColumn dgvCb_Commitment = new DataGridViewTextboxWithListColumn();
                {
                    dgvCb_Commitment.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]");
                    dgvCb_Commitment.Name = LWColumns.Commitment;
                    dgvCb_Commitment.DataPropertyName = "Commitment";
                    dgvCb_Commitment.ReadOnly = true;

                    dgvCb_Commitment.ListText = RepTermCodeWrapper.ReplaceCustomDescriptions("[20I] List");
                    var columnList = new List<ListSelectorColumn>();
                    columnList.Add(new ListSelectorColumn("Commitment", RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]"), "", false));
                    columnList.Add(new ListSelectorColumn("Description", "Description", "", false));
                    columnList.Add(new ListSelectorColumn("Vendor", "Vendor", "", false));

                    dgvCb_Commitment.ListColumns = columnList;
                    dgvCb_Commitment.ListGetDataSource = GetCommitmentDataSource;
                    dgvCb_Commitment.ListSelectedItemText = (c) => ((ICommitmentComboItem)c).Commitment;
                    dgvCb_Commitment.SortMode = DataGridViewColumnSortMode.Automatic;
                }


                // Offers item values 1 to 5. DisplayStyle Nothing hides the drop-down button until
                // the cell is edited. CellValueChanged and PrintOrSend compare the stored type
                // with LienWaiverTypeItems.PreLien.
                DataGridViewComboBoxColumn dgvCb_Type = new DataGridViewComboBoxColumn();
                {
                    dgvCb_Type.HeaderText = "Type";
                    dgvCb_Type.Name = LWColumns.Type;
                    dgvCb_Type.DataPropertyName = "LienWaiverType";
                    dgvCb_Type.ValueMember = "ValueMember";
                    dgvCb_Type.DisplayMember = "DisplayMember";
                    dgvCb_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    dgvCb_Type.SortMode = DataGridViewColumnSortMode.Automatic;

                    dgvCb_Type.Items.AddRange(new object[] {
                            new ComboItem(1, "Conditional Partial"),
                            new ComboItem(2, "Unconditional Partial"),
                            new ComboItem(3, "Conditional Final"),
                            new ComboItem(4, "Unconditional Final"),
                            new ComboItem(5, RepTermCodeWrapper.ReplaceCustomDescriptions("[567I]")
                        )}
                    );
                }

                // Offers only Primary and Secondary; a change locks or unlocks the Secondary
                // Vendor cell through CellValueChanged and RowEnter.
                DataGridViewComboBoxColumn dgvCb_VendorLevel = new DataGridViewComboBoxColumn();
                {
                    dgvCb_VendorLevel.HeaderText = "Vendor Level";
                    dgvCb_VendorLevel.Name = LWColumns.VendorLevel;
                    dgvCb_VendorLevel.DataPropertyName = "VendorLevel";
                    dgvCb_VendorLevel.ValueMember = "ValueMember";
                    dgvCb_VendorLevel.DisplayMember = "DisplayMember";
                    dgvCb_VendorLevel.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    dgvCb_VendorLevel.SortMode = DataGridViewColumnSortMode.Automatic;

                    dgvCb_VendorLevel.Items.AddRange(new object[] {
                                new ComboItem((short)VendorLevelItems.Primary, "Primary"),
                                new ComboItem((short)VendorLevelItems.Secondary, "Secondary")}
                            );
                }

                // Gets no items here. RefreshData gives the column the job's secondary vendors,
                // and RefreshSecondaryVendorDataSource swaps per-cell lists around each edit.
                DataGridViewComboBoxColumn dgvCb_SecondaryVendor = new DataGridViewComboBoxColumn();
                {
                    dgvCb_SecondaryVendor.HeaderText = "Secondary Vendor";
                    dgvCb_SecondaryVendor.Name = LWColumns.SecondaryVendor;
                    dgvCb_SecondaryVendor.DataPropertyName = "SecondaryVendorId";
                    dgvCb_SecondaryVendor.ValueMember = "SecondaryVendorId";
                    dgvCb_SecondaryVendor.DisplayMember = "SecondaryVendorName";
                    dgvCb_SecondaryVendor.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    dgvCb_SecondaryVendor.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                // Read-only; CellValueChanged fills it from the chosen secondary vendor.
                DataGridViewTextBoxColumn dgvCb_Relationship = new DataGridViewTextBoxColumn();
                {
                    dgvCb_Relationship.ReadOnly = true;
                    dgvCb_Relationship.HeaderText = "Relationship";
                    dgvCb_Relationship.Name = LWColumns.Relationship;
                    dgvCb_Relationship.DataPropertyName = "SecondaryVendorRelationship";
                }

                DataGridViewTextBoxColumn dgvCb_Invoice = new DataGridViewTextBoxColumn();
                {
                    dgvCb_Invoice.HeaderText = "Invoice";
                    dgvCb_Invoice.Name = "Invoice";
                    dgvCb_Invoice.DataPropertyName = "Invoice";
                }

                // Item values 1 to 4 match PaymentTypeItems. A change runs
                // RefreshPaymentTypeColumnState, which clears and locks the payment cells that do
                // not apply.
                DataGridViewComboBoxColumn dgvCb_PaymentType = new DataGridViewComboBoxColumn();
                {
                    dgvCb_PaymentType.HeaderText = "Payment Type";
                    dgvCb_PaymentType.Name = LWColumns.PaymentType;
                    dgvCb_PaymentType.DataPropertyName = "PaymentType";
                    dgvCb_PaymentType.ValueMember = "ValueMember";
                    dgvCb_PaymentType.DisplayMember = "DisplayMember";
                    dgvCb_PaymentType.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    dgvCb_PaymentType.SortMode = DataGridViewColumnSortMode.Automatic;

                    dgvCb_PaymentType.Items.AddRange(new object[] {
                            new ComboItem(1, "None"),
                            new ComboItem(2, RepTermCodeWrapper.ReplaceCustomDescriptions("[8I]")),
                            new ComboItem(3, "Electronic"),
                            new ComboItem(4, RepTermCodeWrapper.ReplaceCustomDescriptions("[200I]"))
                    }
                        );
                }

                // Typed text must match an AP bank account, which CellValidating checks; the list
                // offers the cached bank accounts.
                DataGridViewTextboxWithListColumn dgvCb_Bank = new DataGridViewTextboxWithListColumn();
                {
                    dgvCb_Bank.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[7I]");
                    dgvCb_Bank.Name = LWColumns.BankAccount;
                    dgvCb_Bank.DataPropertyName = "BankAccount";

                    List<ListSelectorColumn> columnList = new List<ListSelectorColumn>();
                    columnList.Add(new ListSelectorColumn("BankAccount", RepTermCodeWrapper.ReplaceCustomDescriptions("[7I]"), "", false));
                    columnList.Add(new ListSelectorColumn("Description", "Description", "", false));

                    dgvCb_Bank.ListText = RepTermCodeWrapper.ReplaceCustomDescriptions("[7I] List");
                    dgvCb_Bank.ListColumns = columnList;
                    dgvCb_Bank.ListGetDataSource = GetBankAccountDataSource;
                    dgvCb_Bank.ListSelectedItemText = (ba) => ((IBankAccountListItem)ba).BankAccount;
                    dgvCb_Bank.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                // MaxInputLength 9 limits typed check numbers to nine characters. CellFormatting
                // shows 0 as blank and CellParsing turns blank back into 0.
                DataGridViewTextBoxColumn dgvCb_Check = new DataGridViewTextBoxColumn();
                {
                    dgvCb_Check.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[8I]");
                    dgvCb_Check.Name = LWColumns.Check;
                    dgvCb_Check.MaxInputLength = 9;
                    dgvCb_Check.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCb_Check.DataPropertyName = "Check";
                }

                DataGridViewTextBoxColumn dgvCb_EFTRefNum = new DataGridViewTextBoxColumn();
                {
                    dgvCb_EFTRefNum.HeaderText = "Electronic Reference";
                    dgvCb_EFTRefNum.Name = LWColumns.EFTRefNum;
                    dgvCb_EFTRefNum.DataPropertyName = "EFTRefNum";
                }

                // Bound to the numeric CreditCardID but shows and accepts the card's text:
                // CellFormatting maps id to text and CellParsing maps text back to id.
                DataGridViewTextboxWithListColumn dgvCb_CreditCard = new DataGridViewTextboxWithListColumn();
                {
                    dgvCb_CreditCard.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[200I]");
                    dgvCb_CreditCard.Name = LWColumns.CreditCard;
                    dgvCb_CreditCard.DataPropertyName = "CreditCardID";

                    dgvCb_CreditCard.ListText = RepTermCodeWrapper.ReplaceCustomDescriptions("[200I] List");
                    List<ListSelectorColumn> creditCardColumnList = new List<ListSelectorColumn>();
                    creditCardColumnList.Add(new ListSelectorColumn("CreditCard", RepTermCodeWrapper.ReplaceCustomDescriptions("[200I]"), "", false));
                    creditCardColumnList.Add(new ListSelectorColumn("Name", "Name", "", false));
                    creditCardColumnList.Add(new ListSelectorColumn("Vendor", "Vendor", "", false));

                    dgvCb_CreditCard.ListColumns = creditCardColumnList;
                    dgvCb_CreditCard.ListGetDataSource = GetCreditCardDataSource;
                    dgvCb_CreditCard.ListSelectedItemText = (cc) => ((ICreditCardListItem)cc).CreditCard;
                    dgvCb_CreditCard.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                DataGridViewTextBoxColumn dgvCb_CreditCardReference = new DataGridViewTextBoxColumn();
                {
                    dgvCb_CreditCardReference.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[200I] Reference");
                    dgvCb_CreditCardReference.Name = LWColumns.CreditCardReference;
                    dgvCb_CreditCardReference.DataPropertyName = "CreditCardRefNum";
                }

                // N2 shows two decimals, e.g. 1234.5 as 1,234.50, and CellFormatting shows zero as
                // blank. MaxInputLength 15 fits the widest accepted value: -999,999,999.99 is 15
                // characters.
                DataGridViewTextBoxColumn dgvCb_Amount = new DataGridViewTextBoxColumn();
                {
                    dgvCb_Amount.HeaderText = "Amount";
                    dgvCb_Amount.DefaultCellStyle.Format = "N2";
                    dgvCb_Amount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCb_Amount.Name = LWColumns.Amount;
                    dgvCb_Amount.DataPropertyName = "LienWaiverAmount";
                    dgvCb_Amount.MaxInputLength = 15;
                }

                DataGridViewTextBoxColumn dgvCb_InvoiceAmount = new DataGridViewTextBoxColumn();
                {
                    dgvCb_InvoiceAmount.HeaderText = "Invoice Amount";
                    dgvCb_InvoiceAmount.Name = LWColumns.InvoiceAmount;
                    dgvCb_InvoiceAmount.DataPropertyName = "InvoiceAmount";
                    dgvCb_InvoiceAmount.DefaultCellStyle.Format = "N2";
                    dgvCb_InvoiceAmount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCb_InvoiceAmount.MaxInputLength = 15;
                }

                // Typed dates are parsed by DateParser in CellParsing and checked in
                // CellValidating; the same holds for the through and received dates.
                DataGridViewTextBoxColumn dgvCb_DateIssued = new DataGridViewTextBoxColumn();
                {
                    dgvCb_DateIssued.HeaderText = "Date Issued";
                    dgvCb_DateIssued.Name = LWColumns.DateIssued;
                    dgvCb_DateIssued.DataPropertyName = "DateIssued";
                }

                DataGridViewTextBoxColumn dgvCb_ThroughDate = new DataGridViewTextBoxColumn();
                {
                    dgvCb_ThroughDate.HeaderText = "Through Date";
                    dgvCb_ThroughDate.Name = LWColumns.ThroughDate;
                    dgvCb_ThroughDate.DataPropertyName = "ThroughDate";
                }

                DataGridViewCheckBoxColumn dgvCb_Voided = new DataGridViewCheckBoxColumn();
                {
                    dgvCb_Voided.HeaderText = "Voided";
                    dgvCb_Voided.Name = LWColumns.Voided;
                    dgvCb_Voided.DataPropertyName = "Voided";
                    dgvCb_Voided.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                DataGridViewTextBoxColumn dgvCb_DateReceived = new DataGridViewTextBoxColumn();
                {
                    dgvCb_DateReceived.HeaderText = "Received Date";
                    dgvCb_DateReceived.Name = LWColumns.DateReceived;
                    dgvCb_DateReceived.DataPropertyName = "DateReceived";
                }

                // Read-only; filled with the current user when the waiver is marked received, and
                // cleared when it is unmarked.
                DataGridViewTextBoxColumn dgvCb_ReceivedBy = new DataGridViewTextBoxColumn();
                {
                    dgvCb_ReceivedBy.HeaderText = "Received By";
                    dgvCb_ReceivedBy.Name = LWColumns.ReceivedBy;
                    dgvCb_ReceivedBy.DataPropertyName = "ReceivedBy";
                    dgvCb_ReceivedBy.ReadOnly = true;
                    dgvCb_ReceivedBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                DataGridViewCheckBoxColumn dgvCb_Override = new DataGridViewCheckBoxColumn();
                {
                    dgvCb_Override.HeaderText = "Override";
                    dgvCb_Override.Name = LWColumns.Override;
                    dgvCb_Override.DataPropertyName = "Override";
                    dgvCb_Override.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                DataGridViewTextBoxColumn dgvCb_OriginalLWSource = new DataGridViewTextBoxColumn();
                {
                    dgvCb_OriginalLWSource.HeaderText = "Original Source";
                    dgvCb_OriginalLWSource.Name = LWColumns.OriginalLWSourceCol;
                    dgvCb_OriginalLWSource.DataPropertyName = "OriginalLWSource"; 
                    dgvCb_OriginalLWSource.ReadOnly = true;
                    dgvCb_OriginalLWSource.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                // This order is the default display order. The column menu in CellMouseDown lists
                // columns by DisplayIndex, which user reordering and a loaded grid state can
                // change.
                dataGridViewLienWaiver.Columns.AddRange(new DataGridViewColumn[] {
                dgvCb_AttachmentsBtn,
                dgvCbc_Received,
                dgvCb_VendorId,
                dgvCb_Commitment,
                dgvCb_Type,
                dgvCb_VendorLevel,
                dgvCb_SecondaryVendor,
                dgvCb_Relationship,
                dgvCb_Invoice,
                dgvCb_PaymentType,
                dgvCb_Bank,
                dgvCb_Check,
                dgvCb_EFTRefNum,
                dgvCb_CreditCard,
                dgvCb_CreditCardReference,
                dgvCb_Amount,
                dgvCb_InvoiceAmount,
                dgvCb_DateIssued,
                dgvCb_ThroughDate,
                dgvCb_Voided,
                dgvCb_DateReceived,
                dgvCb_ReceivedBy,
                dgvCb_Override,
                dgvCb_OriginalLWSource});

                // Applied after the columns are added so the layout has columns to act on, then
                // cleared so RetrieveGridState reads the live grid from then on.
                if (this.InitialGridState != null)
                {
                    DataGridViewGridStateComponent d = new DataGridViewGridStateComponent(this.dataGridViewLienWaiver);
                    d.LoadGridState(this.InitialGridState);
                    this.InitialGridState = null;
                }
            }
        }

        /// <summary>
        /// Builds a new sortable list over ComplianceData's vendor items on each call; nothing is
        /// cached here.
        /// </summary>
        private object GetVendorDataSource()
        {
            return new SortableBindingList<IVendorComboItem>(_complianceData.VendorComboItems);
        }

        /// <summary>
        /// Gives the commitment picker the commitments for the current job and the current row's
        /// vendor. With no current row it returns an empty list; a blank vendor cell is passed to
        /// the query as an empty string.
        /// </summary>
        private object GetCommitmentDataSource()
        {
            object result = new List<ICommitmentComboItem>();

            DataGridViewRow row = this.dataGridViewLienWaiver.CurrentRow;
            if (null != row)
            {
                string currentVendor = "";
                if (null != row.Cells[LWColumns.Vendor].Value)
                    currentVendor = row.Cells[LWColumns.Vendor].Value.ToString();

                if (!currentVendor.Equals(_lastVendorFilterForCommitmentDS, StringComparison.CurrentCultureIgnoreCase)
                    || _lastJobFilterForCommitmentDS != ComplianceData.JobFilter)
                {
                    _commitmentDS = new SortableBindingList<ICommitmentComboItem>(ComplianceData.JCMRepository.GetAllCommitmentComboItemsForJobAndVendor(ComplianceData.JobFilter, currentVendor));
                    _lastVendorFilterForCommitmentDS = currentVendor;
                    _lastJobFilterForCommitmentDS = ComplianceData.JobFilter;
                }

                result = _commitmentDS;
            }

            return result;
        }

        /// <summary>
        /// Loaded on the first call and reused afterwards; the credit card list below follows the
        /// same rule.
        /// </summary>
        private object GetBankAccountDataSource()
        {
            if (null == _bankAccountDS)
            {
                _bankAccountDS = new SortableBindingList<IBankAccountListItem>(ComplianceData.CMMRepository.GetAPBankAccountListItems());
            }

            return _bankAccountDS;
        }

        private object GetCreditCardDataSource()
        {
            if (null == _creditCardDS)
            {
                _creditCardDS = new SortableBindingList<ICreditCardListItem>(ComplianceData.APMRepository.GetCreditCardListItems());
            }
            return _creditCardDS;
        }
 
        /// <summary>
        /// Opens the DM document view for the lien waiver type and the current vendor and job
        /// filters. It does nothing while ComplianceData.DelayErrorMsgStarted is true. Errors are
        /// shown in a message box and logged instead of going to HandleException.
        /// </summary>
        private void linkLabelDMQuery_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!ComplianceData.DelayErrorMsgStarted)
            {
                try
                {
                    DisplayDMDocument displayDM = new DisplayDMDocument();
                    displayDM.SetDataConnection();
                    displayDM.DisplayComplianceDocument(_DocType, ComplianceData.VendorFilter, ComplianceData.JobFilter);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    EventLogger.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Same lookup as the link, but without the DelayErrorMsgStarted check.
        /// </summary>
        private void buttonDMQuery_Click(object sender, EventArgs e)
        {
            try
            {
                DisplayDMDocument displayDM = new DisplayDMDocument();
                displayDM.SetDataConnection();
                displayDM.DisplayComplianceDocument(_DocType, ComplianceData.VendorFilter, ComplianceData.JobFilter);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                EventLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Offers the exception to the data-access handler first and to the second handler next;
        /// whichever claims it reports it through TaskMessageBox.ReportError. Only when neither
        /// claims it is it traced and rethrown, so callers that catch and continue, such as
        /// SaveLienWaiver, can still have an unknown error escape.
        /// </summary>
        private void HandleException(Exception ex)
        {
            // this call to HandleExceptions will catch and process all Timeout exceptions
            bool handled = ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, MessageCaption, new ReportError(TaskMessageBox.ReportError));
            if (!handled)
            {
                // since we didn't properly handle the exception above, let the Pervasive handler try
                Sage.Data.CRE.PervasiveExceptionHandler eh = new Sage.Data.CRE.PervasiveExceptionHandler();
                handled = eh.HandleException(ex, MessageCaption, new ReportError(TaskMessageBox.ReportError));
                if (!handled)
                {
                    ErrorTrace.WriteLine(this, "Unexpected exception, {0}. {1}", ex.GetType().ToString(), ex.Message);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Writing the cell fires CellValueChanged for the commitment column, which in turn resets
        /// the row's secondary vendor.
        /// </summary>
        private void ClearCommitmentValue(int rowIndex)
        {
            dataGridViewLienWaiver.Rows[rowIndex].Cells[LWColumns.Commitment].Value = "";
        }

        // refresh the secondary vendor datagridcombocolumn for the given row
        // @setToAll	        [in]	true to refresh *with* all vendors, otherwise false and the only vendors
        //								where v.VENDOR = J.VENDOR or v.VENDOR is the secondary vendor associated
        //								with the commitment.
        // @clearvalue	        [in]	true to clear the value (show empty) of IS_SECONDARY_VENDOR_NAME, otherwise false
        private void RefreshSecondaryVendorDataSource(int rowIndex, bool setToAll, bool clearValue)
        {
            // Every list built here starts with, or consists only of, an entry with id 0 and a
            // blank name, so a cell value of 0 shows blank. A commitment with two secondary
            // vendors gives three entries: the blank one, then the two. DataSource is set to null
            // before each replacement, and DisplayMember and ValueMember are set again after it.
            DataGridView view = dataGridViewLienWaiver;
            DataGridViewComboBoxCell combo = view.Rows[rowIndex].Cells[LWColumns.SecondaryVendor] as DataGridViewComboBoxCell;
            if (null != combo)
            {
                if (setToAll)
                {
                    combo.DataSource = ComplianceData.SecondaryVendorsForJob;
                    combo.DisplayMember = "SecondaryVendorName";
                    combo.ValueMember = "SecondaryVendorId";

                    if (clearValue)
                        combo.Value = 0;
                }
                else
                {
                    string currentCommitment = "";
                    if (null != view[LWColumns.Commitment, rowIndex].Value)
                        currentCommitment = view[LWColumns.Commitment, rowIndex].Value.ToString();

                    if (string.IsNullOrEmpty(currentCommitment))
                    {
                        combo.DataSource = null;
                        List<JCSecondaryVendor> ds = new List<JCSecondaryVendor>();
                        JCSecondaryVendor emptyVendor = new JCSecondaryVendor();
                        emptyVendor.SecondaryVendorId = 0;
                        emptyVendor.SecondaryVendorName = "";
                        emptyVendor.PrimaryVendor = "";

                        ds.Add(emptyVendor);
                        combo.DataSource = ds;
                        combo.DisplayMember = "SecondaryVendorName";
                        combo.ValueMember = "SecondaryVendorId";

                        if (clearValue)
                            combo.Value = 0;
                    }
                    else
                    {
                        combo.DataSource = null;
                        List<JCSecondaryVendor> ds = JCMRepository.GetSecondaryVendors(currentCommitment).ToList();
                        JCSecondaryVendor emptyVendor = new JCSecondaryVendor();
                        emptyVendor.SecondaryVendorId = 0;
                        emptyVendor.SecondaryVendorName = "";
                        emptyVendor.PrimaryVendor = "";
                        ds.Insert(0, emptyVendor);
                        combo.DataSource = ds;
                        combo.DisplayMember = "SecondaryVendorName";
                        combo.ValueMember = "SecondaryVendorId";

                        if (clearValue)
                            combo.Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Any change runs RefreshData, which reloads only when the new index differs from the last
        /// successful load.
        /// </summary>
        private void comboBoxStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void comboBoxVendorLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void dataGridViewLienWaiver_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// A row is new when its waiver has no DateTimeStamp yet (DateTime.MinValue), the same test
        /// SaveLienWaiver uses to choose Add over Update. A row with no waiver bound, such as the
        /// placeholder row, also counts as new.
        /// </summary>
        private bool IsNewRow(int rowIndex)
        {
            bool result = false;
            DataGridViewRow row = dataGridViewLienWaiver.Rows[rowIndex];
            if (row.DataBoundItem is LienWaiverCompliance)
            {
                LienWaiverCompliance lw = (LienWaiverCompliance)row.DataBoundItem;
                if (lw.DateTimeStamp == DateTime.MinValue)
                    result = true;
            }
            else
                result = true;

            return result;
        }

        /// <summary>
        /// Suppresses only errors raised during the EndEdit that follows a row-header click, for
        /// the amount, check and date columns, and only when the context is exactly Parsing
        /// combined with Commit. Every other data error is traced and shown in a message box with
        /// its context.
        /// </summary>
        private void dataGridViewLienWaiver_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridView d = sender as DataGridView;
            if (null != d
                && _rowHeaderclick
                && (d.Columns[e.ColumnIndex].Name.Equals(LWColumns.InvoiceAmount)
                    || d.Columns[e.ColumnIndex].Name.Equals(LWColumns.Amount)
                    || d.Columns[e.ColumnIndex].Name.Equals(LWColumns.Check)
                    || d.Columns[e.ColumnIndex].Name.Equals(LWColumns.DateIssued)
                    || d.Columns[e.ColumnIndex].Name.Equals(LWColumns.ThroughDate)
                    || d.Columns[e.ColumnIndex].Name.Equals(LWColumns.DateReceived))
                && e.Context == (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit))
            {
                // ignore we get this error when clicking on a column header in edit mode on and the user clicks the header
                // while in the process of updating one of these cell values
            }
            else
            {
                Trace.WriteLine(string.Format("DataError for col = {0}; row = {1}", e.ColumnIndex, e.RowIndex));
                MessageBox.Show(string.Format("Context: {0} message: {1}", e.Context, e.Exception.Message));
            }
        }

        /// <summary>
        /// Vendor and commitment are editable only on rows not yet saved, so a saved waiver keeps
        /// the vendor and commitment it was saved with.
        /// </summary>
        private void RefreshVendorAndCommitmentReadOnlyStatus(int rowIndex)
        {
            if (dataGridViewLienWaiver.Rows[rowIndex] != null)
            {
                if (IsNewRow(rowIndex))
                {
                    Trace.WriteLine("Found a new Row");

                    // set the current vendor Id and Commitment cells to "not" read-only
                    dataGridViewLienWaiver[LWColumns.Vendor, rowIndex].ReadOnly = false;

                    dataGridViewLienWaiver[LWColumns.Commitment, rowIndex].ReadOnly = false;
                }
                else
                {
                    // set the current vendor Id and Commitment cells to read-only
                    dataGridViewLienWaiver[LWColumns.Vendor, rowIndex].ReadOnly = true;
                    dataGridViewLienWaiver[LWColumns.Commitment, rowIndex].ReadOnly = true;
                }
            }
        }

        private void dataGridViewLienWaiver_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            Trace.WriteLine(string.Format("Cell Enter:  colIndex = {0}; rowIndex = {1}", e.ColumnIndex, e.RowIndex));
        }

        private void dataGridViewLienWaiver_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            Trace.WriteLine(string.Format("Cell Leave:  colIndex = {0}; rowIndex = {1}", e.ColumnIndex, e.RowIndex));
            _lastCellColumnIndex = e.ColumnIndex;
            _lastCellRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Unlocks the payment cells that belong to the row's payment type and locks the rest; with
        /// clearValues the locked cells are also reset, text to empty and the check number and card
        /// id to 0. Check unlocks bank and check number, Electronic unlocks bank and electronic
        /// reference, the card type unlocks card and card reference, and None locks all five. A
        /// null type counts as None; any other value leaves every cell unchanged. The cell value is
        /// unboxed as short.
        /// </summary>
        private void RefreshPaymentTypeColumnState(int rowIndex, bool clearValues)
        {
            DataGridView view = dataGridViewLienWaiver;

            short status = PaymentTypeItems.None;
            if (view[LWColumns.PaymentType, rowIndex].Value != null)
                status = (short)view[LWColumns.PaymentType, rowIndex].Value;

            if (PaymentTypeItems.None == status)
            {
                if (clearValues)
                    view[LWColumns.BankAccount, rowIndex].Value = "";
                view[LWColumns.BankAccount, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.Check, rowIndex].Value = 0;
                view[LWColumns.Check, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.EFTRefNum, rowIndex].Value = "";
                view[LWColumns.EFTRefNum, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.CreditCard, rowIndex].Value = 0;
                view[LWColumns.CreditCard, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.CreditCardReference, rowIndex].Value = "";
                view[LWColumns.CreditCardReference, rowIndex].ReadOnly = true;
            }
            else if (PaymentTypeItems.Check == status)
            {
                view[LWColumns.BankAccount, rowIndex].ReadOnly = false;
                view[LWColumns.Check, rowIndex].ReadOnly = false;
                if (clearValues)
                    view[LWColumns.EFTRefNum, rowIndex].Value = "";
                view[LWColumns.EFTRefNum, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.CreditCard, rowIndex].Value = 0;
                view[LWColumns.CreditCard, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.CreditCardReference, rowIndex].Value = "";
                view[LWColumns.CreditCardReference, rowIndex].ReadOnly = true;
            }
            else if (PaymentTypeItems.CreditCard == status)
            {
                if (clearValues)
                    view[LWColumns.BankAccount, rowIndex].Value = "";
                view[LWColumns.BankAccount, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.Check, rowIndex].Value = 0;
                view[LWColumns.Check, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.EFTRefNum, rowIndex].Value = "";
                view[LWColumns.EFTRefNum, rowIndex].ReadOnly = true;
                view[LWColumns.CreditCard, rowIndex].ReadOnly = false;

                view[LWColumns.CreditCardReference, rowIndex].ReadOnly = false;
            }
            else if (PaymentTypeItems.Electronic == status)
            {
                view[LWColumns.BankAccount, rowIndex].ReadOnly = false;
                if (clearValues)
                    view[LWColumns.Check, rowIndex].Value = 0;
                view[LWColumns.Check, rowIndex].ReadOnly = true;
                view[LWColumns.EFTRefNum, rowIndex].ReadOnly = false;
                if (clearValues)
                    view[LWColumns.CreditCard, rowIndex].Value = 0;
                view[LWColumns.CreditCard, rowIndex].ReadOnly = true;
                if (clearValues)
                    view[LWColumns.CreditCardReference, rowIndex].Value = "";
                view[LWColumns.CreditCardReference, rowIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// While a secondary-vendor cell is edited, its list narrows to the vendors of the row's
        /// commitment, or to the blank entry alone when there is no commitment; CellEndEdit widens
        /// it again.
        /// </summary>
        private void dataGridViewLienWaiver_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Trace.WriteLine("Cell Begin Edit");
            DataGridView dgv = sender as DataGridView;
            if (null != dgv
                && dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.SecondaryVendor))
            {
                RefreshSecondaryVendorDataSource(e.RowIndex, false, false);
            }
        }

        /// <summary>
        /// After a secondary vendor is edited, the job list is reloaded if the chosen id is missing
        /// from it. The cell then gets the job-wide list back, keeping its value. The value is
        /// unboxed as double, the type of SecondaryVendorId.
        /// </summary>
        private void dataGridViewLienWaiver_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Trace.WriteLine(string.Format("Cell End edit:  colIndex = {0}; rowIndex = {1}", e.ColumnIndex, e.RowIndex));

            DataGridView dgv = sender as DataGridView;
            if (null != dgv
                && dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.SecondaryVendor))
            {
                // determine if the current secondary vendor, if one exists, still exits
                // in the data source for the secondary vendor in the drop down box,
                // or this might be a new selection.  If this is a new selection then
                // we need to refresh the data in the datasource for the dropdown box
                // to insure the newly added secondary vendor appears in the list
                if (null != dgv[e.ColumnIndex, e.RowIndex].Value)
                {
                    // determine if this row's secondary vendor exists in the data source also
                    var exists = ComplianceData.SecondaryVendorsForJob
                        .Where(sv => sv.SecondaryVendorId.Equals((double)dgv[e.ColumnIndex, e.RowIndex].Value));

                    if (exists.Count() == 0)
                        ComplianceData.RefreshSecondaryVendorListForJob();      // refresh stuff
                }

                // re-set the dgv cell editing control, for this cell, to reset it's datasource which would
                // refreshof the data
                RefreshSecondaryVendorDataSource(e.RowIndex, true, false);
            }
        }

        /// <summary>
        /// Opens the attachments dialog for a click in the attachments cell, preloaded with the
        /// waiver's links and notes; the dialog is read-only when the grid is. Clicks on headers
        /// (index -1) are ignored. When notes or links changed, the formatted text is written into
        /// the cell, which makes the row dirty, so RowValidating saves it when the row is left.
        /// </summary>
        private void dataGridViewLienWaiver_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (null != dgv
                && e.ColumnIndex > -1
                && e.RowIndex > -1
                && dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.AttachmentsBtn))
            {
                LienWaiverCompliance lw = dgv.Rows[e.RowIndex].DataBoundItem as LienWaiverCompliance;

                Sage.Attachments.AttachmentsManagedUI attachmentsManagedUI = new AttachmentsManagedUI();
                attachmentsManagedUI.ReadOnly = dgv.ReadOnly;
                if (null != lw)
                {
                    if (null != lw.Links)
                        attachmentsManagedUI.Links = new System.Collections.ArrayList(lw.Links);
                    attachmentsManagedUI.Notes = lw.Notes;
                }
                attachmentsManagedUI.LaunchAttachmentsDialog(this.Handle, "Lien Waiver");
                if (attachmentsManagedUI.HasNotesOrFileLinksChanged)
                {
                    // On the placeholder new row, the current cell is flagged dirty before the
                    // write and unflagged after it, so the write counts as an edit of that row.
                    bool committedUpdate = dgv.CurrentRow.IsNewRow;
                    if (committedUpdate)
                    {
                        dgv.NotifyCurrentCellDirty(true);
                    }

                    dgv[e.ColumnIndex, e.RowIndex].Value = Sage.CRE300.Accounting.AttachmentsHelper.FormatAttachments(attachmentsManagedUI.Notes, attachmentsManagedUI.Links);

                    if (committedUpdate)
                    {
                        dgv.NotifyCurrentCellDirty(false);
                    }
                } 
            }
        }

        /// <summary>
        /// Turns stored values into display text: zero amounts and a zero check number show blank,
        /// and a credit card id shows the card's text. Card texts are cached in
        /// _creditCardFormattedValues, so each id queries the repository once; for example, id 17
        /// is looked up on its first paint and read from the cache afterwards. An id with no
        /// matching card keeps its raw value. Amounts are unboxed as double and check numbers as
        /// uint.
        /// </summary>
        private void dataGridViewLienWaiver_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (null != dgv)
            {
                if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.SecondaryVendor))
                {
                    if (e.Value != null)
                    {
                        Trace.WriteLine(string.Format("cell formatting - SecondaryVendor value is {0}", e.Value.ToString()));
                    }
                    else
                        Trace.WriteLine(string.Format("cell formatting - SecondaryVendor value is null"));
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.InvoiceAmount)
                    || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Amount))
                {
                    // handle display of zero dollar values as empty grid
                    if (e.Value != null && (double)e.Value == 0)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Check))
                {
                    // handle display of zero values as empty grid
                    if (e.Value != null && ((uint)e.Value == (uint)0))
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.CreditCard))
                {
                    if (e.Value != null)
                    {
                        double val = 0;
                        // The id is parsed from its text, so a value that does not parse becomes 0
                        // and shows blank.
                        double.TryParse(e.Value.ToString(), out val);

                        if (0 == val)
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        else if (_creditCardFormattedValues.ContainsKey(val))
                        {
                            e.Value = _creditCardFormattedValues[val];
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            ICreditCardListItem creditCard = APMRepository.GetCreditCardListItemByCreditCardId(val);
                            if (null != creditCard)
                            {
                                e.Value = creditCard.CreditCard;
                                _creditCardFormattedValues.Add(val, creditCard.CreditCard);
                                e.FormattingApplied = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses CellFormatting for typed text. Card text becomes the card's id, or 0 when no
        /// card matches. Blank amounts become 0.0 and a blank check number becomes 0u, the types
        /// CellFormatting unboxes. Dates go through DateParser; when it returns DateTime.MinValue,
        /// the value is left to the grid's default parsing.
        /// </summary>
        private void dataGridViewLienWaiver_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (null != dgv)
            {
                if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.CreditCard))
                {
                    if (e.Value != null)
                    {
                        ICreditCardListItem creditCard = APMRepository.GetCreditCardListItemByCreditCard(e.Value.ToString());
                        if (null != creditCard)
                        {
                            e.Value = creditCard.CreditCardID;
                            e.ParsingApplied = true;
                        }
                        else
                        {
                            e.Value = (double)0;
                            e.ParsingApplied = true;
                        }
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.InvoiceAmount)
                    || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Amount))
                {
                    // an empty entry is stored as a zero dollar value
                    if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        e.Value = (double)0;
                        e.ParsingApplied = true;
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Check))
                {
                    // an empty entry is stored as zero
                    if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        e.Value = (uint)0;
                        e.ParsingApplied = true;
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.DateIssued)
                    || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.ThroughDate)
                    || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.DateReceived))
                {
                    if (null != e
                        && null != e.Value)
                    {
                        DateTime dt = Sage.Windows.Forms.AOF.DateParser.Parse(e.Value.ToString());
                        if (dt != DateTime.MinValue)
                        {
                            e.Value = dt;
                            e.ParsingApplied = true;
                        }
                    }
                }
            }
        }

        private void dataGridViewLienWaiver_CurrentCellChanged(object sender, EventArgs e)
        {
            Trace.WriteLine("Current Cell Changed");
        }

        /// <summary>
        /// Sets the per-row locks when a row is entered: vendor and commitment by IsNewRow, the
        /// payment cells by payment type without clearing values, and the secondary vendor cell
        /// locked unless the row's level is something other than Primary. A null level counts as
        /// Primary, so a fresh row's secondary vendor starts locked.
        /// </summary>
        private void dataGridViewLienWaiver_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            Trace.WriteLine("Row Enter");

            RefreshVendorAndCommitmentReadOnlyStatus(e.RowIndex);
            RefreshPaymentTypeColumnState(e.RowIndex, false);

            DataGridView dgv = sender as DataGridView;
            if (null != dgv)
            {
                object level = dgv.Rows[e.RowIndex].Cells[LWColumns.VendorLevel].Value;
                bool vendorLevelIsPrimary = true;
                if (null != level)
                {
                    if (!((short)level).Equals((short)VendorLevelItems.Primary))
                        vendorLevelIsPrimary = false;
                }

                dgv.Rows[e.RowIndex].Cells[LWColumns.SecondaryVendor].ReadOnly = vendorLevelIsPrimary;
            }
        }

        private void dataGridViewLienWaiver_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            Trace.WriteLine("Row Leave");
        }

        /// <summary>
        /// Paired with Leave to keep _focusInGrid current for CellValidating.
        /// </summary>
        private void dataGridViewLienWaiver_Enter(object sender, EventArgs e)
        {
            _focusInGrid = true;
        }

        private void dataGridViewLienWaiver_Leave(object sender, EventArgs e)
        {
            _focusInGrid = false;
        }

        /// <summary>
        /// Checks typed text before it is committed; setting e.Cancel keeps the user in the cell.
        /// The amount and check number checks run only on editable cells, and blank text always
        /// passes because CellParsing stores it as zero. Errors go through
        /// ComplianceData.DisplayErrorMessage. When the grid lacks focus, DelayDisplayError is set
        /// first, and the finally block always resets it.
        /// </summary>
        private void dataGridViewLienWaiver_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (null != dgv)
            {
                try
                {
                    if (!_focusInGrid)
                        ComplianceData.DelayDisplayError = true;

                    if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Amount)
                        || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.InvoiceAmount))
                    {
                        if (!dgv[e.ColumnIndex, e.RowIndex].ReadOnly)
                        {
                            if (!string.IsNullOrWhiteSpace(e.FormattedValue.ToString()))
                            {
                                // Amounts must parse and lie within plus or minus 999,999,999.99;
                                // for example 1000000000 and "12a" are both rejected.
                                string errorMessage = string.Format("{0} must be a value between -999,999,999.99 and 999,999,999.99", dgv.Columns[e.ColumnIndex].HeaderText);
                                double val = 0;
                                if (!double.TryParse(e.FormattedValue.ToString(), out val))
                                {
                                    ComplianceData.DisplayErrorMessage(errorMessage);
                                    e.Cancel = true;
                                }
                                else if (val < -999999999.99
                                    || val > 999999999.99)
                                {
                                    ComplianceData.DisplayErrorMessage(errorMessage);
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Check))
                    {
                        if (!dgv[e.ColumnIndex, e.RowIndex].ReadOnly)
                        {
                            if (!string.IsNullOrWhiteSpace(e.FormattedValue.ToString()))
                            {
                                // Check numbers must parse, be non-negative and be whole. The
                                // whole-number test subtracts the rounded value: 12.5 - 12 = 0.5
                                // is rejected, while 12 - 12 = 0 passes.
                                string errorMessage = RepTermCodeWrapper.ReplaceCustomDescriptions("The [8] number must be a whole number from 1 through 999999999.");

                                double val = 0;
                                if (!double.TryParse(e.FormattedValue.ToString(), out val))
                                {
                                    ComplianceData.DisplayErrorMessage(errorMessage);
                                    e.Cancel = true;
                                }
                                else if (val < 0
                                    || val > 9999999999)
                                {
                                    ComplianceData.DisplayErrorMessage(errorMessage);
                                    e.Cancel = true;
                                }
                                else if (val - Convert.ToUInt32(val) != 0)
                                {
                                    ComplianceData.DisplayErrorMessage(errorMessage);
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.DateIssued)
                        || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.ThroughDate)
                        || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.DateReceived))
                    {
                        // A non-empty date must be accepted by DateParser, which reports failure
                        // as DateTime.MinValue.
                        if (!string.IsNullOrEmpty(e.FormattedValue.ToString()))
                        {
                            DateTime dt = Sage.Windows.Forms.AOF.DateParser.Parse(e.FormattedValue.ToString());
                            if (dt == DateTime.MinValue)
                            {
                                ComplianceData.DisplayErrorMessage(string.Format("{0} is not a valid date", e.FormattedValue.ToString()));
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Vendor))
                    {
                        // Vendor and commitment are checked only while editable, that is on new
                        // rows; the commitment is checked against the row's vendor and the job
                        // filter.
                        if (!dgv[e.ColumnIndex, e.RowIndex].ReadOnly)
                        {
                            if (!ValidateVendor(e.FormattedValue.ToString()))
                                e.Cancel = true;
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Commitment))
                    {
                        if (!dgv[e.ColumnIndex, e.RowIndex].ReadOnly)
                        {
                            string vendor = "";
                            if (null != dgv[LWColumns.Vendor, e.RowIndex].Value)
                                vendor = dgv[LWColumns.Vendor, e.RowIndex].Value.ToString();
                            if (!ValidateCommitment(e.FormattedValue.ToString(), vendor))
                                e.Cancel = true;
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.CreditCard))
                    {
                        // A non-empty card or bank account text must match an existing item; empty
                        // text passes.
                        if (null != e.FormattedValue
                            && !string.IsNullOrEmpty(e.FormattedValue.ToString()))
                        {
                            ICreditCardListItem creditCard = APMRepository.GetCreditCardListItemByCreditCard(e.FormattedValue.ToString());
                            if (null == creditCard)
                            {
                                ComplianceData.DisplayErrorMessage(RepTermCodeWrapper.ReplaceCustomDescriptions(string.Format("{0} is not a valid [200]. Click the list button and select the [200] from the list.", e.FormattedValue.ToString())));
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.BankAccount))
                    {
                        if (null != e.FormattedValue
                            && !string.IsNullOrEmpty(e.FormattedValue.ToString()))
                        {
                            IBankAccountListItem ba = ComplianceData.CMMRepository.GetAPBankAccountListItemByBankAccount(e.FormattedValue.ToString());
                            if (null == ba)
                            {
                                ComplianceData.DisplayErrorMessage(RepTermCodeWrapper.ReplaceCustomDescriptions(string.Format("{0} is not a valid [7]. Click the list button and select a [7] from the list.", e.FormattedValue.ToString())));
                                e.Cancel = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception cancels the edit, keeping the user in the cell, and goes to
                    // ComplianceData's handler.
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
        /// Shows the message ComplianceData returns when the vendor is rejected; ValidateCommitment
        /// below does the same with the job filter added.
        /// </summary>
        private bool ValidateVendor(string vendor)
        {
            string errorMessage;
            bool result = ComplianceData.ValidateVendor(vendor, out errorMessage);
            if (!result)
            {
                ComplianceData.DisplayErrorMessage(errorMessage);
            }

            return result;
        }

        private bool ValidateCommitment(string commitment, string vendor)
        {
            string errorMessage;
            bool result = ComplianceData.ValidateCommitment(commitment, vendor, JobFilter, out errorMessage);
            if (!result)
            {
                ComplianceData.DisplayErrorMessage(errorMessage);
            }

            return result;
        }

        /// <summary>
        /// Saves the row's waiver when a row with uncommitted changes is left; a failed save
        /// cancels, so focus stays on the row until it is corrected or the edit is abandoned. Rows
        /// without changes are not saved. When the control lacks focus, messages are delayed for
        /// that save.
        /// </summary>
        private void dataGridViewLienWaiver_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (null != dgv)
            {
                DataGridViewRow row = dgv.Rows[e.RowIndex];
                if (null != row
                    && dgv.IsCurrentRowDirty)
                {
                    try
                    {
                        if (!this.ContainsFocus)
                            ComplianceData.DelayDisplayError = true;

                        LienWaiverCompliance lw = row.DataBoundItem as LienWaiverCompliance;
                        if (!SaveLienWaiver(lw))
                            e.Cancel = true;    // error so cancel the event
                    }
                    catch (Exception ex)
                    {
                        // perform a special flexi-check, we want the current process to end,
                        // a message box so the message is displayed, then we want the event to roll back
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
        /// Fills PaymentID only when the payment type is not None and the id is below 1. The lookup
        /// key depends on the type: bank account and check number, card id and card reference, or
        /// bank account and electronic reference. CellValueChanged sets PaymentID to 0 whenever one
        /// of those fields changes, so the next save looks it up again; an id of 1 or more is never
        /// queried again.
        /// </summary>
        private void UpdatePaymentIdIfNecessary(LienWaiverCompliance lw)
        {
            if (lw.PaymentType != LienWaiverCompliance.PaymentTypeItems.None)
            {
                if (lw.PaymentID < 1)
                {
                    // determine the payment id stuff
                    if (lw.PaymentType == LienWaiverCompliance.PaymentTypeItems.Check)
                    {
                        lw.PaymentID = APMRepository.GetPaymentIdForBankAccountAndCheck(lw.BankAccount, lw.Check);
                    }
                    else if (lw.PaymentType == LienWaiverCompliance.PaymentTypeItems.CreditCard)
                    {
                        lw.PaymentID = APMRepository.GetPaymentIdForCreditCardPaymentByCreditCardIdAndReference(lw.CreditCardID, lw.CreditCardRefNum);
                    }
                    else if (lw.PaymentType == LienWaiverCompliance.PaymentTypeItems.Electronic)
                    {
                        lw.PaymentID = APMRepository.GetPaymentIdForElectronicPaymentByBankAccountAndReference(lw.BankAccount, lw.EFTRefNum);
                    }
                }
            }
        }

        // return true if the Lien Waiver was saved successfully, else false
        private bool SaveLienWaiver(LienWaiverCompliance lw)
        {
            // Validates with LienWaiverValidator and, when valid, fills the payment id, adds the
            // waiver if it has no DateTimeStamp or updates it otherwise, and notifies the host.
            // Invalid data shows the validator's first error and returns false. A null waiver
            // returns true with nothing done. A concurrency conflict shows a message, cancels the
            // grid edit, and either copies the stored record into the row or removes the row when
            // none came back. Other failures go to HandleException, which may rethrow.
            bool result = true;
            if (null != lw)
            {
                try
                {
                    LienWaiverValidator lwv = new LienWaiverValidator();
                    if (lwv.IsValid(lw))
                    {
                        UpdatePaymentIdIfNecessary(lw);
                        // add new or update based on the date time stamp
                        if (lw.DateTimeStamp == DateTime.MinValue)
                        {
                            JCMRepository.Add(lw);
                        }
                        else
                        {
                            JCMRepository.Update(lw);
                        }

                        if (null != ComplianceData.UpdateLastSaved)
                            ComplianceData.UpdateLastSaved();
                    }
                    else
                    {
                        result = false;     // no save, data is invalid
                        ComplianceData.DisplayErrorMessage(lwv.GetFirstError(lw));
                    }
                }
                catch (DataConflictWithObjectException dex)
                {
                    // dialog concurrency error
                    ComplianceData.DisplayErrorMessage(string.Format(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_CONCURRENCY_ERROR, "lien waiver"));

                    // get the current instance
                    LienWaiverCompliance dbLW = dex.Data as LienWaiverCompliance;
                    dataGridViewLienWaiver.CancelEdit();    // force the update event to throw the row away
                    if (null != dbLW)
                    {
                        // update the underlying bound item in the datagridview
                        lw.CopyData(dbLW);
                    }
                    else
                    {
                        // the database no longer has the same record, someone deleted it,
                        // so our current in-process update must also be removed from the grid
                        _bindingSource.Remove(lw);
                    }
                    result = false;
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                    result = false;
                }
            }
            return result;
        }

        // the vendor Id was changed, clear the dependent values (Special Case being entered in increasing order
        // Vendor Id, Commitment
        private void dataGridViewLienWaiver_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Writes made here fire this handler again for the written column, so changes cascade:
            // a vendor change clears the commitment, which resets the secondary vendor to 0, which
            // blanks the relationship. In the same way, choosing the pre-lien type checks
            // Received, which then fills in the received date and user.
            Trace.WriteLine(string.Format("CellValueChanged called: col = {0}; row = {1}", e.ColumnIndex, e.RowIndex));

            DataGridView dgv = dataGridViewLienWaiver;
            if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.PaymentType))
            {
                // Clears and locks the payment cells that the new payment type does not use.
                RefreshPaymentTypeColumnState(e.RowIndex, true);
            }
            else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Vendor))
            {
                // clear the commitment
                ClearCommitmentValue(e.RowIndex);
            }
            else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Commitment))
            {
                // clear the secondary vendor
                RefreshSecondaryVendorDataSource(e.RowIndex, true, true);
            }
            else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.VendorLevel))
            {
                // determine if we must clear the secondary vendor
                object level = dgv.Rows[e.RowIndex].Cells[LWColumns.VendorLevel].Value;
                if (null != level)
                {
                    // A Primary level clears and locks the secondary vendor; any other level
                    // unlocks it.
                    if (((short)level).Equals((short)VendorLevelItems.Primary))
                    {
                        dgv.Rows[e.RowIndex].Cells[LWColumns.SecondaryVendor].Value = 0;
                        dgv.Rows[e.RowIndex].Cells[LWColumns.SecondaryVendor].ReadOnly = true;
                    }
                    else
                        dgv.Rows[e.RowIndex].Cells[LWColumns.SecondaryVendor].ReadOnly = false;
                }
            }
            else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.SecondaryVendor))
            {
                // The relationship follows the chosen secondary vendor; id 0 or an id with no
                // stored vendor blanks it. The id is unboxed as double.
                object secondaryVendorId = dgv.Rows[e.RowIndex].Cells[LWColumns.SecondaryVendor].Value;
                if (null != secondaryVendorId
                    && (double)secondaryVendorId != 0)
                {
                    JCSecondaryVendor secondaryVendor = JCMRepository.GetSecondaryVendor((double)secondaryVendorId);
                    if (null != secondaryVendor)
                        dgv.Rows[e.RowIndex].Cells[LWColumns.Relationship].Value = secondaryVendor.Relationship;
                    else
                        dgv.Rows[e.RowIndex].Cells[LWColumns.Relationship].Value = "";
                }
                else
                    dgv.Rows[e.RowIndex].Cells[LWColumns.Relationship].Value = "";
            }
            else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Type))
            {
                // conditional payments (pre-lien) are pre-racked as received
                object type = dgv.Rows[e.RowIndex].Cells[LWColumns.Type].Value;
                // Choosing the pre-lien type sets Received on the current row; other types leave
                // Received unchanged.
                if (null != type
                    && (short)type == LienWaiverCompliance.LienWaiverTypeItems.PreLien)
                {
                    dgv.CurrentRow.Cells[LWColumns.Received].Value = true;
                }
            }
            else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Received))
            {
                // automatically the DateReceived to current date, and the ReceivedBy to the current user
                object received = dgv.Rows[e.RowIndex].Cells[LWColumns.Received].Value;
                if (null != received)
                {
                    // Checking Received keeps an existing received date or uses today, and always
                    // stamps the current user; unchecking clears both.
                    if ((bool)received)
                    {
                        object dateRcvd = dgv.CurrentRow.Cells[LWColumns.DateReceived].Value;
                        if (dateRcvd == null)
                            dgv.CurrentRow.Cells[LWColumns.DateReceived].Value = DateTime.Today;
                        dgv.CurrentRow.Cells[LWColumns.ReceivedBy].Value = SecurityServices.CurrentUserDescription();
                    }
                    else
                    {
                        dgv.CurrentRow.Cells[LWColumns.DateReceived].Value = null;
                        dgv.CurrentRow.Cells[LWColumns.ReceivedBy].Value = "";
                    }
                }
            }
            else if (dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.BankAccount)
                || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.Check)
                || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.CreditCard)
                || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.CreditCardReference)
                || dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.EFTRefNum))
            {
                // Any change to a payment detail invalidates the looked-up payment id, so
                // UpdatePaymentIdIfNecessary queries it again on the next save.
                LienWaiverCompliance lw = dgv.Rows[e.RowIndex].DataBoundItem as LienWaiverCompliance;
                if (null != lw)
                {
                    lw.PaymentID = 0;       // signal that the paymentid must be recaclculated and re-updated to the database
                }
            }
        }

        /// <summary>
        /// Toggles the first column whose header text equals the menu item's text; the attachments
        /// column is matched by the text "Attachments" because its header is blank. The item's
        /// check mark is flipped to match the new visibility.
        /// </summary>
        private void hideShowColumns_click(object sender, EventArgs e)
        {
            ToolStripMenuItem tss = (ToolStripMenuItem)sender;

            foreach (DataGridViewColumn dgvc in dataGridViewLienWaiver.Columns)
            {
                if ((dgvc.Name.Equals(LWColumns.AttachmentsBtn) && tss.Text.Equals("Attachments"))
                    || dgvc.HeaderText.Equals(tss.Text))
                {
                    bool visible = !tss.Checked;
                    tss.Checked = visible;
                    dgvc.Visible = visible;
                    return;
                }
            }
        }

        /// <summary>
        /// A left click on a row header (column index -1) switches to keystroke or F2 editing and
        /// ends the current edit with _rowHeaderclick set, so DataError skips the resulting parse
        /// errors. A left click on a column header (row index -1) commits the edit and restores
        /// edit-on-enter, as does any other click. A right click on a column header opens the
        /// column menu.
        /// </summary>
        private void dataGridViewLienWaiver_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (null != dgv)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left && e.ColumnIndex == -1)
                {
                    // This is to work real standard with the more Windows Standard
                    // behavior of the rest of the application ...  When you are in
                    // edit mode of a control and you click an a column header ...
                    // it basically "selects" the text in the control regardless of 
                    // where the cursor was positioned.
                    dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                    // force the data grid error exception to be ignored
                    _rowHeaderclick = true;
                    dgv.EndEdit(); 
                    _rowHeaderclick = false;
                }
                else if (e.Button == System.Windows.Forms.MouseButtons.Left && e.RowIndex == -1)
                {
                    dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                }
                else
                {
                    // restore behavior
                    dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                }

                if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex == -1)
                {
                    if (null != _columnsMenu)
                        _columnsMenu.Dispose();
                    ContextMenuStrip cms = new System.Windows.Forms.ContextMenuStrip();
                    _columnsMenu = cms;
                    ToolStripMenuItem dropDownItem = new System.Windows.Forms.ToolStripMenuItem();
                    dropDownItem.Text = "Show Columns";

                    // Both arrays are indexed by DisplayIndex, so the menu follows the on-screen
                    // column order; a column whose trimmed header is empty is left out.
                    int count = dgv.Columns.Count;
                    string[] columns = new string[count];
                    bool[] status = new bool[count];
                    foreach (DataGridViewColumn dgvc in dgv.Columns)
                    {
                        status[dgvc.DisplayIndex] = dgvc.Visible;
                        
                        if(dgvc.Name.Equals(LWColumns.AttachmentsBtn))
                            columns[dgvc.DisplayIndex] = "Attachments"; // display text for the widget
                        else
                            columns[dgvc.DisplayIndex] = dgvc.HeaderText.Trim();
                    }

                    for (int i = 0; i < count; i++)
                    {
                        if (!string.IsNullOrEmpty(columns[i]))  // skip display of some columns
                        {
                            ToolStripMenuItem item = new ToolStripMenuItem();
                            item.Text = columns[i];
                            item.Checked = status[i];

                            // attach on click event here
                            item.Click += new EventHandler(hideShowColumns_click);

                            dropDownItem.DropDownItems.Add(item);
                        }
                    }

                    cms.Items.Add(dropDownItem);
                    cms.Show(System.Windows.Forms.Cursor.Position);
                }
            }
        }

        /// <summary>
        /// DeleteRow returns true on failure, so a failed delete cancels the grid's removal and the
        /// row stays.
        /// </summary>
        private void dataGridViewLienWaiver_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // handle any deleting cleanup necessary
            if (null != e.Row)
            {
                e.Cancel = DeleteRow(e.Row);
            }
        }

        /// <summary>
        /// Returns true when something failed and false on success. It first unlinks the waiver
        /// from its invoice, only when the waiver has an invoice, a primary vendor and a positive
        /// id, so an unsaved waiver skips that step; it then removes the waiver. Both steps share
        /// one transaction, rolled back on any failure and committed otherwise. A row without a
        /// waiver returns false and touches no data.
        /// </summary>
        private bool DeleteRow(DataGridViewRow row)
        {
            bool result = false;
            LienWaiverCompliance lw = row.DataBoundItem as LienWaiverCompliance;
            if (null != lw)
            {
                string vendorId = lw.PrimaryVendor;
                string invNumber = lw.Invoice;
                double lienWaiverId = lw.LienWaiverId;

                // start subtransaction
                XioTransaction xio = new XioTransaction(0, JCMRepository.GetDataFolder());
                try
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(invNumber)
                            && !string.IsNullOrEmpty(vendorId)
                            && lienWaiverId > 0)
                        {
                            APMRepository.RemoveLienWaiverIdFromInvoice(invNumber, vendorId, lienWaiverId);
                        }
                    }
                    catch (Exception ex)
                    {
                        result = true;
                        HandleException(ex);
                    }

                    // The removal is attempted only when unlinking from the invoice succeeded or was
                    // skipped.
                    if (!result)
                    {
                        try
                        {
                            JCMRepository.Remove(lw);
                        }
                        catch (DataConflictWithObjectException dex)
                        {
                            ComplianceData.DisplayErrorMessage(string.Format(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_CONCURRENCY_ERROR, "lien waiver"));

                            // get the current instance
                            LienWaiverCompliance dbLW = dex.Data as LienWaiverCompliance;
                            // A conflict on removal copies the stored record into the row when one
                            // came back; either way the delete counts as failed and the transaction is
                            // rolled back.
                            dataGridViewLienWaiver.CancelEdit();    // force the update event to throw the row away
                            if (null != dbLW)
                            {
                                // update the underlying bound item in the datagridview
                                lw.CopyData(dbLW);
                            }
                            result = true;
                        }
                        catch (Exception ex)
                        {
                            result = true;
                            HandleException(ex);
                        }
                    }
                }
                finally
                {
                    if (result) // error occurred
                        xio.Rollback();
                    else
                        xio.Commit();
                }
            }
            return result;
        }

        // marks the selected rows as received, or as not received when they can be unreceived
        private void buttonReceive_Click(object sender, EventArgs e)
        {
            // Acts only when the grid is editable, and CanUnreceive chooses one direction for the
            // whole selection. Each field changes only when needed: receiving keeps an existing
            // date and user, so a waiver already dated is only flagged Received, while unreceiving
            // clears all three. Only changed waivers are saved, one at a time, and a failed save
            // does not stop the loop.
            if (!dataGridViewLienWaiver.ReadOnly)
            {
                if (dataGridViewLienWaiver.SelectedRows.Count == 0)
                {
                    ComplianceData.DisplayErrorMessage(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                    return;
                }

                // process the data as usual
                bool unselect = ComplianceData.CanUnreceive(dataGridViewLienWaiver, LWColumns.Received);

                bool somethingChanged = false;
                foreach (DataGridViewRow row in dataGridViewLienWaiver.SelectedRows)
                {
                    LienWaiverCompliance lw = row.DataBoundItem as LienWaiverCompliance;
                    if (lw != null)
                    {
                        bool rowImpacted = false;
                        if (unselect)
                        {
                            if (lw.Received)
                            {
                                lw.Received = false;
                                rowImpacted = true;
                            }
                            if (lw.DateReceived != null)
                            {
                                lw.DateReceived = null;
                                rowImpacted = true;
                            }
                            if (!string.IsNullOrEmpty(lw.ReceivedBy))
                            {
                                lw.ReceivedBy = string.Empty;
                                rowImpacted = true;
                            }
                        }
                        else
                        {
                            if (!lw.Received)
                            {
                                lw.Received = true;
                                rowImpacted = true;
                            }
                            if (null == lw.DateReceived)
                            {
                                lw.DateReceived = DateTime.Today;
                                rowImpacted = true;
                            }
                            if (string.IsNullOrEmpty(lw.ReceivedBy))
                            {
                                lw.ReceivedBy = SecurityServices.CurrentUserDescription();
                                rowImpacted = true;
                            }
                        }

                        // save the lien waiver if any of the data has been updated
                        if (rowImpacted)
                        {
                            somethingChanged = true;
                            SaveLienWaiver(lw);
                        }
                    }
                }

                // The grid is repainted and the button text updated only when at least one waiver
                // changed.
                if (somethingChanged)
                {
                    dataGridViewLienWaiver.Refresh();
                    ComplianceData.RefreshButtonReceiveText(buttonReceive, dataGridViewLienWaiver, LWColumns.Received);
                }
            }
        }

        /// <summary>
        /// Deletes the selected saved rows after confirmation. An edit in progress on the current
        /// row is cancelled first, and when several rows are selected the current cell is cleared
        /// so the current row can be removed. The placeholder row is skipped. A row leaves the grid
        /// only when DeleteRow reports success.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DataGridView dataView = dataGridViewLienWaiver;
            if (!dataView.ReadOnly)
            {
                if (dataView.SelectedRows.Count == 0)
                {
                    ComplianceData.DisplayErrorMessage(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                    return;
                }

                DialogResult dgRes = MessageBox.Show(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE, ComplianceData.MessageCaption, MessageBoxButtons.YesNo);

                if (dgRes == DialogResult.Yes)
                {
                    // process the data as usual
                    dataView.Focus();
                    foreach (DataGridViewRow row in dataView.SelectedRows)
                    {
                        if (row == dataView.CurrentRow && dataView.CurrentCell.IsInEditMode)
                            dataView.CancelEdit();
                        if (row.Index >= 0) // skip the new row entry place holder
                        {
                            if (row == dataView.CurrentRow && dataView.SelectedRows.Count > 1)
                            {
                                dataView.CurrentCell = null; //force a new row
                            }

                            // delete ... and handle error
                            if (!row.IsNewRow) // skip the new row entry placeholder
                            {
                                bool result = DeleteRow(row);
                                if (!result)
                                {
                                    dataView.Rows.Remove(row);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void dataGridViewLienWaiver_KeyDown(object sender, KeyEventArgs e)
        {
            // The prompt appears only when whole rows are selected; with only a cell selected, the
            // Delete key passes to the grid unchanged.
            if (Keys.Delete.Equals(e.KeyCode)
                && dataGridViewLienWaiver.SelectedRows.Count > 0)
            {
                // the DELETE key was pushed, so we prompt the user first
                // and only let the grid delete the rows if confirmed
                e.Handled = (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE, ComplianceData.MessageCaption, MessageBoxButtons.YesNo));
            }
        }

        /// <summary>
        /// Splits the selection: waivers of the pre-lien type are left out and only flagged, and
        /// all others go to the modal print or send form together with that flag. For example, with
        /// two rows selected and one pre-lien, the form opens with one waiver and the flag set.
        /// When nothing remains, the message shown depends on whether pre-lien waivers were the
        /// cause or nothing was selected.
        /// </summary>
        private void PrintOrSend(bool doPrint)
        {
            bool containsConditionalPartials = false;

            List<ILienWaiverCompliance> selectedLienWaivers = new List<ILienWaiverCompliance>();
            foreach (DataGridViewRow row in dataGridViewLienWaiver.SelectedRows)
            {
                LienWaiverCompliance lw = row.DataBoundItem as LienWaiverCompliance;
                if (null != lw)
                {
                    if (lw.LienWaiverType == LienWaiverCompliance.LienWaiverTypeItems.PreLien)
                    {
                        containsConditionalPartials = true;
                        // conditional partial
                    }
                    else
                        selectedLienWaivers.Add(lw);
                }
            }

            if (selectedLienWaivers.Count > 0)
            {

                ComplianceLienWaiverPrintingSendingModalForm doList =
                    new ComplianceLienWaiverPrintingSendingModalForm(APMRepository, subComplianceFormMgr);

                if (doPrint)
                {
                    doList.SetLienWaiversToPrint(selectedLienWaivers, containsConditionalPartials);
                }
                else
                {
                    doList.SetLienWaiversToSend(selectedLienWaivers, containsConditionalPartials);
                }
                doList.ShowDialog(this);
            }
            else
            {
                if (containsConditionalPartials)
                {
                    // display a single message stating what to do
                    FormattingService fs = new FormattingService();
                    if (doPrint)
                    {
                        ComplianceData.DisplayErrorMessage(fs.ReplaceDescriptions(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_PRINT_PRELIEN));
                    }
                    else
                    {
                        ComplianceData.DisplayErrorMessage(fs.ReplaceDescriptions(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_SEND_PRELIEN));
                    }
                }
                else
                {
                    ComplianceData.DisplayErrorMessage(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                }
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            PrintOrSend(true);
        }

        private void buttonSendToVendor_Click(object sender, EventArgs e)
        {
            PrintOrSend(false);
        }

        /// <summary>
        /// Paints the attachments cell itself: background and content first, then the icon chosen
        /// by whether the waiver has notes or links, centred for a 16-pixel icon. In a 30-pixel
        /// column the icon sits at X + 15 - 8 = X + 7, three pixels down. Because Handled is set,
        /// the grid draws nothing more for the cell, so the bottom and right grid lines are drawn
        /// here.
        /// </summary>
        private void dataGridViewLienWaiver_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (null != dgv
                && e.ColumnIndex > -1
                && e.RowIndex > -1
                && dgv.Columns[e.ColumnIndex].Name.Equals(LWColumns.AttachmentsBtn))
            {
                DataGridViewRow row = dgv.Rows[e.RowIndex];
                if (null != row)
                {
                    bool exists = false;
                    if (null != row.DataBoundItem)
                    {
                        LienWaiverCompliance lw = row.DataBoundItem as LienWaiverCompliance;
                        if (null != lw)
                        {
                            if (!string.IsNullOrEmpty(lw.Notes)
                                || (null != lw.Links && lw.Links.Count > 0))
                            {
                                exists = true;
                            }
                        }
                    }

                    Rectangle rec = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
                    e.PaintBackground(rec, false);
                    e.PaintContent(rec);

                    int wid = dgv.Columns[e.ColumnIndex].Width;
                    if (exists)
                    {
                        e.Graphics.DrawImage(_attachmentsExistImg, rec.X + (wid / 2) - (16 / 2), rec.Y + 3);
                    }
                    else
                    {
                        e.Graphics.DrawImage(_attachmentsImg, rec.X + (wid / 2) - (16 / 2), rec.Y + 3);
                    }

                    SolidBrush gridBrush = new SolidBrush(dgv.GridColor);
                    Pen gridLinePen = new Pen(gridBrush);

                    // Draw bottom border
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                    // Draw right border
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    gridLinePen.Dispose();
                    gridBrush.Dispose();

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Keeps the receive button text and the host's selected count in step with the selection.
        /// </summary>
        private void dataGridViewLienWaiver_SelectionChanged(object sender, EventArgs e)
        {
            ComplianceData.RefreshButtonReceiveText(buttonReceive, dataGridViewLienWaiver, LWColumns.Received);
            if (ComplianceData.UpdateSelectedCount != null)
            {
                ComplianceData.UpdateSelectedCount(dataGridViewLienWaiver.SelectedRows.Count);
            }
        }

        /// <summary>
        /// Passes the grid and the document type to the export utility.
        /// </summary>
        private void buttonExportToExcel_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dataGridViewLienWaiver;
            try
            {             
                ExcelExportUtility.Export(dgv, 2, _DocType);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                EventLogger.LogException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_columnsMenu != null))
            {
                _columnsMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every grid event handler above. The grid,
        /// docked Fill, is added first and the docked panels after it, so the panels claim the
        /// edges and the grid takes the remaining space. The button panel and the Delete button
        /// have CausesValidation off, so clicking them does not first run cell and row validation
        /// on the grid. The status and vendor-level items are added in the order of StatusItems and
        /// VendorLevelItems.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersCellStyle = new DataGridViewCellStyle();
            this.panelTop = new Panel();
            this.panelFilters = new Panel();
            this.buttonDMQuery = new Button();
            this.linkLabelDMQuery = new LinkLabel();
            this.comboBoxVendorLevel = new ComboBox();
            this.labelVendorLevel = new Label();
            this.comboBoxStatus = new ComboBox();
            this.labelStatus = new Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.panelRightEdge = new Panel();
            this.panelLeftEdge = new Panel();
            this.panelBottomEdge = new Panel();
            this.panelButtons = new Panel();
            this.buttonExportToExcel = new Button();
            this.panelSpacer4 = new Panel();
            this.buttonPrint = new Button();
            this.panelSpacer3 = new Panel();
            this.buttonSendToVendor = new Button();
            this.panelSpacer2 = new Panel();
            this.buttonDelete = new Button();
            this.panelSpacer = new Panel();
            this.panel1 = new Panel();
            this.buttonReceive = new Button();
            this.panelTopSpacer = new Panel();
            this.panelRightSpacer = new Panel();
            this.dataGridViewLienWaiver = new DataGridView();
            this.panelTop.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelSpacer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLienWaiver)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelFilters);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(788, 55);
            this.panelTop.TabIndex = 1;
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.buttonDMQuery);
            this.panelFilters.Controls.Add(this.linkLabelDMQuery);
            this.panelFilters.Controls.Add(this.comboBoxVendorLevel);
            this.panelFilters.Controls.Add(this.labelVendorLevel);
            this.panelFilters.Controls.Add(this.comboBoxStatus);
            this.panelFilters.Controls.Add(this.labelStatus);
            this.panelFilters.Dock = DockStyle.Top;
            this.panelFilters.Location = new Point(0, 0);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Padding = new Padding(10);
            this.panelFilters.Size = new Size(788, 42);
            this.panelFilters.TabIndex = 0;
            // 
            // buttonDMQuery
            // 
            this.buttonDMQuery.BackColor = Color.Transparent;
            this.buttonDMQuery.FlatAppearance.BorderSize = 0;
            this.buttonDMQuery.FlatStyle = FlatStyle.Flat;
            this.buttonDMQuery.ForeColor = Color.Transparent;
            this.buttonDMQuery.Image = Properties.Resources.LaunchQuery;
            this.buttonDMQuery.Location = new Point(444, 1);
            this.buttonDMQuery.Name = "buttonDMQuery";
            this.buttonDMQuery.Size = new Size(40, 37);
            this.buttonDMQuery.TabIndex = 11;
            this.buttonDMQuery.UseVisualStyleBackColor = false;
            this.buttonDMQuery.Click += new EventHandler(this.buttonDMQuery_Click);
            // 
            // linkLabelDMQuery
            // 
            this.linkLabelDMQuery.AutoSize = true;
            this.linkLabelDMQuery.Location = new Point(486, 13);
            this.linkLabelDMQuery.Name = "linkLabelDMQuery";
            this.linkLabelDMQuery.Size = new Size(160, 13);
            this.linkLabelDMQuery.TabIndex = 5;
            this.linkLabelDMQuery.TabStop = true;
            this.linkLabelDMQuery.Text = "Document Management Lookup";
            this.linkLabelDMQuery.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelDMQuery_LinkClicked);
            // 
            // comboBoxVendorLevel
            // 
            this.comboBoxVendorLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxVendorLevel.FormattingEnabled = true;
            this.comboBoxVendorLevel.Items.AddRange(new object[] {
            "All",
            "Primary",
            "Secondary"});
            this.comboBoxVendorLevel.Location = new Point(266, 13);
            this.comboBoxVendorLevel.Name = "comboBoxVendorLevel";
            this.comboBoxVendorLevel.Size = new Size(121, 21);
            this.comboBoxVendorLevel.TabIndex = 4;
            this.comboBoxVendorLevel.SelectedIndexChanged += new EventHandler(this.comboBoxVendorLevel_SelectedIndexChanged);
            // 
            // labelVendorLevel
            // 
            this.labelVendorLevel.AutoSize = true;
            this.labelVendorLevel.Location = new Point(197, 13);
            this.labelVendorLevel.Name = "labelVendorLevel";
            this.labelVendorLevel.Padding = new Padding(0, 3, 0, 0);
            this.labelVendorLevel.Size = new Size(69, 16);
            this.labelVendorLevel.TabIndex = 3;
            this.labelVendorLevel.Text = "Vendor level:";
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStatus.FormattingEnabled = true;
            this.comboBoxStatus.Items.AddRange(new object[] {
            "Outstanding",
            "Received",
            "Voided",
            "All"});
            this.comboBoxStatus.Location = new Point(50, 13);
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new Size(121, 21);
            this.comboBoxStatus.TabIndex = 1;
            this.comboBoxStatus.SelectedIndexChanged += new EventHandler(this.comboBoxStatus_SelectedIndexChanged);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new Point(10, 13);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Padding = new Padding(0, 3, 0, 0);
            this.labelStatus.Size = new Size(40, 16);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Status:";
            // 
            // panelRightEdge
            // 
            this.panelRightEdge.Dock = DockStyle.Right;
            this.panelRightEdge.Location = new Point(778, 55);
            this.panelRightEdge.Name = "panelRightEdge";
            this.panelRightEdge.Size = new Size(10, 476);
            this.panelRightEdge.TabIndex = 2;
            // 
            // panelLeftEdge
            // 
            this.panelLeftEdge.Dock = DockStyle.Left;
            this.panelLeftEdge.Location = new Point(0, 55);
            this.panelLeftEdge.Name = "panelLeftEdge";
            this.panelLeftEdge.Size = new Size(10, 476);
            this.panelLeftEdge.TabIndex = 3;
            // 
            // panelBottomEdge
            // 
            this.panelBottomEdge.Dock = DockStyle.Bottom;
            this.panelBottomEdge.Location = new Point(10, 521);
            this.panelBottomEdge.Name = "panelBottomEdge";
            this.panelBottomEdge.Size = new Size(768, 10);
            this.panelBottomEdge.TabIndex = 4;
            // 
            // panelButtons
            // 
            this.panelButtons.CausesValidation = false;
            this.panelButtons.Controls.Add(this.buttonExportToExcel);
            this.panelButtons.Controls.Add(this.panelSpacer4);
            this.panelButtons.Controls.Add(this.buttonPrint);
            this.panelButtons.Controls.Add(this.panelSpacer3);
            this.panelButtons.Controls.Add(this.buttonSendToVendor);
            this.panelButtons.Controls.Add(this.panelSpacer2);
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Controls.Add(this.panelSpacer);
            this.panelButtons.Controls.Add(this.buttonReceive);
            this.panelButtons.Controls.Add(this.panelTopSpacer);
            this.panelButtons.Dock = DockStyle.Right;
            this.panelButtons.Location = new Point(667, 55);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(111, 466);
            this.panelButtons.TabIndex = 5;
            // 
            // buttonExportToExcel
            // 
            this.buttonExportToExcel.Dock = DockStyle.Top;
            this.buttonExportToExcel.Location = new Point(0, 156);
            this.buttonExportToExcel.Name = "buttonExportToExcel";
            this.buttonExportToExcel.Size = new Size(111, 23);
            this.buttonExportToExcel.TabIndex = 13;
            this.buttonExportToExcel.Text = "&Export to Excel";
            this.buttonExportToExcel.UseVisualStyleBackColor = true;
            this.buttonExportToExcel.Click += new EventHandler(this.buttonExportToExcel_Click);
            // 
            // panelSpacer4
            // 
            this.panelSpacer4.Dock = DockStyle.Top;
            this.panelSpacer4.Location = new Point(0, 144);
            this.panelSpacer4.Name = "panelSpacer4";
            this.panelSpacer4.Size = new Size(111, 12);
            this.panelSpacer4.TabIndex = 12;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Dock = DockStyle.Top;
            this.buttonPrint.Location = new Point(0, 121);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new Size(111, 23);
            this.buttonPrint.TabIndex = 11;
            this.buttonPrint.Text = "&Print...";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
            // 
            // panelSpacer3
            // 
            this.panelSpacer3.Dock = DockStyle.Top;
            this.panelSpacer3.Location = new Point(0, 109);
            this.panelSpacer3.Name = "panelSpacer3";
            this.panelSpacer3.Size = new Size(111, 12);
            this.panelSpacer3.TabIndex = 10;
            // 
            // buttonSendToVendor
            // 
            this.buttonSendToVendor.Dock = DockStyle.Top;
            this.buttonSendToVendor.Location = new Point(0, 86);
            this.buttonSendToVendor.Name = "buttonSendToVendor";
            this.buttonSendToVendor.Size = new Size(111, 23);
            this.buttonSendToVendor.TabIndex = 9;
            this.buttonSendToVendor.Text = "&Send to Vendor...";
            this.buttonSendToVendor.UseVisualStyleBackColor = true;
            this.buttonSendToVendor.Click += new EventHandler(this.buttonSendToVendor_Click);
            // 
            // panelSpacer2
            // 
            this.panelSpacer2.Dock = DockStyle.Top;
            this.panelSpacer2.Location = new Point(0, 74);
            this.panelSpacer2.Name = "panelSpacer2";
            this.panelSpacer2.Size = new Size(111, 12);
            this.panelSpacer2.TabIndex = 8;
            // 
            // buttonDelete
            // 
            this.buttonDelete.CausesValidation = false;
            this.buttonDelete.Dock = DockStyle.Top;
            this.buttonDelete.Location = new Point(0, 51);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(111, 23);
            this.buttonDelete.TabIndex = 7;
            this.buttonDelete.Text = "&Delete Selected";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // panelSpacer
            // 
            this.panelSpacer.Controls.Add(this.panel1);
            this.panelSpacer.Dock = DockStyle.Top;
            this.panelSpacer.Location = new Point(0, 39);
            this.panelSpacer.Name = "panelSpacer";
            this.panelSpacer.Size = new Size(111, 12);
            this.panelSpacer.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(111, 12);
            this.panel1.TabIndex = 7;
            // 
            // buttonReceive
            // 
            this.buttonReceive.Dock = DockStyle.Top;
            this.buttonReceive.Location = new Point(0, 16);
            this.buttonReceive.Name = "buttonReceive";
            this.buttonReceive.Size = new Size(111, 23);
            this.buttonReceive.TabIndex = 5;
            this.buttonReceive.Text = "&Receive Selected";
            this.buttonReceive.UseVisualStyleBackColor = true;
            this.buttonReceive.Click += new EventHandler(this.buttonReceive_Click);
            // 
            // panelTopSpacer
            // 
            this.panelTopSpacer.Dock = DockStyle.Top;
            this.panelTopSpacer.Location = new Point(0, 0);
            this.panelTopSpacer.Name = "panelTopSpacer";
            this.panelTopSpacer.Size = new Size(111, 16);
            this.panelTopSpacer.TabIndex = 4;
            // 
            // panelRightSpacer
            // 
            this.panelRightSpacer.Dock = DockStyle.Right;
            this.panelRightSpacer.Location = new Point(657, 55);
            this.panelRightSpacer.Name = "panelRightSpacer";
            this.panelRightSpacer.Size = new Size(10, 466);
            this.panelRightSpacer.TabIndex = 6;
            // 
            // dataGridViewLienWaiver
            // 
            this.dataGridViewLienWaiver.AllowUserToOrderColumns = true;
            alternatingRowsCellStyle.BackColor = Color.FromArgb(245, 250, 255);
            this.dataGridViewLienWaiver.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            this.dataGridViewLienWaiver.BackgroundColor = SystemColors.Control;
            columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = SystemColors.Control;
            columnHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewLienWaiver.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dataGridViewLienWaiver.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewLienWaiver.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewLienWaiver.Dock = DockStyle.Fill;
            this.dataGridViewLienWaiver.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewLienWaiver.Location = new Point(10, 55);
            this.dataGridViewLienWaiver.Name = "dataGridViewLienWaiver";
            rowHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersCellStyle.BackColor = SystemColors.Control;
            rowHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeadersCellStyle.ForeColor = SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewLienWaiver.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.dataGridViewLienWaiver.Size = new Size(647, 466);
            this.dataGridViewLienWaiver.TabIndex = 7;
            this.dataGridViewLienWaiver.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridViewLienWaiver_CellBeginEdit);
            this.dataGridViewLienWaiver.CellClick += new DataGridViewCellEventHandler(this.dataGridViewLienWaiver_CellClick);
            this.dataGridViewLienWaiver.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewLienWaiver_CellEndEdit);
            this.dataGridViewLienWaiver.CellEnter += new DataGridViewCellEventHandler(this.dataGridViewLienWaiver_CellEnter);
            this.dataGridViewLienWaiver.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewLienWaiver_CellFormatting);
            this.dataGridViewLienWaiver.CellLeave += new DataGridViewCellEventHandler(this.dataGridViewLienWaiver_CellLeave);
            this.dataGridViewLienWaiver.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewLienWaiver_CellMouseDown);
            this.dataGridViewLienWaiver.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridViewLienWaiver_CellPainting);
            this.dataGridViewLienWaiver.CellParsing += new DataGridViewCellParsingEventHandler(this.dataGridViewLienWaiver_CellParsing);
            this.dataGridViewLienWaiver.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridViewLienWaiver_CellValidating);
            this.dataGridViewLienWaiver.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewLienWaiver_CellValueChanged);
            this.dataGridViewLienWaiver.CurrentCellChanged += new EventHandler(this.dataGridViewLienWaiver_CurrentCellChanged);
            this.dataGridViewLienWaiver.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewLienWaiver_DataError);
            this.dataGridViewLienWaiver.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewLienWaiver_EditingControlShowing);
            this.dataGridViewLienWaiver.RowEnter += new DataGridViewCellEventHandler(this.dataGridViewLienWaiver_RowEnter);
            this.dataGridViewLienWaiver.RowLeave += new DataGridViewCellEventHandler(this.dataGridViewLienWaiver_RowLeave);
            this.dataGridViewLienWaiver.RowValidating += new DataGridViewCellCancelEventHandler(this.dataGridViewLienWaiver_RowValidating);
            this.dataGridViewLienWaiver.SelectionChanged += new EventHandler(this.dataGridViewLienWaiver_SelectionChanged);
            this.dataGridViewLienWaiver.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dataGridViewLienWaiver_UserDeletingRow);
            this.dataGridViewLienWaiver.Enter += new EventHandler(this.dataGridViewLienWaiver_Enter);
            this.dataGridViewLienWaiver.KeyDown += new KeyEventHandler(this.dataGridViewLienWaiver_KeyDown);
            this.dataGridViewLienWaiver.Leave += new EventHandler(this.dataGridViewLienWaiver_Leave);
            // 
            // ComplianceLienWaiverUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewLienWaiver);
            this.Controls.Add(this.panelRightSpacer);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelBottomEdge);
            this.Controls.Add(this.panelLeftEdge);
            this.Controls.Add(this.panelRightEdge);
            this.Controls.Add(this.panelTop);
            this.Name = "ComplianceLienWaiverUserControl";
            this.Size = new Size(788, 531);
            this.Load += new EventHandler(this.ComplianceLienWaiverUserControl_Load);
            this.panelTop.ResumeLayout(false);
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelSpacer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLienWaiver)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
