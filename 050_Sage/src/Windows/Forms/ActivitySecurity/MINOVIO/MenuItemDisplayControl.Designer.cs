namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    partial class MenuItemDisplayControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel displaySettingPanel;
        private System.Windows.Forms.RadioButton yesDisplayRadioButton;
        private System.Windows.Forms.RadioButton noDoNotDisplayRadioButton;
        private System.Windows.Forms.Label displaySettingLabel;
        private HeadingControl menuSettingsHeadingControl;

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
            this.displaySettingPanel = new System.Windows.Forms.Panel();
            this.yesDisplayRadioButton = new System.Windows.Forms.RadioButton();
            this.noDoNotDisplayRadioButton = new System.Windows.Forms.RadioButton();
            this.displaySettingLabel = new System.Windows.Forms.Label();
            this.menuSettingsHeadingControl = new HeadingControl();
            this.displaySettingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // displaySettingPanel
            // 
            this.displaySettingPanel.Controls.Add(this.yesDisplayRadioButton);
            this.displaySettingPanel.Controls.Add(this.noDoNotDisplayRadioButton);
            this.displaySettingPanel.Controls.Add(this.displaySettingLabel);
            this.displaySettingPanel.Controls.Add(this.menuSettingsHeadingControl);
            this.displaySettingPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.displaySettingPanel.Location = new System.Drawing.Point(0, 0);
            this.displaySettingPanel.Name = "displaySettingPanel";
            this.displaySettingPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.displaySettingPanel.Size = new System.Drawing.Size(532, 83);
            this.displaySettingPanel.TabIndex = 5;
            // 
            // yesDisplayRadioButton
            // 
            this.yesDisplayRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.yesDisplayRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.yesDisplayRadioButton.Location = new System.Drawing.Point(0, 55);
            this.yesDisplayRadioButton.Name = "yesDisplayRadioButton";
            this.yesDisplayRadioButton.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.yesDisplayRadioButton.Size = new System.Drawing.Size(532, 20);
            this.yesDisplayRadioButton.TabIndex = 7;
            this.yesDisplayRadioButton.Text = "Yes, display secured menu items as disabled.";
            this.yesDisplayRadioButton.UseVisualStyleBackColor = true;
            // 
            // noDoNotDisplayRadioButton
            // 
            this.noDoNotDisplayRadioButton.AutoSize = true;
            this.noDoNotDisplayRadioButton.Checked = true;
            this.noDoNotDisplayRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.noDoNotDisplayRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.noDoNotDisplayRadioButton.Location = new System.Drawing.Point(0, 38);
            this.noDoNotDisplayRadioButton.Name = "noDoNotDisplayRadioButton";
            this.noDoNotDisplayRadioButton.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.noDoNotDisplayRadioButton.Size = new System.Drawing.Size(532, 17);
            this.noDoNotDisplayRadioButton.TabIndex = 7;
            this.noDoNotDisplayRadioButton.TabStop = true;
            this.noDoNotDisplayRadioButton.Text = "No, do not display secured menu items.";
            this.noDoNotDisplayRadioButton.UseVisualStyleBackColor = true;
            // 
            // displaySettingLabel
            // 
            this.displaySettingLabel.AutoSize = true;
            this.displaySettingLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.displaySettingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.displaySettingLabel.Location = new System.Drawing.Point(0, 22);
            this.displaySettingLabel.Name = "displaySettingLabel";
            this.displaySettingLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.displaySettingLabel.Size = new System.Drawing.Size(217, 16);
            this.displaySettingLabel.TabIndex = 0;
            this.displaySettingLabel.Text = "Do you want secured menu items to display?";
            // 
            // menuSettingsHeadingControl
            // 
            this.menuSettingsHeadingControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuSettingsHeadingControl.Heading = "Secured Menu Settings";
            this.menuSettingsHeadingControl.Location = new System.Drawing.Point(0, 3);
            this.menuSettingsHeadingControl.Name = "menuSettingsHeadingControl";
            this.menuSettingsHeadingControl.Size = new System.Drawing.Size(532, 19);
            this.menuSettingsHeadingControl.TabIndex = 6;
            // 
            // MenuItemDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.displaySettingPanel);
            this.Name = "MenuItemDisplayControl";
            this.Size = new System.Drawing.Size(532, 88);
            this.displaySettingPanel.ResumeLayout(false);
            this.displaySettingPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
