/*
 * A wizard page for choosing one of four job number formats, and for saving that choice to the
 * working set. The constructor and SetDefaultFormatRadio read the stored format, and any value
 * other than the four known ones becomes the two-section 23 format. Radio button CheckedChanged
 * events then keep _selectedJobFormat in step with the checked button. RefreshControls disables
 * the whole page when the working set says JCMExists is true and the service proxy reports jobs.
 * WriteJobFormat runs on forward deactivation and on final save, and writes only outside preview
 * mode, only when the selection differs from the stored value, and only when no jobs are found.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CommonLayoutControls;

using Sage.Windows.Forms.CRE.Shared;

// Must refer to Local-Only
using Sage.Windows.Forms.CompositeControls;

using Sage.ELNETIA.JobCost.Public;
using Sage.UI.AppShell;
using Sage.Windows.Forms.CRE.JobCost.JobCentral;
using Sage.Windows.Forms.CRE.SetupCentral;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
    /// <summary>
    /// Wizard page for selecting the job number format.
    /// </summary>
    public class JobFormatWindow : JCWizardBaseElement
    {
        #region Component Designer generated code
        private System.Windows.Forms.Panel _formatPanel;
        private System.Windows.Forms.Panel _tipsPanel;
        /// <summary>
        /// All four format buttons share RadioBtn_CheckedChanged. That handler tells them apart by
        /// their Name property, so a button's Name decides which format it selects.
        /// </summary>
        private System.Windows.Forms.RadioButton _334FormatRadioBtn;
        private System.Windows.Forms.RadioButton _24FormatRadioBtn;
        private System.Windows.Forms.RadioButton _23FormatRadioBtn;
        private System.Windows.Forms.RadioButton _noFormatRadioBtn;
        private OnScreenTextControl _tipOnScreenTextControl;
        private Sage.Windows.Forms.CompositeControls.DataEntryTipControl _jobFormatDataEntryTipControl;
        /// <summary>
        /// Holds the format that WriteJobFormat will save. It is seeded from the stored selection
        /// and then overwritten whenever a radio button becomes checked.
        /// </summary>
        private JCShared.JobFormat _selectedJobFormat;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Overloaded constructor.
        /// Initialize the form controls, and set up the working set reference.
        /// </summary>
        /// <param name="oWorkingSet">working set</param>
        public JobFormatWindow(System.Object oWorkingSet) : base(oWorkingSet)
        {
            //Required for Window Form Designer support
            InitializeComponent();
            
            // Get the selected job format from the company setup file.
            // Set the selected job format to 23 if the job format
            // is unknown.
            WorkingSet ws = WorkingSetReference();
            JCShared.JobFormat jobFormat = JCShared.JobFormatSelection(ws);
            _selectedJobFormat = jobFormat;
            // Replacing JF_UNKNOWN here means the field holds a concrete format before any button
            // has been checked.
            if (_selectedJobFormat == JCShared.JobFormat.JF_UNKNOWN)
            {
                _selectedJobFormat = JCShared.JobFormat.JF_23_2SECTION;

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization. The base class is always called afterwards.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Designer generated code - DO NOT MODIFY
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._formatPanel = new System.Windows.Forms.Panel();
            this._noFormatRadioBtn = new System.Windows.Forms.RadioButton();
            this._23FormatRadioBtn = new System.Windows.Forms.RadioButton();
            this._24FormatRadioBtn = new System.Windows.Forms.RadioButton();
            this._334FormatRadioBtn = new System.Windows.Forms.RadioButton();
            this._tipsPanel = new System.Windows.Forms.Panel();
            this._tipOnScreenTextControl = new OnScreenTextControl();
            this._jobFormatDataEntryTipControl = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
            this._formatPanel.SuspendLayout();
            this._tipsPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // _formatPanel
            //
            this._formatPanel.Controls.Add(this._jobFormatDataEntryTipControl);
            this._formatPanel.Controls.Add(this._noFormatRadioBtn);
            this._formatPanel.Controls.Add(this._23FormatRadioBtn);
            this._formatPanel.Controls.Add(this._24FormatRadioBtn);
            this._formatPanel.Controls.Add(this._334FormatRadioBtn);
            this._formatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._formatPanel.Location = new System.Drawing.Point(0, 0);
            this._formatPanel.Name = "_formatPanel";
            this._formatPanel.Size = new System.Drawing.Size(500, 320);
            this._formatPanel.TabIndex = 0;
            //
            // _noFormatRadioBtn
            //
            this._noFormatRadioBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._noFormatRadioBtn.Location = new System.Drawing.Point(10, 10);
            this._noFormatRadioBtn.Name = "_noFormatRadioBtn";
            this._noFormatRadioBtn.Size = new System.Drawing.Size(440, 30);
            this._noFormatRadioBtn.TabIndex = 0;
            this._noFormatRadioBtn.Text = "no format";
            this._noFormatRadioBtn.CheckedChanged += new System.EventHandler(this.RadioBtn_CheckedChanged);
            //
            // _23FormatRadioBtn
            //
            this._23FormatRadioBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._23FormatRadioBtn.Location = new System.Drawing.Point(10, 45);
            this._23FormatRadioBtn.Name = "_23FormatRadioBtn";
            this._23FormatRadioBtn.Size = new System.Drawing.Size(480, 30);
            this._23FormatRadioBtn.TabIndex = 1;
            this._23FormatRadioBtn.Text = "xx-xxx format";
            this._23FormatRadioBtn.CheckedChanged += new System.EventHandler(this.RadioBtn_CheckedChanged);
            //
            // _24FormatRadioBtn
            //
            this._24FormatRadioBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._24FormatRadioBtn.Location = new System.Drawing.Point(10, 80);
            this._24FormatRadioBtn.Name = "_24FormatRadioBtn";
            this._24FormatRadioBtn.Size = new System.Drawing.Size(480, 30);
            this._24FormatRadioBtn.TabIndex = 2;
            this._24FormatRadioBtn.Text = "xx-xxxx format";
            this._24FormatRadioBtn.CheckedChanged += new System.EventHandler(this.RadioBtn_CheckedChanged);
            //
            // _334FormatRadioBtn
            //
            this._334FormatRadioBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._334FormatRadioBtn.Location = new System.Drawing.Point(10, 115);
            this._334FormatRadioBtn.Name = "_334FormatRadioBtn";
            this._334FormatRadioBtn.Size = new System.Drawing.Size(480, 30);
            this._334FormatRadioBtn.TabIndex = 3;
            this._334FormatRadioBtn.Text = "xxx-xxx-xxxx format";
            this._334FormatRadioBtn.CheckedChanged += new System.EventHandler(this.RadioBtn_CheckedChanged);
            //
            // _tipsPanel
            //
            this._tipsPanel.Controls.Add(this._tipOnScreenTextControl);
            this._tipsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._tipsPanel.Location = new System.Drawing.Point(0, 320);
            this._tipsPanel.Name = "_tipsPanel";
            this._tipsPanel.Size = new System.Drawing.Size(500, 80);
            this._tipsPanel.TabIndex = 1;
            //
            // _tipOnScreenTextControl
            //
            this._tipOnScreenTextControl.BrowserMode = false;
            this._tipOnScreenTextControl.ControlHasBorder = true;
            this._tipOnScreenTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tipOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8F);
            this._tipOnScreenTextControl.InfoTipTitle = "<Informational Tip Title Goes Here>";
            this._tipOnScreenTextControl.Location = new System.Drawing.Point(0, 0);
            this._tipOnScreenTextControl.Name = "_tipOnScreenTextControl";
            this._tipOnScreenTextControl.RightImageWidth = 192;
            this._tipOnScreenTextControl.ShowLeftImage = true;
            this._tipOnScreenTextControl.ShowRightImage = false;
            this._tipOnScreenTextControl.ShowTitle = true;
            this._tipOnScreenTextControl.Size = new System.Drawing.Size(500, 80);
            this._tipOnScreenTextControl.StaticTextSource = null;
            this._tipOnScreenTextControl.TabIndex = 0;
            this._tipOnScreenTextControl.TextSourceColection = null;
            //
            // _jobFormatDataEntryTipControl
            //
            this._jobFormatDataEntryTipControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._jobFormatDataEntryTipControl.BackColor = System.Drawing.SystemColors.Window;
            this._jobFormatDataEntryTipControl.Cursor = System.Windows.Forms.Cursors.Default;
            this._jobFormatDataEntryTipControl.Location = new System.Drawing.Point(460, 10);
            this._jobFormatDataEntryTipControl.Name = "_jobFormatDataEntryTipControl";
            this._jobFormatDataEntryTipControl.Size = new System.Drawing.Size(32, 32);
            this._jobFormatDataEntryTipControl.TabIndex = 4;
            this._jobFormatDataEntryTipControl.TipType = Sage.Windows.Forms.CompositeControls.DataEntryTipType.Information;
            this._jobFormatDataEntryTipControl.TipWindowFilePath = null;
            this._jobFormatDataEntryTipControl.TipWindowHelpPage = null;
            //
            // JobFormatWindow
            //
            this.Controls.Add(this._formatPanel);
            this.Controls.Add(this._tipsPanel);
            this.Name = "JobFormatWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this._formatPanel.ResumeLayout(false);
            this._tipsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Window Initialization Methods
        /// <summary>
        /// Set Window Text.
        /// </summary>
        protected override void SetupWindowText()
        {
            // These runtime texts replace the placeholder labels that the designer assigned in
            // InitializeComponent.
            _noFormatRadioBtn.Text = TextService.GetText("//JobFormatOptions//NoFormat");
            _23FormatRadioBtn.Text = TextService.GetText("//JobFormatOptions//The23Format");
            _24FormatRadioBtn.Text = TextService.GetText("//JobFormatOptions//The24Format");
            _334FormatRadioBtn.Text = TextService.GetText("//JobFormatOptions//The334Format");

            
            // The tip control receives a collection with a single entry, the page's "did you know"
            // text, formatted through FormattingService.
            StringCollection tipSC = new StringCollection();
            tipSC.Add(TextService.GetText("//JobFormatPage//DidYaKnow"));
            _tipOnScreenTextControl.StringFormatter = new Sage.Business.CRE.FormattingService();
            _tipOnScreenTextControl.TextSourceColection = tipSC;
            _tipOnScreenTextControl.SetLeftImage(DataEntryTipType.Tip);
            // Custom tokens in the hover tip text are replaced before the text is handed to the
            // tip control.
            _jobFormatDataEntryTipControl.SetHoverTipText(Sage.Business.CRE.GlobalUtilities.ReplaceCustomTokens(TextService.GetText("//JobFormatPage//DataEntryTip")));
			base.Description = TextService.GetText("//JobFormatPage//TitleDescription");

        }
        
        /// <summary>
        /// Initialize the controls.
        /// </summary>
        protected override void InitializeControls()
        {
            // Checking a radio button inside SetDefaultFormatRadio raises RadioBtn_CheckedChanged,
            // which sets _selectedJobFormat again. SetDefaultFormatRadio also re-reads the stored
            // format, which discards any earlier in-memory selection. RefreshControls runs
            // afterwards, so a locked page still shows the stored format as checked.
            this.SetDefaultFormatRadio();
            RefreshControls();
        }

        /// <summary>
        /// Refresh the controls.
        /// If Job Cost Management is configured and jobs exist, do not allow the job number format to 
        /// be changed.
        /// </summary>
        protected override void RefreshControls()
        {
            WorkingSet ws = WorkingSetReference();
            // Check for job cost management
            bool jcmExists = false;
            // If the working set has no JCMExists entry, the value counts as false and the page
            // stays editable without querying jobs.
            if (ws.Contains("JCMExists"))
            {
                jcmExists = (bool)ws.GetValue("JCMExists");
            }
            if (!jcmExists)
            {
                return;
            }

            // if GetJobCount returns zero, then no jobs, else 1 or more jobs
            bool jobsExist = JobsExist();
            // Disabling the page itself also disables every child radio button, so the selection
            // cannot change while jobs exist.
            if (jobsExist)
            {
                // Lock the job format selection.
                this.Enabled = false;
            }

        }       

        /// <summary>
        /// Writes data to database as the page is deactivated.
        /// </summary>
        /// <param name="eDirection">ElementDeactivationDirection enum</param>
        protected override void PersistInfo(ElementDeactivationDirection eDirection)
        {
            // Moving back saves nothing. The selection stays in _selectedJobFormat until the page
            // is left forward or the final save runs.
            if (eDirection == ElementDeactivationDirection.Previous)
            {
                return;
            }
            WriteJobFormat();
        }
        #endregion

        /// <summary>
        /// Write the final data to database.
        /// </summary>
        protected override void FinalPersistInfo()
        {
            WriteJobFormat();
        }

        #region Data Save Methods
        /// <summary>
        /// Write the selected job format to the database.
        /// </summary>
        public void WriteJobFormat()
        {
            // In preview mode nothing is written, whatever the user selected.
            if (PreviewMode)
            {
                return;
            }
            WorkingSet ws = WorkingSetReference();
            JCShared.JobFormat jobFormat = JCShared.JobFormatSelection(ws);
            // check if it changed based on what the database already has
            if (jobFormat != _selectedJobFormat)
            {
                // A changed selection is still discarded when jobs exist. JobsExist also returns
                // true when the job count query throws, so a failed query blocks the write as
                // well.
                if (!JobsExist())
                {
                    // Both the selection entry and the job format entry are set to the same value,
                    // so that later reads through JobFormatSelection return it.
                    JCShared.SetJobFormatSelection(ws, _selectedJobFormat);
                    JCShared.SetJobFormat(ws, _selectedJobFormat);
                }
            }
           
        }
        #endregion

        #region Local Helper Methods
        /// <summary>
        /// Set the default job number format selection.
        /// </summary>
        private void SetDefaultFormatRadio()
        {
            WorkingSet ws = WorkingSetReference();
            JCShared.JobFormat jobFormat = JCShared.JobFormatSelection(ws);
            _selectedJobFormat = jobFormat;
            switch (jobFormat)
            {
                case JCShared.JobFormat.JF_NONE:
                {
                    _noFormatRadioBtn.Checked = true;
                    break;
                }
                case JCShared.JobFormat.JF_23_2SECTION:
                {
                    _23FormatRadioBtn.Checked = true;
                    break;
                }
                case JCShared.JobFormat.JF_24_2SECTION:
                {
                    _24FormatRadioBtn.Checked = true;
                    break;
                }
                case JCShared.JobFormat.JF_334_3SECTION:
                {
                    _334FormatRadioBtn.Checked = true;
                    break;
                }
                default:
                {
                    _23FormatRadioBtn.Checked = true;
                    _selectedJobFormat = JCShared.JobFormat.JF_23_2SECTION;
                    break;
                }
            }
        }

        /// <summary>
        /// Check if any job data exists.
        /// </summary>
        /// <returns>True or False whether or not job data exists</returns>
        private bool JobsExist()
        {
            WorkingSet ws = WorkingSetReference();
            
            try
            {
                // Without a ServiceProxy entry, or with a null proxy, the method falls through to
                // false, meaning jobs are assumed not to exist.
                if (ws.Contains("ServiceProxy"))
                {
                    ServiceProxy proxy = (ServiceProxy)ws.GetValue("ServiceProxy");
                    if (proxy != null)
                    {
                        string [] retFields = new string[1];
                        retFields[0] = JCServiceConstants.JobCount;
                        // The command returns a hashtable keyed by JCServiceConstants.JobCount. A
                        // count of 0 gives false, and a count of 3 gives true.
                        Hashtable ht = proxy.ExecuteAndReturn("JC_Entity_Commands:GetJobCount", retFields);

                        int jobsExist = (int)ht[JCServiceConstants.JobCount];
                        return (jobsExist > 0);
                    }
                }
            }
            catch (Exception exp)
            {
                // On any exception the message is shown to the user and true is returned. Callers
                // then lock the page and skip the format write.
                MessageBox.Show(exp.Message);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if any contract data exists.
        /// </summary>
        /// <returns>True or False whether or not contract data exists</returns>
        private bool ContractsExist()
        {
            WorkingSet ws = WorkingSetReference();
            
            try
            {
                if (ws.Contains("ServiceProxy"))
                {
                    ServiceProxy proxy = (ServiceProxy)ws.GetValue("ServiceProxy");
                    if (proxy != null)
                    {
                        // The active contract count is queried only when the contract data files
                        // are accessible. Otherwise the method returns false without calling the
                        // service.
                        if (this.CNFilesExist())
                        {
                            string[] retFields = new string[1];
                            retFields[0] = "ContractCount";

                            Hashtable contractsExist = proxy.ExecuteAndReturn(
                                    String.Format("{0}:{1}", "CN_Entity_Commands", "GetActiveContractCount"),
                                    retFields);

                            int contractCount = (int)contractsExist["ContractCount"];
                            return (contractCount > 0);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Unlike JobsExist, a failure here shows the message and then returns false.
                MessageBox.Show(exp.Message);
            }
            return false;
        }

        /// <summary>
        /// Check if CN is installed.
        /// </summary>
        /// <returns>True or False whether or not CN is installed</returns>
        private bool CNInstalled()
        {
            WorkingSet ws = WorkingSetReference();
            
            try
            {
                if (ws.Contains("ServiceProxy"))
                {
                    ServiceProxy proxy = (ServiceProxy)ws.GetValue("ServiceProxy");
                    if (proxy != null)
                    {
                        Hashtable htParam = new Hashtable();
                        htParam.Add("@abbr", "CN");

                        // The application abbreviation is passed as the @abbr parameter, and the
                        // result field ApplicationInstalled is read as an int. Any value above
                        // zero counts as installed.
                        Hashtable cnInstalled = proxy.ExecuteAndReturn("DataFolderConfigurationService" + ":" + "ApplicationInstalled", htParam, new string[] {"ApplicationInstalled"});

                        int cnIsInstalled = (int)cnInstalled["ApplicationInstalled"];
                        return (cnIsInstalled > 0);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            return false;
        }

        /// <summary>
        /// Check is CN data file exists.
        /// </summary>
        /// <returns>True or False whether or not CN data file exists</returns>
        private bool CNFilesExist()
        {
            WorkingSet ws = WorkingSetReference();

            // The AppShell is taken from the working set and used to check the two listed contract
            // data files. The result is whatever EnsureFileListAccessibility reports for that
            // list.
            DataFileAccessibilityChecker fileChecker = new DataFileAccessibilityChecker((IAppShell)ws.GetValue("AppShell"), false);
            fileChecker.AddDataFileToFileList("active.cnc");
            fileChecker.AddDataFileToFileList("active.cna");

            return fileChecker.EnsureFileListAccessibility();
        }

        /// <summary>
        /// Set the job number format.
        /// </summary>
        private void RadioBtn_CheckedChanged(Object sender, EventArgs e)
        {
            RadioButton WhichBtn = sender as System.Windows.Forms.RadioButton;
            // CheckedChanged fires both for the button being unchecked and for the one being
            // checked. Only the newly checked button updates the selection.
            if (WhichBtn.Checked)
            {
                if (WhichBtn.Name == "_noFormatRadioBtn")
                {
                    _selectedJobFormat = JCShared.JobFormat.JF_NONE;                    
                }
                else if (WhichBtn.Name == "_23FormatRadioBtn")
                {
                    _selectedJobFormat = JCShared.JobFormat.JF_23_2SECTION;
                }
                else if (WhichBtn.Name == "_24FormatRadioBtn")
                {
                    _selectedJobFormat = JCShared.JobFormat.JF_24_2SECTION;
                }
                else
                {
                    // Any checked button whose Name matches none of the three earlier names maps
                    // to the 334 three-section format.
                    _selectedJobFormat = JCShared.JobFormat.JF_334_3SECTION;
                }
            }
        }
        #endregion

    }
}
