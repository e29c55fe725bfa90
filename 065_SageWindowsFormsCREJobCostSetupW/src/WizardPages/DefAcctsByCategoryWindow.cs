/*
 * Defines a job cost setup wizard page that lists standard categories in a grid, where each
 * category and its description are read-only and only the cost account column can be edited,
 * through a combo-box cell. The constructor registers the combo cell model. The base class then
 * calls InitializeControls, which leaves the page unbound unless the working set flags
 * "JCMExists". When the flag is set, it binds the grid to the standard category table, sets up the
 * read-only styles and activates the agents. Every step shares state through the working set,
 * putting values under names that the designer-configured agents later look up.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.ELNETIA.JobCost.Public;

using Sage.Business.CRE;
using Sage.Windows.Forms.CRE.GeneralLedger;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.SetupCentral;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
	
	// wizard page for Default Cost Accounts by Category
	// 
	public class DefAcctsByCategoryWindow : JCWizardBaseElement
	{
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn _SCAT_gridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn _SCDESC_gridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _defAcctsByCategoryGrid;
		/// <summary>
		/// Runs the nine grid agents added to its activation pipeline, in the order they were
		/// added, once Activate is called in _ActivateAgents.
		/// </summary>
		private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer _defAcctByCategGridAgentOrganizer;
		private Sage.Windows.Forms.AOF.GridFacilitiesAgent _defAcctByCategGridFacilitiesAgent;
		private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion _defAcctByCategGridColumnSaverAgent;
		private Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion _defAcctByCategGridFillDownAgent;
		private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion _defAcctByCategGridFreezeColumnAgent;
		private Sage.Windows.Forms.AOF.GridShowHideColumnAgent _defAcctByCategGridShowHideColumnAgent;
		private Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion _defAcctByCategGridCutCopyPasteAgent;
		private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion _defAcctByCategGridColumnIndicatorsAgent;
		private Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion _defAcctByCategGridValidationManagerAgent;
		private Sage.Windows.Forms.AOF.GridUndoAgent _defAcctByCategGridUndoAgent;
		private Sage.Business.CRE.FormattingAgent _defAcctByCategFormattingAgent;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent _defAcctByCategControlInitializationAgent;
		private Sage.Windows.Forms.AOF.AgentControlExtender _defAcctByCategAgentControlExtender;
		private Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent _defAcctsByCategGridDynamicStyleSetupAgent;
		/// <summary>
		/// Column bound to SCCACCA, whose cell type "GLBaseAccount" matches the cell model
		/// registered in the constructor.
		/// </summary>
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn _SCCACCA_gridBoundColumn;
		private Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl _defAcctByCategCutCopyPasteInfoControl;
		private System.ComponentModel.IContainer components;

		public DefAcctsByCategoryWindow(object oWorkingSet) : base(oWorkingSet)
		{
			// This call is required by the Windows.Forms Designer
			InitializeComponent();
			
			// setup combo box list
			WorkingSet oWkgSet = WorkingSetReference();
			// The grid model only exists after InitializeComponent, so the "GLBaseAccount" cell
			// model is added here. Without it, the SCCACCA column's CellType would name an
			// unregistered cell model. The combo draws its list from BaseAccountsDataProvider,
			// keyed by the control initialization agent's instance name.
			_defAcctsByCategoryGrid.Model.CellModels.Add("GLBaseAccount", new ComboBoxExt1GridCellModel(_defAcctsByCategoryGrid.Model, oWkgSet, _defAcctByCategControlInitializationAgent.InstanceName, DataProviders.BaseAccountsDataProvider));
		}
		
		
		// This is the place to use for any additional disposes for the generated code above
		protected override void Dispose( bool disposing )
		{
			// Managed members, including the agents, are released only on an explicit dispose, not
			// during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}

				if (_defAcctByCategGridAgentOrganizer != null)
				{
					_defAcctByCategGridAgentOrganizer.Dispose();
				}
				
				if (_defAcctByCategControlInitializationAgent != null)
				{
					_defAcctByCategControlInitializationAgent.Dispose();
				}
				
				if (_defAcctByCategAgentControlExtender != null)
				{
					_defAcctByCategAgentControlExtender.Dispose();
				}
				
				if (_defAcctByCategFormattingAgent != null)
				{
					_defAcctByCategFormattingAgent.Dispose();
				}
				
				if (_defAcctsByCategGridDynamicStyleSetupAgent != null)
				{
					_defAcctsByCategGridDynamicStyleSetupAgent.Dispose();
				}
					
				if (_defAcctByCategCutCopyPasteInfoControl != null)
				{
					_defAcctByCategCutCopyPasteInfoControl.Dispose();
				}				
			}
			// Called in both cases so the base element releases its own resources.
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._defAcctsByCategoryGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this._SCAT_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this._SCDESC_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this._SCCACCA_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this._defAcctByCategGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
			this._defAcctByCategGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
			this._defAcctByCategGridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
			this._defAcctByCategGridFillDownAgent = new Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion();
			this._defAcctByCategGridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
			this._defAcctByCategGridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
			this._defAcctByCategGridCutCopyPasteAgent = new Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion();
			this._defAcctByCategGridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
			this._defAcctByCategGridValidationManagerAgent = new Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion();
			this._defAcctByCategGridUndoAgent = new Sage.Windows.Forms.AOF.GridUndoAgent();
			this._defAcctByCategFormattingAgent = new Sage.Business.CRE.FormattingAgent();
			this._defAcctByCategControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
			this._defAcctByCategAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this._defAcctByCategCutCopyPasteInfoControl = new Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl();
			this._defAcctsByCategGridDynamicStyleSetupAgent = new Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent();
			((System.ComponentModel.ISupportInitialize)(this._defAcctsByCategoryGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCategGridAgentOrganizer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCategAgentControlExtender)).BeginInit();
			this.SuspendLayout();
			// 
			// _defAcctsByCategoryGrid
			// 
			this._defAcctsByCategoryGrid.AllowDragSelectedCols = true;
			this._defAcctsByCategoryGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._defAcctByCategAgentControlExtender.SetColumnName(this._defAcctsByCategoryGrid, null);
			this._defAcctsByCategoryGrid.EnableAddNew = false;
			this._defAcctsByCategoryGrid.EnableRemove = false;
			this._defAcctsByCategoryGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this._SCAT_gridBoundColumn,
            this._SCDESC_gridBoundColumn,
            this._SCCACCA_gridBoundColumn});
			this._defAcctsByCategoryGrid.Location = new System.Drawing.Point(0, 40);
			this._defAcctByCategAgentControlExtender.SetMappingName(this._defAcctsByCategoryGrid, null);
			this._defAcctsByCategoryGrid.MinResizeRowSize = 10;
			this._defAcctsByCategoryGrid.Name = "_defAcctsByCategoryGrid";
			this._defAcctsByCategoryGrid.OptimizeInsertRemoveCells = true;
			this._defAcctsByCategoryGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
			this._defAcctsByCategoryGrid.Size = new System.Drawing.Size(500, 350);
			this._defAcctsByCategoryGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
			this._defAcctByCategAgentControlExtender.SetSourceTableName(this._defAcctsByCategoryGrid, "JCM_MASTER_STANDARD_CATEGORY");
			this._defAcctsByCategoryGrid.TabIndex = 1;
			this._defAcctByCategAgentControlExtender.SetTableName(this._defAcctsByCategoryGrid, null);
			this._defAcctsByCategoryGrid.UseListChangedEvent = true;
			// 
			// _SCAT_gridBoundColumn
			// 
			this._SCAT_gridBoundColumn.HeaderText = "[12I]";
			this._SCAT_gridBoundColumn.MappingName = "SCAT";
			// 
			// _SCDESC_gridBoundColumn
			// 
			this._SCDESC_gridBoundColumn.HeaderText = "Description";
			this._SCDESC_gridBoundColumn.MappingName = "SCDESC";
			// 
			// _SCCACCA_gridBoundColumn
			// 
			this._SCCACCA_gridBoundColumn.HeaderText = "Cost [9I]";
			this._SCCACCA_gridBoundColumn.MappingName = "SCCACCA";
			this._SCCACCA_gridBoundColumn.StyleInfo.AutoSize = true;
			this._SCCACCA_gridBoundColumn.StyleInfo.CellType = "GLBaseAccount";
			this._SCCACCA_gridBoundColumn.StyleInfo.CellValueType = typeof(string);
			this._SCCACCA_gridBoundColumn.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
			// 
			// _defAcctByCategGridAgentOrganizer
			// 
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridFacilitiesAgent);
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridColumnSaverAgent);
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridFillDownAgent);
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridFreezeColumnAgent);
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridShowHideColumnAgent);
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridCutCopyPasteAgent);
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridColumnIndicatorsAgent);
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridValidationManagerAgent);
			this._defAcctByCategGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCategGridUndoAgent);
			this._defAcctByCategGridAgentOrganizer.BucketName = "String";
			this._defAcctByCategGridAgentOrganizer.ControlColumnsName = "DefAcctsByCategControlColumns";
			this._defAcctByCategGridAgentOrganizer.DelayActivation = false;
			this._defAcctByCategGridAgentOrganizer.Grid = this._defAcctsByCategoryGrid;
			this._defAcctByCategGridAgentOrganizer.GridName = "_defAcctsByCategoryGrid";
			this._defAcctByCategGridAgentOrganizer.RequiredColumnsName = "DefAcctsByCategRequiredColumns";
			this._defAcctByCategGridAgentOrganizer.SettingsCoordinatorName = "String";
			this._defAcctByCategGridAgentOrganizer.workingSet = null;
			// 
			// _defAcctByCategGridFacilitiesAgent
			// 
			this._defAcctByCategGridFacilitiesAgent.BufferColumn = "";
			this._defAcctByCategGridFacilitiesAgent.ControlColumns = "DefAcctsByCategControlColumns";
			this._defAcctByCategGridFacilitiesAgent.FillLastColumn = true;
			this._defAcctByCategGridFacilitiesAgent.GridHelp = "GridHelp";
			this._defAcctByCategGridFacilitiesAgent.InstanceName = "_defAcctByCategGridFacilitiesAgent";
			this._defAcctByCategGridFacilitiesAgent.RowHeaderWidth = 20;
			this._defAcctByCategGridFacilitiesAgent.SelectAll = true;
			// 
			// _defAcctByCategGridColumnSaverAgent
			// 
			this._defAcctByCategGridColumnSaverAgent.InstanceName = "_defAcctByCategGridColumnSaverAgent";
			this._defAcctByCategGridColumnSaverAgent.SettingsCoordinator = settingsCoordinator;
			// 
			// _defAcctByCategGridFillDownAgent
			// 
			this._defAcctByCategGridFillDownAgent.EnabledForColumns.AddRange(new string[] {
            "SCCACCA"});
			this._defAcctByCategGridFillDownAgent.InstanceName = "_defAcctByCategGridFillDownAgent";
			// 
			// _defAcctByCategGridFreezeColumnAgent
			// 
			this._defAcctByCategGridFreezeColumnAgent.InstanceName = "_defAcctByCategGridFreezeColumnAgent";
			// 
			// _defAcctByCategGridShowHideColumnAgent
			// 
			this._defAcctByCategGridShowHideColumnAgent.ControlColumns = "DefAcctsByCategControlColumns";
			this._defAcctByCategGridShowHideColumnAgent.InstanceName = "_defAcctByCategGridShowHideColumnAgent";
			this._defAcctByCategGridShowHideColumnAgent.RequiredColumns = "DefAcctsByCategRequiredColumns";
			// 
			// _defAcctByCategGridCutCopyPasteAgent
			// 
			this._defAcctByCategGridCutCopyPasteAgent.CopyOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Always;
			this._defAcctByCategGridCutCopyPasteAgent.CopyOptions.Show = true;
			this._defAcctByCategGridCutCopyPasteAgent.CutOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Always;
			this._defAcctByCategGridCutCopyPasteAgent.CutOptions.Show = true;
			this._defAcctByCategGridCutCopyPasteAgent.IncludeHiddenColumns = false;
			this._defAcctByCategGridCutCopyPasteAgent.InstanceName = "_defAcctByCategGridCutCopyPasteAgent";
			this._defAcctByCategGridCutCopyPasteAgent.PasteOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Always;
			this._defAcctByCategGridCutCopyPasteAgent.PasteOptions.Show = true;
			// 
			// _defAcctByCategGridColumnIndicatorsAgent
			// 
			this._defAcctByCategGridColumnIndicatorsAgent.ControlColumns = "DefAcctsByCategControlColumns";
			this._defAcctByCategGridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
			this._defAcctByCategGridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
			this._defAcctByCategGridColumnIndicatorsAgent.DisplayTip = true;
			this._defAcctByCategGridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
			this._defAcctByCategGridColumnIndicatorsAgent.InstanceName = "_defAcctByCategGridColumnIndicatorsAgent";
			this._defAcctByCategGridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
			// 
			// _defAcctByCategGridValidationManagerAgent
			// 
			this._defAcctByCategGridValidationManagerAgent.DataTableEventController = "DataTableEventController";
			this._defAcctByCategGridValidationManagerAgent.InstanceName = "_defAcctByCategGridValidationManagerAgent";
			this._defAcctByCategGridValidationManagerAgent.StickMessages = false;
			// 
			// _defAcctByCategGridUndoAgent
			// 
			this._defAcctByCategGridUndoAgent.EnableRedo = true;
			this._defAcctByCategGridUndoAgent.EnableUndo = true;
			this._defAcctByCategGridUndoAgent.InstanceName = "_defAcctByCategGridUndoAgent";
			// 
			// _defAcctByCategFormattingAgent
			// 
			this._defAcctByCategFormattingAgent.DataSetWorkingSetName = "";
			this._defAcctByCategFormattingAgent.DataTableWorkingSetName = "";
			this._defAcctByCategFormattingAgent.InstanceName = "_defAcctByCategFormattingAgent";
			this._defAcctByCategFormattingAgent.SourceTableName = "JCM_MASTER_STANDARD_CATEGORY";
			// 
			// _defAcctByCategControlInitializationAgent
			// 
			this._defAcctByCategControlInitializationAgent.ControlContainer = "DefAcctsByCategControlContainer";
			this._defAcctByCategControlInitializationAgent.ControlExtender = "_defAcctByCategAgentControlExtender";
			this._defAcctByCategControlInitializationAgent.InstanceName = "_defAcctByCategControlInitializationAgent";
			this._defAcctByCategControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Setup;
			// 
			// _defAcctByCategCutCopyPasteInfoControl
			// 
			this._defAcctByCategCutCopyPasteInfoControl.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._defAcctByCategAgentControlExtender.SetColumnName(this._defAcctByCategCutCopyPasteInfoControl, null);
			this._defAcctByCategCutCopyPasteInfoControl.Location = new System.Drawing.Point(460, 0);
			this._defAcctByCategAgentControlExtender.SetMappingName(this._defAcctByCategCutCopyPasteInfoControl, null);
			this._defAcctByCategCutCopyPasteInfoControl.Name = "_defAcctByCategCutCopyPasteInfoControl";
			this._defAcctByCategCutCopyPasteInfoControl.Size = new System.Drawing.Size(32, 32);
			this._defAcctByCategAgentControlExtender.SetSourceTableName(this._defAcctByCategCutCopyPasteInfoControl, null);
			this._defAcctByCategCutCopyPasteInfoControl.TabIndex = 2;
			this._defAcctByCategAgentControlExtender.SetTableName(this._defAcctByCategCutCopyPasteInfoControl, null);
			this._defAcctByCategCutCopyPasteInfoControl.TabStop = false;
			// 
			// _defAcctsByCategGridDynamicStyleSetupAgent
			// 
			this._defAcctsByCategGridDynamicStyleSetupAgent.Grid = "_defAcctsByCategoryGrid";
			this._defAcctsByCategGridDynamicStyleSetupAgent.InstanceName = "_defAcctsByCategGridDynamicStyleSetupAgent";
			this._defAcctsByCategGridDynamicStyleSetupAgent.StyleCriteria = "DefAcctsByCategStyleCriteria";
			// 
			// _defAcctByCategAgentControlExtender
			// 
			this._defAcctByCategAgentControlExtender.SetColumnName(this, null);
			this.Controls.Add(this._defAcctByCategCutCopyPasteInfoControl);
			this.Controls.Add(this._defAcctsByCategoryGrid);
			this._defAcctByCategAgentControlExtender.SetMappingName(this, null);
			this.Name = "DefAcctsByCategoryWindow";
			this.Size = new System.Drawing.Size(500, 400);
			this._defAcctByCategAgentControlExtender.SetSourceTableName(this, null);
			this._defAcctByCategAgentControlExtender.SetTableName(this, null);
			((System.ComponentModel.ISupportInitialize)(this._defAcctsByCategoryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCategGridAgentOrganizer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCategAgentControlExtender)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Overrides of JCWizardBaseElement

		/// <summary>
		/// Sets the text of the header.
		/// </summary>
		protected override void SetupWindowText()
		{
			// Header text is looked up by key rather than hard-coded.
			Description = TextService.GetText("//DefaultCostAccountsByCategory//PageDescription");
		}

		/// <summary>
		/// Initializes the controls.
		/// </summary>
		protected override void InitializeControls()
		{
			// Get the working set.
			WorkingSet oWkgSet = WorkingSetReference();
			
			// Defaults to false, so a working set without the "JCMExists" key leaves the grid
			// unbound and no agent activated.
			bool isJcmExist = false;
			
			// Check JCMExists flag in working set
			if(oWkgSet.Contains("JCMExists"))
			{
				// The cast requires the stored value to be a bool; any other type throws
				// InvalidCastException.
				isJcmExist = (bool)oWkgSet.GetValue("JCMExists");
			}
			if(!isJcmExist)
			{
				// Returning here skips _ActivateAgents as well, so the page shows an empty grid
				// with no agent behaviour.
				return;
			}
			

			// Initialize the grid.
			_InitializeGrid();

			// Set up all of the agents.
			// NOTE: This should be the last function called.
			_ActivateAgents();
		}
		#endregion
		#region Private Methods

		/// <summary>
		/// This method initializes the grid.
		/// </summary>
		private void _InitializeGrid()
		{
			// Get the working set.
			WorkingSet oWkgSet = WorkingSetReference();
			// If the dataset is missing, the grid gets no data source, but it is still published
			// and styled below.
			if (oWkgSet.Contains(JCServiceConstants.DataSetName))
			{
				DataSet standardCategoryData = (DataSet)oWkgSet.GetValue(JCServiceConstants.DataSetName);
				DataTable standardCatgTable = standardCategoryData.Tables[JCServiceConstants.StandardCategoryTableName];
				// A DataTable binds through its DefaultView, so this sort makes rows appear in
				// ascending SCAT order.
				standardCatgTable.DefaultView.Sort = "SCAT ASC";
				_defAcctsByCategoryGrid.DataSource = standardCatgTable;
				
			}
			// Published under the name that the organizer's GridName and the dynamic style agent's
			// Grid property use. This must happen before _SetupGridStyles activates that agent.
			oWkgSet.SetValue("_defAcctsByCategoryGrid", _defAcctsByCategoryGrid);
			// Setup styles.
			_SetupGridStyles();
		}

		/// <summary>
		/// Activates the agents for this panel.
		/// </summary>
		private void _ActivateAgents()
		{
			// Get the working set.
			WorkingSet oWkgSet = WorkingSetReference();
			// Activate Control Initialization Agent
			if (_defAcctByCategControlInitializationAgent != null && _defAcctByCategAgentControlExtender != null)
			{
				// The keys come from the agent's own ControlContainer and ControlExtender
				// properties, so Activate finds the page's controls and extender in the working
				// set.
				oWkgSet.SetValue(_defAcctByCategControlInitializationAgent.ControlContainer, Controls);
				oWkgSet.SetValue(_defAcctByCategControlInitializationAgent.ControlExtender, _defAcctByCategAgentControlExtender);
				_defAcctByCategControlInitializationAgent.Activate(oWkgSet);
					
				if (oWkgSet.Contains(Sage.ELNETIA.JobCost.Public.JCServiceConstants.DataSetName))
				{
					DataSet standardCategoryData = (DataSet)oWkgSet.GetValue(JCServiceConstants.DataSetName);
					DataTable standardCatgTable = standardCategoryData.Tables[JCServiceConstants.StandardCategoryTableName];
					
					// Points the extender at the same table the grid is bound to.
					_defAcctByCategAgentControlExtender.UseDataTable(standardCatgTable);
				}
			}

			// Activate Formatting Agent.
			_defAcctByCategFormattingAgent.DataSetWorkingSetName = Sage.ELNETIA.JobCost.Public.JCServiceConstants.DataSetName;
			// These replace the empty designer values, so they must be set before Activate.
			_defAcctByCategFormattingAgent.DataTableWorkingSetName = Sage.ELNETIA.JobCost.Public.JCServiceConstants.StandardCategoryTableName;
			_defAcctByCategFormattingAgent.Activate(oWkgSet);

			// Set the working set.
			_defAcctByCategGridAgentOrganizer.workingSet = oWkgSet;
			// Activate GridAgentOrganizer
			_defAcctByCategGridAgentOrganizer.Activate();
		}

		/// <summary>
		/// Sets up the grid styles.
		/// </summary>
		private void _SetupGridStyles()
		{
			// Get the working set.
			WorkingSet oWkgSet = WorkingSetReference();
			// Create style arraylist.
			System.Collections.ArrayList alStyles = new System.Collections.ArrayList();
			
			// Read only style.
			StyleFilter oReadOnlyStyle = new StyleFilter();
			// A criteria of "true" matches every row, so SCAT and SCDESC are read-only and shaded
			// with _ROColor throughout.
			oReadOnlyStyle.Criteria = "true";
			oReadOnlyStyle.Style.ReadOnly = true;
			oReadOnlyStyle.Style.BackColor = _ROColor;
			
			oReadOnlyStyle.ColumnSet.Add("SCAT");
			oReadOnlyStyle.ColumnSet.Add("SCDESC");
			// Added under "DefAcctsByCategStyleCriteria", the key named by the dynamic style
			// agent's StyleCriteria. SCCACCA is left out of the column set, so it stays editable.
			alStyles.Add(oReadOnlyStyle);
			
			// Put the styles in the working set.
			oWkgSet.AddValue("DefAcctsByCategStyleCriteria", alStyles);
			// Setup the dynamic styles.
			_defAcctsByCategGridDynamicStyleSetupAgent.Activate(oWkgSet);
		}
		#endregion		
	}
}
