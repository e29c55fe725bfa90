/*
 * Lets a user record one received preliminary lien notice after another against a single vendor
 * and commitment, inside one modal dialog. LaunchReceivePreLienForCommitment stores the vendor,
 * commitment and master file number before calling ShowDialog, because the Load handler and Setup
 * read them. Setup fills the job and secondary vendor lists through a repository that is created
 * lazily, records how many of each it found, and binds the amount box. Each Generate click runs
 * _Validate, then _Generate to write the record, then _InitForEachPreLien to reset the inputs for
 * the next notice. The job and secondary vendor counts set in Setup decide which combos are
 * preselected and locked in each reset.
 */
using System;
using System.Windows.Forms;
using Sage.Diagnostics;
using Sage.Data.CRE;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using System.Linq;
using Sage.Windows.Forms.Controls;
using System.Collections.Generic;
using Sage.UI.Help;

namespace Sage.Windows.Forms.CRE.JobCost.CommitmentCompliance
{
    /// <summary>
    /// Exposes the form to COM under a fixed GUID and ProgId; ClassInterfaceType.None generates no
    /// class interface, so COM clients reach it only through IReceivePreLienForm.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D4D9B17D-DFDF-44EA-8EF6-82EB0DD229CB")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ProgId("ReceivePreLien")]
    public class ReceivePreLienForm : Form, IReceivePreLienForm
    {
        /// <summary>
        /// Values match the item order of comboBoxVendorLevel, so SelectedIndex is compared with
        /// them directly; _Generate adds one before storing the level.
        /// </summary>
        private enum VendorLevel : int { Primary = 0, Secondary };

        /// <summary>
        /// Either the number passed in by the caller or one this form opened itself; the repository
        /// session is opened on it.
        /// </summary>
        private int _jcmFileNum;
        /// <summary>
        /// Cached on first read of JCMRepository and reused for every later query and write in this
        /// dialog.
        /// </summary>
        private JCMasterRepository _jcmRepository;

        private string _vendor;
        private string _commitment;
        /// <summary>
        /// Set once in Setup; one job means the job combo is preselected and locked on every reset.
        /// </summary>
        private int _numJobs;
        /// <summary>
        /// Set once in Setup; zero keeps the level combo locked at Primary, one makes choosing
        /// Secondary pick that vendor automatically.
        /// </summary>
        private int _numSecondaryVendors;

        /// <summary>
        /// Persists across resets for the life of the dialog and is shown in labelNumGenerated.
        /// </summary>
        private int _numPreLiensGeneatedThisSession;

        private Sage.UI.Help.HelpProvider _helpProvider = new Sage.UI.Help.HelpProvider();

        private BindingSource _jobComboSource = new BindingSource(); //allow empty string combobox items
        private BindingSource _secondaryVendorComboSource = new BindingSource(); //allow empty string combobox items

        /// <summary>
        /// Binding target for the amount box; _amtBindingNum supplies the parse, format and range
        /// checks for that binding.
        /// </summary>
        private AmountNum _amountNum = new AmountNum();
        private Sage.Windows.Forms.Controls.BindingNumber<double> _amtBindingNum = new Sage.Windows.Forms.Controls.BindingNumber<double>();

        public ReceivePreLienForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A zero jcm_file_num makes the form open the master file itself and close it once
        /// ShowDialog returns; a nonzero number belongs to the caller and stays open.
        /// </summary>
        public void LaunchReceivePreLienForCommitment(int jcm_file_num, string vendor, string commitment)
        {
            bool OpenedJCMasterFile = false;

            var fo = new Sage.Data.CRE.FileOpenerUtility();

            _jcmFileNum = jcm_file_num;
            if (_jcmFileNum == 0)
            {
                _jcmFileNum = fo.OpenDataFile("master", "jcm");
                OpenedJCMasterFile = true;
            }

            _vendor = vendor;
            _commitment = commitment;

            ShowDialog();

            if (OpenedJCMasterFile)
            {
                // Runs only after the user closes the modal dialog, so the file stays open for
                // every notice saved in the session.
                fo.CloseDataFile((short)_jcmFileNum);
            }
        }

