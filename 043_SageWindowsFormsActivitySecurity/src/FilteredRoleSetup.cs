/*
 * Shows the role setup dialog for one role type. ShowDialog lists the roles in a supplied table;
 * ShowDialogWithRole loads a single role by name, hides the list and preselects that role. Both
 * build the form through CreateForm, which creates a RoleManager and a RoleSetupControl and
 * subscribes them to the role handlers held by the ExtendSecurityAdmin. The optional text,
 * read-only and add/remove settings are only read inside CreateForm, so they must be set before a
 * dialog is shown. A failure is passed to the report-error handler; if it is handled, the method
 * returns DialogResult.None, and if not, it is traced and rethrown.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Globalization;
using Sage.AOF;
using Sage.Diagnostics;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.ActivitySecurity;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Windows.Forms.CompositeControls;
using System.Data;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class FilteredRoleSetup
    {
        #region Fields
        private string _roleType;
        private string _detailHeader;
        private string _windowTitle;
        private string _usersInstructionalText;
        /// <summary>
        /// Passed to RoleSetupControl.Initialize; only the five-argument constructor sets it, and
        /// it stays false otherwise.
        /// </summary>
        private bool _onlyDisplayUsers;
        private string _nameLabel;
        /// <summary>
        /// When true, CreateForm hides the Save and Cancel buttons and shows the setup control as
        /// read-only.
        /// </summary>
        private bool _readOnly = false;
        /// <summary>
        /// Only read when _readOnly is true, where it is passed to DisplayAsReadOnly; otherwise it
        /// has no effect.
        /// </summary>
        private bool _allowAddRemove = true;
        #endregion

        #region Constructors
        public FilteredRoleSetup(string roleType)
        {
            _roleType = roleType;
        }

        public FilteredRoleSetup(string roleType, string detailHeader, string windowTitle)
        {
            _roleType = roleType;
            _detailHeader = detailHeader;
            _windowTitle = windowTitle;
        }

        public FilteredRoleSetup(string roleType, string detailHeader, string windowTitle, string usersInstrutionalText,
            bool onlyDisplayUsers)
        {
            _roleType = roleType;
            _detailHeader = detailHeader;
            _windowTitle = windowTitle;
            _usersInstructionalText = usersInstrutionalText;
            _onlyDisplayUsers = onlyDisplayUsers;
        }
        #endregion

        /// <summary>
        /// Write-only, and read only inside CreateForm, so it must be set before ShowDialog or
        /// ShowDialogWithRole to take effect.
        /// </summary>
        public string NameLabel
        {
            set { _nameLabel = value; }
        }

        public bool ReadOnly
        {
            set { _readOnly = value; }
        }

        public bool AllowAddRemove
        {
            set { _allowAddRemove = value; }
        }

        #region Public Method
        /// <summary>
        /// The using block disposes the form once the modal loop ends. The dialog result is
        /// returned as-is, or None when an exception was reported and handled.
        /// </summary>
        public DialogResult ShowDialog(ISession session, IWin32Window parent, DataTable roles, ExtendSecurityAdmin extender)
        {
            try
            {
                using (DataSetupForm form = CreateForm(session, roles, extender, false))
                {
                    return form.ShowDialog(parent);
                }
            }
            catch (Exception e)
            {
                string title = _windowTitle;
                if (string.IsNullOrEmpty(title))
                {
                    // Without a window title, the error title is built from the Setup resource
                    // with the role type as its argument.
                    title = string.Format(CultureInfo.CurrentCulture, Strings.Setup, _roleType);
                }
                // HandleException returning false means the error was not handled. The bare throw
                // then rethrows it with its original stack trace, after it has been traced.
                if (!ReportErrorExceptionHandler.HandleException(e, Constants.DataAccessExceptionHandler, title, new ReportError(TaskMessageBox.ReportError)))
                {
                    ErrorTrace.WriteLine(this, string.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, title, e.Message));

                    throw;
                }
                // None tells the caller the dialog failed and the error was already shown, which
                // is distinct from OK or Cancel.
                return DialogResult.None;
            }
        }

        public DialogResult ShowDialogWithRole(ISession session, IWin32Window parent, string roleName, ExtendSecurityAdmin extender)
        {
            try
            {
                // This RoleServices only loads the named role. CreateForm builds its own instance
                // for editing, and this one's CachedRoles becomes the list source.
                RoleServices roleService = new RoleServices();
                roleService.SessionInfo = session;
                roleService.GetRoleByName(roleName);
                using (DataSetupForm form = CreateForm(session, roleService.CachedRoles, extender, true))
                {
                    // Preselects the first cached row. If CachedRoles holds no rows, Rows[0]
                    // throws and the catch below reports the error.
                    form.SelectRow(roleService.CachedRoles.Rows[0]);
                    return form.ShowDialog(parent);
                }
            }
            catch (Exception e)
            {
                string title = _windowTitle;
                if (string.IsNullOrEmpty(title))
                {
                    title = string.Format(CultureInfo.CurrentCulture, Strings.Setup, _roleType);
                }
                if (!ReportErrorExceptionHandler.HandleException(e, Constants.DataAccessExceptionHandler, title, new ReportError(TaskMessageBox.ReportError)))
                {
                    ErrorTrace.WriteLine(this, string.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, title, e.Message));

                    throw;
                }
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Builds but does not show or dispose the form; both callers own it and dispose it with
        /// using. The steps are: wire the manager to the caller's row view, copy the save and
        /// delete handlers, configure buttons and size, build the list, build and initialize the
        /// setup control, and finally hand all parts to the form.
        /// </summary>
        private DataSetupForm CreateForm(ISession session, DataTable roles, ExtendSecurityAdmin extender, bool hideList)
        {
            RoleServices roleService = new RoleServices();
            roleService.SessionInfo = session;
            IDataManager roleManager = new RoleManager(roleService);
            // roleManager was just created as a RoleManager, so this cast cannot be null. It is
            // needed to reach the SavedRole, DeletingRole and ListDataView members.
            RoleManager roleManagerCast = roleManager as RoleManager;
            // The list shows the caller's table through its DefaultView, so any filter or sort set
            // on that view carries into the dialog.
            roleManagerCast.ListDataView = roles.DefaultView;
            if (extender.RoleSetupExtender.SavedRoleInvocationList != null)
            {
                // Each handler is subscribed on its own. If a delegate is not of the expected
                // type, the as cast yields null and adding null to the event does nothing.
                foreach (Delegate handler in extender.RoleSetupExtender.SavedRoleInvocationList)
                {
                    roleManagerCast.SavedRole += handler as EventHandler<RoleEventHandlerArgs>;
                }
            }
            if (extender.RoleSetupExtender.DeletingRoleInvocationList != null)
            {
                foreach (Delegate handler in extender.RoleSetupExtender.DeletingRoleInvocationList)
                {
                    roleManagerCast.DeletingRole += handler as EventHandler<RoleCancelEventHandlerArgs>;
                }
            }
            DataSetupForm setupForm = new DataSetupForm();
            setupForm.ShowInTaskbar = false;
            if (!string.IsNullOrEmpty(_windowTitle))
            {
                setupForm.WindowTitle = _windowTitle;
            }
            if (!string.IsNullOrEmpty(_detailHeader))
            {
                setupForm.DetailHeader = _detailHeader;
            }
            // Add, copy and delete are always hidden, so this dialog only edits roles that are
            // already in the list.
            setupForm.DisplayAddButton = false;
            setupForm.DisplayCopyButton = false;
            setupForm.DisplayDeleteButton = false;
            if (_readOnly)
            {
                setupForm.DisplaySaveButton = false;
                setupForm.DisplayCancelButton = false;
            }
            setupForm.HideList = hideList;
            System.Drawing.Size newSize = new System.Drawing.Size();
            // Traced: a single role (hideList true) gives a 450 by 450 form; with the list it is
            // 700 by 525. It is used as both minimum and starting size, so the user cannot shrink
            // the form below it.
            if (hideList)
            {
                newSize.Width = 450;
                newSize.Height = 450;
            }
            else
            {
                newSize.Width = 700;
                newSize.Height = 525;
            }

            setupForm.MinimumSize = newSize;
            setupForm.Size = newSize;

            // Create list.
            DataSetupListControl list = new DataSetupListControl();
            // Capacity 1 because only one entry is added: the role name column with an empty
            // default value.
            NameValueCollection initValues = new NameValueCollection(1);
            initValues.Add(RoleClass.RoleNameColumn, string.Empty);
            list.Initialize(initValues, roleManager.ListDataView);

            // Create setup.
            RoleSetupControl setupControl = new RoleSetupControl();
            // SavingRole handlers go on the setup control, while SavedRole and DeletingRole go on
            // the manager above. This places each event on the object that raises it.
            if (extender.RoleSetupExtender.SavingRoleInvocationList != null)
            {
                foreach (Delegate handler in extender.RoleSetupExtender.SavingRoleInvocationList)
                {
                    setupControl.SavingRole += handler as EventHandler<RoleCancelEventHandlerArgs>;
                }
            }
            // The read-only mode is applied before Initialize runs.
            if (_readOnly)
            {
                setupControl.DisplayAsReadOnly(_allowAddRemove);
            }
            // The fifth argument is passed as null here.
            setupControl.Initialize(session, roleService, _onlyDisplayUsers, extender, null);
            if (!string.IsNullOrEmpty(_usersInstructionalText))
            {
                setupControl.UsersInstructionalText = _usersInstructionalText;
            }

            if (!string.IsNullOrEmpty(_nameLabel))
            {
                setupControl.NameLabel = _nameLabel;
            }
            // Initialize setup form.
            setupForm.Initialize(_roleType, list, setupControl, roleManager);

            return setupForm;
        }
        #endregion
    }
}
