/*
 * Modal dialog that collects a card issuer vendor and a card number, validates them and hands them
 * to the caller through CreditCardVendor and CreditCard. On load it wires the control agents
 * through a shared task session. It also prefills the last used vendor, if the issuer list still
 * contains it. The Add button keeps the dialog open when the vendor is missing, the number is
 * blank or the entity already has that number. Otherwise it saves the vendor for next time and
 * lets the OK result close the dialog.
 */
using System;
using Sage.Business.CRE;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.AOF;
using Sage.Windows.Forms.CRE.Controls;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    using System.Windows.Forms;

    public partial class AddNewCreditCard : Form
    {       
        private CreditCardEntity _creditCardEntity;
        /// <summary>
        /// Shared store the agents read their control container and extender from when they
        /// activate.
        /// </summary>
        private TaskSession _taskSession = new TaskSession();
        private FormattingService _fs = new FormattingService();
        /// <summary>
        /// Stores the last accepted vendor under the CreditCardSetup settings folder;
        /// InitializeControls reads it and AddBtn_Click writes it.
        /// </summary>
        private PersistedSettings<CCVendorPrefill> _ps =
           new PersistedSettings<CCVendorPrefill>("CreditCardSetup", "CreditCardVendorPrefill");

        public AddNewCreditCard(CreditCardEntity creditCardEntity)
        {
            InitializeComponent();
          
            _creditCardEntity = creditCardEntity;

            // The issuer provider is attached here, replacing the null set in InitializeComponent,
            // so the vendor combo lists the issuers.
            comboDropGridAgent1.SetDataProvider(VendorComboBoxExt1, _issuerDataProvider );
            comboDropGridAgent1.SetDataProviderName(VendorComboBoxExt1, null);
        }
        
        public string CreditCardVendor
        {
            get { return Convert.ToString(VendorComboBoxExt1.SelectedValue); }
        }
        public string CreditCard
        {
            get { return creditCardTextBox.Text; }
        }

        private void AddNewCreditCard_Load(object sender, EventArgs e)
        {
            InitializeControls();
        }
        
        private void InitializeControls()
        {
            comboDropGridAgent1.Activate(_taskSession);

            // These keys match the ControlContainer and ControlExtender names set on
            // controlInitializationAgent and must be added before that agent is activated.
            _taskSession.AddValue("ControlContainer", this.Controls);
            _taskSession.AddValue("ControlExtender", agentControlExtender);

            // The mapping is set before the initialization agent runs so the agent configures the
            // card box from that column.
            agentControlExtender.SetMappingName(creditCardTextBox, CCConstants.CreditCard);
            agentControlExtender.SetSourceTableName(creditCardTextBox, CCConstants.CreditCardDataTableName);

            controlInitializationAgent.Activate(_taskSession);

            this.Text = _fs.ReplaceDescriptions(this.Text);

            if (_ps.Load())
            {
                // The saved vendor is used only if it still matches an issuer exactly; otherwise
                // the combo starts blank. When the vendor is filled in, focus goes straight to the
                // card number.
                if (_issuerDataProvider.FindExactValueMember(_ps.Data.CreditCardVendorPrefill))
                {
                    VendorComboBoxExt1.SelectedValue = _ps.Data.CreditCardVendorPrefill;
                    creditCardTextBox.Select();
                }
                else
                {
                    VendorComboBoxExt1.SelectedValue = "";
                }
            }
            else
            {
                VendorComboBoxExt1.SelectedValue = "";
            }

            helpProvider.Parent = this;
        }
        
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            helpProvider.ShowFormHelp();
        }
        
        private void AddBtn_Click(object sender, EventArgs e)
        {
            // Trimmed first so a number of only spaces counts as empty and the number handed back
            // has no surrounding spaces.
            creditCardTextBox.Text = creditCardTextBox.Text.Trim();

            if (string.IsNullOrEmpty(CreditCardVendor))
            {
                DisplayErrorMessage(_fs.ReplaceDescriptions(Resource.IDS_CREDIT_CARD_VENDOR_REQUIRED));
                // The Add button carries DialogResult.OK; setting None keeps the dialog open after
                // each failed check.
                DialogResult = DialogResult.None;
                VendorComboBoxExt1.Focus();
                return;
            }
            
            if (string.IsNullOrEmpty(creditCardTextBox.Text))
            {
                DisplayErrorMessage(_fs.ReplaceDescriptions(Resource.IDS_CREDIT_CARD_REQUIRED));
                DialogResult = DialogResult.None;
                creditCardTextBox.Focus();
                return;
            }

            //Make sure credit card isn't the same as an existing credit card
            if (_creditCardEntity.CreditCardExists(creditCardTextBox.Text))
            {
                DisplayErrorMessage(string.Format(_fs.ReplaceDescriptions(Resource.IDS_CREDIT_CARD_EXISTS), creditCardTextBox.Text));
                DialogResult = DialogResult.None;
                creditCardTextBox.Focus();
                return;
            }

            // Reached only after every check passes, so only an accepted vendor becomes the next
            // prefill.
            _ps.Data.CreditCardVendorPrefill = CreditCardVendor;
            _ps.Save();

        }
        
        private void DisplayErrorMessage(string errorMsg)
        {
            MessageBox.Show(errorMsg, Resource.IDS_ACCOUNTS_PAYABLE_CAPTION,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
