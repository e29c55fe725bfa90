/*
 * A bordered status panel with two modes chosen by DisplayAlert. Alert mode shows a warning icon,
 * the stored alert text, an optional action button and the system Info color. Resolved mode shows
 * only the stored resolution text on the Window color. Both texts and the button flag are kept in
 * fields, so either mode can be redrawn at any time, and clicks on the inner button are passed on
 * to OnButtonClick subscribers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// Displays a panel that warns relationships may be interupted after a role change
    /// </summary>
    internal class AlertControl : UserControl
    {
        #region Members

        private string _alertText;
        private string _resolutionText;
        private IContainer components;
        private Panel warningPictureBoxPanel;
        private PictureBox warningPictureBox;
        private Panel buttonPanel;
        private Button button;
        private Label textLabel;
        /// <summary>
        /// Defaults to true, so the button panel appears in alert mode unless DisplayButton is set
        /// to false.
        /// </summary>
        private bool _displayButton = true;

        #endregion

        #region Contructor
        /// <summary>
        /// Constructor for the AlertControl
        /// </summary>
        public AlertControl()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }
        #endregion

        #region Q-Event Handling
        /// <summary>
        /// Occurs when button is clicked.
        /// </summary>
        [Browsable(true)]
        public event EventHandler OnButtonClick;
       
        #endregion
        #region Public
        /// <summary>
        /// Determines whether the alert control displays its alert text or its resolution text 
        /// </summary>
        /// <param name="displayAlert"></param>
        public void DisplayAlert(bool displayAlert)
        {
            // True selects alert mode. False always hides both the icon and the button panel,
            // whatever DisplayButton holds.
            if (displayAlert)
            {
                this.warningPictureBoxPanel.Visible = true;
                if (this._displayButton)
                {
                    this.buttonPanel.Visible = true;
                }
                else
                {
                    this.buttonPanel.Visible = false;
                }
                this.textLabel.Text = this._alertText;
                this.BackColor = SystemColors.Info;
            }
            else
            {
                this.warningPictureBoxPanel.Visible = false;
                this.buttonPanel.Visible = false;
                this.textLabel.Text = this._resolutionText;
                this.BackColor = SystemColors.Window;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the alert text
        /// </summary>
        [Browsable(true)]
        public string AlertText
        {
            get
            {
                return this._alertText;
            }
            set
            {
                this._alertText = value;
                // The label changes at once, even while the resolution text is showing. Calling
                // DisplayAlert afterwards puts back the right text for the current mode.
                this.textLabel.Text = value;
            }
        }
        /// <summary>
        /// Gets or sets the resolution text
        /// </summary>
        [Browsable(true)]
        public string ResolutionText
        {
            get
            {
                return this._resolutionText;
            }
            set
            {
                // This value is only stored here. It reaches the label on the next call to
                // DisplayAlert(false).
                this._resolutionText = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the button displays or not
        /// </summary>
        [Browsable(true)]
        public bool DisplayButton
        {
            get
            {
                return this._displayButton;
            }
            set
            {
                this._displayButton = value;
                // Visibility changes at once, whatever the current mode. DisplayAlert applies the
                // flag again in alert mode and hides the panel in resolved mode.
                this.buttonPanel.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the text of the button
        /// </summary>
        [Browsable(true)]
        public string ButtonText
        {
            get
            {
                return this.button.Text;
            }
            set
            {
                this.button.Text = value;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Fires the OnButtonClick event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Click(object sender, EventArgs e)
        {
            if (OnButtonClick != null)
            {
                // Subscribers receive the inner Button as sender, not the AlertControl itself.
                OnButtonClick(sender, e);
            }
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Dispose of this control.
        /// </summary>
        /// <param name="disposing">True if control is disposing.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Sizes, positions, docking and the icon image come from the control's resource file
        /// through ApplyResources. The starting back color is Info, which matches alert mode.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlertControl));
            this.warningPictureBoxPanel = new Panel();
            this.warningPictureBox = new PictureBox();
            this.buttonPanel = new Panel();
            this.button = new Button();
            this.textLabel = new Label();
            this.warningPictureBoxPanel.SuspendLayout();
            ((ISupportInitialize)this.warningPictureBox).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // warningPictureBoxPanel
            // 
            this.warningPictureBoxPanel.Controls.Add(this.warningPictureBox);
            resources.ApplyResources(this.warningPictureBoxPanel, "warningPictureBoxPanel");
            this.warningPictureBoxPanel.Name = "warningPictureBoxPanel";
            // 
            // warningPictureBox
            // 
            resources.ApplyResources(this.warningPictureBox, "warningPictureBox");
            this.warningPictureBox.Name = "warningPictureBox";
            this.warningPictureBox.TabStop = false;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.button);
            resources.ApplyResources(this.buttonPanel, "buttonPanel");
            this.buttonPanel.Name = "buttonPanel";
            // 
            // button
            // 
            resources.ApplyResources(this.button, "button");
            this.button.Name = "button";
            this.button.UseVisualStyleBackColor = true;
            this.button.Click += new EventHandler(this.button_Click);
            // 
            // textLabel
            // 
            resources.ApplyResources(this.textLabel, "textLabel");
            this.textLabel.Name = "textLabel";
            // 
            // AlertControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Info;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.textLabel);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.warningPictureBoxPanel);
            this.Name = "AlertControl";
            this.warningPictureBoxPanel.ResumeLayout(false);
            ((ISupportInitialize)this.warningPictureBox).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
