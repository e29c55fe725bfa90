/*
 * Shows, as a read-only grid, the users a wizard is about to create, taken from the shared working
 * set rather than from the database. The constructor maps the two grid columns and activates the
 * grid agents. On each activation, GetUsers builds a table from the working set's session and
 * NewUsers list, and the grid is rebound to it. Both entries must be in the working set before
 * activation, or an exception is thrown.
 */
#region Using directives

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;
using Sage.Windows.Forms.Controls;
using Syncfusion.Windows.Forms.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
#endregion

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    internal class ReviewUIElement : UIElementsBase
    {
        #region Constructor

        public ReviewUIElement(object workingSet)
            : base(workingSet)
        {
            InitializeComponent();

            // The mapping names must match the column names of the DataTable that GetUsers
            // returns, which comes from UserServices.GetUsers.
            userNameGridBoundColumn.HeaderText = Strings.ColumnHeading_UserName;
            userNameGridBoundColumn.MappingName = UserClass.UserNameColumnName;
            descriptionGridBoundColumn.HeaderText = Strings.ColumnHeading_Description;
            descriptionGridBoundColumn.MappingName = UserClass.UserDescriptionColumnName;

            // The organizer is configured with DelayActivation, so its facilities and read-only
            // agents are activated here explicitly, after the columns are set.
            gridAgentOrganizer.Activate();
        }

        #endregion

        #region Element Methods

        public override bool OnOneTimeInitialization()
        {
            return base.OnOneTimeInitialization();
        }

        /// <summary>
        /// Handle the selection of this element
        /// </summary>
        public override bool OnElementActivate()
        {
            // The source is rebuilt on every activation, so returning to this page after the
            // wizard's user list changes shows the current list.
            authorizedUsersGridDataBoundGrid.DataSource = GetUsers();
            return base.OnElementActivate();
        }

        private DataTable GetUsers()
        {
            DataTable users = null;
            
            if (((WorkingSetV1)WorkingSetReference()).Contains("ISession")
                && ((WorkingSetV1)WorkingSetReference()).Contains("NewUsers"))
            {
                // Retrieve the list of users being created/updated by the wizard.
                // These users currently don't exist in the database, so we get the
                // list from session, create a temporary datatable and then copy 
                // the information from each user to a row, which is then added
                // to the temporary DataTable
                var session = ((WorkingSetV1)WorkingSetReference()).GetValue("ISession") as ISession;
                // The existing users are fetched only to get a table with the right columns; Clear
                // removes their rows but keeps the schema. For example, with three users in
                // NewUsers the grid ends with exactly three rows, whatever the database holds.
                users = UserServices.GetUsers(EntityServiceFactory.Create(session));
                users.Clear();
                var newUsers = ((WorkingSetV1)WorkingSetReference()).GetValue("NewUsers") as System.Collections.ArrayList;
                foreach (UserServices user in newUsers)
                {
                    DataRow userRow = users.NewRow();
                    // Each wizard user copies its cached values into the new row's columns before
                    // the row is added.
                    user.CachedUserClass.CachedUserClass.SaveValues(userRow);
                    users.Rows.Add(userRow);
                }
            }
            else
            {
                throw new ApplicationException(Strings.Exception_WorkingSetIsMissingData);
            }
            return users;
        }

        private void gridReadOnlyAgent_NextControlInTabOrder(object sender, NextControlInTabOrderEventArgs e)
        {
            // Reports the grid as the current control and the parent form as its container;
            // Handled = true marks the request as answered.
            e.CurrentControl = authorizedUsersGridDataBoundGrid;
            e.ParentControl = this.ParentForm;
            e.Handled = true;
        }
        #endregion

        #region Bla
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewUIElement));
            this.authorizedUsersGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.userNameGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.descriptionGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
            this.gridReadOnlyAgent = new Sage.Windows.Forms.AOF.GridReadOnlyAgent();
            this.gridWorkingSet = new Sage.AOF.WorkingSet();
            this.gridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.adminSummarLabel = new System.Windows.Forms.Label();
            this.instructionsPanel = new System.Windows.Forms.Panel();
            this.userSetupBoldLabel = new System.Windows.Forms.Label();
            this.appSecurityPanel = new System.Windows.Forms.Panel();
            this.roleSetupBoldLabel = new System.Windows.Forms.Label();
            this.appSecurityInstructionsLabel = new System.Windows.Forms.Label();
            this.userMaintenanceLabel = new System.Windows.Forms.Label();
            this.basicInstructionsLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.authorizedUsersGridDataBoundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAgentOrganizer)).BeginInit();
            this.summaryPanel.SuspendLayout();
            this.instructionsPanel.SuspendLayout();
            this.appSecurityPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // authorizedUsersGridDataBoundGrid
            // 
            this.authorizedUsersGridDataBoundGrid.AllowDragSelectedCols = true;
            this.authorizedUsersGridDataBoundGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.authorizedUsersGridDataBoundGrid, "authorizedUsersGridDataBoundGrid");
            this.authorizedUsersGridDataBoundGrid.EnableAddNew = false;
            this.authorizedUsersGridDataBoundGrid.EnableEdit = false;
            this.authorizedUsersGridDataBoundGrid.EnableRemove = false;
            this.authorizedUsersGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.userNameGridBoundColumn,
            this.descriptionGridBoundColumn});
            this.authorizedUsersGridDataBoundGrid.Name = "authorizedUsersGridDataBoundGrid";
            this.authorizedUsersGridDataBoundGrid.OptimizeInsertRemoveCells = true;
            this.authorizedUsersGridDataBoundGrid.Properties.BackgroundColor = System.Drawing.SystemColors.Window;
            this.authorizedUsersGridDataBoundGrid.Properties.RowHeaders = false;
            this.authorizedUsersGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.ThinFrame;
            this.authorizedUsersGridDataBoundGrid.SmartSizeBox = false;
            this.authorizedUsersGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.SingleClick;
            this.authorizedUsersGridDataBoundGrid.UseListChangedEvent = true;
            // 
            // gridFacilitiesAgent
            // 
            this.gridFacilitiesAgent.BufferColumn = "";
            this.gridFacilitiesAgent.ControlColumns = "ControlColumns";
            this.gridFacilitiesAgent.FillLastColumn = true;
            this.gridFacilitiesAgent.GridHelp = "GridHelp";
            this.gridFacilitiesAgent.InstanceName = "GridFacilitiesAgent";
            this.gridFacilitiesAgent.RequiredColumns = "RequiredColumns";
            this.gridFacilitiesAgent.ResizeToFit = true;
            this.gridFacilitiesAgent.RowHeaderWidth = 20;
            this.gridFacilitiesAgent.SelectAll = true;
            // 
            // gridReadOnlyAgent
            // 
            this.gridReadOnlyAgent.BestFitInterval = 1500;
            this.gridReadOnlyAgent.ControlExtender = "ControlExtender";
            this.gridReadOnlyAgent.InstanceName = "GridReadOnlyAgent";
            this.gridReadOnlyAgent.RowSelectionMode = Sage.Windows.Forms.AOF.RowSelectionModes.CellSelection;
            this.gridReadOnlyAgent.NextControlInTabOrder += new System.EventHandler<Sage.Windows.Forms.AOF.NextControlInTabOrderEventArgs>(this.gridReadOnlyAgent_NextControlInTabOrder);
            // 
            // gridAgentOrganizer
            // 
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridFacilitiesAgent);
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridReadOnlyAgent);
            this.gridAgentOrganizer.BucketName = "";
            this.gridAgentOrganizer.ControlColumnsName = "ControlColumns";
            this.gridAgentOrganizer.DelayActivation = true;
            this.gridAgentOrganizer.Grid = this.authorizedUsersGridDataBoundGrid;
            this.gridAgentOrganizer.GridName = "authorizedUsersGridDataBoundGrid";
            this.gridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
            this.gridAgentOrganizer.SettingsCoordinatorName = "";
            this.gridAgentOrganizer.workingSet = this.gridWorkingSet;
            // 
            // summaryPanel
            // 
            this.summaryPanel.Controls.Add(this.authorizedUsersGridDataBoundGrid);
            this.summaryPanel.Controls.Add(this.adminSummarLabel);
            resources.ApplyResources(this.summaryPanel, "summaryPanel");
            this.summaryPanel.Name = "summaryPanel";
            // 
            // adminSummarLabel
            // 
            resources.ApplyResources(this.adminSummarLabel, "adminSummarLabel");
            this.adminSummarLabel.Name = "adminSummarLabel";
            // 
            // instructionsPanel
            // 
            this.instructionsPanel.Controls.Add(this.userSetupBoldLabel);
            this.instructionsPanel.Controls.Add(this.appSecurityPanel);
            this.instructionsPanel.Controls.Add(this.userMaintenanceLabel);
            this.instructionsPanel.Controls.Add(this.basicInstructionsLabel);
            resources.ApplyResources(this.instructionsPanel, "instructionsPanel");
            this.instructionsPanel.Name = "instructionsPanel";
            // 
            // userSetupBoldLabel
            // 
            resources.ApplyResources(this.userSetupBoldLabel, "userSetupBoldLabel");
            this.userSetupBoldLabel.Name = "userSetupBoldLabel";
            // 
            // appSecurityPanel
            // 
            this.appSecurityPanel.Controls.Add(this.roleSetupBoldLabel);
            this.appSecurityPanel.Controls.Add(this.appSecurityInstructionsLabel);
            resources.ApplyResources(this.appSecurityPanel, "appSecurityPanel");
            this.appSecurityPanel.Name = "appSecurityPanel";
            // 
            // roleSetupBoldLabel
            // 
            resources.ApplyResources(this.roleSetupBoldLabel, "roleSetupBoldLabel");
            this.roleSetupBoldLabel.Name = "roleSetupBoldLabel";
            // 
            // appSecurityInstructionsLabel
            // 
            resources.ApplyResources(this.appSecurityInstructionsLabel, "appSecurityInstructionsLabel");
            this.appSecurityInstructionsLabel.Name = "appSecurityInstructionsLabel";
            // 
            // userMaintenanceLabel
            // 
            resources.ApplyResources(this.userMaintenanceLabel, "userMaintenanceLabel");
            this.userMaintenanceLabel.Name = "userMaintenanceLabel";
            // 
            // basicInstructionsLabel
            // 
            resources.ApplyResources(this.basicInstructionsLabel, "basicInstructionsLabel");
            this.basicInstructionsLabel.Name = "basicInstructionsLabel";
            // 
            // ReviewUIElement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.instructionsPanel);
            this.Controls.Add(this.summaryPanel);
            this.Name = "ReviewUIElement";
            ((System.ComponentModel.ISupportInitialize)(this.authorizedUsersGridDataBoundGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAgentOrganizer)).EndInit();
            this.summaryPanel.ResumeLayout(false);
            this.summaryPanel.PerformLayout();
            this.instructionsPanel.ResumeLayout(false);
            this.instructionsPanel.PerformLayout();
            this.appSecurityPanel.ResumeLayout(false);
            this.appSecurityPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        IContainer components;
        private GridDataBoundGrid authorizedUsersGridDataBoundGrid;
        private GridBoundColumn userNameGridBoundColumn;
        private GridBoundColumn descriptionGridBoundColumn;
        private GridFacilitiesAgent gridFacilitiesAgent;
        private GridReadOnlyAgent gridReadOnlyAgent;
        private WorkingSet gridWorkingSet;
        private GridAgentOrganizer gridAgentOrganizer;
        private Panel summaryPanel;
        private Label adminSummarLabel;
        private Panel instructionsPanel;
        private Label userMaintenanceLabel;
        private Label basicInstructionsLabel;
        private Panel appSecurityPanel;
        private Label appSecurityInstructionsLabel;
        private Label userSetupBoldLabel;
        private Label roleSetupBoldLabel;
    }
}
