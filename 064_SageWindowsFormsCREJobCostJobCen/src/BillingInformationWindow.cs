/*
 * Lets a job wizard page edit the billing settings of one job, working only on row 0 of the job
 * table and row 0 of the active contract table, both taken from a shared WorkingSet. The
 * constructor gathers the shared objects. OnOneTimeInitialization applies new-job defaults and the
 * required-field rules, and OnOneTimePreActivate then copies the billing method onto the radio
 * buttons, picks the revenue account control, enables or hides each panel and activates the
 * binding agents. A radio click writes the method back to JBMETH, re-runs the same panel rules,
 * saves the choice to the application DataRegistry and raises BillingMethodChanged.
 * OnElementFinalDeactivate refuses to leave the page while a required tax group or contract is
 * blank in the data rows.
 */
#region Usings

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.ELNETIA.JobCost.Public;
using Sage.Data.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.Windows.Forms.AOF.MINOVIO;
using Syncfusion.Windows.Forms.Tools;
using Sage.Configuration;

#endregion

namespace Sage.Windows.Forms.CRE.JobCost.JobCentral {
    /// <summary>
    /// Billing Information window for Job wizard
    /// </summary>
    public class BillingInformationWindow : UIElementsBase {
        #region Events

        // Event for when billing method changes
        public event BillingMethodChangedEventHandler BillingMethodChanged;
        // Event for when the contract changes
        public event ContractChangedEventHandler ContractChanged;
        // Event delegates
        public delegate void BillingMethodChangedEventHandler();
        public delegate void ContractChangedEventHandler();
        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Pulls everything from the WorkingSet passed to the base class: the text resources, the
        /// job DataSet, the optional contract DataSet and an EntityService. PopulatePageText runs
        /// last because it reads _jcr and the tip controls that InitializeComponent creates.
        /// </summary>
        public BillingInformationWindow(object objReference) : base(objReference) {
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Make the working set
            _workingSet = (WorkingSet)WorkingSetReferenceAsObject;
            // _jcr has to be set before PopulatePageText, which reads every caption through
            // _jcr.TextService.
            _jcr = (JobCentralResources)_workingSet.GetValue("JobCentralResources");

            DataSet jobCostDataSet = (DataSet)_workingSet.GetValue(JCServiceConstants.DataSetName);
            // Only this table is bound and edited; all later reads and writes address Rows[0], so
            // the table is expected to hold the single job being entered.
            _jobDataTable = jobCostDataSet.Tables[JCServiceConstants.JobTableName];

            // When the working set has no "CNData" entry, _contractDataTable stays null, yet
            // AdjustContract, PrefillContract and the contract persistence methods read its row 0.
            if(_workingSet.Contains("CNData")) {
                DataSet contractDataSet = (DataSet)_workingSet.GetValue("CNData");
				_contractDataTable = contractDataSet.Tables["CNC_ACTIVE_CONTRACT"];
            }
            
            // A shared EntityService is reused when one is present. Otherwise one is built from
            // the "AccountingConnectionKey" connection, and ValidInvoiceFormat uses it for its
            // lookup.
            if(_workingSet.Contains("EntityService")) {
                _entityService = (EntityService)_workingSet.GetValue("EntityService");
            }
            else{
                _entityService = new EntityService((IConnectionInfo)_workingSet.GetValue("AccountingConnectionKey"));
            }

            PopulatePageText();
        }

