namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    partial class SetPasswordControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetPasswordControl));
            this.confirmPasswordLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
            this.passwordLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
            this.SuspendLayout();
            // 
            // confirmPasswordLabeledTextBoxControl
            // 
            this.confirmPasswordLabeledTextBoxControl.DisplayEmbeddedHelp = false;
            resources.ApplyResources(this.confirmPasswordLabeledTextBoxControl, "confirmPasswordLabeledTextBoxControl");
            this.confirmPasswordLabeledTextBoxControl.EmbeddedHelp = "";
            this.confirmPasswordLabeledTextBoxControl.Label = "Confirm password:";
            this.confirmPasswordLabeledTextBoxControl.LabelWidth = 105;
            this.confirmPasswordLabeledTextBoxControl.MaxLength = 200;
            this.confirmPasswordLabeledTextBoxControl.Name = "confirmPasswordLabeledTextBoxControl";
            this.confirmPasswordLabeledTextBoxControl.Password = true;
            this.confirmPasswordLabeledTextBoxControl.ReadOnly = false;
            this.confirmPasswordLabeledTextBoxControl.RequiredField = false;
            this.confirmPasswordLabeledTextBoxControl.RequiredFieldErrorMessage = "";
            this.confirmPasswordLabeledTextBoxControl.TextboxTextChanged += new System.EventHandler(this.confirmPasswordLabeledTextBoxControl_TextboxTextChanged);
            this.confirmPasswordLabeledTextBoxControl.Validating += new System.ComponentModel.CancelEventHandler(this.confirmPasswordLabeledTextBoxControl_Validating);
            // 
            // passwordLabeledTextBoxControl
            // 
            this.passwordLabeledTextBoxControl.DisplayEmbeddedHelp = false;
            resources.ApplyResources(this.passwordLabeledTextBoxControl, "passwordLabeledTextBoxControl");
            this.passwordLabeledTextBoxControl.EmbeddedHelp = "";
            this.passwordLabeledTextBoxControl.Label = "Password:";
            this.passwordLabeledTextBoxControl.LabelWidth = 105;
            this.passwordLabeledTextBoxControl.MaxLength = 200;
            this.passwordLabeledTextBoxControl.Name = "passwordLabeledTextBoxControl";
            this.passwordLabeledTextBoxControl.Password = true;
            this.passwordLabeledTextBoxControl.ReadOnly = false;
            this.passwordLabeledTextBoxControl.RequiredField = true;
            this.passwordLabeledTextBoxControl.RequiredFieldErrorMessage = "Missing password";
            this.passwordLabeledTextBoxControl.TextboxTextChanged += new System.EventHandler(this.passwordLabeledTextBoxControl_TextboxTextChanged);
            this.passwordLabeledTextBoxControl.Validating += new System.ComponentModel.CancelEventHandler(this.passwordLabeledTextBoxControl_Validating);
            // 
            // SetPasswordControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.confirmPasswordLabeledTextBoxControl);
            this.Controls.Add(this.passwordLabeledTextBoxControl);
            this.Name = "SetPasswordControl";
            this.ResumeLayout(false);

        }

        #endregion

        private LabeledTextBoxControl passwordLabeledTextBoxControl;
        private LabeledTextBoxControl confirmPasswordLabeledTextBoxControl;
    }
}