        /// <summary>
        /// Opens a repository session on the current company data folder for the given master file
        /// number.
        /// </summary>
        private JCMasterRepository GetJCMRepository(int jcm_file_num)
        {
            JCMasterRepository result = null;

            if (result == null)
            {
                result = new JCMasterRepository();
                result.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);
            }

            return result;
        }

        /// <summary>
        /// First read happens in Setup, after LaunchReceivePreLienForCommitment has set
        /// _jcmFileNum; a read before then would open the session on file number zero.
        /// </summary>
        private IJCMasterRepository JCMRepository
        {
            get
            {
                if (this._jcmRepository == null)
                {
                    _jcmRepository = GetJCMRepository(_jcmFileNum);
                }

                return _jcmRepository;
            }
        }

        private void close_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The job and secondary vendor lists must be loaded and counted before _InitForEachPreLien
        /// runs, because it sets SelectedIndex on both combos and reads both counts.
        /// </summary>
        private void Setup()
        {
            if (_helpProvider != null)
            {
                _helpProvider.FormHelpFile = "jc.chm";
                _helpProvider.FormHelpTopicPage = "COMMIT/win_record_prelien.htm";
                _helpProvider.Parent = null;
            }

            this.Text = RepTermCodeWrapper.ReplaceCustomDescriptions(this.Text);

            IEnumerable<string> jobsOnCommitment = JCMRepository.GetJobsOnCommitment(this._commitment);
            _numJobs = jobsOnCommitment.Count();
            if (_numJobs == 0)
            {
                MessageBox.Show(RepTermCodeWrapper.ReplaceCustomDescriptions("This [20] does not have any [16P]."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            foreach (var job in jobsOnCommitment)
            {
                _jobComboSource.Add(JCMRepository.GetJobComboItemByJob(job));
            }
            // Assigning DataSource can select an item and raise SelectedIndexChanged, which
            // refreshes the waiver count; _InitForEachPreLien then sets the selection it wants.
            this.comboBoxJob.ValueMember = "Job";
            this.comboBoxJob.DisplayMember = "JobDisplayMember";
            this.comboBoxJob.DataSource = _jobComboSource;

            IEnumerable<JCSecondaryVendor> secondaryVendors = JCMRepository.GetSecondaryVendors(this._commitment);
            this.comboBoxSecondaryVendor.ValueMember = "SecondaryVendorId";
            this.comboBoxSecondaryVendor.DisplayMember = "SecondaryVendorName";
            comboBoxSecondaryVendor.DataSource = secondaryVendors;
            _numSecondaryVendors = secondaryVendors.Count();

            // The upper bound 999999999.9999 has exactly 14 characters, which matches the
            // MaxLength of the amount box; GenericMinMaxValidating enforces the range when the box
            // validates.
            _amtBindingNum.MaxValue = 999999999.9999;
            _amtBindingNum.MinValue = 0;

            // With formatting enabled, the Parse and Format handlers convert between the box text
            // and the double Amount property.
            var bind = new Binding("Text", _amountNum, "Amount", true);
            bind.Parse += new ConvertEventHandler(_amtBindingNum.GenericParse);
            bind.Format += new ConvertEventHandler(_amtBindingNum.GenericFormat);
            numericTextBoxAmount.DataBindings.Add(bind);
            numericTextBoxAmount.Validating += new System.ComponentModel.CancelEventHandler(_amtBindingNum.GenericMinMaxValidating);

            _InitForEachPreLien();
        }

        /// <summary>
        /// Runs at the end of Setup and after every save, so each notice starts from the same
        /// defaults.
        /// </summary>
        private void _InitForEachPreLien()
        {
            if (_numJobs == 1)
            {
                this.comboBoxJob.SelectedIndex = 0;
                this.comboBoxJob.Enabled = false;  //just use the single job on the commitment
                // Called directly because setting an index that is already selected raises no
                // SelectedIndexChanged, so the count would otherwise miss the notice just saved.
                this.WriteLienWaiverCount();
            }
            else
            {
                // Clearing the selection raises SelectedIndexChanged when it changes, and
                // WriteLienWaiverCount then blanks the count label because no item is selected.
                this.comboBoxJob.SelectedIndex = -1;
            }

            this.comboBoxVendorLevel.SelectedIndex = (int)VendorLevel.Primary;

            // Repeats what the level handler does, because setting Primary when it is already
            // selected raises no event.
            this.comboBoxSecondaryVendor.Enabled = false;
            this.comboBoxSecondaryVendor.SelectedIndex = -1;
            if (_numSecondaryVendors == 0)
            {
                this.comboBoxVendorLevel.Enabled = false;  //don't need to select vendor, default primary vendor is used.
            }

            // An empty amount makes _Validate reject another Generate until a new amount is typed.
            numericTextBoxAmount.Text = "";
            dateTimePickerReceived.Value = DateTime.Today;

            // After two saves, for example, the label ends in ": 2".
            labelNumGenerated.Text = RepTermCodeWrapper.ReplaceCustomDescriptions(string.Format("Number of [567P] generated this session: {0}", (_numPreLiensGeneatedThisSession)));
        }

        /// <summary>
        /// Counts existing records for the selected job and this vendor that carry this commitment
        /// and the PreLien type, and shows the result in a sentence with singular or plural
        /// wording.
        /// </summary>
        private void WriteLienWaiverCount()
        {
            string job = "";
            if (this.comboBoxJob.SelectedItem != null)
            {
                JobComboItem jci = (JobComboItem)comboBoxJob.SelectedItem;
                if (jci != null)
                {
                    job = jci.Job;
                }

                IEnumerable<ILienWaiverCompliance> liwcs = JCMRepository.GetAllLienWaiversByJobVendor(job, this._vendor, false);
                int numWaivers = 0;
                foreach (var liwc in liwcs)
                {
                    if (liwc.Commitment == this._commitment
                        &&
                        liwc.LienWaiverType
                        == LienWaiverCompliance.LienWaiverTypeItems.PreLien
                        )
                    {
                        numWaivers++;
                    }
                }

                string verb = "";
                string noun = "";
                // One record gives "is" with the singular code; zero or three records give "are"
                // with the plural code.
                if (numWaivers == 1)
                {
                    verb = "is";
                    noun = "[567]";
                }
                else
                {
                    verb = "are";
                    noun = "[567P]";
                }
                string s = string.Format("There {0} {1} {2} for [16] {3}, [6] {4}, [20] {5}.", verb, numWaivers, noun, job, _vendor, _commitment);
                labelLienWaiverCount.Text = RepTermCodeWrapper.ReplaceCustomDescriptions(s);
            }
            else
            {
                labelLienWaiverCount.Text = "";
            }

        }

        /// <summary>
        /// A failed validation returns early and leaves every input as entered, so the user can
        /// correct it.
        /// </summary>
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            string job;
            int vendorLevel;
            double secondaryVendorID;
            double amount;

            if (!_Validate(out job, out vendorLevel, out secondaryVendorID, out amount))
            {
                return;
            }

            int numBefore = _numPreLiensGeneatedThisSession;
            _Generate(job, vendorLevel, secondaryVendorID, amount);
            if (_numPreLiensGeneatedThisSession == numBefore)
            {
                return;
            }

            _InitForEachPreLien();
        }

        /// <summary>
        /// Every out value is set to a default first, so each early return leaves them assigned;
        /// job, then secondary vendor, then amount are checked, and only the first failure is
        /// reported.
        /// </summary>
        private bool _Validate(out string job, out int vendorLevel, out double secondaryVendorID, out double amount)
        {
            job = "";
            vendorLevel = 0;
            secondaryVendorID = 0.0;
            amount = 0.0;

            JobComboItem jci = (JobComboItem)comboBoxJob.SelectedItem;
            if (jci != null)
            {
                job = jci.Job;
            }

            if (job.Length == 0)
            {
                MessageBox.Show(RepTermCodeWrapper.ReplaceCustomDescriptions("A [16] is required."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            vendorLevel = comboBoxVendorLevel.SelectedIndex;

            // For Primary, secondaryVendorID stays 0.0.
            if (vendorLevel == (int)VendorLevel.Secondary)
            {
                if (comboBoxSecondaryVendor.SelectedItem == null)
                {
                    MessageBox.Show("A secondary vendor is required.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    JCSecondaryVendor jcsv = (JCSecondaryVendor)comboBoxSecondaryVendor.SelectedItem;
                    if (jcsv != null)
                    {
                        secondaryVendorID = jcsv.SecondaryVendorId;
                    }
                }
            }

            // The amount is read from the box text, not from the bound object; an empty box and
            // zero are both rejected.
            bool amountIsNotZero = true;
            if (numericTextBoxAmount.Text == "")
            {
                amountIsNotZero = false;
            }
            else
            {
                amount = Convert.ToDouble(numericTextBoxAmount.Text);
                if (amount == 0.0)
                {
                    amountIsNotZero = false;
                }
            }
            if (!amountIsNotZero)
            {
                MessageBox.Show("Amount must not be zero.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a new record that is marked received, stamped with the current user's description
        /// and the picked date, and has no payment type.
        /// </summary>
        private void _Generate(string job, int vendorLevel, double secondaryVendorID, double amount)
        {
            DateTime dateReceived = dateTimePickerReceived.Value;

            LienWaiverCompliance liwc = new LienWaiverCompliance();

            liwc.PrimaryVendor = _vendor;
            liwc.LienWaiverType = LienWaiverCompliance.LienWaiverTypeItems.PreLien;

            // Shifts the combo index by one, so index 0 (Primary) is stored as 1 and index 1
            // (Secondary) as 2; the next test compares the stored value with
            // VendorLevelItems.Secondary.
            liwc.VendorLevel = ((short)(vendorLevel + 1));

            if (liwc.VendorLevel == LienWaiverCompliance.VendorLevelItems.Secondary)
            {
                liwc.SecondaryVendorId = secondaryVendorID;

                // The relationship is copied from the vendor lookup and stays unset when the
                // lookup returns null.
                JCSecondaryVendor jcsv = JCMRepository.GetSecondaryVendor(secondaryVendorID);

                if (jcsv != null)
                {
                    liwc.SecondaryVendorRelationship = jcsv.Relationship;
                }
            }

            liwc.Job = job;
            liwc.Commitment = this._commitment;
            liwc.LienWaiverAmount = amount;
            liwc.Received = true;
            liwc.DateReceived = dateReceived;
            liwc.ReceivedBy = Sage.Business.Security.SecurityServices.CurrentUserDescription();

            liwc.PaymentType = LienWaiverCompliance.PaymentTypeItems.None;

            // The caption has already had its bracketed codes replaced in Setup, so the replaced
            // text is what gets stored.
            liwc.OriginalLWSource = this.Text;

            // _HandleException reports errors that one of its handlers recognizes and rethrows all
            // others.
            try
            {
                JCMRepository.WriteLienWaiver(liwc);
            }
            catch (Exception ex)
            {
                _HandleException(ex);
                return;
            }

            this._numPreLiensGeneatedThisSession++;
        }

        /// <summary>
        /// Primary clears and locks the secondary combo; Secondary with one vendor selects it and
        /// locks the combo; with several vendors the user chooses.
        /// </summary>
        private void comboBoxVendorLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxVendorLevel.SelectedIndex == (int)VendorLevel.Primary)
            {
                this.comboBoxSecondaryVendor.SelectedIndex = -1;
                this.comboBoxSecondaryVendor.Enabled = false;
            }
            else
            {
                if (_numSecondaryVendors == 1)
                {
                    this.comboBoxSecondaryVendor.SelectedIndex = 0;
                    this.comboBoxSecondaryVendor.Enabled = false;  //vendor selected from list of those on commitment
                }
                else
                {
                    this.comboBoxSecondaryVendor.Enabled = true;
                }
            }
        }

        private void comboBoxJob_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteLienWaiverCount();
        }

        /// <summary>
        /// Runs when ShowDialog first shows the form, after LaunchReceivePreLienForCommitment has
        /// set _vendor and _commitment.
        /// </summary>
        private void ReceivePreLienForm_Load(object sender, EventArgs e)
        {
            labelVendorValue.Text = _vendor;

            Setup();
        }

        private void help_button_Click(object sender, EventArgs e)
        {
            if (_helpProvider != null)
            {
                _helpProvider.ShowFormHelp();
            }
        }

        /// <summary>
        /// Tries the data access handler first, then a second handler; each returns whether it
        /// reported the error, and an error neither reports is traced and rethrown to the caller of
        /// _Generate.
        /// </summary>
        private void _HandleException(Exception ex)
        {
            bool bHandled = false;

            bHandled = ReportErrorExceptionHandler.HandleException(ex,
                Sage.AOF.Constants.DataAccessExceptionHandler,
                Resources.Resource.IDS_JOB_COST_CAPTION,
                Sage.Windows.Forms.Controls.TaskMessageBox.ReportError);
            if (!bHandled)
            {
                bHandled = new PervasiveExceptionHandler().HandleException(ex,
                    Resources.Resource.IDS_JOB_COST_CAPTION,
                    Sage.Windows.Forms.Controls.TaskMessageBox.ReportError);

                if (!bHandled)
                {
                    ErrorTrace.WriteLine(this, "Unexpected exception, {0}. {1}", ex.GetType().ToString(), ex.Message);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Holds designer components that are disposed with the form; nothing is added to it here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item order in comboBoxVendorLevel must match the VendorLevel enum; close_button has
        /// CausesValidation false, so closing never runs the amount range check.
        /// </summary>
        private void InitializeComponent()
        {
            this.close_button = new System.Windows.Forms.Button();
            this.help_button = new System.Windows.Forms.Button();
            this.comboBoxJob = new System.Windows.Forms.ComboBox();
            this.labelJob = new System.Windows.Forms.Label();
            this.labelSecondaryVendorLabel = new System.Windows.Forms.Label();
            this.comboBoxSecondaryVendor = new System.Windows.Forms.ComboBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.labelVendorLabel = new System.Windows.Forms.Label();
            this.labelVendor = new System.Windows.Forms.Label();
            this.labelVendorValue = new System.Windows.Forms.Label();
            this.comboBoxVendorLevel = new System.Windows.Forms.ComboBox();
            this.dateTimePickerReceived = new System.Windows.Forms.DateTimePicker();
            this.numericTextBoxAmount = new Sage.Windows.Forms.Controls.BindableNumericTextBox();
            this.labelLienWaiverCount = new System.Windows.Forms.Label();
            this.labelNumGenerated = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // close_button
            // 
            this.close_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_button.CausesValidation = false;
            this.close_button.Location = new System.Drawing.Point(830, 113);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(75, 23);
            this.close_button.TabIndex = 7;
            this.close_button.Text = "&Close";
            this.close_button.UseVisualStyleBackColor = true;
            this.close_button.Click += new System.EventHandler(this.close_button_Click);
            // 
            // help_button
            // 
            this.help_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.help_button.Location = new System.Drawing.Point(911, 113);
            this.help_button.Name = "help_button";
            this.help_button.Size = new System.Drawing.Size(75, 23);
            this.help_button.TabIndex = 8;
            this.help_button.Text = "&Help";
            this.help_button.UseVisualStyleBackColor = true;
            this.help_button.Click += new System.EventHandler(this.help_button_Click);
            // 
            // comboBoxJob
            // 
            this.comboBoxJob.FormattingEnabled = true;
            this.comboBoxJob.Location = new System.Drawing.Point(134, 39);
            this.comboBoxJob.Name = "comboBoxJob";
            this.comboBoxJob.Size = new System.Drawing.Size(220, 21);
            this.comboBoxJob.TabIndex = 1;
            this.comboBoxJob.SelectedIndexChanged += new System.EventHandler(this.comboBoxJob_SelectedIndexChanged);
            // 
            // labelJob
            // 
            this.labelJob.AutoSize = true;
            this.labelJob.Location = new System.Drawing.Point(131, 22);
            this.labelJob.Name = "labelJob";
            this.labelJob.Size = new System.Drawing.Size(24, 13);
            this.labelJob.TabIndex = 4;
            this.labelJob.Text = "Job";
            // 
            // labelSecondaryVendorLabel
            // 
            this.labelSecondaryVendorLabel.AutoSize = true;
            this.labelSecondaryVendorLabel.Location = new System.Drawing.Point(475, 22);
            this.labelSecondaryVendorLabel.Name = "labelSecondaryVendorLabel";
            this.labelSecondaryVendorLabel.Size = new System.Drawing.Size(94, 13);
            this.labelSecondaryVendorLabel.TabIndex = 5;
            this.labelSecondaryVendorLabel.Text = "Secondary vendor";
            // 
            // comboBoxSecondaryVendor
            // 
            this.comboBoxSecondaryVendor.FormattingEnabled = true;
            this.comboBoxSecondaryVendor.Location = new System.Drawing.Point(478, 39);
            this.comboBoxSecondaryVendor.Name = "comboBoxSecondaryVendor";
            this.comboBoxSecondaryVendor.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSecondaryVendor.TabIndex = 3;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(619, 22);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(43, 13);
            this.labelAmount.TabIndex = 8;
            this.labelAmount.Text = "Amount";
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGenerate.Location = new System.Drawing.Point(911, 37);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(75, 23);
            this.buttonGenerate.TabIndex = 6;
            this.buttonGenerate.Text = "&Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(780, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Date received";
            // 
            // labelVendorLabel
            // 
            this.labelVendorLabel.AutoSize = true;
            this.labelVendorLabel.Location = new System.Drawing.Point(373, 22);
            this.labelVendorLabel.Name = "labelVendorLabel";
            this.labelVendorLabel.Size = new System.Drawing.Size(66, 13);
            this.labelVendorLabel.TabIndex = 11;
            this.labelVendorLabel.Text = "Vendor level";
            // 
            // labelVendor
            // 
            this.labelVendor.AutoSize = true;
            this.labelVendor.Location = new System.Drawing.Point(13, 22);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(41, 13);
            this.labelVendor.TabIndex = 12;
            this.labelVendor.Text = "Vendor";
            // 
            // labelVendorValue
            // 
            this.labelVendorValue.AutoSize = true;
            this.labelVendorValue.Location = new System.Drawing.Point(16, 42);
            this.labelVendorValue.Name = "labelVendorValue";
            this.labelVendorValue.Size = new System.Drawing.Size(47, 13);
            this.labelVendorValue.TabIndex = 13;
            this.labelVendorValue.Text = "jobvalue";
            // 
            // comboBoxVendorLevel
            // 
            this.comboBoxVendorLevel.FormattingEnabled = true;
            this.comboBoxVendorLevel.Items.AddRange(new object[] {
            "Primary",
            "Secondary"});
            this.comboBoxVendorLevel.Location = new System.Drawing.Point(376, 39);
            this.comboBoxVendorLevel.Name = "comboBoxVendorLevel";
            this.comboBoxVendorLevel.Size = new System.Drawing.Size(80, 21);
            this.comboBoxVendorLevel.TabIndex = 2;
            this.comboBoxVendorLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxVendorLevel_SelectedIndexChanged);
            // 
            // dateTimePickerReceived
            // 
            this.dateTimePickerReceived.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerReceived.Location = new System.Drawing.Point(782, 39);
            this.dateTimePickerReceived.Name = "dateTimePickerReceived";
            this.dateTimePickerReceived.Size = new System.Drawing.Size(113, 20);
            this.dateTimePickerReceived.TabIndex = 5;
            // 
            // numericTextBoxAmount
            // 
            this.numericTextBoxAmount.AllowDecimal = true;
            this.numericTextBoxAmount.AllowGroupSeparator = true;
            this.numericTextBoxAmount.AllowNegative = false;
            this.numericTextBoxAmount.AllowSpace = false;
            this.numericTextBoxAmount.Location = new System.Drawing.Point(621, 40);
            this.numericTextBoxAmount.MaxLength = 14;
            this.numericTextBoxAmount.Name = "numericTextBoxAmount";
            this.numericTextBoxAmount.NegativeColor = System.Drawing.Color.Red;
            this.numericTextBoxAmount.PositiveColor = System.Drawing.SystemColors.WindowText;
            this.numericTextBoxAmount.Size = new System.Drawing.Size(139, 20);
            this.numericTextBoxAmount.TabIndex = 4;
            this.numericTextBoxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLienWaiverCount
            // 
            this.labelLienWaiverCount.Location = new System.Drawing.Point(13, 76);
            this.labelLienWaiverCount.Name = "labelLienWaiverCount";
            this.labelLienWaiverCount.Size = new System.Drawing.Size(753, 13);
            this.labelLienWaiverCount.TabIndex = 14;
            this.labelLienWaiverCount.Text = "labelLienWaiverCountValue";
            // 
            // labelNumGenerated
            // 
            this.labelNumGenerated.Location = new System.Drawing.Point(13, 106);
            this.labelNumGenerated.Name = "labelNumGenerated";
            this.labelNumGenerated.Size = new System.Drawing.Size(738, 13);
            this.labelNumGenerated.TabIndex = 15;
            this.labelNumGenerated.Text = "label1";
            // 
            // ReceivePreLienForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 148);
            this.Controls.Add(this.labelNumGenerated);
            this.Controls.Add(this.labelLienWaiverCount);
            this.Controls.Add(this.numericTextBoxAmount);
            this.Controls.Add(this.dateTimePickerReceived);
            this.Controls.Add(this.comboBoxVendorLevel);
            this.Controls.Add(this.labelVendorValue);
            this.Controls.Add(this.labelVendor);
            this.Controls.Add(this.labelVendorLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonGenerate);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.comboBoxSecondaryVendor);
            this.Controls.Add(this.labelSecondaryVendorLabel);
            this.Controls.Add(this.labelJob);
            this.Controls.Add(this.comboBoxJob);
            this.Controls.Add(this.help_button);
            this.Controls.Add(this.close_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ReceivePreLienForm";
            this.Text = "Record [567IP]";
            this.Load += new System.EventHandler(this.ReceivePreLienForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button close_button;
        private System.Windows.Forms.Button help_button;
        private System.Windows.Forms.ComboBox comboBoxJob;
        private System.Windows.Forms.Label labelJob;
        private System.Windows.Forms.Label labelSecondaryVendorLabel;
        private System.Windows.Forms.ComboBox comboBoxSecondaryVendor;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelVendorLabel;
        private System.Windows.Forms.Label labelVendor;
        private System.Windows.Forms.Label labelVendorValue;
        private System.Windows.Forms.ComboBox comboBoxVendorLevel;
        private System.Windows.Forms.DateTimePicker dateTimePickerReceived;
        /// <summary>
        /// Designer settings block negatives and spaces and allow decimals and group separators, so
        /// the amount can't be typed as negative.
        /// </summary>
        private Sage.Windows.Forms.Controls.BindableNumericTextBox numericTextBoxAmount;
        private System.Windows.Forms.Label labelLienWaiverCount;
        private System.Windows.Forms.Label labelNumGenerated;
    }

    /// <summary>
    /// Holds the parsed amount written by the text box data binding.
    /// </summary>
    class AmountNum
    {
        public double Amount { get; set; }
    }
}
