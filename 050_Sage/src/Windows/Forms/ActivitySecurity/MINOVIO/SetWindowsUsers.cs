/*
 * Loads every user with admin data through the entity service into one DataTable and shows it as
 * two filtered, name-sorted views: administrators in one grid and regular users in the other. The
 * Windows-user cells carry an ellipsis button that opens a single shared Windows user picker and
 * writes the chosen name into the cell being edited. Because both views sit on the same table,
 * edits from either grid end up in one DataSet. OK saves that DataSet only when at least one
 * administrator has a linked Windows user; otherwise the dialog stays open. Tab wrapping moves
 * focus from the admins grid to the users grid to OK, and back the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Sage.AOF;
using Sage.ApplicationServices.UI;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.SyncfusionExtensions;

using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
	/// <summary>
	/// User Interface for MINOVIO Activity Security - Set Windows Users
	/// </summary>
	public class SetWindowsUsers : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created on first use by WindowsUserList and reused by both grids, so it keeps its window
		/// between openings.
		/// </summary>
		private Sage.ApplicationServices.UI.UsersList _windowsUserList;
		private IEntityService _entityService;
		/// <summary>
		/// Table 0 of the entity result; both grid views filter it, and its DataSet is what
		/// okButton_Click saves.
		/// </summary>
		private DataTable _users;

		private const string USER_NAME_COLUMN = "UserName";
		private const string LINKED_WINDOWS_USER_COLUMN = "LinkedWindowsUser";
		/// <summary>
		/// Key under which the constructor registers an ellipsis cell model on each grid's own
		/// model.
		/// </summary>
		private const string BROWSE_BUTTON_TYPE = "BrowseButton";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel buttonFlowLayoutPanel;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Panel instructionsPanel;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Label administratorsLabel;
		private System.Windows.Forms.Label regularUsersLabel;
		private GridDataBoundGrid adminsGridDataBoundGrid;
		private GridDataBoundGrid usersGridDataBoundGrid;
		private GridBoundColumn userNameGridBoundColumn;
		private GridBoundColumn descGridBoundColumn;
		private GridBoundColumn windowsUserGridBoundColumn;
		private GridAgentOrganizer usersGridAgentOrganizer;
		private GridFacilitiesAgent usersGridFacilitiesAgent;
		private GridBoundColumn userNameAdminGridColumn;
		private GridBoundColumn descGridColumn;
		private GridBoundColumn windowsUserGridColumn;
		private GridAgentOrganizer adminsGridAgentOrganizer;
		private GridFacilitiesAgent adminsGridFacilitiesAgent;
		private TaskSession adminsTaskSession;
		private TaskSession usersTaskSession;
		private System.Windows.Forms.Label instructionsLabel3;

		/// <summary>
		/// Just your run-of-the-mill default constructor.
		/// </summary>
		public SetWindowsUsers()
		{			
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			// The service is created before the user query below, which depends on it.
			_entityService = EntityServiceFactory.Create(Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal.SessionHelper.RetrieveSession());

			DataSet users = _entityService.GetEntity(UserClass.EntityName, "GetUsersWithAdminData");
			_users = users.Tables[0];
			
			this.adminsGridDataBoundGrid.Model.CellModels.Add(BROWSE_BUTTON_TYPE, new EllipsisCellModel(this.adminsGridDataBoundGrid.Model));
			this.usersGridDataBoundGrid.Model.CellModels.Add(BROWSE_BUTTON_TYPE, new EllipsisCellModel(this.usersGridDataBoundGrid.Model));

			// Rows whose admin column is true, sorted by user name; CurrentRows leaves deleted
			// rows out. A row with the column false appears only in nonAdminView below.
			DataView adminView = new DataView(_users, String.Format(CultureInfo.CurrentCulture, "{0} = true", AddAdminAgent.AdministratorColumnName), USER_NAME_COLUMN, DataViewRowState.CurrentRows);
			this.adminsGridDataBoundGrid.DataSource = adminView;

			DataView nonAdminView = new DataView(_users, String.Format(CultureInfo.CurrentCulture, "{0} = false", AddAdminAgent.AdministratorColumnName), USER_NAME_COLUMN, DataViewRowState.CurrentRows);
			this.usersGridDataBoundGrid.DataSource = nonAdminView;

			// Both organizers are set to DelayActivation in InitializeComponent, so they are
			// activated here, after the grids have their data sources.
			this.adminsGridAgentOrganizer.Activate();
			this.usersGridAgentOrganizer.Activate();
		}
		
		private void usersGridDataBoundGrid_CellButtonClicked(object sender, GridCellButtonClickedEventArgs e)
		{
			// The text of the cell editor is passed in so the picker opens with the current link
			// preselected.
			UsersList uList = WindowsUserList(this.usersGridDataBoundGrid.CurrentCell.Renderer.ControlText);
			DialogResult result = uList.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				// The choice goes into the cell's editing control rather than straight into the
				// DataRow, and the visible cells are then redrawn. On Cancel the cell keeps its
				// text.
				this.usersGridDataBoundGrid.CurrentCell.Renderer.Control.Text = uList.SelectedUser;
				this.usersGridDataBoundGrid.RefreshRange(this.usersGridDataBoundGrid.ViewLayout.VisibleCellsRange, true);
			}
		}

		private void adminsGridDataBoundGrid_CellButtonClicked(object sender, GridCellButtonClickedEventArgs e)
		{
			UsersList uList = WindowsUserList(this.adminsGridDataBoundGrid.CurrentCell.Renderer.ControlText);
			DialogResult result = uList.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				this.adminsGridDataBoundGrid.CurrentCell.Renderer.Control.Text = uList.SelectedUser;
				this.adminsGridDataBoundGrid.RefreshRange(this.adminsGridDataBoundGrid.ViewLayout.VisibleCellsRange, true);
			}
		}
		  
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// okButton has DialogResult OK, so the form closes after this handler unless the
			// result is reset.
			bool result = this.ValidateWindowsUsers();
			if (result )
			{
				// Saves the whole DataSet, so edits from both grids go out in one update.
				this._entityService.UpdateEntity(this._users.DataSet);
			}
			else
			{
				// None cancels the close, keeping the dialog open so the user can link an
				// administrator.
				this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Tab past the last cell goes to the users grid, and Shift+Tab past the first cell goes to
		/// Cancel. Setting e.Cancel stops the grid from wrapping inside itself.
		/// </summary>
		private void adminsGridDataBoundGrid_WrapCellNextControlInForm(object sender, GridWrapCellNextControlInFormEventArgs e)
		{
			if (e.Forward)
			{
				this.usersGridDataBoundGrid.Focus();
			}
			else
			{
				this.cancelButton.Focus();
			}
			e.Cancel = true;
		}

		private void usersGridDataBoundGrid_WrapCellNextControlInForm(object sender, GridWrapCellNextControlInFormEventArgs e)
		{
			if (e.Forward)
			{
				this.okButton.Focus();
			}
			else
			{
				this.adminsGridDataBoundGrid.Focus();
			}
			e.Cancel = true;
		}

		/// <summary>
		/// The same picker instance is returned each time, with SelectedUser reset for the cell
		/// being edited.
		/// </summary>
		private Sage.ApplicationServices.UI.UsersList WindowsUserList(string selectedUser)
		{
			if (this._windowsUserList == null)
			{
				this._windowsUserList = new UsersList();
				this._windowsUserList.WindowTitle = Strings.SecuritySetupSelectWindowsUser;
			}
			this._windowsUserList.SelectedUser = selectedUser;

			return _windowsUserList;
		}

		/// <summary>
		/// Validates windows users.
		/// </summary>
		/// <returns></returns>
		private bool ValidateWindowsUsers()
		{
			// Only the administrator view is checked. An empty view, or linked values that are all
			// empty or DBNull (which print as ""), gives false and shows the warning.
			bool foundAWindowsUser = false;
			DataView view = this.adminsGridDataBoundGrid.DataSource as DataView;
			foreach (DataRowView row in view)
			{
				if (!string.IsNullOrEmpty(row.Row[LINKED_WINDOWS_USER_COLUMN].ToString()))
				{
					foundAWindowsUser = true;
					break;
				}
			}

			if (!foundAWindowsUser)
			{
				TaskMessageBox.Show(Strings.SetWindowsUser_MissingWindowsUser,
					Strings.SetWindowsUser_SetupSecurity, MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation, new TaskMessageBoxOptions(),
					Strings.SetWindowsUser_EnterAWindowsUser);
			}

			return foundAWindowsUser;
		}
	
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On the finalizer path (disposing false) only the base class cleanup runs.
			if( disposing )
			{
				if( this.components != null )
					this.components.Dispose();
				if( this._windowsUserList != null )
				{
					this._windowsUserList.Dispose();
					this._windowsUserList = null;
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label instructionsLabel4;
			System.Windows.Forms.Label instructionsLabel2;
			System.Windows.Forms.Label instructionsLabel1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetWindowsUsers));
			this.usersTaskSession = new Sage.AOF.TaskSession();
			this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.instructionsPanel = new System.Windows.Forms.Panel();
			this.instructionsLabel3 = new System.Windows.Forms.Label();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.adminsGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.userNameAdminGridColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.descGridColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.windowsUserGridColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.administratorsLabel = new System.Windows.Forms.Label();
			this.usersGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.userNameGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.descGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.windowsUserGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.regularUsersLabel = new System.Windows.Forms.Label();
			this.usersGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
			this.usersGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
			this.adminsGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
			this.adminsGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
			this.adminsTaskSession = new Sage.AOF.TaskSession();
			instructionsLabel4 = new System.Windows.Forms.Label();
			instructionsLabel2 = new System.Windows.Forms.Label();
			instructionsLabel1 = new System.Windows.Forms.Label();
			this.buttonFlowLayoutPanel.SuspendLayout();
			this.instructionsPanel.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.adminsGridDataBoundGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.usersGridDataBoundGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.usersGridAgentOrganizer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adminsGridAgentOrganizer)).BeginInit();
			this.SuspendLayout();
			// 
			// instructionsLabel4
			// 
			resources.ApplyResources(instructionsLabel4, "instructionsLabel4");
			instructionsLabel4.Name = "instructionsLabel4";
			// 
			// instructionsLabel2
			// 
			resources.ApplyResources(instructionsLabel2, "instructionsLabel2");
			instructionsLabel2.Name = "instructionsLabel2";
			// 
			// instructionsLabel1
			// 
			resources.ApplyResources(instructionsLabel1, "instructionsLabel1");
			instructionsLabel1.Name = "instructionsLabel1";
			// 
			// usersTaskSession
			// 
			this.usersTaskSession.Scope = Sage.AOF.WorkingSetScope.Local;
			// 
			// buttonFlowLayoutPanel
			// 
			this.buttonFlowLayoutPanel.Controls.Add(this.cancelButton);
			this.buttonFlowLayoutPanel.Controls.Add(this.okButton);
			resources.ApplyResources(this.buttonFlowLayoutPanel, "buttonFlowLayoutPanel");
			this.buttonFlowLayoutPanel.Name = "buttonFlowLayoutPanel";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.Name = "okButton";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// instructionsPanel
			// 
			this.instructionsPanel.Controls.Add(this.instructionsLabel3);
			this.instructionsPanel.Controls.Add(instructionsLabel4);
			this.instructionsPanel.Controls.Add(instructionsLabel2);
			this.instructionsPanel.Controls.Add(instructionsLabel1);
			resources.ApplyResources(this.instructionsPanel, "instructionsPanel");
			this.instructionsPanel.Name = "instructionsPanel";
			// 
			// instructionsLabel3
			// 
			resources.ApplyResources(this.instructionsLabel3, "instructionsLabel3");
			this.instructionsLabel3.Name = "instructionsLabel3";
			// 
			// splitContainer
			// 
			resources.ApplyResources(this.splitContainer, "splitContainer");
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.adminsGridDataBoundGrid);
			this.splitContainer.Panel1.Controls.Add(this.administratorsLabel);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.usersGridDataBoundGrid);
			this.splitContainer.Panel2.Controls.Add(this.regularUsersLabel);
			this.splitContainer.TabStop = false;
			// 
			// adminsGridDataBoundGrid
			// 
			this.adminsGridDataBoundGrid.AllowDragSelectedCols = true;
			this.adminsGridDataBoundGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.adminsGridDataBoundGrid, "adminsGridDataBoundGrid");
			this.adminsGridDataBoundGrid.EnableAddNew = false;
			this.adminsGridDataBoundGrid.EnableRemove = false;
			this.adminsGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.userNameAdminGridColumn,
            this.descGridColumn,
            this.windowsUserGridColumn});
			this.adminsGridDataBoundGrid.Name = "adminsGridDataBoundGrid";
			this.adminsGridDataBoundGrid.OptimizeInsertRemoveCells = true;
			this.adminsGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
			this.adminsGridDataBoundGrid.SmartSizeBox = false;
			this.adminsGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
			this.adminsGridDataBoundGrid.ThemesEnabled = true;
			this.adminsGridDataBoundGrid.UseListChangedEvent = true;
			this.adminsGridDataBoundGrid.WrapCellNextControlInForm += new Syncfusion.Windows.Forms.Grid.GridWrapCellNextControlInFormEventHandler(this.adminsGridDataBoundGrid_WrapCellNextControlInForm);
			this.adminsGridDataBoundGrid.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.adminsGridDataBoundGrid_CellButtonClicked);
			// 
			// userNameAdminGridColumn
			// 
			resources.ApplyResources(this.userNameAdminGridColumn, "userNameAdminGridColumn");
			this.userNameAdminGridColumn.StyleInfo.CellType = resources.GetString("resource.CellType");
			// 
			// descGridColumn
			// 
			resources.ApplyResources(this.descGridColumn, "descGridColumn");
			// 
			// windowsUserGridColumn
			// 
			resources.ApplyResources(this.windowsUserGridColumn, "windowsUserGridColumn");
			this.windowsUserGridColumn.StyleInfo.CellType = resources.GetString("resource.CellType1");
			// 
			// administratorsLabel
			// 
			resources.ApplyResources(this.administratorsLabel, "administratorsLabel");
			this.administratorsLabel.Name = "administratorsLabel";
			// 
			// usersGridDataBoundGrid
			// 
			this.usersGridDataBoundGrid.AllowDragSelectedCols = true;
			this.usersGridDataBoundGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.usersGridDataBoundGrid, "usersGridDataBoundGrid");
			this.usersGridDataBoundGrid.EnableAddNew = false;
			this.usersGridDataBoundGrid.EnableRemove = false;
			this.usersGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.userNameGridBoundColumn,
            this.descGridBoundColumn,
            this.windowsUserGridBoundColumn});
			this.usersGridDataBoundGrid.Name = "usersGridDataBoundGrid";
			this.usersGridDataBoundGrid.OptimizeInsertRemoveCells = true;
			this.usersGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
			this.usersGridDataBoundGrid.SmartSizeBox = false;
			this.usersGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
			this.usersGridDataBoundGrid.ThemesEnabled = true;
			this.usersGridDataBoundGrid.UseListChangedEvent = true;
			this.usersGridDataBoundGrid.WrapCellNextControlInForm += new Syncfusion.Windows.Forms.Grid.GridWrapCellNextControlInFormEventHandler(this.usersGridDataBoundGrid_WrapCellNextControlInForm);
			this.usersGridDataBoundGrid.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.usersGridDataBoundGrid_CellButtonClicked);
			// 
			// userNameGridBoundColumn
			// 
			resources.ApplyResources(this.userNameGridBoundColumn, "userNameGridBoundColumn");
			// 
			// descGridBoundColumn
			// 
			resources.ApplyResources(this.descGridBoundColumn, "descGridBoundColumn");
			// 
			// windowsUserGridBoundColumn
			// 
			resources.ApplyResources(this.windowsUserGridBoundColumn, "windowsUserGridBoundColumn");
			this.windowsUserGridBoundColumn.StyleInfo.CellType = resources.GetString("resource.CellType2");
			// 
			// regularUsersLabel
			// 
			resources.ApplyResources(this.regularUsersLabel, "regularUsersLabel");
			this.regularUsersLabel.Name = "regularUsersLabel";
			// 
			// usersGridAgentOrganizer
			// 
			this.usersGridAgentOrganizer.ActivationPipeline.Add(this.usersGridFacilitiesAgent);
			this.usersGridAgentOrganizer.BucketName = "";
			this.usersGridAgentOrganizer.ControlColumnsName = "ControlColumns";
			this.usersGridAgentOrganizer.DelayActivation = true;
			this.usersGridAgentOrganizer.Grid = this.usersGridDataBoundGrid;
			this.usersGridAgentOrganizer.GridName = "usersGridDataBoundGrid";
			this.usersGridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
			this.usersGridAgentOrganizer.SettingsCoordinatorName = "";
			this.usersGridAgentOrganizer.workingSet = this.usersTaskSession;
			// 
			// usersGridFacilitiesAgent
			// 
			resources.ApplyResources(this.usersGridFacilitiesAgent, "usersGridFacilitiesAgent");
			// 
			// adminsGridAgentOrganizer
			// 
			this.adminsGridAgentOrganizer.ActivationPipeline.Add(this.adminsGridFacilitiesAgent);
			this.adminsGridAgentOrganizer.BucketName = "";
			this.adminsGridAgentOrganizer.ControlColumnsName = "ControlColumns";
			this.adminsGridAgentOrganizer.DelayActivation = true;
			this.adminsGridAgentOrganizer.Grid = this.adminsGridDataBoundGrid;
			this.adminsGridAgentOrganizer.GridName = "administratorsGridDataBoundGrid";
			this.adminsGridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
			this.adminsGridAgentOrganizer.SettingsCoordinatorName = "";
			this.adminsGridAgentOrganizer.workingSet = this.adminsTaskSession;
			// 
			// adminsGridFacilitiesAgent
			// 
			resources.ApplyResources(this.adminsGridFacilitiesAgent, "adminsGridFacilitiesAgent");
			// 
			// adminsTaskSession
			// 
			this.adminsTaskSession.Scope = Sage.AOF.WorkingSetScope.Local;
			// 
			// SetWindowsUsers
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.instructionsPanel);
			this.Controls.Add(this.buttonFlowLayoutPanel);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetWindowsUsers";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.buttonFlowLayoutPanel.ResumeLayout(false);
			this.instructionsPanel.ResumeLayout(false);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.Panel2.PerformLayout();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.adminsGridDataBoundGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.usersGridDataBoundGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.usersGridAgentOrganizer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adminsGridAgentOrganizer)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
