using Resource = Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    partial class ComplianceMgmtModalForm
    {
        #region Windows Form Designer generated code

        #region Required designer variables.
        #pragma warning restore 1591
        #pragma warning disable 1591
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtUserControl complianceMgmtUserControl;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent1;
        #endregion

        #region Methods.

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);

            // The repositories that InitializeData and SetVendorLockInformation opened end their
            // sessions with the form.
            if (disposing)
            {
                foreach (System.IDisposable repository in new System.IDisposable[] { _apMasterRepository, _apmRepositoryVendorLock, _jcMasterRepository, _cmMasterRepository })
                {
                    if (repository != null)
                    {
                        repository.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData complianceMgmtData1 = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtData();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComplianceMgmtModalForm));
            this.complianceMgmtUserControl = new Sage.Windows.Forms.CRE.AccountsPayable.ComplianceMgmtUserControl();
            this.persistWindowStateComponent1 = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.SuspendLayout();
            // 
            // complianceMgmtData1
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
            complianceMgmtData1.VendorComboItems = null;
            complianceMgmtData1.VendorFilter = "";
            this.complianceMgmtUserControl.ComplianceData = complianceMgmtData1;
            this.complianceMgmtUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.complianceMgmtUserControl.Location = new System.Drawing.Point(0, 0);
            this.complianceMgmtUserControl.MinimumSize = new System.Drawing.Size(900, 600);
            this.complianceMgmtUserControl.Name = "complianceMgmtUserControl";
            this.complianceMgmtUserControl.Size = new System.Drawing.Size(915, 626);
            this.complianceMgmtUserControl.TabIndex = 0;
            // 
            // persistWindowStateComponent1
            // 
            this.persistWindowStateComponent1.Form = this;
            this.persistWindowStateComponent1.PersistenceEnabled = true;
            this.persistWindowStateComponent1.SettingsFolderName = "ComplianceManagementModalPrefills";
            // 
            // ComplianceMgmtModalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 626);
            this.Controls.Add(this.complianceMgmtUserControl);
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "ComplianceMgmtModalForm";
            this.Text = "Subcontractor Compliance Management";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComplianceMgmtModalForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ComplianceMgmtModalForm_FormClosed);
            this.Load += new System.EventHandler(this.ComplianceMgmtModalForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
        
        #endregion
    }
}
