namespace Sage.Windows.Forms.CRE.PropertyManagement.ArchiveLeases
{
    public partial class pmLeaseSelectionPageUIElement
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel _selectNoneLinkLabel;
        private System.Windows.Forms.LinkLabel _selectAllLinkLabel;
        private System.Windows.Forms.Label _selectLabel;
        private System.Windows.Forms.Label _leaseSelectionTiplabel;
        private System.Windows.Forms.Label _leaseSelectionInstructionslabel;
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _leaseSelectionDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private Sage.Windows.Forms.CompositeControls.SelectionGridComponent _leaseSelectionGridComponent;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn TNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn PNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn STATUS_ALPHA_GridBoundColumn_for__leaseSelectionDataBoundGrid;
        private System.Windows.Forms.Panel _waitProgressPanel;
        private Sage.Windows.Forms.Controls.WaitProgressControl _waitProgressControl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._selectNoneLinkLabel = new System.Windows.Forms.LinkLabel();
            this._selectAllLinkLabel = new System.Windows.Forms.LinkLabel();
            this._selectLabel = new System.Windows.Forms.Label();
            this._leaseSelectionTiplabel = new System.Windows.Forms.Label();
            this._leaseSelectionInstructionslabel = new System.Windows.Forms.Label();
            this._leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.PNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.TNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.STATUS_ALPHA_GridBoundColumn_for__leaseSelectionDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this._leaseSelectionGridComponent = new Sage.Windows.Forms.CompositeControls.SelectionGridComponent(this.components);
            this._waitProgressPanel = new System.Windows.Forms.Panel();
            this._waitProgressControl = new Sage.Windows.Forms.Controls.WaitProgressControl();
            ((System.ComponentModel.ISupportInitialize)(this._leaseSelectionDataBoundGrid)).BeginInit();
            this._waitProgressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _selectNoneLinkLabel
            // 
            this._selectNoneLinkLabel.AutoSize = true;
            this._selectNoneLinkLabel.Location = new System.Drawing.Point(74, 56);
            this._selectNoneLinkLabel.Name = "_selectNoneLinkLabel";
            this._selectNoneLinkLabel.Size = new System.Drawing.Size(33, 13);
            this._selectNoneLinkLabel.TabIndex = 16;
            this._selectNoneLinkLabel.TabStop = true;
            this._selectNoneLinkLabel.Text = "&None";
            this._selectNoneLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._selectNoneLinkLabel_LinkClicked);
            // 
            // _selectAllLinkLabel
            // 
            this._selectAllLinkLabel.AutoSize = true;
            this._selectAllLinkLabel.Location = new System.Drawing.Point(47, 56);
            this._selectAllLinkLabel.Name = "_selectAllLinkLabel";
            this._selectAllLinkLabel.Size = new System.Drawing.Size(21, 13);
            this._selectAllLinkLabel.TabIndex = 15;
            this._selectAllLinkLabel.TabStop = true;
            this._selectAllLinkLabel.Text = "&All,";
            this._selectAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._selectAllLinkLabel_LinkClicked);
            // 
            // _selectLabel
            // 
            this._selectLabel.AutoSize = true;
            this._selectLabel.Location = new System.Drawing.Point(1, 56);
            this._selectLabel.Name = "_selectLabel";
            this._selectLabel.Size = new System.Drawing.Size(40, 13);
            this._selectLabel.TabIndex = 14;
            this._selectLabel.Text = "Select:";
            // 
            // _leaseSelectionTiplabel
            // 
            this._leaseSelectionTiplabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._leaseSelectionTiplabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._leaseSelectionTiplabel.Location = new System.Drawing.Point(-3, 28);
            this._leaseSelectionTiplabel.Name = "_leaseSelectionTiplabel";
            this._leaseSelectionTiplabel.Size = new System.Drawing.Size(688, 13);
            this._leaseSelectionTiplabel.TabIndex = 13;
            this._leaseSelectionTiplabel.Text = "Tip: Double-click a column heading to sort. Click column headings to highlight, click and drag to move. Use scroll bars to see more information.";
            // 
            // _leaseSelectionInstructionslabel
            // 
            this._leaseSelectionInstructionslabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._leaseSelectionInstructionslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._leaseSelectionInstructionslabel.Location = new System.Drawing.Point(-2, 0);
            this._leaseSelectionInstructionslabel.Name = "_leaseSelectionInstructionslabel";
            this._leaseSelectionInstructionslabel.Size = new System.Drawing.Size(676, 26);
            this._leaseSelectionInstructionslabel.TabIndex = 12;
            this._leaseSelectionInstructionslabel.Text = "Select the check box for the [403P] you want to include in the archive process.";
            // 
            // _leaseSelectionDataBoundGrid
            // 
            this._leaseSelectionDataBoundGrid.AllowDragSelectedCols = true;
            this._leaseSelectionDataBoundGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._leaseSelectionDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid,
            this.PNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid,
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid,
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid,
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid,
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid,
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid,
            this.TNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid,
            this.STATUS_ALPHA_GridBoundColumn_for__leaseSelectionDataBoundGrid});
            this._leaseSelectionDataBoundGrid.Location = new System.Drawing.Point(3, 73);
            this._leaseSelectionDataBoundGrid.Name = "_leaseSelectionDataBoundGrid";
            this._leaseSelectionDataBoundGrid.OptimizeInsertRemoveCells = true;
            this._leaseSelectionDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            this._leaseSelectionDataBoundGrid.Size = new System.Drawing.Size(698, 185);
            this._leaseSelectionDataBoundGrid.SmartSizeBox = false;
            this._leaseSelectionDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
            this._leaseSelectionDataBoundGrid.TabIndex = 17;
            this._leaseSelectionDataBoundGrid.Text = "gridDataBoundGrid1";
            this._leaseSelectionDataBoundGrid.UseListChangedEvent = true;
            // 
            // LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "[400I]";
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "LPROP";
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellType = "TextBox";
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.LPROP_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // PNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.PNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "[400I] Name";
            this.PNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "PNAME";
            this.PNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.PNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            // 
            // LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "[403I]";
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "LEASE";
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellType = "TextBox";
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.LEASE_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "Actual [403I] End";
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "LACTTRM";
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellType = "MonthCalendar";
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(System.DateTime);
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.LACTTRM_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "Actual Move-Out Date";
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "LAMO";
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellType = "MonthCalendar";
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(System.DateTime);
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.LAMO_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "Primary [401I]";
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "LUNIT";
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellType = "TextBox";
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.LUNIT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "Primary [402I]";
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "LTENANT";
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellType = "TextBox";
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.LTENANT_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // TNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.TNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "[402I] Name";
            this.TNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "TNAME";
            this.TNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.TNAME_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            // 
            // STATUS_ALPHA_GridBoundColumn_for__leaseSelectionDataBoundGrid
            // 
            this.STATUS_ALPHA_GridBoundColumn_for__leaseSelectionDataBoundGrid.HeaderText = "Status";
            this.STATUS_ALPHA_GridBoundColumn_for__leaseSelectionDataBoundGrid.MappingName = "STATUS_ALPHA";
            this.STATUS_ALPHA_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.STATUS_ALPHA_GridBoundColumn_for__leaseSelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            // 
            // _leaseSelectionGridComponent
            // 
            this._leaseSelectionGridComponent.GridControl = this._leaseSelectionDataBoundGrid;
            this._leaseSelectionGridComponent.TaskSession = null;
            // 
            // _waitProgressPanel
            // 
            this._waitProgressPanel.Controls.Add(this._waitProgressControl);
            this._waitProgressPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._waitProgressPanel.Location = new System.Drawing.Point(0, 0);
            this._waitProgressPanel.Name = "_waitProgressPanel";
            this._waitProgressPanel.Size = new System.Drawing.Size(704, 51);
            this._waitProgressPanel.TabIndex = 18;
            this._waitProgressPanel.Visible = false;
            // 
            // _waitProgressControl
            // 
            this._waitProgressControl.ControlText = new string[0];
            this._waitProgressControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._waitProgressControl.Location = new System.Drawing.Point(0, 0);
            this._waitProgressControl.Name = "_waitProgressControl";
            this._waitProgressControl.Size = new System.Drawing.Size(704, 51);
            this._waitProgressControl.TabIndex = 0;
            // 
            // pmLeaseSelectionPageUIElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._waitProgressPanel);
            this.Controls.Add(this._leaseSelectionDataBoundGrid);
            this.Controls.Add(this._selectNoneLinkLabel);
            this.Controls.Add(this._selectAllLinkLabel);
            this.Controls.Add(this._selectLabel);
            this.Controls.Add(this._leaseSelectionTiplabel);
            this.Controls.Add(this._leaseSelectionInstructionslabel);
            this.Name = "pmLeaseSelectionPageUIElement";
            this.Size = new System.Drawing.Size(704, 280);
            ((System.ComponentModel.ISupportInitialize)(this._leaseSelectionDataBoundGrid)).EndInit();
            this._waitProgressPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
