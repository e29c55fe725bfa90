/*
 * Shows the users of one role in a list builder beside an HTML details pane, and applies add and
 * remove edits to the role's user relations. The constructor wires the list events and checks the
 * add/remove-user right. Initialize must run before InitializeData, because it supplies the
 * session, extender, launch context and read-only role names that InitializeData and the edit
 * handlers rely on. Each add or remove first goes through the extender's handler lists, any of
 * which can veto it. It then passes a guard that refuses to change the user whose setup dialog
 * launched this one. Selection changes and the user hyperlink both end in PopulateDetailsBrowser,
 * which remembers the shown user id to skip redundant redraws.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using Sage.Business.Security;
using Sage.AOF;
using System.Globalization;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Control that allows management of users within a role.
    /// </summary>
    public partial class UsersControl : UserControl
    {
        private ISession _session;
        private RoleServices _roleServices;
        /// <summary>
        /// Its RoleSetupExtender handler lists are walked on every add and remove without a null
        /// check, so Initialize must set it before the user edits the list.
        /// </summary>
        private ExtendSecurityAdmin _extender;
        /// <summary>
        /// Set by DisplayAsReadOnly and never cleared; while true, InitializeData skips its
        /// per-role check, so a later role cannot re-enable editing.
        /// </summary>
        private bool _alwaysDisplayAsReadOnly;
        /// <summary>
        /// Stays null when the current user lacks the add/remove right, because Initialize skips
        /// the fetch; InitializeData then skips the role-name comparison.
        /// </summary>
        private string[] _readOnlyRoles;
        private bool _readOnly;
        /// <summary>
        /// Null when this control was opened directly; otherwise the chain of dialogs that led
        /// here. It decides whether the details show a link and which user may not be added or
        /// removed.
        /// </summary>
        private LaunchedFrom _launchedFrom;
        /// <summary>
        /// Created on the first add and reused afterwards; it is initialized only then, so the role
        /// id and AllowAddNewUser value from that first call stay in effect.
        /// </summary>
        private UserListControl _userList;
        private UserSetup _userSetupDlg;
        private bool _allowAddNewUser = true;
        /// <summary>
        /// Id of the user now drawn in the details pane; empty means the select-a-user prompt or
        /// nothing has been drawn yet.
        /// </summary>
        private string _detailsUserId = string.Empty;
        /// <summary>
        /// Title from the constructor, passed on to the user selection dialog when it is first
        /// created.
        /// </summary>
        private string sText;

        /// <summary>
        /// Creates a new UsersControl
        /// </summary>
        public UsersControl(string sTitle)
        {
            InitializeComponent();

            sText = sTitle;

            // Links with the "user" scheme in the details HTML are routed to user_OnNavigate,
            // which treats the link's authority as a user id.
            userDetailsBrowser.AddCustomNavigationEvent("user", user_OnNavigate);

            userListBuilder.AddColumn(UserClass.UserNameColumnName, Strings.ColumnHeading_UserName);

            userListBuilder.DataChanged += userListBuilder_DataChanged;
            userListBuilder.SelectedIndexChanged += userListBuilder_SelectedIndexChanged;
            userListBuilder.AddItem += userListBuilder_AddItem;
            userListBuilder.RemoveItem += userListBuilder_RemoveItem;

            // The right is checked once, at construction; without it the read-only layout applies
            // at once and Initialize skips loading read-only role names.
            _readOnly = !SecurityServices.AccessAllowed(RoleServices.AddRemoveUserAssociationActivityName);
            if (_readOnly)
            {
                DisplayAsReadOnly();
            }
        }

        /// <summary>
        /// Raised when the data in the user list changes.
        /// </summary>
        public event EventHandler DataChanged;
                
        /// <summary>
        /// A value indicating whether to allow the add remove capabilities.
        /// </summary>
        public bool AllowAddRemove
        {
            set { userListBuilder.AllowAddRemove = value; }
        }

        /// <summary>
        /// A value indicating whether to allow the add new capabilities in a Users Selection dialog.
        /// </summary>
        public bool AllowAddNewUser
        {
            // Only read when the selection dialog is first created, so it must be set before the
            // first add to take effect.
            set { _allowAddNewUser = value; }
        }

        /// <summary>
        /// Initializes the UsersControl.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="extender">The extender.</param>
        /// <param name="launchedFrom">The launched from.</param>
        public void Initialize(ISession session, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom)
        {
            _session = session;
            _extender = extender;
            _launchedFrom = launchedFrom;

            if (!_readOnly)
            {
                _readOnlyRoles = RoleSecurityHelper.GetReadOnlyRoles();
            }
        }

        /// <summary>
        /// Initializes the data into the UsersControl.
        /// </summary>
        /// <param name="roleServices">A RoleServices instance containing the data.</param>
        public void InitializeData(RoleServices roleServices)
        {
            _roleServices = roleServices;

            // The cached role's name is compared by exact string match with each read-only role.
            // Example: names {"Admin"} and role "Admin" hide the instructions and lock the list;
            // any other role shows and unlocks them, undoing a previous role's lock.
            if ((_alwaysDisplayAsReadOnly == false) && (_readOnlyRoles != null))
            {
                bool readOnly = false;
                foreach (string roleName in _readOnlyRoles)
                {
                    if (roleName == roleServices.CachedRole.RoleName)
                    {
                        readOnly = true;
                        break;
                    }
                }
                instructionPanel.Visible = !readOnly;
                userListBuilder.ReadOnly = readOnly;
            }

            // The sort is set before InitializeList, so the table's default view is already
            // ordered by user name when the list receives it.
            _roleServices.CachedRoleUsers.DefaultView.Sort = UserClass.UserNameColumnName;
            userListBuilder.InitializeList(_roleServices.CachedRoleUsers);

            // A role with no users leaves nothing to select, so any HTML from an earlier role is
            // cleared here.
            if (_roleServices.CachedRoleUsers.Rows.Count == 0)
            {
                userDetailsBrowser.ClearBodyHtml();
            }
        }

        /// <summary>
        /// Instructions to display for the user.
        /// </summary>
        public string InstructionalText
        {
            get { return instructionsLabel.Text; }
            set { instructionsLabel.Text = value; }
        }

        /// <summary>
        /// Height of the instructional text label.
        /// </summary>
        public int InstructionLabelHeight
        {
            get { return instructionPanel.Size.Height; }
            set
            {
                // The width comes from the label and only the height from the value; the result is
                // applied to the panel that holds the label.
                Size size = new Size(instructionsLabel.Size.Width, value);
                instructionPanel.Size = size;
            }
        }

        #region Public Methods

        /// <summary>
        /// Display controls using a read only presentation. The details panel
        /// is hidden.
        /// </summary>
        public void DisplayAsReadOnly()
        {
            _alwaysDisplayAsReadOnly = true;
            instructionPanel.Visible = false;

            userListBuilder.ReadOnly = true;
            // Collapsing Panel2 hides the details pane and leaves the whole width to the user
            // list.
            splitContainer.Panel2Collapsed = true;
            splitContainer.Panel2.Hide();
            splitContainer.Panel1Collapsed = false;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Takes the clicked link's authority as a user id and opens UserSetup for it with role
        /// setup added to the launch chain. On OK it reloads that user and copies the fresh values
        /// into the list row and the details pane.
        /// </summary>
        private void user_OnNavigate(object sender, NavigationEventArgs e)
        {
            string urlData = e.Url.Authority;

            LaunchedFrom launchedFrom;
            // Without a context, a new chain starts at role setup for this role. Otherwise the
            // existing context object is changed in place: role setup is appended and ItemId
            // becomes this role's id.
            if (_launchedFrom == null)
            {
                launchedFrom = new LaunchedFrom(DialogType.RoleSetup, this._roleServices.CachedRole.SecurityRoleId);
            }
            else
            {
                launchedFrom = _launchedFrom;
                launchedFrom.AddDialogTypeToChain(DialogType.RoleSetup);
                launchedFrom.ItemId = _roleServices.CachedRole.SecurityRoleId;
            }

            // Created on the first link click and reused for later ones.
            if (_userSetupDlg == null)
            {
                _userSetupDlg = new UserSetup();
            }

            if (_userSetupDlg.ShowDialogWithUser(_session, this, _extender, urlData, launchedFrom) == DialogResult.OK)
            {
                UserServices userServices = new UserServices();
                userServices.SessionInfo = _session;
                // The refresh runs only when the lookup succeeds and returns a row. forceUpdate is
                // true because the id is unchanged, so the id check in PopulateDetailsBrowser
                // would otherwise skip the redraw.
                if (userServices.RetrieveUserById(urlData) && userServices.CachedUserDataTable.Rows.Count > 0)
                {
                    DataRow updatedUsers = userServices.CachedUserDataTable.Rows[0];
                    UpdateDataTableWithDataRow(updatedUsers, userListBuilder.DataSource);
                    PopulateDetailsBrowser(updatedUsers[UserClass.UniqueRowIdentifierColumnName].ToString(), true);
                }
            }
        }

        /// <summary>
        /// Opens the user selection dialog; closing it without OK sets e.Cancel. A veto or the
        /// guard for one selected user skips only that user, not the whole event.
        /// </summary>
        private void userListBuilder_AddItem(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_userList == null)
            {
                _userList = new UserListControl();
                _userList.Initialize(_session, _extender, _launchedFrom, _roleServices.CachedRole.SecurityRoleId, _allowAddNewUser, sText);
            }

            if (_userList.ShowDialog(this) == DialogResult.OK)
            {
                IRelationsServices associationServices = _roleServices.RoleUsersRelations;
                foreach (Object[] selectedUser in _userList.GetSelectedUsers())
                {
                    // The first element of each selected entry is read as the user id.
                    string userId = selectedUser[0].ToString();

                    // Users already in the role are skipped silently, so picking an existing
                    // member changes nothing and runs no handlers.
                    if (!associationServices.AssociationExistsById(userId))
                    {
                        bool cancel = false;
                        // Each handler gets fresh args, and the first to set Cancel stops the
                        // rest. Example: with three handlers and the second cancelling, the third
                        // is not called, this user is not added, and the loop moves on to the next
                        // user.
                        if (_extender.RoleSetupExtender.AddingRoleUserRelationshipInvocationList != null)
                        {
                            EventHandler<AddOrRemoveUserEventHandlerArgs> handler;
                            foreach (Delegate del in _extender.RoleSetupExtender.AddingRoleUserRelationshipInvocationList)
                            {
                                handler = del as EventHandler<AddOrRemoveUserEventHandlerArgs>;
                                AddOrRemoveUserEventHandlerArgs args = new AddOrRemoveUserEventHandlerArgs(_roleServices, userId);
                                handler.Invoke(this, args);

                                if (args.Cancel)
                                {
                                    cancel = true;
                                    break;
                                }
                            }
                        }

                        if (!cancel)
                        {
                            // Refuses to add the user whose UserSetup dialog is in the chain. The
                            // user is loaded only to put the name in the error message.
                            if (_launchedFrom != null && _launchedFrom.IsDialogTypeInChain(DialogType.UserSetup) && _launchedFrom.ItemId == userId)
                            {
                                UserServices currentUserServices = new UserServices();
                                currentUserServices.SessionInfo = _session;
                                currentUserServices.RetrieveUserById(userId);

                                MessageBoxHelper.Show(this, string.Format(CultureInfo.CurrentCulture, Strings.UserControl_CannotAddUser, currentUserServices.CachedUserClass.UserName, _roleServices.CachedRole.RoleName),
                                                  string.Format(CultureInfo.CurrentCulture, Strings.DetailsDialog_ErrorMessageTitle, _roleServices.CachedRole.RoleName), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                associationServices.AddAssociationById(userId);
                            }
                        }
                    }
                }
            }
            else
            {
                e.Cancel = true;                
            }
        }

        /// <summary>
        /// Reads the user id from the relation's child column. If no association exists for it,
        /// nothing is done and the event is not cancelled. A veto or the guard sets e.Cancel, so
        /// the list keeps the row.
        /// </summary>
        private void userListBuilder_RemoveItem(object sender, SimpleListBuilderCancelEventArgs e)
        {
            IRelationsServices associationServices = _roleServices.RoleUsersRelations;

            RoleUserRelationClass rel = new RoleUserRelationClass();
            string otherId = e.Row[rel.ChildColumnName()].ToString();

            if (associationServices.AssociationExistsById(otherId) == true)
            {
                bool cancel = false;
                if (_extender.RoleSetupExtender.RemovingRoleUserRelationshipInvocationList != null)
                {
                    EventHandler<AddOrRemoveUserEventHandlerArgs> handler;
                    foreach (Delegate del in _extender.RoleSetupExtender.RemovingRoleUserRelationshipInvocationList)
                    {
                        handler = del as EventHandler<AddOrRemoveUserEventHandlerArgs>;
                        AddOrRemoveUserEventHandlerArgs args = new AddOrRemoveUserEventHandlerArgs(_roleServices, otherId);
                        handler.Invoke(this, args);

                        if (args.Cancel)
                        {
                            cancel = true;
                            break;
                        }
                    }
                }

                if (!cancel)
                {
                    // Same guard as in the add handler, but the user name is read from the list
                    // row itself rather than reloaded.
                    if (_launchedFrom != null && _launchedFrom.IsDialogTypeInChain(DialogType.UserSetup) && _launchedFrom.ItemId == otherId)
                    {
                        string userName = Convert.ToString(e.Row[UserClass.UserNameColumnName]);
                        MessageBoxHelper.Show(this, string.Format(CultureInfo.CurrentCulture, Strings.UserControl_CannotRemoveUser, userName, _roleServices.CachedRole.RoleName),
                                          string.Format(CultureInfo.CurrentCulture, Strings.DetailsDialog_ErrorMessageTitle, _roleServices.CachedRole.RoleName), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                    else
                    {
                        associationServices.RemoveAssociationById(otherId);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A missing or deleted row becomes an empty id, because fields of a deleted DataRow cannot
        /// be read; the empty id shows the select-one-user prompt.
        /// </summary>
        void userListBuilder_SelectedIndexChanged(object sender, SimpleListBuilderEventArgs e)
        {
            string userId = string.Empty;
            if ((e.Row != null) && (e.Row.RowState != DataRowState.Deleted))
            {
                RoleUserRelationClass rel = new RoleUserRelationClass();
                userId = e.Row[rel.ChildColumnName()].ToString();
            }
            PopulateDetailsBrowser(userId, false);           
        }

        /// <summary>
        /// Passes the list builder's own sender and args on to subscribers.
        /// </summary>
        private void userListBuilder_DataChanged(object sender, EventArgs e)
        {
            if (DataChanged != null)
            {
                DataChanged(sender, e);
            }
        }

        /// <summary>
        /// Redraws only when forced or when the id differs from the last one drawn. Example:
        /// clicking the same user twice loads it once, while a return from UserSetup passes true
        /// and redraws the unchanged id.
        /// </summary>
        private void PopulateDetailsBrowser(string userId, bool forceUpdate)
        {
            if (forceUpdate || _detailsUserId != userId)
            {
                userDetailsBrowser.ClearBodyHtml();

                // Only display details if the row is not empty (ie. it has data)
                if (!String.IsNullOrEmpty(userId))
                {
                    UserServices userServices = new UserServices();
                    userServices.SessionInfo = _session;
                    userServices.RetrieveUserById(userId);

                    // Determines how a user name is display in the details panel. 
                    // If there is no user setup context then we display a hyperlink
                    if (_launchedFrom == null || _launchedFrom.IsDialogTypeInChain(DialogType.UserSetup) == false)
                    {
                        userDetailsBrowser.AppendHtmlInBody(string.Format(CultureInfo.CurrentCulture, Strings.RoleSetupControlHTML_UserLink, userServices.CachedUserClass.UserId, userServices.CachedUserClass.UserName, userServices.CachedUserClass.Description));
                    }
                    else
                    {
                        userDetailsBrowser.AppendHtmlInBody(string.Format(CultureInfo.CurrentCulture, Strings.UserControlHTML_UserText, userServices.CachedUserClass.UserName, userServices.CachedUserClass.Description));
                    }
                }
                else
                {
                    userDetailsBrowser.AppendHtmlInBody(Strings.RoleSetupControlHTML_SelectOneUser);
                }
                // An empty id is recorded too, so repeated empty selections do not redraw the
                // prompt.
                _detailsUserId = userId;
            }
        }

        /// <summary>
        /// Copies the data from a data row to the matching rows of the data table
        /// </summary>
        /// <param name="drToUpdate">The modified data row</param>
        /// <param name="dtToUpdate">The original data table which we need to update</param>
        private static void UpdateDataTableWithDataRow(DataRow drToUpdate, DataTable dtToUpdate)
        {
            // Every row whose relation child id equals the incoming row's unique identifier is
            // updated, not just the first. Deleted rows are skipped because their fields cannot be
            // read. Only columns that exist in both tables are copied.
            string userIdToUpdate = drToUpdate[UserClass.UniqueRowIdentifierColumnName].ToString();

            foreach (DataRow drInternalRow in dtToUpdate.Rows)
            {
                if (drInternalRow.RowState != DataRowState.Deleted)
                {
                    RoleUserRelationClass rel = new RoleUserRelationClass();
                    string childId = drInternalRow[rel.ChildColumnName()].ToString();

                    if (childId == userIdToUpdate)
                    {
                        foreach (System.Data.DataColumn dc in dtToUpdate.Columns)
                        {
                            // Because the list is updated by this method the passed in data row may be from the users table. So we need to compare the columns
                            // in the filtered table with the incoming data.
                            // Were not updating the substance of the table ... just some important columns
                            if (drToUpdate.Table.Columns.Contains(dc.ColumnName))
                            {
                                drInternalRow[dc] = drToUpdate[dc.ColumnName];
                            }
                        }
                    }
                }
            }
        }
        
        #endregion
    }
}
