using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    partial class SetPasswordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetPasswordForm));
            this.components = new System.ComponentModel.Container();
            System.Security.SecureString secureString1 = new System.Security.SecureString();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.okButtonSpacerPanel = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.cancelButtonSpacerPanel = new System.Windows.Forms.Panel();
            this.helpButton = new System.Windows.Forms.Button();
            this.setPasswordControl = new Sage.Windows.Forms.ActivitySecurity.Internal.SetPasswordControl();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.CausesValidation = false;
            this.agentControlExtender.SetColumnName(this.buttonPanel, null);
            this.buttonPanel.Controls.Add(this.OkButton);
            this.buttonPanel.Controls.Add(this.okButtonSpacerPanel);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.cancelButtonSpacerPanel);
            this.buttonPanel.Controls.Add(this.helpButton);
            resources.ApplyResources(this.buttonPanel, "buttonPanel");
            this.agentControlExtender.SetMappingName(this.buttonPanel, null);
            this.buttonPanel.Name = "buttonPanel";
            this.agentControlExtender.SetSourceTableName(this.buttonPanel, null);
            this.agentControlExtender.SetTableName(this.buttonPanel, null);
            // 
            // OkButton
            // 
            this.agentControlExtender.SetColumnName(this.OkButton, null);
            resources.ApplyResources(this.OkButton, "OkButton");
            this.agentControlExtender.SetMappingName(this.OkButton, null);
            this.OkButton.Name = "OkButton";
            this.agentControlExtender.SetSourceTableName(this.OkButton, null);
            this.agentControlExtender.SetTableName(this.OkButton, null);
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // okButtonSpacerPanel
            // 
            this.agentControlExtender.SetColumnName(this.okButtonSpacerPanel, null);
            resources.ApplyResources(this.okButtonSpacerPanel, "okButtonSpacerPanel");
            this.agentControlExtender.SetMappingName(this.okButtonSpacerPanel, null);
            this.okButtonSpacerPanel.Name = "okButtonSpacerPanel";
            this.agentControlExtender.SetSourceTableName(this.okButtonSpacerPanel, null);
            this.agentControlExtender.SetTableName(this.okButtonSpacerPanel, null);
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.agentControlExtender.SetColumnName(this.cancelButton, null);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.agentControlExtender.SetMappingName(this.cancelButton, null);
            this.cancelButton.Name = "cancelButton";
            this.agentControlExtender.SetSourceTableName(this.cancelButton, null);
            this.agentControlExtender.SetTableName(this.cancelButton, null);
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // cancelButtonSpacerPanel
            // 
            this.agentControlExtender.SetColumnName(this.cancelButtonSpacerPanel, null);
            resources.ApplyResources(this.cancelButtonSpacerPanel, "cancelButtonSpacerPanel");
            this.agentControlExtender.SetMappingName(this.cancelButtonSpacerPanel, null);
            this.cancelButtonSpacerPanel.Name = "cancelButtonSpacerPanel";
            this.agentControlExtender.SetSourceTableName(this.cancelButtonSpacerPanel, null);
            this.agentControlExtender.SetTableName(this.cancelButtonSpacerPanel, null);
            // 
            // helpButton
            // 
            this.helpButton.CausesValidation = false;
            this.agentControlExtender.SetColumnName(this.helpButton, null);
            resources.ApplyResources(this.helpButton, "helpButton");
            this.agentControlExtender.SetMappingName(this.helpButton, null);
            this.helpButton.Name = "helpButton";
            this.agentControlExtender.SetSourceTableName(this.helpButton, null);
            this.agentControlExtender.SetTableName(this.helpButton, null);
            this.helpButton.UseVisualStyleBackColor = true;
            //
            // helpProvider
            //
            this.helpProvider.FormHelpFile = "securityadm.chm";
            this.helpProvider.FormHelpTopicPage = "set_password.htm";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // setPasswordControl
            // 
            this.agentControlExtender.SetColumnName(this.setPasswordControl, null);
            resources.ApplyResources(this.setPasswordControl, "setPasswordControl");
            this.setPasswordControl.LabelWidth = 105;
            this.agentControlExtender.SetMappingName(this.setPasswordControl, null);
            this.setPasswordControl.Name = "setPasswordControl";
            this.setPasswordControl.Password = secureString1;
            this.setPasswordControl.PasswordLabel = "Password:";
            this.agentControlExtender.SetSourceTableName(this.setPasswordControl, null);
            this.agentControlExtender.SetTableName(this.setPasswordControl, null);
            this.setPasswordControl.ValidatePasswordStrength = false;
            // 
            // formValidationManagerAgent
            // 
            this.formValidationManagerAgent.CancelValidationControlList.Add(this.cancelButton);
            this.formValidationManagerAgent.CancelValidationControlList.Add(this.helpButton);
            this.formValidationManagerAgent.ControlExtender = "ControlExtender";
            this.formValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
            this.formValidationManagerAgent.ParentContainer = null;
            this.formValidationManagerAgent.StickMessages = false;
            this.formValidationManagerAgent.ValidateWhenCancelableMessageReceived = false;
            // 
            // SetPasswordForm
            // 
            this.AcceptButton = this.OkButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.setPasswordControl);
            this.agentControlExtender.SetMappingName(this, null);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetPasswordForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SetPasswordForm_HelpRequested);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SetPasswordControl setPasswordControl;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Panel cancelButtonSpacerPanel;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Panel okButtonSpacerPanel;
        private System.Windows.Forms.Button cancelButton;
        private AgentControlExtender agentControlExtender;
        private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion formValidationManagerAgent;
        private Sage.UI.Help.HelpProvider helpProvider;
    }
}
