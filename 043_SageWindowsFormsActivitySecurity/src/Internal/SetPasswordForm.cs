/*
 * A dialog that collects a new password through SetPasswordControl and exposes it as a
 * SecureString. It owns a WorkingSet that the control and the form validation agent share.
 * Initialize wires the control, the control extender and the agent together in a fixed order. The
 * OK button closes the dialog only when both entries match, and a password containing one of the
 * listed special characters first needs the user to accept a warning. The help button and F1 both
 * open the set_password.htm topic.
 */
using System;
using System.Windows.Forms;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// Form containing password control
    /// </summary>
    internal partial class SetPasswordForm : System.Windows.Forms.Form
    {
        #region Member Variables
        /// <summary>
        /// Created with the form, so it exists before Initialize passes it to the control and to
        /// the agent.
        /// </summary>
        private Sage.AOF.WorkingSet _workingSet = new Sage.AOF.WorkingSet();
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SetPasswordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the form
        /// </summary>
        /// <param name="passwordPolicy">The password policy associated with the form.</param>
        public void Initialize(PasswordAuthenticationPolicyAttributes passwordPolicy)
        {
            // The control is initialized first. The extender is then stored in the working set
            // under the agent's ControlExtender key, the agent gets this form as parent and is
            // activated on that working set, and only then is the agent handed to the control.
            this.setPasswordControl.Initialize(passwordPolicy, this.agentControlExtender, _workingSet);

            // Attach the Control Extender to the WorkingSet.
            this._workingSet.AddValue(this.formValidationManagerAgent.ControlExtender, this.agentControlExtender);

            // Provide the Form Validation Manager Agent with the Form.
            this.formValidationManagerAgent.ParentContainer = this;

            // Activate the Form Validation Manager Agent.
            this.formValidationManagerAgent.Activate(_workingSet);

            // Set the Form Validation Manager Agent on the Set Password Control.
            this.setPasswordControl.SetFormValidationManagerAgent(this.formValidationManagerAgent);
        }

        /// <summary>
        /// Returns the password.
        /// </summary>
        public System.Security.SecureString Password
        {
            get
            {
                // Each read returns a new SecureString built from the control's current text.
                return setPasswordControl.Password;
            }
        }
        #region Events

        /// <summary>
        /// Opens the set_password.htm help page.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void helpButton_Click(object sender, EventArgs e)
        {
            DisplayHelp();
        }

        /// <summary>
        /// Handles the F1 key to open the set_password.htm page.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="hlpevent">Help event.</param>
        private void SetPasswordForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            DisplayHelp();
        }

        /// <summary>
        /// Handle the ok button event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        /// <remarks>
        /// Closes the dialog if both passwords match; otherwise shows an error and keeps it open.
        /// Passwords with special characters need a confirmation first.
        /// </remarks>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // OkButton sets no DialogResult in InitializeComponent, so the form closes only when
            // this handler sets OK.
            if (this.setPasswordControl.ValidateConfirmPassword())
            {
                // Set before the warning so that accepting it leaves OK in place and the form
                // closes after the handler.
                DialogResult = DialogResult.OK;

                // Display warning
                if (setPasswordControl.ValidateSpecialCharacters())
                {
                    // Choosing Cancel on the warning reverts the result to None, returns focus to
                    // the control and keeps the dialog open.
                    if (TaskMessageBox.Show(Strings.PasswordODBCWarningConfirmPassword, Strings.SetPassword, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        DialogResult = DialogResult.None;
                        setPasswordControl.Focus();
                        return;
                    }
                }
            }
            else
            {
                // Mismatched entries keep the dialog open, focus the control and show the error
                // message.
                DialogResult = DialogResult.None;
                setPasswordControl.Focus();
                TaskMessageBox.Show(Strings.PasswordErrorConfirmPasswordError_Instruction, Strings.SetPassword, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        /// <summary>
        /// Displays the context sensitive help.
        /// </summary>
        private void DisplayHelp()
        {
            helpProvider.ShowFormHelp();
        }
    }
}
