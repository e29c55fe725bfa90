/*
 * Wizard page that edits a general ledger account prefix and, depending on the current culture, a
 * Federal ID or an ABN for the company. OneTimePreActivate sets culture-based visibility,
 * activates the page agents and marks required fields, then builds one-row in-memory company and
 * division tables in a shared DataSet that the controls are bound to. Values travel through the
 * working set: the tables are filled from SharedPageHelpers reads, and PersistPage, run by
 * Deactivate, writes the control text back and, when GLM exists, into the matching row of the
 * companies table. InitializePage, run by Activate, sizes and enables the prefix box on every
 * activation.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.GeneralLedger;
using Sage.Windows.Forms;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CRE.SetupCentral;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
    /// <summary>
    /// Company Information page of the General Ledger Setup Wizard.
    /// </summary>
    public class CompanyInformationWindow : System.Windows.Forms.UserControl, IElement
    {
        /// <summary>
        /// Cached page text; while it is null or empty the Description getter asks the text service
        /// again.
        /// </summary>
        private String _sDescription;
        private Object _oWorkingSetReference;
        /// <summary>
        /// Only stored and returned through IsDirty; no method in this class reads or changes it
        /// otherwise.
        /// </summary>
        private Boolean _bIsDirty;
        /// <summary>
        /// Only stored and returned through WasActivatedOnce; nothing else in this class uses it.
        /// </summary>
        private Boolean _bWasActivatedOnce;

        private System.Windows.Forms.Label AccountPrefixLabel;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox AccountPrefixMaskedEditBox;
        private System.Windows.Forms.Label FederalIDLabel;
        private System.Windows.Forms.TextBox FederalIDTextBox;
        private System.Windows.Forms.TextBox ABNTextBox;
        private System.Windows.Forms.Label ABNLabel;
        /// <summary>
        /// Created and activated in BindControls against the division table, so it stays null until
        /// then, which is why Dispose checks it.
        /// </summary>
        private Sage.Business.CRE.GeneralLedger.SuspenseSupressionAgent _ssaDivision;
        private Sage.Business.CRE.GeneralLedger.DivisionSupressionAgent _dsaDivision;
        /// <summary>
        /// Built lazily by PhonyGLDataSetForValidation and reused; it holds both one-row tables.
        /// </summary>
        private System.Data.DataSet _dsPhonyGLDataSetForValidation;

        /// <summary>
        /// Name under which the DataSet is stored in the working set and which the agents receive
        /// as DataSetName.
        /// </summary>
        private String _sPhonyGLDataSetName = "CompanyInformation_GLDataSet";
        /// <summary>
        /// Same string the Federal ID and ABN boxes carry as their table name in
        /// InitializeComponent, so renaming one without the other breaks that match.
        /// </summary>
        private String _sPhonyGLCompanyDataTableName = "CompanyInformation_GLCompanyDataTable";
        /// <summary>
        /// Same string the prefix box carries as its table name in InitializeComponent; keep the
        /// two equal.
        /// </summary>
        private String _sPhonyGLDivisionDataTableName = "CompanyInformation_GlDivisionDataTable";
        private Sage.Windows.Forms.AOF.AgentControlExtender CompanyInformationAgentControlExtender;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent CompanyInformationControlInitializationAgent;
        private Sage.Business.CRE.FormattingAgent CompanyInformationFormattingAgent;
        private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion CompanyInformationFormValidationManagerAgent;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The working set is stored before InitializeComponent, and every later step casts it to
        /// WorkingSet.
        /// </summary>
        public CompanyInformationWindow(Object oWorkingSet)
        {
            this.WorkingSetReferenceAsObject = oWorkingSet;
            InitializeComponent();
        }

        /// <summary>
        /// When GLM exists and a company row matches the current division prefix, its PAFEDID and
        /// PAABN are copied into the working set first, so the company table rebuilt below shows
        /// the stored row's values.
        /// </summary>
        public void GLDataSetFlushed()
        {
            WorkingSet AgentWorkingSet = (WorkingSet)this.WorkingSetReferenceAsObject;
            if (SharedPageHelpers.GLMExists(AgentWorkingSet))
            {
                int index = this.CompanyDataTableIndex;
                if (index != -1)
                {
                    System.Data.DataTable CompanyDataTable = SharedPageHelpers.RetrieveCompaniesDataTable(AgentWorkingSet);
                    System.Data.DataRow CompanyDataRow = CompanyDataTable.Rows[index];
                    SharedPageHelpers.SetCompanyFederalID(AgentWorkingSet, CompanyDataRow["PAFEDID"].ToString());
                    SharedPageHelpers.SetCompanyABN(AgentWorkingSet, CompanyDataRow["PAABN"].ToString());
                }
            }
            
            try
            {
                // Reading PhonyCompanyDataTable replaces the company table in the DataSet and
                // activates a validator; any exception here is discarded and the method returns
                // normally.
                CompanyInformationAgentControlExtender.UseDataTable(PhonyCompanyDataTable);
            }
            catch
            {}
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The division agents exist only after BindControls has run, so every member is
            // null-checked before disposal.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (this.CompanyInformationFormValidationManagerAgent != null)
                {
                    this.CompanyInformationFormValidationManagerAgent.Dispose();
                }
                if (this._ssaDivision != null)
                {
                    this._ssaDivision.Dispose();
                }
                if (this._dsaDivision != null)
                {
                    this._dsaDivision.Dispose();
                }
			    if( this.CompanyInformationControlInitializationAgent != null )
			    {
				    this.CompanyInformationControlInitializationAgent.Dispose();
			    }
			    if( this.CompanyInformationFormattingAgent != null )
			    {
				    this.CompanyInformationFormattingAgent.Dispose();
			    }
			    if( this.CompanyInformationAgentControlExtender != null )
			    {
				    this.CompanyInformationAgentControlExtender.Dispose();
			    }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AccountPrefixLabel = new System.Windows.Forms.Label();
            this.AccountPrefixMaskedEditBox = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.FederalIDLabel = new System.Windows.Forms.Label();
            this.FederalIDTextBox = new System.Windows.Forms.TextBox();
            this.ABNTextBox = new System.Windows.Forms.TextBox();
            this.ABNLabel = new System.Windows.Forms.Label();
            this.CompanyInformationAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.CompanyInformationControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.CompanyInformationFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this.CompanyInformationFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            ((System.ComponentModel.ISupportInitialize)(this.AccountPrefixMaskedEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyInformationAgentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // AccountPrefixLabel
            // 
            this.CompanyInformationAgentControlExtender.SetColumnName(this.AccountPrefixLabel, null);
            this.AccountPrefixLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AccountPrefixLabel.Location = new System.Drawing.Point(8, 8);
            this.CompanyInformationAgentControlExtender.SetMappingName(this.AccountPrefixLabel, null);
            this.AccountPrefixLabel.Name = "AccountPrefixLabel";
            this.AccountPrefixLabel.Size = new System.Drawing.Size(136, 23);
            this.CompanyInformationAgentControlExtender.SetSourceTableName(this.AccountPrefixLabel, null);
            this.AccountPrefixLabel.TabIndex = 0;
            this.CompanyInformationAgentControlExtender.SetTableName(this.AccountPrefixLabel, null);
            this.AccountPrefixLabel.Text = "[9.1F] number";
            // 
            // AccountPrefixMaskedEditBox
            // 
            this.AccountPrefixMaskedEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.AccountPrefixMaskedEditBox.AccessibleName = "MaskedEditBox";
            this.AccountPrefixMaskedEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.CompanyInformationAgentControlExtender.SetColumnName(this.AccountPrefixMaskedEditBox, null);
            this.AccountPrefixMaskedEditBox.Location = new System.Drawing.Point(152, 8);
            this.CompanyInformationAgentControlExtender.SetMappingName(this.AccountPrefixMaskedEditBox, "PBPRFX");
            this.AccountPrefixMaskedEditBox.Name = "AccountPrefixMaskedEditBox";
            this.AccountPrefixMaskedEditBox.Size = new System.Drawing.Size(120, 20);
            this.CompanyInformationAgentControlExtender.SetSourceTableName(this.AccountPrefixMaskedEditBox, "GLM_MASTER_ACCOUNT_PREFIX_AB");
            this.AccountPrefixMaskedEditBox.TabIndex = 1;
            this.CompanyInformationAgentControlExtender.SetTableName(this.AccountPrefixMaskedEditBox, "CompanyInformation_GlDivisionDataTable");
            this.AccountPrefixMaskedEditBox.UseLocaleDefault = false;
            // 
            // FederalIDLabel
            // 
            this.CompanyInformationAgentControlExtender.SetColumnName(this.FederalIDLabel, null);
            this.FederalIDLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FederalIDLabel.Location = new System.Drawing.Point(8, 40);
            this.CompanyInformationAgentControlExtender.SetMappingName(this.FederalIDLabel, null);
            this.FederalIDLabel.Name = "FederalIDLabel";
            this.FederalIDLabel.Size = new System.Drawing.Size(136, 23);
            this.CompanyInformationAgentControlExtender.SetSourceTableName(this.FederalIDLabel, null);
            this.FederalIDLabel.TabIndex = 2;
            this.CompanyInformationAgentControlExtender.SetTableName(this.FederalIDLabel, null);
            this.FederalIDLabel.Text = "Federal ID";
            // 
            // FederalIDTextBox
            // 
            this.CompanyInformationAgentControlExtender.SetColumnName(this.FederalIDTextBox, null);
            this.FederalIDTextBox.Location = new System.Drawing.Point(152, 40);
            this.CompanyInformationAgentControlExtender.SetMappingName(this.FederalIDTextBox, "PAFEDID");
            this.FederalIDTextBox.MaxLength = 20;
            this.FederalIDTextBox.Name = "FederalIDTextBox";
            this.FederalIDTextBox.Size = new System.Drawing.Size(120, 20);
            this.CompanyInformationAgentControlExtender.SetSourceTableName(this.FederalIDTextBox, "GLM_MASTER_ACCOUNT_PREFIX_A");
            this.FederalIDTextBox.TabIndex = 3;
            this.CompanyInformationAgentControlExtender.SetTableName(this.FederalIDTextBox, "CompanyInformation_GLCompanyDataTable");
            this.FederalIDTextBox.Text = "";
            // 
            // ABNTextBox
            // 
            this.CompanyInformationAgentControlExtender.SetColumnName(this.ABNTextBox, null);
            this.ABNTextBox.Location = new System.Drawing.Point(152, 40);
            this.CompanyInformationAgentControlExtender.SetMappingName(this.ABNTextBox, "PAABN");
            this.ABNTextBox.MaxLength = 20;
            this.ABNTextBox.Name = "ABNTextBox";
            this.ABNTextBox.Size = new System.Drawing.Size(120, 20);
            this.CompanyInformationAgentControlExtender.SetSourceTableName(this.ABNTextBox, "GLM_MASTER_ACCOUNT_PREFIX_A");
            this.ABNTextBox.TabIndex = 5;
            this.CompanyInformationAgentControlExtender.SetTableName(this.ABNTextBox, "CompanyInformation_GLCompanyDataTable");
            this.ABNTextBox.Text = "";
            // 
            // ABNLabel
            // 
            this.CompanyInformationAgentControlExtender.SetColumnName(this.ABNLabel, null);
            this.ABNLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ABNLabel.Location = new System.Drawing.Point(8, 40);
            this.CompanyInformationAgentControlExtender.SetMappingName(this.ABNLabel, null);
            this.ABNLabel.Name = "ABNLabel";
            this.ABNLabel.Size = new System.Drawing.Size(136, 23);
            this.CompanyInformationAgentControlExtender.SetSourceTableName(this.ABNLabel, null);
            this.ABNLabel.TabIndex = 4;
            this.CompanyInformationAgentControlExtender.SetTableName(this.ABNLabel, null);
            this.ABNLabel.Text = "ABN";
            // 
            // CompanyInformationControlInitializationAgent
            // 
            this.CompanyInformationControlInitializationAgent.ControlContainer = "CompanyInformationControlContainer";
            this.CompanyInformationControlInitializationAgent.ControlExtender = "CompanyInformationControlExtender";
            this.CompanyInformationControlInitializationAgent.InstanceName = "CompanyInformationControlInitializationAgent";
            this.CompanyInformationControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.File;
            // 
            // CompanyInformationFormattingAgent
            // 
            this.CompanyInformationFormattingAgent.DataSetWorkingSetName = "";
            this.CompanyInformationFormattingAgent.DataTableWorkingSetName = "CompanyInformationDataTable";
            this.CompanyInformationFormattingAgent.InstanceName = "CompanyInformationFormattingAgent";
            this.CompanyInformationFormattingAgent.SourceTableName = "GLM_MASTER_ACCOUNT_PREFIX_AB";
            // 
            // CompanyInformationFormValidationManagerAgent
            // 
            this.CompanyInformationFormValidationManagerAgent.ControlExtender = "CompanyInformationControlExtender";
            this.CompanyInformationFormValidationManagerAgent.InstanceName = "CompanyInformationFormValidationManagerAgent";
            this.CompanyInformationFormValidationManagerAgent.ParentContainer = null;
            this.CompanyInformationFormValidationManagerAgent.StickMessages = false;
            // 
            // CompanyInformationWindow
            // 
            this.CompanyInformationAgentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.ABNTextBox);
            this.Controls.Add(this.ABNLabel);
            this.Controls.Add(this.FederalIDTextBox);
            this.Controls.Add(this.FederalIDLabel);
            this.Controls.Add(this.AccountPrefixMaskedEditBox);
            this.Controls.Add(this.AccountPrefixLabel);
            this.CompanyInformationAgentControlExtender.SetMappingName(this, null);
            this.Name = "CompanyInformationWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this.CompanyInformationAgentControlExtender.SetSourceTableName(this, null);
            this.CompanyInformationAgentControlExtender.SetTableName(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.AccountPrefixMaskedEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyInformationAgentControlExtender)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public String
        Description
        {
            get
            {
                // The lookup repeats on each get until a nonempty text is found; with no working
                // set or no TextService entry the result stays null.
                if (this._sDescription == null || _sDescription.Length == 0)
                {
                    WorkingSet AgentWorkingSet = (WorkingSet)WorkingSetReferenceAsObject; 
                    if (AgentWorkingSet != null)
                    {
                        if (AgentWorkingSet.Contains("TextService"))
                        {
                            TextService sts = (Sage.Business.CRE.TextService)AgentWorkingSet.GetValue("TextService");
                            if (sts != null)
                            {
                                _sDescription = sts.GetText("//CompanyInformationPage//PageDescription");
                            }
                        }
                    }
                }
                return _sDescription;
            }
            set
            {
                this._sDescription = value;
            }
        }

        public Boolean
        IsDisplayElement
        {
            get
            {
                return true;
            }
        }

        public Boolean
        WasActivatedOnce
        {
            get
            {
                return this._bWasActivatedOnce;
            }
            set
            {
                this._bWasActivatedOnce = value;
            }
        }

        public bool
        Deactivate(Sage.Windows.Forms.ElementDeactivationDirection eDirection)
        {
            PersistPage();
            // PersistPage runs first so the control text is saved before the page is hidden;
            // returning true means leaving the page is never refused here.
            this.Dock = System.Windows.Forms.DockStyle.None;
            this.Visible = false;
            return true;
        }

        public bool
        Activate()
        {
            // Prefix length and enabled state are recomputed on every activation, not just once.
            InitializePage();
            this.Visible = true;
            return true;
        }

        public Object
        WorkingSetReferenceAsObject
        {
            get
            {
                return this._oWorkingSetReference;
            }
            set
            {
                this._oWorkingSetReference = value;
            }
        }

        public bool
        OneTimeInitialization()
        {
            return true;
        }

        public bool
        OneTimePreActivate()
        {
            // PreparePage runs before BindControls, so agents and required fields are set up
            // before the tables are built and bound.
            PreparePage();
            BindControls();
            return true;
        }

        public bool
        FinalDeactivate()
        {
            return true;
        }

        public Boolean
        IsDirty
        {
            get
            {
                return this._bIsDirty;
            }
            set
            {
                this._bIsDirty = value;
            }
        }

        private void PreparePage()
        {
            WorkingSet AgentWorkingSet = (WorkingSet)this.WorkingSetReferenceAsObject;
            // With no working set nothing is prepared: no visibility change, no agent activation
            // and no required fields.
            if (AgentWorkingSet == null)
                return;

            // The Federal ID only applies to US and Canadian cultures, so hide it for all others
            String sCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            // Example: "fr-CA" makes this true and the ABN flag false, so Federal ID is shown and
            // ABN hidden; "de-DE" hides both. The two flags are never both true, which matters
            // because both pairs sit at the same position.
            Boolean bIsUSCanadaBuild = sCulture.Equals("en-US") || sCulture.Equals("en-CA") ||
                sCulture.Equals("fr-CA");
            if (FederalIDTextBox != null)
                SharedPageHelpers.HideShowControlAndLabel(FederalIDLabel, FederalIDTextBox, bIsUSCanadaBuild);

            // The ABN only applies to the Australian culture, so hide it for all others
            Boolean bIsAUBuild = sCulture.Equals("en-AU");
            if (ABNTextBox != null)
                SharedPageHelpers.HideShowControlAndLabel(ABNLabel, ABNTextBox, bIsAUBuild);

            if (this.CompanyInformationControlInitializationAgent != null)
            {
                // The control collection and extender are stored under the key names the agent
                // holds in ControlContainer and ControlExtender before it is activated.
                AgentWorkingSet.SetValue(this.CompanyInformationControlInitializationAgent.ControlContainer, this.Controls);
                AgentWorkingSet.SetValue(this.CompanyInformationControlInitializationAgent.ControlExtender, this.CompanyInformationAgentControlExtender);
                this.CompanyInformationControlInitializationAgent.Activate(AgentWorkingSet);
            }

            if (this.CompanyInformationFormValidationManagerAgent != null)
            {
                // The validation manager gets the extender under its own ControlExtender key and
                // this page as parent before activation.
                AgentWorkingSet.SetValue(CompanyInformationFormValidationManagerAgent.ControlExtender, this.CompanyInformationAgentControlExtender);
                CompanyInformationFormValidationManagerAgent.ParentContainer = this;
                CompanyInformationFormValidationManagerAgent.Activate(AgentWorkingSet);
            }
            SetRequiredFields();
        }

        private void SetRequiredFields()
        {
            // A new extender is made on each call; the prefix box is the only control marked
            // required.
            RequiredControlEntryExtender RequiredFields = new RequiredControlEntryExtender();
            RequiredFields.SetRequired(this.AccountPrefixMaskedEditBox, true);
            RequiredFields.SetHostControl(this);

            WorkingSet AgentWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;
            // The super-target collection is attached only when the working set holds it.
            if (AgentWorkingSet != null && AgentWorkingSet.Contains("SuperTargetCollection"))
                RequiredFields.SuperTargetControls = (ICollection)AgentWorkingSet.GetValue("SuperTargetCollection");

        }

        /// <summary>
        /// Created once on first read; later reads return the same DataSet.
        /// </summary>
        private System.Data.DataSet PhonyGLDataSetForValidation
        {
            get
            {
                if (_dsPhonyGLDataSetForValidation == null)
                {
                    _dsPhonyGLDataSetForValidation = new System.Data.DataSet(_sPhonyGLDataSetName);
                }
                return _dsPhonyGLDataSetForValidation;
            }
        }

        private void BindControls()
        {
            // Run first so the working set already holds the stored Federal ID and ABN when the
            // company table is built from them.
            GLDataSetFlushed();

            System.Data.DataTable PhonyDivisionDataTable = this.PhonyDivisionDataTable;
            WorkingSet AgentWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

            // The agents below are given this DataSet name, and it is stored under that name
            // before they are activated.
            AgentWorkingSet.SetValue(_sPhonyGLDataSetName, PhonyGLDataSetForValidation);

            // Both division agents target the one-row division table and its PBPRFX column.
            _ssaDivision = new Sage.Business.CRE.GeneralLedger.SuspenseSupressionAgent();
            _ssaDivision.ColumnName = "PBPRFX";
            _ssaDivision.DataSetName = _sPhonyGLDataSetName;
            _ssaDivision.DataTableName = _sPhonyGLDivisionDataTableName;
            _ssaDivision.MetaFieldName = "PBPRFX";
            _ssaDivision.MetaTableName = "GLM_MASTER_ACCOUNT_PREFIX_AB";
            _ssaDivision.Activate(AgentWorkingSet);

            _dsaDivision = new Sage.Business.CRE.GeneralLedger.DivisionSupressionAgent();
            _dsaDivision.DataSetName = _sPhonyGLDataSetName;
            _dsaDivision.DataTableName = _sPhonyGLDivisionDataTableName;
            // The single-entity setting is read from the working set once, at bind time.
            _dsaDivision.SingleEntity = SharedPageHelpers.SingleEntity(AgentWorkingSet);
            _dsaDivision.Activate(AgentWorkingSet);  

            // The extender is bound to the division table after the company table bound in
            // GLDataSetFlushed.
            CompanyInformationAgentControlExtender.UseDataTable(PhonyDivisionDataTable);
            if (this.CompanyInformationFormattingAgent != null)
            {
                // The formatting agent receives the division table under its
                // DataTableWorkingSetName, "CompanyInformationDataTable", not under the table's
                // own name.
                AgentWorkingSet.SetValue(this.CompanyInformationFormattingAgent.DataTableWorkingSetName, PhonyDivisionDataTable);
                this.CompanyInformationFormattingAgent.Activate(AgentWorkingSet);
            }
        }

        private void InitializePage()
        {
            WorkingSet AgentWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;
            // Room for the company part, one separator character and the division part; for
            // example company length 3 and division length 2 give 3 + 1 + 2 = 6.
            AccountPrefixMaskedEditBox.MaxLength = SharedPageHelpers.CompanyLength(AgentWorkingSet) +
                (1 + SharedPageHelpers.DivisionLength(AgentWorkingSet));
            // The prefix cannot be edited once PrefixAExists reports true.
            AccountPrefixMaskedEditBox.Enabled = !SharedPageHelpers.PrefixAExists(AgentWorkingSet);
        }

        private void
        PersistPage()
        {
            WorkingSet AgentWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;
            // The prefix is stored before CompanyDataTableIndex is read, and that lookup uses the
            // prefix from the working set, so the row matched is the one for the newly entered
            // prefix. Federal ID and ABN are stored even when GLM does not exist.
            SharedPageHelpers.SetDivisonPrefix(AgentWorkingSet, AccountPrefixMaskedEditBox.Text);
            SharedPageHelpers.SetCompanyFederalID(AgentWorkingSet, FederalIDTextBox.Text);
            SharedPageHelpers.SetCompanyABN(AgentWorkingSet, ABNTextBox.Text);
            if (SharedPageHelpers.GLMExists(AgentWorkingSet))
            {
                int index = this.CompanyDataTableIndex;
                if (index != -1)
                {
                    System.Data.DataTable CompanyDataTable = SharedPageHelpers.RetrieveCompaniesDataTable(AgentWorkingSet);
                    System.Data.DataRow CompanyDataRow = CompanyDataTable.Rows[index];
                    CompanyDataRow.BeginEdit();
                    // The row receives the values read back from the working set, that is, what
                    // was just stored from the text boxes.
                    CompanyDataRow["PAFEDID"] = SharedPageHelpers.CompanyFederalID(AgentWorkingSet);
                    CompanyDataRow["PAABN"] = SharedPageHelpers.CompanyABN(AgentWorkingSet);
                    CompanyDataRow.EndEdit();
                    // The companies table is pushed back only when a matching row was found and
                    // edited.
                    SharedPageHelpers.UpdateCompaniesDataTable(AgentWorkingSet);
                }
                // Prefill and service calls run whenever GLM exists, even when no company row
                // matched.
                SharedPageHelpers.PrefillGLM(AgentWorkingSet);
                SharedPageHelpers.InvokeGLServices(AgentWorkingSet);
            }
        }

        private int
        CompanyDataTableIndex
        {
            get
            {
                WorkingSet AgentWorkingSet = (WorkingSet)this.WorkingSetReferenceAsObject;
                if (SharedPageHelpers.GLMExists(AgentWorkingSet))
                {
                    Sage.Business.CRE.FormattingService Formatter = new Sage.Business.CRE.FormattingService();
                    
                    // The company-level section of the current division prefix is what the
                    // companies table keys on in PAPRFX.
                    String sCompanyCorporateID = Formatter.GetSection("GLM_MASTER_ACCOUNT_PREFIX_AB", "PBPRFX",
                            Sage.ELNETIA.GeneralLedger.Public.GLServiceConstants.CompanyLevel,
                            SharedPageHelpers.DivisionPrefix(AgentWorkingSet));

                    System.Data.DataTable CompanyDataTable = SharedPageHelpers.RetrieveCompaniesDataTable(AgentWorkingSet);
                    for (int i = 0; i < CompanyDataTable.Rows.Count; ++i)
                    {
                        // The first matching row wins; the comparison is object Equals, so a
                        // DBNull cell never matches the string.
                        if (CompanyDataTable.Rows[i]["PAPRFX"].Equals(sCompanyCorporateID))
                        {
                            return i;
                        }
                    }
                }
                // -1 means GLM is missing or no row matched, and both callers then skip the row
                // read or write.
                return -1;
            }
        }

        // Create a one-row phony company data table to bind to the company controls
        private System.Data.DataTable
        PhonyCompanyDataTable
        {
            get
            {
                // DataTableCollection.Remove throws for an absent name and Add throws for a
                // duplicate, hence the check-and-remove; each read yields a brand-new table.
                if (PhonyGLDataSetForValidation.Tables.Contains(_sPhonyGLCompanyDataTableName))
                {
                    PhonyGLDataSetForValidation.Tables.Remove(_sPhonyGLCompanyDataTableName);
                }

                WorkingSet AgentWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

                System.Data.DataTable PhonyCompanyDataTable = new System.Data.DataTable(_sPhonyGLCompanyDataTableName);
                PhonyCompanyDataTable.Columns.Add("PAFEDID", System.Type.GetType("System.String"));
                PhonyCompanyDataTable.Columns.Add("PAABN", System.Type.GetType("System.String"));

                System.Data.DataRow PhonyCompanyDataRow = PhonyCompanyDataTable.NewRow();
                PhonyCompanyDataRow.BeginEdit();
                // Values come from the working set, so GLDataSetFlushed must copy the stored row
                // values in before this getter runs.
                PhonyCompanyDataRow["PAFEDID"] = SharedPageHelpers.CompanyFederalID(AgentWorkingSet);
                PhonyCompanyDataRow["PAABN"] = SharedPageHelpers.CompanyABN(AgentWorkingSet);
                PhonyCompanyDataRow.EndEdit();
                PhonyCompanyDataTable.Rows.Add(PhonyCompanyDataRow);

                PhonyGLDataSetForValidation.Tables.Add(PhonyCompanyDataTable);

                // The DataSet is stored again after every rebuild so the working set entry
                // reflects the new table.
                AgentWorkingSet.SetValue(_sPhonyGLDataSetName, PhonyGLDataSetForValidation);

                // A new validator is activated on each read, pointed at the freshly built company
                // table.
                Sage.Data.AOF.MetaDataTableEventValidatorAgent MDRESupressionAgent = new Sage.Data.AOF.MetaDataTableEventValidatorAgent();
                MDRESupressionAgent.DataSetName = _sPhonyGLDataSetName;
                MDRESupressionAgent.DataTableName = _sPhonyGLCompanyDataTableName;
                MDRESupressionAgent.SourceTableName = "GLM_MASTER_ACCOUNT_PREFIX_A";
                MDRESupressionAgent.Activate(AgentWorkingSet);

                return PhonyCompanyDataTable;
            }
        }

        // Create a one-row phony division data table to bind to the division controls
        private System.Data.DataTable
        PhonyDivisionDataTable
        {
            get
            {
                // Same replace-then-rebuild pattern as the company table; each read discards the
                // previous division table.
                if (PhonyGLDataSetForValidation.Tables.Contains(_sPhonyGLDivisionDataTableName))
                {
                    PhonyGLDataSetForValidation.Tables.Remove(_sPhonyGLDivisionDataTableName);
                }

                WorkingSet AgentWorkingSet = (WorkingSet)WorkingSetReferenceAsObject;

                System.Data.DataTable PhonyDivisionDataTable = new System.Data.DataTable(_sPhonyGLDivisionDataTableName);
                PhonyDivisionDataTable.Columns.Add("PBPRFX", System.Type.GetType("System.String"));

                System.Data.DataRow PhonyDivisionDataRow = PhonyDivisionDataTable.NewRow();
                PhonyDivisionDataRow.BeginEdit();
                // The single row starts with the division prefix currently held in the working
                // set.
                PhonyDivisionDataRow["PBPRFX"] = SharedPageHelpers.DivisionPrefix(AgentWorkingSet);
                PhonyDivisionDataRow.EndEdit();
                PhonyDivisionDataTable.Rows.Add(PhonyDivisionDataRow);

                PhonyGLDataSetForValidation.Tables.Add(PhonyDivisionDataTable);

                AgentWorkingSet.SetValue(_sPhonyGLDataSetName, PhonyGLDataSetForValidation);

                Sage.Data.AOF.MetaDataTableEventValidatorAgent MDRESupressionAgent = new Sage.Data.AOF.MetaDataTableEventValidatorAgent();
                MDRESupressionAgent.DataSetName = _sPhonyGLDataSetName;
                MDRESupressionAgent.DataTableName = _sPhonyGLDivisionDataTableName;
                MDRESupressionAgent.SourceTableName = "GLM_MASTER_ACCOUNT_PREFIX_AB";
                // A new validator is activated on each read, pointed at the freshly built division
                // table.
                MDRESupressionAgent.Activate(AgentWorkingSet);

                return PhonyDivisionDataTable;
            }
        }
    }
}
