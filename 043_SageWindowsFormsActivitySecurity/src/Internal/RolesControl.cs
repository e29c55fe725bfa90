/*
 * Shows the roles as a flat checkable tree for either a user or an activity category, and writes
 * each check or uncheck straight into the relations object supplied by the host dialog. The host
 * first calls one of the InitializeFor methods and then SetSelectedRolesForUser or
 * SetSelectedRolesForActivity, which rebuild the list and check the associated roles under the
 * current filter. Selecting a role starts background work that builds HTML for the details pane,
 * cancelling any earlier build through a shared cookie. Links in that pane open the role, user or
 * activity setup dialogs, and an OK result refreshes the list or the pane.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.Formatting;
using Sage.Windows.Forms.Controls;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// UserControl used to add to a dialog to select roles
    /// </summary>
    internal class RolesControl : UserControl
    {
        #region Class members

        // Common members
        private ISession _session;
        /// <summary>
        /// Decides between the user and activity variants everywhere: which roles are queried,
        /// which instructions and detail lists appear, and which id GetLaunchedFrom reports. It
        /// must be set before Initialize runs, because Initialize reads it.
        /// </summary>
        private DialogType _parentDialogType;
        /// <summary>
        /// The role rows currently behind the list, sorted by role identifier. It is requeried
        /// after a role is added or edited, and reused without a query when only the filter or the
        /// edited user or activity changes.
        /// </summary>
        private DataView _roleView;
        /// <summary>
        /// Association set of the user or activity being edited. Check changes add or remove role
        /// ids here, and the filter reads it to decide which nodes are checked. It stays null until
        /// a SetSelectedRoles method runs.
        /// </summary>
        private IRelationsServices _roleRelations;
        /// <summary>
        /// True while the code itself sets check states, so rolesTreeViewAdv_AfterCheck ignores
        /// those changes instead of writing associations or raising events.
        /// </summary>
        private bool _initializationInProgress;
        /// <summary>
        /// Caption for error and warning boxes, built for the dialog type during initialization.
        /// </summary>
        private string _errorMessageTitle;
        /// <summary>
        /// Supplies the activity description used in the texts and the formatter applied to
        /// category descriptions, and is handed to every dialog opened from this control.
        /// </summary>
        private ExtendSecurityAdmin _extender;

        // Fields for read-only states
        private bool _readOnly;
        /// <summary>
        /// Role names whose check box stays disabled in user setup, matched exactly against
        /// RoleName. It is only loaded when the control is editable.
        /// </summary>
        private string[] _readOnlyRoles;

        // Fields for activity security
        private bool _activityIsAccessible;
        /// <summary>
        /// When true, every activity may be edited and _accessibleActivities is never consulted.
        /// </summary>
        private bool _allActivitiesAreAccessible;
        /// <summary>
        /// Names compared with the parent name in SetSelectedRolesForActivity when not every
        /// activity is accessible.
        /// </summary>
        private string[] _accessibleActivities;
        private string _activityType;
        /// <summary>
        /// Set by SetSelectedRolesForUser. GetLaunchedFrom and the details text read its cached
        /// user, so it must be set before any link is followed in user setup.
        /// </summary>
        private UserServices _userServices;
        /// <summary>
        /// Set by SetSelectedRolesForActivity. GetLaunchedFrom and the details text read its cached
        /// category, so it must be set before any link is followed in activity setup.
        /// </summary>
        private ActivityCategoryServices _categoryServices;

        // Cached instance variables
        private LaunchedFrom _launchedFrom;
        /// <summary>
        /// Created on the first user link and reused for every later user link.
        /// </summary>
        private UserSetup _userSetupDlg;

        // Static fields
        private static DataTable _dtCachedActivityCategories;

        // Designer fields
        private System.ComponentModel.IContainer components;
        private Label rolesInstructionsLabel;
        private Panel filterPanel;
        private ComboBox filterComboBox;
        private Label filterLabel;
        private LinkLabel addRoleLinkLabel;
        /// <summary>
        /// Shows the role details as HTML; its links are routed back to the navigation handlers of
        /// this control.
        /// </summary>
        private Sage.Windows.Forms.Controls.DetailsBrowser roleDetailsBrowser;
        private SplitContainer splitContainer;
        private Panel rolesCheckListboxPanel;
        private Panel detailLabelPanel;
        private Sage.Windows.Forms.Controls.SeparatorLine detailSeparatorLine;
        private Label detailsLabel;
        /// <summary>
        /// Used as a flat check list: each node is one role with no children, and its Tag holds the
        /// role's data row.
        /// </summary>
        private TreeViewAdv rolesTreeViewAdv;

        /// <summary>
        /// Working map for one category build, from a parent category id to its child ids and their
        /// list-item HTML. PopulateCollections fills it and SubList reads it.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> _ulCollection = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Top-level categories (those with no parent) and their list-item HTML for the current
        /// build.
        /// </summary>
        private Dictionary<string, string> _rootLiCollection = new Dictionary<string, string>();
        /// <summary>
        /// Role whose details are shown or being built. PopulateRowDetails compares its id to skip
        /// rebuilding when the same role is selected again; it starts with an empty role.
        /// </summary>
        private RoleClass _detailsRole = new RoleClass();
        /// <summary>
        /// Category HTML per role name, kept for the life of the control so that reselecting a role
        /// skips the lookups unless an update is forced.
        /// </summary>
        private Dictionary<string, StringBuilder> _categoryLists = new Dictionary<string, StringBuilder>();
        /// <summary>
        /// Identifies the running details build, or is Guid.Empty when none is running.
        /// </summary>
        private Guid _populatingDetailAreaThreadCookie = Guid.Empty;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Initialize the control.
        /// </summary>
        public RolesControl()
        {
            // The wait cursor covers control creation and is restored at the end of the
            // constructor.
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();

            // Each kind of link in the details pane goes to its own handler. The handler reads the
            // item id from the link's Url.Authority.
            this.roleDetailsBrowser.AddCustomNavigationEvent("role", new NavigationEventHandler(this.role_OnNavigate));
            this.roleDetailsBrowser.AddCustomNavigationEvent("user",   new NavigationEventHandler(this.user_OnNavigate));
            this.roleDetailsBrowser.AddCustomNavigationEvent("activity", new NavigationEventHandler(this.activity_OnNavigate));
            // Shows the prompt text until a role is selected.
            this.roleDetailsBrowser.ClearBodyHtml();
            this.roleDetailsBrowser.AppendHtmlInBody(Strings.RolesControl_InitialRoleDetailText);
            // Selecting the first item raises SelectedIndexChanged, but ReinitializeCheckedList
            // does nothing yet because _session is still null.
            this.filterComboBox.SelectedIndex = 0; // Default to "All roles"
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Initialize the control for user setup
        /// </summary>
        /// <param name="session">Active Session object</param>
        /// <param name="extender">Extender object</param>
        /// <param name="launchedFrom">Chain of dialogs the user has traversed to get to the current dialog</param>
        public void InitializeForUserSetup(ISession session, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Must come before Initialize, which picks the instructions and the role query by
            // dialog type.
            _parentDialogType = DialogType.UserSetup;

            // Initialize general state of role control
            Initialize(session, extender, launchedFrom);

            _errorMessageTitle = Strings.UserSetup;

            // There is a tree in the details browser, so we need something different to handle the events.
            this.roleDetailsBrowser.EnableTreeFunctionality();

            // Read when nodes are built. Because it is set after Initialize, the nodes created
            // there are built without it, so SetSelectedRolesForUser must follow for the read-only
            // state to show.
            _readOnly = !Sage.Business.Security.SecurityServices.AccessAllowed(Sage.Business.Security.RoleServices.AddRemoveUserAssociationActivityName);
            if (!_readOnly)  // no need to read in read-only roles if this is a read-only state.
            {
                // Read-only mode disables every node anyway, so the list of individually locked
                // roles is only needed when editing is allowed.
                _readOnlyRoles = RoleSecurityHelper.GetReadOnlyRoles();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Initialize the control for activity setup
        /// </summary>
        /// <param name="session">Active Session object</param>
        /// <param name="activityType">Activity type or group of activities being secured</param>
        /// <param name="extender">Extender object</param>
        /// <param name="launchedFrom">Chain of dialogs the user has traversed to get to the current dialog</param>
        public void InitializeForActivitySetup(ISession session, string activityType, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom)
        {
            Cursor.Current = Cursors.WaitCursor;

            _parentDialogType = DialogType.ActivitySetup;
            // Must be set before Initialize, because InitializeInstructions lowercases it; a null
            // activity type throws there.
            _activityType = activityType;
                                                            
            // Initialize general state of role control
            Initialize(session, extender, launchedFrom);
            
            // The activity type fills the placeholder in the error caption.
            _errorMessageTitle = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySecuritySetupError, activityType);
            
            _readOnly = !Sage.Business.Security.SecurityServices.AccessAllowed(Sage.Business.Security.RoleServices.AddRemoveActivityAssociationActivityName);
            if (!_readOnly)  // no need to read in roles if this is a read-only state.
            {
                // Fills _accessibleActivities through the out parameter. When everything is
                // accessible, that list is not consulted later.
                _allActivitiesAreAccessible = ActivitySecurityHelper.AreAllActivitiesAccessible(out _accessibleActivities);
            }
            Cursor.Current = Cursors.Default;
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// This provides initialization that we need regardless of which control version we're doing (user or activity).
        /// Calls to this should be encapsulated in the initialization methods above.
        /// </summary>
        /// <param name="session">Instance of the active AOF session</param>
        /// <param name="extender">Instance of the extender object from the calling dialog</param>
        /// <param name="launchedFrom">Instance of the LaunchedFrom class indicating what dialog launched this one (if any)</param>
        private void Initialize(ISession session, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Stored first because the role query and every later helper read the session, the
            // extender and the chain.
            _session = session;
            _extender = extender;
            _launchedFrom = launchedFrom;

            InitializeInstructions();

            // Builds the nodes without checks; check states are applied once a SetSelectedRoles
            // method supplies _roleRelations.
            InitializeCheckedList(RefreshRoleViewFromDatabase());

            // The user can't add roles if we're running the role setup dialog.
            if (launchedFrom != null && launchedFrom.IsDialogTypeInChain(DialogType.RoleSetup))
            {
                this.addRoleLinkLabel.Visible = false;
            }
            else
            {
                // Otherwise the link shows only if the current user may add and delete roles.
                this.addRoleLinkLabel.Visible = Sage.Business.Security.SecurityServices.AccessAllowed(Sage.Business.Security.RoleServices.AddDeleteActivityName);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Determine which roles are currently selected for showing and mark them in a check list box accordingly.
        /// </summary>
        /// <param name="userServices">The instance of the user services object used to determine which roles are selected for the user.</param>
        /// <remarks>This is public because it has to be callable by the parent UserDialog.</remarks>
        public void SetSelectedRolesForUser(UserServices userServices)
        {
            Cursor.Current = Cursors.WaitCursor;

            // From here on, check changes and the filter work against this user's relation set.
            _roleRelations = userServices.UserRolesRelations;
            _userServices  = userServices;

            // Rebuilds from the cached view without a role query, applying the read-only state and
            // this user's checks and keeping the filter and the selected role.
            ReinitializeCheckedList(_roleView);
            
            Cursor.Current = Cursors.Default;
        }
                        
        /// <summary>
        /// Determine which roles are currently selected for showing and mark them in a check list box accordingly.
        /// </summary>
        /// <param name="categoryServices">The instance of the activity category services object used to determine which roles are selected for the user.</param>
        /// <param name="parentName">The parent name for role relations to determine if an activity is accessible.</param>
        /// <remarks>
        /// This method is public because it has to be callable by the parent ActivityRoleDialog.
        /// </remarks>
        public void SetSelectedRolesForActivity(ActivityCategoryServices categoryServices, string parentName)
        {
            Cursor.Current = Cursors.WaitCursor;

            _categoryServices = categoryServices;
            _roleRelations = categoryServices.CategoryRolesRelations;

            // In read-only mode _activityIsAccessible keeps its previous value, which does not
            // matter because every node is then disabled.
            if (!_readOnly && _parentDialogType == DialogType.ActivitySetup)
            {
                if (!_allActivitiesAreAccessible)
                {
                    // Linear search by exact, case-sensitive name. For example, parentName "Sales"
                    // against ["Purchasing","Sales"] sets the flag on the second item; with no
                    // match every role node is disabled.
                    _activityIsAccessible = false;
                    foreach (string s in _accessibleActivities)
                    {
                        if (s == parentName)
                        {
                            _activityIsAccessible = true;
                        }
                    }                   
                }
                else
                {
                    _activityIsAccessible = true;
                }
            }

            // Rebuilds from the cached view so that enabled state and checks reflect this
            // activity.
            ReinitializeCheckedList(_roleView);
            
            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Create text the describes the connections between a particular role and the users and activites associated with it.
        /// </summary>
        /// <param name="sender">Object invoking the event</param>
        /// <param name="e">Arguments passed with the event.</param>
        private void rolesTreeViewAdv_AfterSelect(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            TreeNodeAdv node = rolesTreeViewAdv.SelectedNode;
            // SelectedNode is null when the list is empty, for example after a filter leaves no
            // roles.
            if (node != null)
            {
                // The parameter force update will be forced to false because this is build display for a new role
                this.PopulateRowDetails(GetDataRow(node), false);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handler to execute when user navigates to a role.
        /// </summary>
        /// <param name="sender">Object invoking the event</param>
        /// <param name="e">Arguments passed with the event.</param>
        public void role_OnNavigate(object sender, NavigationEventArgs e)    
        {
            Cursor.Current = Cursors.WaitCursor;

            // The role id is taken from the authority part of the clicked link, which was
            // formatted with the role's SecurityRoleId.
            string selectedRole = e.Url.Authority;
            // Passes the chain extended with this dialog type and the id of the current user or
            // activity.
            DialogResult result = RoleSetup.ShowDialogWithRole(_session, this, _extender, selectedRole, GetLaunchedFrom());
            if (result == DialogResult.OK)
            {
                try
                {
                    // The role may have been renamed, so the view is requeried and the list
                    // rebuilt, keeping the filter and reselecting the role by its displayed name.
                    ReinitializeCheckedList(RefreshRoleViewFromDatabase());
                }
                catch (Exception ex)
                {
                    // Errors that the data-access handler does not handle are traced and rethrown;
                    // handled errors are reported and the list keeps its old content.
                    if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, _errorMessageTitle, new ReportError(TaskMessageBox.ReportError)))
                    {
                        ErrorTrace.WriteLine(null, Strings.Trace_CannotInitializeRoles, ex.Message);
                        throw;
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handler to execute when user navigates to a user.
        /// </summary>
        /// <param name="sender">Object invoking the event</param>
        /// <param name="e">Arguments passed with the event.</param>
        public void user_OnNavigate(object sender, NavigationEventArgs e)    
        {
            Cursor.Current = Cursors.WaitCursor;

            // The user id comes from the authority of a link built by CreateUserList.
            string selectedUser = e.Url.Authority;
            // One user setup dialog is created lazily and reused for every user link.
            if (_userSetupDlg == null)
            {
                _userSetupDlg = new UserSetup();
            }
            // The chain passed along records that user setup was reached from this control.
            DialogResult result = _userSetupDlg.ShowDialogWithUser(_session, this, _extender, selectedUser, GetLaunchedFrom());

            if (result == DialogResult.OK)
            {
                TreeNodeAdv node = rolesTreeViewAdv.SelectedNode;
                this.PopulateRowDetails(GetDataRow(node), true);    // Force update because the user may have been renamed.
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handler to execute when user navigates to an activity.
        /// </summary>
        /// <param name="sender">Object invoking the event</param>
        /// <param name="e">Arguments passed with the event.</param>
        public void activity_OnNavigate(object sender, NavigationEventArgs e)    
        {
            Cursor.Current = Cursors.WaitCursor;

            // The category id comes from the authority of a link built by PopulateCollections.
            string selectedActivity = e.Url.Authority;
            // The chain passed along lets the activity dialog know it was reached from here.
            DialogResult result = ActivitySetup.ShowDialogWithActivity(_session, this, _extender, selectedActivity, GetLaunchedFrom());

            if (result == DialogResult.OK)
            {
                TreeNodeAdv node = rolesTreeViewAdv.SelectedNode;
                this.PopulateRowDetails(GetDataRow(node), true);    // Force update because the activity may have been renamed.
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Event handler called when the user clicks the Add link label.
        /// </summary>
        /// <param name="sender">Object invoking the routine</param>
        /// <param name="e">Event arguments passed along with the event</param>
        private void addRoleLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The new-role dialog receives the same extended chain as the link handlers.
            DialogResult result = RoleSetup.ShowDialogWithNewRole(_session, this, _extender, GetLaunchedFrom());
            if (result == DialogResult.OK)
            {
                try
                {
                    // Requeries so that the new role appears in its sorted place, with the current
                    // filter applied.
                    ReinitializeCheckedList(RefreshRoleViewFromDatabase());
                }
                catch (Exception ex)
                {
                    // As in role_OnNavigate, unhandled errors are traced and rethrown.
                    if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, _errorMessageTitle, new ReportError(TaskMessageBox.ReportError)))
                    {
                        ErrorTrace.WriteLine(null, Strings.Trace_CannotInitializeRoles, ex.Message);
                        throw;
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Event handler called after the user checks a role (or unchecks it).  This causes the relationship to be added if the role is checked
        /// and removed if it is unchecked.
        /// </summary>
        /// <param name="sender">Object invoking the event</param>
        /// <param name="e">Arguments passed with the event.</param>
        private void rolesTreeViewAdv_AfterCheck(object sender, TreeNodeAdvEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Don't perform the following if we're just initializing the state of the check list box.  Really needed
            // to avoid database calls and infinite recursion when processing read-only roles.
            if (_initializationInProgress == false)
            {
                // Loads the role id from the data row kept in the node's Tag.
                RoleClass role = new RoleClass();
                role.LoadValues(GetDataRow(e.Node));

                // Whether the association already exists decides the action. Unchecking an
                // existing association removes it and checking a missing one adds it. The other
                // two cases, such as the re-entry after a cancel, do nothing.
                bool exists = _roleRelations.AssociationExistsById(role.SecurityRoleId);
                if (e.Node.CheckState == CheckState.Unchecked)  // The user wants to deselect the role.
                {
                    if (exists)
                    {
                        // Subscribers may set Cancel and supply a message with details.
                        RoleCancelEventHandlerArgs args = new RoleCancelEventHandlerArgs(role.RoleName);

                        // Only need to raise this for when the selected state already exists in the database and we are removing it.
                        if (_parentDialogType == DialogType.UserSetup && _userServices.CachedUserIsNew() == false && RemovingUserRoleRelationship != null)
                        {
                            // Raised only for a user who is already saved, since a new user has no
                            // stored association to lose.
                            RemovingUserRoleRelationship(this, args);
                        }

                        if (args.Cancel == true)
                        {
                            // Reverting to Checked raises AfterCheck again. That call finds the
                            // state Checked and the association present, so it changes nothing.
                            e.Node.CheckState = CheckState.Checked;   // Note that this may cause this event to be called recursively if the parent had it's CheckVisible property set to tri-state.
                            // Warns with the message supplied by the subscriber that cancelled.
                            TaskMessageBox.Show(args.CancelMessage, _errorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                new TaskMessageBoxOptions(), args.CancelMessageDetails);
                        }
                        else
                        {
                            // The removal goes into the relations object at once; DataChanged lets
                            // the host know there is something to save.
                            _roleRelations.RemoveAssociationById(role.SecurityRoleId);
                            if (DataChanged != null)
                            {
                                DataChanged(this, new EventArgs());
                            }

                        }
                    }
                }
                else if (exists == false)   // The user wants to select the role, but needs the selection to be saved first.
                {
                    // The association is added immediately; the host saves it later, as with
                    // removals.
                    _roleRelations.AddAssociationById(role.SecurityRoleId);
                    if (DataChanged != null)
                    {
                        DataChanged(this, new EventArgs());
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This method is called when the user changes the filter selection which results in a need to filter the list
        /// of roles using a particular filter.
        /// </summary>
        /// <param name="sender">Object calling the event handler</param>
        /// <param name="e">Event arguments</param>
        private void filterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Rebuilds from the cached view with no role query, though each node's association
                // is looked up again.
                ReinitializeCheckedList(_roleView);
            }
            catch (Exception ex)
            {
                if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, _errorMessageTitle, new ReportError(TaskMessageBox.ReportError)))
                {
                    ErrorTrace.WriteLine(null, Strings.Trace_CannotInitializeRoles, ex.Message);
                    throw;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Not sure why we're doing this, but if we don't, we get a strange paint artifact...
        /// </summary>
        private void rolesTreeViewAdv_BeforeNodePaint(object sender, TreeNodeAdvPaintEventArgs e)
        {
        }
        
        /// <summary>
        /// Handler for mouse clicks on the role tree.
        /// </summary>
        private void rolesTreeViewAdv_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handler for mouse movement over the role tree.
        /// </summary>
        private void rolesTreeViewAdv_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Retrieve the current filter from the text of the selected filter item.
        /// </summary>
        private Filter CurrentFilter
        {
            get
            {
                // Maps by the exact text of the items in the combo box; any other text, or no
                // selection, falls back to AllRoles. For example, "Available roles" gives
                // Filter.AvailableRoles.
                switch (this.filterComboBox.SelectedItem as string)
                {
                    case "All roles":
                        return Filter.AllRoles;
                    case "Selected roles":
                        return Filter.SelectedRoles;
                    case "Available roles":
                        return Filter.AvailableRoles;
                    default:
                        return Filter.AllRoles;
                }
            }
        }
        #endregion

        #region Helper methods
        
        /// <summary>
        /// A generic version for setting up the instructions in the dialog.
        /// </summary>
        private void InitializeInstructions()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The user variant uses the extender's activity description and the activity variant
            // uses the activity type; both are lowercased in the current culture before being
            // placed in the text.
            switch (_parentDialogType)
            {
                case DialogType.UserSetup:
                    this.rolesInstructionsLabel.Text = string.Format(CultureInfo.CurrentCulture, Strings.RolesControl_UserInstructions, _extender.ActivityDescription.ToLower(CultureInfo.CurrentCulture));
                    break;
                case DialogType.ActivitySetup:
                    this.rolesInstructionsLabel.Text = string.Format(CultureInfo.CurrentCulture, Strings.RolesControl_ActivitySecurityInstructions, _activityType.ToLower(CultureInfo.CurrentCulture));                    
                    break;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This sets up the check list box for it's first time use.
        /// </summary>
        private void InitializeCheckedList(DataView roleView)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Remove any nodes left over from a previous population of the list.
            ArrayList nodes = (ArrayList)this.rolesTreeViewAdv.Nodes;
            // The node collection is handled as an ArrayList here and in the loops below; clearing
            // it discards every node before the rebuild.
            nodes.Clear();
                        
            // Populate the list of roles and other info as necessary            
            foreach (DataRowView rowView in roleView)
            {
                RoleClass role = new RoleClass();
                role.LoadValues(rowView.Row);
                // Nodes show the role name, which ReinitializeCheckedList later uses to find the
                // previous selection.
                TreeNodeAdv roleNode = new TreeNodeAdv(role.RoleName);
                // NodeData carries the row, so GetDataRow can recover the role later.
                roleNode.Tag = new NodeData(rowView.Row);
              
                // Checks run in order: read-only disables every node, user setup disables the
                // roles named in _readOnlyRoles, and activity setup enables all nodes or none
                // according to _activityIsAccessible.
                if (_readOnly)
                {
                    roleNode.EnabledButtons = false;
                }
                else if (_parentDialogType == DialogType.UserSetup)
                {
                    if (_readOnlyRoles != null)
                    {
                        foreach (string readOnlyRole in _readOnlyRoles)
                        {
                            if (readOnlyRole == role.RoleName)
                            {
                                roleNode.EnabledButtons = false;
                                break;
                            }
                        }
                    }
                }
                else if (_parentDialogType == DialogType.ActivitySetup)
                {
                    roleNode.EnabledButtons = _activityIsAccessible;
                }

                // Disable editing on this role if it came from the role setup dialog
                if (roleNode.EnabledButtons && _launchedFrom != null && _launchedFrom.IsDialogTypeInChain(DialogType.RoleSetup) && (_launchedFrom.ItemId == role.SecurityRoleId))
                {
                    // Example: role setup for role R leads to user setup and then to this list.
                    // R's node is disabled even if it was otherwise editable, so that association
                    // cannot be changed from here.
                    roleNode.EnabledButtons = false;
                }
                this.rolesTreeViewAdv.Nodes.Add(roleNode);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Change control contents to match list of roles in the database.  This changes the fields used for identification in the check list box
        /// (if necessary) and resets the list completely.
        /// </summary>
        /// <returns>A dataview containing the data for display</returns>
        private DataView RefreshRoleViewFromDatabase()
        {
            Cursor.Current = Cursors.WaitCursor;

            // A new service per call, bound to the current session.
            RoleServices roleServices = new RoleServices();
            roleServices.SessionInfo = _session;
            switch (_parentDialogType)
            {
                case DialogType.UserSetup:
                    // User setup lists every displayed role, while activity setup leaves out
                    // system roles.
                    DataTable rolesTable = roleServices.GetDisplayedRoles();
                    _roleView = rolesTable.DefaultView;
                    break;
                case DialogType.ActivitySetup:
                    DataTable roleSetupRoles = roleServices.GetDisplayedNonSystemRoles();
                    _roleView = roleSetupRoles.DefaultView;
                    break;
            }
            // Sorting by role identifier fixes the order in which InitializeCheckedList adds
            // nodes.
            _roleView.Sort = RoleClass.RoleIdentifierName;

            Cursor.Current = Cursors.Default;
            // Returns the same view that is stored in _roleView, so callers and later filter
            // changes share it.
            return _roleView;
        }

        /// <summary>
        /// Figure out which roles the user has selected based on the filter mode.
        /// </summary>
        /// <param name="filter">The filter type</param>
        private void CheckAndFilterSelectedRoles(Filter filter)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Keeps AfterCheck from treating the check changes below as user actions; it is reset
            // to false at the end.
            _initializationInProgress = true;

            // For all roles we need to determine which of the roles need to be removed.  This is done after we've checked and unchecked the boxes as necessary.
            ArrayList nodesToRemove = new ArrayList();

            // Iterate through the role tree to check and delete entries from the list as necessary
            foreach (TreeNodeAdv node in (ArrayList)this.rolesTreeViewAdv.Nodes)
            {
                RoleClass role = new RoleClass();
                role.LoadValues(GetDataRow(node));


                // An associated role is checked, or removed under AvailableRoles. An unassociated
                // role is unchecked, or removed under SelectedRoles. AllRoles keeps every node.
                if (_roleRelations.AssociationExistsById(role.SecurityRoleId)) // Is this a role that is selected
                {
                    // Mark it and make sure it stays
                    if (filter == Filter.AvailableRoles)
                    {
                        // Removal is deferred to the second loop, so the node collection is not
                        // changed while it is being enumerated.
                        nodesToRemove.Add(node);
                    }
                    else
                    {
                        node.CheckState = CheckState.Checked;
                    }
                }
                else // This is a role that is not selected
                {
                    if (filter == Filter.SelectedRoles) // Should this item be deleted due to filter type?
                    {
                        nodesToRemove.Add(node);
                    }
                    else // Make sure it doesn't get selected
                    {
                        node.CheckState = CheckState.Unchecked;
                    }
                }
            }

            // Remove roles not to be displayed due to the filter in effect
            foreach (object nodetoRemove in nodesToRemove)
            {
                ((TreeNodeAdv)nodetoRemove).Remove();
            }
            // Later check changes are handled as user actions again.
            _initializationInProgress = false;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Refresh the list portion of the role control which may be necessary due to the cache being invalid.
        /// </summary>
        /// <param name="roleView">The view object to use to populate the entries in the checked list box.</param>
        private void ReinitializeCheckedList(DataView roleView)
        {
            Cursor.Current = Cursors.WaitCursor;

            // In some cases, this code may be set up before the form is visible.
            if (_session != null)
            {
                // The filter and the selected node are captured before InitializeCheckedList
                // discards the old nodes.
                Filter currentFilter = this.CurrentFilter;
                TreeNodeAdv selectedNode = this.rolesTreeViewAdv.SelectedNode;

                // Layout is suspended while nodes are cleared, added, checked and removed.
                this.rolesTreeViewAdv.SuspendLayout();
                InitializeCheckedList(roleView);
                CheckAndFilterSelectedRoles(currentFilter);
                this.rolesTreeViewAdv.ResumeLayout();

                if (selectedNode != null)
                {
                    // need to re-select a TreeNodeAdv that is inline with the previous one
                    // so that it re-builds the html
                    foreach (TreeNodeAdv node in (ArrayList)this.rolesTreeViewAdv.Nodes)
                    {
                        // Matches on displayed text, that is the role name, because the old node
                        // itself is gone. The last match wins, and a role that the filter removed
                        // leaves nothing selected.
                        if (node.Text == selectedNode.Text)
                        {
                            // Setting SelectedNode raises AfterSelect, which refreshes the details
                            // for the reselected role.
                            this.rolesTreeViewAdv.SelectedNode = node;
                        }
                    }
                }

                // Select the first node in the list if we haven't selected one.  Probably caused because we've changed the
                // filter type and had to re-initialize the filter.
                if (this.rolesTreeViewAdv.SelectedNode == null && this.rolesTreeViewAdv.Nodes.Count > 0)
                {
                    // Selects the first node whenever at least one node remains.
                    this.rolesTreeViewAdv.SelectedNode = (TreeNodeAdv)this.rolesTreeViewAdv.Nodes[0];
                }
            }
            Cursor.Current = Cursors.Default;
        }
        
        #region Code to populate role relations HTML
        
        /// <summary>
        /// Update the output on the page to describe the role's relationship with users and activities.
        /// </summary>
        /// <param name="row">Data Table row containing the information to create the passed role object.</param>
        /// <param name="forceUpdate">A flag which indicates whether or not the detail browser contains valid information.  
        /// In cases in which the user is trying to refresh from a renamed role or user, the browser's information may be valid even if the
        /// original role hasn't changed.</param>
        private void PopulateRowDetails(DataRow row, bool forceUpdate)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Need to forceUpdate the case where the role hasn't changed, but the text spit out has.  This happens if
                // we've renamed the user or activity.
                RoleClass detailsRole = new RoleClass();
                // Reads the role id from the row, which decides whether the pane needs rebuilding.
                detailsRole.LoadValues(row);

                // Update the contents of the window only if the role has been changed.
                if (forceUpdate || _detailsRole.SecurityRoleId != detailsRole.SecurityRoleId)
                {
                    // Cancel the operation if one is in progress
                    if (_populatingDetailAreaThreadCookie != Guid.Empty)
                    {
                        // Only one build runs at a time. A pending build is told to cancel before
                        // the next starts, so rapid selection changes show only the last role.
                        BackgroundWorkerHelper.CancelWorkAsync(_populatingDetailAreaThreadCookie);
                    }

                    // Create a new operation.  The panel refresh results don't have to be 100% correct if the object is renamed in the process.
                    _populatingDetailAreaThreadCookie = BackgroundWorkerHelper.DoWorkAsync(this, new DoWorkEventHandler(this.CreateDetailAreaHTML), new PopulateDisplayThreadArgument(forceUpdate, detailsRole), new RunWorkerCompletedEventHandler(this.DisplayDetailHTML));
                }
                // Recorded even when no rebuild starts, so the next comparison is made against the
                // latest role.
                _detailsRole = detailsRole;
            }
            catch (Exception ex)
            {
                // Unhandled errors are traced with the role-details message and rethrown.
                if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, _errorMessageTitle, new ReportError(TaskMessageBox.ReportError)))
                {
                    ErrorTrace.WriteLine(null, Strings.Trace_CannotRefreshRoleDetails0, ex.Message);
                    throw;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Determine if the passed category has a display property associated with it and return that.  To improve performance
        /// we assume this is not the first time an activity that it searched for and load the entire of all categories if this is
        /// called.  This can save hundreds of database calls.
        /// </summary>
        /// <param name="sCategoryId">The ID of the category to be searched for</param>
        /// <returns></returns>
        private bool _DisplayedActivityCategory(string sCategoryId)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A null or empty id never counts as displayed.
            if (string.IsNullOrEmpty(sCategoryId))
            {
                return false;
            }

            // The category table is loaded once into a static field shared by every instance and
            // kept for the life of the process. Later calls only filter it in memory, so
            // categories added afterwards are not seen.
            if (_dtCachedActivityCategories == null && _session != null)
            {
                IEntityService service = EntityServiceFactory.Create(_session);
                if (service != null)
                {
                    _dtCachedActivityCategories = ActivityCategoryClass.GetActivityCategories(service);
                }
            }

            if (_dtCachedActivityCategories != null)
            {
                // Builds a DataTable.Select expression with single quotes doubled, so an id such
                // as O'Neil becomes 'O''Neil' and stays one literal.
                DataRow[] rows = _dtCachedActivityCategories.Select(ActivityCategoryClass.ActivityCategoryIdentifier + "='" + sCategoryId.Replace("'", "''") + "'");
                // Zero matches or several matches both count as not displayed.
                if (rows != null && rows.Length == 1)
                {
                    ActivityCategoryClass category = new ActivityCategoryClass();
                    category.LoadValues(rows[0]);
                    return category.Displayed;
                }
            }
            Cursor.Current = Cursors.Default;
            return false;
        }

        /// <summary>
        /// Helper method to get the Data Table row for a given TreeNodeAdv object from inside the TreeNodeAdv.Tag property.
        /// </summary>
        /// <param name="node">The node object containing the data about this role</param>
        /// <returns>The data row that contains that data for this particular node</returns>
        private static DataRow GetDataRow(TreeNodeAdv node)
        {
            // Requires a node built by InitializeCheckedList; a node whose Tag is not NodeData
            // throws NullReferenceException here.
            return (node.Tag as NodeData).Row;
        }

        /// <summary>
        /// Update the state of the launchedFrom object or create a new one if we didn't get one from the dialog that intialized us.
        /// </summary>
        public LaunchedFrom GetLaunchedFrom()    
        {
            Cursor.Current = Cursors.WaitCursor;

            LaunchedFrom launchedFrom;

            // This will be the ID of the role, user, or activity we are looking at.
            string ancestorId = "";
            // The item id is the id of the cached user or category, so the matching
            // SetSelectedRoles method must have run first.
            if (_parentDialogType == DialogType.UserSetup)
            {
                ancestorId = this._userServices.CachedUserClass.UserId;
            }
            else if (_parentDialogType == DialogType.ActivitySetup)
            {
                ancestorId = this._categoryServices.CachedActivityCategory.ActivityCategoryId;
            }

            // With no chain from the host, a new chain starts with this dialog type.
            if (_launchedFrom == null)
            {
                // This is the case when the user navigates to the role setup screen.
                launchedFrom = new LaunchedFrom(_parentDialogType, ancestorId);
            }
            else
            {
                // Otherwise the host's own object is extended and returned. _launchedFrom, and
                // every later call, see the added dialog type and the new ItemId.
                launchedFrom = _launchedFrom;
                launchedFrom.AddDialogTypeToChain(_parentDialogType);
                launchedFrom.ItemId = ancestorId;
            }
            Cursor.Current = Cursors.Default;
            return launchedFrom;
        }
        
        /// <summary>
        /// Create the HTML for the Role Details pane (on the right on the dialog).
        /// </summary>
        /// <param name="sender">BackgroundWorker class</param>
        /// <param name="e">Event argument that contains the role and the force update flag in the custom object "PopulateDisplayThreadArgument"</param>
        private void CreateDetailAreaHTML(object sender, DoWorkEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The helper passes the work cookie as the sender. It is checked for cancellation
            // before and after each costly step.
            Guid workCookie = (Guid)sender;

            if (BackgroundWorkerHelper.IsCancellationPending(workCookie))
            {
                e.Cancel = true;
                return;
            }

            // Carries the role to describe and the forceUpdate flag from PopulateRowDetails.
            PopulateDisplayThreadArgument args = e.Argument as PopulateDisplayThreadArgument;

            StringBuilder displayText = new StringBuilder();

            // Create an AOF service object to use to format the description string and to set up the relation graph in memory.
            RoleServices roleServices = new RoleServices();
            roleServices.SessionInfo = _session;
            // Loads the role and its relation tables into the service's cached properties used
            // below.
            roleServices.GetRoleById(args.Role.SecurityRoleId); // populates CachedRole

            if (BackgroundWorkerHelper.IsCancellationPending(workCookie))
            {
                e.Cancel = true;
                return;
            }

            // If we've set up the dialog to launch from role set-up, then we don't need to display the editable link since the user is on that screen already.
            if (_launchedFrom == null || !_launchedFrom.IsDialogTypeInChain(DialogType.RoleSetup))
            {
                // Display the linked role name.
                displayText.Append(string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_RoleLink, roleServices.CachedRole.SecurityRoleId, roleServices.CachedRole.RoleName, roleServices.CachedRole.Description));
            }
            else
            {
                // Plain text without a link, because role setup is already in the chain.
                displayText.Append(string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_RoleText, roleServices.CachedRole.RoleName, roleServices.CachedRole.Description));
            }

            // User setup lists the role's activity categories as a nested tree, and activity setup
            // lists the role's users sorted by name. Empty relation tables add nothing beyond the
            // role line.
            switch (_parentDialogType)
            {
                case DialogType.UserSetup:
                    // Select the activities that are directly related to the selected role.
                    DataTable activityRoleTable = roleServices.CachedRoleActivityCategories;

                    // Set up the detail information box
                    if (activityRoleTable.Rows.Count > 0)
                    {
                        // Reset the HTML to reset the structure.  Initially, there is only one row in the details box which says to 
                        // select a role.
                        this.roleDetailsBrowser.ClearBodyHtml();
                        this.roleDetailsBrowser.AppendHtmlInBody(Strings.RolesControl_InitialRoleDetailText);
                        this.roleDetailsBrowser.EnableTreeFunctionality();
                        displayText.Append(Strings.RoleControlHTML_DoubleBreak);
                        // Served from the per-role cache unless forceUpdate is set; returns an
                        // empty builder if cancelled.
                        StringBuilder activityCategories = CreateCategoryList(workCookie, roleServices, activityRoleTable, args.ForceUpdate);
                        displayText.Append(activityCategories.ToString());
                    }
                    break;
                case DialogType.ActivitySetup:
                    // Select the users that are directly related to the selected role
                    DataTable userRoleTable = roleServices.CachedRoleUsers;

                    // Set up the detail information box
                    if (userRoleTable.Rows.Count > 0)
                    {
                        DataView dataView = userRoleTable.DefaultView;
                        // Sorting by user name makes the user list alphabetical.
                        dataView.Sort = UserClass.UserNameColumnName;

                        displayText.Append(Strings.RoleControlHTML_DoubleBreak);
                        // Returns an empty builder if cancelled partway through.
                        StringBuilder users = CreateUserList(workCookie, roleServices, dataView);
                        displayText.Append(users.ToString());
                    }
                    break;
            }

            // Let the user know that they can't change role associations for anything that came from the Role Setup dialog.
            if (_launchedFrom != null && _launchedFrom.IsDialogTypeInChain(DialogType.RoleSetup) && (_launchedFrom.ItemId == roleServices.CachedRole.SecurityRoleId))
            {
                // The note is added only when this role is the one the role setup chain started
                // from, and it names the user or activity being edited.
                string userString = string.Empty;
                switch (_parentDialogType)
                {
                    case DialogType.UserSetup:
                        userString = _userServices.CachedUserClass.UserName;
                        break;
                    case DialogType.ActivitySetup:
                        userString = _categoryServices.CachedActivityCategory.ActivityCategoryName;
                        break;
                }
                displayText.Append(string.Format(CultureInfo.CurrentCulture, Strings.RoleControl_YouCannotEditThisAssociation, roleServices.CachedRole.RoleName, userString));
            }

            // A last check, so a build cancelled during the lists does not deliver a result.
            if (BackgroundWorkerHelper.IsCancellationPending(workCookie))
            {
                e.Cancel = true;
                return;
            }

            // The builder itself is the result; DisplayDetailHTML turns it into text.
            e.Result = displayText;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Display the HTML, but only if we're not cancelled.
        /// </summary>
        /// <param name="sender">The background worker object</param>
        /// <param name="e">Event parameters containing results and cancelled flag</param>
        private void DisplayDetailHTML(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The build has finished, so there is nothing left for PopulateRowDetails to cancel.
            this._populatingDetailAreaThreadCookie = Guid.Empty;
            // Rethrow any error that occurred in the background work.
            if (e.Error != null)
            {
                // Errors from the background work surface here, on the completion callback.
                throw e.Error;
            }

            // A cancelled build leaves the pane unchanged, so it cannot overwrite HTML from a
            // newer build.
            if (e.Cancelled == false)
            {
                this.roleDetailsBrowser.ClearBodyHtml();
                this.roleDetailsBrowser.EnableTreeFunctionality();
                this.roleDetailsBrowser.AppendHtmlInBody(e.Result.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Create a text list that represents the activities one could select to get the current role.
        /// </summary>
        /// <param name="workCookie"></param>
        /// <param name="roleServices"></param>
        /// <param name="roleCategoryTable"></param>
        /// <param name="forceUpdate"></param>
        /// <returns></returns>
        private StringBuilder CreateCategoryList(Guid workCookie, RoleServices roleServices, DataTable roleCategoryTable, bool forceUpdate)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A cache hit by role name skips every lookup. forceUpdate rebuilds it, for example
            // after a category is renamed from its link.
            if (!forceUpdate && _categoryLists.ContainsKey(roleServices.CachedRole.RoleName))
            {
                return _categoryLists[roleServices.CachedRole.RoleName];
            }

            // The two maps are shared fields, cleared at the start of each build.
            _ulCollection.Clear();
            _rootLiCollection.Clear();

            IRelationsServices relations = roleServices.RoleActivityCategoriesRelations;           

            // The extender's description is lowercased and passed through FirstCaps to form the
            // heading.
            string enclosingActivity = StringFormatHelper.FirstCaps(_extender.ActivityDescription.ToLower(CultureInfo.CurrentCulture));
            StringBuilder result = new StringBuilder(string.Format(CultureInfo.CurrentCulture, Strings.RolesControl_Categories, enclosingActivity));

            DataView view = roleCategoryTable.DefaultView;
            // Sorting by the first column makes categories be visited in a fixed order.
            view.Sort = roleCategoryTable.Columns[0].ColumnName;
            view.ApplyDefaultSort = true;
            foreach (DataRowView cat in view)
            {
                if (BackgroundWorkerHelper.IsCancellationPending(workCookie))
                {
                    // A cancelled build returns empty and is not stored in the cache.
                    return new StringBuilder();
                }
                
                RoleCategoryRelationClass relationClass = new RoleCategoryRelationClass();
                // The category id is read from the relation's child column.
                string ActivityId = cat[relationClass.ChildColumnName()].ToString(); 

                // This prevents us from wastefully adding non-displayed categories and all of the activities and 
                // categories underneath it.
                if (_DisplayedActivityCategory(ActivityId))
                {
                    PopulateCollections(roleServices, ActivityId);
                }
            }

            // Example: categories C under P under root R give _rootLiCollection {R} and
            // _ulCollection {R:{P}, P:{C}}. BuildList emits R, then SubList(R) wraps P followed by
            // SubList(P), which wraps C.
            StringBuilder actList = this.BuildList(_rootLiCollection);
            StringBuilder retList = new StringBuilder(string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_CLASSListElement, actList.ToString()));
            result.Append(retList);

            // Stored, or replaced when forced, under the role name for later reselection.
            _categoryLists[roleServices.CachedRole.RoleName] = result;
            Cursor.Current = Cursors.Default;

            return result;
        }

        /// <summary>
        /// Used to add categories to the lists used for building a nested tree.
        /// </summary>
        /// <param name="roleServices">Role services used for relation lookups</param>
        /// <param name="categoryId">The category ID of the activity being added</param>
        private void PopulateCollections(RoleServices roleServices, string categoryId)    
        {
            Cursor.Current = Cursors.WaitCursor;

            // The description comes through the relation and then through the extender's
            // formatter.
            string description = roleServices.RoleActivityCategoriesRelations.ChildDescription(categoryId);
            description = _extender.Formatter.FormatString(description);

            // A null or empty parent marks a root category.
            string parentId = ActivityCategoryClass.GetParentIdentifier(roleServices.EntityService, categoryId);
            // In this case, the ID is not the root of the graph
            if (!String.IsNullOrEmpty(parentId))
            {
                string groupName = roleServices.RoleActivityCategoriesRelations.ChildDescription(parentId);
                groupName = _extender.Formatter.FormatString(groupName);

                Dictionary<string, string> activityList = null;
                // A known parent had its chain up to the root recorded when it was first added, so
                // only this child is added and no recursion is needed.
                if (_ulCollection.TryGetValue(parentId, out activityList))
                {
                    // (If we don't already have an entry for this ID
                    string activityString = string.Empty;
                    // A child that is already present keeps its first string.
                    if (!activityList.TryGetValue(categoryId, out activityString))
                    {
                        // Need to make sure the links on the activity screen are disabled if we've navigated ot a role from activity setup
                        // because we're already there.
                        if (this._launchedFrom == null || !this._launchedFrom.IsDialogTypeInChain(DialogType.ActivitySetup))
                        {
                            // A link for activity_OnNavigate when activity setup is not in the
                            // chain; otherwise plain text follows.
                            activityString = string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_ActivityLink, categoryId, description);
                        }
                        else
                        {
                            activityString = string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_ActivityText, description);
                        }
                        activityList[categoryId] = activityString;
                    }
                }
                else // If we have to make a new entry for it.
                {
                    // For a new parent, the child is recorded and then the parent itself is
                    // processed. For example, C with parent P gives _ulCollection[P]={C}, and then
                    // P is added under its own parent or as a root.
                    activityList = new Dictionary<string, string>();
                    // Need to make sure the links on the activity screen are disabled if we've navigated ot a role from activity setup
                    // because we're already there.
                    if (this._launchedFrom == null || !this._launchedFrom.IsDialogTypeInChain(DialogType.ActivitySetup))
                    {
                        activityList[categoryId] = string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_ActivityLink, categoryId, description);
                    }
                    else
                    {
                        activityList[categoryId] = string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_ActivityText, description);
                    }
                    _ulCollection.Add(parentId, activityList);
                    // The recursion stops at a root or at a parent that is already recorded.
                    PopulateCollections(roleServices, parentId);
                }
            }
            else  
            {
                // In this case, the ID is the root of the graph
                string activityString;
                if (!_rootLiCollection.TryGetValue(categoryId, out activityString))
                {
                    // Root items always use the root format, whatever the chain, and are added
                    // once per id.
                    activityString = string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_RootActivityLink, description);
                    _rootLiCollection[categoryId] = activityString;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Build out the activity list with the passed category from the dictionaries.
        /// </summary>
        /// <param name="collection">The dictionary to create the activity list for</param>
        /// <returns>The material activity and subactivity listing.</returns>
        private StringBuilder BuildList(Dictionary<string, string> collection)
        {
            // Depth-first: each item is followed by its own list of children, so the nesting
            // follows _ulCollection. Items appear in the dictionary's enumeration order.
            StringBuilder result = new StringBuilder();
            foreach (KeyValuePair<string, string> kvp in collection)
            {
                result.Append(kvp.Value);
                result.Append(this.SubList(kvp.Key));
            }
            return result;
        }

        /// <summary>
        /// Determine the sublists of the passed activity.
        /// </summary>
        /// <param name="activityId">The ID of the activity to search for sublists</param>
        /// <returns>A listing of sublists or string.Empty if none are available</returns>
        private string SubList(string activityId)
        {
            Cursor.Current = Cursors.WaitCursor;

            Dictionary<string, string> childList = null;
            // Ids with no entry in _ulCollection are leaves and add nothing.
            if (this._ulCollection.TryGetValue(activityId, out childList))
            {
                // Recurses through BuildList for the children and wraps them in the list-element
                // format.
                return string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_ListElement, this.BuildList(childList).ToString());
            }
            Cursor.Current = Cursors.Default;
            return string.Empty;
        }

        /// <summary>
        /// Create a text list that represents the users one will be allowed to use by choosing the current role.
        /// </summary>
        /// <param name="workCookie"></param>
        /// <param name="roleServices"></param>
        /// <param name="dataView"></param>
        /// <returns></returns>
        private StringBuilder CreateUserList(Guid workCookie, RoleServices roleServices, DataView dataView)
        {
            Cursor.Current = Cursors.WaitCursor;

            IRelationsServices relations = roleServices.RoleUsersRelations;           
            
            // Starts with the users heading; one entry is appended for each row.
            StringBuilder result = new StringBuilder(Strings.RolesControl_Users);

            foreach (DataRowView userRow in dataView)    
            {       
                // A cancelled build returns an empty builder.
                if (BackgroundWorkerHelper.IsCancellationPending(workCookie))
                {
                    return new StringBuilder();
                }
                
                RoleUserRelationClass relationClass = new RoleUserRelationClass();
                // The user id is read from the relation's child column of each row, with rows
                // visited in name order.
                string userId = userRow.Row[relationClass.ChildColumnName()].ToString();
                string description = relations.ChildDescription(userId);

                // Don't show links if we launched into this dialog from user setup
                if (this._launchedFrom == null || !this._launchedFrom.IsDialogTypeInChain(DialogType.UserSetup))
                {
                    // The link carries userId for user_OnNavigate; plain text is used when user
                    // setup is already in the chain.
                    result.Append(string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_UserLink, userId, description));
                }
                else
                {
                    result.Append(string.Format(CultureInfo.CurrentCulture, Strings.RoleControlHTML_UserText, description));
                }
            }
            Cursor.Current = Cursors.Default;
            return result;
        }
        #endregion

        #endregion

        #region Events that are defined in the class.

        /// <summary>
        /// Used by the host to signal that we've changed something.
        /// </summary>
        public event EventHandler DataChanged;       

        /// <summary>
        /// Event raised when a user has changed the selection for a role from "Selected roles" to not that and the currently cached user 
        /// is not a new role.
        /// </summary>
        public event EventHandler<RoleCancelEventHandlerArgs> RemovingUserRoleRelationship;

        #endregion

        #region class PopulateDisplayThreadArgument

        /// <summary>
        /// Class used to pass information to a thread that builds 
        /// the string describing a role and what that role applies
        /// to when called from setting up a user or an activity
        /// </summary>
        private class PopulateDisplayThreadArgument
        {
            private bool _forceUpdate;
            private RoleClass _role;
                        
            /// <summary>
            /// Fixed at construction and read-only afterwards, so the worker sees the values chosen
            /// when the build started.
            /// </summary>
            public PopulateDisplayThreadArgument(bool forceUpdate, RoleClass role)
            {
                _forceUpdate = forceUpdate;
                _role = role;
            }

            public bool ForceUpdate
            {
                get { return _forceUpdate; }
            }
            
            public RoleClass Role
            {
                get { return _role; }
            }
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Enum for list of filter options (NOT user-visible)
        /// </summary>
        private enum Filter
        {
            /// <summary>
            /// Show all of the roles (default)
            /// </summary>
            AllRoles = 0,
            
            /// <summary>
            /// Show only the selected roles
            /// </summary>
            SelectedRoles = 1,
            
            /// <summary>
            /// Show only the available roles
            /// </summary>
            AvailableRoles = 2
        }

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components held in the container; child controls are disposed by
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo standardStyleInfo = new Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.rolesCheckListboxPanel = new System.Windows.Forms.Panel();
            this.rolesTreeViewAdv = new Syncfusion.Windows.Forms.Tools.TreeViewAdv();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.filterComboBox = new System.Windows.Forms.ComboBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.roleDetailsBrowser = new Sage.Windows.Forms.Controls.DetailsBrowser();
            this.detailLabelPanel = new System.Windows.Forms.Panel();
            this.detailSeparatorLine = new Sage.Windows.Forms.Controls.SeparatorLine();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.rolesInstructionsLabel = new System.Windows.Forms.Label();
            this.addRoleLinkLabel = new System.Windows.Forms.LinkLabel();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.rolesCheckListboxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rolesTreeViewAdv)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.detailLabelPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 37);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.rolesCheckListboxPanel);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.roleDetailsBrowser);
            this.splitContainer.Panel2.Controls.Add(this.detailLabelPanel);
            this.splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer.Size = new System.Drawing.Size(389, 247);
            this.splitContainer.SplitterDistance = 226;
            this.splitContainer.TabIndex = 10;
            this.splitContainer.TabStop = false;
            // 
            // rolesCheckListboxPanel
            // 
            this.rolesCheckListboxPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rolesCheckListboxPanel.Controls.Add(this.rolesTreeViewAdv);
            this.rolesCheckListboxPanel.Controls.Add(this.filterPanel);
            this.rolesCheckListboxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rolesCheckListboxPanel.Location = new System.Drawing.Point(0, 0);
            this.rolesCheckListboxPanel.Name = "rolesCheckListboxPanel";
            this.rolesCheckListboxPanel.Padding = new System.Windows.Forms.Padding(3);
            this.rolesCheckListboxPanel.Size = new System.Drawing.Size(226, 247);
            this.rolesCheckListboxPanel.TabIndex = 6;
            // 
            // rolesTreeViewAdv
            // 
            this.rolesTreeViewAdv.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            standardStyleInfo.EnsureDefaultOptionedChild = true;
            standardStyleInfo.ShowCheckBox = true;
            standardStyleInfo.ShowPlusMinus = false;
            standardStyleInfo.ThemesEnabled = true;
            this.rolesTreeViewAdv.BaseStylePairs.AddRange(new Syncfusion.Windows.Forms.Tools.StyleNamePair[] {
            new Syncfusion.Windows.Forms.Tools.StyleNamePair("Standard", standardStyleInfo)});
            this.rolesTreeViewAdv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rolesTreeViewAdv.HelpTextControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this.rolesTreeViewAdv.HelpTextControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rolesTreeViewAdv.HelpTextControl.Location = new System.Drawing.Point(0, 0);
            this.rolesTreeViewAdv.HelpTextControl.Name = "helpText";
            this.rolesTreeViewAdv.HelpTextControl.Size = new System.Drawing.Size(50, 17);
            this.rolesTreeViewAdv.HelpTextControl.TabIndex = 0;
            this.rolesTreeViewAdv.HelpTextControl.Text = "help text";
            this.rolesTreeViewAdv.HideSelection = false;
            this.rolesTreeViewAdv.Location = new System.Drawing.Point(3, 27);
            this.rolesTreeViewAdv.Name = "rolesTreeViewAdv";
            this.rolesTreeViewAdv.OwnerDrawNodes = true;
            this.rolesTreeViewAdv.ShowCheckBoxes = true;
            this.rolesTreeViewAdv.ShowLines = false;
            this.rolesTreeViewAdv.ShowPlusMinus = false;
            this.rolesTreeViewAdv.ShowRootLines = false;
            this.rolesTreeViewAdv.Size = new System.Drawing.Size(218, 215);
            this.rolesTreeViewAdv.TabIndex = 5;
            this.rolesTreeViewAdv.ThemesEnabled = true;
            this.rolesTreeViewAdv.ToolTipControl.BackColor = System.Drawing.SystemColors.Info;
            this.rolesTreeViewAdv.ToolTipControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this.rolesTreeViewAdv.ToolTipControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rolesTreeViewAdv.ToolTipControl.Location = new System.Drawing.Point(0, 0);
            this.rolesTreeViewAdv.ToolTipControl.Name = "toolTip";
            this.rolesTreeViewAdv.ToolTipControl.Size = new System.Drawing.Size(41, 17);
            this.rolesTreeViewAdv.ToolTipControl.TabIndex = 1;
            this.rolesTreeViewAdv.ToolTipControl.Text = "toolTip";
            this.rolesTreeViewAdv.AfterSelect += new System.EventHandler(this.rolesTreeViewAdv_AfterSelect);
            this.rolesTreeViewAdv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rolesTreeViewAdv_MouseClick);
            this.rolesTreeViewAdv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rolesTreeViewAdv_MouseMove);
            this.rolesTreeViewAdv.BeforeNodePaint += new Syncfusion.Windows.Forms.Tools.TreeNodeAdvPaintEventHandler(this.rolesTreeViewAdv_BeforeNodePaint);
            this.rolesTreeViewAdv.AfterCheck += new Syncfusion.Windows.Forms.Tools.TreeNodeAdvEventHandler(this.rolesTreeViewAdv_AfterCheck);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.filterComboBox);
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Location = new System.Drawing.Point(3, 3);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.filterPanel.Size = new System.Drawing.Size(218, 24);
            this.filterPanel.TabIndex = 1;
            // 
            // filterComboBox
            // 
            this.filterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterComboBox.FormattingEnabled = true;
            this.filterComboBox.Items.AddRange(new object[] {
            "All roles",
            "Selected roles",
            "Available roles"});
            this.filterComboBox.Location = new System.Drawing.Point(35, 0);
            this.filterComboBox.MaxDropDownItems = 3;
            this.filterComboBox.Name = "filterComboBox";
            this.filterComboBox.Size = new System.Drawing.Size(183, 21);
            this.filterComboBox.TabIndex = 3;
            this.filterComboBox.SelectedIndexChanged += new System.EventHandler(this.filterComboBox_SelectedIndexChanged);
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.filterLabel.Location = new System.Drawing.Point(0, 0);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Padding = new System.Windows.Forms.Padding(0, 4, 3, 0);
            this.filterLabel.Size = new System.Drawing.Size(35, 17);
            this.filterLabel.TabIndex = 2;
            this.filterLabel.Text = "Filter:";
            // 
            // roleDetailsBrowser
            // 
            this.roleDetailsBrowser.BackgroundColor = Sage.Windows.Forms.Controls.DetailsBrowser.WebPageBackgroundColor.None;
            this.roleDetailsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roleDetailsBrowser.Location = new System.Drawing.Point(3, 19);
            this.roleDetailsBrowser.Name = "roleDetailsBrowser";
            this.roleDetailsBrowser.Size = new System.Drawing.Size(153, 225);
            this.roleDetailsBrowser.TabIndex = 7;
            // 
            // detailLabelPanel
            // 
            this.detailLabelPanel.Controls.Add(this.detailSeparatorLine);
            this.detailLabelPanel.Controls.Add(this.detailsLabel);
            this.detailLabelPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailLabelPanel.Location = new System.Drawing.Point(3, 3);
            this.detailLabelPanel.Name = "detailLabelPanel";
            this.detailLabelPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.detailLabelPanel.Size = new System.Drawing.Size(153, 16);
            this.detailLabelPanel.TabIndex = 8;
            // 
            // detailSeparatorLine
            // 
            this.detailSeparatorLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailSeparatorLine.Location = new System.Drawing.Point(39, 0);
            this.detailSeparatorLine.Name = "detailSeparatorLine";
            this.detailSeparatorLine.Size = new System.Drawing.Size(114, 13);
            this.detailSeparatorLine.TabIndex = 1;
            this.detailSeparatorLine.TabStop = false;
            // 
            // detailsLabel
            // 
            this.detailsLabel.AutoSize = true;
            this.detailsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.detailsLabel.Location = new System.Drawing.Point(0, 0);
            this.detailsLabel.Name = "detailsLabel";
            this.detailsLabel.Size = new System.Drawing.Size(39, 13);
            this.detailsLabel.TabIndex = 0;
            this.detailsLabel.Text = "Details";
            // 
            // rolesInstructionsLabel
            // 
            this.rolesInstructionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.rolesInstructionsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rolesInstructionsLabel.Location = new System.Drawing.Point(0, 0);
            this.rolesInstructionsLabel.Name = "rolesInstructionsLabel";
            this.rolesInstructionsLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 8);
            this.rolesInstructionsLabel.Size = new System.Drawing.Size(389, 37);
            this.rolesInstructionsLabel.TabIndex = 0;
            this.rolesInstructionsLabel.Text = "Select one or more roles. This user will have permission to access the tasks and" +
    " data associated with the selected roles.";
            // 
            // addRoleLinkLabel
            // 
            this.addRoleLinkLabel.AutoSize = true;
            this.addRoleLinkLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.addRoleLinkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addRoleLinkLabel.Location = new System.Drawing.Point(0, 284);
            this.addRoleLinkLabel.Name = "addRoleLinkLabel";
            this.addRoleLinkLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.addRoleLinkLabel.Size = new System.Drawing.Size(64, 16);
            this.addRoleLinkLabel.TabIndex = 8;
            this.addRoleLinkLabel.TabStop = true;
            this.addRoleLinkLabel.Text = "Add a role...";
            this.addRoleLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addRoleLinkLabel_LinkClicked);
            // 
            // RolesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.addRoleLinkLabel);
            this.Controls.Add(this.rolesInstructionsLabel);
            this.Name = "RolesControl";
            this.Size = new System.Drawing.Size(389, 300);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.rolesCheckListboxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rolesTreeViewAdv)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.detailLabelPanel.ResumeLayout(false);
            this.detailLabelPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
