/*
 * Static entry points open a DataSetupForm to view, add and maintain roles: a full list with
 * details, a new-role form without the list, or a form without the list preselected on one role.
 * All of them go through CreateForm, which copies the extender's delegates onto RoleManager and
 * RoleSetupControl events, builds the list and setup controls, and shows the Add, Delete, Copy and
 * Save buttons only for permitted activities. The hideList flag decides size and help topic.
 * Errors go to a report handler; if it does not deal with them they are traced and rethrown,
 * otherwise the method returns DialogResult.None.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.ActivitySecurity.Internal;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// A class that helps you show various UI dialog-style views for Roles.
    /// </summary>
    public static class RoleSetup
    {
        #region ShowXYZ Methods
        /// <summary>
        /// Launches dialog that can be used to setup Roles.
        /// </summary>
        /// <param name="session">An object that defines the session the user is logged into.</param>
        /// <param name="parent">An object that implements the IWin32Window interface, which makes it easy for the dialog to be centered over the parent control's window (or the active control's window).</param>
        /// <param name="extender">Specifies wheter the extension module wants to attach to List, Setup Dialog, or both.</param>
        public static DialogResult ShowDialog(Sage.AOF.ISession session, IWin32Window parent, ExtendSecurityAdmin extender)
        {
            // The wait cursor covers the data loading in CreateForm and is restored before the
            // modal dialog blocks.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Resets LaunchedFromDMValue before the form is built, so the setup control reads
                // NotSet here.
                extender.LaunchedFromDMValue = ExtendSecurityAdmin.LaunchedFromDM.NotSet;
                // hideList is false and launchedFrom is null, so this is the 700 by 525
                // list-and-details form.
                DataSetupForm setupForm = CreateForm(session, extender, false, null);
                Cursor.Current = Cursors.Default;
                using (setupForm)
                {
                    return setupForm.ShowDialog(parent);
                }
            }
            catch (Exception error)
            {
                if (ReportErrorExceptionHandler.HandleException(error, Constants.DataAccessExceptionHandler, Strings.RoleSetup, new ReportError(TaskMessageBox.ReportError)) == false)
                {
                    ErrorTrace.WriteLine(null, string.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, Strings.RoleSetup, error.Message));
                    throw;
                }
            }

            // Reached only when the report handler dealt with an error, because the success path
            // returns above; the cursor is reset here since that path skipped its reset.
            Cursor.Current = Cursors.Default;
            return DialogResult.None;
        }

        /// <summary>
        /// Launches dialog that can be used to setup Roles. LaunchedFrom specifies where the dialog is being launched from
        /// </summary>
        /// <param name="session">An object that defines the session the user is logged into.</param>
        /// <param name="parent">An object that implements the IWin32Window interface, which makes it easy for the dialog to be centered over the parent control's window (or the active control's window).</param>
        /// <param name="extender">Specifies wheter the extension module wants to attach to List, Setup Dialog, or both.</param>
        /// <param name="launchedFrom">Specifies where the dialog is being launched from</param>
        public static DialogResult ShowDialogWithNewRole(Sage.AOF.ISession session, IWin32Window parent, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom)
        {
            try
            {
                DataSetupForm setupForm = CreateForm(session, extender, true, launchedFrom);
                // The empty row puts the form straight into adding a new role.
                setupForm.AddNewRow();		// Add empty row
                setupForm.Text = Strings.NewRoleWindowTitle;
                setupForm.HelpButton = true;
                using (setupForm)
                {
                    return setupForm.ShowDialog(parent);
                }
            }
            catch (Exception error)
            {
                if (ReportErrorExceptionHandler.HandleException(error, Constants.DataAccessExceptionHandler, Strings.RoleSetup, new ReportError(TaskMessageBox.ReportError)) == false)
                {
                    ErrorTrace.WriteLine(null, string.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, Strings.RoleSetup, error.Message));
                    throw;
                }
            }

            return DialogResult.None;
        }

        /// <summary>
        /// Launches dialog that can be used to maintain Roles.  This dialog will attempt to locate and select a specific row in 
        /// the role grid.
        /// </summary>
        /// <param name="session">An object that defines the session the user is logged into.</param>
        /// <param name="parent">An object that implements the IWin32Window interface, which makes it easy for the dialog to be centered over the parent control's window (or the active control's window).</param>
        /// <param name="extender">Specifies wheter the extension module wants to attach to List, Setup Dialog, or both.</param>
        /// <param name="roleId">Role ID of Role to display.</param>
        public static DialogResult ShowDialogWithRole(Sage.AOF.ISession session, IWin32Window parent, ExtendSecurityAdmin extender, string roleId, LaunchedFrom launchedFrom)
        {
            try
            {
                // One RoleServices instance both fetches the role table here and backs the form,
                // so both use the same session.
                RoleServices roleServices = new RoleServices();
                roleServices.SessionInfo = session;

                // Retrieve Setup data
                IDataManager manager = new RoleManager(roleServices);
                DataTable roleTable = roleServices.GetRoles();
                // Setting the primary key on the role identifier column is what allows Rows.Find
                // to look the row up by roleId, so roleId must match a row in that table.
                roleTable.PrimaryKey = new DataColumn[] { roleTable.Columns[RoleClass.RoleIdentifier] };
                DataRow dataRow = roleTable.Rows.Find(roleId);

                // hideList is true, so this form gets the 450 by 450 size and add_new_role.htm
                // help topic; HelpButton is then set false below.
                DataSetupForm setupForm = CreateForm(session, roleServices, manager, extender, true, launchedFrom);

                // Set the Form Text
                RoleClass detailRole = new RoleClass();
                detailRole.LoadValues(dataRow);
                // The title is built from the name of the role being shown.
                setupForm.Text = string.Format(CultureInfo.CurrentCulture, Strings.DetailsWindowTitle, detailRole.RoleName);
                setupForm.SelectRow(dataRow);
                setupForm.HelpButton = false;
                using (setupForm)
                {
                    return setupForm.ShowDialog(parent);
                }
            }
            catch (Exception error)
            {
                if (ReportErrorExceptionHandler.HandleException(error, Constants.DataAccessExceptionHandler, Strings.RoleSetup, new ReportError(TaskMessageBox.ReportError)) == false)
                {
                    ErrorTrace.WriteLine(null, string.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, Strings.RoleSetup, error.Message));
                    throw;
                }
            }

            return DialogResult.None;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Convenience overload that builds its own RoleServices and RoleManager on the given
        /// session.
        /// </summary>
        private static DataSetupForm CreateForm(Sage.AOF.ISession session, ExtendSecurityAdmin extender, bool hideList, LaunchedFrom launchedFrom)
        {
            RoleServices roleServices = new RoleServices();
            roleServices.SessionInfo = session;
            IDataManager dataManager = new RoleManager(roleServices);
            return CreateForm(session, roleServices, dataManager, extender, hideList, launchedFrom);
        }

        private static DataSetupForm CreateForm(Sage.AOF.ISession session, RoleServices roleServices, IDataManager dataManager, ExtendSecurityAdmin extender, bool hideList, LaunchedFrom launchedFrom)
        {		
            DataSetupForm setupForm = new DataSetupForm();
            setupForm.ShowInTaskbar = false;
            
            #region Attach Manager Events
            // The callers shown always pass a RoleManager, so the cast gives the concrete manager
            // whose events are wired.
            RoleManager roleManager = dataManager as RoleManager;
            // Each delegate stored by the extender is added one by one to the matching manager
            // event; a null list adds nothing.
            if (extender.RoleSetupExtender.SavedRoleInvocationList != null)
            {
                foreach (Delegate prog in extender.RoleSetupExtender.SavedRoleInvocationList)
                {
                    roleManager.SavedRole += prog as EventHandler<RoleEventHandlerArgs>;
                }
            }
            if (extender.RoleSetupExtender.DeletingRoleInvocationList != null)
            {
                foreach (Delegate prog in extender.RoleSetupExtender.DeletingRoleInvocationList)
                {
                    roleManager.DeletingRole += prog as EventHandler<RoleCancelEventHandlerArgs>;
                }
            }
            #endregion Attach Manager Events

            #region Create List Control
            DataSetupListControl listControl = new DataSetupListControl();
            NameValueCollection helpTopicPages = new NameValueCollection(1);
            // A single help entry keyed by the role identifier name, with an empty page, is passed
            // to the list control.
            helpTopicPages.Add(RoleClass.RoleIdentifierName, string.Empty);
            // The list is bound to the manager's view, so list and setup control show the same
            // data.
            listControl.Initialize(helpTopicPages, dataManager.ListDataView);
            #endregion Create List Control

            #region Create Setup Control
            RoleSetupControl setupControl = new RoleSetupControl();
            #region Attach Setup Control Events
            // Saving handlers are attached before Initialize, so they are in place before the
            // control is set up.
            if (extender.RoleSetupExtender.SavingRoleInvocationList != null)
            {
                foreach (Delegate prog in extender.RoleSetupExtender.SavingRoleInvocationList)
                {
                    setupControl.SavingRole += prog as EventHandler<RoleCancelEventHandlerArgs>;
                }
            }
            #endregion Attach Setup Control Events

            setupControl.Initialize(session, roleServices, false, extender, launchedFrom);
            #endregion

            #region Feature and Activity Setup

            // Restrict based on Activity for Add/Delete
            bool allow = SecurityServices.AccessAllowed(RoleServices.AddDeleteActivityName);
            // Add and Delete share one activity and are shown or hidden together.
            setupForm.DisplayAddButton = allow;
            setupForm.DisplayDeleteButton = allow;

            // Copy involves more than one activity
            setupForm.DisplayCopyButton = IsCopyAllowed();

            allow = SecurityServices.AccessAllowed(RoleServices.AddRemoveUserAssociationActivityName);
            // Save is shown only when the add or remove user association activity is allowed,
            // independently of Add and Delete.
            setupForm.DisplaySaveButton = allow;
            #endregion Feature and Activity Setup
 
            setupForm.HideList = hideList;
            Size newSize = new Size();
            #region Add"New" Window
            // hideList chooses the size and help topic: 450 by 450 with add_new_role.htm, or 700
            // by 525 with role_setup.htm and the help button turned on.
            if (hideList)
            {
                newSize.Width = 450;
                newSize.Height = 450;
                setupForm.HelpFile = "securityadm.chm";
                setupForm.HelpTopicPage = "add_new_role.htm";
            }
            #endregion Add New Window
            #region Details Window
            else
            {
                newSize.Width = 700;
                newSize.Height = 525;
                setupForm.HelpButton = true;
                setupForm.HelpFile = "securityadm.chm";
                setupForm.HelpTopicPage = "role_setup.htm";
            }
            #endregion Details Window

            // The minimum size equals the starting size, so the dialog can grow but never shrink
            // below its first size.
            setupForm.MinimumSize = newSize;
            setupForm.Size = newSize;
            // Initialize runs last, after every option above has been set on the form.
            setupForm.Initialize(Strings.RoleSetup_Role, listControl, setupControl, dataManager);

            return setupForm;
        }

        /// <summary>
        /// Determines access to Copy button.  User must be able to access to activities
        /// that are used when Copying a role.  Our current activities are Manage Roles
        /// and Add/Remove User Association (though Users can currently be created so the
        /// other activity rights are necessary as well).
        /// </summary>
        private static bool IsCopyAllowed()
        {
            // Copy is allowed only if every activity in RoleServices.CopyActivityNames is allowed
            // and the helper also reports all activities accessible; with three names and the
            // second denied, the loop stops there and the helper is not called.
            bool allow = true;
            #region Feature and Activity Setup
            foreach (string activity in RoleServices.CopyActivityNames)
            {
                if (SecurityServices.AccessAllowed(activity) == false)
                {
                    allow = false;
                    break;
                }
            }

            string[] deniedActivities;
            if (allow)
            {
                if (!ActivitySecurityHelper.AreAllActivitiesAccessible(out deniedActivities))
                {
                    allow = false;
                }
            }
            #endregion Feature and Activity Setup

            return allow;
        }
        #endregion Private Methods
    }
}