        /// <summary>
        /// The four agents are created with plain constructors in InitializeComponent rather than
        /// added to the components container, so each is disposed here by hand.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
                if(_comboDropGridAgent != null) {
                    _comboDropGridAgent.Dispose();
                }
                if(_controlInitializationAgent != null) {
                    _controlInitializationAgent.Dispose();
                }
                if(_agentControlExtender != null) {
                    _agentControlExtender.Dispose();
                }
                if (_formValidationManagerAgent != null) {
                    _formValidationManagerAgent.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Variables
        private System.Windows.Forms.ComboBox ContractTypeComboBox;
        private System.Windows.Forms.RadioButton QuickBillRadioButton;
        private System.Windows.Forms.RadioButton ProgressBillRadioButton;
        private System.Windows.Forms.Label ARCustomerLabel;
        private System.Windows.Forms.Label TaxGroupLabel;
        private System.Windows.Forms.Label RevenueAccountLabel;
        private System.Windows.Forms.Label DefaultRetainagePercentLabel;
        private System.Windows.Forms.Label DefaultInvoiceFormatLabel;
        private System.Windows.Forms.Label ContractTypeLabel;
        private System.Windows.Forms.Label ContractLabel;
        private System.Windows.Forms.GroupBox TypeOfContractGroupBox;
        private System.Windows.Forms.Panel ARCustomerPanel;
        private System.Windows.Forms.Panel ContractIDPanel;
        private System.Windows.Forms.Panel DefaultInvFormatPanel;
        private System.Windows.Forms.Panel DefaultRetainagePanel;
        private System.Windows.Forms.Panel RevenueAccountPanel;
        private System.Windows.Forms.Panel BillingMethodPanel;
        private System.Windows.Forms.Panel TaxGroupPanel;
        private System.Windows.Forms.Panel TypeOfContractPanel;
        private ComboBoxExt1 ARCustomerComboBoxExt1;
        private ComboBoxExt1 TaxGroupComboBoxExt1;
        private ComboBoxExt1 RevenueAccountComboBoxExt1;
        private ComboBoxExt1 DefaultInvFormatComboBoxExt1;
        /// <summary>
        /// Binds each control to a table and column through SetTableName, SetSourceTableName and
        /// SetMappingName. A null mapping leaves the control unbound.
        /// </summary>
        private AgentControlExtender _agentControlExtender;
        /// <summary>
        /// Fills the ComboBoxExt1 lists from named data providers. Setting a provider name of ""
        /// detaches the list from a control that is hidden or free-typed.
        /// </summary>
        private ComboDropGridAgent _comboDropGridAgent;
        private System.Windows.Forms.TextBox RevenueAccountTextBox;
        private DoubleTextBox defaultRetainagePercentDoubleTextBox;
        /// <summary>
        /// Created in OnOneTimeInitialization rather than in InitializeComponent, so it is null
        /// until that method has run past its AR check.
        /// </summary>
        private RequiredControlEntryExtender _reqEntryExtender;
        private ControlInitializationAgent _controlInitializationAgent;
        private FormValidationManagerAgentSyncfusion _formValidationManagerAgent;
        private System.Windows.Forms.Panel ContractTypePanel;
        private System.ComponentModel.IContainer components;
        // The tip control for the Default Retainage %
        private Sage.Windows.Forms.CompositeControls.DataEntryTipControl _defaultRetainagePercentDataEntryTipControl;
		// The tip control for Default Invoice Format
		private Sage.Windows.Forms.CompositeControls.DataEntryTipControl _defaultInvoiceFormatTipControl;
        // EntityService for Registry DataControl
        private EntityService _entityService;
        // Working set for agent/data providers
        private WorkingSet _workingSet;
        // Job data table
        private DataTable _jobDataTable;
		/// <summary>
		/// Row 0 holds the contract fields this page edits or reads, such as CCC and
		/// DefaultInvoiceFormat.
		/// </summary>
		private DataTable _contractDataTable;        
        private System.Windows.Forms.TextBox ContractTextBox;
        // Indicates whether ARM uses Taxes
        private bool _bARUsingTaxes;
        // Service used to format values
        private FormattingService _formatter;
        // Resources
        private JobCentralResources _jcr;
        #endregion

        #region Internal Properties

        /// <summary>
        /// Builds the FormattingService the first time it is read. Only PrefillContract uses it.
        /// </summary>
        private FormattingService Formatter {
            get {
                if(_formatter == null) {
                    _formatter = new FormattingService();
                }
                return _formatter;
            }
        }

        #endregion
        #region One Time Activation Code

        /// <summary>
        /// Returns true at once when the "ARMFileExists" flag is false, which skips the defaults,
        /// the help setup and the creation of the required-entry extender.
        /// </summary>
        public override bool OnOneTimeInitialization() {

            // if AR is not installed don't let user see this
            if(!(bool)_workingSet.GetValue("ARMFileExists")) {return true;}

            // Cached once here. AdjustTaxGroup and SetTaxGroupRequired read this field instead of
            // the working set.
            _bARUsingTaxes = (bool)_workingSet.GetValue("ARUsingTaxes");
            InitializeHelpSystem();
            // set defaults for billing method and billing level
            SetDefaults();

            // Establish the required control agent and include it in the syncfusion agent's collection

            _reqEntryExtender = new RequiredControlEntryExtender();
            // Both the required-entry extender and the combo agent get the same super-target
            // collection. Focus on one of those controls therefore suspends the blank checks in
            // OnElementFinalDeactivate.
            _reqEntryExtender.SuperTargetControls = (System.Collections.ICollection)_workingSet.GetValue("SuperTargetControlCollection");
            _reqEntryExtender.SetHostControl(this);

            _comboDropGridAgent.SuperTargetControls = (System.Collections.ICollection)_workingSet.GetValue("SuperTargetControlCollection");

            // Runs after SetDefaults, so both required flags reflect the JBMETH value that the
            // defaults or the saved registry choice produced.
            SetTaxGroupRequired();
            SetContractRequired();

            return base.OnOneTimeInitialization();
        }

        /// <summary>
        /// Runs once, before the page is first shown, and performs the full data-to-screen pass.
        /// </summary>
        public override bool OnOneTimePreActivate() {
            // Starts off as if every "page" was just set active
            DoFirstTimeActivation();
            return base.OnOneTimePreActivate();
        }

        /// <summary>
        /// Adds nothing on each activation; the screen state is set only once in
        /// DoFirstTimeActivation and later by radio clicks.
        /// </summary>
        public override bool OnElementActivate() {
            return base.OnElementActivate();
        }

        /// <summary>
        /// Returns false to keep the wizard on this page. Tax group is checked before contract, and
        /// the contract check runs only if the tax group passed, so at most one control is marked
        /// invalid per call.
        /// </summary>
        public override bool OnElementFinalDeactivate() {
            // if ar not installed don't do anything
            if(!(bool)_workingSet.GetValue("ARMFileExists")) {return true;}

            // Stays true when the super-target control has focus, so leaving through that control
            // skips both checks.
            bool bNoError = true;
            
            // Don't bother if focus is on the target control (super tabbed)
            if(!_reqEntryExtender.SuperTargetControlHasFocus()) {
                // check for blank Tax Group
                if(_reqEntryExtender.GetRequired(TaxGroupComboBoxExt1)) {
                    // Reads the bound data column rather than the combo text. A DBNull value
                    // converts to "" through ToString, so an unset tax group counts as blank.
                    if(_jobDataTable.Rows[0]["JARTGRP"].ToString() == "") {
                        bNoError = false;
                        _reqEntryExtender.SetInvalidControl(TaxGroupComboBoxExt1);
                    }
                }

                // Check for blank Contract
                if(bNoError && _reqEntryExtender.GetRequired(ContractTextBox)) {
					// Checks the contract row, not the text box, so a value the agents have not
					// yet written back is not seen here.
					if(_contractDataTable.Rows[0]["CCC"].ToString() == "") {
                        bNoError = false;
                        _reqEntryExtender.SetInvalidControl(ContractTextBox);
                    }
                }
            }
            return bNoError;
        }

        /// <summary>
        /// The radios are set first because every Adjust method and AdjustRevenueAccount branch on
        /// their Checked state. The agents are activated last, after the panel rules have set the
        /// provider names.
        /// </summary>
        private void DoFirstTimeActivation() {
            // Data to Screen controls
            BillingMethodDataToScreen();

            WireUpRevenueAccount();

            // Adjust the panel a bit
            AdjustPanel();

            ActivateAgents();

        }

        /// <summary>
        /// Any JBMETH value other than the quick bill constant selects progress billing.
        /// </summary>
        private void BillingMethodDataToScreen() {
            // Takes value from the JBMETH field & sets the radio buttons appropriately
            short billingMethod = (short)_jobDataTable.Rows[0]["JBMETH"];

            if(billingMethod == JCServiceConstants.JobBillingMethod_UseQuickBill) {
                QuickBillRadioButton.Checked = true;
                ProgressBillRadioButton.Checked = false;
            }
            else {
                QuickBillRadioButton.Checked = false;
                ProgressBillRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Only the two constants are ever written, so a job whose stored method held some third
        /// value is normalized to the contracts value by the first click.
        /// </summary>
        private void BillingMethodScreenToData() {
            // Takes value from the radio controls and sets the JBMETH accordingly
            if(QuickBillRadioButton.Checked) {
                _jobDataTable.Rows[0]["JBMETH"] = JCServiceConstants.JobBillingMethod_UseQuickBill;
            }
            else {
                _jobDataTable.Rows[0]["JBMETH"] = JCServiceConstants.JobBillingMethod_UseContracts;
            }
        }

        /// <summary>
        /// Each radio caption joins two resource texts, an overline and a line item, under the same
        /// page prefix; for example PAGE_TAG + QUICK_BILL_RADIO_TEXT_TAG gives
        /// "//BillingInfoPage//QuickBill//LineItem". The tip texts also pass through
        /// ReplaceCustomTokens.
        /// </summary>
        private void PopulatePageText() {

            Description = _jcr.TextService.GetText(PAGE_TAG + TITLE_DESC_TAG);
            QuickBillRadioButton.Text = _jcr.TextService.GetText(PAGE_TAG + QUICK_BILL_RADIO_TEXT_OVERLINE_TAG) + _jcr.TextService.GetText(PAGE_TAG + QUICK_BILL_RADIO_TEXT_TAG);
            ProgressBillRadioButton.Text = _jcr.TextService.GetText(PAGE_TAG + PROGRESS_BILL_RADIO_TEXT_OVERLINE_TAG) + _jcr.TextService.GetText(PAGE_TAG + PROGRESS_BILL_RADIO_TEXT_TAG);
            _defaultRetainagePercentDataEntryTipControl.SetHoverTipText(Sage.Business.CRE.GlobalUtilities.ReplaceCustomTokens(_jcr.TextService.GetText(PAGE_TAG + DEFAULT_RETAINAGE_PERCENT_INFO_TIP)));
			_defaultInvoiceFormatTipControl.SetHoverTipText(Sage.Business.CRE.GlobalUtilities.ReplaceCustomTokens(_jcr.TextService.GetText(PAGE_TAG + DEFAULT_INVOICE_FORMAT_INFO_TIP)));
        }

        /// <summary>
        /// Called both on first activation and after every radio click. AdjustContract comes last
        /// because it may prefill CCC and raise ContractChanged.
        /// </summary>
        private void AdjustPanel() {
            AdjustTaxGroup();
            AdjustBillingMethodRadios();
            AdjustRevenueAccount();
            AdjustDefaultRetainagePercent();
            AdjustDefaultInvoiceFormat();
            AdjustContractType();
            AdjustContract();
        }

        /// <summary>
        /// Called only from DoFirstTimeActivation, so the choice of combo or text box is made once
        /// per page and is not revisited on radio clicks.
        /// </summary>
        private void WireUpRevenueAccount() {
            // In general if GL is not active or not installed this 
            // should be a text box because there is no GL to validate
            bool bGLActive = (bool)_workingSet.GetValue("GLInterfaceActive");

            if(bGLActive) {
                AdjustGLAccountTextBoxOrCombo();
            }
            // If GL is not active this should be 
            // a manual entry because there is no GL to validate
            else {
                // With GL inactive the combo keeps its binding but loses its list.
                // AdjustRevenueAccount then hides the whole panel anyway.
                _comboDropGridAgent.SetDataProviderName(RevenueAccountComboBoxExt1, "");
            }
        }

        /// <summary>
        /// WireUpRevenueAccount calls this only when GL is active, so the two branches cover GL
        /// installed and GL not installed. In the second case the combo is unbound and hidden, and
        /// the text box takes over the JREVACT binding.
        /// </summary>
        private void AdjustGLAccountTextBoxOrCombo() {
            bool bGLInstalled = (bool)_workingSet.GetValue("GLInstalled");
            bool bGLActive = (bool)_workingSet.GetValue("GLInterfaceActive");
            int glPrefixes = (int)_workingSet.GetValue("GLNumPrefixes");

            if(bGLInstalled && bGLActive) {
                // Chooses the list by prefix count; for example GLNumPrefixes 2 selects the
                // base-account provider, and 0 selects the full-account provider.
                if(glPrefixes != 0) {
                    _comboDropGridAgent.SetDataProviderName(RevenueAccountComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
                }
                else {
                    _comboDropGridAgent.SetDataProviderName(RevenueAccountComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
                }
            }
            else if(!bGLInstalled && bGLActive) {
                // The combo's bindings are cleared before the text box is bound, so JREVACT ends
                // up tied to one control only.
                _agentControlExtender.SetColumnName(RevenueAccountComboBoxExt1, null);
                _agentControlExtender.SetMappingName(RevenueAccountComboBoxExt1, null);
                _agentControlExtender.SetSourceTableName(RevenueAccountComboBoxExt1, null);
                _agentControlExtender.SetTableName(RevenueAccountComboBoxExt1, null);
                RevenueAccountComboBoxExt1.Hide();
                _comboDropGridAgent.SetDataProviderName(RevenueAccountComboBoxExt1, "");

                _agentControlExtender.SetColumnName(RevenueAccountTextBox, "Revenue Account");
                _agentControlExtender.SetMappingName(RevenueAccountTextBox, "JREVACT");
                _agentControlExtender.SetSourceTableName(RevenueAccountTextBox, "JCM_MASTER_JOB");
                _agentControlExtender.SetTableName(RevenueAccountTextBox, "JCM_MASTER_JOB");
                RevenueAccountTextBox.Show();
            }
        }

        /// <summary>
        /// Hiding the panel does not clear JARTGRP. It only stops the list and the display, and the
        /// required flag is recomputed either way.
        /// </summary>
        private void AdjustTaxGroup() {
            // If AR is not using taxes hide tax group
            if(!_bARUsingTaxes) {
                TaxGroupPanel.Hide();

                _comboDropGridAgent.SetDataProviderName(TaxGroupComboBoxExt1, "");
            }

            // Only require it if AR is using taxes and it is a contract
            SetTaxGroupRequired();
        }

        /// <summary>
        /// Required only when AR uses taxes and the job is billed through contracts. For example,
        /// taxes on with quick bill gives false, and taxes on with progress billing gives true.
        /// </summary>
        private void SetTaxGroupRequired() {
            short billingMethod = (short)_jobDataTable.Rows[0]["JBMETH"];

            if(_bARUsingTaxes
                && billingMethod == JCServiceConstants.JobBillingMethod_UseContracts) {
                _reqEntryExtender.SetRequired(TaxGroupComboBoxExt1, true);
            }
            else {
                _reqEntryExtender.SetRequired(TaxGroupComboBoxExt1, false);
            }
        }

        /// <summary>
        /// In EditJob mode both radios are disabled, so the billing method of an existing job
        /// cannot be changed on this page. In any other mode both are enabled.
        /// </summary>
        private void AdjustBillingMethodRadios() {
            // if job exists then neither radio button is allowed to change
            DataManager.EntryMode entryMode = (DataManager.EntryMode)_workingSet.GetValue("EntryMode");

            if(entryMode == DataManager.EntryMode.EditJob) {
                ProgressBillRadioButton.Enabled = false;
            }
            else {
                ProgressBillRadioButton.Enabled = true;
            }

            // Progress billing jobs cannot change to quick bill
            if(entryMode == DataManager.EntryMode.EditJob) {
                QuickBillRadioButton.Enabled = false;
            }
            else {
                QuickBillRadioButton.Enabled = true;
            }
        }

        /// <summary>
        /// With GL inactive the panel is hidden and the method returns before the billing-method
        /// rule. With GL active, progress billing disables the panel and blanks JREVACT and both
        /// controls, whichever control is visible.
        /// </summary>
        private void AdjustRevenueAccount() {
            // if GL is not active hide the control & set the accountID to ""
            if(!(bool)_workingSet.GetValue("GLInterfaceActive")) {
                RevenueAccountPanel.Hide();

                _comboDropGridAgent.SetDataProviderName(RevenueAccountComboBoxExt1, "");

                return;
            }

            if(ProgressBillRadioButton.Checked) {
                RevenueAccountPanel.Enabled = false;
                RevenueAccountTextBox.Text = "";
                RevenueAccountComboBoxExt1.Text = "";
                // Written straight to the row with no validation suspension, unlike the CCC and
                // JBMETH writes elsewhere.
                _jobDataTable.Rows[0]["JREVACT"] = "";
            }
            else {
                RevenueAccountPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Retainage is locked only when BL is missing and the job is progress billed. The percent
        /// is then forced to 0.0 and the text box shows the empty NullString.
        /// </summary>
        private void AdjustDefaultRetainagePercent() {
            DataManager.EntryMode entryMode
                = (DataManager.EntryMode)_workingSet.GetValue("EntryMode");


            // if bl is not installed and the job is progress billed disable the control and set the % to 0
            if(!(bool)_workingSet.GetValue("BLInstalled") && ProgressBillRadioButton.Checked) {
                DefaultRetainagePanel.Enabled = false;
                defaultRetainagePercentDoubleTextBox.Text = "";
                _jobDataTable.Rows[0]["JRTNPCT"] = 0.0D;
            }
            else {
                DefaultRetainagePanel.Enabled = true;
            }
        }

        /// <summary>
        /// Without BL the panel is hidden and the list detached. With BL, quick bill jobs keep the
        /// panel visible but disable the combo and label and drop the combo from the tab order.
        /// </summary>
        private void AdjustDefaultInvoiceFormat() {
            DataManager.EntryMode entryMode
                = (DataManager.EntryMode)_workingSet.GetValue("EntryMode");

            // if bl is not installed hide the control
            if(!(bool)_workingSet.GetValue("BLInstalled")) {
                DefaultInvFormatPanel.Hide();

                _comboDropGridAgent.SetDataProviderName(DefaultInvFormatComboBoxExt1, "");

                return;
            }

            // Only Progress bill jobs have a DefaultInvoiceFormat
            if(QuickBillRadioButton.Checked) {
                DefaultInvFormatComboBoxExt1.Enabled = false;
                DefaultInvoiceFormatLabel.Enabled = false;
                DefaultInvFormatComboBoxExt1.TabStop = false;
            }
            else {
                DefaultInvFormatComboBoxExt1.Enabled = true;
                DefaultInvoiceFormatLabel.Enabled = true;
                DefaultInvFormatComboBoxExt1.TabStop = true;
            }
        }

        /// <summary>
        /// Only the enabled state changes; CCTYPE is left as it is when switching to quick bill.
        /// </summary>
        private void AdjustContractType() {
            ContractTypePanel.Enabled = !QuickBillRadioButton.Checked;
        }

        /// <summary>
        /// There are three cases. Quick bill disables the panel and blanks CCC. Editing a job that
        /// already has a contract shows the ID but locks the text box. Any other case leaves the ID
        /// editable.
        /// </summary>
        private void AdjustContract() {
			
            // Notice this logic is different for Contract ID than it is for Tax Group
            DataManager.EntryMode entryMode
                = (DataManager.EntryMode)_workingSet.GetValue("EntryMode");

            // QuickBill jobs don't have contracts
            if(QuickBillRadioButton.Checked) {
                ContractIDPanel.Enabled = false;
                ContractTextBox.Text = "";

                // Row and column validation on the contract table is switched off around the
                // write, so blanking CCC is not rejected as an invalid contract ID. It is switched
                // back on straight afterwards.
                Sage.Business.CRE.DataTableValidationController _dataTableValidationManager
                    = (Sage.Business.CRE.DataTableValidationController)_workingSet.GetValue("ContractValidationController");
                _dataTableValidationManager.EnableRowChangingValidation = false;
                _dataTableValidationManager.EnableColumnChangingValidation = false;
				_contractDataTable.Rows[0]["CCC"] = "";
                _dataTableValidationManager.EnableRowChangingValidation = true;
                _dataTableValidationManager.EnableColumnChangingValidation = true;
            }
                // If job is Edit Job and contract assigned to job (No Auto-Prefill)
            else if(entryMode == DataManager.EntryMode.EditJob && _contractDataTable.Rows[0]["CCC"].ToString() != "") {
                // Only the text box is locked, so the panel stays enabled and the existing
                // contract ID stays readable.
                ContractIDPanel.Enabled = true;
                ContractTextBox.Enabled = false;
                ContractTextBox.TabStop = false;
            }
            else {
                ContractIDPanel.Enabled = true;
                ContractTextBox.Enabled = true;
                ContractTextBox.TabStop = true;
            }

            // Only require the contract if it is progress billed
            SetContractRequired();

            // if it's a new job prefill with job ID for a 100% match
            PrefillContract();
        }

        /// <summary>
        /// Unlike the tax group, the contract requirement depends on the billing method alone, not
        /// on any AR setting.
        /// </summary>
        private void SetContractRequired() {
            short billingMethod = (short)_jobDataTable.Rows[0]["JBMETH"];
            if(billingMethod == JCServiceConstants.JobBillingMethod_UseContracts) {
                _reqEntryExtender.SetRequired(ContractTextBox, true);
            }
            else {
                _reqEntryExtender.SetRequired(ContractTextBox, false);
            }
        }

        /// <summary>
        /// Prefills only when all four conditions hold: a new job, contract billing, an empty CCC
        /// and the "JobAndContractHaveCompatibleSize" flag. For example, a new progress-billed job
        /// with a blank contract gets CCC set to its own job number.
        /// </summary>
        private void PrefillContract() {
            DataManager.EntryMode entryMode = (DataManager.EntryMode)_workingSet.GetValue("EntryMode");

            // if it's a new job with compatible sizes prefill with job ID for a 100% match
            if((DataManager.EntryMode.NewJob == entryMode)
                && ((short)_jobDataTable.Rows[0]["JBMETH"] == JCServiceConstants.JobBillingMethod_UseContracts)
                && (_contractDataTable.Rows[0]["CCC"].ToString() == "")
                && ((bool)_workingSet.GetValue("JobAndContractHaveCompatibleSize"))) {

				// Populate the text box - fail silently if it doesn't work
                bool bReturnStatus = false;

                try {
                    string jobNumber = _jobDataTable.Rows[0]["JOB"].ToString();
                    // The job number is unformatted against the JOB column format before it is
                    // stored, so CCC receives the raw value rather than the displayed one. Any
                    // exception leaves bReturnStatus false, and no event is raised.
                    _contractDataTable.Rows[0]["CCC"] = Formatter.UnformatText("JCM_MASTER_JOB", "JOB", jobNumber);

                    bReturnStatus = true;
                }
                catch(Exception) {
                    bReturnStatus = false;
                }

                // if we filled the control then signal that a change was made
                if(bReturnStatus) {
                    // ContractChanged is raised only after a successful prefill, the same event
                    // OnContractValidated raises after user edits.
                    if(ContractChanged != null) {
                        ContractChanged();
                    }
                } // end if bReturnStatus
            }
        }

        /// <summary>
        /// Both data tables are registered with the extender so that controls mapped to either
        /// table are bound. This runs once, from DoFirstTimeActivation.
        /// </summary>
        private void ActivateAgents() {
            _comboDropGridAgent.Activate(_workingSet);
            _agentControlExtender.UseDataTable(_jobDataTable);
            _agentControlExtender.UseDataTable(_contractDataTable);
            
            // The controls and the extender are stored under the key names set on the
            // initialization agent ("billingInfoControlContainer" and
            // "billingInfoControlExtender") before that agent and the validation agent are
            // activated.
            _workingSet.SetValue(_controlInitializationAgent.ControlContainer, Controls);
            _workingSet.SetValue(_controlInitializationAgent.ControlExtender, _agentControlExtender);
            
            // Add our "cancel" button to the list of controls that don't call validation logic when clicked
            _formValidationManagerAgent.CancelValidationControlList.Add(_workingSet.GetValue("CancelButtonControl"));
            // Set the parent container - required because this control is not a direct child of FormValidationControlBase
            _formValidationManagerAgent.ParentContainer = this;
            
            // The initialization agent is activated before the validation agent.
            _controlInitializationAgent.Activate(_workingSet);
            _formValidationManagerAgent.Activate(_workingSet);

        }

        /// <summary>
        /// Saves JBMETH as text under BillingInformationPage/BillingMethod, creating the key first
        /// when it is missing. If no value set could be opened or created, or any call throws,
        /// nothing is saved and no error is shown.
        /// </summary>
        private void PersistUserSelectedBillingMethod() {
            IKeyedValues values = GetDataRegistryKeyedValueSet();

            try {
                // Verify successful connection
                if(values != null) {
                    if(!(values.Contains("BillingInformationPage", "BillingMethod"))) {
                        values.CreateKey("BillingInformationPage", "BillingMethod");
                    }
                    string billingMethod = _jobDataTable.Rows[0]["JBMETH"].ToString();

                    values.SetValue("BillingInformationPage", "BillingMethod", billingMethod);
                }
            }
            catch {
                // Fail silently
                return;
            }// end try/catch
        }

        /// <summary>
        /// Same pattern as PersistUserSelectedBillingMethod, but the value comes from the contract
        /// row's DefaultInvoiceFormat column.
        /// </summary>
        private void PersistUserSelectedDefaultInvoiceFormat() {
            IKeyedValues values = GetDataRegistryKeyedValueSet();

            try {
                // Verify successful connection
                if(values != null) {
                    if(!(values.Contains("BillingInformationPage", "DefaultInvoiceFormat"))) {
                        values.CreateKey("BillingInformationPage", "DefaultInvoiceFormat");
                    }
                    string invoiceFormat = _contractDataTable.Rows[0]["DefaultInvoiceFormat"].ToString();

                    values.SetValue("BillingInformationPage", "DefaultInvoiceFormat", invoiceFormat);
                }
            }
            catch {
                // Fail silently
                return;
            }// end try/catch
        }

        /// <summary>
        /// Opens the application-scope JobCost/JobCentral set, or creates it when it is absent or
        /// the open throws. Returns null if both fail, which the callers treat as "do not persist".
        /// </summary>
        private IKeyedValues GetDataRegistryKeyedValueSet() {
            IKeyedValues values = null;

            try {
                if(DataRegistry.ContainsKeyedValueSet(DataScope.Application, "JobCost", "JobCentral")) {
                    values = DataRegistry.OpenKeyedValueSet(DataScope.Application, "JobCost", "JobCentral");
                }
            }
            catch {
                // Don't do anything if this fails
                // We just won't have our persisted data
            }

            // if it's null try to create it
            if(values == null) {
                try {
                    values = DataRegistry.CreateKeyedValueSet(DataScope.Application, "JobCost", "JobCentral");
                }
                catch {
                    // Oh well
                }
            }
            return values;
        }

        /// <summary>
        /// Defaults apply only in NewJob mode; edited jobs keep their stored JBMETH, JBLEVEL and
        /// invoice format.
        /// </summary>
        private void SetDefaults() {
            DataManager.EntryMode entryMode
                = (DataManager.EntryMode)_workingSet.GetValue("EntryMode");

            if((entryMode == DataManager.EntryMode.NewJob)) {
                // Get the Job DataTableValidationController
                Sage.Business.CRE.DataTableValidationController _dataTableValidationManager
                    = (Sage.Business.CRE.DataTableValidationController)_workingSet.GetValue("JobValidationController");

                // turn off field validation so we can change the JBMETH
                _dataTableValidationManager.EnableRowChangingValidation = false;
                // Validation on the job table is suspended so that JBMETH and JBLEVEL can be
                // overwritten, including by the registry value read next.
                _dataTableValidationManager.EnableColumnChangingValidation = false;

                // Always set the method to Quick Bill initially
                _jobDataTable.Rows[0]["JBMETH"] = JCServiceConstants.JobBillingMethod_UseQuickBill;
                // Every new job starts at job-level billing; nothing on this page changes JBLEVEL
                // afterwards.
                _jobDataTable.Rows[0]["JBLEVEL"] = JCServiceConstants.JobBillingLevel_Job;

                // Runs while validation is still off, so a saved method can replace the Quick Bill
                // default. If the read fails, the default stays.
                RetrieveUserSelectionBillingMethod();

                // Turn on data field validation
                _dataTableValidationManager.EnableRowChangingValidation = true;
                _dataTableValidationManager.EnableColumnChangingValidation = true;

                // Runs after validation is re-enabled, and it writes the contract table rather
                // than the job table.
                RetrieveUserSelectionDefaultInvoiceFormat();
            }
        }

        /// <summary>
        /// Only opens the value set, never creates it. A missing set, missing key or conversion
        /// error ends in the catch, leaving JBMETH as SetDefaults wrote it.
        /// </summary>
        private void RetrieveUserSelectionBillingMethod() {
            try {
                IKeyedValues values = null;

                values = DataRegistry.OpenKeyedValueSet(DataScope.Application, "JobCost", "JobCentral");

                // Verify successful connection
                if(values != null) {
                    _jobDataTable.Rows[0]["JBMETH"] = Convert.ToInt16(values.GetValue("BillingInformationPage", "BillingMethod"));
                }
            }
            catch {
                // Fail silently
                return;
            }// end try/catch
        }

        /// <summary>
        /// A saved format is copied to the contract row only if ValidInvoiceFormat confirms it
        /// still exists; otherwise the column is left unchanged.
        /// </summary>
        private void RetrieveUserSelectionDefaultInvoiceFormat() {
            try {
                IKeyedValues values = null;

                values = DataRegistry.OpenKeyedValueSet(DataScope.Application, "JobCost", "JobCentral");

                // Verify successful connection
                if(values != null) {
                    string invoiceFormat = values.GetValue("BillingInformationPage", "DefaultInvoiceFormat");
                    if(ValidInvoiceFormat(invoiceFormat)) {
                        _contractDataTable.Rows[0]["DefaultInvoiceFormat"] = invoiceFormat;
                    }
                }
            }
            catch {
                // Fail silently
                return;
            }// end try/catch
        }

        /// <summary>
        /// Passes the format ID to the "BL_Entity_Commands:GetBLInvoiceFormatByID" command through
        /// the working set. The result is true only when the returned BLInvoiceFormats table has at
        /// least one row. A handled exception yields false, and an unhandled one is rethrown
        /// wrapped with the same message.
        /// </summary>
        private bool ValidInvoiceFormat(string strInvoiceFormat) {
            bool bReturnStatus = false;

            Hashtable htParms;
            string[] sOutputParams = new string[] {"BLInvoiceFormats"};
            Hashtable htInParms = new Hashtable();

            // The working set keeps the "@InvoiceFormat" value and, after ImportValues, the
            // "BLInvoiceFormats" table, so both stay visible to anything else reading the set.
            _workingSet.SetValue("@InvoiceFormat", strInvoiceFormat);
            htInParms = _workingSet.ExportValues(new string[] {"@InvoiceFormat"}); 

            try {
                htParms = _entityService.ExecuteAndReturn("BL_Entity_Commands:GetBLInvoiceFormatByID", htInParms, sOutputParams);
                _workingSet.ImportValues(htParms);

                DataTable dataTable = (DataTable)_workingSet.GetValue("BLInvoiceFormats");

                if(dataTable.Rows.Count > 0) {
                    bReturnStatus = true;
                }
            }
            catch(Exception e) {
                StandardExceptionHandler exceptionHandler = new StandardExceptionHandler("Job Central");
                if(!exceptionHandler.HandleException(e)) {
                    throw new Exception(e.Message, e);
                }
                else {
                    bReturnStatus = false;
                }
            }
                
            return bReturnStatus;
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ContractTypeComboBox = new System.Windows.Forms.ComboBox();
            this.QuickBillRadioButton = new System.Windows.Forms.RadioButton();
            this.ProgressBillRadioButton = new System.Windows.Forms.RadioButton();
            this.ARCustomerLabel = new System.Windows.Forms.Label();
            this.TaxGroupLabel = new System.Windows.Forms.Label();
            this.RevenueAccountLabel = new System.Windows.Forms.Label();
            this.DefaultRetainagePercentLabel = new System.Windows.Forms.Label();
            this.DefaultInvoiceFormatLabel = new System.Windows.Forms.Label();
            this.ContractTypeLabel = new System.Windows.Forms.Label();
            this.ContractLabel = new System.Windows.Forms.Label();
            this.TypeOfContractGroupBox = new System.Windows.Forms.GroupBox();
            this.ContractIDPanel = new System.Windows.Forms.Panel();
            this.ContractTextBox = new System.Windows.Forms.TextBox();
            this.ContractTypePanel = new System.Windows.Forms.Panel();
            this.DefaultInvFormatPanel = new System.Windows.Forms.Panel();
            this._defaultInvoiceFormatTipControl = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
            this.DefaultInvFormatComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.DefaultRetainagePanel = new System.Windows.Forms.Panel();
            this._defaultRetainagePercentDataEntryTipControl = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
            this.defaultRetainagePercentDoubleTextBox = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.RevenueAccountPanel = new System.Windows.Forms.Panel();
            this.RevenueAccountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.RevenueAccountTextBox = new System.Windows.Forms.TextBox();
            this.BillingMethodPanel = new System.Windows.Forms.Panel();
            this.ARCustomerPanel = new System.Windows.Forms.Panel();
            this.ARCustomerComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.TaxGroupPanel = new System.Windows.Forms.Panel();
            this.TaxGroupComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.TypeOfContractPanel = new System.Windows.Forms.Panel();
            this._agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this._controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this._formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this._comboDropGridAgent = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            this.TypeOfContractGroupBox.SuspendLayout();
            this.ContractIDPanel.SuspendLayout();
            this.ContractTypePanel.SuspendLayout();
            this.DefaultInvFormatPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultInvFormatComboBoxExt1)).BeginInit();
            this.DefaultRetainagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultRetainagePercentDoubleTextBox)).BeginInit();
            this.RevenueAccountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RevenueAccountComboBoxExt1)).BeginInit();
            this.BillingMethodPanel.SuspendLayout();
            this.ARCustomerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ARCustomerComboBoxExt1)).BeginInit();
            this.TaxGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGroupComboBoxExt1)).BeginInit();
            this.TypeOfContractPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._agentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // ContractTypeComboBox
            // 
            this._agentControlExtender.SetColumnName(this.ContractTypeComboBox, "Contract Type");
            this.ContractTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContractTypeComboBox.Location = new System.Drawing.Point(224, 8);
            this._agentControlExtender.SetMappingName(this.ContractTypeComboBox, "CCTYPE");
            this.ContractTypeComboBox.Name = "ContractTypeComboBox";
            this.ContractTypeComboBox.Size = new System.Drawing.Size(200, 21);
            this._agentControlExtender.SetSourceTableName(this.ContractTypeComboBox, "CNC_ACTIVE_CONTRACT");
            this.ContractTypeComboBox.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.ContractTypeComboBox, "CNC_ACTIVE_CONTRACT");
            this.ContractTypeComboBox.Tag = "12016";
            // 
            // QuickBillRadioButton
            // 
            this._agentControlExtender.SetColumnName(this.QuickBillRadioButton, null);
            this.QuickBillRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.QuickBillRadioButton.Location = new System.Drawing.Point(24, 16);
            this._agentControlExtender.SetMappingName(this.QuickBillRadioButton, null);
            this.QuickBillRadioButton.Name = "QuickBillRadioButton";
            this.QuickBillRadioButton.Size = new System.Drawing.Size(456, 20);
            this._agentControlExtender.SetSourceTableName(this.QuickBillRadioButton, null);
            this.QuickBillRadioButton.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.QuickBillRadioButton, null);
            this.QuickBillRadioButton.Text = "Quick bill - single [303L] amount recorded on the [16L]";
            this.QuickBillRadioButton.Click += new System.EventHandler(this.OnBillingMethodRadioClicked);
            // 
            // ProgressBillRadioButton
            // 
            this._agentControlExtender.SetColumnName(this.ProgressBillRadioButton, null);
            this.ProgressBillRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ProgressBillRadioButton.Location = new System.Drawing.Point(24, 40);
            this._agentControlExtender.SetMappingName(this.ProgressBillRadioButton, null);
            this.ProgressBillRadioButton.Name = "ProgressBillRadioButton";
            this.ProgressBillRadioButton.Size = new System.Drawing.Size(456, 32);
            this._agentControlExtender.SetSourceTableName(this.ProgressBillRadioButton, null);
            this.ProgressBillRadioButton.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.ProgressBillRadioButton, null);
            this.ProgressBillRadioButton.Text = "Progress billing - multiple [303L] amounts using the [303IP] application";
            this.ProgressBillRadioButton.Click += new System.EventHandler(this.OnBillingMethodRadioClicked);
            // 
            // ARCustomerLabel
            // 
            this._agentControlExtender.SetColumnName(this.ARCustomerLabel, null);
            this.ARCustomerLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ARCustomerLabel.Location = new System.Drawing.Point(8, 10);
            this._agentControlExtender.SetMappingName(this.ARCustomerLabel, null);
            this.ARCustomerLabel.Name = "ARCustomerLabel";
            this.ARCustomerLabel.Size = new System.Drawing.Size(160, 18);
            this._agentControlExtender.SetSourceTableName(this.ARCustomerLabel, null);
            this.ARCustomerLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.ARCustomerLabel, null);
            this.ARCustomerLabel.Tag = "2601";
            this.ARCustomerLabel.Text = "AR [300I]";
            this.ARCustomerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TaxGroupLabel
            // 
            this._agentControlExtender.SetColumnName(this.TaxGroupLabel, null);
            this.TaxGroupLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TaxGroupLabel.Location = new System.Drawing.Point(8, 10);
            this._agentControlExtender.SetMappingName(this.TaxGroupLabel, null);
            this.TaxGroupLabel.Name = "TaxGroupLabel";
            this.TaxGroupLabel.Size = new System.Drawing.Size(160, 18);
            this._agentControlExtender.SetSourceTableName(this.TaxGroupLabel, null);
            this.TaxGroupLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.TaxGroupLabel, null);
            this.TaxGroupLabel.Tag = "2602";
            this.TaxGroupLabel.Text = "[37F]";
            this.TaxGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RevenueAccountLabel
            // 
            this._agentControlExtender.SetColumnName(this.RevenueAccountLabel, null);
            this.RevenueAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RevenueAccountLabel.Location = new System.Drawing.Point(40, 9);
            this._agentControlExtender.SetMappingName(this.RevenueAccountLabel, null);
            this.RevenueAccountLabel.Name = "RevenueAccountLabel";
            this.RevenueAccountLabel.Size = new System.Drawing.Size(152, 18);
            this._agentControlExtender.SetSourceTableName(this.RevenueAccountLabel, null);
            this.RevenueAccountLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.RevenueAccountLabel, null);
            this.RevenueAccountLabel.Tag = "2605";
            this.RevenueAccountLabel.Text = "Revenue [9L]";
            this.RevenueAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DefaultRetainagePercentLabel
            // 
            this._agentControlExtender.SetColumnName(this.DefaultRetainagePercentLabel, null);
            this.DefaultRetainagePercentLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DefaultRetainagePercentLabel.Location = new System.Drawing.Point(40, 9);
            this._agentControlExtender.SetMappingName(this.DefaultRetainagePercentLabel, null);
            this.DefaultRetainagePercentLabel.Name = "DefaultRetainagePercentLabel";
            this.DefaultRetainagePercentLabel.Size = new System.Drawing.Size(160, 18);
            this._agentControlExtender.SetSourceTableName(this.DefaultRetainagePercentLabel, null);
            this.DefaultRetainagePercentLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.DefaultRetainagePercentLabel, null);
            this.DefaultRetainagePercentLabel.Tag = "2606";
            this.DefaultRetainagePercentLabel.Text = "Default [64L] %";
            this.DefaultRetainagePercentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DefaultInvoiceFormatLabel
            // 
            this._agentControlExtender.SetColumnName(this.DefaultInvoiceFormatLabel, null);
            this.DefaultInvoiceFormatLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DefaultInvoiceFormatLabel.Location = new System.Drawing.Point(40, 8);
            this._agentControlExtender.SetMappingName(this.DefaultInvoiceFormatLabel, null);
            this.DefaultInvoiceFormatLabel.Name = "DefaultInvoiceFormatLabel";
            this.DefaultInvoiceFormatLabel.Size = new System.Drawing.Size(152, 18);
            this._agentControlExtender.SetSourceTableName(this.DefaultInvoiceFormatLabel, null);
            this.DefaultInvoiceFormatLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.DefaultInvoiceFormatLabel, null);
            this.DefaultInvoiceFormatLabel.Text = "Default [306L] format";
            this.DefaultInvoiceFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ContractTypeLabel
            // 
            this._agentControlExtender.SetColumnName(this.ContractTypeLabel, null);
            this.ContractTypeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ContractTypeLabel.Location = new System.Drawing.Point(40, 9);
            this._agentControlExtender.SetMappingName(this.ContractTypeLabel, null);
            this.ContractTypeLabel.Name = "ContractTypeLabel";
            this.ContractTypeLabel.Size = new System.Drawing.Size(152, 18);
            this._agentControlExtender.SetSourceTableName(this.ContractTypeLabel, null);
            this.ContractTypeLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.ContractTypeLabel, null);
            this.ContractTypeLabel.Tag = "12016";
            this.ContractTypeLabel.Text = "[341F]";
            this.ContractTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ContractLabel
            // 
            this._agentControlExtender.SetColumnName(this.ContractLabel, null);
            this.ContractLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ContractLabel.Location = new System.Drawing.Point(40, 9);
            this._agentControlExtender.SetMappingName(this.ContractLabel, null);
            this.ContractLabel.Name = "ContractLabel";
            this.ContractLabel.Size = new System.Drawing.Size(152, 18);
            this._agentControlExtender.SetSourceTableName(this.ContractLabel, null);
            this.ContractLabel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.ContractLabel, null);
            this.ContractLabel.Tag = "12214";
            this.ContractLabel.Text = "[303F] ID";
            this.ContractLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TypeOfContractGroupBox
            // 
            this._agentControlExtender.SetColumnName(this.TypeOfContractGroupBox, null);
            this.TypeOfContractGroupBox.Controls.Add(this.ContractIDPanel);
            this.TypeOfContractGroupBox.Controls.Add(this.ContractTypePanel);
            this.TypeOfContractGroupBox.Controls.Add(this.DefaultInvFormatPanel);
            this.TypeOfContractGroupBox.Controls.Add(this.DefaultRetainagePanel);
            this.TypeOfContractGroupBox.Controls.Add(this.RevenueAccountPanel);
            this.TypeOfContractGroupBox.Controls.Add(this.BillingMethodPanel);
            this.TypeOfContractGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TypeOfContractGroupBox.Location = new System.Drawing.Point(0, 8);
            this._agentControlExtender.SetMappingName(this.TypeOfContractGroupBox, null);
            this.TypeOfContractGroupBox.Name = "TypeOfContractGroupBox";
            this.TypeOfContractGroupBox.Size = new System.Drawing.Size(488, 300);
            this._agentControlExtender.SetSourceTableName(this.TypeOfContractGroupBox, null);
            this.TypeOfContractGroupBox.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.TypeOfContractGroupBox, null);
            this.TypeOfContractGroupBox.TabStop = false;
            this.TypeOfContractGroupBox.Text = "Type of [303F]";
            // 
            // ContractIDPanel
            // 
            this._agentControlExtender.SetColumnName(this.ContractIDPanel, null);
            this.ContractIDPanel.Controls.Add(this.ContractTextBox);
            this.ContractIDPanel.Controls.Add(this.ContractLabel);
            this.ContractIDPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ContractIDPanel.Location = new System.Drawing.Point(3, 224);
            this._agentControlExtender.SetMappingName(this.ContractIDPanel, null);
            this.ContractIDPanel.Name = "ContractIDPanel";
            this.ContractIDPanel.Size = new System.Drawing.Size(482, 32);
            this._agentControlExtender.SetSourceTableName(this.ContractIDPanel, null);
            this.ContractIDPanel.TabIndex = 5;
            this._agentControlExtender.SetTableName(this.ContractIDPanel, null);
            // 
            // ContractTextBox
            // 
            this._agentControlExtender.SetColumnName(this.ContractTextBox, "Contract");
            this.ContractTextBox.Location = new System.Drawing.Point(224, 8);
            this._agentControlExtender.SetMappingName(this.ContractTextBox, "CCC");
            this.ContractTextBox.MaxLength = 12;
            this.ContractTextBox.Name = "ContractTextBox";
            this.ContractTextBox.Size = new System.Drawing.Size(200, 20);
            this._agentControlExtender.SetSourceTableName(this.ContractTextBox, "CNC_ACTIVE_CONTRACT");
            this.ContractTextBox.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.ContractTextBox, "CNC_ACTIVE_CONTRACT");
            this.ContractTextBox.Tag = "12214";
            this.ContractTextBox.Text = "";
            this.ContractTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ContractTextBox.Validated += new System.EventHandler(this.OnContractValidated);
            // 
            // ContractTypePanel
            // 
            this._agentControlExtender.SetColumnName(this.ContractTypePanel, null);
            this.ContractTypePanel.Controls.Add(this.ContractTypeLabel);
            this.ContractTypePanel.Controls.Add(this.ContractTypeComboBox);
            this.ContractTypePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ContractTypePanel.Location = new System.Drawing.Point(3, 192);
            this._agentControlExtender.SetMappingName(this.ContractTypePanel, null);
            this.ContractTypePanel.Name = "ContractTypePanel";
            this.ContractTypePanel.Size = new System.Drawing.Size(482, 32);
            this._agentControlExtender.SetSourceTableName(this.ContractTypePanel, null);
            this.ContractTypePanel.TabIndex = 4;
            this._agentControlExtender.SetTableName(this.ContractTypePanel, null);
            // 
            // DefaultInvFormatPanel
            // 
            this._agentControlExtender.SetColumnName(this.DefaultInvFormatPanel, null);
            this.DefaultInvFormatPanel.Controls.Add(this._defaultInvoiceFormatTipControl);
            this.DefaultInvFormatPanel.Controls.Add(this.DefaultInvFormatComboBoxExt1);
            this.DefaultInvFormatPanel.Controls.Add(this.DefaultInvoiceFormatLabel);
            this.DefaultInvFormatPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefaultInvFormatPanel.Location = new System.Drawing.Point(3, 160);
            this._agentControlExtender.SetMappingName(this.DefaultInvFormatPanel, null);
            this.DefaultInvFormatPanel.Name = "DefaultInvFormatPanel";
            this.DefaultInvFormatPanel.Size = new System.Drawing.Size(482, 32);
            this._agentControlExtender.SetSourceTableName(this.DefaultInvFormatPanel, null);
            this.DefaultInvFormatPanel.TabIndex = 3;
            this._agentControlExtender.SetTableName(this.DefaultInvFormatPanel, null);
            // 
            // _defaultInvoiceFormatTipControl
            // 
            this._defaultInvoiceFormatTipControl.BackColor = System.Drawing.SystemColors.Window;
            this._agentControlExtender.SetColumnName(this._defaultInvoiceFormatTipControl, null);
            this._defaultInvoiceFormatTipControl.Cursor = System.Windows.Forms.Cursors.Default;
            this._defaultInvoiceFormatTipControl.Location = new System.Drawing.Point(424, 1);
            this._agentControlExtender.SetMappingName(this._defaultInvoiceFormatTipControl, null);
            this._defaultInvoiceFormatTipControl.Name = "_defaultInvoiceFormatTipControl";
            this._defaultInvoiceFormatTipControl.Size = new System.Drawing.Size(32, 32);
            this._agentControlExtender.SetSourceTableName(this._defaultInvoiceFormatTipControl, null);
            this._defaultInvoiceFormatTipControl.TabIndex = 0;
            this._agentControlExtender.SetTableName(this._defaultInvoiceFormatTipControl, null);
            this._defaultInvoiceFormatTipControl.TabStop = false;
            this._defaultInvoiceFormatTipControl.TipType = Sage.Windows.Forms.CompositeControls.DataEntryTipType.Help;
            this._defaultInvoiceFormatTipControl.TipWindowFilePath = null;
            this._defaultInvoiceFormatTipControl.TipWindowHelpPage = null;
            // 
            // DefaultInvFormatComboBoxExt1
            // 
            this.DefaultInvFormatComboBoxExt1.AllowNull = true;
            this._agentControlExtender.SetColumnName(this.DefaultInvFormatComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProvider(this.DefaultInvFormatComboBoxExt1, null);
            this.DefaultInvFormatComboBoxExt1.AutoCompleteEnabled = true;
            this._comboDropGridAgent.SetDataProviderName(this.DefaultInvFormatComboBoxExt1, "BLInvoiceFormatComboDropGridDataProvider");
            this.DefaultInvFormatComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultInvFormatComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.DefaultInvFormatComboBoxExt1.Location = new System.Drawing.Point(224, 7);
            this._agentControlExtender.SetMappingName(this.DefaultInvFormatComboBoxExt1, "DefaultInvoiceFormat");
            this.DefaultInvFormatComboBoxExt1.Name = "DefaultInvFormatComboBoxExt1";
            this.DefaultInvFormatComboBoxExt1.SavedValue = "";
            this.DefaultInvFormatComboBoxExt1.SelectedValue = null;
            this.DefaultInvFormatComboBoxExt1.Size = new System.Drawing.Size(200, 21);
            this._agentControlExtender.SetSourceTableName(this.DefaultInvFormatComboBoxExt1, null);
            this.DefaultInvFormatComboBoxExt1.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.DefaultInvFormatComboBoxExt1, "CNC_ACTIVE_CONTRACT");
            this.DefaultInvFormatComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.DefaultInvFormatComboBoxExt1, null);
            this.DefaultInvFormatComboBoxExt1.Validated += new System.EventHandler(this.OnDefaultInvoiceFormatValidated);
            // 
            // DefaultRetainagePanel
            // 
            this._agentControlExtender.SetColumnName(this.DefaultRetainagePanel, null);
            this.DefaultRetainagePanel.Controls.Add(this._defaultRetainagePercentDataEntryTipControl);
            this.DefaultRetainagePanel.Controls.Add(this.defaultRetainagePercentDoubleTextBox);
            this.DefaultRetainagePanel.Controls.Add(this.DefaultRetainagePercentLabel);
            this.DefaultRetainagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefaultRetainagePanel.Location = new System.Drawing.Point(3, 128);
            this._agentControlExtender.SetMappingName(this.DefaultRetainagePanel, null);
            this.DefaultRetainagePanel.Name = "DefaultRetainagePanel";
            this.DefaultRetainagePanel.Size = new System.Drawing.Size(482, 32);
            this._agentControlExtender.SetSourceTableName(this.DefaultRetainagePanel, null);
            this.DefaultRetainagePanel.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.DefaultRetainagePanel, null);
            // 
            // _defaultRetainagePercentDataEntryTipControl
            // 
            this._defaultRetainagePercentDataEntryTipControl.BackColor = System.Drawing.SystemColors.Window;
            this._agentControlExtender.SetColumnName(this._defaultRetainagePercentDataEntryTipControl, null);
            this._defaultRetainagePercentDataEntryTipControl.Cursor = System.Windows.Forms.Cursors.Default;
            this._defaultRetainagePercentDataEntryTipControl.Location = new System.Drawing.Point(424, 4);
            this._agentControlExtender.SetMappingName(this._defaultRetainagePercentDataEntryTipControl, null);
            this._defaultRetainagePercentDataEntryTipControl.Name = "_defaultRetainagePercentDataEntryTipControl";
            this._defaultRetainagePercentDataEntryTipControl.Size = new System.Drawing.Size(32, 28);
            this._agentControlExtender.SetSourceTableName(this._defaultRetainagePercentDataEntryTipControl, null);
            this._defaultRetainagePercentDataEntryTipControl.TabIndex = 3;
            this._agentControlExtender.SetTableName(this._defaultRetainagePercentDataEntryTipControl, null);
            this._defaultRetainagePercentDataEntryTipControl.TabStop = false;
            this._defaultRetainagePercentDataEntryTipControl.TipType = Sage.Windows.Forms.CompositeControls.DataEntryTipType.Help;
            this._defaultRetainagePercentDataEntryTipControl.TipWindowFilePath = null;
            this._defaultRetainagePercentDataEntryTipControl.TipWindowHelpPage = null;
            // 
            // defaultRetainagePercentDoubleTextBox
            // 
            this._agentControlExtender.SetColumnName(this.defaultRetainagePercentDoubleTextBox, "Default Retainage Percent");
            this.defaultRetainagePercentDoubleTextBox.DoubleValue = 0;
            this.defaultRetainagePercentDoubleTextBox.Location = new System.Drawing.Point(224, 8);
            this._agentControlExtender.SetMappingName(this.defaultRetainagePercentDoubleTextBox, "JRTNPCT");
            this.defaultRetainagePercentDoubleTextBox.MaxLength = 6;
            this.defaultRetainagePercentDoubleTextBox.MaxValue = 99.999;
            this.defaultRetainagePercentDoubleTextBox.MinValue = 0;
            this.defaultRetainagePercentDoubleTextBox.Name = "defaultRetainagePercentDoubleTextBox";
            this.defaultRetainagePercentDoubleTextBox.NullString = "";
            this.defaultRetainagePercentDoubleTextBox.NumberDecimalDigits = 3;
            this.defaultRetainagePercentDoubleTextBox.Size = new System.Drawing.Size(200, 20);
            this._agentControlExtender.SetSourceTableName(this.defaultRetainagePercentDoubleTextBox, "JCM_MASTER_JOB");
            this.defaultRetainagePercentDoubleTextBox.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.defaultRetainagePercentDoubleTextBox, "JCM_MASTER_JOB");
            this.defaultRetainagePercentDoubleTextBox.Tag = "2606";
            this.defaultRetainagePercentDoubleTextBox.Enter += new System.EventHandler(this.OnDefaultRetainagePercentEnter);
            // 
            // RevenueAccountPanel
            // 
            this._agentControlExtender.SetColumnName(this.RevenueAccountPanel, null);
            this.RevenueAccountPanel.Controls.Add(this.RevenueAccountLabel);
            this.RevenueAccountPanel.Controls.Add(this.RevenueAccountComboBoxExt1);
            this.RevenueAccountPanel.Controls.Add(this.RevenueAccountTextBox);
            this.RevenueAccountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RevenueAccountPanel.Location = new System.Drawing.Point(3, 96);
            this._agentControlExtender.SetMappingName(this.RevenueAccountPanel, null);
            this.RevenueAccountPanel.Name = "RevenueAccountPanel";
            this.RevenueAccountPanel.Size = new System.Drawing.Size(482, 32);
            this._agentControlExtender.SetSourceTableName(this.RevenueAccountPanel, null);
            this.RevenueAccountPanel.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.RevenueAccountPanel, null);
            // 
            // RevenueAccountComboBoxExt1
            // 
            this.RevenueAccountComboBoxExt1.AllowNull = true;
            this.RevenueAccountComboBoxExt1.AutoCompleteEnabled = true;
            this._agentControlExtender.SetColumnName(this.RevenueAccountComboBoxExt1, "Revenue Account");
            this._comboDropGridAgent.SetDataProvider(this.RevenueAccountComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProviderName(this.RevenueAccountComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
            this.RevenueAccountComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RevenueAccountComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.RevenueAccountComboBoxExt1.Location = new System.Drawing.Point(224, 8);
            this._agentControlExtender.SetMappingName(this.RevenueAccountComboBoxExt1, "JREVACT");
            this.RevenueAccountComboBoxExt1.Name = "RevenueAccountComboBoxExt1";
            this.RevenueAccountComboBoxExt1.SavedValue = "";
            this.RevenueAccountComboBoxExt1.SelectedValue = null;
            this.RevenueAccountComboBoxExt1.Size = new System.Drawing.Size(200, 21);
            this._agentControlExtender.SetSourceTableName(this.RevenueAccountComboBoxExt1, "JCM_MASTER_JOB");
            this.RevenueAccountComboBoxExt1.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.RevenueAccountComboBoxExt1, "JCM_MASTER_JOB");
            this.RevenueAccountComboBoxExt1.Tag = "2605";
            this.RevenueAccountComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.RevenueAccountComboBoxExt1, null);
            // 
            // RevenueAccountTextBox
            // 
            this._agentControlExtender.SetColumnName(this.RevenueAccountTextBox, null);
            this.RevenueAccountTextBox.Location = new System.Drawing.Point(224, 8);
            this._agentControlExtender.SetMappingName(this.RevenueAccountTextBox, null);
            this.RevenueAccountTextBox.MaxLength = 10;
            this.RevenueAccountTextBox.Name = "RevenueAccountTextBox";
            this.RevenueAccountTextBox.Size = new System.Drawing.Size(200, 20);
            this._agentControlExtender.SetSourceTableName(this.RevenueAccountTextBox, null);
            this.RevenueAccountTextBox.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.RevenueAccountTextBox, null);
            this.RevenueAccountTextBox.Tag = "2605";
            this.RevenueAccountTextBox.Text = "";
            this.RevenueAccountTextBox.Visible = false;
            // 
            // BillingMethodPanel
            // 
            this._agentControlExtender.SetColumnName(this.BillingMethodPanel, null);
            this.BillingMethodPanel.Controls.Add(this.QuickBillRadioButton);
            this.BillingMethodPanel.Controls.Add(this.ProgressBillRadioButton);
            this.BillingMethodPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BillingMethodPanel.Location = new System.Drawing.Point(3, 16);
            this._agentControlExtender.SetMappingName(this.BillingMethodPanel, null);
            this.BillingMethodPanel.Name = "BillingMethodPanel";
            this.BillingMethodPanel.Size = new System.Drawing.Size(482, 80);
            this._agentControlExtender.SetSourceTableName(this.BillingMethodPanel, null);
            this.BillingMethodPanel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.BillingMethodPanel, null);
            // 
            // ARCustomerPanel
            // 
            this._agentControlExtender.SetColumnName(this.ARCustomerPanel, null);
            this.ARCustomerPanel.Controls.Add(this.ARCustomerComboBoxExt1);
            this.ARCustomerPanel.Controls.Add(this.ARCustomerLabel);
            this.ARCustomerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ARCustomerPanel.Location = new System.Drawing.Point(0, 0);
            this._agentControlExtender.SetMappingName(this.ARCustomerPanel, null);
            this.ARCustomerPanel.Name = "ARCustomerPanel";
            this.ARCustomerPanel.Size = new System.Drawing.Size(500, 34);
            this._agentControlExtender.SetSourceTableName(this.ARCustomerPanel, null);
            this.ARCustomerPanel.TabIndex = 0;
            this._agentControlExtender.SetTableName(this.ARCustomerPanel, null);
            // 
            // ARCustomerComboBoxExt1
            // 
            this.ARCustomerComboBoxExt1.AllowNull = true;
            this.ARCustomerComboBoxExt1.AutoCompleteEnabled = true;
            this._agentControlExtender.SetColumnName(this.ARCustomerComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProvider(this.ARCustomerComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProviderName(this.ARCustomerComboBoxExt1, "ARCustomersComboDropGridDataProvider");
            this.ARCustomerComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.ARCustomerComboBoxExt1.Location = new System.Drawing.Point(224, 9);
            this._agentControlExtender.SetMappingName(this.ARCustomerComboBoxExt1, "JARCUST");
            this.ARCustomerComboBoxExt1.Name = "ARCustomerComboBoxExt1";
            this.ARCustomerComboBoxExt1.SavedValue = "";
            this.ARCustomerComboBoxExt1.SelectedValue = null;
            this.ARCustomerComboBoxExt1.Size = new System.Drawing.Size(200, 21);
            this._agentControlExtender.SetSourceTableName(this.ARCustomerComboBoxExt1, "JCM_MASTER_JOB");
            this.ARCustomerComboBoxExt1.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.ARCustomerComboBoxExt1, "JCM_MASTER_JOB");
            this.ARCustomerComboBoxExt1.Tag = "2601";
            this.ARCustomerComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.ARCustomerComboBoxExt1, null);
            // 
            // TaxGroupPanel
            // 
            this._agentControlExtender.SetColumnName(this.TaxGroupPanel, null);
            this.TaxGroupPanel.Controls.Add(this.TaxGroupComboBoxExt1);
            this.TaxGroupPanel.Controls.Add(this.TaxGroupLabel);
            this.TaxGroupPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TaxGroupPanel.Location = new System.Drawing.Point(0, 34);
            this._agentControlExtender.SetMappingName(this.TaxGroupPanel, null);
            this.TaxGroupPanel.Name = "TaxGroupPanel";
            this.TaxGroupPanel.Size = new System.Drawing.Size(500, 40);
            this._agentControlExtender.SetSourceTableName(this.TaxGroupPanel, null);
            this.TaxGroupPanel.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.TaxGroupPanel, null);
            // 
            // TaxGroupComboBoxExt1
            // 
            this.TaxGroupComboBoxExt1.AllowNull = true;
            this.TaxGroupComboBoxExt1.AutoCompleteEnabled = true;
            this._agentControlExtender.SetColumnName(this.TaxGroupComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProvider(this.TaxGroupComboBoxExt1, null);
            this._comboDropGridAgent.SetDataProviderName(this.TaxGroupComboBoxExt1, "TXTaxGroupComboDropGridDataProvider");
            this.TaxGroupComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaxGroupComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.TaxGroupComboBoxExt1.Location = new System.Drawing.Point(224, 9);
            this._agentControlExtender.SetMappingName(this.TaxGroupComboBoxExt1, "JARTGRP");
            this.TaxGroupComboBoxExt1.Name = "TaxGroupComboBoxExt1";
            this.TaxGroupComboBoxExt1.SavedValue = "";
            this.TaxGroupComboBoxExt1.SelectedValue = null;
            this.TaxGroupComboBoxExt1.Size = new System.Drawing.Size(200, 21);
            this._agentControlExtender.SetSourceTableName(this.TaxGroupComboBoxExt1, "JCM_MASTER_JOB");
            this.TaxGroupComboBoxExt1.TabIndex = 1;
            this._agentControlExtender.SetTableName(this.TaxGroupComboBoxExt1, "JCM_MASTER_JOB");
            this.TaxGroupComboBoxExt1.Tag = "2602";
            this.TaxGroupComboBoxExt1.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this.TaxGroupComboBoxExt1, null);
            // 
            // TypeOfContractPanel
            // 
            this._agentControlExtender.SetColumnName(this.TypeOfContractPanel, null);
            this.TypeOfContractPanel.Controls.Add(this.TypeOfContractGroupBox);
            this.TypeOfContractPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TypeOfContractPanel.Location = new System.Drawing.Point(0, 74);
            this._agentControlExtender.SetMappingName(this.TypeOfContractPanel, null);
            this.TypeOfContractPanel.Name = "TypeOfContractPanel";
            this.TypeOfContractPanel.Size = new System.Drawing.Size(500, 320);
            this._agentControlExtender.SetSourceTableName(this.TypeOfContractPanel, null);
            this.TypeOfContractPanel.TabIndex = 2;
            this._agentControlExtender.SetTableName(this.TypeOfContractPanel, null);
            // 
            // _controlInitializationAgent
            // 
            this._controlInitializationAgent.ControlContainer = "billingInfoControlContainer";
            this._controlInitializationAgent.ControlExtender = "billingInfoControlExtender";
            this._controlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this._controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Embedded;
            // 
            // _formValidationManagerAgent
            // 
            this._formValidationManagerAgent.ControlExtender = "billingInfoControlExtender";
            this._formValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
            this._formValidationManagerAgent.ParentContainer = null;
            this._formValidationManagerAgent.StickMessages = false;
            // 
            // _comboDropGridAgent
            // 
            this._comboDropGridAgent.InstanceName = "BillingInfoWindowComboDropGridAgent";
            this._comboDropGridAgent.SuperTargetControls = null;
            // 
            // BillingInformationWindow
            // 
            this._agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.TypeOfContractPanel);
            this.Controls.Add(this.TaxGroupPanel);
            this.Controls.Add(this.ARCustomerPanel);
            this._agentControlExtender.SetMappingName(this, null);
            this.Name = "BillingInformationWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this._agentControlExtender.SetSourceTableName(this, null);
            this._agentControlExtender.SetTableName(this, null);
            this.TypeOfContractGroupBox.ResumeLayout(false);
            this.ContractIDPanel.ResumeLayout(false);
            this.ContractTypePanel.ResumeLayout(false);
            this.DefaultInvFormatPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DefaultInvFormatComboBoxExt1)).EndInit();
            this.DefaultRetainagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultRetainagePercentDoubleTextBox)).EndInit();
            this.RevenueAccountPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RevenueAccountComboBoxExt1)).EndInit();
            this.BillingMethodPanel.ResumeLayout(false);
            this.ARCustomerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ARCustomerComboBoxExt1)).EndInit();
            this.TaxGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TaxGroupComboBoxExt1)).EndInit();
            this.TypeOfContractPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._agentControlExtender)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Private methods


        // Help
        private const string PAGE_TAG = "//BillingInfoPage";
        private const string TITLE_TAG = "//Title";
        /// <summary>
        /// Each tag below is appended to PAGE_TAG to build a resource path; for example, title
        /// description resolves to "//BillingInfoPage//TitleDescription".
        /// </summary>
        private const string TITLE_DESC_TAG = "//TitleDescription";
        private const string QUICK_BILL_RADIO_TEXT_OVERLINE_TAG = "//QuickBill//Overline";
        private const string QUICK_BILL_RADIO_TEXT_TAG = "//QuickBill//LineItem";
        private const string PROGRESS_BILL_RADIO_TEXT_OVERLINE_TAG = "//ProgressBilling//Overline";
        private const string PROGRESS_BILL_RADIO_TEXT_TAG = "//ProgressBilling//LineItem";
        /// <summary>
        /// Resource paths for the hover text of the two tip controls, read in PopulatePageText.
        /// </summary>
        private const string DEFAULT_RETAINAGE_PERCENT_INFO_TIP = "//DidYaKnow//DefaultRetainagePercentInfo";
        private const string DEFAULT_INVOICE_FORMAT_INFO_TIP = "//DidYaKnow//DefaultInvoiceFormatInfo";


        /// <summary>
        /// Uses three help providers from the working set: the job provider for the customer, tax
        /// group, revenue account and retainage controls, and two contract providers for the
        /// contract type and contract ID controls. Each input control and its label point at the
        /// same page anchor.
        /// </summary>
        private void InitializeHelpSystem() {
            Sage.UI.Help.HelpProvider provider = (Sage.UI.Help.HelpProvider)_workingSet.GetValue("JCJOB_HTMLHELP_PROVIDER");

            provider.SetHelpFile(ARCustomerComboBoxExt1, null);
            provider.SetHelpPage(ARCustomerComboBoxExt1, "JOBS\\Billing_Info_Window.htm#72_2601");
            
            provider.SetHelpFile(ARCustomerLabel, null);
            provider.SetHelpPage(ARCustomerLabel, "JOBS\\Billing_Info_Window.htm#72_2601");
            
            provider.SetHelpFile(TaxGroupComboBoxExt1, null);
            provider.SetHelpPage(TaxGroupComboBoxExt1, "JOBS\\Billing_Info_Window.htm#72_2602");
            
            provider.SetHelpFile(TaxGroupLabel, null);
            provider.SetHelpPage(TaxGroupLabel, "JOBS\\Billing_Info_Window.htm#72_2602");
            
            provider.SetHelpFile(RevenueAccountComboBoxExt1, null);
			provider.SetHelpPage(RevenueAccountComboBoxExt1, "JOBS\\Billing_Info_Window.htm#72_2605");

            // for textbox
			provider.SetHelpFile(RevenueAccountTextBox, null);
			// The text box gets the same anchor as the revenue account combo, since either one may
			// be the control shown.
			provider.SetHelpPage(RevenueAccountTextBox, "JOBS\\Billing_Info_Window.htm#72_2605");

            
            provider.SetHelpFile(RevenueAccountLabel, null);
            provider.SetHelpPage(RevenueAccountLabel,"JOBS\\Billing_Info_Window.htm#72_2605");
            
            provider.SetHelpFile(defaultRetainagePercentDoubleTextBox, null);
            provider.SetHelpPage(defaultRetainagePercentDoubleTextBox, "JOBS\\Billing_Info_Window.htm#72_2606");
            
            provider.SetHelpFile(DefaultRetainagePercentLabel, null);
            provider.SetHelpPage(DefaultRetainagePercentLabel, "JOBS\\Billing_Info_Window.htm#72_2606");
            
            // Contract type controls use the contract provider, while the contract ID controls
            // below use the separate contract setup provider.
            Sage.UI.Help.HelpProvider provider2 = (Sage.UI.Help.HelpProvider)_workingSet.GetValue("CNCONTRACT_HTMLHELP_PROVIDER");

            provider2.SetHelpFile(ContractTypeComboBox, null);
            provider2.SetHelpPage(ContractTypeComboBox, "//TODO:");
            
            provider2.SetHelpFile(ContractTypeLabel, null);
            provider2.SetHelpPage(ContractTypeLabel, "//TODO:");
            
            Sage.UI.Help.HelpProvider provider3 = (Sage.UI.Help.HelpProvider)_workingSet.GetValue("CNCONTRACT_SETUP_HTMLHELP_PROVIDER");

            provider3.SetHelpFile(ContractTextBox, null);
            provider3.SetHelpPage(ContractTextBox, "//TODO:");
            
            provider3.SetHelpFile(ContractLabel, null);
            provider3.SetHelpPage(ContractLabel, "//TODO:");
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Writes the clicked choice to JBMETH first, because AdjustPanel, the required-field rules
        /// and the persisted value all read JBMETH or the radio state.
        /// </summary>
        private void OnBillingMethodRadioClicked(object sender, EventArgs e) {
            BillingMethodScreenToData();
            AdjustPanel();

            // Saved after AdjustPanel, so the stored text is the JBMETH value that was just
            // written.
            PersistUserSelectedBillingMethod();

            // Let the wizard apply specific billing method navigation rules
            if(BillingMethodChanged != null) {
                // Raised last, after the data and panels are updated, so handlers see the new
                // billing method.
                BillingMethodChanged();
            }
        }

        private void OnDefaultRetainagePercentEnter(object sender, EventArgs e) {
            // Selecting the whole value on entry lets the user type over the retainage percent
            // directly.
            defaultRetainagePercentDoubleTextBox.SelectAll();
        }

        private void OnDefaultInvoiceFormatValidated(object sender, EventArgs e) {
            // Saves the format each time the combo passes validation, so the next new job can
            // start with it.
            PersistUserSelectedDefaultInvoiceFormat();
        }

        private void OnContractValidated(object sender, EventArgs e) {
            // Fire the contract changed event so we can rebuild the groups
            if(ContractChanged != null) {
                // Raised after every successful validation of the contract text box, whether or
                // not the value actually changed.
                ContractChanged();
            }
        }
        #endregion
    }// end BillingInformationWindow
}
