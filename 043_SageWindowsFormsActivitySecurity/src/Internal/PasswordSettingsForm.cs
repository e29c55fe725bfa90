/*
 * Hosts PasswordSettingsControl in a fixed-size modal dialog with OK, Cancel and help. Initialize
 * hands the policy to the embedded control. OK closes only when the control's ValidateChanges
 * succeeds, and Cancel asks the control to discard its changes. The title-bar help button and F1
 * both open the same help topic. PasswordSettings, also declared here, is a plain holder for six
 * password values.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    internal class PasswordSettingsForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel buttonPanel;
        private Button OKButton;
        private Panel OKButtonSpacerPanel;
        private Button cancelButton;
        private PasswordSettingsControl passwordSettingsControl;
        private Sage.UI.Help.HelpProvider helpProvider;

        public PasswordSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callers pass the policy in before ShowDialog, as PasswordStrengthControl does.
        /// </summary>
        public void Initialize(PasswordAuthenticationPolicyAttributes passwordPolicy)
        {
            passwordSettingsControl.Initialize(passwordPolicy);
        }

        private void PasswordSettingsForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            DisplayHelp();
        }

        private void PasswordSettingsForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            DisplayHelp();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // OKButton's DialogResult is OK, so the form would close on this click; resetting it
            // to None on failed validation keeps the dialog open for correction.
            if (!this.passwordSettingsControl.ValidateChanges())
            {
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// cancelButton has CausesValidation off, so this runs even while a field holds invalid
        /// input, and the form then closes with Cancel.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            passwordSettingsControl.CancelChanges();
        }

        /// <summary>
        /// Both help paths end here, showing the file and topic page set on helpProvider in
        /// InitializeComponent.
        /// </summary>
        private void DisplayHelp()
        {
            this.helpProvider.ShowFormHelp();
        }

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
        /// Both CausesValidation flags set false below let Cancel and clicks in the button panel
        /// bypass field validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordSettingsForm));
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.OKButton = new System.Windows.Forms.Button();
            this.OKButtonSpacerPanel = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.passwordSettingsControl = new Sage.Windows.Forms.ActivitySecurity.Internal.PasswordSettingsControl();
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.CausesValidation = false;
            this.buttonPanel.Controls.Add(this.OKButton);
            this.buttonPanel.Controls.Add(this.OKButtonSpacerPanel);
            this.buttonPanel.Controls.Add(this.cancelButton);
            resources.ApplyResources(this.buttonPanel, "buttonPanel");
            this.helpProvider.SetHelpFile(this.buttonPanel, null);
            this.helpProvider.SetHelpPage(this.buttonPanel, null);
            this.buttonPanel.Name = "buttonPanel";
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.helpProvider.SetHelpFile(this.OKButton, null);
            this.helpProvider.SetHelpPage(this.OKButton, null);
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // OKButtonSpacerPanel
            // 
            resources.ApplyResources(this.OKButtonSpacerPanel, "OKButtonSpacerPanel");
            this.helpProvider.SetHelpFile(this.OKButtonSpacerPanel, null);
            this.helpProvider.SetHelpPage(this.OKButtonSpacerPanel, null);
            this.OKButtonSpacerPanel.Name = "OKButtonSpacerPanel";
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider.SetHelpFile(this.cancelButton, null);
            this.helpProvider.SetHelpPage(this.cancelButton, null);
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // passwordSettingsControl
            // 
            resources.ApplyResources(this.passwordSettingsControl, "passwordSettingsControl");
            this.helpProvider.SetHelpFile(this.passwordSettingsControl, null);
            this.helpProvider.SetHelpPage(this.passwordSettingsControl, null);
            this.passwordSettingsControl.Name = "passwordSettingsControl";
            // 
            // helpProvider
            // 
            this.helpProvider.FormHelpFile = "securityadm.chm";
            this.helpProvider.FormHelpTopicPage = "password_settings.htm";
            this.helpProvider.Parent = null;
            // 
            // PasswordSettingsForm
            // 
            this.AcceptButton = this.OKButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.passwordSettingsControl);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.PasswordSettingsForm_HelpButtonClicked);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PasswordSettingsForm_HelpRequested);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Holds the six values without checks, so any short, including a negative one, is accepted.
    /// </summary>
    internal class PasswordSettings
    {
        public short PasswordMinimumLength
        {
            get { return _passwordMinimumLength; }
            set { _passwordMinimumLength = value; }
        }

        public bool PasswordComplexityEnforced
        {
            get { return _passwordComplexityEnforced; }
            set { _passwordComplexityEnforced = value; }
        }

        public short PasswordMaximumDuration
        {
            get { return _passwordMaximumDuration; }
            set { _passwordMaximumDuration = value; }
        }

        public short PasswordWarningDuration
        {
            get { return _passwordWarningDuration; }
            set { _passwordWarningDuration = value; }
        }

        public short PasswordHistoryCount
        {
            get { return _passwordHistoryCount; }
            set { _passwordHistoryCount = value; }
        }

        public short PasswordMinimumDuration
        {
            get { return _passwordMinimumDuration; }
            set { _passwordMinimumDuration = value; }
        }

        private short _passwordMinimumLength;
        private bool _passwordComplexityEnforced;
        private short _passwordMaximumDuration;
        private short _passwordWarningDuration;
        private short _passwordHistoryCount;
        private short _passwordMinimumDuration;

    }
}
