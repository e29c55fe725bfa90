/*
 * A wizard page user control that shows the general-ledger base accounts in a data-bound grid and
 * writes the user's edits back through SharedPageHelpers. The constructor stores the working set,
 * builds the designer controls and sets which columns the grid shows. It then puts the grid and
 * its required-column list into the working set under names the grid agents look up, and activates
 * the agent organizer. OneTimePreActivate runs PreparePage, which localizes text, initializes
 * controls, loads and sorts the table in GLDataSetFlushed, applies formatting and trims the Type
 * choices. Activate and Deactivate show or hide the page, and Deactivate saves first through
 * PersistPage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Sage.AOF;
using Sage.Windows.Forms;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.AOF.Design;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CRE.SetupCentral;

using Sage.Business.CRE;
using Sage.Business.CRE.GeneralLedger;
using Sage.ELNETIA.GeneralLedger.Public;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
    /// <summary>
    /// Summary description for BaseChartofAccountsCustomizationWindow.
    /// </summary>
    public class BaseChartofAccountsCustomizationWindow : System.Windows.Forms.UserControl, Sage.Windows.Forms.IElement
    {
        private System.Windows.Forms.Label BaseAccountLabel;
        /// <summary>
        /// The grid the agents find by the name "BaseAccountsGridDataBoundGrid". The constructor
        /// stores it in the working set under that key.
        /// </summary>
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid BaseAccountsGridDataBoundGrid;
        /// <summary>
        /// Runs its pipeline of grid agents in order. DelayActivation is set, so the agents run
        /// only when the constructor calls Activate.
        /// </summary>
        private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer BaseAccountsGridAgentOrganizer;
        private Sage.Windows.Forms.AOF.GridFacilitiesAgent BaseAccountsGridFacilitiesAgent;
        private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion BaseAccountsGridColumnSaverAgent;
        private Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion BaseAccountsGridFillDownAgent;
        private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion BaseAccountsGridFreezeColumnAgent;
        private Sage.Windows.Forms.AOF.GridShowHideColumnAgent BaseAccountsGridShowHideColumnAgent;
        private Sage.Windows.Forms.AOF.GridRowCommandsAgentSyncfusion BaseAccountsGridRowCommandsAgent;
        private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion BaseAccountsGridColumnIndicatorsAgent;
        private Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion BaseAccountsGridValidationManagerAgent;
        private Sage.Windows.Forms.AOF.AgentControlExtender BaseAccountsCustomizationAgentControlExtender;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn BaseAccountGridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn TitleGridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn TypeGridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn IntercompanyGridBoundColumn;
        private Sage.Windows.Forms.CompositeControls.DataEntryTipControl BaseChartOfAccountsCustomizationDataEntryTipControl;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent BaseAccountsControlInitializationAgent;
        private Sage.Business.CRE.FormattingAgent BaseAccountsFormattingAgent;
        private Sage.Windows.Forms.AOF.GridUndoAgent BaseAccountsGridUndoAgent;
        private Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion BaseAccountsGridCutCopyPasteAgent;
        private Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl CutCopyPasteInfoControl;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Cached page description. Description fills it from the TextService the first time it is
        /// read.
        /// </summary>
        private string _sDescription = null;
        /// <summary>
        /// The working set held as a plain object. Every method casts it back to
        /// Sage.AOF.WorkingSet before use.
        /// </summary>
        private object _oWorkingSetReference = null;
        /// <summary>
        /// Read and written only through IsDirty. Nothing in this class changes it.
        /// </summary>
        private bool _bIsDirty = false;
        private bool _bWasActivatedOnce = false;

        /// <summary>
        /// Null until GLDataSetFlushed first runs, and that method replaces it with a new agent on
        /// each call. It stays attached only while the page is active: InitializePage attaches it
        /// and PersistPage detaches it.
        /// </summary>
        private Sage.Business.CRE.GeneralLedger.SuspenseSupressionAgent _ssa = null;

        /// <summary>
        /// The working set must be stored before InitializePage runs, because that method reads it
        /// to decide whether the Intercompany column is shown. InitializeComponent must run first
        /// so the grid and columns exist.
        /// </summary>
        public BaseChartofAccountsCustomizationWindow(object oWorkingSet)
        {
            // Record reference to working set
            this.WorkingSetReferenceAsObject = oWorkingSet;

            // Required for Windows Form Designer support
            InitializeComponent();

            // Add the tip control
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.SetTipType(DataEntryTipType.Full);

            // Throws InvalidCastException if the argument is not a Sage.AOF.WorkingSet.
            Sage.AOF.WorkingSet ws = (Sage.AOF.WorkingSet)oWorkingSet;

            // Initialized since intercompany column determinatoin requires working set usage status.
            InitializePage();

            // placing required information into workingset
            ws.SetValue("BaseAccountsGridDataBoundGrid", this.BaseAccountsGridDataBoundGrid);
            // Stores {"BSBASE","BSTITLE"} under "BaseAccountsGridRequiredColumns", the key the
            // facilities and show/hide agents are configured to read.
            ws.SetValue(this.BaseAccountsGridAgentOrganizer.RequiredColumnsName, this.BaseAccountsGridAgentOrganizer.RequiredColumns);
            // Runs after InitializeComponent, so it turns off column dragging on the model even
            // though the designer turned it on for the grid.
            this.BaseAccountsGridDataBoundGrid.Model.Options.AllowDragSelectedCols = false;
            // 
            // Connect our agent organizer to the WorkingSet
            //
            BaseAccountsGridAgentOrganizer.workingSet = ws;
            // Needs workingSet assigned first, because the pipeline agents resolve the grid and
            // column lists by the names stored just above.
            BaseAccountsGridAgentOrganizer.Activate();
        }

        /// <summary>
        /// Loads the base-accounts table from the working set, binds the grid to a sorted view of
        /// it and builds a fresh suspense-suppression agent. When no table comes back, the grid
        /// binding is left as it was, but the agent is still rebuilt.
        /// </summary>
        public void GLDataSetFlushed()
        {
            Sage.AOF.WorkingSet ws = (Sage.AOF.WorkingSet)WorkingSetReferenceAsObject;
            DataTable dt = SharedPageHelpers.RetrieveBaseAccountsDataTable(ws);
            if (dt != null)
            {
                try
                {
                    // Any exception from the extender is swallowed, so binding the grid still goes
                    // ahead.
                    this.BaseAccountsCustomizationAgentControlExtender.UseDataTable(dt);
                }
                catch { }
                
                // Stores the table under "BaseAccountsDataTable", the name the formatting agent
                // reads when PreparePage activates it afterwards.
                ws.SetValue(this.BaseAccountsFormattingAgent.DataTableWorkingSetName, dt);

                SortableDataView sdv = new SortableDataView(new DataView(dt));
                // Rows are ordered by BSBASE through a SectionedComparer built from the base
                // length in the working set, not by the view's default comparison.
                sdv.SetComparer("BSBASE", new Sage.Business.AOF.SectionedComparer(SharedPageHelpers.BaseLength(ws)));
                sdv.Sort("BSBASE", System.ComponentModel.ListSortDirection.Ascending);

                // Binding is suspended and the grid update is bracketed while DataSource changes,
                // so the grid rebinds once to the new view rather than partway through.
                this.BaseAccountsGridDataBoundGrid.BeginUpdate();
                this.BaseAccountsGridDataBoundGrid.Binder.SuspendBinding();
                this.BaseAccountsGridDataBoundGrid.DataSource = sdv;
                this.BaseAccountsGridDataBoundGrid.Binder.ResumeBinding();
                this.BaseAccountsGridDataBoundGrid.EndUpdate();
            }

            // Each call builds a new agent tied to the BSBASE column of table GLBaseAccounts in
            // data set GLData, checked against the meta table GLM_MASTER_BASE_ACCOUNT.
            _ssa = new Sage.Business.CRE.GeneralLedger.SuspenseSupressionAgent();
            _ssa.ColumnName = "BSBASE";
            _ssa.DataSetName = "GLData";
            _ssa.DataTableName = "GLBaseAccounts";
            _ssa.MetaFieldName = "BSBASE";
            _ssa.MetaTableName = "GLM_MASTER_BASE_ACCOUNT";
            _ssa.Activate(ws);
            // Detached right after activation, so the agent stays inactive until InitializePage
            // attaches it when the page is activated.
            _ssa.Detach();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when disposing is true. The agents and child
            // controls are disposed one by one, each after a null check.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                if (this.BaseAccountsGridAgentOrganizer != null)
                {
                    this.BaseAccountsGridAgentOrganizer.Dispose();
                }
                if (this.BaseAccountsControlInitializationAgent != null)
                {
                    this.BaseAccountsControlInitializationAgent.Dispose();
                }
                if (this.BaseAccountsFormattingAgent != null)
                {
                    this.BaseAccountsFormattingAgent.Dispose();
                }
                if (this.BaseAccountsCustomizationAgentControlExtender != null)
                {
                    this.BaseAccountsCustomizationAgentControlExtender.Dispose();
                }
                if (this.BaseChartOfAccountsCustomizationDataEntryTipControl != null)
                {
                    this.BaseChartOfAccountsCustomizationDataEntryTipControl.Dispose();
                }
                //release cutcopypaste information control
                if (this.CutCopyPasteInfoControl != null)
                {
                    this.CutCopyPasteInfoControl.Dispose();
                }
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
            this.BaseAccountLabel = new System.Windows.Forms.Label();
            this.BaseAccountsGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.BaseAccountGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.TitleGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.TypeGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.IntercompanyGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.BaseAccountsGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
            this.BaseAccountsGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
            this.BaseAccountsGridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
            this.BaseAccountsGridFillDownAgent = new Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion();
            this.BaseAccountsGridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
            this.BaseAccountsGridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
            this.BaseAccountsGridRowCommandsAgent = new Sage.Windows.Forms.AOF.GridRowCommandsAgentSyncfusion();
            this.BaseAccountsGridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
            this.BaseAccountsGridValidationManagerAgent = new Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion();
            this.BaseAccountsGridUndoAgent = new Sage.Windows.Forms.AOF.GridUndoAgent();
            this.BaseAccountsGridCutCopyPasteAgent = new Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion();
            this.BaseAccountsCustomizationAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.BaseChartOfAccountsCustomizationDataEntryTipControl = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
            this.BaseAccountsControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.BaseAccountsFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this.CutCopyPasteInfoControl = new Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAccountsGridDataBoundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAccountsGridAgentOrganizer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAccountsCustomizationAgentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseAccountLabel
            // 
            this.BaseAccountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BaseAccountsCustomizationAgentControlExtender.SetColumnName(this.BaseAccountLabel, null);
            this.BaseAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BaseAccountLabel.Location = new System.Drawing.Point(8, 0);
            this.BaseAccountsCustomizationAgentControlExtender.SetMappingName(this.BaseAccountLabel, null);
            this.BaseAccountLabel.Name = "BaseAccountLabel";
            this.BaseAccountLabel.Size = new System.Drawing.Size(416, 40);
            this.BaseAccountsCustomizationAgentControlExtender.SetSourceTableName(this.BaseAccountLabel, null);
            this.BaseAccountLabel.TabIndex = 0;
            this.BaseAccountsCustomizationAgentControlExtender.SetTableName(this.BaseAccountLabel, null);
            this.BaseAccountLabel.Text = "//BaseChartOfAccountsCustomizationWindow//BaseAccountLabel";
            // 
            // BaseAccountsGridDataBoundGrid
            // 
            this.BaseAccountsGridDataBoundGrid.AllowDragSelectedCols = true;
            this.BaseAccountsGridDataBoundGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BaseAccountsCustomizationAgentControlExtender.SetColumnName(this.BaseAccountsGridDataBoundGrid, null);
            this.BaseAccountsGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.BaseAccountGridBoundColumn,
            this.TitleGridBoundColumn,
            this.TypeGridBoundColumn,
            this.IntercompanyGridBoundColumn});
            this.BaseAccountsGridDataBoundGrid.Location = new System.Drawing.Point(8, 40);
            this.BaseAccountsCustomizationAgentControlExtender.SetMappingName(this.BaseAccountsGridDataBoundGrid, null);
            this.BaseAccountsGridDataBoundGrid.Name = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridDataBoundGrid.OptimizeInsertRemoveCells = true;
            this.BaseAccountsGridDataBoundGrid.ResizeRowsBehavior = Syncfusion.Windows.Forms.Grid.GridResizeCellsBehavior.None;
            this.BaseAccountsGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.HideKeyboard;
            this.BaseAccountsGridDataBoundGrid.Size = new System.Drawing.Size(480, 352);
            this.BaseAccountsGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.SingleClick;
            this.BaseAccountsCustomizationAgentControlExtender.SetSourceTableName(this.BaseAccountsGridDataBoundGrid, "GLM_MASTER_BASE_ACCOUNT");
            this.BaseAccountsGridDataBoundGrid.TabIndex = 1;
            this.BaseAccountsCustomizationAgentControlExtender.SetTableName(this.BaseAccountsGridDataBoundGrid, "GLBaseAccounts");
            this.BaseAccountsGridDataBoundGrid.Text = "gridDataBoundGrid1";
            this.BaseAccountsGridDataBoundGrid.UseListChangedEvent = true;
            // 
            // BaseAccountGridBoundColumn
            // 
            this.BaseAccountGridBoundColumn.HeaderText = "Base [9I]";
            this.BaseAccountGridBoundColumn.MappingName = "BSBASE";
            // 
            // TitleGridBoundColumn
            // 
            this.TitleGridBoundColumn.HeaderText = "Title";
            this.TitleGridBoundColumn.MappingName = "BSTITLE";
            // 
            // TypeGridBoundColumn
            // 
            this.TypeGridBoundColumn.HeaderText = "[9I] Type";
            this.TypeGridBoundColumn.MappingName = "BSTYPE";
            this.TypeGridBoundColumn.StyleInfo.CellType = "ComboBox";
            this.TypeGridBoundColumn.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
            // 
            // IntercompanyGridBoundColumn
            // 
            this.IntercompanyGridBoundColumn.HeaderText = "Intercompany";
            this.IntercompanyGridBoundColumn.MappingName = "IntercompanyUsage";
            this.IntercompanyGridBoundColumn.StyleInfo.CellType = "CheckBox";
            this.IntercompanyGridBoundColumn.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            // 
            // BaseAccountsGridAgentOrganizer
            // 
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridFacilitiesAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridColumnSaverAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridFillDownAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridFreezeColumnAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridShowHideColumnAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridRowCommandsAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridColumnIndicatorsAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridValidationManagerAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridUndoAgent);
            this.BaseAccountsGridAgentOrganizer.ActivationPipeline.Add(this.BaseAccountsGridCutCopyPasteAgent);
            this.BaseAccountsGridAgentOrganizer.BucketName = "SettingsCoordinator";
            this.BaseAccountsGridAgentOrganizer.ControlColumnsName = "BaseAccountsGridControlColumns";
            this.BaseAccountsGridAgentOrganizer.DelayActivation = true;
            this.BaseAccountsGridAgentOrganizer.Grid = this.BaseAccountsGridDataBoundGrid;
            this.BaseAccountsGridAgentOrganizer.GridName = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridAgentOrganizer.RequiredColumns.AddRange(new string[] {
            "BSBASE",
            "BSTITLE"});
            this.BaseAccountsGridAgentOrganizer.RequiredColumnsName = "BaseAccountsGridRequiredColumns";
            this.BaseAccountsGridAgentOrganizer.SettingsCoordinatorName = "SettingsCoordinator";
            this.BaseAccountsGridAgentOrganizer.workingSet = null;
            // 
            // BaseAccountsGridFacilitiesAgent
            // 
            this.BaseAccountsGridFacilitiesAgent.BufferColumn = "";
            this.BaseAccountsGridFacilitiesAgent.ControlColumns = "BaseAccountsGridControlColumns";
            this.BaseAccountsGridFacilitiesAgent.FillLastColumn = true;
            this.BaseAccountsGridFacilitiesAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridFacilitiesAgent.GridHelp = "GridHelp";
            this.BaseAccountsGridFacilitiesAgent.InstanceName = "BaseAccountsGridFacilitiesAgent";
            this.BaseAccountsGridFacilitiesAgent.RowHeaderWidth = 20;
            this.BaseAccountsGridFacilitiesAgent.RequiredColumns = "BaseAccountsGridRequiredColumns";
            // 
            // BaseAccountsGridColumnSaverAgent
            // 
            this.BaseAccountsGridColumnSaverAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridColumnSaverAgent.InstanceName = "BaseAccountsGridColumnSaverAgent";
            this.BaseAccountsGridColumnSaverAgent.SettingsCoordinator = "SettingsCoordinator";
            // 
            // BaseAccountsGridFillDownAgent
            // 
            this.BaseAccountsGridFillDownAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridFillDownAgent.InstanceName = "BaseAccountsGridFillDownAgent";
            // 
            // BaseAccountsGridFreezeColumnAgent
            // 
            this.BaseAccountsGridFreezeColumnAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridFreezeColumnAgent.InstanceName = "BaseAccountsGridFreezeColumnAgent";
            // 
            // BaseAccountsGridShowHideColumnAgent
            // 
            this.BaseAccountsGridShowHideColumnAgent.ControlColumns = "BaseAccountsGridControlColumns";
            this.BaseAccountsGridShowHideColumnAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridShowHideColumnAgent.InstanceName = "BaseAccountsGridShowHideColumnAgent";
            this.BaseAccountsGridShowHideColumnAgent.RequiredColumns = "BaseAccountsGridRequiredColumns";
            // 
            // BaseAccountsGridRowCommandsAgent
            // 
            this.BaseAccountsGridRowCommandsAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridRowCommandsAgent.InstanceName = "BaseAccountsGridRowCommandsAgent";
            // 
            // BaseAccountsGridColumnIndicatorsAgent
            // 
            this.BaseAccountsGridColumnIndicatorsAgent.ControlColumns = "BaseAccountsGridControlColumns";
            this.BaseAccountsGridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
            this.BaseAccountsGridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
            this.BaseAccountsGridColumnIndicatorsAgent.DisplayTip = true;
            this.BaseAccountsGridColumnIndicatorsAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
            this.BaseAccountsGridColumnIndicatorsAgent.InstanceName = "BaseAccountsGridColumnIndicatorsAgent";
            this.BaseAccountsGridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
            // 
            // BaseAccountsGridValidationManagerAgent
            // 
            this.BaseAccountsGridValidationManagerAgent.DataTableEventController = "BaseAccountsDataTableEventController";
            this.BaseAccountsGridValidationManagerAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridValidationManagerAgent.InstanceName = "BaseAccountsGridValidationManagerAgent";
            this.BaseAccountsGridValidationManagerAgent.StickMessages = false;
            // 
            // BaseAccountsGridUndoAgent
            // 
            this.BaseAccountsGridUndoAgent.EnableRedo = false;
            this.BaseAccountsGridUndoAgent.EnableUndo = true;
            this.BaseAccountsGridUndoAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridUndoAgent.InstanceName = "BaseAccountsGridUndoAgent";
            // 
            // BaseAccountsGridCutCopyPasteAgent
            // 
            this.BaseAccountsGridCutCopyPasteAgent.CopyOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Yes;
            this.BaseAccountsGridCutCopyPasteAgent.CopyOptions.Show = true;
            this.BaseAccountsGridCutCopyPasteAgent.CutOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.No;
            this.BaseAccountsGridCutCopyPasteAgent.CutOptions.Show = true;
            this.BaseAccountsGridCutCopyPasteAgent.Grid = "BaseAccountsGridDataBoundGrid";
            this.BaseAccountsGridCutCopyPasteAgent.IncludeHiddenColumns = false;
            this.BaseAccountsGridCutCopyPasteAgent.InstanceName = "BaseAccountsGridCutCopyPasteAgent";
            this.BaseAccountsGridCutCopyPasteAgent.PasteOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Yes;
            this.BaseAccountsGridCutCopyPasteAgent.PasteOptions.Show = true;
            // 
            // BaseChartOfAccountsCustomizationDataEntryTipControl
            // 
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.BackColor = System.Drawing.SystemColors.Window;
            this.BaseAccountsCustomizationAgentControlExtender.SetColumnName(this.BaseChartOfAccountsCustomizationDataEntryTipControl, null);
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.Location = new System.Drawing.Point(424, 0);
            this.BaseAccountsCustomizationAgentControlExtender.SetMappingName(this.BaseChartOfAccountsCustomizationDataEntryTipControl, null);
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.Name = "BaseChartOfAccountsCustomizationDataEntryTipControl";
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.Size = new System.Drawing.Size(32, 32);
            this.BaseAccountsCustomizationAgentControlExtender.SetSourceTableName(this.BaseChartOfAccountsCustomizationDataEntryTipControl, null);
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.TabIndex = 2;
            this.BaseAccountsCustomizationAgentControlExtender.SetTableName(this.BaseChartOfAccountsCustomizationDataEntryTipControl, null);
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.TipType = Sage.Windows.Forms.CompositeControls.DataEntryTipType.Full;
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.TipWindowFilePath = null;
            this.BaseChartOfAccountsCustomizationDataEntryTipControl.TipWindowHelpPage = null;
            // 
            // BaseAccountsControlInitializationAgent
            // 
            this.BaseAccountsControlInitializationAgent.ControlContainer = "BaseAccountsControlContainer";
            this.BaseAccountsControlInitializationAgent.ControlExtender = "BaseAccountsControlExtender";
            this.BaseAccountsControlInitializationAgent.InstanceName = "BaseAccountsControlInitializationAgent";
            this.BaseAccountsControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.SessionWorkingSet;
            // 
            // BaseAccountsFormattingAgent
            // 
            this.BaseAccountsFormattingAgent.DataSetWorkingSetName = "";
            this.BaseAccountsFormattingAgent.DataTableWorkingSetName = "BaseAccountsDataTable";
            this.BaseAccountsFormattingAgent.InstanceName = "BaseAccountsFormattingAgent";
            this.BaseAccountsFormattingAgent.SourceTableName = "GLM_MASTER_BASE_ACCOUNT";
            // 
            // CutCopyPasteInfoControl
            // 
            this.CutCopyPasteInfoControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BaseAccountsCustomizationAgentControlExtender.SetColumnName(this.CutCopyPasteInfoControl, null);
            this.CutCopyPasteInfoControl.Location = new System.Drawing.Point(456, 0);
            this.BaseAccountsCustomizationAgentControlExtender.SetMappingName(this.CutCopyPasteInfoControl, null);
            this.CutCopyPasteInfoControl.Name = "CutCopyPasteInfoControl";
            this.CutCopyPasteInfoControl.Size = new System.Drawing.Size(32, 32);
            this.BaseAccountsCustomizationAgentControlExtender.SetSourceTableName(this.CutCopyPasteInfoControl, null);
            this.CutCopyPasteInfoControl.TabIndex = 3;
            this.BaseAccountsCustomizationAgentControlExtender.SetTableName(this.CutCopyPasteInfoControl, null);
            // 
            // BaseAccountsCustomizationAgentControlExtender
            // 
            this.BaseAccountsCustomizationAgentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.CutCopyPasteInfoControl);
            this.Controls.Add(this.BaseChartOfAccountsCustomizationDataEntryTipControl);
            this.Controls.Add(this.BaseAccountsGridDataBoundGrid);
            this.Controls.Add(this.BaseAccountLabel);
            this.BaseAccountsCustomizationAgentControlExtender.SetMappingName(this, null);
            this.Name = "BaseChartofAccountsCustomizationWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this.BaseAccountsCustomizationAgentControlExtender.SetSourceTableName(this, null);
            this.BaseAccountsCustomizationAgentControlExtender.SetTableName(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.BaseAccountsGridDataBoundGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAccountsGridAgentOrganizer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAccountsCustomizationAgentControlExtender)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region IElement Members

        /// <summary>
        /// Returns the cached text when it is non-empty. Otherwise it looks the text up again on
        /// every read and returns null when the working set or its TextService is missing.
        /// </summary>
        public string Description
        {
            get
            {
                if (_sDescription == null || _sDescription.Length == 0)
                {
                    Sage.AOF.WorkingSet ws = (Sage.AOF.WorkingSet)WorkingSetReferenceAsObject;

                    if (ws != null && ws.Contains("TextService"))
                    {
                        Sage.Business.CRE.TextService ts = (Sage.Business.CRE.TextService)ws.GetValue("TextService");

                        if (ts != null)
                        {
                            _sDescription = ts.GetText("//BaseChartOfAccountsCustomizationPage//PageDescription");
                        }
                    }
                }

                return _sDescription;
            }
            set
            {
                _sDescription = value;
            }
        }

        /// <summary>
        /// Always true.
        /// </summary>
        public bool IsDisplayElement
        {
            get
            {
                return true;
            }
        }

        public bool WasActivatedOnce
        {
            get
            {
                return _bWasActivatedOnce;
            }
            set
            {
                _bWasActivatedOnce = value;
            }
        }

        /// <summary>
        /// Saves the page before hiding it, then undocks and hides it. The same steps run for every
        /// direction, and it always returns true.
        /// </summary>
        public bool Deactivate(Sage.Windows.Forms.ElementDeactivationDirection eDirection)
        {
            PersistPage();
            this.Dock = DockStyle.None;
            this.Visible = false;
            return true;
        }

        /// <summary>
        /// Re-runs InitializePage, so the Intercompany column matches the current setting and the
        /// suppression agent is attached again each time the page is shown.
        /// </summary>
        public bool Activate()
        {
            InitializePage();
            this.Visible = true;
            return true;
        }

        public object WorkingSetReferenceAsObject
        {
            get
            {
                return _oWorkingSetReference;
            }
            set
            {
                _oWorkingSetReference = value;
            }
        }

        public bool OneTimeInitialization()
        {
            return true;
        }

        /// <summary>
        /// PreparePage runs here, so loading data, localizing text and initializing controls happen
        /// in this step rather than in the constructor.
        /// </summary>
        public bool OneTimePreActivate()
        {
            PreparePage();
            return true;
        }

        /// <summary>
        /// Returns true without doing anything.
        /// </summary>
        public bool FinalDeactivate()
        {
            return true;
        }

        public bool IsDirty
        {
            get
            {
                return _bIsDirty;
            }
            set
            {
                _bIsDirty = value;
            }
        }

        #endregion

        #region Private Helper Methods
        /// <summary>
        /// Returns at once when no working set is stored. Later steps depend on earlier ones: the
        /// table must be stored before formatting, and formatting must run before the Type choices
        /// are trimmed.
        /// </summary>
        private void PreparePage()
        {
            Sage.AOF.WorkingSet ws = (Sage.AOF.WorkingSet)WorkingSetReferenceAsObject;
            if (ws == null)
                return;

            // Localize Visuals into the region
            if (ws.Contains("TextService"))
            {
                Sage.Business.CRE.TextService ts = (Sage.Business.CRE.TextService)ws.GetValue("TextService");

                if (ts != null)
                {
                    if (this.BaseAccountLabel != null)
                    {
                        // Replaces the designer placeholder text with localized text.
                        BaseAccountLabel.Text = ts.GetText("//BaseChartOfAccountsCustomizationPage//BaseAccountLabel");
                    }

                    if (this.BaseChartOfAccountsCustomizationDataEntryTipControl != null)
                    {
                        BaseChartOfAccountsCustomizationDataEntryTipControl.SetHoverTipText(ts.GetText("//BaseChartOfAccountsCustomizationPage//Tip"));
                    }
                }
            }

            // We pass user interface controls into control initialization based upon sketch defaults
            if (BaseAccountsControlInitializationAgent != null)
            {
                // Stores the controls and extender under "BaseAccountsControlContainer" and
                // "BaseAccountsControlExtender", the names the initialization agent is configured
                // with.
                ws.SetValue(BaseAccountsControlInitializationAgent.ControlContainer, Controls);
                ws.SetValue(BaseAccountsControlInitializationAgent.ControlExtender, this.BaseAccountsCustomizationAgentControlExtender);

                if (!SharedPageHelpers.GLMExists(ws))
                {
                    // Without GLM the agent reads metadata from file schema descriptions instead
                    // of the session working set. The change stays on the agent for any later
                    // activation.
                    this.BaseAccountsControlInitializationAgent.MetaDataConnectionType = ControlInitializationAgent.MetaDataSource.FileSchemaDescriptions;
                }

                BaseAccountsControlInitializationAgent.Activate(ws);
            }

            // Similar to the DataSetAgent, we populate the datatable for each data context
            GLDataSetFlushed();

            // The formatter will automatically activate localization-provided changes
            // to visuals . . . replacing all those fields that are named using their
            // "unlocalized" meta-data-defined name with something more descriptive
            BaseAccountsFormattingAgent.Activate(ws);

            // Runs last so the Type column's lookup table is already in place. If that table is
            // still null, the method does nothing.
            HideAccountTypeValues();
        }

        /// <summary>
        /// Adds or removes the Intercompany column to match UsingIntercompany. For example, usage
        /// true with the column absent adds it; usage false with it present removes it; any other
        /// case leaves the columns alone. The binder columns and display are refreshed in every
        /// case.
        /// </summary>
        private void InitializePage()
        {
            bool usage = SharedPageHelpers.UsingIntercompany((Sage.AOF.WorkingSet)WorkingSetReferenceAsObject);
            if (BaseAccountsGridDataBoundGrid != null && IntercompanyGridBoundColumn != null)
            {
                bool currentlyIncludes = BaseAccountsGridDataBoundGrid.GridBoundColumns.Contains(IntercompanyGridBoundColumn);
                if (usage && !currentlyIncludes)
                {
                    BaseAccountsGridDataBoundGrid.GridBoundColumns.Add(IntercompanyGridBoundColumn);
                }
                else
                    if (!usage && currentlyIncludes)
                {
                    BaseAccountsGridDataBoundGrid.GridBoundColumns.Remove(IntercompanyGridBoundColumn);
                }
                BaseAccountsGridDataBoundGrid.Binder.InitializeColumns();
                BaseAccountsGridDataBoundGrid.Refresh();
            }

            // Null when the constructor calls this method, because the agent is first created in
            // GLDataSetFlushed.
            if (_ssa != null)
            {
                _ssa.Attach();
            }
        }
        /// <summary>
        /// Expects _ssa to have been created by GLDataSetFlushed, which OneTimePreActivate
        /// triggers. The agent is detached before the table is written back, and GL services are
        /// invoked only when GLM exists.
        /// </summary>
        private void PersistPage()
        {
            Sage.AOF.WorkingSet ws = (Sage.AOF.WorkingSet)WorkingSetReferenceAsObject;

            _ssa.Detach();

            // Update the database values with the data  entered on this page
            SharedPageHelpers.UpdateBaseAccountsDataTable(ws);

            if (SharedPageHelpers.GLMExists(ws))
            {
                SharedPageHelpers.InvokeGLServices(ws);
            }
        }

        /// <summary>
        /// Copies the Type column's lookup table, puts the copy on the column and removes the Units
        /// and Suspense rows from it, so the original table keeps every type.
        /// </summary>
        private void HideAccountTypeValues()
        {
            if (TypeGridBoundColumn != null)
            {
                // Throws InvalidCastException if the column's data source is not a DataTable.
                DataTable oldDataSource = (DataTable)TypeGridBoundColumn.StyleInfo.DataSource;
                if (oldDataSource == null)
                    return;

                DataTable newDataSource = oldDataSource.Copy();
                TypeGridBoundColumn.StyleInfo.DataSource = newDataSource;

                // Now we need to remove the rows for the types we don't support . . .
                DataRow unitsRow = null;
                DataRow suspenseRow = null;
                if (newDataSource != null)
                {
                    foreach (DataRow row in newDataSource.Rows)
                    {
                        // Matches are tested with object Equals against the constants' string
                        // form, so a row matches only when its ValueMember value is that exact
                        // string.
                        object id = row[TypeGridBoundColumn.StyleInfo.ValueMember];

                        if (id != null)
                        {
                            if (id.Equals(GLServiceConstants.BaseAccountTypes_Units.ToString()))
                            {
                                unitsRow = row;
                            }
                            else
                                if (id.Equals(GLServiceConstants.BaseAccountTypes_Suspense.ToString()))
                            {
                                suspenseRow = row;
                            }
                        }
                    }
                }

                // Rows are removed after the loop, because removing from Rows during the foreach
                // would throw InvalidOperationException. Only the last matching row of each type
                // is recorded and removed.
                if (unitsRow != null)
                {
                    newDataSource.Rows.Remove(unitsRow);
                }

                if (suspenseRow != null)
                {
                    newDataSource.Rows.Remove(suspenseRow);
                }
            }
        }
        #endregion
    }
}
