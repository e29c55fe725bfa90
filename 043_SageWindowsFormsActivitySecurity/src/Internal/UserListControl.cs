/*
 * Shows a modal, read-only grid of existing users from which one or more can be picked. Initialize
 * must run before the dialog is shown: it loads the user table, makes the unique row identifier
 * its key, adds the name and description columns and decides whether the add-user link appears.
 * After the dialog closes, the caller reads GetSelectedUsers to get a key array for each chosen
 * row. The link opens the user setup dialog with an extended launch chain and then reloads the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.AOF;
using Sage.Windows.Forms.ActivitySecurity;

using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;
using System.Drawing;


namespace Sage.Windows.Forms.ActivitySecurity.Internal
{

	internal class UserListControl : System.Windows.Forms.Form
	{
		#region Fields
		private ISession _session;
		/// <summary>
		/// Set in Initialize and read by GetSelectedUsers to pick key values out of each selected
		/// row. It stays null until Initialize has run.
		/// </summary>
		private DataColumn[] _primaryKey;
		private ExtendSecurityAdmin _extender;

		private LaunchedFrom _launchedFrom;
		private String _itemId;
		#endregion

		System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label instructionLabel;
		private GridDataBoundGrid usersGridDataBoundGrid;
		private GridFacilitiesAgent gridFacilitiesAgent;
		private GridReadOnlyAgent gridReadOnlyAgent;
		private WorkingSet workingSet;
		private System.Windows.Forms.Panel buttonPanel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Panel buttonSpacerPanel;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// Created on the first link click and reused on later clicks.
		/// </summary>
		UserSetup _userSetupDlg;
		private System.Windows.Forms.LinkLabel addNewUserLinkLabel;

		GridAgentOrganizer gridAgentOrganizer;

		public UserListControl()
			: base()
		{
			InitializeComponent();

			// Turning these off lets Enter and Escape reach the form's accept and cancel buttons
			// (OK and Cancel) instead of being used by the grid.
			usersGridDataBoundGrid.WantEnterKey = false;
			usersGridDataBoundGrid.WantEscapeKey = false;

			//allow the agent organizer in the grid to activate.
			gridAgentOrganizer.Activate();

		}
	


		public void Initialize( ISession session, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom, String itemID, bool allowAddNewUser, string sText )
		{
			_session = session;
			_extender = extender;

			_launchedFrom = launchedFrom;
			_itemId = itemID;

			this.Text = sText;

			DataTable table = UserServices.GetUsers( EntityServiceFactory.Create( session ) );

			// Exact, case-sensitive match on the caption. Any other caption keeps the instruction
			// text from the resources.
			if( sText.Equals( "Company Setup - Add Users" ) )
			{
				this.instructionLabel.Text = "Select one or more users to add to the Company:";
			}

			_primaryKey = new DataColumn[] { table.Columns[ UserClass.UniqueRowIdentifierColumnName ] };
			table.PrimaryKey = _primaryKey;

			AddColumn( UserClass.UserNameColumnName, Strings.ColumnHeading_UserName );
			AddColumn( UserClass.UserDescriptionColumnName, Strings.ColumnHeading_Description );

			this.usersGridDataBoundGrid.DataSource = table;

			// When user setup is already in the launch chain, the link stays hidden so user setup
			// is not opened again from within itself. Otherwise it needs both the add/delete
			// permission and the caller's flag. The non-short-circuit & calls AccessAllowed even
			// when the flag is false.
			if ( _launchedFrom != null && _launchedFrom.IsDialogTypeInChain( DialogType.UserSetup ) )
				this.addNewUserLinkLabel.Visible = false;
			else
				this.addNewUserLinkLabel.Visible = SecurityServices.AccessAllowed( UserServices.AddDeleteActivityName ) & allowAddNewUser;
		}
		
		/// <summary>
		/// Gets the selected users.
		/// </summary>
		public List<object[]> GetSelectedUsers()
		{
			// Returns an empty list, never null, when no rows are selected. With the single key
			// column set in Initialize, each entry is a one-element array holding that row's
			// identifier.
			List<object[]> returnValue = new List<object[]>();
			System.Collections.Generic.List<DataRow> dataRowCollection = GridUtility.GetSelectedDataRowCollection( usersGridDataBoundGrid );
			if( dataRowCollection != null )
			{
				foreach( DataRow dataRow in dataRowCollection )
				{
					Object[] key = new Object[_primaryKey.Length];
					for( int i = 0; i < _primaryKey.Length; i++ )
					{
						key[i] = dataRow[ _primaryKey[ i ].ColumnName ];
					}
					returnValue.Add( key );
				}
			}
			return returnValue;
		}

		private void AddColumn( String mappingName, String header )
		{
			GridBoundColumn boundCol = new GridBoundColumn();
			boundCol.MappingName = mappingName;
			boundCol.HeaderText = header;

			this.usersGridDataBoundGrid.GridBoundColumns.Add( boundCol );
		}
		private void addNewUserLinkLabel_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			LaunchedFrom launchedFrom;
			// With no chain yet, a new one is started at role setup under this item. Otherwise
			// role setup is appended to the existing chain and its item id is reset to this
			// dialog's item.
			if ( _launchedFrom == null )
			{
				// start a new chain if none yet
				launchedFrom = new LaunchedFrom( DialogType.RoleSetup, _itemId );
			}
			else
			{
				//otherwise add to the lineage
				launchedFrom = _launchedFrom;
				//add this DialogType to the existing chain
				launchedFrom.AddDialogTypeToChain( DialogType.RoleSetup );
				//reset the ItemId to the one at the head of the chain
				launchedFrom.ItemId = _itemId;
			}
			// set up the UserSetup dialog, invoke it with the new launchedFrom chain
			if ( _userSetupDlg == null ) 
				_userSetupDlg = new UserSetup();
			_userSetupDlg.ShowDialogWithNewUser( _session, this, _extender, launchedFrom );
			// at this point, a user may have been added to the database if
			// one of the dialogs in the chain didn't get cancelled.
			DataTable table = UserServices.GetUsers( EntityServiceFactory.Create( _session ) );
			this.usersGridDataBoundGrid.DataSource = table;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region WinForms Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserListControl));
			this.instructionLabel = new System.Windows.Forms.Label();
			this.usersGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.gridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
			this.gridReadOnlyAgent = new Sage.Windows.Forms.AOF.GridReadOnlyAgent();
			this.workingSet = new Sage.AOF.WorkingSet();
			this.buttonPanel = new System.Windows.Forms.Panel();
			this.okButton = new System.Windows.Forms.Button();
			this.buttonSpacerPanel = new System.Windows.Forms.Panel();
			this.cancelButton = new System.Windows.Forms.Button();
			this.addNewUserLinkLabel = new System.Windows.Forms.LinkLabel();
			this.gridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.usersGridDataBoundGrid)).BeginInit();
			this.buttonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAgentOrganizer)).BeginInit();
			this.SuspendLayout();
			// 
			// instructionLabel
			// 
			resources.ApplyResources(this.instructionLabel, "instructionLabel");
			this.instructionLabel.Name = "instructionLabel";
			// 
			// usersGridDataBoundGrid
			// 
			this.usersGridDataBoundGrid.AllowDragSelectedCols = true;
			this.usersGridDataBoundGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.usersGridDataBoundGrid, "usersGridDataBoundGrid");
			this.usersGridDataBoundGrid.Name = "usersGridDataBoundGrid";
			this.usersGridDataBoundGrid.OptimizeInsertRemoveCells = true;
			this.usersGridDataBoundGrid.Properties.BackgroundColor = System.Drawing.SystemColors.Window;
			this.usersGridDataBoundGrid.Properties.RowHeaders = false;
			this.usersGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.HideAlways;
			this.usersGridDataBoundGrid.SmartSizeBox = false;
			this.usersGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.SortOnClickAndUseSortArrow;
			this.usersGridDataBoundGrid.UseListChangedEvent = true;
			// 
			// gridFacilitiesAgent
			// 
			this.gridFacilitiesAgent.BufferColumn = "";
			this.gridFacilitiesAgent.ControlColumns = "ControlColumns";
			this.gridFacilitiesAgent.FillLastColumn = true;
			this.gridFacilitiesAgent.GridHelp = "GridHelp";
			this.gridFacilitiesAgent.InstanceName = "GridFacilitiesAgent";
			this.gridFacilitiesAgent.RequiredColumns = "RequiredColumns";
			this.gridFacilitiesAgent.ResizeToFit = true;
			this.gridFacilitiesAgent.RowHeaderWidth = 20;
			this.gridFacilitiesAgent.SelectAll = true;

			// 
			// gridReadOnlyAgent
			// 
			this.gridReadOnlyAgent.BestFitInterval = 1500;
			this.gridReadOnlyAgent.ControlExtender = "ControlExtender";
			this.gridReadOnlyAgent.InstanceName = "GridReadOnlyAgent";
			this.gridReadOnlyAgent.RowSelectionMode = Sage.Windows.Forms.AOF.RowSelectionModes.MultipleSelect;
			// 
			// buttonPanel
			// 
			this.buttonPanel.Controls.Add(this.okButton);
			this.buttonPanel.Controls.Add(this.buttonSpacerPanel);
			this.buttonPanel.Controls.Add(this.cancelButton);
			resources.ApplyResources(this.buttonPanel, "buttonPanel");
			this.buttonPanel.Name = "buttonPanel";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.Name = "okButton";
			this.okButton.UseVisualStyleBackColor = true;
			// 
			// buttonSpacerPanel
			// 
			resources.ApplyResources(this.buttonSpacerPanel, "buttonSpacerPanel");
			this.buttonSpacerPanel.Name = "buttonSpacerPanel";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// addNewUserLinkLabel
			// 
			resources.ApplyResources(this.addNewUserLinkLabel, "addNewUserLinkLabel");
			this.addNewUserLinkLabel.Name = "addNewUserLinkLabel";
			this.addNewUserLinkLabel.TabStop = true;
			this.addNewUserLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addNewUserLinkLabel_LinkClicked);
			// 
			// gridAgentOrganizer
			// 
			this.gridAgentOrganizer.ActivationPipeline.Add(this.gridFacilitiesAgent);
			this.gridAgentOrganizer.ActivationPipeline.Add(this.gridReadOnlyAgent);
			this.gridAgentOrganizer.BucketName = "";
			this.gridAgentOrganizer.ControlColumnsName = "ControlColumns";
			this.gridAgentOrganizer.DelayActivation = true;
			this.gridAgentOrganizer.Grid = this.usersGridDataBoundGrid;
			this.gridAgentOrganizer.GridName = "usersGridDataBoundGrid";
			this.gridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
			this.gridAgentOrganizer.SettingsCoordinatorName = "";
			this.gridAgentOrganizer.workingSet = this.workingSet;
			// 
			// UserListControl
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.usersGridDataBoundGrid);
			this.Controls.Add(this.addNewUserLinkLabel);
			this.Controls.Add(this.buttonPanel);
			this.Controls.Add(this.instructionLabel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserListControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.usersGridDataBoundGrid)).EndInit();
			this.buttonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAgentOrganizer)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
