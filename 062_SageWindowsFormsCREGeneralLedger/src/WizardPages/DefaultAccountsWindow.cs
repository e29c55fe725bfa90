/*
 * Drives one page of a general ledger setup wizard, where the user picks default accounts for
 * retained earnings, bank transfer clearing, accounts payable and intercompany postings. The host
 * calls the IElement members: one-time steps mark required fields, create and prefill the GL file
 * if it is missing, localize labels and bind combo boxes to data tables in the shared WorkingSet.
 * Each activation rearranges the payable panels for the company's accounting method and Job Cost
 * status. Each deactivation writes the tables back through service commands. The final check
 * reports whether every required column holds a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.SetupCentral;
using Sage.Business.Shared;
using Sage.ELNETIA.GeneralLedger.Public;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Data.CRE.Transactional;
using Sage.Windows.Forms;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.Controls;
using Syncfusion.Windows.Forms;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
    /// <summary>
    /// The page keeps no data of its own: every table, service and agent it uses is stored in or
    /// fetched from the WorkingSet passed to the constructor, under string keys.
    /// </summary>
    public class DefaultAccountsWindow : System.Windows.Forms.UserControl, IElement
    {
        /// <summary>
        /// Working-set keys of the datasets sent with both intercompany commands; in
        /// RetrieveIntercompanyAccounts the response's copies of these datasets replace the ones in
        /// the working set.
        /// </summary>
        private static string[] _sDataSetNames = new string[4]
        {
            "APData",
            "ARData",
            "CMData",
            "PRData"
        };

        /// <summary>
        /// Service command names, each paired with a working-set dataset in calls to
        /// SharedPageHelpers: retrieval commands fill the tables in BindControls and
        /// VerifyRequiredFields, and update commands write them back in PersistPage.
        /// </summary>
        private string _sbGLRetrievalCommand = "GL_Entity_Commands:GetFiscalControls";
        private string _sbAPGLRetrievalCommand = "AP_Entity_Commands:GetAPGLAccounts";
        private string _sbCMGLRetrievalCommand = "CM_Entity_Commands:GetCMGLAccounts";
        private string _sbGLUpdateCommand = "GL_Entity_Commands:UpdateFiscalControls";
        private string _sbAPGLUpdateCommand = "AP_Entity_Commands:UpdateAPGLAccounts";
        private string _sbCMGLUpdateCommand = "CM_Entity_Commands:UpdateCMGLAccounts";
        /// <summary>
        /// Intercompany commands go straight to the ServiceProxy instead of through
        /// SharedPageHelpers, because the intercompany table comes back inside a response
        /// hashtable.
        /// </summary>
        private string _sbIntercompanyRetrievalCommand = "GL_Entity_Commands:GetIntercompanyAccounts";
        private string _sbIntercompanyUpdateCommand = "GL_Entity_Commands:UpdateIntercompanyAccounts";
        /// <summary>
        /// Only one of these two runs per save: PersistIntercompanyAccounts picks the A command
        /// when SharedPageHelpers.SingleEntity is true and the B command otherwise.
        /// </summary>
        private string _sPrefixAIntercompanyUpdateCommand = "GL_Entity_Commands:GLPrefixAIntercompanyUpdate";
        private string _sPrefixBIntercompanyUpdateCommand = "GL_Entity_Commands:GLPrefixBIntercompanyUpdate";

        /// <summary>
        /// Cached page description, filled lazily from the TextService by the Description getter.
        /// </summary>
        private string _sDescription;
        private object _oWorkingSetReference;
        private bool _bIsDirty;

        /// <summary>
        /// Only stored and returned here, for the host to read and set.
        /// </summary>
        private bool _bWasActivatedOnce;

        #region Form Controls

        private System.Windows.Forms.Label RetainedEarningsAccountLabel;
        private System.Windows.Forms.Label RetainedEarningsInstructionsLabel;
        private System.Windows.Forms.Label BankTransferClearingAccountInstructionLabel;
        private System.Windows.Forms.Label BankTransferClearingAccountLabel;
        private System.Windows.Forms.Label AccountsPayableLabel;
        private System.Windows.Forms.Label CommitmentPayableLabel;
        private System.Windows.Forms.Label POPayableLabel;
        private System.Windows.Forms.Label RetainagePayableLabel;
        private System.Windows.Forms.Label DiscountLabel;
        private System.Windows.Forms.GroupBox AccountsPayableAccountsGroupBox;
        private System.Windows.Forms.GroupBox IntercompanyAccountsGroupBox;
        private System.Windows.Forms.Label IntercompanyPayableLabel;
        private System.Windows.Forms.Label IntercompanyReceivableLabel;
        private ComboDropGridAgent DefaultAccountsComboDropGridAgent;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 RetainedEarningsComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 AccountsPayableComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 CommitmentPayableComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 POPayableComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 RetainagePayableComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 DiscountComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 IntercompanyPayableComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 IntercompanyReceivableComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 BankTransferClearingAccountComboBoxExt1;
        private Sage.Windows.Forms.AOF.AgentControlExtender DefaultAccountsAgentControlExtender;
        private System.Windows.Forms.Panel AccrualAPAccountPanel;
        private System.Windows.Forms.Panel DiscountAccountPanel;
        private System.Windows.Forms.Panel AccrualJCAccountsPanel;
        private System.Windows.Forms.Panel AccrualRetainageAccountPanel;
        private ControlInitializationAgent DefaultAccountsControlInitializationAgent;
        private FormattingAgent DefaultAccountsGLFormattingAgent;
        private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion DefaultAccountsFormValidationManagerAgent;
        private Sage.Business.CRE.FormattingAgent DefaultAccountsCMFormattingAgent;
        private Sage.Business.CRE.FormattingAgent DefaultAccountsAPFormattingAgent;
        private System.ComponentModel.IContainer components;

        #endregion

        /// <summary>
        /// Designer-time positions and height, captured once in the constructor so that
        /// InitializePage always shifts from these fixed baselines; shifting from current values
        /// would move the controls further on every activation.
        /// </summary>
        private int _iOriginalARPanelTop;
        private int _iOriginalDiscountPanelTop;
        private int _iOriginalAPGroupBoxHeight;
        private int _iOriginalIntercompanyGroupBoxTop;

        /// <summary>
        /// Registry-style path and key pairs in the data-folder settings store that remember the
        /// chosen intercompany base accounts; BindControls reads them into the intercompany table
        /// and PersistPage writes the combo box text back.
        /// </summary>
        private const string _sICPayablePath = "GLWizard\\DefaultAccounts";
        private const string _sICPayableKey = "PayableBaseAccount";
        private const string _sICReceivablePath = "GLWizard\\DefaultAccounts";
        private const string _sICReceivableKey = "ReceivableBaseAccount";

        #region Constructors and Destructors

        /// <summary>
        /// The working set is stored before InitializeComponent runs, and the baselines are read
        /// only after it, since the controls do not exist until then.
        /// </summary>
        public DefaultAccountsWindow(object oWorkingSet)
        {
            WorkingSetReferenceAsObject = oWorkingSet;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // With the designer values these are 88, 112, 152 and 304.
            _iOriginalARPanelTop = AccrualRetainageAccountPanel.Top;
            _iOriginalDiscountPanelTop = DiscountAccountPanel.Top;
            _iOriginalAPGroupBoxHeight = AccountsPayableAccountsGroupBox.Height;
            _iOriginalIntercompanyGroupBoxTop = IntercompanyAccountsGroupBox.Top;
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the agents and the extender it
            // creates are not owned by a container and must be disposed one by one here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (DefaultAccountsFormValidationManagerAgent != null) DefaultAccountsFormValidationManagerAgent.Dispose();
                if (DefaultAccountsComboDropGridAgent != null) DefaultAccountsComboDropGridAgent.Dispose();
                if (DefaultAccountsControlInitializationAgent != null) DefaultAccountsControlInitializationAgent.Dispose();
                if (DefaultAccountsGLFormattingAgent != null) DefaultAccountsGLFormattingAgent.Dispose();
                if (DefaultAccountsCMFormattingAgent != null) DefaultAccountsCMFormattingAgent.Dispose();
                if (DefaultAccountsAPFormattingAgent != null) DefaultAccountsAPFormattingAgent.Dispose();
                if (DefaultAccountsAgentControlExtender != null) DefaultAccountsAgentControlExtender.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms Designer generated code

        /// <summary>
        /// For each combo box, the mapping name set through the extender is the column it binds to;
        /// VerifyRequiredFields later reads that name back with GetMappingName to test the bound
        /// column for blanks.
        /// </summary>
        private void InitializeComponent()
        {
            this.RetainedEarningsAccountLabel = new System.Windows.Forms.Label();
            this.RetainedEarningsInstructionsLabel = new System.Windows.Forms.Label();
            this.BankTransferClearingAccountInstructionLabel = new System.Windows.Forms.Label();
            this.BankTransferClearingAccountLabel = new System.Windows.Forms.Label();
            this.AccountsPayableAccountsGroupBox = new System.Windows.Forms.GroupBox();
            this.AccrualAPAccountPanel = new System.Windows.Forms.Panel();
            this.AccountsPayableLabel = new System.Windows.Forms.Label();
            this.AccountsPayableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.AccrualJCAccountsPanel = new System.Windows.Forms.Panel();
            this.CommitmentPayableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.CommitmentPayableLabel = new System.Windows.Forms.Label();
            this.POPayableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.POPayableLabel = new System.Windows.Forms.Label();
            this.AccrualRetainageAccountPanel = new System.Windows.Forms.Panel();
            this.RetainagePayableLabel = new System.Windows.Forms.Label();
            this.RetainagePayableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.DiscountAccountPanel = new System.Windows.Forms.Panel();
            this.DiscountLabel = new System.Windows.Forms.Label();
            this.DiscountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.IntercompanyAccountsGroupBox = new System.Windows.Forms.GroupBox();
            this.IntercompanyReceivableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.IntercompanyPayableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.IntercompanyReceivableLabel = new System.Windows.Forms.Label();
            this.IntercompanyPayableLabel = new System.Windows.Forms.Label();
            this.DefaultAccountsComboDropGridAgent = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            this.RetainedEarningsComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.BankTransferClearingAccountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.DefaultAccountsAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.DefaultAccountsControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.DefaultAccountsGLFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this.DefaultAccountsFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this.DefaultAccountsCMFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this.DefaultAccountsAPFormattingAgent = new Sage.Business.CRE.FormattingAgent();

            this.AccountsPayableAccountsGroupBox.SuspendLayout();
            this.AccrualAPAccountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsPayableComboBoxExt1)).BeginInit();
            this.AccrualJCAccountsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommitmentPayableComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POPayableComboBoxExt1)).BeginInit();
            this.AccrualRetainageAccountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RetainagePayableComboBoxExt1)).BeginInit();
            this.DiscountAccountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountComboBoxExt1)).BeginInit();
            this.IntercompanyAccountsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IntercompanyReceivableComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntercompanyPayableComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetainedEarningsComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankTransferClearingAccountComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultAccountsAgentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // RetainedEarningsAccountLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.RetainedEarningsAccountLabel, null);
            this.RetainedEarningsAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RetainedEarningsAccountLabel.Location = new System.Drawing.Point(8, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.RetainedEarningsAccountLabel, null);
            this.RetainedEarningsAccountLabel.Name = "RetainedEarningsAccountLabel";
            this.RetainedEarningsAccountLabel.Size = new System.Drawing.Size(176, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.RetainedEarningsAccountLabel, null);
            this.RetainedEarningsAccountLabel.TabIndex = 0;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.RetainedEarningsAccountLabel, null);
            this.RetainedEarningsAccountLabel.Text = "Retained earnings [9]";
            // 
            // RetainedEarningsInstructionsLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.RetainedEarningsInstructionsLabel, null);
            this.RetainedEarningsInstructionsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RetainedEarningsInstructionsLabel.Location = new System.Drawing.Point(16, 32);
            this.RetainedEarningsInstructionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))); this.DefaultAccountsAgentControlExtender.SetMappingName(this.RetainedEarningsInstructionsLabel, null);
            this.RetainedEarningsInstructionsLabel.Name = "RetainedEarningsInstructionsLabel";
            this.RetainedEarningsInstructionsLabel.Size = new System.Drawing.Size(468, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.RetainedEarningsInstructionsLabel, null);
            this.RetainedEarningsInstructionsLabel.TabIndex = 2;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.RetainedEarningsInstructionsLabel, null);
            this.RetainedEarningsInstructionsLabel.Text = "//DefaultAccountsWindow//RetainedEarningsInstructionsLabel";
            // 
            // BankTransferClearingAccountInstructionLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.BankTransferClearingAccountInstructionLabel, null);
            this.BankTransferClearingAccountInstructionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BankTransferClearingAccountInstructionLabel.Location = new System.Drawing.Point(16, 96);
            this.BankTransferClearingAccountInstructionLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))); this.DefaultAccountsAgentControlExtender.SetMappingName(this.BankTransferClearingAccountInstructionLabel, null);
            this.BankTransferClearingAccountInstructionLabel.Name = "BankTransferClearingAccountInstructionLabel";
            this.BankTransferClearingAccountInstructionLabel.Size = new System.Drawing.Size(468, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.BankTransferClearingAccountInstructionLabel, null);
            this.BankTransferClearingAccountInstructionLabel.TabIndex = 5;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.BankTransferClearingAccountInstructionLabel, null);
            this.BankTransferClearingAccountInstructionLabel.Text = "//DefaultAccountsWindow//BankTransferClearingAccountInstructionLabel";
            // 
            // BankTransferClearingAccountLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.BankTransferClearingAccountLabel, null);
            this.BankTransferClearingAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BankTransferClearingAccountLabel.Location = new System.Drawing.Point(8, 72);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.BankTransferClearingAccountLabel, null);
            this.BankTransferClearingAccountLabel.Name = "BankTransferClearingAccountLabel";
            this.BankTransferClearingAccountLabel.Size = new System.Drawing.Size(176, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.BankTransferClearingAccountLabel, null);
            this.BankTransferClearingAccountLabel.TabIndex = 3;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.BankTransferClearingAccountLabel, null);
            this.BankTransferClearingAccountLabel.Text = "Bank transfer clearing [9]";
            // 
            // AccountsPayableAccountsGroupBox
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.AccountsPayableAccountsGroupBox, null);
            this.AccountsPayableAccountsGroupBox.Controls.Add(this.AccrualAPAccountPanel);
            this.AccountsPayableAccountsGroupBox.Controls.Add(this.AccrualJCAccountsPanel);
            this.AccountsPayableAccountsGroupBox.Controls.Add(this.AccrualRetainageAccountPanel);
            this.AccountsPayableAccountsGroupBox.Controls.Add(this.DiscountAccountPanel);
            this.AccountsPayableAccountsGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AccountsPayableAccountsGroupBox.Location = new System.Drawing.Point(8, 136);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.AccountsPayableAccountsGroupBox, null);
            this.AccountsPayableAccountsGroupBox.Name = "AccountsPayableAccountsGroupBox";
            this.AccountsPayableAccountsGroupBox.Size = new System.Drawing.Size(320, 152);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.AccountsPayableAccountsGroupBox, null);
            this.AccountsPayableAccountsGroupBox.TabIndex = 6;
            this.AccountsPayableAccountsGroupBox.TabStop = false;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.AccountsPayableAccountsGroupBox, null);
            this.AccountsPayableAccountsGroupBox.Text = "Accounts Payable [9IP]";
            // 
            // AccrualAPAccountPanel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.AccrualAPAccountPanel, null);
            this.AccrualAPAccountPanel.Controls.Add(this.AccountsPayableLabel);
            this.AccrualAPAccountPanel.Controls.Add(this.AccountsPayableComboBoxExt1);
            this.AccrualAPAccountPanel.Location = new System.Drawing.Point(8, 16);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.AccrualAPAccountPanel, null);
            this.AccrualAPAccountPanel.Name = "AccrualAPAccountPanel";
            this.AccrualAPAccountPanel.Size = new System.Drawing.Size(304, 32);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.AccrualAPAccountPanel, null);
            this.AccrualAPAccountPanel.TabIndex = 0;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.AccrualAPAccountPanel, null);
            // 
            // AccountsPayableLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.AccountsPayableLabel, null);
            this.AccountsPayableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AccountsPayableLabel.Location = new System.Drawing.Point(8, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.AccountsPayableLabel, null);
            this.AccountsPayableLabel.Name = "AccountsPayableLabel";
            this.AccountsPayableLabel.Size = new System.Drawing.Size(160, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.AccountsPayableLabel, null);
            this.AccountsPayableLabel.TabIndex = 1;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.AccountsPayableLabel, null);
            this.AccountsPayableLabel.Text = "Accounts payable";
            // 
            // AccountsPayableComboBoxExt1
            // 
            this.AccountsPayableComboBoxExt1.AllowNull = false;
            this.AccountsPayableComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.AccountsPayableComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.AccountsPayableComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.AccountsPayableComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.AccountsPayableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AccountsPayableComboBoxExt1.Location = new System.Drawing.Point(176, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.AccountsPayableComboBoxExt1, "GLAPPBL");
            this.AccountsPayableComboBoxExt1.Name = "AccountsPayableComboBoxExt1";
            this.AccountsPayableComboBoxExt1.SavedValue = "";
            this.AccountsPayableComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.AccountsPayableComboBoxExt1, "APM_MASTER_AP_CONTROLS");
            this.AccountsPayableComboBoxExt1.TabIndex = 1;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.AccountsPayableComboBoxExt1, "APGLAccounts");
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.AccountsPayableComboBoxExt1, "");
            // 
            // AccrualJCAccountsPanel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.AccrualJCAccountsPanel, null);
            this.AccrualJCAccountsPanel.Controls.Add(this.CommitmentPayableComboBoxExt1);
            this.AccrualJCAccountsPanel.Controls.Add(this.CommitmentPayableLabel);
            this.AccrualJCAccountsPanel.Controls.Add(this.POPayableComboBoxExt1);
            this.AccrualJCAccountsPanel.Controls.Add(this.POPayableLabel);
            this.AccrualJCAccountsPanel.Location = new System.Drawing.Point(8, 40);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.AccrualJCAccountsPanel, null);
            this.AccrualJCAccountsPanel.Name = "AccrualJCAccountsPanel";
            this.AccrualJCAccountsPanel.Size = new System.Drawing.Size(304, 56);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.AccrualJCAccountsPanel, null);
            this.AccrualJCAccountsPanel.TabIndex = 1;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.AccrualJCAccountsPanel, null);
            // 
            // CommitmentPayableComboBoxExt1
            // 
            this.CommitmentPayableComboBoxExt1.AllowNull = false;
            this.CommitmentPayableComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.CommitmentPayableComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.CommitmentPayableComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.CommitmentPayableComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.CommitmentPayableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CommitmentPayableComboBoxExt1.Location = new System.Drawing.Point(176, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.CommitmentPayableComboBoxExt1, "GLSBPBL");
            this.CommitmentPayableComboBoxExt1.Name = "CommitmentPayableComboBoxExt1";
            this.CommitmentPayableComboBoxExt1.SavedValue = "";
            this.CommitmentPayableComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.CommitmentPayableComboBoxExt1, "APM_MASTER_AP_CONTROLS");
            this.CommitmentPayableComboBoxExt1.TabIndex = 1;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.CommitmentPayableComboBoxExt1, "APGLAccounts");
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.CommitmentPayableComboBoxExt1, "");
            // 
            // CommitmentPayableLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.CommitmentPayableLabel, null);
            this.CommitmentPayableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CommitmentPayableLabel.Location = new System.Drawing.Point(8, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.CommitmentPayableLabel, null);
            this.CommitmentPayableLabel.Name = "CommitmentPayableLabel";
            this.CommitmentPayableLabel.Size = new System.Drawing.Size(160, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.CommitmentPayableLabel, null);
            this.CommitmentPayableLabel.TabIndex = 0;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.CommitmentPayableLabel, null);
            this.CommitmentPayableLabel.Text = "[20F] payable";
            // 
            // POPayableComboBoxExt1
            // 
            this.POPayableComboBoxExt1.AllowNull = true;
            this.POPayableComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.POPayableComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.POPayableComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.POPayableComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.POPayableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.POPayableComboBoxExt1.Location = new System.Drawing.Point(176, 32);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.POPayableComboBoxExt1, "GLPOPBL");
            this.POPayableComboBoxExt1.Name = "POPayableComboBoxExt1";
            this.POPayableComboBoxExt1.SavedValue = "";
            this.POPayableComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.POPayableComboBoxExt1, "APM_MASTER_AP_CONTROLS");
            this.POPayableComboBoxExt1.TabIndex = 3;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.POPayableComboBoxExt1, "APGLAccounts");
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.POPayableComboBoxExt1, "");
            // 
            // POPayableLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.POPayableLabel, null);
            this.POPayableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.POPayableLabel.Location = new System.Drawing.Point(8, 32);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.POPayableLabel, null);
            this.POPayableLabel.Name = "POPayableLabel";
            this.POPayableLabel.Size = new System.Drawing.Size(160, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.POPayableLabel, null);
            this.POPayableLabel.TabIndex = 2;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.POPayableLabel, null);
            this.POPayableLabel.Text = "PO payable";
            // 
            // AccrualRetainageAccountPanel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.AccrualRetainageAccountPanel, null);
            this.AccrualRetainageAccountPanel.Controls.Add(this.RetainagePayableLabel);
            this.AccrualRetainageAccountPanel.Controls.Add(this.RetainagePayableComboBoxExt1);
            this.AccrualRetainageAccountPanel.Location = new System.Drawing.Point(8, 88);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.AccrualRetainageAccountPanel, null);
            this.AccrualRetainageAccountPanel.Name = "AccrualRetainageAccountPanel";
            this.AccrualRetainageAccountPanel.Size = new System.Drawing.Size(304, 32);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.AccrualRetainageAccountPanel, null);
            this.AccrualRetainageAccountPanel.TabIndex = 2;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.AccrualRetainageAccountPanel, null);
            // 
            // RetainagePayableLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.RetainagePayableLabel, null);
            this.RetainagePayableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RetainagePayableLabel.Location = new System.Drawing.Point(8, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.RetainagePayableLabel, null);
            this.RetainagePayableLabel.Name = "RetainagePayableLabel";
            this.RetainagePayableLabel.Size = new System.Drawing.Size(160, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.RetainagePayableLabel, null);
            this.RetainagePayableLabel.TabIndex = 0;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.RetainagePayableLabel, null);
            this.RetainagePayableLabel.Text = "[64F] payable";
            // 
            // RetainagePayableComboBoxExt1
            // 
            this.RetainagePayableComboBoxExt1.AllowNull = false;
            this.RetainagePayableComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.RetainagePayableComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.RetainagePayableComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.RetainagePayableComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.RetainagePayableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RetainagePayableComboBoxExt1.Location = new System.Drawing.Point(176, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.RetainagePayableComboBoxExt1, "GLRTPBL");
            this.RetainagePayableComboBoxExt1.Name = "RetainagePayableComboBoxExt1";
            this.RetainagePayableComboBoxExt1.SavedValue = "";
            this.RetainagePayableComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.RetainagePayableComboBoxExt1, "APM_MASTER_AP_CONTROLS");
            this.RetainagePayableComboBoxExt1.TabIndex = 1;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.RetainagePayableComboBoxExt1, "APGLAccounts");
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.RetainagePayableComboBoxExt1, "");
            // 
            // DiscountAccountPanel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.DiscountAccountPanel, null);
            this.DiscountAccountPanel.Controls.Add(this.DiscountLabel);
            this.DiscountAccountPanel.Controls.Add(this.DiscountComboBoxExt1);
            this.DiscountAccountPanel.Location = new System.Drawing.Point(8, 112);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.DiscountAccountPanel, null);
            this.DiscountAccountPanel.Name = "DiscountAccountPanel";
            this.DiscountAccountPanel.Size = new System.Drawing.Size(304, 32);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.DiscountAccountPanel, null);
            this.DiscountAccountPanel.TabIndex = 3;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.DiscountAccountPanel, null);
            // 
            // DiscountLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.DiscountLabel, null);
            this.DiscountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DiscountLabel.Location = new System.Drawing.Point(8, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.DiscountLabel, null);
            this.DiscountLabel.Name = "DiscountLabel";
            this.DiscountLabel.Size = new System.Drawing.Size(160, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.DiscountLabel, null);
            this.DiscountLabel.TabIndex = 0;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.DiscountLabel, null);
            this.DiscountLabel.Text = "Discount";
            // 
            // DiscountComboBoxExt1
            // 
            this.DiscountComboBoxExt1.AllowNull = false;
            this.DiscountComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.DiscountComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.DiscountComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.DiscountComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.DiscountComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiscountComboBoxExt1.Location = new System.Drawing.Point(176, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.DiscountComboBoxExt1, "GLDSC");
            this.DiscountComboBoxExt1.Name = "DiscountComboBoxExt1";
            this.DiscountComboBoxExt1.SavedValue = "";
            this.DiscountComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.DiscountComboBoxExt1, "APM_MASTER_AP_CONTROLS");
            this.DiscountComboBoxExt1.TabIndex = 1;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.DiscountComboBoxExt1, "APGLAccounts");
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.DiscountComboBoxExt1, "");
            // 
            // IntercompanyAccountsGroupBox
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.IntercompanyAccountsGroupBox, null);
            this.IntercompanyAccountsGroupBox.Controls.Add(this.IntercompanyReceivableComboBoxExt1);
            this.IntercompanyAccountsGroupBox.Controls.Add(this.IntercompanyPayableComboBoxExt1);
            this.IntercompanyAccountsGroupBox.Controls.Add(this.IntercompanyReceivableLabel);
            this.IntercompanyAccountsGroupBox.Controls.Add(this.IntercompanyPayableLabel);
            this.IntercompanyAccountsGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.IntercompanyAccountsGroupBox.Location = new System.Drawing.Point(8, 304);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.IntercompanyAccountsGroupBox, null);
            this.IntercompanyAccountsGroupBox.Name = "IntercompanyAccountsGroupBox";
            this.IntercompanyAccountsGroupBox.Size = new System.Drawing.Size(320, 80);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.IntercompanyAccountsGroupBox, null);
            this.IntercompanyAccountsGroupBox.TabIndex = 7;
            this.IntercompanyAccountsGroupBox.TabStop = false;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.IntercompanyAccountsGroupBox, null);
            this.IntercompanyAccountsGroupBox.Text = "Intercompany [9IP]";
            // 
            // IntercompanyReceivableComboBoxExt1
            // 
            this.IntercompanyReceivableComboBoxExt1.AllowNull = true;
            this.IntercompanyReceivableComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.IntercompanyReceivableComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.IntercompanyReceivableComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.IntercompanyReceivableComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.IntercompanyReceivableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercompanyReceivableComboBoxExt1.Location = new System.Drawing.Point(184, 48);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.IntercompanyReceivableComboBoxExt1, "BSBASE");
            this.IntercompanyReceivableComboBoxExt1.Name = "IntercompanyReceivableComboBoxExt1";
            this.IntercompanyReceivableComboBoxExt1.SavedValue = "";
            this.IntercompanyReceivableComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.IntercompanyReceivableComboBoxExt1, "GLM_MASTER_BASE_ACCOUNT");
            this.IntercompanyReceivableComboBoxExt1.TabIndex = 3;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.IntercompanyReceivableComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.IntercompanyReceivableComboBoxExt1, "");
            // 
            // IntercompanyPayableComboBoxExt1
            // 
            this.IntercompanyPayableComboBoxExt1.AllowNull = true;
            this.IntercompanyPayableComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.IntercompanyPayableComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.IntercompanyPayableComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.IntercompanyPayableComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.IntercompanyPayableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercompanyPayableComboBoxExt1.Location = new System.Drawing.Point(184, 24);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.IntercompanyPayableComboBoxExt1, "BSBASE");
            this.IntercompanyPayableComboBoxExt1.Name = "IntercompanyPayableComboBoxExt1";
            this.IntercompanyPayableComboBoxExt1.SavedValue = "";
            this.IntercompanyPayableComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.IntercompanyPayableComboBoxExt1, "GLM_MASTER_BASE_ACCOUNT");
            this.IntercompanyPayableComboBoxExt1.TabIndex = 1;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.IntercompanyPayableComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.IntercompanyPayableComboBoxExt1, "");
            // 
            // IntercompanyReceivableLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.IntercompanyReceivableLabel, null);
            this.IntercompanyReceivableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.IntercompanyReceivableLabel.Location = new System.Drawing.Point(16, 48);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.IntercompanyReceivableLabel, null);
            this.IntercompanyReceivableLabel.Name = "IntercompanyReceivableLabel";
            this.IntercompanyReceivableLabel.Size = new System.Drawing.Size(160, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.IntercompanyReceivableLabel, null);
            this.IntercompanyReceivableLabel.TabIndex = 2;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.IntercompanyReceivableLabel, null);
            this.IntercompanyReceivableLabel.Text = "Intercompany receivable";
            // 
            // IntercompanyPayableLabel
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this.IntercompanyPayableLabel, null);
            this.IntercompanyPayableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.IntercompanyPayableLabel.Location = new System.Drawing.Point(16, 24);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.IntercompanyPayableLabel, null);
            this.IntercompanyPayableLabel.Name = "IntercompanyPayableLabel";
            this.IntercompanyPayableLabel.Size = new System.Drawing.Size(160, 23);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.IntercompanyPayableLabel, null);
            this.IntercompanyPayableLabel.TabIndex = 0;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.IntercompanyPayableLabel, null);
            this.IntercompanyPayableLabel.Text = "Intercompany payable";
            //
            // DefaultAccountsComboDropGridAgent
            //
            this.DefaultAccountsComboDropGridAgent.InstanceName = "DefaultAccountsComboDropGridAgent";
            //
            // RetainedEarningsComboBoxExt1
            //
            this.RetainedEarningsComboBoxExt1.AllowNull = false;
            this.RetainedEarningsComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.RetainedEarningsComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.RetainedEarningsComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.RetainedEarningsComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
            this.RetainedEarningsComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RetainedEarningsComboBoxExt1.Location = new System.Drawing.Point(192, 8);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.RetainedEarningsComboBoxExt1, "REACCT");
            this.RetainedEarningsComboBoxExt1.Name = "RetainedEarningsComboBoxExt1";
            this.RetainedEarningsComboBoxExt1.SavedValue = "";
            this.RetainedEarningsComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.RetainedEarningsComboBoxExt1, "GLM_MASTER_FISCAL_CONTROLS");
            this.RetainedEarningsComboBoxExt1.TabIndex = 1;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.RetainedEarningsComboBoxExt1, "FiscalControls");
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.RetainedEarningsComboBoxExt1, "");
            //
            // BankTransferClearingAccountComboBoxExt1
            //
            this.BankTransferClearingAccountComboBoxExt1.AllowNull = false;
            this.BankTransferClearingAccountComboBoxExt1.AutoCompleteEnabled = true;
                        this.DefaultAccountsAgentControlExtender.SetColumnName(this.BankTransferClearingAccountComboBoxExt1, null);

            this.DefaultAccountsComboDropGridAgent.SetDataProvider(this.BankTransferClearingAccountComboBoxExt1, null);
            this.DefaultAccountsComboDropGridAgent.SetDataProviderName(this.BankTransferClearingAccountComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.BankTransferClearingAccountComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankTransferClearingAccountComboBoxExt1.Location = new System.Drawing.Point(192, 72);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this.BankTransferClearingAccountComboBoxExt1, "BTTRACT");
            this.BankTransferClearingAccountComboBoxExt1.Name = "BankTransferClearingAccountComboBoxExt1";
            this.BankTransferClearingAccountComboBoxExt1.SavedValue = "";
            this.BankTransferClearingAccountComboBoxExt1.SelectedValue = null;
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this.BankTransferClearingAccountComboBoxExt1, "CMM_MASTER_CM_SETTINGS");
            this.BankTransferClearingAccountComboBoxExt1.TabIndex = 4;
            this.DefaultAccountsAgentControlExtender.SetTableName(this.BankTransferClearingAccountComboBoxExt1, "CMGLAccounts");
            this.DefaultAccountsComboDropGridAgent.SetValueMember(this.BankTransferClearingAccountComboBoxExt1, "");
            // 
            // DefaultAccountsControlInitializationAgent
            // 
            this.DefaultAccountsControlInitializationAgent.ControlContainer = "DefaultAccountsControlContainer";
            this.DefaultAccountsControlInitializationAgent.ControlExtender = "DefaultAccountsControlExtender";
            this.DefaultAccountsControlInitializationAgent.InstanceName = "DefaultAccountsControlInitializationAgent";
            this.DefaultAccountsControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.SchemaServices;
            // 
            // DefaultAccountsGLFormattingAgent
            // 
            this.DefaultAccountsGLFormattingAgent.DataSetWorkingSetName = "";
            this.DefaultAccountsGLFormattingAgent.DataTableWorkingSetName = "DefaultAccountsGLDataTable";
            this.DefaultAccountsGLFormattingAgent.InstanceName = "DefaultAccountsGLFormattingAgent";
            this.DefaultAccountsGLFormattingAgent.SourceTableName = "GLM_MASTER_FISCAL_CONTROLS";
            // 
            // DefaultAccountsFormValidationManagerAgent
            // 
            this.DefaultAccountsFormValidationManagerAgent.ControlExtender = "DefaultAccountsControlExtender";
            this.DefaultAccountsFormValidationManagerAgent.InstanceName = "DefaultAccountsFormValidationManagerAgent";
            this.DefaultAccountsFormValidationManagerAgent.ParentContainer = null;
            this.DefaultAccountsFormValidationManagerAgent.StickMessages = false;
            // 
            // DefaultAccountsCMFormattingAgent
            // 
            this.DefaultAccountsCMFormattingAgent.DataSetWorkingSetName = "";
            this.DefaultAccountsCMFormattingAgent.DataTableWorkingSetName = "DefaultAccountsCMDataTable";
            this.DefaultAccountsCMFormattingAgent.InstanceName = "DefaultAccountsCMFormattingAgent";
            this.DefaultAccountsCMFormattingAgent.SourceTableName = "CMM_MASTER_CM_SETTINGS";
            // 
            // DefaultAccountsAPFormattingAgent
            // 
            this.DefaultAccountsAPFormattingAgent.DataSetWorkingSetName = "";
            this.DefaultAccountsAPFormattingAgent.DataTableWorkingSetName = "DefaultAccountsAPDataTable";
            this.DefaultAccountsAPFormattingAgent.InstanceName = "DefaultAccountsAPFormattingAgent";
            this.DefaultAccountsAPFormattingAgent.SourceTableName = "APM_MASTER_AP_CONTROLS";
            // 
            // DefaultAccountsWindow
            // 
            this.DefaultAccountsAgentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.BankTransferClearingAccountComboBoxExt1);
            this.Controls.Add(this.RetainedEarningsComboBoxExt1);
            this.Controls.Add(this.IntercompanyAccountsGroupBox);
            this.Controls.Add(this.AccountsPayableAccountsGroupBox);
            this.Controls.Add(this.BankTransferClearingAccountInstructionLabel);
            this.Controls.Add(this.BankTransferClearingAccountLabel);
            this.Controls.Add(this.RetainedEarningsInstructionsLabel);
            this.Controls.Add(this.RetainedEarningsAccountLabel);
            this.DefaultAccountsAgentControlExtender.SetMappingName(this, null);
            this.Name = "DefaultAccountsWindow";
            this.Size = new System.Drawing.Size(496, 392);
            this.DefaultAccountsAgentControlExtender.SetSourceTableName(this, null);
            this.DefaultAccountsAgentControlExtender.SetTableName(this, null);
            this.AccountsPayableAccountsGroupBox.ResumeLayout(false);
            this.AccrualAPAccountPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountsPayableComboBoxExt1)).EndInit();
            this.AccrualJCAccountsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommitmentPayableComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POPayableComboBoxExt1)).EndInit();
            this.AccrualRetainageAccountPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RetainagePayableComboBoxExt1)).EndInit();
            this.DiscountAccountPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiscountComboBoxExt1)).EndInit();
            this.IntercompanyAccountsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntercompanyReceivableComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntercompanyPayableComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetainedEarningsComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankTransferClearingAccountComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultAccountsAgentControlExtender)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion User Generated Code

        #region IElement Members

        /// <summary>
        /// Returns null or empty while no TextService is in the working set, and looks it up again
        /// on the next read because only a non-empty value is cached.
        /// </summary>
        public string Description
        {
            get
            {
                if (_sDescription == null || _sDescription.Length == 0)
                {
                    WorkingSet oWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

                    if (oWorkingSet != null && oWorkingSet.Contains("TextService"))
                    {
                        TextService oTextService = (TextService)oWorkingSet.GetValue("TextService");

                        if (oTextService != null)
                        {
                            // An explicit set with a non-empty value bypasses this lookup for
                            // good.
                            _sDescription = oTextService.GetText("//DefaultAccountsPage//PageDescription");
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

        public bool IsDisplayElement
        {
            get
            {
                // Always true: the page has visible controls.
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
        /// The page is saved before it is hidden, and true is returned whatever the save did, so
        /// the wizard always moves on.
        /// </summary>
        public bool Deactivate(Sage.Windows.Forms.ElementDeactivationDirection eDirection)
        {
            PersistPage();
            Dock = DockStyle.None;
            Visible = false;
            return true;  // AOF requires a bool return type indicating deactivation succeeded
        }

        public bool Activate()
        {
            // The panel layout is rebuilt on every activation, because the accounting method and
            // Job Cost status are read again each time.
            InitializePage();
            Visible = true;
            return true;  // AOF requires a bool return type indicating activation succeeded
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

        /// <summary>
        /// Required-field marking happens once, before the first activation, and covers all six
        /// mandatory combo boxes whether or not their panels end up visible.
        /// </summary>
        public bool OneTimeInitialization()
        {
            SetRequiredFields();
            return true;
        }

        /// <summary>
        /// The order matters: CreateGLM must run first because BindControls returns without binding
        /// when the GL file is absent, and PreparePage registers the extender in the working set
        /// before anything binds to it.
        /// </summary>
        public bool OneTimePreActivate()
        {
            CreateGLM();
            PreparePage();
            BindControls();
            return true;
        }

        /// <summary>
        /// This blocks leaving the wizard while a required account is blank.
        /// </summary>
        public bool FinalDeactivate()
        {
            return VerifyRequiredFields();
        }

        public bool IsDirty
        {
            get 
            {
                return (_bIsDirty);
            }
            set
            {
                _bIsDirty = value;
            }
        }

        /// <summary>
        /// Fires when the GL dataset is flushed.
        /// This can happen during the One-Time Pre Activate when
        /// a new GLM file is created.
        /// The owner of the dataset should catch this event and
        /// refresh their table.
        /// </summary>
        public event GLDataSetFlushedHandler GLDataSetFlushed;
        /// <summary>
        /// Parameterless: subscribers must fetch the refreshed GL dataset themselves.
        /// </summary>
        public delegate void GLDataSetFlushedHandler();
        #endregion

        #region Private Methods

        /// <summary>
        /// Calls AOF agents. This method has to be called after one-time-pre-activate to ensure needed objects exist.
        /// </summary>
        private void PreparePage()
        {
            // A missing working set leaves the designer placeholder text on both instruction
            // labels and the validation manager inactive.
            WorkingSet oWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;
            if (oWorkingSet == null) return;
            if (oWorkingSet.Contains("TextService"))
            {
                TextService oTextService = (TextService)oWorkingSet.GetValue("TextService");

                if (oTextService != null)
                {
                    if (RetainedEarningsInstructionsLabel != null)
                    {
                        RetainedEarningsInstructionsLabel.Text = oTextService.GetText("//DefaultAccountsPage//RetainedEarningsInstructionsLabel");
                    }
                    if (BankTransferClearingAccountInstructionLabel != null)
                    {
                        BankTransferClearingAccountInstructionLabel.Text = oTextService.GetText("//DefaultAccountsPage//BankTransferClearingAccountInstructionLabel");
                    }
                }
            }

            // The validation manager looks the extender up by the key in its ControlExtender
            // property, so the extender is stored under that key before Activate.
            if (DefaultAccountsFormValidationManagerAgent != null)
            {
                oWorkingSet.SetValue(DefaultAccountsFormValidationManagerAgent.ControlExtender, DefaultAccountsAgentControlExtender);
                DefaultAccountsFormValidationManagerAgent.ParentContainer = this;
                DefaultAccountsFormValidationManagerAgent.Activate(oWorkingSet);
            }
        }

        /// <summary>
        /// Binds every combo box: the three account tables go through the extender and a formatting
        /// agent, the intercompany table is bound by hand with defaults from settings, and the
        /// control initialization agent runs last over the whole control tree.
        /// </summary>
        private void BindControls()
        {
            WorkingSet oWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            // If the GLM doesn't exist then we shouldn't bind the controls.
            if (oWorkingSet == null || !SharedPageHelpers.GLMExists(oWorkingSet))
            {
                return;
            }

            // Data providers are set up before the drop-grid agent activates so that each combo
            // box can resolve its named provider.
            if (DefaultAccountsComboDropGridAgent != null)
            {
                SharedPageHelpers.InitializeDataProviders(oWorkingSet, false);
                DefaultAccountsComboDropGridAgent.Activate(oWorkingSet);
            }

            // For each of the three tables the sequence is the same: the extender binds to it,
            // then the table is stored under the formatting agent's DataTableWorkingSetName, then
            // the agent activates and reads it from there. A null table skips all three steps.
            DataTable dataTable = SharedPageHelpers.RetrieveDataTable(oWorkingSet, "GLData", _sbGLRetrievalCommand, GLServiceConstants.FiscalControlsTableName);

            if (dataTable != null)
            {
                DefaultAccountsAgentControlExtender.UseDataTable(dataTable);
                oWorkingSet.SetValue(DefaultAccountsGLFormattingAgent.DataTableWorkingSetName, dataTable);
                DefaultAccountsGLFormattingAgent.Activate(oWorkingSet);
            }

            dataTable = SharedPageHelpers.RetrieveDataTable(oWorkingSet, "APData", _sbAPGLRetrievalCommand, "APGLAccounts");

            if (dataTable != null)
            {
                DefaultAccountsAgentControlExtender.UseDataTable(dataTable);
                oWorkingSet.SetValue(DefaultAccountsAPFormattingAgent.DataTableWorkingSetName, dataTable);
                DefaultAccountsAPFormattingAgent.Activate(oWorkingSet);
            }

            dataTable = SharedPageHelpers.RetrieveDataTable((WorkingSet) WorkingSetReferenceAsObject, 
                "CMData", _sbCMGLRetrievalCommand, "CMGLAccounts");

            if (dataTable != null)
            {
                DefaultAccountsAgentControlExtender.UseDataTable(dataTable);
                oWorkingSet.SetValue(DefaultAccountsCMFormattingAgent.DataTableWorkingSetName, dataTable);
                DefaultAccountsCMFormattingAgent.Activate(oWorkingSet);
            }

            // This call also refreshes the AP, AR, CM and PR datasets in the working set from the
            // service response.
            DataTable interCompanyDataTable = RetrieveIntercompanyAccounts();

            // Nothing intercompany is bound when the table or the ConfigurationService is missing;
            // the intercompany combo boxes then stay unbound.
            if (interCompanyDataTable != null && oWorkingSet.Contains("ConfigurationService"))
            {
                ConfigurationService oConfigurationService = (ConfigurationService)oWorkingSet.GetValue("ConfigurationService");

                // Get default intercompany payable base account from settings and stick it in the data table (if there is one)
                object oValue = oConfigurationService.DataFolderSettings.DataStore.GetValue(_sICPayablePath, _sICPayableKey);
                // A read-only column is unlocked just long enough to write the stored default into
                // the first row, then relocked; the original flag also decides whether the combo
                // box is enabled. The table must hold at least one row.
                bool bReadOnlyValue = interCompanyDataTable.Columns[GLServiceConstants.IntercompanyPayableBaseAccount].ReadOnly;
                interCompanyDataTable.Columns[GLServiceConstants.IntercompanyPayableBaseAccount].ReadOnly = false;
                interCompanyDataTable.Rows[0][GLServiceConstants.IntercompanyPayableBaseAccount] = oValue;
                interCompanyDataTable.Columns[GLServiceConstants.IntercompanyPayableBaseAccount].ReadOnly = bReadOnlyValue;

                if (IntercompanyPayableComboBoxExt1 != null)
                {
                    IntercompanyPayableComboBoxExt1.DataBindings.Add("Text", interCompanyDataTable, GLServiceConstants.IntercompanyPayableBaseAccount);
                    // A disabled combo box later makes PersistIntercompanyAccounts skip the prefix
                    // update, since both combo boxes must be enabled for that step.
                    IntercompanyPayableComboBoxExt1.Enabled = ! bReadOnlyValue;
                }

                // Get default intercompany receivable base account from settings and stick it in the data table (if there is one)
                oValue = oConfigurationService.DataFolderSettings.DataStore.GetValue(_sICReceivablePath, _sICReceivableKey);
                bReadOnlyValue = interCompanyDataTable.Columns[GLServiceConstants.IntercompanyReceivableBaseAccount].ReadOnly;
                interCompanyDataTable.Columns[GLServiceConstants.IntercompanyReceivableBaseAccount].ReadOnly = false;
                interCompanyDataTable.Rows[0][GLServiceConstants.IntercompanyReceivableBaseAccount] = oValue;
                interCompanyDataTable.Columns[GLServiceConstants.IntercompanyReceivableBaseAccount].ReadOnly = bReadOnlyValue;

                // Called once the payable column is filled and before the receivable binding; only
                // the payable combo box is bound ahead of it.
                DefaultAccountsAgentControlExtender.UseDataTable(interCompanyDataTable);

                if (IntercompanyReceivableComboBoxExt1 != null)
                {
                    IntercompanyReceivableComboBoxExt1.DataBindings.Add("Text", interCompanyDataTable, GLServiceConstants.IntercompanyReceivableBaseAccount);
                    IntercompanyReceivableComboBoxExt1.Enabled = ! bReadOnlyValue;
                }
            }
            
            // The agent receives this control collection and the extender through the working-set
            // keys named in its ControlContainer and ControlExtender properties.
            if (DefaultAccountsControlInitializationAgent != null)
            {
                oWorkingSet.SetValue(DefaultAccountsControlInitializationAgent.ControlContainer, this.Controls);
                oWorkingSet.SetValue(DefaultAccountsControlInitializationAgent.ControlExtender, DefaultAccountsAgentControlExtender);
                DefaultAccountsControlInitializationAgent.Activate(oWorkingSet);
            }
        }

        /// <summary>
        /// Only does work when the GL file does not yet exist; on later runs every step is skipped.
        /// </summary>
        private void CreateGLM()
        {
            WorkingSet oWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            if (!SharedPageHelpers.GLMExists(oWorkingSet))
            {
                WorkerDelegate prCreateGLM = new WorkerDelegate(CreateGLMDelegate);

                // Creation runs through WaitProgress.ShowDialog with a progress message; the
                // prefill runs the same way afterwards.
                WaitProgress.ShowDialog(prCreateGLM, "Please wait while the General Ledger accounts are created.");
                
                // Raised after the GL dataset was dropped from the working set, so subscribers
                // reload it from the new file.
                if (GLDataSetFlushed != null) GLDataSetFlushed();

                // The prefill dialog is shown only when default accounts are available;
                // PrefillAccounts checks this again itself.
                if (SharedPageHelpers.RetrieveDefaultAccounts(oWorkingSet) != null)
                {
                    WorkerDelegate prPrefillAccounts = new WorkerDelegate(PrefillAccounts);

                    WaitProgress.ShowDialog(prPrefillAccounts, "Please wait while defaults are being created.");
                }
            }
        }

        /// <summary>
        /// Sends the default accounts, base accounts and full account table to the prefill command,
        /// which fills the new GL file's accounts from configuration.
        /// </summary>
        private void PrefillAccounts(object sender, WorkerEventArgs args)
        {
            WorkingSet wsWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            DataView oDefaultAccounts = SharedPageHelpers.RetrieveDefaultAccounts(wsWorkingSet);

            if (oDefaultAccounts != null)
            {
                if (wsWorkingSet != null && wsWorkingSet.Contains("ServiceProxy"))
                {
                    ServiceProxy oServiceProxy = (ServiceProxy) wsWorkingSet.GetValue("ServiceProxy");

                    if (oServiceProxy != null)
                    {
                        Hashtable oHashTable = new Hashtable();

                        oHashTable["DefaultAccounts"] = oDefaultAccounts;
                        // The accounts table is fetched with an empty dataset name, so it is
                        // looked up by table name alone.
                        oHashTable["GLBaseAccounts"] = SharedPageHelpers.RetrieveBaseAccountsDataTable(wsWorkingSet);

                        oHashTable[GLServiceConstants.AccountsTableName] = SharedPageHelpers.RetrieveDataTable(wsWorkingSet, "", "GL_Entity_Commands:GetAccounts",
                                                                                        GLServiceConstants.AccountsTableName);

                        oServiceProxy.Execute("GL_Entity_Commands:PrefillGLAccountsFromConfiguration", oHashTable);
                    }
            
                    // Since we are only waiting until ReportRegistrationPage is activated to bind controls, the dataset will be empty and
                    // we need to grab it.  We kill the table first.
                    if (wsWorkingSet != null && wsWorkingSet.Contains("PRData"))
                    {
                        // PRGLAccounts is dropped from the PR dataset so that the next retrieval
                        // rebuilds it from the prefilled accounts. This runs whenever a
                        // ServiceProxy entry exists, even when the proxy itself is null.
                        DataSet prDataSet = (DataSet) wsWorkingSet.GetValue("PRData");
                        if (prDataSet != null && prDataSet.Tables.Contains("PRGLAccounts")) prDataSet.Tables.Remove("PRGLAccounts");
                    }
                }
            }
        }

        /// <summary>
        /// The steps run in a fixed order: prefill settings, create the GLM file, invoke the GL
        /// services, then clear cached data and connections that predate the new file.
        /// </summary>
        private void CreateGLMDelegate(object sender, WorkerEventArgs args)
        {
            WorkingSet wsWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            // Runs through WaitProgress, so the UI is blocked until it returns.
            SharedPageHelpers.PrefillGLM(wsWorkingSet);

            FileCreationService fcsFileCreation = new FileCreationService(SharedStaticHelpers.GetAccountingConnection(wsWorkingSet));
            
            // Create the files
            fcsFileCreation.CreateFile("GLM");

            // The GL services run only after the file exists.
            SharedPageHelpers.InvokeGLServices(wsWorkingSet);

            // Remove the GL dataset from the working set because we want it refreshed once the files are created.
            if (wsWorkingSet != null) wsWorkingSet.RemoveValue("GLData");

            // Force the connections to reset because the IDENTITY fields are out of date.
            DataAccessor dacDataAccessor = new DataAccessor(CurrentConnectionInfo.GetAccountingInfo());

            if (dacDataAccessor != null && dacDataAccessor.Provider != null)
            {
                tsDbConnection tdcConnection = dacDataAccessor.Provider.GetConnection() as tsDbConnection;

                if (tdcConnection != null)
                {
                    ConnectionManager.ResetRelatedConnections(tdcConnection.Transactional);
                }
            }
        }

        /// <summary>
        /// Shows only the panels that apply and closes up the gap they leave: all payable panels
        /// except Discount need the accrual method, and the commitment and PO panel also needs Job
        /// Cost.
        /// </summary>
        private void InitializePage()
        {
            WorkingSet WorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            bool bIsJobCostInstalled = JobCostInstalled();
            // Queried fresh on each activation, not cached.
            bool bIsAccrual = new CompanyInfoServices().GetCompanyInfo().AccountingMethod ==
                AccountingMethodEnum.Accrual;
            AccrualAPAccountPanel.Visible = bIsAccrual;
            // Non-short-circuit AND; both operands are plain bools already computed, so the result
            // equals &&.
            AccrualJCAccountsPanel.Visible = bIsAccrual & bIsJobCostInstalled;
            AccrualRetainageAccountPanel.Visible = bIsAccrual;

            // Cash basis removes 96 pixels, accrual without Job Cost 48, accrual with Job Cost 0.
            // Example with the designer baselines and accrual without Job Cost: retainage top
            // 88-48=40, discount top 112-48=64, group height 152-48=104, intercompany top
            // 304-48=256.
            int iAccrualPanelReduction = ! bIsAccrual ? (48 * 2) : (! bIsJobCostInstalled ? 48 : 0);

            // Under cash basis this gives 88-96=-8, but the retainage panel is hidden in that
            // case.
            AccrualRetainageAccountPanel.Top = _iOriginalARPanelTop - iAccrualPanelReduction;
            DiscountAccountPanel.Top = _iOriginalDiscountPanelTop - iAccrualPanelReduction;
            AccountsPayableAccountsGroupBox.Height = _iOriginalAPGroupBoxHeight - iAccrualPanelReduction;
            IntercompanyAccountsGroupBox.Top = _iOriginalIntercompanyGroupBoxTop - iAccrualPanelReduction;

            // PersistPage reads this visibility to decide whether to save the intercompany
            // accounts.
            IntercompanyAccountsGroupBox.Visible = SharedPageHelpers.UsingIntercompany(WorkingSet);
        }

        /// <summary>
        /// Save the controls on the page to permanent storage at the page deactivation.
        /// </summary>
        private void PersistPage()
        {
            // The three tables are written back even when nothing changed; each helper call takes
            // its table from the named working-set dataset.
            SharedPageHelpers.PersistDataTable((WorkingSet)WorkingSetReferenceAsObject,
                            "GLData", _sbGLUpdateCommand, GLServiceConstants.FiscalControlsTableName);

            SharedPageHelpers.PersistDataTable((WorkingSet)WorkingSetReferenceAsObject,
                            "APData", _sbAPGLUpdateCommand, "APGLAccounts");

            SharedPageHelpers.PersistDataTable((WorkingSet)WorkingSetReferenceAsObject,
                            "CMData", _sbCMGLUpdateCommand, "CMGLAccounts");

            WorkingSet oWorkingSet = (WorkingSet) WorkingSetReferenceAsObject;

            if (oWorkingSet != null  &&  oWorkingSet.Contains("ConfigurationService"))
            {
                // Visibility stands in for "intercompany in use", since InitializePage sets it
                // from UsingIntercompany.
                if (IntercompanyAccountsGroupBox.Visible)
                {
                    ConfigurationService oConfigurationService = (ConfigurationService)oWorkingSet.GetValue("ConfigurationService");

                    // The combo box text is stored in settings whether or not the combo boxes are
                    // enabled, so BindControls offers it as the default next time.
                    oConfigurationService.DataFolderSettings.DataStore.SetValue(_sICPayablePath, _sICPayableKey, IntercompanyPayableComboBoxExt1.Text);
                    oConfigurationService.DataFolderSettings.DataStore.SetValue(_sICReceivablePath, _sICReceivableKey, IntercompanyReceivableComboBoxExt1.Text);

                    // The Enabled flags carry the original read-only state of each column into the
                    // prefix-update decision.
                    PersistIntercompanyAccounts(IntercompanyPayableComboBoxExt1.Enabled, IntercompanyPayableComboBoxExt1.Text,
                                                IntercompanyReceivableComboBoxExt1.Enabled, IntercompanyReceivableComboBoxExt1.Text);
                }
            }   
        }

        /// <summary>
        /// Set required fields.
        /// </summary>
        private void SetRequiredFields()
        {
            // A fresh extender is created each call and hosted on this page; no reference to it is
            // kept in a field.
            RequiredControlEntryExtender oRequiredControlExtender = new RequiredControlEntryExtender();

            // PO payable and the intercompany combo boxes are not marked; they are also the ones
            // with AllowNull set true.
            oRequiredControlExtender.SetRequired(RetainedEarningsComboBoxExt1, true);
            oRequiredControlExtender.SetRequired(BankTransferClearingAccountComboBoxExt1, true);
            oRequiredControlExtender.SetRequired(AccountsPayableComboBoxExt1, true);
            oRequiredControlExtender.SetRequired(CommitmentPayableComboBoxExt1, true);
            oRequiredControlExtender.SetRequired(RetainagePayableComboBoxExt1, true);
            oRequiredControlExtender.SetRequired(DiscountComboBoxExt1, true);

            oRequiredControlExtender.SetHostControl(this);

            WorkingSet oWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            // The super target collection is optional; without it only the host control is set.
            if (oWorkingSet != null && oWorkingSet.Contains("SuperTargetCollection"))
            {
                oRequiredControlExtender.SuperTargetControls = (System.Collections.ICollection)oWorkingSet.GetValue("SuperTargetCollection");
            }
        }

        /// <summary>
        /// Returns the intercompany table from the service, or null when there is no working set or
        /// proxy, the response lacks the table, or the call throws.
        /// </summary>
        private DataTable RetrieveIntercompanyAccounts()
        {
            DataTable oIntercompanyTable = null;

            WorkingSet oWorkingSet = (WorkingSet) WorkingSetReferenceAsObject;

            if (oWorkingSet != null && oWorkingSet.Contains("ServiceProxy"))
            {
                ServiceProxy oServiceProxy = (ServiceProxy) oWorkingSet.GetValue("ServiceProxy");

                if (oServiceProxy != null)
                {
                    Hashtable oParams = new Hashtable();
                    // Only datasets present in the working set are sent; missing ones are left
                    // out, not sent as null.
                    foreach (string sDataSetName in DefaultAccountsWindow._sDataSetNames)
                    {
                        if (oWorkingSet.Contains(sDataSetName)) oParams.Add(sDataSetName, oWorkingSet.GetValue(sDataSetName));
                    }

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The wait cursor is restored in finally, so even a failed call leaves the
                        // default cursor.
                        Hashtable oResponse = oServiceProxy.ExecuteAndReturn(_sbIntercompanyRetrievalCommand, oParams, null);

                        // Put datasets in response back in the working set
                        foreach (string sDataSetName in DefaultAccountsWindow._sDataSetNames)
                        {
                            // The service may return updated copies of the datasets; only the keys
                            // present in the response replace working-set values.
                            if (oResponse.ContainsKey(sDataSetName)) oWorkingSet.SetValue(sDataSetName, oResponse[sDataSetName]);
                        }

                        // The table is also cached in the working set under its table name.
                        if (oResponse.ContainsKey(GLServiceConstants.IntercompanyAccountsTableName))
                        {
                            oIntercompanyTable = (DataTable) oResponse[GLServiceConstants.IntercompanyAccountsTableName];
                            oWorkingSet.SetValue(GLServiceConstants.IntercompanyAccountsTableName, oIntercompanyTable);
                        }
                    }
                    catch (Exception oException)
                    {
                        // Errors are shown to the user and swallowed; the method then returns null
                        // or a table already read.
                        MessageBox.Show(oException.Message);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }

            return oIntercompanyTable;
        }

        /// <summary>
        /// Sends the general intercompany update, then runs the prefix update with the two base
        /// accounts when both combo boxes were enabled.
        /// </summary>
        private void PersistIntercompanyAccounts(bool bUpdatePay, string sICPay, bool bUpdateRec, string sICRec)
        {
            WorkingSet oWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            if (oWorkingSet != null && oWorkingSet.Contains("ServiceProxy"))
            {
                ServiceProxy oServiceProxy = (ServiceProxy)oWorkingSet.GetValue("ServiceProxy");

                if (oServiceProxy != null)
                {
                    Hashtable oParams = new Hashtable();

                    foreach (string sDataSetName in DefaultAccountsWindow._sDataSetNames)
                    {
                        if (oWorkingSet.Contains(sDataSetName)) oParams.Add(sDataSetName, oWorkingSet.GetValue(sDataSetName));
                    }

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // An error here is shown and does not stop the prefix update below.
                        oServiceProxy.Execute(_sbIntercompanyUpdateCommand, oParams);
                    }
                    catch (Exception oException)
                    {
                        MessageBox.Show(oException.Message);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    // Persist prefix a intercompany accounts if entity is being set up first time
                    if (bUpdatePay & bUpdateRec)
                    {
                        // The parameter table is reused: the dataset entries are cleared and
                        // replaced by the two account values.
                        oParams.Clear();
                        oParams.Add("@ICPAY", sICPay);
                        oParams.Add("@ICREC", sICRec);

                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // SingleEntity picks the A command when true and the B command
                            // otherwise; both receive the same two parameters.
                            oServiceProxy.Execute(SharedPageHelpers.SingleEntity(oWorkingSet) ? _sPrefixAIntercompanyUpdateCommand : _sPrefixBIntercompanyUpdateCommand, oParams);
                        }
                        catch (Exception oException)
                        {
                            MessageBox.Show(oException.Message);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check to see if Job Cost is installed prior to setting the Commitment accounts to a required entry.
        /// </summary>
        private bool JobCostInstalled()
        {
            // Returns false when there is no working set or proxy.
            WorkingSet oWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            bool bIsJobCostInstalled = false;

            if (oWorkingSet != null && oWorkingSet.Contains("ServiceProxy"))
            {
                ServiceProxy oServiceProxy = (ServiceProxy)oWorkingSet.GetValue("ServiceProxy");

                if (oServiceProxy != null)
                {
                    Hashtable oRequestParams = new Hashtable();
                    // Asks the data-folder service whether the application registered under this
                    // abbreviation is installed.
                    oRequestParams["@abbr"] = "JC";
                    string[] oReturnValues = { "ApplicationInstalled" };
                    Hashtable oResponseParams = oServiceProxy.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", oRequestParams, oReturnValues);
                    // Only a returned value of 1 counts as installed; a missing value converts to
                    // 0 and gives false.
                    bIsJobCostInstalled = 1 == Convert.ToInt16(oResponseParams[oReturnValues[0]]);
                }
            }
            return bIsJobCostInstalled;
        }

        /// <summary>
        /// Checks the data tables, not the controls: each required combo box's mapping name gives
        /// the column to test, and the first blank one fails the check.
        /// </summary>
        private bool VerifyRequiredFields()
        {
            WorkingSet oWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            DataTable GLdataTable = SharedPageHelpers.RetrieveDataTable(oWorkingSet,
                            "GLData", _sbGLRetrievalCommand, GLServiceConstants.FiscalControlsTableName);

            // Retained earnings and bank transfer clearing are required under every accounting
            // method.
            if (SharedPageHelpers.DataTableColumnBlank(GLdataTable, DefaultAccountsAgentControlExtender.GetMappingName(RetainedEarningsComboBoxExt1)))
            {
                return false;
            }

            DataTable CMdataTable = SharedPageHelpers.RetrieveDataTable((WorkingSet)WorkingSetReferenceAsObject,
                            "CMData", _sbCMGLRetrievalCommand, "CMGLAccounts");

            if (SharedPageHelpers.DataTableColumnBlank(CMdataTable, DefaultAccountsAgentControlExtender.GetMappingName(BankTransferClearingAccountComboBoxExt1)))
            {
                return false;
            }

            DataTable APdataTable = SharedPageHelpers.RetrieveDataTable(oWorkingSet,
                            "APData", _sbAPGLRetrievalCommand, "APGLAccounts");

            bool bIsAccrual = new Sage.Business.CRE.CompanyInfoServices().GetCompanyInfo().AccountingMethod ==
                Sage.Business.CRE.AccountingMethodEnum.Accrual;
            bool bIsJobCostInstalled = JobCostInstalled();

            // The AP payable and retainage accounts are checked only for accrual, matching the
            // panels InitializePage shows; commitment payable also needs Job Cost.
            if (bIsAccrual)
            {
                if (SharedPageHelpers.DataTableColumnBlank(APdataTable, DefaultAccountsAgentControlExtender.GetMappingName(AccountsPayableComboBoxExt1)))
                {
                    return false;
                }
                // With && the blank check is skipped when Job Cost is absent, even though
                // SetRequiredFields marked this combo box required.
                if (bIsJobCostInstalled && SharedPageHelpers.DataTableColumnBlank(APdataTable, DefaultAccountsAgentControlExtender.GetMappingName(CommitmentPayableComboBoxExt1)))
                {
                    return false;
                }
                if (SharedPageHelpers.DataTableColumnBlank(APdataTable, DefaultAccountsAgentControlExtender.GetMappingName(RetainagePayableComboBoxExt1)))
                {
                    return false;
                }
            }

            // The discount account is checked regardless of accounting method, matching the
            // discount panel that always stays visible.
            if (SharedPageHelpers.DataTableColumnBlank(APdataTable, DefaultAccountsAgentControlExtender.GetMappingName(DiscountComboBoxExt1)))
            {
                return false;
            }
            
            return true;
        }
        #endregion
    }
}
