/*
 * Lets an administrator pick a password-strength preset on a four-position track bar and shows the
 * rules that preset implies. Initialize takes a PasswordAuthenticationPolicyAttributes object,
 * infers the preset from its values and updates the slider and description. For non-custom
 * policies, it then preloads the Strong values so the custom dialog starts from them. Moving the
 * slider changes only _passwordStrength and the text; nothing is written back until
 * SavePasswordSettings copies the chosen preset onto that same policy object. In the Custom
 * position, a button opens PasswordSettingsForm on the policy and rebuilds the description after
 * OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    internal class PasswordStrengthControl : UserControl
    {
        public PasswordStrengthControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. The strength is inferred from the loaded values before
        /// InitializePasswordPolicyForPasswordSettingsControl overwrites them. _passwordPolicy must
        /// already be assigned when the description is set, because the Custom case reads it. The
        /// policy is kept by reference, so later writes change the caller's object.
        /// </summary>
        public void Initialize(PasswordAuthenticationPolicyAttributes passwordPolicy)
        {
            _passwordPolicy = passwordPolicy;
            _passwordStrength = FigureOutPasswordStrength(passwordPolicy);
            InitializeTrackBarDescription(_passwordStrength);
            InitializePasswordPolicyForPasswordSettingsControl();
        }

        /// <summary>
        /// Initialize must have run first. Custom only raises the flag and keeps whatever values
        /// the policy already holds. Each preset clears the flag and overwrites all six values,
        /// passing the three durations to SetPasswordDuration in the order minimum, maximum,
        /// warning.
        /// </summary>
        public void SavePasswordSettings()
        {
            switch (_passwordStrength)
            {
                case PasswordStrength.Custom:
                    _passwordPolicy.CustomPasswordPolicy = true;
                    break;
                case PasswordStrength.Strong:
                    _passwordPolicy.CustomPasswordPolicy = false;
                    _passwordPolicy.PasswordMinimumLength = STRONG_PSW_MIN_LENGTH;
                    _passwordPolicy.PasswordComplexityEnforced = STRONG_PSW_COMPLEXITY_ENABLED;
                    _passwordPolicy.SetPasswordDuration(STRONG_PSW_MIN_DURATION, STRONG_PSW_MAX_DURATION, STRONG_PSW_WARNING_DURATION);
                    _passwordPolicy.PasswordHistoryCount = STRONG_PSW_HISTORY_COUNT;
                    break;
                case PasswordStrength.Medium:
                    _passwordPolicy.CustomPasswordPolicy = false;
                    _passwordPolicy.PasswordMinimumLength = MEDIUM_PSW_MIN_LENGTH;
                    _passwordPolicy.PasswordComplexityEnforced = MEDIUM_PSW_COMPLEXITY_ENABLED;
                    _passwordPolicy.SetPasswordDuration(MEDIUM_PSW_MIN_DURATION, MEDIUM_PSW_MAX_DURATION, MEDIUM_PSW_WARNING_DURATION);
                    _passwordPolicy.PasswordHistoryCount = MEDIUM_PSW_HISTORY_COUNT;
                    break;
                case PasswordStrength.Weak:
                    _passwordPolicy.CustomPasswordPolicy = false;
                    _passwordPolicy.PasswordMinimumLength = WEAK_PSW_MIN_LENGTH;
                    _passwordPolicy.PasswordComplexityEnforced = WEAK_PSW_COMPLEXITY_ENABLED;
                    _passwordPolicy.SetPasswordDuration(WEAK_PSW_MIN_DURATION, WEAK_PSW_MAX_DURATION, WEAK_PSW_WARNING_DURATION);
                    _passwordPolicy.PasswordHistoryCount = WEAK_PSW_HISTORY_COUNT;
                    break;
                default:
                    // Should never hit always indicates a programming error
                    throw new ArgumentOutOfRangeException(String.Format(CultureInfo.CurrentCulture, Strings.Internal_UnhandledPasswordStrengthValue, _passwordStrength.ToString()));
            }
        }

        /// <summary>
        /// Toggles only the heading; DisplayAsReadOnly forces it visible whatever this was set to.
        /// </summary>
        public bool DisplayHeading
        {
            get { return passwordSettingsHeadingControl.Visible; }
            set { passwordSettingsHeadingControl.Visible = value; }
        }

        /// <summary>
        /// Setting this immediately resizes the slider range and shows or hides the custom button
        /// panel through InitializeCustomOption.
        /// </summary>
        public bool DisplayCustomOption
        {
            get { return _displayCustomOption; }
            set
            {
                _displayCustomOption = value;
                InitializeCustomOption();
            }
        }

        /// <summary>
        /// Leaves only the heading and the description text visible. trackBarPanel's padding is
        /// removed, consistent with ReadOnlyHeight counting only this control's own padding.
        /// </summary>
        public void DisplayAsReadOnly()
        {
            instructionLabel.Visible = false;
            tipLabel.Visible = false;
            trackBar.Visible = false;
            strengthLabel.Visible = false;
            buttonPanel.Visible = false;
            passwordSettingsHeadingControl.Visible = true;
            trackBarPanel.Padding = new Padding(0);
        }

        /// <summary>
        /// Valid only after a description has been built, since _descriptionHeight is set there.
        /// With LINE_HEIGHT 13, the Strong preset is 7 lines, so 91 plus top and bottom padding
        /// plus the heading's height.
        /// </summary>
        public int ReadOnlyHeight
        {
            get
            {
                return this.Padding.Top + this.Padding.Bottom + passwordSettingsHeadingControl.Height + _descriptionHeight;
            }
        }

        // Event Handlers
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            // Positions 0 to 3 map one-to-one onto the strengths. InitializeTrackBarDescription
            // writes back the value already held, so this handler and that method settle after one
            // pass.
            switch(trackBar.Value)
            {
                case WEAK:
                    _passwordStrength = PasswordStrength.Weak;
                    break;
                case MEDIUM:
                    _passwordStrength = PasswordStrength.Medium;
                    break;
                case STRONG:
                    _passwordStrength = PasswordStrength.Strong;
                    break;
                case CUSTOM:
                    _passwordStrength = PasswordStrength.Custom;
                    break;
                default:
                    // Should never hit always indicates a programming error
                    throw new ArgumentOutOfRangeException(String.Format(CultureInfo.CurrentCulture, Strings.Internal_UnexpectedTrackBarValue, trackBar.Value));
            }

            InitializeTrackBarDescription(_passwordStrength);
        }
    
        /// <summary>
        /// Hands the dialog the same policy object this control holds. After OK, the description
        /// and _descriptionHeight are rebuilt from that object; any other result leaves the text
        /// unchanged.
        /// </summary>
        private void customPasswordSettingsButton_Click(object sender, EventArgs e)
        {
            using (PasswordSettingsForm form = new PasswordSettingsForm())
            {
                form.Initialize(_passwordPolicy);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    descriptionLabel.Text = GetCustomDescription(_passwordPolicy);
                }
            }
        }

        /// <summary>
        /// A policy flagged custom is always Custom. Otherwise all six values must match a preset
        /// exactly, and any other non-custom combination falls to Strong. For example, length 8
        /// with everything else 0 shows as Strong.
        /// </summary>
        private static PasswordStrength FigureOutPasswordStrength(PasswordAuthenticationPolicyAttributes passwordPolicy)
        {
            PasswordStrength passwordStrength = PasswordStrength.Custom;
            if(!passwordPolicy.CustomPasswordPolicy)
            {
                // The presets are the STRONG_, MEDIUM_ and WEAK_ constants; Medium and Weak differ
                // only in complexity.
                if(passwordPolicy.PasswordMinimumLength == STRONG_PSW_MIN_LENGTH
                    && passwordPolicy.PasswordComplexityEnforced == STRONG_PSW_COMPLEXITY_ENABLED
                    && passwordPolicy.PasswordMaximumDuration == STRONG_PSW_MAX_DURATION
                    && passwordPolicy.PasswordWarningDuration == STRONG_PSW_WARNING_DURATION
                    && passwordPolicy.PasswordHistoryCount == STRONG_PSW_HISTORY_COUNT
                    && passwordPolicy.PasswordMinimumDuration == STRONG_PSW_MIN_DURATION)
                {
                    passwordStrength = PasswordStrength.Strong;
                }
                else if (passwordPolicy.PasswordMinimumLength == MEDIUM_PSW_MIN_LENGTH
                    && passwordPolicy.PasswordComplexityEnforced == MEDIUM_PSW_COMPLEXITY_ENABLED
                    && passwordPolicy.PasswordMaximumDuration == MEDIUM_PSW_MAX_DURATION
                    && passwordPolicy.PasswordWarningDuration == MEDIUM_PSW_WARNING_DURATION
                    && passwordPolicy.PasswordHistoryCount == MEDIUM_PSW_HISTORY_COUNT
                    && passwordPolicy.PasswordMinimumDuration == MEDIUM_PSW_MIN_DURATION)
                {
                    passwordStrength = PasswordStrength.Medium;
                }
                else if (passwordPolicy.PasswordMinimumLength == WEAK_PSW_MIN_LENGTH
                    && passwordPolicy.PasswordComplexityEnforced == WEAK_PSW_COMPLEXITY_ENABLED
                    && passwordPolicy.PasswordMaximumDuration == WEAK_PSW_MAX_DURATION
                    && passwordPolicy.PasswordWarningDuration == WEAK_PSW_WARNING_DURATION
                    && passwordPolicy.PasswordHistoryCount == WEAK_PSW_HISTORY_COUNT
                    && passwordPolicy.PasswordMinimumDuration == WEAK_PSW_MIN_DURATION)
                {
                    passwordStrength = PasswordStrength.Weak;
                }
                else
                {
                    passwordStrength = PasswordStrength.Strong;
                }
            }

            return passwordStrength;
        }

        /// <summary>
        /// Syncs slider position, strength label, description and custom button with a strength.
        /// Preset cases set the height from a fixed line count in which complexity counts as two:
        /// Strong 1+2+1+1+1+1 = 7, Medium 1+2 = 3, Weak 1.
        /// </summary>
        private void InitializeTrackBarDescription(PasswordStrength passwordStrength)
        {
            switch(passwordStrength)
            {
                case PasswordStrength.Custom:
                    // With the custom option hidden the slider ends at STRONG, so it stays there.
                    trackBar.Value = Math.Min(CUSTOM, trackBar.Maximum);
                    strengthLabel.Text = Strings.Custom;
                    // The Custom height comes from GetCustomDescription, which sets
                    // _descriptionHeight as a side effect.
                    descriptionLabel.Text = GetCustomDescription(_passwordPolicy);
                    // Only the Custom position enables the button that opens the custom dialog.
                    customPasswordSettingsButton.Enabled = true;
                    break;
                case PasswordStrength.Strong:
                    trackBar.Value = STRONG;
                    strengthLabel.Text = Strings.Strong;
                    descriptionLabel.Text = StrongDescription;
                    customPasswordSettingsButton.Enabled = false;
                    _descriptionHeight = LINE_HEIGHT * 7;
                    break;
                case PasswordStrength.Medium:
                    trackBar.Value = MEDIUM;
                    strengthLabel.Text = Strings.Medium;
                    descriptionLabel.Text = MediumDescription;
                    customPasswordSettingsButton.Enabled = false;
                    _descriptionHeight = LINE_HEIGHT * 3;
                    break;
                case PasswordStrength.Weak:
                    trackBar.Value = WEAK;
                    strengthLabel.Text = Strings.Weak;
                    descriptionLabel.Text = WeakDescription;
                    customPasswordSettingsButton.Enabled = false;
                    _descriptionHeight = LINE_HEIGHT;
                    break;
                default:
                    // Should never hit always indicates a programming error
                    throw new ArgumentOutOfRangeException(String.Format(CultureInfo.CurrentCulture, Strings.Internal_UnhandledPasswordStrengthValue, passwordStrength.ToString()));
            }
        }


        /// <summary>
        /// Builds one line per positive setting in a fixed order and recomputes _descriptionHeight,
        /// so calling it also changes ReadOnlyHeight. A value of 1 picks the singular string;
        /// larger values format the plural with the number. For example, length 8, complexity on,
        /// expiry 30 and the rest 0 give three lines and height 13 + 26 + 13 = 52. An all-zero
        /// policy returns an empty string and height 0.
        /// </summary>
        private string GetCustomDescription(PasswordAuthenticationPolicyAttributes passwordPolicy)
        {
            // Reset first because every branch below only adds to it.
            _descriptionHeight = 0;
            StringBuilder description = new StringBuilder();
            if (passwordPolicy.PasswordMinimumLength > 0)
            {
                if (passwordPolicy.PasswordMinimumLength == 1)
                {
                    description.AppendLine(Strings.PasswordLengthSingular);
                }
                else
                {
                    description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordLengthPlural, passwordPolicy.PasswordMinimumLength));
                }
                _descriptionHeight += LINE_HEIGHT;
            }

            if (passwordPolicy.PasswordComplexityEnforced)
            {
                description.AppendLine(Strings.PasswordComplexity);
                // The complexity text takes two lines of height, unlike the other rules.
                _descriptionHeight += LINE_HEIGHT * 2;
            }

            if (passwordPolicy.PasswordMaximumDuration > 0)
            {
                if (passwordPolicy.PasswordMaximumDuration == 1)
                {
                    description.AppendLine(Strings.PasswordExpiresSingular);
                }
                else
                {
                    description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordExpiresPlural, passwordPolicy.PasswordMaximumDuration));
                }
                _descriptionHeight += LINE_HEIGHT;
            }
            if (passwordPolicy.PasswordWarningDuration > 0)
            {
                if (passwordPolicy.PasswordWarningDuration == 1)
                {
                    description.AppendLine(Strings.PasswordExpirationWaringSingular);
                }
                else
                {
                    description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordExpirationWarningPlural, passwordPolicy.PasswordWarningDuration));
                }
                _descriptionHeight += LINE_HEIGHT;
            }
            if (passwordPolicy.PasswordHistoryCount > 0)
            {
                if (passwordPolicy.PasswordHistoryCount == 1)
                {
                    description.AppendLine(Strings.PasswordReuseSingular);
                }
                else
                {
                    description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordReusePlural, passwordPolicy.PasswordHistoryCount));
                }
                _descriptionHeight += LINE_HEIGHT;
            }

            if (passwordPolicy.PasswordMinimumDuration > 0)
            {
                if (passwordPolicy.PasswordMinimumDuration == 1)
                {
                    description.AppendLine(Strings.PasswordMinAgeSingular);
                }
                else
                {
                    description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordMinAgePlural, passwordPolicy.PasswordMinimumDuration));
                }
                _descriptionHeight += LINE_HEIGHT;
            }

            return description.ToString();
        }

        /// <summary>
        /// Built from the STRONG_ constants, not the policy, so it shows the preset before
        /// SavePasswordSettings writes it; every count uses the plural string.
        /// </summary>
        private string StrongDescription
        {
            get
            {
                StringBuilder description = new StringBuilder();
                description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordLengthPlural, STRONG_PSW_MIN_LENGTH));
                description.AppendLine(Strings.PasswordComplexity);
                description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordExpiresPlural, STRONG_PSW_MAX_DURATION));
                description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordExpirationWarningPlural, STRONG_PSW_WARNING_DURATION));
                description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordReusePlural, STRONG_PSW_HISTORY_COUNT));
                description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordMinAgePlural, STRONG_PSW_MIN_DURATION));

                return description.ToString();
            }
        }

        /// <summary>
        /// Lists only length and complexity, the two Medium rules that are not zero.
        /// </summary>
        private string MediumDescription
        {
            get
            {
                StringBuilder description = new StringBuilder();
                description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordLengthPlural, MEDIUM_PSW_MIN_LENGTH));
                description.AppendLine(Strings.PasswordComplexity);

                return description.ToString();
            }
        }

        /// <summary>
        /// Lists only the length, the one Weak rule that is not zero.
        /// </summary>
        private string WeakDescription
        {
            get
            {
                StringBuilder description = new StringBuilder();
                description.AppendLine(string.Format(CultureInfo.CurrentCulture, Strings.PasswordLengthPlural, WEAK_PSW_MIN_LENGTH));

                return description.ToString();
            }
        }

        /// <summary>
        /// For a non-custom policy, all six values become the Strong preset, so a later switch to
        /// Custom opens the dialog on Strong values. A custom policy is left as loaded.
        /// </summary>
        private void InitializePasswordPolicyForPasswordSettingsControl()
        {
            if(!_passwordPolicy.CustomPasswordPolicy)
            {
                _passwordPolicy.PasswordMinimumLength = STRONG_PSW_MIN_LENGTH;
                _passwordPolicy.PasswordComplexityEnforced = STRONG_PSW_COMPLEXITY_ENABLED;
                _passwordPolicy.PasswordMaximumDuration = STRONG_PSW_MAX_DURATION;
                _passwordPolicy.PasswordWarningDuration = STRONG_PSW_WARNING_DURATION;
                _passwordPolicy.PasswordHistoryCount = STRONG_PSW_HISTORY_COUNT;
                _passwordPolicy.PasswordMinimumDuration = STRONG_PSW_MIN_DURATION;
            }
        }

        /// <summary>
        /// With the custom option hidden, the slider range ends at STRONG, so only the three
        /// presets can be chosen.
        /// </summary>
        private void InitializeCustomOption()
        {
            if (!_displayCustomOption)
            {
                buttonPanel.Visible = false;
                trackBar.Maximum = CUSTOM - 1; //can't use custom
            }
            else
            {
                buttonPanel.Visible = true;
                trackBar.Maximum = CUSTOM;
            }
        }

        /// <summary>
        /// Held by reference from Initialize. It is read by the Custom description and the dialog,
        /// and written by InitializePasswordPolicyForPasswordSettingsControl and
        /// SavePasswordSettings.
        /// </summary>
        private PasswordAuthenticationPolicyAttributes _passwordPolicy;
        /// <summary>
        /// Starts as Strong, matching the designer's initial slider Value of 2, until Initialize or
        /// the slider replaces it.
        /// </summary>
        private PasswordStrength _passwordStrength = PasswordStrength.Strong;
        /// <summary>
        /// Height in pixels of the current description text, updated whenever the text is rebuilt
        /// and read by ReadOnlyHeight.
        /// </summary>
        private int _descriptionHeight;
        /// <summary>
        /// Preset values written by SavePasswordSettings and shown by the description properties. A
        /// duration or count of 0 produces no line in GetCustomDescription.
        /// </summary>
        public const int WEAK_PSW_MIN_LENGTH = 6;
        public const bool WEAK_PSW_COMPLEXITY_ENABLED = false;
        public const int WEAK_PSW_MAX_DURATION = 0;
        public const int WEAK_PSW_WARNING_DURATION = 0;
        public const int WEAK_PSW_HISTORY_COUNT = 0;
        public const int WEAK_PSW_MIN_DURATION = 0;
        public const int MEDIUM_PSW_MIN_LENGTH = 6;
        public const bool MEDIUM_PSW_COMPLEXITY_ENABLED = true;
        public const int MEDIUM_PSW_MAX_DURATION = 0;
        public const int MEDIUM_PSW_WARNING_DURATION = 0;
        public const int MEDIUM_PSW_HISTORY_COUNT = 0;
        public const int MEDIUM_PSW_MIN_DURATION = 0;
        public const int STRONG_PSW_MIN_LENGTH = 8;
        public const bool STRONG_PSW_COMPLEXITY_ENABLED = true;
        public const int STRONG_PSW_MAX_DURATION = 90;
        public const int STRONG_PSW_WARNING_DURATION = 10;
        public const int STRONG_PSW_HISTORY_COUNT = 3;
        public const int STRONG_PSW_MIN_DURATION = 10;

        /// <summary>
        /// Defaults to true, so the slider includes the Custom position unless a caller turns it
        /// off.
        /// </summary>
        private bool _displayCustomOption = true;
        
        // 3 is Custom option, its not defined by an enumeration, and must not be changed,
        // it is used with the tracking work and the 3 comes from 0 based counting (WEAK, MEDIUM, STRONG, CUSTOM)
        private const int WEAK = 0;
        private const int MEDIUM = 1;
        private const int STRONG = 2;
        private const int CUSTOM = 3;
        /// <summary>
        /// Height added per description line; every height figure above is a multiple of it.
        /// </summary>
        private int LINE_HEIGHT = 13;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label instructionLabel;
        private System.Windows.Forms.Panel trackBarPanel;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.Label tipLabel;
        private System.Windows.Forms.Panel descriptionPanel;
        private System.Windows.Forms.Label strengthLabel;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button customPasswordSettingsButton;
        private System.Windows.Forms.Label descriptionLabel;
        private HeadingControl passwordSettingsHeadingControl;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordStrengthControl));
            this.instructionLabel = new System.Windows.Forms.Label();
            this.trackBarPanel = new System.Windows.Forms.Panel();
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.customPasswordSettingsButton = new System.Windows.Forms.Button();
            this.strengthLabel = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.tipLabel = new System.Windows.Forms.Label();
            this.passwordSettingsHeadingControl = new HeadingControl();
            this.trackBarPanel.SuspendLayout();
            this.descriptionPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // instructionLabel
            // 
            resources.ApplyResources(this.instructionLabel, "instructionLabel");
            this.instructionLabel.Name = "instructionLabel";
            // 
            // trackBarPanel
            // 
            this.trackBarPanel.Controls.Add(this.descriptionPanel);
            this.trackBarPanel.Controls.Add(this.trackBar);
            this.trackBarPanel.Controls.Add(this.tipLabel);
            resources.ApplyResources(this.trackBarPanel, "trackBarPanel");
            this.trackBarPanel.Name = "trackBarPanel";
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Controls.Add(this.descriptionLabel);
            this.descriptionPanel.Controls.Add(this.buttonPanel);
            this.descriptionPanel.Controls.Add(this.strengthLabel);
            resources.ApplyResources(this.descriptionPanel, "descriptionPanel");
            this.descriptionPanel.Name = "descriptionPanel";
            // 
            // descriptionLabel
            // 
            resources.ApplyResources(this.descriptionLabel, "descriptionLabel");
            this.descriptionLabel.Name = "descriptionLabel";
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.customPasswordSettingsButton);
            resources.ApplyResources(this.buttonPanel, "buttonPanel");
            this.buttonPanel.Name = "buttonPanel";
            // 
            // customPasswordSettingsButton
            // 
            resources.ApplyResources(this.customPasswordSettingsButton, "customPasswordSettingsButton");
            this.customPasswordSettingsButton.Name = "customPasswordSettingsButton";
            this.customPasswordSettingsButton.UseVisualStyleBackColor = true;
            this.customPasswordSettingsButton.Click += new System.EventHandler(this.customPasswordSettingsButton_Click);
            // 
            // strengthLabel
            // 
            resources.ApplyResources(this.strengthLabel, "strengthLabel");
            this.strengthLabel.Name = "strengthLabel";
            // 
            // trackBar
            // 
            resources.ApplyResources(this.trackBar, "trackBar");
            this.trackBar.LargeChange = 1;
            this.trackBar.Maximum = 3;
            this.trackBar.Name = "trackBar";
            this.trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar.Value = 2;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // tipLabel
            // 
            resources.ApplyResources(this.tipLabel, "tipLabel");
            this.tipLabel.Name = "tipLabel";
            // 
            // passwordSettingsHeadingControl
            // 
            resources.ApplyResources(this.passwordSettingsHeadingControl, "passwordSettingsHeadingControl");
            this.passwordSettingsHeadingControl.Heading = "Password Settings";
            this.passwordSettingsHeadingControl.Name = "passwordSettingsHeadingControl";
            // 
            // PasswordStrengthControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trackBarPanel);
            this.Controls.Add(this.instructionLabel);
            this.Controls.Add(this.passwordSettingsHeadingControl);
            this.Name = "PasswordStrengthControl";
            this.trackBarPanel.ResumeLayout(false);
            this.trackBarPanel.PerformLayout();
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
