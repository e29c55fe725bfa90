/*
 * A modal dialog for adding a lien waiver: the user picks a job, vendor, commitment and payment
 * type, then a bank account or credit card with a reference, and each pick shows a description
 * found by looking its key up in the matching data provider's grid table. The constructor attaches
 * providers to the combo boxes. Load then runs InitializeControls, which activates the agents
 * through the shared TaskSession, restores the remembered job and vendor, and only after that
 * subscribes the change handlers. On Add, the entries are copied into a LienWaiverClass and
 * validated against the entity's APL file name. Only a record that passes is exposed through
 * ValidatedLienWaiver, and only then are the job and vendor saved as the next prefills.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public partial class AddNewLienWaiver : Form
    {
        /// <summary>
        /// Caller-supplied entity that decides which payment type is check, electronic or credit
        /// card, and supplies APLFileName for validation.
        /// </summary>
        private LienWaiverEntity _lienWaiverEntity;
        /// <summary>
        /// Stays null until an Add click passes validation, so a caller reading it after Cancel or
        /// a failed Add gets null.
        /// </summary>
        private LienWaiverClass _validatedLienWaiver;
        /// <summary>
        /// Shared session: InitializeControls puts the form's controls and the extender in it under
        /// the names that the designer gives controlInitializationAgent.
        /// </summary>
        private TaskSession _taskSession = new TaskSession();
        private Sage.Business.CRE.FormattingService _fs = new Sage.Business.CRE.FormattingService();
        /// <summary>
        /// Remembered job and vendor, read in InitializeControls and written only after a
        /// successful Add.
        /// </summary>
        private PersistedSettings<LWFieldPrefills> _ps = new PersistedSettings<LWFieldPrefills>("LienWaiverSetup", "LienWaiverFieldPrefills");

        /// <summary>
        /// InitializeComponent must run before the SetDataProvider calls, because it creates the
        /// combos and providers and sets each combo's provider to null.
        /// </summary>
        public AddNewLienWaiver(LienWaiverEntity lienWaiverEntity)
        {
            _lienWaiverEntity = lienWaiverEntity;

            InitializeComponent();

            comboDropGridAgent1.SetDataProvider(CreditCardComboBoxExt1, apCreditCardDataProvider1); // use DataSource as DataProvider
            comboDropGridAgent1.SetDataProviderName(CreditCardComboBoxExt1, null);
            
            comboDropGridAgent1.SetDataProvider(BankAccountComboBoxExt1, bankAccountDataProvider1); // use DataSource as DataProvider
            comboDropGridAgent1.SetDataProviderName(BankAccountComboBoxExt1, null);
            
            comboDropGridAgent1.SetDataProvider(CommitmentComboBoxExt1, jcCommitmentByVendorDataProvider1); // use DataSource as DataProvider
            comboDropGridAgent1.SetDataProviderName(CommitmentComboBoxExt1, null);
            
            comboDropGridAgent1.SetDataProvider(VendorComboBoxExt1, apVendorDataProvider1); // use DataSource as DataProvider
            comboDropGridAgent1.SetDataProviderName(VendorComboBoxExt1, null);
            
            comboDropGridAgent1.SetDataProvider(comboBoxExt1Job, jcJobDataProvider1); // use DataSource as DataProvider
            comboDropGridAgent1.SetDataProviderName(comboBoxExt1Job, null);

        }

        /// <summary>
        /// The Add button's DialogResult is OK, so a caller that sees OK gets the record built by
        /// the last successful Add here.
        /// </summary>
        public LienWaiverClass ValidatedLienWaiver
        {
            get { return _validatedLienWaiver; }
        }

        /// <summary>
        /// Binding and prefills wait for Load rather than the constructor, so the agents see a
        /// fully built form.
        /// </summary>
        private void AddNewLienWaiver_Load(object sender, EventArgs e)
        {
            InitializeControls();
        }

        /// <summary>
        /// Job, Vendor and Commitment give an empty string for a combo that the user has cleared.
        /// </summary>
        private string Vendor { get { return Convert.ToString(VendorComboBoxExt1.SelectedValue); }}

        private string Job {get { return Convert.ToString(comboBoxExt1Job.SelectedValue); }}
        
        private string Commitment { get { return Convert.ToString(CommitmentComboBoxExt1.SelectedValue); }}
        
        /// <summary>
        /// Parses the selected value's text as a short, so a selected value of "3" gives 3.
        /// </summary>
        private short PaymentType
        {
            get
            {
                short paymentType = LWConstants.PaymentType_None;
                short.TryParse(PaymentTypeComboBox.SelectedValue.ToString(), out paymentType);

                return paymentType;
            }
        }

        private string BankAccount
        {
            get { return Convert.ToString(BankAccountComboBoxExt1.SelectedValue); }
        }

        /// <summary>
        /// Gives 0 when nothing is selected or the text is not a number; the DBNull.Value set at
        /// start-up turns into empty text, which fails to parse and so gives 0, while a selection
        /// of 12 gives 12.0.
        /// </summary>
        private double CreditCardId
        {
            get
            {
                double id = 0;

                if (CreditCardComboBoxExt1.SelectedValue != null)
                {
                    double.TryParse(CreditCardComboBoxExt1.SelectedValue.ToString(), out id);
                }
                return id;
            }
        }

        /// <summary>
        /// Trimmed, so "  A1 " is stored as "A1"; the EFT reference below is trimmed the same way.
        /// </summary>
        private string CreditCardReference
        {
            get
            {
                return CreditCardReferenceTextBox.Text.Trim();
            }
        }

        private string EftReference
        {
            get
            {
                return EFTReferenceTextBox.Text.Trim();
            }
        }

        /// <summary>
        /// uint.TryParse accepts surrounding spaces and yields 0 for blank, negative or overflowing
        /// text: "1042" gives 1042, "-5" gives 0 and "4294967296" gives 0.
        /// </summary>
        private uint CheckReference
        {
            get
            {
                uint check = 0;
                uint.TryParse(CheckTextBox.Text, out check);

                return check;
            }
        }

        /// <summary>
        /// Doubles single quotes so a key can sit inside a quoted DataTable.Select literal; O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value.Replace("'", "''");
        }

        private void InitializeControls()
        {
            // Both session values must be added before controlInitializationAgent is activated
            // below, because that agent is configured with these key names.
            comboDropGridAgent1.Activate(_taskSession);
            _taskSession.AddValue("ControlContainer", Controls);
            _taskSession.AddValue("ControlExtender", agentControlExtender);

            //Bind Job master data
            agentControlExtender.SetMappingName(comboBoxExt1Job, "LJOB");

            //Bind EFT reference
            agentControlExtender.SetMappingName(EFTReferenceTextBox, LWConstants.EftReference);
            // Each reference box and the payment type combo is mapped to a column of the lien
            // waiver table before the initialization agent runs.
            agentControlExtender.SetSourceTableName(EFTReferenceTextBox, LWConstants.LienWaiverDataTableName);
            //Bind CreditCard reference
            agentControlExtender.SetMappingName(CreditCardReferenceTextBox, LWConstants.CreditCardReference);
            agentControlExtender.SetSourceTableName(CreditCardReferenceTextBox, LWConstants.LienWaiverDataTableName);
            //Bind Check
            agentControlExtender.SetMappingName(CheckTextBox, LWConstants.Check);
            agentControlExtender.SetSourceTableName(CheckTextBox, LWConstants.LienWaiverDataTableName);

            //Bind PaymentType
            agentControlExtender.SetMappingName(PaymentTypeComboBox, LWConstants.PaymentType);
            agentControlExtender.SetSourceTableName(PaymentTypeComboBox, LWConstants.LienWaiverDataTableName);

            controlInitializationAgent.Activate(_taskSession);

            // Acts only when activation has left a DataTable behind the payment type combo, and
            // removes its first row so that row cannot be chosen.
            DataTable paymentTypeSource = PaymentTypeComboBox.DataSource as DataTable;
            if (null != paymentTypeSource)
            {
                paymentTypeSource.Rows.RemoveAt(0);
            }

            // Clears the design-time "label1" text so no description shows until a lookup finds
            // one.
            JobFeedbackLbl.Text = String.Empty;
            VendorFeedbackLbl.Text = String.Empty;
            CommitmentFeedbackLbl.Text = String.Empty;
            PaymentAccountFeedbackLbl.Text = String.Empty;

            // When no settings load, both job and vendor start empty; when they load, a prefill is
            // applied only if the provider holds that exact value.
            if (this._ps.Load())
            {
                if (jcJobDataProvider1.FindExactValueMember(_ps.Data.JobPrefill))
                {
                    comboBoxExt1Job.SelectedValue = _ps.Data.JobPrefill;
                    // Called directly because the change handlers are not yet subscribed, so
                    // setting SelectedValue here does not refresh the description.
                    RefreshJobFeedback();
                }
                else
                {
                    comboBoxExt1Job.SelectedValue = "";
                }

                if (apVendorDataProvider1.FindExactValueMember(_ps.Data.VendorPrefill))
                {
                    VendorComboBoxExt1.SelectedValue = _ps.Data.VendorPrefill;
                    CommitmentComboBoxExt1.Select();
                        // Select the next control (CommitmentComboBox) to prepopulate the CommitmentComboBox
                    RefreshVendorFeedback();
                }
                else
                {
                    VendorComboBoxExt1.SelectedValue = "";
                }
            }
            else
            {
                comboBoxExt1Job.SelectedValue = "";
                VendorComboBoxExt1.SelectedValue = "";
            }

            // Commitment and bank start empty; the credit card combo uses DBNull.Value because its
            // value member CCID is numeric.
            CommitmentComboBoxExt1.SelectedValue = "";
            BankAccountComboBoxExt1.SelectedValue = "";
            CreditCardComboBoxExt1.SelectedValue = DBNull.Value;

            // Handlers are subscribed only after the start-up values are set, so those assignments
            // raise no refreshes and the explicit calls above stand in for them.
            comboBoxExt1Job.SelectedValueChanged += new EventHandler(comboBoxExt1Job_SelectedValueChanged);
            
            VendorComboBoxExt1.SelectedValueChanged += new EventHandler(VendorComboBoxExt1_SelectedValueChanged);
            CommitmentComboBoxExt1.SelectedValueChanged += new EventHandler(CommitmentComboBoxExt1_SelectedValueChanged);
            CreditCardComboBoxExt1.SelectedValueChanged += new EventHandler(CreditCardComboBoxExt1_SelectedValueChanged);
            PaymentTypeComboBox.SelectedValueChanged += new EventHandler(PaymentTypeComboBox_SelectedValueChanged);
            BankAccountComboBoxExt1.SelectedValueChanged += new EventHandler(BankAccountComboBoxExt1_SelectedValueChanged);

            // Sets labels and visibility for the payment type that the combo holds at start-up,
            // and fills the account description.
            RefreshPaymentControls();

            // The designer leaves the help provider's parent null, so it is attached to this form
            // here.
            helpProvider.Parent = this;
        }

        void BankAccountComboBoxExt1_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshPaymentFeedbackControl();
        }

        void CreditCardComboBoxExt1_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshPaymentFeedbackControl();
        }

        /// <summary>
        /// Shows SDESC only when exactly one commitment row matches; no match, several matches, or
        /// a Select that throws all leave the label empty.
        /// </summary>
        void CommitmentComboBoxExt1_SelectedValueChanged(object sender, EventArgs e)
        {
            DataRow[] commitmentRows = null;

            try
            {
                commitmentRows = jcCommitmentByVendorDataProvider1.GridDataSource.Select(string.Format("SUB='{0}'", EscapeFilterValue(CommitmentComboBoxExt1.SelectedValue.ToString())),
                                             "SUB ASC");
            }
            catch (Exception)
            {
            }

            if ((null != commitmentRows) && (commitmentRows.Length == 1))
            {
                CommitmentFeedbackLbl.Text = commitmentRows[0]["SDESC"].ToString();
            }
            else
            {
                CommitmentFeedbackLbl.Text = String.Empty;
            }
        }


        void comboBoxExt1Job_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshJobFeedback();
        }

        /// <summary>
        /// Same lookup pattern as for commitments: a single JOB match shows JDESC, anything else
        /// clears the label.
        /// </summary>
        private void RefreshJobFeedback()
        {
            DataRow[] jobRows = null;

            try
            {
                jobRows =
                    jcJobDataProvider1.GridDataSource.Select(string.Format("JOB='{0}'", EscapeFilterValue(comboBoxExt1Job.SelectedValue.ToString())),
                                              "JOB ASC");
            }
            catch (Exception)
            {
            }
            

            if ((null != jobRows) && (jobRows.Length == 1))
            {
                JobFeedbackLbl.Text = jobRows[0]["JDESC"].ToString();
            }
            else
            {
                JobFeedbackLbl.Text = String.Empty;
            }
        }


        void VendorComboBoxExt1_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshVendorFeedback();
        }

        /// <summary>
        /// Reads the vendor once, so the lookup and the provider update below use the same value.
        /// </summary>
        private void RefreshVendorFeedback()
        {

            string vendorId = Convert.ToString(VendorComboBoxExt1.SelectedValue);

            DataRow[] vendorRows = null;

            try
            {
                vendorRows = apVendorDataProvider1.GridDataSource.Select(string.Format("VENDOR='{0}'", EscapeFilterValue(vendorId)),
                                                                         "VENDOR ASC");
            }
            catch (Exception)
            {
            }

            if ((null != vendorRows) && (vendorRows.Length == 1))
            {
                VendorFeedbackLbl.Text = vendorRows[0]["VNAME"].ToString();
            }
            else
            {
                VendorFeedbackLbl.Text = String.Empty;
            }

            // Runs even when no vendor row matched, so the commitment provider always follows the
            // combo's current value.
            jcCommitmentByVendorDataProvider1.Vendor = vendorId;
        }


        void PaymentTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshPaymentControls();
        }

        /// <summary>
        /// The label is cleared first, so a payment type that matches none of the three tests
        /// leaves it empty.
        /// </summary>
        private void RefreshPaymentFeedbackControl()
        {
            PaymentAccountFeedbackLbl.Text = String.Empty;

            // Check and electronic payments both use a bank account, so they share this BANKACC
            // lookup.
            if (_lienWaiverEntity.IsCheckPayment(PaymentTypeComboBox.SelectedValue) || _lienWaiverEntity.IsElectronicPayment(PaymentTypeComboBox.SelectedValue))
            {
                DataRow[] bankRows = null;

                try
                {
                    bankRows = bankAccountDataProvider1.GridDataSource.Select(string.Format("BANKACC='{0}'", EscapeFilterValue(BankAccountComboBoxExt1.SelectedValue.ToString())),
                                                                              "BANKACC ASC");
                }
                catch (Exception)
                {
                }

                if ((null != bankRows) && (bankRows.Length == 1))
                {
                    PaymentAccountFeedbackLbl.Text = bankRows[0]["BDESC"].ToString();
                }
                else
                {
                    PaymentAccountFeedbackLbl.Text = String.Empty;
                }
            }
            else if (_lienWaiverEntity.IsCreditCardPayment(PaymentTypeComboBox.SelectedValue))
            {
                try
                {
                    // Unboxes SelectedValue as a double; a DBNull or any other boxed type fails
                    // here, and the catch clears the label.
                    double id = (double) CreditCardComboBoxExt1.SelectedValue;
                    // The filter is numeric and unquoted, for example CCID=12.
                    var creditCardRows = apCreditCardDataProvider1.GridDataSource.Select(string.Format("CCID={0}", id), "CCID ASC");
                    if (creditCardRows.Length == 1)
                    {
                        PaymentAccountFeedbackLbl.Text = creditCardRows[0]["CCNAME"].ToString();
                    }
                    else
                    {
                        PaymentAccountFeedbackLbl.Text = String.Empty;
                    }
                }
                catch (Exception)
                {
                    PaymentAccountFeedbackLbl.Text = String.Empty;
                }
            }
        }


        /// <summary>
        /// The designer places the bank and card combos at the same spot, and the three reference
        /// boxes at one shared spot, so each branch shows one of each and hides the rest.
        /// </summary>
        private void RefreshPaymentControls()
        {
            if (_lienWaiverEntity.IsCheckPayment(PaymentTypeComboBox.SelectedValue))
            {
                BankAccountComboBoxExt1.Visible = true;

                CheckTextBox.Visible = true;

                // Label texts go through the formatting service's ReplaceDescriptions before
                // display.
                PaymentAccountLbl.Text = _fs.ReplaceDescriptions("[7F]:");
                PaymentReferenceLbl.Text = _fs.ReplaceDescriptions("[8F]:");

                CreditCardComboBoxExt1.Visible = false;

                CreditCardReferenceTextBox.Visible = false;

                EFTReferenceTextBox.Visible = false;

            }
            else if (_lienWaiverEntity.IsCreditCardPayment(PaymentTypeComboBox.SelectedValue))
            {
                CreditCardComboBoxExt1.Visible = true;

                CreditCardReferenceTextBox.Visible = true;

                PaymentAccountLbl.Text = _fs.ReplaceDescriptions("[200F]:");
                PaymentReferenceLbl.Text = _fs.ReplaceDescriptions("[200F] reference:");

                BankAccountComboBoxExt1.Visible = false;

                CheckTextBox.Visible = false;

                EFTReferenceTextBox.Visible = false;
            }
            else if (_lienWaiverEntity.IsElectronicPayment(PaymentTypeComboBox.SelectedValue))
            {
                BankAccountComboBoxExt1.Visible = true;

                EFTReferenceTextBox.Visible = true;

                PaymentAccountLbl.Text = _fs.ReplaceDescriptions("[7F]:");
                PaymentReferenceLbl.Text = _fs.ReplaceDescriptions("Electronic reference:");

                CreditCardComboBoxExt1.Visible = false;

                CreditCardReferenceTextBox.Visible = false;

                CheckTextBox.Visible = false;
            }

            // Refreshes the description after the visible controls change, so it matches the
            // current account combo.
            RefreshPaymentFeedbackControl();
        }

        /// <summary>
        /// All fields are copied whatever the payment type, including hidden ones, and Validate
        /// decides which of them count.
        /// </summary>
        private void AddBtn_Click(object sender, EventArgs e)
        {
            var validatedLW = new LienWaiverClass();
            validatedLW.SetDefaultValuesForNewLienWaiver();

            validatedLW.Job = Job;
            validatedLW.Vendor = Vendor;
            validatedLW.Commitment = Commitment;
            validatedLW.PaymentType = PaymentType;
            validatedLW.BankAccount = BankAccount;
            validatedLW.CheckReference = CheckReference;
            validatedLW.CreditCardId = CreditCardId;
            validatedLW.CreditCardReference = CreditCardReference;
            validatedLW.EftReference = EftReference;

            string errorMsg = string.Empty;
            string fieldName = string.Empty;

            // Validate reports the message and the name of the failing field, which
            // SetFocusOnField maps back to a control.
            if (!validatedLW.Validate(_lienWaiverEntity.APLFileName, out errorMsg, out fieldName))
            {
                DisplayErrorMessage(errorMsg);

                // Overrides the button's OK result so the dialog stays open for a correction.
                DialogResult = DialogResult.None;

                SetFocusOnField(fieldName);
            }
            else
            {
                _validatedLienWaiver = validatedLW;

                // Prefills are saved only here, after validation passes, so rejected entries are
                // never remembered.
                _ps.Data.JobPrefill = Job;
                _ps.Data.VendorPrefill = Vendor;
                _ps.Save();

            }
        }

        /// <summary>
        /// Compares the field name against the LWConstants names; a name with no branch leaves
        /// focus where it is.
        /// </summary>
        private void SetFocusOnField(string fieldName)
        {
            if (LWConstants.Job == fieldName)
            {
                comboBoxExt1Job.Focus();
            }
            else if (LWConstants.Vendor == fieldName)
            {
                VendorComboBoxExt1.Focus();
            }
            else if (LWConstants.PaymentType == fieldName)
            {
                PaymentTypeComboBox.Focus();
            }
            else if (LWConstants.BankAccount == fieldName)
            {
                BankAccountComboBoxExt1.Focus();
            }
            else if (LWConstants.Check == fieldName)
            {
                CheckTextBox.Focus();
            }
            else if (LWConstants.CreditCardId == fieldName)
            {
                CreditCardComboBoxExt1.Focus();
            }
            else if (LWConstants.CreditCardReference == fieldName)
            {
                CreditCardReferenceTextBox.Focus();
            }
            else if (LWConstants.EftReference == fieldName)
            {
                EFTReferenceTextBox.Focus();
            }
        }

        /// <summary>
        /// Shows a modal error box with OK only, using the payables caption from the resources.
        /// </summary>
        private void DisplayErrorMessage(string errorMsg)
        {
            MessageBox.Show(errorMsg, Resource.IDS_ACCOUNTS_PAYABLE_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Opens the form's help topic from the file and page set in the designer.
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            helpProvider.ShowFormHelp();
        }

    }
}
