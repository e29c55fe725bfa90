namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
    partial class AccountsReceivableDefaultsWindow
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
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                if (ARDefaultsFormValidationManagerAgent != null)
                    ARDefaultsFormValidationManagerAgent.Dispose();
                if (ARDefaultsComboDropGridAgent != null)
                    ARDefaultsComboDropGridAgent.Dispose();
                if (ARDefaultsFormattingAgent != null)
                    ARDefaultsFormattingAgent.Dispose();
                if (ARDefaultsControlInitializationAgent != null)
                    ARDefaultsControlInitializationAgent.Dispose();
                if (ARDefaultsAgentControlExtender != null)
                    ARDefaultsAgentControlExtender.Dispose();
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
            this.DefaultPrefixLabel = new System.Windows.Forms.Label();
            this.TotalBilledLabel = new System.Windows.Forms.Label();
            this.FinanceChargeLabel = new System.Windows.Forms.Label();
            this.AccountsReceivableLabel = new System.Windows.Forms.Label();
            this.RetainageReceivableLabel = new System.Windows.Forms.Label();
            this.CustomerCashReceiptLabel = new System.Windows.Forms.Label();
            this.OverbilledRetainageLabel = new System.Windows.Forms.Label();
            this.CustomerCashReceiptCASHLabel = new System.Windows.Forms.Label();
            this.CustomerAdjustmentLabel = new System.Windows.Forms.Label();
            this.OverbilledRetainageCASHLabel = new System.Windows.Forms.Label();
            this.FinanceChargeWriteOffLabel = new System.Windows.Forms.Label();
            this.NSFBankChargeLabel = new System.Windows.Forms.Label();
            this.RefundLabel = new System.Windows.Forms.Label();
            this.CustomerChargesLabel = new System.Windows.Forms.Label();
            this.CustomerCreditLabel = new System.Windows.Forms.Label();
            this.BadDebtLabel = new System.Windows.Forms.Label();
            this.WriteOffLabel = new System.Windows.Forms.Label();
            this.MiscReceiptsLabel = new System.Windows.Forms.Label();
            this.DefaultRevenueAccountsOverlineLabel = new System.Windows.Forms.Label();
            this.BalanceSheetAccountsOverlineLabel = new System.Windows.Forms.Label();
            this.MiscellaneousAccountsOverlineLabel = new System.Windows.Forms.Label();
            this.CashMethodAccountOverlineLabel = new System.Windows.Forms.Label();
            this.ARDefaultsComboDropGridAgent = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
            this.TotalBilledComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.FinanceChargeComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.CustomerCashReceiptCASHComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.CustomerAdjustmentComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.OverbilledRetainageCASHComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.AccountsReceivableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.RetainageReceivableComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.CustomerCashReceiptComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.OverbilledRetainageComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.MiscReceiptsComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.WriteOffComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.BadDebtComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.CustomerCreditComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.CustomerChargesComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.RefundComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.NSFBankChargesComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.FinanceChargeWriteOffComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.ARDefaultsAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.DefaultPrefixComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
            this.AccrualAccountsPanel = new System.Windows.Forms.Panel();
            this.CashAccountsPanel = new System.Windows.Forms.Panel();
            this.ARDefaultsFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this.ARDefaultsControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.ARDefaultsFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            ((System.ComponentModel.ISupportInitialize)(this.TotalBilledComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinanceChargeComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerCashReceiptCASHComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerAdjustmentComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverbilledRetainageCASHComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsReceivableComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetainageReceivableComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerCashReceiptComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverbilledRetainageComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiscReceiptsComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WriteOffComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BadDebtComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerCreditComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerChargesComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefundComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NSFBankChargesComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinanceChargeWriteOffComboBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARDefaultsAgentControlExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultPrefixComboBoxExt1)).BeginInit();
            this.AccrualAccountsPanel.SuspendLayout();
            this.CashAccountsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DefaultPrefixLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.DefaultPrefixLabel, null);
            this.DefaultPrefixLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DefaultPrefixLabel.Location = new System.Drawing.Point(8, 8);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.DefaultPrefixLabel, null);
            this.DefaultPrefixLabel.Name = "DefaultPrefixLabel";
            this.DefaultPrefixLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.DefaultPrefixLabel, null);
            this.DefaultPrefixLabel.TabIndex = 0;
            this.ARDefaultsAgentControlExtender.SetTableName(this.DefaultPrefixLabel, null);
            this.DefaultPrefixLabel.Text = "Default [9.2]";
            // 
            // TotalBilledLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.TotalBilledLabel, null);
            this.TotalBilledLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TotalBilledLabel.Location = new System.Drawing.Point(8, 64);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.TotalBilledLabel, null);
            this.TotalBilledLabel.Name = "TotalBilledLabel";
            this.TotalBilledLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.TotalBilledLabel, null);
            this.TotalBilledLabel.TabIndex = 3;
            this.ARDefaultsAgentControlExtender.SetTableName(this.TotalBilledLabel, null);
            this.TotalBilledLabel.Text = "Total billed";
            // 
            // FinanceChargeLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.FinanceChargeLabel, null);
            this.FinanceChargeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FinanceChargeLabel.Location = new System.Drawing.Point(8, 88);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.FinanceChargeLabel, null);
            this.FinanceChargeLabel.Name = "FinanceChargeLabel";
            this.FinanceChargeLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.FinanceChargeLabel, null);
            this.FinanceChargeLabel.TabIndex = 5;
            this.ARDefaultsAgentControlExtender.SetTableName(this.FinanceChargeLabel, null);
            this.FinanceChargeLabel.Text = "[311F]";
            // 
            // AccountsReceivableLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.AccountsReceivableLabel, null);
            this.AccountsReceivableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AccountsReceivableLabel.Location = new System.Drawing.Point(8, 32);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.AccountsReceivableLabel, null);
            this.AccountsReceivableLabel.Name = "AccountsReceivableLabel";
            this.AccountsReceivableLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.AccountsReceivableLabel, null);
            this.AccountsReceivableLabel.TabIndex = 1;
            this.ARDefaultsAgentControlExtender.SetTableName(this.AccountsReceivableLabel, null);
            this.AccountsReceivableLabel.Text = "Accounts receivable";
            // 
            // RetainageReceivableLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.RetainageReceivableLabel, null);
            this.RetainageReceivableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RetainageReceivableLabel.Location = new System.Drawing.Point(8, 56);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.RetainageReceivableLabel, null);
            this.RetainageReceivableLabel.Name = "RetainageReceivableLabel";
            this.RetainageReceivableLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.RetainageReceivableLabel, null);
            this.RetainageReceivableLabel.TabIndex = 3;
            this.ARDefaultsAgentControlExtender.SetTableName(this.RetainageReceivableLabel, null);
            this.RetainageReceivableLabel.Text = "[64F] receivable";
            // 
            // CustomerCashReceiptLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerCashReceiptLabel, null);
            this.CustomerCashReceiptLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CustomerCashReceiptLabel.Location = new System.Drawing.Point(8, 80);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerCashReceiptLabel, null);
            this.CustomerCashReceiptLabel.Name = "CustomerCashReceiptLabel";
            this.CustomerCashReceiptLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerCashReceiptLabel, null);
            this.CustomerCashReceiptLabel.TabIndex = 5;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerCashReceiptLabel, null);
            this.CustomerCashReceiptLabel.Text = "[300F] [307]";
            // 
            // OverbilledRetainageLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.OverbilledRetainageLabel, null);
            this.OverbilledRetainageLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OverbilledRetainageLabel.Location = new System.Drawing.Point(8, 104);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.OverbilledRetainageLabel, null);
            this.OverbilledRetainageLabel.Name = "OverbilledRetainageLabel";
            this.OverbilledRetainageLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.OverbilledRetainageLabel, null);
            this.OverbilledRetainageLabel.TabIndex = 7;
            this.ARDefaultsAgentControlExtender.SetTableName(this.OverbilledRetainageLabel, null);
            this.OverbilledRetainageLabel.Text = "Overbilled [64]";
            // 
            // CustomerCashReceiptCASHLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerCashReceiptCASHLabel, null);
            this.CustomerCashReceiptCASHLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CustomerCashReceiptCASHLabel.Location = new System.Drawing.Point(8, 32);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerCashReceiptCASHLabel, null);
            this.CustomerCashReceiptCASHLabel.Name = "CustomerCashReceiptCASHLabel";
            this.CustomerCashReceiptCASHLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerCashReceiptCASHLabel, null);
            this.CustomerCashReceiptCASHLabel.TabIndex = 1;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerCashReceiptCASHLabel, null);
            this.CustomerCashReceiptCASHLabel.Text = "[300F] [307]";
            // 
            // CustomerAdjustmentLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerAdjustmentLabel, null);
            this.CustomerAdjustmentLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CustomerAdjustmentLabel.Location = new System.Drawing.Point(8, 56);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerAdjustmentLabel, null);
            this.CustomerAdjustmentLabel.Name = "CustomerAdjustmentLabel";
            this.CustomerAdjustmentLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerAdjustmentLabel, null);
            this.CustomerAdjustmentLabel.TabIndex = 3;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerAdjustmentLabel, null);
            this.CustomerAdjustmentLabel.Text = "[300F] adjustment";
            // 
            // OverbilledRetainageCASHLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.OverbilledRetainageCASHLabel, null);
            this.OverbilledRetainageCASHLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OverbilledRetainageCASHLabel.Location = new System.Drawing.Point(8, 80);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.OverbilledRetainageCASHLabel, null);
            this.OverbilledRetainageCASHLabel.Name = "OverbilledRetainageCASHLabel";
            this.OverbilledRetainageCASHLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.OverbilledRetainageCASHLabel, null);
            this.OverbilledRetainageCASHLabel.TabIndex = 5;
            this.ARDefaultsAgentControlExtender.SetTableName(this.OverbilledRetainageCASHLabel, null);
            this.OverbilledRetainageCASHLabel.Text = "Overbilled [64]";
            // 
            // FinanceChargeWriteOffLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.FinanceChargeWriteOffLabel, null);
            this.FinanceChargeWriteOffLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FinanceChargeWriteOffLabel.Location = new System.Drawing.Point(288, 200);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.FinanceChargeWriteOffLabel, null);
            this.FinanceChargeWriteOffLabel.Name = "FinanceChargeWriteOffLabel";
            this.FinanceChargeWriteOffLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.FinanceChargeWriteOffLabel, null);
            this.FinanceChargeWriteOffLabel.TabIndex = 24;
            this.ARDefaultsAgentControlExtender.SetTableName(this.FinanceChargeWriteOffLabel, null);
            this.FinanceChargeWriteOffLabel.Text = "[311F] write-off";
            // 
            // NSFBankChargeLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.NSFBankChargeLabel, null);
            this.NSFBankChargeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NSFBankChargeLabel.Location = new System.Drawing.Point(288, 176);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.NSFBankChargeLabel, null);
            this.NSFBankChargeLabel.Name = "NSFBankChargeLabel";
            this.NSFBankChargeLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.NSFBankChargeLabel, null);
            this.NSFBankChargeLabel.TabIndex = 22;
            this.ARDefaultsAgentControlExtender.SetTableName(this.NSFBankChargeLabel, null);
            this.NSFBankChargeLabel.Text = "NSF bank charges";
            // 
            // RefundLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.RefundLabel, null);
            this.RefundLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RefundLabel.Location = new System.Drawing.Point(288, 152);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.RefundLabel, null);
            this.RefundLabel.Name = "RefundLabel";
            this.RefundLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.RefundLabel, null);
            this.RefundLabel.TabIndex = 20;
            this.ARDefaultsAgentControlExtender.SetTableName(this.RefundLabel, null);
            this.RefundLabel.Text = "Refund";
            // 
            // CustomerChargesLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerChargesLabel, null);
            this.CustomerChargesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CustomerChargesLabel.Location = new System.Drawing.Point(288, 128);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerChargesLabel, null);
            this.CustomerChargesLabel.Name = "CustomerChargesLabel";
            this.CustomerChargesLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerChargesLabel, null);
            this.CustomerChargesLabel.TabIndex = 18;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerChargesLabel, null);
            this.CustomerChargesLabel.Text = "[300F] charges";
            // 
            // CustomerCreditLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerCreditLabel, null);
            this.CustomerCreditLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CustomerCreditLabel.Location = new System.Drawing.Point(288, 104);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerCreditLabel, null);
            this.CustomerCreditLabel.Name = "CustomerCreditLabel";
            this.CustomerCreditLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerCreditLabel, null);
            this.CustomerCreditLabel.TabIndex = 16;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerCreditLabel, null);
            this.CustomerCreditLabel.Text = "[300F] credit";
            // 
            // BadDebtLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.BadDebtLabel, null);
            this.BadDebtLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BadDebtLabel.Location = new System.Drawing.Point(288, 80);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.BadDebtLabel, null);
            this.BadDebtLabel.Name = "BadDebtLabel";
            this.BadDebtLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.BadDebtLabel, null);
            this.BadDebtLabel.TabIndex = 14;
            this.ARDefaultsAgentControlExtender.SetTableName(this.BadDebtLabel, null);
            this.BadDebtLabel.Text = "Bad debt";
            // 
            // WriteOffLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.WriteOffLabel, null);
            this.WriteOffLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WriteOffLabel.Location = new System.Drawing.Point(288, 56);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.WriteOffLabel, null);
            this.WriteOffLabel.Name = "WriteOffLabel";
            this.WriteOffLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.WriteOffLabel, null);
            this.WriteOffLabel.TabIndex = 12;
            this.ARDefaultsAgentControlExtender.SetTableName(this.WriteOffLabel, null);
            this.WriteOffLabel.Text = "Write-off";
            // 
            // MiscReceiptsLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.MiscReceiptsLabel, null);
            this.MiscReceiptsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.MiscReceiptsLabel.Location = new System.Drawing.Point(288, 32);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.MiscReceiptsLabel, null);
            this.MiscReceiptsLabel.Name = "MiscReceiptsLabel";
            this.MiscReceiptsLabel.Size = new System.Drawing.Size(128, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.MiscReceiptsLabel, null);
            this.MiscReceiptsLabel.TabIndex = 10;
            this.ARDefaultsAgentControlExtender.SetTableName(this.MiscReceiptsLabel, null);
            this.MiscReceiptsLabel.Text = "Misc receipts";
            // 
            // DefaultRevenueAccountsOverlineLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.DefaultRevenueAccountsOverlineLabel, null);
            this.DefaultRevenueAccountsOverlineLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DefaultRevenueAccountsOverlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DefaultRevenueAccountsOverlineLabel.Location = new System.Drawing.Point(8, 40);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.DefaultRevenueAccountsOverlineLabel, null);
            this.DefaultRevenueAccountsOverlineLabel.Name = "DefaultRevenueAccountsOverlineLabel";
            this.DefaultRevenueAccountsOverlineLabel.Size = new System.Drawing.Size(160, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.DefaultRevenueAccountsOverlineLabel, null);
            this.DefaultRevenueAccountsOverlineLabel.TabIndex = 2;
            this.ARDefaultsAgentControlExtender.SetTableName(this.DefaultRevenueAccountsOverlineLabel, null);
            this.DefaultRevenueAccountsOverlineLabel.Text = "Default Revenue [9IP]";
            // 
            // BalanceSheetAccountsOverlineLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.BalanceSheetAccountsOverlineLabel, null);
            this.BalanceSheetAccountsOverlineLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BalanceSheetAccountsOverlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BalanceSheetAccountsOverlineLabel.Location = new System.Drawing.Point(8, 8);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.BalanceSheetAccountsOverlineLabel, null);
            this.BalanceSheetAccountsOverlineLabel.Name = "BalanceSheetAccountsOverlineLabel";
            this.BalanceSheetAccountsOverlineLabel.Size = new System.Drawing.Size(152, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.BalanceSheetAccountsOverlineLabel, null);
            this.BalanceSheetAccountsOverlineLabel.TabIndex = 0;
            this.ARDefaultsAgentControlExtender.SetTableName(this.BalanceSheetAccountsOverlineLabel, null);
            this.BalanceSheetAccountsOverlineLabel.Text = "Balance Sheet [9IP]";
            // 
            // MiscellaneousAccountsOverlineLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.MiscellaneousAccountsOverlineLabel, null);
            this.MiscellaneousAccountsOverlineLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.MiscellaneousAccountsOverlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MiscellaneousAccountsOverlineLabel.Location = new System.Drawing.Point(288, 8);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.MiscellaneousAccountsOverlineLabel, null);
            this.MiscellaneousAccountsOverlineLabel.Name = "MiscellaneousAccountsOverlineLabel";
            this.MiscellaneousAccountsOverlineLabel.Size = new System.Drawing.Size(152, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.MiscellaneousAccountsOverlineLabel, null);
            this.MiscellaneousAccountsOverlineLabel.TabIndex = 9;
            this.ARDefaultsAgentControlExtender.SetTableName(this.MiscellaneousAccountsOverlineLabel, null);
            this.MiscellaneousAccountsOverlineLabel.Text = "Miscellaneous [9IP]";
            // 
            // CashMethodAccountOverlineLabel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CashMethodAccountOverlineLabel, null);
            this.CashMethodAccountOverlineLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CashMethodAccountOverlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CashMethodAccountOverlineLabel.Location = new System.Drawing.Point(8, 8);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CashMethodAccountOverlineLabel, null);
            this.CashMethodAccountOverlineLabel.Name = "CashMethodAccountOverlineLabel";
            this.CashMethodAccountOverlineLabel.Size = new System.Drawing.Size(152, 23);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CashMethodAccountOverlineLabel, null);
            this.CashMethodAccountOverlineLabel.TabIndex = 0;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CashMethodAccountOverlineLabel, null);
            this.CashMethodAccountOverlineLabel.Text = "Cash Method [9IP]";
            // 
            // ARDefaultsComboDropGridAgent
            // 
            this.ARDefaultsComboDropGridAgent.InstanceName = "ARDefaultsComboDropGridAgent";
            this.ARDefaultsComboDropGridAgent.SuperTargetControls = null;
            // 
            // TotalBilledComboBoxExt1
            // 
            this.TotalBilledComboBoxExt1.AllowNull = false;
            this.TotalBilledComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.TotalBilledComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.TotalBilledComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.TotalBilledComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.TotalBilledComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TotalBilledComboBoxExt1.Location = new System.Drawing.Point(144, 64);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.TotalBilledComboBoxExt1, "STBACT");
            this.TotalBilledComboBoxExt1.Name = "TotalBilledComboBoxExt1";
            this.TotalBilledComboBoxExt1.SavedValue = "";
            this.TotalBilledComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.TotalBilledComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.TotalBilledComboBoxExt1.TabIndex = 4;
            this.ARDefaultsAgentControlExtender.SetTableName(this.TotalBilledComboBoxExt1, "ARGLAccounts");
            this.TotalBilledComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.TotalBilledComboBoxExt1, "");
            // 
            // FinanceChargeComboBoxExt1
            // 
            this.FinanceChargeComboBoxExt1.AllowNull = true;
            this.FinanceChargeComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.FinanceChargeComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.FinanceChargeComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.FinanceChargeComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.FinanceChargeComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FinanceChargeComboBoxExt1.Location = new System.Drawing.Point(144, 88);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.FinanceChargeComboBoxExt1, "SFCACT");
            this.FinanceChargeComboBoxExt1.Name = "FinanceChargeComboBoxExt1";
            this.FinanceChargeComboBoxExt1.SavedValue = "";
            this.FinanceChargeComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.FinanceChargeComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.FinanceChargeComboBoxExt1.TabIndex = 6;
            this.ARDefaultsAgentControlExtender.SetTableName(this.FinanceChargeComboBoxExt1, "ARGLAccounts");
            this.FinanceChargeComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.FinanceChargeComboBoxExt1, "");
            // 
            // CustomerCashReceiptCASHComboBoxExt1
            // 
            this.CustomerCashReceiptCASHComboBoxExt1.AllowNull = false;
            this.CustomerCashReceiptCASHComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerCashReceiptCASHComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.CustomerCashReceiptCASHComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.CustomerCashReceiptCASHComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.CustomerCashReceiptCASHComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerCashReceiptCASHComboBoxExt1.Location = new System.Drawing.Point(144, 32);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerCashReceiptCASHComboBoxExt1, "SUPRACT");
            this.CustomerCashReceiptCASHComboBoxExt1.Name = "CustomerCashReceiptCASHComboBoxExt1";
            this.CustomerCashReceiptCASHComboBoxExt1.SavedValue = "";
            this.CustomerCashReceiptCASHComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerCashReceiptCASHComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.CustomerCashReceiptCASHComboBoxExt1.TabIndex = 2;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerCashReceiptCASHComboBoxExt1, "ARGLAccounts");
            this.CustomerCashReceiptCASHComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.CustomerCashReceiptCASHComboBoxExt1, "");
            // 
            // CustomerAdjustmentComboBoxExt1
            // 
            this.CustomerAdjustmentComboBoxExt1.AllowNull = false;
            this.CustomerAdjustmentComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerAdjustmentComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.CustomerAdjustmentComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.CustomerAdjustmentComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.CustomerAdjustmentComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerAdjustmentComboBoxExt1.Location = new System.Drawing.Point(144, 56);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerAdjustmentComboBoxExt1, "SUARACT");
            this.CustomerAdjustmentComboBoxExt1.Name = "CustomerAdjustmentComboBoxExt1";
            this.CustomerAdjustmentComboBoxExt1.SavedValue = "";
            this.CustomerAdjustmentComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerAdjustmentComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.CustomerAdjustmentComboBoxExt1.TabIndex = 4;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerAdjustmentComboBoxExt1, "ARGLAccounts");
            this.CustomerAdjustmentComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.CustomerAdjustmentComboBoxExt1, "");
            // 
            // OverbilledRetainageCASHComboBoxExt1
            // 
            this.OverbilledRetainageCASHComboBoxExt1.AllowNull = false;
            this.OverbilledRetainageCASHComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.OverbilledRetainageCASHComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.OverbilledRetainageCASHComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.OverbilledRetainageCASHComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.OverbilledRetainageCASHComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OverbilledRetainageCASHComboBoxExt1.Location = new System.Drawing.Point(144, 80);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.OverbilledRetainageCASHComboBoxExt1, "SRBACT");
            this.OverbilledRetainageCASHComboBoxExt1.Name = "OverbilledRetainageCASHComboBoxExt1";
            this.OverbilledRetainageCASHComboBoxExt1.SavedValue = "";
            this.OverbilledRetainageCASHComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.OverbilledRetainageCASHComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.OverbilledRetainageCASHComboBoxExt1.TabIndex = 6;
            this.ARDefaultsAgentControlExtender.SetTableName(this.OverbilledRetainageCASHComboBoxExt1, "ARGLAccounts");
            this.OverbilledRetainageCASHComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.OverbilledRetainageCASHComboBoxExt1, "");
            // 
            // AccountsReceivableComboBoxExt1
            // 
            this.AccountsReceivableComboBoxExt1.AllowNull = false;
            this.AccountsReceivableComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.AccountsReceivableComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.AccountsReceivableComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.AccountsReceivableComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.AccountsReceivableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AccountsReceivableComboBoxExt1.Location = new System.Drawing.Point(144, 32);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.AccountsReceivableComboBoxExt1, "SARACT");
            this.AccountsReceivableComboBoxExt1.Name = "AccountsReceivableComboBoxExt1";
            this.AccountsReceivableComboBoxExt1.SavedValue = "";
            this.AccountsReceivableComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.AccountsReceivableComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.AccountsReceivableComboBoxExt1.TabIndex = 2;
            this.ARDefaultsAgentControlExtender.SetTableName(this.AccountsReceivableComboBoxExt1, "ARGLAccounts");
            this.AccountsReceivableComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.AccountsReceivableComboBoxExt1, "");
            // 
            // RetainageReceivableComboBoxExt1
            // 
            this.RetainageReceivableComboBoxExt1.AllowNull = false;
            this.RetainageReceivableComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.RetainageReceivableComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.RetainageReceivableComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.RetainageReceivableComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.RetainageReceivableComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RetainageReceivableComboBoxExt1.Location = new System.Drawing.Point(144, 56);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.RetainageReceivableComboBoxExt1, "SRRACT");
            this.RetainageReceivableComboBoxExt1.Name = "RetainageReceivableComboBoxExt1";
            this.RetainageReceivableComboBoxExt1.SavedValue = "";
            this.RetainageReceivableComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.RetainageReceivableComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.RetainageReceivableComboBoxExt1.TabIndex = 4;
            this.ARDefaultsAgentControlExtender.SetTableName(this.RetainageReceivableComboBoxExt1, "ARGLAccounts");
            this.RetainageReceivableComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.RetainageReceivableComboBoxExt1, "");
            // 
            // CustomerCashReceiptComboBoxExt1
            // 
            this.CustomerCashReceiptComboBoxExt1.AllowNull = false;
            this.CustomerCashReceiptComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerCashReceiptComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.CustomerCashReceiptComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.CustomerCashReceiptComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.CustomerCashReceiptComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerCashReceiptComboBoxExt1.Location = new System.Drawing.Point(144, 80);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerCashReceiptComboBoxExt1, "SUPACT");
            this.CustomerCashReceiptComboBoxExt1.Name = "CustomerCashReceiptComboBoxExt1";
            this.CustomerCashReceiptComboBoxExt1.SavedValue = "";
            this.CustomerCashReceiptComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerCashReceiptComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.CustomerCashReceiptComboBoxExt1.TabIndex = 6;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerCashReceiptComboBoxExt1, "ARGLAccounts");
            this.CustomerCashReceiptComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.CustomerCashReceiptComboBoxExt1, "");
            // 
            // OverbilledRetainageComboBoxExt1
            // 
            this.OverbilledRetainageComboBoxExt1.AllowNull = false;
            this.OverbilledRetainageComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.OverbilledRetainageComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.OverbilledRetainageComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.OverbilledRetainageComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.OverbilledRetainageComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OverbilledRetainageComboBoxExt1.Location = new System.Drawing.Point(144, 104);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.OverbilledRetainageComboBoxExt1, "SOBLACT");
            this.OverbilledRetainageComboBoxExt1.Name = "OverbilledRetainageComboBoxExt1";
            this.OverbilledRetainageComboBoxExt1.SavedValue = "";
            this.OverbilledRetainageComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.OverbilledRetainageComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.OverbilledRetainageComboBoxExt1.TabIndex = 8;
            this.ARDefaultsAgentControlExtender.SetTableName(this.OverbilledRetainageComboBoxExt1, "ARGLAccounts");
            this.OverbilledRetainageComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.OverbilledRetainageComboBoxExt1, "");
            // 
            // MiscReceiptsComboBoxExt1
            // 
            this.MiscReceiptsComboBoxExt1.AllowNull = false;
            this.MiscReceiptsComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.MiscReceiptsComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.MiscReceiptsComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.MiscReceiptsComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.MiscReceiptsComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MiscReceiptsComboBoxExt1.Location = new System.Drawing.Point(424, 32);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.MiscReceiptsComboBoxExt1, "SMRACT");
            this.MiscReceiptsComboBoxExt1.Name = "MiscReceiptsComboBoxExt1";
            this.MiscReceiptsComboBoxExt1.SavedValue = "";
            this.MiscReceiptsComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.MiscReceiptsComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.MiscReceiptsComboBoxExt1.TabIndex = 11;
            this.ARDefaultsAgentControlExtender.SetTableName(this.MiscReceiptsComboBoxExt1, "ARGLAccounts");
            this.MiscReceiptsComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.MiscReceiptsComboBoxExt1, "");
            // 
            // WriteOffComboBoxExt1
            // 
            this.WriteOffComboBoxExt1.AllowNull = false;
            this.WriteOffComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.WriteOffComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.WriteOffComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.WriteOffComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.WriteOffComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WriteOffComboBoxExt1.Location = new System.Drawing.Point(424, 56);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.WriteOffComboBoxExt1, "SWOACT");
            this.WriteOffComboBoxExt1.Name = "WriteOffComboBoxExt1";
            this.WriteOffComboBoxExt1.SavedValue = "";
            this.WriteOffComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.WriteOffComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.WriteOffComboBoxExt1.TabIndex = 13;
            this.ARDefaultsAgentControlExtender.SetTableName(this.WriteOffComboBoxExt1, "ARGLAccounts");
            this.WriteOffComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.WriteOffComboBoxExt1, "");
            // 
            // BadDebtComboBoxExt1
            // 
            this.BadDebtComboBoxExt1.AllowNull = false;
            this.BadDebtComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.BadDebtComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.BadDebtComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.BadDebtComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.BadDebtComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BadDebtComboBoxExt1.Location = new System.Drawing.Point(424, 80);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.BadDebtComboBoxExt1, "SBDACT");
            this.BadDebtComboBoxExt1.Name = "BadDebtComboBoxExt1";
            this.BadDebtComboBoxExt1.SavedValue = "";
            this.BadDebtComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.BadDebtComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.BadDebtComboBoxExt1.TabIndex = 15;
            this.ARDefaultsAgentControlExtender.SetTableName(this.BadDebtComboBoxExt1, "ARGLAccounts");
            this.BadDebtComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.BadDebtComboBoxExt1, "");
            // 
            // CustomerCreditComboBoxExt1
            // 
            this.CustomerCreditComboBoxExt1.AllowNull = false;
            this.CustomerCreditComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerCreditComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.CustomerCreditComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.CustomerCreditComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.CustomerCreditComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerCreditComboBoxExt1.Location = new System.Drawing.Point(424, 104);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerCreditComboBoxExt1, "SUCRACT");
            this.CustomerCreditComboBoxExt1.Name = "CustomerCreditComboBoxExt1";
            this.CustomerCreditComboBoxExt1.SavedValue = "";
            this.CustomerCreditComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerCreditComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.CustomerCreditComboBoxExt1.TabIndex = 17;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerCreditComboBoxExt1, "ARGLAccounts");
            this.CustomerCreditComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.CustomerCreditComboBoxExt1, "");
            // 
            // CustomerChargesComboBoxExt1
            // 
            this.CustomerChargesComboBoxExt1.AllowNull = false;
            this.CustomerChargesComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CustomerChargesComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.CustomerChargesComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.CustomerChargesComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.CustomerChargesComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerChargesComboBoxExt1.Location = new System.Drawing.Point(424, 128);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CustomerChargesComboBoxExt1, "SUCHACT");
            this.CustomerChargesComboBoxExt1.Name = "CustomerChargesComboBoxExt1";
            this.CustomerChargesComboBoxExt1.SavedValue = "";
            this.CustomerChargesComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CustomerChargesComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.CustomerChargesComboBoxExt1.TabIndex = 19;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CustomerChargesComboBoxExt1, "ARGLAccounts");
            this.CustomerChargesComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.CustomerChargesComboBoxExt1, "");
            // 
            // RefundComboBoxExt1
            // 
            this.RefundComboBoxExt1.AllowNull = false;
            this.RefundComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.RefundComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.RefundComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.RefundComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.RefundComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RefundComboBoxExt1.Location = new System.Drawing.Point(424, 152);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.RefundComboBoxExt1, "SREFACT");
            this.RefundComboBoxExt1.Name = "RefundComboBoxExt1";
            this.RefundComboBoxExt1.SavedValue = "";
            this.RefundComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.RefundComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.RefundComboBoxExt1.TabIndex = 21;
            this.ARDefaultsAgentControlExtender.SetTableName(this.RefundComboBoxExt1, "ARGLAccounts");
            this.RefundComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.RefundComboBoxExt1, "");
            // 
            // NSFBankChargesComboBoxExt1
            // 
            this.NSFBankChargesComboBoxExt1.AllowNull = false;
            this.NSFBankChargesComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.NSFBankChargesComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.NSFBankChargesComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.NSFBankChargesComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.NSFBankChargesComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NSFBankChargesComboBoxExt1.Location = new System.Drawing.Point(424, 176);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.NSFBankChargesComboBoxExt1, "SNSFACT");
            this.NSFBankChargesComboBoxExt1.Name = "NSFBankChargesComboBoxExt1";
            this.NSFBankChargesComboBoxExt1.SavedValue = "";
            this.NSFBankChargesComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.NSFBankChargesComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.NSFBankChargesComboBoxExt1.TabIndex = 23;
            this.ARDefaultsAgentControlExtender.SetTableName(this.NSFBankChargesComboBoxExt1, "ARGLAccounts");
            this.NSFBankChargesComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.NSFBankChargesComboBoxExt1, "");
            // 
            // FinanceChargeWriteOffComboBoxExt1
            // 
            this.FinanceChargeWriteOffComboBoxExt1.AllowNull = false;
            this.FinanceChargeWriteOffComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.FinanceChargeWriteOffComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.FinanceChargeWriteOffComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.FinanceChargeWriteOffComboBoxExt1, "GLBaseAccountComboDropGridDataProvider");
            this.FinanceChargeWriteOffComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FinanceChargeWriteOffComboBoxExt1.Location = new System.Drawing.Point(424, 200);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.FinanceChargeWriteOffComboBoxExt1, "SFWOACT");
            this.FinanceChargeWriteOffComboBoxExt1.Name = "FinanceChargeWriteOffComboBoxExt1";
            this.FinanceChargeWriteOffComboBoxExt1.SavedValue = "";
            this.FinanceChargeWriteOffComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.FinanceChargeWriteOffComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.FinanceChargeWriteOffComboBoxExt1.TabIndex = 25;
            this.ARDefaultsAgentControlExtender.SetTableName(this.FinanceChargeWriteOffComboBoxExt1, "ARGLAccounts");
            this.FinanceChargeWriteOffComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.FinanceChargeWriteOffComboBoxExt1, "");
            // 
            // DefaultPrefixComboBoxExt1
            // 
            this.DefaultPrefixComboBoxExt1.AllowNull = true;
            this.DefaultPrefixComboBoxExt1.AutoCompleteEnabled = true;
            this.ARDefaultsAgentControlExtender.SetColumnName(this.DefaultPrefixComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProvider(this.DefaultPrefixComboBoxExt1, null);
            this.ARDefaultsComboDropGridAgent.SetDataProviderName(this.DefaultPrefixComboBoxExt1, "GLFullPrefixComboDropGridDataProvider");
            this.DefaultPrefixComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultPrefixComboBoxExt1.Location = new System.Drawing.Point(144, 8);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.DefaultPrefixComboBoxExt1, "SDEFPRE");
            this.DefaultPrefixComboBoxExt1.Name = "DefaultPrefixComboBoxExt1";
            this.DefaultPrefixComboBoxExt1.SavedValue = "";
            this.DefaultPrefixComboBoxExt1.SelectedValue = null;
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.DefaultPrefixComboBoxExt1, "ARM_MASTER_AR_SETTINGS");
            this.DefaultPrefixComboBoxExt1.TabIndex = 1;
            this.ARDefaultsAgentControlExtender.SetTableName(this.DefaultPrefixComboBoxExt1, "ARGLAccounts");
            this.DefaultPrefixComboBoxExt1.UseColors = true;
            this.ARDefaultsComboDropGridAgent.SetValueMember(this.DefaultPrefixComboBoxExt1, "");
            // 
            // AccrualAccountsPanel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.AccrualAccountsPanel, null);
            this.AccrualAccountsPanel.Controls.Add(this.RetainageReceivableComboBoxExt1);
            this.AccrualAccountsPanel.Controls.Add(this.BalanceSheetAccountsOverlineLabel);
            this.AccrualAccountsPanel.Controls.Add(this.CustomerCashReceiptComboBoxExt1);
            this.AccrualAccountsPanel.Controls.Add(this.AccountsReceivableLabel);
            this.AccrualAccountsPanel.Controls.Add(this.RetainageReceivableLabel);
            this.AccrualAccountsPanel.Controls.Add(this.CustomerCashReceiptLabel);
            this.AccrualAccountsPanel.Controls.Add(this.OverbilledRetainageLabel);
            this.AccrualAccountsPanel.Controls.Add(this.OverbilledRetainageComboBoxExt1);
            this.AccrualAccountsPanel.Controls.Add(this.AccountsReceivableComboBoxExt1);
            this.AccrualAccountsPanel.Location = new System.Drawing.Point(0, 112);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.AccrualAccountsPanel, null);
            this.AccrualAccountsPanel.Name = "AccrualAccountsPanel";
            this.AccrualAccountsPanel.Size = new System.Drawing.Size(272, 136);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.AccrualAccountsPanel, null);
            this.AccrualAccountsPanel.TabIndex = 8;
            this.ARDefaultsAgentControlExtender.SetTableName(this.AccrualAccountsPanel, null);
            // 
            // CashAccountsPanel
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this.CashAccountsPanel, null);
            this.CashAccountsPanel.Controls.Add(this.CustomerCashReceiptCASHComboBoxExt1);
            this.CashAccountsPanel.Controls.Add(this.CustomerAdjustmentComboBoxExt1);
            this.CashAccountsPanel.Controls.Add(this.CashMethodAccountOverlineLabel);
            this.CashAccountsPanel.Controls.Add(this.OverbilledRetainageCASHComboBoxExt1);
            this.CashAccountsPanel.Controls.Add(this.CustomerCashReceiptCASHLabel);
            this.CashAccountsPanel.Controls.Add(this.CustomerAdjustmentLabel);
            this.CashAccountsPanel.Controls.Add(this.OverbilledRetainageCASHLabel);
            this.CashAccountsPanel.Location = new System.Drawing.Point(0, 112);
            this.ARDefaultsAgentControlExtender.SetMappingName(this.CashAccountsPanel, null);
            this.CashAccountsPanel.Name = "CashAccountsPanel";
            this.CashAccountsPanel.Size = new System.Drawing.Size(272, 104);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this.CashAccountsPanel, null);
            this.CashAccountsPanel.TabIndex = 7;
            this.ARDefaultsAgentControlExtender.SetTableName(this.CashAccountsPanel, null);
            // 
            // ARDefaultsFormattingAgent
            // 
            this.ARDefaultsFormattingAgent.DataSetWorkingSetName = "";
            this.ARDefaultsFormattingAgent.DataTableWorkingSetName = "ARDefaultsDataTable";
            this.ARDefaultsFormattingAgent.InstanceName = "ARDefaultsFormattingAgent";
            this.ARDefaultsFormattingAgent.SourceTableName = "ARM_MASTER_AR_SETTINGS";
            // 
            // ARDefaultsControlInitializationAgent
            // 
            this.ARDefaultsControlInitializationAgent.ControlContainer = "ARDefaultsControlContainer";
            this.ARDefaultsControlInitializationAgent.ControlExtender = "ARDefaultsControlExtender";
            this.ARDefaultsControlInitializationAgent.InstanceName = "ARDefaultsControlInitializationAgent";
            this.ARDefaultsControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.ServerMetaData;
            // 
            // ARDefaultsFormValidationManagerAgent
            // 
            this.ARDefaultsFormValidationManagerAgent.ControlExtender = "ARDefaultsControlExtender";
            this.ARDefaultsFormValidationManagerAgent.InstanceName = "ARDefaultsFormValidationManagerAgent";
            this.ARDefaultsFormValidationManagerAgent.ParentContainer = null;
            this.ARDefaultsFormValidationManagerAgent.StickMessages = false;
            // 
            // AccountsReceivableDefaultsWindow
            // 
            this.ARDefaultsAgentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.AccrualAccountsPanel);
            this.Controls.Add(this.DefaultPrefixComboBoxExt1);
            this.Controls.Add(this.FinanceChargeWriteOffComboBoxExt1);
            this.Controls.Add(this.NSFBankChargesComboBoxExt1);
            this.Controls.Add(this.RefundComboBoxExt1);
            this.Controls.Add(this.CustomerChargesComboBoxExt1);
            this.Controls.Add(this.CustomerCreditComboBoxExt1);
            this.Controls.Add(this.BadDebtComboBoxExt1);
            this.Controls.Add(this.WriteOffComboBoxExt1);
            this.Controls.Add(this.MiscReceiptsComboBoxExt1);
            this.Controls.Add(this.FinanceChargeComboBoxExt1);
            this.Controls.Add(this.TotalBilledComboBoxExt1);
            this.Controls.Add(this.MiscellaneousAccountsOverlineLabel);
            this.Controls.Add(this.DefaultRevenueAccountsOverlineLabel);
            this.Controls.Add(this.FinanceChargeWriteOffLabel);
            this.Controls.Add(this.NSFBankChargeLabel);
            this.Controls.Add(this.RefundLabel);
            this.Controls.Add(this.CustomerChargesLabel);
            this.Controls.Add(this.CustomerCreditLabel);
            this.Controls.Add(this.BadDebtLabel);
            this.Controls.Add(this.WriteOffLabel);
            this.Controls.Add(this.MiscReceiptsLabel);
            this.Controls.Add(this.FinanceChargeLabel);
            this.Controls.Add(this.TotalBilledLabel);
            this.Controls.Add(this.DefaultPrefixLabel);
            this.Controls.Add(this.CashAccountsPanel);
            this.ARDefaultsAgentControlExtender.SetMappingName(this, null);
            this.Name = "AccountsReceivableDefaultsWindow";
            this.Size = new System.Drawing.Size(552, 400);
            this.ARDefaultsAgentControlExtender.SetSourceTableName(this, null);
            this.ARDefaultsAgentControlExtender.SetTableName(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.TotalBilledComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinanceChargeComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerCashReceiptCASHComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerAdjustmentComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverbilledRetainageCASHComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsReceivableComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetainageReceivableComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerCashReceiptComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverbilledRetainageComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiscReceiptsComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WriteOffComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BadDebtComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerCreditComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerChargesComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefundComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NSFBankChargesComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinanceChargeWriteOffComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultPrefixComboBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARDefaultsAgentControlExtender)).EndInit();
            this.AccrualAccountsPanel.ResumeLayout(false);
            this.CashAccountsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label DefaultPrefixLabel;
        private System.Windows.Forms.Label TotalBilledLabel;
        private System.Windows.Forms.Label FinanceChargeLabel;
        private System.Windows.Forms.Label AccountsReceivableLabel;
        private System.Windows.Forms.Label RetainageReceivableLabel;
        private System.Windows.Forms.Label CustomerCashReceiptLabel;
        private System.Windows.Forms.Label OverbilledRetainageLabel;
        private System.Windows.Forms.Label CustomerCashReceiptCASHLabel;
        private System.Windows.Forms.Label CustomerAdjustmentLabel;
        private System.Windows.Forms.Label OverbilledRetainageCASHLabel;
        private System.Windows.Forms.Label MiscReceiptsLabel;
        private System.Windows.Forms.Label BadDebtLabel;
        private System.Windows.Forms.Label WriteOffLabel;
        private System.Windows.Forms.Label CustomerCreditLabel;
        private System.Windows.Forms.Label RefundLabel;
        private System.Windows.Forms.Label CustomerChargesLabel;
        private System.Windows.Forms.Label NSFBankChargeLabel;
        private System.Windows.Forms.Label FinanceChargeWriteOffLabel;
        private System.Windows.Forms.Label DefaultRevenueAccountsOverlineLabel;
        private System.Windows.Forms.Label BalanceSheetAccountsOverlineLabel;
        private System.Windows.Forms.Label MiscellaneousAccountsOverlineLabel;
        private System.Windows.Forms.Label CashMethodAccountOverlineLabel;
        private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent ARDefaultsComboDropGridAgent;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 TotalBilledComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 FinanceChargeComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 CustomerCashReceiptCASHComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 CustomerAdjustmentComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 OverbilledRetainageCASHComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 AccountsReceivableComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 RetainageReceivableComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 CustomerCashReceiptComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 OverbilledRetainageComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 MiscReceiptsComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 WriteOffComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 CustomerCreditComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 CustomerChargesComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 RefundComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 NSFBankChargesComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 FinanceChargeWriteOffComboBoxExt1;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 BadDebtComboBoxExt1;
        private Sage.Windows.Forms.AOF.AgentControlExtender ARDefaultsAgentControlExtender;
        private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 DefaultPrefixComboBoxExt1;
        private System.Windows.Forms.Panel AccrualAccountsPanel;
        private System.Windows.Forms.Panel CashAccountsPanel;
        private Sage.Business.CRE.FormattingAgent ARDefaultsFormattingAgent;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent ARDefaultsControlInitializationAgent;
        private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion ARDefaultsFormValidationManagerAgent;
    }
}
