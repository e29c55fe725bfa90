/*
 * Shows a picker over a lien waiver DataTable supplied by the caller and returns the chosen
 * waiver's id. The caller must call Initialize before the form loads. The Load handler adds
 * computed CreditCard and Payment columns to that table, fills them row by row, binds the table to
 * the grid through a BindingSource and lays out the columns. The job and vendor combo boxes
 * rebuild the BindingSource filter whenever either value changes. OK, or a double-click on a cell,
 * reads the selected row's LienWaiverId cell into SelectedItem; with no selection the dialog stays
 * open.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.MINOVIO.AatrixIntegration;
using Sage.Business.CRE;

#endregion

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class LienWaiverPicklistForm : Form
    {
        /// <summary>
        /// Session passed to both agents in the Load handler. The control container and extender
        /// entries are added to it before controlInitializationAgent is activated.
        /// </summary>
        private TaskSession _taskSession = new TaskSession();
        private BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// Set by Initialize and changed in place, so the caller's table also gains the two
        /// computed columns. It must not already contain columns named CreditCard or Payment,
        /// because DataColumnCollection.Add throws on a duplicate name.
        /// </summary>
        private DataTable _lienWaverDataTable;
        /// <summary>
        /// Filled on the first GetCreditCard call and reused for every later row, so credit cards
        /// are fetched at most once per form instance.
        /// </summary>
        private DataTable _creditCardDataTable;
        /// <summary>
        /// Stays null until OK finds a selected row. OkButton_Click keeps the dialog open while it
        /// is null.
        /// </summary>
        private object _selectedItem;
        private FormattingService _fs = new FormattingService();
        /// <summary>
        /// Constructor for find
        /// </summary>
        public LienWaiverPicklistForm()
        {
            InitializeComponent();
            // InitializeComponent sets both providers to null, so the real providers are attached
            // here. Turning AllowEntriesNotInList on overrides the false value that
            // InitializeComponent assigns.
            comboDropGridAgent1.SetDataProvider(VendorComboBoxExt1, apVendorDataProvider1);
            comboDropGridAgent1.SetDataProviderName(VendorComboBoxExt1, null);
            comboDropGridAgent1.SetDataProvider(comboBoxExt1Job, jcJobDataProvider1);
            comboDropGridAgent1.SetDataProviderName(comboBoxExt1Job, null);
            jcJobDataProvider1.AllowEntriesNotInList = true;
            apVendorDataProvider1.AllowEntriesNotInList = true;


        }


        /// <summary>
        /// Must be called before the form is shown, because the Load handler uses the table without
        /// a null check.
        /// </summary>
        public void Initialize(DataTable lienWaivers)
        {
            _lienWaverDataTable = lienWaivers;
        }

        /// <summary>
        /// Gets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public object SelectedItem
        {
            get
            {
                return _selectedItem;
            }
        }


        private void LienWaiverPicklistForm_Load(object sender, EventArgs e)
        {
            // The entry names added here match the ControlContainer and ControlExtender keys that
            // InitializeComponent configures on controlInitializationAgent. They must be in the
            // session before that agent activates.
            comboDropGridAgent1.Activate(_taskSession);
            _taskSession.AddValue("ControlContainer", this.Controls);
            _taskSession.AddValue("ControlExtender", agentControlExtender);
            controlInitializationAgent.Activate(_taskSession);

            // Both combos are cleared before their change handlers are attached. This way these
            // assignments cannot run FilterGrid before the BindingSource has a data source.
            comboBoxExt1Job.SelectedValue = "";
            VendorComboBoxExt1.SelectedValue = "";
            comboBoxExt1Job.SelectedValueChanged += new System.EventHandler(this.comboBoxExt1Job_SelectedValueChanged);
            VendorComboBoxExt1.SelectedValueChanged += new System.EventHandler(this.VendorComboBoxExt1_SelectedValueChanged);

            // Display-only string columns that the grid shows in place of the numeric credit card
            // id and the payment type code.
            _lienWaverDataTable.Columns.Add("CreditCard");
            _lienWaverDataTable.Columns.Add("Payment");
            foreach (DataRow row in _lienWaverDataTable.Rows)
            {
                // A row whose id is DBNull, zero or negative keeps CreditCard as DBNull. The cast
                // requires the column to hold Double values.
                if (!(row[LWConstants.CreditCardId] is DBNull))
                {
                    double creditCardId = (Double)row[LWConstants.CreditCardId];
                    if (creditCardId > 0)
                        row["CreditCard"] = GetCreditCard(creditCardId);
                }

                // PaymentType must be non-null and Int16. A code that matches none of the three
                // known types produces an empty string.
                short paymentType = (Int16)row[LWConstants.PaymentType];
                row["Payment"] = GetPaymentString(paymentType);

            }
            _bindingSource.DataSource = _lienWaverDataTable;
            LienWaiverDataGridView.DataSource = _bindingSource;
            LienWaiverDataGridView.AllowUserToAddRows = false;
            SetupGridColumns(true);
            LienWaiverDataGridView.DoubleClick += new System.EventHandler(this.LienWaiverDataGridView_DoubleClick);
            LienWaiverDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LienWaiverDataGridView_MouseDoubleClick);
            // Set here because InitializeComponent leaves Parent null.
            helpProvider.Parent = this;
        }




        private void comboBoxExt1Job_SelectedValueChanged(object sender, EventArgs e)
        {
             FilterGrid();
        }

        private void VendorComboBoxExt1_SelectedValueChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }

        /// <summary>
        /// Builds a row filter from both combos. Single quotes are doubled so that values
        /// containing them stay inside the string literal. For example, job A1 and vendor A'B give
        /// Job='A1' AND Vendor='A''B', with the LWConstants column names in place of Job and
        /// Vendor. An empty filter shows every row.
        /// </summary>
        void FilterGrid()
        {
            string filter = string.Empty;
            if (!string.IsNullOrEmpty(Convert.ToString(comboBoxExt1Job.SelectedValue)))
            {
                filter = string.Format("{0}='{1}'",LWConstants.Job,comboBoxExt1Job.SelectedValue.ToString().Replace("'", "''"));
            }
            // The job part uses SelectedValue, while the vendor part uses the combo's Text.
            if (!string.IsNullOrEmpty(VendorComboBoxExt1.Text))
            {
                if(!string.IsNullOrEmpty(filter))
                {
                    filter += " AND ";
                }
                filter += string.Format("{0}='{1}'",LWConstants.Vendor,VendorComboBoxExt1.Text.Replace("'", "''"));
            }
            _bindingSource.Filter = filter;
        }
        /// <summary>
        /// The check and credit card labels come from ReplaceDescriptions tokens, and the
        /// electronic label is a literal.
        /// </summary>
        string GetPaymentString(short paymentType)
        {
            string paymentString = string.Empty;
            if (LWConstants.PaymentType_Check == paymentType)
            {
                paymentString = _fs.ReplaceDescriptions("[8I]");
            }
            else if (LWConstants.PaymentType_CreditCard == paymentType)
            {
                paymentString = _fs.ReplaceDescriptions("[200I]");
            }
            else if (LWConstants.PaymentType_Electronic == paymentType)
            {
                paymentString = "Electronic";
            }

            return paymentString;
        }

        /// <summary>
        /// Finds the first cached credit card row whose CCConstants.CreditCardId equals the id, for
        /// example with the expression CreditCardId=12. Returns that row's CreditCard text, or an
        /// empty string when nothing matches.
        /// </summary>
        string GetCreditCard(double creditCardId)
        {
            string creditCardString = string.Empty;
            if (_creditCardDataTable == null)
            {
                CreditCardEntity entity = new CreditCardEntity(false, null);
                _creditCardDataTable = entity.GetAllCreditCards();
            }
            DataRow[] selectedRows = _creditCardDataTable.Select(string.Format("{0}={1}",CCConstants.CreditCardId ,creditCardId));
            if (selectedRows.Length > 0)
            {
                creditCardString = selectedRows[0][CCConstants.CreditCard].ToString();
            }

            return creditCardString;
        }

        private void LienWaiverDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only double-clicks that land on a cell count as OK; clicks on headers and on empty
            // space below the rows are ignored. OkButton_Click still rejects the click when no row
            // is selected.
            DataGridView.HitTestInfo hit = LienWaiverDataGridView.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.ColumnHeader && hit.Type != DataGridViewHitTestType.RowHeader && hit.Type != DataGridViewHitTestType.None)
            {
                OkButton.PerformClick();
            }
        }

        private void LienWaiverDataGridView_DoubleClick(object sender, EventArgs e)
        {

        }

        private void SetupGridColumns(bool visible)
        {
            foreach (DataGridViewColumn column in this.LienWaiverDataGridView.Columns)
            {
                column.Visible = false;
            }

            DataGridViewTextBoxColumn paymentTextBoxColumn = new DataGridViewTextBoxColumn();
            paymentTextBoxColumn.DataPropertyName = "Payment";
            paymentTextBoxColumn.Name = "Payment";
            paymentTextBoxColumn.HeaderText = _fs.ReplaceDescriptions("Payment");
            paymentTextBoxColumn.ReadOnly = true;
            paymentTextBoxColumn.Visible = true;
            LienWaiverDataGridView.Columns.Insert(5, paymentTextBoxColumn);

            DataGridViewTextBoxColumn creditCardColumn = new DataGridViewTextBoxColumn();
            creditCardColumn.DataPropertyName = "CreditCard";
            creditCardColumn.Name = "CreditCard";
            creditCardColumn.HeaderText = _fs.ReplaceDescriptions("[200I]");
            creditCardColumn.ReadOnly = true;
            creditCardColumn.Visible = true;
            LienWaiverDataGridView.Columns.Insert(10, creditCardColumn);

            if (visible)
            {
                LienWaiverDataGridView.Columns[LWConstants.Job].HeaderText = _fs.ReplaceDescriptions("[16I]");
                LienWaiverDataGridView.Columns[LWConstants.Job].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.Job].ReadOnly = true;

                LienWaiverDataGridView.Columns[LWConstants.Vendor].HeaderText = _fs.ReplaceDescriptions("[6I]");
                LienWaiverDataGridView.Columns[LWConstants.Vendor].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.Vendor].ReadOnly = true;

                LienWaiverDataGridView.Columns[LWConstants.Commitment].HeaderText = _fs.ReplaceDescriptions("[20I]");
                LienWaiverDataGridView.Columns[LWConstants.Commitment].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.Commitment].ReadOnly = true;

                LienWaiverDataGridView.Columns[LWConstants.BankAccount].HeaderText = _fs.ReplaceDescriptions("[7I]");
                LienWaiverDataGridView.Columns[LWConstants.BankAccount].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.BankAccount].ReadOnly = true;

                LienWaiverDataGridView.Columns[LWConstants.Check].HeaderText = _fs.ReplaceDescriptions("[8I]");
                LienWaiverDataGridView.Columns[LWConstants.Check].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.Check].ReadOnly = true;
                // The "#" format shows the check number with no decimals or group separators; a
                // check number of 0 displays as blank.
                LienWaiverDataGridView.Columns[LWConstants.Check].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                LienWaiverDataGridView.Columns[LWConstants.Check].DefaultCellStyle.Format = "#";

                LienWaiverDataGridView.Columns[LWConstants.CreditCardReference].HeaderText = _fs.ReplaceDescriptions("[200I] Reference");
                LienWaiverDataGridView.Columns[LWConstants.CreditCardReference].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.CreditCardReference].ReadOnly = true;

                LienWaiverDataGridView.Columns[LWConstants.EftReference].HeaderText = _fs.ReplaceDescriptions("Electronic Reference");
                LienWaiverDataGridView.Columns[LWConstants.EftReference].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.EftReference].ReadOnly = true;

                LienWaiverDataGridView.Columns[LWConstants.Amount].HeaderText = _fs.ReplaceDescriptions("Amount");
                LienWaiverDataGridView.Columns[LWConstants.Amount].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.Amount].ReadOnly = true;
                // N2 shows two decimals with group separators, for example 1234.5 as 1,234.50
                // under an en-US culture.
                LienWaiverDataGridView.Columns[LWConstants.Amount].DefaultCellStyle.Format = "N2";
                LienWaiverDataGridView.Columns[LWConstants.Amount].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                LienWaiverDataGridView.Columns[LWConstants.IssueDate].HeaderText = _fs.ReplaceDescriptions("Issue Date");
                LienWaiverDataGridView.Columns[LWConstants.IssueDate].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.IssueDate].ReadOnly = true;

                LienWaiverDataGridView.Columns[LWConstants.ReturnedDate].HeaderText = _fs.ReplaceDescriptions("Returned Date");
                LienWaiverDataGridView.Columns[LWConstants.ReturnedDate].Visible = visible;
                LienWaiverDataGridView.Columns[LWConstants.ReturnedDate].ReadOnly = true;


            }
        }

        /// <summary>
        /// OkButton carries DialogResult.OK, so the form's result is already OK when this handler
        /// runs. Resetting it to None when nothing was chosen keeps the dialog open. Because
        /// MultiSelect is off and selection is by full row, SelectedRows holds at most one row.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (LienWaiverDataGridView.SelectedRows.Count>0)
            {
                DataGridViewRow row = LienWaiverDataGridView.SelectedRows[0];
                if(row != null)
                {
                    DataGridViewCell cell = row.Cells[LWConstants.LienWaiverId];
                    if(cell!=null)
                    _selectedItem = cell.Value;
                }
            }
            if (_selectedItem == null)
            {
                DialogResult = DialogResult.None;
            }
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            helpProvider.ShowFormHelp();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns persistWindowStateComponent and helpProvider, which are created with it, and
        /// disposes them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel ButtonPanel;
        private System.Windows.Forms.DataGridView LienWaiverDataGridView;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button HelpButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Panel spacerPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel SeperatorPanel;
        private System.Windows.Forms.Panel SeperatorPanel2;
        private System.Windows.Forms.Panel FilterControlsPanel;
        private System.Windows.Forms.Label VendorLbl;
        private System.Windows.Forms.Label JobLbl;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 VendorComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 comboBoxExt1Job;
        private JCJobDataProvider jcJobDataProvider1;
        private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent comboDropGridAgent1;
        private APVendorDataProvider apVendorDataProvider1;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent controlInitializationAgent;
        private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
        private System.Windows.Forms.Panel GridPanel;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent;
        private Sage.UI.Help.HelpProvider helpProvider;

        /// <summary>
        /// Releases the components held in the container, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the filter panel is docked at the top, the grid fills the middle, and a spacer
        /// and the OK, Cancel and Help row are docked at the bottom. Cancel is the form's
        /// CancelButton, so Escape closes the form with DialogResult.Cancel. The job and vendor
        /// providers read JCM_MASTER_JOB and APM_MASTER_VENDOR and show and return the JOB and
        /// VENDOR columns. Window state persistence is enabled under the FindLienWaiverWindowState
        /// settings name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.SeperatorPanel2 = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SeperatorPanel = new System.Windows.Forms.Panel();
            this.HelpButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.LienWaiverDataGridView = new System.Windows.Forms.DataGridView();
            this.spacerPanel = new System.Windows.Forms.Panel();
            this.FilterControlsPanel = new System.Windows.Forms.Panel();
            this.JobLbl = new System.Windows.Forms.Label();
            this.comboBoxExt1Job = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.VendorComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.VendorLbl = new System.Windows.Forms.Label();
            this.comboDropGridAgent1 = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            this.controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.jcJobDataProvider1 = new JCJobDataProvider();
            this.apVendorDataProvider1 = new APVendorDataProvider();
            this.persistWindowStateComponent = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LienWaiverDataGridView)).BeginInit();
            this.FilterControlsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxExt1Job)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            this.GridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.agentControlExtender.SetColumnName(this.ButtonPanel, null);
            this.ButtonPanel.Controls.Add(this.OkButton);
            this.ButtonPanel.Controls.Add(this.SeperatorPanel2);
            this.ButtonPanel.Controls.Add(this.cancelButton);
            this.ButtonPanel.Controls.Add(this.SeperatorPanel);
            this.ButtonPanel.Controls.Add(this.HelpButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpProvider.SetHelpFile(this.ButtonPanel, null);
            this.helpProvider.SetHelpPage(this.ButtonPanel, null);
            this.ButtonPanel.Location = new System.Drawing.Point(10, 358);
            this.agentControlExtender.SetMappingName(this.ButtonPanel, null);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(555, 23);
            this.agentControlExtender.SetSourceTableName(this.ButtonPanel, null);
            this.ButtonPanel.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.ButtonPanel, null);
            // 
            // OkButton
            // 
            this.agentControlExtender.SetColumnName(this.OkButton, null);
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpProvider.SetHelpFile(this.OkButton, null);
            this.helpProvider.SetHelpPage(this.OkButton, null);
            this.OkButton.Location = new System.Drawing.Point(310, 0);
            this.agentControlExtender.SetMappingName(this.OkButton, null);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.OkButton, null);
            this.OkButton.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.OkButton, null);
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // SeperatorPanel2
            // 
            this.agentControlExtender.SetColumnName(this.SeperatorPanel2, null);
            this.SeperatorPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpProvider.SetHelpFile(this.SeperatorPanel2, null);
            this.helpProvider.SetHelpPage(this.SeperatorPanel2, null);
            this.SeperatorPanel2.Location = new System.Drawing.Point(385, 0);
            this.agentControlExtender.SetMappingName(this.SeperatorPanel2, null);
            this.SeperatorPanel2.Name = "SeperatorPanel2";
            this.SeperatorPanel2.Size = new System.Drawing.Size(10, 23);
            this.agentControlExtender.SetSourceTableName(this.SeperatorPanel2, null);
            this.SeperatorPanel2.TabIndex = 4;
            this.agentControlExtender.SetTableName(this.SeperatorPanel2, null);
            // 
            // cancelButton
            // 
            this.agentControlExtender.SetColumnName(this.cancelButton, null);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpProvider.SetHelpFile(this.cancelButton, null);
            this.helpProvider.SetHelpPage(this.cancelButton, null);
            this.cancelButton.Location = new System.Drawing.Point(395, 0);
            this.agentControlExtender.SetMappingName(this.cancelButton, null);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.cancelButton, null);
            this.cancelButton.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.cancelButton, null);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SeperatorPanel
            // 
            this.agentControlExtender.SetColumnName(this.SeperatorPanel, null);
            this.SeperatorPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpProvider.SetHelpFile(this.SeperatorPanel, null);
            this.helpProvider.SetHelpPage(this.SeperatorPanel, null);
            this.SeperatorPanel.Location = new System.Drawing.Point(470, 0);
            this.agentControlExtender.SetMappingName(this.SeperatorPanel, null);
            this.SeperatorPanel.Name = "SeperatorPanel";
            this.SeperatorPanel.Size = new System.Drawing.Size(10, 23);
            this.agentControlExtender.SetSourceTableName(this.SeperatorPanel, null);
            this.SeperatorPanel.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.SeperatorPanel, null);
            // 
            // HelpButton
            // 
            this.agentControlExtender.SetColumnName(this.HelpButton, null);
            this.HelpButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpProvider.SetHelpFile(this.HelpButton, null);
            this.helpProvider.SetHelpPage(this.HelpButton, null);
            this.HelpButton.Location = new System.Drawing.Point(480, 0);
            this.agentControlExtender.SetMappingName(this.HelpButton, null);
            this.HelpButton.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.HelpButton, null);
            this.HelpButton.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.HelpButton, null);
            this.HelpButton.Text = "&Help";
            this.HelpButton.UseVisualStyleBackColor = true;
            this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label1, null);
            this.helpProvider.SetHelpFile(this.label1, null);
            this.helpProvider.SetHelpPage(this.label1, null);
            this.label1.Location = new System.Drawing.Point(3, 65);
            this.agentControlExtender.SetMappingName(this.label1, null);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.agentControlExtender.SetSourceTableName(this.label1, null);
            this.label1.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.label1, null);
            this.label1.Text = "Select lien waiver:";
            // 
            // LienWaiverDataGridView
            // 
            this.LienWaiverDataGridView.AllowUserToDeleteRows = false;
            this.LienWaiverDataGridView.AllowUserToOrderColumns = true;
            this.LienWaiverDataGridView.AllowUserToResizeRows = false;
            this.LienWaiverDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.agentControlExtender.SetColumnName(this.LienWaiverDataGridView, null);
            this.LienWaiverDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.LienWaiverDataGridView, null);
            this.helpProvider.SetHelpPage(this.LienWaiverDataGridView, null);
            this.LienWaiverDataGridView.Location = new System.Drawing.Point(0, 0);
            this.agentControlExtender.SetMappingName(this.LienWaiverDataGridView, null);
            this.LienWaiverDataGridView.MultiSelect = false;
            this.LienWaiverDataGridView.Name = "LienWaiverDataGridView";
            this.LienWaiverDataGridView.RowHeadersVisible = false;
            this.LienWaiverDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LienWaiverDataGridView.Size = new System.Drawing.Size(555, 254);
            this.agentControlExtender.SetSourceTableName(this.LienWaiverDataGridView, null);
            this.LienWaiverDataGridView.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.LienWaiverDataGridView, null);
            // 
            // spacerPanel
            // 
            this.agentControlExtender.SetColumnName(this.spacerPanel, null);
            this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpProvider.SetHelpFile(this.spacerPanel, null);
            this.helpProvider.SetHelpPage(this.spacerPanel, null);
            this.spacerPanel.Location = new System.Drawing.Point(10, 348);
            this.agentControlExtender.SetMappingName(this.spacerPanel, null);
            this.spacerPanel.Name = "spacerPanel";
            this.spacerPanel.Size = new System.Drawing.Size(555, 10);
            this.agentControlExtender.SetSourceTableName(this.spacerPanel, null);
            this.spacerPanel.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.spacerPanel, null);
            // 
            // FilterControlsPanel
            // 
            this.agentControlExtender.SetColumnName(this.FilterControlsPanel, null);
            this.FilterControlsPanel.Controls.Add(this.JobLbl);
            this.FilterControlsPanel.Controls.Add(this.comboBoxExt1Job);
            this.FilterControlsPanel.Controls.Add(this.VendorComboBoxExt1);
            this.FilterControlsPanel.Controls.Add(this.VendorLbl);
            this.FilterControlsPanel.Controls.Add(this.label1);
            this.FilterControlsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider.SetHelpFile(this.FilterControlsPanel, null);
            this.helpProvider.SetHelpPage(this.FilterControlsPanel, null);
            this.FilterControlsPanel.Location = new System.Drawing.Point(10, 10);
            this.agentControlExtender.SetMappingName(this.FilterControlsPanel, null);
            this.FilterControlsPanel.Name = "FilterControlsPanel";
            this.FilterControlsPanel.Size = new System.Drawing.Size(555, 84);
            this.agentControlExtender.SetSourceTableName(this.FilterControlsPanel, null);
            this.FilterControlsPanel.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.FilterControlsPanel, null);
            // 
            // JobLbl
            // 
            this.JobLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.JobLbl, null);
            this.helpProvider.SetHelpFile(this.JobLbl, null);
            this.helpProvider.SetHelpPage(this.JobLbl, null);
            this.JobLbl.Location = new System.Drawing.Point(6, 8);
            this.agentControlExtender.SetMappingName(this.JobLbl, null);
            this.JobLbl.Name = "JobLbl";
            this.JobLbl.Size = new System.Drawing.Size(34, 13);
            this.agentControlExtender.SetSourceTableName(this.JobLbl, null);
            this.JobLbl.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.JobLbl, null);
            this.JobLbl.Text = "[16F]:";
            // 
            // comboBoxExt1Job
            // 
            this.comboBoxExt1Job.AllowNull = true;
            this.comboBoxExt1Job.AutoCompleteEnabled = true;
            this.agentControlExtender.SetColumnName(this.comboBoxExt1Job, null);
            this.comboDropGridAgent1.SetDataProvider(this.comboBoxExt1Job, null);
            this.comboDropGridAgent1.SetDataProviderName(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.ExecuteDefaultFindItem = false;
            this.comboBoxExt1Job.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.helpProvider.SetHelpFile(this.comboBoxExt1Job, null);
            this.helpProvider.SetHelpPage(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.IgnoreThemeBackground = true;
            this.comboBoxExt1Job.Location = new System.Drawing.Point(100, 3);
            this.agentControlExtender.SetMappingName(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.Name = "comboBoxExt1Job";
            this.comboDropGridAgent1.SetRestoreOnlyIfValid(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.SavedValue = "";
            this.comboBoxExt1Job.SelectedValue = null;
            this.comboBoxExt1Job.Size = new System.Drawing.Size(194, 21);
            this.agentControlExtender.SetSourceTableName(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.SuppressDropDownEvent = false;
            this.comboBoxExt1Job.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.Tag = "105";
            this.comboBoxExt1Job.UseColors = true;
            this.comboDropGridAgent1.SetValueMember(this.comboBoxExt1Job, null);
            // 
            // VendorComboBoxExt1
            // 
            this.VendorComboBoxExt1.AllowNull = true;
            this.VendorComboBoxExt1.AutoCompleteEnabled = true;
            this.agentControlExtender.SetColumnName(this.VendorComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProvider(this.VendorComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProviderName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.ExecuteDefaultFindItem = false;
            this.VendorComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.helpProvider.SetHelpFile(this.VendorComboBoxExt1, null);
            this.helpProvider.SetHelpPage(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.IgnoreThemeBackground = true;
            this.VendorComboBoxExt1.Location = new System.Drawing.Point(100, 33);
            this.agentControlExtender.SetMappingName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.Name = "VendorComboBoxExt1";
            this.comboDropGridAgent1.SetRestoreOnlyIfValid(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.SavedValue = "";
            this.VendorComboBoxExt1.SelectedValue = null;
            this.VendorComboBoxExt1.Size = new System.Drawing.Size(194, 21);
            this.agentControlExtender.SetSourceTableName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.SuppressDropDownEvent = false;
            this.VendorComboBoxExt1.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.Tag = "105";
            this.VendorComboBoxExt1.UseColors = true;
            this.comboDropGridAgent1.SetValueMember(this.VendorComboBoxExt1, null);
            // 
            // VendorLbl
            // 
            this.VendorLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.VendorLbl, null);
            this.helpProvider.SetHelpFile(this.VendorLbl, null);
            this.helpProvider.SetHelpPage(this.VendorLbl, null);
            this.VendorLbl.Location = new System.Drawing.Point(6, 38);
            this.agentControlExtender.SetMappingName(this.VendorLbl, null);
            this.VendorLbl.Name = "VendorLbl";
            this.VendorLbl.Size = new System.Drawing.Size(28, 13);
            this.agentControlExtender.SetSourceTableName(this.VendorLbl, null);
            this.VendorLbl.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.VendorLbl, null);
            this.VendorLbl.Text = "[6F]:";
            // 
            // comboDropGridAgent1
            // 
            this.comboDropGridAgent1.InstanceName = "ComboDropGridAgent";
            this.comboDropGridAgent1.SuperTargetControls = null;
            // 
            // controlInitializationAgent
            // 
            this.controlInitializationAgent.ControlContainer = "ControlContainer";
            this.controlInitializationAgent.ControlExtender = "ControlExtender";
            this.controlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this.controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Company;
            // 
            // GridPanel
            // 
            this.agentControlExtender.SetColumnName(this.GridPanel, null);
            this.GridPanel.Controls.Add(this.LienWaiverDataGridView);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.GridPanel, null);
            this.helpProvider.SetHelpPage(this.GridPanel, null);
            this.GridPanel.Location = new System.Drawing.Point(10, 94);
            this.agentControlExtender.SetMappingName(this.GridPanel, null);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(555, 254);
            this.agentControlExtender.SetSourceTableName(this.GridPanel, null);
            this.GridPanel.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.GridPanel, null);
            // 
            // jcJobDataProvider1
            // 
            this.jcJobDataProvider1.AllowEntriesNotInList = false;
            this.jcJobDataProvider1.Command = "";
            this.jcJobDataProvider1.DisplayMember = "JOB";
            this.jcJobDataProvider1.HiddenColumns.AddRange(new string[] {
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS"});
            this.jcJobDataProvider1.ReturnTableName = "";
            this.jcJobDataProvider1.SourceTableName = "JCM_MASTER_JOB";
            this.jcJobDataProvider1.ValueMember = "JOB";
            // 
            // apVendorDataProvider1
            // 
            this.apVendorDataProvider1.AllowEntriesNotInList = false;
            this.apVendorDataProvider1.Command = "";
            this.apVendorDataProvider1.DisplayMember = "VENDOR";
            this.apVendorDataProvider1.ReturnTableName = "";
            this.apVendorDataProvider1.SourceTableName = "APM_MASTER_VENDOR";
            this.apVendorDataProvider1.ValueMember = "VENDOR";
            // 
            // persistWindowStateComponent
            // 
            this.persistWindowStateComponent.Form = this;
            this.persistWindowStateComponent.PersistenceEnabled = true;
            this.persistWindowStateComponent.SettingsFileName = "FindLienWaiverWindowState";
            this.persistWindowStateComponent.SettingsFolderName = "ChangeLienWaiver";
            // 
            // helpProvider
            // 
            this.helpProvider.FormHelpFile = "ap.chm";
            this.helpProvider.FormHelpTopicPage = "lienwaiv/find_lien_waiver.htm";
            this.helpProvider.Parent = null;
            // 
            // LienWaiverPicklistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(575, 391);
            this.agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.FilterControlsPanel);
            this.Controls.Add(this.spacerPanel);
            this.Controls.Add(this.ButtonPanel);
            this.agentControlExtender.SetMappingName(this, null);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 150);
            this.Name = "LienWaiverPicklistForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            this.Text = "Find Lien Waiver";
            this.Load += new System.EventHandler(this.LienWaiverPicklistForm_Load);
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LienWaiverDataGridView)).EndInit();
            this.FilterControlsPanel.ResumeLayout(false);
            this.FilterControlsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxExt1Job)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            this.GridPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
