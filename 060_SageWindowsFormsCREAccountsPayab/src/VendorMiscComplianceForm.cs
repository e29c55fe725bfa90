/*
 * Shows one vendor's miscellaneous compliance items in an editable grid and lets the user receive
 * or delete the selected rows. InitializeData must run before the form is shown: it opens the AP
 * master session and stores the repository, caption and app abbreviation in the shared
 * ComplianceMgmtData object, then keeps the vendor for later. The Load handler reads that shared
 * object to set up the grid and apply the vendor filter, which triggers the first refresh, and
 * then restores the saved column layout. Closing the form removes the message filter and saves the
 * grid layout, while persistWindowStateComponent1 keeps the window's own state.
 */
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.MINOVIO.Core;
using Sage.UI.Help;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.Controls;
using Sage.UI.WindowsAPI;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CRE.Controls;
using Sage.CRE300.Accounting;
using Sage.Data.CRE.AccountsPayable;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.Windows.Forms.CRE.Shared;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Interop.APPresentationLayer;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Acts as an application-wide message filter but passes messages to EnterAsTabMessageFilter
    /// only while this form is the active form.
    /// </summary>
    public class VendorMiscComplianceForm : Form, IMessageFilter
    {
        /// <summary>
        /// Values are passed to the grid as ints by position, so Outstanding is 0 and All is 4;
        /// reordering the members changes what the grid receives.
        /// </summary>
        private enum StatusItems
        {
            Outstanding,
            Received,
            Expired,
            OutstandingOrExpired,
            All
        }
        /// <summary>
        /// Created in InitializeData and cast to ISubComplianceComUtility for the data folder and
        /// to ITaskComUtility to end the task after a session failure.
        /// </summary>
        private SubComplianceComUtility _subComplianceComUtility = null;
        private string _dataFolder;
        private string _messageCaption = string.Empty;
        private string _vendor = string.Empty;
        /// <summary>
        /// Stays null when apmFileNum is 0 or no data folder is found; the Load handler then skips
        /// all grid setup.
        /// </summary>
        private CRE300.Accounting.APMasterRepository _apMasterRepository;
        private short m_taskId;
        /// <summary>
        /// Must be created before the form registers itself as a filter, because PreFilterMessage
        /// dereferences it.
        /// </summary>
        private EnterAsTabMessageFilter _msgFilter;
        /// <summary>
        /// Shared state for the grid helpers: repository, caption, application abbreviation, vendor
        /// filter and vendor combo items are all read through this object.
        /// </summary>
        private ComplianceMgmtData _complianceData = new ComplianceMgmtData();
        private Sage.UI.Help.HelpProvider _helpProvider = new Sage.UI.Help.HelpProvider();
        private Icon _icon = null;
        /// <summary>
        /// Native handle from ExtractIconEx; _icon wraps this same handle.
        /// </summary>
        private IntPtr _hIcon = IntPtr.Zero;

        private IContainer components;
        private VendorMiscDataGridView dataGridViewVendorMisc;
        private Panel panel1;
        private Panel panel2;
        private Panel panelBottomEdge;
        private Panel panelLeftEdge;
        private Panel panel3;
        private Panel panelRightEdge;
        private Panel panelTopEdge;
        private Panel panel4;
        private Button buttonVendorReceive;
        private Panel panel5;
        private Button buttonVendorMiscDelete;
        private Button buttonHelp;
        private Panel panel6;
        private PersistWindowStateComponent persistWindowStateComponent1;
        private Button buttonClose;
        private Panel panel7;

        public VendorMiscComplianceForm()
        {
            InitializeComponent();
            InitializeIcon();
        }

        /// <summary>
        /// Returning true consumes the message, which happens only when this form is active and the
        /// inner filter handles it; messages bound for other forms are never affected.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            return Equals(Form.ActiveForm) && _msgFilter.PreFilterMessage(ref m);
        }

        /// <summary>
        /// Returns false if the utility lacks ISubComplianceComUtility or the session cannot be
        /// opened. It returns true otherwise, even when no repository was created because
        /// apmFileNum is 0 or the folder is empty.
        /// </summary>
        public bool InitializeData(short taskId, int apmFileNum, string vendor)
        {
            bool result = true;
            m_taskId = taskId;
            _messageCaption = Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_ACCOUNTS_PAYABLE_CAPTION;
            _subComplianceComUtility = new SubComplianceComUtility();

            // The SubComplianceComUtility supplies the data folder and ends the task in the case of an exception
            ISubComplianceComUtility subComplianceComUtility = _subComplianceComUtility as ISubComplianceComUtility;
            if (subComplianceComUtility == null)
            {
                result = false;
                return result;
            }

            // Strips all trailing backslashes, so a folder path ending in one or more separators
            // is passed to OpenSession without them.
            _dataFolder = subComplianceComUtility.GetDataFolder().TrimEnd(new char[] { '\\' });
            if (apmFileNum != 0 && string.IsNullOrEmpty(_dataFolder) == false)
            {
                _apMasterRepository = new CRE300.Accounting.APMasterRepository();
                try
                {
                    // On failure the error is reported first, then the task is ended and false is
                    // returned.
                    _apMasterRepository.OpenSession(_dataFolder, apmFileNum);
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                    ((ITaskComUtility)_subComplianceComUtility).EndTask();
                    result = false;
                    return result;
                }
            }

            // Assigned even when null; the Load handler's null check on this value decides whether
            // the grid is configured.
            ComplianceData.APMRepository = _apMasterRepository;
            ComplianceData.MessageCaption = _messageCaption;
            ComplianceData.ApplAbbr = "AP";

            // The form was called from a task/screen that had an active vendor selected, initialize the grid with that vendor record.
            if (string.IsNullOrEmpty(vendor) == false)
            {
                // Only stored here; the filter is applied in the Load handler, once the grid
                // exists.
                _vendor = vendor;
            }
            return result;
        }

        /// <summary>
        /// Tries the data-access handler first and then the Pervasive handler. If neither reports
        /// the exception as handled, it is traced and rethrown to the caller.
        /// </summary>
        private void HandleException(Exception ex)
        {
            bool handled = ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler,
                _messageCaption, TaskMessageBox.ReportError);
            if (handled == false)
            {
                PervasiveExceptionHandler pervasiveExceptionHandler = new PervasiveExceptionHandler();
                handled = pervasiveExceptionHandler.HandleException(ex, _messageCaption, TaskMessageBox.ReportError);
                if (!handled)
                {
                    // Otherwise, raise the exception out to the application
                    ErrorTrace.WriteLine(this, "Unexpected exception, {0}. {1}", ex.GetType(), ex.Message);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Order matters: the grid delegates and flags are set before OnLoad, the vendor filter is
        /// set after OnLoad so its refresh runs against a loaded grid, and the saved layout is
        /// applied last, over the loaded columns.
        /// </summary>
        private void VendorMiscComplianceForm_Load(object sender, EventArgs e)
        {
            // Set the icon and register the message filter
            if (_icon != null) this.Icon = _icon;
            _msgFilter = new EnterAsTabMessageFilter();
            Application.AddMessageFilter(this);

            // help provider
            if (_helpProvider != null)
            {
                _helpProvider.FormHelpFile = "ap.chm";
                _helpProvider.FormHelpTopicPage = "vend/win_misc_compl_v.htm";
                _helpProvider.Parent = null;
            }

            if (ComplianceData.APMRepository != null)
            {
                // Configure and initialize the grid.
                SetGridReadOnly(dataGridViewVendorMisc, false);
                // The delegate defers building the vendor list until the grid asks for it; each
                // call builds a new list.
                dataGridViewVendorMisc.GetVendorDataSource = () => { return GetVendorDataSource(); };

                // Misc => no parent
                dataGridViewVendorMisc.ValidateVendor = null;
                dataGridViewVendorMisc.ShowVendorMiscAttachments = true;
                dataGridViewVendorMisc.ShowVendorColumn = false;
                dataGridViewVendorMisc.OnLoad(APMRepository, null, MessageCaption);

                if (string.IsNullOrEmpty(_vendor) == false)
                {
                    // The bracketed token in the title is passed to ReplaceCustomDescriptions for
                    // substitution before the vendor id is shown.
                    Text = RepTermCodeWrapper.ReplaceCustomDescriptions("Miscellaneous Compliance Items for [6I] " + _vendor);
                    SetInitialFilters(_vendor);
                }
                // Restore the state of the grid from the last use.
                LoadPersistedGridState();
            }
        }

        /// <summary>
        /// Called from the constructor. It requests one small icon at index 0 of the running
        /// executable and passes null for the large-icon array. The returned count is ignored, and
        /// success is judged only by a non-zero handle.
        /// </summary>
        private void InitializeIcon()
        {
            // this gets a pointer to the icon associated with the executable
            IntPtr[] hIcons = { IntPtr.Zero };
            int iReturnedIcons = 0;

            iReturnedIcons = ExtractIconEx(Application.ExecutablePath, 0, null, hIcons, 1);
            if (hIcons[0] != IntPtr.Zero)
            {
                _hIcon = hIcons[0];
                _icon = System.Drawing.Icon.FromHandle(_hIcon);
            }
        }

        /// <summary>
        /// Runs on every close path, including buttonClose_Click; the filter is removed before the
        /// layout is saved.
        /// </summary>
        private void VendorMiscComplianceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cleanup();
            PersistGridState();
        }

        private void Cleanup()
        {
            Application.RemoveMessageFilter(this);
        }

        /// <summary>
        /// The settings name and key must match LoadPersistedGridState, or the saved layout is
        /// never found.
        /// </summary>
        private void PersistGridState()
        {
            PersistedSettings<GridState> settings = new PersistedSettings<GridState>("VendorMiscellaneousGridSettings", "VendorMiscComplianceForm");
            DataGridViewGridStateComponent dataGridViewGridStateComponent = new DataGridViewGridStateComponent(this.dataGridViewVendorMisc as DataGridView);
            settings.Data = dataGridViewGridStateComponent.RetrieveGridState();
            settings.Save();
        }

        private void SetInitialFilters(string vendor)
        {
            // set the vendor
            VendorFilter = vendor;
        }

        /// <summary>
        /// The saved layout is applied only when loading succeeds and returns data, so the first
        /// run keeps the designer layout.
        /// </summary>
        public void LoadPersistedGridState()
        {
            PersistedSettings<GridState> settings = new PersistedSettings<GridState>("VendorMiscellaneousGridSettings", "VendorMiscComplianceForm");
            if (settings.Load() && settings.Data != null)
            {
                DataGridViewGridStateComponent dataGridViewGridStateComponent = new DataGridViewGridStateComponent(this.dataGridViewVendorMisc as DataGridView);
                dataGridViewGridStateComponent.LoadGridState(settings.Data);
            }
        }

        #region Private members

        /// <summary>
        /// Replacing this object after InitializeData also replaces the repository, caption and
        /// filter that APMRepository, MessageCaption and VendorFilter read.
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
            }
        }
        IAPMasterRepository APMRepository
        {
            get { return ComplianceData.APMRepository; }
        }

        string MessageCaption
        {
            get { return ComplianceData.MessageCaption; }
        }

        string ApplAbbr
        {
            get { return ComplianceData.ApplAbbr; }
        }
        #endregion

        /// <summary>
        /// Refreshes the data, getting the latest and filtering 
        /// based on the selection criteria from the grid.
        /// </summary>
        public void RefreshData()
        {
            RefreshVendorMiscData();
        }

        public string VendorFilter
        {
            get
            {
                return ComplianceData.VendorFilter;
            }

            set
            {
                // Setting the same vendor again does nothing, so the grid is refreshed only when
                // the value actually changes.
                if (!ComplianceData.VendorFilter.Equals(value))
                {
                    ComplianceData.VendorFilter = value;
                    RefreshData();
                }
            }
        }

        #region Misc grid methods

        /// <summary>
        /// Passing false makes the grid editable and lets the user add and delete rows.
        /// </summary>
        private void SetGridReadOnly(DataGridView dgv, bool readOnly)
        {
            dgv.AllowUserToAddRows = !readOnly;
            dgv.AllowUserToDeleteRows = !readOnly;
            dgv.ReadOnly = readOnly;
        }

        /// <summary>
        /// Wraps the shared vendor combo items in a sortable binding list; the cast requires
        /// VendorComboItems to implement IList of IVendorComboItem.
        /// </summary>
        private object GetVendorDataSource()
        {
            return new SortableBindingList<CRE300.Accounting.Domain.IVendorComboItem>((IList<CRE300.Accounting.Domain.IVendorComboItem>)_complianceData.VendorComboItems);
        }

        private void RefreshVendorMiscData()
        {
            // call with no VendorDisp, filter on the vendor and include every status
            dataGridViewVendorMisc.RefreshData(null, VendorFilter, (int)StatusItems.All);
        }
        
        // Button Events -------------------------------------------
        private void buttonVendorReceive_Click(object sender, EventArgs e)
        {
            // Receive the selected item.
            dataGridViewVendorMisc.ReceiveSelectedRows();

            // Refresh the buttons since the contents of the grid has changed
            ComplianceData.RefreshButtonReceiveText(this.buttonVendorReceive, this.dataGridViewVendorMisc, VMColumns.Received);
        }

        private void buttonVendorMiscDelete_Click(object sender, EventArgs e)
        {
            // Delete the selected item.
            dataGridViewVendorMisc.DeleteSelectedRows();
        }

        /// <summary>
        /// Keeps the Receive button's text in step with the current selection, based on the
        /// Received column.
        /// </summary>
        private void dataGridViewVendorMisc_SelectionChanged(object sender, EventArgs e)
        {
            ComplianceData.RefreshButtonReceiveText(this.buttonVendorReceive, this.dataGridViewVendorMisc, VMColumns.Received);
        }

        /// <summary>
        /// The help file and topic are set in the Load handler, so this shows that form's page.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            if (_helpProvider != null)
            {
                _helpProvider.ShowFormHelp();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Used by InitializeIcon to read the executable's embedded icon.
        /// </summary>
        [DllImport("Shell32", CharSet = CharSet.Auto)]
        internal static extern int
            ExtractIconEx([MarshalAs(UnmanagedType.LPTStr)] string lpszFile, int nIconIndex, IntPtr[] phIconLarge, IntPtr[] phIconSmall, int nIcons);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern bool DestroyIcon(IntPtr phIcon);
        #endregion

        /// <summary>
        /// components holds persistWindowStateComponent1, so disposing it also releases that
        /// component.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (_hIcon != IntPtr.Zero)
            {
                DestroyIcon(_hIcon);
                _hIcon = IntPtr.Zero;
            }
        }

        /// <summary>
        /// The four edge panels give 10-pixel margins: 10 + 664 + 10 = 684 wide and 10 + 282 + 10 =
        /// 302 high, matching ClientSize. Inside panel1 the widths are 540 for the grid, 13 for the
        /// gap and 111 for the buttons, which adds up to 664. Top-docked controls added last dock
        /// first, so panel4 sits at the top. The buttons then stack 23 pixels high with 12-pixel
        /// spacers: Receive at 16, Delete at 16 + 23 + 12 = 51, Help at 86 and Close at 121.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.dataGridViewVendorMisc = new VendorMiscDataGridView();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.buttonHelp = new Button();
            this.panel6 = new Panel();
            this.buttonVendorMiscDelete = new Button();
            this.panel5 = new Panel();
            this.buttonVendorReceive = new Button();
            this.panel4 = new Panel();
            this.panelBottomEdge = new Panel();
            this.panelLeftEdge = new Panel();
            this.panelRightEdge = new Panel();
            this.panelTopEdge = new Panel();
            this.persistWindowStateComponent1 = new PersistWindowStateComponent(this.components);
            this.panel7 = new Panel();
            this.buttonClose = new Button();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewVendorMisc)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridViewVendorMisc);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(664, 282);
            this.panel1.TabIndex = 1;
            // 
            // dataGridViewVendorMisc
            // 
            this.dataGridViewVendorMisc.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(245, 250, 255);
            this.dataGridViewVendorMisc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewVendorMisc.BackgroundColor = SystemColors.Control;
            this.dataGridViewVendorMisc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewVendorMisc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewVendorMisc.Dock = DockStyle.Fill;
            this.dataGridViewVendorMisc.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewVendorMisc.GetVendorDataSource = null;
            this.dataGridViewVendorMisc.Location = new Point(0, 0);
            this.dataGridViewVendorMisc.Name = "dataGridViewVendorMisc";
            this.dataGridViewVendorMisc.ShowVendorColumn = false;
            this.dataGridViewVendorMisc.ShowVendorMiscAttachments = true;
            this.dataGridViewVendorMisc.Size = new Size(540, 282);
            this.dataGridViewVendorMisc.TabIndex = 0;
            this.dataGridViewVendorMisc.UpdateLastSaved = null;
            this.dataGridViewVendorMisc.ValidateVendor = null;
            this.dataGridViewVendorMisc.SelectionChanged += new EventHandler(this.dataGridViewVendorMisc_SelectionChanged);
            // 
            // panel3
            // 
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(540, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(13, 282);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.buttonHelp);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.buttonVendorMiscDelete);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.buttonVendorReceive);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(553, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(111, 282);
            this.panel2.TabIndex = 2;
            // 
            // buttonHelp
            // 
            this.buttonHelp.CausesValidation = false;
            this.buttonHelp.Dock = DockStyle.Top;
            this.buttonHelp.Location = new Point(0, 86);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(111, 23);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.Text = "&Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // panel6
            // 
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 74);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(111, 12);
            this.panel6.TabIndex = 4;
            // 
            // buttonVendorMiscDelete
            // 
            this.buttonVendorMiscDelete.CausesValidation = false;
            this.buttonVendorMiscDelete.Dock = DockStyle.Top;
            this.buttonVendorMiscDelete.Location = new Point(0, 51);
            this.buttonVendorMiscDelete.Name = "buttonVendorMiscDelete";
            this.buttonVendorMiscDelete.Size = new Size(111, 23);
            this.buttonVendorMiscDelete.TabIndex = 3;
            this.buttonVendorMiscDelete.Text = "&Delete Selected";
            this.buttonVendorMiscDelete.UseVisualStyleBackColor = true;
            this.buttonVendorMiscDelete.Click += new EventHandler(this.buttonVendorMiscDelete_Click);
            // 
            // panel5
            // 
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 39);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(111, 12);
            this.panel5.TabIndex = 2;
            // 
            // buttonVendorReceive
            // 
            this.buttonVendorReceive.Dock = DockStyle.Top;
            this.buttonVendorReceive.Location = new Point(0, 16);
            this.buttonVendorReceive.Name = "buttonVendorReceive";
            this.buttonVendorReceive.Size = new Size(111, 23);
            this.buttonVendorReceive.TabIndex = 1;
            this.buttonVendorReceive.Text = "&Receive Selected";
            this.buttonVendorReceive.UseVisualStyleBackColor = true;
            this.buttonVendorReceive.Click += new EventHandler(this.buttonVendorReceive_Click);
            // 
            // panel4
            // 
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(111, 16);
            this.panel4.TabIndex = 0;
            // 
            // panelBottomEdge
            // 
            this.panelBottomEdge.Dock = DockStyle.Bottom;
            this.panelBottomEdge.Location = new Point(10, 292);
            this.panelBottomEdge.Name = "panelBottomEdge";
            this.panelBottomEdge.Size = new Size(664, 10);
            this.panelBottomEdge.TabIndex = 2;
            // 
            // panelLeftEdge
            // 
            this.panelLeftEdge.Dock = DockStyle.Left;
            this.panelLeftEdge.Location = new Point(0, 10);
            this.panelLeftEdge.Name = "panelLeftEdge";
            this.panelLeftEdge.Size = new Size(10, 292);
            this.panelLeftEdge.TabIndex = 1;
            // 
            // panelRightEdge
            // 
            this.panelRightEdge.Dock = DockStyle.Right;
            this.panelRightEdge.Location = new Point(674, 10);
            this.panelRightEdge.Name = "panelRightEdge";
            this.panelRightEdge.Size = new Size(10, 292);
            this.panelRightEdge.TabIndex = 3;
            // 
            // panelTopEdge
            // 
            this.panelTopEdge.Dock = DockStyle.Top;
            this.panelTopEdge.Location = new Point(0, 0);
            this.panelTopEdge.Name = "panelTopEdge";
            this.panelTopEdge.Size = new Size(684, 10);
            this.panelTopEdge.TabIndex = 0;
            // 
            // persistWindowStateComponent1
            // 
            this.persistWindowStateComponent1.Form = this;
            this.persistWindowStateComponent1.PersistenceEnabled = true;
            this.persistWindowStateComponent1.SettingsFolderName = "VendorMiscellaneousSettings";
            // 
            // panel7
            // 
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(0, 109);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(111, 12);
            this.panel7.TabIndex = 6;
            // 
            // buttonClose
            // 
            this.buttonClose.CausesValidation = false;
            this.buttonClose.Dock = DockStyle.Top;
            this.buttonClose.Location = new Point(0, 121);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(111, 23);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // VendorMiscComplianceForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 302);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBottomEdge);
            this.Controls.Add(this.panelLeftEdge);
            this.Controls.Add(this.panelRightEdge);
            this.Controls.Add(this.panelTopEdge);
            this.MinimumSize = new Size(700, 340);
            this.Name = "VendorMiscComplianceForm";
            this.Text = "Vendor Miscellaneous Compliance";
            this.FormClosing += new FormClosingEventHandler(this.VendorMiscComplianceForm_FormClosing);
            this.Load += new EventHandler(this.VendorMiscComplianceForm_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewVendorMisc)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
