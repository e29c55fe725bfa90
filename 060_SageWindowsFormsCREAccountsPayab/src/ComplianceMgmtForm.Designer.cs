using Resource = Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    partial class ComplianceMgmtForm
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtUserControl complianceMgmtUserControl;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent1;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData complianceMgmtData1 = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComplianceMgmtForm));
            this.complianceMgmtUserControl = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtUserControl();
            this.persistWindowStateComponent1 = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.SuspendLayout();
            // 
            // complianceMgmtData1
            // 
            complianceMgmtData1.APMRepository = null;
            complianceMgmtData1.ApplAbbr = null;
            complianceMgmtData1.CMMRepository = null;
            complianceMgmtData1.CommitmentComboItems = ((System.Collections.Generic.List<Sage.CRE300.Accounting.Domain.ICommitmentComboItem>)(resources.GetObject("complianceMgmtData11.CommitmentComboItems")));
            complianceMgmtData1.CompliancePersistedSettings = null;
            complianceMgmtData1.JCMFileNum = 0;
            complianceMgmtData1.JCMRepository = null;
            complianceMgmtData1.JobFilter = "";
            complianceMgmtData1.LastJobFilterForCommitmentCombos = "";
            complianceMgmtData1.MessageCaption = null;
            complianceMgmtData1.VendorComboItems = null;
            complianceMgmtData1.VendorFilter = "";
            this.complianceMgmtUserControl.ComplianceData = complianceMgmtData1;
            this.complianceMgmtUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.complianceMgmtUserControl.Location = new System.Drawing.Point(0, 0);
            this.complianceMgmtUserControl.MinimumSize = new System.Drawing.Size(900, 600);
            this.complianceMgmtUserControl.Name = "complianceMgmtUserControl";
            this.complianceMgmtUserControl.Size = new System.Drawing.Size(917, 622);
            this.complianceMgmtUserControl.TabIndex = 0;
            // 
            // persistWindowStateComponent1
            // 
            this.persistWindowStateComponent1.Form = this;
            this.persistWindowStateComponent1.PersistenceEnabled = true;
            this.persistWindowStateComponent1.SettingsFolderName = "ComplianceManagementPrefills";
            // 
            // ComplianceMgmtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 622);
            this.Controls.Add(this.complianceMgmtUserControl);
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "ComplianceMgmtForm";
            this.Text = "Subcontractor Compliance Management";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComplianceMgmtForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ComplianceMgmtForm_FormClosed);
            this.Load += new System.EventHandler(this.ComplianceMgmtForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
