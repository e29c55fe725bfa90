/*
 * Lets an administrator grant the user being edited access to companies. Each valid company maps
 * to a company-specific role named from its name and data folder. Checking a company's node adds
 * that role to the user's role relations, and unchecking it removes the role. The constructor
 * decides read-only mode from the current user's permission and loads the sorted company list.
 * Initialize must follow, because it stores the session and role relations used by the check
 * handler and DisplayCompanyPermissions. Users holding an administrator role see a label instead
 * of the tree.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.ActivitySecurity.MINOVIO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Tools;
using Sage.Diagnostics;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    using SecurityConstants = Sage.ActivitySecurity.MINOVIO.SecurityConstants;

    /// <summary>
    /// Displays the companies the user is permitted to access, and the valid companies. Lets you check and 
    /// uncheck companies to update the user's roles to let them access the companies they are permitted to 
    /// access.
    /// </summary>
    /// <remarks>
    /// Valid companies have the same name and data folder as a company that's been set up. We call this from 
    /// the control on the Company tab on the user form because security presentation objects can't use the 
    /// infrastructure classes in Sage.Business.CRE.
    /// </remarks>
    public class CompanySecurityControl : System.Windows.Forms.UserControl, IExtendUserSetup
    {
        #region Constants

        /// <summary>
        /// Column names of the table returned by GetValidCompaniesandFolders.
        /// </summary>
        private const string COMPANY_NAME = "CompanyName";
        private const string COMPANY_ID = "CompanyId";
        private const string DESCRIPTION = "Description";
        private const string DATA_FOLDER_PATH = "DataFolderPath";

        #endregion

        #region Fields

        private ISession _session;
        /// <summary>
        /// The edited user's role associations. Every check change is applied here, and these
        /// associations are read back to set check states.
        /// </summary>
        private IRelationsServices _roleRelations;
        /// <summary>
        /// True while Initialize sets check states in code, so AfterCheck does not add or remove
        /// roles or raise DataChanged during loading.
        /// </summary>
        private bool _initializationInProgress;
        /// <summary>
        /// True when the logged-in user lacks the add and remove company activity. The tree then
        /// lists only companies the edited user already has, with no checkboxes.
        /// </summary>
        private bool _readOnly;
        /// <summary>
        /// Kept so the read-only branch of Initialize can rebuild the tree from the same sorted
        /// rows.
        /// </summary>
        private DataView _companies;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label selectCompaniesInstructionsLabel;
        private Syncfusion.Windows.Forms.Tools.TreeViewAdv companyTreeViewAdv;
        private System.Windows.Forms.Panel notAdminPanel;
        private System.Windows.Forms.Panel adminPanel;
        private System.Windows.Forms.Label adminCompanyAccessLabel;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for CompanySecurityControl
        /// </summary>
        public CompanySecurityControl()
        {
            // Must run first, because the label and tree it creates are used below.
            InitializeComponent();


            // check the security role of the current user
            _readOnly = !SecurityServices.AccessAllowed(Sage.ActivitySecurity.MINOVIO.SecurityConstants.AddAndRemoveCompanyActivity);
            if (_readOnly)
            {
                selectCompaniesInstructionsLabel.Text = Strings.CompanyTabReadOnlyCompaniesInstructions;
                selectCompaniesInstructionsLabel.Size = new Size(selectCompaniesInstructionsLabel.Width,
                                                                 selectCompaniesInstructionsLabel.Height - 13);
            }

            CompanyManagementService companyService = new Sage.Business.CRE.CompanyManagementService();
            DataTable companies = companyService.GetValidCompaniesandFolders();
            _companies = companies.DefaultView;

            // Sorts by name and then by description, so two companies named Acme appear in
            // description order.
            _companies.Sort = string.Format(CultureInfo.CurrentCulture, "{0},{1}", COMPANY_NAME, DESCRIPTION);

            // load the company tree
            if (_readOnly == false)
            {
                // Editable mode lists every valid company now, left unchecked until Initialize
                // sets their states. Read-only mode leaves the tree empty until Initialize fills
                // it.
                foreach (DataRowView row in _companies)
                {
                    TreeNodeAdv node = new TreeNodeAdv(GetCompanyDescription(row.Row));
                    // The row is kept on the node so handlers can recover the company name and
                    // data folder.
                    node.Tag = row.Row;
                    companyTreeViewAdv.Nodes.Add(node);
                }
            }
        }

        #endregion

        #region IExtendUserSetup Members

        /// <summary>
        /// Initializes the control against the specified data source.
        /// </summary>
        /// <param name="session">Session.</param>
        /// <param name="userServices">User services.</param>
        /// <param name="controlExtender">Control extender.</param>
        /// <param name="validationAgent">Validation agent.</param>
        public void Initialize(ISession session, UserServices userServices, AgentControlExtender controlExtender,
            FormValidationManagerAgentSyncfusion validationAgent, LaunchedFrom _launchedFrom)
        {
            _session = session;
            _roleRelations = userServices.UserRolesRelations;
            // Set before any check state changes. The finally block clears it even when a lookup
            // throws.
            _initializationInProgress = true;
            try
            {
                if (!_readOnly)
                {
                    foreach (TreeNodeAdv node in companyTreeViewAdv.Nodes)
                    {
                        DataRow row = (DataRow) node.Tag;

                        string companyName = row[COMPANY_NAME].ToString();
                        string dataFolderPath = row[DATA_FOLDER_PATH].ToString();

                        string companyRoleName = CompanySecurityRole.CompanyToRoleName(companyName, dataFolderPath);

                        // When the dialog was reached from the user task view, the company whose
                        // role ID equals the launching item's ID is disabled, so that role cannot
                        // be toggled from here.
                        if (_launchedFrom != null && _launchedFrom.IsDialogTypeInChain(DialogType.UserTaskView))
                        {
                            string roleId = RoleClass.GetIdFromName(EntityServiceFactory.Create(_session),
                                                                    companyRoleName);
                            if (_launchedFrom.ItemId.Equals(roleId))
                            {
                                node.Enabled = false;
                            }
                        }

                        // Both states are set explicitly, so nodes left checked by an earlier
                        // Initialize are reset to the user's current roles.
                        if (_roleRelations.AssociationExistsByName(companyRoleName))
                        {
                            node.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            node.CheckState = CheckState.Unchecked;
                        }
                    }
                }
                else
                {
                    // Rebuild the list of valid companies because we can't change them if we've only got 
                    // permission to read them.  Only display companies the user has permission to view.
                    companyTreeViewAdv.Nodes.Clear();
                    foreach (DataRowView row in _companies)
                    {
                        string companyName = row.Row[COMPANY_NAME].ToString();
                        string dataFolderPath = row.Row[DATA_FOLDER_PATH].ToString();
                        string companyRoleName = CompanySecurityRole.CompanyToRoleName(companyName, dataFolderPath);
                        if (_roleRelations.AssociationExistsByName(companyRoleName))
                        {
                            TreeNodeAdv node = new TreeNodeAdv(GetCompanyDescription(row.Row));
                            node.Tag = row.Row;
                            // The tree shows checkboxes by default, so each node hides its own in
                            // read-only mode.
                            node.ShowCheckBox = false;
                            companyTreeViewAdv.Nodes.Add(node);
                        }
                    }
                }
                // Runs while the flag is still set, after the check states are final.
                DisplayCompanyPermissions();
            }
            finally
            {
                _initializationInProgress = false;
            }
        }

        /// <summary>
        /// Refreshes the displayed company permissions when the tab is selected.
        /// </summary>
        public void TabSelected()
        {
            // Re-reads the role associations on each selection, so the panel reflects
            // administrator roles added or removed since Initialize.
            DisplayCompanyPermissions();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Notifies of a change to any data on this control.
        /// </summary>
        public event EventHandler DataChanged;

        #endregion

        #region Private Methods

        /// <summary>
        /// Shows the data folder path in a tooltip when the mouse hovers over the company node in the tree view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void companyTreeViewAdv_MouseMove(object sender, MouseEventArgs e)
        {
            // Returns null when the pointer is not over a node. The second hit test below uses the
            // same point and so finds the same node.
            TreeNodeAdv node = companyTreeViewAdv.GetNodeAtPoint(e.X, e.Y);
            if (node == null)
                return;
            DataRow row = (DataRow) node.Tag;
            string dataFolderPath = row[DATA_FOLDER_PATH].ToString();
            // The hover text shows the data folder, which tells apart companies that share a name.
            companyTreeViewAdv.GetNodeAtPoint(e.X, e.Y).HelpText = dataFolderPath;
        }

        /// <summary>
        /// Uses the company to role converter to update the user's roles based on the new or removed company.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void companyTreeViewAdv_AfterCheck(object sender, TreeNodeAdvEventArgs e)
        {
            // Ignored during Initialize, when check states change in code rather than by the user.
            if (_initializationInProgress == false)
            {
                DataRow row = (DataRow) e.Node.Tag;
                string companyName = row[COMPANY_NAME].ToString();
                string dataFolderPath = row[DATA_FOLDER_PATH].ToString();

                // Before granting/revoking permission, ensure that the company-specific role exists.
                // This handles the scenario where a company is created after role migration (v90) was run.
                CompanySecurityRole companyRoleConverter = new CompanySecurityRole(_session);
                if (!companyRoleConverter.CompanyRoleExists(companyName, dataFolderPath))
                    companyRoleConverter.AddMissingCompanyRoles();

                string companyRoleName = CompanySecurityRole.CompanyToRoleName(companyName, dataFolderPath);
                // The ID is looked up only after the role existence check above, and it drives
                // every association change below.
                string companyRoleId = RoleClass.GetIdFromName(EntityServiceFactory.Create(_session), companyRoleName);

                // Unchecked removes the role, and any other state adds it. The existence checks
                // make a repeated event harmless, so no duplicate association is added and no
                // absent one is removed.
                if (e.Node.CheckState == CheckState.Unchecked)
                {
                    if (_roleRelations.AssociationExistsById(companyRoleId))
                        _roleRelations.RemoveAssociationById(companyRoleId);
                }
                else
                {
                    if (_roleRelations.AssociationExistsById(companyRoleId) == false)
                        _roleRelations.AddAssociationById(companyRoleId);
                }

                // Raised for every user toggle, even when the association already matched the new
                // state.
                if (DataChanged != null)
                    DataChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// If the user has permissions to add/remove companies to the user's permissions the tree view is displayed, otherwise
        /// a simple label is displayed.
        /// </summary>
        private void DisplayCompanyPermissions()
        {
            // Set the panel visibility
            // SecurityAdministratorRole can't be administered by a user without permissions to add/remove companies
            if (_roleRelations.AssociationExistsByName(SecurityConstants.ApplicationAdministratorRole) || _roleRelations.AssociationExistsByName(SecurityConstants.SecurityAdministratorRole))
            {
                // Either administrator role reaches all companies, so the tree is hidden and only
                // the label shows.
                adminCompanyAccessLabel.Text = Strings.CompanySecurityControl_AdminPermissions;
                notAdminPanel.Visible = false;
                adminPanel.Visible = true;
            }
            else
            {
                adminPanel.Visible = false;
                notAdminPanel.Visible = true;
            }
        }

        /// <summary>
        /// Creates a label for the company including the name and description when it is not blank.
        /// </summary>
        /// <param name="row">Company record</param>
        /// <returns>Formatted label for the company</returns>
        private static string GetCompanyDescription(DataRow row)
        {
            // Starts from the name and adds the description through the CompanyNameFormat resource
            // only when the trimmed description is not blank. A description of only spaces leaves
            // just "Acme".
            StringBuilder companyLabel = new StringBuilder(row[COMPANY_NAME].ToString());
            string description = row[DESCRIPTION].ToString();
            description = description.Trim();
            if (!string.IsNullOrEmpty(description))
            {
                companyLabel = companyLabel.Append(String.Format(Strings.CompanyNameFormat,description));
            }
            return companyLabel.ToString();
        }

        #endregion

        #region Component Designer generated code

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called from Dispose, not from the finalizer.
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

        /// <summary>
        /// Both panels fill the control and only one is visible at a time. adminPanel starts
        /// hidden, and DisplayCompanyPermissions switches between them.
        /// </summary>
        private void InitializeComponent()
        {
        Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo treeNodeAdvStyleInfo2 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo();
        this.selectCompaniesInstructionsLabel = new System.Windows.Forms.Label();
        this.companyTreeViewAdv = new Syncfusion.Windows.Forms.Tools.TreeViewAdv();
        this.notAdminPanel = new System.Windows.Forms.Panel();
        this.adminPanel = new System.Windows.Forms.Panel();
        this.adminCompanyAccessLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.companyTreeViewAdv)).BeginInit();
        this.notAdminPanel.SuspendLayout();
        this.adminPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // selectCompaniesInstructionsLabel
        // 
        this.selectCompaniesInstructionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.selectCompaniesInstructionsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.selectCompaniesInstructionsLabel.Location = new System.Drawing.Point(0, 0);
        this.selectCompaniesInstructionsLabel.Name = "selectCompaniesInstructionsLabel";
        this.selectCompaniesInstructionsLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 8);
        this.selectCompaniesInstructionsLabel.Size = new System.Drawing.Size(396, 38);
        this.selectCompaniesInstructionsLabel.TabIndex = 24;
        this.selectCompaniesInstructionsLabel.Text = "Select one or more companies. This user will have permission to access the selecte" +
    "d companies.";
        // 
        // companyTreeViewAdv
        // 
        this.companyTreeViewAdv.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
        treeNodeAdvStyleInfo2.EnsureDefaultOptionedChild = true;
        treeNodeAdvStyleInfo2.ShowCheckBox = true;
        treeNodeAdvStyleInfo2.ShowPlusMinus = false;
        treeNodeAdvStyleInfo2.ThemesEnabled = true;
        this.companyTreeViewAdv.BaseStylePairs.AddRange(new Syncfusion.Windows.Forms.Tools.StyleNamePair[] {
                        new Syncfusion.Windows.Forms.Tools.StyleNamePair("Standard", treeNodeAdvStyleInfo2)});
        this.companyTreeViewAdv.Dock = System.Windows.Forms.DockStyle.Fill;
        this.companyTreeViewAdv.HelpTextControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
        this.companyTreeViewAdv.HelpTextControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.companyTreeViewAdv.HelpTextControl.Location = new System.Drawing.Point(0, 0);
        this.companyTreeViewAdv.HelpTextControl.Name = "helpText";
        this.companyTreeViewAdv.HelpTextControl.Size = new System.Drawing.Size(50, 17);
        this.companyTreeViewAdv.HelpTextControl.TabIndex = 0;
        this.companyTreeViewAdv.HelpTextControl.Text = "help text";
        this.companyTreeViewAdv.Location = new System.Drawing.Point(0, 38);
        this.companyTreeViewAdv.Name = "companyTreeViewAdv";
        this.companyTreeViewAdv.ShowCheckBoxes = true;
        this.companyTreeViewAdv.ShowLines = false;
        this.companyTreeViewAdv.ShowPlusMinus = false;
        this.companyTreeViewAdv.ShowRootLines = false;
        this.companyTreeViewAdv.Size = new System.Drawing.Size(396, 263);
        this.companyTreeViewAdv.TabIndex = 25;
        this.companyTreeViewAdv.ThemesEnabled = true;
        this.companyTreeViewAdv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.companyTreeViewAdv_MouseMove);
        this.companyTreeViewAdv.AfterCheck += new Syncfusion.Windows.Forms.Tools.TreeNodeAdvEventHandler(this.companyTreeViewAdv_AfterCheck);
        this.companyTreeViewAdv.ToolTipControl.BackColor = System.Drawing.SystemColors.Info;
        this.companyTreeViewAdv.ToolTipControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
        this.companyTreeViewAdv.ToolTipControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.companyTreeViewAdv.ToolTipControl.Location = new System.Drawing.Point(0, 0);
        this.companyTreeViewAdv.ToolTipControl.Name = "toolTip";
        this.companyTreeViewAdv.ToolTipControl.Size = new System.Drawing.Size(41, 17);
        this.companyTreeViewAdv.ToolTipControl.TabIndex = 1;
        this.companyTreeViewAdv.ToolTipControl.Text = "toolTip";
        // 
        // notAdminPanel
        // 
        this.notAdminPanel.Controls.Add(this.companyTreeViewAdv);
        this.notAdminPanel.Controls.Add(this.selectCompaniesInstructionsLabel);
        this.notAdminPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.notAdminPanel.Location = new System.Drawing.Point(0, 0);
        this.notAdminPanel.Name = "notAdminPanel";
        this.notAdminPanel.Size = new System.Drawing.Size(396, 301);
        this.notAdminPanel.TabIndex = 26;
        // 
        // adminPanel
        // 
        this.adminPanel.Controls.Add(this.adminCompanyAccessLabel);
        this.adminPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.adminPanel.Location = new System.Drawing.Point(0, 0);
        this.adminPanel.Name = "adminPanel";
        this.adminPanel.Size = new System.Drawing.Size(396, 301);
        this.adminPanel.TabIndex = 27;
        this.adminPanel.Visible = false;
        // 
        // adminCompanyAccessLabel
        // 
        this.adminCompanyAccessLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.adminCompanyAccessLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.adminCompanyAccessLabel.Location = new System.Drawing.Point(0, 0);
        this.adminCompanyAccessLabel.Name = "adminCompanyAccessLabel";
        this.adminCompanyAccessLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 8);
        this.adminCompanyAccessLabel.Size = new System.Drawing.Size(396, 38);
        this.adminCompanyAccessLabel.TabIndex = 26;
        this.adminCompanyAccessLabel.Text = "This user is an administrator and can access all companies.";
        // 
        // CompanySecurityControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.adminPanel);
        this.Controls.Add(this.notAdminPanel);
        this.Name = "CompanySecurityControl";
        this.Size = new System.Drawing.Size(396, 301);
        ((System.ComponentModel.ISupportInitialize)(this.companyTreeViewAdv)).EndInit();
        this.notAdminPanel.ResumeLayout(false);
        this.adminPanel.ResumeLayout(false);
        this.ResumeLayout(false);

        }
        #endregion
    }
}
