namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    partial class CreditCardSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label vendorLbl;
        private System.Windows.Forms.Label CreditCardLbl;
        private System.Windows.Forms.TextBox creditCardTextBox;
        private System.Windows.Forms.CheckBox InactiveCheckBox;
        private System.Windows.Forms.Label NameLbl;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label OutstandingAmtLbl;
        private System.Windows.Forms.Button HelpBtn;
        private System.Windows.Forms.Label LastYearLbl;
        private System.Windows.Forms.Label ThisYearLbl;
        private System.Windows.Forms.Label NextYearLbl;
        private System.Windows.Forms.Label AmountPurchasedLbl;
        private System.Windows.Forms.BindingSource creditCardBindingSource;
        private System.Windows.Forms.TextBox issuerTextBox;
        private System.Windows.Forms.Button CloseBtn;
        private MINOVIOBindingNavigator minovioBindingNavigator;
        private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent controlInitializationAgent;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit ThisYearAmtPurchasedTextBox;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit LastYearAmtPurchasedTextBox;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit NextYearAmtPurchasedTextBox;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit OutstandingBalanceTextBox;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label CreditLimitLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TelephoneTextBox;
        private System.Windows.Forms.Label YearLabel;
        private System.Windows.Forms.Label MonthLabel;
        private DateTimePickerNullable IssueDateTimePickerExt2;
        private Sage.UI.Help.HelpProvider helpProvider;
        private BindableNumericTextBox ExpirationMonthTextBox;
        private BindableNumericTextBox ExpirationYearTextBox;
        private BindableNumericTextBox CreditLimitTextBox;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditCardSetup));
            this.vendorLbl = new System.Windows.Forms.Label();
            this.CreditCardLbl = new System.Windows.Forms.Label();
            this.creditCardTextBox = new System.Windows.Forms.TextBox();
            this.InactiveCheckBox = new System.Windows.Forms.CheckBox();
            this.NameLbl = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.OutstandingAmtLbl = new System.Windows.Forms.Label();
            this.LastYearLbl = new System.Windows.Forms.Label();
            this.ThisYearLbl = new System.Windows.Forms.Label();
            this.NextYearLbl = new System.Windows.Forms.Label();
            this.AmountPurchasedLbl = new System.Windows.Forms.Label();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.issuerTextBox = new System.Windows.Forms.TextBox();
            this.creditCardBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CloseBtn = new System.Windows.Forms.Button();
            this.controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.ThisYearAmtPurchasedTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.LastYearAmtPurchasedTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.NextYearAmtPurchasedTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.OutstandingBalanceTextBox = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.CreditLimitLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TelephoneTextBox = new System.Windows.Forms.TextBox();
            this.MonthLabel = new System.Windows.Forms.Label();
            this.YearLabel = new System.Windows.Forms.Label();
            this.ExpirationMonthTextBox = new BindableNumericTextBox();
            this.ExpirationYearTextBox = new BindableNumericTextBox();
            this.CreditLimitTextBox = new BindableNumericTextBox();
            this.minovioBindingNavigator = new MINOVIOBindingNavigator();
            this.IssueDateTimePickerExt2 = new DateTimePickerNullable();
            this.persistWindowStateComponent = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThisYearAmtPurchasedTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThisYearAmtPurchasedTextBox.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastYearAmtPurchasedTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastYearAmtPurchasedTextBox.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextYearAmtPurchasedTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextYearAmtPurchasedTextBox.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstandingBalanceTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstandingBalanceTextBox.TextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // vendorLbl
            // 
            this.vendorLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.vendorLbl, null);
            this.helpProvider.SetHelpFile(this.vendorLbl, null);
            this.helpProvider.SetHelpPage(this.vendorLbl, null);
            this.vendorLbl.Location = new System.Drawing.Point(28, 41);
            this.agentControlExtender.SetMappingName(this.vendorLbl, null);
            this.vendorLbl.Name = "vendorLbl";
            this.vendorLbl.Size = new System.Drawing.Size(55, 13);
            this.agentControlExtender.SetSourceTableName(this.vendorLbl, null);
            this.vendorLbl.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.vendorLbl, null);
            this.vendorLbl.Text = "[200F] [6]:";
            // 
            // CreditCardLbl
            // 
            this.CreditCardLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.CreditCardLbl, null);
            this.helpProvider.SetHelpFile(this.CreditCardLbl, null);
            this.helpProvider.SetHelpPage(this.CreditCardLbl, null);
            this.CreditCardLbl.Location = new System.Drawing.Point(28, 67);
            this.agentControlExtender.SetMappingName(this.CreditCardLbl, null);
            this.CreditCardLbl.Name = "CreditCardLbl";
            this.CreditCardLbl.Size = new System.Drawing.Size(40, 13);
            this.agentControlExtender.SetSourceTableName(this.CreditCardLbl, null);
            this.CreditCardLbl.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.CreditCardLbl, null);
            this.CreditCardLbl.Text = "[200F]:";
            // 
            // creditCardTextBox
            // 
            this.agentControlExtender.SetColumnName(this.creditCardTextBox, null);
            this.helpProvider.SetHelpFile(this.creditCardTextBox, null);
            this.helpProvider.SetHelpPage(this.creditCardTextBox, null);
            this.creditCardTextBox.Location = new System.Drawing.Point(176, 64);
            this.agentControlExtender.SetMappingName(this.creditCardTextBox, null);
            this.creditCardTextBox.Name = "creditCardTextBox";
            this.creditCardTextBox.Size = new System.Drawing.Size(158, 20);
            this.agentControlExtender.SetSourceTableName(this.creditCardTextBox, null);
            this.creditCardTextBox.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.creditCardTextBox, null);
            // 
            // InactiveCheckBox
            // 
            this.InactiveCheckBox.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.InactiveCheckBox, null);
            this.helpProvider.SetHelpFile(this.InactiveCheckBox, null);
            this.helpProvider.SetHelpPage(this.InactiveCheckBox, null);
            this.InactiveCheckBox.Location = new System.Drawing.Point(554, 41);
            this.agentControlExtender.SetMappingName(this.InactiveCheckBox, null);
            this.InactiveCheckBox.Name = "InactiveCheckBox";
            this.InactiveCheckBox.Size = new System.Drawing.Size(64, 17);
            this.agentControlExtender.SetSourceTableName(this.InactiveCheckBox, null);
            this.InactiveCheckBox.TabIndex = 4;
            this.agentControlExtender.SetTableName(this.InactiveCheckBox, null);
            this.InactiveCheckBox.Text = "Inactive";
            this.InactiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // NameLbl
            // 
            this.NameLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.NameLbl, null);
            this.helpProvider.SetHelpFile(this.NameLbl, null);
            this.helpProvider.SetHelpPage(this.NameLbl, null);
            this.NameLbl.Location = new System.Drawing.Point(28, 93);
            this.agentControlExtender.SetMappingName(this.NameLbl, null);
            this.NameLbl.Name = "NameLbl";
            this.NameLbl.Size = new System.Drawing.Size(38, 13);
            this.agentControlExtender.SetSourceTableName(this.NameLbl, null);
            this.NameLbl.TabIndex = 7;
            this.agentControlExtender.SetTableName(this.NameLbl, null);
            this.NameLbl.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.agentControlExtender.SetColumnName(this.nameTextBox, null);
            this.helpProvider.SetHelpFile(this.nameTextBox, null);
            this.helpProvider.SetHelpPage(this.nameTextBox, null);
            this.nameTextBox.Location = new System.Drawing.Point(176, 90);
            this.agentControlExtender.SetMappingName(this.nameTextBox, null);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(312, 20);
            this.agentControlExtender.SetSourceTableName(this.nameTextBox, null);
            this.nameTextBox.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.nameTextBox, null);
            // 
            // OutstandingAmtLbl
            // 
            this.OutstandingAmtLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.OutstandingAmtLbl, null);
            this.helpProvider.SetHelpFile(this.OutstandingAmtLbl, null);
            this.helpProvider.SetHelpPage(this.OutstandingAmtLbl, null);
            this.OutstandingAmtLbl.Location = new System.Drawing.Point(142, 279);
            this.agentControlExtender.SetMappingName(this.OutstandingAmtLbl, null);
            this.OutstandingAmtLbl.Name = "OutstandingAmtLbl";
            this.OutstandingAmtLbl.Size = new System.Drawing.Size(108, 13);
            this.agentControlExtender.SetSourceTableName(this.OutstandingAmtLbl, null);
            this.OutstandingAmtLbl.TabIndex = 9;
            this.agentControlExtender.SetTableName(this.OutstandingAmtLbl, null);
            this.OutstandingAmtLbl.Text = "Outstanding balance:";
            // 
            // LastYearLbl
            // 
            this.LastYearLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.LastYearLbl, null);
            this.helpProvider.SetHelpFile(this.LastYearLbl, null);
            this.helpProvider.SetHelpPage(this.LastYearLbl, null);
            this.LastYearLbl.Location = new System.Drawing.Point(304, 224);
            this.agentControlExtender.SetMappingName(this.LastYearLbl, null);
            this.LastYearLbl.Name = "LastYearLbl";
            this.LastYearLbl.Size = new System.Drawing.Size(52, 13);
            this.agentControlExtender.SetSourceTableName(this.LastYearLbl, null);
            this.LastYearLbl.TabIndex = 11;
            this.agentControlExtender.SetTableName(this.LastYearLbl, null);
            this.LastYearLbl.Text = "Last Year";
            // 
            // ThisYearLbl
            // 
            this.ThisYearLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.ThisYearLbl, null);
            this.helpProvider.SetHelpFile(this.ThisYearLbl, null);
            this.helpProvider.SetHelpPage(this.ThisYearLbl, null);
            this.ThisYearLbl.Location = new System.Drawing.Point(199, 224);
            this.agentControlExtender.SetMappingName(this.ThisYearLbl, null);
            this.ThisYearLbl.Name = "ThisYearLbl";
            this.ThisYearLbl.Size = new System.Drawing.Size(52, 13);
            this.agentControlExtender.SetSourceTableName(this.ThisYearLbl, null);
            this.ThisYearLbl.TabIndex = 12;
            this.agentControlExtender.SetTableName(this.ThisYearLbl, null);
            this.ThisYearLbl.Text = "This Year";
            // 
            // NextYearLbl
            // 
            this.NextYearLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.NextYearLbl, null);
            this.helpProvider.SetHelpFile(this.NextYearLbl, null);
            this.helpProvider.SetHelpPage(this.NextYearLbl, null);
            this.NextYearLbl.Location = new System.Drawing.Point(409, 224);
            this.agentControlExtender.SetMappingName(this.NextYearLbl, null);
            this.NextYearLbl.Name = "NextYearLbl";
            this.NextYearLbl.Size = new System.Drawing.Size(54, 13);
            this.agentControlExtender.SetSourceTableName(this.NextYearLbl, null);
            this.NextYearLbl.TabIndex = 13;
            this.agentControlExtender.SetTableName(this.NextYearLbl, null);
            this.NextYearLbl.Text = "Next Year";
            // 
            // AmountPurchasedLbl
            // 
            this.AmountPurchasedLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.AmountPurchasedLbl, null);
            this.helpProvider.SetHelpFile(this.AmountPurchasedLbl, null);
            this.helpProvider.SetHelpPage(this.AmountPurchasedLbl, null);
            this.AmountPurchasedLbl.Location = new System.Drawing.Point(28, 245);
            this.agentControlExtender.SetMappingName(this.AmountPurchasedLbl, null);
            this.AmountPurchasedLbl.Name = "AmountPurchasedLbl";
            this.AmountPurchasedLbl.Size = new System.Drawing.Size(99, 13);
            this.agentControlExtender.SetSourceTableName(this.AmountPurchasedLbl, null);
            this.AmountPurchasedLbl.TabIndex = 14;
            this.agentControlExtender.SetTableName(this.AmountPurchasedLbl, null);
            this.AmountPurchasedLbl.Text = "Amount purchased:";
            // 
            // HelpBtn
            // 
            this.agentControlExtender.SetColumnName(this.HelpBtn, null);
            this.helpProvider.SetHelpFile(this.HelpBtn, null);
            this.helpProvider.SetHelpPage(this.HelpBtn, null);
            this.HelpBtn.Location = new System.Drawing.Point(534, 311);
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
            // issuerTextBox
            // 
            this.agentControlExtender.SetColumnName(this.issuerTextBox, null);
            this.helpProvider.SetHelpFile(this.issuerTextBox, null);
            this.helpProvider.SetHelpPage(this.issuerTextBox, null);
            this.issuerTextBox.Location = new System.Drawing.Point(176, 38);
            this.agentControlExtender.SetMappingName(this.issuerTextBox, null);
            this.issuerTextBox.Name = "issuerTextBox";
            this.issuerTextBox.ReadOnly = true;
            this.issuerTextBox.Size = new System.Drawing.Size(158, 20);
            this.agentControlExtender.SetSourceTableName(this.issuerTextBox, null);
            this.issuerTextBox.TabIndex = 19;
            this.agentControlExtender.SetTableName(this.issuerTextBox, null);
            this.issuerTextBox.TabStop = false;
            // 
            // CloseBtn
            // 
            this.agentControlExtender.SetColumnName(this.CloseBtn, null);
            this.helpProvider.SetHelpFile(this.CloseBtn, null);
            this.helpProvider.SetHelpPage(this.CloseBtn, null);
            this.CloseBtn.Location = new System.Drawing.Point(440, 311);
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
            // controlInitializationAgent
            // 
            this.controlInitializationAgent.ControlContainer = "ControlContainer";
            this.controlInitializationAgent.ControlExtender = "ControlExtender";
            this.controlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this.controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Database;
            // 
            // ThisYearAmtPurchasedTextBox.CalculatorButton
            // 
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.BackColor = System.Drawing.SystemColors.Control;
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.ComboEditBackColor = System.Drawing.Color.Empty;
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("ThisYearAmtPurchasedTextBox.CalculatorButton.Image")));
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.IsMouseDown = false;
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.Name = "";
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.PreferredWidth = 24;
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.TabIndex = 0;
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.UseVisualStyleBackColor = false;
            this.ThisYearAmtPurchasedTextBox.CalculatorButton.Visible = false;
            this.ThisYearAmtPurchasedTextBox.CalculatorLayoutType = Syncfusion.Windows.Forms.Tools.CalculatorLayoutTypes.WindowsStandard;
            this.ThisYearAmtPurchasedTextBox.CloseAction = Syncfusion.Windows.Forms.Tools.CalcActions.CalcOperatorEquals;
            this.agentControlExtender.SetColumnName(this.ThisYearAmtPurchasedTextBox, null);
            this.helpProvider.SetHelpFile(this.ThisYearAmtPurchasedTextBox, null);
            this.helpProvider.SetHelpPage(this.ThisYearAmtPurchasedTextBox, null);
            this.ThisYearAmtPurchasedTextBox.Location = new System.Drawing.Point(176, 245);
            this.agentControlExtender.SetMappingName(this.ThisYearAmtPurchasedTextBox, null);
            this.ThisYearAmtPurchasedTextBox.Name = "ThisYearAmtPurchasedTextBox";
            this.ThisYearAmtPurchasedTextBox.PopupCalculatorAlignment = Syncfusion.Windows.Forms.Tools.CalculatorPopupAlignment.Right;
            this.ThisYearAmtPurchasedTextBox.SelectionLength = 0;
            this.ThisYearAmtPurchasedTextBox.SelectionStart = 0;
            this.ThisYearAmtPurchasedTextBox.ShowCalculator = false;
            this.ThisYearAmtPurchasedTextBox.Size = new System.Drawing.Size(100, 21);
            this.agentControlExtender.SetSourceTableName(this.ThisYearAmtPurchasedTextBox, null);
            this.ThisYearAmtPurchasedTextBox.TabIndex = 5;
            this.agentControlExtender.SetTableName(this.ThisYearAmtPurchasedTextBox, null);
            this.ThisYearAmtPurchasedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ThisYearAmtPurchasedTextBox.TextBox
            // 
            this.ThisYearAmtPurchasedTextBox.TextBox.CurrencySymbol = "";
            this.ThisYearAmtPurchasedTextBox.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.ThisYearAmtPurchasedTextBox.TextBox.Location = new System.Drawing.Point(2, 4);
            this.ThisYearAmtPurchasedTextBox.TextBox.Name = "";
            this.ThisYearAmtPurchasedTextBox.TextBox.NegativeInputPendingOnSelectAll = false;
            this.ThisYearAmtPurchasedTextBox.TextBox.NullString = "0";
            this.ThisYearAmtPurchasedTextBox.TextBox.OverflowIndicatorToolTipText = null;
            this.ThisYearAmtPurchasedTextBox.TextBox.Size = new System.Drawing.Size(94, 13);
            this.ThisYearAmtPurchasedTextBox.TextBox.TabIndex = 0;
            this.ThisYearAmtPurchasedTextBox.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ThisYearAmtPurchasedTextBox.TextBoxBindings  = this.ThisYearAmtPurchasedTextBox.TextBox.DataBindings;
            // 
            // LastYearAmtPurchasedTextBox.CalculatorButton
            // 
            this.LastYearAmtPurchasedTextBox.CalculatorButton.BackColor = System.Drawing.SystemColors.Control;
            this.LastYearAmtPurchasedTextBox.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.LastYearAmtPurchasedTextBox.CalculatorButton.ComboEditBackColor = System.Drawing.Color.Empty;
            this.LastYearAmtPurchasedTextBox.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("LastYearAmtPurchasedTextBox.CalculatorButton.Image")));
            this.LastYearAmtPurchasedTextBox.CalculatorButton.IsMouseDown = false;
            this.LastYearAmtPurchasedTextBox.CalculatorButton.Name = "";
            this.LastYearAmtPurchasedTextBox.CalculatorButton.PreferredWidth = 24;
            this.LastYearAmtPurchasedTextBox.CalculatorButton.TabIndex = 0;
            this.LastYearAmtPurchasedTextBox.CalculatorButton.UseVisualStyleBackColor = false;
            this.LastYearAmtPurchasedTextBox.CalculatorButton.Visible = false;
            this.LastYearAmtPurchasedTextBox.CalculatorLayoutType = Syncfusion.Windows.Forms.Tools.CalculatorLayoutTypes.WindowsStandard;
            this.LastYearAmtPurchasedTextBox.CloseAction = Syncfusion.Windows.Forms.Tools.CalcActions.CalcOperatorEquals;
            this.agentControlExtender.SetColumnName(this.LastYearAmtPurchasedTextBox, null);
            this.helpProvider.SetHelpFile(this.LastYearAmtPurchasedTextBox, null);
            this.helpProvider.SetHelpPage(this.LastYearAmtPurchasedTextBox, null);
            this.LastYearAmtPurchasedTextBox.Location = new System.Drawing.Point(282, 245);
            this.agentControlExtender.SetMappingName(this.LastYearAmtPurchasedTextBox, null);
            this.LastYearAmtPurchasedTextBox.Name = "LastYearAmtPurchasedTextBox";
            this.LastYearAmtPurchasedTextBox.PopupCalculatorAlignment = Syncfusion.Windows.Forms.Tools.CalculatorPopupAlignment.Right;
            this.LastYearAmtPurchasedTextBox.SelectionLength = 0;
            this.LastYearAmtPurchasedTextBox.SelectionStart = 0;
            this.LastYearAmtPurchasedTextBox.ShowCalculator = false;
            this.LastYearAmtPurchasedTextBox.Size = new System.Drawing.Size(100, 21);
            this.agentControlExtender.SetSourceTableName(this.LastYearAmtPurchasedTextBox, null);
            this.LastYearAmtPurchasedTextBox.TabIndex = 6;
            this.agentControlExtender.SetTableName(this.LastYearAmtPurchasedTextBox, null);
            this.LastYearAmtPurchasedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LastYearAmtPurchasedTextBox.TextBox
            // 
            this.LastYearAmtPurchasedTextBox.TextBox.CurrencySymbol = "";
            this.LastYearAmtPurchasedTextBox.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.LastYearAmtPurchasedTextBox.TextBox.Location = new System.Drawing.Point(2, 4);
            this.LastYearAmtPurchasedTextBox.TextBox.Name = "";
            this.LastYearAmtPurchasedTextBox.TextBox.NegativeInputPendingOnSelectAll = false;
            this.LastYearAmtPurchasedTextBox.TextBox.NullString = "0";
            this.LastYearAmtPurchasedTextBox.TextBox.OverflowIndicatorToolTipText = null;
            this.LastYearAmtPurchasedTextBox.TextBox.Size = new System.Drawing.Size(94, 13);
            this.LastYearAmtPurchasedTextBox.TextBox.TabIndex = 0;
            this.LastYearAmtPurchasedTextBox.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LastYearAmtPurchasedTextBox.TextBoxBindings  = this.LastYearAmtPurchasedTextBox.TextBox.DataBindings;
            // 
            // NextYearAmtPurchasedTextBox.CalculatorButton
            // 
            this.NextYearAmtPurchasedTextBox.CalculatorButton.BackColor = System.Drawing.SystemColors.Control;
            this.NextYearAmtPurchasedTextBox.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.NextYearAmtPurchasedTextBox.CalculatorButton.ComboEditBackColor = System.Drawing.Color.Empty;
            this.NextYearAmtPurchasedTextBox.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("NextYearAmtPurchasedTextBox.CalculatorButton.Image")));
            this.NextYearAmtPurchasedTextBox.CalculatorButton.IsMouseDown = false;
            this.NextYearAmtPurchasedTextBox.CalculatorButton.Name = "";
            this.NextYearAmtPurchasedTextBox.CalculatorButton.PreferredWidth = 24;
            this.NextYearAmtPurchasedTextBox.CalculatorButton.TabIndex = 0;
            this.NextYearAmtPurchasedTextBox.CalculatorButton.UseVisualStyleBackColor = false;
            this.NextYearAmtPurchasedTextBox.CalculatorButton.Visible = false;
            this.NextYearAmtPurchasedTextBox.CalculatorLayoutType = Syncfusion.Windows.Forms.Tools.CalculatorLayoutTypes.WindowsStandard;
            this.NextYearAmtPurchasedTextBox.CloseAction = Syncfusion.Windows.Forms.Tools.CalcActions.CalcOperatorEquals;
            this.agentControlExtender.SetColumnName(this.NextYearAmtPurchasedTextBox, null);
            this.helpProvider.SetHelpFile(this.NextYearAmtPurchasedTextBox, null);
            this.helpProvider.SetHelpPage(this.NextYearAmtPurchasedTextBox, null);
            this.NextYearAmtPurchasedTextBox.Location = new System.Drawing.Point(388, 245);
            this.agentControlExtender.SetMappingName(this.NextYearAmtPurchasedTextBox, null);
            this.NextYearAmtPurchasedTextBox.Name = "NextYearAmtPurchasedTextBox";
            this.NextYearAmtPurchasedTextBox.PopupCalculatorAlignment = Syncfusion.Windows.Forms.Tools.CalculatorPopupAlignment.Right;
            this.NextYearAmtPurchasedTextBox.SelectionLength = 0;
            this.NextYearAmtPurchasedTextBox.SelectionStart = 0;
            this.NextYearAmtPurchasedTextBox.ShowCalculator = false;
            this.NextYearAmtPurchasedTextBox.Size = new System.Drawing.Size(100, 21);
            this.agentControlExtender.SetSourceTableName(this.NextYearAmtPurchasedTextBox, null);
            this.NextYearAmtPurchasedTextBox.TabIndex = 7;
            this.agentControlExtender.SetTableName(this.NextYearAmtPurchasedTextBox, null);
            this.NextYearAmtPurchasedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NextYearAmtPurchasedTextBox.TextBox
            // 
            this.NextYearAmtPurchasedTextBox.TextBox.CurrencySymbol = "";
            this.NextYearAmtPurchasedTextBox.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.NextYearAmtPurchasedTextBox.TextBox.Location = new System.Drawing.Point(2, 4);
            this.NextYearAmtPurchasedTextBox.TextBox.Name = "";
            this.NextYearAmtPurchasedTextBox.TextBox.NegativeInputPendingOnSelectAll = false;
            this.NextYearAmtPurchasedTextBox.TextBox.NullString = "0";
            this.NextYearAmtPurchasedTextBox.TextBox.OverflowIndicatorToolTipText = null;
            this.NextYearAmtPurchasedTextBox.TextBox.Size = new System.Drawing.Size(94, 13);
            this.NextYearAmtPurchasedTextBox.TextBox.TabIndex = 0;
            this.NextYearAmtPurchasedTextBox.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NextYearAmtPurchasedTextBox.TextBoxBindings  = this.NextYearAmtPurchasedTextBox.TextBox.DataBindings;
            // 
            // OutstandingBalanceTextBox.CalculatorButton
            // 
            this.OutstandingBalanceTextBox.CalculatorButton.BackColor = System.Drawing.SystemColors.Control;
            this.OutstandingBalanceTextBox.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.OutstandingBalanceTextBox.CalculatorButton.ComboEditBackColor = System.Drawing.Color.Empty;
            this.OutstandingBalanceTextBox.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("OutstandingBalanceTextBox.CalculatorButton.Image")));
            this.OutstandingBalanceTextBox.CalculatorButton.IsMouseDown = false;
            this.OutstandingBalanceTextBox.CalculatorButton.Name = "";
            this.OutstandingBalanceTextBox.CalculatorButton.PreferredWidth = 24;
            this.OutstandingBalanceTextBox.CalculatorButton.TabIndex = 0;
            this.OutstandingBalanceTextBox.CalculatorButton.UseVisualStyleBackColor = false;
            this.OutstandingBalanceTextBox.CalculatorButton.Visible = false;
            this.OutstandingBalanceTextBox.CalculatorLayoutType = Syncfusion.Windows.Forms.Tools.CalculatorLayoutTypes.WindowsStandard;
            this.OutstandingBalanceTextBox.CloseAction = Syncfusion.Windows.Forms.Tools.CalcActions.CalcOperatorEquals;
            this.agentControlExtender.SetColumnName(this.OutstandingBalanceTextBox, null);
            this.helpProvider.SetHelpFile(this.OutstandingBalanceTextBox, null);
            this.helpProvider.SetHelpPage(this.OutstandingBalanceTextBox, null);
            this.OutstandingBalanceTextBox.Location = new System.Drawing.Point(256, 276);
            this.agentControlExtender.SetMappingName(this.OutstandingBalanceTextBox, null);
            this.OutstandingBalanceTextBox.Name = "OutstandingBalanceTextBox";
            this.OutstandingBalanceTextBox.PopupCalculatorAlignment = Syncfusion.Windows.Forms.Tools.CalculatorPopupAlignment.Right;
            this.OutstandingBalanceTextBox.SelectionLength = 0;
            this.OutstandingBalanceTextBox.SelectionStart = 0;
            this.OutstandingBalanceTextBox.ShowCalculator = false;
            this.OutstandingBalanceTextBox.Size = new System.Drawing.Size(158, 21);
            this.agentControlExtender.SetSourceTableName(this.OutstandingBalanceTextBox, null);
            this.OutstandingBalanceTextBox.TabIndex = 8;
            this.agentControlExtender.SetTableName(this.OutstandingBalanceTextBox, null);
            this.OutstandingBalanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutstandingBalanceTextBox.TextBox
            // 
            this.OutstandingBalanceTextBox.TextBox.CurrencySymbol = "";
            this.OutstandingBalanceTextBox.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.OutstandingBalanceTextBox.TextBox.Location = new System.Drawing.Point(2, 4);
            this.OutstandingBalanceTextBox.TextBox.Name = "";
            this.OutstandingBalanceTextBox.TextBox.NegativeInputPendingOnSelectAll = false;
            this.OutstandingBalanceTextBox.TextBox.NullString = "0";
            this.OutstandingBalanceTextBox.TextBox.OverflowIndicatorToolTipText = null;
            this.OutstandingBalanceTextBox.TextBox.Size = new System.Drawing.Size(152, 13);
            this.OutstandingBalanceTextBox.TextBox.TabIndex = 0;
            this.OutstandingBalanceTextBox.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OutstandingBalanceTextBox.TextBoxBindings  = this.OutstandingBalanceTextBox.TextBox.DataBindings;
            // 
            // CreditLimitLabel
            // 
            this.CreditLimitLabel.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.CreditLimitLabel, null);
            this.helpProvider.SetHelpFile(this.CreditLimitLabel, null);
            this.helpProvider.SetHelpPage(this.CreditLimitLabel, null);
            this.CreditLimitLabel.Location = new System.Drawing.Point(28, 182);
            this.agentControlExtender.SetMappingName(this.CreditLimitLabel, null);
            this.CreditLimitLabel.Name = "CreditLimitLabel";
            this.CreditLimitLabel.Size = new System.Drawing.Size(57, 13);
            this.agentControlExtender.SetSourceTableName(this.CreditLimitLabel, null);
            this.CreditLimitLabel.TabIndex = 20;
            this.agentControlExtender.SetTableName(this.CreditLimitLabel, null);
            this.CreditLimitLabel.Text = "Credit limit:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.IssueDateLabel, null);
            this.helpProvider.SetHelpFile(this.IssueDateLabel, null);
            this.helpProvider.SetHelpPage(this.IssueDateLabel, null);
            this.IssueDateLabel.Location = new System.Drawing.Point(311, 156);
            this.agentControlExtender.SetMappingName(this.IssueDateLabel, null);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(59, 13);
            this.agentControlExtender.SetSourceTableName(this.IssueDateLabel, null);
            this.IssueDateLabel.TabIndex = 21;
            this.agentControlExtender.SetTableName(this.IssueDateLabel, null);
            this.IssueDateLabel.Text = "Issue date:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label1, null);
            this.helpProvider.SetHelpFile(this.label1, null);
            this.helpProvider.SetHelpPage(this.label1, null);
            this.label1.Location = new System.Drawing.Point(28, 156);
            this.agentControlExtender.SetMappingName(this.label1, null);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.agentControlExtender.SetSourceTableName(this.label1, null);
            this.label1.TabIndex = 22;
            this.agentControlExtender.SetTableName(this.label1, null);
            this.label1.Text = "Expiration date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label2, null);
            this.helpProvider.SetHelpFile(this.label2, null);
            this.helpProvider.SetHelpPage(this.label2, null);
            this.label2.Location = new System.Drawing.Point(309, 182);
            this.agentControlExtender.SetMappingName(this.label2, null);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.agentControlExtender.SetSourceTableName(this.label2, null);
            this.label2.TabIndex = 23;
            this.agentControlExtender.SetTableName(this.label2, null);
            this.label2.Text = "Telephone:";
            // 
            // TelephoneTextBox
            // 
            this.agentControlExtender.SetColumnName(this.TelephoneTextBox, null);
            this.helpProvider.SetHelpFile(this.TelephoneTextBox, null);
            this.helpProvider.SetHelpPage(this.TelephoneTextBox, null);
            this.TelephoneTextBox.Location = new System.Drawing.Point(389, 179);
            this.agentControlExtender.SetMappingName(this.TelephoneTextBox, null);
            this.TelephoneTextBox.Name = "TelephoneTextBox";
            this.TelephoneTextBox.Size = new System.Drawing.Size(99, 20);
            this.agentControlExtender.SetSourceTableName(this.TelephoneTextBox, null);
            this.TelephoneTextBox.TabIndex = 26;
            this.agentControlExtender.SetTableName(this.TelephoneTextBox, null);
            // 
            // MonthLabel
            // 
            this.MonthLabel.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.MonthLabel, null);
            this.helpProvider.SetHelpFile(this.MonthLabel, null);
            this.helpProvider.SetHelpPage(this.MonthLabel, null);
            this.MonthLabel.Location = new System.Drawing.Point(173, 134);
            this.agentControlExtender.SetMappingName(this.MonthLabel, null);
            this.MonthLabel.Name = "MonthLabel";
            this.MonthLabel.Size = new System.Drawing.Size(37, 13);
            this.agentControlExtender.SetSourceTableName(this.MonthLabel, null);
            this.MonthLabel.TabIndex = 30;
            this.agentControlExtender.SetTableName(this.MonthLabel, null);
            this.MonthLabel.Text = "Month";
            // 
            // YearLabel
            // 
            this.YearLabel.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.YearLabel, null);
            this.helpProvider.SetHelpFile(this.YearLabel, null);
            this.helpProvider.SetHelpPage(this.YearLabel, null);
            this.YearLabel.Location = new System.Drawing.Point(243, 134);
            this.agentControlExtender.SetMappingName(this.YearLabel, null);
            this.YearLabel.Name = "YearLabel";
            this.YearLabel.Size = new System.Drawing.Size(29, 13);
            this.agentControlExtender.SetSourceTableName(this.YearLabel, null);
            this.YearLabel.TabIndex = 31;
            this.agentControlExtender.SetTableName(this.YearLabel, null);
            this.YearLabel.Text = "Year";
            // 
            // ExpirationMonthTextBox
            // 
            this.ExpirationMonthTextBox.AllowDecimal = false;
            this.ExpirationMonthTextBox.AllowGroupSeparator = false;
            this.ExpirationMonthTextBox.AllowNegative = false;
            this.ExpirationMonthTextBox.AllowSpace = false;
            this.agentControlExtender.SetColumnName(this.ExpirationMonthTextBox, null);
            this.helpProvider.SetHelpFile(this.ExpirationMonthTextBox, null);
            this.helpProvider.SetHelpPage(this.ExpirationMonthTextBox, null);
            this.ExpirationMonthTextBox.Location = new System.Drawing.Point(176, 153);
            this.agentControlExtender.SetMappingName(this.ExpirationMonthTextBox, null);
            this.ExpirationMonthTextBox.MaxLength = 2;
            this.ExpirationMonthTextBox.Name = "ExpirationMonthTextBox";
            this.ExpirationMonthTextBox.NegativeColor = System.Drawing.Color.Red;
            this.ExpirationMonthTextBox.PositiveColor = System.Drawing.SystemColors.WindowText;
            this.ExpirationMonthTextBox.Size = new System.Drawing.Size(31, 20);
            this.agentControlExtender.SetSourceTableName(this.ExpirationMonthTextBox, null);
            this.ExpirationMonthTextBox.TabIndex = 39;
            this.agentControlExtender.SetTableName(this.ExpirationMonthTextBox, null);
            this.ExpirationMonthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ExpirationYearTextBox
            // 
            this.ExpirationYearTextBox.AllowDecimal = false;
            this.ExpirationYearTextBox.AllowGroupSeparator = false;
            this.ExpirationYearTextBox.AllowNegative = false;
            this.ExpirationYearTextBox.AllowSpace = false;
            this.agentControlExtender.SetColumnName(this.ExpirationYearTextBox, null);
            this.helpProvider.SetHelpFile(this.ExpirationYearTextBox, null);
            this.helpProvider.SetHelpPage(this.ExpirationYearTextBox, null);
            this.ExpirationYearTextBox.Location = new System.Drawing.Point(234, 153);
            this.agentControlExtender.SetMappingName(this.ExpirationYearTextBox, null);
            this.ExpirationYearTextBox.MaxLength = 4;
            this.ExpirationYearTextBox.Name = "ExpirationYearTextBox";
            this.ExpirationYearTextBox.NegativeColor = System.Drawing.Color.Red;
            this.ExpirationYearTextBox.PositiveColor = System.Drawing.SystemColors.WindowText;
            this.ExpirationYearTextBox.Size = new System.Drawing.Size(48, 20);
            this.agentControlExtender.SetSourceTableName(this.ExpirationYearTextBox, null);
            this.ExpirationYearTextBox.TabIndex = 40;
            this.agentControlExtender.SetTableName(this.ExpirationYearTextBox, null);
            this.ExpirationYearTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CreditLimitTextBox
            // 
            this.CreditLimitTextBox.AllowDecimal = true;
            this.CreditLimitTextBox.AllowGroupSeparator = true;
            this.CreditLimitTextBox.AllowNegative = true;
            this.CreditLimitTextBox.AllowSpace = false;
            this.agentControlExtender.SetColumnName(this.CreditLimitTextBox, null);
            this.helpProvider.SetHelpFile(this.CreditLimitTextBox, null);
            this.helpProvider.SetHelpPage(this.CreditLimitTextBox, null);
            this.CreditLimitTextBox.Location = new System.Drawing.Point(176, 179);
            this.agentControlExtender.SetMappingName(this.CreditLimitTextBox, null);
            this.CreditLimitTextBox.MaxLength = 14;
            this.CreditLimitTextBox.Name = "CreditLimitTextBox";
            this.CreditLimitTextBox.NegativeColor = System.Drawing.Color.Red;
            this.CreditLimitTextBox.PositiveColor = System.Drawing.SystemColors.WindowText;
            this.CreditLimitTextBox.Size = new System.Drawing.Size(106, 20);
            this.agentControlExtender.SetSourceTableName(this.CreditLimitTextBox, null);
            this.CreditLimitTextBox.TabIndex = 41;
            this.agentControlExtender.SetTableName(this.CreditLimitTextBox, null);
            this.CreditLimitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // minovioBindingNavigator
            // 
            this.minovioBindingNavigator.BindingSource = null;
            this.agentControlExtender.SetColumnName(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider.SetHelpFile(this.minovioBindingNavigator, null);
            this.helpProvider.SetHelpPage(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.agentControlExtender.SetMappingName(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.Name = "minovioBindingNavigator";
            this.minovioBindingNavigator.Size = new System.Drawing.Size(630, 28);
            this.agentControlExtender.SetSourceTableName(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.minovioBindingNavigator, null);
            this.minovioBindingNavigator.TabStop = false;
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
            this.IssueDateTimePickerExt2.Location = new System.Drawing.Point(389, 150);
            this.agentControlExtender.SetMappingName(this.IssueDateTimePickerExt2, null);
            this.IssueDateTimePickerExt2.Name = "IssueDateTimePickerExt2";
            this.IssueDateTimePickerExt2.Size = new System.Drawing.Size(99, 20);
            this.agentControlExtender.SetSourceTableName(this.IssueDateTimePickerExt2, null);
            this.IssueDateTimePickerExt2.TabIndex = 32;
            this.agentControlExtender.SetTableName(this.IssueDateTimePickerExt2, null);
            this.IssueDateTimePickerExt2.Value = resources.GetObject("IssueDateTimePickerExt2.Value");
            // 
            // persistWindowStateComponent
            // 
            this.persistWindowStateComponent.Form = this;
            this.persistWindowStateComponent.PersistenceEnabled = true;
            this.persistWindowStateComponent.SettingsFileName = "CreditCardSetupWindowState";
            this.persistWindowStateComponent.SettingsFolderName = "CreditCardSetup";
            // 
            // helpProvider
            // 
            this.helpProvider.FormHelpFile = "ap.chm";
            this.helpProvider.FormHelpTopicPage = "creditcard/setup_credit_cards.htm";
            this.helpProvider.Parent = null;
            // 
            // CreditCardSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 351);
            this.agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vendorLbl);
            this.Controls.Add(this.issuerTextBox);
            this.Controls.Add(this.CreditCardLbl);
            this.Controls.Add(this.creditCardTextBox);
            this.Controls.Add(this.NameLbl);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.InactiveCheckBox);
            this.Controls.Add(this.MonthLabel);
            this.Controls.Add(this.ExpirationMonthTextBox);
            this.Controls.Add(this.YearLabel);
            this.Controls.Add(this.ExpirationYearTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateTimePickerExt2);
            this.Controls.Add(this.CreditLimitLabel);
            this.Controls.Add(this.CreditLimitTextBox);
            this.Controls.Add(this.TelephoneTextBox);
            this.Controls.Add(this.NextYearLbl);
            this.Controls.Add(this.ThisYearLbl);
            this.Controls.Add(this.LastYearLbl);
            this.Controls.Add(this.AmountPurchasedLbl);
            this.Controls.Add(this.ThisYearAmtPurchasedTextBox);
            this.Controls.Add(this.LastYearAmtPurchasedTextBox);
            this.Controls.Add(this.NextYearAmtPurchasedTextBox);
            this.Controls.Add(this.OutstandingAmtLbl);
            this.Controls.Add(this.OutstandingBalanceTextBox);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.minovioBindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.agentControlExtender.SetMappingName(this, null);
            this.Name = "CreditCardSetup";
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            this.Text = "[200I] Setup";
            this.Load += new System.EventHandler(this.CreditCardSetup_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreditCardSetup_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreditCardSetup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThisYearAmtPurchasedTextBox.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThisYearAmtPurchasedTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastYearAmtPurchasedTextBox.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastYearAmtPurchasedTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextYearAmtPurchasedTextBox.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextYearAmtPurchasedTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstandingBalanceTextBox.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstandingBalanceTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
