namespace Sage.Windows.Forms.ActivitySecurity
{
    partial class UsersControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel usersListBoxPanel;
        private Sage.Windows.Forms.ActivitySecurity.Internal.SimpleListBuilder userListBuilder;
        private Sage.Windows.Forms.Controls.DetailsBrowser userDetailsBrowser;
        private System.Windows.Forms.Panel detailsLabelPanel;
        private Sage.Windows.Forms.Controls.SeparatorLine detailsSeparatorLine;
        private System.Windows.Forms.Label detailsLabel;
        private System.Windows.Forms.Label instructionsLabel;
        private System.Windows.Forms.Panel instructionPanel;
        private System.Windows.Forms.Panel splitContainerPanel;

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

        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.usersListBoxPanel = new System.Windows.Forms.Panel();
            this.userListBuilder = new Sage.Windows.Forms.ActivitySecurity.Internal.SimpleListBuilder();
            this.userDetailsBrowser = new Sage.Windows.Forms.Controls.DetailsBrowser();
            this.detailsLabelPanel = new System.Windows.Forms.Panel();
            this.detailsSeparatorLine = new Sage.Windows.Forms.Controls.SeparatorLine();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.instructionsLabel = new System.Windows.Forms.Label();
            this.instructionPanel = new System.Windows.Forms.Panel();
            this.splitContainerPanel = new System.Windows.Forms.Panel();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.usersListBoxPanel.SuspendLayout();
            this.detailsLabelPanel.SuspendLayout();
            this.instructionPanel.SuspendLayout();
            this.splitContainerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 3);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.usersListBoxPanel);
            this.splitContainer.Panel2.Controls.Add(this.userDetailsBrowser);
            this.splitContainer.Panel2.Controls.Add(this.detailsLabelPanel);
            this.splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer.Size = new System.Drawing.Size(435, 195);
            this.splitContainer.SplitterDistance = 249;
            this.splitContainer.TabIndex = 10;
            this.splitContainer.TabStop = false;
            // 
            // usersListBoxPanel
            // 
            this.usersListBoxPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.usersListBoxPanel.Controls.Add(this.userListBuilder);
            this.usersListBoxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usersListBoxPanel.Location = new System.Drawing.Point(0, 0);
            this.usersListBoxPanel.Name = "usersListBoxPanel";
            this.usersListBoxPanel.Padding = new System.Windows.Forms.Padding(3);
            this.usersListBoxPanel.Size = new System.Drawing.Size(249, 195);
            this.usersListBoxPanel.TabIndex = 10;
            // 
            // userListBuilder
            // 
            this.userListBuilder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userListBuilder.Location = new System.Drawing.Point(3, 3);
            this.userListBuilder.Name = "userListBuilder";
            this.userListBuilder.Size = new System.Drawing.Size(241, 187);
            this.userListBuilder.TabIndex = 0;
            // 
            // userDetailsBrowser
            // 
            this.userDetailsBrowser.BackgroundColor = Sage.Windows.Forms.Controls.DetailsBrowser.WebPageBackgroundColor.Window;
            this.userDetailsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userDetailsBrowser.Location = new System.Drawing.Point(3, 19);
            this.userDetailsBrowser.Name = "userDetailsBrowser";
            this.userDetailsBrowser.Size = new System.Drawing.Size(176, 173);
            this.userDetailsBrowser.TabIndex = 19;
            // 
            // detailsLabelPanel
            // 
            this.detailsLabelPanel.Controls.Add(this.detailsSeparatorLine);
            this.detailsLabelPanel.Controls.Add(this.detailsLabel);
            this.detailsLabelPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailsLabelPanel.Location = new System.Drawing.Point(3, 3);
            this.detailsLabelPanel.Name = "detailsLabelPanel";
            this.detailsLabelPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.detailsLabelPanel.Size = new System.Drawing.Size(176, 16);
            this.detailsLabelPanel.TabIndex = 16;
            // 
            // detailsSeparatorLine
            // 
            this.detailsSeparatorLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsSeparatorLine.Location = new System.Drawing.Point(39, 0);
            this.detailsSeparatorLine.Name = "detailsSeparatorLine";
            this.detailsSeparatorLine.Size = new System.Drawing.Size(137, 13);
            this.detailsSeparatorLine.TabIndex = 18;
            this.detailsSeparatorLine.TabStop = false;
            // 
            // detailsLabel
            // 
            this.detailsLabel.AutoSize = true;
            this.detailsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.detailsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.detailsLabel.Location = new System.Drawing.Point(0, 0);
            this.detailsLabel.Name = "detailsLabel";
            this.detailsLabel.Size = new System.Drawing.Size(39, 13);
            this.detailsLabel.TabIndex = 17;
            this.detailsLabel.Text = "Details";
            // 
            // instructionsLabel
            // 
            this.instructionsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.instructionsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.instructionsLabel.Location = new System.Drawing.Point(0, 0);
            this.instructionsLabel.Name = "instructionsLabel";
            this.instructionsLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 5);
            this.instructionsLabel.Size = new System.Drawing.Size(435, 37);
            this.instructionsLabel.TabIndex = 11;
            this.instructionsLabel.Text = "Add users to this role. Users associated with a role have permission to access the activities associated with the role.";
            // 
            // instructionPanel
            // 
            this.instructionPanel.Controls.Add(this.instructionsLabel);
            this.instructionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.instructionPanel.Location = new System.Drawing.Point(0, 0);
            this.instructionPanel.Name = "instructionPanel";
            this.instructionPanel.Size = new System.Drawing.Size(435, 37);
            this.instructionPanel.TabIndex = 12;
            // 
            // splitContainerPanel
            // 
            this.splitContainerPanel.Controls.Add(this.splitContainer);
            this.splitContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPanel.Location = new System.Drawing.Point(0, 37);
            this.splitContainerPanel.Name = "splitContainerPanel";
            this.splitContainerPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.splitContainerPanel.Size = new System.Drawing.Size(435, 198);
            this.splitContainerPanel.TabIndex = 13;
            // 
            // UsersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerPanel);
            this.Controls.Add(this.instructionPanel);
            this.Name = "UsersControl";
            this.Size = new System.Drawing.Size(435, 235);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.usersListBoxPanel.ResumeLayout(false);
            this.detailsLabelPanel.ResumeLayout(false);
            this.detailsLabelPanel.PerformLayout();
            this.instructionPanel.ResumeLayout(false);
            this.splitContainerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
