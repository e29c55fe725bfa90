/*
 * Lists one credit-card issuer's open payments so the user can check those on the issuer's
 * statement and compare their total with the typed statement balance. LoadPayments reads the
 * issuer's payments, adds an in-memory Verified column set from each stored status, applies the
 * saved sort, and binds the result. Checking a box or typing the balance recomputes the totals
 * through ShowTotals. Save writes a new status only for rows whose check changed since the last
 * load or save. Closing the form stores the grid's sort order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Verifies a credit-card issuer's statement: the issuer's open credit-card payments are listed
    /// (in the order the user last sorted them), the user checks those the statement shows and types
    /// the statement's balance; the total checked and what is left to match are shown, and Save marks
    /// the checked payments verified (the others entered).
    /// </summary>
    public class VerifyStatementBalanceForm : Form
    {
        /// <summary>
        /// The column exists only in the loaded table. Save turns it back into a payment status.
        /// </summary>
        private const string VerifiedColumn = "Verified";
        private readonly CreditCardPaymentEntity _entity = new CreditCardPaymentEntity();
        private readonly CreditCardPaymentUtility _sortUtility = new CreditCardPaymentUtility();
        private DataTable _payments;
        private BindingSource _paymentsBindingSource;
        private Label issuerLabel;
        private ComboBox issuerComboBox;
        private Label statementBalanceLabel;
        private TextBox statementBalanceTextBox;
        private DataGridView paymentsDataGridView;
        private Label totalsLabel;
        private Button saveButton;
        private Button closeButton;

        public VerifyStatementBalanceForm()
        {
            InitializeComponent();
            DataTable issuers = _entity.GetAllCreditCardIssuers();
            issuerComboBox.DisplayMember = "VENDOR";
            issuerComboBox.ValueMember = "VENDOR";
            issuerComboBox.DataSource = issuers;
            // The handler is attached after the DataSource is set, so binding the issuers does not
            // load payments. The constructor's own call loads them for the first issuer.
            issuerComboBox.SelectedIndexChanged += delegate { LoadPayments(); };
            LoadPayments();
        }

        /// <summary>Lists the open payments of the issuer chosen, those already verified checked.</summary>
        private void LoadPayments()
        {
            // With no issuers there is no selected value, so the grid is left empty.
            string issuer = issuerComboBox.SelectedValue as string;
            _payments = issuer == null ? null : _entity.GetOpenCreditCardPaymentsByIssuer(issuer);
            if (_payments != null)
            {
                _payments.Columns.Add(VerifiedColumn, typeof(bool));
                foreach (DataRow payment in _payments.Rows)
                {
                    // A payment starts checked only when its stored status is Verified. Any other
                    // status starts unchecked.
                    payment[VerifiedColumn] = Convert.ToInt16(payment[CCPaymentConstants.PaymentStatus]) == CCPaymentConstants.PaymentStatus_Verified;
                }
                // The sort copies the rows into a new table (as added rows): the copy is what the grid changes.
                _sortUtility.ApplySort(ref paymentsDataGridView, ref _paymentsBindingSource, ref _payments, false);
                // Marking every row unchanged means that, in Save, only checks the user has
                // toggled show up as Modified.
                _payments.AcceptChanges();
            }
            _paymentsBindingSource.DataSource = _payments;
            ShowTotals();
        }

        /// <summary>The total of the payments checked, and the statement balance less that total.</summary>
        private void ShowTotals()
        {
            decimal verified = 0;
            if (_payments != null)
            {
                foreach (DataRow payment in _payments.Rows)
                {
                    // Every row holds a bool here, because LoadPayments sets the column for each
                    // row.
                    if ((bool)payment[VerifiedColumn])
                    {
                        verified += Convert.ToDecimal(payment[CCPaymentConstants.PaymentAmount]);
                    }
                }
            }
            decimal statement;
            // Text that does not parse leaves the balance at 0. For example, a balance of
            // "1,250.00" with checked payments of 400 and 600 shows "Verified: 1,000.00
            // Difference: 250.00".
            decimal.TryParse(statementBalanceTextBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out statement);
            totalsLabel.Text = string.Format("Verified: {0:N2}    Difference: {1:N2}", verified, statement - verified);
        }

        /// <summary>Marks each payment whose check changed verified or entered.</summary>
        private void Save()
        {
            // Commits any check still being edited, so it counts as a change below.
            paymentsDataGridView.EndEdit();
            _paymentsBindingSource.EndEdit();
            if (_payments == null)
            {
                return;
            }
            foreach (DataRow payment in _payments.Rows)
            {
                // A check toggled twice still counts as Modified, and its current value is then
                // written.
                if (payment.RowState != DataRowState.Modified)
                {
                    continue;
                }
                // The stored record is read again by its ID and only its status is changed before
                // saving.
                DataTable record = _entity.GetCreditCardPayment(Convert.ToDouble(payment[CCPaymentConstants.PaymentID]));
                if (record.Rows.Count == 0)
                {
                    continue;
                }
                record.Rows[0][CCPaymentConstants.PaymentStatus] = (bool)payment[VerifiedColumn] ? CCPaymentConstants.PaymentStatus_Verified : CCPaymentConstants.PaymentStatus_Entered;
                _entity.SaveDataTable(record);
            }
            // Accepting the changes stops a second Save from writing the same rows again.
            _payments.AcceptChanges();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The second argument tells the utility whether the grid currently has no sorted
            // column.
            _sortUtility.SaveSortOrder(paymentsDataGridView, paymentsDataGridView.SortedColumn == null);
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The entity used for reading and saving lives as long as the form.
                _entity.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.issuerLabel = new Label();
            this.issuerComboBox = new ComboBox();
            this.statementBalanceLabel = new Label();
            this.statementBalanceTextBox = new TextBox();
            this.paymentsDataGridView = new DataGridView();
            this._paymentsBindingSource = new BindingSource();
            this.totalsLabel = new Label();
            this.saveButton = new Button();
            this.closeButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsDataGridView)).BeginInit();
            this.SuspendLayout();
            this.issuerLabel.AutoSize = true;
            this.issuerLabel.Location = new Point(12, 15);
            this.issuerLabel.Text = "Credit card &issuer:";
            this.issuerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.issuerComboBox.Location = new Point(130, 12);
            this.issuerComboBox.Size = new Size(200, 21);
            this.issuerComboBox.Name = "issuerComboBox";
            this.statementBalanceLabel.AutoSize = true;
            this.statementBalanceLabel.Location = new Point(350, 15);
            this.statementBalanceLabel.Text = "Statement &balance:";
            this.statementBalanceTextBox.Location = new Point(470, 12);
            this.statementBalanceTextBox.Size = new Size(110, 20);
            this.statementBalanceTextBox.TextAlign = HorizontalAlignment.Right;
            this.statementBalanceTextBox.Name = "statementBalanceTextBox";
            this.statementBalanceTextBox.TextChanged += delegate { ShowTotals(); };
            this.paymentsDataGridView.AllowUserToAddRows = false;
            this.paymentsDataGridView.AllowUserToDeleteRows = false;
            this.paymentsDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.paymentsDataGridView.AutoGenerateColumns = false;
            this.paymentsDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                Column(new DataGridViewCheckBoxColumn(), VerifiedColumn, "Verified", false),
                Column(new DataGridViewTextBoxColumn(), CCConstants.CreditCard, "Credit Card", true),
                Column(new DataGridViewTextBoxColumn(), CCPaymentConstants.PaymentDate, "Date", true),
                Column(new DataGridViewTextBoxColumn(), CCPaymentConstants.ReferenceNum, "Reference", true),
                Column(new DataGridViewTextBoxColumn(), CCPaymentConstants.Vendor, "Vendor", true),
                Column(new DataGridViewTextBoxColumn(), "VNAME", "Vendor Name", true),
                Column(new DataGridViewTextBoxColumn(), CCPaymentConstants.PaymentAmount, "Amount", true) });
            this.paymentsDataGridView.Columns[CCPaymentConstants.PaymentAmount].DefaultCellStyle.Format = "N2";
            this.paymentsDataGridView.Columns[CCPaymentConstants.PaymentAmount].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.paymentsDataGridView.DataSource = this._paymentsBindingSource;
            this.paymentsDataGridView.Location = new Point(12, 42);
            this.paymentsDataGridView.Size = new Size(668, 300);
            this.paymentsDataGridView.Name = "paymentsDataGridView";
            this.paymentsDataGridView.CurrentCellDirtyStateChanged += delegate
            {
                if (this.paymentsDataGridView.IsCurrentCellDirty)
                {
                    this.paymentsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            // Mono's check box cell takes a click without reporting the cell dirty: the click is committed here,
            // so that the totals count it at once.
            this.paymentsDataGridView.CellContentClick += delegate { this.paymentsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            this.paymentsDataGridView.CellValueChanged += delegate { ShowTotals(); };
            this.totalsLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.totalsLabel.AutoSize = true;
            this.totalsLabel.Location = new Point(12, 355);
            this.totalsLabel.Name = "totalsLabel";
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.saveButton.Location = new Point(524, 350);
            this.saveButton.Size = new Size(75, 23);
            this.saveButton.Text = "&Save";
            this.saveButton.Name = "saveButton";
            this.saveButton.Click += delegate { Save(); };
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(605, 350);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.Text = "&Close";
            this.closeButton.Name = "closeButton";
            this.closeButton.Click += delegate { Close(); };
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(692, 385);
            this.Controls.AddRange(new Control[] { this.issuerLabel, this.issuerComboBox, this.statementBalanceLabel, this.statementBalanceTextBox,
                this.paymentsDataGridView, this.totalsLabel, this.saveButton, this.closeButton });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Verify Statement Balance";
            this.Name = "VerifyStatementBalanceForm";
            ((System.ComponentModel.ISupportInitialize)(this.paymentsDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Name and DataPropertyName are the same data-table column name, which lets columns be
        /// looked up by that name, as the Amount formatting does.
        /// </summary>
        private static DataGridViewColumn Column(DataGridViewColumn column, string dataPropertyName, string headerText, bool readOnly)
        {
            column.Name = dataPropertyName;
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = headerText;
            column.ReadOnly = readOnly;
            return column;
        }
    }
}
