/*
 * Shows a fixed-size wizard page for editing a job's general ledger prefix, cost account, cost
 * account group and payroll tax and workers' comp settings. Each entry control is bound by mapping
 * name to a column of the job table held in a shared working set. The constructor pulls text
 * resources, that job table and an entity service from the working set. OnOneTimeInitialization
 * wires up help and the required-prefix check. OnOneTimePreActivate runs DoFirstTimeActivation,
 * which first shows or hides panels from the working set's installed and interface flags, then
 * activates the agents that bind, initialize and validate the controls. OnElementFinalDeactivate
 * returns false while a required GL prefix is blank.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using Syncfusion.Windows.Forms.Tools;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.Windows.Forms.CRE.JobCost;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.JobCost;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.CompositeControls;
using Sage.UI.Help;
using Sage.ELNETIA.JobCost.Public;
using Sage.AOF;

/////////////////////////////////////////////////////////////////////////////
// Purpose: This class is a UI window element that is part of a wizard.  The 
//            main frame of this window contains picture, page header and 
//            description controls formated according to color control settings.  
//            This wizard page will be displayed when an <Insert> command is 
//            issued from the JobCentral TreeView Menu.
//
// Assumptions:
//    - The page has a fixed size of 500 x 400.
//      Any changes to the layout or size of the controls must be changed 
//      in the wizard class.
//
//    - Link this page to the next and previous pages with a Next Page and
//      Previous Page context menus in the MenuStructure.xml file.  
//      Using these allows the page to be customized layout wise.
//      The previous command looks like this (substitute the page ContextLabel):
//        <ContextCommand TargetWindow="wndPreviousJobWindow"
//         MenuLabel="[3.Nav1] [4.Nav2]"
//         AppActionHandlerKey="com.sage.sageline50.AppActionHandler"
//         ContextLabel="JobInitialInformation"/>
//
// Inheritance: 
//    UIElementsBase
//
/////////////////////////////////////////////////////////////////////////////
namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
  /// <summary>
  /// Every working set key this class reads must already be present and hold exactly the boxed type
  /// it is cast to, such as bool, short or int; otherwise the cast throws.
  /// </summary>
  public class AccountingInformationWindow : UIElementsBase
  {
    #region XPath

    ///////////////////////////////////////////////////////////////////////////////////
    // Purpose: XPath descriptors used for retrieving information, such as Page Title 
    //          Description, from the text service layer.
    //          A complete list of XPath descriptors is in the JCTextServices XML file.
    //
    private const string PAGE_TAG = "//AccountingDefaultsPage";
    /// <summary>
    /// These tags are joined with PAGE_TAG to form a text service path, for example PAGE_TAG +
    /// TITLE_DESC_TAG gives "//AccountingDefaultsPage//TitleDescription".
    /// </summary>
    private const string TITLE_TAG = "//Title";
    private const string TITLE_DESC_TAG = "//TitleDescription";
    /// <summary>
    /// Nested path under the page tag that supplies the hover text for the cost account group tip
    /// control.
    /// </summary>
    private const string COST_ACCOUNT_INFO_TIP = "//DidYaKnow//CostAccountGroupInfo";

    #endregion

    #region Control Definitions

    //////////////////////////////////////////////////////////////////
    // Purpose: Controls for this page
    //
    private System.Windows.Forms.ComboBox CostAccountGroupComboBox;
    /// <summary>
    /// Its CheckedChanged handler has an empty body, so ticking it does not enable the lien waiver
    /// minimum box.
    /// </summary>
    private System.Windows.Forms.CheckBox ProduceLienWaiverCheckBox;
    /// <summary>
    /// Starts disabled; on entry its whole text is selected so typed digits replace the current
    /// amount.
    /// </summary>
    private CurrencyTextBox LienWaiverMinimumCurrencyTextBox;
    /// <summary>
    /// Bound to column JCERT; CustomizeDailyEntryControlComboBoxListItems rewrites the descriptions
    /// of its first three list rows after activation.
    /// </summary>
    private System.Windows.Forms.ComboBox DailyEntryControlComboBox;

    /// <summary>
    /// The GL prefix label's text is replaced by AdjustGLAccountPrefixLabel according to the number
    /// of prefixes in use.
    /// </summary>
    private System.Windows.Forms.Label GLAccountPrefixLabel;
    private System.Windows.Forms.Label CostAccountLabel;
    private System.Windows.Forms.Label CostAccountGroupLabel;
    private System.Windows.Forms.Label LienWaiverMinimumLabel;
    private System.Windows.Forms.Label CCWCTLabel;
    private System.Windows.Forms.Label StateLabel;
    private System.Windows.Forms.Label LocalLabel;
    private System.Windows.Forms.Label DailyEntryControlLabel;

    /// <summary>
    /// The accounts payable group holds the lien waiver controls and sits inside APPanel, which
    /// AdjustAPControls hides in every case.
    /// </summary>
    private System.Windows.Forms.GroupBox AccountsPayableGroupBox;
    private System.Windows.Forms.GroupBox PayrollGroupBox;

    #region AOF Member Variables

    ////////////////////////////////////////////////////////
    // Purpose: Used for working set and service related functions.
    //
    private Sage.Windows.Forms.AOF.AgentControlExtender _agentControlExtender;
    /// <summary>
    /// Reads the page's controls and the control extender from the working set under the keys named
    /// by its ControlContainer and ControlExtender properties, so those values must be stored
    /// before it is activated.
    /// </summary>
    private ControlInitializationAgent _controlInitializationAgent;
    /// <summary>
    /// Uses the same extender key as the initialization agent and skips validation for controls
    /// added to its cancel list.
    /// </summary>
    private FormValidationManagerAgentSyncfusion _formValidationManagerAgent;
    /// <summary>
    /// Fills the drop-grid combos through named data providers; setting a provider name to empty
    /// detaches that combo from any provider.
    /// </summary>
    private ComboDropGridAgent _comboDropGridAgent;
    #endregion


    //////////////////////////////////////////////////////////////////
    // Purpose: Controls for this page
    //

    private ComboBoxExt1 GLAccountPrefixComboBoxExt1;
    private ComboBoxExt1 CostAccountComboBoxExt1;
    private ComboBoxExt1 CCWTTableComboBoxExt1;
    private ComboBoxExt1 LocalComboBoxExt1;
    private ComboBoxExt1 StateComboBoxExt1;

    /// <summary>
    /// All five panels dock to the top, and WinForms stacks them in reverse of the order they are
    /// added. The result, top to bottom, is GL prefix, cost account, cost account group, AP, then
    /// PR, and a hidden panel gives up its height so the panels below move up.
    /// </summary>
    private System.Windows.Forms.Panel PRPanel;
    private System.Windows.Forms.Panel APPanel;
    private System.Windows.Forms.Panel costAccountGroupPanel;
    private System.Windows.Forms.Panel costAccountPanel;
    private System.Windows.Forms.Panel glPrefixPanel;

    /// <summary>
    /// Tip icon beside the cost account group combo; its hover text is set in the constructor after
    /// its tip type is set to custom.
    /// </summary>
    private DataEntryTipControl _costAccountGroupDataEntryTipControl;
    /// <summary>
    /// Hidden by default; it takes over the JCSTACC binding from the cost account combo only when
    /// GL is interfaced but not installed.
    /// </summary>
    private System.Windows.Forms.TextBox CostAccountTextBox;

    #region Member Variables
    /// <summary>
    /// Taken from the working set under "EntityService" when that key exists, otherwise created
    /// from the accounting connection stored there.
    /// </summary>
    private EntityService _entityService;
    private WorkingSet _workingSet;
    private RequiredControlEntryExtender _reqEntryExtender;
    /// <summary>
    /// The job table from the shared data set; its first row is the record checked for a blank
    /// JPREFIX when the page deactivates.
    /// </summary>
    private DataTable _jobDataTable;
    /// <summary>
    /// Supplies the text service used for the page description and the tip text.
    /// </summary>
    private JobCentralResources _jcr;
    private System.ComponentModel.Container components;
    #endregion

    #endregion

    #region Constructor

    // Constructor takes in a WorkingSetItem, but we don't need to use it in this class
    public AccountingInformationWindow( object objReference )
      : base( objReference )
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // The tip type is set to custom before the hover text is assigned.
      _costAccountGroupDataEntryTipControl.SetTipType( Sage.Windows.Forms.CompositeControls.DataEntryTipType.Custom );

      // All later state comes from this working set, so the object passed to the constructor must
      // be a WorkingSet or the cast throws.
      _workingSet = (WorkingSet)WorkingSetReferenceAsObject;

      // Retrieve the text service location from the working set
      _jcr = (JobCentralResources)_workingSet.GetValue( "JobCentralResources" );

      // Get the job data table that is obtained from the job find page
      DataSet temporaryJobDataSet = (DataSet)_workingSet.GetValue( JCServiceConstants.DataSetName );
      // If the data set has no table with this name, the indexer yields null and later row access
      // on this page throws.
      _jobDataTable = temporaryJobDataSet.Tables[JCServiceConstants.JobTableName];

      // Use the job entity service that is established on the find job page or create a new one
      if ( _workingSet.Contains( "EntityService" ) )
        _entityService = (EntityService)_workingSet.GetValue( "EntityService" );
      else
        _entityService = new EntityService( (Sage.Data.AOF.IConnectionInfo)_workingSet.GetValue( "AccountingConnectionKey" ) );

      // Set Description
      this.Description = _jcr.TextService.GetText( PAGE_TAG + TITLE_DESC_TAG );

      // Set Cost Account Group Hover Tip
      this._costAccountGroupDataEntryTipControl.SetHoverTipText( GlobalUtilities.ReplaceCustomTokens( _jcr.TextService.GetText( PAGE_TAG + COST_ACCOUNT_INFO_TIP ) ) );

    }

    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed parts are released only on an explicit dispose, never from the finalizer path.
      if ( disposing )
      {
        if ( components != null )
        {
          // Releases the designer component container before the agents created in
          // InitializeComponent are disposed one by one.
          components.Dispose();
        }

        // Dispose of the AOF agent.
        if ( this._comboDropGridAgent != null )
          this._comboDropGridAgent.Dispose();

        // Dispose of the AOF agent.
        if ( this._controlInitializationAgent != null )
          this._controlInitializationAgent.Dispose();

        // The extender is disposed separately because it is not placed in the components
        // container.
        if ( _agentControlExtender != null )
          _agentControlExtender.Dispose();

        if ( this._formValidationManagerAgent != null )
          this._formValidationManagerAgent.Dispose();
      }
      // The base class is always called last so it can release its own resources after this page's
      // agents are gone.
      base.Dispose( disposing );
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.CostAccountGroupComboBox = new System.Windows.Forms.ComboBox();
            this.ProduceLienWaiverCheckBox = new System.Windows.Forms.CheckBox();
            this.LienWaiverMinimumCurrencyTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.DailyEntryControlComboBox = new System.Windows.Forms.ComboBox();
            this.GLAccountPrefixLabel = new System.Windows.Forms.Label();
            this.CostAccountLabel = new System.Windows.Forms.Label();
            this.CostAccountGroupLabel = new System.Windows.Forms.Label();
            this.LienWaiverMinimumLabel = new System.Windows.Forms.Label();
            this.CCWCTLabel = new System.Windows.Forms.Label();
            this.StateLabel = new System.Windows.Forms.Label();
            this.LocalLabel = new System.Windows.Forms.Label();
            this.DailyEntryControlLabel = new System.Windows.Forms.Label();
            this.AccountsPayableGroupBox = new System.Windows.Forms.GroupBox();
            this.PayrollGroupBox = new System.Windows.Forms.GroupBox();
            this.CCWTTableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.LocalComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.StateComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this._agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.GLAccountPrefixComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.CostAccountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.PRPanel = new System.Windows.Forms.Panel();
            this.APPanel = new System.Windows.Forms.Panel();
            this.costAccountGroupPanel = new System.Windows.Forms.Panel();
            this._costAccountGroupDataEntryTipControl = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
            this.costAccountPanel = new System.Windows.Forms.Panel();
            this.CostAccountTextBox = new System.Windows.Forms.TextBox();
            this.glPrefixPanel = new System.Windows.Forms.Panel();
            this._controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this._formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this._comboDropGridAgent = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            ((System.ComponentModel.ISupportInitialize)(this.LienWaiverMinimumCurrencyTextBox)).BeginInit();
            this.AccountsPayableGroupBox.SuspendLayout();
            this.PayrollGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CCWTTableComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._agentControlExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GLAccountPrefixComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostAccountComboBoxExt1)).BeginInit();
            this.PRPanel.SuspendLayout();
            this.APPanel.SuspendLayout();
            this.costAccountGroupPanel.SuspendLayout();
            this.costAccountPanel.SuspendLayout();
            this.glPrefixPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CostAccountGroupComboBox
            // 
            this._agentControlExtender.SetColumnName(this.CostAccountGroupComboBox, "Cost Account Group");
            this.CostAccountGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CostAccountGroupComboBox.Location = new System.Drawing.Point(208, 8);
            this._agentControlExtender.SetMappingName(this.CostAccountGroupComboBox, "JCAGRP");
            this.CostAccountGroupComboBox.Name = "CostAccountGroupComboBox";
            this.CostAccountGroupComboBox.Size = new System.Drawing.Size(240, 21);
            this._agentControlExtender.SetSourceTableName(this.CostAccountGroupComboBox, "JCM_MASTER_JOB");
            this.CostAccountGroupComboBox.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.CostAccountGroupComboBox, "JCM_MASTER_JOB");
            this.CostAccountGroupComboBox.Tag = "1612";
            // 
            // ProduceLienWaiverCheckBox
            // 
            this._agentControlExtender.SetColumnName(this.ProduceLienWaiverCheckBox, "Produce Lien Waivers");
            this.ProduceLienWaiverCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ProduceLienWaiverCheckBox.Location = new System.Drawing.Point(24, 24);
            this._agentControlExtender.SetMappingName(this.ProduceLienWaiverCheckBox, "");
            this.ProduceLienWaiverCheckBox.Name = "ProduceLienWaiverCheckBox";
            this.ProduceLienWaiverCheckBox.Size = new System.Drawing.Size(168, 24);
            this._agentControlExtender.SetSourceTableName(this.ProduceLienWaiverCheckBox, "JCM_MASTER_JOB");
            this.ProduceLienWaiverCheckBox.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.ProduceLienWaiverCheckBox, "JCM_MASTER_JOB");
            this.ProduceLienWaiverCheckBox.Tag = "1604";
            this.ProduceLienWaiverCheckBox.Text = "Produce lien waivers";
            this.ProduceLienWaiverCheckBox.CheckedChanged += new System.EventHandler(this.OnProduceLienWaiverCheckedChanged);
            // 
            // LienWaiverMinimumCurrencyTextBox
            // 
            this._agentControlExtender.SetColumnName(this.LienWaiverMinimumCurrencyTextBox, "Lien Waiver Minimum");
            this.LienWaiverMinimumCurrencyTextBox.CurrencyNumberDigits = 9;
            this.LienWaiverMinimumCurrencyTextBox.CurrencySymbol = "";
            this.LienWaiverMinimumCurrencyTextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.LienWaiverMinimumCurrencyTextBox.Enabled = false;
            this.LienWaiverMinimumCurrencyTextBox.Location = new System.Drawing.Point(208, 48);
            this._agentControlExtender.SetMappingName(this.LienWaiverMinimumCurrencyTextBox, "");
            this.LienWaiverMinimumCurrencyTextBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            131072});
            this.LienWaiverMinimumCurrencyTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LienWaiverMinimumCurrencyTextBox.Name = "LienWaiverMinimumCurrencyTextBox";
            this.LienWaiverMinimumCurrencyTextBox.NegativeInputPendingOnSelectAll = false;
            this.LienWaiverMinimumCurrencyTextBox.NullString = "";
            this.LienWaiverMinimumCurrencyTextBox.NumberDigits = 9;
            this.LienWaiverMinimumCurrencyTextBox.OverflowIndicatorToolTipText = null;
            this.LienWaiverMinimumCurrencyTextBox.Size = new System.Drawing.Size(240, 20);
            this._agentControlExtender.SetSourceTableName(this.LienWaiverMinimumCurrencyTextBox, "JCM_MASTER_JOB");
            this.LienWaiverMinimumCurrencyTextBox.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.LienWaiverMinimumCurrencyTextBox, "JCM_MASTER_JOB");
            this.LienWaiverMinimumCurrencyTextBox.Tag = "1605";
            this.LienWaiverMinimumCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LienWaiverMinimumCurrencyTextBox.Enter += new System.EventHandler(this.OnLienWiaverMinimumEnter);
            // 
            // DailyEntryControlComboBox
            // 
            this._agentControlExtender.SetColumnName(this.DailyEntryControlComboBox, "Payroll Daily Entry Control");
            this.DailyEntryControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DailyEntryControlComboBox.Location = new System.Drawing.Point(208, 120);
            this._agentControlExtender.SetMappingName(this.DailyEntryControlComboBox, "JCERT");
            this.DailyEntryControlComboBox.Name = "DailyEntryControlComboBox";
            this.DailyEntryControlComboBox.Size = new System.Drawing.Size(240, 21);
            this._agentControlExtender.SetSourceTableName(this.DailyEntryControlComboBox, "JCM_MASTER_JOB");
            this.DailyEntryControlComboBox.TabIndex = 7;
            this._agentControlExtender.SetTableName(this.DailyEntryControlComboBox, "JCM_MASTER_JOB");
            this.DailyEntryControlComboBox.Tag = "1402";
            // 
            // GLAccountPrefixLabel
            // 
            this._agentControlExtender.SetColumnName(this.GLAccountPrefixLabel, "");
            this.GLAccountPrefixLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.GLAccountPrefixLabel.Location = new System.Drawing.Point(8, 9);
            this._agentControlExtender.SetMappingName(this.GLAccountPrefixLabel, "");
            this.GLAccountPrefixLabel.Name = "GLAccountPrefixLabel";
            this.GLAccountPrefixLabel.Size = new System.Drawing.Size(176, 18);
            this._agentControlExtender.SetSourceTableName(this.GLAccountPrefixLabel, "");
            this.GLAccountPrefixLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.GLAccountPrefixLabel, "");
            this.GLAccountPrefixLabel.Tag = "1613";
            this.GLAccountPrefixLabel.Text = "GL [9.6]";
            this.GLAccountPrefixLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CostAccountLabel
            // 
            this._agentControlExtender.SetColumnName(this.CostAccountLabel, "");
            this.CostAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CostAccountLabel.Location = new System.Drawing.Point(8, 9);
            this._agentControlExtender.SetMappingName(this.CostAccountLabel, "");
            this.CostAccountLabel.Name = "CostAccountLabel";
            this.CostAccountLabel.Size = new System.Drawing.Size(184, 18);
            this._agentControlExtender.SetSourceTableName(this.CostAccountLabel, "");
            this.CostAccountLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.CostAccountLabel, "");
            this.CostAccountLabel.Tag = "1614";
            this.CostAccountLabel.Text = "Cost [9]";
            this.CostAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CostAccountGroupLabel
            // 
            this._agentControlExtender.SetColumnName(this.CostAccountGroupLabel, "");
            this.CostAccountGroupLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CostAccountGroupLabel.Location = new System.Drawing.Point(8, 10);
            this._agentControlExtender.SetMappingName(this.CostAccountGroupLabel, "");
            this.CostAccountGroupLabel.Name = "CostAccountGroupLabel";
            this.CostAccountGroupLabel.Size = new System.Drawing.Size(160, 16);
            this._agentControlExtender.SetSourceTableName(this.CostAccountGroupLabel, "");
            this.CostAccountGroupLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.CostAccountGroupLabel, "");
            this.CostAccountGroupLabel.Tag = "1612";
            this.CostAccountGroupLabel.Text = "Cost [9] group";
            this.CostAccountGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LienWaiverMinimumLabel
            // 
            this._agentControlExtender.SetColumnName(this.LienWaiverMinimumLabel, "");
            this.LienWaiverMinimumLabel.Enabled = false;
            this.LienWaiverMinimumLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LienWaiverMinimumLabel.Location = new System.Drawing.Point(48, 49);
            this._agentControlExtender.SetMappingName(this.LienWaiverMinimumLabel, "");
            this.LienWaiverMinimumLabel.Name = "LienWaiverMinimumLabel";
            this.LienWaiverMinimumLabel.Size = new System.Drawing.Size(144, 18);
            this._agentControlExtender.SetSourceTableName(this.LienWaiverMinimumLabel, "");
            this.LienWaiverMinimumLabel.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.LienWaiverMinimumLabel, "");
            this.LienWaiverMinimumLabel.Tag = "1605";
            this.LienWaiverMinimumLabel.Text = "Lien waiver minimum";
            this.LienWaiverMinimumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CCWCTLabel
            // 
            this._agentControlExtender.SetColumnName(this.CCWCTLabel, null);
            this.CCWCTLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CCWCTLabel.Location = new System.Drawing.Point(16, 25);
            this._agentControlExtender.SetMappingName(this.CCWCTLabel, null);
            this.CCWCTLabel.Name = "CCWCTLabel";
            this.CCWCTLabel.Size = new System.Drawing.Size(176, 18);
            this._agentControlExtender.SetSourceTableName(this.CCWCTLabel, null);
            this.CCWCTLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.CCWCTLabel, null);
            this.CCWCTLabel.Tag = "1403";
            this.CCWCTLabel.Text = "[18F] [44] table";
            this.CCWCTLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StateLabel
            // 
            this._agentControlExtender.SetColumnName(this.StateLabel, "");
            this.StateLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.StateLabel.Location = new System.Drawing.Point(16, 57);
            this._agentControlExtender.SetMappingName(this.StateLabel, "");
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(176, 18);
            this._agentControlExtender.SetSourceTableName(this.StateLabel, "");
            this.StateLabel.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.StateLabel, "");
            this.StateLabel.Tag = "1406";
            this.StateLabel.Text = "[53F]";
            this.StateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LocalLabel
            // 
            this._agentControlExtender.SetColumnName(this.LocalLabel, "");
            this.LocalLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LocalLabel.Location = new System.Drawing.Point(16, 89);
            this._agentControlExtender.SetMappingName(this.LocalLabel, "");
            this.LocalLabel.Name = "LocalLabel";
            this.LocalLabel.Size = new System.Drawing.Size(176, 18);
            this._agentControlExtender.SetSourceTableName(this.LocalLabel, "");
            this.LocalLabel.TabIndex = 4;
            this._agentControlExtender.SetTableName(this.LocalLabel, "");
            this.LocalLabel.Tag = "1407";
            this.LocalLabel.Text = "[49F]";
            this.LocalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DailyEntryControlLabel
            // 
            this._agentControlExtender.SetColumnName(this.DailyEntryControlLabel, "");
            this.DailyEntryControlLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DailyEntryControlLabel.Location = new System.Drawing.Point(16, 121);
            this._agentControlExtender.SetMappingName(this.DailyEntryControlLabel, "");
            this.DailyEntryControlLabel.Name = "DailyEntryControlLabel";
            this.DailyEntryControlLabel.Size = new System.Drawing.Size(176, 18);
            this._agentControlExtender.SetSourceTableName(this.DailyEntryControlLabel, "");
            this.DailyEntryControlLabel.TabIndex = 6;
            this._agentControlExtender.SetTableName(this.DailyEntryControlLabel, "");
            this.DailyEntryControlLabel.Tag = "1402";
            this.DailyEntryControlLabel.Text = "Daily entry control";
            this.DailyEntryControlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccountsPayableGroupBox
            // 
            this._agentControlExtender.SetColumnName(this.AccountsPayableGroupBox, null);
            this.AccountsPayableGroupBox.Controls.Add(this.LienWaiverMinimumCurrencyTextBox);
            this.AccountsPayableGroupBox.Controls.Add(this.ProduceLienWaiverCheckBox);
            this.AccountsPayableGroupBox.Controls.Add(this.LienWaiverMinimumLabel);
            this.AccountsPayableGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AccountsPayableGroupBox.Location = new System.Drawing.Point(0, 16);
            this._agentControlExtender.SetMappingName(this.AccountsPayableGroupBox, null);
            this.AccountsPayableGroupBox.Name = "AccountsPayableGroupBox";
            this.AccountsPayableGroupBox.Size = new System.Drawing.Size(472, 82);
            this._agentControlExtender.SetSourceTableName(this.AccountsPayableGroupBox, null);
            this.AccountsPayableGroupBox.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.AccountsPayableGroupBox, null);
            this.AccountsPayableGroupBox.TabStop = false;
            this.AccountsPayableGroupBox.Text = "Accounts Payable";
            // 
            // PayrollGroupBox
            // 
            this._agentControlExtender.SetColumnName(this.PayrollGroupBox, null);
            this.PayrollGroupBox.Controls.Add(this.LocalLabel);
            this.PayrollGroupBox.Controls.Add(this.StateLabel);
            this.PayrollGroupBox.Controls.Add(this.CCWCTLabel);
            this.PayrollGroupBox.Controls.Add(this.DailyEntryControlLabel);
            this.PayrollGroupBox.Controls.Add(this.CCWTTableComboBoxExt1);
            this.PayrollGroupBox.Controls.Add(this.LocalComboBoxExt1);
            this.PayrollGroupBox.Controls.Add(this.StateComboBoxExt1);
            this.PayrollGroupBox.Controls.Add(this.DailyEntryControlComboBox);
            this.PayrollGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PayrollGroupBox.Location = new System.Drawing.Point(0, 16);
            this._agentControlExtender.SetMappingName(this.PayrollGroupBox, null);
            this.PayrollGroupBox.Name = "PayrollGroupBox";
            this.PayrollGroupBox.Size = new System.Drawing.Size(472, 154);
            this._agentControlExtender.SetSourceTableName(this.PayrollGroupBox, null);
            this.PayrollGroupBox.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.PayrollGroupBox, null);
            this.PayrollGroupBox.TabStop = false;
            this.PayrollGroupBox.Text = "Payroll";
            // 
            // CCWTTableComboBoxExt1
            // 
            this.CCWTTableComboBoxExt1.AllowNull = true;
            this.CCWTTableComboBoxExt1.AutoCompleteEnabled = true;
            this._agentControlExtender.SetColumnName(this.CCWTTableComboBoxExt1, "Cost Code Workers Comp Table");
            this._comboDropGridAgent.SetDataProvider(this.CCWTTableComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProviderName(this.CCWTTableComboBoxExt1, "PRCostCodeWorkersCompGroupComboDropGridDataProvider");
            this.CCWTTableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CCWTTableComboBoxExt1.ExecuteDefaultFindItem = false;
            this.CCWTTableComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.CCWTTableComboBoxExt1.IgnoreThemeBackground = true;
            this.CCWTTableComboBoxExt1.Location = new System.Drawing.Point(208, 24);
            this._agentControlExtender.SetMappingName(this.CCWTTableComboBoxExt1, "JWCGRP");
            this.CCWTTableComboBoxExt1.Name = "CCWTTableComboBoxExt1";
            this._comboDropGridAgent.SetRestoreOnlyIfValid(this.CCWTTableComboBoxExt1, null);
            this.CCWTTableComboBoxExt1.SavedValue = "";
            this.CCWTTableComboBoxExt1.SelectedValue = null;
            this.CCWTTableComboBoxExt1.Size = new System.Drawing.Size(240, 21);
            this._agentControlExtender.SetSourceTableName(this.CCWTTableComboBoxExt1, "JCM_MASTER_JOB");
            this.CCWTTableComboBoxExt1.SuppressDropDownEvent = false;
            this.CCWTTableComboBoxExt1.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.CCWTTableComboBoxExt1, "JCM_MASTER_JOB");
            this.CCWTTableComboBoxExt1.Tag = "1403";
            this.CCWTTableComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.CCWTTableComboBoxExt1, "");
            // 
            // LocalComboBoxExt1
            // 
            this.LocalComboBoxExt1.AllowNull = true;
            this.LocalComboBoxExt1.AutoCompleteEnabled = true;
            this._agentControlExtender.SetColumnName(this.LocalComboBoxExt1, "PR Local");
            this._comboDropGridAgent.SetDataProvider(this.LocalComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProviderName(this.LocalComboBoxExt1, "PRLocalTaxGroupComboDropGridDataProvider");
            this.LocalComboBoxExt1.ExecuteDefaultFindItem = false;
            this.LocalComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.LocalComboBoxExt1.IgnoreThemeBackground = true;
            this.LocalComboBoxExt1.Location = new System.Drawing.Point(208, 88);
            this._agentControlExtender.SetMappingName(this.LocalComboBoxExt1, "JWRKCTY");
            this.LocalComboBoxExt1.MaxLength = 10;
            this.LocalComboBoxExt1.Name = "LocalComboBoxExt1";
            this._comboDropGridAgent.SetRestoreOnlyIfValid(this.LocalComboBoxExt1, null);
            this.LocalComboBoxExt1.SavedValue = "";
            this.LocalComboBoxExt1.SelectedValue = null;
            this.LocalComboBoxExt1.Size = new System.Drawing.Size(240, 21);
            this._agentControlExtender.SetSourceTableName(this.LocalComboBoxExt1, "JCM_MASTER_JOB");
            this.LocalComboBoxExt1.SuppressDropDownEvent = false;
            this.LocalComboBoxExt1.TabIndex = 5;
            this._agentControlExtender.SetTableName(this.LocalComboBoxExt1, "JCM_MASTER_JOB");
            this.LocalComboBoxExt1.Tag = "1407";
            this.LocalComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.LocalComboBoxExt1, "");
            // 
            // StateComboBoxExt1
            // 
            this.StateComboBoxExt1.AllowNull = true;
            this.StateComboBoxExt1.AutoCompleteEnabled = true;
            this._agentControlExtender.SetColumnName(this.StateComboBoxExt1, "PR State");
            this._comboDropGridAgent.SetDataProvider(this.StateComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProviderName(this.StateComboBoxExt1, "PRStateTaxGroupComboDropGridDataProvider");
            this.StateComboBoxExt1.ExecuteDefaultFindItem = false;
            this.StateComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.StateComboBoxExt1.IgnoreThemeBackground = true;
            this.StateComboBoxExt1.Location = new System.Drawing.Point(208, 56);
            this._agentControlExtender.SetMappingName(this.StateComboBoxExt1, "JWRKST");
            this.StateComboBoxExt1.MaxLength = 10;
            this.StateComboBoxExt1.Name = "StateComboBoxExt1";
            this._comboDropGridAgent.SetRestoreOnlyIfValid(this.StateComboBoxExt1, null);
            this.StateComboBoxExt1.SavedValue = "";
            this.StateComboBoxExt1.SelectedValue = null;
            this.StateComboBoxExt1.Size = new System.Drawing.Size(240, 21);
            this._agentControlExtender.SetSourceTableName(this.StateComboBoxExt1, "JCM_MASTER_JOB");
            this.StateComboBoxExt1.SuppressDropDownEvent = false;
            this.StateComboBoxExt1.TabIndex = 3;
            this._agentControlExtender.SetTableName(this.StateComboBoxExt1, "JCM_MASTER_JOB");
            this.StateComboBoxExt1.Tag = "1406";
            this.StateComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.StateComboBoxExt1, "");
            // 
            // GLAccountPrefixComboBoxExt1
            // 
            this.GLAccountPrefixComboBoxExt1.AllowNull = false;
            this.GLAccountPrefixComboBoxExt1.AutoCompleteEnabled = true;
            this._agentControlExtender.SetColumnName(this.GLAccountPrefixComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProvider(this.GLAccountPrefixComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProviderName(this.GLAccountPrefixComboBoxExt1, "GLFullPrefixComboDropGridDataProvider");
            this.GLAccountPrefixComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GLAccountPrefixComboBoxExt1.ExecuteDefaultFindItem = false;
            this.GLAccountPrefixComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.GLAccountPrefixComboBoxExt1.IgnoreThemeBackground = true;
            this.GLAccountPrefixComboBoxExt1.Location = new System.Drawing.Point(208, 8);
            this._agentControlExtender.SetMappingName(this.GLAccountPrefixComboBoxExt1, "JPREFIX");
            this.GLAccountPrefixComboBoxExt1.Name = "GLAccountPrefixComboBoxExt1";
            this._comboDropGridAgent.SetRestoreOnlyIfValid(this.GLAccountPrefixComboBoxExt1, null);
            this.GLAccountPrefixComboBoxExt1.SavedValue = "";
            this.GLAccountPrefixComboBoxExt1.SelectedValue = null;
            this.GLAccountPrefixComboBoxExt1.Size = new System.Drawing.Size(240, 21);
            this._agentControlExtender.SetSourceTableName(this.GLAccountPrefixComboBoxExt1, "JCM_MASTER_JOB");
            this.GLAccountPrefixComboBoxExt1.SuppressDropDownEvent = false;
            this.GLAccountPrefixComboBoxExt1.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.GLAccountPrefixComboBoxExt1, "JCM_MASTER_JOB");
            this.GLAccountPrefixComboBoxExt1.Tag = "1613";
            this.GLAccountPrefixComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.GLAccountPrefixComboBoxExt1, "");
            // 
            // CostAccountComboBoxExt1
            // 
            this.CostAccountComboBoxExt1.AllowNull = true;
            this.CostAccountComboBoxExt1.AutoCompleteEnabled = true;
            this._agentControlExtender.SetColumnName(this.CostAccountComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProvider(this.CostAccountComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProviderName(this.CostAccountComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
            this.CostAccountComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CostAccountComboBoxExt1.ExecuteDefaultFindItem = false;
            this.CostAccountComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.CostAccountComboBoxExt1.IgnoreThemeBackground = true;
            this.CostAccountComboBoxExt1.Location = new System.Drawing.Point(208, 8);
            this._agentControlExtender.SetMappingName(this.CostAccountComboBoxExt1, "JCSTACC");
            this.CostAccountComboBoxExt1.Name = "CostAccountComboBoxExt1";
            this._comboDropGridAgent.SetRestoreOnlyIfValid(this.CostAccountComboBoxExt1, null);
            this.CostAccountComboBoxExt1.SavedValue = "";
            this.CostAccountComboBoxExt1.SelectedValue = null;
            this.CostAccountComboBoxExt1.Size = new System.Drawing.Size(240, 21);
            this._agentControlExtender.SetSourceTableName(this.CostAccountComboBoxExt1, "JCM_MASTER_JOB");
            this.CostAccountComboBoxExt1.SuppressDropDownEvent = false;
            this.CostAccountComboBoxExt1.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.CostAccountComboBoxExt1, "JCM_MASTER_JOB");
            this.CostAccountComboBoxExt1.Tag = "1614";
            this.CostAccountComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.CostAccountComboBoxExt1, "");
            // 
            // PRPanel
            // 
            this._agentControlExtender.SetColumnName(this.PRPanel, null);
            this.PRPanel.Controls.Add(this.PayrollGroupBox);
            this.PRPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PRPanel.Location = new System.Drawing.Point(0, 208);
            this._agentControlExtender.SetMappingName(this.PRPanel, null);
            this.PRPanel.Name = "PRPanel";
            this.PRPanel.Size = new System.Drawing.Size(500, 176);
            this._agentControlExtender.SetSourceTableName(this.PRPanel, null);
            this.PRPanel.TabIndex = 4;
            this._agentControlExtender.SetTableName(this.PRPanel, null);
            // 
            // APPanel
            // 
            this._agentControlExtender.SetColumnName(this.APPanel, null);
            this.APPanel.Controls.Add(this.AccountsPayableGroupBox);
            this.APPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.APPanel.Location = new System.Drawing.Point(0, 104);
            this._agentControlExtender.SetMappingName(this.APPanel, null);
            this.APPanel.Name = "APPanel";
            this.APPanel.Size = new System.Drawing.Size(500, 104);
            this._agentControlExtender.SetSourceTableName(this.APPanel, null);
            this.APPanel.TabIndex = 3;
            this._agentControlExtender.SetTableName(this.APPanel, null);
            // 
            // costAccountGroupPanel
            // 
            this._agentControlExtender.SetColumnName(this.costAccountGroupPanel, null);
            this.costAccountGroupPanel.Controls.Add(this._costAccountGroupDataEntryTipControl);
            this.costAccountGroupPanel.Controls.Add(this.CostAccountGroupLabel);
            this.costAccountGroupPanel.Controls.Add(this.CostAccountGroupComboBox);
            this.costAccountGroupPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.costAccountGroupPanel.Location = new System.Drawing.Point(0, 64);
            this._agentControlExtender.SetMappingName(this.costAccountGroupPanel, null);
            this.costAccountGroupPanel.Name = "costAccountGroupPanel";
            this.costAccountGroupPanel.Size = new System.Drawing.Size(500, 40);
            this._agentControlExtender.SetSourceTableName(this.costAccountGroupPanel, null);
            this.costAccountGroupPanel.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.costAccountGroupPanel, null);
            // 
            // _costAccountGroupDataEntryTipControl
            // 
            this._costAccountGroupDataEntryTipControl.BackColor = System.Drawing.SystemColors.Window;
            this._agentControlExtender.SetColumnName(this._costAccountGroupDataEntryTipControl, null);
            this._costAccountGroupDataEntryTipControl.Cursor = System.Windows.Forms.Cursors.Default;
            this._costAccountGroupDataEntryTipControl.Location = new System.Drawing.Point(448, 4);
            this._agentControlExtender.SetMappingName(this._costAccountGroupDataEntryTipControl, null);
            this._costAccountGroupDataEntryTipControl.Name = "_costAccountGroupDataEntryTipControl";
            this._costAccountGroupDataEntryTipControl.Size = new System.Drawing.Size(32, 28);
            this._agentControlExtender.SetSourceTableName(this._costAccountGroupDataEntryTipControl, null);
            this._costAccountGroupDataEntryTipControl.TabIndex = 2;
            this._agentControlExtender.SetTableName(this._costAccountGroupDataEntryTipControl, null);
            this._costAccountGroupDataEntryTipControl.TabStop = false;
            this._costAccountGroupDataEntryTipControl.TipType = Sage.Windows.Forms.CompositeControls.DataEntryTipType.Custom;
            this._costAccountGroupDataEntryTipControl.TipWindowFilePath = null;
            this._costAccountGroupDataEntryTipControl.TipWindowHelpPage = null;
            // 
            // costAccountPanel
            // 
            this._agentControlExtender.SetColumnName(this.costAccountPanel, null);
            this.costAccountPanel.Controls.Add(this.CostAccountLabel);
            this.costAccountPanel.Controls.Add(this.CostAccountComboBoxExt1);
            this.costAccountPanel.Controls.Add(this.CostAccountTextBox);
            this.costAccountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.costAccountPanel.Location = new System.Drawing.Point(0, 32);
            this._agentControlExtender.SetMappingName(this.costAccountPanel, null);
            this.costAccountPanel.Name = "costAccountPanel";
            this.costAccountPanel.Size = new System.Drawing.Size(500, 32);
            this._agentControlExtender.SetSourceTableName(this.costAccountPanel, null);
            this.costAccountPanel.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.costAccountPanel, null);
            // 
            // CostAccountTextBox
            // 
            this._agentControlExtender.SetColumnName(this.CostAccountTextBox, null);
            this.CostAccountTextBox.Location = new System.Drawing.Point(208, 8);
            this._agentControlExtender.SetMappingName(this.CostAccountTextBox, null);
            this.CostAccountTextBox.Name = "CostAccountTextBox";
            this.CostAccountTextBox.Size = new System.Drawing.Size(240, 20);
            this._agentControlExtender.SetSourceTableName(this.CostAccountTextBox, null);
            this.CostAccountTextBox.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.CostAccountTextBox, null);
            this.CostAccountTextBox.Tag = "1614";
            this.CostAccountTextBox.Visible = false;
            // 
            // glPrefixPanel
            // 
            this._agentControlExtender.SetColumnName(this.glPrefixPanel, null);
            this.glPrefixPanel.Controls.Add(this.GLAccountPrefixLabel);
            this.glPrefixPanel.Controls.Add(this.GLAccountPrefixComboBoxExt1);
            this.glPrefixPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.glPrefixPanel.Location = new System.Drawing.Point(0, 0);
            this._agentControlExtender.SetMappingName(this.glPrefixPanel, null);
            this.glPrefixPanel.Name = "glPrefixPanel";
            this.glPrefixPanel.Size = new System.Drawing.Size(500, 32);
            this._agentControlExtender.SetSourceTableName(this.glPrefixPanel, null);
            this.glPrefixPanel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.glPrefixPanel, null);
            // 
            // _controlInitializationAgent
            // 
            this._controlInitializationAgent.ControlContainer = "accountingInfoControlContainer";
            this._controlInitializationAgent.ControlExtender = "accountingInfoControlExtender";
            this._controlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this._controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.TextService;
            // 
            // _formValidationManagerAgent
            // 
            this._formValidationManagerAgent.ControlExtender = "accountingInfoControlExtender";
            this._formValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
            this._formValidationManagerAgent.ParentContainer = null;
            this._formValidationManagerAgent.StickMessages = false;
            this._formValidationManagerAgent.ValidateWhenCancelableMessageReceived = false;
            // 
            // _comboDropGridAgent
            // 
            this._comboDropGridAgent.InstanceName = "ComboDropGridAgent";
            this._comboDropGridAgent.SuperTargetControls = null;
            // 
            // AccountingInformationWindow
            // 
            this._agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.PRPanel);
            this.Controls.Add(this.APPanel);
            this.Controls.Add(this.costAccountGroupPanel);
            this.Controls.Add(this.costAccountPanel);
            this.Controls.Add(this.glPrefixPanel);
            this._agentControlExtender.SetMappingName(this, null);
            this.Name = "AccountingInformationWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this._agentControlExtender.SetSourceTableName(this, null);
            this._agentControlExtender.SetTableName(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.LienWaiverMinimumCurrencyTextBox)).EndInit();
            this.AccountsPayableGroupBox.ResumeLayout(false);
            this.AccountsPayableGroupBox.PerformLayout();
            this.PayrollGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CCWTTableComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._agentControlExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GLAccountPrefixComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostAccountComboBoxExt1)).EndInit();
            this.PRPanel.ResumeLayout(false);
            this.APPanel.ResumeLayout(false);
            this.costAccountGroupPanel.ResumeLayout(false);
            this.costAccountPanel.ResumeLayout(false);
            this.costAccountPanel.PerformLayout();
            this.glPrefixPanel.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    #endregion
  
    #region Event Handlers

    private void OnProduceLienWaiverCheckedChanged( object sender, System.EventArgs e )
    {
    }

    private void OnLienWiaverMinimumEnter( object sender, System.EventArgs e )
    {
        // Selecting everything on entry lets a new amount overwrite the old one instead of being
        // inserted into it.
        this.LienWaiverMinimumCurrencyTextBox.SelectAll();
    }

    #endregion
   
    #region Page Implementation

    // Purpose: This function is called once when first activating the wizard when the application
    //          is first loaded.
    //
    public override bool OnOneTimeInitialization()
    {
      // The base result is captured first and returned unchanged at the end, whatever happens in
      // between.
      bool baseReturnCode = base.OnOneTimeInitialization();

      // Needs a help provider stored under "JCJOB_HTMLHELP_PROVIDER"; a missing one leaves a null
      // and the first help call throws.
      InitializeHelpSystem();

      // The extender is created unconditionally, so OnElementFinalDeactivate can query it even
      // when the prefix is not required. That call therefore depends on this method having run
      // first.
      this._reqEntryExtender = new RequiredControlEntryExtender();

      // Make this extender set a required indicator on the user interface for the GL prefix
      // when GL is installed, the GL interface is active and prefixes are used.
      if ( (bool)_workingSet.GetValue( "GLInstalled" ) && (bool)_workingSet.GetValue( "GLInterfaceActive" ) && (bool)_workingSet.GetValue( "UsePrefix" ) )
      {
        // The prefix combo is marked required only when GL is installed, the GL interface is
        // active and prefixes are used, the same three flags under which AdjustGLControls shows
        // the prefix panel.
        this._reqEntryExtender.SetRequired( this.GLAccountPrefixComboBoxExt1, true );
        // Sharing the super target collection lets the extender know when one of those controls
        // has focus, which the final deactivate check uses to skip validation.
        this._reqEntryExtender.SuperTargetControls = (ICollection)_workingSet.GetValue( "SuperTargetControlCollection" );
        // Ties the required indicator to this page as host.
        this._reqEntryExtender.SetHostControl( this );
      }

      // Point the combobox drop grid agent to the supertargetcontrol collection to support validation & enter
      this._comboDropGridAgent.SuperTargetControls = (ICollection)_workingSet.GetValue( "SuperTargetControlCollection" );

      // The combo agent's super target controls are assigned on every path before this return,
      // whether or not the prefix is required.
      return baseReturnCode;
    }

    // Purpose: Performs the first time activation of the page before it is shown.
    // 
    public override bool OnOneTimePreActivate()
    {
      // Controls are laid out, bound and validated before the base pre-activation runs.
      DoFirstTimeActivation();
      return base.OnOneTimePreActivate();
    }

    public override bool OnElementActivate()
    {
      return base.OnElementActivate();
    }

    /// <summary>
    /// Blocks completion only when the GL prefix is required and no super target control has focus.
    /// </summary>
    public override bool OnElementFinalDeactivate()
    {
        bool returnCode = true;

        // Validate GL prefix
        if ( this._reqEntryExtender.GetRequired( this.GLAccountPrefixComboBoxExt1 ) &&
             !this._reqEntryExtender.SuperTargetControlHasFocus() )
        {
            // DBNull converts to an empty string, so a null prefix fails the same way as a blank
            // one. For example, with the prefix required and Rows[0]["JPREFIX"] null, the method
            // marks the combo invalid and returns false. The table must have at least one row or
            // this indexer throws.
            if ( _jobDataTable.Rows[0]["JPREFIX"].ToString() == "" )
            {
                returnCode = false;

                this._reqEntryExtender.SetInvalidControl( this.GLAccountPrefixComboBoxExt1 );
                return returnCode;
            }
        }

        return returnCode;
    }

    #endregion

    #region Class Helper Methods

    /// <summary>
    /// Agents are activated in a fixed order, because each one depends on values placed in the
    /// working set or on the extender by the steps before it.
    /// </summary>
    private void DoFirstTimeActivation()
    {
      // This code is to carry out all first time activation including binding data from downstream.

      // ************* KEEP THIS CODE BLOCK FIRST IN LIST *************
      // Update the controls display and spin the agent.
      // UpdateControlsDisplay changes the positioning of the page so if you have additional
      // activation code that depends on Panel locations don't place it above this call.
      this.UpdateControlsDisplay();
      // Runs after UpdateControlsDisplay, so combos whose provider names were emptied for hidden
      // panels are activated with no provider.
      this._comboDropGridAgent.Activate( _workingSet );
      // ***********************************************

      // Attach the Data Table to the AgentControlExtender
      this._agentControlExtender.UseDataTable( _jobDataTable );

      // Initialize the ControlInitializationAgent
      // Place a collection of controls and the AgentControlExtender in the WorkingSet.
      // This allows the downstream agent to access the controls with it's custom
      // formating and control binding properties.

      // This control conatainer will include all of the controls that the downstream agent
      // should handle getting default resources (e.q. Text and MetaData)
      _workingSet.SetValue( this._controlInitializationAgent.ControlContainer, this.Controls );
      // The initialization and validation agents both read the extender under this key, so it has
      // to be stored before either is activated.
      _workingSet.SetValue( this._controlInitializationAgent.ControlExtender, this._agentControlExtender );

      // Also set controls in the collection that you don't want to validate when you use the FormValidationSyncfusion.
      this._formValidationManagerAgent.CancelValidationControlList.Add( _workingSet.GetValue( "CancelButtonControl" ) );

      // The parent form, if a wizard command, may contain other form that don't activate.
      // It becomes necessary to specify a parent control to use for validation.  This
      // could also be skipped in favor of a subset control list instead of a Parent Container.
      this._formValidationManagerAgent.ParentContainer = (System.Windows.Forms.ContainerControl)this;

      // Spin the ControlInitializationAgent.
      this._controlInitializationAgent.Activate( _workingSet );

      // Spin the FormValidationManagerAgentSyncfusion
      this._formValidationManagerAgent.Activate( _workingSet );

      // Customize combo box items for DailyEntryControlComboBox
      this.CustomizeDailyEntryControlComboBoxListItems();
    }

    private void UpdateControlsDisplay()
    {
      // Set up the GL Accounting panel
      AdjustGLControls();

      // Set up the AP Accounting panel
      AdjustAPControls();

      //Set up the Payroll Accounting panel
      AdjustPRControls();
    }

    private void AdjustGLControls()
    {
      // GLRetrievalMethod must be boxed as a short; a boxed int with the same value would make the
      // unboxing cast throw.
      bool installed = (bool)_workingSet.GetValue( "GLInstalled" );
      bool interfaced = (bool)_workingSet.GetValue( "GLInterfaceActive" );
      bool usePrefix = (bool)_workingSet.GetValue( "UsePrefix" );
      short retrievalMethod = (short)_workingSet.GetValue( "GLRetrievalMethod" );

      // Adjust the GL prefix controls
      if ( installed && interfaced && usePrefix )
      {
        this.glPrefixPanel.Show();

        AdjustGLAccountPrefixLabel();
      }
      else
      {
        this.glPrefixPanel.Hide();
        this._comboDropGridAgent.SetDataProviderName( this.GLAccountPrefixComboBoxExt1, "" );
      }

      // Adjust the GL Account Text Box/List Box according to the GL Retrieval Method
      if ( interfaced )
      {
        // Retrieval by job or by hierarchy shows the cost account panel; any other method hides it
        // and detaches the account provider.
        if ( retrievalMethod == JCServiceConstants.GLRetrievalMethod_RetrieveByJob || retrievalMethod == JCServiceConstants.GLRetrievalMethod_UseHierarchy )
        {
          this.costAccountPanel.Show();
          this.AdjustGLAccountTextBoxOrCombo();

          // The provider depends on the flags. With prefixes in use, the base account list is
          // shown, since the prefix is chosen separately; with no prefix and GL installed, full
          // accounts are listed; with no prefix and GL not installed, no provider is set.
          if ( usePrefix )
            this._comboDropGridAgent.SetDataProviderName( this.CostAccountComboBoxExt1, "GLBaseAccountComboDropGridDataProvider" );
          else
            if ( installed )
              this._comboDropGridAgent.SetDataProviderName( this.CostAccountComboBoxExt1, "GLFullAccountComboDropGridDataProvider" );
            else
              this._comboDropGridAgent.SetDataProviderName( this.CostAccountComboBoxExt1, "" );
        }
        else
        {
            // A hidden cost account combo also loses its data provider, so the agent will not try
            // to fill it.
            this.costAccountPanel.Hide();
            this._comboDropGridAgent.SetDataProviderName( this.CostAccountComboBoxExt1, "" );
        } 
      }
      else
      {
          // With the GL interface inactive, the cost account panel is always hidden, whatever the
          // retrieval method.
          this.costAccountPanel.Hide();
          this._comboDropGridAgent.SetDataProviderName( this.CostAccountComboBoxExt1, "" );
      }

      // Adjust the Cost Account Group combo box drop down according to the GL Retrieval Method
      if ( interfaced )
      {
        // Retrieval by cost code, by category or by hierarchy shows the group panel. Hierarchy is
        // the one method that shows both the cost account and the group panel.
        if ( retrievalMethod == JCServiceConstants.GLRetrievalMethod_RetrieveCostCode ||
             retrievalMethod == JCServiceConstants.GLRetrievalMethod_RetrieveByCategory ||
             retrievalMethod == JCServiceConstants.GLRetrievalMethod_UseHierarchy )
          this.costAccountGroupPanel.Show();
        else
          this.costAccountGroupPanel.Hide(); 
      }
      else
        this.costAccountGroupPanel.Hide(); 
    }

    private void AdjustGLAccountPrefixLabel()
    {
      // GLNumPrefixes must be a boxed int; values 1 to 3 select a label text and anything else
      // leaves the label blank.
      switch ( (int)_workingSet.GetValue( "GLNumPrefixes" ) )
      {
        case 1:
          this.GLAccountPrefixLabel.Text = "GL [9.1]";
          break;
        case 2:
          this.GLAccountPrefixLabel.Text = "GL [9.2]";
          break;
        case 3:
          this.GLAccountPrefixLabel.Text = "GL [9.3]";
          break;
        default:
          // An unexpected prefix count clears the label rather than keeping the designer text.
          this.GLAccountPrefixLabel.Text = "";
          break;
      }
    }

    private void AdjustGLAccountTextBoxOrCombo()
    {
      bool installed = (bool)_workingSet.GetValue( "GLInstalled" );
      bool interfaced = (bool)_workingSet.GetValue( "GLInterfaceActive" );

      // Only when GL is interfaced but not installed is there no account list to pick from, so the
      // JCSTACC binding moves from the combo to a free text box.
      if ( !installed && interfaced )
      {
        // The combo's bindings are cleared before it is hidden, so the extender does not bind two
        // controls to JCSTACC.
        this._agentControlExtender.SetColumnName( this.CostAccountComboBoxExt1, "" );
        this._agentControlExtender.SetMappingName( this.CostAccountComboBoxExt1, "" );
        this._agentControlExtender.SetSourceTableName( this.CostAccountComboBoxExt1, "" );
        this._agentControlExtender.SetTableName( this.CostAccountComboBoxExt1, "" );
        this.CostAccountComboBoxExt1.Hide();

        // The text box gets the bindings the combo had in the designer, so the column is still
        // edited through the extender.
        this._agentControlExtender.SetColumnName( this.CostAccountTextBox, "Cost Account" );
        this._agentControlExtender.SetMappingName( this.CostAccountTextBox, "JCSTACC" );
        this._agentControlExtender.SetSourceTableName( this.CostAccountTextBox, "JCM_MASTER_JOB" );
        this._agentControlExtender.SetTableName( this.CostAccountTextBox, "JCM_MASTER_JOB" );
        this.CostAccountTextBox.Show();
      }
    }

    /// <summary>
    /// The AP panel is hidden whatever the interface flag holds, so the lien waiver controls never
    /// appear and the panels below it move up.
    /// </summary>
    private void AdjustAPControls()
    {
      bool interfaced = (bool)_workingSet.GetValue( "APInterfaceActive" );

      // For the sake of simplicity, just always hide the AP Panel
      this.APPanel.Hide();
    }

    private void AdjustPRControls()
    {
      // PRInterfaceActive must be a boxed bool in the working set.
      bool interfaced = (bool)_workingSet.GetValue( "PRInterfaceActive" );

      // Hide/show the payroll panel if it is interfaced
      if ( interfaced )
        this.PRPanel.Show();

        // If not interfaced, hide the panel and remove any dataproviders
      else
      {
          // The payroll panel, and with it the daily entry control combo, is hidden whenever
          // payroll is not interfaced.
          this.PRPanel.Hide();

          // Clearing the three provider names before the combo agent is activated keeps it from
          // loading lists for the hidden payroll combos.
          this._comboDropGridAgent.SetDataProviderName( this.CCWTTableComboBoxExt1, "" );
          this._comboDropGridAgent.SetDataProviderName( this.LocalComboBoxExt1, "" );
          this._comboDropGridAgent.SetDataProviderName( this.StateComboBoxExt1, "" );
      }
    }

    /// <summary>
    /// Expects the daily entry combo's DataSource to be a DataTable with at least three rows and a
    /// Description column. A null source or fewer rows makes the row access throw, so this runs
    /// only after the agents are activated.
    /// </summary>
    private void CustomizeDailyEntryControlComboBoxListItems()
    {
      // Get access to the binded data table
      DataTable jobTable = (DataTable)this.DailyEntryControlComboBox.DataSource;

      // Certified
      jobTable.Rows[0]["Description"] = "Certified job, require daily entry";

      // Non-certified
      jobTable.Rows[1]["Description"] = "Non-certified job, allow daily entry";

      // No daily entry
      jobTable.Rows[2]["Description"] = "No daily entry";
    }

    private void InitializeHelpSystem()
    {
        // Each entry control and its label get the same help page, so pressing help on either one
        // opens the same topic.
        Sage.UI.Help.HelpProvider HTMLHelpProvider = (Sage.UI.Help.HelpProvider)this._workingSet.GetValue( "JCJOB_HTMLHELP_PROVIDER" );

        HTMLHelpProvider.SetHelpFile( this.GLAccountPrefixComboBoxExt1, null );
        HTMLHelpProvider.SetHelpPage( this.GLAccountPrefixComboBoxExt1, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1613" );
        HTMLHelpProvider.SetHelpFile( this.GLAccountPrefixLabel, null );
        HTMLHelpProvider.SetHelpPage( this.GLAccountPrefixLabel, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1613" );
        HTMLHelpProvider.SetHelpFile( this.CostAccountComboBoxExt1, null );
        HTMLHelpProvider.SetHelpPage( this.CostAccountComboBoxExt1, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1714" );
        HTMLHelpProvider.SetHelpFile( this.CostAccountLabel, null );
        HTMLHelpProvider.SetHelpPage( this.CostAccountLabel, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1714" );
        HTMLHelpProvider.SetHelpFile( this.CostAccountTextBox, null );
        HTMLHelpProvider.SetHelpPage( this.CostAccountTextBox, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1714" );
        HTMLHelpProvider.SetHelpFile( this.CostAccountGroupComboBox, null );
        HTMLHelpProvider.SetHelpPage( this.CostAccountGroupComboBox, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1612" );
        HTMLHelpProvider.SetHelpFile( this.CostAccountGroupLabel, null );
        HTMLHelpProvider.SetHelpPage( this.CostAccountGroupLabel, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1612" );
        HTMLHelpProvider.SetHelpFile( this.ProduceLienWaiverCheckBox, null );
        HTMLHelpProvider.SetHelpPage( this.ProduceLienWaiverCheckBox, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1704" );
        HTMLHelpProvider.SetHelpFile( this.LienWaiverMinimumCurrencyTextBox, null );
        HTMLHelpProvider.SetHelpPage( this.LienWaiverMinimumCurrencyTextBox, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1705" );
        HTMLHelpProvider.SetHelpFile( this.LienWaiverMinimumLabel, null );
        HTMLHelpProvider.SetHelpPage( this.LienWaiverMinimumLabel, "JOBS\\Accounts_Payable_and_General_Ledger_Info_window.htm#72_1705" );
        HTMLHelpProvider.SetHelpFile( this.CCWTTableComboBoxExt1, null );
        HTMLHelpProvider.SetHelpPage( this.CCWTTableComboBoxExt1, "JOBS\\Payroll_Equipment_Information_window.htm#72_1503" );
        HTMLHelpProvider.SetHelpFile( this.CCWCTLabel, null );
        HTMLHelpProvider.SetHelpPage( this.CCWCTLabel, "JOBS\\Payroll_Equipment_Information_window.htm#72_1503" );
        HTMLHelpProvider.SetHelpFile( this.StateComboBoxExt1, null );
        HTMLHelpProvider.SetHelpPage( this.StateComboBoxExt1, "JOBS\\Payroll_Equipment_Information_window.htm#72_1506" );
        HTMLHelpProvider.SetHelpFile( this.StateLabel, null );
        HTMLHelpProvider.SetHelpPage( this.StateLabel, "JOBS\\Payroll_Equipment_Information_window.htm#72_1506" );
        HTMLHelpProvider.SetHelpFile( this.LocalComboBoxExt1, null );
        HTMLHelpProvider.SetHelpPage( this.LocalComboBoxExt1, "JOBS\\Payroll_Equipment_Information_window.htm#72_1507" );
        HTMLHelpProvider.SetHelpFile( this.LocalLabel, null );
        HTMLHelpProvider.SetHelpPage( this.LocalLabel, "JOBS\\Payroll_Equipment_Information_window.htm#72_1507" );
        HTMLHelpProvider.SetHelpFile( this.DailyEntryControlComboBox, null );
        HTMLHelpProvider.SetHelpPage( this.DailyEntryControlComboBox, "JOBS\\Payroll_Equipment_Information_window.htm#72_1502" );
        HTMLHelpProvider.SetHelpFile( this.DailyEntryControlLabel, null );
        HTMLHelpProvider.SetHelpPage( this.DailyEntryControlLabel, "JOBS\\Payroll_Equipment_Information_window.htm#72_1502" );
    }

    #endregion
  }
}
