/*
 * Edits one role: its name and description text boxes, the activities allowed for it and the users
 * in it, all taken from the cached role of the role services. The constructor wires up validation,
 * and Initialize must run before any role is displayed because it supplies the services and
 * extender and picks the layout, either activities and users on tabs or users alone. DisplayRow,
 * DisplayBlank and CancelChanges load a role into the cache and call InitializeControls, which
 * binds the text boxes and applies read-only, system-role and add/remove settings. Edits in any
 * child control are forwarded as DataChanged. ValidateAndGetChanges verifies the role, lets
 * SavingRole listeners veto, and on success hands back the role services as the data to save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;
using System.Globalization;
using Sage.AOF;
using Sage.Windows.Forms.CompositeControls;
using Sage.Diagnostics;
using Sage.Data.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    internal partial class RoleSetupControl : UserControl, IDetails, IEditableDetails
    {
        #region Member Variables

        /// <summary>
        /// Sage session.
        /// </summary>
        private ISession _session;
        /// <summary>
        /// Role services.
        /// </summary>
        private RoleServices _roleServices;
        /// <summary>
        /// Working set used by extenders.
        /// </summary>
        private WorkingSet _workingSet = new WorkingSet();
        /// <summary>
        /// Row used to save changes to a role. It is like a cache, but tailors made
        /// for when the user moves off of the current role in the fast panel.
        /// </summary>
        private DataRow _savedRow;
        /// <summary>
        /// Extender used for calling any functions that the call the Role Data Mainteance
        /// Extender and are not handled elsewhere.
        /// </summary>
        private ExtendSecurityAdmin _extender;
        /// <summary>
        /// Member variable that indicates that the caller only wants to display the users.
        /// </summary>
        private bool _onlyDisplayUsers;
        /// <summary>
        /// Only read in InitializeControls, so the read-only flags take effect the next time a role
        /// is displayed.
        /// </summary>
        private bool _readOnly;
        /// <summary>
        /// Stays true unless the two-argument DisplayAsReadOnly turns it off; the one-argument form
        /// leaves it unchanged.
        /// </summary>
        private bool _allowAddRemove = true;
        #endregion

        #region Events
        /// <summary>
        /// Occurs just before a the role is saved so that someone can cancel the operation.
        /// </summary>
        public event EventHandler<RoleCancelEventHandlerArgs> SavingRole;
        /// <summary>
        /// Occurs when data in the control changes.
        /// </summary>
        public event EventHandler DataChanged;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor that hooks together validation.
        /// </summary>
        public RoleSetupControl()
        {
            // Must run first: it creates every control that the lines below configure.
            this.InitializeComponent();

            // Configure the validation code.
            nameLabeledTextBoxControl.InitializeRequiredField(agentControlExtender, RoleClass.RoleNameColumn, _workingSet);
            // The validation manager finds the control extender through the working set, so the
            // extender is stored there before Activate is called.
            _workingSet.SetValue(formValidationManagerAgent.ControlExtender, agentControlExtender);
            formValidationManagerAgent.ParentContainer = this;
            formValidationManagerAgent.Activate(_workingSet);

            // Only the users control is hooked here; the text boxes and the activity control are
            // hooked in the designer code.
            usersControl.DataChanged += new EventHandler(usersControl_DataChanged);
        }
        #endregion

        /// <summary>
        /// Initialize steps that were not completed in the constructor.
        /// In particular, connect up services and begin updating the control.
        /// </summary>
        /// <param name="session">session</param>
        /// <param name="roleServices">role services</param>
        /// <param name="onlyDisplayUsers">only display users</param>
        /// <param name="extender">extender</param>
        /// <param name="launchedFrom">where the control was launched from</param>
        public void Initialize(ISession session, RoleServices roleServices, bool onlyDisplayUsers, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom)
        {
            // Every display path dereferences these fields, so calling DisplayRow or DisplayBlank
            // before Initialize would fail.
            _session = session;
            _roleServices = roleServices;
            _onlyDisplayUsers = onlyDisplayUsers;
            _extender = extender;

            usersControl.Initialize(_session, _extender, launchedFrom);
            // Lowercased so the activity description can sit inside a sentence in the format
            // strings; the extender must already be set.
            string activity = _extender.ActivityDescription.ToLower(CultureInfo.CurrentCulture);
            usersControl.InstructionalText = string.Format(CultureInfo.CurrentCulture,
                Strings.RoleSetupUserInstructions, /*{0}*/ activity);

            // The label's own text is the format string, so its placeholder is used up on the
            // first call and later calls format the already-formatted text.
            activitiesCannotBeChangedLabel.Text = string.Format(
                CultureInfo.CurrentCulture,
                activitiesCannotBeChangedLabel.Text, /*{0}*/ activity);

            activitiesPage.Text = _extender.ActivityDescription;

            // In users-only mode the activity control is never initialized, which is why
            // InitializeControls skips all activity work when this flag is set.
            if (_onlyDisplayUsers)
            {
                // Setup for only displaying users.
                tabControl.Visible = false;
                usersHeadingControl.Visible = true;
                // Adding the users control to bodyPanel removes it from the hidden users tab,
                // because a Windows Forms control has only one parent.
                bodyPanel.Controls.Add(usersControl);
            }
            else
            {
                // Setup for displaying both activities and users.
                activityControl.Initialize(session, _extender, launchedFrom);
            }
        }

        /// <summary>
        /// Sets the name label.
        /// The group control uses this to set the name of the field from the extender.
        /// </summary>
        public string NameLabel
        {
            get { return nameLabeledTextBoxControl.Label; }
            set { nameLabeledTextBoxControl.Label = value; }
        }
        /// <summary>
        /// Sets the users instructional text.
        /// The group control uses this to configure the instructional text.
        /// </summary>
        public string UsersInstructionalText
        {
            get { return usersControl.InstructionalText; }
            set { usersControl.InstructionalText = value; }
        }

        /// <summary>
        /// Add a control to the list of editable controls that will be ignored
        /// during the validation process.
        /// </summary>
        /// <param name="c">control to add to the validation ignored control list</param>
        public void AddToCancelValidationControlList(Control c)
        {
            formValidationManagerAgent.CancelValidationControlList.Add(c);
        }

        /// <summary>
        /// Display all controls as read only.
        /// </summary>
        public void DisplayAsReadOnly()
        {
            _readOnly = true;
        }

        /// <summary>
        /// Display all controls as read only.
        /// </summary>
        public void DisplayAsReadOnly(bool allowAddRemove)
        {
            _readOnly = true;
            _allowAddRemove = allowAddRemove;
        }

        /// <summary>
        /// Copies the values into a row created once from the first row's table, so every later row
        /// must have the same column layout or the ItemArray assignment fails.
        /// </summary>
        public void DisplayRow(DataRow row)
        {
            if (_savedRow == null)
            {
                // Create a row of the correct dimensions.
                _savedRow = row.Table.NewRow();
            }
            _savedRow.ItemArray = row.ItemArray;

            DisplayRole(row);
        }

        /// <summary>
        /// Clears out the controls to display something new.  Used when new item
        /// added to the libary, and to clear out the state between workflow operations.
        /// </summary>
        public void DisplayBlank()
        {
            // Resets the cache to an empty role and then rebinds all controls to it.
            _roleServices.NewRole();
            InitializeControls();
        }
        /// <summary>
        /// Indicates if the controls have any changes that need to be saved.
        /// </summary>
        /// <returns>true if there are changes, false otherwise</returns>
        public bool HasDataChanged()
        {
            return _roleServices.RoleModified();
        }
        /// <summary>
        /// Cancel pending changes.
        /// </summary>
        public void CancelChanges()
        {
            // For a role that has never been saved nothing is reloaded, so the controls keep their
            // pending edits.
            if (!_roleServices.CachedRoleIsNew())
            {
                //
                // Reset the settings.
                //
                string roleId = _roleServices.CachedRole.SecurityRoleId;
                // Reloads the role from storage by its id, and the controls are then rebound to
                // drop the edits.
                _roleServices.GetRoleById(roleId);
                InitializeControls();
            }
        }
        /// <summary>
        /// Valide the control's data and if ready return the updated data.
        /// </summary>
        /// <param name="data">returned data</param>
        /// <returns>true if the changes are valid, false otherwise</returns>
        public bool ValidateAndGetChanges(out object data)
        {
            bool success = true;

            try
            {
                // A false result from VerifyRole is kept, because later steps can only set success
                // to false; SavingRole listeners are still raised in that case.
                success = _roleServices.VerifyRole();

                RoleCancelEventHandlerArgs eventArgs = new RoleCancelEventHandlerArgs(_roleServices);
                if (SavingRole != null)
                {
                    SavingRole(this, eventArgs);
                }
                if (eventArgs.Cancel)
                {
                    TaskMessageBox.Show(eventArgs.CancelMessage,
                        Strings.RoleSetup,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        new TaskMessageBoxOptions(),
                        eventArgs.CancelMessageDetails);
                    success = false;
                }

            }
            catch (RowColumnException ex)
            {
                success = false;
                // Warnings are shown to the user, and a bad name column moves focus to the name
                // box; any other message type is only traced, with no dialog, and the save still
                // fails.
                switch (ex.TypeOfMessage)
                {
                    case RowColumnException.MessageType.Warning:
                        TaskMessageBox.Show(ex.Message, Strings.RoleSetup, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ex.BadColumnName == RoleClass.RoleNameColumn)
                        {
                            nameLabeledTextBoxControl.Focus();
                        }
                        break;
                    default:
                        WarningTrace.WriteLine(this, ex.Message);
                        break;
                }
            }

            if (success)
            {
                // Activity selections are pushed into the role services only once validation has
                // passed, so a failed attempt leaves them unchanged.
                activityControl.UpdateAssociations();
                // The caller receives the role services object itself, not a copy of the data.
                data = _roleServices;
            }
            else
            {
                data = null;
            }
            return success;
        }
        #region Private Event Handlers
        /// <summary>
        /// All four handlers funnel into FireDataChanged, so listeners get one event type for any
        /// edit.
        /// </summary>
        private void nameLabeledTextBoxControl_TextboxTextChanged(object sender, EventArgs e)
        {
            FireDataChanged();
        }

        private void descriptionLabeledTextBoxControl_TextboxTextChanged(object sender, EventArgs e)
        {
            FireDataChanged();
        }

        private void activityControl_ValueChanged(object sender, EventArgs e)
        {
            FireDataChanged();
        }

        private void usersControl_DataChanged(object sender, EventArgs e)
        {
            FireDataChanged();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Get the list of selected users.
        /// </summary>
        /// <returns>list of selected users; where only the unique id is used in the array.</returns>
        private List<Object[]> GetSelectedUsers()
        {
            List<Object[]> list = new List<Object[]>();
            foreach (DataRow row in _roleServices.CachedRoleUsers.Rows)
            {
                // Deleted rows are skipped because reading their fields throws; with three rows,
                // one of them deleted, the list holds two one-element arrays.
                if (row.RowState != DataRowState.Deleted)
                {
                    Object[] tableRow = new Object[1];
                    tableRow[0] = row[UserClass.UniqueRowIdentifierColumnName];
                    list.Add(tableRow);
                }
            }
            return list;
        }
        /// <summary>
        /// Displays a role row in the controls.
        /// </summary>
        /// <param name="row">Row containing a role.</param>
        private void DisplayRole(DataRow row)
        {
            // If the row does not contain a role, then this is an
            // attempt to display an inappropriate row, so throw an exception.
            if (row[RoleClass.RoleIdentifier] is string)
            {
                string roleId = row[RoleClass.RoleIdentifier].ToString();

                //
                // Get the role from the database if we are displaying a different
                // role than the one currently cached.
                //
                if (_roleServices.CachedRole == null)
                {
                    _roleServices.GetRoleById(roleId);
                }
                else if (string.IsNullOrEmpty(roleId) == false && roleId != _roleServices.CachedRole.SecurityRoleId)
                {
                    _roleServices.GetRoleById(roleId);
                }

                //
                // Initialize the controls to display the cached role.
                //
                InitializeControls();
            }
            else
            {
                throw new ApplicationException(Strings.RoleSetup_InvalidRow);
            }
        }

        /// <summary>
        /// Updates controls to show the current cached row.
        /// </summary>
        private void InitializeControls()
        {
            // Binding comes first so the text boxes show the cached role before their read-only
            // state is set.
            BindControls();

            // System roles are read-only whatever _readOnly says, and the activity list is
            // replaced by a description supplied by the extender.
            if (_roleServices.CachedRole.SystemRole)
            {
                //
                // Disable updating any part of the role for system roles.
                //
                nameLabeledTextBoxControl.ReadOnly = true;
                descriptionLabeledTextBoxControl.ReadOnly = true;

                if (!_onlyDisplayUsers)
                {
                    // Display if the system role does not have any extra activities allowed.
                    activityControl.Visible = false;
                    activityPanel.Visible = true;
                    activityLabel.Text = _extender.RoleSetupExtender.GetSystemRoleActivityDescription(_roleServices.CachedRole.RoleName);
                }
            }
            else
            {
                //
                // Allow updating the role. Enable or disable controls as directed
                // by the caller.
                //
                nameLabeledTextBoxControl.ReadOnly = _readOnly;
                descriptionLabeledTextBoxControl.ReadOnly = _readOnly;

                if (!_onlyDisplayUsers)
                {
                    activityPanel.Visible = false;
                    activityControl.Visible = true;
                    activityControl.SetSelectedActivities(_roleServices);
                    if (_readOnly)
                    {
                        activityControl.DisplayAsReadOnly();
                    }
                }

            }

            //
            // Initialize the users control to display the users of the
            // cached role. Disable it if the caller wants to display as read only.
            //
            if (_extender.LaunchedFromDMValue == ExtendSecurityAdmin.LaunchedFromDM.Role)
            {
                // For role maintenance the flags are set before InitializeData and
                // DisplayAsReadOnly run. For set maintenance they are applied after those calls,
                // so there the caller's flags are the last word.
                usersControl.AllowAddRemove = _allowAddRemove;
                usersControl.AllowAddNewUser = !_readOnly;
            }

            usersControl.InitializeData(_roleServices);
            if (_readOnly)
            {
                usersControl.DisplayAsReadOnly();
            }

            //
            // When launched from set maintenance, apply the caller's add and remove
            // settings after the read only state has been applied.
            //
            if (_extender.LaunchedFromDMValue == ExtendSecurityAdmin.LaunchedFromDM.Set)
            {
                usersControl.AllowAddRemove = _allowAddRemove;
                usersControl.AllowAddNewUser = !_readOnly;
            }
        }
        /// <summary>
        /// Bind the cached data set to the controls.
        /// </summary>
        private void BindControls()
        {
            // The property names are passed as strings and must match the cached role's property
            // names; the binding is redone for each role displayed.
            nameLabeledTextBoxControl.BindTextBox(_roleServices.CachedRole, "RoleName");
            descriptionLabeledTextBoxControl.BindTextBox(_roleServices.CachedRole, "Description");
        }

        private void FireDataChanged()
        {
            // The null check lets the control run with no subscribers; each raise uses a new
            // EventArgs.
            if (DataChanged != null)
            {
                DataChanged(this, new EventArgs());
            }
        }
        #endregion
    }
}
