namespace Sage.Windows.Forms.CRE.AccountsPayable {
    partial class ComplianceMgmtUserControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData complianceMgmtData1 = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData();
            Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData complianceMgmtData2 = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData();
            Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData complianceMgmtData3 = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData();
            Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData complianceMgmtData4 = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelSelectedCount = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelLastSavedVal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabelSecondaryVendors = new System.Windows.Forms.LinkLabel();
            this.comboBoxVendor = new System.Windows.Forms.ComboBox();
            this.panelLeftSide = new System.Windows.Forms.Panel();
            this.labelVendor = new System.Windows.Forms.Label();
            this.panelTopFilter = new System.Windows.Forms.Panel();
            this.buttonManageSecondary = new System.Windows.Forms.Button();
            this.pictureBoxHelp = new System.Windows.Forms.PictureBox();
            this.comboBoxJob = new System.Windows.Forms.ComboBox();
            this.labelJob = new System.Windows.Forms.Label();
            this.panelRightSide = new System.Windows.Forms.Panel();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageLienWaiver = new System.Windows.Forms.TabPage();
            this.complianceLienWaiverUserControl = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceLienWaiverUserControl();
            this.tabPageCertifiedReports = new System.Windows.Forms.TabPage();
            this.complianceCertifiedReportsUserControl1 = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceCertifiedReportsUserControl();
            this.tabPageInsurance = new System.Windows.Forms.TabPage();
            this.complianceInsuranceUserControl = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceInsuranceUserControl();
            this.tabPageMisc = new System.Windows.Forms.TabPage();
            this.complianceMiscUserControl1 = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMiscUserControl();
            this.panelBottom.SuspendLayout();
            this.panelTopFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageLienWaiver.SuspendLayout();
            this.tabPageCertifiedReports.SuspendLayout();
            this.tabPageInsurance.SuspendLayout();
            this.tabPageMisc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labelSelectedCount);
            this.panelBottom.Controls.Add(this.buttonClose);
            this.panelBottom.Controls.Add(this.labelLastSavedVal);
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(10, 623);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(881, 44);
            this.panelBottom.TabIndex = 8;
            // 
            // labelSelectedCount
            // 
            this.labelSelectedCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelectedCount.Location = new System.Drawing.Point(657, 10);
            this.labelSelectedCount.Name = "labelSelectedCount";
            this.labelSelectedCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelSelectedCount.Size = new System.Drawing.Size(208, 13);
            this.labelSelectedCount.TabIndex = 3;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClose.Location = new System.Drawing.Point(403, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelLastSavedVal
            // 
            this.labelLastSavedVal.Location = new System.Drawing.Point(75, 10);
            this.labelLastSavedVal.Name = "labelLastSavedVal";
            this.labelLastSavedVal.Size = new System.Drawing.Size(208, 13);
            this.labelLastSavedVal.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Last saved:";
            // 
            // linkLabelSecondaryVendors
            // 
            this.linkLabelSecondaryVendors.AutoSize = true;
            this.linkLabelSecondaryVendors.Location = new System.Drawing.Point(682, 24);
            this.linkLabelSecondaryVendors.Name = "linkLabelSecondaryVendors";
            this.linkLabelSecondaryVendors.Size = new System.Drawing.Size(125, 13);
            this.linkLabelSecondaryVendors.TabIndex = 4;
            this.linkLabelSecondaryVendors.TabStop = true;
            this.linkLabelSecondaryVendors.Text = "Manage Secondary [6IP]";
            this.linkLabelSecondaryVendors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSecondaryVendors_LinkClicked);
            // 
            // comboBoxVendor
            // 
            this.comboBoxVendor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxVendor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxVendor.FormattingEnabled = true;
            this.comboBoxVendor.Location = new System.Drawing.Point(374, 21);
            this.comboBoxVendor.Name = "comboBoxVendor";
            this.comboBoxVendor.Size = new System.Drawing.Size(220, 21);
            this.comboBoxVendor.TabIndex = 3;
            this.comboBoxVendor.SelectedIndexChanged += new System.EventHandler(this.comboBoxVendor_SelectedIndexChanged);
            this.comboBoxVendor.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxVendor_Validating);
            this.comboBoxVendor.Validated += new System.EventHandler(this.comboBoxVendor_Validated);
            // 
            // panelLeftSide
            // 
            this.panelLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftSide.Location = new System.Drawing.Point(0, 64);
            this.panelLeftSide.Name = "panelLeftSide";
            this.panelLeftSide.Size = new System.Drawing.Size(10, 603);
            this.panelLeftSide.TabIndex = 4;
            // 
            // labelVendor
            // 
            this.labelVendor.AutoSize = true;
            this.labelVendor.Location = new System.Drawing.Point(322, 24);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(25, 13);
            this.labelVendor.TabIndex = 2;
            this.labelVendor.Text = "[6I]:";
            // 
            // panelTopFilter
            // 
            this.panelTopFilter.Controls.Add(this.buttonManageSecondary);
            this.panelTopFilter.Controls.Add(this.pictureBoxHelp);
            this.panelTopFilter.Controls.Add(this.linkLabelSecondaryVendors);
            this.panelTopFilter.Controls.Add(this.comboBoxVendor);
            this.panelTopFilter.Controls.Add(this.labelVendor);
            this.panelTopFilter.Controls.Add(this.comboBoxJob);
            this.panelTopFilter.Controls.Add(this.labelJob);
            this.panelTopFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopFilter.Location = new System.Drawing.Point(0, 0);
            this.panelTopFilter.Name = "panelTopFilter";
            this.panelTopFilter.Size = new System.Drawing.Size(891, 64);
            this.panelTopFilter.TabIndex = 6;
            // 
            // buttonManageSecondary
            // 
            this.buttonManageSecondary.BackColor = System.Drawing.Color.Transparent;
            this.buttonManageSecondary.FlatAppearance.BorderSize = 0;
            this.buttonManageSecondary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonManageSecondary.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.Users;
            this.buttonManageSecondary.Location = new System.Drawing.Point(635, 9);
            this.buttonManageSecondary.Name = "buttonManageSecondary";
            this.buttonManageSecondary.Size = new System.Drawing.Size(43, 42);
            this.buttonManageSecondary.TabIndex = 9;
            this.buttonManageSecondary.UseVisualStyleBackColor = false;
            this.buttonManageSecondary.Click += new System.EventHandler(this.buttonManageSecondary_Click);
            // 
            // pictureBoxHelp
            // 
            this.pictureBoxHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelp.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.help;
            this.pictureBoxHelp.InitialImage = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.help;
            this.pictureBoxHelp.Location = new System.Drawing.Point(847, 17);
            this.pictureBoxHelp.Name = "pictureBoxHelp";
            this.pictureBoxHelp.Size = new System.Drawing.Size(28, 28);
            this.pictureBoxHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHelp.TabIndex = 8;
            this.pictureBoxHelp.TabStop = false;
            this.pictureBoxHelp.Click += new System.EventHandler(this.pictureBoxHelp_Click);
            // 
            // comboBoxJob
            // 
            this.comboBoxJob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxJob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxJob.FormattingEnabled = true;
            this.comboBoxJob.Location = new System.Drawing.Point(62, 21);
            this.comboBoxJob.Name = "comboBoxJob";
            this.comboBoxJob.Size = new System.Drawing.Size(220, 21);
            this.comboBoxJob.TabIndex = 1;
            this.comboBoxJob.SelectedIndexChanged += new System.EventHandler(this.comboBoxJob_SelectedIndexChanged);
            this.comboBoxJob.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxJob_Validating);
            this.comboBoxJob.Validated += new System.EventHandler(this.comboBoxJob_Validated);
            // 
            // labelJob
            // 
            this.labelJob.AutoSize = true;
            this.labelJob.Location = new System.Drawing.Point(10, 24);
            this.labelJob.Name = "labelJob";
            this.labelJob.Size = new System.Drawing.Size(31, 13);
            this.labelJob.TabIndex = 0;
            this.labelJob.Text = "[16I]:";
            // 
            // panelRightSide
            // 
            this.panelRightSide.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightSide.Location = new System.Drawing.Point(891, 0);
            this.panelRightSide.Name = "panelRightSide";
            this.panelRightSide.Size = new System.Drawing.Size(10, 667);
            this.panelRightSide.TabIndex = 5;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageLienWaiver);
            this.tabControlMain.Controls.Add(this.tabPageCertifiedReports);
            this.tabControlMain.Controls.Add(this.tabPageInsurance);
            this.tabControlMain.Controls.Add(this.tabPageMisc);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(10, 64);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(881, 559);
            this.tabControlMain.TabIndex = 7;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPageLienWaiver
            // 
            this.tabPageLienWaiver.Controls.Add(this.complianceLienWaiverUserControl);
            this.tabPageLienWaiver.Location = new System.Drawing.Point(4, 22);
            this.tabPageLienWaiver.Name = "tabPageLienWaiver";
            this.tabPageLienWaiver.Size = new System.Drawing.Size(873, 533);
            this.tabPageLienWaiver.TabIndex = 0;
            this.tabPageLienWaiver.Text = "Lien Waivers";
            this.tabPageLienWaiver.UseVisualStyleBackColor = true;
            // 
            // complianceLienWaiverUserControl
            // 
            complianceMgmtData1.APMRepository = null;
            complianceMgmtData1.ApplAbbr = null;
            complianceMgmtData1.CMMRepository = null;
            complianceMgmtData1.CommitmentComboItems = null;
            complianceMgmtData1.CompliancePersistedSettings = null;
            complianceMgmtData1.JCMFileNum = 0;
            complianceMgmtData1.JCMRepository = null;
            complianceMgmtData1.JobFilter = "";
            complianceMgmtData1.LastJobFilterForCommitmentCombos = "";
            complianceMgmtData1.MessageCaption = null;
            complianceMgmtData1.SubComplianceFormMgr = null;
            complianceMgmtData1.UpdateLastSaved = null;
            complianceMgmtData1.UpdateSelectedCount = null;
            complianceMgmtData1.VendorComboItems = null;
            complianceMgmtData1.VendorFilter = "";
            this.complianceLienWaiverUserControl.ComplianceData = complianceMgmtData1;
            this.complianceLienWaiverUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.complianceLienWaiverUserControl.InitialGridState = null;
            this.complianceLienWaiverUserControl.Location = new System.Drawing.Point(0, 0);
            this.complianceLienWaiverUserControl.Name = "complianceLienWaiverUserControl";
            this.complianceLienWaiverUserControl.Size = new System.Drawing.Size(873, 533);
            this.complianceLienWaiverUserControl.subComplianceFormMgr = null;
            this.complianceLienWaiverUserControl.TabIndex = 0;
            // 
            // tabPageCertifiedReports
            // 
            this.tabPageCertifiedReports.Controls.Add(this.complianceCertifiedReportsUserControl1);
            this.tabPageCertifiedReports.Location = new System.Drawing.Point(4, 22);
            this.tabPageCertifiedReports.Name = "tabPageCertifiedReports";
            this.tabPageCertifiedReports.Size = new System.Drawing.Size(873, 533);
            this.tabPageCertifiedReports.TabIndex = 1;
            this.tabPageCertifiedReports.Text = "Certified Reports";
            this.tabPageCertifiedReports.UseVisualStyleBackColor = true;
            // 
            // complianceCertifiedReportsUserControl1
            // 
            complianceMgmtData2.APMRepository = null;
            complianceMgmtData2.ApplAbbr = null;
            complianceMgmtData2.CMMRepository = null;
            complianceMgmtData2.CommitmentComboItems = null;
            complianceMgmtData2.CompliancePersistedSettings = null;
            complianceMgmtData2.JCMFileNum = 0;
            complianceMgmtData2.JCMRepository = null;
            complianceMgmtData2.JobFilter = "";
            complianceMgmtData2.LastJobFilterForCommitmentCombos = "";
            complianceMgmtData2.MessageCaption = null;
            complianceMgmtData2.SubComplianceFormMgr = null;
            complianceMgmtData2.UpdateLastSaved = null;
            complianceMgmtData2.UpdateSelectedCount = null;
            complianceMgmtData2.VendorComboItems = null;
            complianceMgmtData2.VendorFilter = "";
            this.complianceCertifiedReportsUserControl1.ComplianceData = complianceMgmtData2;
            this.complianceCertifiedReportsUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.complianceCertifiedReportsUserControl1.InitialGridState = null;
            this.complianceCertifiedReportsUserControl1.Location = new System.Drawing.Point(0, 0);
            this.complianceCertifiedReportsUserControl1.Name = "complianceCertifiedReportsUserControl1";
            this.complianceCertifiedReportsUserControl1.Size = new System.Drawing.Size(873, 533);
            this.complianceCertifiedReportsUserControl1.TabIndex = 0;
            // 
            // tabPageInsurance
            // 
            this.tabPageInsurance.Controls.Add(this.complianceInsuranceUserControl);
            this.tabPageInsurance.Location = new System.Drawing.Point(4, 22);
            this.tabPageInsurance.Name = "tabPageInsurance";
            this.tabPageInsurance.Size = new System.Drawing.Size(873, 533);
            this.tabPageInsurance.TabIndex = 2;
            this.tabPageInsurance.Text = "Insurance";
            this.tabPageInsurance.UseVisualStyleBackColor = true;
            // 
            // complianceInsuranceUserControl
            // 
            complianceMgmtData3.APMRepository = null;
            complianceMgmtData3.ApplAbbr = null;
            complianceMgmtData3.CMMRepository = null;
            complianceMgmtData3.CommitmentComboItems = null;
            complianceMgmtData3.CompliancePersistedSettings = null;
            complianceMgmtData3.JCMFileNum = 0;
            complianceMgmtData3.JCMRepository = null;
            complianceMgmtData3.JobFilter = "";
            complianceMgmtData3.LastJobFilterForCommitmentCombos = "";
            complianceMgmtData3.MessageCaption = null;
            complianceMgmtData3.SubComplianceFormMgr = null;
            complianceMgmtData3.UpdateLastSaved = null;
            complianceMgmtData3.UpdateSelectedCount = null;
            complianceMgmtData3.VendorComboItems = null;
            complianceMgmtData3.VendorFilter = "";
            this.complianceInsuranceUserControl.ComplianceData = complianceMgmtData3;
            this.complianceInsuranceUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.complianceInsuranceUserControl.InitialCommitmentInsuranceGridState = null;
            this.complianceInsuranceUserControl.InitialFocusTabName = "tabPageCommitment";
            this.complianceInsuranceUserControl.InitialVendorInsuranceGridState = null;
            this.complianceInsuranceUserControl.Location = new System.Drawing.Point(0, 0);
            this.complianceInsuranceUserControl.Name = "complianceInsuranceUserControl";
            this.complianceInsuranceUserControl.Size = new System.Drawing.Size(873, 533);
            this.complianceInsuranceUserControl.TabIndex = 0;
            // 
            // tabPageMisc
            // 
            this.tabPageMisc.Controls.Add(this.complianceMiscUserControl1);
            this.tabPageMisc.Location = new System.Drawing.Point(4, 22);
            this.tabPageMisc.Name = "tabPageMisc";
            this.tabPageMisc.Size = new System.Drawing.Size(873, 533);
            this.tabPageMisc.TabIndex = 3;
            this.tabPageMisc.Text = "Misc";
            this.tabPageMisc.UseVisualStyleBackColor = true;
            // 
            // complianceMiscUserControl1
            // 
            complianceMgmtData4.APMRepository = null;
            complianceMgmtData4.ApplAbbr = null;
            complianceMgmtData4.CMMRepository = null;
            complianceMgmtData4.CommitmentComboItems = null;
            complianceMgmtData4.CompliancePersistedSettings = null;
            complianceMgmtData4.JCMFileNum = 0;
            complianceMgmtData4.JCMRepository = null;
            complianceMgmtData4.JobFilter = "";
            complianceMgmtData4.LastJobFilterForCommitmentCombos = "";
            complianceMgmtData4.MessageCaption = null;
            complianceMgmtData4.SubComplianceFormMgr = null;
            complianceMgmtData4.UpdateLastSaved = null;
            complianceMgmtData4.UpdateSelectedCount = null;
            complianceMgmtData4.VendorComboItems = null;
            complianceMgmtData4.VendorFilter = "";
            this.complianceMiscUserControl1.ComplianceData = complianceMgmtData4;
            this.complianceMiscUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.complianceMiscUserControl1.InitialFocusTabName = "tabPageJobMisc";
            this.complianceMiscUserControl1.InitialJobMiscGridState = null;
            this.complianceMiscUserControl1.InitialVendorMiscGridState = null;
            this.complianceMiscUserControl1.Location = new System.Drawing.Point(0, 0);
            this.complianceMiscUserControl1.Name = "complianceMiscUserControl1";
            this.complianceMiscUserControl1.Size = new System.Drawing.Size(873, 533);
            this.complianceMiscUserControl1.TabIndex = 0;
            // 
            // ComplianceMgmtUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelLeftSide);
            this.Controls.Add(this.panelTopFilter);
            this.Controls.Add(this.panelRightSide);
            this.Name = "ComplianceMgmtUserControl";
            this.Size = new System.Drawing.Size(901, 667);
            this.Load += new System.EventHandler(this.ComplianceMgmtUserControl_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelTopFilter.ResumeLayout(false);
            this.panelTopFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageLienWaiver.ResumeLayout(false);
            this.tabPageCertifiedReports.ResumeLayout(false);
            this.tabPageInsurance.ResumeLayout(false);
            this.tabPageMisc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label labelLastSavedVal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabelSecondaryVendors;
        private System.Windows.Forms.ComboBox comboBoxVendor;
        private System.Windows.Forms.Panel panelLeftSide;
        private System.Windows.Forms.Label labelVendor;
        private System.Windows.Forms.Panel panelTopFilter;
        private System.Windows.Forms.ComboBox comboBoxJob;
        private System.Windows.Forms.Label labelJob;
        private System.Windows.Forms.Panel panelRightSide;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageLienWaiver;
        private System.Windows.Forms.TabPage tabPageCertifiedReports;
        private System.Windows.Forms.TabPage tabPageInsurance;
        private System.Windows.Forms.TabPage tabPageMisc;
        private ComplianceLienWaiverUserControl complianceLienWaiverUserControl;
        private ComplianceInsuranceUserControl complianceInsuranceUserControl;
        private System.Windows.Forms.PictureBox pictureBoxHelp;
        private System.Windows.Forms.Button buttonManageSecondary;
        private ComplianceCertifiedReportsUserControl complianceCertifiedReportsUserControl1;
        private ComplianceMiscUserControl complianceMiscUserControl1;
        private System.Windows.Forms.Label labelSelectedCount;
    }
}
