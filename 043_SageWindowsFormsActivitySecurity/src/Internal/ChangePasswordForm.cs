/*
 * Runs a modal dialog that can check a user name and old password, then takes a new password twice
 * and saves it through UserServices. The caller must call Initialize before showing the form.
 * Initialize stores the services and policy, links the embedded controls and the validation agent
 * through one shared working set, and hides and shrinks the unused sections. The OK click runs a
 * chain of checks, each only if the previous one passed: authentication, confirmation match, the
 * special-character warning, then UpdatePassword. Any failure leaves DialogResult at None so the
 * form stays open; after OK the caller reads GetNewPassword.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using Sage.Diagnostics;
using Sage.Windows.Forms.Controls;
using Sage.Business.Security;
using Sage.AOF;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// Dialog box for users to set or change their password.
	/// </summary>
	internal class ChangePasswordForm : System.Windows.Forms.Form
	{
		#region Data Members

		/// <summary>
		/// Defaults to true, so the OK click authenticates first unless Initialize turns this off.
		/// </summary>
		private bool _authenticateBeforeChangingPassword = true;
		
		private Sage.Business.Security.UserServices _userServices;
		private Sage.Business.Security.PasswordAuthenticationPolicyAttributes _passwordPolicy;
		/// <summary>
		/// Created with the form, so it exists before Initialize passes it to the text boxes, the
		/// set-password control and the validation agent, which all share this one instance.
		/// </summary>
		private Sage.AOF.WorkingSet _workingSet = new Sage.AOF.WorkingSet();

		#endregion

		#region Winforms Designer Data Members

		/// <summary>
		/// Holds designer-created components; Dispose releases it when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private LabeledTextBoxControl oldPasswordLabeledTextBoxControl;
		private SetPasswordControl setPasswordControl;
		private System.Windows.Forms.Panel buttonPanel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Panel okButtonSpacerpanel;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Panel cancelButtonSpacer;
		private Button helpButton;
		/// <summary>
		/// Given to every input control in Initialize and stored in the working set, so the
		/// validation agent can reach the same extender.
		/// </summary>
		private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
		private AlertControl passwordIsExpiredAlertControl;
		private Panel alertPanel;
		private LabeledTextBoxControl userNameLabeledTextBoxControl;
		/// <summary>
		/// Its ParentContainer is null in the designer and is only set to this form in Initialize.
		/// </summary>
		private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion formValidationManagerAgent;
		private Sage.UI.Help.HelpProvider helpProvider;

		#endregion

		#region Constructors

		public ChangePasswordForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Initializes data required to save the password.
		/// </summary>
		/// <param name="userServices">The class to be used for interfacing with the system's authentication policy.</param>
		/// <param name="passwordPolicy">The password policy to apply.</param>
		/// <param name="displayExpirationWarning">true to display a warning message that the password has expired.  Otherwise false.</param>
		/// <param name="authenticateBeforeChangingPassword">true to indicate that the user must authenticate before a new password can be set.</param>
		public void Initialize(UserServices userServices, PasswordAuthenticationPolicyAttributes passwordPolicy, bool displayExpirationWarning, bool authenticateBeforeChangingPassword)
		{
			// Both arguments are dereferenced later in Initialize and in the OK handler, so null
			// is rejected here rather than failing at click time.
			ArgumentValidator.ValidateNonNullReference(userServices, "userServices", GetType().ToString());
			ArgumentValidator.ValidateNonNullReference(passwordPolicy, "passwordPolicy", GetType().ToString());

			this._userServices = userServices;
			this._passwordPolicy = passwordPolicy;

			this.setPasswordControl.Initialize(passwordPolicy, this.agentControlExtender, this._workingSet);

			this.userNameLabeledTextBoxControl.InitializeRequiredField(agentControlExtender, "UserName", this._workingSet);
			this.oldPasswordLabeledTextBoxControl.InitializeRequiredField(agentControlExtender, "OldPassword", this._workingSet);
			// The extender is stored under the key held in the agent's ControlExtender property,
			// and this happens before Activate is called on the working set.
			this._workingSet.AddValue(this.formValidationManagerAgent.ControlExtender, this.agentControlExtender);

			this.formValidationManagerAgent.ParentContainer = this;
			this.formValidationManagerAgent.Activate(this._workingSet);

			// Gives the set-password control the same agent, after activation, so its own fields
			// report through it.
			setPasswordControl.SetFormValidationManagerAgent(this.formValidationManagerAgent);

			if(displayExpirationWarning == false)
			{
				this.alertPanel.Visible = false;
				// Removes the hidden panel's height from the form; for example a 300-pixel form
				// with a 40-pixel alert panel becomes 260 pixels tall.
				this.Size = new System.Drawing.Size(this.Width, this.Height - this.alertPanel.Height);
			}

			// Stored for okButton_Click, which decides from it whether Authenticate runs.
			this._authenticateBeforeChangingPassword = authenticateBeforeChangingPassword;
			if(authenticateBeforeChangingPassword == false)
			{
                this.userNameLabeledTextBoxControl.Visible = false;
				this.oldPasswordLabeledTextBoxControl.Visible = false;
				// Both hidden fields' heights are removed together, so the remaining controls keep
				// their layout without a gap.
				this.Size = new System.Drawing.Size(this.Width, this.Height - this.oldPasswordLabeledTextBoxControl.Height - this.userNameLabeledTextBoxControl.Height);
			}
			else if(_userServices.UserIdentifier.Length > 0)
			{
				// Prefills the user name only when the services already hold a non-empty
				// identifier; the user can still edit it.
				this.userNameLabeledTextBoxControl.Text = _userServices.UserIdentifier;
			}

			// Setting the minimum and maximum to the final height, after all shrinking, lets the
			// user resize only horizontally.
			this.MaximumSize = new System.Drawing.Size(this.MaximumSize.Width, this.Height);
			this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.Height);
		}

		/// <summary>
		/// Returns the new password
		/// </summary>
		/// <returns>The new password.</returns>
		public System.Security.SecureString GetNewPassword()
		{
			// Returns the set-password control's SecureString; the value is meaningful once the
			// dialog closed with OK.
			return this.setPasswordControl.Password;
		}
		#endregion
				
		#region ButtonClickEventHandlers

        /// <summary>
        /// Occurs when the ChangePasswordForm.HelpRequested event is raised.
        /// </summary>
        /// <param name="sender">Identifies the object, which raised the event.</param>
        /// <param name="hlpevent">A HelpEventArgs object that contains the event data.</param>
		private void ChangePasswordForm_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			DisplayHelp();
			// Marking the event handled stops further help processing after the form's own help is
			// shown; the handler is attached to both the form and the help button.
			hlpevent.Handled = true;
		}

        /// <summary>
        /// Occurs when the helpButton.Click event is raised.
        /// </summary>
        /// <param name="sender">Identifies the object, which raised the event.</param>
        /// <param name="e">An EventArgs object that contains the event data.</param>
		private void helpButton_Click(object sender, System.EventArgs e)
		{
			DisplayHelp();
		}
		
        /// <summary>
        /// Occurs when the okButton.Click event is raised.
        /// </summary>
        /// <param name="sender">Identifies the object, which raised the event.</param>
        /// <param name="e">An EventArgs object that contains the event data.</param>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Each later stage runs only while this stays true; any failure skips the rest and
			// ends in DialogResult None.
			bool everythingChecksOut = true;

			if(_authenticateBeforeChangingPassword == true)
			{
				everythingChecksOut = Authenticate();
			}

			// Ensure that the two entries of the new password match
			if(everythingChecksOut == true)
			{
				if(this.setPasswordControl.ValidateConfirmPassword() == false)
				{
					TaskMessageBox.Show(Strings.PasswordErrorConfirmPasswordError_Instruction, Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.None);
					// Focus goes back to the new-password entry so the user can retype it.
					this.setPasswordControl.Focus();
					everythingChecksOut = false;
				}
			}

			// Warn if the password contains special characters
			if(everythingChecksOut == true)
			{
				if(this.setPasswordControl.ValidateSpecialCharacters() == true)
				{
					// OK continues with the save; Cancel returns the user to editing the new
					// password.
					if(TaskMessageBox.Show(Strings.PasswordODBCWarningConfirmPassword, Strings.ChangePassword, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
					{
						this.setPasswordControl.Focus();
						everythingChecksOut = false;
					}
				}
			}

			if(everythingChecksOut == true)
			{
				// UpdatePassword receives the same SecureString that GetNewPassword later returns.
				if(this._userServices.UpdatePassword(this.setPasswordControl.Password) == false)
				{
					// Reset first so every error branch keeps the dialog open; only the None case
					// below sets OK again.
					DialogResult = DialogResult.None;
					UserServices.UpdatePasswordError error = this._userServices.GetLastUpdatePasswordError();
					switch(error)
					{
						case UserServices.UpdatePasswordError.UserCannotUpdatePassword:
							TaskMessageBox.Show(Strings.ChangePasswordErrorNoPermissions_Instruction, Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.Warning, new TaskMessageBoxOptions(), Strings.ChangePasswordErrorNoPermissions_Details);
							break;
						case UserServices.UpdatePasswordError.PasswordMinLengthError:
							// The message is filled in with the policy's minimum length.
							TaskMessageBox.Show(string.Format(CultureInfo.CurrentCulture, Strings.PasswordErrorPasswordLength_Instruction, this._passwordPolicy.PasswordMinimumLength), Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.None);
							this.setPasswordControl.Focus();
							break;
						case UserServices.UpdatePasswordError.PasswordComplexityError:
							TaskMessageBox.Show(Strings.PasswordErrorPasswordComplexity_Instructions, Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.None, new TaskMessageBoxOptions(), Strings.PasswordErrorPasswordComplexity_Details);
							this.setPasswordControl.Focus();
							break;
						case UserServices.UpdatePasswordError.PasswordDurationError:
						{
							// Days left before the policy allows a change: a minimum duration of 3
							// and a password age of 1 gives 2, shown with the plural word; exactly
							// 1 uses the singular.
							int daysRemaining = this._passwordPolicy.PasswordMinimumDuration - this._userServices.PasswordAge();
							string daysText = Strings.Day;
							if(daysRemaining != 1)
							{
								daysText = Strings.Days;
							}
							TaskMessageBox.Show(string.Format(CultureInfo.CurrentCulture, Strings.ChangePasswordErrorCannotChangePassword_Instruction, daysRemaining, daysText), Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							break;
						}
						case UserServices.UpdatePasswordError.PasswordReuseError:
							string errorInstructionText = String.Empty;
							// A history count of 1 uses a message without a number; any other
							// count, for example 5, is formatted into the plural message.
							if(this._passwordPolicy.PasswordHistoryCount == 1)
							{
									errorInstructionText = Strings.PasswordErrorCannotReuseOldPassword_Instruction;
							}
							else
							{
								errorInstructionText = string.Format(CultureInfo.CurrentCulture, Strings.PasswordErrorCannotReuseOldPasswords_Instruction, this._passwordPolicy.PasswordHistoryCount);
							}
							TaskMessageBox.Show(errorInstructionText, Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.None);
							break;
						case UserServices.UpdatePasswordError.SaveError:
						{
							// The failure is traced with the user identifier before the user sees
							// the error box, which is owned by this form.
							ErrorTrace.WriteLine(this, Strings.Trace_FailedToSaveUser, this._userServices.UserIdentifier);
							MessageBoxHelper.Show(this, Strings.ChangePasswordErrorSaveError, Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						}
						case UserServices.UpdatePasswordError.InvalidUser:
						{
							// Traced only; the user sees no message and the dialog stays open.
							ErrorTrace.WriteLine(this, Strings.Assert_YouShouldNotBeHereInvalidUser);
							break;
						}
						case UserServices.UpdatePasswordError.AuthenticationNotRequired:
						{
							ErrorTrace.WriteLine(this, Strings.Assert_YouShouldNotBeHereAuthenticationNotRequired);
							break;
						}
						case UserServices.UpdatePasswordError.NoError:
							// A false return that reports no error is treated as success and
							// closes the dialog.
							DialogResult = DialogResult.OK;
							break;
						default:
						{
							// Unrecognized error values are traced by name; the dialog stays open.
							ErrorTrace.WriteLine(this, Strings.Assert_UnknownUpdatePasswordError, error.ToString());
							break;
						}
					}
				}
				else
				{
					DialogResult = DialogResult.OK;
				}
			}
			else
			{
				// Reached when authentication, confirmation or the special-character prompt
				// failed.
				DialogResult = DialogResult.None;
			}
		}

		#endregion

		#region Helper Functions

		/// <summary>
		/// Authenticates the user based on the username and password listed in the username and old password textboxes.
		/// </summary>
		/// <returns>True if the user is identified and the textbox passwords should match the password in the database.  Otherwise false.</returns>
		private bool Authenticate()
		{
			// Stays false unless validation succeeds or one of the accepted error cases below sets
			// it.
			bool ret = false;

			// An empty field shows the same message and tip as wrong credentials, without calling
			// the services.
			if(String.IsNullOrEmpty(this.userNameLabeledTextBoxControl.Text) || String.IsNullOrEmpty(this.oldPasswordLabeledTextBoxControl.Text))
			{
				TaskMessageBox.Show(Strings.ChangePasswordErrorInvalidUserNameOrPassword_Instruction, Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.None, new TaskMessageBoxOptions(), string.Empty, Strings.LogOnErrorInvalidUserNameOrPassword_Tip);
			}
			else
			{
				// The identifier stays set on the shared services, so the later UpdatePassword
				// call acts on this user.
				_userServices.UserIdentifier = this.userNameLabeledTextBoxControl.Text;
				System.Security.SecureString password = new System.Security.SecureString();
				// The text box gives a plain string, so its characters are copied one by one into
				// a SecureString for the services.
				foreach(char c in this.oldPasswordLabeledTextBoxControl.Text.ToCharArray())
				{
					password.AppendChar(c);
				}
				this._userServices.ClearTextPassword = password;
				ret = this._userServices.ValidateCredentials(Sage.Business.Security.UserServices.AuthenticationIdentifier.SageIdentifier, false);
				// If the user was not authenticated, the reason why will be stored.
				if(ret == false)
				{
					UserServices.UserError lastAuthenticationError = this._userServices.GetLastAuthenticationError();
					switch(lastAuthenticationError)
					{
						case UserServices.UserError.InvalidUserNameOrPassword:
							TaskMessageBox.Show(Strings.ChangePasswordErrorInvalidUserNameOrPassword_Instruction, Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.None, new TaskMessageBoxOptions(), string.Empty, Strings.LogOnErrorInvalidUserNameOrPassword_Tip);
							break;
						case UserServices.UserError.DisabledUser:
                            TaskMessageBox.Show(Strings.LogOnErrorAccountIsDisabled_Instruction, Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.Warning, new TaskMessageBoxOptions(), Strings.LogOnErrorAccountIsDisabled_Details);
                            break;
						case UserServices.UserError.LockedUser:
						{
							StringBuilder instructionString = new StringBuilder();
							StringBuilder detailString = new StringBuilder();

							// Exactly one failure uses a singular detail; any other count is
							// formatted into the plural detail, for example 3 failures.
							if(_userServices.CachedUserClass.LoginFailureCount == 1)
							{
								detailString.Append(Strings.LogonErrorAccountIsLockedDueToOneFailure_Details);
							}
							else
							{
								detailString.Append(string.Format(CultureInfo.CurrentCulture, Strings.LogOnErrorAccountIsLockedDueToMultipleFailures_Details, _userServices.CachedUserClass.LoginFailureCount));
							}

							// A lockout duration of 0 is shown as a lock with advice to contact an
							// administrator; any other value describes a temporary lock with an
							// automatic unlock.
							if (_passwordPolicy.PasswordLockoutDuration == 0)
							{
								instructionString.Append(Strings.LogonErrorAccountIsLocked_Instruction);
								detailString.Append(Strings.LogOnErrorContactAnAdministrator_Details);
							}
							else
							{
								instructionString.Append(Strings.LogonErrorAccountIsTemporarilyLocked_Instruction);
								string minutes = Strings.Minutes;
								if (_passwordPolicy.PasswordLockoutDuration == 1)
								{
									minutes = Strings.Minute;
								}

								// For example, a duration of 30 gives a detail with 30 and the
								// plural word; 1 uses the singular.
								detailString.Append(string.Format(CultureInfo.CurrentCulture, Strings.LogOnErrorAutoUnlock_Details, _passwordPolicy.PasswordLockoutDuration, minutes));
							}

							TaskMessageBox.Show(instructionString.ToString(), Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.Warning, new TaskMessageBoxOptions(), detailString.ToString());

							break;
						}
						case UserServices.UserError.ExpiredPassword:
						{
							// An expired password still lets the change go ahead, unless no forced
							// update is pending and the policy refuses a change at the current
							// password age; then the days still to wait are shown and
							// authentication fails.
							if((this._userServices.CachedUserClass.ForcePasswordUpdateAtNextLogin == false) && (this._passwordPolicy.AllowPasswordChange(this._userServices.PasswordAge()) == false))
							{
								int daysRemaining = this._passwordPolicy.PasswordMinimumDuration - this._userServices.PasswordAge();
								string daysText = Strings.Days;
								if(daysRemaining == 1)
								{
									daysText = Strings.Day;
								}
								TaskMessageBox.Show(string.Format(CultureInfo.CurrentCulture, Strings.ChangePasswordErrorCannotChangePassword_Instruction, daysRemaining, daysText), Strings.ChangePassword, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
							else
							{
								ret = true;
							}
							break;
					}
						case UserServices.UserError.NoError:
						{
							// A false result that reports no error is traced but treated as
							// authenticated, so the change continues.
							ErrorTrace.WriteLine(this, Strings.Assert_InvalidAuthenticationError);
							ret = true;
							break;
						}
						default:
						{
							// Unknown errors are traced without a message to the user; ret stays
							// false.
							ErrorTrace.WriteLine(this, Strings.Assert_UnknownAuthenticationError);
							break;
						}
					}
				}
			}
			// The result only gates okButton_Click; messages for failures have already been shown
			// above.
			return ret;
		}

		/// <summary>
		/// Displays contextual help.
		/// </summary>
		private void DisplayHelp()
		{
			// Opens the form-level help file and topic set on the help provider in
			// InitializeComponent.
			helpProvider.ShowFormHelp();
		}
		#endregion

		#region Winforms Designer Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; the base class call
			// runs in both cases.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Winforms Designer Generated Code

		/// <summary>
		/// This method is required for Winforms Designer support.  Do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePasswordForm));
			System.Security.SecureString Password = new System.Security.SecureString();
			this.buttonPanel = new System.Windows.Forms.Panel();
			this.okButton = new System.Windows.Forms.Button();
			this.okButtonSpacerpanel = new System.Windows.Forms.Panel();
			this.cancelButton = new System.Windows.Forms.Button();
			this.cancelButtonSpacer = new System.Windows.Forms.Panel();
			this.helpButton = new System.Windows.Forms.Button();
			this.alertPanel = new System.Windows.Forms.Panel();
			this.passwordIsExpiredAlertControl = new AlertControl();
			this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this.setPasswordControl = new Sage.Windows.Forms.ActivitySecurity.Internal.SetPasswordControl();
			this.oldPasswordLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
			this.userNameLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
			this.formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
			this.helpProvider = new Sage.UI.Help.HelpProvider();
            this.buttonPanel.SuspendLayout();
			this.alertPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonPanel
			// 
			this.buttonPanel.CausesValidation = false;
            this.agentControlExtender.SetColumnName(this.buttonPanel, null);
			this.buttonPanel.Controls.Add(this.okButton);
			this.buttonPanel.Controls.Add(this.okButtonSpacerpanel);
			this.buttonPanel.Controls.Add(this.cancelButton);
			this.buttonPanel.Controls.Add(this.cancelButtonSpacer);
			this.buttonPanel.Controls.Add(this.helpButton);
			resources.ApplyResources(this.buttonPanel, "buttonPanel");
			this.helpProvider.SetHelpFile(this.buttonPanel, null);
			this.helpProvider.SetHelpPage(this.buttonPanel, null);
			this.agentControlExtender.SetMappingName(this.buttonPanel, null);
			this.buttonPanel.Name = "buttonPanel";
            this.agentControlExtender.SetSourceTableName(this.buttonPanel, null);
            this.agentControlExtender.SetTableName(this.buttonPanel, null);
			// 
			// okButton
			// 
            this.agentControlExtender.SetColumnName(this.okButton, null);
			resources.ApplyResources(this.okButton, "okButton");
			this.helpProvider.SetHelpFile(this.okButton, null);
			this.helpProvider.SetHelpPage(this.okButton, null);
			this.agentControlExtender.SetMappingName(this.okButton, null);
			this.okButton.Name = "okButton";
			this.agentControlExtender.SetSourceTableName(this.okButton, null);
			this.agentControlExtender.SetTableName(this.okButton, null);
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// okButtonSpacerpanel
			// 
			this.agentControlExtender.SetColumnName(this.okButtonSpacerpanel, null);
			resources.ApplyResources(this.okButtonSpacerpanel, "okButtonSpacerpanel");
			this.helpProvider.SetHelpFile(this.okButtonSpacerpanel, null);
			this.helpProvider.SetHelpPage(this.okButtonSpacerpanel, null);
			this.agentControlExtender.SetMappingName(this.okButtonSpacerpanel, null);
			this.okButtonSpacerpanel.Name = "okButtonSpacerpanel";
            this.agentControlExtender.SetSourceTableName(this.okButtonSpacerpanel, null);
            this.agentControlExtender.SetTableName(this.okButtonSpacerpanel, null);
			// 
			// cancelButton
			// 
			this.cancelButton.CausesValidation = false;
            this.agentControlExtender.SetColumnName(this.cancelButton, null);
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.helpProvider.SetHelpFile(this.cancelButton, null);
			this.helpProvider.SetHelpPage(this.cancelButton, null);
			this.agentControlExtender.SetMappingName(this.cancelButton, null);
			this.cancelButton.Name = "cancelButton";
            this.agentControlExtender.SetSourceTableName(this.cancelButton, null);
            this.agentControlExtender.SetTableName(this.cancelButton, null);
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// cancelButtonSpacer
			// 
            this.agentControlExtender.SetColumnName(this.cancelButtonSpacer, null);
			resources.ApplyResources(this.cancelButtonSpacer, "cancelButtonSpacer");
			this.helpProvider.SetHelpFile(this.cancelButtonSpacer, null);
			this.helpProvider.SetHelpPage(this.cancelButtonSpacer, null);
			this.agentControlExtender.SetMappingName(this.cancelButtonSpacer, null);
			this.cancelButtonSpacer.Name = "cancelButtonSpacer";
            this.agentControlExtender.SetSourceTableName(this.cancelButtonSpacer, null);
            this.agentControlExtender.SetTableName(this.cancelButtonSpacer, null);
			// 
			// helpButton
			// 
			this.helpButton.CausesValidation = false;
            this.agentControlExtender.SetColumnName(this.helpButton, null);
			resources.ApplyResources(this.helpButton, "helpButton");
			this.helpProvider.SetHelpFile(this.helpButton, "security.chm");
			this.helpProvider.SetHelpPage(this.helpButton, "security\\9255_0.htm");
			this.agentControlExtender.SetMappingName(this.helpButton, null);
			this.helpButton.Name = "helpButton";
            this.agentControlExtender.SetSourceTableName(this.helpButton, null);
            this.agentControlExtender.SetTableName(this.helpButton, null);
			this.helpButton.UseVisualStyleBackColor = true;
			this.helpButton.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ChangePasswordForm_HelpRequested);
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// alertPanel
			// 
            this.agentControlExtender.SetColumnName(this.alertPanel, null);
			this.alertPanel.Controls.Add(this.passwordIsExpiredAlertControl);
			resources.ApplyResources(this.alertPanel, "alertPanel");
			this.helpProvider.SetHelpFile(this.alertPanel, null);
			this.helpProvider.SetHelpPage(this.alertPanel, null);
			this.agentControlExtender.SetMappingName(this.alertPanel, null);
			this.alertPanel.Name = "alertPanel";
            this.agentControlExtender.SetSourceTableName(this.alertPanel, null);
            this.agentControlExtender.SetTableName(this.alertPanel, null);
			// 
			// passwordIsExpiredAlertControl
			// 
			this.passwordIsExpiredAlertControl.AlertText = "Your password has expired";
			this.passwordIsExpiredAlertControl.BackColor = System.Drawing.SystemColors.Info;
			this.passwordIsExpiredAlertControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.passwordIsExpiredAlertControl.ButtonText = "Command";
            this.agentControlExtender.SetColumnName(this.passwordIsExpiredAlertControl, null);
			this.passwordIsExpiredAlertControl.DisplayButton = false;
			resources.ApplyResources(this.passwordIsExpiredAlertControl, "passwordIsExpiredAlertControl");
			this.helpProvider.SetHelpFile(this.passwordIsExpiredAlertControl, null);
			this.helpProvider.SetHelpPage(this.passwordIsExpiredAlertControl, null);
			this.agentControlExtender.SetMappingName(this.passwordIsExpiredAlertControl, null);
			this.passwordIsExpiredAlertControl.Name = "passwordIsExpiredAlertControl";
			this.passwordIsExpiredAlertControl.ResolutionText = null;
            this.agentControlExtender.SetSourceTableName(this.passwordIsExpiredAlertControl, null);
            this.agentControlExtender.SetTableName(this.passwordIsExpiredAlertControl, null);
			// 
			// setPasswordControl
			//
            this.agentControlExtender.SetColumnName(this.setPasswordControl, null);
            resources.ApplyResources(this.setPasswordControl, "setPasswordControl");
            this.helpProvider.SetHelpFile(this.setPasswordControl, null);
            this.helpProvider.SetHelpPage(this.setPasswordControl, null);
			this.setPasswordControl.LabelWidth = 125;
            this.agentControlExtender.SetMappingName(this.setPasswordControl, null);
			this.setPasswordControl.Name = "setPasswordControl";
			this.setPasswordControl.Password = Password;
			this.setPasswordControl.PasswordLabel = "New password:";
            this.agentControlExtender.SetSourceTableName(this.setPasswordControl, null);
            this.agentControlExtender.SetTableName(this.setPasswordControl, null);
			this.setPasswordControl.ValidatePasswordStrength = true;
			// 
			// oldPasswordLabeledTextBoxControl
			// 
			this.oldPasswordLabeledTextBoxControl.BackColor = System.Drawing.SystemColors.Control;
            this.agentControlExtender.SetColumnName(this.oldPasswordLabeledTextBoxControl, null);
			this.oldPasswordLabeledTextBoxControl.DisplayEmbeddedHelp = false;
			resources.ApplyResources(this.oldPasswordLabeledTextBoxControl, "oldPasswordLabeledTextBoxControl");
			this.oldPasswordLabeledTextBoxControl.EmbeddedHelp = "";
			this.helpProvider.SetHelpFile(this.oldPasswordLabeledTextBoxControl, null);
			this.helpProvider.SetHelpPage(this.oldPasswordLabeledTextBoxControl, null);
			this.oldPasswordLabeledTextBoxControl.Label = "Old password:";
			this.oldPasswordLabeledTextBoxControl.LabelWidth = 125;
			this.agentControlExtender.SetMappingName(this.oldPasswordLabeledTextBoxControl, null);
			this.oldPasswordLabeledTextBoxControl.MaxLength = 200;
			this.oldPasswordLabeledTextBoxControl.Name = "oldPasswordLabeledTextBoxControl";
			this.oldPasswordLabeledTextBoxControl.Password = true;
			this.oldPasswordLabeledTextBoxControl.ReadOnly = false;
			this.oldPasswordLabeledTextBoxControl.RequiredField = true;
			this.oldPasswordLabeledTextBoxControl.RequiredFieldErrorMessage = "Enter your old password.  Your old password is required.";
            this.agentControlExtender.SetSourceTableName(this.oldPasswordLabeledTextBoxControl, null);
            this.agentControlExtender.SetTableName(this.oldPasswordLabeledTextBoxControl, null);
			// 
			// userNameLabeledTextBoxControl
			// 
			this.userNameLabeledTextBoxControl.BackColor = System.Drawing.SystemColors.Control;
            this.agentControlExtender.SetColumnName(this.userNameLabeledTextBoxControl, null);
			this.userNameLabeledTextBoxControl.DisplayEmbeddedHelp = false;
			resources.ApplyResources(this.userNameLabeledTextBoxControl, "userNameLabeledTextBoxControl");
			this.userNameLabeledTextBoxControl.EmbeddedHelp = "";
			this.helpProvider.SetHelpFile(this.userNameLabeledTextBoxControl, null);
			this.helpProvider.SetHelpPage(this.userNameLabeledTextBoxControl, null);
			this.userNameLabeledTextBoxControl.Label = "User name:";
			this.userNameLabeledTextBoxControl.LabelWidth = 125;
			this.agentControlExtender.SetMappingName(this.userNameLabeledTextBoxControl, null);
			this.userNameLabeledTextBoxControl.MaxLength = 200;
			this.userNameLabeledTextBoxControl.Name = "userNameLabeledTextBoxControl";
			this.userNameLabeledTextBoxControl.Password = false;
			this.userNameLabeledTextBoxControl.ReadOnly = false;
			this.userNameLabeledTextBoxControl.RequiredField = true;
			this.userNameLabeledTextBoxControl.RequiredFieldErrorMessage = "Enter your user name. User name is required.";
            this.agentControlExtender.SetSourceTableName(this.userNameLabeledTextBoxControl, null);
            this.agentControlExtender.SetTableName(this.userNameLabeledTextBoxControl, null);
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
			// helpProvider
			// 
			this.helpProvider.FormHelpFile = "security.chm";
			this.helpProvider.FormHelpTopicPage = "security\\9255_0.htm";
			this.helpProvider.Parent = null;
			// 
			// ChangePasswordForm
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
            this.agentControlExtender.SetColumnName(this, null);
			this.Controls.Add(this.buttonPanel);
			this.Controls.Add(this.setPasswordControl);
			this.Controls.Add(this.oldPasswordLabeledTextBoxControl);
			this.Controls.Add(this.userNameLabeledTextBoxControl);
			this.Controls.Add(this.alertPanel);
			this.agentControlExtender.SetMappingName(this, null);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChangePasswordForm";
		    this.ShowIcon = false;
			this.ShowInTaskbar = false;
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ChangePasswordForm_HelpRequested);
			this.buttonPanel.ResumeLayout(false);
			this.alertPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#endregion
	}
}
