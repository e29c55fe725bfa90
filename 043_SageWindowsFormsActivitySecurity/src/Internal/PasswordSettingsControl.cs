/*
 * Edits a password policy object in place and checks the entered values. Initialize must run
 * first: it keeps the policy, starts the validation agent on a shared working set, binds the six
 * editors to policy properties, sets the check boxes from the loaded values and then takes a
 * snapshot. Each check box handler turns its editor on or off and writes either zero or a fixed
 * default into the policy and the editor. The two Validating handlers post range errors to the
 * working set's message board. ValidateChanges asks the policy to verify itself, and CancelChanges
 * copies the snapshot back into the policy.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Sage.Windows.Forms.Controls;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Messaging;
using Sage.Diagnostics;
using Sage.Data.AOF;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// PasswordSettingsControl Control.
	/// </summary>
	internal class PasswordSettingsControl : System.Windows.Forms.UserControl
	{
		#region fields

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Snapshot of the policy values taken at the end of Initialize; CancelChanges copies it
		/// back, so it must not be refreshed until changes are accepted.
		/// </summary>
		private PasswordSettings _passwordSettings = new PasswordSettings();
		/// <summary>
		/// The policy being edited; it is null until Initialize runs, so every handler and public
		/// method that touches it needs Initialize to have been called.
		/// </summary>
		private Sage.Business.Security.PasswordAuthenticationPolicyAttributes _passwordPolicy;
        /// <summary>
        /// Working set shared with the validation agent; the Validating handlers send their errors
        /// through its message board.
        /// </summary>
        private Sage.AOF.WorkingSet _workingSet = new Sage.AOF.WorkingSet();
        #region Designer Controls
        
        private System.Windows.Forms.Panel minPasswordLengthPanel;
        private System.Windows.Forms.Label minPasswordLengthLabel;
        private System.Windows.Forms.Panel passwordComplexityPanel;
        private System.Windows.Forms.Panel passwordExpiresPanel;
        private System.Windows.Forms.Panel expirationWarningPanel;
        private System.Windows.Forms.Panel passwordHistoryPanel;
        private System.Windows.Forms.Panel passwordMinimumDurationPanel;
        private System.Windows.Forms.CheckBox passwordComplexityCheckBox;
        private System.Windows.Forms.Label passwordExpiresLabel;
        private System.Windows.Forms.CheckBox passwordExpiresCheckBox;
        private System.Windows.Forms.Label expirationWarningLabel;
        private System.Windows.Forms.CheckBox expirationWarningCheckBox;
        private System.Windows.Forms.Label passwordHistoryLabel;
        private System.Windows.Forms.CheckBox passwordHistoryCheckBox;
        private System.Windows.Forms.Label passwordMinimumDurationLabel;
        private System.Windows.Forms.CheckBox passwordMinimumDurationCheckBox;

        private Syncfusion.Windows.Forms.Tools.IntegerTextBox minPasswordLengthIntegerTextBox;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox passwordExpiresIntegerTextBox;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox expirationWarningIntegerTextBox;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox passwordHistoryIntegerTextBox;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox passwordMinimumDurationIntegerTextBox;

        private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
        private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion formValidationManagerAgent;
        #endregion
		#endregion
		#region constructors/destructors
        
        /// <summary>
		/// Initializes a new instance of the <see cref="PasswordSettingsControl"/> class.
		/// </summary>
		public PasswordSettingsControl()
		{
			
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
		}
		#endregion
		#region members and properties

		/// <summary>
		/// Method to populate the control with the password policy attributes
		/// </summary>
		/// <param name="passwordPolicy">new password policy</param>
		public void Initialize(PasswordAuthenticationPolicyAttributes passwordPolicy)
		{
			// Stored before the agent and bindings are set up because the check box handlers
			// raised during InitializeCheckBoxes write to this field.
			_passwordPolicy = passwordPolicy;

            // Registers the extender in the working set under the key held in the agent's
            // ControlExtender property, which InitializeComponent sets to "ControlExtender", so
            // the agent can find it when activated.
            _workingSet.SetValue(formValidationManagerAgent.ControlExtender, agentControlExtender);
            formValidationManagerAgent.ParentContainer = this;
            formValidationManagerAgent.Activate(_workingSet);

            // Bindings come first so that the check box handlers, which write to the policy, act
            // on a bound policy; SaveSettings comes last so the snapshot includes any zeros those
            // handlers wrote.
            BindControls(passwordPolicy);
            InitializeCheckBoxes(passwordPolicy);
            SaveSettings();
		}

		/// <summary>
		/// Validates the UI changes.
		/// </summary>
		/// <returns></returns>
		public bool ValidateChanges()
		{
			// Starts as true and becomes false on any reported or handled failure; only an
			// exception the handler declines makes the method throw instead of returning.
			bool retval = true;
			try
			{
				_passwordPolicy.VerifyPolicy();
			}
			catch(RowColumnException columnException)
			{
				retval = false;
				if (columnException.TypeOfMessage == RowColumnException.MessageType.ErrorMessage)
				{
                    // The first line of the message is the main text and the second the detail
                    // shown by the task box, so the code relies on the message holding at least
                    // one newline; text after a second newline is not shown.
                    string[] messages = columnException.Message.Split('\n');
                    TaskMessageBoxOptions taskMessageBoxOptions = new TaskMessageBoxOptions();
                    TaskMessageBox.Show(messages[0], Strings.PasswordSettings, MessageBoxButtons.OK, MessageBoxIcon.Warning, taskMessageBoxOptions, messages[1]);
					
					// Only these two columns move focus to their editor; for any other bad column
					// the message is shown and focus stays where it is.
					switch(columnException.BadColumnName)
					{
						case "PasswordMinimumDuration":
							passwordMinimumDurationIntegerTextBox.Focus();
							break;

						case "PasswordWarningDuration":
                            expirationWarningIntegerTextBox.Focus();
							break;
					}
				}
				else
				{
					// A policy exception that is not an error message is only traced, but the
					// method still returns false.
					WarningTrace.WriteLine(this, columnException.Message);
				}
			}
			catch(Exception exception)
			{
				// The data access handler decides whether the exception is reported to the user;
				// if it returns false, the exception is traced and rethrown with its stack kept,
				// otherwise validation simply fails.
				if (ReportErrorExceptionHandler.HandleException(exception, Sage.AOF.Constants.DataAccessExceptionHandler,
					Strings.SecuritySettings, new ReportError(TaskMessageBox.ReportError)) == false)
				{
					ErrorTrace.WriteLine(this, Strings.Trace_ErrorWhileValidatingPasswordSettings, exception.GetType().ToString(), exception.Message);
					throw;
				}
				else
				{
					retval = false;
				}
			}

			return retval;
		}

		/// <summary>
		/// CancelChanges
		/// </summary>
		public void CancelChanges()
		{
            // Writes to the policy, not the editors, and leaves the check box states as they are.
            _passwordPolicy.PasswordMinimumLength = _passwordSettings.PasswordMinimumLength;
            _passwordPolicy.PasswordComplexityEnforced = _passwordSettings.PasswordComplexityEnforced;
            // The minimum, maximum and warning durations are restored together through one call,
            // not through the three property setters.
            _passwordPolicy.SetPasswordDuration(_passwordSettings.PasswordMinimumDuration, _passwordSettings.PasswordMaximumDuration, _passwordSettings.PasswordWarningDuration);
            _passwordPolicy.PasswordHistoryCount = _passwordSettings.PasswordHistoryCount;
        }

		/// <summary>
        /// handler for enabling to diable passwordExpires textbox.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void passwordExpiresCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
            // Unchecking stores zero, and checking replaces whatever was there with a 90 default,
            // so a value typed before unchecking is lost.
            this.passwordExpiresIntegerTextBox.Enabled = this.passwordExpiresCheckBox.Checked;
            if (!this.passwordExpiresCheckBox.Checked)
			{
				_passwordPolicy.PasswordMaximumDuration = 0;
                this.passwordExpiresIntegerTextBox.IntegerValue = 0;
            }
			else
			{
				_passwordPolicy.PasswordMaximumDuration = 90;
                this.passwordExpiresIntegerTextBox.IntegerValue = 90;
				}

            // The warning only makes sense with expiry, so turning expiry off disables the warning
            // panel and unchecks the warning box. That raises the warning handler, which sets
            // PasswordWarningDuration to 0 as well.
            this.expirationWarningPanel.Enabled = this.passwordExpiresCheckBox.Checked;
            if (!this.passwordExpiresCheckBox.Checked)
            { this.expirationWarningCheckBox.Checked = false; }
		}

		/// <summary>
        /// handler for enabling to disabling expirationWarning textbox.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void expirationWarningCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
            // Same pattern as expiry: unchecked means 0, and checked resets the value to the
            // default of 10.
            this.expirationWarningIntegerTextBox.Enabled = this.expirationWarningCheckBox.Checked;
            if (!this.expirationWarningCheckBox.Checked)
            {
				_passwordPolicy.PasswordWarningDuration = 0;
                this.expirationWarningIntegerTextBox.IntegerValue = 0;
            }
			else
			{
				_passwordPolicy.PasswordWarningDuration = 10;
                this.expirationWarningIntegerTextBox.IntegerValue = 10;
			}
		}

		/// <summary>
        /// handler for enabling to disabling passwordHistory textbox.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void passwordHistoryCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
            // Unchecked stores 0 and disables the editor; because a disabled editor cannot take
            // focus, its Validating check (1 to 24) does not run against that 0.
            this.passwordHistoryIntegerTextBox.Enabled = this.passwordHistoryCheckBox.Checked;
            if (!this.passwordHistoryCheckBox.Checked)
            {
				_passwordPolicy.PasswordHistoryCount = 0;
                this.passwordHistoryIntegerTextBox.IntegerValue = 0;
            }
			else
			{
				_passwordPolicy.PasswordHistoryCount = 3;
                this.passwordHistoryIntegerTextBox.IntegerValue = 3;
			}
		}

		/// <summary>
        /// handler for enabling to disabling passwordMinimumDuration textbox.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void passwordMinimumDurationCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
            // Unchecked stores 0; checking stores the default of 10 in both the policy and the
            // editor.
            this.passwordMinimumDurationIntegerTextBox.Enabled = this.passwordMinimumDurationCheckBox.Checked;
            if (!this.passwordMinimumDurationCheckBox.Checked)
            {
				_passwordPolicy.PasswordMinimumDuration = 0;
                this.passwordMinimumDurationIntegerTextBox.IntegerValue = 0;
            }
			else
            {
                _passwordPolicy.PasswordMinimumDuration = 10;
                this.passwordMinimumDurationIntegerTextBox.IntegerValue = 10;
            }
		}


		/// <summary>
		/// minPasswordLengthIntegerTextBox_Validating event handler
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
		private void minPasswordLengthIntegerTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
			// Valid minimum password lengths are 1-14.
			if (minPasswordLengthIntegerTextBox.IntegerValue < 1 ||
				minPasswordLengthIntegerTextBox.IntegerValue > 14)
			{
				// The editor itself accepts 0 to 99, so for example 20 reaches this check and is
				// rejected here. The error goes to the "Validator" message type on the working
				// set's board, where the validation agent can display it.
				RowColumnException rcException = new RowColumnException(null, "MinPasswordLength", Strings.SecuritySetup_InvalidMinPassword,
					System.Data.DataRowAction.Nothing, RowColumnException.MessageType.ErrorMessage);
                _workingSet.MessageBoard().SendMessage(new MessageTypeDescriptor("Validator").Xml, rcException);
				// Cancelling the Validating event keeps focus in the editor until a value from 1
				// to 14 is entered.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// passwordHistoryIntegerTextBox_Validating event handler
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
		private void passwordHistoryIntegerTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
			// The editor accepts up to 99, but only 1 to 24 passes; for example, 25 is posted as
			// an error and focus stays in the box.
			if (passwordHistoryIntegerTextBox.IntegerValue < 1 ||
				passwordHistoryIntegerTextBox.IntegerValue > 24)
			{
				RowColumnException rcException = new RowColumnException(null, "PasswordHistory", Strings.SecuritySetup_InvalidPasswordHistoryCount,
					System.Data.DataRowAction.Nothing, RowColumnException.MessageType.ErrorMessage);
                _workingSet.MessageBoard().SendMessage(new MessageTypeDescriptor("Validator").Xml, rcException);
				e.Cancel = true;
			}
        }

		/// <summary>
		/// Sets the check boxes from the password policy values.
		/// </summary>
		/// <param name="passwordPolicy">The password policy.</param>
        private void InitializeCheckBoxes(PasswordAuthenticationPolicyAttributes passwordPolicy)
        {
            //EnableOrDisable check boxes are initialized on the basis of value
            if (passwordPolicy.PasswordMaximumDuration > 0)
            {
                // CheckedChanged fires only when the state actually changes. The designer leaves
                // every box checked, so on the first load only zero values raise handlers, and
                // those handlers write 0, which leaves the policy unchanged.
                this.passwordExpiresCheckBox.Checked = true;
            }
            else
            {
                this.passwordExpiresCheckBox.Checked = false;
            }

            // This runs after the expiry box, so when expiry is 0 the warning box has already been
            // unchecked by the expiry handler, and this line changes nothing.
            if (passwordPolicy.PasswordWarningDuration > 0)
            {
                this.expirationWarningCheckBox.Checked = true;
            }
            else
            {
                this.expirationWarningCheckBox.Checked = false;
            }

            // A positive count keeps the box checked and the bound editor enabled; zero unchecks
            // it, and the handler disables the editor.
            if (passwordPolicy.PasswordHistoryCount > 0)
            {
                this.passwordHistoryCheckBox.Checked = true;
            }
            else
            {
                this.passwordHistoryCheckBox.Checked = false;
            }

            // The same rule as the others: greater than zero means checked, and zero or less means
            // unchecked.
            if (passwordPolicy.PasswordMinimumDuration > 0)
            {
                this.passwordMinimumDurationCheckBox.Checked = true;
            }
            else
            {
                this.passwordMinimumDurationCheckBox.Checked = false;
            }
        }

		/// <summary>
		/// Binds the controls to the password policy properties.
		/// </summary>
		/// <param name="passwordPolicy">The password policy.</param>
        private void BindControls(PasswordAuthenticationPolicyAttributes passwordPolicy)
        {
            //individual properties are bounded to controls
            this.minPasswordLengthIntegerTextBox.DataBindings.Clear();
            // Each binding is cleared before it is added because Windows Forms rejects a second
            // binding to the same control property, which would break a repeated call to
            // Initialize.
            this.minPasswordLengthIntegerTextBox.DataBindings.Add("IntegerValue", passwordPolicy, "PasswordMinimumLength");

            this.passwordComplexityCheckBox.DataBindings.Clear();
            // Complexity has no check box handler of its own; its check box is bound directly to
            // the boolean.
            this.passwordComplexityCheckBox.DataBindings.Add("Checked", passwordPolicy, "PasswordComplexityEnforced");

            this.passwordExpiresIntegerTextBox.DataBindings.Clear();
            this.passwordExpiresIntegerTextBox.DataBindings.Add("IntegerValue", passwordPolicy, "PasswordMaximumDuration");

            this.expirationWarningIntegerTextBox.DataBindings.Clear();
            this.expirationWarningIntegerTextBox.DataBindings.Add("IntegerValue", passwordPolicy, "PasswordWarningDuration");

            this.passwordHistoryIntegerTextBox.DataBindings.Clear();
            this.passwordHistoryIntegerTextBox.DataBindings.Add("IntegerValue", passwordPolicy, "PasswordHistoryCount");

            this.passwordMinimumDurationIntegerTextBox.DataBindings.Clear();
            this.passwordMinimumDurationIntegerTextBox.DataBindings.Add("IntegerValue", passwordPolicy, "PasswordMinimumDuration");
        }

		/// <summary>
		/// Keeps the loaded policy values so that changes can be cancelled.
		/// </summary>
        private void SaveSettings()
        {
            // Copies every field that CancelChanges restores, including complexity and the three
            // durations, so both lists must change together.
            _passwordSettings.PasswordMinimumLength = _passwordPolicy.PasswordMinimumLength;
            _passwordSettings.PasswordComplexityEnforced = _passwordPolicy.PasswordComplexityEnforced;
            _passwordSettings.PasswordMinimumDuration = (short)_passwordPolicy.PasswordMinimumDuration;
            _passwordSettings.PasswordMaximumDuration = (short)_passwordPolicy.PasswordMaximumDuration;
            _passwordSettings.PasswordWarningDuration = (short)_passwordPolicy.PasswordWarningDuration;
            _passwordSettings.PasswordHistoryCount = (short)_passwordPolicy.PasswordHistoryCount;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released here, and only when called from Dispose rather
			// than from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			// The base class disposes the child controls and the extender registered in the
			// control tree.
			base.Dispose(disposing);
		}

		#region Designer Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordSettingsControl));
            this.minPasswordLengthPanel = new System.Windows.Forms.Panel();
            this.minPasswordLengthIntegerTextBox = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.minPasswordLengthLabel = new System.Windows.Forms.Label();
            this.passwordComplexityPanel = new System.Windows.Forms.Panel();
            this.passwordComplexityCheckBox = new System.Windows.Forms.CheckBox();
            this.passwordExpiresPanel = new System.Windows.Forms.Panel();
            this.passwordExpiresLabel = new System.Windows.Forms.Label();
            this.passwordExpiresIntegerTextBox = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.passwordExpiresCheckBox = new System.Windows.Forms.CheckBox();
            this.expirationWarningPanel = new System.Windows.Forms.Panel();
            this.expirationWarningLabel = new System.Windows.Forms.Label();
            this.expirationWarningIntegerTextBox = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.expirationWarningCheckBox = new System.Windows.Forms.CheckBox();
            this.passwordHistoryPanel = new System.Windows.Forms.Panel();
            this.passwordHistoryLabel = new System.Windows.Forms.Label();
            this.passwordHistoryIntegerTextBox = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.passwordHistoryCheckBox = new System.Windows.Forms.CheckBox();
            this.passwordMinimumDurationPanel = new System.Windows.Forms.Panel();
            this.passwordMinimumDurationLabel = new System.Windows.Forms.Label();
            this.passwordMinimumDurationIntegerTextBox = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.passwordMinimumDurationCheckBox = new System.Windows.Forms.CheckBox();

            this.formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.minPasswordLengthPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minPasswordLengthIntegerTextBox)).BeginInit();
            this.passwordComplexityPanel.SuspendLayout();
            this.passwordExpiresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordExpiresIntegerTextBox)).BeginInit();
            this.expirationWarningPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expirationWarningIntegerTextBox)).BeginInit();
            this.passwordHistoryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordHistoryIntegerTextBox)).BeginInit();
            this.passwordMinimumDurationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordMinimumDurationIntegerTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // minPasswordLengthPanel
            // 
            this.agentControlExtender.SetColumnName(this.minPasswordLengthPanel, null);
            this.minPasswordLengthPanel.Controls.Add(this.minPasswordLengthIntegerTextBox);
            this.minPasswordLengthPanel.Controls.Add(this.minPasswordLengthLabel);
            resources.ApplyResources(this.minPasswordLengthPanel, "minPasswordLengthPanel");
            this.agentControlExtender.SetMappingName(this.minPasswordLengthPanel, null);
            this.minPasswordLengthPanel.Name = "minPasswordLengthPanel";
            this.agentControlExtender.SetSourceTableName(this.minPasswordLengthPanel, null);
            this.agentControlExtender.SetTableName(this.minPasswordLengthPanel, null);
            // 
            // minPasswordLengthIntegerTextBox
            // 
            this.agentControlExtender.SetColumnName(this.minPasswordLengthIntegerTextBox, null);
            resources.ApplyResources(this.minPasswordLengthIntegerTextBox, "minPasswordLengthIntegerTextBox");
            this.minPasswordLengthIntegerTextBox.IntegerValue = ((long)(8));
            this.agentControlExtender.SetMappingName(this.minPasswordLengthIntegerTextBox, "MinPasswordLength");
            this.minPasswordLengthIntegerTextBox.MaxValue = ((long)(99));
            this.minPasswordLengthIntegerTextBox.MinValue = ((long)(0));
            this.minPasswordLengthIntegerTextBox.Name = "minPasswordLengthIntegerTextBox";
            this.minPasswordLengthIntegerTextBox.NegativeInputPendingOnSelectAll = false;
            this.minPasswordLengthIntegerTextBox.NullString = "";
            this.minPasswordLengthIntegerTextBox.OverflowIndicatorToolTipText = null;
            this.agentControlExtender.SetSourceTableName(this.minPasswordLengthIntegerTextBox, null);
            this.agentControlExtender.SetTableName(this.minPasswordLengthIntegerTextBox, null);
            this.minPasswordLengthIntegerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.minPasswordLengthIntegerTextBox_Validating);
            // 
            // minPasswordLengthLabel
            // 
            resources.ApplyResources(this.minPasswordLengthLabel, "minPasswordLengthLabel");
            this.agentControlExtender.SetColumnName(this.minPasswordLengthLabel, null);
            this.agentControlExtender.SetMappingName(this.minPasswordLengthLabel, null);
            this.minPasswordLengthLabel.Name = "minPasswordLengthLabel";
            this.agentControlExtender.SetSourceTableName(this.minPasswordLengthLabel, null);
            this.agentControlExtender.SetTableName(this.minPasswordLengthLabel, null);
            // 
            // passwordComplexityPanel
            // 
            this.agentControlExtender.SetColumnName(this.passwordComplexityPanel, null);
            this.passwordComplexityPanel.Controls.Add(this.passwordComplexityCheckBox);
            resources.ApplyResources(this.passwordComplexityPanel, "passwordComplexityPanel");
            this.agentControlExtender.SetMappingName(this.passwordComplexityPanel, null);
            this.passwordComplexityPanel.Name = "passwordComplexityPanel";
            this.agentControlExtender.SetSourceTableName(this.passwordComplexityPanel, null);
            this.agentControlExtender.SetTableName(this.passwordComplexityPanel, null);
            // 
            // passwordComplexityCheckBox
            // 
            resources.ApplyResources(this.passwordComplexityCheckBox, "passwordComplexityCheckBox");
            this.passwordComplexityCheckBox.Checked = true;
            this.passwordComplexityCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.agentControlExtender.SetColumnName(this.passwordComplexityCheckBox, null);
            this.agentControlExtender.SetMappingName(this.passwordComplexityCheckBox, null);
            this.passwordComplexityCheckBox.Name = "passwordComplexityCheckBox";
            this.agentControlExtender.SetSourceTableName(this.passwordComplexityCheckBox, null);
            this.agentControlExtender.SetTableName(this.passwordComplexityCheckBox, null);
            this.passwordComplexityCheckBox.UseVisualStyleBackColor = true;
            // 
            // passwordExpiresPanel
            // 
            this.agentControlExtender.SetColumnName(this.passwordExpiresPanel, null);
            this.passwordExpiresPanel.Controls.Add(this.passwordExpiresLabel);
            this.passwordExpiresPanel.Controls.Add(this.passwordExpiresIntegerTextBox);
            this.passwordExpiresPanel.Controls.Add(this.passwordExpiresCheckBox);
            resources.ApplyResources(this.passwordExpiresPanel, "passwordExpiresPanel");
            this.agentControlExtender.SetMappingName(this.passwordExpiresPanel, null);
            this.passwordExpiresPanel.Name = "passwordExpiresPanel";
            this.agentControlExtender.SetSourceTableName(this.passwordExpiresPanel, null);
            this.agentControlExtender.SetTableName(this.passwordExpiresPanel, null);
            // 
            // passwordExpiresLabel
            // 
            resources.ApplyResources(this.passwordExpiresLabel, "passwordExpiresLabel");
            this.agentControlExtender.SetColumnName(this.passwordExpiresLabel, null);
            this.agentControlExtender.SetMappingName(this.passwordExpiresLabel, null);
            this.passwordExpiresLabel.Name = "passwordExpiresLabel";
            this.agentControlExtender.SetSourceTableName(this.passwordExpiresLabel, null);
            this.agentControlExtender.SetTableName(this.passwordExpiresLabel, null);
            // 
            // passwordExpiresIntegerTextBox
            // 
            this.agentControlExtender.SetColumnName(this.passwordExpiresIntegerTextBox, null);
            resources.ApplyResources(this.passwordExpiresIntegerTextBox, "passwordExpiresIntegerTextBox");
            this.passwordExpiresIntegerTextBox.IntegerValue = ((long)(90));
            this.agentControlExtender.SetMappingName(this.passwordExpiresIntegerTextBox, "PasswordExpires");
            this.passwordExpiresIntegerTextBox.MaxValue = ((long)(999));
            this.passwordExpiresIntegerTextBox.MinValue = ((long)(0));
            this.passwordExpiresIntegerTextBox.Name = "passwordExpiresIntegerTextBox";
            this.passwordExpiresIntegerTextBox.NegativeInputPendingOnSelectAll = false;
            this.passwordExpiresIntegerTextBox.NullString = "0";
            this.passwordExpiresIntegerTextBox.OverflowIndicatorToolTipText = null;
            this.agentControlExtender.SetSourceTableName(this.passwordExpiresIntegerTextBox, null);
            this.agentControlExtender.SetTableName(this.passwordExpiresIntegerTextBox, null);
            // 
            // passwordExpiresCheckBox
            // 
            resources.ApplyResources(this.passwordExpiresCheckBox, "passwordExpiresCheckBox");
            this.passwordExpiresCheckBox.Checked = true;
            this.passwordExpiresCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.agentControlExtender.SetColumnName(this.passwordExpiresCheckBox, null);
            this.agentControlExtender.SetMappingName(this.passwordExpiresCheckBox, null);
            this.passwordExpiresCheckBox.Name = "passwordExpiresCheckBox";
            this.agentControlExtender.SetSourceTableName(this.passwordExpiresCheckBox, null);
            this.agentControlExtender.SetTableName(this.passwordExpiresCheckBox, null);
            this.passwordExpiresCheckBox.UseVisualStyleBackColor = true;
            this.passwordExpiresCheckBox.CheckedChanged += new System.EventHandler(this.passwordExpiresCheckBox_CheckedChanged);
            // 
            // expirationWarningPanel
            // 
            this.agentControlExtender.SetColumnName(this.expirationWarningPanel, null);
            this.expirationWarningPanel.Controls.Add(this.expirationWarningLabel);
            this.expirationWarningPanel.Controls.Add(this.expirationWarningIntegerTextBox);
            this.expirationWarningPanel.Controls.Add(this.expirationWarningCheckBox);
            resources.ApplyResources(this.expirationWarningPanel, "expirationWarningPanel");
            this.agentControlExtender.SetMappingName(this.expirationWarningPanel, null);
            this.expirationWarningPanel.Name = "expirationWarningPanel";
            this.agentControlExtender.SetSourceTableName(this.expirationWarningPanel, null);
            this.agentControlExtender.SetTableName(this.expirationWarningPanel, null);
            // 
            // expirationWarningLabel
            // 
            resources.ApplyResources(this.expirationWarningLabel, "expirationWarningLabel");
            this.agentControlExtender.SetColumnName(this.expirationWarningLabel, null);
            this.agentControlExtender.SetMappingName(this.expirationWarningLabel, null);
            this.expirationWarningLabel.Name = "expirationWarningLabel";
            this.agentControlExtender.SetSourceTableName(this.expirationWarningLabel, null);
            this.agentControlExtender.SetTableName(this.expirationWarningLabel, null);
            // 
            // expirationWarningIntegerTextBox
            // 
            this.agentControlExtender.SetColumnName(this.expirationWarningIntegerTextBox, null);
            resources.ApplyResources(this.expirationWarningIntegerTextBox, "expirationWarningIntegerTextBox");
            this.expirationWarningIntegerTextBox.IntegerValue = ((long)(10));
            this.agentControlExtender.SetMappingName(this.expirationWarningIntegerTextBox, "");
            this.expirationWarningIntegerTextBox.MaxValue = ((long)(999));
            this.expirationWarningIntegerTextBox.MinValue = ((long)(0));
            this.expirationWarningIntegerTextBox.Name = "expirationWarningIntegerTextBox";
            this.expirationWarningIntegerTextBox.NegativeInputPendingOnSelectAll = false;
            this.expirationWarningIntegerTextBox.NullString = "0";
            this.expirationWarningIntegerTextBox.OverflowIndicatorToolTipText = null;
            this.agentControlExtender.SetSourceTableName(this.expirationWarningIntegerTextBox, null);
            this.agentControlExtender.SetTableName(this.expirationWarningIntegerTextBox, null);
            // 
            // expirationWarningCheckBox
            // 
            resources.ApplyResources(this.expirationWarningCheckBox, "expirationWarningCheckBox");
            this.expirationWarningCheckBox.Checked = true;
            this.expirationWarningCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.agentControlExtender.SetColumnName(this.expirationWarningCheckBox, null);
            this.agentControlExtender.SetMappingName(this.expirationWarningCheckBox, null);
            this.expirationWarningCheckBox.Name = "expirationWarningCheckBox";
            this.agentControlExtender.SetSourceTableName(this.expirationWarningCheckBox, null);
            this.agentControlExtender.SetTableName(this.expirationWarningCheckBox, null);
            this.expirationWarningCheckBox.UseVisualStyleBackColor = true;
            this.expirationWarningCheckBox.CheckedChanged += new System.EventHandler(this.expirationWarningCheckBox_CheckedChanged);
            // 
            // passwordHistoryPanel
            // 
            this.agentControlExtender.SetColumnName(this.passwordHistoryPanel, null);
            this.passwordHistoryPanel.Controls.Add(this.passwordHistoryLabel);
            this.passwordHistoryPanel.Controls.Add(this.passwordHistoryIntegerTextBox);
            this.passwordHistoryPanel.Controls.Add(this.passwordHistoryCheckBox);
            resources.ApplyResources(this.passwordHistoryPanel, "passwordHistoryPanel");
            this.agentControlExtender.SetMappingName(this.passwordHistoryPanel, null);
            this.passwordHistoryPanel.Name = "passwordHistoryPanel";
            this.agentControlExtender.SetSourceTableName(this.passwordHistoryPanel, null);
            this.agentControlExtender.SetTableName(this.passwordHistoryPanel, null);
            // 
            // passwordHistoryLabel
            // 
            resources.ApplyResources(this.passwordHistoryLabel, "passwordHistoryLabel");
            this.agentControlExtender.SetColumnName(this.passwordHistoryLabel, null);
            this.agentControlExtender.SetMappingName(this.passwordHistoryLabel, null);
            this.passwordHistoryLabel.Name = "passwordHistoryLabel";
            this.agentControlExtender.SetSourceTableName(this.passwordHistoryLabel, null);
            this.agentControlExtender.SetTableName(this.passwordHistoryLabel, null);
            // 
            // passwordHistoryIntegerTextBox
            // 
            this.agentControlExtender.SetColumnName(this.passwordHistoryIntegerTextBox, null);
            resources.ApplyResources(this.passwordHistoryIntegerTextBox, "passwordHistoryIntegerTextBox");
            this.passwordHistoryIntegerTextBox.IntegerValue = ((long)(3));
            this.agentControlExtender.SetMappingName(this.passwordHistoryIntegerTextBox, "PasswordHistory");
            this.passwordHistoryIntegerTextBox.MaxValue = ((long)(99));
            this.passwordHistoryIntegerTextBox.MinValue = ((long)(0));
            this.passwordHistoryIntegerTextBox.Name = "passwordHistoryIntegerTextBox";
            this.passwordHistoryIntegerTextBox.NegativeInputPendingOnSelectAll = false;
            this.passwordHistoryIntegerTextBox.NullString = "0";
            this.passwordHistoryIntegerTextBox.OverflowIndicatorToolTipText = null;
            this.agentControlExtender.SetSourceTableName(this.passwordHistoryIntegerTextBox, null);
            this.agentControlExtender.SetTableName(this.passwordHistoryIntegerTextBox, null);
            this.passwordHistoryIntegerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.passwordHistoryIntegerTextBox_Validating);
            // 
            // passwordHistoryCheckBox
            // 
            resources.ApplyResources(this.passwordHistoryCheckBox, "passwordHistoryCheckBox");
            this.passwordHistoryCheckBox.Checked = true;
            this.passwordHistoryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.agentControlExtender.SetColumnName(this.passwordHistoryCheckBox, null);
            this.agentControlExtender.SetMappingName(this.passwordHistoryCheckBox, null);
            this.passwordHistoryCheckBox.Name = "passwordHistoryCheckBox";
            this.agentControlExtender.SetSourceTableName(this.passwordHistoryCheckBox, null);
            this.agentControlExtender.SetTableName(this.passwordHistoryCheckBox, null);
            this.passwordHistoryCheckBox.UseVisualStyleBackColor = true;
            this.passwordHistoryCheckBox.CheckedChanged += new System.EventHandler(this.passwordHistoryCheckBox_CheckedChanged);
            // 
            // passwordMinimumDurationPanel
            // 
            this.agentControlExtender.SetColumnName(this.passwordMinimumDurationPanel, null);
            this.passwordMinimumDurationPanel.Controls.Add(this.passwordMinimumDurationLabel);
            this.passwordMinimumDurationPanel.Controls.Add(this.passwordMinimumDurationIntegerTextBox);
            this.passwordMinimumDurationPanel.Controls.Add(this.passwordMinimumDurationCheckBox);
            resources.ApplyResources(this.passwordMinimumDurationPanel, "passwordMinimumDurationPanel");
            this.agentControlExtender.SetMappingName(this.passwordMinimumDurationPanel, null);
            this.passwordMinimumDurationPanel.Name = "passwordMinimumDurationPanel";
            this.agentControlExtender.SetSourceTableName(this.passwordMinimumDurationPanel, null);
            this.agentControlExtender.SetTableName(this.passwordMinimumDurationPanel, null);
            // 
            // passwordMinimumDurationLabel
            // 
            resources.ApplyResources(this.passwordMinimumDurationLabel, "passwordMinimumDurationLabel");
            this.agentControlExtender.SetColumnName(this.passwordMinimumDurationLabel, null);
            this.agentControlExtender.SetMappingName(this.passwordMinimumDurationLabel, null);
            this.passwordMinimumDurationLabel.Name = "passwordMinimumDurationLabel";
            this.agentControlExtender.SetSourceTableName(this.passwordMinimumDurationLabel, null);
            this.agentControlExtender.SetTableName(this.passwordMinimumDurationLabel, null);
            // 
            // passwordMinimumDurationIntegerTextBox
            // 
            this.agentControlExtender.SetColumnName(this.passwordMinimumDurationIntegerTextBox, null);
            resources.ApplyResources(this.passwordMinimumDurationIntegerTextBox, "passwordMinimumDurationIntegerTextBox");
            this.passwordMinimumDurationIntegerTextBox.IntegerValue = ((long)(10));
            this.agentControlExtender.SetMappingName(this.passwordMinimumDurationIntegerTextBox, "");
            this.passwordMinimumDurationIntegerTextBox.MaxValue = ((long)(999));
            this.passwordMinimumDurationIntegerTextBox.MinValue = ((long)(0));
            this.passwordMinimumDurationIntegerTextBox.Name = "passwordMinimumDurationIntegerTextBox";
            this.passwordMinimumDurationIntegerTextBox.NegativeInputPendingOnSelectAll = false;
            this.passwordMinimumDurationIntegerTextBox.NullString = "0";
            this.passwordMinimumDurationIntegerTextBox.OverflowIndicatorToolTipText = null;
            this.agentControlExtender.SetSourceTableName(this.passwordMinimumDurationIntegerTextBox, null);
            this.agentControlExtender.SetTableName(this.passwordMinimumDurationIntegerTextBox, null);
            // 
            // passwordMinimumDurationCheckBox
            // 
            resources.ApplyResources(this.passwordMinimumDurationCheckBox, "passwordMinimumDurationCheckBox");
            this.passwordMinimumDurationCheckBox.Checked = true;
            this.passwordMinimumDurationCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.agentControlExtender.SetColumnName(this.passwordMinimumDurationCheckBox, null);
            this.agentControlExtender.SetMappingName(this.passwordMinimumDurationCheckBox, null);
            this.passwordMinimumDurationCheckBox.Name = "passwordMinimumDurationCheckBox";
            this.agentControlExtender.SetSourceTableName(this.passwordMinimumDurationCheckBox, null);
            this.agentControlExtender.SetTableName(this.passwordMinimumDurationCheckBox, null);
            this.passwordMinimumDurationCheckBox.UseVisualStyleBackColor = true;
            this.passwordMinimumDurationCheckBox.CheckedChanged += new System.EventHandler(this.passwordMinimumDurationCheckBox_CheckedChanged);

            // 
            // formValidationManagerAgent
            // 
            this.formValidationManagerAgent.ControlExtender = "ControlExtender";
            this.formValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
            this.formValidationManagerAgent.ParentContainer = null;
            this.formValidationManagerAgent.StickMessages = false;
            this.formValidationManagerAgent.ValidateWhenCancelableMessageReceived = false;
            // 
            // PasswordSettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.passwordMinimumDurationPanel);
            this.Controls.Add(this.passwordHistoryPanel);
            this.Controls.Add(this.expirationWarningPanel);
            this.Controls.Add(this.passwordExpiresPanel);
            this.Controls.Add(this.passwordComplexityPanel);
            this.Controls.Add(this.minPasswordLengthPanel);
            this.agentControlExtender.SetMappingName(this, null);
            this.Name = "PasswordSettingsControl";
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            this.minPasswordLengthPanel.ResumeLayout(false);
            this.minPasswordLengthPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minPasswordLengthIntegerTextBox)).EndInit();
            this.passwordComplexityPanel.ResumeLayout(false);
            this.passwordExpiresPanel.ResumeLayout(false);
            this.passwordExpiresPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordExpiresIntegerTextBox)).EndInit();
            this.expirationWarningPanel.ResumeLayout(false);
            this.expirationWarningPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expirationWarningIntegerTextBox)).EndInit();
            this.passwordHistoryPanel.ResumeLayout(false);
            this.passwordHistoryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordHistoryIntegerTextBox)).EndInit();
            this.passwordMinimumDurationPanel.ResumeLayout(false);
            this.passwordMinimumDurationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordMinimumDurationIntegerTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
