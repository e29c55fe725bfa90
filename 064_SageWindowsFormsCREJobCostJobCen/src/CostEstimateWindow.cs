/*
 * Provides a page for entering original cost estimates against a job's cost codes, or against its
 * categories when categories are in use. The constructor reads settings from the shared working
 * set, and the one-time pre-activation builds the grid once. It does so over a copy of the job's
 * cost code or category table, extended with units, unit cost, amount, description, date,
 * unit-tracking and autocalculate columns, and then activates the grid agents. Those agents find
 * their inputs through working-set keys that this class fills in beforehand. Each later activation
 * re-syncs the estimate rows with the job's rows and recomputes the per-cost-type totals. Edits to
 * units or unit cost fill in the amount while a row's autocalculate flag is on, and the Finalized
 * checkbox switches the whole grid to read-only styling.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using Syncfusion.Windows.Forms.Grid;

using Sage.AOF;
using Sage.Data.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.ELNETIA.JobCost.Public;
using Sage.Business.CRE.JobCost;
using Sage.Windows.Forms;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.CRE.SetupCentral;

namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	/// <summary>
	/// Summary description for CostEstimateWindow.
	/// </summary>
	public class CostEstimateWindow : Sage.Windows.Forms.UIElementsBase
	{
      #region Constants

      /// <summary>
      /// Page text keys are built by joining these path fragments, e.g. PAGE_TAG +
      /// TITLE_DESC_NEW_JOB_TAG gives "//CostEstimatePage//TitleDescription//NewJob", which the
      /// text service resolves to the page description.
      /// </summary>
      private const string PAGE_TAG = "//CostEstimatePage";
      private const string TITLE_TAG = "//Title";
      private const string TITLE_DESC_NEW_JOB_TAG = "//TitleDescription//NewJob";
      private const string TITLE_DESC_EXISTING_JOB_TAG = "//TitleDescription//ExistingJob";

      #endregion
   
      #region Fields

      /// <summary>
      /// Full path of the XML text file read by the text service, built by appending a fixed
      /// relative file name to the shared configuration folder, so the result changes with that
      /// folder setting.
      /// </summary>
      private string TextServicesPath
      {
         get
         {
            return System.IO.Path.Combine(Sage.Configuration.LibraryManager.SharedConfigLocation, "Utilities\\JobCentralInfo.xml");
         }
      }
      /// <summary>
      /// Created in _InitializeHelp during one-time initialization; maps the checkbox and the
      /// totals container to their own help pages.
      /// </summary>
      private Sage.UI.Help.HelpProvider _jcEnterEstimatesHelp;  

		private Sage.Business.AOF.EntityService _entityService;
      private Sage.Business.CRE.TextService _textService;
      private Sage.Business.CRE.FormattingService _formattingService;
      /// <summary>
      /// Shared working set supplied by the page host; every value this page reads or publishes
      /// (data set, settings, agent inputs) passes through it by string key.
      /// </summary>
      private Sage.AOF.WorkingSet _ws;
      /// <summary>
      /// Set from the job table's Job field during one-time pre-activation when that field is
      /// non-empty.
      /// </summary>
      private string _jobID = "";                  
      private bool _trackingExtras;  
      private bool _usingCategories;  
      /// <summary>
      /// Read once at construction from JOESTFN on the first job row; when true the checkbox is
      /// locked checked and the grid starts read-only.
      /// </summary>
      private bool _origEstimateFinalized;
      /// <summary>
      /// Background shade painted on every cell made read-only, both by fixed column styles and by
      /// the two style filters.
      /// </summary>
      private Color _ROColor = Color.FromArgb(244, 243, 241);  
      /// <summary>
      /// One-row table with one boolean column per cost type; a cost type n is looked up at column
      /// index n - 1, so cost type 1 reads column 0.
      /// </summary>
      private DataTable _trackUnits = null;
      /// <summary>
      /// True when any cost type tracks units; decides whether the Units and UnitCost columns are
      /// shown and whether the per-row unit-tracking filter is applied.
      /// </summary>
      private bool _trackingUnits = false;
      /// <summary>
      /// Stays false while the grid is being built so cell-change handling ignores setup writes;
      /// set only at the end of _OneTimePreActivate.
      /// </summary>
      private bool _startTracking = false;

      /// <summary>
      /// Accumulates units and amounts per cost type for the totals list; cleared and rebuilt from
      /// the grid on each refresh.
      /// </summary>
      private TotalingService _totals = null;
      /// <summary>
      /// One list item per cost type plus a total row; each keeps units in sub-item 1 and amount in
      /// sub-item 2, written by _UpdateTotalsControl.
      /// </summary>
      private ListViewItem _labor;
      private ListViewItem _mat;
      private ListViewItem _sub;
      private ListViewItem _eq;
      private ListViewItem _overhead;
      private ListViewItem _other;
      private ListViewItem _total;

      private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _costEstimateGrid;
      private System.Windows.Forms.Panel _totalsPanel;
      private System.Windows.Forms.Panel _tipsPanel;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _extraGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _costCodeGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _categoryGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _unitsGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _unitsCostGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _amountGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _descGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _currentTotalEstimateGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _transactionDateGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _costTypeGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _trackUnitsGridBoundColumn;
      private Syncfusion.Windows.Forms.Grid.GridBoundColumn _autocalculateAmountGridBoundColumn;
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.CheckBox _finalizedChk;
      private System.Windows.Forms.ListView _totalsListView;
      private System.Windows.Forms.ColumnHeader _costType;
      private System.Windows.Forms.ColumnHeader _units;
      private System.Windows.Forms.ColumnHeader _amount;
      /// <summary>
      /// Applied when the grid is editable and units are tracked: makes Units and UnitCost
      /// read-only on rows whose TrackUnits cell is empty.
      /// </summary>
      private StyleFilter _tuFilter = new StyleFilter();
      /// <summary>
      /// Applied when the estimate is finalized: its criterion is always true, so every cell
      /// becomes read-only with the read-only shade.
      /// </summary>
      private StyleFilter _roFilter = new StyleFilter();
      private Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent _costEstGridStyleAgent;
      private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion _costEstGridColumnSaverAgent;
      private Sage.Windows.Forms.Controls.CollapsableContainerControl _totalsCollapsibleControl;
      private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion _gridFreezeColumnAgent;
      private Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion _costEstGridCutCopyPasteAgent;
      private Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion _costEstGridFillDownAgent;
      private Sage.Windows.Forms.AOF.GridShowHideColumnAgent _costEstGridShowHideColumnAgent;
      private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion _costEstGridColumnIndicatorsAgent;
      private Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion _costEstGridValidationManagerAgent;
      private Sage.Windows.Forms.AOF.GridUndoAgent _costEstGridUndoAgent;
      private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer _costEstGridAgentOrganizer;
      private Sage.Windows.Forms.AOF.GridFacilitiesAgent _costEstGridFacilitiesAgent;
      private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent _costEstControlInitializationAgent;
      private Sage.Windows.Forms.AOF.AgentControlExtender _costEstAgentControlExtender;
      private Sage.Windows.Forms.AOF.GridHelp _costEstGridHelp;
      private Sage.Windows.Forms.AOF.ColumnHelp _ExtraColumnHelp;
      private Sage.Windows.Forms.AOF.ColumnHelp _CostCodeColumnHelp;
      private Sage.Windows.Forms.AOF.ColumnHelp _CategoryColumnHelp;
      private Sage.Windows.Forms.AOF.ColumnHelp _UnitsColumnHelp;
      private Sage.Windows.Forms.AOF.ColumnHelp _UnitCostColumnHelp;
      private Sage.Windows.Forms.AOF.ColumnHelp _AmountColumnHelp;
      private Sage.Windows.Forms.AOF.ColumnHelp _DescriptionColumnHelp;
      private Sage.Windows.Forms.AOF.ColumnHelp _TranDateColumnHelp;
      private CutCopyPasteInfoControl _copyPasteDataEntryTipControl;
      private Label _infoLabel;
      #endregion                     
               
      #region Constructor
		/// <summary>
		/// Construction order matters: designer controls must exist before _Initialize reads
		/// settings, and _PopulatePageText needs the text service and working set that _Initialize
		/// creates. The grid itself is not built here but in the one-time pre-activation.
		/// </summary>
		public CostEstimateWindow(System.Object objReference):base( objReference )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
					 
			//
			// Additional constructor logic
			//
			_Initialize();
         _PopulatePageText();
      }
      #endregion        
        
      #region Dispose       
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Disposes the designer component container, then the agents and the tip control this
         // page holds directly, and calls the base class last.
         if( disposing )
         {
            if( components != null )
            {
               components.Dispose();
            }

            if( _costEstGridValidationManagerAgent != null )
            {
               _costEstGridValidationManagerAgent.Dispose(); ;
            }

            if( _costEstGridAgentOrganizer != null )
            {
               _costEstGridAgentOrganizer.Dispose();
            }

            if( _costEstAgentControlExtender != null)
            {
               _costEstAgentControlExtender.Dispose();
            }

            if( _costEstControlInitializationAgent != null )
            {
               _costEstControlInitializationAgent.Dispose();
            }

            if( _copyPasteDataEntryTipControl != null )
            {
               _copyPasteDataEntryTipControl.Dispose();
            }
         }
         base.Dispose( disposing );
      }
      #endregion

      #region InitializeComponent
      /// <summary>
      /// Designer setup of controls, grid agents and column help. The agent organizer has
      /// DelayActivation on and no working set, so none of the pipeline agents start here;
      /// _ActivateAgents supplies the working set and activates them once the grid has its columns
      /// and data source.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this._costEstimateGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
         this._totalsPanel = new System.Windows.Forms.Panel();
         this._totalsCollapsibleControl = new Sage.Windows.Forms.Controls.CollapsableContainerControl();
         this._finalizedChk = new System.Windows.Forms.CheckBox();
         this._tipsPanel = new System.Windows.Forms.Panel();
         this._copyPasteDataEntryTipControl = new Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl();
         this._infoLabel = new System.Windows.Forms.Label();
         this._totalsListView = new System.Windows.Forms.ListView();
         this._costType = new System.Windows.Forms.ColumnHeader();
         this._units = new System.Windows.Forms.ColumnHeader();
         this._amount = new System.Windows.Forms.ColumnHeader();
         this._extraGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._costCodeGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._categoryGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._unitsGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._unitsCostGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._amountGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._descGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._currentTotalEstimateGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._transactionDateGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._trackUnitsGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._costTypeGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._autocalculateAmountGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
         this._costEstGridStyleAgent = new Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent();
         this._costEstGridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
         this._gridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
         this._costEstGridCutCopyPasteAgent = new Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion();
         this._costEstGridFillDownAgent = new Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion();
         this._costEstGridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
         this._costEstGridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
         this._costEstGridValidationManagerAgent = new Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion();
         this._costEstGridUndoAgent = new Sage.Windows.Forms.AOF.GridUndoAgent();
         this._costEstGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
         this._costEstControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
         this._costEstGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
         this._costEstAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
         this._costEstGridHelp = new Sage.Windows.Forms.AOF.GridHelp();
         this._ExtraColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
         this._CostCodeColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
         this._CategoryColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
         this._UnitsColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
         this._UnitCostColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
         this._AmountColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
         this._DescriptionColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
         this._TranDateColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
         ((System.ComponentModel.ISupportInitialize)(this._costEstimateGrid)).BeginInit();
         this._totalsPanel.SuspendLayout();
         this._tipsPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this._costEstGridAgentOrganizer)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this._costEstAgentControlExtender)).BeginInit();
         this.SuspendLayout();
         // 
         // _costEstimateGrid
         // 
         this._costEstimateGrid.AllowDragSelectedCols = true;
         this._costEstAgentControlExtender.SetColumnName(this._costEstimateGrid, null);
         this._costEstimateGrid.Dock = System.Windows.Forms.DockStyle.Fill;
         this._costEstimateGrid.EnableAddNew = false;
         this._costEstimateGrid.EnableRemove = false;
         this._costEstimateGrid.Location = new System.Drawing.Point(0, 30);
         this._costEstAgentControlExtender.SetMappingName(this._costEstimateGrid, null);
         this._costEstimateGrid.Name = "_costEstimateGrid";
         this._costEstimateGrid.OptimizeInsertRemoveCells = true;
         this._costEstimateGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.MarkerOnly;
         this._costEstimateGrid.Size = new System.Drawing.Size(500, 185);
         this._costEstimateGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
         this._costEstAgentControlExtender.SetSourceTableName(this._costEstimateGrid, null);
         this._costEstimateGrid.TabIndex = 0;
         this._costEstAgentControlExtender.SetTableName(this._costEstimateGrid, null);
         this._costEstimateGrid.Text = "CostEstimateGrid";
         this._costEstimateGrid.UseListChangedEvent = true;
         this._costEstimateGrid.CurrentCellEditingComplete += new System.EventHandler(this._costEstimateGrid_CurrentCellEditingComplete);
         this._costEstimateGrid.CurrentCellActivated += new System.EventHandler(this._costEstimateGrid_CurrentCellActivated);
         this._costEstimateGrid.Model.CellsChanged += new GridCellsChangedEventHandler(Model_CellsChanged);
         this._costEstimateGrid.Model.PasteCellText += new GridPasteCellTextEventHandler(Model_PasteCellText);
         // 
         // _totalsPanel
         // 
         this._costEstAgentControlExtender.SetColumnName(this._totalsPanel, null);
         this._totalsPanel.Controls.Add(this._totalsCollapsibleControl);
         this._totalsPanel.Controls.Add(this._finalizedChk);
         this._totalsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
         this._totalsPanel.Location = new System.Drawing.Point(0, 215);
         this._costEstAgentControlExtender.SetMappingName(this._totalsPanel, null);
         this._totalsPanel.Name = "_totalsPanel";
         this._totalsPanel.Size = new System.Drawing.Size(500, 185);
         this._costEstAgentControlExtender.SetSourceTableName(this._totalsPanel, null);
         this._totalsPanel.TabIndex = 1;
         this._costEstAgentControlExtender.SetTableName(this._totalsPanel, null);
         this._totalsPanel.TabStop = true;
         // 
         // _totalsCollapsibleControl
         // 
         this._totalsCollapsibleControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this._totalsCollapsibleControl.BackColor = System.Drawing.Color.FromArgb(((int)(223)), ((int)(219)), ((int)(217)));
         this._costEstAgentControlExtender.SetColumnName(this._totalsCollapsibleControl, null);
         this._totalsCollapsibleControl.ExpandedState = true;
         this._totalsCollapsibleControl.Font = new System.Drawing.Font("Arial", 8F);
         this._totalsCollapsibleControl.HeaderTitle = "Cost Type Totals";
         this._totalsCollapsibleControl.Location = new System.Drawing.Point(165, 10);
         this._costEstAgentControlExtender.SetMappingName(this._totalsCollapsibleControl, null);
         this._totalsCollapsibleControl.Name = "_totalsCollapsibleControl";
         this._totalsCollapsibleControl.Size = new System.Drawing.Size(335, 180);
         this._costEstAgentControlExtender.SetSourceTableName(this._totalsCollapsibleControl, null);
         this._totalsCollapsibleControl.TabIndex = 3;
         this._costEstAgentControlExtender.SetTableName(this._totalsCollapsibleControl, null);
         this._totalsCollapsibleControl.Tag = "10013";
         // 
         // _finalizedChk
         // 
         this._costEstAgentControlExtender.SetColumnName(this._finalizedChk, "Orig Estimate Finalized");
         this._finalizedChk.Location = new System.Drawing.Point(10, 10);
         this._costEstAgentControlExtender.SetMappingName(this._finalizedChk, "JOESTFN");
         this._finalizedChk.Name = "_finalizedChk";
         this._finalizedChk.Size = new System.Drawing.Size(140, 24);
         this._costEstAgentControlExtender.SetSourceTableName(this._finalizedChk, "JCM_MASTER_JOB");
         this._finalizedChk.TabIndex = 2;
         this._costEstAgentControlExtender.SetTableName(this._finalizedChk, "JCM_MASTER_JOB");
         this._finalizedChk.Tag = "10015";
         this._finalizedChk.Text = "Finalized";
         this._finalizedChk.CheckedChanged += new System.EventHandler(this._finalizedChk_CheckedChanged);
         // 
         // _tipsPanel
         // 
         this._costEstAgentControlExtender.SetColumnName(this._tipsPanel, null);
         this._tipsPanel.Controls.Add(this._copyPasteDataEntryTipControl);
         this._tipsPanel.Controls.Add(this._infoLabel);
         this._tipsPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this._tipsPanel.Location = new System.Drawing.Point(0, 0);
         this._costEstAgentControlExtender.SetMappingName(this._tipsPanel, null);
         this._tipsPanel.Name = "_tipsPanel";
         this._tipsPanel.Size = new System.Drawing.Size(500, 30);
         this._costEstAgentControlExtender.SetSourceTableName(this._tipsPanel, null);
         this._tipsPanel.TabIndex = 0;
         this._costEstAgentControlExtender.SetTableName(this._tipsPanel, null);
         // 
         // _copyPasteDataEntryTipControl
         // 
         this._copyPasteDataEntryTipControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this._costEstAgentControlExtender.SetColumnName(this._copyPasteDataEntryTipControl, null);
         this._copyPasteDataEntryTipControl.Location = new System.Drawing.Point(465, 0);
         this._costEstAgentControlExtender.SetMappingName(this._copyPasteDataEntryTipControl, null);
         this._copyPasteDataEntryTipControl.Name = "_copyPasteDataEntryTipControl";
         this._copyPasteDataEntryTipControl.Size = new System.Drawing.Size(32, 32);
         this._costEstAgentControlExtender.SetSourceTableName(this._copyPasteDataEntryTipControl, null);
         this._copyPasteDataEntryTipControl.TabIndex = 7;
         this._costEstAgentControlExtender.SetTableName(this._copyPasteDataEntryTipControl, null);
         // 
         // _infoLabel
         // 
         this._infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this._costEstAgentControlExtender.SetColumnName(this._infoLabel, null);
         this._infoLabel.Location = new System.Drawing.Point(0, 0);
         this._costEstAgentControlExtender.SetMappingName(this._infoLabel, null);
         this._infoLabel.Name = "_infoLabel";
         this._infoLabel.Size = new System.Drawing.Size(450, 30);
         this._costEstAgentControlExtender.SetSourceTableName(this._infoLabel, null);
         this._infoLabel.TabIndex = 6;
         this._costEstAgentControlExtender.SetTableName(this._infoLabel, null);
         this._infoLabel.Text = "Enter amounts...";
         this._infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _totalsListView
         // 
         this._totalsListView.BackColor = System.Drawing.SystemColors.Control;
         this._totalsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this._costEstAgentControlExtender.SetColumnName(this._totalsListView, null);
         this._totalsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._costType,
            this._units,
            this._amount});
         this._totalsListView.Enabled = false;
         this._totalsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
         this._totalsListView.Location = new System.Drawing.Point(0, 0);
         this._costEstAgentControlExtender.SetMappingName(this._totalsListView, null);
         this._totalsListView.MultiSelect = false;
         this._totalsListView.Name = "_totalsListView";
         this._totalsListView.Size = new System.Drawing.Size(330, 140);
         this._costEstAgentControlExtender.SetSourceTableName(this._totalsListView, null);
         this._totalsListView.TabIndex = 5;
         this._costEstAgentControlExtender.SetTableName(this._totalsListView, null);
         this._totalsListView.TabStop = false;
         this._totalsListView.View = System.Windows.Forms.View.Details;
         // 
         // _costType
         // 
         this._costType.Text = "Cost Type";
         this._costType.Width = 90;
         // 
         // _units
         // 
         this._units.Text = "Units";
         this._units.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this._units.Width = 90;
         // 
         // _amount
         // 
         this._amount.Text = "Amount";
         this._amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this._amount.Width = 90;
         // 
         // _costEstGridStyleAgent
         // 
         this._costEstGridStyleAgent.Grid = "_costEstimateGrid";
         this._costEstGridStyleAgent.InstanceName = "_costEstGridStyleAgent";
         this._costEstGridStyleAgent.StyleCriteria = "CostEstimateGridStyleCriteria";
         // 
         // _costEstGridColumnSaverAgent
         // 
         this._costEstGridColumnSaverAgent.InstanceName = "_costEstGridColumnSaverAgent";
         this._costEstGridColumnSaverAgent.SettingsCoordinator = "SettingsCoordinator";
         // 
         // _gridFreezeColumnAgent
         // 
         this._gridFreezeColumnAgent.InstanceName = "_gridFreezeColumnAgent";
         // 
         // _costEstGridCutCopyPasteAgent
         // 
         this._costEstGridCutCopyPasteAgent.CopyOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.MOVE_DOWN;
         this._costEstGridCutCopyPasteAgent.CopyOptions.Show = true;
         this._costEstGridCutCopyPasteAgent.CutOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.MOVE_ACROSS;
         this._costEstGridCutCopyPasteAgent.CutOptions.Show = true;
         this._costEstGridCutCopyPasteAgent.IncludeHiddenColumns = false;
         this._costEstGridCutCopyPasteAgent.InstanceName = "_costEstGridCutCopyPasteAgent";
         this._costEstGridCutCopyPasteAgent.PasteOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.MOVE_DOWN;
         this._costEstGridCutCopyPasteAgent.PasteOptions.Show = true;
         // 
         // _costEstGridFillDownAgent
         // 
         this._costEstGridFillDownAgent.InstanceName = "_costEstGridFillDownAgent";
         // 
         // _costEstGridShowHideColumnAgent
         // 
         this._costEstGridShowHideColumnAgent.ControlColumns = "CostEstShowHideControlColumns";
         this._costEstGridShowHideColumnAgent.InstanceName = "_costEstGridShowHideColumnAgent";
         this._costEstGridShowHideColumnAgent.RequiredColumns = "RequiredColumns";
         // 
         // _costEstGridColumnIndicatorsAgent
         // 
         this._costEstGridColumnIndicatorsAgent.ControlColumns = "CostEstShowHideControlColumns";
         this._costEstGridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
         this._costEstGridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
         this._costEstGridColumnIndicatorsAgent.DisplayTip = true;
         this._costEstGridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
         this._costEstGridColumnIndicatorsAgent.InstanceName = "_costEstGridColumnIndicatorsAgent";
         this._costEstGridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
         // 
         // _costEstGridValidationManagerAgent
         // 
         this._costEstGridValidationManagerAgent.DataTableEventController = "DataTableEventController";
         this._costEstGridValidationManagerAgent.InstanceName = "_costEstGridValidationManagerAgent";
         this._costEstGridValidationManagerAgent.StickMessages = false;
         // 
         // _costEstGridUndoAgent
         // 
         this._costEstGridUndoAgent.EnableRedo = false;
         this._costEstGridUndoAgent.EnableUndo = true;
         this._costEstGridUndoAgent.InstanceName = "_costEstGridUndoAgent";
         // 
         // _costEstGridAgentOrganizer
         // 
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstControlInitializationAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstGridFacilitiesAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstGridColumnIndicatorsAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._gridFreezeColumnAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstGridColumnSaverAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstGridCutCopyPasteAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstGridFillDownAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstGridValidationManagerAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstGridShowHideColumnAgent);
         this._costEstGridAgentOrganizer.ActivationPipeline.Add(this._costEstGridUndoAgent);
         this._costEstGridAgentOrganizer.BucketName = "JobCentralBucketName";
         this._costEstGridAgentOrganizer.ControlColumnsName = "CostEstShowHideControlColumns";
         this._costEstGridAgentOrganizer.DelayActivation = true;
         this._costEstGridAgentOrganizer.Grid = this._costEstimateGrid;
         this._costEstGridAgentOrganizer.GridName = "_costEstimateGrid";
         this._costEstGridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
         this._costEstGridAgentOrganizer.SettingsCoordinatorName = "SettingsCoordinator";
         this._costEstGridAgentOrganizer.workingSet = null;
         // 
         // _costEstControlInitializationAgent
         // 
         this._costEstControlInitializationAgent.ControlContainer = "ControlContainer";
         this._costEstControlInitializationAgent.ControlExtender = "_costEstAgentControlExtender";
         this._costEstControlInitializationAgent.InstanceName = "_costEstControlInitializationAgent";
         this._costEstControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.SAME_CONNECTION_AS_DATA;
         // 
         // _costEstGridFacilitiesAgent
         // 
         this._costEstGridFacilitiesAgent.BufferColumn = "Description";
         this._costEstGridFacilitiesAgent.ControlColumns = "CostEstShowHideControlColumns";
         this._costEstGridFacilitiesAgent.FillLastColumn = false;
         this._costEstGridFacilitiesAgent.GridHelp = "CostEstimateGridHelp";
         this._costEstGridFacilitiesAgent.InstanceName = "_costEstimateGrid_GridConfiguration";
         this._costEstGridFacilitiesAgent.RowHeaderWidth = 20;
         // 
         // _costEstGridHelp
         // 
         this._costEstGridHelp.ColumnHelp.AddRange(new Sage.Windows.Forms.AOF.ColumnHelp[] {
            this._ExtraColumnHelp,
            this._CostCodeColumnHelp,
            this._CategoryColumnHelp,
            this._UnitsColumnHelp,
            this._UnitCostColumnHelp,
            this._AmountColumnHelp,
            this._DescriptionColumnHelp,
            this._TranDateColumnHelp});
         this._costEstGridHelp.HelpFile = "JC.chm";
         // 
         // _ExtraColumnHelp
         // 
         this._ExtraColumnHelp.ColumnName = "CEXTRA";
         this._ExtraColumnHelp.HelpFile = "JC.chm";
         this._ExtraColumnHelp.HelpPage = "ESTIMATE\\57_0.htm#57_102";
         this._ExtraColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HELP_FILE;
         // 
         // _CostCodeColumnHelp
         // 
         this._CostCodeColumnHelp.ColumnName = "CPHASE";
         this._CostCodeColumnHelp.HelpFile = "JC.chm";
         this._CostCodeColumnHelp.HelpPage = "ESTIMATE\\57_0.htm#57_103";
         this._CostCodeColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HELP_FILE;
         // 
         // _CategoryColumnHelp
         // 
         this._CategoryColumnHelp.ColumnName = "CAT";
         this._CategoryColumnHelp.HelpFile = "JC.chm";
         this._CategoryColumnHelp.HelpPage = "ESTIMATE\\57_0.htm#57_104";
         this._CategoryColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HELP_FILE;
         // 
         // _UnitsColumnHelp
         // 
         this._UnitsColumnHelp.ColumnName = "Units";
         this._UnitsColumnHelp.HelpFile = "JC.chm";
         this._UnitsColumnHelp.HelpPage = "ESTIMATE\\57_0.htm#57_105";
         this._UnitsColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HELP_FILE;
         // 
         // _UnitCostColumnHelp
         // 
         this._UnitCostColumnHelp.ColumnName = "UnitCost";
         this._UnitCostColumnHelp.HelpFile = "JC.chm";
         this._UnitCostColumnHelp.HelpPage = "ESTIMATE\\57_0.htm#57_106";
         this._UnitCostColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HELP_FILE;
         // 
         // _AmountColumnHelp
         // 
         this._AmountColumnHelp.ColumnName = "Amount";
         this._AmountColumnHelp.HelpFile = "JC.chm";
         this._AmountColumnHelp.HelpPage = "ESTIMATE\\57_0.htm#57_107";
         this._AmountColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HELP_FILE;
         // 
         // _DescriptionColumnHelp
         // 
         this._DescriptionColumnHelp.ColumnName = "Description";
         this._DescriptionColumnHelp.HelpFile = "JC.chm";
         this._DescriptionColumnHelp.HelpPage = "ESTIMATE\\57_0.htm#57_109";
         this._DescriptionColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HELP_FILE;
         // 
         // _TranDateColumnHelp
         // 
         this._TranDateColumnHelp.ColumnName = "TransactionDate";
         this._TranDateColumnHelp.HelpFile = "JC.chm";
         this._TranDateColumnHelp.HelpPage = "ESTIMATE\\57_0.htm#57_108";
         this._TranDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HELP_FILE;
         // 
         // CostEstimateWindow
         // 
         this._costEstAgentControlExtender.SetColumnName(this, null);
         this.Controls.Add(this._costEstimateGrid);
         this.Controls.Add(this._tipsPanel);
         this.Controls.Add(this._totalsPanel);
         this._costEstAgentControlExtender.SetMappingName(this, null);
         this.Name = "CostEstimateWindow";
         this.Size = new System.Drawing.Size(500, 400);
         this._costEstAgentControlExtender.SetSourceTableName(this, null);
         this._costEstAgentControlExtender.SetTableName(this, null);
         this.Tag = "10015";
         ((System.ComponentModel.ISupportInitialize)(this._costEstimateGrid)).EndInit();
         this._totalsPanel.ResumeLayout(false);
         this._tipsPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this._costEstGridAgentOrganizer)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this._costEstAgentControlExtender)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      #region Initialization & Configuration

      /// <summary>
      /// Reads the connection, feature switches and tables this page depends on from the working
      /// set. It assumes each key exists and holds the cast type, and that both the track-units
      /// table and the job table have at least one row, since row 0 is read directly.
      /// </summary>
      private void _Initialize() 
      {
         _ws = (WorkingSet)WorkingSetReferenceAsObject; 
         _entityService = new EntityService((IConnectionInfo)_ws.GetValue("AccountingConnectionKey")); 
         _textService = new TextService(TextServicesPath);
         _formattingService = new FormattingService();
         _jobID = ""; 
         _trackingExtras = (bool)_ws.GetValue("TrackingExtras");
         _usingCategories = (bool)_ws.GetValue("UsingCategories");  
			_totals = new TotalingService();

         // Determine if we are tracking units.
         _trackUnits = (DataTable)_ws.GetValue(JCServiceConstants.TrackingUnitsTableName);
         // Units count as tracked when any cost type's flag is true. For example, flags false,
         // true, false, ... stop the loop at the second column with _trackingUnits true; all false
         // leaves it false.
         foreach( DataColumn column in _trackUnits.Columns)
         {
            if( (bool)_trackUnits.Rows[0][column] )
            {
               _trackingUnits = true;
               break;
            }
         }

         DataSet dataSet = (DataSet)_ws.GetValue(JCServiceConstants.DataSetName);
         DataTable jobTable = dataSet.Tables[JCServiceConstants.JobTableName];
         // Captured once here, so the initial lock state of the checkbox and grid in
         // _InitializeControls reflects the job as loaded, not later edits.
         _origEstimateFinalized = (bool)jobTable.Rows[0]["JOESTFN"];
      }

      /// <summary>
      /// Picks the page description by entry mode: NEW uses the new-job text, every other mode the
      /// existing-job text. The info label is filled from the same page section.
      /// </summary>
      private void _PopulatePageText()
      {
         DataManager.EntryMode entryMode =
            (DataManager.EntryMode)_ws.GetValue("EntryMode");

         if( entryMode == DataManager.EntryMode.NEW )
            Description = _textService.GetText(PAGE_TAG + TITLE_DESC_NEW_JOB_TAG);
         else
            Description = _textService.GetText(PAGE_TAG + TITLE_DESC_EXISTING_JOB_TAG);

         _infoLabel.Text = _textService.GetText(PAGE_TAG + "//PageInfoText");
      }

      /// <summary>
      /// Runs after the grid columns exist and after agents are activated, so bracketed tokens in
      /// column headers (for example "[15I]" or "[18I]") are replaced by the formatting service's
      /// configured wording. Headers without tokens are expected to pass through.
      /// </summary>
      private void _ChangeWindowCustomDescriptions()
      {
         FormattingService fService = new FormattingService();
      
         // Change the text in the column names that have customized values.
         foreach( GridBoundColumn aColumn in _costEstimateGrid.GridBoundColumns )
         {
            aColumn.HeaderText = fService.ReplaceDescriptions(aColumn.HeaderText);
         }

         // Change checkbox text
         _finalizedChk.Text = "Finalize estimate";
      } 

      /// <summary>
      /// Builds the fixed totals list, places it inside the collapsible container and sets the
      /// initial lock state. Two cost type labels come from the formatting service rather than
      /// fixed text.
      /// </summary>
      private void _InitializeControls()
      {
         _labor = new System.Windows.Forms.ListViewItem(new string[] {"", "", ""}, -1); 
         _labor.Text = _formattingService.ReplaceDescriptions("[535I]");

         _mat = new System.Windows.Forms.ListViewItem(new string[] { "Material", "", "" }, -1);

         _sub = new System.Windows.Forms.ListViewItem(new string[] { "Subcontract", "", "" }, -1);

         _eq = new System.Windows.Forms.ListViewItem(new string[] {"", "", ""}, -1); 
         _eq.Text = _formattingService.ReplaceDescriptions("[69I]");

         _overhead = new System.Windows.Forms.ListViewItem(new string[] { "Overhead", "", "" }, -1);

         _other = new System.Windows.Forms.ListViewItem(new string[] { "Other", "", "" }, -1);

         _total = new System.Windows.Forms.ListViewItem(new string[] {"Total", "", ""}, -1);

         _totalsListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {_labor, _mat, _sub, _eq, 
                   _overhead, _other, _total});

         // Widens the units and amount columns past the designer's 90 pixels so formatted totals
         // fit.
         _totalsListView.Columns[0].Width = 90;
         _totalsListView.Columns[1].Width = 120;
         _totalsListView.Columns[2].Width = 120;

         _totalsCollapsibleControl.SetControlInContainer(_totalsListView);
         _totalsCollapsibleControl.ExpandCollapseButtonClicked
         += new Sage.Windows.Forms.Controls.CollapsibleContainerControlEventHandler(this.ExpandCollapseTotals);
         // Starts collapsed; totals are only recomputed on edits while expanded, and a full
         // refresh happens when the user expands it.
         _totalsCollapsibleControl.ExpandedState = false;

			// _EnableGrid is called explicitly because assigning Checked only raises
			// CheckedChanged when the value actually changes. For example, unchecked to unchecked
			// would otherwise leave the style criteria unset. This call requires the style agent
			// activated by _InitializeGridStyles, which is why grid setup runs first.
			if(_origEstimateFinalized)
			{
				_finalizedChk.Checked = true;
            _finalizedChk.Enabled = false;
            _EnableGrid(false);
			}
			else
			{
				_finalizedChk.Checked = false;
            _finalizedChk.Enabled = true;
            _EnableGrid(true);
         }
      }

      /// <summary>
      /// Builds the grid for the current mode, hides its trailing helper columns, publishes the
      /// show/hide column list and activates styling. It must run before _InitializeControls and
      /// _ActivateAgents, which both use the grid's data source and styles.
      /// </summary>
      private void _InitializeCostEstimateGrid()
      {
         // Prepare to set up the data bound grid.
         if( _usingCategories )
         {
            _SetupGridForCategories();
         }
         else
         {
            _SetupGridForNOCategories();
         }

         // Hide the trailing columns of the data table.
         int colCount = _costEstimateGrid.Model.ColCount;
         // Hides the last four bound columns (transaction date, cost type, track units,
         // autocalculate), which both column layouts place at the end. With categories there are
         // 12 bound columns, so columns 9 to 12 are hidden; without categories columns 8 to 11.
         _costEstimateGrid.SetColHidden( colCount - 3, colCount, true );

         _SetupControlColumns();

         _costEstimateGrid.Model.Options.AllowDragSelectedCols = false; 
         _InitializeGridStyles();
      }

      /// <summary>
      /// Publishes the names of the columns the grid agents treat as control columns. These are the
      /// cost type, the extra column when extras are not tracked, units and unit cost when units
      /// are not tracked, and the three helper columns. For example, categories with neither extras
      /// nor units tracked gives CCTYPE, CEXTRA, Units, UnitCost, TransactionDate, TrackUnits,
      /// Autocalculate.
      /// </summary>
      private void _SetupControlColumns()
      {
         // Set up the controls columns for the datagrid facilities agent.
         StringCollection stCol = new StringCollection();    
         if( _usingCategories )
         {
            stCol.Add("CCTYPE");
            if( !_trackingExtras )
            {
               stCol.Add("CEXTRA");   // Hide the Extra column.
            }
         }
         else
         {
            stCol.Add("PCTYPE");
            if( !_trackingExtras )
            {
               stCol.Add("PEXTRA");   // Hide the Extra column.
            }
         }
         if( !_trackingUnits )
         {
            stCol.AddRange( new string[] {"Units", "UnitCost" } );
         }
         stCol.AddRange( new string[] { "TransactionDate", 
                                        "TrackUnits", 
                                        "Autocalculate"} );
         // Stored under the name the facilities, show/hide, indicators agents and the organizer
         // are configured with, so it must be set before _ActivateAgents runs.
         _ws.SetValue( "CostEstShowHideControlColumns", stCol ); 
      }

      /// <summary>
      /// Prepares both style filters and activates the dynamic style agent with one filter whose
      /// criterion is always true. _EnableGrid, called next from _InitializeControls, replaces that
      /// criteria list with the real one.
      /// </summary>
      private void _InitializeGridStyles()
      {
         if( _trackingUnits )
         {
            _SetupTrackUnitsStyles();
         }
         _SetupAllReadOnlyStyles();

         _ws.SetValue( "_costEstimateGrid", _costEstimateGrid );
         ArrayList list = new ArrayList();
			StyleFilter filter = new StyleFilter();      
         filter.Criteria = "true"; 
			list.Add(filter);
         _ws.SetValue("CostEstimateGridStyleCriteria", list);
         _costEstGridStyleAgent.Activate( _ws );
      }

      /// <summary>
      /// Category layout: binds twelve columns in display order and maps extra, cost code, category
      /// and total estimate to category table fields as read-only shaded columns. The shared
      /// editable columns are then set up and the data source is attached last.
      /// </summary>
      private void _SetupGridForCategories()
      {
         _costEstimateGrid.GridBoundColumns.AddRange( 
            new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
                _extraGridBoundColumn,
                _costCodeGridBoundColumn,
                _categoryGridBoundColumn,
                _unitsGridBoundColumn,
                _unitsCostGridBoundColumn,
                _amountGridBoundColumn,
                _descGridBoundColumn,
                _currentTotalEstimateGridBoundColumn,
                _transactionDateGridBoundColumn,
                _costTypeGridBoundColumn,
                _trackUnitsGridBoundColumn,
                _autocalculateAmountGridBoundColumn});   

         _extraGridBoundColumn.HeaderText = "[15I]";
         _extraGridBoundColumn.MappingName = "CEXTRA";
         _extraGridBoundColumn.StyleInfo.ReadOnly = true;
         _extraGridBoundColumn.StyleInfo.BackColor = _ROColor;

         _costCodeGridBoundColumn.HeaderText = "[18I]";
         _costCodeGridBoundColumn.MappingName = "CPHASE";
         _costCodeGridBoundColumn.StyleInfo.ReadOnly = true;
         _costCodeGridBoundColumn.StyleInfo.BackColor = _ROColor;

         _categoryGridBoundColumn.HeaderText = "[12I]";
         _categoryGridBoundColumn.MappingName = "CAT";
         _categoryGridBoundColumn.StyleInfo.ReadOnly = true;
         _categoryGridBoundColumn.StyleInfo.BackColor = _ROColor;

         _currentTotalEstimateGridBoundColumn.HeaderText = "Current Total Estimate";
         _currentTotalEstimateGridBoundColumn.MappingName = "CTEST";
         _currentTotalEstimateGridBoundColumn.StyleInfo.ReadOnly = true;
         _currentTotalEstimateGridBoundColumn.StyleInfo.BackColor = _ROColor;
         _SetupNumericColumn( _currentTotalEstimateGridBoundColumn, 9, 2 );

         // Cost type stays editable in style but is hidden as a trailing column; its value drives
         // the unit-tracking mark and the totals grouping.
         _costTypeGridBoundColumn.HeaderText = "Cost Type";
         _costTypeGridBoundColumn.MappingName = "CCTYPE";

         _SetupCommonColumns();
         _costEstimateGrid.DataSource = _SetupDataTable();
      }

      /// <summary>
      /// Cost code layout: same as the category layout without the category column, so only eleven
      /// columns are bound and fields map to the cost code table (PEXTRA, PHASE, PTEST, PCTYPE).
      /// </summary>
      private void _SetupGridForNOCategories()
      {
         // Bind the grid columns.
         _costEstimateGrid.GridBoundColumns.AddRange( 
            new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
                _extraGridBoundColumn,
                _costCodeGridBoundColumn,
                _unitsGridBoundColumn,
                _unitsCostGridBoundColumn,
                _amountGridBoundColumn,
                _descGridBoundColumn,
                _currentTotalEstimateGridBoundColumn,
                _transactionDateGridBoundColumn,
                _costTypeGridBoundColumn,
                _trackUnitsGridBoundColumn,
                _autocalculateAmountGridBoundColumn});     
                
         // Set up the styles for the columns.
         _extraGridBoundColumn.HeaderText = "[15I]";
         _extraGridBoundColumn.MappingName = "PEXTRA"; 
         _extraGridBoundColumn.StyleInfo.ReadOnly = true;
         _extraGridBoundColumn.StyleInfo.BackColor = _ROColor;

         _costCodeGridBoundColumn.HeaderText = "[18I]";
         _costCodeGridBoundColumn.MappingName = "PHASE";
         _costCodeGridBoundColumn.StyleInfo.ReadOnly = true;
         _costCodeGridBoundColumn.StyleInfo.BackColor = _ROColor;

         _currentTotalEstimateGridBoundColumn.HeaderText = "Total Estimate";
         _currentTotalEstimateGridBoundColumn.MappingName = "PTEST";
         _currentTotalEstimateGridBoundColumn.StyleInfo.ReadOnly = true;
         _currentTotalEstimateGridBoundColumn.StyleInfo.BackColor = _ROColor;
         _SetupNumericColumn( _currentTotalEstimateGridBoundColumn, 9, 2 );

         _costTypeGridBoundColumn.HeaderText = "Cost Type";
         _costTypeGridBoundColumn.MappingName = "PCTYPE"; 

         _SetupCommonColumns();
         _costEstimateGrid.DataSource = _SetupDataTable();
      }

      /// <summary>
      /// Registers the numeric cell model under the name "NumericEdit" before any column style
      /// refers to it, then sets the editable columns shared by both layouts. Mapping names here
      /// must match the columns _SetupDataTable adds.
      /// </summary>
      private void _SetupCommonColumns()
      {
         _costEstimateGrid.Model.CellModels.Add( "NumericEdit", new NumericEditCellModel( _costEstimateGrid.Model ) );       
         _unitsGridBoundColumn.HeaderText = "Units";
         _unitsGridBoundColumn.MappingName = "Units";
         _SetupNumericColumn( _unitsGridBoundColumn, 8, 4 );

         _unitsCostGridBoundColumn.HeaderText = "Unit Cost";
         _unitsCostGridBoundColumn.MappingName = "UnitCost";
         _SetupNumericColumn( _unitsCostGridBoundColumn, 6, 4 );

         _amountGridBoundColumn.HeaderText = "Amount";
         _amountGridBoundColumn.MappingName = "Amount";
         _SetupNumericColumn( _amountGridBoundColumn, 9, 2 ); 

         _descGridBoundColumn.HeaderText = "Description";
         _descGridBoundColumn.MappingName = "Description";
         _descGridBoundColumn.StyleInfo.MaxLength = 30;

         _transactionDateGridBoundColumn.HeaderText = "Transaction Date";
         _transactionDateGridBoundColumn.MappingName = "TransactionDate";

         _trackUnitsGridBoundColumn.HeaderText = "Track Units";
         _trackUnitsGridBoundColumn.MappingName = "TrackUnits";

         _autocalculateAmountGridBoundColumn.HeaderText = "Autocalculate amount";
         _autocalculateAmountGridBoundColumn.MappingName = "Autocalculate";
      }

      // Set the style for a numeric column.
      private void _SetupNumericColumn( GridBoundColumn column, int digits, int decimals )
      {
         column.StyleInfo.CellType = "NumericEdit";
         column.StyleInfo.CellValueType = typeof(double);
         if( column.StyleInfo.CultureInfo == null )
         {
            // Builds a culture from the current application culture with user overrides on, so the
            // decimal changes below apply to this column's own culture object.
            column.StyleInfo.CultureInfo = new System.Globalization.CultureInfo( Application.CurrentCulture.LCID, true );
         }
         column.StyleInfo.CultureInfo.NumberFormat.CurrencyDecimalDigits = decimals;
         column.StyleInfo.CultureInfo.NumberFormat.NumberDecimalDigits = decimals;
         column.StyleInfo.Format = "N";
         column.StyleInfo.CurrencyEdit.CurrencyNumberDigits = digits;
         column.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;
         column.StyleInfo.VerticalAlignment = GridVerticalAlignment.Middle;
         column.StyleInfo.CurrencyEdit.NullString = "";
         column.StyleInfo.MaxLength = digits + decimals + 2;
      }

      /// <summary>
      /// Copies the job's category or cost code table, adds the estimate-entry columns and stores
      /// the copy in the shared data set as "CostEstimateTable". It then activates validation on it
      /// and returns a sortable view for the grid. Because the table is added by a fixed name, this
      /// must run only once per data set; a second add of the same name makes the DataSet throw.
      /// </summary>
      private SortableDataView _SetupDataTable()
      {
         DataSet dataSet = (DataSet)_ws.GetValue(JCServiceConstants.DataSetName);
         DataTable source = null;
         string orderColumn = "";
         string extraColumn = "";

         // Create the data source for the datagrid. Copy the categories table and add
         // the columns we need for the account item table.
         if( _usingCategories  )
         {
            source = dataSet.Tables[JCServiceConstants.JobCategoryTableName];
            orderColumn = "CPHASE";
            if( _trackingExtras )
            {
               extraColumn = "CEXTRA";
            }
         }
         else
         {
            source = dataSet.Tables[JCServiceConstants.JobCostCodeTableName];
            orderColumn = "PHASE";
            if( _trackingExtras )
            {
               extraColumn = "PEXTRA";
            }
         }
         // The estimate works on a copy, so edits here never change the job's cost code or
         // category rows; _RefreshCostEstimateTable keeps the two row sets aligned by key instead.
         DataTable dataTable = source.Copy();
         dataTable.TableName = "CostEstimateTable";

         // Hook up to service extender.
         _costEstAgentControlExtender.SetSourceTableName(_costEstimateGrid, source.TableName);
         _costEstAgentControlExtender.SetTableName(_costEstimateGrid, "CostEstimateTable");

         DataColumn unitsColumn = new System.Data.DataColumn("Units", typeof(Double));
         DataColumn unitsCostColumn = new System.Data.DataColumn("UnitCost", typeof(Double));
         DataColumn amountColumn = new System.Data.DataColumn("Amount", typeof(Double));
         DataColumn descriptionColumn = new System.Data.DataColumn("Description", typeof(string));
         System.Data.DataColumn dateColumn = new System.Data.DataColumn("TransactionDate", typeof(DateTime));
            // DefaultValue is evaluated once here, so every row added later in the session,
            // including rows added on reactivation, gets this same date.
            dateColumn.DefaultValue = DateTime.Today;

         dataTable.Columns.Add( unitsColumn );
         dataTable.Columns.Add( unitsCostColumn );
         dataTable.Columns.Add( amountColumn );
         dataTable.Columns.Add(descriptionColumn);  
         dataTable.Columns.Add(dateColumn) ;

         DataColumn trackColumn = new DataColumn();
         trackColumn.DataType = System.Type.GetType("System.String");
         trackColumn.Caption = "TrackUnits";
         trackColumn.ColumnName = "TrackUnits";
         dataTable.Columns.Add(trackColumn);
         // Must follow adding the TrackUnits column, since it writes into it for the copied rows.
         _MarkStatusCol( ref dataTable );

         DataColumn autoColumn = new DataColumn();
         autoColumn.DataType = System.Type.GetType("System.Boolean");
         autoColumn.Caption = "Autocalculate";
         autoColumn.ColumnName = "Autocalculate";
         // New rows start with autocalculation on, so entering units and unit cost fills the
         // amount until the user types an amount directly.
         autoColumn.DefaultValue = true;
         dataTable.Columns.Add(autoColumn);

         // Store the table in the dataset.
         dataSet.Tables.Add(dataTable);

         // Set up and activate the validation agent for the table.
         CostEstimateValidationAgent validationAgent = new CostEstimateValidationAgent();
         validationAgent.DataSetName = JCServiceConstants.DataSetName;
         validationAgent.DataTableName = "CostEstimateTable";
         // The validation agent finds the table through the working set by data set name and table
         // name, so the table must already be in the data set.
         validationAgent.Activate(_ws);

         // Create the sorted view for the grid.
         SortableDataView estimateView = new SortableDataView(new DataView(dataTable));
         // Sorting by the cost code column, and by the extra column when extras are tracked, uses
         // a SectionedComparer instead of the default comparison.
         estimateView.SetComparer(orderColumn, new SectionedComparer());
         if( extraColumn.Length > 0 )
         {
            estimateView.SetComparer(extraColumn, new SectionedComparer());
         }
         return estimateView;
      }

      /// <summary>
      /// Marks each copied row whose cost type tracks units by writing "track" into TrackUnits;
      /// other rows keep an empty value, which the unit-tracking filter treats as read-only for
      /// units. The cost type is read as a short and mapped to column costType - 1, e.g. cost type
      /// 2 reads column 1 of the tracking row.
      /// </summary>
      private void _MarkStatusCol( ref DataTable table )
      {
         int orderColumn = 0;
         if( _usingCategories )
         {
            orderColumn = table.Columns["CCTYPE"].Ordinal;  
         }
         else
         {
            orderColumn = table.Columns["PCTYPE"].Ordinal;  
         }
         foreach( DataRow row in table.Rows )
         {
            short costType = (short)row[orderColumn];
            bool tracking = (bool)_trackUnits.Rows[0][costType-1];
            if( tracking)
            {
               row["TrackUnits"] = "track";
            }
         }
      }
      #endregion

      #region Datatable Access       
      /// <summary>
      /// Reads a row's cost type from the grid cell of the mode's cost type column; the cell value
      /// is expected to be a boxed short, matching the table column.
      /// </summary>
      private short _GetCostType( int rowIndex )
      {
         int costTypeColumn;
         if( _usingCategories )
         {
            costTypeColumn = _costEstimateGrid.NameToColIndex("CCTYPE"); 
         }
         else
         {
            costTypeColumn = _costEstimateGrid.NameToColIndex("PCTYPE");
         }
         return (short)_costEstimateGrid[rowIndex, costTypeColumn].CellValue;
      }

      /// <summary>
      /// When the Description cell is entered while empty and editable, fills it with the
      /// description of the row above, or "Original Estimate" when there is none or it is blank.
      /// For example, leaving row 5 as "Phase 1 bid" and entering row 6's empty Description gives
      /// "Phase 1 bid". Row 1 always gets the default. Skipped during undo so restored values stay
      /// as they were.
      /// </summary>
      private void _PrefillDescription()
      {
         if( !IsPerformingUndo() )
         {
            int currentRow = _costEstimateGrid.CurrentCell.RowIndex;
            int descCol = _costEstimateGrid.NameToColIndex("Description");
            // Only DBNull counts as empty; a cell already holding an empty string is left alone.
            if( _costEstimateGrid[currentRow, descCol].CellValue.GetType() != typeof(System.DBNull ) )
            {
               return;
            }
            if( _costEstimateGrid[currentRow, descCol].ReadOnly )
            {
               return;
            }
            string description = "Original Estimate";
            if( currentRow > 1 )
            {
               string priorDescription = _costEstimateGrid[currentRow-1, descCol].CellValue.ToString();
               if( priorDescription.Length > 0 )
               {
                  description = priorDescription;
               }
            }
            _costEstimateGrid[currentRow, descCol].CellValue = description;
         }
      }
      #endregion

      #region Behavior
      /// <summary>
      /// Runs on every activation: first aligns estimate rows with the job's current rows, then
      /// recomputes all totals, whether the totals panel is expanded or not.
      /// </summary>
      private void _OnActivate()
      {
         _RefreshCostEstimateTable();
         _RefreshTotalsControl();
      }

      // If a new row was added in the extras / phases for the job, add it to the data table
      // automatically so the user won't have to enter the same data more than once.
      private void _RefreshCostEstimateTable()
      {
         DataTable estimateTable = null;
         DataSet jobCost = (DataSet)_ws.GetValue(JCServiceConstants.DataSetName);
         SortableDataView sortView = (SortableDataView)_costEstimateGrid.DataSource;
         if( sortView != null )
         {
            estimateTable = sortView.UnderlyingDataView.Table;
         }
         if( estimateTable == null )
            return;

         // Determine which table we need to compare to.
         if( _usingCategories )
         {
            DataTable jobCategory = jobCost.Tables[JCServiceConstants.JobCategoryTableName];

            // Add new rows to cost estimate

            // For each added row in the job categories
            //    look in the estimates
            foreach( DataRow jobCategoryRow in jobCategory.Rows)
            {
               if( jobCategoryRow.RowState == DataRowState.Added)
               {
                  string extra = jobCategoryRow["CEXTRA"].ToString();
                  string costCode = jobCategoryRow["CPHASE"].ToString();
                  string category = jobCategoryRow["CAT"].ToString();

                  // Look in the estimate for a matching row
                  bool foundRow = false;
                  foreach( DataRow estimateRow in estimateTable.Rows )
                  {
                     if( estimateRow["CEXTRA"].ToString() == extra &&
                         estimateRow["CPHASE"].ToString() == costCode &&
                         estimateRow["CAT"].ToString() == category )
                     {
                        foundRow = true;
                        break;
                     }
                  }
                  // If not found, add matching row to estimateTable.
                  if( !foundRow )
                  {
                     _AddCatRowToCostEstimate( jobCategoryRow );
                  }
               }
            }

            // Delete row from estimate tables

            // Get a list of all estimate rows that need to be deleted.
            ArrayList rowsToDelete = new ArrayList();
            // Walking from the last index down means rowsToDelete holds indices from highest to
            // lowest, so each RemoveAt leaves the indices still to be removed unchanged. For
            // example, removing 7 then 3 is safe where 3 then 7 would hit the wrong row.
            for( int i = estimateTable.Rows.Count - 1; i >= 0; i-- )
            {
               DataRow estimateRow = estimateTable.Rows[i];
               string extra = estimateRow["CEXTRA"].ToString();
               string costCode = estimateRow["CPHASE"].ToString();
               string category = estimateRow["CAT"].ToString();
               bool foundRow = false;

               // Look in the job costing items for cost code stuff that wasn't deleted.
               foreach( DataRow jobCatRow in jobCategory.Rows)
               {
                  if( jobCatRow["CEXTRA"].ToString() == extra &&
                     jobCatRow["CPHASE"].ToString() == costCode &&
                     jobCatRow["CAT"].ToString() == category )
                  {
                     foundRow = true;
                     break;
                  }
               }
               // If not found, add to the remove object list. Just remove it now and we mess
               // up the for loop.
               if( !foundRow)
               {
                  rowsToDelete.Add(i);
               }
            }
            // Execute each item that needs to be removed from the estimate.
            foreach( int index in rowsToDelete )
            {
               estimateTable.Rows.RemoveAt(index);
            }
         }
         else
         {
            DataTable jobCostCode = jobCost.Tables[JCServiceConstants.JobCostCodeTableName];

            // Add new rows to cost estimate

            // For each added row in the job cost codes
            //    look in the estimates for a cost code
            foreach( DataRow jobCostCodeRow in jobCostCode.Rows)
            {
               if( jobCostCodeRow.RowState == DataRowState.Added)
               {
                  string extra = jobCostCodeRow["PEXTRA"].ToString();
                  string costCode = jobCostCodeRow["PHASE"].ToString();

                  // Look in the estimate for a matching row
                  bool foundRow = false;
                  foreach( DataRow estimateRow in estimateTable.Rows )
                  {
                     if( estimateRow["PEXTRA"].ToString() == extra &&
                         estimateRow["PHASE"].ToString() == costCode )
                     {
                        foundRow = true;
                        break;
                     }
                  }
                  // If not found, add matching row to estimateTable.
                  if( !foundRow )
                  {
                     _AddCCRowToCostEstimate( jobCostCodeRow );
                  }
               }
            }

            // Remove row from estimate tables

            // Get a list of all estimate rows that need to be deleted.
            ArrayList rowsToDelete = new ArrayList();
            // Same high-to-low collection as in category mode, so removal by index stays valid.
            for( int i = estimateTable.Rows.Count - 1; i >= 0; i-- )
            {
               DataRow estimateRow = estimateTable.Rows[i];
               string extra = estimateRow["PEXTRA"].ToString();
               string costCode = estimateRow["PHASE"].ToString();
               bool foundRow = false;

               // Look in the job costing items for cost code stuff that wasn't deleted.
               foreach( DataRow jobCCRow in jobCostCode.Rows)
               {
                  if( jobCCRow["PEXTRA"].ToString() == extra &&
                      jobCCRow["PHASE"].ToString() == costCode )
                  {
                     foundRow = true;
                     break;
                  }
               }
               // If not found, add to the remove object list. Just remove it now and we mess
               // up the for loop.
               if( !foundRow)
               {
                  rowsToDelete.Add(i);
               }
            }
            // Execute each item that needs to be removed from the estimate.
            foreach( int index in rowsToDelete )
            {
               estimateTable.Rows.RemoveAt(index);
            }
         }
      }

      /// <summary>
      /// Adds an estimate row for a new job category by copying its job, extra, cost code,
      /// category, total estimate and cost type, marking TrackUnits from the cost type's flag.
      /// Entry columns are left blank apart from the table defaults: today's date fixed at table
      /// creation and autocalculate on.
      /// </summary>
      private void _AddCatRowToCostEstimate(DataRow row)
      {
         SortableDataView sortView = (SortableDataView)_costEstimateGrid.DataSource;
         DataTable estimate = sortView.UnderlyingDataView.Table;
         DataRow newRow = estimate.NewRow();

         newRow["CJOB"] =  row["CJOB"];
         newRow["CEXTRA"] = row["CEXTRA"];
         newRow["CPHASE"] = row["CPHASE"];
         newRow["CAT"] = row["CAT"];
         newRow["CTEST"] = row["CTEST"];
         newRow["CCTYPE"] = row["CCTYPE"];
         short costType = (short)newRow["CCTYPE"];
         bool tracking = (bool)_trackUnits.Rows[0][costType-1];
         if( tracking)
         {
            newRow["TrackUnits"] = "track";
         }
         estimate.Rows.Add(newRow);
      }

      /// <summary>
      /// Cost code counterpart of _AddCatRowToCostEstimate, copying the P-prefixed key fields,
      /// total estimate and cost type and marking TrackUnits the same way.
      /// </summary>
      private void _AddCCRowToCostEstimate(DataRow row)
      {
         SortableDataView sortView = (SortableDataView)_costEstimateGrid.DataSource;
         DataTable estimate = sortView.UnderlyingDataView.Table;
         DataRow newRow = estimate.NewRow();

         newRow["PJOB"] =  row["PJOB"];
         newRow["PEXTRA"] = row["PEXTRA"];
         newRow["PHASE"] = row["PHASE"];
         newRow["PTEST"] = row["PTEST"];
         newRow["PCTYPE"] = row["PCTYPE"];
         short costType = (short)newRow["PCTYPE"];
         bool tracking = (bool)_trackUnits.Rows[0][costType-1];
         if( tracking)
         {
            newRow["TrackUnits"] = "track";
         }
         estimate.Rows.Add(newRow);
      }

      private void _OneTimeInitialization()
      {
      }

      /// <summary>
      /// Builds the page once. It records whether data had already changed, reads the job ID,
      /// ensures a settings coordinator exists, then builds the grid, controls and agents in that
      /// order, replaces header tokens and sets focus. Cell-change tracking is enabled only at the
      /// very end.
      /// </summary>
      private void _OneTimePreActivate()
      {
         if( _ws != null )
         {
            bool hasChanged = false;

				DataManager dataManager = _ws.Contains("DataManager")
					? (DataManager)_ws.GetValue("DataManager")
					: null;

            if( dataManager != null ) 
            {
               // Taken before the grid is built because building adds the estimate table to the
               // data set; checking afterwards would count that setup as a change.
               hasChanged = dataManager.HasDataChanged();
            }
            
            // Get current job being processed.
            DataSet dataSet 
               = (DataSet)_ws.GetValue(JCServiceConstants.DataSetName);
            DataTable jobTable = dataSet.Tables[JCServiceConstants.JobTableName];
            if( jobTable.Rows.Count > 0 )
            {
               if( jobTable.Rows[0]["Job"].ToString().Length != 0 )
               {
                  _jobID = jobTable.Rows[0]["Job"].ToString();
               }
            }

            // Tell grid where to save column width settings.
            // Add column saver agents.
            if( !_ws.Contains("SettingsCoordinator") )
            {
               // Created only when absent, under the name the column saver agent and the organizer
               // are configured with, so it may be shared with other pages using the same bucket
               // name.
               SettingsCoordinator coordinator = new SettingsCoordinator();
               coordinator.BucketName = "JobCentralBucketName";
               _ws.SetValue("SettingsCoordinator", coordinator);
            }

            _InitializeCostEstimateGrid();
            _InitializeControls();
            _ActivateAgents();

            // Change labels, help file entries, etc based on the setup variables.
            _ChangeWindowCustomDescriptions();

            if( dataManager != null && !hasChanged ) 
            {
               // Resets the baseline only when nothing had changed before setup, so the page's own
               // setup is not reported as an unsaved edit while earlier edits still count.
               dataManager.MarkOriginalDataSet();
            }

            // Set focus to first cell
            _SetInitialFocus();

            _startTracking = true;
         }
      }

      /// <summary>
      /// Final deactivation re-aligns the estimate rows with the job rows once more before the page
      /// is left.
      /// </summary>
      private void _DeactivatePage()
      {
         // Get the edited data from the grid.
         _RefreshCostEstimateTable();
      }
      /// <summary>
      /// Points the Finalized checkbox and the totals container at their own help pages in the job
      /// cost help file.
      /// </summary>
      private void _InitializeHelp()
      {
         _jcEnterEstimatesHelp = new Sage.UI.Help.HelpProvider();
         _jcEnterEstimatesHelp.FormHelpFile = "JC.CHM";
         _jcEnterEstimatesHelp.SetHelpFile(_finalizedChk, null);
         _jcEnterEstimatesHelp.SetHelpPage(_finalizedChk, "ESTIMATE\\57_0.htm#57_10015");
         _jcEnterEstimatesHelp.SetHelpFile(_totalsCollapsibleControl, null);
         _jcEnterEstimatesHelp.SetHelpPage(_totalsCollapsibleControl, "ESTIMATE\\57_0.htm#57_10013");
      }

      /// <summary>
      /// Publishes the objects the agents look up by name (the grid, the control container, the
      /// extender and the column help), registers both the job table and the estimate table with
      /// the extender, then activates the organizer's pipeline in the designer's order. Hiding
      /// unused columns comes after activation.
      /// </summary>
      private void _ActivateAgents()
      {
         _ws.SetValue( "_costEstimateGrid", _costEstimateGrid );
         _ws.SetValue( _costEstControlInitializationAgent.ControlContainer, Controls );
         _ws.SetValue( _costEstControlInitializationAgent.ControlExtender, _costEstAgentControlExtender );
         _ws.SetValue( _costEstGridFacilitiesAgent.GridHelp, _costEstGridHelp );

         DataSet dataSet 
            = (DataSet)_ws.GetValue(JCServiceConstants.DataSetName);
         DataTable jobTable = dataSet.Tables[JCServiceConstants.JobTableName];
         // The job table lets the extender bind the Finalized checkbox to JOESTFN; the estimate
         // table serves the grid columns.
         _costEstAgentControlExtender.UseDataTable(jobTable);

         SortableDataView sortView = (SortableDataView)_costEstimateGrid.DataSource;
         DataTable dataTable = sortView.UnderlyingDataView.Table;
         _costEstAgentControlExtender.UseDataTable(dataTable);

         _costEstGridAgentOrganizer.workingSet = _ws;
         _costEstGridAgentOrganizer.Activate();
         _HideUnavailableColumns();
      }

      private void _HideUnavailableColumns()
      {
         // Hide unit columns if no tracking on units. This has to happen last.
         if( !_trackingUnits ) 
         {
            int unitsColumn = _costEstimateGrid.NameToColIndex("Units");
            int unitsCostColumn = _costEstimateGrid.NameToColIndex("UnitCost");
            // Units and UnitCost are hidden as one range, which relies on their being adjacent in
            // both column layouts.
            _costEstimateGrid.SetColHidden(unitsColumn, unitsCostColumn, true);
         }
         // Hide extra columns if no tracking on extras. This has to happen last.
         if( !_trackingExtras ) 
         {
            int extraColumn = -1;
            if( _usingCategories )
            {
               extraColumn = _costEstimateGrid.NameToColIndex("CEXTRA");
            }
            else
            {
               extraColumn = _costEstimateGrid.NameToColIndex("PEXTRA");
            }
            _costEstimateGrid.SetColHidden(extraColumn, extraColumn, true);
         }
      }

      /// <summary>
      /// Moves the current cell right from its starting column until it reaches a cell that is not
      /// read-only, then focuses it. If every remaining cell in the row is read-only, as when the
      /// estimate is finalized, the cursor is left where it is. Nothing happens when the current
      /// row is the header row.
      /// </summary>
      private void _SetInitialFocus()
      {
         // This is to remove the sticky message for join groups, which comes up when the validation
         // agent does an initial check of the data table.
         int currentCol = _costEstimateGrid.CurrentCell.ColIndex;
         int currentRow = _costEstimateGrid.CurrentCell.RowIndex;
         if( currentRow > 0 )
         {
            // Start with first column and check to make sure that the
            // column is displayed.
            while( _costEstimateGrid.Model[currentRow,currentCol].ReadOnly )
            {
               currentCol += 1;
               if( currentCol >= _costEstimateGrid.Model.ColCount )
               {
                  break;
               }
            }
            if( currentCol < _costEstimateGrid.Model.ColCount )
            {
               _costEstimateGrid.CurrentCell.MoveTo( currentRow, currentCol, GridSetCurrentCellOptions.EnsureVisible | GridSetCurrentCellOptions.SetFocus, true );
            }
         }
      }

      /// <summary>
      /// Rows whose TrackUnits is empty get read-only, shaded Units and UnitCost cells; rows marked
      /// "track" keep them editable.
      /// </summary>
      private void _SetupTrackUnitsStyles()
      {
         
         _tuFilter.Criteria = "[TrackUnits].ToString().Length == 0";
         _tuFilter.Style.ReadOnly = true;
         _tuFilter.Style.BackColor = _ROColor;
         _tuFilter.ColumnSet.AddRange(new string[] { "Units", "UnitCost" });
      }

      private void _SetupAllReadOnlyStyles()
      {         
         _roFilter.Criteria = "true";
         _roFilter.Style.ReadOnly = true;
         _roFilter.Style.BackColor = _ROColor;
      }

      /// <summary>
      /// Replaces the style agent's criteria list and re-evaluates styles. Editable with unit
      /// tracking uses the unit-tracking filter; editable without it uses an empty list; not
      /// editable uses the filter that locks every cell.
      /// </summary>
      private void _EnableGrid( bool enabled )
      {
         ArrayList list = new ArrayList();
			if( enabled )
         {                             
            if (_trackingUnits)
            {                    
					list.Add(_tuFilter);
            }         
         }
         else
         {     
				list.Add(_roFilter);             
         }

         _ws.SetValue( "CostEstimateGridStyleCriteria", list );
			_costEstGridStyleAgent.EvaluateStyles();
         _costEstimateGrid.Refresh();
      }
      #endregion

      #region Event Handlers

      // Events from the collapsable control.

      /// <summary>
      /// This method gets fired when the user clicks on the total container
      /// expand/collapse button.  It is hooked up as an event in the _InitializeControls()
      /// method.  It gets the height of the container when expanded.
      /// </summary>
      /// <param name="height">Height of the total container when expanded.</param>
      private void ExpandCollapseTotals(int height)
      {
         // The extra 20 pixels leave room in the panel beyond the container's reported expanded
         // height.
         _totalsPanel.Height = height + 20;

         // Edits made while collapsed skip totals updates, so a full refresh is done each time the
         // container is expanded.
         if ( _totalsCollapsibleControl.ExpandedState )
         {
            _RefreshTotalsControl();
         }
      }

      private void _costEstimateGrid_CurrentCellKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
      {
         if( e.KeyValue == (int)System.Windows.Forms.Keys.Delete  &&
            _costEstimateGrid[_costEstimateGrid.CurrentCell.RowIndex,
            _costEstimateGrid.CurrentCell.ColIndex].CellType == "Currency" &&
            _costEstimateGrid.CurrentCell.Renderer != null )
         {
            e.Handled = true;            
            ((GridCurrencyTextBox)_costEstimateGrid.CurrentCell.Renderer.Control).Text = "0.00"; 
            _costEstimateGrid[ _costEstimateGrid.CurrentCell.RowIndex,
               _costEstimateGrid.CurrentCell.ColIndex].CellValue = 0.00;
         }
      }

      private void _costEstimateGrid_DrawCellDisplayText(object sender, GridDrawCellDisplayTextEventArgs e)
      {
         try
         {
            string cellType = e.Style.CellType.ToString();
            string displayText = e.Style.CellValue.ToString();
            if( cellType == "Currency" && Convert.ToDouble(e.Style.CellValue) == 0.00 )
            {
               e.Cancel = true;
            }
         }
         catch(Exception error)
         {
            System.Windows.Forms.MessageBox.Show(this, error.Message);
         }
      }
      #endregion

      #region Auto Calculation Routines
      /// <summary>
      /// Typing into Amount turns autocalculate off for that row, so later unit edits no longer
      /// overwrite it. When Units, UnitCost and Amount end up all blank or all zero, autocalculate
      /// is turned back on. For example, clearing an amount of 500 on a row with no units or unit
      /// cost re-enables it.
      /// </summary>
      private void _costEstimateGrid_CurrentCellEditingComplete(object sender, System.EventArgs e)
      {
         int currentCol = _costEstimateGrid.CurrentCell.ColIndex;
         int currentRow = _costEstimateGrid.CurrentCell.RowIndex;
         int unitsCol = _costEstimateGrid.NameToColIndex("Units");
         int unitsCostCol = _costEstimateGrid.NameToColIndex("UnitCost");
         int amountCol = _costEstimateGrid.NameToColIndex("Amount");
         if( currentCol == amountCol )
         {
            EnableAutoCalc( currentRow, false );  
         }

         // If attempting to clear the last value, enable then autocalculation check box.
         if( currentCol == unitsCol ||
            currentCol == unitsCostCol ||
            currentCol == amountCol )
         {
            // All three blank re-enables at once; the zero test below also covers cells holding 0
            // rather than DBNull.
            if( _costEstimateGrid[currentRow, unitsCol].CellValue.GetType() == typeof(System.DBNull) &&
                _costEstimateGrid[currentRow, unitsCostCol].CellValue.GetType() == typeof(System.DBNull) &&
                _costEstimateGrid[currentRow, amountCol].CellValue.GetType() == typeof(System.DBNull) )
            {
               EnableAutoCalc( currentRow, true );
            }
            double units = 0;
            double unitCost = 0;
            double amount = 0;
            if( _costEstimateGrid[currentRow, unitsCol].CellValue.GetType() != typeof(System.DBNull )  )
            {
               units = (double)_costEstimateGrid[currentRow, unitsCol].CellValue;
            }
            if( _costEstimateGrid[currentRow, unitsCostCol].CellValue.GetType() != typeof(System.DBNull )  )
            {
               unitCost = (double)_costEstimateGrid[currentRow, unitsCostCol].CellValue;
            }
            if( _costEstimateGrid[currentRow, amountCol].CellValue.GetType() != typeof(System.DBNull ) )
            {
               amount = (double)_costEstimateGrid[currentRow, amountCol].CellValue;
            }

            if( units == 0 && unitCost == 0 && amount == 0 )
            {
               EnableAutoCalc( currentRow, true );
            }
         }
      }

      /// <summary>
      /// Prefilling runs only when the Description column becomes current, not on other columns.
      /// </summary>
      private void _costEstimateGrid_CurrentCellActivated(object sender, System.EventArgs e)
      {
         int currentCol = _costEstimateGrid.CurrentCell.ColIndex;
         int SelectionStartCol = _costEstimateGrid.NameToColIndex("Description");
         if( currentCol == SelectionStartCol )
         {
            _PrefillDescription();
         }
      }
      #endregion

      #region Finalized Checkbox
      /// <summary>
      /// Checking locks the whole grid and unchecking restores normal editing. The checkbox is
      /// disabled when the job was already finalized at load, so that case cannot be unlocked here.
      /// </summary>
      private void _finalizedChk_CheckedChanged(object sender, System.EventArgs e)
      {
         if( _finalizedChk.Checked )
         {
            _EnableGrid( false );
         }
         else
         {
            _EnableGrid( true );
         }
      }
      #endregion
      #region UIElements overriden methods.
      /// <summary>
      /// Each activation shows a wait cursor and re-syncs rows and totals. A failure is reported in
      /// a message box and activation still continues to the base class.
      /// </summary>
      public override bool OnElementActivate()
      {
         try
         {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            _OnActivate();
         }
         catch( System.Exception ex )
         {
            System.Windows.Forms.MessageBox.Show( "Failed to activate the Cost Estimate page: " + ex.Message );
         }
         finally
         {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }

         return base.OnElementActivate ();
		}

      public override bool OnElementDeactivate(Sage.Windows.Forms.ElementDeactivationDirection eDirection)
      {
         return base.OnElementDeactivate (eDirection);
      }

      /// <summary>
      /// On final deactivation the estimate rows are re-synced, with failures reported but not
      /// stopping the base deactivation.
      /// </summary>
      public override bool OnElementFinalDeactivate()
      {
         try
         {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            _DeactivatePage();
         }
         catch( System.Exception ex )
         {
            System.Windows.Forms.MessageBox.Show( "Error deactivating the Cost Estimate page: " + ex.Message );
         }
         finally
         {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }

         return base.OnElementFinalDeactivate ();
      }

      /// <summary>
      /// Sets up help providers before the guarded one-time initialization; errors are shown and
      /// the base call still runs.
      /// </summary>
      public override bool OnOneTimeInitialization()
      {
         _InitializeHelp();
         try
         {
            Cursor.Current = Cursors.WaitCursor;
            _OneTimeInitialization();
         }
         catch( Exception ex )
         {
            MessageBox.Show( "Error initializing the Cost Estimate page: " + ex.Message ); 
         }
         finally
         {
            Cursor.Current = Cursors.Default;
         }

         return base.OnOneTimeInitialization();
      }

      /// <summary>
      /// Builds the grid and agents once, before first activation; any failure is shown in a
      /// message box rather than thrown.
      /// </summary>
      public override bool OnOneTimePreActivate()
      {
         try
         {
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            _OneTimePreActivate();
         }
         catch( System.Exception ex )
         {
            System.Windows.Forms.MessageBox.Show( "Failed to activate the Cost Estimate page: " + ex.Message );
         }
         finally
         {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }

         return base.OnOneTimePreActivate (); 
      }
      #endregion
      #region Auto Calculation Event Handlers
      /// <summary>
      /// Writes the row's autocalculate flag into the last grid column, which is Autocalculate in
      /// both layouts because it is bound and added last. Recording on the command stack is
      /// switched off during the write so it cannot be undone as a separate step, and the finally
      /// block switches it back on even if the write throws.
      /// </summary>
      private void EnableAutoCalc( int rowIndex, bool bEnable )
      {
         // Turn off cell state logging to avoid extra logging of this behind the scenes operation.
         try
         {
            _costEstimateGrid.Model.CommandStack.Enabled = false;
            int autoCalc = _costEstimateGrid.Model.ColCount;

            // Turn on autocalculation for this row.
            _costEstimateGrid[rowIndex, autoCalc].CellValue = bEnable;
         }
         finally
         {
            _costEstimateGrid.Model.CommandStack.Enabled = true;
         }
      }

      /// <summary>
      /// True while the grid is replaying an undo; prefill logic checks this so restored values are
      /// not overwritten by new calculations.
      /// </summary>
      private bool IsPerformingUndo()
      {
         return ( _costEstimateGrid.Model.CommandStack.Mode == GridCommandMode.Undo );
      }
      #endregion

      #region New datagrid event handlers

      /// <summary>
      /// Reacts only after setup, only to data rows, and only when the first changed cell is in
      /// Units, UnitCost or Amount. It compares old and new values as strings, treating a blank new
      /// value as "", so blank to blank or 5 to 5 does nothing. Exceptions go to the standard
      /// handler and are rethrown wrapped only when it does not handle them.
      /// </summary>
      private void Model_CellsChanged(object sender, GridCellsChangedEventArgs e)
      {
         try
         {
            if( !_startTracking )
            {
               return;
            }

            int col;
            int row;
            if( e.Range.GetFirstCell(out row, out col) )
            {
               if( row == 0 )
               {
                  return;
               }
               
               int unitsCol = _costEstimateGrid.NameToColIndex("Units");
               int unitsCostCol = _costEstimateGrid.NameToColIndex("UnitCost");
               int amountCol = _costEstimateGrid.NameToColIndex("Amount");
               if( col != unitsCol &&
                   col != unitsCostCol &&
                   col != amountCol )
               {
                  return;
               }
               string oldValue = e.SavedCellsInfo[0].CellValue.ToString();
               string newValue = "";
               if( _costEstimateGrid[row,col].CellValue.GetType() != typeof(System.DBNull) )
               {
                  newValue = _costEstimateGrid[row,col].CellValue.ToString();
               }
               if( oldValue != newValue )
               {
                  _CellChanged( row, col );
               }
            }
         }
         catch( System.Exception ex )
         {
            StandardExceptionHandler stdHandler = new StandardExceptionHandler( "Job Central" );
            if( !stdHandler.HandleException( ex ) )
            {
               throw new Exception( ex.Message, ex );
            }
         }
      }

      /// <summary>
      /// Pasting a non-zero amount turns autocalculate off for that row, just like typing one. Text
      /// that fails to parse, or parses to zero, leaves the flag unchanged.
      /// </summary>
      private void Model_PasteCellText(object sender, GridPasteCellTextEventArgs e)
      {
         int column = e.ColIndex;
         int row = e.RowIndex;
         int amountColumn = _costEstimateGrid.NameToColIndex("Amount");
         if( column == amountColumn )
         {
            double entry = 0;
            if( e.Text.Length > 0 )
            {
               if( !double.TryParse(e.Text, NumberStyles.Any, NumberFormatInfo.CurrentInfo, out entry) )
               {
                  entry = 0;
               }
            }

            if( entry != 0 )
            {
               EnableAutoCalc( row, false );
            }
         }
      }

      /// <summary>
      /// Units or UnitCost changes recalculate the amount. Units or Amount changes refresh only the
      /// matching half of the totals, and only while the totals container is expanded.
      /// </summary>
      private void _CellChanged( int rowIndex, int colIndex )
      {
         int unitsCol = _costEstimateGrid.NameToColIndex("Units");
         int unitsCostCol = _costEstimateGrid.NameToColIndex("UnitCost");
         int amountCol = _costEstimateGrid.NameToColIndex("Amount");

         // Handle auto prefill of amount if autocalculating turned on.
         if( colIndex == unitsCol || colIndex == unitsCostCol )
         {
            _PrefillAmount( rowIndex, colIndex );
         }

         // Handle refreshes of the totaling control.
         if( colIndex == unitsCol && _totalsCollapsibleControl.ExpandedState )
         {
            _RefreshUnits();
         }
         if( colIndex == amountCol && _totalsCollapsibleControl.ExpandedState )
         {
            _RefreshAmounts();
         }
      }

      /// <summary>
      /// With autocalculate on, sets Amount to Units × UnitCost, reading blanks as 0; e.g. 12 units
      /// at 2.5 gives 30. An empty amount is left empty when the product is 0. Above 999,999,999.99
      /// (the Amount column's 9 digits and 2 decimals) it shows an error, sets the amount to 0 and
      /// turns autocalculate off. For example, 50,000 × 25,000 = 1,250,000,000 triggers that.
      /// </summary>
      private void _PrefillAmount(int rowIndex, int colIndex )
      {
         // Handle autocalculate of amounts. If any changes are made to the
         // this, make sure to also check the _costEstimateGrid_CurrentCellEditingComplete  
         // routine.
         if( !IsPerformingUndo() )
         {
            int unitsColumn = _costEstimateGrid.NameToColIndex("Units");
            int unitsCostColumn = _costEstimateGrid.NameToColIndex("UnitCost");
            int amountColumn = _costEstimateGrid.NameToColIndex("Amount");
            int autoColumn = _costEstimateGrid.NameToColIndex("Autocalculate");

            // We have to get the newly changed value out of the datagrid, as of the time
            // the changed event was fired we can't access it by directly going to the table.
            double units = 0;
            double unitCost = 0;
            if( _costEstimateGrid[rowIndex, unitsColumn].CellValue.GetType() != typeof(System.DBNull ) )
            {
               units = (double)_costEstimateGrid[rowIndex, unitsColumn].CellValue;
            }
            if( _costEstimateGrid[rowIndex, unitsCostColumn].CellValue.GetType() != typeof(System.DBNull ) )
            {
               unitCost = (double)_costEstimateGrid[rowIndex, unitsCostColumn].CellValue;
            }
            double newValue = units*unitCost;

            // Convert.ToBoolean accepts the flag whether the cell holds a boolean from the table
            // default or one written by EnableAutoCalc.
            bool autoCalc = Convert.ToBoolean(_costEstimateGrid[rowIndex, autoColumn].CellValue);
            if( autoCalc )
            {
               if( _costEstimateGrid[rowIndex, amountColumn].CellValue.GetType() == typeof(System.DBNull) &&
                  newValue == 0 )
               {
                  return;
               }

               // Errmsg 
               // 10004@Based on the units and unit costs entered, the amount calculated would be too large.  Are the numbers entered correct?
               if( newValue > 999999999.99D )
               {
                  string pMessage =  "Based on the units and unit costs entered, the amount calculated would be too large.  Are the numbers entered correct?";
                  MessageBox.Show(this, pMessage, "Job Central", MessageBoxButtons.OK, MessageBoxIcon.Error);  
                  
                  // Have to do it the hard way in order to reset the value of the cell without losing focus.
                  _costEstimateGrid.CurrentCell.MoveTo(rowIndex, amountColumn, GridSetCurrentCellOptions.EnsureVisible | GridSetCurrentCellOptions.SetFocus, true);
                  _costEstimateGrid[rowIndex, amountColumn].CellValue = 0D; 
                  EnableAutoCalc( rowIndex, false );
                  return;
               }
               _costEstimateGrid[rowIndex, amountColumn].CellValue = newValue;
            }
         }
      }
      #endregion
      #region Totaling Services
      /// <summary>
      /// Clears all totals and re-adds every data row's non-zero amount and units under its cost
      /// type. The stored cost type is shifted down by one to the enum value, so cost type 3 adds
      /// to enum value 2. Blank cells count as zero and are skipped.
      /// </summary>
      private void _RefreshTotalsControl()
      {
         int amountColumn = _costEstimateGrid.NameToColIndex("Amount");
         int unitsColumn = _costEstimateGrid.NameToColIndex("Units");

         _totals.ClearAll();

         for( int row = 1; row <= _costEstimateGrid.Model.RowCount; row++ )
         {
            short costTypePrivate = _GetCostType( row );
            double privateAmount = 0;

            // Look for blanks.
            if( _costEstimateGrid[row, amountColumn].CellValue.GetType() != typeof(System.DBNull ) )
            {
               privateAmount =(double)_costEstimateGrid[row, amountColumn].CellValue;
            }
            if( privateAmount != 0 )
            {
               _totals.IncreaseAmount((CostType)costTypePrivate - 1, 0, privateAmount);
            }

            double privateUnits = 0;
            // Look for blanks.
            if( _costEstimateGrid[row, unitsColumn].CellValue.GetType() != typeof(System.DBNull ) )
            {
               privateUnits =(double)_costEstimateGrid[row, unitsColumn].CellValue;
            }
            if( privateUnits != 0 )
            {
               _totals.IncreaseAmount((CostType)costTypePrivate - 1, privateUnits, 0);
            }
         }
         _UpdateTotalsControl();
      }

      /// <summary>
      /// Rebuilds only unit totals, leaving amount totals as they were, after a Units edit.
      /// </summary>
      private void _RefreshUnits()
      {
         int unitsColumn = _costEstimateGrid.NameToColIndex("Units");

         _totals.ClearAllUnits();

         for( int row = 1; row <= _costEstimateGrid.Model.RowCount; row++ )
         {
            short costTypePrivate = _GetCostType( row );
            double privateUnits = 0;

            // Look for blanks.
            if( _costEstimateGrid[row, unitsColumn].CellValue.GetType() != typeof(System.DBNull ) )
            {
               privateUnits =(double)_costEstimateGrid[row, unitsColumn].CellValue;
            }
            if( privateUnits != 0 )
            {
               _totals.IncreaseAmount((CostType)costTypePrivate - 1, privateUnits, 0);
            }
         }
         _UpdateTotalsControl();
      }

      /// <summary>
      /// Rebuilds only amount totals, leaving unit totals as they were, after an Amount edit.
      /// </summary>
      private void _RefreshAmounts()
      {
         int amountColumn = _costEstimateGrid.NameToColIndex("Amount");

         _totals.ClearAllAmounts();

         for( int row = 1; row <= _costEstimateGrid.Model.RowCount; row++ )
         {
            short costTypePrivate = _GetCostType( row );
            double privateAmount = 0;

            // Look for blanks.
            if( _costEstimateGrid[row, amountColumn].CellValue.GetType() != typeof(System.DBNull ) )
            {
               privateAmount =(double)_costEstimateGrid[row, amountColumn].CellValue;
            }
            if( privateAmount != 0 )
            {
               _totals.IncreaseAmount((CostType)costTypePrivate - 1, 0, privateAmount);
            }
         }
         _UpdateTotalsControl();
      }

      /// <summary>
      /// Copies the formatted unit and amount strings from the totaling service into each cost
      /// type's list item and the total row; it does no arithmetic itself.
      /// </summary>
      private void _UpdateTotalsControl()
      {
         _labor.SubItems[1].Text = _totals.GetUnits(CostType.ct_labor);
         _labor.SubItems[2].Text = _totals.GetAmount(CostType.ct_labor);

         _mat.SubItems[1].Text = _totals.GetUnits(CostType.ct_materials);
         _mat.SubItems[2].Text = _totals.GetAmount(CostType.ct_materials);

         _sub.SubItems[1].Text = _totals.GetUnits(CostType.ct_subcontract);
         _sub.SubItems[2].Text = _totals.GetAmount(CostType.ct_subcontract);

         _eq.SubItems[1].Text = _totals.GetUnits(CostType.ct_equipment);
         _eq.SubItems[2].Text = _totals.GetAmount(CostType.ct_equipment);

         _overhead.SubItems[1].Text = _totals.GetUnits(CostType.ct_overhead);
         _overhead.SubItems[2].Text = _totals.GetAmount(CostType.ct_overhead);

         _other.SubItems[1].Text = _totals.GetUnits(CostType.ct_other);
         _other.SubItems[2].Text = _totals.GetAmount(CostType.ct_other);

         _total.SubItems[1].Text = _totals.GetTotalUnits();
         _total.SubItems[2].Text = _totals.GetTotalAmount();
      }
      #endregion
   }
}
