/*
 * Edits one security user account inside a larger setup screen. The host must call Initialize
 * before anything else. After that, DisplayRow or DisplayBlank loads a user into the shared
 * UserServices cache, and BindControlsToUser data-binds the form and any add-in tabs to that
 * cached object. Check boxes, radio buttons, alerts and add-in tabs all funnel their edits through
 * FireDataChanged. ValidateAndGetChanges copies the password choices into the cache, verifies the
 * user and lets SavingUser handlers veto the save. On success it hands back the UserServices
 * instance. The _displayingNewUser flag, set by the display methods, decides which password rules
 * apply when saving.
 */
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Data.AOF;
using Sage.Diagnostics;
using Sage.Messaging;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.Controls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Security;
using System.Windows.Forms;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// This control is used for entering information about a User used in the User Setup dialog.
	/// </summary>
	internal class UserSetupControl : UserControl, IDetails, IEditableDetails
	{
		/// <summary>
		/// Raised by ValidateAndGetChanges only after SaveControlValues and VerifyUser succeed; a
		/// handler can set Cancel, and the cancel message is then shown and the save reported as
		/// failed.
		/// </summary>
		public event EventHandler<UserCancelEventHandlerArgs> SavingUser;

		/// <summary>
		/// Forwards subscriptions straight to the roles control, so handlers attach to rolesControl
		/// and this control never raises the event itself.
		/// </summary>
		public event EventHandler<RoleCancelEventHandlerArgs> RemovingUserRoleRelationship
		{
			add { rolesControl.RemovingUserRoleRelationship += value; }
			remove { rolesControl.RemovingUserRoleRelationship -= value; }
		}

		#region Private Fields

		/// <summary>
		/// Chooses the branch taken by SaveControlValues: true means the password radio buttons and
		/// new-password panel apply, false means only the special-character check runs.
		/// </summary>
		bool _displayingNewUser = true;
		/// <summary>
		/// Guards the disabled alert so its panel height is added once in DisplayDisabledAlert and
		/// removed once in HideDisabledAlert; without it, repeated calls would keep growing or
		/// shrinking accountSettingsPanel.
		/// </summary>
		bool _displayingDisabledAlert;
		/// <summary>
		/// Fixed at construction from the current user's permission; when true, the editable
		/// password panel stays hidden and only the read-only labels are shown.
		/// </summary>
		bool _readOnlyPasswordSettings;

		WorkingSet _workingSet = new WorkingSet();
		ISession _session;
		UserServices _userServices;
		ExtendSecurityAdmin _extender;
		LaunchedFrom _launchedFrom;
		/// <summary>
		/// Holds every add-in control created by AddTab; BindControlsToUser casts each to
		/// IExtendUserSetup, so every control added here must implement that interface.
		/// </summary>
		ArrayList _extensionControls = new ArrayList();

		#endregion

		#region Controls

		private IContainer components = null;
		private Panel userPanel;
		private Label lastLogonLabel;
		private UserNameControl userNameControl;
		private Panel accountSettingsPanel;
		private HeadingControl accountSettingsHeadingControl;
		private HeadingControl passwordSettingsHeadingControl;
		private Panel passwordSettingsPanel;
		private Panel newPasswordPanel;
		private SetPasswordControl setPasswordControl;
		private Panel setPasswordPanel;
		private Button setPasswordButton;
		private CheckBox passwordNeverExpiresCheckBox;
		private CheckBox cannotChangePasswordCheckBox;
		private CheckBox changePasswordAtLogonCheckBox;
		private Panel rolesPanel;
		private Panel enableUserOnPanel;
		private Label disableUserOnLabel;
		private Label enableUserOnLabel;
		private DateTimePickerExt2 enableUserOnDateTimePickerExt;
		private AlertControl lockedAlertControl;
		private AlertControl disabledAlertControl;
		private Panel lockedAlertSpacerPanel;
		private Panel disabledAlertSpacerPanel;
		private Panel dateRangePanel;
		private EndingDateControl endingDateControl;
		private FormValidationManagerAgentSyncfusion formValidationManagerAgent;
		private AgentControlExtender agentControlExtender;
		private RolesControl rolesControl;
		private TabControl tabControl;
		private TabPage settingsPage;
		private TabPage rolesPage;
		private RadioButton setPasswordRadioButton;
		private RadioButton passwordEqualsUserNameRadioButton;
		private Panel passwordSettingsReadOnlyPanel;
		private Label passwordNeverExpiresLabel;
		private Label cannotChangePasswordLabel;
		private Label changePasswordAtLogonLabel;
		private Label noPasswordSettingsLabel;
		private HeadingControl readOnlyPasswordSettingsHeadingControl;
		private RadioButton disableAccount;
		private RadioButton enableAccount;

		#endregion

		/// <summary>
		/// Must follow InitializeComponent, because the designer sets
		/// formValidationManagerAgent.ControlExtender to the key name that the working set is
		/// filled with here, and creates the controls being mapped. Unlike the designer defaults,
		/// the enable date starts at today.
		/// </summary>
		public UserSetupControl()
		{
			InitializeComponent();

			userNameControl.Initialize(agentControlExtender, _workingSet);
			formValidationManagerAgent.CancelValidationControlList.Add(userNameControl.BrowseButton);
			formValidationManagerAgent.CancelValidationControlList.Add(enableAccount);

			agentControlExtender.SetMappingName(disableAccount, UserClass.DisabledColumnName);
			agentControlExtender.SetMappingName(enableUserOnDateTimePickerExt, UserAuthenticationClass.EnableDateColumnName);

			_workingSet.SetValue(formValidationManagerAgent.ControlExtender, agentControlExtender);
			formValidationManagerAgent.ParentContainer = this;
			enableUserOnDateTimePickerExt.Value = DateTime.Today;

			// The permission is checked once, so a permission change takes effect only when a new
			// instance is created.
			_readOnlyPasswordSettings = !SecurityServices.AccessAllowed(UserServices.UpdatePasswordSettingsActivityName);
			passwordSettingsPanel.Visible = !_readOnlyPasswordSettings;
			passwordSettingsReadOnlyPanel.Visible = _readOnlyPasswordSettings;

			formValidationManagerAgent.CancelValidationControlList.Add(passwordEqualsUserNameRadioButton);
		}

		/// <summary>
		/// Must run before any display or save call, since every later method dereferences
		/// _userServices and _session. The validation agent is activated last, after the password
		/// control has been given its policy and agent, so the agent sees a fully set-up working
		/// set.
		/// </summary>
		public void Initialize(ISession session, UserServices userServices, ExtendSecurityAdmin extender,
			LaunchedFrom launchedFrom)
		{
			_session = session;
			_userServices = userServices;
			_extender = extender;
			_launchedFrom = launchedFrom;

			var passwordAttributes = new PasswordAuthenticationPolicyAttributes();
			passwordAttributes.Load(session);
			setPasswordControl.Initialize(passwordAttributes, agentControlExtender, _workingSet);
			setPasswordControl.SetFormValidationManagerAgent(formValidationManagerAgent);

			rolesControl.InitializeForUserSetup(session, _extender, launchedFrom);

			formValidationManagerAgent.Activate(_workingSet);
		}

		/// <summary>
		/// Add-in tabs are appended after the built-in settings and roles pages, so they always sit
		/// at index 2 or higher; tabControl_Selected relies on this. An add-in's DataChanged is
		/// chained to RowChanged, and its own Initialize call is left to each BindControlsToUser.
		/// </summary>
		public void AddTab(string tabTitle, ControlFactory controlInfo)
		{
			var instanceControl = controlInfo.CreateControl();
			instanceControl.Dock = DockStyle.Fill;

			var control = instanceControl as IExtendUserSetup;
			if (control != null)
				control.DataChanged += RowChanged;
            var tabPage = new TabPage
            {
                Name = tabTitle,
                Text = tabTitle,
                Padding = new Padding(6),
                UseVisualStyleBackColor = true
            };

            tabControl.Controls.Add(tabPage);
			tabPage.Controls.Add(instanceControl);
			_extensionControls.Add(instanceControl);
		}

		/// <summary>
		/// Accepts only rows whose unique identifier is a string; any other value, including
		/// DBNull, throws ArgumentException instead of displaying a user.
		/// </summary>
		public void DisplayRow(DataRow row)
		{
			if (row[UserClass.UniqueRowIdentifierColumnName] is string)
			{
				var user = new UserClass();
				user.LoadValues(row);

				DisplayUser(user.UserId);
				return;
			}
			throw new ArgumentException(Strings.Exception_InvalidUserSecurityDataRow);
		}

		/// <summary>
		/// NewUser resets the cached user before the form rebinds, so the new-user password panel
		/// and default radio choice apply.
		/// </summary>
		public void DisplayBlank()
		{
			_userServices.NewUser();
			DisplayNewUser();
		}

		public event EventHandler DataChanged;

		/// <summary>
		/// True when the cached user differs from the stored one.
		/// </summary>
		public bool HasDataChanged()
		{
			return _userServices.UserModified();
		}

		public void CancelChanges()
		{
			// save the cached user id
			string userId = _userServices.CachedUserClass.UserId;

			// Re-retrieve the user; this will undo any changes made to the user
			_userServices.RetrieveUserById(userId);

			// Reinitialize the locked alert since the locked status may have been changed
			InitializeLockedAlert();

			// Only rebinds; the password panel layout and disabled alert keep their current state,
			// while the locked alert was refreshed just above.
			RedisplayExistingUser();
		}

		/// <summary>
		/// Steps run in a fixed order: local password rules, then VerifyUser, then SavingUser
		/// handlers. Any failure leaves data null and returns false. A RowColumnException error is
		/// shown and focus moves to the control bound to the bad column. A warning-type exception
		/// is only traced. Other exceptions go to the shared handler, and only unhandled ones are
		/// traced and rethrown.
		/// </summary>
		public bool ValidateAndGetChanges(out object data)
		{
			bool allChangesSavedSuccessfully = SaveControlValues();

			if (allChangesSavedSuccessfully)
			{
				try
				{
					_userServices.VerifyUser();

					var userCancelEventHandlerArgs = new UserCancelEventHandlerArgs(_userServices);

					if (SavingUser != null)
						SavingUser(this, userCancelEventHandlerArgs);

					// Cancel save user if required
					if (userCancelEventHandlerArgs.Cancel)
					{
						TaskMessageBox.Show(userCancelEventHandlerArgs.CancelMessage, Strings.UserSetup, MessageBoxButtons.OK,
							MessageBoxIcon.Exclamation, new TaskMessageBoxOptions(), userCancelEventHandlerArgs.CancelMessageDetails);
						allChangesSavedSuccessfully = false;
					}
				}
				catch (RowColumnException ex)
				{
					allChangesSavedSuccessfully = false;
					if (ex.TypeOfMessage == RowColumnException.MessageType.Error)
					{
						// DisplayErrorMessage splits the exception text at its first carriage
						// return into a headline and details.
						DisplayErrorMessage(ex.Message);

						// Focus on the control that contains the invalid data
						if (ex.BadColumnName == UserAuthenticationClass.EnableDateColumnName)
						{
							enableUserOnDateTimePickerExt.Focus();
						}
						else if (ex.BadColumnName == UserClass.UserNameColumnName)
						{
							userNameControl.Focus();
						}
						else if (ex.BadColumnName == UserClass.LinkedWindowsUserColumnName)
						{
							userNameControl.FocusInWindowsUser();
						}
						else if (ex.BadColumnName == UserClass.PasswordHashColumnName)
						{
							setPasswordControl.Focus();
						}
						else if (ex.BadColumnName == UserClass.DisabledColumnName)
						{
							disableAccount.Focus();
						}
					}
					else
					{
						WarningTrace.WriteLine(this, ex.Message);
					}
				}
				catch (Exception ex)
				{
					allChangesSavedSuccessfully = false;
					// When the handler reports the exception as handled, the save simply fails
					// with false; otherwise the method rethrows after tracing.
					if (!ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, Strings.LogOn,
						TaskMessageBox.ReportError))
					{
						string message = string.Format(CultureInfo.CurrentCulture, Strings.Trace_FailedToSaveUser,
							_userServices.CachedUserClass.UserName);
						ErrorTrace.WriteLine(this, message);
						ExceptionHelper.TraceUnhandledException(Strings.Trace_UnexpectedSaveUserException, ex);
						throw;
					}
				}
			}

			if (allChangesSavedSuccessfully)
				data = _userServices;
			else
				data = null;

			return allChangesSavedSuccessfully;
		}

		/// <summary>
		/// Everything before the first '\r' becomes the main text and the rest becomes details. For
		/// example, "Name required\r\nChoose another" gives a main text of "Name required" and
		/// details of "Choose another". A message starting with '\r' (index 0) is not split, and
		/// one ending right after its only '\r' has empty details.
		/// </summary>
		private static void DisplayErrorMessage(string message)
		{
			// Split the message by a carriage return, which is to specify a message with details.
			string messageMain = message;
			string messageDetails = string.Empty;
			var i = message.IndexOf('\r');
			if (i > 0)
			{
				messageMain = message.Substring(0, i);
				if (i + 1 < message.Length)
				{	
					messageDetails = message.Substring(i);
					messageDetails = messageDetails.Trim('\r');
					messageDetails = messageDetails.Trim('\n');
				}
			}

			TaskMessageBox.Show(messageMain, Strings.UserSetup, MessageBoxButtons.OK,
				MessageBoxIcon.Exclamation, new TaskMessageBoxOptions(), messageDetails);
		}

		/// <summary>
		/// This handler also runs when the radio button is unchecked because the user picked the
		/// other radio option. That clears any typed password, so switching back starts empty.
		/// </summary>
		private void setPasswordRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Clear out the password control.
			if(!setPasswordRadioButton.Checked)
				setPasswordControl.Password = new SecureString();

			setPasswordControl.Enabled = setPasswordRadioButton.Checked;
			FireDataChanged();
		}

		/// <summary>
		/// Ticking "change at logon" locks the other two options; the next two handlers lock it
		/// when either of them is ticked. Together they keep change-at-logon exclusive of the other
		/// two options.
		/// </summary>
		private void changePasswordAtLogonCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			cannotChangePasswordCheckBox.Enabled = !changePasswordAtLogonCheckBox.Checked;
			passwordNeverExpiresCheckBox.Enabled = !changePasswordAtLogonCheckBox.Checked;
			FireDataChanged();
		}

		private void cannotChangePasswordCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			changePasswordAtLogonCheckBox.Enabled = !(cannotChangePasswordCheckBox.Checked || passwordNeverExpiresCheckBox.Checked);
			FireDataChanged();
		}

		private void passwordNeverExpiresCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			changePasswordAtLogonCheckBox.Enabled = !(passwordNeverExpiresCheckBox.Checked || cannotChangePasswordCheckBox.Checked);
			FireDataChanged();
		}

		/// <summary>
		/// The policy is reloaded on every click, so policy changes made elsewhere apply to the
		/// dialog. Only an OK result changes the cached user.
		/// </summary>
		private void setPasswordButton_Click(object sender, EventArgs e)
		{
			using (var diag = new SetPasswordForm())
			{
				// Get the password policy settings
				var attributes = new PasswordAuthenticationPolicyAttributes();
				attributes.Load(_session);
				diag.Initialize(attributes);
				if (DialogResult.OK == diag.ShowDialog(this))
				{
					// When the account can change its password and the password expires, the user is
					// also forced to change it at next logon; ticking the bound check box keeps the
					// display in step with the cached flag.
					_userServices.CachedUserClass.UnhashedSecurePassword = diag.Password;

					// Force the user to change the password if requirement is not already met, 
					// and the account qualifies for a change.
					if (!_userServices.CachedUserClass.PasswordNeverExpires && !_userServices.CachedUserClass.DisablePasswordChange)
					{
						_userServices.CachedUserClass.ForcePasswordUpdateAtNextLogin = true;
						changePasswordAtLogonCheckBox.Checked = true;
					}

					FireDataChanged();
				}
			}
		}

		/// <summary>
		/// Unlocking changes only the cached user; it is persisted only when the host saves, and
		/// CancelChanges re-retrieves the user and re-evaluates the alert.
		/// </summary>
		private void lockedAlertControl_OnButtonClick(object sender, EventArgs e)
		{
			_userServices.CachedUserClass.Locked = false;
			lockedAlertControl.DisplayAlert(false);
			FireDataChanged();
		}

		/// <summary>
		/// Formats the bound LastSuccessfulLogin value with the current culture's short date and
		/// time pattern ("g") and places it into the label's template text.
		/// </summary>
		private void lastLogonLabelBinding_Format(object sender, ConvertEventArgs e)
		{
			DateTime tempTime = Convert.ToDateTime(e.Value);
			e.Value = string.Format(CultureInfo.CurrentCulture, Strings.LastLogonLabel,
				tempTime.ToString("g", CultureInfo.CurrentCulture));
		}

		/// <summary>
		/// Leaving the start date pre-fills the ending date picker with it and raises a
		/// non-blocking warning through the validation agent when the start falls after the end.
		/// The exception object is only used to carry the message; it is never thrown.
		/// </summary>
		private void enableUserOnDateTimePickerExt_Validated(object sender, EventArgs e)
		{
			HideDisabledAlert();

			endingDateControl.DatePrefill = enableUserOnDateTimePickerExt.Value;

			if (!EnableAccountDateRangeIsValid())
			{
				var errorRowColumn = new RowColumnException(null, UserAuthenticationClass.EnableDateColumnName,
					Strings.UserSetupWarningBeginningDateBeforeEndingDate, DataRowAction.Nothing,
					RowColumnException.MessageType.Warning);
				formValidationManagerAgent.Warning(null, errorRowColumn);
			}
		}

		/// <summary>
		/// Same range check as the start date, but the warning is shown by the ending date control
		/// itself.
		/// </summary>
		private void endingDateControl_Validated(object sender, EventArgs e)
		{
			HideDisabledAlert();
			if (!EnableAccountDateRangeIsValid())
				endingDateControl.DisplayDateRangeWarning();
		}

		private void RowChanged(object sender, EventArgs e)
		{
			FireDataChanged();
		}

		/// <summary>
		/// Pages 0 and 1 are the built-in settings and roles pages; later pages come from AddTab,
		/// whose add-in control is the page's first child.
		/// </summary>
		private void tabControl_Selected(object sender, TabControlEventArgs e)
		{
			// Each extender can override tab selection event based on how selected tab is set.
			if (e.TabPageIndex > 1)
			{
				var control = e.TabPage.Controls[0] as IExtendUserSetup;
				if (control != null)
				{
					control.TabSelected();
				}
			}
		}

		/// <summary>
		/// Setting Disabled on the cached user can throw RowColumnException. In that case the radio
		/// pair is flipped back to enabled and no change event fires, so the invalid state surfaces
		/// later through validation on save.
		/// </summary>
		private void disableAccount_CheckedChanged(object sender, EventArgs e)
		{
			if (disableAccount.Checked)
			{
				// Disabling is opposite to what this is saying. 
				// DateRangePanel enabled = account is valid and not disabled. 
				// This is "disabled" alert. Show the alert when it becomes truly disabled.
				try
				{
					_userServices.CachedUserClass.Disabled = true;
				}
				catch (RowColumnException)
				{
					//Because it's on a loseFocus, the user hasn't finished yet and so the value is invalid.
					//Display the error when user clicks "Save" instead of obfuscating with message now.
					enableAccount.Checked = true;
					return;
				}
			}
			enableAccount.Checked = !disableAccount.Checked;
			FireDataChanged();
		}

		/// <summary>
		/// Unticking enableAccount (when disableAccount is picked) leaves the cached flag to the
		/// disable handler; either way the date range panel follows the radio state.
		/// </summary>
		private void enableAccount_CheckedChanged(object sender, EventArgs e)
		{
			if (enableAccount.Checked)
			{
				 _userServices.CachedUserClass.Disabled = false;
			}
			dateRangePanel.Enabled = enableAccount.Checked;

			HideDisabledAlert();

			FireDataChanged();
		}

		#region Methods

		/// <summary>
		/// newPasswordPanel.Enabled doubles as the record of whether the panel is currently laid
		/// out. Its height is added back to passwordSettingsPanel only when it was previously
		/// removed, so repeated calls never grow the panel twice.
		/// </summary>
		private bool DisplayNewUser()
		{
			_displayingNewUser = true;

			BindControlsToUser();

			HideLastLogonLabel();

			if (_readOnlyPasswordSettings)
			{
				InitializeReadOnlyPasswordSettings();
			}
			else
			{
				passwordEqualsUserNameRadioButton.Checked = true;
				setPasswordControl.Password = null;
				setPasswordButton.Visible = false;

				if (!newPasswordPanel.Enabled)
				{
					passwordSettingsPanel.Size = new Size(passwordSettingsPanel.Width,
						passwordSettingsPanel.Height + newPasswordPanel.Height);
					newPasswordPanel.Visible = true;
					newPasswordPanel.Enabled = true;
				}
			}

			HideLockedAlert();
			HideDisabledAlert();

			return true;
		}

		/// <summary>
		/// Mirrors DisplayNewUser: the new-password panel is collapsed and its height removed only
		/// if it is currently enabled. Existing users change passwords through the set-password
		/// button instead.
		/// </summary>
		private bool DisplayExistingUser()
		{
			_displayingNewUser = false;

			BindControlsToUser();

			//Display different stuff if cancelling from the "Add" button
			if (_userServices.CachedUserClass.LastSuccessfulLogin > DateTime.MinValue)
				ShowLastLogonLabel();
			else
				HideLastLogonLabel();

			if(_readOnlyPasswordSettings)
			{
				InitializeReadOnlyPasswordSettings();
			}
			else
			{
				// display password controls properly
				if (newPasswordPanel.Enabled)
				{
					passwordSettingsPanel.Size = new Size(passwordSettingsPanel.Width,
						passwordSettingsPanel.Height - newPasswordPanel.Height);
					newPasswordPanel.Visible = false;
					newPasswordPanel.Enabled = false;
				}

				setPasswordButton.Visible = true;
			}

			InitializeLockedAlert();
			InitializeDisabledAlert();

			return true;
		}

		/// <summary>
		/// Used when the same user is shown again; it leaves the password layout, last logon label
		/// and alerts as they are.
		/// </summary>
		private bool RedisplayExistingUser()
		{
			// The user is the same one, but data has changed, so just rebind the controls
			_displayingNewUser = false;
			BindControlsToUser();

			return true;
		}

		/// <summary>
		/// Sets up the password settings with all settings readonly.
		/// Users that don't have privilege update password settings see these controls.
		/// </summary>
		private void InitializeReadOnlyPasswordSettings()
		{
			noPasswordSettingsLabel.Visible = false;
			changePasswordAtLogonLabel.Visible = false;
			cannotChangePasswordLabel.Visible = false;
			passwordNeverExpiresLabel.Visible = false;

			if (!_userServices.CachedUserClass.ForcePasswordUpdateAtNextLogin &&
			    !_userServices.CachedUserClass.DisablePasswordChange &&
			    !_userServices.CachedUserClass.PasswordNeverExpires)
			{
				noPasswordSettingsLabel.Visible = true;
			}
			else
			{
				if (_userServices.CachedUserClass.ForcePasswordUpdateAtNextLogin)
					changePasswordAtLogonLabel.Visible = true;

				if (_userServices.CachedUserClass.DisablePasswordChange)
					cannotChangePasswordLabel.Visible = true;

				if (_userServices.CachedUserClass.PasswordNeverExpires)
					passwordNeverExpiresLabel.Visible = true;
			}
		}

		private void HideLastLogonLabel()
		{
			lastLogonLabel.Visible = false;
		}

		private void ShowLastLogonLabel()
		{
			lastLogonLabel.Visible = true;
		}

		/// <summary>
		/// Save the current values from the User Setup tool.
		/// </summary>
		/// <returns><c>true</c> if the data was saved; otherwise, <c>false</c>.</returns>
		private bool SaveControlValues()
		{
			if (_displayingNewUser)
			{
				if (passwordEqualsUserNameRadioButton.Checked)
				{
					_userServices.CachedUserClass.UnhashedClearTextPassword = userNameControl.UserName;
				}
				else if (setPasswordControl.ValidateConfirmPassword())
				{
					if (!PasswordGoodForODBC())
					{
						return false;
					}

					if (setPasswordControl.Password.Length > 0)
						_userServices.CachedUserClass.UnhashedSecurePassword = setPasswordControl.Password;
				}
				else
				{
					TaskMessageBox.Show(Strings.PasswordErrorConfirmPasswordError_Instruction, Strings.UserSetup,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					setPasswordControl.Focus();
					return false;
				}
			}
			else
			{
				if (!PasswordGoodForODBC())
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Returns false only when the password has special characters and the warning is
		/// cancelled. After the user accepts, the first DataSetupControl ancestor is refreshed and
		/// the cursor saved before the message box is restored.
		/// </summary>
		private bool PasswordGoodForODBC()
		{
			if (setPasswordControl.ValidateSpecialCharacters())
			{
				Cursor cursor = Cursor.Current;
				if (TaskMessageBox.Show(Strings.PasswordODBCWarningConfirmPassword, Strings.UserSetup,
					MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
				{
					setPasswordControl.Focus();
					return false;
				}

				//Due to pulling the parent up the tree, the processing can take enough time for the cursor to turn back to an hour glass
				//while this return is processing a long series of retrievals to hydrate a tree from its children on down to the extender
				//So we cache the cursor before this, reset it, and refresh the parent to deal with the object image needing to update on these steps
				for (Control parent = this.Parent; parent != null; parent = parent.Parent)
				{
					if (parent is DataSetupControl)
					{
						parent.Refresh();
						break;
					}
				}

				Cursor.Current = cursor;

			}
			return true;
		}

		#region Binding

		/// <summary>
		/// Each binding is cleared before being re-added, because Windows Forms rejects a second
		/// binding to the same property and this method runs on every display. The disabled flag is
		/// copied rather than bound, and setting it raises disableAccount_CheckedChanged and
		/// DataChanged. Throws ArgumentException if no user is cached.
		/// </summary>
		private void BindControlsToUser()
		{
			if (_userServices.CachedUserClass != null)
			{
				userNameControl.BindControlsToUser(_userServices.CachedUserClass);
                var lastLogonLabelBinding = new Binding("Text", _userServices.CachedUserClass, "LastSuccessfulLogin");
                lastLogonLabelBinding.Format += lastLogonLabelBinding_Format;
				lastLogonLabel.DataBindings.Clear();
				lastLogonLabel.DataBindings.Add(lastLogonLabelBinding);

				disableAccount.Checked = _userServices.CachedUserClass.Disabled;
				enableUserOnDateTimePickerExt.DataBindings.Clear();
				enableUserOnDateTimePickerExt.DataBindings.Add("Value", _userServices.CachedUserClass, "EnableDate");
				endingDateControl.DataBindings.Clear();
				endingDateControl.DataBindings.Add("Date", _userServices.CachedUserClass, "DisableDate");

				changePasswordAtLogonCheckBox.DataBindings.Clear();
				changePasswordAtLogonCheckBox.DataBindings.Add("Checked", _userServices.CachedUserClass,
					"ForcePasswordUpdateAtNextLogin");
				cannotChangePasswordCheckBox.DataBindings.Clear();
				cannotChangePasswordCheckBox.DataBindings.Add("Checked", _userServices.CachedUserClass, "DisablePasswordChange");
				passwordNeverExpiresCheckBox.DataBindings.Clear();
				passwordNeverExpiresCheckBox.DataBindings.Add("Checked", _userServices.CachedUserClass, "PasswordNeverExpires");

				rolesControl.SetSelectedRolesForUser(_userServices);

				// Add-in controls are re-initialized on every bind so they always reflect the
				// currently cached user.
				foreach (var extensionControl in _extensionControls)
				{
					((IExtendUserSetup)extensionControl).Initialize(_session, _userServices, agentControlExtender,
						formValidationManagerAgent, _launchedFrom);
				}
			}
			else
				throw new ArgumentException(Strings.Exception_NullCachedUserClass, "_userServices");
		}

		#endregion

		#region Alert methods

		private void InitializeLockedAlert()
		{
			if (_userServices.CachedUserClass.Locked)
				DisplayLockedAlert(_userServices.CachedUserClass);
			else
				HideLockedAlert();
		}

		/// <summary>
		/// Exactly one failure uses the singular text, which takes only the date and time. Any
		/// other count, for example 3, is passed as the third format argument.
		/// </summary>
		private void DisplayLockedAlert(UserAggregateClass user)
		{
			if (!lockedAlertControl.Visible)
			{
				lockedAlertSpacerPanel.Visible = true;
				lockedAlertControl.Visible = true;
			}

			// Always reset the button's visibility
			lockedAlertControl.DisplayAlert(true);

			if (user.LoginFailureCount == 1)
				lockedAlertControl.AlertText =
					string.Format(CultureInfo.CurrentCulture, Strings.UserSetupLockedAlertOneUnsuccessfulAttempt,
						user.LastFailedLogin.ToString("d",CultureInfo.CurrentCulture),user.LastFailedLogin.ToString("t",CultureInfo.CurrentCulture));
			else
				lockedAlertControl.AlertText = string.Format(CultureInfo.CurrentCulture, Strings.UserSetupLockedAlert,
					user.LastFailedLogin.ToString("d", CultureInfo.CurrentCulture), user.LastFailedLogin.ToString("t", CultureInfo.CurrentCulture), user.LoginFailureCount);
		}

		private void HideLockedAlert()
		{
			lockedAlertSpacerPanel.Visible = false;
			lockedAlertControl.Visible = false;
		}

		/// <summary>
		/// Displays the disabled alert, if the user is disabled.
		/// </summary>
		private void InitializeDisabledAlert()
		{
			// Only show the alert if the user is disabled
			if (_userServices.CachedUserIsDisabled())
				DisplayDisabledAlert();
			else
				HideDisabledAlert();
		}

		/// <summary>
		/// When the cached Disabled flag is false but the user still counts as disabled, the
		/// period-expired directions are used instead of the enable-account directions.
		/// </summary>
		private void DisplayDisabledAlert()
		{
			if (!_displayingDisabledAlert)
			{
				disabledAlertSpacerPanel.Visible = true;
				disabledAlertControl.Visible = true;

				accountSettingsPanel.Size = new Size(accountSettingsPanel.Width,
					accountSettingsPanel.Height + disabledAlertControl.Height + disabledAlertSpacerPanel.Height);

				_displayingDisabledAlert = true;
			}

			if (_userServices.CachedUserClass.Disabled)
				disabledAlertControl.AlertText =
					string.Format(CultureInfo.CurrentCulture, Strings.UserSetupDisableAlertText, Strings.UserSetupEnableAccountDirections);
			else
				disabledAlertControl.AlertText = string.Format(CultureInfo.CurrentCulture, Strings.UserSetupDisableAlertText,
					Strings.UserSetupEnableAccountDirectionsPeriodExpired);
		}

		/// <summary>
		/// Hides only when the account is enabled and today lies within the range. For example, a
		/// start date of tomorrow keeps the alert visible. The height removed matches what
		/// DisplayDisabledAlert added.
		/// </summary>
		private void HideDisabledAlert()
		{
			if (_displayingDisabledAlert && enableAccount.Checked && enableUserOnDateTimePickerExt.Value <= DateTime.Now &&
				endingDateControl.Date >= DateTime.Now)
			{
				disabledAlertSpacerPanel.Visible = false;
				disabledAlertControl.Visible = false;

				accountSettingsPanel.Size = new Size(accountSettingsPanel.Width,
					accountSettingsPanel.Height - disabledAlertControl.Height - disabledAlertSpacerPanel.Height);

				_displayingDisabledAlert = false;
			}
		}

		#endregion

		/// <summary>
		/// The range is inclusive, so equal start and end dates are valid.
		/// </summary>
		private bool EnableAccountDateRangeIsValid()
		{
			if (enableUserOnDateTimePickerExt.Value <= endingDateControl.Date)
				return true;

			return false;
		}

		/// <summary>
		/// Pulls the user list row into the user control fields
		/// </summary>
		/// <param name="userID">The unique user ID for the desired user.</param>
		private void DisplayUser(string userID)
		{
			// An empty name means the listed row was deleted or is invalid; the form falls back to
			// a blank new user rather than failing.
			string name = UserClass.GetNameFromId(EntityServiceFactory.Create(_session), userID);

			//check for row deletion / invalidations from the user list
			//Invalid or deleted rows are not an exception
			if (string.IsNullOrEmpty(name))
			{
				// A user just added is not stored yet and stays cached; another user cached is dropped.
				if (_userServices.CachedUserClass == null || _userServices.CachedUserClass.UserId != userID)
					_userServices.NewUser();
				DisplayNewUser();
				return;
			}

			// Selecting the user already in the cache skips retrieval and only rebinds, so edits
			// held in the cached object stay visible.
			bool sameRow = false;

			// Set indicator when selected same user again or data changed
			if (_userServices.CachedUserClass != null && _userServices.CachedUserClass.UserId == userID
			    && !string.IsNullOrEmpty(userID))
			{
				sameRow = true;
			}

			if (_userServices.CachedUserClass == null)
				_userServices.RetrieveUserById(userID);
			else if (!string.IsNullOrEmpty(userID) && _userServices.CachedUserClass.UserId != userID)
				_userServices.RetrieveUserById(userID);

			if (sameRow)
				RedisplayExistingUser();
			else
				DisplayExistingUser();
		}

		#endregion

		/// <summary>
		/// Every edit handler funnels through here; with no subscribers nothing happens.
		/// </summary>
		private void FireDataChanged()
		{
			if (DataChanged != null)
				DataChanged(this, new EventArgs());
		}

		#region InitializeComponent

		/// <summary>
		/// Disposes the designer's component container, which holds non-control components, before
		/// the base control releases its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires change handlers: the date pickers, user name, password and
		/// roles controls all report through RowChanged. The designer defaults are enabled account,
		/// password equals user name, and change password at logon ticked.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserSetupControl));
			var newSecureString = new System.Security.SecureString();
			this.endingDateControl = new Sage.Windows.Forms.ActivitySecurity.Internal.EndingDateControl();
			this.disableUserOnLabel = new System.Windows.Forms.Label();
			this.userPanel = new System.Windows.Forms.Panel();
			this.lastLogonLabel = new System.Windows.Forms.Label();
			this.userNameControl = new Sage.Windows.Forms.ActivitySecurity.Internal.UserNameControl();
			this.accountSettingsPanel = new System.Windows.Forms.Panel();
			this.dateRangePanel = new System.Windows.Forms.Panel();
			this.enableUserOnPanel = new System.Windows.Forms.Panel();
			this.enableUserOnDateTimePickerExt = new Sage.Windows.Forms.SyncfusionExtensions.DateTimePickerExt2();
			this.enableUserOnLabel = new System.Windows.Forms.Label();
			this.enableAccount = new System.Windows.Forms.RadioButton();
			this.disableAccount = new System.Windows.Forms.RadioButton();
			this.disabledAlertSpacerPanel = new System.Windows.Forms.Panel();
			this.disabledAlertControl = new Sage.Windows.Forms.ActivitySecurity.Internal.AlertControl();
			this.accountSettingsHeadingControl = new Sage.Windows.Forms.ActivitySecurity.HeadingControl();
			this.passwordSettingsPanel = new System.Windows.Forms.Panel();
			this.passwordNeverExpiresCheckBox = new System.Windows.Forms.CheckBox();
			this.cannotChangePasswordCheckBox = new System.Windows.Forms.CheckBox();
			this.setPasswordPanel = new System.Windows.Forms.Panel();
			this.changePasswordAtLogonCheckBox = new System.Windows.Forms.CheckBox();
			this.setPasswordButton = new System.Windows.Forms.Button();
			this.newPasswordPanel = new System.Windows.Forms.Panel();
			this.setPasswordControl = new Sage.Windows.Forms.ActivitySecurity.Internal.SetPasswordControl();
			this.setPasswordRadioButton = new System.Windows.Forms.RadioButton();
			this.passwordEqualsUserNameRadioButton = new System.Windows.Forms.RadioButton();
			this.passwordSettingsHeadingControl = new Sage.Windows.Forms.ActivitySecurity.HeadingControl();
			this.rolesPanel = new System.Windows.Forms.Panel();
			this.rolesControl = new Sage.Windows.Forms.ActivitySecurity.Internal.RolesControl();
			this.lockedAlertSpacerPanel = new System.Windows.Forms.Panel();
			this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.settingsPage = new System.Windows.Forms.TabPage();
			this.passwordSettingsReadOnlyPanel = new System.Windows.Forms.Panel();
			this.passwordNeverExpiresLabel = new System.Windows.Forms.Label();
			this.cannotChangePasswordLabel = new System.Windows.Forms.Label();
			this.changePasswordAtLogonLabel = new System.Windows.Forms.Label();
			this.noPasswordSettingsLabel = new System.Windows.Forms.Label();
			this.readOnlyPasswordSettingsHeadingControl = new Sage.Windows.Forms.ActivitySecurity.HeadingControl();
			this.rolesPage = new System.Windows.Forms.TabPage();
			this.lockedAlertControl = new Sage.Windows.Forms.ActivitySecurity.Internal.AlertControl();
			this.formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
			var panelNameColumnName = new Panel();
			panelNameColumnName.SuspendLayout();
			this.userPanel.SuspendLayout();
			this.accountSettingsPanel.SuspendLayout();
			this.dateRangePanel.SuspendLayout();
			this.enableUserOnPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.enableUserOnDateTimePickerExt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.enableUserOnDateTimePickerExt.Calendar)).BeginInit();
			this.passwordSettingsPanel.SuspendLayout();
			this.setPasswordPanel.SuspendLayout();
			this.newPasswordPanel.SuspendLayout();
			this.rolesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
			this.tabControl.SuspendLayout();
			this.settingsPage.SuspendLayout();
			this.passwordSettingsReadOnlyPanel.SuspendLayout();
			this.rolesPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelNameColumnName
			// 
			this.agentControlExtender.SetColumnName(panelNameColumnName, null);
			panelNameColumnName.Controls.Add(this.endingDateControl);
			panelNameColumnName.Controls.Add(this.disableUserOnLabel);
			resources.ApplyResources(panelNameColumnName, "disableUserOnPanel");
			this.agentControlExtender.SetMappingName(panelNameColumnName, null);
			panelNameColumnName.Name = "disableUserOnPanel";
			this.agentControlExtender.SetSourceTableName(panelNameColumnName, null);
			this.agentControlExtender.SetTableName(panelNameColumnName, null);
			// 
			// endingDateControl
			// 
			this.agentControlExtender.SetColumnName(this.endingDateControl, null);
			this.endingDateControl.Date = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.endingDateControl.DatePrefill = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
			resources.ApplyResources(this.endingDateControl, "endingDateControl");
			this.agentControlExtender.SetMappingName(this.endingDateControl, "");
			this.endingDateControl.Name = "endingDateControl";
			this.agentControlExtender.SetSourceTableName(this.endingDateControl, null);
			this.agentControlExtender.SetTableName(this.endingDateControl, null);
			this.endingDateControl.DataChanged += new System.EventHandler(this.RowChanged);
			this.endingDateControl.Validated += new System.EventHandler(this.endingDateControl_Validated);
			// 
			// disableUserOnLabel
			// 
			this.agentControlExtender.SetColumnName(this.disableUserOnLabel, null);
			resources.ApplyResources(this.disableUserOnLabel, "disableUserOnLabel");
			this.agentControlExtender.SetMappingName(this.disableUserOnLabel, null);
			this.disableUserOnLabel.Name = "disableUserOnLabel";
			this.agentControlExtender.SetSourceTableName(this.disableUserOnLabel, null);
			this.agentControlExtender.SetTableName(this.disableUserOnLabel, null);
			// 
			// userPanel
			// 
			this.agentControlExtender.SetColumnName(this.userPanel, null);
			this.userPanel.Controls.Add(this.lastLogonLabel);
			this.userPanel.Controls.Add(this.userNameControl);
			resources.ApplyResources(this.userPanel, "userPanel");
			this.agentControlExtender.SetMappingName(this.userPanel, null);
			this.userPanel.Name = "userPanel";
			this.agentControlExtender.SetSourceTableName(this.userPanel, null);
			this.agentControlExtender.SetTableName(this.userPanel, null);
			// 
			// lastLogonLabel
			// 
			this.agentControlExtender.SetColumnName(this.lastLogonLabel, null);
			resources.ApplyResources(this.lastLogonLabel, "lastLogonLabel");
			this.agentControlExtender.SetMappingName(this.lastLogonLabel, null);
			this.lastLogonLabel.Name = "lastLogonLabel";
			this.agentControlExtender.SetSourceTableName(this.lastLogonLabel, null);
			this.agentControlExtender.SetTableName(this.lastLogonLabel, null);
			// 
			// userNameControl
			// 
			this.agentControlExtender.SetColumnName(this.userNameControl, null);
			this.userNameControl.Description = "";
			resources.ApplyResources(this.userNameControl, "userNameControl");
			this.userNameControl.LabelWidth = 85;
			this.agentControlExtender.SetMappingName(this.userNameControl, null);
			this.userNameControl.Name = "userNameControl";
			this.agentControlExtender.SetSourceTableName(this.userNameControl, null);
			this.agentControlExtender.SetTableName(this.userNameControl, null);
			this.userNameControl.UserName = "";
			this.userNameControl.WindowsUser = "";
			this.userNameControl.DataChanged += new System.EventHandler(this.RowChanged);
			// 
			// accountSettingsPanel
			// 
			this.agentControlExtender.SetColumnName(this.accountSettingsPanel, null);
			this.accountSettingsPanel.Controls.Add(this.dateRangePanel);
			this.accountSettingsPanel.Controls.Add(this.enableAccount);
			this.accountSettingsPanel.Controls.Add(this.disableAccount);
			this.accountSettingsPanel.Controls.Add(this.disabledAlertSpacerPanel);
			this.accountSettingsPanel.Controls.Add(this.disabledAlertControl);
			this.accountSettingsPanel.Controls.Add(this.accountSettingsHeadingControl);
			resources.ApplyResources(this.accountSettingsPanel, "accountSettingsPanel");
			this.agentControlExtender.SetMappingName(this.accountSettingsPanel, null);
			this.accountSettingsPanel.Name = "accountSettingsPanel";
			this.agentControlExtender.SetSourceTableName(this.accountSettingsPanel, null);
			this.agentControlExtender.SetTableName(this.accountSettingsPanel, null);
			// 
			// dateRangePanel
			// 
			this.agentControlExtender.SetColumnName(this.dateRangePanel, null);
			this.dateRangePanel.Controls.Add(panelNameColumnName);
			this.dateRangePanel.Controls.Add(this.enableUserOnPanel);
			resources.ApplyResources(this.dateRangePanel, "dateRangePanel");
			this.agentControlExtender.SetMappingName(this.dateRangePanel, null);
			this.dateRangePanel.Name = "dateRangePanel";
			this.agentControlExtender.SetSourceTableName(this.dateRangePanel, null);
			this.agentControlExtender.SetTableName(this.dateRangePanel, null);
			// 
			// enableUserOnPanel
			// 
			this.agentControlExtender.SetColumnName(this.enableUserOnPanel, null);
			this.enableUserOnPanel.Controls.Add(this.enableUserOnDateTimePickerExt);
			this.enableUserOnPanel.Controls.Add(this.enableUserOnLabel);
			resources.ApplyResources(this.enableUserOnPanel, "enableUserOnPanel");
			this.agentControlExtender.SetMappingName(this.enableUserOnPanel, null);
			this.enableUserOnPanel.Name = "enableUserOnPanel";
			this.agentControlExtender.SetSourceTableName(this.enableUserOnPanel, null);
			this.agentControlExtender.SetTableName(this.enableUserOnPanel, null);
			// 
			// enableUserOnDateTimePickerExt
			// 
			this.enableUserOnDateTimePickerExt.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
			this.enableUserOnDateTimePickerExt.Calendar.AllowMultipleSelection = false;
			this.enableUserOnDateTimePickerExt.Calendar.Culture = new System.Globalization.CultureInfo("en-US");
			this.enableUserOnDateTimePickerExt.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.enableUserOnDateTimePickerExt.Calendar.DaysFont = new System.Drawing.Font("Tahoma", 7F);
			this.enableUserOnDateTimePickerExt.Calendar.DaysHeaderInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(238))))));
			this.enableUserOnDateTimePickerExt.Calendar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.Dock")));
			this.enableUserOnDateTimePickerExt.Calendar.Font = ((System.Drawing.Font)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.Font")));
			this.enableUserOnDateTimePickerExt.Calendar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.enableUserOnDateTimePickerExt.Calendar.HeaderStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
			this.enableUserOnDateTimePickerExt.Calendar.HeadForeColor = System.Drawing.SystemColors.ControlText;
			this.enableUserOnDateTimePickerExt.Calendar.Location = ((System.Drawing.Point)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.Location")));
			this.enableUserOnDateTimePickerExt.Calendar.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.enableUserOnDateTimePickerExt.Calendar.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.enableUserOnDateTimePickerExt.Calendar.Name = "monthCalendar";
			this.enableUserOnDateTimePickerExt.Calendar.NoneButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.NoneButton.ImeMode")));
			this.enableUserOnDateTimePickerExt.Calendar.NoneButton.Location = ((System.Drawing.Point)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.NoneButton.Location")));
			this.enableUserOnDateTimePickerExt.Calendar.NoneButton.Visible = ((bool)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.NoneButton.Visible")));
			this.enableUserOnDateTimePickerExt.Calendar.ScrollButtonSize = new System.Drawing.Size(15, 15);
			this.enableUserOnDateTimePickerExt.Calendar.SelectedDates = new System.DateTime[] {
        new System.DateTime(1753, 1, 1, 0, 0, 0, 0)};
			this.enableUserOnDateTimePickerExt.Calendar.Size = ((System.Drawing.Size)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.Size")));
			this.enableUserOnDateTimePickerExt.Calendar.SizeToFit = true;
			this.enableUserOnDateTimePickerExt.Calendar.Style = Syncfusion.Windows.Forms.VisualStyle.Default;
			this.enableUserOnDateTimePickerExt.Calendar.TabIndex = ((int)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.TabIndex")));
			this.enableUserOnDateTimePickerExt.Calendar.TodayButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.TodayButton.ImeMode")));
			this.enableUserOnDateTimePickerExt.Calendar.TodayButton.Location = ((System.Drawing.Point)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.TodayButton.Location")));
			this.enableUserOnDateTimePickerExt.Calendar.TodayButton.Size = ((System.Drawing.Size)(resources.GetObject("enableUserOnDateTimePickerExt.Calendar.TodayButton.Size")));
			this.enableUserOnDateTimePickerExt.Calendar.WeekFont = new System.Drawing.Font("Verdana", 8F);
			this.enableUserOnDateTimePickerExt.Calendar.WeekInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.PathRectangle, System.Drawing.Color.PeachPuff, System.Drawing.Color.AntiqueWhite);
			this.enableUserOnDateTimePickerExt.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.enableUserOnDateTimePickerExt.CalendarSize = new System.Drawing.Size(176, 176);
			this.enableUserOnDateTimePickerExt.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
			this.enableUserOnDateTimePickerExt.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
			this.agentControlExtender.SetColumnName(this.enableUserOnDateTimePickerExt, null);
			this.enableUserOnDateTimePickerExt.Culture = new System.Globalization.CultureInfo("en-US");
			this.enableUserOnDateTimePickerExt.CustomFormat = "M/d/yyyy";
			this.enableUserOnDateTimePickerExt.DigitYear = 2000;
			resources.ApplyResources(this.enableUserOnDateTimePickerExt, "enableUserOnDateTimePickerExt");
			this.enableUserOnDateTimePickerExt.DropDownImage = null;
			this.enableUserOnDateTimePickerExt.EnableNullDate = false;
			this.enableUserOnDateTimePickerExt.EnableNullKeys = false;
			this.enableUserOnDateTimePickerExt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.agentControlExtender.SetMappingName(this.enableUserOnDateTimePickerExt, "EnableUserOnDateTimePickerExt");
			this.enableUserOnDateTimePickerExt.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.enableUserOnDateTimePickerExt.Name = "enableUserOnDateTimePickerExt";
			this.enableUserOnDateTimePickerExt.NoneButtonVisible = false;
			this.enableUserOnDateTimePickerExt.NullModeKeyReset = Syncfusion.Windows.Forms.Tools.NullModeKeyReset.Default;
			this.enableUserOnDateTimePickerExt.NullString = " ";
			this.enableUserOnDateTimePickerExt.ShowCheckBox = false;
			this.agentControlExtender.SetSourceTableName(this.enableUserOnDateTimePickerExt, null);
            this.enableUserOnDateTimePickerExt.TabForwarding = true;
			this.agentControlExtender.SetTableName(this.enableUserOnDateTimePickerExt, null);
			this.enableUserOnDateTimePickerExt.UseCurrentCulture = true;
			this.enableUserOnDateTimePickerExt.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.enableUserOnDateTimePickerExt.Validated += new System.EventHandler(this.enableUserOnDateTimePickerExt_Validated);
			this.enableUserOnDateTimePickerExt.ValueChanged += new System.EventHandler(this.RowChanged);
			// 
			// enableUserOnLabel
			// 
			this.agentControlExtender.SetColumnName(this.enableUserOnLabel, null);
			resources.ApplyResources(this.enableUserOnLabel, "enableUserOnLabel");
			this.agentControlExtender.SetMappingName(this.enableUserOnLabel, null);
			this.enableUserOnLabel.Name = "enableUserOnLabel";
			this.agentControlExtender.SetSourceTableName(this.enableUserOnLabel, null);
			this.agentControlExtender.SetTableName(this.enableUserOnLabel, null);
			// 
			// enableAccount
			// 
			resources.ApplyResources(this.enableAccount, "enableAccount");
			this.enableAccount.Checked = true;
			this.agentControlExtender.SetColumnName(this.enableAccount, null);
			this.agentControlExtender.SetMappingName(this.enableAccount, null);
			this.enableAccount.Name = "enableAccount";
			this.agentControlExtender.SetSourceTableName(this.enableAccount, null);
			this.agentControlExtender.SetTableName(this.enableAccount, null);
			this.enableAccount.TabStop = true;
			this.enableAccount.UseVisualStyleBackColor = true;
			this.enableAccount.CheckedChanged += new System.EventHandler(this.enableAccount_CheckedChanged);
			// 
			// disableAccount
			// 
			resources.ApplyResources(this.disableAccount, "disableAccount");
			this.agentControlExtender.SetColumnName(this.disableAccount, null);
			this.agentControlExtender.SetMappingName(this.disableAccount, null);
			this.disableAccount.Name = "disableAccount";
			this.agentControlExtender.SetSourceTableName(this.disableAccount, null);
			this.agentControlExtender.SetTableName(this.disableAccount, null);
			this.disableAccount.UseVisualStyleBackColor = true;
			this.disableAccount.CheckedChanged += new System.EventHandler(this.disableAccount_CheckedChanged);
			// 
			// disabledAlertSpacerPanel
			// 
			this.disabledAlertSpacerPanel.BackColor = System.Drawing.Color.Transparent;
			this.agentControlExtender.SetColumnName(this.disabledAlertSpacerPanel, null);
			resources.ApplyResources(this.disabledAlertSpacerPanel, "disabledAlertSpacerPanel");
			this.agentControlExtender.SetMappingName(this.disabledAlertSpacerPanel, null);
			this.disabledAlertSpacerPanel.Name = "disabledAlertSpacerPanel";
			this.agentControlExtender.SetSourceTableName(this.disabledAlertSpacerPanel, null);
			this.agentControlExtender.SetTableName(this.disabledAlertSpacerPanel, null);
			// 
			// disabledAlertControl
			// 
			this.disabledAlertControl.AlertText = "The account is unavailable. \r\nTo enable the account {0}.";
			this.disabledAlertControl.BackColor = System.Drawing.SystemColors.Info;
			this.disabledAlertControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disabledAlertControl.ButtonText = "";
			this.agentControlExtender.SetColumnName(this.disabledAlertControl, null);
			this.disabledAlertControl.DisplayButton = false;
			resources.ApplyResources(this.disabledAlertControl, "disabledAlertControl");
			this.agentControlExtender.SetMappingName(this.disabledAlertControl, null);
			this.disabledAlertControl.Name = "disabledAlertControl";
			this.disabledAlertControl.ResolutionText = "";
			this.agentControlExtender.SetSourceTableName(this.disabledAlertControl, null);
			this.agentControlExtender.SetTableName(this.disabledAlertControl, null);
			this.disabledAlertControl.TabStop = false;
			// 
			// accountSettingsHeadingControl
			// 
			this.agentControlExtender.SetColumnName(this.accountSettingsHeadingControl, null);
			resources.ApplyResources(this.accountSettingsHeadingControl, "accountSettingsHeadingControl");
			this.accountSettingsHeadingControl.Heading = "User Account Settings";
			this.agentControlExtender.SetMappingName(this.accountSettingsHeadingControl, null);
			this.accountSettingsHeadingControl.Name = "accountSettingsHeadingControl";
			this.agentControlExtender.SetSourceTableName(this.accountSettingsHeadingControl, null);
			this.agentControlExtender.SetTableName(this.accountSettingsHeadingControl, null);
			this.accountSettingsHeadingControl.TabStop = false;
			// 
			// passwordSettingsPanel
			// 
			this.agentControlExtender.SetColumnName(this.passwordSettingsPanel, null);
			this.passwordSettingsPanel.Controls.Add(this.passwordNeverExpiresCheckBox);
			this.passwordSettingsPanel.Controls.Add(this.cannotChangePasswordCheckBox);
			this.passwordSettingsPanel.Controls.Add(this.setPasswordPanel);
			this.passwordSettingsPanel.Controls.Add(this.newPasswordPanel);
			this.passwordSettingsPanel.Controls.Add(this.passwordSettingsHeadingControl);
			resources.ApplyResources(this.passwordSettingsPanel, "passwordSettingsPanel");
			this.agentControlExtender.SetMappingName(this.passwordSettingsPanel, null);
			this.passwordSettingsPanel.Name = "passwordSettingsPanel";
			this.agentControlExtender.SetSourceTableName(this.passwordSettingsPanel, null);
			this.agentControlExtender.SetTableName(this.passwordSettingsPanel, null);
			// 
			// passwordNeverExpiresCheckBox
			// 
			resources.ApplyResources(this.passwordNeverExpiresCheckBox, "passwordNeverExpiresCheckBox");
			this.agentControlExtender.SetColumnName(this.passwordNeverExpiresCheckBox, null);
			this.agentControlExtender.SetMappingName(this.passwordNeverExpiresCheckBox, null);
			this.passwordNeverExpiresCheckBox.Name = "passwordNeverExpiresCheckBox";
			this.agentControlExtender.SetSourceTableName(this.passwordNeverExpiresCheckBox, null);
			this.agentControlExtender.SetTableName(this.passwordNeverExpiresCheckBox, null);
			this.passwordNeverExpiresCheckBox.UseVisualStyleBackColor = true;
			this.passwordNeverExpiresCheckBox.CheckedChanged += new System.EventHandler(this.passwordNeverExpiresCheckBox_CheckedChanged);
			// 
			// cannotChangePasswordCheckBox
			// 
			resources.ApplyResources(this.cannotChangePasswordCheckBox, "cannotChangePasswordCheckBox");
			this.agentControlExtender.SetColumnName(this.cannotChangePasswordCheckBox, null);
			this.agentControlExtender.SetMappingName(this.cannotChangePasswordCheckBox, null);
			this.cannotChangePasswordCheckBox.Name = "cannotChangePasswordCheckBox";
			this.agentControlExtender.SetSourceTableName(this.cannotChangePasswordCheckBox, null);
			this.agentControlExtender.SetTableName(this.cannotChangePasswordCheckBox, null);
			this.cannotChangePasswordCheckBox.UseVisualStyleBackColor = true;
			this.cannotChangePasswordCheckBox.CheckedChanged += new System.EventHandler(this.cannotChangePasswordCheckBox_CheckedChanged);
			// 
			// setPasswordPanel
			// 
			this.agentControlExtender.SetColumnName(this.setPasswordPanel, null);
			this.setPasswordPanel.Controls.Add(this.changePasswordAtLogonCheckBox);
			this.setPasswordPanel.Controls.Add(this.setPasswordButton);
			resources.ApplyResources(this.setPasswordPanel, "setPasswordPanel");
			this.agentControlExtender.SetMappingName(this.setPasswordPanel, null);
			this.setPasswordPanel.Name = "setPasswordPanel";
			this.agentControlExtender.SetSourceTableName(this.setPasswordPanel, null);
			this.agentControlExtender.SetTableName(this.setPasswordPanel, null);
			// 
			// changePasswordAtLogonCheckBox
			// 
			resources.ApplyResources(this.changePasswordAtLogonCheckBox, "changePasswordAtLogonCheckBox");
			this.changePasswordAtLogonCheckBox.Checked = true;
			this.changePasswordAtLogonCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.agentControlExtender.SetColumnName(this.changePasswordAtLogonCheckBox, null);
			this.agentControlExtender.SetMappingName(this.changePasswordAtLogonCheckBox, null);
			this.changePasswordAtLogonCheckBox.Name = "changePasswordAtLogonCheckBox";
			this.agentControlExtender.SetSourceTableName(this.changePasswordAtLogonCheckBox, null);
			this.agentControlExtender.SetTableName(this.changePasswordAtLogonCheckBox, null);
			this.changePasswordAtLogonCheckBox.UseVisualStyleBackColor = true;
			this.changePasswordAtLogonCheckBox.CheckedChanged += new System.EventHandler(this.changePasswordAtLogonCheckBox_CheckedChanged);
			// 
			// setPasswordButton
			// 
			this.agentControlExtender.SetColumnName(this.setPasswordButton, null);
			resources.ApplyResources(this.setPasswordButton, "setPasswordButton");
			this.agentControlExtender.SetMappingName(this.setPasswordButton, null);
			this.setPasswordButton.Name = "setPasswordButton";
			this.agentControlExtender.SetSourceTableName(this.setPasswordButton, null);
			this.agentControlExtender.SetTableName(this.setPasswordButton, null);
			this.setPasswordButton.UseVisualStyleBackColor = true;
			this.setPasswordButton.Click += new System.EventHandler(this.setPasswordButton_Click);
			// 
			// newPasswordPanel
			// 
			this.agentControlExtender.SetColumnName(this.newPasswordPanel, null);
			this.newPasswordPanel.Controls.Add(this.setPasswordControl);
			this.newPasswordPanel.Controls.Add(this.setPasswordRadioButton);
			this.newPasswordPanel.Controls.Add(this.passwordEqualsUserNameRadioButton);
			resources.ApplyResources(this.newPasswordPanel, "newPasswordPanel");
			this.agentControlExtender.SetMappingName(this.newPasswordPanel, null);
			this.newPasswordPanel.Name = "newPasswordPanel";
			this.agentControlExtender.SetSourceTableName(this.newPasswordPanel, null);
			this.agentControlExtender.SetTableName(this.newPasswordPanel, null);
			// 
			// setPasswordControl
			// 
			this.agentControlExtender.SetColumnName(this.setPasswordControl, null);
			resources.ApplyResources(this.setPasswordControl, "setPasswordControl");
			this.setPasswordControl.LabelWidth = 105;
			this.agentControlExtender.SetMappingName(this.setPasswordControl, null);
			this.setPasswordControl.Name = "setPasswordControl";
			this.setPasswordControl.Password = newSecureString;
			this.setPasswordControl.PasswordLabel = "Password:";
			this.agentControlExtender.SetSourceTableName(this.setPasswordControl, null);
			this.agentControlExtender.SetTableName(this.setPasswordControl, null);
			this.setPasswordControl.ValidatePasswordStrength = false;
			this.setPasswordControl.DataChanged += new System.EventHandler(this.RowChanged);
			// 
			// setPasswordRadioButton
			// 
			resources.ApplyResources(this.setPasswordRadioButton, "setPasswordRadioButton");
			this.agentControlExtender.SetColumnName(this.setPasswordRadioButton, null);
			this.agentControlExtender.SetMappingName(this.setPasswordRadioButton, null);
			this.setPasswordRadioButton.Name = "setPasswordRadioButton";
			this.agentControlExtender.SetSourceTableName(this.setPasswordRadioButton, null);
			this.agentControlExtender.SetTableName(this.setPasswordRadioButton, null);
			this.setPasswordRadioButton.UseVisualStyleBackColor = true;
			this.setPasswordRadioButton.CheckedChanged += new System.EventHandler(this.setPasswordRadioButton_CheckedChanged);
			// 
			// passwordEqualsUserNameRadioButton
			// 
			resources.ApplyResources(this.passwordEqualsUserNameRadioButton, "passwordEqualsUserNameRadioButton");
			this.passwordEqualsUserNameRadioButton.Checked = true;
			this.agentControlExtender.SetColumnName(this.passwordEqualsUserNameRadioButton, null);
			this.agentControlExtender.SetMappingName(this.passwordEqualsUserNameRadioButton, null);
			this.passwordEqualsUserNameRadioButton.Name = "passwordEqualsUserNameRadioButton";
			this.agentControlExtender.SetSourceTableName(this.passwordEqualsUserNameRadioButton, null);
			this.agentControlExtender.SetTableName(this.passwordEqualsUserNameRadioButton, null);
			this.passwordEqualsUserNameRadioButton.TabStop = true;
			this.passwordEqualsUserNameRadioButton.UseVisualStyleBackColor = true;
			// 
			// passwordSettingsHeadingControl
			// 
			this.agentControlExtender.SetColumnName(this.passwordSettingsHeadingControl, null);
			resources.ApplyResources(this.passwordSettingsHeadingControl, "passwordSettingsHeadingControl");
			this.passwordSettingsHeadingControl.Heading = "Password Settings";
			this.agentControlExtender.SetMappingName(this.passwordSettingsHeadingControl, null);
			this.passwordSettingsHeadingControl.Name = "passwordSettingsHeadingControl";
			this.agentControlExtender.SetSourceTableName(this.passwordSettingsHeadingControl, null);
			this.agentControlExtender.SetTableName(this.passwordSettingsHeadingControl, null);
			this.passwordSettingsHeadingControl.TabStop = false;
			// 
			// rolesPanel
			// 
			this.agentControlExtender.SetColumnName(this.rolesPanel, null);
			this.rolesPanel.Controls.Add(this.rolesControl);
			resources.ApplyResources(this.rolesPanel, "rolesPanel");
			this.agentControlExtender.SetMappingName(this.rolesPanel, null);
			this.rolesPanel.Name = "rolesPanel";
			this.agentControlExtender.SetSourceTableName(this.rolesPanel, null);
			this.agentControlExtender.SetTableName(this.rolesPanel, null);
			// 
			// rolesControl
			// 
			this.agentControlExtender.SetColumnName(this.rolesControl, null);
			resources.ApplyResources(this.rolesControl, "rolesControl");
			this.agentControlExtender.SetMappingName(this.rolesControl, null);
			this.rolesControl.Name = "rolesControl";
			this.agentControlExtender.SetSourceTableName(this.rolesControl, null);
			this.agentControlExtender.SetTableName(this.rolesControl, null);
			this.rolesControl.DataChanged += new System.EventHandler(this.RowChanged);
			// 
			// lockedAlertSpacerPanel
			// 
			this.agentControlExtender.SetColumnName(this.lockedAlertSpacerPanel, null);
			resources.ApplyResources(this.lockedAlertSpacerPanel, "lockedAlertSpacerPanel");
			this.agentControlExtender.SetMappingName(this.lockedAlertSpacerPanel, null);
			this.lockedAlertSpacerPanel.Name = "lockedAlertSpacerPanel";
			this.agentControlExtender.SetSourceTableName(this.lockedAlertSpacerPanel, null);
			this.agentControlExtender.SetTableName(this.lockedAlertSpacerPanel, null);
			// 
			// agentControlExtender
			// 
			this.agentControlExtender.ContainerControl = this;
			// 
			// tabControl
			// 
			this.agentControlExtender.SetColumnName(this.tabControl, null);
			this.tabControl.Controls.Add(this.settingsPage);
			this.tabControl.Controls.Add(this.rolesPage);
			resources.ApplyResources(this.tabControl, "tabControl");
			this.agentControlExtender.SetMappingName(this.tabControl, null);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.agentControlExtender.SetSourceTableName(this.tabControl, null);
			this.agentControlExtender.SetTableName(this.tabControl, null);
			this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
			// 
			// settingsPage
			// 
			this.agentControlExtender.SetColumnName(this.settingsPage, null);
			this.settingsPage.Controls.Add(this.passwordSettingsReadOnlyPanel);
			this.settingsPage.Controls.Add(this.passwordSettingsPanel);
			this.settingsPage.Controls.Add(this.accountSettingsPanel);
			resources.ApplyResources(this.settingsPage, "settingsPage");
			this.agentControlExtender.SetMappingName(this.settingsPage, null);
			this.settingsPage.Name = "settingsPage";
			this.agentControlExtender.SetSourceTableName(this.settingsPage, null);
			this.agentControlExtender.SetTableName(this.settingsPage, null);
			this.settingsPage.UseVisualStyleBackColor = true;
			// 
			// passwordSettingsReadOnlyPanel
			// 
			this.agentControlExtender.SetColumnName(this.passwordSettingsReadOnlyPanel, null);
			this.passwordSettingsReadOnlyPanel.Controls.Add(this.passwordNeverExpiresLabel);
			this.passwordSettingsReadOnlyPanel.Controls.Add(this.cannotChangePasswordLabel);
			this.passwordSettingsReadOnlyPanel.Controls.Add(this.changePasswordAtLogonLabel);
			this.passwordSettingsReadOnlyPanel.Controls.Add(this.noPasswordSettingsLabel);
			this.passwordSettingsReadOnlyPanel.Controls.Add(this.readOnlyPasswordSettingsHeadingControl);
			resources.ApplyResources(this.passwordSettingsReadOnlyPanel, "passwordSettingsReadOnlyPanel");
			this.agentControlExtender.SetMappingName(this.passwordSettingsReadOnlyPanel, null);
			this.passwordSettingsReadOnlyPanel.Name = "passwordSettingsReadOnlyPanel";
			this.agentControlExtender.SetSourceTableName(this.passwordSettingsReadOnlyPanel, null);
			this.agentControlExtender.SetTableName(this.passwordSettingsReadOnlyPanel, null);
			// 
			// passwordNeverExpiresLabel
			// 
			resources.ApplyResources(this.passwordNeverExpiresLabel, "passwordNeverExpiresLabel");
			this.agentControlExtender.SetColumnName(this.passwordNeverExpiresLabel, null);
			this.agentControlExtender.SetMappingName(this.passwordNeverExpiresLabel, null);
			this.passwordNeverExpiresLabel.Name = "passwordNeverExpiresLabel";
			this.agentControlExtender.SetSourceTableName(this.passwordNeverExpiresLabel, null);
			this.agentControlExtender.SetTableName(this.passwordNeverExpiresLabel, null);
			// 
			// cannotChangePasswordLabel
			// 
			resources.ApplyResources(this.cannotChangePasswordLabel, "cannotChangePasswordLabel");
			this.agentControlExtender.SetColumnName(this.cannotChangePasswordLabel, null);
			this.agentControlExtender.SetMappingName(this.cannotChangePasswordLabel, null);
			this.cannotChangePasswordLabel.Name = "cannotChangePasswordLabel";
			this.agentControlExtender.SetSourceTableName(this.cannotChangePasswordLabel, null);
			this.agentControlExtender.SetTableName(this.cannotChangePasswordLabel, null);
			// 
			// changePasswordAtLogonLabel
			// 
			resources.ApplyResources(this.changePasswordAtLogonLabel, "changePasswordAtLogonLabel");
			this.agentControlExtender.SetColumnName(this.changePasswordAtLogonLabel, null);
			this.agentControlExtender.SetMappingName(this.changePasswordAtLogonLabel, null);
			this.changePasswordAtLogonLabel.Name = "changePasswordAtLogonLabel";
			this.agentControlExtender.SetSourceTableName(this.changePasswordAtLogonLabel, null);
			this.agentControlExtender.SetTableName(this.changePasswordAtLogonLabel, null);
			// 
			// noPasswordSettingsLabel
			// 
			resources.ApplyResources(this.noPasswordSettingsLabel, "noPasswordSettingsLabel");
			this.agentControlExtender.SetColumnName(this.noPasswordSettingsLabel, null);
			this.agentControlExtender.SetMappingName(this.noPasswordSettingsLabel, null);
			this.noPasswordSettingsLabel.Name = "noPasswordSettingsLabel";
			this.agentControlExtender.SetSourceTableName(this.noPasswordSettingsLabel, null);
			this.agentControlExtender.SetTableName(this.noPasswordSettingsLabel, null);
			// 
			// readOnlyPasswordSettingsHeadingControl
			// 
			this.agentControlExtender.SetColumnName(this.readOnlyPasswordSettingsHeadingControl, null);
			resources.ApplyResources(this.readOnlyPasswordSettingsHeadingControl, "readOnlyPasswordSettingsHeadingControl");
			this.readOnlyPasswordSettingsHeadingControl.Heading = "Password Settings";
			this.agentControlExtender.SetMappingName(this.readOnlyPasswordSettingsHeadingControl, null);
			this.readOnlyPasswordSettingsHeadingControl.Name = "readOnlyPasswordSettingsHeadingControl";
			this.agentControlExtender.SetSourceTableName(this.readOnlyPasswordSettingsHeadingControl, null);
			this.agentControlExtender.SetTableName(this.readOnlyPasswordSettingsHeadingControl, null);
			this.readOnlyPasswordSettingsHeadingControl.TabStop = false;
			// 
			// rolesPage
			// 
			this.agentControlExtender.SetColumnName(this.rolesPage, null);
			this.rolesPage.Controls.Add(this.rolesPanel);
			resources.ApplyResources(this.rolesPage, "rolesPage");
			this.agentControlExtender.SetMappingName(this.rolesPage, null);
			this.rolesPage.Name = "rolesPage";
			this.agentControlExtender.SetSourceTableName(this.rolesPage, null);
			this.agentControlExtender.SetTableName(this.rolesPage, null);
			this.rolesPage.UseVisualStyleBackColor = true;
			// 
			// lockedAlertControl
			// 
			this.lockedAlertControl.AlertText = "This user was locked on {0} at {1} due to {2} unsuccessful logon attempts.";
			this.lockedAlertControl.BackColor = System.Drawing.SystemColors.Info;
			this.lockedAlertControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lockedAlertControl.ButtonText = "Unlock User";
			this.agentControlExtender.SetColumnName(this.lockedAlertControl, null);
			this.lockedAlertControl.DisplayButton = true;
			resources.ApplyResources(this.lockedAlertControl, "lockedAlertControl");
			this.agentControlExtender.SetMappingName(this.lockedAlertControl, null);
			this.lockedAlertControl.Name = "lockedAlertControl";
			this.lockedAlertControl.ResolutionText = "The user is now unlocked.";
			this.agentControlExtender.SetSourceTableName(this.lockedAlertControl, null);
			this.agentControlExtender.SetTableName(this.lockedAlertControl, null);
			this.lockedAlertControl.TabStop = false;
			this.lockedAlertControl.OnButtonClick += new System.EventHandler(this.lockedAlertControl_OnButtonClick);
			// 
			// formValidationManagerAgent
			// 
			this.formValidationManagerAgent.CancelValidationControlList.Add(this.setPasswordButton);
			this.formValidationManagerAgent.ControlExtender = "ControlExtender";
			this.formValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
			this.formValidationManagerAgent.ParentContainer = null;
			this.formValidationManagerAgent.StickMessages = false;
			this.formValidationManagerAgent.ValidateWhenCancelableMessageReceived = false;
			// 
			// UserSetupControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.agentControlExtender.SetColumnName(this, null);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.userPanel);
			this.Controls.Add(this.lockedAlertSpacerPanel);
			this.Controls.Add(this.lockedAlertControl);
			this.agentControlExtender.SetMappingName(this, null);
			this.Name = "UserSetupControl";
			this.agentControlExtender.SetSourceTableName(this, null);
			this.agentControlExtender.SetTableName(this, null);
			panelNameColumnName.ResumeLayout(false);
			this.userPanel.ResumeLayout(false);
			this.accountSettingsPanel.ResumeLayout(false);
			this.accountSettingsPanel.PerformLayout();
			this.dateRangePanel.ResumeLayout(false);
			this.enableUserOnPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.enableUserOnDateTimePickerExt.Calendar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.enableUserOnDateTimePickerExt)).EndInit();
			this.passwordSettingsPanel.ResumeLayout(false);
			this.passwordSettingsPanel.PerformLayout();
			this.setPasswordPanel.ResumeLayout(false);
			this.setPasswordPanel.PerformLayout();
			this.newPasswordPanel.ResumeLayout(false);
			this.newPasswordPanel.PerformLayout();
			this.rolesPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.settingsPage.ResumeLayout(false);
			this.passwordSettingsReadOnlyPanel.ResumeLayout(false);
			this.passwordSettingsReadOnlyPanel.PerformLayout();
			this.rolesPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
