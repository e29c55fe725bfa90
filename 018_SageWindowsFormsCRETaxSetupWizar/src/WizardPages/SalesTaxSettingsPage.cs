/*
 * A wizard page with three yes/no question groups that read and write the AR, AP and CM
 * tax-tracking settings held in the shared working set. On one-time initialization it fills the
 * radio buttons from cached settings tables. Every answer change applies the dependency rules in
 * UpdateUI, publishes the flags to the working set and raises TaxTrackingChanged. When the page
 * deactivates, it writes the answers into row 0 of each cached data set and persists that table
 * through an entity command. Preview mode skips both the load and the save.
 */
using System.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sage.Windows;
using Sage.Windows.Forms;
using Sage.Windows.Forms.CRE.Shared;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Windows.Forms.CompositeControls;

namespace Sage.Windows.Forms.CRE.Tax.SetupWizard.WizardPages
{
    public class SalesTaxSettingsPage : UIElementsBase
    {
        private System.ComponentModel.Container components = null;

        // Private Worksheet Variables
        private Panel pnlQSet1;
        private Panel pnlQSet2;
        private Panel pnlQSet3;
        private Panel pnlQ1S1;
        private Panel pnlQ1S2;
        private Panel pnlQ2S1;
        private Panel pnlQ2S2;
        private Panel pnlQ3S1;
        private Panel pnlBuffer1;
        private Panel pnlBuffer2;
        private Label lblQ1S1;
        private RadioButton rbYes1_1;
        private RadioButton rbNo1_1;
        private Panel pnlYesNo1_1;
        private Panel pnlYesNo1_2;
        private Panel pnlYesNo2_1;
        private Panel pnlYesNo3_1;
        private Label lblQ2S1;
        private Label lblQ3S1;
        private Label lblQ1S2;
        private Label lblQ2S2;
        private RadioButton rbYes1_2;
        private RadioButton rbYes2_2;
        private RadioButton rbNo2_2;
        private RadioButton rbYes2_1;
        private RadioButton rbNo2_1;
        private RadioButton rbYes3_1;
        private RadioButton rbNo3_1;
        private RadioButton rbNo1_2;
        private Panel pnlYesNo2_2;
        private OnScreenTextControl ostDidYouKnow;

        // Private members
        private WorkingSet _wSet;
        /// <summary>
        /// This field is set only from the SFCS column when AR settings load. No control changes
        /// it, so UpdateWorkingSet republishes the loaded value.
        /// </summary>
        private bool _bARUsingFC;        // AR Setting: whether finance charges are used
        /// <summary>
        /// This stays false until GetData runs. In preview mode UpdateUI therefore skips the AR
        /// group, and UpdateWorkingSet reports ARTrackingTaxes as false.
        /// </summary>
        private bool _bARInstalled;      // Whether AR is installed

        /// <summary>
        /// Handlers run after the working set already holds the new flags, so they can read the
        /// current answers from it.
        /// </summary>
        public event TaxTrackingChangedEventHandler TaxTrackingChanged;

        #region Constructors
        /// <summary>
        /// This only builds the controls. _wSet stays null, so text setup and any override that
        /// reads the working set cannot work on an instance made this way.
        /// </summary>
        private SalesTaxSettingsPage()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Create an instance of the sales tax settings panel for the appropriate working set.
        /// </summary>
        public SalesTaxSettingsPage(Object workingSet)
            : base(workingSet)
        {
            // _wSet must be assigned first, because InitializeControlText reads the TextService
            // from it.
            _wSet = WorkingSetReference();
            InitializeComponent();
            // This must follow InitializeComponent, because it writes into the labels that
            // InitializeComponent creates.
            InitializeControlText();
        }
        #endregion

