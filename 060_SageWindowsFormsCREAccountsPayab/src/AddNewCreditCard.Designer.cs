namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    partial class AddNewCreditCard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CreditCardVendorLbl = new System.Windows.Forms.Label();
            this.creditCardLbl = new System.Windows.Forms.Label();
            this.creditCardTextBox = new System.Windows.Forms.TextBox();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.AddBtn = new System.Windows.Forms.Button();
            this.controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.VendorComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.comboDropGridAgent1 = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            this._issuerDataProvider = new Sage.Windows.Forms.CRE.AccountsPayable.APActiveCreditCardIssuerDataProvider();
            this.persistWindowStateComponent = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorComboBoxExt1)).BeginInit();
            this.SuspendLayout();
            // 
            // CreditCardVendorLbl
            // 
            this.CreditCardVendorLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.CreditCardVendorLbl, null);
            this.helpProvider.SetHelpFile(this.CreditCardVendorLbl, null);
            this.helpProvider.SetHelpPage(this.CreditCardVendorLbl, null);
            this.CreditCardVendorLbl.Location = new System.Drawing.Point(13, 26);
            this.agentControlExtender.SetMappingName(this.CreditCardVendorLbl, null);
            this.CreditCardVendorLbl.Name = "CreditCardVendorLbl";
            this.CreditCardVendorLbl.Size = new System.Drawing.Size(55, 13);
            this.agentControlExtender.SetSourceTableName(this.CreditCardVendorLbl, null);
            this.CreditCardVendorLbl.TabIndex = 0;
            this.agentControlExtender.SetTableName(this.CreditCardVendorLbl, null);
            this.CreditCardVendorLbl.Text = "[200F] [6]:";
            // 
            // creditCardLbl
            // 
            this.creditCardLbl.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.creditCardLbl, null);
            this.helpProvider.SetHelpFile(this.creditCardLbl, null);
            this.helpProvider.SetHelpPage(this.creditCardLbl, null);
            this.creditCardLbl.Location = new System.Drawing.Point(13, 63);
            this.agentControlExtender.SetMappingName(this.creditCardLbl, null);
            this.creditCardLbl.Name = "creditCardLbl";
            this.creditCardLbl.Size = new System.Drawing.Size(40, 13);
            this.agentControlExtender.SetSourceTableName(this.creditCardLbl, null);
            this.creditCardLbl.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.creditCardLbl, null);
            this.creditCardLbl.Text = "[200F]:";
            // 
            // creditCardTextBox
            // 
            this.agentControlExtender.SetColumnName(this.creditCardTextBox, null);
            this.helpProvider.SetHelpFile(this.creditCardTextBox, null);
            this.helpProvider.SetHelpPage(this.creditCardTextBox, null);
            this.creditCardTextBox.Location = new System.Drawing.Point(170, 60);
            this.agentControlExtender.SetMappingName(this.creditCardTextBox, null);
            this.creditCardTextBox.Name = "creditCardTextBox";
            this.creditCardTextBox.Size = new System.Drawing.Size(121, 20);
            this.agentControlExtender.SetSourceTableName(this.creditCardTextBox, null);
            this.creditCardTextBox.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.creditCardTextBox, null);
            // 
            // HelpBtn
            // 
            this.agentControlExtender.SetColumnName(this.HelpBtn, null);
            this.helpProvider.SetHelpFile(this.HelpBtn, null);
            this.helpProvider.SetHelpPage(this.HelpBtn, null);
            this.HelpBtn.Location = new System.Drawing.Point(216, 106);
            this.agentControlExtender.SetMappingName(this.HelpBtn, null);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.HelpBtn, null);
            this.HelpBtn.TabIndex = 6;
            this.agentControlExtender.SetTableName(this.HelpBtn, null);
            this.HelpBtn.Text = "&Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelBtn
            // 
            this.agentControlExtender.SetColumnName(this.CancelBtn, null);
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider.SetHelpFile(this.CancelBtn, null);
            this.helpProvider.SetHelpPage(this.CancelBtn, null);
            this.CancelBtn.Location = new System.Drawing.Point(135, 106);
            this.agentControlExtender.SetMappingName(this.CancelBtn, null);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.CancelBtn, null);
            this.CancelBtn.TabIndex = 5;
            this.agentControlExtender.SetTableName(this.CancelBtn, null);
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // AddBtn
            // 
            this.agentControlExtender.SetColumnName(this.AddBtn, null);
            this.AddBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.helpProvider.SetHelpFile(this.AddBtn, null);
            this.helpProvider.SetHelpPage(this.AddBtn, null);
            this.AddBtn.Location = new System.Drawing.Point(54, 106);
            this.agentControlExtender.SetMappingName(this.AddBtn, null);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.AddBtn, null);
            this.AddBtn.TabIndex = 4;
            this.agentControlExtender.SetTableName(this.AddBtn, null);
            this.AddBtn.Text = "&Add";
            this.AddBtn.UseVisualStyleBackColor = true;
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // controlInitializationAgent
            // 
            this.controlInitializationAgent.ControlContainer = "ControlContainer";
            this.controlInitializationAgent.ControlExtender = "ControlExtender";
            this.controlInitializationAgent.InstanceName = "ControlInitializationAgent";
            this.controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.MetaData;
            // 
            // VendorComboBoxExt1
            // 
            this.VendorComboBoxExt1.AllowNull = true;
            this.VendorComboBoxExt1.AutoCompleteEnabled = true;
            this.agentControlExtender.SetColumnName(this.VendorComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProvider(this.VendorComboBoxExt1, null);
            this.comboDropGridAgent1.SetDataProviderName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.ExecuteDefaultFindItem = false;
            this.VendorComboBoxExt1.FlatStyle = Syncfusion.Windows.Forms.Tools.ComboFlatStyle.Standard;
            this.helpProvider.SetHelpFile(this.VendorComboBoxExt1, null);
            this.helpProvider.SetHelpPage(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.IgnoreThemeBackground = true;
            this.VendorComboBoxExt1.Location = new System.Drawing.Point(170, 24);
            this.agentControlExtender.SetMappingName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.Name = "VendorComboBoxExt1";
            this.comboDropGridAgent1.SetRestoreOnlyIfValid(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.SavedValue = "";
            this.VendorComboBoxExt1.SelectedValue = null;
            this.VendorComboBoxExt1.Size = new System.Drawing.Size(121, 21);
            this.agentControlExtender.SetSourceTableName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.SuppressDropDownEvent = false;
            this.VendorComboBoxExt1.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.VendorComboBoxExt1, null);
            this.VendorComboBoxExt1.Tag = "105";
            this.VendorComboBoxExt1.UseColors = true;
            this.comboDropGridAgent1.SetValueMember(this.VendorComboBoxExt1, null);
            // 
            // comboDropGridAgent1
            // 
            this.comboDropGridAgent1.InstanceName = "ComboDropGridAgent";
            this.comboDropGridAgent1.SuperTargetControls = null;
            // 
            // _issuerDataProvider
            // 
            this._issuerDataProvider.ColumnHeadings.AddRange(new string[] {
            "[6I]",
            "[6I] Name"});
            this._issuerDataProvider.Command = "";
            this._issuerDataProvider.DisplayMember = "VENDOR";
            this._issuerDataProvider.HiddenColumns.AddRange(new string[] {
            "VOAMT"});
            this._issuerDataProvider.ReturnTableName = "";
            this._issuerDataProvider.SourceTableName = "APM_MASTER_VENDOR";
            this._issuerDataProvider.ValueMember = "VENDOR";
            // 
            // persistWindowStateComponent
            // 
            this.persistWindowStateComponent.Form = this;
            this.persistWindowStateComponent.PersistenceEnabled = true;
            this.persistWindowStateComponent.SettingsFileName = "AddNewCreditCardSetupWindowState";
            this.persistWindowStateComponent.SettingsFolderName = "CreditCardSetup";
            // 
            // helpProvider
            // 
            this.helpProvider.FormHelpFile = "ap.chm";
            this.helpProvider.FormHelpTopicPage = "creditcard/add_new_credit_card.htm";
            this.helpProvider.Parent = null;
            // 
            // AddNewCreditCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(316, 153);
            this.agentControlExtender.SetColumnName(this, null);
            this.ControlBox = false;
            this.Controls.Add(this.VendorComboBoxExt1);
            this.Controls.Add(this.AddBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.creditCardTextBox);
            this.Controls.Add(this.creditCardLbl);
            this.Controls.Add(this.CreditCardVendorLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.agentControlExtender.SetMappingName(this, null);
            this.MaximizeBox = false;
            this.Name = "AddNewCreditCard";
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            this.Text = "Add New [200I]";
            this.Load += new System.EventHandler(this.AddNewCreditCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorComboBoxExt1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CreditCardVendorLbl;
        private System.Windows.Forms.Label creditCardLbl;
        private System.Windows.Forms.TextBox creditCardTextBox;
        private System.Windows.Forms.Button HelpBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button AddBtn;
        private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent controlInitializationAgent;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 VendorComboBoxExt1;
        private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent comboDropGridAgent1;
        private APCreditCardIssuerDataProvider _issuerDataProvider; 
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent; 
        private Sage.UI.Help.HelpProvider helpProvider;
    }
}
