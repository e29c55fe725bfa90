using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Sage.MINOVIO.AatrixIntegration;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Prepares the year-end forms of the vendors paid: either opens the forms made before for a payer
    /// (RunHistory), or takes the form, the year (for T5018 forms the period), the payer's federal ID
    /// and, with prefix selection, the fiscal entity (GL prefix) that pays, lists the vendors of the
    /// form whose payments reach the minimum amount, and the vendors ticked are the forms to make.
    /// </summary>
    internal class APAatrix1099Form : Aatrix1099Form
    {
        private readonly APQueryManager _qm;
        private readonly DateTime _fiscalYearEnd;
        private readonly Dictionary<string, Form1099Type> _formTypes = new Dictionary<string, Form1099Type>();
        private DataTable _vendors;

        private RadioButton newFormsRadioButton;
        private RadioButton historyRadioButton;
        private ComboBox historyFedIDComboBox;
        private ComboBox formTypeComboBox;
        private ComboBox yearComboBox;
        private DateTimePicker startDatePicker;
        private DateTimePicker endDatePicker;
        private TextBox fedIDTextBox;
        private CheckBox foreignEntityCheckBox;
        private ComboBox fiscalEntityComboBox;
        private TextBox minimumAmountTextBox;
        private Button listVendorsButton;
        private DataGridView vendorsGridView;
        private Button generateButton;
        private Button cancelButton;

        public APAatrix1099Form(AatrixCountryCode country, bool usePrefixSelection, DateTime endDate, DataTable prefixTable, APQueryManager qm)
            : base(country)
        {
            _qm = qm;
            _fiscalYearEnd = endDate;
            InitializeComponent();

            if (country == AatrixCountryCode.Canada)
            {
                _formTypes.Add("T5018 Recipient Copy", Form1099Type.CANADA_T5018_RECIPIENT);
                _formTypes.Add("T5018 Summary", Form1099Type.CANADA_T5018_SUMMARY);
            }
            else
            {
                _formTypes.Add("1099-NEC", Form1099Type.NEC);
                _formTypes.Add("1099-MISC", Form1099Type.MISC);
                _formTypes.Add("1099-INT", Form1099Type.INTEREST);
                _formTypes.Add("1099-DIV", Form1099Type.DIVIDEND);
            }
            formTypeComboBox.Items.AddRange(new List<string>(_formTypes.Keys).ToArray());
            formTypeComboBox.SelectedIndex = 0;

            yearComboBox.Items.Add(endDate.Year.ToString());
            yearComboBox.Items.Add((endDate.Year - 1).ToString());
            yearComboBox.SelectedIndex = 0;
            startDatePicker.Value = new DateTime(endDate.Year, 1, 1);
            endDatePicker.Value = endDate.Date;
            yearComboBox.Enabled = country != AatrixCountryCode.Canada;
            startDatePicker.Enabled = endDatePicker.Enabled = country == AatrixCountryCode.Canada;

            fiscalEntityComboBox.Enabled = usePrefixSelection;
            if (usePrefixSelection && prefixTable != null)
            {
                foreach (DataRow prefix in prefixTable.Rows)
                {
                    fiscalEntityComboBox.Items.Add(prefix["FPREFIX"].ToString());
                }
            }
            minimumAmountTextBox.Text = (0.0).ToString("0.00", CultureInfo.CurrentCulture);
            Load += delegate(object sender, EventArgs e) { base_Load(sender, e); };
        }

        /// <summary>True to open the forms made before for <see cref="HistoryEIN"/>.</summary>
        public bool RunHistory
        {
            get { return historyRadioButton.Checked; }
        }

        public Form1099Type FormType
        {
            get { return _formTypes[formTypeComboBox.Text]; }
        }

        public Form1099Type HistoryFormType
        {
            get { return FormType; }
        }

        public string HistoryEIN
        {
            get { return historyFedIDComboBox.Text; }
        }

        public string PayerEIN
        {
            get { return fedIDTextBox.Text.Trim(); }
        }

        public bool IsForeignEntity
        {
            get { return foreignEntityCheckBox.Checked; }
        }

        /// <summary>The GL prefix of the payer; empty when the payer is the company.</summary>
        public string FiscalEntity
        {
            get { return fiscalEntityComboBox.Text; }
        }

        public string Year
        {
            get { return yearComboBox.Text; }
        }

        public DateTime StartDate
        {
            get { return startDatePicker.Value.Date; }
        }

        public DateTime EndDate
        {
            get { return endDatePicker.Value.Date; }
        }

        /// <summary>The vendors listed, those to report with SELECT set, and the Amount of each.</summary>
        public DataTable Vendors
        {
            get { return _vendors; }
        }

        private double MinimumAmount
        {
            get
            {
                double amount;
                return double.TryParse(minimumAmountTextBox.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount) && amount > 0 ? amount : 0;
            }
        }

        private void FormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            historyFedIDComboBox.Items.Clear();
            foreach (string fedID in Setup.GetFedIDHistoryList("AP", APAatrixUtility.AlphaAPFormTypeConverter(FormType), Country != AatrixCountryCode.US).Keys)
            {
                historyFedIDComboBox.Items.Add(fedID);
            }
            historyRadioButton.Enabled = historyFedIDComboBox.Items.Count > 0;
            if (historyRadioButton.Enabled)
            {
                historyFedIDComboBox.SelectedIndex = 0;
            }
            else
            {
                newFormsRadioButton.Checked = true;
            }
            _vendors = null;
            vendorsGridView.DataSource = null;
        }

        private void ListVendorsButton_Click(object sender, EventArgs e)
        {
            Setup.WaitCursor wait = new Setup.WaitCursor();
            DataTable prefixTotals = null;
            if (FiscalEntity.Length > 0)
            {
                prefixTotals = _qm.GetVendorTotalByPrefix(FiscalEntity);
            }
            try
            {
                _vendors = Country == AatrixCountryCode.Canada
                    ? _qm.GetT5018ReportableVendors(FiscalEntity, MinimumAmount, StartDate, EndDate)
                    : _qm.GetReportableVendors(FormType, FiscalEntity, MinimumAmount, Year == _fiscalYearEnd.Year.ToString(), prefixTotals);
            }
            catch (Exception ex)
            {
                // A list that could not be read is reported as the task reports its other errors, and no list is left to generate.
                _vendors = null;
                vendorsGridView.DataSource = null;
                MessageBox.Show(ex.Message, Setup.TaskTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!_vendors.Columns.Contains("SELECT"))
            {
                _vendors.Columns.Add("SELECT", typeof(bool)).SetOrdinal(0);
            }
            foreach (DataRow vendor in _vendors.Rows)
            {
                vendor["SELECT"] = true;
            }
            vendorsGridView.DataSource = _vendors;
            foreach (DataGridViewColumn column in vendorsGridView.Columns)
            {
                column.Visible = column.DataPropertyName == "SELECT" || column.DataPropertyName == "VENDOR" || column.DataPropertyName == "VNAME"
                    || column.DataPropertyName == "VFEDID" || column.DataPropertyName == "Amount";
                column.ReadOnly = column.DataPropertyName != "SELECT";
            }
        }

        private void GenerateButton_Click(object sender, EventArgs e)
        {
            if (!RunHistory)
            {
                string errorMessage = string.Empty;
                if (!ValidateFEIN(PayerEIN, false, IsForeignEntity, ref errorMessage))
                {
                    MessageBox.Show(errorMessage, Setup.TaskTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    fedIDTextBox.Focus();
                    return;
                }
                if (_vendors == null || _vendors.Select("SELECT = true").Length == 0)
                {
                    MessageBox.Show("Select the vendors to report.", Setup.TaskTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            newFormsRadioButton = new RadioButton { Text = "&Create new forms", Location = new Point(12, 12), AutoSize = true, Checked = true };
            historyRadioButton = new RadioButton { Text = "&Open the forms made before for", Location = new Point(12, 36), AutoSize = true };
            historyFedIDComboBox = new ComboBox { Location = new Point(230, 34), Width = 140, DropDownStyle = ComboBoxStyle.DropDownList };
            Label formTypeLabel = new Label { Text = "&Form:", Location = new Point(12, 68), AutoSize = true };
            formTypeComboBox = new ComboBox { Location = new Point(140, 65), Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
            Label yearLabel = new Label { Text = "&Year:", Location = new Point(12, 96), AutoSize = true };
            yearComboBox = new ComboBox { Location = new Point(140, 93), Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
            Label periodLabel = new Label { Text = "&Period:", Location = new Point(12, 124), AutoSize = true };
            startDatePicker = new DateTimePicker { Location = new Point(140, 121), Width = 110, Format = DateTimePickerFormat.Short };
            endDatePicker = new DateTimePicker { Location = new Point(260, 121), Width = 110, Format = DateTimePickerFormat.Short };
            Label fedIDLabel = new Label { Text = "Payer's federal &ID:", Location = new Point(12, 152), AutoSize = true };
            fedIDTextBox = new TextBox { Location = new Point(140, 149), Width = 120 };
            foreignEntityCheckBox = new CheckBox { Text = "Fo&reign entity", Location = new Point(270, 150), AutoSize = true };
            Label fiscalEntityLabel = new Label { Text = "Fiscal &entity:", Location = new Point(12, 180), AutoSize = true };
            fiscalEntityComboBox = new ComboBox { Location = new Point(140, 177), Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
            Label minimumAmountLabel = new Label { Text = "&Minimum amount:", Location = new Point(12, 208), AutoSize = true };
            minimumAmountTextBox = new TextBox { Location = new Point(140, 205), Width = 100, TextAlign = HorizontalAlignment.Right };
            listVendorsButton = new Button { Text = "&List Vendors", Location = new Point(260, 203), Width = 110 };
            vendorsGridView = new DataGridView
            {
                Location = new Point(12, 236), Size = new Size(520, 200), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            generateButton = new Button { Text = "&Generate...", Location = new Point(372, 448), Width = 75, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            cancelButton = new Button { Text = "Cancel", Location = new Point(457, 448), Width = 75, DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            formTypeComboBox.SelectedIndexChanged += FormType_SelectedIndexChanged;
            listVendorsButton.Click += ListVendorsButton_Click;
            generateButton.Click += GenerateButton_Click;

            ClientSize = new Size(544, 483);
            Controls.AddRange(new Control[] { newFormsRadioButton, historyRadioButton, historyFedIDComboBox, formTypeLabel, formTypeComboBox, yearLabel,
                yearComboBox, periodLabel, startDatePicker, endDatePicker, fedIDLabel, fedIDTextBox, foreignEntityCheckBox, fiscalEntityLabel,
                fiscalEntityComboBox, minimumAmountLabel, minimumAmountTextBox, listVendorsButton, vendorsGridView, generateButton, cancelButton });
            AcceptButton = generateButton;
            CancelButton = cancelButton;
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