        #region Reserved Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        public override bool OnElementActivate()
        {
            return base.OnElementActivate();
        }
        public override bool OnElementDeactivate(ElementDeactivationDirection eDirection)
        {
            // Outside preview mode, every deactivation saves all three settings, whether the
            // wizard moves forward or back.
            if (!(bool)_wSet.GetValue("PreviewMode"))   // Bypass save in preview mode
            {
                SaveData();
            }
            return base.OnElementDeactivate(eDirection);
        }
        public override bool OnOneTimePreActivate()
        {
            return base.OnOneTimePreActivate();
        }
        public override bool OnOneTimeInitialization()
        {
            if (!(bool)_wSet.GetValue("PreviewMode"))   // Bypass retrieving data in preview mode
            {
                // Because this runs once per page, later visits keep what the user chose rather
                // than reloading from the data.
                GetData();
            }

            return (base.OnOneTimeInitialization());
        }
        #endregion

        #region Private Sub-Routines
        // Shows and hides the appropriate controls depending on user selections
        private void UpdateUI()
        {
            // AR Radio Button Selections
            if (_bARInstalled)
            {
                // The second AR question is usable only while the first is Yes. Answering No
                // forces the second to No, so a stale Yes is never saved as STAXRET.
                pnlYesNo1_2.Enabled = rbYes1_1.Checked;
                if (rbNo1_1.Checked)
                {
                    // Setting Checked raises CheckedChanged, which re-enters OnCheckChanged.
                    // TaxTrackingChanged can therefore fire more than once for a single click.
                    rbNo1_2.Checked = true;
                }
            }

            // AP Radio Button Selections
            pnlYesNo2_2.Enabled = rbYes2_1.Checked;
            if (rbNo2_1.Checked)
            {
                rbNo2_2.Checked = true;
            }

        }

        // Updates values of working set from user selections
        private void UpdateWorkingSet()
        {
            // ARTrackingTaxes is false whenever AR is not installed, even if rbYes1_1 holds a
            // checked state.
            _wSet.SetValue("ARTrackingTaxes", rbYes1_1.Checked && _bARInstalled);
            _wSet.SetValue("UsingFinanceCharge", _bARUsingFC);
            // Only the first AP answer is published here. The second AP answer reaches the data
            // only through TAXUSE when the page saves.
            _wSet.SetValue("APTrackingTaxes", rbYes2_1.Checked);
            _wSet.SetValue("CMTrackingTaxes", rbYes3_1.Checked);
        }

        #endregion

        #region Populate Screen and Save Data
        // Populates the screen with the tax settings from the working state.
        private void GetData()
        {
            _bARInstalled = (bool)_wSet.GetValue("ARInstalled");
            // When AR is absent, the whole first group is hidden and its radio buttons keep their
            // default state.
            pnlQSet1.Visible = _bARInstalled;

            if (_bARInstalled)
            {
                GetARData();
            }

            GetAPData();
            GetCMData();
        }

        // Retrieve AR settings
        private void GetARData()
        {
            // A null result leaves the AR answers untouched. The table must hold at least one row,
            // because Rows[0] on an empty table throws.
            DataTable arSettings = SharedDataHelpers.RetrieveDataTable(_wSet, "ARData", "AR_Entity_Commands:GetARSettings", "ARSettings");

            if (arSettings != null)
            {
                _bARUsingFC = (bool)arSettings.Rows[0]["SFCS"];
                // The assignment expression checks Yes from STAXES and sets No to its negation, so
                // exactly one is checked. Each change fires OnCheckChanged even during this load.
                rbNo1_1.Checked = !(rbYes1_1.Checked = (bool)arSettings.Rows[0]["STAXES"]);

                if (rbYes1_1.Checked)
                {
                    // When STAXES is false, the change handler has already forced the second
                    // answer to No through UpdateUI.
                    rbNo1_2.Checked = !(rbYes1_2.Checked = (bool)arSettings.Rows[0]["STAXRET"]);
                }
            }
        }

        // Retrieve AP settings
        private void GetAPData()
        {
            DataTable apSettings = SharedDataHelpers.RetrieveDataTable(_wSet, "APData", "AP_Entity_Commands:GetAPControls", "APControls");

            if (apSettings != null)
            {
                // TAXUSE 1 means No; 2 means Yes then No; 3 means Yes then Yes. Any other value
                // leaves both AP questions unchecked. The cast requires the column to hold an
                // Int16.
                switch ((short)apSettings.Rows[0]["TAXUSE"])
                {
                    case (short)1:
                        rbNo2_1.Checked = true;
                        break;
                    case (short)2:
                        rbYes2_1.Checked = true;
                        rbNo2_2.Checked = true;
                        break;
                    case (short)3:
                        rbYes2_1.Checked = true;
                        rbYes2_2.Checked = true;
                        break;
                }
            }
        }

