/*
 * Shows a dialog that gives one role either to a newly typed user or to a user picked from a list,
 * then raises OnUserAdded for whichever user gained the role. The caller must construct the form
 * and then call Initialize, which stores the caller's user list and role name, loads the password
 * policy and binds the input controls to a fresh user record. DisplayExistingUsers is optional: it
 * reveals the radio buttons and combo box and grows the form to fit them. On OK, the create path
 * runs password checks, record verification and two uniqueness scans over the shared list, in that
 * order. The existing-user path only adds the role association. The user controls and the
 * validation agent all share one working set.
 */
using Sage.AOF;
using Sage.Business.Security;
using Sage.Data.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Security;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{

    /// <summary>
    /// Dialog for adding a user to a role.
    /// </summary>
    internal class UserQuickAdd : System.Windows.Forms.Form
    {

        #region fields
        /// <summary>
        /// Holds the new user record created in Initialize; its cached user class is the target of
        /// the name, description and checkbox bindings and receives the password.
        /// </summary>
        private UserServices _userServices;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The caller's list of UserServices entries, used for duplicate checks and lookups and not
        /// copied; a successful create appends to it, so later checks in the same session also see
        /// the new user.
        /// </summary>
        private ArrayList _users;
        /// <summary>
        /// Internal role name, used for the association calls; the display name passed to
        /// Initialize only shapes the visible text.
        /// </summary>
        private string _roleName;
        private UserNameControl userNameControl;

        private SetPasswordControl setPasswordControl;
        private System.Windows.Forms.CheckBox changePasswordAtLogonCheckBox;
        private System.Windows.Forms.FlowLayoutPanel buttonFlowLayoutPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private AgentControlExtender agentControlExtender;
        private FormValidationManagerAgentSyncfusion formValidationManagerAgent;
        /// <summary>
        /// One working set shared by the user name control, the password control and the validation
        /// agent so they operate against the same context.
        /// </summary>
        private WorkingSet _workingSet = new WorkingSet();
        private System.Windows.Forms.Panel addUserPanel;
        private System.Windows.Forms.RadioButton createUserRadioButton;
        private System.Windows.Forms.RadioButton existingUserRadioButton;
        private System.Windows.Forms.Panel existingUserPanel;
        private System.Windows.Forms.ComboBox existingUsersComboBox;
        private System.Windows.Forms.Label instructionsLabel;
        #endregion
        #region For Events

        /// <summary>
        /// Raised when a user has been added to the role.
        /// </summary>
        public event EventHandler<AddUserEventArgs> OnUserAdded;

        #endregion
        #region Constructors
        public UserQuickAdd()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The name control must be tied to the extender and working set before the validation
            // agent is activated below.
            userNameControl.Initialize(agentControlExtender, _workingSet);
            ((ValidationManagerBaseAgent)(this.formValidationManagerAgent)).CancelValidationControlList.Add(userNameControl.BrowseButton);
            // The agent is given its extender and parent container before Activate, which runs
            // last.
            _workingSet.SetValue(this.formValidationManagerAgent.ControlExtender, agentControlExtender);
            this.formValidationManagerAgent.ParentContainer = this;
            this.formValidationManagerAgent.Activate(_workingSet);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Prepares the form for adding a user to the given role.
        /// </summary>
        /// <param name="session"></param>
        /// <param name="roleName">The internal role name of the role being added to the User.</param>
        /// <param name="roleDisplayName">The friendly display name of the role being added to the User.</param>
        /// <param name="users">Collection containing a list of users for verification of duplicates.</param>
        public void Initialize(ISession session, string roleName, string roleDisplayName, ArrayList users)
        {
            // Everything stored here is read on OK, so this method must run before the dialog is
            // shown.
            _users = users;
            _roleName = roleName;
            // Password policy is loaded from the session so the password control applies this
            // installation's rules.
            PasswordAuthenticationPolicyAttributes passwordAttributes = new PasswordAuthenticationPolicyAttributes();
            passwordAttributes.Load(session);
            this.setPasswordControl.Initialize(passwordAttributes, this.agentControlExtender, _workingSet);
            this.setPasswordControl.SetFormValidationManagerAgent(this.formValidationManagerAgent);
            ((ValidationManagerBaseAgent)(this.formValidationManagerAgent)).CancelValidationControlList.Add(existingUserRadioButton);

            // Customize localized resource strings with specific role name
            roleDisplayName = Sage.Formatting.StringFormatHelper.InitialCaps(roleDisplayName);
            // StartsWith is case-sensitive, so this runs after InitialCaps; for example
            // "administrator" becomes "Administrator" and selects the vowel form of the title.
            if (roleDisplayName.StartsWith("A") ||
                roleDisplayName.StartsWith("E") ||
                roleDisplayName.StartsWith("I") ||
                roleDisplayName.StartsWith("O") ||
                roleDisplayName.StartsWith("U"))
            {
                Text = string.Format(CultureInfo.CurrentCulture, Strings.UserQuickAdd_TitleBarWithVowel,
                    roleDisplayName);
            }
            else
            {
                Text = string.Format(CultureInfo.CurrentCulture, Strings.UserQuickAdd_TitleBar,
                    roleDisplayName);
            }

            // The lower-cased name is placed mid-sentence in the instruction and radio button
            // texts, while the title keeps the capitalised form.
            string roleDisplayNameLower = roleDisplayName.ToLower();
            instructionsLabel.Text = string.Format(CultureInfo.CurrentCulture, Strings.UserQuickAdd_Instructions,
                roleDisplayNameLower);
            createUserRadioButton.Text = string.Format(CultureInfo.CurrentCulture, Strings.UserQuickAdd_CreateUserRadioButton,
                roleDisplayNameLower);
            existingUserRadioButton.Text = string.Format(CultureInfo.CurrentCulture, Strings.UserQuickAdd_ExistingUserRadioButton,
                roleDisplayNameLower);

            // Initialize Empty Values.
            _userServices = new UserServices();
            _userServices.SessionInfo = session;
            // Creates the blank user that the bindings below attach to; without it CachedUserClass
            // is expected to be null and nothing gets bound.
            _userServices.NewUser();
            BindControlsToUser(_userServices);
        }

        /// <summary>
        /// Adds the list of existing User names to the existingUserComboBox.
        /// Also resizes the form to allow for this additional control visibility.
        /// </summary>
        /// <param name="table">Table containing existing User names.</param>
        /// <param name="displayMember">The column to be displayed.</param>
        public void DisplayExistingUsers(DataTable table, string displayMember)
        {
            // Update padding as there are additional controls.
            this.addUserPanel.Padding = new Padding(23, 3, 0, 0);
            // Make all of the available controls visible.
            this.instructionsLabel.Visible = true;
            // These controls are hidden by default, so the dialog shows only the create-user
            // fields unless this method is called.
            this.createUserRadioButton.Visible = true;
            this.existingUserRadioButton.Visible = true;
            this.existingUserPanel.Visible = true;
            // Update min and max for new form height.
            int heightToAdd = this.Size.Height
                + this.instructionsLabel.Size.Height
                + this.createUserRadioButton.Size.Height
                + this.existingUserRadioButton.Size.Height
                + this.existingUserPanel.Size.Height;
            // New height is the current height plus each revealed control's height; for example,
            // at 280 with 19, 17, 17 and 30 it becomes 363.
            this.MinimumSize = new Size(Size.Width, heightToAdd);
            this.Size = MinimumSize;
            // Maximum height is pinned to the new height, so the user can afterwards widen the
            // form but not make it taller.
            this.MaximumSize = new Size(this.MaximumSize.Width, this.Size.Height);

            // Each combo item is a DataRowView of this table, which okButton_Click loads into a
            // UserClass to read the user name.
            this.existingUsersComboBox.DataSource = table;
            this.existingUsersComboBox.DisplayMember = displayMember;
        }

        #endregion

        #region Private Events
        /// <summary>
        /// Either validates and adds the new user to the role, or adds the role
        /// to the selected existing user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            // okButton has DialogResult.OK, so the form closes after this handler unless
            // DialogResult is reset to None as in the failure branch.
            if (createUserRadioButton.Checked)
            {
                if (ValidateUser())
                {
                    // The role is attached and the user appended to the shared list only after
                    // every validation step has passed.
                    _userServices.UserRolesRelations.AddAssociationByName(_roleName);
                    _users.Add(_userServices);

                    if (OnUserAdded != null)
                        OnUserAdded(this, new AddUserEventArgs(_userServices));
                }
                else
                    DialogResult = DialogResult.None;
            }
            else
            {
                // Whether the selected row is found or not, no DialogResult reset happens in this
                // branch, so the dialog closes with OK.
                DataRowView dataRowView = existingUsersComboBox.SelectedItem as DataRowView;
                if (dataRowView == null)
                    return;
                UserClass usr = new UserClass();
                usr.LoadValues(dataRowView.Row);
                // Finds the list entry by exact user name; if none matches, no role is added and
                // no event is raised.
                foreach (UserServices user in _users)
                {
                    if (user.CachedUserClass.UserName == usr.UserName)
                    {
                        // The AssociationExistsByName check is in handling of the
                        // setting of forms with two applications installed and entering
                        // a new user. What occurs is that the user
                        // sets the "Application Administrator" in the Activity Security
                        // app, entering in the new admin user's information, and clicking
                        // new at the bottom of the form. Then, when the Fine Grain form activates
                        // it queries the current user to see if they are already added as a user
                        // with the "Fine Grain Administrator" role ... because the role was
                        // added within the query when we entered the form earlier both times
                        // the TOPLEVELRULE (the join between UserValues and UserRoleValues) 
                        // will fail when trying to save, hence the error. This check prevents
                        // that because it will pass on the new adding of the role.
                        if (!user.UserRolesRelations.AssociationExistsByName(_roleName))
                        {
                            // The event fires only when the association is newly added; a user who
                            // already holds the role produces no notification.
                            user.UserRolesRelations.AddAssociationByName(_roleName);
                            if (OnUserAdded != null)
                                OnUserAdded(this, new AddUserEventArgs(user));
                        }
                        // Stops at the first match so duplicate names in the list cannot receive
                        // the role twice.
                        return;
                    }
                }
            }
        }



        /// <summary>
        /// Binds the controls to the cached user.
        /// </summary>
        /// <param name="userServices"></param>
        private void BindControlsToUser(UserServices userServices)
        {
            // Reads the _userServices field rather than the argument; both refer to the same
            // object when called from Initialize.
            if (_userServices.CachedUserClass != null)
            {
                userNameControl.BindControlsToUser(_userServices.CachedUserClass);
                // Clearing first avoids the exception WinForms throws when a second binding is
                // added to the same Checked property.
                changePasswordAtLogonCheckBox.DataBindings.Clear();
                changePasswordAtLogonCheckBox.DataBindings.Add("Checked", _userServices.CachedUserClass, "ForcePasswordUpdateAtNextLogin");
            }
        }


        /// <summary>
        /// Writes the values to binding. Validates and compares user info.
        /// </summary>
        private bool SaveControlValues()
        {
            // Runs first because a mismatched confirmation makes the rest pointless; in that case
            // the error branch below reports it.
            bool confirmPasswordSuccessful = this.setPasswordControl.ValidateConfirmPassword();
            if (confirmPasswordSuccessful)
            {
                // Ask the user to confirm their action concerning the password
                if (this.setPasswordControl.ValidateSpecialCharacters() &&
                    TaskMessageBox.Show(Strings.PasswordODBCWarningConfirmPassword,
                        Strings.SetPassword,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    // Cancelling the warning returns false without any error message; the && means
                    // the warning appears only when the special-character check returns true.
                    this.setPasswordControl.Focus();
                    return false;
                }

                // An empty password leaves the cached user's password value untouched instead of
                // overwriting it.
                if (this.setPasswordControl.Password.Length > 0)
                {
                    this._userServices.CachedUserClass.UnhashedSecurePassword = this.setPasswordControl.Password;
                }
            }
            else
            {
                MessageBoxHelper.Show(this,
                    Strings.PasswordErrorConfirmPasswordError_Instruction,
                    Strings.UserQuickAdd_Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.setPasswordControl.Focus();
            }
            // A confirmed password with an accepted warning returns true even when the password
            // was empty.
            return confirmPasswordSuccessful;
        }

        private bool ValidateUser()
        {
            // Password values are written before VerifyUser so the verification sees them.
            bool result = SaveControlValues();
            if (result)
            {
                try
                {
                    // The first failing check throws and skips the remaining ones, so only one
                    // problem is reported per click.
                    _userServices.VerifyUser();
                    VerifyNameIsUnique();
                    VerifyWindowsUserNameIsUnique();
                }
                catch (RowColumnException rowColumnException)
                {
                    result = false;
                    // Only warning-type exceptions reach the user; other RowColumnException types
                    // go to the warning trace with no message, yet the dialog still stays open.
                    if (rowColumnException.TypeOfMessage == RowColumnException.MessageType.Warning)
                    {
                        MessageBoxHelper.Show(this,
                            rowColumnException.Message,
                            Strings.UserQuickAdd_Error,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Focus moves to the field named by the exception's column, so each new
                        // column check needs a matching branch here to get focus handling.
                        if (rowColumnException.BadColumnName == UserClass.UserNameColumnName)
                        {
                            this.userNameControl.Focus();
                        }
                        else if (rowColumnException.BadColumnName == UserClass.UserDescriptionColumnName)
                        {
                            this.userNameControl.FocusInDescription();
                        }
                        else if (rowColumnException.BadColumnName == UserClass.LinkedWindowsUserColumnName)
                        {
                            this.userNameControl.FocusInWindowsUser();
                        }
                        else if (rowColumnException.BadColumnName == UserClass.PasswordHashColumnName)
                        {
                            this.setPasswordControl.Focus();
                        }
                    }
                    else
                    {
                        Sage.Diagnostics.WarningTrace.WriteLine(this, rowColumnException.Message);
                    }
                }
                catch (Exception exception)
                {
                    result = false;
                    // The message names the user from the cached record, and the underlying
                    // exception text is written only to the error trace.
                    string errorText = string.Format(CultureInfo.CurrentCulture, Strings.Trace_FailedToSaveUser, _userServices.CachedUserClass.UserName);
                    MessageBoxHelper.Show(this, errorText, Strings.UserQuickAdd_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Sage.Diagnostics.ErrorTrace.WriteLine(this, errorText + " " + exception.Message);
                }
            }
            return result;
        }

        private void VerifyNameIsUnique()
        {
            // Reads the typed name from the control, not from the bound record.
            string newUserName = this.userNameControl.UserName;
            foreach (UserServices user in this._users)
            {
                // String == is ordinal and case-sensitive, so "admin" and "Admin" are both
                // accepted as distinct names.
                if (newUserName == user.CachedUserClass.UserName)
                {
                    string errorText = string.Format(CultureInfo.CurrentCulture, Strings.UserQuickAdd_UserNameMustBeUnique, newUserName);
                    // Thrown as a Warning on the user name column so ValidateUser shows it and
                    // focuses the name field.
                    throw new RowColumnException(null, UserClass.UserNameColumnName, errorText, DataRowAction.Add, RowColumnException.MessageType.Warning);
                }
            }
        }

        private void VerifyWindowsUserNameIsUnique()
        {
            string newWindowsUserName = this.userNameControl.WindowsUser;
            // An empty linked login is never checked, so any number of users may have none.
            if (!string.IsNullOrEmpty(newWindowsUserName))
            {
                foreach (UserServices user in this._users)
                {
                    // Unlike the user name check, this comparison ignores case under the current
                    // culture, so "DOMAIN\Bob" clashes with "domain\bob".
                    if (string.Equals(newWindowsUserName, user.CachedUserClass.LinkedWindowsUser, StringComparison.CurrentCultureIgnoreCase))
                    {
                        string errorText = string.Format(CultureInfo.CurrentCulture, Strings.UserQuickAdd_WindowsUserNameMustBeUnique, newWindowsUserName);
                        throw new RowColumnException(null, UserClass.LinkedWindowsUserColumnName, errorText, DataRowAction.Add, RowColumnException.MessageType.Warning);
                    }
                }
            }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Wired only to createUserRadioButton; both radio buttons sit directly on the form, so
        /// they toggle together and this one handler covers both states.
        /// </summary>
        private void newUserRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (createUserRadioButton.Checked)
            {
                // Only one panel is enabled at a time, which keeps OK's branch consistent with the
                // controls the user can edit.
                this.addUserPanel.Enabled = true;
                this.existingUserPanel.Enabled = false;
            }
            else
            {
                this.existingUserPanel.Enabled = true;
                this.addUserPanel.Enabled = false;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // cancelButton also carries DialogResult.Cancel and is the form's CancelButton, so the
            // dialog ends as Cancel and no event is raised.
            Close();
        }

        #endregion

        #region Override
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Security.SecureString secureString1 = new System.Security.SecureString();
            this.changePasswordAtLogonCheckBox = new System.Windows.Forms.CheckBox();
            this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.addUserPanel = new System.Windows.Forms.Panel();
            this.setPasswordControl = new Sage.Windows.Forms.ActivitySecurity.Internal.SetPasswordControl();
            this.userNameControl = new Sage.Windows.Forms.ActivitySecurity.Internal.UserNameControl();
            this.createUserRadioButton = new System.Windows.Forms.RadioButton();
            this.existingUserRadioButton = new System.Windows.Forms.RadioButton();
            this.existingUserPanel = new System.Windows.Forms.Panel();
            this.existingUsersComboBox = new System.Windows.Forms.ComboBox();
            this.instructionsLabel = new System.Windows.Forms.Label();
            this.formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this.buttonFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            this.addUserPanel.SuspendLayout();
            this.existingUserPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // changePasswordAtLogonCheckBox
            // 
            this.changePasswordAtLogonCheckBox.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.changePasswordAtLogonCheckBox, null);
            this.changePasswordAtLogonCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.changePasswordAtLogonCheckBox.Location = new System.Drawing.Point(0, 172);
            this.agentControlExtender.SetMappingName(this.changePasswordAtLogonCheckBox, null);
            this.changePasswordAtLogonCheckBox.Name = "changePasswordAtLogonCheckBox";
            this.changePasswordAtLogonCheckBox.Size = new System.Drawing.Size(425, 17);
            this.agentControlExtender.SetSourceTableName(this.changePasswordAtLogonCheckBox, null);
            this.changePasswordAtLogonCheckBox.TabIndex = 5;
            this.agentControlExtender.SetTableName(this.changePasswordAtLogonCheckBox, null);
            this.changePasswordAtLogonCheckBox.Text = "User must change password at next logon.";
            this.changePasswordAtLogonCheckBox.UseVisualStyleBackColor = true;
            // 
            // buttonFlowLayoutPanel
            // 
            this.agentControlExtender.SetColumnName(this.buttonFlowLayoutPanel, null);
            this.buttonFlowLayoutPanel.Controls.Add(this.cancelButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.okButton);
            this.buttonFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonFlowLayoutPanel.Location = new System.Drawing.Point(10, 210);
            this.agentControlExtender.SetMappingName(this.buttonFlowLayoutPanel, null);
            this.buttonFlowLayoutPanel.Name = "buttonFlowLayoutPanel";
            this.buttonFlowLayoutPanel.Size = new System.Drawing.Size(425, 26);
            this.agentControlExtender.SetSourceTableName(this.buttonFlowLayoutPanel, null);
            this.buttonFlowLayoutPanel.TabIndex = 9;
            this.agentControlExtender.SetTableName(this.buttonFlowLayoutPanel, null);
            // 
            // cancelButton
            // 
            this.agentControlExtender.SetColumnName(this.cancelButton, null);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(347, 3);
            this.agentControlExtender.SetMappingName(this.cancelButton, null);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.cancelButton, null);
            this.cancelButton.TabIndex = 11;
            this.agentControlExtender.SetTableName(this.cancelButton, null);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.agentControlExtender.SetColumnName(this.okButton, null);
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(266, 3);
            this.agentControlExtender.SetMappingName(this.okButton, null);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.agentControlExtender.SetSourceTableName(this.okButton, null);
            this.okButton.TabIndex = 10;
            this.agentControlExtender.SetTableName(this.okButton, null);
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // addUserPanel
            // 
            this.agentControlExtender.SetColumnName(this.addUserPanel, null);
            this.addUserPanel.Controls.Add(this.changePasswordAtLogonCheckBox);
            this.addUserPanel.Controls.Add(this.setPasswordControl);
            this.addUserPanel.Controls.Add(this.userNameControl);
            this.addUserPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.addUserPanel.Location = new System.Drawing.Point(10, 46);
            this.agentControlExtender.SetMappingName(this.addUserPanel, null);
            this.addUserPanel.Name = "addUserPanel";
            this.addUserPanel.Size = new System.Drawing.Size(425, 199);
            this.agentControlExtender.SetSourceTableName(this.addUserPanel, null);
            this.addUserPanel.TabIndex = 2;
            this.agentControlExtender.SetTableName(this.addUserPanel, null);
            // 
            // setPasswordControl
            // 
            this.agentControlExtender.SetColumnName(this.setPasswordControl, null);
            this.setPasswordControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.setPasswordControl.LabelWidth = 105;
            this.setPasswordControl.Location = new System.Drawing.Point(0, 120);
            this.agentControlExtender.SetMappingName(this.setPasswordControl, null);
            this.setPasswordControl.Name = "setPasswordControl";
            this.setPasswordControl.Password = secureString1;
            this.setPasswordControl.PasswordLabel = "Password:";
            this.setPasswordControl.Size = new System.Drawing.Size(425, 52);
            this.agentControlExtender.SetSourceTableName(this.setPasswordControl, null);
            this.setPasswordControl.TabIndex = 4;
            this.agentControlExtender.SetTableName(this.setPasswordControl, null);
            this.setPasswordControl.ValidatePasswordStrength = false;
            // 
            // userNameControl
            // 
            this.agentControlExtender.SetColumnName(this.userNameControl, null);
            this.userNameControl.Description = "";
            this.userNameControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.userNameControl.LabelWidth = 105;
            this.userNameControl.Location = new System.Drawing.Point(0, 0);
            this.agentControlExtender.SetMappingName(this.userNameControl, null);
            this.userNameControl.Name = "userNameControl";
            this.userNameControl.Size = new System.Drawing.Size(425, 120);
            this.agentControlExtender.SetSourceTableName(this.userNameControl, null);
            this.userNameControl.TabIndex = 3;
            this.agentControlExtender.SetTableName(this.userNameControl, null);
            this.userNameControl.UserName = "";
            this.userNameControl.WindowsUser = "";
            // 
            // createUserRadioButton
            // 
            this.createUserRadioButton.AutoSize = true;
            this.createUserRadioButton.Checked = true;
            this.agentControlExtender.SetColumnName(this.createUserRadioButton, null);
            this.createUserRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.createUserRadioButton.Location = new System.Drawing.Point(10, 29);
            this.agentControlExtender.SetMappingName(this.createUserRadioButton, null);
            this.createUserRadioButton.Name = "createUserRadioButton";
            this.createUserRadioButton.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.createUserRadioButton.Size = new System.Drawing.Size(425, 17);
            this.agentControlExtender.SetSourceTableName(this.createUserRadioButton, null);
            this.createUserRadioButton.TabIndex = 1;
            this.agentControlExtender.SetTableName(this.createUserRadioButton, null);
            this.createUserRadioButton.TabStop = true;
            this.createUserRadioButton.Text = "&Yes, create a new application administrator";
            this.createUserRadioButton.UseVisualStyleBackColor = true;
            this.createUserRadioButton.Visible = false;
            this.createUserRadioButton.CheckedChanged += new System.EventHandler(this.newUserRadioButton_CheckedChanged);
            // 
            // existingUserRadioButton
            // 
            this.existingUserRadioButton.AutoSize = true;
            this.agentControlExtender.SetColumnName(this.existingUserRadioButton, null);
            this.existingUserRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.existingUserRadioButton.Location = new System.Drawing.Point(10, 245);
            this.agentControlExtender.SetMappingName(this.existingUserRadioButton, null);
            this.existingUserRadioButton.Name = "existingUserRadioButton";
            this.existingUserRadioButton.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.existingUserRadioButton.Size = new System.Drawing.Size(425, 17);
            this.agentControlExtender.SetSourceTableName(this.existingUserRadioButton, null);
            this.existingUserRadioButton.TabIndex = 6;
            this.agentControlExtender.SetTableName(this.existingUserRadioButton, null);
            this.existingUserRadioButton.Text = "&No, make an existing user an application administrator";
            this.existingUserRadioButton.UseVisualStyleBackColor = true;
            this.existingUserRadioButton.Visible = false;
            // 
            // existingUserPanel
            // 
            this.agentControlExtender.SetColumnName(this.existingUserPanel, null);
            this.existingUserPanel.Controls.Add(this.existingUsersComboBox);
            this.existingUserPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.existingUserPanel.Enabled = false;
            this.existingUserPanel.Location = new System.Drawing.Point(10, 262);
            this.agentControlExtender.SetMappingName(this.existingUserPanel, null);
            this.existingUserPanel.Name = "existingUserPanel";
            this.existingUserPanel.Padding = new System.Windows.Forms.Padding(23, 3, 0, 0);
            this.existingUserPanel.Size = new System.Drawing.Size(425, 30);
            this.agentControlExtender.SetSourceTableName(this.existingUserPanel, null);
            this.existingUserPanel.TabIndex = 7;
            this.agentControlExtender.SetTableName(this.existingUserPanel, null);
            this.existingUserPanel.Visible = false;
            // 
            // existingUsersComboBox
            // 
            this.agentControlExtender.SetColumnName(this.existingUsersComboBox, null);
            this.existingUsersComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.existingUsersComboBox.FormattingEnabled = true;
            this.existingUsersComboBox.Location = new System.Drawing.Point(23, 3);
            this.agentControlExtender.SetMappingName(this.existingUsersComboBox, null);
            this.existingUsersComboBox.Name = "existingUsersComboBox";
            this.existingUsersComboBox.Size = new System.Drawing.Size(402, 21);
            this.existingUsersComboBox.Sorted = true;
            this.agentControlExtender.SetSourceTableName(this.existingUsersComboBox, null);
            this.existingUsersComboBox.TabIndex = 8;
            this.agentControlExtender.SetTableName(this.existingUsersComboBox, null);
            // 
            // instructionsLabel
            // 
            this.agentControlExtender.SetColumnName(this.instructionsLabel, null);
            this.instructionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.instructionsLabel.Location = new System.Drawing.Point(10, 10);
            this.agentControlExtender.SetMappingName(this.instructionsLabel, null);
            this.instructionsLabel.Name = "instructionsLabel";
            this.instructionsLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.instructionsLabel.Size = new System.Drawing.Size(425, 19);
            this.agentControlExtender.SetSourceTableName(this.instructionsLabel, null);
            this.instructionsLabel.TabIndex = 10;
            this.agentControlExtender.SetTableName(this.instructionsLabel, null);
            this.instructionsLabel.Text = "Do you want to create a new application administrator?";
            this.instructionsLabel.Visible = false;
            // 
            // formValidationManagerAgent
            // 
            this.formValidationManagerAgent.ControlExtender = "ControlExtender";
            this.formValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
            this.formValidationManagerAgent.ParentContainer = null;
            this.formValidationManagerAgent.StickMessages = false;
            this.formValidationManagerAgent.ValidateWhenCancelableMessageReceived = false;
            // 
            // UserQuickAdd
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(445, 246);
            this.agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.existingUserPanel);
            this.Controls.Add(this.existingUserRadioButton);
            this.Controls.Add(this.addUserPanel);
            this.Controls.Add(this.createUserRadioButton);
            this.Controls.Add(this.instructionsLabel);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.agentControlExtender.SetMappingName(this, null);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 280);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(435, 280);
            this.Name = "UserQuickAdd";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.agentControlExtender.SetSourceTableName(this, null);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.agentControlExtender.SetTableName(this, null);
            this.Text = "Add an Application Administrator";
            this.buttonFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            this.addUserPanel.ResumeLayout(false);
            this.addUserPanel.PerformLayout();
            this.existingUserPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
