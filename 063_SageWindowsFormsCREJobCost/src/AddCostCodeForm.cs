/*
 * Runs a dialog that collects a new job cost code for one job and extra, checks it against the
 * job's codes, the standard list and the group cost code rules, and hands the result back to the
 * caller. The constructor copies the job cost code table from the shared working set into _temp.
 * _InitializeForm then inserts a blank row at index 0 to hold the new record and connects the
 * controls to that table through the extender and agents. The cost type radio buttons write their
 * choice into that row. On OK, the cost code and description are read back from row 0 and passed
 * through _ValidCostCode before the dialog closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;

using Sage.Configuration;
using Sage.Business.CRE;
using Sage.ELNETIA.JobCost.Public;
using Sage.AOF;
using Sage.Data.CRE;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CRE.Shared;
using Sage.UI.Help;

namespace Sage.Windows.Forms.CRE.JobCost
{
	public class AddCostCodeForm : WindowStatePersistForm
	{
        /// <summary>
        /// Created in _InitializeHelp rather than in the designer code, so it stays null until the
        /// constructor has finished.
        /// </summary>
        private Sage.UI.Help.HelpProvider _jcHelpProvider;
        private Label _costCodeLbl;
        private TextBox _costCodeEdt;
        private Label _descriptionLbl;
        private TextBox _descriptionEdt;
        private Label _pudLbl;
        private Label _cudLbl;
        private TextBox _pudEdt;
        private TextBox _cudEdt;
        private Label _costAccountLbl;
        private GroupBox _costTypeGrp;
        private RadioButton _laborRadBtn;
        private RadioButton _materialsRadBtn;
        private RadioButton _subcontractRadBtn;
        private RadioButton _equipmentRadBtn;
        private RadioButton _overheadRadBtn;
        private RadioButton _otherRadBtn;
        private Button _okBtn;
        private SuperTargetButton _cancelBtn;
        private Button _helpBtn;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 _costAccountCombo;
        private ComboDropGridAgent _comboDropGridAgent;
        /// <summary>
        /// Loaded from TextServicesPath; looks up message text by tag, such as PAGE_TAG +
        /// REQ_FIELD_MSG.
        /// </summary>
        private TextService _txtSvc;
        private FieldReplacementService _replSvc;
        /// <summary>
        /// Shared working set: supplies the data set, flags and lookup tables, and receives the
        /// control collection, the extender and _temp for the agents to use.
        /// </summary>
        private WorkingSet _ws;
        /// <summary>
        /// Together with _extra, fills key columns 0 and 1 of the new row, and is matched in the
        /// duplicate and job group lookups.
        /// </summary>
        private string _jobID;
        private string _extra;
        /// <summary>
        /// Set from row 0 of _temp in _okBtn_Click before validation runs, so after a rejected
        /// attempt this and _description hold the rejected values.
        /// </summary>
        private string _costcode;
        private string _description;
        private bool _trackingExtras;
        /// <summary>
        /// Copy of the working-set job cost code table; row 0 is the new record inserted by
        /// _InitializeForm.
        /// </summary>
        private DataTable _temp;
        /// <summary>
        /// Row 0 holds one column per cost type, indexed by the CostType value. It stays null when
        /// UsingCategories is true, because _InitializeCostUnitDescription returns before assigning
        /// it.
        /// </summary>
        private DataTable _trackUnits;

        /// <summary>
        /// Prefix joined to a message tag to form the key passed to _txtSvc.GetText.
        /// </summary>
        private const string PAGE_TAG       = "//JobStructurePage";
        private const string MESSAGES_TAG   = "//Messages";
        private const string REQ_CC_TAG     = "//JC0004";
        private const string INVALID_CC_TAG = "//JC0005";

        AOF.MINOVIO.ControlInitializationAgent addCCControlInitializationAgent;
        FormattingAgent addCCFormattingAgent;
        FormValidationManagerAgentSyncfusion addCCFormValidationManagerAgent;
        AOF.AgentControlExtender addCCAgentControlExtender;
        
        /// <summary>
        /// The values 0 to 5 double as column ordinals into _trackUnits row 0; the PCTYPE code
        /// stored in the row is one higher (see _GetAccumulateAs).
        /// </summary>
        private enum CostType { ct_labor = 0, 
                                ct_materials = 1, 
                                ct_subcontract = 2, 
                                ct_equipment = 3, 
                                ct_overhead = 4,
                                ct_other = 5 };

        public string CostCodeID
        {
            get
            {
                return _costcode;
            }
        }


        public string CostCodeDescription
        {
            get
            {
                return _description;
            }
        }

        /// <summary>
        /// Joins the shared configuration folder with a fixed relative path, giving the file the
        /// TextService reads its messages from.
        /// </summary>
        private string TextServicesPath
        {
            get
            {
                return Path.Combine(LibraryManager.SharedConfigLocation, "Utilities\\JobCentralInfo.xml");
            }
        }

        private const string REQ_FIELD_MSG = "//RequiredEntryMessage";
        private const string REQ_FIELD_CAPTION = "//RequiredEntryMessageCaption";

        /// <summary>
        /// Exposes _temp, so the caller gets the whole copied table with the new row at index 0.
        /// </summary>
        public DataTable UserData
        {
            get
            {
                return _temp;
            }
        }

        /// <summary>
        /// The order matters: _temp must exist before _InitializeForm inserts the new row into it,
        /// and InitializeComponent must run first so the controls and agents exist when
        /// _InitializeForm and _InitializeHelp configure them.
        /// </summary>
        public AddCostCodeForm(string jobID, string extra, WorkingSet ws)
		{
            _ws = ws;
            _jobID = jobID;
            _extra = extra;
            _txtSvc = new TextService(TextServicesPath);
            _replSvc = new FieldReplacementService();
            // Unboxing cast: the working set must hold a bool under this key, or the constructor
            // throws InvalidCastException.
            _trackingExtras = (bool) _ws.GetValue("TrackingExtras");

            DataSet dataSet = (DataSet) _ws.GetValue(JCServiceConstants.DataSetName);

            // get PROJCOST table
            DataTable costCodes = dataSet.Tables[JCServiceConstants.JobCostCodeTableName];

            // Get a copy of the new row
            _temp = new DataTable();
            // DataTable.Copy duplicates both schema and rows, so inserting the blank row and
            // editing it leaves the working-set table unchanged.
            _temp = costCodes.Copy();

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // configure the form
            _InitializeForm();
            _InitializeHelp();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on an explicit Dispose are the agents released. They are created in
			// InitializeComponent but are not added to components, so each is disposed separately
			// here.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

                if (this._comboDropGridAgent != null)
                {
                    _comboDropGridAgent.Dispose();
                }
                if (addCCControlInitializationAgent != null)
                {
                    addCCControlInitializationAgent.Dispose();
                }
                if (addCCFormattingAgent != null)
                {
                    addCCFormattingAgent.Dispose();
                }
                if (addCCAgentControlExtender != null)
                {
                    addCCAgentControlExtender.Dispose();
                }
                if (addCCFormValidationManagerAgent != null)
                {
                    addCCFormValidationManagerAgent.Dispose();
                }
			}
			base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddCostCodeForm));
            this._costCodeLbl = new System.Windows.Forms.Label();
            this._costCodeEdt = new System.Windows.Forms.TextBox();
            this._descriptionLbl = new System.Windows.Forms.Label();
            this._descriptionEdt = new System.Windows.Forms.TextBox();
            this._pudLbl = new System.Windows.Forms.Label();
            this._cudLbl = new System.Windows.Forms.Label();
            this._pudEdt = new System.Windows.Forms.TextBox();
            this._cudEdt = new System.Windows.Forms.TextBox();
            this._costAccountLbl = new System.Windows.Forms.Label();
            this._costTypeGrp = new System.Windows.Forms.GroupBox();
            this._otherRadBtn = new System.Windows.Forms.RadioButton();
            this._overheadRadBtn = new System.Windows.Forms.RadioButton();
            this._equipmentRadBtn = new System.Windows.Forms.RadioButton();
            this._subcontractRadBtn = new System.Windows.Forms.RadioButton();
            this._materialsRadBtn = new System.Windows.Forms.RadioButton();
            this._laborRadBtn = new System.Windows.Forms.RadioButton();
            this._okBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new Sage.Windows.Forms.Controls.SuperTargetButton();
            this._helpBtn = new System.Windows.Forms.Button();
            this._costAccountCombo = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this._comboDropGridAgent = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            this.addCCControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.addCCFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this.addCCFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this.addCCAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this._costTypeGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._costAccountCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addCCAgentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // _costCodeLbl
            // 
            this.addCCAgentControlExtender.SetColumnName(this._costCodeLbl, "Cost Code");
            this._costCodeLbl.Location = new System.Drawing.Point(25, 26);
            this.addCCAgentControlExtender.SetMappingName(this._costCodeLbl, "PHASE");
            this._costCodeLbl.Name = "_costCodeLbl";
            this._costCodeLbl.Size = new System.Drawing.Size(170, 16);
            this.addCCAgentControlExtender.SetSourceTableName(this._costCodeLbl, "JCM_MASTER_COST_CODE");
            this._costCodeLbl.TabIndex = 0;
            this.addCCAgentControlExtender.SetTableName(this._costCodeLbl, "JCM_MASTER_COST_CODE");
            this._costCodeLbl.Tag = "1";
            this._costCodeLbl.Text = "[18I]:";
            // 
            // _costCodeEdt
            // 
            this.addCCAgentControlExtender.SetColumnName(this._costCodeEdt, "Cost Code");
            this._costCodeEdt.Location = new System.Drawing.Point(200, 24);
            this.addCCAgentControlExtender.SetMappingName(this._costCodeEdt, "PHASE");
            this._costCodeEdt.Name = "_costCodeEdt";
            this.addCCAgentControlExtender.SetSourceTableName(this._costCodeEdt, "JCM_MASTER_COST_CODE");
            this._costCodeEdt.TabIndex = 1;
            this.addCCAgentControlExtender.SetTableName(this._costCodeEdt, "JCM_MASTER_COST_CODE");
            this._costCodeEdt.Tag = "1";
            this._costCodeEdt.Text = "";
            // 
            // _descriptionLbl
            // 
            this.addCCAgentControlExtender.SetColumnName(this._descriptionLbl, "Description");
            this._descriptionLbl.Location = new System.Drawing.Point(310, 26);
            this.addCCAgentControlExtender.SetMappingName(this._descriptionLbl, "PDESC");
            this._descriptionLbl.Name = "_descriptionLbl";
            this._descriptionLbl.Size = new System.Drawing.Size(100, 16);
            this.addCCAgentControlExtender.SetSourceTableName(this._descriptionLbl, "JCM_MASTER_COST_CODE");
            this._descriptionLbl.TabIndex = 2;
            this.addCCAgentControlExtender.SetTableName(this._descriptionLbl, "JCM_MASTER_COST_CODE");
            this._descriptionLbl.Tag = "2";
            this._descriptionLbl.Text = "Description:";
            // 
            // _descriptionEdt
            // 
            this._descriptionEdt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.addCCAgentControlExtender.SetColumnName(this._descriptionEdt, "Description");
            this._descriptionEdt.Location = new System.Drawing.Point(416, 24);
            this.addCCAgentControlExtender.SetMappingName(this._descriptionEdt, "PDESC");
            this._descriptionEdt.Name = "_descriptionEdt";
            this._descriptionEdt.Size = new System.Drawing.Size(240, 20);
            this.addCCAgentControlExtender.SetSourceTableName(this._descriptionEdt, "JCM_MASTER_COST_CODE");
            this._descriptionEdt.TabIndex = 3;
            this.addCCAgentControlExtender.SetTableName(this._descriptionEdt, "JCM_MASTER_COST_CODE");
            this._descriptionEdt.Tag = "2";
            this._descriptionEdt.Text = "";
            // 
            // _pudLbl
            // 
            this.addCCAgentControlExtender.SetColumnName(this._pudLbl, "Production Unit Description");
            this._pudLbl.Location = new System.Drawing.Point(25, 57);
            this.addCCAgentControlExtender.SetMappingName(this._pudLbl, "PPUDESC");
            this._pudLbl.Name = "_pudLbl";
            this._pudLbl.Size = new System.Drawing.Size(170, 16);
            this.addCCAgentControlExtender.SetSourceTableName(this._pudLbl, "JCM_MASTER_COST_CODE");
            this._pudLbl.TabIndex = 4;
            this.addCCAgentControlExtender.SetTableName(this._pudLbl, "JCM_MASTER_COST_CODE");
            this._pudLbl.Tag = "3";
            this._pudLbl.Text = "Production unit description:";
            // 
            // _cudLbl
            // 
            this.addCCAgentControlExtender.SetColumnName(this._cudLbl, "Cost Unit Description");
            this._cudLbl.Location = new System.Drawing.Point(25, 87);
            this.addCCAgentControlExtender.SetMappingName(this._cudLbl, "PUDESC");
            this._cudLbl.Name = "_cudLbl";
            this._cudLbl.Size = new System.Drawing.Size(170, 16);
            this.addCCAgentControlExtender.SetSourceTableName(this._cudLbl, "JCM_MASTER_COST_CODE");
            this._cudLbl.TabIndex = 8;
            this.addCCAgentControlExtender.SetTableName(this._cudLbl, "JCM_MASTER_COST_CODE");
            this._cudLbl.Tag = "5";
            this._cudLbl.Text = "Cost unit description:";
            // 
            // _pudEdt
            // 
            this.addCCAgentControlExtender.SetColumnName(this._pudEdt, "Production Unit Description");
            this._pudEdt.Location = new System.Drawing.Point(200, 55);
            this.addCCAgentControlExtender.SetMappingName(this._pudEdt, "PPUDESC");
            this._pudEdt.Name = "_pudEdt";
            this.addCCAgentControlExtender.SetSourceTableName(this._pudEdt, "JCM_MASTER_COST_CODE");
            this._pudEdt.TabIndex = 5;
            this.addCCAgentControlExtender.SetTableName(this._pudEdt, "JCM_MASTER_COST_CODE");
            this._pudEdt.Tag = "3";
            this._pudEdt.Text = "";
            // 
            // _cudEdt
            // 
            this.addCCAgentControlExtender.SetColumnName(this._cudEdt, "Cost Unit Description");
            this._cudEdt.Location = new System.Drawing.Point(200, 85);
            this.addCCAgentControlExtender.SetMappingName(this._cudEdt, "PUDESC");
            this._cudEdt.Name = "_cudEdt";
            this.addCCAgentControlExtender.SetSourceTableName(this._cudEdt, "JCM_MASTER_COST_CODE");
            this._cudEdt.TabIndex = 9;
            this.addCCAgentControlExtender.SetTableName(this._cudEdt, "JCM_MASTER_COST_CODE");
            this._cudEdt.Tag = "5";
            this._cudEdt.Text = "";
            // 
            // _costAccountLbl
            // 
            this.addCCAgentControlExtender.SetColumnName(this._costAccountLbl, "Cost Account");
            this._costAccountLbl.Location = new System.Drawing.Point(310, 58);
            this.addCCAgentControlExtender.SetMappingName(this._costAccountLbl, "PCSTACC");
            this._costAccountLbl.Name = "_costAccountLbl";
            this._costAccountLbl.Size = new System.Drawing.Size(100, 16);
            this.addCCAgentControlExtender.SetSourceTableName(this._costAccountLbl, "JCM_MASTER_COST_CODE");
            this._costAccountLbl.TabIndex = 6;
            this.addCCAgentControlExtender.SetTableName(this._costAccountLbl, "JCM_MASTER_COST_CODE");
            this._costAccountLbl.Tag = "4";
            this._costAccountLbl.Text = "Cost [9]:";
            this._costAccountLbl.Visible = false;
            // 
            // _costTypeGrp
            // 
            this.addCCAgentControlExtender.SetColumnName(this._costTypeGrp, null);
            this._costTypeGrp.Controls.Add(this._otherRadBtn);
            this._costTypeGrp.Controls.Add(this._overheadRadBtn);
            this._costTypeGrp.Controls.Add(this._equipmentRadBtn);
            this._costTypeGrp.Controls.Add(this._subcontractRadBtn);
            this._costTypeGrp.Controls.Add(this._materialsRadBtn);
            this._costTypeGrp.Controls.Add(this._laborRadBtn);
            this._costTypeGrp.Location = new System.Drawing.Point(25, 125);
            this.addCCAgentControlExtender.SetMappingName(this._costTypeGrp, null);
            this._costTypeGrp.Name = "_costTypeGrp";
            this._costTypeGrp.Size = new System.Drawing.Size(130, 170);
            this.addCCAgentControlExtender.SetSourceTableName(this._costTypeGrp, null);
            this._costTypeGrp.TabIndex = 10;
            this.addCCAgentControlExtender.SetTableName(this._costTypeGrp, null);
            this._costTypeGrp.TabStop = false;
            this._costTypeGrp.Tag = "6";
            this._costTypeGrp.Text = "Cost type";
            // 
            // _otherRadBtn
            // 
            this._otherRadBtn.Checked = true;
            this.addCCAgentControlExtender.SetColumnName(this._otherRadBtn, null);
            this._otherRadBtn.Location = new System.Drawing.Point(15, 145);
            this.addCCAgentControlExtender.SetMappingName(this._otherRadBtn, null);
            this._otherRadBtn.Name = "_otherRadBtn";
            this._otherRadBtn.Size = new System.Drawing.Size(100, 14);
            this.addCCAgentControlExtender.SetSourceTableName(this._otherRadBtn, null);
            this._otherRadBtn.TabIndex = 5;
            this.addCCAgentControlExtender.SetTableName(this._otherRadBtn, null);
            this._otherRadBtn.TabStop = true;
            this._otherRadBtn.Tag = "6";
            this._otherRadBtn.Text = "Other";
            this._otherRadBtn.CheckedChanged += new System.EventHandler(this._otherRadBtn_CheckedChanged);
            // 
            // _overheadRadBtn
            // 
            this.addCCAgentControlExtender.SetColumnName(this._overheadRadBtn, null);
            this._overheadRadBtn.Location = new System.Drawing.Point(15, 121);
            this.addCCAgentControlExtender.SetMappingName(this._overheadRadBtn, null);
            this._overheadRadBtn.Name = "_overheadRadBtn";
            this._overheadRadBtn.Size = new System.Drawing.Size(100, 14);
            this.addCCAgentControlExtender.SetSourceTableName(this._overheadRadBtn, null);
            this._overheadRadBtn.TabIndex = 4;
            this.addCCAgentControlExtender.SetTableName(this._overheadRadBtn, null);
            this._overheadRadBtn.Tag = "6";
            this._overheadRadBtn.Text = "Overhead";
            this._overheadRadBtn.CheckedChanged += new System.EventHandler(this._overheadRadBtn_CheckedChanged);
            // 
            // _equipmentRadBtn
            // 
            this.addCCAgentControlExtender.SetColumnName(this._equipmentRadBtn, null);
            this._equipmentRadBtn.Location = new System.Drawing.Point(15, 97);
            this.addCCAgentControlExtender.SetMappingName(this._equipmentRadBtn, null);
            this._equipmentRadBtn.Name = "_equipmentRadBtn";
            this._equipmentRadBtn.Size = new System.Drawing.Size(100, 14);
            this.addCCAgentControlExtender.SetSourceTableName(this._equipmentRadBtn, null);
            this._equipmentRadBtn.TabIndex = 3;
            this.addCCAgentControlExtender.SetTableName(this._equipmentRadBtn, null);
            this._equipmentRadBtn.Tag = "6";
            this._equipmentRadBtn.Text = "[69I]";
            this._equipmentRadBtn.CheckedChanged += new System.EventHandler(this._equipmentRadBtn_CheckedChanged);
            // 
            // _subcontractRadBtn
            // 
            this.addCCAgentControlExtender.SetColumnName(this._subcontractRadBtn, null);
            this._subcontractRadBtn.Location = new System.Drawing.Point(15, 73);
            this.addCCAgentControlExtender.SetMappingName(this._subcontractRadBtn, null);
            this._subcontractRadBtn.Name = "_subcontractRadBtn";
            this._subcontractRadBtn.Size = new System.Drawing.Size(100, 14);
            this.addCCAgentControlExtender.SetSourceTableName(this._subcontractRadBtn, null);
            this._subcontractRadBtn.TabIndex = 2;
            this.addCCAgentControlExtender.SetTableName(this._subcontractRadBtn, null);
            this._subcontractRadBtn.Tag = "6";
            this._subcontractRadBtn.Text = "Subcontract";
            this._subcontractRadBtn.CheckedChanged += new System.EventHandler(this._subcontractRadBtn_CheckedChanged);
            // 
            // _materialsRadBtn
            // 
            this.addCCAgentControlExtender.SetColumnName(this._materialsRadBtn, null);
            this._materialsRadBtn.Location = new System.Drawing.Point(15, 49);
            this.addCCAgentControlExtender.SetMappingName(this._materialsRadBtn, null);
            this._materialsRadBtn.Name = "_materialsRadBtn";
            this._materialsRadBtn.Size = new System.Drawing.Size(100, 14);
            this.addCCAgentControlExtender.SetSourceTableName(this._materialsRadBtn, null);
            this._materialsRadBtn.TabIndex = 1;
            this.addCCAgentControlExtender.SetTableName(this._materialsRadBtn, null);
            this._materialsRadBtn.Tag = "6";
            this._materialsRadBtn.Text = "Materials";
            this._materialsRadBtn.CheckedChanged += new System.EventHandler(this._materialsRadBtn_CheckedChanged);
            // 
            // _laborRadBtn
            // 
            this.addCCAgentControlExtender.SetColumnName(this._laborRadBtn, null);
            this._laborRadBtn.Location = new System.Drawing.Point(15, 25);
            this.addCCAgentControlExtender.SetMappingName(this._laborRadBtn, null);
            this._laborRadBtn.Name = "_laborRadBtn";
            this._laborRadBtn.Size = new System.Drawing.Size(100, 14);
            this.addCCAgentControlExtender.SetSourceTableName(this._laborRadBtn, null);
            this._laborRadBtn.TabIndex = 0;
            this.addCCAgentControlExtender.SetTableName(this._laborRadBtn, null);
            this._laborRadBtn.Tag = "6";
            this._laborRadBtn.Text = "[535I]";
            this._laborRadBtn.CheckedChanged += new System.EventHandler(this._laborRadBtn_CheckedChanged);
            // 
            // _okBtn
            // 
            this._okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addCCAgentControlExtender.SetColumnName(this._okBtn, null);
            this._okBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._okBtn.Location = new System.Drawing.Point(404, 263);
            this.addCCAgentControlExtender.SetMappingName(this._okBtn, null);
            this._okBtn.Name = "_okBtn";
            this._okBtn.Size = new System.Drawing.Size(75, 24);
            this.addCCAgentControlExtender.SetSourceTableName(this._okBtn, null);
            this._okBtn.TabIndex = 11;
            this.addCCAgentControlExtender.SetTableName(this._okBtn, null);
            this._okBtn.Tag = "10003";
            this._okBtn.Text = "&OK";
            this._okBtn.Click += new System.EventHandler(this._okBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addCCAgentControlExtender.SetColumnName(this._cancelBtn, null);
            this._cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._cancelBtn.Location = new System.Drawing.Point(492, 263);
            this.addCCAgentControlExtender.SetMappingName(this._cancelBtn, null);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 24);
            this.addCCAgentControlExtender.SetSourceTableName(this._cancelBtn, null);
            this._cancelBtn.TabIndex = 12;
            this.addCCAgentControlExtender.SetTableName(this._cancelBtn, null);
            this._cancelBtn.Tag = "10001";
            this._cancelBtn.Text = "&Cancel";
            this._cancelBtn.Click += new System.EventHandler(this._cancelBtn_Click);
            // 
            // _helpBtn
            // 
            this._helpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addCCAgentControlExtender.SetColumnName(this._helpBtn, null);
            this._helpBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._helpBtn.Location = new System.Drawing.Point(580, 263);
            this.addCCAgentControlExtender.SetMappingName(this._helpBtn, null);
            this._helpBtn.Name = "_helpBtn";
            this._helpBtn.Size = new System.Drawing.Size(75, 24);
            this.addCCAgentControlExtender.SetSourceTableName(this._helpBtn, null);
            this._helpBtn.TabIndex = 13;
            this.addCCAgentControlExtender.SetTableName(this._helpBtn, null);
            this._helpBtn.Tag = "10002";
            this._helpBtn.Text = "&Help";
            this._helpBtn.Click += new System.EventHandler(this._helpBtn_Click);
            // 
            // _costAccountCombo
            // 
            this._costAccountCombo.AllowNull = false;
            this._costAccountCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._costAccountCombo.AutoCompleteEnabled = true;
            this.addCCAgentControlExtender.SetColumnName(this._costAccountCombo, "Cost Account");
            this._comboDropGridAgent.SetDataProvider(this._costAccountCombo, null);
            this._comboDropGridAgent.SetDataProviderName(this._costAccountCombo, "GLFullAccountComboDropGridDataProvider");
            this._costAccountCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._costAccountCombo.DropDownWidth = 240;
            this._costAccountCombo.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this._costAccountCombo.Location = new System.Drawing.Point(416, 56);
            this.addCCAgentControlExtender.SetMappingName(this._costAccountCombo, "PCSTACC");
            this._costAccountCombo.Name = "_costAccountCombo";
            this._costAccountCombo.SavedValue = "";
            this._costAccountCombo.SelectedValue = null;
            this._costAccountCombo.Size = new System.Drawing.Size(240, 21);
            this.addCCAgentControlExtender.SetSourceTableName(this._costAccountCombo, "JCM_MASTER_COST_CODE");
            this._costAccountCombo.TabIndex = 7;
            this.addCCAgentControlExtender.SetTableName(this._costAccountCombo, "JCM_MASTER_COST_CODE");
            this._costAccountCombo.Tag = "4";
            this._costAccountCombo.UseColors = true;
            this._comboDropGridAgent.SetValueMember(this._costAccountCombo, "");
            this._costAccountCombo.Visible = false;
            // 
            // _comboDropGridAgent
            // 
            this._comboDropGridAgent.InstanceName = "JSPComboDropGridAgent";
            this._comboDropGridAgent.SuperTargetControls = null;
            // 
            // addCCControlInitializationAgent
            // 
            this.addCCControlInitializationAgent.ControlContainer = "addCCControlContainer";
            this.addCCControlInitializationAgent.ControlExtender = "addCCControlExtender";
            this.addCCControlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this.addCCControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Syncfusion;
            // 
            // addCCFormattingAgent
            // 
            this.addCCFormattingAgent.DataSetWorkingSetName = "";
            this.addCCFormattingAgent.DataTableWorkingSetName = "JCM_MASTER_COST_CODE";
            this.addCCFormattingAgent.InstanceName = "FormattingAgent";
            this.addCCFormattingAgent.SourceTableName = "JCM_MASTER_COST_CODE";
            // 
            // addCCFormValidationManagerAgent
            // 
            this.addCCFormValidationManagerAgent.CancelValidationControlList.Add(this._cancelBtn);
            this.addCCFormValidationManagerAgent.CancelValidationControlList.Add(this._helpBtn);
            this.addCCFormValidationManagerAgent.ControlExtender = "addCCControlExtender";
            this.addCCFormValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
            this.addCCFormValidationManagerAgent.ParentContainer = this;
            this.addCCFormValidationManagerAgent.StickMessages = false;
            // 
            // AddCostCodeForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(692, 316);
            this.addCCAgentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this._costAccountCombo);
            this.Controls.Add(this._helpBtn);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._okBtn);
            this.Controls.Add(this._costTypeGrp);
            this.Controls.Add(this._cudEdt);
            this.Controls.Add(this._pudEdt);
            this.Controls.Add(this._descriptionEdt);
            this.Controls.Add(this._costCodeEdt);
            this.Controls.Add(this._costAccountLbl);
            this.Controls.Add(this._cudLbl);
            this.Controls.Add(this._pudLbl);
            this.Controls.Add(this._descriptionLbl);
            this.Controls.Add(this._costCodeLbl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.addCCAgentControlExtender.SetMappingName(this, null);
            this.MaximumSize = new System.Drawing.Size(800, 350);
            this.MinimumSize = new System.Drawing.Size(550, 200);
            this.Name = "AddCostCodeForm";
            this.addCCAgentControlExtender.SetSourceTableName(this, null);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.addCCAgentControlExtender.SetTableName(this, null);
            this.Text = "Add [18I]";
            this.Load += new System.EventHandler(this.AddCostCodeForm_Load);
            this._costTypeGrp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._costAccountCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addCCAgentControlExtender)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Checks that the description text box is not empty, takes the cost code and description
        /// from row 0 of _temp rather than from the text boxes, runs the four checks in
        /// _ValidCostCode, and closes with OK only if all pass.
        /// </summary>
        private void _okBtn_Click(object sender, System.EventArgs e)
        {
            // validate the data
            if (_descriptionEdt.Text.Length == 0)
            {
                // The message and caption come from _txtSvc under the required-entry tags, and the
                // description box gets focus back.
                string msg = _txtSvc.GetText(PAGE_TAG + REQ_FIELD_MSG);
                string caption = this._txtSvc.GetText(PAGE_TAG + REQ_FIELD_CAPTION);
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _descriptionEdt.Focus();
                return;
            }

            // Row 0 is the row _InitializeForm inserted. Columns 2 and 3 are read as the cost code
            // and description; the designer maps the two edit controls to PHASE and PDESC.
            DataRow dataRow = _temp.Rows[0];
            _costcode = dataRow[2].ToString();
            _description = dataRow[3].ToString();

            // Whichever of the four checks fails, it has already shown its own message; focus
            // moves to the cost code box and the dialog stays open.
            if (!_ValidCostCode())
            {
                _costCodeEdt.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Leaves _costcode and _description as they were, so the caller decides on DialogResult
        /// alone.
        /// </summary>
        private void _cancelBtn_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void _helpBtn_Click(object sender, System.EventArgs e)
        {
            _jcHelpProvider.ShowFormHelp(); 
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set. The two
        /// helpers act only when Checked is true, so each switch updates the cost unit box and
        /// PCTYPE once, for the newly chosen type.
        /// </summary>
        private void _laborRadBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton button = (RadioButton) sender;
            _SetCostUnitDescriptionEnabledState(button);
            _CostTypeScreenToData(button);
        }

        private void _materialsRadBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton button = (RadioButton) sender;            
            _SetCostUnitDescriptionEnabledState(button);
            _CostTypeScreenToData(button);
        }

        private void _subcontractRadBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton button = (RadioButton) sender;
            _SetCostUnitDescriptionEnabledState(button);
            _CostTypeScreenToData(button);
        }

        private void _equipmentRadBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton button = (RadioButton) sender;
            _SetCostUnitDescriptionEnabledState(button);
            _CostTypeScreenToData(button);
        }

        private void _overheadRadBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            _SetCostUnitDescriptionEnabledState(button);
            _CostTypeScreenToData(button);
        }

        private void _otherRadBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            _SetCostUnitDescriptionEnabledState(button);
            _CostTypeScreenToData(button);
        }

        /// <summary>
        /// The order of steps matters. Cost account and cost unit setup run first, so _trackUnits
        /// is loaded before any radio button is checked. The new row is inserted before
        /// _InitializeCostType, whose CheckedChanged handlers write PCTYPE into row 0. The agents
        /// are activated last, after their working-set entries are stored.
        /// </summary>
        private void _InitializeForm()
        {
            FormattingService formattingService = new FormattingService();
            this.Text = formattingService.ReplaceDescriptions(this.Text);

            // The same list, Cancel and Help, becomes SuperTargetControls on both the combo agent
            // and the required-entry extender. Cancel and Help are also in the validation agent's
            // CancelValidationControlList.
            ArrayList list = new ArrayList(1);
            list.Add(_cancelBtn);
            list.Add(_helpBtn);
            this._comboDropGridAgent.SuperTargetControls = list;

            _InitializeCostAccount();
            _InitializeCostUnitDescription();

            // The validation controller from the working set has row and column change validation
            // switched off only while the blank row is inserted, and back on right after.
            DataTableValidationController controller = (DataTableValidationController)_ws.GetValue("CostCodeValidationController");
            controller.EnableRowChangingValidation = false;
            controller.EnableColumnChangingValidation = false;

            // Fills job and extra into columns 0 and 1 and an empty cost code into column 2.
            // InsertAt(…, 0) puts the row first, which is where every later access to
            // _temp.Rows[0] expects it.
            DataRow dataRow = this._temp.NewRow();
            dataRow[0] = this._jobID;
            dataRow[1] = this._extra;
            dataRow[2] = "";
            this._temp.Rows.InsertAt(dataRow, 0);

            controller.EnableRowChangingValidation = true;
            controller.EnableColumnChangingValidation = true;

            // Must follow the row insertion and _InitializeCostUnitDescription: checking a radio
            // button here fires the handlers, which read _trackUnits and write row 0.
            _InitializeCostType();

            // Marks the cost code and description boxes as required. The host control and
            // super-target list are set after the required flags.
            RequiredControlEntryExtender controlEntryExtender = new RequiredControlEntryExtender();
            controlEntryExtender.SetRequired(this._costCodeEdt, true);
            controlEntryExtender.SetRequired(this._descriptionEdt, true);

            controlEntryExtender.SuperTargetControls = list;
            controlEntryExtender.SetHostControl(this);


			//Syncfusion
			this.addCCAgentControlExtender.UseDataTable(this._temp);


			// Stores the control collection, extender and _temp under the key names given to the
			// agents in InitializeComponent, before those agents are activated with the same
			// working set.
			this._ws.SetValue(this.addCCControlInitializationAgent.ControlContainer, this.Controls);
			this._ws.SetValue(this.addCCControlInitializationAgent.ControlExtender, this.addCCAgentControlExtender);
			this._ws.SetValue(this.addCCFormattingAgent.DataTableWorkingSetName, this._temp);
			this.addCCFormattingAgent.SourceTableName = "JCM_MASTER_COST_CODE";
            // The agents are activated in this order: control initialization, form validation,
            // formatting.
            this.addCCControlInitializationAgent.Activate(this._ws);

            this.addCCFormValidationManagerAgent.Activate(_ws);

            this.addCCFormattingAgent.Activate(_ws);

        }
        
        /// <summary>
        /// The cost account label and combo stay hidden, as set in the designer, unless
        /// GLInterfaceActive is true and GLRetrievalMethod equals one of the two constants checked.
        /// Both values are unboxed casts, to bool and short.
        /// </summary>
        private void _InitializeCostAccount()
        {
            bool glActive = (bool) _ws.GetValue("GLInterfaceActive");

            if (glActive)
            {
                short method = (short) _ws.GetValue("GLRetrievalMethod");
                if (method == JCServiceConstants.GLRetrievalMethod_RetrieveCostCode ||
                    method == JCServiceConstants.GLRetrievalMethod_UseHierarchy)
                {
                    _CreateGLAccountCombo();
                }
            }
        }

        /// <summary>
        /// With categories in use, the cost unit description label and box are hidden. Otherwise
        /// the box starts disabled, and is enabled if the tracking flag for the checked cost type
        /// is "True". At this point the designer default, Other, is the checked button.
        /// </summary>
        private void _InitializeCostUnitDescription()
        {
            bool using_categories = (bool) _ws.GetValue("UsingCategories");
            if (using_categories == true)
            {
                _cudLbl.Visible = false;
                _cudEdt.Visible = false;
                return;
            }

            _cudEdt.Enabled = false;
            _trackUnits = (DataTable) _ws.GetValue(JCServiceConstants.TrackingUnitsTableName);
            Control.ControlCollection container = _costTypeGrp.Controls;
            // The foreach casts every child of the group to RadioButton. Adding any other control
            // type to the group would throw InvalidCastException here and in _InitializeCostType.
            foreach (RadioButton button in container)
            {
                if (button.Checked == true)
                {
                    CostType cost_type = _GetCostType(button.Name);
                    DataRow dataRow = _trackUnits.Rows[0];
                    short ordinalPosition = (short) cost_type;
                    string extra_unit_results = dataRow[ordinalPosition].ToString();
                    // Compares the column's string form; a bool column gives "True", while DBNull
                    // or any other value leaves the box disabled.
                    if (extra_unit_results == "True")
                    {
                        _cudEdt.Enabled = true;
                    }
                    else
                    {
                        _cudEdt.Enabled = false;
                    }
                    // Radio buttons in one group allow a single checked button, so the loop stops
                    // at the first one found.
                    break;
                }
            }
        }

        /// <summary>
        /// Maps a radio button's Name to its CostType; an unknown name falls back to labor.
        /// </summary>
        private CostType _GetCostType(string text)
        {
            switch (text)
            {
                case "_laborRadBtn":
                    return CostType.ct_labor;
                case "_materialsRadBtn":
                    return CostType.ct_materials;
                case "_subcontractRadBtn":
                    return CostType.ct_subcontract;
                case "_equipmentRadBtn":
                    return CostType.ct_equipment;
                case "_overheadRadBtn":
                    return CostType.ct_overhead;
                case "_otherRadBtn":
                    return CostType.ct_other;
                default:
                    return CostType.ct_labor;
            }
        }

        /// <summary>
        /// Maps a stored PCTYPE code (1 to 6) to CostType. Zero or any other value falls back to
        /// labor, so a row whose PCTYPE is DBNull shows as labor.
        /// </summary>
        private CostType _GetCostType(short accAs)
        {
            switch (accAs)
            {
                case 1:
                    return CostType.ct_labor;
                case 2:
                    return CostType.ct_materials;
                case 3:
                    return CostType.ct_subcontract;
                case 4:
                    return CostType.ct_equipment;
                case 5:
                    return CostType.ct_overhead;
                case 6:
                    return CostType.ct_other;
                default:
                    return CostType.ct_labor;
            }
        }

        /// <summary>
        /// Inverse of the short overload: the code is the enum value plus one, for example
        /// ct_materials (1) is stored as 2.
        /// </summary>
        private short _GetAccumulateAs(CostType ct)
        {
            switch (ct)
            {
                case CostType.ct_labor:
                    return 1;
                case CostType.ct_materials:
                    return 2;
                case CostType.ct_subcontract:
                    return 3;
                case CostType.ct_equipment:
                    return 4;
                case CostType.ct_overhead:
                    return 5;
                case CostType.ct_other:
                    return 6;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Runs the description replacement on the labor and equipment button texts. With
        /// categories in use, the group and its buttons are hidden and nothing is checked from
        /// data; otherwise the button matching row 0's PCTYPE is checked.
        /// </summary>
        private void _InitializeCostType()
        {
            bool using_categories = (bool) _ws.GetValue("UsingCategories");
            FormattingService formattingService = new FormattingService();
            _laborRadBtn.Text = formattingService.ReplaceDescriptions(_laborRadBtn.Text);
            _equipmentRadBtn.Text = formattingService.ReplaceDescriptions(_equipmentRadBtn.Text);
            if (using_categories == true)
            {
                _costTypeGrp.Visible = false;
                Control.ControlCollection container = _costTypeGrp.Controls;
                foreach (RadioButton button in container)
                {
                    button.Visible = false;
                }
                return;
            }

            _CostTypeDataToScreen();
        }

        /// <summary>
        /// UsePrefix selects the base-account provider and otherwise the full-account one. The
        /// label and combo are made visible before the combo agent is activated with the working
        /// set.
        /// </summary>
        private void _CreateGLAccountCombo()
        {
            bool usePrefix = (bool) _ws.GetValue("UsePrefix");
            if (usePrefix)
            {
                _comboDropGridAgent.SetDataProviderName(this._costAccountCombo, "GLBaseAccountComboDropGridDataProvider");
            }
            else
            {
                _comboDropGridAgent.SetDataProviderName(this._costAccountCombo, "GLFullAccountComboDropGridDataProvider");
            }

            _costAccountLbl.Visible = true;
            this._costAccountCombo.Visible = true;
            this._comboDropGridAgent.Activate(this._ws);
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing its hard-coded
        /// message: duplicate within the job, match on the standard list, code that is itself a
        /// group code, then a missing group code.
        /// </summary>
        private bool _ValidCostCode()
        {
            if (_IsCostCodeUnique() == false)
            {
                string message = "Cost code already exists, enter another cost code.";
                MessageBox.Show(message);
                return false;
            }

            if (_IsCostCodeOnStdList() == true)
            {
                string message = "Cost code already exists in the standard list, enter another cost code.";
                MessageBox.Show(message);
                return false;
            }

            if (_IsGroupCostCode() == true)
            {
                string message = "Cost code is a group cost code.  Cannot quick add group cost codes.  You can set up group cost codes in JC.";
                MessageBox.Show(message);
                return false;
            }

            if (_GroupCostCodeExists() == false)
            {
                string message = "Cost code doesn't have its corresponding group cost code.  Set up the corresponding group cost code in JC before adding this cost code.";
                MessageBox.Show(message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares job, extra and cost code, in columns 0 to 2, against every row of the
        /// working-set table except row 0. This reads the original table, not _temp. Any match
        /// counts as a duplicate.
        /// </summary>
        private bool _IsCostCodeUnique()
        {
            DataSet dataSet = (DataSet)_ws.GetValue(JCServiceConstants.DataSetName);

            DataTable costCodes = dataSet.Tables[JCServiceConstants.JobCostCodeTableName];

            // Not interested in the virtual row
            for (int i = 1; i < costCodes.Rows.Count; i++)
            {
                DataRow row = costCodes.Rows[i];
                if (row[0].ToString() == _jobID &&
                    row[1].ToString() == _extra &&
                    row[2].ToString() == _costcode)
                {
                    // We've got a duplicate key
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Matches the new code against the SPHASE column of every standard cost code row,
        /// regardless of job. A match rejects the code.
        /// </summary>
        private bool _IsCostCodeOnStdList()
        {
            DataSet dataSet = (DataSet) _ws.GetValue(JCServiceConstants.DataSetName);

            // get SCCDE table
            DataTable stdCostCodes = dataSet.Tables[JCServiceConstants.StandardCostCodeTableName];

            foreach (DataRow row in stdCostCodes.Rows)
            {
                if (row["SPHASE"].ToString() == _costcode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With two or more sections, the code is a group code when zeroing its last section leaves
        /// it unchanged. For example, with a last section of length 3, "0102000" stays "0102000",
        /// so it is a group code, while "0102100" is not.
        /// </summary>
        private bool _IsGroupCostCode()
        {
            DataSet dataSet = (DataSet)_ws.GetValue(JCServiceConstants.DataSetName);

            // get PROJCOST table
            DataTable costCodes = dataSet.Tables[JCServiceConstants.JobCostCodeTableName];

            int sections = _GetSectionCount();
            int justLastSectionLen = _GetSectionLength(sections);

            // No group cost codes when only one section
            if (sections < 2)
            {
                return false;
            }

            string gtmpTcc = _GetGroupCC(_costcode, justLastSectionLen);

            if (_costcode == gtmpTcc)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true when the code has one section. Otherwise it derives the group code and
        /// searches first the job's group codes (job, extra, code in columns 0 to 2), then the
        /// standard group codes (column 0); true if either table has it.
        /// </summary>
        private bool _GroupCostCodeExists()
        {
            DataSet dataSet = (DataSet)_ws.GetValue(JCServiceConstants.DataSetName);

            DataTable jobGroupCostCodes = dataSet.Tables[JCServiceConstants.JobGroupCostCodeTableName];

            DataTable stdGroupCostCodes = dataSet.Tables[JCServiceConstants.StandardGroupCostCodeTableName];

            int sections = _GetSectionCount();
            int justLastSectionLen = _GetSectionLength(sections);

            // No group cost codes when only one section
            if (sections < 2)
            {
                return true;
            }

            string groupCC = _GetGroupCC(_costcode, justLastSectionLen);

            // find on job level
            foreach (DataRow row in jobGroupCostCodes.Rows)
            {
                if (row[0].ToString() == _jobID && row[1].ToString() == _extra && row[2].ToString() == groupCC)
                {
                    return true;
                }
            }

            // find on std level
            foreach (DataRow row in stdGroupCostCodes.Rows)
            {
                if (row[0].ToString() == groupCC)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Used by the radio handlers. Unlike the start-up version in
        /// _InitializeCostUnitDescription, it clears the cost unit description text when disabling
        /// the box, so a value entered under one cost type is not kept after switching to a type
        /// that does not track it.
        /// </summary>
        private void _SetCostUnitDescriptionEnabledState(RadioButton button)
        {
            if (button.Checked == true)
            {
                CostType cost_type = _GetCostType(button.Name);
                // For example, with equipment checked, the ordinal is 3, so column 3 of
                // _trackUnits row 0 decides whether the box is enabled.
                DataRow dataRow = _trackUnits.Rows[0];
                short ordinalPosition = (short)cost_type;
                string extra_unit_results = dataRow[ordinalPosition].ToString();
                if (extra_unit_results == "True")
                {
                    _cudEdt.Enabled = true;
                }
                else
                {
                    _cudEdt.Text = "";
                    _cudEdt.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Writes the code for the newly checked button into PCTYPE of row 0; labor writes 1 and
        /// other writes 6.
        /// </summary>
        private void _CostTypeScreenToData(RadioButton button)
        {
            if (button.Checked == true)
            {
                CostType cost_type = _GetCostType(button.Name);
                short accAs = _GetAccumulateAs(cost_type);
                _temp.Rows[0]["PCTYPE"] = accAs;
            }
        }

        /// <summary>
        /// Reads PCTYPE from row 0 if the row exists and the value is not DBNull; otherwise accAs
        /// stays 0, which maps to labor. The unboxing cast requires the column to hold a short.
        /// </summary>
        private void _CostTypeDataToScreen()
        {
            short accAs = 0;
            if ((_temp.Rows.Count > 0) && (_temp.Rows[0]["PCTYPE"].GetType() != typeof(DBNull)))
            {
                accAs = (short)_temp.Rows[0]["PCTYPE"];
            }
            CostType ct = _GetCostType(accAs);
            switch (ct)
            {
                case CostType.ct_labor:
                    this._laborRadBtn.Checked = true;
                    break;
                case CostType.ct_materials:
                    this._materialsRadBtn.Checked = true;
                    break;
                case CostType.ct_subcontract:
                    this._subcontractRadBtn.Checked = true;
                    break;
                case CostType.ct_equipment:
                    this._equipmentRadBtn.Checked = true;
                    break;
                case CostType.ct_overhead:
                    this._overheadRadBtn.Checked = true;
                    break;
                case CostType.ct_other:
                    this._otherRadBtn.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The section count comes from the working set as a boxed int; the group code rules apply
        /// only when it is 2 or more.
        /// </summary>
        private int _GetSectionCount()
        {
            return (int)(_ws.GetValue("JCCostCodeSectionCount"));
        }

        /// <summary>
        /// Passes the constant 18 and the given section number to
        /// FormattingService.GetSectionLength. Callers pass the section count, so the result is the
        /// length of the last section.
        /// </summary>
        private int _GetSectionLength(int section)
        {
            FormattingService formattingService = new FormattingService();
            return formattingService.GetSectionLength(18, section);
        }

        /// <summary>
        /// Replaces the last sectionLength characters with '0' and returns the rebuilt string. For
        /// example, "0102100" with length 3: len is 6, indexes 6, 5 and 4 become '0', giving
        /// "0102000". The code must be non-empty and at least sectionLength long, or an index falls
        /// outside the array.
        /// </summary>
        private string _GetGroupCC(string costCodeID, int sectionLength)
        {
            char[] ch = costCodeID.ToCharArray();
            int len = costCodeID.Length - 1;
            for (int i = len; i > len - sectionLength; i--)
            {
                ch[i] = '0';
            }

            string tmpTcc = "";
            foreach (char c in ch)
            {
                tmpTcc += c;
            }

            return tmpTcc;
        }

        /// <summary>
        /// Sets the form help file and gives each label, its edit control, the cost type group and
        /// each button a page in it. Each label shares its page with the matching edit control, and
        /// all cost type controls share one page.
        /// </summary>
        private void _InitializeHelp()
        {
            _jcHelpProvider = new Sage.UI.Help.HelpProvider();
            _jcHelpProvider.FormHelpFile = "JC.CHM";
            _jcHelpProvider.SetHelpFile(this._costCodeEdt, null); 
            _jcHelpProvider.SetHelpPage(this._costCodeEdt, "COSTCODE\\40403_0.htm#40403_1");
            _jcHelpProvider.SetHelpFile(this._costCodeLbl, null); 
            _jcHelpProvider.SetHelpPage(this._costCodeLbl, "COSTCODE\\40403_0.htm#40403_1");
            _jcHelpProvider.SetHelpFile(this._descriptionEdt, null); 
            _jcHelpProvider.SetHelpPage(this._descriptionEdt, "COSTCODE\\40403_0.htm#40403_2");
            _jcHelpProvider.SetHelpFile(this._descriptionLbl, null); 
            _jcHelpProvider.SetHelpPage(this._descriptionLbl, "COSTCODE\\40403_0.htm#40403_2");
            _jcHelpProvider.SetHelpFile(this._cudEdt, null); 
            _jcHelpProvider.SetHelpPage(this._cudEdt, "COSTCODE\\40403_0.htm#40403_5");
            _jcHelpProvider.SetHelpFile(this._cudLbl, null); 
            _jcHelpProvider.SetHelpPage(this._cudLbl, "COSTCODE\\40403_0.htm#40403_5");
            _jcHelpProvider.SetHelpFile(this._costAccountCombo, null); 
            _jcHelpProvider.SetHelpPage(this._costAccountCombo, "COSTCODE\\40403_0.htm#40403_4");
            _jcHelpProvider.SetHelpFile(this._costAccountLbl, null); 
            _jcHelpProvider.SetHelpPage(this._costAccountLbl, "COSTCODE\\40403_0.htm#40403_4");
            _jcHelpProvider.SetHelpFile(this._pudEdt, null); 
            _jcHelpProvider.SetHelpPage(this._pudEdt, "COSTCODE\\40403_0.htm#40403_3");
            _jcHelpProvider.SetHelpFile(this._pudLbl, null); 
            _jcHelpProvider.SetHelpPage(this._pudLbl, "COSTCODE\\40403_0.htm#40403_3");
            _jcHelpProvider.SetHelpFile(this._costTypeGrp, null); 
            _jcHelpProvider.SetHelpPage(this._costTypeGrp, "COSTCODE\\40403_0.htm#40403_6");
            _jcHelpProvider.SetHelpFile(this._laborRadBtn, null); 
            _jcHelpProvider.SetHelpPage(this._laborRadBtn, "COSTCODE\\40403_0.htm#40403_6");
            _jcHelpProvider.SetHelpFile(this._materialsRadBtn, null); 
            _jcHelpProvider.SetHelpPage(this._materialsRadBtn, "COSTCODE\\40403_0.htm#40403_6");
            _jcHelpProvider.SetHelpFile(this._subcontractRadBtn, null); 
            _jcHelpProvider.SetHelpPage(this._subcontractRadBtn, "COSTCODE\\40403_0.htm#40403_6");
            _jcHelpProvider.SetHelpFile(this._equipmentRadBtn, null); 
            _jcHelpProvider.SetHelpPage(this._equipmentRadBtn, "COSTCODE\\40403_0.htm#40403_6");
            _jcHelpProvider.SetHelpFile(this._overheadRadBtn, null); 
            _jcHelpProvider.SetHelpPage(this._overheadRadBtn, "COSTCODE\\40403_0.htm#40403_6");
            _jcHelpProvider.SetHelpFile(this._otherRadBtn, null); 
            _jcHelpProvider.SetHelpPage(this._otherRadBtn, "COSTCODE\\40403_0.htm#40403_6");
            _jcHelpProvider.SetHelpFile(this._okBtn, null); 
            _jcHelpProvider.SetHelpPage(this._okBtn, "ALIASES\\38_10003.htm");
            _jcHelpProvider.SetHelpFile(this._cancelBtn, null); 
            _jcHelpProvider.SetHelpPage(this._cancelBtn, "ALIASES\\38_10001.htm");
            _jcHelpProvider.SetHelpFile(this._helpBtn, null); 
            _jcHelpProvider.SetHelpPage(this._helpBtn, "ALIASES\\38_10002.htm");
        }

        /// <summary>
        /// When the cost type group is shown, the form opens at its maximum height. Pinning the
        /// minimum height to that value stops it shrinking vertically and hiding the group; width
        /// can still vary between the designer limits.
        /// </summary>
        private void AddCostCodeForm_Load(object sender, EventArgs e)
        {
            if (_costTypeGrp.Visible)
            {
                this.Height = MaximumSize.Height;
                this.MinimumSize = new Size(this.Width, this.MaximumSize.Height);
            }
        }
    }
}