        // Retrieve CM settings
        private void GetCMData()
        {
            // A single CTRKTAX flag drives the only CM question.
            DataTable cmSettings = SharedDataHelpers.RetrieveDataTable(_wSet, "CMData", "CM_Entity_Commands:GetCMSettings", "CMSettings");

            if (cmSettings != null)
            {
                rbNo3_1.Checked = !(rbYes3_1.Checked = (bool)cmSettings.Rows[0]["CTRKTAX"]);
            }

        }

        // Saves the settings based on the screen selections.
        private void SaveData()
        {
            // Each saver edits row 0 of its cached data set, stores the set back in the working
            // set, and then persists that one table.
            SaveARTaxTracking();
            SaveAPTaxTracking();
            SaveCMTaxTracking();
        }

        private void SaveARTaxTracking()
        {
            // This reads the working-set flag rather than _bARInstalled. When AR is absent, no AR
            // data is touched.
            if (!(bool)_wSet.GetValue("ARInstalled"))
            {
                return;
            }

            DataSet arDataSet = SharedDataHelpers.RetrieveDataSet(_wSet, "ARData");

            if (arDataSet != null)
            {
                if (arDataSet.Tables.Contains("ARSettings"))
                {
                    DataTable arTable = arDataSet.Tables["ARSettings"];
                    arTable.Rows[0]["STAXES"] = rbYes1_1.Checked;
                    // If the first answer is No, UpdateUI has already checked rbNo1_2, so this
                    // writes false.
                    arTable.Rows[0]["STAXRET"] = rbYes1_2.Checked;
                    _wSet.SetValue("ARData", arDataSet);

                    SharedDataHelpers.PersistDataTable(_wSet, "ARData", "AR_Entity_Commands:UpdateARSettings", "ARSettings");
                }
            }
        }

        private void SaveAPTaxTracking()
        {
            DataSet apDataSet = SharedDataHelpers.RetrieveDataSet(_wSet, "APData");

            if (apDataSet != null)
            {
                if (apDataSet.Tables.Contains("APControls"))
                {
                    DataTable apTable = apDataSet.Tables["APControls"];
                    short iTaxUse;
                    if (rbYes2_1.Checked)
                    {
                        // This is the inverse of the mapping in GetAPData. For example, Yes then
                        // No gives 2, and Yes then Yes gives 3. A first answer of No gives 1
                        // whatever the second answer shows.
                        iTaxUse = (short)(rbYes2_2.Checked ? 3 : 2);
                    }
                    else
                    {
                        iTaxUse = 1;
                    }
                    apTable.Rows[0]["TAXUSE"] = iTaxUse;
                    _wSet.SetValue("APData", apDataSet);

                    SharedDataHelpers.PersistDataTable(_wSet, "APData", "AP_Entity_Commands:UpdateAPControls", "APControls");
                }
            }
        }

        private void SaveCMTaxTracking()
        {
            DataSet cmDataSet = SharedDataHelpers.RetrieveDataSet(_wSet, "CMData");

            if (cmDataSet != null)
            {
                if (cmDataSet.Tables.Contains("CMSettings"))
                {
                    DataTable cmTable = cmDataSet.Tables["CMSettings"];
                    cmTable.Rows[0]["CTRKTAX"] = rbYes3_1.Checked;
                    _wSet.SetValue("CMData", cmDataSet);

                    SharedDataHelpers.PersistDataTable(_wSet, "CMData", "CM_Entity_Commands:UpdateCMSettings", "CMSettings");
                }
            }
        }
        #endregion Populate Screen and Save Data

