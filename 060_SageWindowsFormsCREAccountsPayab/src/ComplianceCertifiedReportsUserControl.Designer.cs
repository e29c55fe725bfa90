namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	partial class ComplianceCertifiedReportsUserControl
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panelRightSpacer = new System.Windows.Forms.Panel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.buttonExportToExcel = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonCRDelete = new System.Windows.Forms.Button();
			this.panelSpacer = new System.Windows.Forms.Panel();
			this.buttonReceive = new System.Windows.Forms.Button();
			this.panelTopSpacer = new System.Windows.Forms.Panel();
			this.panelBottomEdge = new System.Windows.Forms.Panel();
			this.panelFilters = new System.Windows.Forms.Panel();
			this.buttonDMQuery = new System.Windows.Forms.Button();
			this.linkLabelDMQuery = new System.Windows.Forms.LinkLabel();
			this.comboBoxVendorLevel = new System.Windows.Forms.ComboBox();
			this.labelVendorLevel = new System.Windows.Forms.Label();
			this.comboBoxStatus = new System.Windows.Forms.ComboBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.panelLeftEdge = new System.Windows.Forms.Panel();
			this.panelRightEdge = new System.Windows.Forms.Panel();
			this.panelTop = new System.Windows.Forms.Panel();
			this.dataGridViewCertifiedReport = new System.Windows.Forms.DataGridView();
			this.panelButtons.SuspendLayout();
			this.panelFilters.SuspendLayout();
			this.panelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCertifiedReport)).BeginInit();
			this.SuspendLayout();
			// 
			// panelRightSpacer
			// 
			this.panelRightSpacer.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelRightSpacer.Location = new System.Drawing.Point(657, 55);
			this.panelRightSpacer.Name = "panelRightSpacer";
			this.panelRightSpacer.Size = new System.Drawing.Size(10, 466);
			this.panelRightSpacer.TabIndex = 12;
			// 
			// panelButtons
			// 
			this.panelButtons.CausesValidation = false;
			this.panelButtons.Controls.Add(this.buttonExportToExcel);
			this.panelButtons.Controls.Add(this.panel1);
			this.panelButtons.Controls.Add(this.buttonCRDelete);
			this.panelButtons.Controls.Add(this.panelSpacer);
			this.panelButtons.Controls.Add(this.buttonReceive);
			this.panelButtons.Controls.Add(this.panelTopSpacer);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelButtons.Location = new System.Drawing.Point(667, 55);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(111, 466);
			this.panelButtons.TabIndex = 11;
			// 
			// buttonExportToExcel
			// 
			this.buttonExportToExcel.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonExportToExcel.Location = new System.Drawing.Point(0, 86);
			this.buttonExportToExcel.Name = "buttonExportToExcel";
			this.buttonExportToExcel.Size = new System.Drawing.Size(111, 23);
			this.buttonExportToExcel.TabIndex = 13;
			this.buttonExportToExcel.Text = "&Export to Excel";
			this.buttonExportToExcel.UseVisualStyleBackColor = true;
			this.buttonExportToExcel.Click += new System.EventHandler(this.buttonExportToExcel_Click);
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 74);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(111, 12);
			this.panel1.TabIndex = 12;
			// 
			// buttonCRDelete
			// 
			this.buttonCRDelete.CausesValidation = false;
			this.buttonCRDelete.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonCRDelete.Location = new System.Drawing.Point(0, 51);
			this.buttonCRDelete.Name = "buttonCRDelete";
			this.buttonCRDelete.Size = new System.Drawing.Size(111, 23);
			this.buttonCRDelete.TabIndex = 11;
			this.buttonCRDelete.Text = "&Delete Selected";
			this.buttonCRDelete.UseVisualStyleBackColor = true;
			this.buttonCRDelete.Click += new System.EventHandler(this.buttonCRDelete_Click);
			// 
			// panelSpacer
			// 
			this.panelSpacer.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSpacer.Location = new System.Drawing.Point(0, 39);
			this.panelSpacer.Name = "panelSpacer";
			this.panelSpacer.Size = new System.Drawing.Size(111, 12);
			this.panelSpacer.TabIndex = 6;
			// 
			// buttonReceive
			// 
			this.buttonReceive.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonReceive.Location = new System.Drawing.Point(0, 16);
			this.buttonReceive.Name = "buttonReceive";
			this.buttonReceive.Size = new System.Drawing.Size(111, 23);
			this.buttonReceive.TabIndex = 5;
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
			this.panelTopSpacer.TabIndex = 4;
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
			this.panelFilters.Controls.Add(this.comboBoxVendorLevel);
			this.panelFilters.Controls.Add(this.labelVendorLevel);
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
			// comboBoxVendorLevel
			// 
			this.comboBoxVendorLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxVendorLevel.FormattingEnabled = true;
			this.comboBoxVendorLevel.Items.AddRange(new object[] {
            "All",
            "Primary",
            "Secondary"});
			this.comboBoxVendorLevel.Location = new System.Drawing.Point(266, 13);
			this.comboBoxVendorLevel.Name = "comboBoxVendorLevel";
			this.comboBoxVendorLevel.Size = new System.Drawing.Size(121, 21);
			this.comboBoxVendorLevel.TabIndex = 4;
			this.comboBoxVendorLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxVendorLevel_SelectedIndexChanged);
			// 
			// labelVendorLevel
			// 
			this.labelVendorLevel.AutoSize = true;
			this.labelVendorLevel.Location = new System.Drawing.Point(197, 13);
			this.labelVendorLevel.Name = "labelVendorLevel";
			this.labelVendorLevel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelVendorLevel.Size = new System.Drawing.Size(69, 16);
			this.labelVendorLevel.TabIndex = 3;
			this.labelVendorLevel.Text = "Vendor level:";
			// 
			// comboBoxStatus
			// 
			this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStatus.FormattingEnabled = true;
			this.comboBoxStatus.Items.AddRange(new object[] {
            "Out of Compliance",
            "In Compliance",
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
			// dataGridViewCertifiedReport
			// 
			this.dataGridViewCertifiedReport.AllowUserToOrderColumns = true;
			dataGridViewCertifiedReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
			this.dataGridViewCertifiedReport.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewCertifiedReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewCertifiedReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewCertifiedReport.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewCertifiedReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewCertifiedReport.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridViewCertifiedReport.Location = new System.Drawing.Point(10, 55);
			this.dataGridViewCertifiedReport.Name = "dataGridViewCertifiedReport";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewCertifiedReport.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewCertifiedReport.Size = new System.Drawing.Size(647, 466);
			this.dataGridViewCertifiedReport.TabIndex = 13;
			this.dataGridViewCertifiedReport.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewCertifiedReport_CellBeginEdit);
			this.dataGridViewCertifiedReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCertifiedReport_CellClick);
			this.dataGridViewCertifiedReport.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCertifiedReport_CellEndEdit);
			this.dataGridViewCertifiedReport.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewCertifiedReport_CellFormatting);
			this.dataGridViewCertifiedReport.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewCertifiedReport_CellMouseDown);
			this.dataGridViewCertifiedReport.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewCertifiedReport_CellPainting);
			this.dataGridViewCertifiedReport.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewCertifiedReport_CellParsing);
			this.dataGridViewCertifiedReport.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewCertifiedReport_CellValidating);
			this.dataGridViewCertifiedReport.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCertifiedReport_CellValueChanged);
			this.dataGridViewCertifiedReport.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewCertifiedReport_DataError);
			this.dataGridViewCertifiedReport.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCertifiedReport_RowEnter);
			this.dataGridViewCertifiedReport.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewCertifiedReport_RowValidating);
			this.dataGridViewCertifiedReport.SelectionChanged += new System.EventHandler(this.dataGridViewCertifiedReport_SelectionChanged);
			this.dataGridViewCertifiedReport.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewCertifiedReport_UserDeletingRow);
			this.dataGridViewCertifiedReport.Enter += new System.EventHandler(this.dataGridViewCertifiedReport_Enter);
			this.dataGridViewCertifiedReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewCertifiedReport_KeyDown);
			this.dataGridViewCertifiedReport.Leave += new System.EventHandler(this.dataGridViewCertifiedReport_Leave);
			// 
			// ComplianceCertifiedReportsUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataGridViewCertifiedReport);
			this.Controls.Add(this.panelRightSpacer);
			this.Controls.Add(this.panelButtons);
			this.Controls.Add(this.panelBottomEdge);
			this.Controls.Add(this.panelLeftEdge);
			this.Controls.Add(this.panelRightEdge);
			this.Controls.Add(this.panelTop);
			this.Name = "ComplianceCertifiedReportsUserControl";
			this.Size = new System.Drawing.Size(788, 531);
			this.Load += new System.EventHandler(this.ComplianceCertifiedReportsUserControl_Load);
			this.panelButtons.ResumeLayout(false);
			this.panelFilters.ResumeLayout(false);
			this.panelFilters.PerformLayout();
			this.panelTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCertifiedReport)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelRightSpacer;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Button buttonExportToExcel;
		private System.Windows.Forms.Panel panelSpacer;
		private System.Windows.Forms.Button buttonReceive;
		private System.Windows.Forms.Panel panelTopSpacer;
		private System.Windows.Forms.Panel panelBottomEdge;
		private System.Windows.Forms.Panel panelFilters;
		private System.Windows.Forms.Button buttonDMQuery;
		private System.Windows.Forms.LinkLabel linkLabelDMQuery;
		private System.Windows.Forms.ComboBox comboBoxVendorLevel;
		private System.Windows.Forms.Label labelVendorLevel;
		private System.Windows.Forms.ComboBox comboBoxStatus;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Panel panelLeftEdge;
		private System.Windows.Forms.Panel panelRightEdge;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.DataGridView dataGridViewCertifiedReport;
		private System.Windows.Forms.Button buttonCRDelete;
		private System.Windows.Forms.Panel panel1;
	}
}
