/*
 * A Windows Forms element that shows a job's schedule of values in one of two ways: a quick-bill
 * panel with the current and new contract amounts, or a progress-bill grid of contract items bound
 * to the contract data set. It reads everything it needs from the WorkingSet passed to the
 * constructor. It also writes tables, controls and column lists back into that set, under the
 * names the designer gave its agents, so the agents can find them when activated.
 * OnOneTimeInitialization seeds defaults, OnOneTimePreActivate binds data and activates the
 * agents, OnElementActivate picks the visible panel, and OnElementFinalDeactivate can refuse to
 * let the page close. Contract binding and contract agents are set up only when the working set
 * holds "CNData".
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.JobCost;
using Sage.ELNETIA.JobCost.Public;
using Sage.Windows.Forms;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CRE.Contracts;
using Sage.Windows.Forms.CRE.SetupCentral;

using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	public class ScheduleOfValuesWindow : UIElementsBase
	{

        #region Constants
        /// <summary>
        /// Text-service key fragments; callers concatenate them, so the progress-bill on-screen tip
        /// is looked up as "//SOVProgressBillPage//DidYaKnow//OnScreenInfo".
        /// </summary>
        private const string PROGRESS_BILL_PAGE_TAG ="//SOVProgressBillPage";
		private const string QUICK_BILL_PAGE_TAG ="//SOVQuickBillPage";
		private const string BILLING_INSTALLED ="//BillingInstalled";
		private const string BILLING_NOT_INSTALLED ="//BillingNotInstalled";
		private const string TITLE_TAG ="//Title";
		private const string TITLE_DESC_TAG ="//TitleDescription";
		private const string STATUS_INFO_TIP ="//DidYaKnow//StatusInfo";
		private const string ON_SCREEN_TIP ="//DidYaKnow//OnScreenInfo";
		#endregion

		/// <summary>
		/// Background shared by both dynamic style filters built in SetupStylesForContractItemGrid
		/// for locked grid cells.
		/// </summary>
		private Color COLOR_READ_ONLY = Color.FromArgb(244,243,241);

		#region Instance Members
		private WorkingSet _workingSet;
		private JobCentralResources _jcr;
		/// <summary>
		/// Set by DetermineIfQuickBillMode on each activation; true shows quickBillPanel and hides
		/// progressBillPanel.
		/// </summary>
		private bool _bQuickBillMode;
		/// <summary>
		/// Becomes true only once the zero-amount warning agent has been created, which happens
		/// only when contracts are installed; Dispose checks it because the agent field stays null
		/// otherwise.
		/// </summary>
		private bool _bContractItemAmountZeroWarningInitialized;
		private CNContractItemAmountZeroWarningAgent _cnContractItemAmountZeroWarningAgent;
		#endregion

		#region Designer Members
		private Sage.Windows.Forms.AOF.AgentControlExtender _agentControlExtender;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent _controlInitializationAgent;
		private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion _formValidationManagerAgent;
		private Syncfusion.Windows.Forms.Tools.CurrencyTextBox NewContractAmountCurrencyTextBox;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _contractItemGrid;
		private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion _gridFreezeColumnAgent;
		private Sage.Business.CRE.FormattingAgent _contractFormattingAgent;
		private Sage.Business.CRE.FormattingAgent _contractItemFormattingAgent;
		private Sage.Windows.Forms.AOF.GridHelp _sovGridHelp;
		private Sage.Windows.Forms.AOF.ColumnHelp _DescriptionColumnHelp;
		private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion _gridColumnSaverAgent;
		private Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion _gridCutCopyPasteAgent;
		private Sage.Windows.Forms.AOF.GridShowHideColumnAgent _gridShowHideColumnAgent;
		private Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion _gridFillDownAgent;
		private Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion _gridValidationManagerAgent;
		private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion _gridColumnIndicatorsAgent;
		private Sage.Windows.Forms.AOF.GridUndoAgent _gridUndoAgent;
		private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer _gridAgentOrganizer;
		private Sage.Business.CRE.FormattingAgent _jobFormattingAgent;
		private Sage.Windows.Forms.AOF.GridFacilitiesAgent _gridFacilitiesAgent;
		private Sage.Windows.Forms.AOF.GridRowCommandsAgentSyncfusion _gridRowCommandsAgent;
		private System.Windows.Forms.Panel totalsPanel;
		private System.Windows.Forms.Label totalLabel;
		private Sage.Business.CRE.FormattingAgent _contractDerivedFormattingAgent;
		private Sage.Business.CRE.FormattingAgent _contractItemDerivedFormattingAgent;
		private System.Windows.Forms.Label currentContractAmountLabel;
		private System.Windows.Forms.Panel quickBillPanel;
		private Syncfusion.Windows.Forms.Tools.CurrencyTextBox currentContractAmountCurrencyTextBox;
		private System.Windows.Forms.Label newContractAmountLabel;
		private System.Windows.Forms.Panel tipsPanel;
		private Sage.Windows.Forms.CompositeControls.OnScreenTextControl didYouKnowOnScreenTextControl;
		private System.Windows.Forms.ComboBox contractStatusComboBox;
		private System.Windows.Forms.Label statusLabel;
		private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalCurrencyTextBox;
		private System.Windows.Forms.Label gridHeadingLabel;
		private System.Windows.Forms.Panel progressBillPanel;
		private System.Windows.Forms.Panel currentContractAmountPanel;
		private System.Windows.Forms.Panel newContractAmountPanel;
		private Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent _gridDynamicStyleAgent;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn IICI_GridBoundColumn_for__contractItemGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn IIDESC_GridBoundColumn_for__contractItemGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn IISTAT_GridBoundColumn_for__contractItemGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn IIOCNT_GridBoundColumn_for__contractItemGrid;
		private Sage.Windows.Forms.CompositeControls.DataEntryTipControl _statusDataEntryTipControl;
		private Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl _copyPasteDataEntryTipControl;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructors
		public ScheduleOfValuesWindow(Object objReference)
            : base(objReference)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

			// Set after InitializeComponent, so the designer's grid setup cannot override it.
			_contractItemGrid.Model.Options.AllowDragSelectedCols = false;
			// Registers the "NumericEdit" cell type that the IIOCNT column's style names; it must
			// exist before the grid binds and draws that column.
			_contractItemGrid.Model.CellModels.Add("NumericEdit", new Sage.Windows.Forms.AOF.NumericEditCellModel(_contractItemGrid.Model));
          
			// The constructor argument must be a WorkingSet; any other type makes this cast throw,
			// and every later step reads from this field.
			_workingSet = (WorkingSet) objReference;

			// Supplies TextService for the page descriptions and tips; the text lookups later in
			// this class assume it is present.
			_jcr = (JobCentralResources) _workingSet.GetValue("JobCentralResources");
        }
		#endregion

		#region Protected Methods

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				// Dispose all the agents and control extenders
				if (_gridAgentOrganizer != null)
				{
					_gridAgentOrganizer.Dispose();
				}

				if (_gridValidationManagerAgent != null)
				{
					_gridValidationManagerAgent.Dispose();
				}

				if (_controlInitializationAgent != null)
				{
					_controlInitializationAgent.Dispose();
				}

				if (_contractFormattingAgent != null)
				{
					_contractFormattingAgent.Dispose();
				}

				if (_contractItemFormattingAgent != null)
				{
					_contractItemFormattingAgent.Dispose();
				}

				if (_jobFormattingAgent != null)
				{
					_jobFormattingAgent.Dispose();
				}

				if (_contractDerivedFormattingAgent != null)
				{
					_contractDerivedFormattingAgent.Dispose();
				}

				if (_contractItemDerivedFormattingAgent != null)
				{
					_contractItemDerivedFormattingAgent.Dispose();
				}

				if (_agentControlExtender != null)
				{
					_agentControlExtender.Dispose();
				}

				if (_formValidationManagerAgent != null)
				{
					_formValidationManagerAgent.Dispose();
				}
						
				if( _copyPasteDataEntryTipControl != null )
				{
					_copyPasteDataEntryTipControl.Dispose();
				}

				if( didYouKnowOnScreenTextControl != null)
				{
					didYouKnowOnScreenTextControl.Dispose();
				}

				// The warning agent is disposed only if it was created, since it is only built on
				// the contracts-installed path of OnOneTimePreActivate.
				if( _bContractItemAmountZeroWarningInitialized )
				{
					DisposeContractItemAmountZeroWarningAgent();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle _contractItemGrid_Header_Style = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle _contractItemGrid_Column_Header_Style = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle _contractItemGrid_Row_Header_Style = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle _contractItemGrid_Standard_Style = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridStyleInfo _contractItemGrid_TableStyle = new Syncfusion.Windows.Forms.Grid.GridStyleInfo();
            this.currentContractAmountLabel = new System.Windows.Forms.Label();
            this.quickBillPanel = new System.Windows.Forms.Panel();
            this.newContractAmountPanel = new System.Windows.Forms.Panel();
            this.newContractAmountLabel = new System.Windows.Forms.Label();
            this.NewContractAmountCurrencyTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.currentContractAmountPanel = new System.Windows.Forms.Panel();
            this.currentContractAmountCurrencyTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this._agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.tipsPanel = new System.Windows.Forms.Panel();
            this._statusDataEntryTipControl = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
            this.gridHeadingLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.contractStatusComboBox = new System.Windows.Forms.ComboBox();
            this._copyPasteDataEntryTipControl = new Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl();
            this._contractItemGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.IICI_GridBoundColumn_for__contractItemGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.IIDESC_GridBoundColumn_for__contractItemGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.IISTAT_GridBoundColumn_for__contractItemGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.IIOCNT_GridBoundColumn_for__contractItemGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.didYouKnowOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
            this.totalsPanel = new System.Windows.Forms.Panel();
            this.totalCurrencyTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.totalLabel = new System.Windows.Forms.Label();
            this.progressBillPanel = new System.Windows.Forms.Panel();
            this._jobFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this._sovGridHelp = new Sage.Windows.Forms.AOF.GridHelp();
            this._DescriptionColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this._controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this._formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this._gridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
            this._gridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
            this._gridCutCopyPasteAgent = new Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion();
            this._gridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
            this._gridFillDownAgent = new Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion();
            this._gridValidationManagerAgent = new Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion();
            this._gridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
            this._gridUndoAgent = new Sage.Windows.Forms.AOF.GridUndoAgent();
            this._gridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
            this._gridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
            this._gridRowCommandsAgent = new Sage.Windows.Forms.AOF.GridRowCommandsAgentSyncfusion();
            this._gridDynamicStyleAgent = new Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent();
            this._contractFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this._contractItemFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this._contractDerivedFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this._contractItemDerivedFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this.quickBillPanel.SuspendLayout();
            this.newContractAmountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewContractAmountCurrencyTextBox)).BeginInit();
            this.currentContractAmountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentContractAmountCurrencyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._agentControlExtender)).BeginInit();
            this.tipsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._contractItemGrid)).BeginInit();
            this.totalsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalCurrencyTextBox)).BeginInit();
            this.progressBillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridAgentOrganizer)).BeginInit();
            this.SuspendLayout();
            // 
            // currentContractAmountLabel
            // 
            this._agentControlExtender.SetColumnName(this.currentContractAmountLabel, null);
            this.currentContractAmountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.currentContractAmountLabel.Location = new System.Drawing.Point(8, 9);
            this._agentControlExtender.SetMappingName(this.currentContractAmountLabel, null);
            this.currentContractAmountLabel.Name = "currentContractAmountLabel";
            this.currentContractAmountLabel.Size = new System.Drawing.Size(160, 18);
            this._agentControlExtender.SetSourceTableName(this.currentContractAmountLabel, null);
            this.currentContractAmountLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.currentContractAmountLabel, null);
            this.currentContractAmountLabel.Text = "Current [303L] amount";
            this.currentContractAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // quickBillPanel
            // 
            this._agentControlExtender.SetColumnName(this.quickBillPanel, null);
            this.quickBillPanel.Controls.Add(this.newContractAmountPanel);
            this.quickBillPanel.Controls.Add(this.currentContractAmountPanel);
            this.quickBillPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.quickBillPanel.Location = new System.Drawing.Point(0, 0);
            this._agentControlExtender.SetMappingName(this.quickBillPanel, null);
            this.quickBillPanel.Name = "quickBillPanel";
            this.quickBillPanel.Size = new System.Drawing.Size(500, 66);
            this._agentControlExtender.SetSourceTableName(this.quickBillPanel, null);
            this.quickBillPanel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.quickBillPanel, null);
            // 
            // newContractAmountPanel
            // 
            this._agentControlExtender.SetColumnName(this.newContractAmountPanel, null);
            this.newContractAmountPanel.Controls.Add(this.newContractAmountLabel);
            this.newContractAmountPanel.Controls.Add(this.NewContractAmountCurrencyTextBox);
            this.newContractAmountPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newContractAmountPanel.Location = new System.Drawing.Point(0, 32);
            this._agentControlExtender.SetMappingName(this.newContractAmountPanel, null);
            this.newContractAmountPanel.Name = "newContractAmountPanel";
            this.newContractAmountPanel.Size = new System.Drawing.Size(500, 34);
            this._agentControlExtender.SetSourceTableName(this.newContractAmountPanel, null);
            this.newContractAmountPanel.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.newContractAmountPanel, null);
            // 
            // newContractAmountLabel
            // 
            this._agentControlExtender.SetColumnName(this.newContractAmountLabel, null);
            this.newContractAmountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.newContractAmountLabel.Location = new System.Drawing.Point(8, 8);
            this._agentControlExtender.SetMappingName(this.newContractAmountLabel, null);
            this.newContractAmountLabel.Name = "newContractAmountLabel";
            this.newContractAmountLabel.Size = new System.Drawing.Size(160, 18);
            this._agentControlExtender.SetSourceTableName(this.newContractAmountLabel, null);
            this.newContractAmountLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.newContractAmountLabel, null);
            this.newContractAmountLabel.Text = "New [303L] amount";
            this.newContractAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NewContractAmountCurrencyTextBox
            // 
            this._agentControlExtender.SetColumnName(this.NewContractAmountCurrencyTextBox, "");
            this.NewContractAmountCurrencyTextBox.CurrencyNegativePattern = 1;
            this.NewContractAmountCurrencyTextBox.CurrencyNumberDigits = 9;
            this.NewContractAmountCurrencyTextBox.CurrencySymbol = "";
            this.NewContractAmountCurrencyTextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NewContractAmountCurrencyTextBox.Location = new System.Drawing.Point(176, 8);
            this._agentControlExtender.SetMappingName(this.NewContractAmountCurrencyTextBox, "NewContractAmount");
            this.NewContractAmountCurrencyTextBox.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.NewContractAmountCurrencyTextBox.MinValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.NewContractAmountCurrencyTextBox.Name = "NewContractAmountCurrencyTextBox";
            this.NewContractAmountCurrencyTextBox.NullString = "";
            this.NewContractAmountCurrencyTextBox.NumberDigits = 9;
            this.NewContractAmountCurrencyTextBox.Size = new System.Drawing.Size(128, 20);
            this._agentControlExtender.SetSourceTableName(this.NewContractAmountCurrencyTextBox, null);
            this.NewContractAmountCurrencyTextBox.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.NewContractAmountCurrencyTextBox, "JCM_MASTER_JOB");
            this.NewContractAmountCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NewContractAmountCurrencyTextBox.UseUserOverride = false;
            this.NewContractAmountCurrencyTextBox.Enter += new System.EventHandler(this.OnNewContractAmountEnter);
            // 
            // currentContractAmountPanel
            // 
            this._agentControlExtender.SetColumnName(this.currentContractAmountPanel, null);
            this.currentContractAmountPanel.Controls.Add(this.currentContractAmountLabel);
            this.currentContractAmountPanel.Controls.Add(this.currentContractAmountCurrencyTextBox);
            this.currentContractAmountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.currentContractAmountPanel.Location = new System.Drawing.Point(0, 0);
            this._agentControlExtender.SetMappingName(this.currentContractAmountPanel, null);
            this.currentContractAmountPanel.Name = "currentContractAmountPanel";
            this.currentContractAmountPanel.Size = new System.Drawing.Size(500, 32);
            this._agentControlExtender.SetSourceTableName(this.currentContractAmountPanel, null);
            this.currentContractAmountPanel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.currentContractAmountPanel, null);
            // 
            // currentContractAmountCurrencyTextBox
            // 
            this._agentControlExtender.SetColumnName(this.currentContractAmountCurrencyTextBox, "Current Contract Amount");
            this.currentContractAmountCurrencyTextBox.CurrencyNegativePattern = 1;
            this.currentContractAmountCurrencyTextBox.CurrencyNumberDigits = 9;
            this.currentContractAmountCurrencyTextBox.CurrencySymbol = "";
            this.currentContractAmountCurrencyTextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.currentContractAmountCurrencyTextBox.Enabled = false;
            this.currentContractAmountCurrencyTextBox.Location = new System.Drawing.Point(176, 8);
            this._agentControlExtender.SetMappingName(this.currentContractAmountCurrencyTextBox, "JOCNT");
            this.currentContractAmountCurrencyTextBox.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.currentContractAmountCurrencyTextBox.MinValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.currentContractAmountCurrencyTextBox.Name = "currentContractAmountCurrencyTextBox";
            this.currentContractAmountCurrencyTextBox.NullString = "";
            this.currentContractAmountCurrencyTextBox.NumberDigits = 9;
            this.currentContractAmountCurrencyTextBox.Size = new System.Drawing.Size(128, 20);
            this._agentControlExtender.SetSourceTableName(this.currentContractAmountCurrencyTextBox, "JCM_MASTER_JOB");
            this.currentContractAmountCurrencyTextBox.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.currentContractAmountCurrencyTextBox, "JCM_MASTER_JOB");
            this.currentContractAmountCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.currentContractAmountCurrencyTextBox.UseUserOverride = false;
            // 
            // tipsPanel
            // 
            this._agentControlExtender.SetColumnName(this.tipsPanel, null);
            this.tipsPanel.Controls.Add(this._statusDataEntryTipControl);
            this.tipsPanel.Controls.Add(this.gridHeadingLabel);
            this.tipsPanel.Controls.Add(this.statusLabel);
            this.tipsPanel.Controls.Add(this.contractStatusComboBox);
            this.tipsPanel.Controls.Add(this._copyPasteDataEntryTipControl);
            this.tipsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tipsPanel.Location = new System.Drawing.Point(0, 0);
            this._agentControlExtender.SetMappingName(this.tipsPanel, null);
            this.tipsPanel.Name = "tipsPanel";
            this.tipsPanel.Size = new System.Drawing.Size(460, 72);
            this._agentControlExtender.SetSourceTableName(this.tipsPanel, null);
            this.tipsPanel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.tipsPanel, null);
            // 
            // _statusDataEntryTipControl
            // 
            this._statusDataEntryTipControl.BackColor = System.Drawing.SystemColors.Window;
            this._agentControlExtender.SetColumnName(this._statusDataEntryTipControl, null);
            this._statusDataEntryTipControl.Cursor = System.Windows.Forms.Cursors.Default;
            this._statusDataEntryTipControl.Location = new System.Drawing.Point(344, 3);
            this._agentControlExtender.SetMappingName(this._statusDataEntryTipControl, null);
            this._statusDataEntryTipControl.Name = "_statusDataEntryTipControl";
            this._statusDataEntryTipControl.Size = new System.Drawing.Size(32, 28);
            this._agentControlExtender.SetSourceTableName(this._statusDataEntryTipControl, null);
            this._statusDataEntryTipControl.TabIndex = 0;
            this._agentControlExtender.SetTableName(this._statusDataEntryTipControl, null);
            this._statusDataEntryTipControl.TabStop = false;
            this._statusDataEntryTipControl.TipType = Sage.Windows.Forms.CompositeControls.DataEntryTipType.Information;
            this._statusDataEntryTipControl.TipWindowFilePath = null;
            this._statusDataEntryTipControl.TipWindowHelpPage = null;
            // 
            // gridHeadingLabel
            // 
            this._agentControlExtender.SetColumnName(this.gridHeadingLabel, null);
            this.gridHeadingLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gridHeadingLabel.Location = new System.Drawing.Point(8, 46);
            this._agentControlExtender.SetMappingName(this.gridHeadingLabel, null);
            this.gridHeadingLabel.Name = "gridHeadingLabel";
            this.gridHeadingLabel.Size = new System.Drawing.Size(392, 18);
            this._agentControlExtender.SetSourceTableName(this.gridHeadingLabel, null);
            this.gridHeadingLabel.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.gridHeadingLabel, null);
            this.gridHeadingLabel.Text = "Enter your schedule of values.";
            this.gridHeadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusLabel
            // 
            this._agentControlExtender.SetColumnName(this.statusLabel, null);
            this.statusLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.statusLabel.Location = new System.Drawing.Point(8, 8);
            this._agentControlExtender.SetMappingName(this.statusLabel, null);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(192, 18);
            this._agentControlExtender.SetSourceTableName(this.statusLabel, null);
            this.statusLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.statusLabel, null);
            this.statusLabel.Text = "[303I] and [304L]  status";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contractStatusComboBox
            // 
            this._agentControlExtender.SetColumnName(this.contractStatusComboBox, "Status");
            this.contractStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contractStatusComboBox.Location = new System.Drawing.Point(208, 7);
            this._agentControlExtender.SetMappingName(this.contractStatusComboBox, "CCSTAT");
            this.contractStatusComboBox.Name = "contractStatusComboBox";
            this.contractStatusComboBox.Size = new System.Drawing.Size(136, 21);
            this._agentControlExtender.SetSourceTableName(this.contractStatusComboBox, "CNC_ACTIVE_CONTRACT");
            this.contractStatusComboBox.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.contractStatusComboBox, "CNC_ACTIVE_CONTRACT");
            // 
            // _copyPasteDataEntryTipControl
            // 
            this._copyPasteDataEntryTipControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._agentControlExtender.SetColumnName(this._copyPasteDataEntryTipControl, null);
            this._copyPasteDataEntryTipControl.Location = new System.Drawing.Point(432, 40);
            this._agentControlExtender.SetMappingName(this._copyPasteDataEntryTipControl, null);
            this._copyPasteDataEntryTipControl.Name = "_copyPasteDataEntryTipControl";
            this._copyPasteDataEntryTipControl.Size = new System.Drawing.Size(32, 32);
            this._agentControlExtender.SetSourceTableName(this._copyPasteDataEntryTipControl, null);
            this._copyPasteDataEntryTipControl.TabIndex = 0;
            this._agentControlExtender.SetTableName(this._copyPasteDataEntryTipControl, null);
            this._copyPasteDataEntryTipControl.TabStop = false;
            // 
            // _contractItemGrid
            // 
            this._contractItemGrid.AllowDragSelectedCols = true;
            this._contractItemGrid.AllowResizeToFit = false;
            _contractItemGrid_Header_Style.Name = "Header";
            _contractItemGrid_Header_Style.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            _contractItemGrid_Header_Style.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            _contractItemGrid_Header_Style.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            _contractItemGrid_Header_Style.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            _contractItemGrid_Header_Style.StyleInfo.CellType = "Header";
            _contractItemGrid_Header_Style.StyleInfo.Font.Bold = true;
            _contractItemGrid_Header_Style.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Control);
            _contractItemGrid_Header_Style.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            _contractItemGrid_Column_Header_Style.Name = "Column Header";
            _contractItemGrid_Column_Header_Style.StyleInfo.BaseStyle = "Header";
            _contractItemGrid_Column_Header_Style.StyleInfo.CellType = "ColumnHeaderCell";
            _contractItemGrid_Column_Header_Style.StyleInfo.Enabled = false;
            _contractItemGrid_Column_Header_Style.StyleInfo.Font.Bold = false;
            _contractItemGrid_Column_Header_Style.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            _contractItemGrid_Row_Header_Style.Name = "Row Header";
            _contractItemGrid_Row_Header_Style.StyleInfo.BaseStyle = "Header";
            _contractItemGrid_Row_Header_Style.StyleInfo.CellType = "RowHeaderCell";
            _contractItemGrid_Row_Header_Style.StyleInfo.Enabled = true;
            _contractItemGrid_Row_Header_Style.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            _contractItemGrid_Row_Header_Style.StyleInfo.TextMargins.Left = 1;
            _contractItemGrid_Row_Header_Style.StyleInfo.TextMargins.Right = 1;
            _contractItemGrid_Standard_Style.Name = "Standard";
            _contractItemGrid_Standard_Style.StyleInfo.CheckBoxOptions.CheckedValue = "True";
            _contractItemGrid_Standard_Style.StyleInfo.CheckBoxOptions.UncheckedValue = "False";
            _contractItemGrid_Standard_Style.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            this._contractItemGrid.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
            _contractItemGrid_Header_Style,
            _contractItemGrid_Column_Header_Style,
            _contractItemGrid_Row_Header_Style,
            _contractItemGrid_Standard_Style});
            this._contractItemGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._agentControlExtender.SetColumnName(this._contractItemGrid, null);
            this._contractItemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._contractItemGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.IICI_GridBoundColumn_for__contractItemGrid,
            this.IIDESC_GridBoundColumn_for__contractItemGrid,
            this.IISTAT_GridBoundColumn_for__contractItemGrid,
            this.IIOCNT_GridBoundColumn_for__contractItemGrid});
            this._contractItemGrid.Location = new System.Drawing.Point(0, 72);
            this._agentControlExtender.SetMappingName(this._contractItemGrid, null);
            this._contractItemGrid.Name = "_contractItemGrid";
            this._contractItemGrid.OptimizeInsertRemoveCells = true;
            this._contractItemGrid.ResizeRowsBehavior = Syncfusion.Windows.Forms.Grid.GridResizeCellsBehavior.None;
            this._contractItemGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.VisibleAlways;
            this._contractItemGrid.Size = new System.Drawing.Size(460, 142);
            this._contractItemGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.None;
            this._agentControlExtender.SetSourceTableName(this._contractItemGrid, "CNC_ACTIVE_CONTRACT_ITEM");
            this._contractItemGrid.TabIndex = 1;
            this._agentControlExtender.SetTableName(this._contractItemGrid, "CNC_ACTIVE_CONTRACT_ITEM");
            _contractItemGrid_TableStyle.AutoSize = true;
            _contractItemGrid_TableStyle.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Flat;
            this._contractItemGrid.TableStyle = _contractItemGrid_TableStyle;
            this._contractItemGrid.Text = "ContractItemGrid";
            this._contractItemGrid.UseListChangedEvent = true;
            // 
            // IICI_GridBoundColumn_for__contractItemGrid
            // 
            this.IICI_GridBoundColumn_for__contractItemGrid.HeaderText = "[303I] [304I]";
            this.IICI_GridBoundColumn_for__contractItemGrid.MappingName = "IICI";
            this.IICI_GridBoundColumn_for__contractItemGrid.StyleInfo.AutoSize = false;
            this.IICI_GridBoundColumn_for__contractItemGrid.StyleInfo.CellType = "TextBox";
            this.IICI_GridBoundColumn_for__contractItemGrid.StyleInfo.CellValueType = typeof(string);
            this.IICI_GridBoundColumn_for__contractItemGrid.StyleInfo.ReadOnly = false;
            this.IICI_GridBoundColumn_for__contractItemGrid.StyleInfo.StrictValueType = true;
            this.IICI_GridBoundColumn_for__contractItemGrid.StyleInfo.WrapText = false;
            // 
            // IIDESC_GridBoundColumn_for__contractItemGrid
            // 
            this.IIDESC_GridBoundColumn_for__contractItemGrid.HeaderText = "Description";
            this.IIDESC_GridBoundColumn_for__contractItemGrid.MappingName = "IIDESC";
            this.IIDESC_GridBoundColumn_for__contractItemGrid.StyleInfo.AutoSize = false;
            this.IIDESC_GridBoundColumn_for__contractItemGrid.StyleInfo.CellType = "TextBox";
            this.IIDESC_GridBoundColumn_for__contractItemGrid.StyleInfo.CellValueType = typeof(string);
            this.IIDESC_GridBoundColumn_for__contractItemGrid.StyleInfo.ReadOnly = false;
            this.IIDESC_GridBoundColumn_for__contractItemGrid.StyleInfo.StrictValueType = true;
            this.IIDESC_GridBoundColumn_for__contractItemGrid.StyleInfo.WrapText = false;
            // 
            // IISTAT_GridBoundColumn_for__contractItemGrid
            // 
            this.IISTAT_GridBoundColumn_for__contractItemGrid.HeaderText = "Status";
            this.IISTAT_GridBoundColumn_for__contractItemGrid.MappingName = "IISTAT";
            this.IISTAT_GridBoundColumn_for__contractItemGrid.ReadOnly = true;
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.AutoSize = false;
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.CellType = "ComboBox";
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.CellValueType = typeof(short);
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.Clickable = false;
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.Enabled = false;
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.ReadOnly = true;
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.ShowButtons = Syncfusion.Windows.Forms.Grid.GridShowButtons.Show;
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.StrictValueType = true;
            this.IISTAT_GridBoundColumn_for__contractItemGrid.StyleInfo.WrapText = false;
            // 
            // IIOCNT_GridBoundColumn_for__contractItemGrid
            // 
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.HeaderText = "[303I] Amount";
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.MappingName = "IIOCNT";
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.AutoSize = false;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CellType = "NumericEdit";
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.ClipMode = Syncfusion.Windows.Forms.Tools.CurrencyClipModes.IncludeFormatting;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = 2;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.CurrencyDecimalSeparator = ".";
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.CurrencyGroupSeparator = ",";
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.CurrencyGroupSizes = new int[] {
        3};
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.CurrencyNegativePattern = 1;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 10;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.CurrencyPositivePattern = 0;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.NegativeColor = System.Drawing.Color.Red;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.NegativeSign = "-";
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.NullString = "";
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.PositiveColor = System.Drawing.SystemColors.ControlText;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.CurrencyEdit.UseCultureInfo = false;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.IIOCNT_GridBoundColumn_for__contractItemGrid.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            // 
            // didYouKnowOnScreenTextControl
            // 
            this.didYouKnowOnScreenTextControl.BrowserMode = false;
            this.didYouKnowOnScreenTextControl.CausesValidation = false;
            this._agentControlExtender.SetColumnName(this.didYouKnowOnScreenTextControl, null);
            this.didYouKnowOnScreenTextControl.ControlHasBorder = true;
            this.didYouKnowOnScreenTextControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.didYouKnowOnScreenTextControl.DockPadding.Top = 20;
            this.didYouKnowOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8F);
            this.didYouKnowOnScreenTextControl.InfoTipTitle = "Did you know?";
            this.didYouKnowOnScreenTextControl.Location = new System.Drawing.Point(0, 246);
            this._agentControlExtender.SetMappingName(this.didYouKnowOnScreenTextControl, null);
            this.didYouKnowOnScreenTextControl.Name = "didYouKnowOnScreenTextControl";
            this.didYouKnowOnScreenTextControl.RightImageWidth = 192;
            this.didYouKnowOnScreenTextControl.ShowLeftImage = true;
            this.didYouKnowOnScreenTextControl.ShowRightImage = false;
            this.didYouKnowOnScreenTextControl.ShowTitle = true;
            this.didYouKnowOnScreenTextControl.Size = new System.Drawing.Size(460, 88);
            this._agentControlExtender.SetSourceTableName(this.didYouKnowOnScreenTextControl, null);
            this.didYouKnowOnScreenTextControl.StaticTextSource = "";
            this.didYouKnowOnScreenTextControl.TabIndex = 3;
            this._agentControlExtender.SetTableName(this.didYouKnowOnScreenTextControl, null);
            this.didYouKnowOnScreenTextControl.TabStop = false;
            this.didYouKnowOnScreenTextControl.TextSourceColection = ((System.Collections.Specialized.StringCollection)(null));
            // 
            // totalsPanel
            // 
            this._agentControlExtender.SetColumnName(this.totalsPanel, null);
            this.totalsPanel.Controls.Add(this.totalCurrencyTextBox);
            this.totalsPanel.Controls.Add(this.totalLabel);
            this.totalsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.totalsPanel.Location = new System.Drawing.Point(0, 214);
            this._agentControlExtender.SetMappingName(this.totalsPanel, null);
            this.totalsPanel.Name = "totalsPanel";
            this.totalsPanel.Size = new System.Drawing.Size(460, 32);
            this._agentControlExtender.SetSourceTableName(this.totalsPanel, null);
            this.totalsPanel.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.totalsPanel, null);
            // 
            // totalCurrencyTextBox
            // 
            this.totalCurrencyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._agentControlExtender.SetColumnName(this.totalCurrencyTextBox, "Original Contract Amount");
            this.totalCurrencyTextBox.CurrencyNegativePattern = 1;
            this.totalCurrencyTextBox.CurrencyNumberDigits = 10;
            this.totalCurrencyTextBox.CurrencySymbol = "";
            this.totalCurrencyTextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalCurrencyTextBox.Location = new System.Drawing.Point(332, 8);
            this._agentControlExtender.SetMappingName(this.totalCurrencyTextBox, "COCN");
            this.totalCurrencyTextBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            131072});
            this.totalCurrencyTextBox.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147352576});
            this.totalCurrencyTextBox.Name = "totalCurrencyTextBox";
            this.totalCurrencyTextBox.NullString = "";
            this.totalCurrencyTextBox.NumberDigits = 10;
            this.totalCurrencyTextBox.ReadOnly = true;
            this.totalCurrencyTextBox.Size = new System.Drawing.Size(128, 20);
            this._agentControlExtender.SetSourceTableName(this.totalCurrencyTextBox, "CNA_ACTIVE_CONTRACT_DERIVED");
            this.totalCurrencyTextBox.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.totalCurrencyTextBox, "CNA_ACTIVE_CONTRACT_DERIVED");
            this.totalCurrencyTextBox.TabStop = false;
            this.totalCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.totalCurrencyTextBox.UseUserOverride = false;
            // 
            // totalLabel
            // 
            this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._agentControlExtender.SetColumnName(this.totalLabel, null);
            this.totalLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.totalLabel.Location = new System.Drawing.Point(256, 9);
            this._agentControlExtender.SetMappingName(this.totalLabel, null);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(64, 18);
            this._agentControlExtender.SetSourceTableName(this.totalLabel, null);
            this.totalLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.totalLabel, null);
            this.totalLabel.Text = "Total";
            this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressBillPanel
            // 
            this._agentControlExtender.SetColumnName(this.progressBillPanel, null);
            this.progressBillPanel.Controls.Add(this._contractItemGrid);
            this.progressBillPanel.Controls.Add(this.tipsPanel);
            this.progressBillPanel.Controls.Add(this.totalsPanel);
            this.progressBillPanel.Controls.Add(this.didYouKnowOnScreenTextControl);
            this.progressBillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBillPanel.DockPadding.Right = 40;
            this.progressBillPanel.Location = new System.Drawing.Point(0, 66);
            this._agentControlExtender.SetMappingName(this.progressBillPanel, null);
            this.progressBillPanel.Name = "progressBillPanel";
            this.progressBillPanel.Size = new System.Drawing.Size(500, 334);
            this._agentControlExtender.SetSourceTableName(this.progressBillPanel, null);
            this.progressBillPanel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.progressBillPanel, null);
            // 
            // _jobFormattingAgent
            // 
            this._jobFormattingAgent.DataSetWorkingSetName = "";
            this._jobFormattingAgent.DataTableWorkingSetName = "JCM_MASTER_JOB";
            this._jobFormattingAgent.InstanceName = "JobFormattingAgent";
            this._jobFormattingAgent.SourceTableName = "JCM_MASTER_JOB";
            // 
            // _sovGridHelp
            // 
            this._sovGridHelp.ColumnHelp.AddRange(new Sage.Windows.Forms.AOF.ColumnHelp[] {
            this._DescriptionColumnHelp});
            this._sovGridHelp.HelpFile = "CN.chm";
            // 
            // _DescriptionColumnHelp
            // 
            this._DescriptionColumnHelp.ColumnName = "IIDESC";
            this._DescriptionColumnHelp.HelpFile = "CN.chm";
            this._DescriptionColumnHelp.HelpPage = "";
            this._DescriptionColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.File;
            this._DescriptionColumnHelp.MajorID = 10062;
            this._DescriptionColumnHelp.MinorID = 12222;
            // 
            // _controlInitializationAgent
            // 
            this._controlInitializationAgent.ControlContainer = "SOVControlContainer";
            this._controlInitializationAgent.ControlExtender = "SOVControlExtender";
            this._controlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this._controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Database;
            // 
            // _formValidationManagerAgent
            // 
            this._formValidationManagerAgent.ControlExtender = "SOVControlExtender";
            this._formValidationManagerAgent.InstanceName = "SOVFormValidationManagerAgent";
            this._formValidationManagerAgent.ParentContainer = null;
            this._formValidationManagerAgent.StickMessages = false;
            // 
            // _gridFreezeColumnAgent
            // 
            this._gridFreezeColumnAgent.InstanceName = "GridFreezeColumnAgent";
            // 
            // _gridColumnSaverAgent
            // 
            this._gridColumnSaverAgent.InstanceName = "GridColumnSaverAgent";
            this._gridColumnSaverAgent.SettingsCoordinator = "SettingsCoordinator";
            // 
            // _gridCutCopyPasteAgent
            // 
            this._gridCutCopyPasteAgent.CopyOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Enabled;
            this._gridCutCopyPasteAgent.CopyOptions.Show = true;
            this._gridCutCopyPasteAgent.CutOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Enabled;
            this._gridCutCopyPasteAgent.CutOptions.Show = true;
            this._gridCutCopyPasteAgent.IncludeHiddenColumns = false;
            this._gridCutCopyPasteAgent.InstanceName = "GridCutCopyPasteAgent";
            this._gridCutCopyPasteAgent.PasteOptions.EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Enabled;
            this._gridCutCopyPasteAgent.PasteOptions.Show = true;
            this._gridCutCopyPasteAgent.PasteWarningRowCountThreshold = 10;
            // 
            // _gridShowHideColumnAgent
            // 
            this._gridShowHideColumnAgent.ControlColumns = "CIHideShowControlColumns";
            this._gridShowHideColumnAgent.InstanceName = "GridShowHideColumnAgent";
            this._gridShowHideColumnAgent.RequiredColumns = "CIRequiredColumns";
            // 
            // _gridFillDownAgent
            // 
            this._gridFillDownAgent.EnabledForColumns.AddRange(new string[] {
            "IIDESC",
            "IIOCNT"});
            this._gridFillDownAgent.InstanceName = "GridFillDownAgent";
            // 
            // _gridValidationManagerAgent
            // 
            this._gridValidationManagerAgent.DataTableEventController = "DataTableEventController";
            this._gridValidationManagerAgent.InstanceName = "GridValidationManagerAgentSyncfusion";
            this._gridValidationManagerAgent.StickMessages = false;
            // 
            // _gridColumnIndicatorsAgent
            // 
            this._gridColumnIndicatorsAgent.ControlColumns = "CIHideShowControlColumns";
            this._gridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
            this._gridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
            this._gridColumnIndicatorsAgent.DisplayTip = true;
            this._gridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
            this._gridColumnIndicatorsAgent.InstanceName = "GridColumnIndicatorsAgentSyncfusion";
            this._gridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
            // 
            // _gridUndoAgent
            // 
            this._gridUndoAgent.EnableRedo = false;
            this._gridUndoAgent.EnableUndo = true;
            this._gridUndoAgent.InstanceName = "GridUndoAgent";
            // 
            // _gridFacilitiesAgent
            // 
            this._gridFacilitiesAgent.BufferColumn = "IIDESC";
            this._gridFacilitiesAgent.ControlColumns = "CIHideShowControlColumns";
            this._gridFacilitiesAgent.FillLastColumn = true;
            this._gridFacilitiesAgent.GridHelp = "sovGridHelp";
            this._gridFacilitiesAgent.InstanceName = "GridFacilitiesAgent";
            this._gridFacilitiesAgent.RequiredColumns = "CIRequiredColumns";
            this._gridFacilitiesAgent.RowHeaderWidth = 20;
            this._gridFacilitiesAgent.SelectAll = true;
            // 
            // _gridAgentOrganizer
            // 
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridFacilitiesAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridFreezeColumnAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridColumnSaverAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridCutCopyPasteAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridShowHideColumnAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridFillDownAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridValidationManagerAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridColumnIndicatorsAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridUndoAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridRowCommandsAgent);
            this._gridAgentOrganizer.ActivationPipeline.Add(this._gridDynamicStyleAgent);
            this._gridAgentOrganizer.BucketName = "SettingsCoordinator";
            this._gridAgentOrganizer.ControlColumnsName = "CIHideShowControlColumns";
            this._gridAgentOrganizer.DelayActivation = true;
            this._gridAgentOrganizer.Grid = this._contractItemGrid;
            this._gridAgentOrganizer.GridName = "_contractItemGrid";
            this._gridAgentOrganizer.RequiredColumns.AddRange(new string[] {
            "IICI"});
            this._gridAgentOrganizer.RequiredColumnsName = "CIRequiredColumns";
            this._gridAgentOrganizer.SettingsCoordinatorName = "SettingsCoordinator";
            this._gridAgentOrganizer.workingSet = ((Sage.AOF.WorkingSet)(null));
            // 
            // _gridRowCommandsAgent
            // 
            this._gridRowCommandsAgent.InstanceName = "GridRowCommandsAgent";
            // 
            // _gridDynamicStyleAgent
            // 
            this._gridDynamicStyleAgent.Grid = "_contractItemGrid";
            this._gridDynamicStyleAgent.InstanceName = "GridDynamicStyleSetupAgent";
            this._gridDynamicStyleAgent.StyleCriteria = "ContractItemGridStyleCriteria";
            // 
            // _contractFormattingAgent
            // 
            this._contractFormattingAgent.DataSetWorkingSetName = "";
            this._contractFormattingAgent.DataTableWorkingSetName = "CNC_ACTIVE_CONTRACT";
            this._contractFormattingAgent.InstanceName = "ContractFormattingAgent";
            this._contractFormattingAgent.SourceTableName = "CNC_ACTIVE_CONTRACT";
            // 
            // _contractItemFormattingAgent
            // 
            this._contractItemFormattingAgent.DataSetWorkingSetName = "";
            this._contractItemFormattingAgent.DataTableWorkingSetName = "CNC_ACTIVE_CONTRACT_ITEM";
            this._contractItemFormattingAgent.InstanceName = "ContractItemFormattingAgent";
            this._contractItemFormattingAgent.SourceTableName = "CNC_ACTIVE_CONTRACT_ITEM";
            // 
            // _contractDerivedFormattingAgent
            // 
            this._contractDerivedFormattingAgent.DataSetWorkingSetName = "";
            this._contractDerivedFormattingAgent.DataTableWorkingSetName = "CNA_ACTIVE_CONTRACT_DERIVED";
            this._contractDerivedFormattingAgent.InstanceName = "ContractDerivedFormattingAgent";
            this._contractDerivedFormattingAgent.SourceTableName = "CNA_ACTIVE_CONTRACT_DERIVED";
            // 
            // _contractItemDerivedFormattingAgent
            // 
            this._contractItemDerivedFormattingAgent.DataSetWorkingSetName = "";
            this._contractItemDerivedFormattingAgent.DataTableWorkingSetName = "CNA_ACTIVE_CONTRACT_ITEM_DERIVED";
            this._contractItemDerivedFormattingAgent.InstanceName = "ContractItemDerivedFormattingAgent";
            this._contractItemDerivedFormattingAgent.SourceTableName = "CNA_ACTIVE_CONTRACT_ITEM_DERIVED";
            // 
            // ScheduleOfValuesWindow
            // 
            this._agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.progressBillPanel);
            this.Controls.Add(this.quickBillPanel);
            this._agentControlExtender.SetMappingName(this, null);
            this.Name = "ScheduleOfValuesWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this._agentControlExtender.SetSourceTableName(this, null);
            this._agentControlExtender.SetTableName(this, null);
            this.quickBillPanel.ResumeLayout(false);
            this.newContractAmountPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewContractAmountCurrencyTextBox)).EndInit();
            this.currentContractAmountPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currentContractAmountCurrencyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._agentControlExtender)).EndInit();
            this.tipsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._contractItemGrid)).EndInit();
            this.totalsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.totalCurrencyTextBox)).EndInit();
            this.progressBillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridAgentOrganizer)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Selects the whole amount when the box gains focus, so typing replaces the value instead
		/// of inserting into it.
		/// </summary>
		private void OnNewContractAmountEnter(object sender, EventArgs e)
		{
			this.NewContractAmountCurrencyTextBox.SelectAll();
		}

		#endregion

		#region Public virtuals
		public override bool OnOneTimeInitialization()
		{
			// this needs to be done before the call to the base class control
			// initialization so the defaults can be stored as baseline
			SetDefaults();

			return base.OnOneTimeInitialization();
		}

		public override bool OnOneTimePreActivate()
		{
			// Without a working set nothing is bound or activated, and the call falls straight
			// through to the base class.
			if (_workingSet != null)
			{
				// The contracts data set's presence in the working set is the only test used here
				// for whether contract features are available.
				bool bContractsInstalled = _workingSet.Contains("CNData");

				DataSet masterDataSet = (DataSet)_workingSet.GetValue(JCServiceConstants.DataSetName);
				DataTable masterDataTable = masterDataSet.Tables[JCServiceConstants.JobTableName];

				// The job table is published under the formatting agent's own
				// DataTableWorkingSetName ("JCM_MASTER_JOB"), because the agent looks it up by
				// that name when activated below.
				_workingSet.SetValue(_jobFormattingAgent.DataTableWorkingSetName, masterDataTable);
				_agentControlExtender.UseDataTable(masterDataTable);

				if (bContractsInstalled)
				{
					DataSet contractDataSet = (DataSet)_workingSet.GetValue("CNData");
					DataTable contractDataTable = contractDataSet.Tables["CNC_ACTIVE_CONTRACT"];
					DataTable derivedContractDataTable = contractDataSet.Tables["CNA_ACTIVE_CONTRACT_DERIVED"];

					// tell the agent control extender to use the table
					_agentControlExtender.UseDataTable(contractDataTable);
					_agentControlExtender.UseDataTable(derivedContractDataTable);
	
					// set the working set _contractDataTable
					_workingSet.SetValue(_contractFormattingAgent.DataTableWorkingSetName, contractDataTable);
					_workingSet.SetValue(_contractDerivedFormattingAgent.DataTableWorkingSetName, derivedContractDataTable);

					DataTable contractItemDataTable = contractDataSet.Tables["CNC_ACTIVE_CONTRACT_ITEM"];
					DataTable derivedContractItemDataTable = contractDataSet.Tables["CNA_ACTIVE_CONTRACT_ITEM_DERIVED"];
				
					// The grid is bound before _gridAgentOrganizer.Activate runs, so the grid
					// agents in its pipeline see a bound grid.
					_contractItemGrid.DataSource = contractItemDataTable;

					_workingSet.SetValue(_contractItemFormattingAgent.DataTableWorkingSetName, contractItemDataTable);
					_workingSet.SetValue(_contractItemDerivedFormattingAgent.DataTableWorkingSetName, derivedContractItemDataTable);

					// The designer leaves the organizer's workingSet null; it has to be assigned
					// here, before the organizer is activated further down.
					_gridAgentOrganizer.workingSet = _workingSet;
				}

				// add our containers and extenders to the working set
				_workingSet.SetValue(_controlInitializationAgent.ControlContainer, this.Controls);
				// The initialization agent is configured with the names "SOVControlContainer" and
				// "SOVControlExtender", so these two values must be stored before it is activated.
				_workingSet.SetValue(_controlInitializationAgent.ControlExtender, _agentControlExtender);

				// The control stored under "CancelButtonControl" is added to the validation
				// manager's cancel list.
				_formValidationManagerAgent.CancelValidationControlList.Add(_workingSet.GetValue("CancelButtonControl"));
				_formValidationManagerAgent.ParentContainer = this;


				// activate our secondary agents
				_controlInitializationAgent.Activate(_workingSet);
				// Each agent is activated only after every working-set value it refers to by name
				// has been set above; reordering these calls ahead of those SetValue calls would
				// leave them without data.
				_formValidationManagerAgent.Activate(_workingSet);
				_jobFormattingAgent.Activate(_workingSet);

				if (bContractsInstalled)
				{

					_contractFormattingAgent.Activate(_workingSet);
					_contractDerivedFormattingAgent.Activate(_workingSet);
					_contractItemFormattingAgent.Activate(_workingSet);
					_contractItemDerivedFormattingAgent.Activate(_workingSet);

					// Creating the agent here also sets the flag that Dispose checks.
					ActivateContractItemAmountZeroWarningAgent();

					// Add the grid to the workingset so that currency textboxes can find it (to perform edit/commit)
					_workingSet.SetValue("_contractItemGrid", _contractItemGrid);
			
					// An existing SettingsCoordinator is reused rather than replaced; the
					// organizer and the column saver agent both refer to it by the name
					// "SettingsCoordinator".
					if (!_workingSet.Contains("SettingsCoordinator"))
					{
						_workingSet.SetValue("SettingsCoordinator", new SettingsCoordinator());
					}
				
					// Publishes the organizer's column lists under "CIHideShowControlColumns" and
					// "CIRequiredColumns", the names the show/hide, indicator and facilities
					// agents were given in the designer.
					_workingSet.SetValue(_gridAgentOrganizer.ControlColumnsName, _gridAgentOrganizer.ControlColumns);
					_workingSet.SetValue(_gridAgentOrganizer.RequiredColumnsName, _gridAgentOrganizer.RequiredColumns);

					// Stores the style filters before organizer activation, because the dynamic
					// style agent is part of the organizer's activation pipeline.
					SetupStylesForContractItemGrid();

					// "sovGridHelp" is the facilities agent's GridHelp key; the help object points
					// IIDESC at its help topic.
					_workingSet.SetValue(_gridFacilitiesAgent.GridHelp, _sovGridHelp);
					
					_gridAgentOrganizer.Activate();

					// The on-screen tip is hidden when the contract grid is in use; its text is
					// still loaded below either way.
					this.didYouKnowOnScreenTextControl.Hide();
				}

				
				// Both tips always use the progress-bill keys, whichever mode is later chosen;
				// ReplaceCustomTokens expands tokens in the fetched text before display.
				this.didYouKnowOnScreenTextControl.StaticTextSource = GlobalUtilities.ReplaceCustomTokens(_jcr.TextService.GetText(PROGRESS_BILL_PAGE_TAG + ON_SCREEN_TIP));
				this._statusDataEntryTipControl.SetHoverTipText (GlobalUtilities.ReplaceCustomTokens(_jcr.TextService.GetText(PROGRESS_BILL_PAGE_TAG + STATUS_INFO_TIP)));

				AdjustQuickBillNewContractAmount();
				// Called last, after all agents are activated; it works on whatever DataTable the
				// status combo's DataSource holds at that point.
				AdjustStatusComboPerSecurity();
			}

			return base.OnOneTimePreActivate ();
		}
		
		public override bool OnElementActivate()
		{
			// Runs on every activation rather than once, so the visible panel and description
			// follow the job's current billing method and install flags.
			UpdateControlsDisplay();
			return base.OnElementActivate ();
		}

		// this is the last chance place to do data integrity checks and
		// throw up warnings (if necessary)
		public override bool OnElementFinalDeactivate()
		{
			bool bAllowFormToDeactivate = true;
			// Without contracts installed there is nothing to check, and the page may always
			// close.
			if (_workingSet.Contains("CNData"))
			{
				DataSet contractDataSet = (DataSet)_workingSet.GetValue("CNData");
				// Rows[0] is read without a count check, so the active contract table must hold at
				// least one row whenever "CNData" is present.
				DataTable activeContractDataTable	= contractDataSet.Tables["CNC_ACTIVE_CONTRACT"];
				
				// only do this if a contract is assigned
				if (activeContractDataTable.Rows[0]["CCC"].ToString() != "")
				{
					DataTable contractItemDataTable	= contractDataSet.Tables["CNC_ACTIVE_CONTRACT_ITEM"];

					// if no contract items exist, can not save and exit 
					if (contractItemDataTable.Rows.Count < 1 )
					{
						string sMsg ="You have left a required field empty.  At least one contract item is required.";
						System.Windows.Forms.MessageBox.Show(sMsg, "Job Central", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
						// Returning false keeps the page open; for example, an assigned contract
						// with zero item rows shows this message and blocks closing.
						bAllowFormToDeactivate=false;
					}
				}
			}
			return bAllowFormToDeactivate;
		}

		#endregion Public virtuals

		#region Private Methods

		#region Process contractItemAmountZero Warning Messages

		/// <summary>
		/// Called only from the contracts-installed branch of OnOneTimePreActivate; the agent finds
		/// its data through the working set passed to Activate.
		/// </summary>
		private void ActivateContractItemAmountZeroWarningAgent()
		{
			_cnContractItemAmountZeroWarningAgent = new CNContractItemAmountZeroWarningAgent();
			_cnContractItemAmountZeroWarningAgent.InstanceName = "CNContractItemAmountZeroWarningAgent";
			_cnContractItemAmountZeroWarningAgent.Activate( _workingSet );
			_bContractItemAmountZeroWarningInitialized = true;
		}

		private void DisposeContractItemAmountZeroWarningAgent()
		{
			_cnContractItemAmountZeroWarningAgent.Dispose();
		}

		#endregion

        private void SetDefaults()
        {
            // The working set must hold a DataManager.EntryMode under "EntryMode", or this
            // unboxing cast throws.
            DataManager.EntryMode editMode = (DataManager.EntryMode)_workingSet.GetValue("EntryMode");

            // if we are editing the new contract amount is whatever the current contract amount is
            if (editMode == DataManager.EntryMode.EditJob)
            {
                DataSet masterDataSet = (DataSet)_workingSet.GetValue(JCServiceConstants.DataSetName);
                DataTable masterDataTable = masterDataSet.Tables[JCServiceConstants.JobTableName];

                // JOCNT must hold a boxed double for this cast to succeed; in any other entry mode
                // NewContractAmount keeps whatever the table already held.
                masterDataTable.Rows[0]["NewContractAmount"] = (double)masterDataTable.Rows[0]["JOCNT"];
            }
        }

		/// <summary>
		/// The description key is built by concatenation: in quick-bill mode with billing installed
		/// it becomes "//SOVQuickBillPage//TitleDescription//BillingInstalled".
		/// </summary>
		private void UpdateControlsDisplay()
		{
			DetermineIfQuickBillMode();

			if (_bQuickBillMode == false)
			{
				this.Description = _jcr.TextService.GetText (PROGRESS_BILL_PAGE_TAG + TITLE_DESC_TAG);
			}
			else  
			{
				// In quick-bill mode the working set must hold a bool under "BLInstalled"; a
				// missing or non-bool value makes the cast throw.
				if ( (bool) _workingSet.GetValue("BLInstalled") == true )
				{
					this.Description = _jcr.TextService.GetText (QUICK_BILL_PAGE_TAG + TITLE_DESC_TAG + BILLING_INSTALLED);
				}
				else
				{
					this.Description = _jcr.TextService.GetText (QUICK_BILL_PAGE_TAG + TITLE_DESC_TAG + BILLING_NOT_INSTALLED);
				}
			}

			if ( _bQuickBillMode == true )
			{
				this.quickBillPanel.Show();
				this.progressBillPanel.Hide();
			}
			else
			{
				this.progressBillPanel.Show();
				this.quickBillPanel.Hide();
			}

		}

		private void DetermineIfQuickBillMode()
		{
			DataSet masterDataSet = (DataSet)_workingSet.GetValue(JCServiceConstants.DataSetName);
			DataTable masterDataTable = masterDataSet.Tables[JCServiceConstants.JobTableName];
			// Reads the billing method from the first job row; JBMETH must be stored as a short
			// for the unboxing cast.
			short jobBillingMethod = (short)masterDataTable.Rows[0]["JBMETH"];

			// Quick-bill mode is chosen if either condition holds; for example, ARMFileExists true
			// with any billing method other than quick bill gives progress-bill mode.
			if ( (bool)_workingSet.GetValue("ARMFileExists") == false  
				|| jobBillingMethod == JCServiceConstants.JobBillingMethod_UseQuickBill  )
				{
					_bQuickBillMode = true;
				}
			else
			{
				_bQuickBillMode = false;
			}

			// Publishes the decision under "QuickBillMode" so other users of the working set can
			// read the same mode.
			_workingSet.SetValue("QuickBillMode",_bQuickBillMode);
		}
		
		private void AdjustQuickBillNewContractAmount()
		{
			if (_workingSet != null) 
			{
				DataSet masterDataSet = (DataSet)_workingSet.GetValue(JCServiceConstants.DataSetName);
				DataTable masterDataTable = masterDataSet.Tables[JCServiceConstants.JobTableName];
				
				// Tests the text form of JOCNT; a stored double 0 renders as "0" and hides the
				// current-amount panel, while an amount such as 1500 shows it.
				if (masterDataTable.Rows[0]["JOCNT"].ToString()  == "0" )
				{
					this.currentContractAmountPanel.Hide();
				}
				else
				{
					this.currentContractAmountPanel.Show();
				}
			}
		}

			private void AdjustStatusComboPerSecurity ()
			{
				//First see if they have the first status right
				bool statusFirstHasAccess = Sage.ApplicationServices.UI.Desktop.DefaultSecurityManager.IsAccessAllowed("CN", "4021");
				
				//If they don't keep only the first status in the list
				if (statusFirstHasAccess == false)
				{
					// The combo's DataSource must be a DataTable here, or this cast throws.
					DataTable jobStatuses = (DataTable) contractStatusComboBox.DataSource;
					
					//Once all the filters are added this combobox will hold 5 items.
					if (jobStatuses.Rows.Count == 5)
					{
						// Rows are deleted from the highest index down, so each index still points
						// at the intended row even if a delete removes the row from the
						// collection; without the first right, only row 0 remains.
						jobStatuses.Rows[4].Delete();
						jobStatuses.Rows[3].Delete();
						jobStatuses.Rows[2].Delete();
						jobStatuses.Rows[1].Delete();
					}
				}
					//Now see if they have the second status right
				else
				{
					bool statusSecondHasAccess = Sage.ApplicationServices.UI.Desktop.DefaultSecurityManager.IsAccessAllowed("CN", "4022");

					//If they don't keep only the first two statuses in the list
					if (statusSecondHasAccess == false)
					{
						DataTable jobStatuses = (DataTable) contractStatusComboBox.DataSource;

						//Once all the filters are added this combobox will hold 5 items.
						if (jobStatuses.Rows.Count == 5)
						{
							// Without the second right, rows 0 and 1 remain and rows 2 to 4 are
							// deleted, again from the top down.
							jobStatuses.Rows[4].Delete();
							jobStatuses.Rows[3].Delete();
							jobStatuses.Rows[2].Delete();
						}
					}
				}
			}

		private void SetupStylesForContractItemGrid()
		{
			ArrayList readOnlyColumn = new ArrayList();

			readOnlyColumn.Add("IICI");
			readOnlyColumn.Add("IIDESC");
			readOnlyColumn.Add("IISTAT");
			readOnlyColumn.Add("IIOCNT");

			Sage.Windows.Forms.AOF.StyleFilter readOnlyStyle = new Sage.Windows.Forms.AOF.StyleFilter();
			// Saved rows (RowState Unchanged) get all four item columns locked, disabled and
			// shaded.
			readOnlyStyle.Criteria = "(CurrentRow != null) && (CurrentRow.RowState == DataRowState.Unchanged)";
			readOnlyStyle.Style.ReadOnly = true;
			readOnlyStyle.Style.Enabled = false;
			readOnlyStyle.Style.BackColor = this.COLOR_READ_ONLY;
			readOnlyStyle.ColumnSet.AddRange(readOnlyColumn);

			ArrayList editColumn = new ArrayList();
			editColumn.Add("IISTAT");

			Sage.Windows.Forms.AOF.StyleFilter editStyle = new Sage.Windows.Forms.AOF.StyleFilter();
			// New or edited rows, or no current row at all, lock only IISTAT, leaving IICI, IIDESC
			// and IIOCNT editable; IISTAT therefore stays locked in both cases.
			editStyle.Criteria = "(CurrentRow == null) || (CurrentRow.RowState != DataRowState.Unchanged)";
			editStyle.Style.ReadOnly = true;
			editStyle.Style.Enabled = false;
			editStyle.Style.BackColor = this.COLOR_READ_ONLY;
			editStyle.ColumnSet.AddRange(editColumn);

			ArrayList styleFilter = new ArrayList();
			styleFilter.Add(readOnlyStyle);
			styleFilter.Add(editStyle);

			// The filter list is stored under "ContractItemGridStyleCriteria", the name set in the
			// dynamic style agent's StyleCriteria property.
			_workingSet.SetValue(_gridDynamicStyleAgent.StyleCriteria, styleFilter);
		}
		#endregion
	}
}