        // Initialize static text on the screen
        private void InitializeControlText()
        {
            // The as cast yields null when the entry is missing or of another type. In that case
            // the labels stay blank and Description is unchanged.
            TextService textService = _wSet.GetValue("TextService") as TextService;

            if (textService != null)
            {
                lblQ1S1.Text = textService.GetText("//SalesTaxSettingsPage//Q1S1");
                lblQ1S2.Text = textService.GetText("//SalesTaxSettingsPage//Q1S2");
                lblQ2S1.Text = textService.GetText("//SalesTaxSettingsPage//Q2S1");
                lblQ2S2.Text = textService.GetText("//SalesTaxSettingsPage//Q2S2");
                lblQ3S1.Text = textService.GetText("//SalesTaxSettingsPage//Q3S1");
                Description = textService.GetText("//SalesTaxSettingsPage//PageDescription");
                // The two tips are joined with a blank line between them in the one text control.
                ostDidYouKnow.StaticTextSource = textService.GetText("//SalesTaxSettingsPage//DYK1") + "\n\n" + textService.GetText("//SalesTaxSettingsPage//DYK2");
            }

        }

        /// <summary>
        /// Every radio button and a click on the page itself route here. UpdateUI runs before
        /// UpdateWorkingSet, so any answer it forces is captured in the published flags.
        /// </summary>
        private void OnCheckChanged(object sender, EventArgs e)
        {
            UpdateUI();
            UpdateWorkingSet();

            if (TaxTrackingChanged != null)
            {
                TaxTrackingChanged();
            }
        }
        
