namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    partial class AddNewLienWaiver
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AddBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.comboBoxExt1Job = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.VendorComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.CommitmentComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.PaymentTypeComboBox = new System.Windows.Forms.ComboBox();
            this.CreditCardComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.BankAccountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.EFTReferenceTextBox = new System.Windows.Forms.TextBox();
            this.CreditCardReferenceTextBox = new System.Windows.Forms.TextBox();
            this.CheckTextBox = new System.Windows.Forms.TextBox();
            this.FeedbackLabelsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.PaymentAccountFeedbackLbl = new System.Windows.Forms.Label();
            this.CommitmentFeedbackLbl = new System.Windows.Forms.Label();
            this.VendorFeedbackLbl = new System.Windows.Forms.Label();
            this.JobFeedbackLbl = new System.Windows.Forms.Label();
            this.KeyLabelsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.PaymentReferenceLbl = new System.Windows.Forms.Label();
            this.PaymentAccountLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CommitmentLbl = new System.Windows.Forms.Label();
            this.VendorLbl = new System.Windows.Forms.Label();
            this.jobLabel = new System.Windows.Forms.Label();
            this.controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboDropGridAgent1 = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            this.jcJobDataProvider1 = new JCJobDataProvider();
            this.bankAccountDataProvider1 = new BankAccountDataProvider();
            this.apVendorDataProvider1 = new APVendorDataProvider();
            this.apCreditCardDataProvider1 = new APCreditCardDataProvider();
            this.jcCommitmentByVendorDataProvider1 = new JCCommitmentByVendorDataProvider();
            this.persistWindowStateComponent = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxExt1Job)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitmentComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditCardComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountComboBoxExt1)).BeginInit();
            this.FeedbackLabelsTableLayoutPanel.SuspendLayout();
            this.KeyLabelsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddBtn
            // 
            this.agentControlExtender.SetColumnName(this.AddBtn, null);
            this.AddBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.helpProvider.SetHelpFile(this.AddBtn, null);
            this.helpProvider.SetHelpPage(this.AddBtn, null);
            this.AddBtn.Location = new System.Drawing.Point(375, 221);
            this.agentControlExtender.SetMappingName(this.AddBtn, null);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.AddBtn, null);
            this.AddBtn.TabIndex = 9;
            this.agentControlExtender.SetTableName(this.AddBtn, null);
            this.AddBtn.Text = "&Add";
            this.AddBtn.UseVisualStyleBackColor = true;
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // cancelBtn
            // 
            this.agentControlExtender.SetColumnName(this.cancelBtn, null);
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider.SetHelpFile(this.cancelBtn, null);
            this.helpProvider.SetHelpPage(this.cancelBtn, null);
            this.cancelBtn.Location = new System.Drawing.Point(456, 221);
            this.agentControlExtender.SetMappingName(this.cancelBtn, null);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.cancelBtn, null);
            this.cancelBtn.TabIndex = 10;
            this.agentControlExtender.SetTableName(this.cancelBtn, null);
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.agentControlExtender.SetColumnName(this.HelpBtn, null);
            this.helpProvider.SetHelpFile(this.HelpBtn, null);
            this.helpProvider.SetHelpPage(this.HelpBtn, null);
            this.HelpBtn.Location = new System.Drawing.Point(537, 221);
            this.agentControlExtender.SetMappingName(this.HelpBtn, null);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.HelpBtn, null);
            this.HelpBtn.TabIndex = 11;
            this.agentControlExtender.SetTableName(this.HelpBtn, null);
            this.HelpBtn.Text = "&Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // comboBoxExt1Job
            // 
            this.comboBoxExt1Job.AllowNull = true;
            this.comboBoxExt1Job.AutoCompleteEnabled = true;
            this.agentControlExtender.SetColumnName(this.comboBoxExt1Job, null);
            this.comboDropGridAgent1.SetDataProvider(this.comboBoxExt1Job, null);
            this.comboDropGridAgent1.SetDataProviderName(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.ExecuteDefaultFindItem = false;
            this.comboBoxExt1Job.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.helpProvider.SetHelpFile(this.comboBoxExt1Job, null);
            this.helpProvider.SetHelpPage(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.IgnoreThemeBackground = true;
            this.comboBoxExt1Job.Location = new System.Drawing.Point(189, 20);
            this.agentControlExtender.SetMappingName(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.Name = "comboBoxExt1Job";
            this.comboDropGridAgent1.SetRestoreOnlyIfValid(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.SavedValue = "";
            this.comboBoxExt1Job.SelectedValue = null;
            this.comboBoxExt1Job.Size = new System.Drawing.Size(194, 21);
            this.agentControlExtender.SetSourceTableName(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.SuppressDropDownEvent = false;
            this.comboBoxExt1Job.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.comboBoxExt1Job, null);
            this.comboBoxExt1Job.Tag = "105";
            this.comboBoxExt1Job.UseColors = true;
            this.comboDropGridAgent1.SetValueMember(this.comboBoxExt1Job, null);
            // 
            // VendorComboBoxExt1
            // 
            this.VendorComboBoxExt1.AllowNull = true;
            this.VendorComboBoxExt1.AutoCompleteEnabled = true;
            this.agentControlExtender.SetColumnName(this.VendorComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProvider(this.VendorComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProviderName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.ExecuteDefaultFindItem = false;
            this.VendorComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.helpProvider.SetHelpFile(this.VendorComboBoxExt1, null);
            this.helpProvider.SetHelpPage(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.IgnoreThemeBackground = true;
            this.VendorComboBoxExt1.Location = new System.Drawing.Point(189, 50);
            this.agentControlExtender.SetMappingName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.Name = "VendorComboBoxExt1";
            this.comboDropGridAgent1.SetRestoreOnlyIfValid(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.SavedValue = "";
            this.VendorComboBoxExt1.SelectedValue = null;
            this.VendorComboBoxExt1.Size = new System.Drawing.Size(194, 21);
            this.agentControlExtender.SetSourceTableName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.SuppressDropDownEvent = false;
            this.VendorComboBoxExt1.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.Tag = "105";
            this.VendorComboBoxExt1.UseColors = true;
            this.comboDropGridAgent1.SetValueMember(this.VendorComboBoxExt1, null);
            // 
            // CommitmentComboBoxExt1
            // 
            this.CommitmentComboBoxExt1.AllowNull = true;
            this.CommitmentComboBoxExt1.AutoCompleteEnabled = true;
            this.agentControlExtender.SetColumnName(this.CommitmentComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProvider(this.CommitmentComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProviderName(this.CommitmentComboBoxExt1, null);
            this.CommitmentComboBoxExt1.ExecuteDefaultFindItem = false;
            this.CommitmentComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.helpProvider.SetHelpFile(this.CommitmentComboBoxExt1, null);
            this.helpProvider.SetHelpPage(this.CommitmentComboBoxExt1, null);
            this.CommitmentComboBoxExt1.IgnoreThemeBackground = true;
            this.CommitmentComboBoxExt1.Location = new System.Drawing.Point(189, 80);
            this.agentControlExtender.SetMappingName(this.CommitmentComboBoxExt1, null);
            this.CommitmentComboBoxExt1.Name = "CommitmentComboBoxExt1";
            this.comboDropGridAgent1.SetRestoreOnlyIfValid(this.CommitmentComboBoxExt1, null);
            this.CommitmentComboBoxExt1.SavedValue = "";
            this.CommitmentComboBoxExt1.SelectedValue = null;
            this.CommitmentComboBoxExt1.Size = new System.Drawing.Size(194, 21);
            this.agentControlExtender.SetSourceTableName(this.CommitmentComboBoxExt1, null);
            this.CommitmentComboBoxExt1.SuppressDropDownEvent = false;
            this.CommitmentComboBoxExt1.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.CommitmentComboBoxExt1, null);
            this.CommitmentComboBoxExt1.Tag = "105";
            this.CommitmentComboBoxExt1.UseColors = true;
            this.comboDropGridAgent1.SetValueMember(this.CommitmentComboBoxExt1, null);
            // 
            // PaymentTypeComboBox
            // 
            this.agentControlExtender.SetColumnName(this.PaymentTypeComboBox, null);
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.helpProvider.SetHelpFile(this.PaymentTypeComboBox, null);
            this.helpProvider.SetHelpPage(this.PaymentTypeComboBox, null);
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(188, 111);
            this.agentControlExtender.SetMappingName(this.PaymentTypeComboBox, null);
            this.PaymentTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(195, 21);
            this.agentControlExtender.SetSourceTableName(this.PaymentTypeComboBox, null);
            this.PaymentTypeComboBox.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.PaymentTypeComboBox, null);
            // 
            // CreditCardComboBoxExt1
            // 
            this.CreditCardComboBoxExt1.AllowNull = true;
            this.CreditCardComboBoxExt1.AutoCompleteEnabled = true;
            this.agentControlExtender.SetColumnName(this.CreditCardComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProvider(this.CreditCardComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProviderName(this.CreditCardComboBoxExt1, null);
            this.CreditCardComboBoxExt1.ExecuteDefaultFindItem = false;
            this.CreditCardComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.helpProvider.SetHelpFile(this.CreditCardComboBoxExt1, null);
            this.helpProvider.SetHelpPage(this.CreditCardComboBoxExt1, null);
            this.CreditCardComboBoxExt1.IgnoreThemeBackground = true;
            this.CreditCardComboBoxExt1.Location = new System.Drawing.Point(189, 140);
            this.agentControlExtender.SetMappingName(this.CreditCardComboBoxExt1, null);
            this.CreditCardComboBoxExt1.Name = "CreditCardComboBoxExt1";
            this.comboDropGridAgent1.SetRestoreOnlyIfValid(this.CreditCardComboBoxExt1, null);
            this.CreditCardComboBoxExt1.SavedValue = "";
            this.CreditCardComboBoxExt1.SelectedValue = null;
            this.CreditCardComboBoxExt1.Size = new System.Drawing.Size(194, 21);
            this.agentControlExtender.SetSourceTableName(this.CreditCardComboBoxExt1, null);
            this.CreditCardComboBoxExt1.SuppressDropDownEvent = false;
            this.CreditCardComboBoxExt1.TabIndex = 5;
            this.agentControlExtender.SetTableName(this.CreditCardComboBoxExt1, null);
            this.CreditCardComboBoxExt1.Tag = "105";
            this.CreditCardComboBoxExt1.UseColors = true;
            this.comboDropGridAgent1.SetValueMember(this.CreditCardComboBoxExt1, null);
            // 
            // BankAccountComboBoxExt1
            // 
            this.BankAccountComboBoxExt1.AllowNull = true;
            this.BankAccountComboBoxExt1.AutoCompleteEnabled = true;
            this.agentControlExtender.SetColumnName(this.BankAccountComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProvider(this.BankAccountComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProviderName(this.BankAccountComboBoxExt1, null);
            this.BankAccountComboBoxExt1.ExecuteDefaultFindItem = false;
            this.BankAccountComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.System;
            this.helpProvider.SetHelpFile(this.BankAccountComboBoxExt1, null);
            this.helpProvider.SetHelpPage(this.BankAccountComboBoxExt1, null);
            this.BankAccountComboBoxExt1.IgnoreThemeBackground = true;
            this.BankAccountComboBoxExt1.Location = new System.Drawing.Point(189, 140);
            this.agentControlExtender.SetMappingName(this.BankAccountComboBoxExt1, null);
            this.BankAccountComboBoxExt1.Name = "BankAccountComboBoxExt1";
            this.comboDropGridAgent1.SetRestoreOnlyIfValid(this.BankAccountComboBoxExt1, null);
            this.BankAccountComboBoxExt1.SavedValue = "";
            this.BankAccountComboBoxExt1.SelectedValue = null;
            this.BankAccountComboBoxExt1.Size = new System.Drawing.Size(194, 21);
            this.agentControlExtender.SetSourceTableName(this.BankAccountComboBoxExt1, null);
            this.BankAccountComboBoxExt1.SuppressDropDownEvent = false;
            this.BankAccountComboBoxExt1.TabIndex = 4;
            this.agentControlExtender.SetTableName(this.BankAccountComboBoxExt1, null);
            this.BankAccountComboBoxExt1.Tag = "105";
            this.BankAccountComboBoxExt1.UseColors = true;
            this.comboDropGridAgent1.SetValueMember(this.BankAccountComboBoxExt1, null);
            // 
            // EFTReferenceTextBox
            // 
            this.agentControlExtender.SetColumnName(this.EFTReferenceTextBox, null);
            this.helpProvider.SetHelpFile(this.EFTReferenceTextBox, null);
            this.helpProvider.SetHelpPage(this.EFTReferenceTextBox, null);
            this.EFTReferenceTextBox.Location = new System.Drawing.Point(188, 172);
            this.agentControlExtender.SetMappingName(this.EFTReferenceTextBox, null);
            this.EFTReferenceTextBox.Name = "EFTReferenceTextBox";
            this.EFTReferenceTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.EFTReferenceTextBox, null);
            this.EFTReferenceTextBox.TabIndex = 8;
            this.agentControlExtender.SetTableName(this.EFTReferenceTextBox, null);
            // 
            // CreditCardReferenceTextBox
            // 
            this.agentControlExtender.SetColumnName(this.CreditCardReferenceTextBox, null);
            this.helpProvider.SetHelpFile(this.CreditCardReferenceTextBox, null);
            this.helpProvider.SetHelpPage(this.CreditCardReferenceTextBox, null);
            this.CreditCardReferenceTextBox.Location = new System.Drawing.Point(188, 172);
            this.agentControlExtender.SetMappingName(this.CreditCardReferenceTextBox, null);
            this.CreditCardReferenceTextBox.Name = "CreditCardReferenceTextBox";
            this.CreditCardReferenceTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.CreditCardReferenceTextBox, null);
            this.CreditCardReferenceTextBox.TabIndex = 7;
            this.agentControlExtender.SetTableName(this.CreditCardReferenceTextBox, null);
            // 
            // CheckTextBox
            // 
            this.agentControlExtender.SetColumnName(this.CheckTextBox, null);
            this.helpProvider.SetHelpFile(this.CheckTextBox, null);
            this.helpProvider.SetHelpPage(this.CheckTextBox, null);
            this.CheckTextBox.Location = new System.Drawing.Point(188, 172);
            this.agentControlExtender.SetMappingName(this.CheckTextBox, null);
            this.CheckTextBox.Name = "CheckTextBox";
            this.CheckTextBox.Size = new System.Drawing.Size(195, 20);
            this.agentControlExtender.SetSourceTableName(this.CheckTextBox, null);
            this.CheckTextBox.TabIndex = 6;
            this.agentControlExtender.SetTableName(this.CheckTextBox, null);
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
            this.FeedbackLabelsTableLayoutPanel.Location = new System.Drawing.Point(405, 15);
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
            this.FeedbackLabelsTableLayoutPanel.TabIndex = 33;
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
            this.KeyLabelsTableLayoutPanel.Location = new System.Drawing.Point(10, 15);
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
            this.KeyLabelsTableLayoutPanel.TabIndex = 32;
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
            // controlInitializationAgent
            // 
            this.controlInitializationAgent.ControlContainer = "ControlContainer";
            this.controlInitializationAgent.ControlExtender = "ControlExtender";
            this.controlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this.controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Company;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.agentControlExtender.SetColumnName(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.helpProvider.SetHelpFile(this.tableLayoutPanel1, null);
            this.helpProvider.SetHelpPage(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(417, 59);
            this.agentControlExtender.SetMappingName(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(210, 185);
            this.agentControlExtender.SetSourceTableName(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.TabIndex = 44;
            this.agentControlExtender.SetTableName(this.tableLayoutPanel1, null);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label2, null);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label2, null);
            this.helpProvider.SetHelpPage(this.label2, null);
            this.label2.Location = new System.Drawing.Point(16, 123);
            this.agentControlExtender.SetMappingName(this.label2, null);
            this.label2.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 24);
            this.agentControlExtender.SetSourceTableName(this.label2, null);
            this.label2.TabIndex = 11;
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
            this.label3.Location = new System.Drawing.Point(16, 63);
            this.agentControlExtender.SetMappingName(this.label3, null);
            this.label3.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 24);
            this.agentControlExtender.SetSourceTableName(this.label3, null);
            this.label3.TabIndex = 10;
            this.agentControlExtender.SetTableName(this.label3, null);
            this.label3.Text = "label1";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label4, null);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label4, null);
            this.helpProvider.SetHelpPage(this.label4, null);
            this.label4.Location = new System.Drawing.Point(16, 33);
            this.agentControlExtender.SetMappingName(this.label4, null);
            this.label4.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(191, 24);
            this.agentControlExtender.SetSourceTableName(this.label4, null);
            this.label4.TabIndex = 7;
            this.agentControlExtender.SetTableName(this.label4, null);
            this.label4.Text = "label1";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label5, null);
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label5, null);
            this.helpProvider.SetHelpPage(this.label5, null);
            this.label5.Location = new System.Drawing.Point(16, 3);
            this.agentControlExtender.SetMappingName(this.label5, null);
            this.label5.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(191, 24);
            this.agentControlExtender.SetSourceTableName(this.label5, null);
            this.label5.TabIndex = 4;
            this.agentControlExtender.SetTableName(this.label5, null);
            this.label5.Text = "label1";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.agentControlExtender.SetColumnName(this.tableLayoutPanel2, null);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 4);
            this.helpProvider.SetHelpFile(this.tableLayoutPanel2, null);
            this.helpProvider.SetHelpPage(this.tableLayoutPanel2, null);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.agentControlExtender.SetMappingName(this.tableLayoutPanel2, null);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.agentControlExtender.SetSourceTableName(this.tableLayoutPanel2, null);
            this.tableLayoutPanel2.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.tableLayoutPanel2, null);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label6, null);
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label6, null);
            this.helpProvider.SetHelpPage(this.label6, null);
            this.label6.Location = new System.Drawing.Point(3, 103);
            this.agentControlExtender.SetMappingName(this.label6, null);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(187, 14);
            this.agentControlExtender.SetSourceTableName(this.label6, null);
            this.label6.TabIndex = 14;
            this.agentControlExtender.SetTableName(this.label6, null);
            this.label6.Tag = "105";
            this.label6.Text = "[200I] reference:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label7, null);
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label7, null);
            this.helpProvider.SetHelpPage(this.label7, null);
            this.label7.Location = new System.Drawing.Point(3, 83);
            this.agentControlExtender.SetMappingName(this.label7, null);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(187, 14);
            this.agentControlExtender.SetSourceTableName(this.label7, null);
            this.label7.TabIndex = 13;
            this.agentControlExtender.SetTableName(this.label7, null);
            this.label7.Tag = "105";
            this.label7.Text = "[200I]:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.label8, null);
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpFile(this.label8, null);
            this.helpProvider.SetHelpPage(this.label8, null);
            this.label8.Location = new System.Drawing.Point(3, 93);
            this.agentControlExtender.SetMappingName(this.label8, null);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 24);
            this.agentControlExtender.SetSourceTableName(this.label8, null);
            this.label8.TabIndex = 12;
            this.agentControlExtender.SetTableName(this.label8, null);
            this.label8.Tag = "105";
            this.label8.Text = "Payment type:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboDropGridAgent1
            // 
            this.comboDropGridAgent1.InstanceName = "ComboDropGridAgent";
            this.comboDropGridAgent1.SuperTargetControls = null;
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
            "JSTATUS",
            "JSTATUS",
            "JSTATUS"});
            this.jcJobDataProvider1.ReturnTableName = "";
            this.jcJobDataProvider1.SourceTableName = "JCM_MASTER_JOB";
            this.jcJobDataProvider1.ValueMember = "JOB";
            // 
            // bankAccountDataProvider1
            // 
            this.bankAccountDataProvider1.Command = "";
            this.bankAccountDataProvider1.DisplayMember = "BANKACC";
            this.bankAccountDataProvider1.ReturnTableName = "";
            this.bankAccountDataProvider1.SourceTableName = "CMM_MASTER_BANK_ACCOUNT";
            this.bankAccountDataProvider1.ValueMember = "BANKACC";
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
            "CCVNDR",
            "CCID",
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
            // jcCommitmentByVendorDataProvider1
            // 
            this.jcCommitmentByVendorDataProvider1.Command = "";
            this.jcCommitmentByVendorDataProvider1.DisplayMember = "SUB";
            this.jcCommitmentByVendorDataProvider1.ReturnTableName = "";
            this.jcCommitmentByVendorDataProvider1.SourceTableName = "JCM_MASTER_COMMITMENT";
            this.jcCommitmentByVendorDataProvider1.ValueMember = "SUB";
            this.jcCommitmentByVendorDataProvider1.Vendor = "";
            // 
            // persistWindowStateComponent
            // 
            this.persistWindowStateComponent.Form = this;
            this.persistWindowStateComponent.PersistenceEnabled = true;
            this.persistWindowStateComponent.SettingsFileName = "AddNewLienWaiverWindowState";
            this.persistWindowStateComponent.SettingsFolderName = "ChangeLienWaiver";
            // 
            // helpProvider
            // 
            this.helpProvider.FormHelpFile = "ap.chm";
            this.helpProvider.FormHelpTopicPage = "lienwaiv/add_new_lien_waiver.htm";
            this.helpProvider.Parent = null;
            // 
            // AddNewLienWaiver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(630, 261);
            this.agentControlExtender.SetColumnName(this, null);
            this.ControlBox = false;
            this.Controls.Add(this.comboBoxExt1Job);
            this.Controls.Add(this.VendorComboBoxExt1);
            this.Controls.Add(this.CommitmentComboBoxExt1);
            this.Controls.Add(this.PaymentTypeComboBox);
            this.Controls.Add(this.CreditCardComboBoxExt1);
            this.Controls.Add(this.BankAccountComboBoxExt1);
            this.Controls.Add(this.EFTReferenceTextBox);
            this.Controls.Add(this.CreditCardReferenceTextBox);
            this.Controls.Add(this.CheckTextBox);
            this.Controls.Add(this.FeedbackLabelsTableLayoutPanel);
            this.Controls.Add(this.KeyLabelsTableLayoutPanel);
            this.Controls.Add(this.AddBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.HelpBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.agentControlExtender.SetMappingName(this, null);
            this.Name = "AddNewLienWaiver";
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            this.Text = "Add New Lien Waiver";
            this.Load += new System.EventHandler(this.AddNewLienWaiver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxExt1Job)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitmentComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditCardComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountComboBoxExt1)).EndInit();
            this.FeedbackLabelsTableLayoutPanel.ResumeLayout(false);
            this.FeedbackLabelsTableLayoutPanel.PerformLayout();
            this.KeyLabelsTableLayoutPanel.ResumeLayout(false);
            this.KeyLabelsTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button AddBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button HelpBtn;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 comboBoxExt1Job;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 VendorComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 CommitmentComboBoxExt1;
        private System.Windows.Forms.ComboBox PaymentTypeComboBox;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 CreditCardComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 BankAccountComboBoxExt1;
        private System.Windows.Forms.TextBox EFTReferenceTextBox;
        private System.Windows.Forms.TextBox CreditCardReferenceTextBox;
        private System.Windows.Forms.TextBox CheckTextBox;
        private System.Windows.Forms.TableLayoutPanel FeedbackLabelsTableLayoutPanel;
        private System.Windows.Forms.Label PaymentAccountFeedbackLbl;
        private System.Windows.Forms.Label CommitmentFeedbackLbl;
        private System.Windows.Forms.Label VendorFeedbackLbl;
        private System.Windows.Forms.Label JobFeedbackLbl;
        private System.Windows.Forms.TableLayoutPanel KeyLabelsTableLayoutPanel;
        private System.Windows.Forms.Label PaymentReferenceLbl;
        private System.Windows.Forms.Label PaymentAccountLbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label CommitmentLbl;
        private System.Windows.Forms.Label VendorLbl;
        private System.Windows.Forms.Label jobLabel;
        private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent controlInitializationAgent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent comboDropGridAgent1;
        private JCJobDataProvider jcJobDataProvider1;
        private BankAccountDataProvider bankAccountDataProvider1;
        private APVendorDataProvider apVendorDataProvider1;
        private APCreditCardDataProvider apCreditCardDataProvider1;
        private JCCommitmentByVendorDataProvider jcCommitmentByVendorDataProvider1;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent;
        private Sage.UI.Help.HelpProvider helpProvider;
    }
}
