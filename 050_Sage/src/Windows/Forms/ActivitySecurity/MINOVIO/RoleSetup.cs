/*
 * Static entry points that open the role setup dialog for a session the caller supplies. Every
 * overload first fetches the security extensions from ExtenderHelper and passes them to the
 * dialog. The first overload hands off to the general ActivitySecurity.RoleSetup, while the others
 * build a FilteredRoleSetup for a single role type. The ShowDialogWithRole overloads also
 * preselect a role by name, subscribe caller handlers to the add-user and remove-user events, and
 * set the read-only and add-or-remove flags before the dialog is shown.
 */
using System;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public static class RoleSetup
    {
        /// <summary>
        /// RunShowDialog expects a Session -- this was not done at the outset of the project, so the Windows library method class
        /// 'solution' is call a Core library method to return a Sage.AOF.ISession object. The class the RunShowDialog is calling to get
        /// the done is the Windows library which should not have direct knowledge of any of the 'Core' code in the library (which really 
        /// is a violation) so the call to the RetrieveSession is located outside of the Windows DLL
        /// </summary>
        /// <param name="session">Pass the Session to the library do you don't have to ask the library for a Session.</param>
        /// <param name="parent">The parent window or this.</param>
        /// <returns>Dialog Results</returns>
        public static DialogResult ShowDialog(Sage.AOF.ISession session, IWin32Window parent)
        {
            // Each call fetches the extensions again and hands them to the dialog.
            var securityExtensions = ExtenderHelper.GetSecurityExtensions();
            // Goes to the unfiltered role setup in the parent namespace, which has the same class
            // name. The full qualification is needed because inside this namespace RoleSetup
            // resolves to this class.
            return Sage.Windows.Forms.ActivitySecurity.RoleSetup.ShowDialog(session, parent, securityExtensions);
        }

        /// <summary>
        /// RunShowDialog expects a Session -- this was not done at the outset of the project, so the Windows library method class
        /// 'solution' is call a Core library method to return a Sage.AOF.ISession object. The class the RunShowDialog is calling to get
        /// the done is the Windows library which should not have direct knowledge of any of the 'Core' code in the library (which really 
        /// is a violation) so the call to the RetrieveSession is located outside of the Windows DLL
        /// </summary>
        /// <param name="session">Pass the Session to the library do you don't have to ask the library for a Session.</param>
        /// <param name="parent">The parent window or this.</param>
        /// <param name="roles">Data table containing the roles to be displayed.</param>
        /// <param name="roleType">Role type to determine where user assigned to role will display.</param>
        /// <param name="onlyDisplayUsers">Controls whether to show 'none' option</param>
        /// <returns>Dialog Results</returns>
        public static DialogResult ShowDialog(Sage.AOF.ISession session, IWin32Window parent, string roleType, System.Data.DataTable roles, bool onlyDisplayUsers)
        {
            var securityExtensions = ExtenderHelper.GetSecurityExtensions();
            // The three empty strings take the places of the detail heading, window title and
            // instruction text, which this overload does not accept.
            var dialog = new FilteredRoleSetup(roleType, string.Empty, string.Empty, string.Empty, onlyDisplayUsers);
            return dialog.ShowDialog(session, parent, roles, securityExtensions);
        }

        public static DialogResult ShowDialog(Sage.AOF.ISession session, IWin32Window parent, string roleType, string windowTitle, string detailHeading, string instructionText, System.Data.DataTable roles, bool onlyDisplayUsers)
        {
            var securityExtensions = ExtenderHelper.GetSecurityExtensions();
            // This method takes windowTitle before detailHeading, but the FilteredRoleSetup
            // constructor takes detailHeading first, so the two arguments are swapped here; keep
            // that order if either signature changes.
            var dialog = new FilteredRoleSetup(roleType, detailHeading, windowTitle, instructionText, onlyDisplayUsers);
            return dialog.ShowDialog(session, parent, roles, securityExtensions);
        }

        /// <summary>
        /// Passes false for both readOnly and allowAddRemoveUsers to the shared implementation.
        /// </summary>
        public static DialogResult ShowDialogWithRole(Sage.AOF.ISession session, IWin32Window parent,
            string roleType, string windowTitle, string detailHeading, string instructionText, string roleName,
            bool onlyDisplayUsers, EventHandler<AddOrRemoveUserEventHandlerArgs> removingUser, EventHandler<AddOrRemoveUserEventHandlerArgs> addingUser)
        {
            return InternalShowDialogWithRole(session, parent, roleType, windowTitle, detailHeading, instructionText, roleName, onlyDisplayUsers, removingUser, addingUser, false, false);
        }

        public static DialogResult ShowDialogWithRole(Sage.AOF.ISession session, IWin32Window parent,
            string roleType, string windowTitle, string detailHeading, string instructionText, string roleName,
            bool onlyDisplayUsers, EventHandler<AddOrRemoveUserEventHandlerArgs> removingUser, EventHandler<AddOrRemoveUserEventHandlerArgs> addingUser, bool readOnly, bool allowAddRemoveUsers)
        {
            return InternalShowDialogWithRole(session, parent, roleType, windowTitle, detailHeading, instructionText, roleName, onlyDisplayUsers, removingUser, addingUser, readOnly, allowAddRemoveUsers);
        }

        /// <summary>
        /// RunShowDialog expects a Session -- this was not done at the outset of the project, so the Windows library method class
        /// 'solution' is call a Core library method to return a Sage.AOF.ISession object. The class the RunShowDialog is calling to get
        /// the done is the Windows library which should not have direct knowledge of any of the 'Core' code in the library (which really 
        /// is a violation) so the call to the RetrieveSession is located outside of the Windows DLL
        /// </summary>
        /// <param name="session">Pass the Session to the library do you don't have to ask the library for a Session.</param>
        /// <param name="parent">The parent window or this.</param>
        /// <param name="roleName">Role Name to preselect.</param>
        /// <returns>Dialog Results</returns>
        private static DialogResult InternalShowDialogWithRole(Sage.AOF.ISession session, IWin32Window parent,
            string roleType, string windowTitle, string detailHeading, string instructionText, string roleName,
            bool onlyDisplayUsers, EventHandler<AddOrRemoveUserEventHandlerArgs> removingUser, EventHandler<AddOrRemoveUserEventHandlerArgs> addingUser, bool readOnly, bool allowAddRemoveUsers)
        {
            // Get the security extensions 
            var securityExtensions = ExtenderHelper.GetSecurityExtensions();

            // Either handler may be null and is then skipped. Handlers go onto the
            // RoleSetupExtender of the extensions object fetched just above, which is the same
            // object passed to the dialog, so they must be subscribed before ShowDialogWithRole
            // runs.
            if (removingUser != null)
            {
                securityExtensions.RoleSetupExtender.RemovingRoleUserRelationship += removingUser;
            }

            if (addingUser != null)
            {
                securityExtensions.RoleSetupExtender.AddingRoleUserRelationship += addingUser;
            }

            // Every call through this path marks the extensions as launched from CashMgtReconcile,
            // whatever roleType or roleName is given.
            securityExtensions.LaunchedFromDMValue = ExtendSecurityAdmin.LaunchedFromDM.CashMgtReconcile;

            // The same swap applies here: detailHeading comes before windowTitle in the
            // constructor.
            var dialog = new FilteredRoleSetup(roleType, detailHeading, windowTitle, instructionText, onlyDisplayUsers);

            // Both flags are set before the show call so that they are in effect when the dialog
            // opens.
            dialog.ReadOnly = readOnly;
            dialog.AllowAddRemove = allowAddRemoveUsers;

            // roleName names the role to preselect, and the DialogResult is returned to the caller
            // unchanged.
            return dialog.ShowDialogWithRole(session, parent, roleName, securityExtensions);


        }
    }
}
