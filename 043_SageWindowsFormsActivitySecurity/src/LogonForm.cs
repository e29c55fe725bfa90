/*
 * Shows a modal sign-in dialog that checks the typed user name and password through a UserServices
 * instance and sets DialogResult to OK only when the check succeeds; setting DialogResult.None
 * keeps the dialog open for another try. Initialize must run before the form is shown: it builds
 * the UserServices from the session and starts a background worker that loads the cached password
 * policy into a shared field. The Log On and Change Password buttons stay disabled until that
 * worker completes without an error, because the lockout message, the expiry warning and the
 * change-password checks all read the policy. A failed check branches on the reported error to
 * show a matching message, and an expired password leads into the change-password dialog and a
 * second check with the new password.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.Formatting;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.ActivitySecurity
{
  /// <summary>
  /// A form designed to collect logon (credential) information from an end-user.
  /// </summary>
  public class LogonForm : Form
  {
   #region Fields private

   /// <summary>
   /// Created in Initialize. It carries the user identifier and password of the current attempt
   /// and, after an attempt, the cached user record that the lockout, expiry and change-password
   /// logic read.
   /// </summary>
   private UserServices _userServices;
   /// <summary>
   /// Written on the worker thread by _bw_DoWork and read on the UI thread. The reads happen only
   /// after the worker has completed, because every path that reads it starts from a button enabled
   /// in _bw_RunWorkerCompleted.
   /// </summary>
   private PasswordAuthenticationPolicyAttributes _passwordPolicy;
   private IContainer components;
   private LabeledTextBoxControl userNameLabeledTextBoxControl;
   private LabeledTextBoxControl passwordLabeledTextBoxControl;
   private Panel buttonPanel;
   private Panel changePasswordButtonSpacerPanel;
   private Button cancelButton;
   private Button logonButton;
   private Panel logonButtonSpacerPanel;
   private Button changePasswordButton;
   private LinkLabel helpLinkLabel;
   private readonly Sage.UI.Help.HelpProvider _helpProvider = new Sage.UI.Help.HelpProvider();
   /// <summary>
   /// Started once by each call to Initialize. BackgroundWorker.RunWorkerAsync throws
   /// InvalidOperationException if it is called while a run is still busy.
   /// </summary>
   private readonly BackgroundWorker _bw = new BackgroundWorker();
   #endregion

   /// <summary>
   /// Initializes a new instance of the <see cref="Sage.Windows.Forms.ActivitySecurity.LogonForm"/> object.
   /// </summary>
    public LogonForm()
    {
      // We use a background worker to get the password policy while the user is entering credentials.
      _bw.WorkerReportsProgress = false;
      _bw.RunWorkerCompleted += _bw_RunWorkerCompleted;
      _bw.DoWork += _bw_DoWork;

      InitializeComponent();

      // Both buttons stay disabled until the password policy has loaded, so no click can reach
      // code that reads _passwordPolicy while it is still null.
      logonButton.Enabled = false;
      changePasswordButton.Enabled = false;

      _helpProvider.Parent = this;
      _helpProvider.FormHelpFile = "security.chm";
      _helpProvider.FormHelpTopicPage = @"security\i_lost_my_password.htm";
    }

    /// <summary>
    /// Runs on the UI thread when the worker was started from it, so the buttons can be enabled
    /// directly. A policy that failed to load leaves them disabled: the error is traced and
    /// rethrown, as the form's other unexpected exceptions are.
    /// </summary>
    private void _bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e.Error != null)
      {
        ErrorTrace.WriteLine(this, "Unexpected exception, {0}, while loading the password policy. {1}", e.Error.GetType(), e.Error.Message);
        throw e.Error;
      }
      logonButton.Enabled = true;
      changePasswordButton.Enabled = true;
    }

    private void _bw_DoWork(object sender, DoWorkEventArgs e)
    {
      // The policy goes into the shared field rather than e.Result, so the completion handler has
      // nothing to copy.
      _passwordPolicy = SecurityServices.CachedPasswordPolicy();
    }

    /// <summary>
    /// Initializes the logon dialog using the current AOF session.
    /// </summary>
    /// <param name="session">The current AOF session.</param>
    public void Initialize(ISession session)
    {
      // The finally block writes its trace on every exit, including after an exception has been
      // logged and rethrown.
      try
      {
        ArgumentValidator.ValidateNonNullReference(session, "session", GetType().ToString());
        _userServices = new UserServices();
        // The entity service is attached before the worker starts, so UserServices is ready by the
        // time the buttons become enabled.
        _userServices.EntityService = EntityServiceFactory.Create(session);
        // Get the password policy while the user is entering credentials
        _bw.RunWorkerAsync();
      }
      catch (Exception e)
      {
        ErrorTrace.WriteLine(this, "Unexpected exception, {0}, while initializing Logon dialog. {1}", e.GetType(), e.Message);
        throw;
      }
      finally
      {
        VerboseTrace.WriteLine(this, "Successfully initialized logon dialog.");
      }
    }

    #region Action methods

    /// <summary>
    /// The Log On button has no DialogResult of its own, so the modal dialog closes only when this
    /// handler sets DialogResult to OK.
    /// </summary>
    private void logonButton_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        
        //User didn't enter username and password
        if (string.IsNullOrEmpty(userNameLabeledTextBoxControl.Text) ||
            string.IsNullOrEmpty(passwordLabeledTextBoxControl.Text))
        {
          // An empty user name or password is refused before any call to the security service. It
          // gets the same message as a failed check.
          Cursor = Cursors.Default;

          TaskMessageBox.Show(
            Strings.LogOnErrorInvalidUserNameOrPassword_Instruction,
            Strings.LogOn,
            MessageBoxButtons.OK,
            MessageBoxIcon.None,
            new TaskMessageBoxOptions(),
            string.Empty,
            Strings.LogOnErrorInvalidUserNameOrPassword_Tip);

          // Prevent login dialog form from closing
          DialogResult = DialogResult.None;

          return;
        }

        // Copies each typed character into a SecureString, the type that
        // UserServices.ClearTextPassword is given.
        System.Security.SecureString securePassword = new System.Security.SecureString();
        foreach(char c in passwordLabeledTextBoxControl.Text.ToCharArray())
        {
          securePassword.AppendChar(c);
        }

        //User entered username and password; try to authenticate
        if (Authenticate(userNameLabeledTextBoxControl.Text, securePassword))
        {
          Cursor = Cursors.Default;

          VerboseTrace.WriteLine(this, "Authentication succeeded. See Security Log for more information.");

          // The warning runs before DialogResult is set, so the warning and any change-password
          // dialog it opens appear while the logon form is still open.
          WarnUserIfPasswordIsAboutToExpire();

          DialogResult = DialogResult.OK;
        }
        else
        {
          // Authenticate has already shown the user a message for this failure, so only a trace is
          // written here.
          ErrorTrace.WriteLine(this, "Authentication failed. See Security Log for more information.");

          // Prevent login dialog form from closing
          DialogResult = DialogResult.None;
        }

        Cursor = Cursors.Default;
      }
      catch (Exception ex)
      {
        ErrorTrace.WriteLine(this, "Unexpected exception, {0}, while authenticating Logon dialog. {1}", ex.GetType(), ex.Message);
        throw;
      }
    }

    private void changePasswordButton_Click(object sender, EventArgs e)
    {
      // Passes true for the authenticate argument and no expiration banner. The new password
      // placed in this variable is discarded, so the user must still type it to log on.
      SecureString password = new SecureString();
      ChangePassword(false, true, ref password);
    }

    private void helpLinkLabel_Click(object sender, EventArgs e)
    {
      _helpProvider.ShowFormHelp();
    }

    #endregion

    #region Method private

    /// <summary>
    /// Returns true when the service accepts the credentials, or when an expired password is
    /// replaced and the new one passes. For example, an expired password leads
    /// to the change dialog, the user sets a new password, and this method calls itself with that
    /// password and returns that result. Every other failure shows a message (or only a trace for
    /// unknown errors) and returns false.
    /// </summary>
    private bool Authenticate(string userName, SecureString password)
    {
      _userServices.UserIdentifier = userName;
      _userServices.ClearTextPassword = password;
      bool result = _userServices.Authenticate();
      if (!result)
      {
        UserServices.UserError authenticationError = _userServices.GetLastAuthenticationError();
        // The cached user record is read here but used only by the locked-account branch.
        UserAggregateClass cachedUser = _userServices.CachedUserClass;

        switch (authenticationError)
        {
          case UserServices.UserError.InvalidUserNameOrPassword:
            VerboseTrace.WriteLine(this, "The end-user entered an invalid user name or password.");
            TaskMessageBox.Show(
              Strings.LogOnErrorInvalidUserNameOrPassword_Instruction,
              Strings.LogOn,
              MessageBoxButtons.OK,
              MessageBoxIcon.None,
              new TaskMessageBoxOptions(),
              string.Empty,
              Strings.LogOnErrorInvalidUserNameOrPassword_Tip);
            break;

          case UserServices.UserError.DisabledUser:
            VerboseTrace.WriteLine(this, "The security user is disabled.");
            TaskMessageBox.Show(
              Strings.LogOnErrorAccountIsDisabled_Instruction,
              Strings.LogOn,
              MessageBoxButtons.OK,
              MessageBoxIcon.Warning,
              new TaskMessageBoxOptions(),
              Strings.LogOnErrorAccountIsDisabled_Details);
            break;

          case UserServices.UserError.LockedUser:
            VerboseTrace.WriteLine(this, "The security user is locked.");

            StringBuilder instruction = new StringBuilder();
            StringBuilder details = new StringBuilder();

            // One failure uses the singular detail text. A count of 3 is formatted into the
            // multiple-failures text instead.
            if (cachedUser.LoginFailureCount == 1)
            {
              details.Append(Strings.LogonErrorAccountIsLockedDueToOneFailure_Details);
            }
            else
            {
              details.Append(string.Format(CultureInfo.CurrentCulture, Strings.LogOnErrorAccountIsLockedDueToMultipleFailures_Details, cachedUser.LoginFailureCount));
            }

            // When PasswordLockoutDuration is 0, only an administrator can unlock the account.
            // When PasswordLockoutDuration is greater than 0, the account is automatically unlocked after a specified period of time.

            if (_passwordPolicy.PasswordLockoutDuration == 0)
            {
              instruction.Append(Strings.LogonErrorAccountIsLocked_Instruction);
              details.Append(Strings.LogOnErrorContactAnAdministrator_Details);
            }
            else
            {
              instruction.Append(Strings.LogonErrorAccountIsTemporarilyLocked_Instruction);

              // A lockout duration of 30 formats as 30 with the plural "minutes" word, while a
              // duration of 1 uses the singular word.
              string minutes = Strings.Minutes;

              if (_passwordPolicy.PasswordLockoutDuration == 1)
              {
                minutes = Strings.Minute;
              }

              details.Append(string.Format(CultureInfo.CurrentCulture, Strings.LogOnErrorAutoUnlock_Details,
                                           _passwordPolicy.PasswordLockoutDuration, minutes));
            }

            TaskMessageBox.Show(
              instruction.ToString(),
              Strings.LogOn,
              MessageBoxButtons.OK,
              MessageBoxIcon.Warning,
              new TaskMessageBoxOptions(),
              details.ToString());

            break;

          case UserServices.UserError.ExpiredPassword:
            VerboseTrace.WriteLine(this, "The security user's password is expired.");

            SecureString newPassword = new SecureString();

            // FixExpiredPassword fills newPassword by reference through ChangePassword only when
            // the change dialog is accepted.
            if (FixExpiredPassword(ref newPassword))
            {
              // Retries with the new password. If that password is also reported as expired, the
              // same branch runs again.
              result = Authenticate(userName, newPassword);
            }

            break;

          case UserServices.UserError.NoError:
            // The service returned false but reports no error (a refused Windows logon), so the
            // user gets the invalid user name or password message and the result stays false.
            goto case UserServices.UserError.InvalidUserNameOrPassword;

          default:
            // Unknown errors are only traced and no message is shown. The result stays false, so
            // the dialog stays open.
            ErrorTrace.WriteLine(this, Strings.Trace_UnknownAuthenticationError, authenticationError.ToString());
            break;
        }
      }

      return result;
    }

    /// <summary>
    /// Skipped for users whose password never expires. The policy decides from the password age
    /// whether to warn, and the days left are the maximum duration plus one minus the age. For
    /// example, a maximum of 90 and an age of 85 give 6 days, and no message appears when the
    /// result is zero or less.
    /// </summary>
    private void WarnUserIfPasswordIsAboutToExpire()
    {
      if (!_userServices.CachedUserClass.PasswordNeverExpires)
      {
        if (_passwordPolicy.WarnPasswordExpiration(_userServices.PasswordAge()))
        {
          int warnNumberOfDays = _passwordPolicy.PasswordMaximumDuration + 1 - _userServices.PasswordAge();

          if (warnNumberOfDays > 0)
          {
            string days = Strings.Days;

            if (warnNumberOfDays == 1)
            {
              days = Strings.Day;
            }

            // Users who may change their password get a Yes/No offer. Other users see only an OK
            // warning.
            if (!_userServices.CachedUserClass.DisablePasswordChange)
            {
              TaskMessageBoxOptions options = new TaskMessageBoxOptions();
              options.DefaultButton = MessageBoxDefaultButton.Button1;
              DialogResult result = TaskMessageBox.Show(
                                                     string.Format(CultureInfo.CurrentCulture,
                                                                   Strings.LogOnErrorPasswordExpirationWarning_Instruction,
                                                                   warnNumberOfDays, days),
                                                     Strings.LogOn,
                                                     MessageBoxButtons.YesNo,
                                                     MessageBoxIcon.None,
                                                     options,
                                                     Strings.LogOnErrorDoYouWantToChangePassword_Details);

              if (result == DialogResult.Yes)
              {
                SecureString password = new SecureString();
                // The authenticate argument is false and the new password is discarded. The caller
                // sets DialogResult to OK whatever this dialog returns.
                ChangePassword(false, false, ref password);
              }
            }
            else
            {
              TaskMessageBox.Show(
                                   string.Format(CultureInfo.CurrentCulture,
                                                 Strings.LogOnErrorPasswordExpirationWarning_Instruction,
                                                 warnNumberOfDays, days),
                                   Strings.LogOn,
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns true only when the change dialog is accepted and the new password has been written
    /// to the ref argument. When the user may not change the password, it shows the
    /// expired-password message and returns false.
    /// </summary>
    private bool FixExpiredPassword(ref SecureString password)
    {
      try
      {
        if (CanUserChangePassword())
        {
          return ChangePassword(true, false, ref password);
        }
        
        TaskMessageBox.Show(
          Strings.LogOnErrorPasswordExpired_Instruction,
          Strings.LogOn,
          MessageBoxButtons.OK,
          MessageBoxIcon.Warning,
          new TaskMessageBoxOptions(),
          Strings.LogOnErrorPasswordExpired_Details);
        
        return false;
      }
      catch (Exception e)
      {
        ErrorTrace.WriteLine(this, "Unexpected exception, {0}, while fixing expired password. {1}", e.GetType(), e.Message);
        throw;
      }
    }

    /// <summary>
    /// Refuses locked or disabled users and users barred from changing their password. Users forced
    /// to update at the next login skip the policy check on password age, while all others need
    /// AllowPasswordChange to accept their current age.
    /// </summary>
    private bool CanUserChangePassword()
    {
      UserAggregateClass cachedUser = _userServices.CachedUserClass;   

      if (cachedUser.Locked ||
          _userServices.CachedUserIsDisabled())
      {
        return false;
      }

      if (cachedUser.DisablePasswordChange)
      {
        return false;
      }

      if (!cachedUser.ForcePasswordUpdateAtNextLogin &&
          !_passwordPolicy.AllowPasswordChange(_userServices.PasswordAge()))
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// UserIdentifier is set from the text box before the dialog initializes, so the change applies
    /// to the typed user even without a prior check. On OK the new password replaces the ref
    /// argument and a confirmation is shown. On cancel the method returns false and leaves the
    /// argument unchanged, while the finally trace is still written on every exit.
    /// </summary>
    private bool ChangePassword(bool displayExpirationWarning, bool authenticate, ref SecureString password)
    {
      try
      {
        ChangePasswordForm changePasswordForm = new ChangePasswordForm();
        _userServices.UserIdentifier = userNameLabeledTextBoxControl.Text;

        changePasswordForm.Initialize(_userServices, _passwordPolicy, displayExpirationWarning, authenticate);
        if (changePasswordForm.ShowDialog(this) == DialogResult.OK)
        {
          password = changePasswordForm.GetNewPassword();
          MessageBoxHelper.Show(this, Strings.ChangePasswordYourPasswordChanged, Strings.ChangePassword, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
          return true;
        }
        return false;
      }
      catch (Exception e)
      {
        ErrorTrace.WriteLine(this, "Unexpected exception, {0}, while changing password. {1}", e.GetType(), e.Message);
        throw;
      }
      finally
      {
        VerboseTrace.WriteLine(this, "Password was changed. See Security Log for more information.");
      }
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Disposes only the components the designer added to components. The background worker and the
    /// help provider are plain fields and are not part of it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout and text come from resources. Enter triggers the Log On button as the AcceptButton,
    /// and the Cancel button's DialogResult closes the dialog without running any handler.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(LogonForm));
      this.buttonPanel = new Panel();
      this.logonButton = new Button();
      this.logonButtonSpacerPanel = new Panel();
      this.changePasswordButton = new Button();
      this.changePasswordButtonSpacerPanel = new Panel();
      this.cancelButton = new Button();
      this.helpLinkLabel = new LinkLabel();
      this.passwordLabeledTextBoxControl = new LabeledTextBoxControl();
      this.userNameLabeledTextBoxControl = new LabeledTextBoxControl();
      this.buttonPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonPanel
      // 
      this.buttonPanel.CausesValidation = false;
      this.buttonPanel.Controls.Add(this.logonButton);
      this.buttonPanel.Controls.Add(this.logonButtonSpacerPanel);
      this.buttonPanel.Controls.Add(this.changePasswordButton);
      this.buttonPanel.Controls.Add(this.changePasswordButtonSpacerPanel);
      this.buttonPanel.Controls.Add(this.cancelButton);
      resources.ApplyResources(this.buttonPanel, "buttonPanel");
      this.buttonPanel.Name = "buttonPanel";
      // 
      // logonButton
      // 
      resources.ApplyResources(this.logonButton, "logonButton");
      this.logonButton.Name = "logonButton";
      this.logonButton.UseVisualStyleBackColor = true;
      this.logonButton.Click += new EventHandler(this.logonButton_Click);
      // 
      // logonButtonSpacerPanel
      // 
      resources.ApplyResources(this.logonButtonSpacerPanel, "logonButtonSpacerPanel");
      this.logonButtonSpacerPanel.Name = "logonButtonSpacerPanel";
      // 
      // changePasswordButton
      // 
      resources.ApplyResources(this.changePasswordButton, "changePasswordButton");
      this.changePasswordButton.Name = "changePasswordButton";
      this.changePasswordButton.UseVisualStyleBackColor = true;
      this.changePasswordButton.Click += new EventHandler(this.changePasswordButton_Click);
      // 
      // changePasswordButtonSpacerPanel
      // 
      resources.ApplyResources(this.changePasswordButtonSpacerPanel, "changePasswordButtonSpacerPanel");
      this.changePasswordButtonSpacerPanel.Name = "changePasswordButtonSpacerPanel";
      // 
      // cancelButton
      // 
      this.cancelButton.CausesValidation = false;
      this.cancelButton.DialogResult = DialogResult.Cancel;
      resources.ApplyResources(this.cancelButton, "cancelButton");
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // helpLinkLabel
      // 
      resources.ApplyResources(this.helpLinkLabel, "helpLinkLabel");
      this.helpLinkLabel.CausesValidation = false;
      this.helpLinkLabel.Name = "helpLinkLabel";
      this.helpLinkLabel.TabStop = true;
      this.helpLinkLabel.Click += new EventHandler(this.helpLinkLabel_Click);
      // 
      // passwordLabeledTextBoxControl
      // 
      this.passwordLabeledTextBoxControl.DisplayEmbeddedHelp = false;
      resources.ApplyResources(this.passwordLabeledTextBoxControl, "passwordLabeledTextBoxControl");
      this.passwordLabeledTextBoxControl.EmbeddedHelp = "";
      this.passwordLabeledTextBoxControl.Label = "Password:";
      this.passwordLabeledTextBoxControl.LabelWidth = 66;
      this.passwordLabeledTextBoxControl.MaxLength = 200;
      this.passwordLabeledTextBoxControl.Name = "passwordLabeledTextBoxControl";
      this.passwordLabeledTextBoxControl.Password = true;
      this.passwordLabeledTextBoxControl.ReadOnly = false;
      this.passwordLabeledTextBoxControl.RequiredField = false;
      this.passwordLabeledTextBoxControl.RequiredFieldErrorMessage = "";
      // 
      // userNameLabeledTextBoxControl
      // 
      this.userNameLabeledTextBoxControl.DisplayEmbeddedHelp = false;
      resources.ApplyResources(this.userNameLabeledTextBoxControl, "userNameLabeledTextBoxControl");
      this.userNameLabeledTextBoxControl.EmbeddedHelp = "";
      this.userNameLabeledTextBoxControl.Label = "User name:";
      this.userNameLabeledTextBoxControl.LabelWidth = 66;
      this.userNameLabeledTextBoxControl.MaxLength = 200;
      this.userNameLabeledTextBoxControl.Name = "userNameLabeledTextBoxControl";
      this.userNameLabeledTextBoxControl.Password = false;
      this.userNameLabeledTextBoxControl.ReadOnly = false;
      this.userNameLabeledTextBoxControl.RequiredField = false;
      this.userNameLabeledTextBoxControl.RequiredFieldErrorMessage = "";
      // 
      // LogonForm
      // 
      this.AcceptButton = this.logonButton;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.Controls.Add(this.helpLinkLabel);
      this.Controls.Add(this.buttonPanel);
      this.Controls.Add(this.passwordLabeledTextBoxControl);
      this.Controls.Add(this.userNameLabeledTextBoxControl);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LogonForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.buttonPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

  }
}
