namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    partial class RoleSetupControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoleSetupControl));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.activitiesPage = new System.Windows.Forms.TabPage();
            this.activitiesPanel = new System.Windows.Forms.Panel();
            this.activityPanel = new System.Windows.Forms.Panel();
            this.activityLabel = new System.Windows.Forms.Label();
            this.activitiesCannotBeChangedLabel = new System.Windows.Forms.Label();
            this.activityControl = new Sage.Windows.Forms.ActivitySecurity.Internal.ActivityControl();
            this.usersPage = new System.Windows.Forms.TabPage();
            this.usersControl = new Sage.Windows.Forms.ActivitySecurity.UsersControl("Role Setup - Add Users");
            this.formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.descriptionLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
            this.nameLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.usersHeadingControl = new Sage.Windows.Forms.ActivitySecurity.HeadingControl();
            this.tabControl.SuspendLayout();
            this.activitiesPage.SuspendLayout();
            this.activitiesPanel.SuspendLayout();
            this.activityPanel.SuspendLayout();
            this.usersPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            this.bodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.agentControlExtender.SetColumnName(this.tabControl, null);
            this.tabControl.Controls.Add(this.activitiesPage);
            this.tabControl.Controls.Add(this.usersPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.agentControlExtender.SetMappingName(this.tabControl, null);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.agentControlExtender.SetSourceTableName(this.tabControl, null);
            this.agentControlExtender.SetTableName(this.tabControl, null);
            // 
            // activitiesPage
            // 
            this.agentControlExtender.SetColumnName(this.activitiesPage, null);
            this.activitiesPage.Controls.Add(this.activitiesPanel);
            resources.ApplyResources(this.activitiesPage, "activitiesPage");
            this.agentControlExtender.SetMappingName(this.activitiesPage, null);
            this.activitiesPage.Name = "activitiesPage";
            this.agentControlExtender.SetSourceTableName(this.activitiesPage, null);
            this.agentControlExtender.SetTableName(this.activitiesPage, null);
            this.activitiesPage.UseVisualStyleBackColor = true;
            // 
            // activitiesPanel
            // 
            this.agentControlExtender.SetColumnName(this.activitiesPanel, null);
            this.activitiesPanel.Controls.Add(this.activityPanel);
            this.activitiesPanel.Controls.Add(this.activityControl);
            resources.ApplyResources(this.activitiesPanel, "activitiesPanel");
            this.agentControlExtender.SetMappingName(this.activitiesPanel, null);
            this.activitiesPanel.Name = "activitiesPanel";
            this.agentControlExtender.SetSourceTableName(this.activitiesPanel, null);
            this.agentControlExtender.SetTableName(this.activitiesPanel, null);
            // 
            // activityPanel
            // 
            this.agentControlExtender.SetColumnName(this.activityPanel, null);
            this.activityPanel.Controls.Add(this.activityLabel);
            this.activityPanel.Controls.Add(this.activitiesCannotBeChangedLabel);
            resources.ApplyResources(this.activityPanel, "activityPanel");
            this.agentControlExtender.SetMappingName(this.activityPanel, null);
            this.activityPanel.Name = "activityPanel";
            this.agentControlExtender.SetSourceTableName(this.activityPanel, null);
            this.agentControlExtender.SetTableName(this.activityPanel, null);
            // 
            // activityLabel
            // 
            this.agentControlExtender.SetColumnName(this.activityLabel, null);
            resources.ApplyResources(this.activityLabel, "activityLabel");
            this.agentControlExtender.SetMappingName(this.activityLabel, null);
            this.activityLabel.Name = "activityLabel";
            this.agentControlExtender.SetSourceTableName(this.activityLabel, null);
            this.agentControlExtender.SetTableName(this.activityLabel, null);
            // 
            // activitiesCannotBeChangedLabel
            // 
            this.agentControlExtender.SetColumnName(this.activitiesCannotBeChangedLabel, null);
            resources.ApplyResources(this.activitiesCannotBeChangedLabel, "activitiesCannotBeChangedLabel");
            this.agentControlExtender.SetMappingName(this.activitiesCannotBeChangedLabel, null);
            this.activitiesCannotBeChangedLabel.Name = "activitiesCannotBeChangedLabel";
            this.agentControlExtender.SetSourceTableName(this.activitiesCannotBeChangedLabel, null);
            this.agentControlExtender.SetTableName(this.activitiesCannotBeChangedLabel, null);
            // 
            // activityControl
            // 
            this.agentControlExtender.SetColumnName(this.activityControl, null);
            resources.ApplyResources(this.activityControl, "activityControl");
            this.agentControlExtender.SetMappingName(this.activityControl, null);
            this.activityControl.Name = "activityControl";
            this.agentControlExtender.SetSourceTableName(this.activityControl, null);
            this.agentControlExtender.SetTableName(this.activityControl, null);
            this.activityControl.DataChanged += new System.EventHandler(this.activityControl_ValueChanged);
            // 
            // usersPage
            // 
            this.agentControlExtender.SetColumnName(this.usersPage, null);
            this.usersPage.Controls.Add(this.usersControl);
            resources.ApplyResources(this.usersPage, "usersPage");
            this.agentControlExtender.SetMappingName(this.usersPage, null);
            this.usersPage.Name = "usersPage";
            this.agentControlExtender.SetSourceTableName(this.usersPage, null);
            this.agentControlExtender.SetTableName(this.usersPage, null);
            this.usersPage.UseVisualStyleBackColor = true;
            // 
            // usersControl
            // 
            this.agentControlExtender.SetColumnName(this.usersControl, null);
            resources.ApplyResources(this.usersControl, "usersControl");
            this.usersControl.InstructionalText = "Add users to this role. Users associated with a role have permission to access th" +
                "e {0} associated with the role.";
            this.agentControlExtender.SetMappingName(this.usersControl, null);
            this.usersControl.Name = "usersControl";
            this.agentControlExtender.SetSourceTableName(this.usersControl, null);
            this.agentControlExtender.SetTableName(this.usersControl, null);
            // 
            // formValidationManagerAgent
            // 
            this.formValidationManagerAgent.ControlExtender = "ControlExtender";
            this.formValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
            this.formValidationManagerAgent.ParentContainer = null;
            this.formValidationManagerAgent.StickMessages = false;
            this.formValidationManagerAgent.ValidateWhenCancelableMessageReceived = false;
            // 
            // descriptionLabeledTextBoxControl
            // 
            this.agentControlExtender.SetColumnName(this.descriptionLabeledTextBoxControl, null);
            this.descriptionLabeledTextBoxControl.DisplayEmbeddedHelp = false;
            resources.ApplyResources(this.descriptionLabeledTextBoxControl, "descriptionLabeledTextBoxControl");
            this.descriptionLabeledTextBoxControl.EmbeddedHelp = "Embedded help label";
            this.descriptionLabeledTextBoxControl.Label = "Description:";
            this.descriptionLabeledTextBoxControl.LabelWidth = 68;
            this.agentControlExtender.SetMappingName(this.descriptionLabeledTextBoxControl, null);
            this.descriptionLabeledTextBoxControl.MaxLength = 500;
            this.descriptionLabeledTextBoxControl.Name = "descriptionLabeledTextBoxControl";
            this.descriptionLabeledTextBoxControl.Password = false;
            this.descriptionLabeledTextBoxControl.ReadOnly = false;
            this.descriptionLabeledTextBoxControl.RequiredField = false;
            this.descriptionLabeledTextBoxControl.RequiredFieldErrorMessage = "";
            this.agentControlExtender.SetSourceTableName(this.descriptionLabeledTextBoxControl, null);
            this.agentControlExtender.SetTableName(this.descriptionLabeledTextBoxControl, null);
            this.descriptionLabeledTextBoxControl.TextboxTextChanged += new System.EventHandler(this.descriptionLabeledTextBoxControl_TextboxTextChanged);
            // 
            // nameLabeledTextBoxControl
            // 
            this.agentControlExtender.SetColumnName(this.nameLabeledTextBoxControl, null);
            this.nameLabeledTextBoxControl.DisplayEmbeddedHelp = false;
            resources.ApplyResources(this.nameLabeledTextBoxControl, "nameLabeledTextBoxControl");
            this.nameLabeledTextBoxControl.EmbeddedHelp = "Embedded help label";
            this.nameLabeledTextBoxControl.Label = "Name:";
            this.nameLabeledTextBoxControl.LabelWidth = 68;
            this.agentControlExtender.SetMappingName(this.nameLabeledTextBoxControl, null);
            this.nameLabeledTextBoxControl.MaxLength = 200;
            this.nameLabeledTextBoxControl.Name = "nameLabeledTextBoxControl";
            this.nameLabeledTextBoxControl.Password = false;
            this.nameLabeledTextBoxControl.ReadOnly = false;
            this.nameLabeledTextBoxControl.RequiredField = true;
            this.nameLabeledTextBoxControl.RequiredFieldErrorMessage = "Missing role name";
            this.agentControlExtender.SetSourceTableName(this.nameLabeledTextBoxControl, null);
            this.agentControlExtender.SetTableName(this.nameLabeledTextBoxControl, null);
            this.nameLabeledTextBoxControl.TextboxTextChanged += new System.EventHandler(this.nameLabeledTextBoxControl_TextboxTextChanged);
            // 
            // bodyPanel
            // 
            this.agentControlExtender.SetColumnName(this.bodyPanel, null);
            this.bodyPanel.Controls.Add(this.tabControl);
            resources.ApplyResources(this.bodyPanel, "bodyPanel");
            this.agentControlExtender.SetMappingName(this.bodyPanel, null);
            this.bodyPanel.Name = "bodyPanel";
            this.agentControlExtender.SetSourceTableName(this.bodyPanel, null);
            this.agentControlExtender.SetTableName(this.bodyPanel, null);
            // 
            // usersHeadingControl
            // 
            this.agentControlExtender.SetColumnName(this.usersHeadingControl, null);
            resources.ApplyResources(this.usersHeadingControl, "usersHeadingControl");
            this.usersHeadingControl.Heading = "Users";
            this.agentControlExtender.SetMappingName(this.usersHeadingControl, null);
            this.usersHeadingControl.Name = "usersHeadingControl";
            this.agentControlExtender.SetSourceTableName(this.usersHeadingControl, null);
            this.agentControlExtender.SetTableName(this.usersHeadingControl, null);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.usersHeadingControl);
            this.Controls.Add(this.descriptionLabeledTextBoxControl);
            this.Controls.Add(this.nameLabeledTextBoxControl);
            this.agentControlExtender.SetMappingName(this, null);
            this.Name = "RoleSetupControl";
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            this.tabControl.ResumeLayout(false);
            this.activitiesPage.ResumeLayout(false);
            this.activitiesPanel.ResumeLayout(false);
            this.activityPanel.ResumeLayout(false);
            this.usersPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            this.bodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion formValidationManagerAgent;
        private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
        private Sage.Windows.Forms.ActivitySecurity.Internal.ActivityControl activityControl;
        private System.Windows.Forms.Label activityLabel;
        private System.Windows.Forms.Panel activityPanel;
        private System.Windows.Forms.Label activitiesCannotBeChangedLabel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage usersPage;
        private UsersControl usersControl;
        private System.Windows.Forms.TabPage activitiesPage;
        private LabeledTextBoxControl nameLabeledTextBoxControl;
        private LabeledTextBoxControl descriptionLabeledTextBoxControl;
        private System.Windows.Forms.Panel activitiesPanel;
        private System.Windows.Forms.Panel bodyPanel;
        private HeadingControl usersHeadingControl;
    }
}