        #region Generated Component Designer code
        /// <summary>
        /// Controls added later dock first, which is why pnlQSet1 is added after the other groups
        /// yet lands at the top (y = 0, then 96, then 192). Each question row pairs a Fill label
        /// with a 144-pixel right-docked Yes/No panel. The second-level rows add a 32-pixel left
        /// buffer that indents them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlQSet1 = new System.Windows.Forms.Panel();
            this.pnlQ1S2 = new System.Windows.Forms.Panel();
            this.lblQ1S2 = new System.Windows.Forms.Label();
            this.pnlYesNo1_2 = new System.Windows.Forms.Panel();
            this.rbYes1_2 = new System.Windows.Forms.RadioButton();
            this.rbNo1_2 = new System.Windows.Forms.RadioButton();
            this.pnlBuffer1 = new System.Windows.Forms.Panel();
            this.pnlQ1S1 = new System.Windows.Forms.Panel();
            this.lblQ1S1 = new System.Windows.Forms.Label();
            this.pnlYesNo1_1 = new System.Windows.Forms.Panel();
            this.rbYes1_1 = new System.Windows.Forms.RadioButton();
            this.rbNo1_1 = new System.Windows.Forms.RadioButton();
            this.pnlQSet2 = new System.Windows.Forms.Panel();
            this.pnlQ2S2 = new System.Windows.Forms.Panel();
            this.lblQ2S2 = new System.Windows.Forms.Label();
            this.pnlYesNo2_2 = new System.Windows.Forms.Panel();
            this.rbYes2_2 = new System.Windows.Forms.RadioButton();
            this.rbNo2_2 = new System.Windows.Forms.RadioButton();
            this.pnlBuffer2 = new System.Windows.Forms.Panel();
            this.pnlQ2S1 = new System.Windows.Forms.Panel();
            this.lblQ2S1 = new System.Windows.Forms.Label();
            this.pnlYesNo2_1 = new System.Windows.Forms.Panel();
            this.rbYes2_1 = new System.Windows.Forms.RadioButton();
            this.rbNo2_1 = new System.Windows.Forms.RadioButton();
            this.pnlQSet3 = new System.Windows.Forms.Panel();
            this.pnlQ3S1 = new System.Windows.Forms.Panel();
            this.lblQ3S1 = new System.Windows.Forms.Label();
            this.pnlYesNo3_1 = new System.Windows.Forms.Panel();
            this.rbYes3_1 = new System.Windows.Forms.RadioButton();
            this.rbNo3_1 = new System.Windows.Forms.RadioButton();
            this.ostDidYouKnow = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
            this.pnlQSet1.SuspendLayout();
            this.pnlQ1S2.SuspendLayout();
            this.pnlYesNo1_2.SuspendLayout();
            this.pnlQ1S1.SuspendLayout();
            this.pnlYesNo1_1.SuspendLayout();
            this.pnlQSet2.SuspendLayout();
            this.pnlQ2S2.SuspendLayout();
            this.pnlYesNo2_2.SuspendLayout();
            this.pnlQ2S1.SuspendLayout();
            this.pnlYesNo2_1.SuspendLayout();
            this.pnlQSet3.SuspendLayout();
            this.pnlQ3S1.SuspendLayout();
            this.pnlYesNo3_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlQSet1
            // 
            this.pnlQSet1.BackColor = System.Drawing.Color.Transparent;
            this.pnlQSet1.Controls.Add(this.pnlQ1S2);
            this.pnlQSet1.Controls.Add(this.pnlQ1S1);
            this.pnlQSet1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQSet1.Location = new System.Drawing.Point(0, 0);
            this.pnlQSet1.Name = "pnlQSet1";
            this.pnlQSet1.Size = new System.Drawing.Size(552, 96);
            this.pnlQSet1.TabIndex = 0;
            // 
            // pnlQ1S2
            // 
            this.pnlQ1S2.BackColor = System.Drawing.Color.Transparent;
            this.pnlQ1S2.Controls.Add(this.lblQ1S2);
            this.pnlQ1S2.Controls.Add(this.pnlYesNo1_2);
            this.pnlQ1S2.Controls.Add(this.pnlBuffer1);
            this.pnlQ1S2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQ1S2.Location = new System.Drawing.Point(0, 48);
            this.pnlQ1S2.Name = "pnlQ1S2";
            this.pnlQ1S2.Size = new System.Drawing.Size(552, 48);
            this.pnlQ1S2.TabIndex = 1;
            // 
            // lblQ1S2
            // 
            this.lblQ1S2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQ1S2.Location = new System.Drawing.Point(32, 0);
            this.lblQ1S2.Name = "lblQ1S2";
            this.lblQ1S2.Size = new System.Drawing.Size(376, 48);
            this.lblQ1S2.TabIndex = 5;
            this.lblQ1S2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlYesNo1_2
            // 
            this.pnlYesNo1_2.Controls.Add(this.rbYes1_2);
            this.pnlYesNo1_2.Controls.Add(this.rbNo1_2);
            this.pnlYesNo1_2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlYesNo1_2.Location = new System.Drawing.Point(408, 0);
            this.pnlYesNo1_2.Name = "pnlYesNo1_2";
            this.pnlYesNo1_2.Size = new System.Drawing.Size(144, 48);
            this.pnlYesNo1_2.TabIndex = 6;
            // 
            // rbYes1_2
            // 
            this.rbYes1_2.Location = new System.Drawing.Point(24, 12);
            this.rbYes1_2.Name = "rbYes1_2";
            this.rbYes1_2.Size = new System.Drawing.Size(56, 24);
            this.rbYes1_2.TabIndex = 1;
            this.rbYes1_2.Text = "Yes";
            this.rbYes1_2.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // rbNo1_2
            // 
            this.rbNo1_2.Location = new System.Drawing.Point(88, 12);
            this.rbNo1_2.Name = "rbNo1_2";
            this.rbNo1_2.Size = new System.Drawing.Size(40, 24);
            this.rbNo1_2.TabIndex = 2;
            this.rbNo1_2.Text = "No";
            this.rbNo1_2.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // pnlBuffer1
            // 
            this.pnlBuffer1.BackColor = System.Drawing.Color.Transparent;
            this.pnlBuffer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBuffer1.Location = new System.Drawing.Point(0, 0);
            this.pnlBuffer1.Name = "pnlBuffer1";
            this.pnlBuffer1.Size = new System.Drawing.Size(32, 48);
            this.pnlBuffer1.TabIndex = 0;
            // 
            // pnlQ1S1
            // 
            this.pnlQ1S1.BackColor = System.Drawing.Color.Transparent;
            this.pnlQ1S1.Controls.Add(this.lblQ1S1);
            this.pnlQ1S1.Controls.Add(this.pnlYesNo1_1);
            this.pnlQ1S1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQ1S1.Location = new System.Drawing.Point(0, 0);
            this.pnlQ1S1.Name = "pnlQ1S1";
            this.pnlQ1S1.Size = new System.Drawing.Size(552, 48);
            this.pnlQ1S1.TabIndex = 0;
            // 
            // lblQ1S1
            // 
            this.lblQ1S1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQ1S1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblQ1S1.Location = new System.Drawing.Point(0, 0);
            this.lblQ1S1.Name = "lblQ1S1";
            this.lblQ1S1.Size = new System.Drawing.Size(408, 48);
            this.lblQ1S1.TabIndex = 0;
            this.lblQ1S1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlYesNo1_1
            // 
            this.pnlYesNo1_1.Controls.Add(this.rbYes1_1);
            this.pnlYesNo1_1.Controls.Add(this.rbNo1_1);
            this.pnlYesNo1_1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlYesNo1_1.Location = new System.Drawing.Point(408, 0);
            this.pnlYesNo1_1.Name = "pnlYesNo1_1";
            this.pnlYesNo1_1.Size = new System.Drawing.Size(144, 48);
            this.pnlYesNo1_1.TabIndex = 3;
            // 
            // rbYes1_1
            // 
            this.rbYes1_1.Location = new System.Drawing.Point(24, 12);
            this.rbYes1_1.Name = "rbYes1_1";
            this.rbYes1_1.Size = new System.Drawing.Size(56, 24);
            this.rbYes1_1.TabIndex = 1;
            this.rbYes1_1.Text = "Yes";
            this.rbYes1_1.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // rbNo1_1
            // 
            this.rbNo1_1.Location = new System.Drawing.Point(88, 12);
            this.rbNo1_1.Name = "rbNo1_1";
            this.rbNo1_1.Size = new System.Drawing.Size(48, 24);
            this.rbNo1_1.TabIndex = 2;
            this.rbNo1_1.Text = "No";
            this.rbNo1_1.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // pnlQSet2
            // 
            this.pnlQSet2.BackColor = System.Drawing.Color.Transparent;
            this.pnlQSet2.Controls.Add(this.pnlQ2S2);
            this.pnlQSet2.Controls.Add(this.pnlQ2S1);
            this.pnlQSet2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQSet2.Location = new System.Drawing.Point(0, 96);
            this.pnlQSet2.Name = "pnlQSet2";
            this.pnlQSet2.Size = new System.Drawing.Size(552, 96);
            this.pnlQSet2.TabIndex = 1;
            // 
            // pnlQ2S2
            // 
            this.pnlQ2S2.BackColor = System.Drawing.Color.Transparent;
            this.pnlQ2S2.Controls.Add(this.lblQ2S2);
            this.pnlQ2S2.Controls.Add(this.pnlYesNo2_2);
            this.pnlQ2S2.Controls.Add(this.pnlBuffer2);
            this.pnlQ2S2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQ2S2.Location = new System.Drawing.Point(0, 48);
            this.pnlQ2S2.Name = "pnlQ2S2";
            this.pnlQ2S2.Size = new System.Drawing.Size(552, 48);
            this.pnlQ2S2.TabIndex = 1;
            // 
            // lblQ2S2
            // 
            this.lblQ2S2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQ2S2.Location = new System.Drawing.Point(32, 0);
            this.lblQ2S2.Name = "lblQ2S2";
            this.lblQ2S2.Size = new System.Drawing.Size(376, 48);
            this.lblQ2S2.TabIndex = 6;
            this.lblQ2S2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlYesNo2_2
            // 
            this.pnlYesNo2_2.Controls.Add(this.rbYes2_2);
            this.pnlYesNo2_2.Controls.Add(this.rbNo2_2);
            this.pnlYesNo2_2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlYesNo2_2.Location = new System.Drawing.Point(408, 0);
            this.pnlYesNo2_2.Name = "pnlYesNo2_2";
            this.pnlYesNo2_2.Size = new System.Drawing.Size(144, 48);
            this.pnlYesNo2_2.TabIndex = 7;
            // 
            // rbYes2_2
            // 
            this.rbYes2_2.Location = new System.Drawing.Point(24, 12);
            this.rbYes2_2.Name = "rbYes2_2";
            this.rbYes2_2.Size = new System.Drawing.Size(56, 24);
            this.rbYes2_2.TabIndex = 1;
            this.rbYes2_2.Text = "Yes";
            this.rbYes2_2.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // rbNo2_2
            // 
            this.rbNo2_2.Location = new System.Drawing.Point(88, 12);
            this.rbNo2_2.Name = "rbNo2_2";
            this.rbNo2_2.Size = new System.Drawing.Size(40, 24);
            this.rbNo2_2.TabIndex = 2;
            this.rbNo2_2.Text = "No";
            this.rbNo2_2.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // pnlBuffer2
            // 
            this.pnlBuffer2.BackColor = System.Drawing.Color.Transparent;
            this.pnlBuffer2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBuffer2.Location = new System.Drawing.Point(0, 0);
            this.pnlBuffer2.Name = "pnlBuffer2";
            this.pnlBuffer2.Size = new System.Drawing.Size(32, 48);
            this.pnlBuffer2.TabIndex = 0;
            // 
            // pnlQ2S1
            // 
            this.pnlQ2S1.BackColor = System.Drawing.Color.Transparent;
            this.pnlQ2S1.Controls.Add(this.lblQ2S1);
            this.pnlQ2S1.Controls.Add(this.pnlYesNo2_1);
            this.pnlQ2S1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQ2S1.Location = new System.Drawing.Point(0, 0);
            this.pnlQ2S1.Name = "pnlQ2S1";
            this.pnlQ2S1.Size = new System.Drawing.Size(552, 48);
            this.pnlQ2S1.TabIndex = 0;
            // 
            // lblQ2S1
            // 
            this.lblQ2S1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQ2S1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblQ2S1.Location = new System.Drawing.Point(0, 0);
            this.lblQ2S1.Name = "lblQ2S1";
            this.lblQ2S1.Size = new System.Drawing.Size(408, 48);
            this.lblQ2S1.TabIndex = 1;
            this.lblQ2S1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlYesNo2_1
            // 
            this.pnlYesNo2_1.Controls.Add(this.rbYes2_1);
            this.pnlYesNo2_1.Controls.Add(this.rbNo2_1);
            this.pnlYesNo2_1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlYesNo2_1.Location = new System.Drawing.Point(408, 0);
            this.pnlYesNo2_1.Name = "pnlYesNo2_1";
            this.pnlYesNo2_1.Size = new System.Drawing.Size(144, 48);
            this.pnlYesNo2_1.TabIndex = 4;
            // 
            // rbYes2_1
            // 
            this.rbYes2_1.Location = new System.Drawing.Point(24, 12);
            this.rbYes2_1.Name = "rbYes2_1";
            this.rbYes2_1.Size = new System.Drawing.Size(56, 24);
            this.rbYes2_1.TabIndex = 1;
            this.rbYes2_1.Text = "Yes";
            this.rbYes2_1.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // rbNo2_1
            // 
            this.rbNo2_1.Location = new System.Drawing.Point(88, 12);
            this.rbNo2_1.Name = "rbNo2_1";
            this.rbNo2_1.Size = new System.Drawing.Size(40, 24);
            this.rbNo2_1.TabIndex = 2;
            this.rbNo2_1.Text = "No";
            this.rbNo2_1.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // pnlQSet3
            // 
            this.pnlQSet3.BackColor = System.Drawing.Color.Transparent;
            this.pnlQSet3.Controls.Add(this.pnlQ3S1);
            this.pnlQSet3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQSet3.Location = new System.Drawing.Point(0, 192);
            this.pnlQSet3.Name = "pnlQSet3";
            this.pnlQSet3.Size = new System.Drawing.Size(552, 48);
            this.pnlQSet3.TabIndex = 2;
            // 
            // pnlQ3S1
            // 
            this.pnlQ3S1.BackColor = System.Drawing.Color.Transparent;
            this.pnlQ3S1.Controls.Add(this.lblQ3S1);
            this.pnlQ3S1.Controls.Add(this.pnlYesNo3_1);
            this.pnlQ3S1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQ3S1.Location = new System.Drawing.Point(0, 0);
            this.pnlQ3S1.Name = "pnlQ3S1";
            this.pnlQ3S1.Size = new System.Drawing.Size(552, 48);
            this.pnlQ3S1.TabIndex = 0;
            // 
            // lblQ3S1
            // 
            this.lblQ3S1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQ3S1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblQ3S1.Location = new System.Drawing.Point(0, 0);
            this.lblQ3S1.Name = "lblQ3S1";
            this.lblQ3S1.Size = new System.Drawing.Size(408, 48);
            this.lblQ3S1.TabIndex = 1;
            this.lblQ3S1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlYesNo3_1
            // 
            this.pnlYesNo3_1.Controls.Add(this.rbYes3_1);
            this.pnlYesNo3_1.Controls.Add(this.rbNo3_1);
            this.pnlYesNo3_1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlYesNo3_1.Location = new System.Drawing.Point(408, 0);
            this.pnlYesNo3_1.Name = "pnlYesNo3_1";
            this.pnlYesNo3_1.Size = new System.Drawing.Size(144, 48);
            this.pnlYesNo3_1.TabIndex = 4;
            // 
            // rbYes3_1
            // 
            this.rbYes3_1.Location = new System.Drawing.Point(24, 12);
            this.rbYes3_1.Name = "rbYes3_1";
            this.rbYes3_1.Size = new System.Drawing.Size(56, 24);
            this.rbYes3_1.TabIndex = 1;
            this.rbYes3_1.Text = "Yes";
            this.rbYes3_1.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // rbNo3_1
            // 
            this.rbNo3_1.Location = new System.Drawing.Point(88, 12);
            this.rbNo3_1.Name = "rbNo3_1";
            this.rbNo3_1.Size = new System.Drawing.Size(40, 24);
            this.rbNo3_1.TabIndex = 2;
            this.rbNo3_1.Text = "No";
            this.rbNo3_1.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // ostDidYouKnow
            // 
            this.ostDidYouKnow.BrowserMode = false;
            this.ostDidYouKnow.ControlHasBorder = true;
            this.ostDidYouKnow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ostDidYouKnow.Font = new System.Drawing.Font("Arial", 8F);
            this.ostDidYouKnow.InfoTipTitle = "Did you know?";
            this.ostDidYouKnow.Location = new System.Drawing.Point(0, 248);
            this.ostDidYouKnow.Name = "ostDidYouKnow";
            this.ostDidYouKnow.RightImageWidth = 192;
            this.ostDidYouKnow.ShowLeftImage = true;
            this.ostDidYouKnow.ShowRightImage = false;
            this.ostDidYouKnow.ShowTitle = true;
            this.ostDidYouKnow.Size = new System.Drawing.Size(552, 128);
            this.ostDidYouKnow.StaticTextSource = null;
            this.ostDidYouKnow.TabIndex = 3;
            this.ostDidYouKnow.TextSourceColection = null;
            // 
            // SalesTaxSettingsPage
            // 
            this.Controls.Add(this.ostDidYouKnow);
            this.Controls.Add(this.pnlQSet3);
            this.Controls.Add(this.pnlQSet2);
            this.Controls.Add(this.pnlQSet1);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "SalesTaxSettingsPage";
            this.Size = new System.Drawing.Size(552, 376);
            this.Click += new System.EventHandler(this.OnCheckChanged);
            this.pnlQSet1.ResumeLayout(false);
            this.pnlQ1S2.ResumeLayout(false);
            this.pnlYesNo1_2.ResumeLayout(false);
            this.pnlQ1S1.ResumeLayout(false);
            this.pnlYesNo1_1.ResumeLayout(false);
            this.pnlQSet2.ResumeLayout(false);
            this.pnlQ2S2.ResumeLayout(false);
            this.pnlYesNo2_2.ResumeLayout(false);
            this.pnlQ2S1.ResumeLayout(false);
            this.pnlYesNo2_1.ResumeLayout(false);
            this.pnlQSet3.ResumeLayout(false);
            this.pnlQ3S1.ResumeLayout(false);
            this.pnlYesNo3_1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
