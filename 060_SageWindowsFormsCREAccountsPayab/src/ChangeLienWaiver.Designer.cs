namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    partial class ChangeLienWaiver
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // Binding Navigator
        private MINOVIOBindingNavigator minovioBindingNavigator;

        // Binding Source
        private System.Windows.Forms.BindingSource _lienWaiverBindingSource;

        private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
        private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent comboDropGridAgent1;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent controlInitializationAgent;

        // Data Providers
        private BankAccountDataProvider bankAccountDataProvider1;
        private DictionaryListDataProvider dictionaryListDataProvider1;
        private JCCommitmentByVendorDataProvider jcCommitmentByVendorDataProvider1;
        private JCJobDataProvider jcJobDataProvider1;
        private APVendorDataProvider apVendorDataProvider1;
        private APCreditCardDataProvider apCreditCardDataProvider1;
        
        // Control variables
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel KeyLabelsTableLayoutPanel;
        private System.Windows.Forms.Label PaymentReferenceLbl;
        private System.Windows.Forms.Label PaymentAccountLbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label CommitmentLbl;
        private System.Windows.Forms.Label VendorLbl;
        private System.Windows.Forms.Label jobLabel;
        private System.Windows.Forms.TableLayoutPanel FeedbackLabelsTableLayoutPanel;
        private System.Windows.Forms.Label CommitmentFeedbackLbl;
        private System.Windows.Forms.Label VendorFeedbackLbl;
        private System.Windows.Forms.Label JobFeedbackLbl;
        private System.Windows.Forms.Label PaymentAccountFeedbackLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label DateReturnedLbl;
        private System.Windows.Forms.Label IssueDateLbl;
        private System.Windows.Forms.Label AmountLbl;
        private System.Windows.Forms.Button CloseBtn;
        private System.Windows.Forms.Button HelpBtn;
        private System.Windows.Forms.RadioButton PartialRadioButton;
        private System.Windows.Forms.RadioButton FinalRadioButton;
        private System.Windows.Forms.TextBox CheckTextBox;
        private System.Windows.Forms.TextBox CreditCardReferenceTextBox;
        private System.Windows.Forms.TextBox EFTReferenceTextBox;
        private System.Windows.Forms.TextBox JobTextBox;
        private System.Windows.Forms.TextBox VendorTextBox;
        private System.Windows.Forms.TextBox CommitmentTextBox;
        private System.Windows.Forms.TextBox PaymentTypeTextBox;
        private System.Windows.Forms.TextBox BankAccountTextBox;
        private System.Windows.Forms.TextBox CreditCardTextBox;
        private DateTimePickerNullable IssueDateTimePickerExt2;
        private DateTimePickerNullable ReturnedDateTimePickerExt2;

        // Bindable radio box
        private BindableRadioGroupBox TypeBindableRadioGroupBox;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox AmountTextBox;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent;

        // Help provider
        private Sage.UI.Help.HelpProvider helpProvider;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeLienWaiver));
            this._lienWaiverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.KeyLabelsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.PaymentReferenceLbl = new System.Windows.Forms.Label();
            this.PaymentAccountLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CommitmentLbl = new System.Windows.Forms.Label();
            this.VendorLbl = new System.Windows.Forms.Label();
            this.jobLabel = new System.Windows.Forms.Label();
            this.FeedbackLabelsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.PaymentAccountFeedbackLbl = new System.Windows.Forms.Label();
            this.CommitmentFeedbackLbl = new System.Windows.Forms.Label();
            this.VendorFeedbackLbl = new System.Windows.Forms.Label();
            this.JobFeedbackLbl = new System.Windows.Forms.Label();
            this.CheckTextBox = new System.Windows.Forms.TextBox();
            this.CreditCardReferenceTextBox = new System.Windows.Forms.TextBox();
            this.EFTReferenceTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.DateReturnedLbl = new System.Windows.Forms.Label();
            this.IssueDateLbl = new System.Windows.Forms.Label();
            this.AmountLbl = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.AmountTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.JobTextBox = new System.Windows.Forms.TextBox();
            this.VendorTextBox = new System.Windows.Forms.TextBox();
            this.CommitmentTextBox = new System.Windows.Forms.TextBox();
            this.PaymentTypeTextBox = new System.Windows.Forms.TextBox();
            this.BankAccountTextBox = new System.Windows.Forms.TextBox();
            this.CreditCardTextBox = new System.Windows.Forms.TextBox();
            this.IssueDateTimePickerExt2 = new DateTimePickerNullable();
            this.ReturnedDateTimePickerExt2 = new DateTimePickerNullable();
            this.minovioBindingNavigator = new MINOVIOBindingNavigator();
            this.TypeBindableRadioGroupBox = new BindableRadioGroupBox();
            this.PartialRadioButton = new System.Windows.Forms.RadioButton();
            this.FinalRadioButton = new System.Windows.Forms.RadioButton();
            this.comboDropGridAgent1 = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            this.controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.apCreditCardDataProvider1 = new APCreditCardDataProvider();
            this.bankAccountDataProvider1 = new BankAccountDataProvider();
            this.jcCommitmentByVendorDataProvider1 = new JCCommitmentByVendorDataProvider();
            this.apVendorDataProvider1 = new APVendorDataProvider();
            this.jcJobDataProvider1 = new JCJobDataProvider();
            this.dictionaryListDataProvider1 = new DictionaryListDataProvider();
            this.persistWindowStateComponent = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._lienWaiverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.KeyLabelsTableLayoutPanel.SuspendLayout();
            this.FeedbackLabelsTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).BeginInit();
            this.TypeBindableRadioGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.agentControlExtender.SetColumnName(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 204F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 269F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 1);
            this.helpProvider.SetHelpFile(this.tableLayoutPanel1, null);
            this.helpProvider.SetHelpPage(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.agentControlExtender.SetMappingName(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.agentControlExtender.SetSourceTableName(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.tableLayoutPanel1, null);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label2, null);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label2, null);
            this.helpProvider.SetHelpPage(this.label2, null);
            this.label2.Location = new System.Drawing.Point(320, 23);
            this.agentControlExtender.SetMappingName(this.label2, null);
            this.label2.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(250, 74);
            this.agentControlExtender.SetSourceTableName(this.label2, null);
            this.label2.TabIndex = 6;
            this.agentControlExtender.SetTableName(this.label2, null);
            this.label2.Text = "label1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label3, null);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label3, null);
            this.helpProvider.SetHelpPage(this.label3, null);
            this.label3.Location = new System.Drawing.Point(320, 3);
            this.agentControlExtender.SetMappingName(this.label3, null);
            this.label3.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 24);
            this.agentControlExtender.SetSourceTableName(this.label3, null);
            this.label3.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.label3, null);
            this.label3.Text = "label1";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KeyLabelsTableLayoutPanel
            // 
            this.KeyLabelsTableLayoutPanel.ColumnCount = 1;
            this.agentControlExtender.SetColumnName(this.KeyLabelsTableLayoutPanel, null);
            this.KeyLabelsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KeyLabelsTableLayoutPanel.Controls.Add(this.PaymentReferenceLbl, 0, 5);
            this.KeyLabelsTableLayoutPanel.Controls.Add(this.PaymentAccountLbl, 0, 4);
            this.KeyLabelsTableLayoutPanel.Controls.Add(this.label1, 0, 3);
            this.KeyLabelsTableLayoutPanel.Controls.Add(this.CommitmentLbl, 0, 2);
            this.KeyLabelsTableLayoutPanel.Controls.Add(this.VendorLbl, 0, 1);
            this.KeyLabelsTableLayoutPanel.Controls.Add(this.jobLabel, 0, 0);
            this.helpProvider.SetHelpFile(this.KeyLabelsTableLayoutPanel, null);
            this.helpProvider.SetHelpPage(this.KeyLabelsTableLayoutPanel, null);
            this.KeyLabelsTableLayoutPanel.Location = new System.Drawing.Point(12, 36);
            this.agentControlExtender.SetMappingName(this.KeyLabelsTableLayoutPanel, null);
            this.KeyLabelsTableLayoutPanel.Name = "KeyLabelsTableLayoutPanel";
            this.KeyLabelsTableLayoutPanel.RowCount = 6;
            this.KeyLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.KeyLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.KeyLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.KeyLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.KeyLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.KeyLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.KeyLabelsTableLayoutPanel.Size = new System.Drawing.Size(163, 185);
            this.agentControlExtender.SetSourceTableName(this.KeyLabelsTableLayoutPanel, null);
            this.KeyLabelsTableLayoutPanel.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.KeyLabelsTableLayoutPanel, null);
            // 
            // PaymentReferenceLbl
            // 
            this.PaymentReferenceLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.PaymentReferenceLbl, null);
            this.PaymentReferenceLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.PaymentReferenceLbl, null);
            this.helpProvider.SetHelpPage(this.PaymentReferenceLbl, null);
            this.PaymentReferenceLbl.Location = new System.Drawing.Point(3, 153);
            this.agentControlExtender.SetMappingName(this.PaymentReferenceLbl, null);
            this.PaymentReferenceLbl.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.PaymentReferenceLbl.Name = "PaymentReferenceLbl";
            this.PaymentReferenceLbl.Size = new System.Drawing.Size(150, 29);
            this.agentControlExtender.SetSourceTableName(this.PaymentReferenceLbl, null);
            this.PaymentReferenceLbl.TabIndex = 14;
            this.agentControlExtender.SetTableName(this.PaymentReferenceLbl, null);
            this.PaymentReferenceLbl.Tag = "105";
            this.PaymentReferenceLbl.Text = "[200I] reference:";
            this.PaymentReferenceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PaymentReferenceLbl.UseMnemonic = false;
            // 
            // PaymentAccountLbl
            // 
            this.PaymentAccountLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.PaymentAccountLbl, null);
            this.PaymentAccountLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.PaymentAccountLbl, null);
            this.helpProvider.SetHelpPage(this.PaymentAccountLbl, null);
            this.PaymentAccountLbl.Location = new System.Drawing.Point(3, 123);
            this.agentControlExtender.SetMappingName(this.PaymentAccountLbl, null);
            this.PaymentAccountLbl.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.PaymentAccountLbl.Name = "PaymentAccountLbl";
            this.PaymentAccountLbl.Size = new System.Drawing.Size(150, 24);
            this.agentControlExtender.SetSourceTableName(this.PaymentAccountLbl, null);
            this.PaymentAccountLbl.TabIndex = 13;
            this.agentControlExtender.SetTableName(this.PaymentAccountLbl, null);
            this.PaymentAccountLbl.Tag = "105";
            this.PaymentAccountLbl.Text = "[200I]:";
            this.PaymentAccountLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PaymentAccountLbl.UseMnemonic = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label1, null);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label1, null);
            this.helpProvider.SetHelpPage(this.label1, null);
            this.label1.Location = new System.Drawing.Point(3, 93);
            this.agentControlExtender.SetMappingName(this.label1, null);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 24);
            this.agentControlExtender.SetSourceTableName(this.label1, null);
            this.label1.TabIndex = 12;
            this.agentControlExtender.SetTableName(this.label1, null);
            this.label1.Tag = "105";
            this.label1.Text = "Payment type:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CommitmentLbl
            // 
            this.CommitmentLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.CommitmentLbl, null);
            this.CommitmentLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.CommitmentLbl, null);
            this.helpProvider.SetHelpPage(this.CommitmentLbl, null);
            this.CommitmentLbl.Location = new System.Drawing.Point(3, 63);
            this.agentControlExtender.SetMappingName(this.CommitmentLbl, null);
            this.CommitmentLbl.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.CommitmentLbl.Name = "CommitmentLbl";
            this.CommitmentLbl.Size = new System.Drawing.Size(150, 24);
            this.agentControlExtender.SetSourceTableName(this.CommitmentLbl, null);
            this.CommitmentLbl.TabIndex = 11;
            this.agentControlExtender.SetTableName(this.CommitmentLbl, null);
            this.CommitmentLbl.Tag = "105";
            this.CommitmentLbl.Text = "[20I]:";
            this.CommitmentLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CommitmentLbl.UseMnemonic = false;
            // 
            // VendorLbl
            // 
            this.VendorLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.VendorLbl, null);
            this.VendorLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.VendorLbl, null);
            this.helpProvider.SetHelpPage(this.VendorLbl, null);
            this.VendorLbl.Location = new System.Drawing.Point(3, 33);
            this.agentControlExtender.SetMappingName(this.VendorLbl, null);
            this.VendorLbl.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.VendorLbl.Name = "VendorLbl";
            this.VendorLbl.Size = new System.Drawing.Size(150, 24);
            this.agentControlExtender.SetSourceTableName(this.VendorLbl, null);
            this.VendorLbl.TabIndex = 8;
            this.agentControlExtender.SetTableName(this.VendorLbl, null);
            this.VendorLbl.Tag = "105";
            this.VendorLbl.Text = "[6I]:";
            this.VendorLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VendorLbl.UseMnemonic = false;
            // 
            // jobLabel
            // 
            this.jobLabel.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.jobLabel, null);
            this.jobLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.jobLabel, null);
            this.helpProvider.SetHelpPage(this.jobLabel, null);
            this.jobLabel.Location = new System.Drawing.Point(3, 3);
            this.agentControlExtender.SetMappingName(this.jobLabel, null);
            this.jobLabel.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.jobLabel.Name = "jobLabel";
            this.jobLabel.Size = new System.Drawing.Size(150, 24);
            this.agentControlExtender.SetSourceTableName(this.jobLabel, null);
            this.jobLabel.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.jobLabel, null);
            this.jobLabel.Tag = "105";
            this.jobLabel.Text = "[16I]:";
            this.jobLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.jobLabel.UseMnemonic = false;
            // 
            // FeedbackLabelsTableLayoutPanel
            // 
            this.FeedbackLabelsTableLayoutPanel.ColumnCount = 1;
            this.agentControlExtender.SetColumnName(this.FeedbackLabelsTableLayoutPanel, null);
            this.FeedbackLabelsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FeedbackLabelsTableLayoutPanel.Controls.Add(this.PaymentAccountFeedbackLbl, 0, 4);
            this.FeedbackLabelsTableLayoutPanel.Controls.Add(this.CommitmentFeedbackLbl, 0, 2);
            this.FeedbackLabelsTableLayoutPanel.Controls.Add(this.VendorFeedbackLbl, 0, 1);
            this.FeedbackLabelsTableLayoutPanel.Controls.Add(this.JobFeedbackLbl, 0, 0);
            this.helpProvider.SetHelpFile(this.FeedbackLabelsTableLayoutPanel, null);
            this.helpProvider.SetHelpPage(this.FeedbackLabelsTableLayoutPanel, null);
            this.FeedbackLabelsTableLayoutPanel.Location = new System.Drawing.Point(407, 36);
            this.agentControlExtender.SetMappingName(this.FeedbackLabelsTableLayoutPanel, null);
            this.FeedbackLabelsTableLayoutPanel.Name = "FeedbackLabelsTableLayoutPanel";
            this.FeedbackLabelsTableLayoutPanel.RowCount = 6;
            this.FeedbackLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FeedbackLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FeedbackLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FeedbackLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FeedbackLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FeedbackLabelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FeedbackLabelsTableLayoutPanel.Size = new System.Drawing.Size(210, 185);
            this.agentControlExtender.SetSourceTableName(this.FeedbackLabelsTableLayoutPanel, null);
            this.FeedbackLabelsTableLayoutPanel.TabIndex = 22;
            this.agentControlExtender.SetTableName(this.FeedbackLabelsTableLayoutPanel, null);
            // 
            // PaymentAccountFeedbackLbl
            // 
            this.PaymentAccountFeedbackLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.PaymentAccountFeedbackLbl, null);
            this.PaymentAccountFeedbackLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.PaymentAccountFeedbackLbl, null);
            this.helpProvider.SetHelpPage(this.PaymentAccountFeedbackLbl, null);
            this.PaymentAccountFeedbackLbl.Location = new System.Drawing.Point(16, 123);
            this.agentControlExtender.SetMappingName(this.PaymentAccountFeedbackLbl, null);
            this.PaymentAccountFeedbackLbl.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.PaymentAccountFeedbackLbl.Name = "PaymentAccountFeedbackLbl";
            this.PaymentAccountFeedbackLbl.Size = new System.Drawing.Size(191, 24);
            this.agentControlExtender.SetSourceTableName(this.PaymentAccountFeedbackLbl, null);
            this.PaymentAccountFeedbackLbl.TabIndex = 11;
            this.agentControlExtender.SetTableName(this.PaymentAccountFeedbackLbl, null);
            this.PaymentAccountFeedbackLbl.Text = "label1";
            this.PaymentAccountFeedbackLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentAccountFeedbackLbl.UseMnemonic = false;
            // 
            // CommitmentFeedbackLbl
            // 
            this.CommitmentFeedbackLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.CommitmentFeedbackLbl, null);
            this.CommitmentFeedbackLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.CommitmentFeedbackLbl, null);
            this.helpProvider.SetHelpPage(this.CommitmentFeedbackLbl, null);
            this.CommitmentFeedbackLbl.Location = new System.Drawing.Point(16, 63);
            this.agentControlExtender.SetMappingName(this.CommitmentFeedbackLbl, null);
            this.CommitmentFeedbackLbl.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.CommitmentFeedbackLbl.Name = "CommitmentFeedbackLbl";
            this.CommitmentFeedbackLbl.Size = new System.Drawing.Size(191, 24);
            this.agentControlExtender.SetSourceTableName(this.CommitmentFeedbackLbl, null);
            this.CommitmentFeedbackLbl.TabIndex = 10;
            this.agentControlExtender.SetTableName(this.CommitmentFeedbackLbl, null);
            this.CommitmentFeedbackLbl.Text = "label1";
            this.CommitmentFeedbackLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CommitmentFeedbackLbl.UseMnemonic = false;
            // 
            // VendorFeedbackLbl
            // 
            this.VendorFeedbackLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.VendorFeedbackLbl, null);
            this.VendorFeedbackLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.VendorFeedbackLbl, null);
            this.helpProvider.SetHelpPage(this.VendorFeedbackLbl, null);
            this.VendorFeedbackLbl.Location = new System.Drawing.Point(16, 33);
            this.agentControlExtender.SetMappingName(this.VendorFeedbackLbl, null);
            this.VendorFeedbackLbl.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.VendorFeedbackLbl.Name = "VendorFeedbackLbl";
            this.VendorFeedbackLbl.Size = new System.Drawing.Size(191, 24);
            this.agentControlExtender.SetSourceTableName(this.VendorFeedbackLbl, null);
            this.VendorFeedbackLbl.TabIndex = 7;
            this.agentControlExtender.SetTableName(this.VendorFeedbackLbl, null);
            this.VendorFeedbackLbl.Text = "label1";
            this.VendorFeedbackLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.VendorFeedbackLbl.UseMnemonic = false;
            // 
            // JobFeedbackLbl
            // 
            this.JobFeedbackLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.JobFeedbackLbl, null);
            this.JobFeedbackLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.JobFeedbackLbl, null);
            this.helpProvider.SetHelpPage(this.JobFeedbackLbl, null);
            this.JobFeedbackLbl.Location = new System.Drawing.Point(16, 3);
            this.agentControlExtender.SetMappingName(this.JobFeedbackLbl, null);
            this.JobFeedbackLbl.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.JobFeedbackLbl.Name = "JobFeedbackLbl";
            this.JobFeedbackLbl.Size = new System.Drawing.Size(191, 24);
            this.agentControlExtender.SetSourceTableName(this.JobFeedbackLbl, null);
            this.JobFeedbackLbl.TabIndex = 4;
            this.agentControlExtender.SetTableName(this.JobFeedbackLbl, null);
            this.JobFeedbackLbl.Text = "label1";
            this.JobFeedbackLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.JobFeedbackLbl.UseMnemonic = false;
            // 
            // CheckTextBox
            // 
            this.agentControlExtender.SetColumnName(this.CheckTextBox, null);
            this.helpProvider.SetHelpFile(this.CheckTextBox, null);
            this.helpProvider.SetHelpPage(this.CheckTextBox, null);
            this.CheckTextBox.Location = new System.Drawing.Point(190, 193);
            this.agentControlExtender.SetMappingName(this.CheckTextBox, null);
            this.CheckTextBox.Name = "CheckTextBox";
            this.CheckTextBox.ReadOnly = true;
            this.CheckTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.CheckTextBox, null);
            this.CheckTextBox.TabIndex = 9;
            this.agentControlExtender.SetTableName(this.CheckTextBox, null);
            this.CheckTextBox.TabStop = false;
            // 
            // CreditCardReferenceTextBox
            // 
            this.agentControlExtender.SetColumnName(this.CreditCardReferenceTextBox, null);
            this.helpProvider.SetHelpFile(this.CreditCardReferenceTextBox, null);
            this.helpProvider.SetHelpPage(this.CreditCardReferenceTextBox, null);
            this.CreditCardReferenceTextBox.Location = new System.Drawing.Point(190, 193);
            this.agentControlExtender.SetMappingName(this.CreditCardReferenceTextBox, null);
            this.CreditCardReferenceTextBox.Name = "CreditCardReferenceTextBox";
            this.CreditCardReferenceTextBox.ReadOnly = true;
            this.CreditCardReferenceTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.CreditCardReferenceTextBox, null);
            this.CreditCardReferenceTextBox.TabIndex = 8;
            this.agentControlExtender.SetTableName(this.CreditCardReferenceTextBox, null);
            this.CreditCardReferenceTextBox.TabStop = false;
            // 
            // EFTReferenceTextBox
            // 
            this.agentControlExtender.SetColumnName(this.EFTReferenceTextBox, null);
            this.helpProvider.SetHelpFile(this.EFTReferenceTextBox, null);
            this.helpProvider.SetHelpPage(this.EFTReferenceTextBox, null);
            this.EFTReferenceTextBox.Location = new System.Drawing.Point(190, 193);
            this.agentControlExtender.SetMappingName(this.EFTReferenceTextBox, null);
            this.EFTReferenceTextBox.Name = "EFTReferenceTextBox";
            this.EFTReferenceTextBox.ReadOnly = true;
            this.EFTReferenceTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.EFTReferenceTextBox, null);
            this.EFTReferenceTextBox.TabIndex = 7;
            this.agentControlExtender.SetTableName(this.EFTReferenceTextBox, null);
            this.EFTReferenceTextBox.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.agentControlExtender.SetColumnName(this.tableLayoutPanel2, null);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.DateReturnedLbl, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.IssueDateLbl, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.AmountLbl, 0, 0);
            this.helpProvider.SetHelpFile(this.tableLayoutPanel2, null);
            this.helpProvider.SetHelpPage(this.tableLayoutPanel2, null);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 254);
            this.agentControlExtender.SetMappingName(this.tableLayoutPanel2, null);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(163, 93);
            this.agentControlExtender.SetSourceTableName(this.tableLayoutPanel2, null);
            this.tableLayoutPanel2.TabIndex = 26;
            this.agentControlExtender.SetTableName(this.tableLayoutPanel2, null);
            // 
            // DateReturnedLbl
            // 
            this.DateReturnedLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.DateReturnedLbl, null);
            this.DateReturnedLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.DateReturnedLbl, null);
            this.helpProvider.SetHelpPage(this.DateReturnedLbl, null);
            this.DateReturnedLbl.Location = new System.Drawing.Point(3, 63);
            this.agentControlExtender.SetMappingName(this.DateReturnedLbl, null);
            this.DateReturnedLbl.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.DateReturnedLbl.Name = "DateReturnedLbl";
            this.DateReturnedLbl.Size = new System.Drawing.Size(150, 27);
            this.agentControlExtender.SetSourceTableName(this.DateReturnedLbl, null);
            this.DateReturnedLbl.TabIndex = 11;
            this.agentControlExtender.SetTableName(this.DateReturnedLbl, null);
            this.DateReturnedLbl.Tag = "105";
            this.DateReturnedLbl.Text = "Date returned:";
            this.DateReturnedLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IssueDateLbl
            // 
            this.IssueDateLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.IssueDateLbl, null);
            this.IssueDateLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.IssueDateLbl, null);
            this.helpProvider.SetHelpPage(this.IssueDateLbl, null);
            this.IssueDateLbl.Location = new System.Drawing.Point(3, 33);
            this.agentControlExtender.SetMappingName(this.IssueDateLbl, null);
            this.IssueDateLbl.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.IssueDateLbl.Name = "IssueDateLbl";
            this.IssueDateLbl.Size = new System.Drawing.Size(150, 24);
            this.agentControlExtender.SetSourceTableName(this.IssueDateLbl, null);
            this.IssueDateLbl.TabIndex = 8;
            this.agentControlExtender.SetTableName(this.IssueDateLbl, null);
            this.IssueDateLbl.Tag = "105";
            this.IssueDateLbl.Text = "Issue date:";
            this.IssueDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AmountLbl
            // 
            this.AmountLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.AmountLbl, null);
            this.AmountLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.AmountLbl, null);
            this.helpProvider.SetHelpPage(this.AmountLbl, null);
            this.AmountLbl.Location = new System.Drawing.Point(3, 3);
            this.agentControlExtender.SetMappingName(this.AmountLbl, null);
            this.AmountLbl.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.AmountLbl.Name = "AmountLbl";
            this.AmountLbl.Size = new System.Drawing.Size(150, 24);
            this.agentControlExtender.SetSourceTableName(this.AmountLbl, null);
            this.AmountLbl.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.AmountLbl, null);
            this.AmountLbl.Tag = "105";
            this.AmountLbl.Text = "Amount:";
            this.AmountLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CloseBtn
            // 
            this.agentControlExtender.SetColumnName(this.CloseBtn, null);
            this.helpProvider.SetHelpFile(this.CloseBtn, null);
            this.helpProvider.SetHelpPage(this.CloseBtn, null);
            this.CloseBtn.Location = new System.Drawing.Point(436, 373);
            this.agentControlExtender.SetMappingName(this.CloseBtn, null);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(88, 23);
            this.agentControlExtender.SetSourceTableName(this.CloseBtn, null);
            this.CloseBtn.TabIndex = 9;
            this.agentControlExtender.SetTableName(this.CloseBtn, null);
            this.CloseBtn.Text = "C&lose";
            this.CloseBtn.UseVisualStyleBackColor = true;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // HelpBtn
            // 
            this.agentControlExtender.SetColumnName(this.HelpBtn, null);
            this.helpProvider.SetHelpFile(this.HelpBtn, null);
            this.helpProvider.SetHelpPage(this.HelpBtn, null);
            this.HelpBtn.Location = new System.Drawing.Point(530, 373);
            this.agentControlExtender.SetMappingName(this.HelpBtn, null);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(84, 23);
            this.agentControlExtender.SetSourceTableName(this.HelpBtn, null);
            this.HelpBtn.TabIndex = 10;
            this.agentControlExtender.SetTableName(this.HelpBtn, null);
            this.HelpBtn.Text = "&Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // AmountTextBox
            // 
            this.agentControlExtender.SetColumnName(this.AmountTextBox, null);
            this.AmountTextBox.CurrencySymbol = "";
            this.AmountTextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.helpProvider.SetHelpFile(this.AmountTextBox, null);
            this.helpProvider.SetHelpPage(this.AmountTextBox, null);
            this.AmountTextBox.Location = new System.Drawing.Point(191, 258);
            this.agentControlExtender.SetMappingName(this.AmountTextBox, null);
            this.AmountTextBox.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.AmountTextBox.MinValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.AmountTextBox.Name = "AmountTextBox";
            this.AmountTextBox.NegativeInputPendingOnSelectAll = false;
            this.AmountTextBox.NullString = "0";
            this.AmountTextBox.OverflowIndicatorToolTipText = null;
            this.AmountTextBox.Size = new System.Drawing.Size(194, 20);
            this.agentControlExtender.SetSourceTableName(this.AmountTextBox, null);
            this.AmountTextBox.TabIndex = 5;
            this.agentControlExtender.SetTableName(this.AmountTextBox, null);
            this.AmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // JobTextBox
            // 
            this.agentControlExtender.SetColumnName(this.JobTextBox, null);
            this.helpProvider.SetHelpFile(this.JobTextBox, null);
            this.helpProvider.SetHelpPage(this.JobTextBox, null);
            this.JobTextBox.Location = new System.Drawing.Point(190, 42);
            this.agentControlExtender.SetMappingName(this.JobTextBox, null);
            this.JobTextBox.Name = "JobTextBox";
            this.JobTextBox.ReadOnly = true;
            this.JobTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.JobTextBox, null);
            this.JobTextBox.TabIndex = 28;
            this.agentControlExtender.SetTableName(this.JobTextBox, null);
            this.JobTextBox.TabStop = false;
            // 
            // VendorTextBox
            // 
            this.agentControlExtender.SetColumnName(this.VendorTextBox, null);
            this.helpProvider.SetHelpFile(this.VendorTextBox, null);
            this.helpProvider.SetHelpPage(this.VendorTextBox, null);
            this.VendorTextBox.Location = new System.Drawing.Point(190, 72);
            this.agentControlExtender.SetMappingName(this.VendorTextBox, null);
            this.VendorTextBox.Name = "VendorTextBox";
            this.VendorTextBox.ReadOnly = true;
            this.VendorTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.VendorTextBox, null);
            this.VendorTextBox.TabIndex = 29;
            this.agentControlExtender.SetTableName(this.VendorTextBox, null);
            this.VendorTextBox.TabStop = false;
            // 
            // CommitmentTextBox
            // 
            this.agentControlExtender.SetColumnName(this.CommitmentTextBox, null);
            this.helpProvider.SetHelpFile(this.CommitmentTextBox, null);
            this.helpProvider.SetHelpPage(this.CommitmentTextBox, null);
            this.CommitmentTextBox.Location = new System.Drawing.Point(190, 102);
            this.agentControlExtender.SetMappingName(this.CommitmentTextBox, null);
            this.CommitmentTextBox.Name = "CommitmentTextBox";
            this.CommitmentTextBox.ReadOnly = true;
            this.CommitmentTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.CommitmentTextBox, null);
            this.CommitmentTextBox.TabIndex = 30;
            this.agentControlExtender.SetTableName(this.CommitmentTextBox, null);
            this.CommitmentTextBox.TabStop = false;
            // 
            // PaymentTypeTextBox
            // 
            this.agentControlExtender.SetColumnName(this.PaymentTypeTextBox, null);
            this.helpProvider.SetHelpFile(this.PaymentTypeTextBox, null);
            this.helpProvider.SetHelpPage(this.PaymentTypeTextBox, null);
            this.PaymentTypeTextBox.Location = new System.Drawing.Point(191, 132);
            this.agentControlExtender.SetMappingName(this.PaymentTypeTextBox, null);
            this.PaymentTypeTextBox.Name = "PaymentTypeTextBox";
            this.PaymentTypeTextBox.ReadOnly = true;
            this.PaymentTypeTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.PaymentTypeTextBox, null);
            this.PaymentTypeTextBox.TabIndex = 31;
            this.agentControlExtender.SetTableName(this.PaymentTypeTextBox, null);
            this.PaymentTypeTextBox.TabStop = false;
            // 
            // BankAccountTextBox
            // 
            this.agentControlExtender.SetColumnName(this.BankAccountTextBox, null);
            this.helpProvider.SetHelpFile(this.BankAccountTextBox, null);
            this.helpProvider.SetHelpPage(this.BankAccountTextBox, null);
            this.BankAccountTextBox.Location = new System.Drawing.Point(190, 162);
            this.agentControlExtender.SetMappingName(this.BankAccountTextBox, null);
            this.BankAccountTextBox.Name = "BankAccountTextBox";
            this.BankAccountTextBox.ReadOnly = true;
            this.BankAccountTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.BankAccountTextBox, null);
            this.BankAccountTextBox.TabIndex = 32;
            this.agentControlExtender.SetTableName(this.BankAccountTextBox, null);
            this.BankAccountTextBox.TabStop = false;
            // 
            // CreditCardTextBox
            // 
            this.agentControlExtender.SetColumnName(this.CreditCardTextBox, null);
            this.helpProvider.SetHelpFile(this.CreditCardTextBox, null);
            this.helpProvider.SetHelpPage(this.CreditCardTextBox, null);
            this.CreditCardTextBox.Location = new System.Drawing.Point(190, 162);
            this.agentControlExtender.SetMappingName(this.CreditCardTextBox, null);
            this.CreditCardTextBox.Name = "CreditCardTextBox";
            this.CreditCardTextBox.ReadOnly = true;
            this.CreditCardTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.CreditCardTextBox, null);
            this.CreditCardTextBox.TabIndex = 33;
            this.agentControlExtender.SetTableName(this.CreditCardTextBox, null);
            this.CreditCardTextBox.TabStop = false;
            // 
            // IssueDateTimePickerExt2
            // 
            this.IssueDateTimePickerExt2.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IssueDateTimePickerExt2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this.IssueDateTimePickerExt2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.agentControlExtender.SetColumnName(this.IssueDateTimePickerExt2, null);
            this.IssueDateTimePickerExt2.CustomFormat = " ";
            this.IssueDateTimePickerExt2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.helpProvider.SetHelpFile(this.IssueDateTimePickerExt2, null);
            this.helpProvider.SetHelpPage(this.IssueDateTimePickerExt2, null);
            this.IssueDateTimePickerExt2.IsNullDate = true;
            this.IssueDateTimePickerExt2.Location = new System.Drawing.Point(191, 290);
            this.agentControlExtender.SetMappingName(this.IssueDateTimePickerExt2, null);
            this.IssueDateTimePickerExt2.Name = "IssueDateTimePickerExt2";
            this.IssueDateTimePickerExt2.Size = new System.Drawing.Size(88, 20);
            this.agentControlExtender.SetSourceTableName(this.IssueDateTimePickerExt2, null);
            this.IssueDateTimePickerExt2.TabIndex = 6;
            this.agentControlExtender.SetTableName(this.IssueDateTimePickerExt2, null);
            this.IssueDateTimePickerExt2.Value = resources.GetObject("IssueDateTimePickerExt2.Value");
            // 
            // ReturnedDateTimePickerExt2
            // 
            this.ReturnedDateTimePickerExt2.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnedDateTimePickerExt2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this.ReturnedDateTimePickerExt2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.agentControlExtender.SetColumnName(this.ReturnedDateTimePickerExt2, null);
            this.ReturnedDateTimePickerExt2.CustomFormat = " ";
            this.ReturnedDateTimePickerExt2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.helpProvider.SetHelpFile(this.ReturnedDateTimePickerExt2, null);
            this.helpProvider.SetHelpPage(this.ReturnedDateTimePickerExt2, null);
            this.ReturnedDateTimePickerExt2.IsNullDate = true;
            this.ReturnedDateTimePickerExt2.Location = new System.Drawing.Point(191, 321);
            this.agentControlExtender.SetMappingName(this.ReturnedDateTimePickerExt2, null);
            this.ReturnedDateTimePickerExt2.Name = "ReturnedDateTimePickerExt2";
            this.ReturnedDateTimePickerExt2.Size = new System.Drawing.Size(88, 20);
            this.agentControlExtender.SetSourceTableName(this.ReturnedDateTimePickerExt2, null);
            this.ReturnedDateTimePickerExt2.TabIndex = 7;
            this.agentControlExtender.SetTableName(this.ReturnedDateTimePickerExt2, null);
            this.ReturnedDateTimePickerExt2.Value = resources.GetObject("ReturnedDateTimePickerExt2.Value");
            // 
            // minovioBindingNavigator
            // 
            this.minovioBindingNavigator.BindingSource = null;
            this.agentControlExtender.SetColumnName(this.minovioBindingNavigator, null);
            this.helpProvider.SetHelpFile(this.minovioBindingNavigator, null);
            this.helpProvider.SetHelpPage(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.Location = new System.Drawing.Point(-4, 0);
            this.agentControlExtender.SetMappingName(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.Name = "minovioBindingNavigator";
            this.minovioBindingNavigator.Size = new System.Drawing.Size(611, 30);
            this.agentControlExtender.SetSourceTableName(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.TabStop = false;
            // 
            // TypeBindableRadioGroupBox
            // 
            this.agentControlExtender.SetColumnName(this.TypeBindableRadioGroupBox, null);
            this.TypeBindableRadioGroupBox.Controls.Add(this.PartialRadioButton);
            this.TypeBindableRadioGroupBox.Controls.Add(this.FinalRadioButton);
            this.helpProvider.SetHelpFile(this.TypeBindableRadioGroupBox, null);
            this.helpProvider.SetHelpPage(this.TypeBindableRadioGroupBox, null);
            this.TypeBindableRadioGroupBox.Location = new System.Drawing.Point(417, 258);
            this.agentControlExtender.SetMappingName(this.TypeBindableRadioGroupBox, null);
            this.TypeBindableRadioGroupBox.Name = "TypeBindableRadioGroupBox";
            this.TypeBindableRadioGroupBox.Selected = 1;
            this.TypeBindableRadioGroupBox.Size = new System.Drawing.Size(200, 64);
            this.agentControlExtender.SetSourceTableName(this.TypeBindableRadioGroupBox, null);
            this.TypeBindableRadioGroupBox.TabIndex = 8;
            this.agentControlExtender.SetTableName(this.TypeBindableRadioGroupBox, null);
            this.TypeBindableRadioGroupBox.TabStop = false;
            this.TypeBindableRadioGroupBox.Text = "Lien waiver type";
            // 
            // PartialRadioButton
            // 
            this.PartialRadioButton.AutoSize = true;
            this.PartialRadioButton.Checked = true;
            this.agentControlExtender.SetColumnName(this.PartialRadioButton, null);
            this.helpProvider.SetHelpFile(this.PartialRadioButton, null);
            this.helpProvider.SetHelpPage(this.PartialRadioButton, null);
            this.PartialRadioButton.Location = new System.Drawing.Point(19, 30);
            this.agentControlExtender.SetMappingName(this.PartialRadioButton, null);
            this.PartialRadioButton.Name = "PartialRadioButton";
            this.PartialRadioButton.Size = new System.Drawing.Size(54, 17);
            this.agentControlExtender.SetSourceTableName(this.PartialRadioButton, null);
            this.PartialRadioButton.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.PartialRadioButton, null);
            this.PartialRadioButton.TabStop = true;
            this.PartialRadioButton.Tag = "1";
            this.PartialRadioButton.Text = "Partial";
            this.PartialRadioButton.UseVisualStyleBackColor = true;
            // 
            // FinalRadioButton
            // 
            this.FinalRadioButton.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.FinalRadioButton, null);
            this.helpProvider.SetHelpFile(this.FinalRadioButton, null);
            this.helpProvider.SetHelpPage(this.FinalRadioButton, null);
            this.FinalRadioButton.Location = new System.Drawing.Point(96, 31);
            this.agentControlExtender.SetMappingName(this.FinalRadioButton, null);
            this.FinalRadioButton.Name = "FinalRadioButton";
            this.FinalRadioButton.Size = new System.Drawing.Size(47, 17);
            this.agentControlExtender.SetSourceTableName(this.FinalRadioButton, null);
            this.FinalRadioButton.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.FinalRadioButton, null);
            this.FinalRadioButton.TabStop = true;
            this.FinalRadioButton.Tag = "2";
            this.FinalRadioButton.Text = "Final";
            this.FinalRadioButton.UseVisualStyleBackColor = true;
            // 
            // comboDropGridAgent1
            // 
            this.comboDropGridAgent1.InstanceName = "ComboDropGridAgent";
            this.comboDropGridAgent1.SuperTargetControls = null;
            // 
            // controlInitializationAgent
            // 
            this.controlInitializationAgent.ControlContainer = "ControlContainer";
            this.controlInitializationAgent.ControlExtender = "ControlExtender";
            this.controlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this.controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.EVVATEC;
            // 
            // apCreditCardDataProvider1
            // 
            this.apCreditCardDataProvider1.ColumnHeadings.AddRange(new string[] {
            "Id"});
            this.apCreditCardDataProvider1.Command = "";
            this.apCreditCardDataProvider1.DisplayMember = "CCCARD";
            this.apCreditCardDataProvider1.FilterByVendor = false;
            this.apCreditCardDataProvider1.HiddenColumns.AddRange(new string[] {
            "CCID",
            "CCVNDR",
            "CCID",
            "CCID",
            "CCID",
            "CCID",
            "CCID",
            "CCID"});
            this.apCreditCardDataProvider1.ReturnTableName = "";
            this.apCreditCardDataProvider1.SourceTableName = "APM_MASTER_CREDIT_CARD";
            this.apCreditCardDataProvider1.ValueMember = "CCID";
            this.apCreditCardDataProvider1.Vendor = "";
            // 
            // bankAccountDataProvider1
            // 
            this.bankAccountDataProvider1.Command = "";
            this.bankAccountDataProvider1.DisplayMember = "BANKACC";
            this.bankAccountDataProvider1.ReturnTableName = "";
            this.bankAccountDataProvider1.SourceTableName = "CMM_MASTER_BANK_ACCOUNT";
            this.bankAccountDataProvider1.ValueMember = "BANKACC";
            // 
            // jcCommitmentByVendorDataProvider1
            // 
            this.jcCommitmentByVendorDataProvider1.Command = "";
            this.jcCommitmentByVendorDataProvider1.DisplayMember = "SUB";
            this.jcCommitmentByVendorDataProvider1.ReturnTableName = "";
            this.jcCommitmentByVendorDataProvider1.SourceTableName = "JCM_MASTER_COMMITMENT";
            this.jcCommitmentByVendorDataProvider1.ValueMember = "SUB";
            this.jcCommitmentByVendorDataProvider1.Vendor = "";
            // 
            // apVendorDataProvider1
            // 
            this.apVendorDataProvider1.AllowEntriesNotInList = false;
            this.apVendorDataProvider1.Command = "";
            this.apVendorDataProvider1.DisplayMember = "VENDOR";
            this.apVendorDataProvider1.ReturnTableName = "";
            this.apVendorDataProvider1.SourceTableName = "APM_MASTER_VENDOR";
            this.apVendorDataProvider1.ValueMember = "VENDOR";
            // 
            // jcJobDataProvider1
            // 
            this.jcJobDataProvider1.AllowEntriesNotInList = false;
            this.jcJobDataProvider1.Command = "";
            this.jcJobDataProvider1.DisplayMember = "JOB";
            this.jcJobDataProvider1.HiddenColumns.AddRange(new string[] {
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS",
            "JSTATUS"});
            this.jcJobDataProvider1.ReturnTableName = "";
            this.jcJobDataProvider1.SourceTableName = "JCM_MASTER_JOB";
            this.jcJobDataProvider1.ValueMember = "JOB";
            // 
            // dictionaryListDataProvider1
            // 
            this.dictionaryListDataProvider1.ColumnHeadings.AddRange(new string[] {
            ""});
            this.dictionaryListDataProvider1.Command = "";
            this.dictionaryListDataProvider1.DisplayMember = "Description";
            this.dictionaryListDataProvider1.FieldName = "";
            this.dictionaryListDataProvider1.HiddenColumns.AddRange(new string[] {
            "FileId",
            "FieldId",
            "Id",
            "Abbreviation"});
            this.dictionaryListDataProvider1.ReturnTableName = "";
            this.dictionaryListDataProvider1.SourceTableName = "APL_CURRENT_LIEN_WAIVER";
            this.dictionaryListDataProvider1.ValueMember = "Id";
            // 
            // persistWindowStateComponent
            // 
            this.persistWindowStateComponent.Form = this;
            this.persistWindowStateComponent.PersistenceEnabled = true;
            this.persistWindowStateComponent.SettingsFileName = "ChangeLienWaiverWindowState";
            this.persistWindowStateComponent.SettingsFolderName = "ChangeLienWaiver";
            // 
            // helpProvider
            // 
            this.helpProvider.FormHelpFile = "ap.chm";
            this.helpProvider.FormHelpTopicPage = "lienwaiv/change_lien_waivers.htm";
            this.helpProvider.Parent = null;
            // 
            // ChangeLienWaiver
            // 
            this.AcceptButton = this.CloseBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 418);
            this.agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.CreditCardTextBox);
            this.Controls.Add(this.BankAccountTextBox);
            this.Controls.Add(this.PaymentTypeTextBox);
            this.Controls.Add(this.CommitmentTextBox);
            this.Controls.Add(this.VendorTextBox);
            this.Controls.Add(this.JobTextBox);
            this.Controls.Add(this.EFTReferenceTextBox);
            this.Controls.Add(this.CreditCardReferenceTextBox);
            this.Controls.Add(this.CheckTextBox);
            this.Controls.Add(this.AmountTextBox);
            this.Controls.Add(this.IssueDateTimePickerExt2);
            this.Controls.Add(this.ReturnedDateTimePickerExt2);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.FeedbackLabelsTableLayoutPanel);
            this.Controls.Add(this.KeyLabelsTableLayoutPanel);
            this.Controls.Add(this.minovioBindingNavigator);
            this.Controls.Add(this.TypeBindableRadioGroupBox);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.HelpBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.agentControlExtender.SetMappingName(this, null);
            this.Name = "ChangeLienWaiver";
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            this.Text = "Change Lien Waiver";
            this.Load += new System.EventHandler(this.ChangeLienWaiver_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChangeLienWaiver_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeLienWaiver_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._lienWaiverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.KeyLabelsTableLayoutPanel.ResumeLayout(false);
            this.KeyLabelsTableLayoutPanel.PerformLayout();
            this.FeedbackLabelsTableLayoutPanel.ResumeLayout(false);
            this.FeedbackLabelsTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).EndInit();
            this.TypeBindableRadioGroupBox.ResumeLayout(false);
            this.TypeBindableRadioGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    } // End class ChangeLienWaiver
}
