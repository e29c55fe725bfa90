namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
    partial class DefAcctsByCostCodeWindow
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (_defAcctByCCGridAgentOrganizer != null)
                    _defAcctByCCGridAgentOrganizer.Dispose();

                if (_defAcctByCCControlInitializationAgent != null)
                    _defAcctByCCControlInitializationAgent.Dispose();

                if (_defAcctByCCAgentControlExtender != null)
                    _defAcctByCCAgentControlExtender.Dispose();

                if (_defAcctByCCFormattingAgent != null)
                    _defAcctByCCFormattingAgent.Dispose();

                if (_defAcctByCCGridDynamicStyleSetupAgent != null)
                    _defAcctByCCGridDynamicStyleSetupAgent.Dispose();

                if (_defAcctByCCCutCopyPasteInfoControl != null)
                    _defAcctByCCCutCopyPasteInfoControl.Dispose();
            }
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
			this._defAcctByCCGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this._SPHASE_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this._SPDESC_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this._SPCACCA_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this._SPGPHAS_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this._defAcctByCCGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
			this._defAcctByCCGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
			this._defAcctByCCGridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
			this._defAcctByCCGridFillDownAgent = new Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion();
			this._defAcctByCCGridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
			this._defAcctByCCGridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
			this._defAcctByCCGridCutCopyPasteAgent = new Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion();
			this._defAcctByCCGridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
			this._defAcctByCCGridValidationManagerAgent = new Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion();
			this._defAcctByCCGridUndoAgent = new Sage.Windows.Forms.AOF.GridUndoAgent();
			this._defAcctByCCFormattingAgent = new Sage.Business.CRE.FormattingAgent();
			this._defAcctByCCControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
			this._defAcctByCCAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this._defAcctByCCCutCopyPasteInfoControl = new Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl();
			this._defAcctByCCGridDynamicStyleSetupAgent = new Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCCGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCCGridAgentOrganizer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCCAgentControlExtender)).BeginInit();
			this.SuspendLayout();
			// 
			// _defAcctByCCGrid
			// 
			this._defAcctByCCGrid.AllowDragSelectedCols = true;
			this._defAcctByCCGrid.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
			this._defAcctByCCAgentControlExtender.SetColumnName(this._defAcctByCCGrid, null);
			this._defAcctByCCGrid.EnableAddNew = false;
			this._defAcctByCCGrid.EnableRemove = false;
			this._defAcctByCCGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this._SPHASE_gridBoundColumn,
            this._SPDESC_gridBoundColumn,
            this._SPCACCA_gridBoundColumn,
            this._SPGPHAS_gridBoundColumn});
			this._defAcctByCCGrid.Location = new System.Drawing.Point(0, 40);
			this._defAcctByCCAgentControlExtender.SetMappingName(this._defAcctByCCGrid, null);
			this._defAcctByCCGrid.MinResizeRowSize = 10;
			this._defAcctByCCGrid.Name = "_defAcctByCCGrid";
			this._defAcctByCCGrid.OptimizeInsertRemoveCells = true;
			this._defAcctByCCGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
			this._defAcctByCCGrid.Size = new System.Drawing.Size(500, 350);
			this._defAcctByCCGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
			this._defAcctByCCAgentControlExtender.SetSourceTableName(this._defAcctByCCGrid, "JCM_MASTER_STANDARD_COST_CODE");
			this._defAcctByCCGrid.TabIndex = 1;
			this._defAcctByCCAgentControlExtender.SetTableName(this._defAcctByCCGrid, null);
			this._defAcctByCCGrid.UseListChangedEvent = true;
			this._defAcctByCCGrid.Enter += new System.EventHandler(this._defAcctByCCGrid_Enter);
			// 
			// _SPHASE_gridBoundColumn
			// 
			this._SPHASE_gridBoundColumn.HeaderText = "[18I]";
			this._SPHASE_gridBoundColumn.MappingName = "SPHASE";
			// 
			// _SPDESC_gridBoundColumn
			// 
			this._SPDESC_gridBoundColumn.HeaderText = "Description";
			this._SPDESC_gridBoundColumn.MappingName = "SPDESC";
			// 
			// _SPCACCA_gridBoundColumn
			// 
			this._SPCACCA_gridBoundColumn.HeaderText = "Cost [9I]";
			this._SPCACCA_gridBoundColumn.MappingName = "SPCACCA";
			this._SPCACCA_gridBoundColumn.StyleInfo.AutoSize = true;
			this._SPCACCA_gridBoundColumn.StyleInfo.CellType = "GLBaseAccount";
			this._SPCACCA_gridBoundColumn.StyleInfo.CellValueType = typeof(string);
			this._SPCACCA_gridBoundColumn.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
			// 
			// _SPGPHAS_gridBoundColumn
			// 
			this._SPGPHAS_gridBoundColumn.HeaderText = "Group [18I]";
			this._SPGPHAS_gridBoundColumn.MappingName = "SPGPHAS";
			this._SPGPHAS_gridBoundColumn.StyleInfo.CellType = "CheckBox";
			this._SPGPHAS_gridBoundColumn.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this._SPGPHAS_gridBoundColumn.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
			// 
			// _defAcctByCCGridAgentOrganizer
			// 
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridFacilitiesAgent);
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridColumnSaverAgent);
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridFillDownAgent);
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridFreezeColumnAgent);
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridShowHideColumnAgent);
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridCutCopyPasteAgent);
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridColumnIndicatorsAgent);
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridValidationManagerAgent);
			this._defAcctByCCGridAgentOrganizer.ActivationPipeline.Add(this._defAcctByCCGridUndoAgent);
			this._defAcctByCCGridAgentOrganizer.BucketName = "SettingsCoordinator";
			this._defAcctByCCGridAgentOrganizer.ControlColumnsName = "DefAcctsByCCControlColumns";
			this._defAcctByCCGridAgentOrganizer.DelayActivation = false;
			this._defAcctByCCGridAgentOrganizer.Grid = this._defAcctByCCGrid;
			this._defAcctByCCGridAgentOrganizer.GridName = "_defAcctByCCGrid";
			this._defAcctByCCGridAgentOrganizer.RequiredColumnsName = "DefAcctsByCCRequiredColumns";
			this._defAcctByCCGridAgentOrganizer.SettingsCoordinatorName = "SettingsCoordinator";
			this._defAcctByCCGridAgentOrganizer.workingSet = null;
			// 
			// _defAcctByCCGridFacilitiesAgent
			// 
			this._defAcctByCCGridFacilitiesAgent.BufferColumn = "";
			this._defAcctByCCGridFacilitiesAgent.ControlColumns = "DefAcctsByCCControlColumns";
			this._defAcctByCCGridFacilitiesAgent.FillLastColumn = true;
			this._defAcctByCCGridFacilitiesAgent.GridHelp = "GridHelp";
			this._defAcctByCCGridFacilitiesAgent.InstanceName = "_defAcctByCCGridFacilitiesAgent";
			this._defAcctByCCGridFacilitiesAgent.RowHeaderWidth = 20;
			this._defAcctByCCGridFacilitiesAgent.SelectAll = true;
			// 
			// _defAcctByCCGridColumnSaverAgent
			// 
			this._defAcctByCCGridColumnSaverAgent.InstanceName = "_defAcctByCCGridColumnSaverAgent";
			this._defAcctByCCGridColumnSaverAgent.SettingsCoordinator = "SettingsCoordinator";
			// 
			// _defAcctByCCGridFillDownAgent
			// 
			this._defAcctByCCGridFillDownAgent.EnabledForColumns.AddRange(new string[] {
				"SPCACCA"});
			this._defAcctByCCGridFillDownAgent.InstanceName = "_defAcctByCCGridFillDownAgent";
			// 
			// _defAcctByCCGridFreezeColumnAgent
			// 
			this._defAcctByCCGridFreezeColumnAgent.InstanceName = "_defAcctByCCGridFreezeColumnAgent";
			// 
			// _defAcctByCCGridShowHideColumnAgent
			// 
			this._defAcctByCCGridShowHideColumnAgent.ControlColumns = "DefAcctsByCCControlColumns";
			this._defAcctByCCGridShowHideColumnAgent.InstanceName = "_defAcctByCCGridShowHideColumnAgent";
			this._defAcctByCCGridShowHideColumnAgent.RequiredColumns = "DefAcctsByCCRequiredColumns";
			// 
			// _defAcctByCCGridCutCopyPasteAgent
			// 
			this._defAcctByCCGridCutCopyPasteAgent.CopyOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Auto;
			this._defAcctByCCGridCutCopyPasteAgent.CopyOptions.Show = true;
			this._defAcctByCCGridCutCopyPasteAgent.CutOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Auto;
			this._defAcctByCCGridCutCopyPasteAgent.CutOptions.Show = true;
			this._defAcctByCCGridCutCopyPasteAgent.IncludeHiddenColumns = false;
			this._defAcctByCCGridCutCopyPasteAgent.InstanceName = "_defAcctByCCGridCutCopyPasteAgent";
			this._defAcctByCCGridCutCopyPasteAgent.PasteOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Auto;
			this._defAcctByCCGridCutCopyPasteAgent.PasteOptions.Show = true;
			// 
			// _defAcctByCCGridColumnIndicatorsAgent
			// 
			this._defAcctByCCGridColumnIndicatorsAgent.ControlColumns = "DefAcctsByCCControlColumns";
			this._defAcctByCCGridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
			this._defAcctByCCGridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
			this._defAcctByCCGridColumnIndicatorsAgent.DisplayTip = true;
			this._defAcctByCCGridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
			this._defAcctByCCGridColumnIndicatorsAgent.InstanceName = "_defAcctByCCGridColumnIndicatorsAgent";
			this._defAcctByCCGridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
			// 
			// _defAcctByCCGridValidationManagerAgent
			// 
			this._defAcctByCCGridValidationManagerAgent.DataTableEventController = "DataTableEventController";
			this._defAcctByCCGridValidationManagerAgent.InstanceName = "_defAcctByCCGridValidationManagerAgent";
			this._defAcctByCCGridValidationManagerAgent.StickMessages = false;
			// 
			// _defAcctByCCGridUndoAgent
			// 
			this._defAcctByCCGridUndoAgent.EnableRedo = true;
			this._defAcctByCCGridUndoAgent.EnableUndo = true;
			this._defAcctByCCGridUndoAgent.InstanceName = "_defAcctByCCGridUndoAgent";
			// 
			// _defAcctByCCFormattingAgent
			// 
			this._defAcctByCCFormattingAgent.DataSetWorkingSetName = "";
			this._defAcctByCCFormattingAgent.DataTableWorkingSetName = "";
			this._defAcctByCCFormattingAgent.InstanceName = "_defAcctByCCFormattingAgent";
			this._defAcctByCCFormattingAgent.SourceTableName = "JCM_MASTER_STANDARD_COST_CODE";
			// 
			// _defAcctByCCControlInitializationAgent
			// 
			this._defAcctByCCControlInitializationAgent.ControlContainer = "DefAcctsByCategControlContainer";
			this._defAcctByCCControlInitializationAgent.ControlExtender = "_defAcctByCCAgentControlExtender";
			this._defAcctByCCControlInitializationAgent.InstanceName = "_defAcctByCCControlInitializationAgent";
			this._defAcctByCCControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Stream;
			// 
			// _defAcctByCCCutCopyPasteInfoControl
			// 
			this._defAcctByCCCutCopyPasteInfoControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._defAcctByCCAgentControlExtender.SetColumnName(this._defAcctByCCCutCopyPasteInfoControl, null);
			this._defAcctByCCCutCopyPasteInfoControl.Location = new System.Drawing.Point(460, 0);
			this._defAcctByCCAgentControlExtender.SetMappingName(this._defAcctByCCCutCopyPasteInfoControl, null);
			this._defAcctByCCCutCopyPasteInfoControl.Name = "_defAcctByCCCutCopyPasteInfoControl";
			this._defAcctByCCCutCopyPasteInfoControl.Size = new System.Drawing.Size(32, 32);
			this._defAcctByCCAgentControlExtender.SetSourceTableName(this._defAcctByCCCutCopyPasteInfoControl, null);
			this._defAcctByCCCutCopyPasteInfoControl.TabIndex = 2;
			this._defAcctByCCAgentControlExtender.SetTableName(this._defAcctByCCCutCopyPasteInfoControl, null);
			this._defAcctByCCCutCopyPasteInfoControl.TabStop = false;
			// 
			// _defAcctByCCGridDynamicStyleSetupAgent
			// 
			this._defAcctByCCGridDynamicStyleSetupAgent.Grid = "_defAcctByCCGrid";
			this._defAcctByCCGridDynamicStyleSetupAgent.InstanceName = "_defAcctByCCGridDynamicStyleSetupAgent";
			this._defAcctByCCGridDynamicStyleSetupAgent.StyleCriteria = "DefAcctsByCCStyleCriteria";
			// 
			// DefAcctsByCostCodeWindow
			// 
			this._defAcctByCCAgentControlExtender.SetColumnName(this, null);
			this.Controls.Add(this._defAcctByCCCutCopyPasteInfoControl);
			this.Controls.Add(this._defAcctByCCGrid);
			this._defAcctByCCAgentControlExtender.SetMappingName(this, null);
			this.Name = "DefAcctsByCostCodeWindow";
			this.Size = new System.Drawing.Size(500, 400);
			this._defAcctByCCAgentControlExtender.SetSourceTableName(this, null);
			this._defAcctByCCAgentControlExtender.SetTableName(this, null);
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCCGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCCGridAgentOrganizer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._defAcctByCCAgentControlExtender)).EndInit();
			this.ResumeLayout(false);

		}
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn _SPHASE_gridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn _SPDESC_gridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _defAcctByCCGrid;
		private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer _defAcctByCCGridAgentOrganizer;
		private Sage.Windows.Forms.AOF.GridFacilitiesAgent _defAcctByCCGridFacilitiesAgent;
		private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion _defAcctByCCGridColumnSaverAgent;
		private Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion _defAcctByCCGridFillDownAgent;
		private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion _defAcctByCCGridFreezeColumnAgent;
		private Sage.Windows.Forms.AOF.GridShowHideColumnAgent _defAcctByCCGridShowHideColumnAgent;
		private Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion _defAcctByCCGridCutCopyPasteAgent;
		private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion _defAcctByCCGridColumnIndicatorsAgent;
		private Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion _defAcctByCCGridValidationManagerAgent;
		private Sage.Windows.Forms.AOF.GridUndoAgent _defAcctByCCGridUndoAgent;
		private Sage.Business.CRE.FormattingAgent _defAcctByCCFormattingAgent;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent _defAcctByCCControlInitializationAgent;
		private Sage.Windows.Forms.AOF.AgentControlExtender _defAcctByCCAgentControlExtender;
		private Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent _defAcctByCCGridDynamicStyleSetupAgent;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn _SPCACCA_gridBoundColumn;
		private Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl _defAcctByCCCutCopyPasteInfoControl;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn _SPGPHAS_gridBoundColumn;

        #endregion
    }
}
