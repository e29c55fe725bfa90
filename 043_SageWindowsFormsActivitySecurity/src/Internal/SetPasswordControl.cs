/*
 * A user control with two masked text boxes for a password and its confirmation, bound through
 * Initialize to the "Password" and "ConfirmPassword" columns of a working set. When the password
 * box loses focus, ValidatePassword runs the policy's length and complexity checks, but only while
 * ValidatePasswordStrength is true. A failure posts a Fatal message to the working set's message
 * board and cancels the focus change. When the confirm box loses focus, a mismatch is sent as a
 * Warning through the validation agent, which must first be supplied with
 * SetFormValidationManagerAgent. Text changes in either box raise DataChanged, and the Password
 * property copies text to and from a SecureString.
 */
using System;
using System.Globalization;
using System.Security;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.ComponentModel;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// Password User Control
    /// </summary>
    internal partial class SetPasswordControl : System.Windows.Forms.UserControl
    {
        #region Members

        /// <summary>
        /// Consulted only when _validatePasswordStrength is true, and only from ValidatePassword.
        /// </summary>
        private PasswordAuthenticationPolicyAttributes _passwordPolicy;
        /// <summary>
        /// Null until SetFormValidationManagerAgent runs. The confirm box's Validating handler
        /// dereferences it.
        /// </summary>
        private FormValidationManagerAgentSyncfusion _formValidationManagerAgent;
        /// <summary>
        /// Supplies the message board that ValidatePassword posts to.
        /// </summary>
        private WorkingSet _workingSet;
        /// <summary>
        /// Defaults to false, so the length and complexity checks stay off unless turned on.
        /// </summary>
        private bool _validatePasswordStrength;
        #endregion

        #region Ctors / Initializers

        /// <summary>
        /// Ctor
        /// </summary>
        public SetPasswordControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializer
        /// </summary>
        public void Initialize(PasswordAuthenticationPolicyAttributes passwordPolicy, AgentControlExtender controlExtender, WorkingSet workingSet)
        {
            // Both values must be stored before either text box can raise Validating, because the
            // handlers read them.
            _passwordPolicy = passwordPolicy;
            _workingSet = workingSet;

            // These column names match the column names carried by the RowColumnException messages
            // created below.
            passwordLabeledTextBoxControl.InitializeRequiredField(controlExtender, "Password", workingSet);
            confirmPasswordLabeledTextBoxControl.InitializeRequiredField(controlExtender, "ConfirmPassword", workingSet);
        }

        /// <summary>
        /// Sets the Form Validation Manager Agent.  This agent is created in the form that contains this control.
        /// It is set here so we can send the errors/warning in this control to the validator agent for processing.
        /// </summary>
        /// <param name="formValidationManagerAgent">The Form Validation Manager Agent that is created in the form.</param>
        public void SetFormValidationManagerAgent(FormValidationManagerAgentSyncfusion formValidationManagerAgent)
        {
            // This call must come before the confirm box can lose focus, or the Warning call in
            // its handler meets a null agent.
            _formValidationManagerAgent = formValidationManagerAgent;
        }

        #endregion

        #region Events

        /// <summary>
        /// Fires when any value changes.
        /// </summary>
        public event EventHandler DataChanged;

        #endregion

        #region Properties

        /// <summary>
        /// The Security String Value for Password
        /// </summary>
        [Browsable(false)]

        public SecureString Password
        {
            get
            {
                // Each read builds a new SecureString from the current text, one character at a
                // time, and the caller receives it. An empty box yields an empty SecureString, not
                // null.
                if (passwordLabeledTextBoxControl.Text != null)
                {
                    SecureString str = new SecureString();

                    foreach (char chr in passwordLabeledTextBoxControl.Text.ToCharArray())
                    {
                        str.AppendChar(chr);
                    }

                    return str;
                }

                return null;
            }
            set
            {
                // A null or empty value clears both boxes. Any other value is written into both
                // boxes, so the confirmation matches at once.
                if (value != null && value.Length > 0)
                {
                    // The SecureString is copied to an unmanaged BSTR and read back as a managed
                    // string for the text boxes.
                    IntPtr bstr = Marshal.SecureStringToBSTR(value);
                    try
                    {
                        String strPassword = Marshal.PtrToStringAuto(bstr);
                        passwordLabeledTextBoxControl.Text = strPassword;
                        confirmPasswordLabeledTextBoxControl.Text = strPassword;
                    }
                    finally
                    {
                        // In the finally block, the unmanaged copy is zeroed and freed even if
                        // setting Text throws.
                        Marshal.ZeroFreeBSTR(bstr);
                    }
                }
                else
                {
                    passwordLabeledTextBoxControl.Text = String.Empty;
                    confirmPasswordLabeledTextBoxControl.Text = String.Empty;
                }
            }
        }

        /// <summary>
        /// The label to display
        /// </summary>
        [Browsable(true)]
        public string PasswordLabel
        {
            get
            {
                return this.passwordLabeledTextBoxControl.Label;
            }
            set
            {
                this.passwordLabeledTextBoxControl.Label = value;
                // The confirm label is built from Strings.Confirm with the lower-cased label
                // inserted, so "Password:" is inserted as "password:". A null value throws at
                // ToLower.
                confirmPasswordLabeledTextBoxControl.Label = string.Format(CultureInfo.CurrentCulture, Strings.Confirm, value.ToLower(CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// Gets or sets the label width.
        /// </summary>
        [Browsable(true)]
        public int LabelWidth
        {
            get
            {
                return this.passwordLabeledTextBoxControl.LabelWidth;
            }
            set
            {
                // Both widths are set to the same value so the two boxes line up. The getter
                // reports only the first box's width.
                this.passwordLabeledTextBoxControl.LabelWidth = value;
                this.confirmPasswordLabeledTextBoxControl.LabelWidth = value;
            }
        }

        /// <summary>
        /// Enables validation by the password strength policy.
        /// </summary>
        [Browsable(true)]
        public bool ValidatePasswordStrength
        {
            get
            {
                return _validatePasswordStrength;
            }
            set
            {
                _validatePasswordStrength = value;
            }
        }

        #endregion

        #region Implementations

        /// <summary>
        /// Validates the confirm password for the passwords in the password textbox and the confirm password textbox match
        /// </summary>
        public bool ValidateConfirmPassword()
        {
            // The comparison is ordinal and case-sensitive. Two empty boxes count as a match.
            if (passwordLabeledTextBoxControl.Text != confirmPasswordLabeledTextBoxControl.Text)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Validates the confirm password for the passwords contains special chars [ ] { } ( ) , ; ? * = ! @
        /// </summary>
        public bool ValidateSpecialCharacters()
        {
            // Returns true when any listed character occurs anywhere in the password. Example:
            // "ab@c" gives index 2, so true; "abc" gives -1, so false.
            if (passwordLabeledTextBoxControl.Text.IndexOfAny(new[] {'[', ']', '{', '}', '(', ')', ',', ';', '?', '*', '=', '!', '@'}) > -1)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Focus out event for the password textbox control
        /// </summary>
        ///<param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void passwordLabeledTextBoxControl_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling holds focus in the password box until ValidatePassword passes.
            if (!ValidatePassword())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Focus out event for the confirm password textbox control.  Does a real-time ErrorProvider icon.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void confirmPasswordLabeledTextBoxControl_Validating(object sender, CancelEventArgs e)
        {
            // A mismatch only posts a Warning. Validation is not cancelled, so focus can still
            // leave the box.
            if (!ValidateConfirmPassword())
            {
                var exp = new RowColumnException(null, "ConfirmPassword", Strings.PasswordErrorConfirmPasswordError_Instruction, DataRowAction.Nothing, RowColumnException.MessageType.Error);
                _formValidationManagerAgent.Warning(null, exp);
            }
        }

        /// <summary>
        /// Textbox Changed event for the password textbox control
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void passwordLabeledTextBoxControl_TextboxTextChanged(object sender, EventArgs e)
        {
            // Forwards the inner text box as the sender, not this control.
            FireDataChanged(sender, e);
        }

        /// <summary>
        /// Textbox Changed event for the confirm password textbox control
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void confirmPasswordLabeledTextBoxControl_TextboxTextChanged(object sender, EventArgs e)
        {
            FireDataChanged(sender, e);
        }

        /// <summary>
        /// Validate the password
        /// </summary>
        private bool ValidatePassword()
        {
            // With strength checking off, the method always returns true. With it on, length is
            // checked before complexity, and only the first failure is reported.
            if (_validatePasswordStrength)
            {
                // Only the length is passed to the policy. Example: with a policy minimum of 8 and
                // a 5-character entry, the message is formatted with PasswordMinimumLength, 8.
                if (!_passwordPolicy.ValidPasswordLength(passwordLabeledTextBoxControl.Text.Length))
                {
                    var message = string.Format(CultureInfo.CurrentCulture, Strings.PasswordErrorPasswordLength_Instruction, _passwordPolicy.PasswordMinimumLength);
                    var passwordBusinessException = new RowColumnException(null, "Password", message, DataRowAction.Nothing, RowColumnException.MessageType.Fatal);
                    // The Fatal RowColumnException for the "Password" column is sent on the
                    // working set's message board under the "Validator" message type.
                    _workingSet.MessageBoard().SendMessage(new MessageTypeDescriptor("Validator").Xml, passwordBusinessException);
                    return false;
                }

                // The complexity check takes a SecureString, so one is built from the current
                // text.
                var secureString = new SecureString();

                foreach (char chr in passwordLabeledTextBoxControl.Text.ToCharArray())
                {
                    secureString.AppendChar(chr);
                }

                bool validComplexity;
                try
                {
                    validComplexity = _passwordPolicy.ValidPasswordComplexity(secureString);
                }
                finally
                {
                    secureString.Dispose();
                }

                if (!validComplexity)
                {
                    var passwordBusinessException = new RowColumnException(null, "Password", Strings.PasswordErrorPasswordComplexity_Instructions, DataRowAction.Nothing, RowColumnException.MessageType.Fatal);
                    _workingSet.MessageBoard().SendMessage(new MessageTypeDescriptor("Validator").Xml, passwordBusinessException);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Fires OnDataChanged
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void FireDataChanged(object sender, EventArgs e)
        {
            // With no subscribers the event field is null, so raising it is skipped.
            if (DataChanged != null)
            {
                DataChanged(sender, e);
            }
        }
        #endregion
    }
}
