/*
 * Enables or disables the users in the rows selected by an action, through one batch call on
 * UserServices. When disabling under enforced security, the signed-in user and the only
 * administrator are dropped from the batch, and each one gets its own warning box. All other
 * selected users are still processed.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using Sage.Business.Security;

using Sage.Windows.Forms.EntityActions;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// This class provide utility methods for enabling and disabling user actions.
	/// </summary>
	internal static class EnableDisableActionHelper
    {
        #region Constants
        /// <summary>
        /// Column in each selected row that holds the user name sent to the batch.
        /// </summary>
        private const string USER_NAME_COL = "User Name";
        #endregion

        #region Public Methods
        /// <summary>
        ///     Disable users 
        /// </summary>
        /// <param name="args">-Arguments</param>
        public static void DisableUsers(ActionEventArgs args)
        {
            // A value of true means disable.
            EnableDisableUsers(args, true);
        }

        /// <summary>
        ///     Enable users 
        /// </summary>
        /// <param name="args">-Arguments</param>
        public static void EnableUsers(ActionEventArgs args)
        {
            EnableDisableUsers(args, false);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the list of names from args.SelectedRows, then makes a single batch call, which
        /// runs even when every row was filtered out.
        /// </summary>
        private static void EnableDisableUsers(ActionEventArgs args, bool disable)
        {
            // Retrieve session 
            Sage.AOF.ISession session = SessionHelper.RetrieveSession(args.TaskSession);

            // Create services entry point
            Sage.Business.Security.UserServices userServices = new UserServices();
            userServices.SessionInfo = session;

            // Retrieve users form the selected rows
            StringCollection users = new StringCollection();
            foreach (DataRow dr in args.SelectedRows)
            {
                // Check for currently logged on user
                string username = dr[USER_NAME_COL].ToString();
                // The guards apply only when disabling and when restrictions are enforced;
                // enabling, or disabling with restrictions off, adds every selected user.
                if (disable && SecurityServices.EnforceSecurityRestrictions())
                {
                    // The name in the row is compared with the signed-in identifier using string
                    // equality.
                    if (SecurityServices.CurrentUserIdentifier().Equals(username))
                    {
                        string message = Strings.UserActivity_CannotDisabledCurrentUser_Instruction;
                        string details = string.Format(CultureInfo.CurrentCulture, Strings.UserActivity_CannotDisabledCurrentUser_Details, username);
                        Sage.Windows.Forms.Controls.TaskMessageBox.Show(message, Strings.UserActivity_DenyUserAccessError, MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                                                                        new Sage.Windows.Forms.Controls.TaskMessageBoxOptions(), details);
                    }
                    else
                    {
                        // The administrator check runs only for users other than the signed-in
                        // one.
                        if (SecurityServices.IsOnlyAdministrator(username))
                        {
                            string message = string.Format(CultureInfo.CurrentCulture, Strings.UserActivity_CannotDisabledLastAdministrator_Instruction, username);
                            // Retrieve the administrative role to customize the dialog
                            string adminRole = Strings.SetupWizard_Administrator;
                            // The role name from the task session is used when present; otherwise
                            // the default administrator label is shown.
                            if (args.TaskSession.Contains(UserActivityDMC.ADMIN_ROLE))
                            {
                                adminRole = args.TaskSession.GetValue(UserActivityDMC.ADMIN_ROLE).ToString();
                            }

                            string details = string.Format(CultureInfo.CurrentCulture, Strings.UserActivity_CannotDisabledLastAdministrator_Details, adminRole);
                            Sage.Windows.Forms.Controls.TaskMessageBox.Show(message, Strings.UserActivity_DenyUserAccessError, MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                                                                            new Sage.Windows.Forms.Controls.TaskMessageBoxOptions(), details);
                        }
                        else
                        {
                            // Added only after passing both guards.
                            users.Add(username);
                        }
                    }
                }
                else
                {
                    users.Add(username);
                }
            }

            // Activate services
            userServices.BatchEnableDisableUsers(users, disable);
        }

        #endregion
	}
}
