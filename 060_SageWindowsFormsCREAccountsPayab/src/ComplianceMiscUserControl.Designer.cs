namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    partial class ComplianceMiscUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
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
            this.panelBottomEdge = new System.Windows.Forms.Panel();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.buttonDMQuery = new System.Windows.Forms.Button();
            this.linkLabelDMQuery = new System.Windows.Forms.LinkLabel();
            this.comboBoxStatus = new System.Windows.Forms.ComboBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panelLeftEdge = new System.Windows.Forms.Panel();
            this.panelRightEdge = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.tabControlMisc = new System.Windows.Forms.TabControl();
            this.tabPageJobMisc = new System.Windows.Forms.TabPage();
            this.dataGridViewJobMisc = new System.Windows.Forms.DataGridView();
            this.panelRightOfGrid = new System.Windows.Forms.Panel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonDuplicate = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonExportJobsToExcel = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonJobMiscDelete = new System.Windows.Forms.Button();
            this.panelSpacer = new System.Windows.Forms.Panel();
            this.buttonReceive = new System.Windows.Forms.Button();
            this.panelTopSpacer = new System.Windows.Forms.Panel();
            this.tabPageVendorMisc = new System.Windows.Forms.TabPage();
            this.dataGridViewVendorMisc = new Sage.Windows.Forms.CRE.AccountsPayable.VendorMiscDataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonVendorDuplicate = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.buttonExportVendorsToExcel = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonVendorMiscDelete = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonVendorReceive = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelFilters.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.tabControlMisc.SuspendLayout();
            this.tabPageJobMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewJobMisc)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.tabPageVendorMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVendorMisc)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottomEdge
            // 
            this.panelBottomEdge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomEdge.Location = new System.Drawing.Point(10, 521);
            this.panelBottomEdge.Name = "panelBottomEdge";
            this.panelBottomEdge.Size = new System.Drawing.Size(768, 10);
            this.panelBottomEdge.TabIndex = 10;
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
            this.buttonDMQuery.TabIndex = 11;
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
            // panelLeftEdge
            // 
            this.panelLeftEdge.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftEdge.Location = new System.Drawing.Point(0, 55);
            this.panelLeftEdge.Name = "panelLeftEdge";
            this.panelLeftEdge.Size = new System.Drawing.Size(10, 476);
            this.panelLeftEdge.TabIndex = 9;
            // 
            // panelRightEdge
            // 
            this.panelRightEdge.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightEdge.Location = new System.Drawing.Point(778, 55);
            this.panelRightEdge.Name = "panelRightEdge";
            this.panelRightEdge.Size = new System.Drawing.Size(10, 476);
            this.panelRightEdge.TabIndex = 8;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelFilters);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(788, 55);
            this.panelTop.TabIndex = 7;
            // 
            // tabControlMisc
            // 
            this.tabControlMisc.Controls.Add(this.tabPageJobMisc);
            this.tabControlMisc.Controls.Add(this.tabPageVendorMisc);
            this.tabControlMisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMisc.Location = new System.Drawing.Point(10, 55);
            this.tabControlMisc.Name = "tabControlMisc";
            this.tabControlMisc.SelectedIndex = 0;
            this.tabControlMisc.Size = new System.Drawing.Size(768, 466);
            this.tabControlMisc.TabIndex = 11;
            this.tabControlMisc.SelectedIndexChanged += new System.EventHandler(this.tabControlMisc_SelectedIndexChanged);
            // 
            // tabPageJobMisc
            // 
            this.tabPageJobMisc.Controls.Add(this.dataGridViewJobMisc);
            this.tabPageJobMisc.Controls.Add(this.panelRightOfGrid);
            this.tabPageJobMisc.Controls.Add(this.panelButtons);
            this.tabPageJobMisc.Location = new System.Drawing.Point(4, 22);
            this.tabPageJobMisc.Name = "tabPageJobMisc";
            this.tabPageJobMisc.Padding = new System.Windows.Forms.Padding(7);
            this.tabPageJobMisc.Size = new System.Drawing.Size(760, 440);
            this.tabPageJobMisc.TabIndex = 0;
            this.tabPageJobMisc.Text = "[16IP]";
            this.tabPageJobMisc.UseVisualStyleBackColor = true;
            // 
            // dataGridViewJobMisc
            // 
            this.dataGridViewJobMisc.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.dataGridViewJobMisc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewJobMisc.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewJobMisc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewJobMisc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewJobMisc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewJobMisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewJobMisc.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewJobMisc.Location = new System.Drawing.Point(7, 7);
            this.dataGridViewJobMisc.Name = "dataGridViewJobMisc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewJobMisc.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewJobMisc.Size = new System.Drawing.Size(622, 426);
            this.dataGridViewJobMisc.TabIndex = 0;
            this.dataGridViewJobMisc.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewJobMisc_CellBeginEdit);
            this.dataGridViewJobMisc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewJobMisc_CellClick);
            this.dataGridViewJobMisc.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewJobMisc_CellEndEdit);
            this.dataGridViewJobMisc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewJobMisc_CellFormatting);
            this.dataGridViewJobMisc.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewJobMisc_CellMouseDown);
            this.dataGridViewJobMisc.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewJobMisc_CellPainting);
            this.dataGridViewJobMisc.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewJobMisc_CellParsing);
            this.dataGridViewJobMisc.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewJobMisc_CellValidating);
            this.dataGridViewJobMisc.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewJobMisc_CellValueChanged);
            this.dataGridViewJobMisc.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewJobMisc_DataError);
            this.dataGridViewJobMisc.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewJobMisc_RowEnter);
            this.dataGridViewJobMisc.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewJobMisc_RowValidating);
            this.dataGridViewJobMisc.SelectionChanged += new System.EventHandler(this.dataGridViewJobMisc_SelectionChanged);
            this.dataGridViewJobMisc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewJobMisc_UserDeletingRow);
            this.dataGridViewJobMisc.Enter += new System.EventHandler(this.dataGridViewJobMisc_Enter);
            this.dataGridViewJobMisc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewJobMisc_KeyDown);
            this.dataGridViewJobMisc.Leave += new System.EventHandler(this.dataGridViewJobMisc_Leave);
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
            this.panelButtons.Controls.Add(this.buttonDuplicate);
            this.panelButtons.Controls.Add(this.panel7);
            this.panelButtons.Controls.Add(this.buttonExportJobsToExcel);
            this.panelButtons.Controls.Add(this.panel5);
            this.panelButtons.Controls.Add(this.buttonJobMiscDelete);
            this.panelButtons.Controls.Add(this.panelSpacer);
            this.panelButtons.Controls.Add(this.buttonReceive);
            this.panelButtons.Controls.Add(this.panelTopSpacer);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButtons.Location = new System.Drawing.Point(642, 7);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(111, 426);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonDuplicate
            // 
            this.buttonDuplicate.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonDuplicate.Location = new System.Drawing.Point(0, 121);
            this.buttonDuplicate.Name = "buttonDuplicate";
            this.buttonDuplicate.Size = new System.Drawing.Size(111, 23);
            this.buttonDuplicate.TabIndex = 7;
            this.buttonDuplicate.Text = "D&uplicate Selected";
            this.buttonDuplicate.UseVisualStyleBackColor = true;
            this.buttonDuplicate.Click += new System.EventHandler(this.buttonJobDuplicate_Click);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 109);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(111, 12);
            this.panel7.TabIndex = 6;
            // 
            // buttonExportJobsToExcel
            // 
            this.buttonExportJobsToExcel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonExportJobsToExcel.Location = new System.Drawing.Point(0, 86);
            this.buttonExportJobsToExcel.Name = "buttonExportJobsToExcel";
            this.buttonExportJobsToExcel.Size = new System.Drawing.Size(111, 23);
            this.buttonExportJobsToExcel.TabIndex = 5;
            this.buttonExportJobsToExcel.Text = "&Export to Excel";
            this.buttonExportJobsToExcel.UseVisualStyleBackColor = true;
            this.buttonExportJobsToExcel.Click += new System.EventHandler(this.buttonExportJobsToExcel_Click);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 74);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(111, 12);
            this.panel5.TabIndex = 4;
            // 
            // buttonJobMiscDelete
            // 
            this.buttonJobMiscDelete.CausesValidation = false;
            this.buttonJobMiscDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonJobMiscDelete.Location = new System.Drawing.Point(0, 51);
            this.buttonJobMiscDelete.Name = "buttonJobMiscDelete";
            this.buttonJobMiscDelete.Size = new System.Drawing.Size(111, 23);
            this.buttonJobMiscDelete.TabIndex = 3;
            this.buttonJobMiscDelete.Text = "&Delete Selected";
            this.buttonJobMiscDelete.UseVisualStyleBackColor = true;
            this.buttonJobMiscDelete.Click += new System.EventHandler(this.buttonJobMiscDelete_Click);
            // 
            // panelSpacer
            // 
            this.panelSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSpacer.Location = new System.Drawing.Point(0, 39);
            this.panelSpacer.Name = "panelSpacer";
            this.panelSpacer.Size = new System.Drawing.Size(111, 12);
            this.panelSpacer.TabIndex = 2;
            // 
            // buttonReceive
            // 
            this.buttonReceive.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonReceive.Location = new System.Drawing.Point(0, 16);
            this.buttonReceive.Name = "buttonReceive";
            this.buttonReceive.Size = new System.Drawing.Size(111, 23);
            this.buttonReceive.TabIndex = 1;
            this.buttonReceive.Text = "&Receive Selected";
            this.buttonReceive.UseVisualStyleBackColor = true;
            this.buttonReceive.Click += new System.EventHandler(this.buttonReceive_Click);
            // 
            // panelTopSpacer
            // 
            this.panelTopSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopSpacer.Location = new System.Drawing.Point(0, 0);
            this.panelTopSpacer.Name = "panelTopSpacer";
            this.panelTopSpacer.Size = new System.Drawing.Size(111, 16);
            this.panelTopSpacer.TabIndex = 3;
            // 
            // tabPageVendorMisc
            // 
            this.tabPageVendorMisc.Controls.Add(this.dataGridViewVendorMisc);
            this.tabPageVendorMisc.Controls.Add(this.panel1);
            this.tabPageVendorMisc.Controls.Add(this.panel2);
            this.tabPageVendorMisc.Location = new System.Drawing.Point(4, 22);
            this.tabPageVendorMisc.Name = "tabPageVendorMisc";
            this.tabPageVendorMisc.Padding = new System.Windows.Forms.Padding(7);
            this.tabPageVendorMisc.Size = new System.Drawing.Size(760, 440);
            this.tabPageVendorMisc.TabIndex = 1;
            this.tabPageVendorMisc.Text = "Vendors";
            this.tabPageVendorMisc.UseVisualStyleBackColor = true;
            // 
            // dataGridViewVendorMisc
            // 
            this.dataGridViewVendorMisc.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.dataGridViewVendorMisc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewVendorMisc.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVendorMisc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewVendorMisc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewVendorMisc.ComplianceData = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewVendorMisc.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewVendorMisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewVendorMisc.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewVendorMisc.GetVendorDataSource = null;
            this.dataGridViewVendorMisc.Location = new System.Drawing.Point(7, 7);
            this.dataGridViewVendorMisc.Name = "dataGridViewVendorMisc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVendorMisc.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewVendorMisc.ShowVendorColumn = true;
            this.dataGridViewVendorMisc.ShowVendorMiscAttachments = false;
            this.dataGridViewVendorMisc.Size = new System.Drawing.Size(622, 426);
            this.dataGridViewVendorMisc.TabIndex = 3;
            this.dataGridViewVendorMisc.UpdateLastSaved = null;
            this.dataGridViewVendorMisc.ValidateVendor = null;
            this.dataGridViewVendorMisc.SelectionChanged += new System.EventHandler(this.dataGridViewVendorMisc_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(629, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(13, 426);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.CausesValidation = false;
            this.panel2.Controls.Add(this.buttonVendorDuplicate);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.buttonExportVendorsToExcel);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.buttonVendorMiscDelete);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.buttonVendorReceive);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(642, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(111, 426);
            this.panel2.TabIndex = 4;
            // 
            // buttonVendorDuplicate
            // 
            this.buttonVendorDuplicate.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonVendorDuplicate.Location = new System.Drawing.Point(0, 121);
            this.buttonVendorDuplicate.Name = "buttonVendorDuplicate";
            this.buttonVendorDuplicate.Size = new System.Drawing.Size(111, 23);
            this.buttonVendorDuplicate.TabIndex = 9;
            this.buttonVendorDuplicate.Text = "D&uplicate Selected";
            this.buttonVendorDuplicate.UseVisualStyleBackColor = true;
            this.buttonVendorDuplicate.Click += new System.EventHandler(this.buttonVendorDuplicate_Click);
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 109);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(111, 12);
            this.panel8.TabIndex = 8;
            // 
            // buttonExportVendorsToExcel
            // 
            this.buttonExportVendorsToExcel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonExportVendorsToExcel.Location = new System.Drawing.Point(0, 86);
            this.buttonExportVendorsToExcel.Name = "buttonExportVendorsToExcel";
            this.buttonExportVendorsToExcel.Size = new System.Drawing.Size(111, 23);
            this.buttonExportVendorsToExcel.TabIndex = 5;
            this.buttonExportVendorsToExcel.Text = "&Export to Excel";
            this.buttonExportVendorsToExcel.UseVisualStyleBackColor = true;
            this.buttonExportVendorsToExcel.Click += new System.EventHandler(this.buttonExportVendorsToExcel_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 74);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(111, 12);
            this.panel3.TabIndex = 2;
            // 
            // buttonVendorMiscDelete
            // 
            this.buttonVendorMiscDelete.CausesValidation = false;
            this.buttonVendorMiscDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonVendorMiscDelete.Location = new System.Drawing.Point(0, 51);
            this.buttonVendorMiscDelete.Name = "buttonVendorMiscDelete";
            this.buttonVendorMiscDelete.Size = new System.Drawing.Size(111, 23);
            this.buttonVendorMiscDelete.TabIndex = 3;
            this.buttonVendorMiscDelete.Text = "&Delete Selected";
            this.buttonVendorMiscDelete.UseVisualStyleBackColor = true;
            this.buttonVendorMiscDelete.Click += new System.EventHandler(this.buttonVendorMiscDelete_Click);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 39);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(111, 12);
            this.panel6.TabIndex = 4;
            // 
            // buttonVendorReceive
            // 
            this.buttonVendorReceive.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonVendorReceive.Location = new System.Drawing.Point(0, 16);
            this.buttonVendorReceive.Name = "buttonVendorReceive";
            this.buttonVendorReceive.Size = new System.Drawing.Size(111, 23);
            this.buttonVendorReceive.TabIndex = 1;
            this.buttonVendorReceive.Text = "&Receive Selected";
            this.buttonVendorReceive.UseVisualStyleBackColor = true;
            this.buttonVendorReceive.Click += new System.EventHandler(this.buttonVendorReceive_Click);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(111, 16);
            this.panel4.TabIndex = 3;
            // 
            // ComplianceMiscUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlMisc);
            this.Controls.Add(this.panelBottomEdge);
            this.Controls.Add(this.panelLeftEdge);
            this.Controls.Add(this.panelRightEdge);
            this.Controls.Add(this.panelTop);
            this.Name = "ComplianceMiscUserControl";
            this.Size = new System.Drawing.Size(788, 531);
            this.Load += new System.EventHandler(this.ComplianceMiscUserControl_Load);
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.tabControlMisc.ResumeLayout(false);
            this.tabPageJobMisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewJobMisc)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.tabPageVendorMisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVendorMisc)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottomEdge;
        private System.Windows.Forms.Panel panelFilters;
        private System.Windows.Forms.Button buttonDMQuery;
        private System.Windows.Forms.LinkLabel linkLabelDMQuery;
        private System.Windows.Forms.ComboBox comboBoxStatus;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Panel panelLeftEdge;
        private System.Windows.Forms.Panel panelRightEdge;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.TabControl tabControlMisc;
        private System.Windows.Forms.TabPage tabPageJobMisc;
        private System.Windows.Forms.DataGridView dataGridViewJobMisc;
        private System.Windows.Forms.Panel panelRightOfGrid;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonExportJobsToExcel;
        private System.Windows.Forms.Panel panelSpacer;
        private System.Windows.Forms.Button buttonReceive;
        private System.Windows.Forms.Panel panelTopSpacer;
        private System.Windows.Forms.TabPage tabPageVendorMisc;
        private VendorMiscDataGridView dataGridViewVendorMisc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonExportVendorsToExcel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonVendorReceive;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button buttonJobMiscDelete;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button buttonVendorMiscDelete;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button buttonDuplicate;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button buttonVendorDuplicate;
        private System.Windows.Forms.Panel panel8;
    }
}
