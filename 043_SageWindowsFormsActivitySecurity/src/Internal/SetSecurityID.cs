/*
 * A modal dialog that lets the user pick a non-system role as the security ID, or clear it. The
 * constructor binds the displayed non-system roles, sorted by identifier, to a grid and activates
 * the grid's agent organizer. A caller can preselect a role by GUID with SetSelectedItem, then
 * show the dialog, then read GetSelectedItem. OK stores the current row's GUID and name, or empty
 * strings when Clear is chosen. Cancel leaves whatever was stored before, which is null if OK was
 * never pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sage.Business.Security;
using Syncfusion.Windows.Forms.Grid;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	internal class SetSecurityID : Form
	{
		string _guid;
		string _name;
		private System.ComponentModel.IContainer components;

		public SetSecurityID()
		{
			InitializeComponent();
			SetColumnMappings();

			Sage.Business.AOF.IEntityService entityService = Business.AOF.EntityServiceFactory.Create(SessionHelper.RetrieveSession());
            RoleServices roleServices = new RoleServices();
            roleServices.EntityService = entityService;
            DataView roleView = roleServices.GetDisplayedNonSystemRoles().DefaultView;
			// The sort key must be the role identifier, because SetSelectedItem uses DataView.Find
			// with a role name and Find searches only on the sort column.
			roleView.Sort = RoleClass.RoleIdentifierName;

            // Put the roleView into the grid.
            rolesGrid.DataSource = roleView;

			// The designer leaves workingSet null and DelayActivation true, so the session has to
			// be assigned before Activate is called here.
			roleGridAgentOrganizer.workingSet = roleTaskSession;
			roleGridAgentOrganizer.Activate();
			// This handler corrects the grid's tab-order navigation, as explained inside the
			// handler.
			roleGridReadOnlyAgent.NextControlInTabOrder += roleGridReadOnlyAgent_NextControlInTabOrder;

		}
		public void GetSelectedItem(out string guid, out string name)
		{
			guid = _guid;
			name = _name;
		}

        public void SetSelectedItem(string guid)
        {
            string name;
            // The GUID is turned into a name because the view can be searched only by its name
            // sort key. A null or empty name selects nothing.
            name = RoleClass.GetNameFromGUID(Business.AOF.EntityServiceFactory.Create(SessionHelper.RetrieveSession()), guid);

            if (!string.IsNullOrEmpty(name))
            {
                // GridReadOnlyAgent's SelectRow uses the RowIndex to place the tables current row into position.
                // GridDataBoundGrid starts at 0.  GridReadOnyAgent starts at 1.
                int rowIndex = ((DataView)rolesGrid.DataSource).Find(name);
                // For example, a role at view index 2 is selected as agent row 3. If the name is
                // not in the view, Find returns -1 and 0 is passed.
                roleGridReadOnlyAgent.SelectRow(rowIndex + 1);
            }
        }

		private void roleGridReadOnlyAgent_NextControlInTabOrder(object sender, NextControlInTabOrderEventArgs e)
		{
			// The restoreValueControl.SelectNextInputControl function uses the currentControl
			// paremeter to determine the position in the tab order, so we need to make sure
			// it is correct.
			e.CurrentControl = (Control) rolesGrid;
			e.ParentControl = (Control) this;

			e.Handled = true;
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (setRadioButton.Checked)
			{
				// Grid column 0 is the row header, so columns 1 and 2 are the GUID and name bound
				// columns, in the order they were added.
				int index = rolesGrid.CurrentCell.RowIndex;
				_guid = rolesGrid[index, 1].CellValue.ToString();
                _name = rolesGrid[index, 2].CellValue.ToString();
			}
			else
			{
				// Empty strings are how the caller is told to clear the security ID.
				_guid = string.Empty;
				_name = string.Empty;
			}
		}

		/// <summary>
		/// The grid is enabled only while Select a role is checked, so nothing in it can be chosen
		/// while Clear is selected.
		/// </summary>
		private void setRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			((Control)rolesGrid).Enabled = setRadioButton.Checked;
		}

		#region Column Mappings

		/// <summary>
		/// This method set the grid bound column mapping and control 
		/// column name.
		/// </summary>
		private void SetColumnMappings()
		{
            guidGridBoundColumn.MappingName = RoleClass.RoleGuidName;
            nameGridBoundColumn.MappingName = RoleClass.RoleIdentifierName;
            roleDescGridBoundColumn.MappingName = RoleClass.RoleDescriptionName;

			// The GUID column is listed in the organizer's ControlColumns, which the facilities
			// agent also refers to by the name ControlColumns.
			roleGridAgentOrganizer.ControlColumns.AddRange(new string[] { 
				RoleClass.RoleGuidName });
		}

		#endregion Column Mappings  
	
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">if means if managed resources should be disposed.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container holds the agent organizer, so disposing it disposes the
			// organizer too.
			if (disposing && this.components != null) 
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion 

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.rolesGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.guidGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.nameGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.roleDescGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.roleGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
            this.roleGridReadOnlyAgent = new Sage.Windows.Forms.AOF.GridReadOnlyAgent();
            this.roleGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
            this.roleTaskSession = new Sage.AOF.TaskSession();
            this.clearRadioButton = new System.Windows.Forms.RadioButton();
            this.setRadioButton = new System.Windows.Forms.RadioButton();
            this.spacerPanel = new System.Windows.Forms.Panel();
            this.buttonFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rolesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleGridAgentOrganizer)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonFlowLayoutPanel
            // 
            this.buttonFlowLayoutPanel.Controls.Add(this.cancelButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.okButton);
            this.buttonFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonFlowLayoutPanel.Location = new System.Drawing.Point(10, 287);
            this.buttonFlowLayoutPanel.Name = "buttonFlowLayoutPanel";
            this.buttonFlowLayoutPanel.Size = new System.Drawing.Size(304, 29);
            this.buttonFlowLayoutPanel.TabIndex = 1;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(226, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(145, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // rolesGrid
            // 
            this.rolesGrid.AllowDragSelectedCols = true;
            this.rolesGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rolesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rolesGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.guidGridBoundColumn,
            this.nameGridBoundColumn,
            this.roleDescGridBoundColumn});
            this.rolesGrid.Location = new System.Drawing.Point(28, 47);
            this.rolesGrid.Name = "rolesGrid";
            this.rolesGrid.OptimizeInsertRemoveCells = true;
            this.rolesGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.HideKeyboard;
            this.rolesGrid.Size = new System.Drawing.Size(286, 240);
            this.rolesGrid.SmartSizeBox = false;
            this.rolesGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.SortMultipleColumns;
            this.rolesGrid.TabIndex = 0;
            this.rolesGrid.Text = "gridDataBoundGrid2";
            this.rolesGrid.UseListChangedEvent = true;
            // 
            // nameGridBoundColumn
            // 
            this.nameGridBoundColumn.HeaderText = "Name";
            // 
            // roleDescGridBoundColumn
            // 
            this.roleDescGridBoundColumn.HeaderText = "Description";
            // 
            // roleGridAgentOrganizer
            // 
            this.roleGridAgentOrganizer.ActivationPipeline.Add(this.roleGridReadOnlyAgent);
            this.roleGridAgentOrganizer.ActivationPipeline.Add(this.roleGridFacilitiesAgent);
            this.roleGridAgentOrganizer.BucketName = "";
            this.roleGridAgentOrganizer.ControlColumnsName = "ControlColumns";
            this.roleGridAgentOrganizer.DelayActivation = true;
            this.roleGridAgentOrganizer.Grid = this.rolesGrid;
            this.roleGridAgentOrganizer.GridName = "rolesGrid";
            this.roleGridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
            this.roleGridAgentOrganizer.SettingsCoordinatorName = "";
            this.roleGridAgentOrganizer.workingSet = null;
            // 
            // roleGridReadOnlyAgent
            // 
            this.roleGridReadOnlyAgent.BestFitInterval = 1500;
            this.roleGridReadOnlyAgent.ControlExtender = "ControlExtender";
            this.roleGridReadOnlyAgent.InstanceName = "GridReadOnlyAgent";
            this.roleGridReadOnlyAgent.RowSelectionMode = Sage.Windows.Forms.AOF.RowSelectionModes.Single;
            // 
            // roleGridFacilitiesAgent
            // 
            this.roleGridFacilitiesAgent.BufferColumn = "";
            this.roleGridFacilitiesAgent.ControlColumns = "ControlColumns";
            this.roleGridFacilitiesAgent.FillLastColumn = true;
            this.roleGridFacilitiesAgent.GridHelp = "GridHelp";
            this.roleGridFacilitiesAgent.InstanceName = "GridFacilitiesAgent";
            this.roleGridFacilitiesAgent.RequiredColumns = "RequiredColumns";
            this.roleGridFacilitiesAgent.ResizeToFit = true;
            this.roleGridFacilitiesAgent.RowHeaderWidth = 20;
            this.roleGridFacilitiesAgent.SelectAll = true;
            // 
            // roleTaskSession
            // 
            this.roleTaskSession.Scope = Sage.AOF.WorkingSetScope.Task;
            // 
            // clearRadioButton
            // 
            this.clearRadioButton.AutoSize = true;
            this.clearRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.clearRadioButton.Location = new System.Drawing.Point(10, 10);
            this.clearRadioButton.Name = "clearRadioButton";
            this.clearRadioButton.Size = new System.Drawing.Size(304, 17);
            this.clearRadioButton.TabIndex = 2;
            this.clearRadioButton.Text = "Clear Security ID";
            this.clearRadioButton.UseVisualStyleBackColor = true;
            // 
            // setRadioButton
            // 
            this.setRadioButton.AutoSize = true;
            this.setRadioButton.Checked = true;
            this.setRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.setRadioButton.Location = new System.Drawing.Point(10, 27);
            this.setRadioButton.Name = "setRadioButton";
            this.setRadioButton.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.setRadioButton.Size = new System.Drawing.Size(304, 20);
            this.setRadioButton.TabIndex = 3;
            this.setRadioButton.TabStop = true;
            this.setRadioButton.Text = "Select a role";
            this.setRadioButton.UseVisualStyleBackColor = true;
            this.setRadioButton.CheckedChanged += new System.EventHandler(this.setRadioButton_CheckedChanged);
            // 
            // spacerPanel
            // 
            this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.spacerPanel.Location = new System.Drawing.Point(10, 47);
            this.spacerPanel.Name = "spacerPanel";
            this.spacerPanel.Size = new System.Drawing.Size(18, 240);
            this.spacerPanel.TabIndex = 4;
            // 
            // SetSecurityID
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(324, 326);
            this.Controls.Add(this.rolesGrid);
            this.Controls.Add(this.spacerPanel);
            this.Controls.Add(this.setRadioButton);
            this.Controls.Add(this.clearRadioButton);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetSecurityID";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Security ID";
            this.buttonFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rolesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleGridAgentOrganizer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private FlowLayoutPanel buttonFlowLayoutPanel;
        private Button cancelButton;
        private Button okButton;
        private GridDataBoundGrid rolesGrid;
        private GridBoundColumn guidGridBoundColumn;
        private GridBoundColumn nameGridBoundColumn;
        private GridBoundColumn roleDescGridBoundColumn;
        private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer roleGridAgentOrganizer;
        private GridReadOnlyAgent roleGridReadOnlyAgent;
        private GridFacilitiesAgent roleGridFacilitiesAgent;
        private Sage.AOF.TaskSession roleTaskSession;
        private RadioButton clearRadioButton;
        private RadioButton setRadioButton;
        private Panel spacerPanel;
	}
}
