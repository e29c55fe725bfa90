using System;
using System.Security.Principal;
using Sage.Security;

namespace Sage.Security
{
    /// <summary>
    /// A helper class providing a set of privilege-based methods.
    /// </summary>
    public class PrivilegeHelper
    {
        /// <summary>
        /// Checks a user's identity to see if they have the requested role level.
        /// </summary>
        /// <param name="domainName">The user's ActiveDirectory domain name used for the LogonUser() function.</param>
        /// <param name="userName">The user name used to identify login name to check password against.</param>
        /// <param name="password">Password for user name entered.  Used as one of the WindowsIdentity key authorization methods.</param>
        /// <param name="role">Role for user to validate the user's rights against.</param>
        /// <returns>Returns true if user has the specified role's rights.</returns>
        public static bool DoesUserHaveRights(string domainName, string userName, string password, WindowsBuiltInRole role)
        {
            using (WindowsIdentity identity = WindowsLoginHelper.GetWindowsIdentity(domainName, userName, password))
            {
                return ((identity != null) && CheckIdentityRights(identity, role));
            }
        }

        /// <summary>
        /// Checks the specified role's privilege for the current user.
        /// </summary>
        /// <param name="role">The user's role to check.</param>
        /// <returns>Returns true if user has the role's rights.</returns>
        public static bool DoesCurrentUserHaveRights(WindowsBuiltInRole role)
        {
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                if (CheckIdentityRights(identity, role))
                {
                    // User has the role's rights
                    return true;
                }
                else
                {
                    // User does not have the role's rights
                    DumpRights(identity);
                    return false;
                }
            }
        }

        /// <summary>
        /// Dumps the rights an identity has.
        /// </summary>
        /// <param name="identity">The identity to dump.</param>
        public static void DumpRights(WindowsIdentity identity)
        {
            Array allRoles;
            allRoles = Enum.GetValues(typeof(WindowsBuiltInRole));

            foreach (WindowsBuiltInRole role in allRoles)
            {
                if (CheckIdentityRights(identity, role))
                {
                    DumpRole(identity, role, true);
                }
                else
                {
                    DumpRole(identity, role, false);
                }
            }
        }

        /// <summary>
        /// Dumps the center role.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="role">The role.</param>
        /// <param name="hasRights">if set to <c>true</c> [has rights].</param>
        private static void DumpRole(WindowsIdentity identity, WindowsBuiltInRole role, Boolean hasRights)
        {
            if (identity != null)
            {
                if (hasRights)
                {
                    string msg = string.Format("User '{0}' has rights for the '{1}' role.", identity.Name, role);
                    Sage.Diagnostics.InfoTrace.WriteLine(null, msg);
                }
                else
                {
                    string msg = string.Format("User '{0}' does not have rights for the '{1}' role.", identity.Name, role);
                    Sage.Diagnostics.InfoTrace.WriteLine(null, msg);
                }
            }
            else
            {
                Sage.Diagnostics.InfoTrace.WriteLine(null, "Cannot dump role because identity is null.");
            }
        }

        /// <summary>
        /// Checks the assertion by the kernel of the user's admin rights.
        /// </summary>
        /// <returns>Returns true if user has admin rights.</returns>
        public static bool DoesCurrentUserHaveAdminRights()
        {
            return (DoesCurrentUserHaveRights(WindowsBuiltInRole.Administrator));
        }

        /// <summary>
        /// Checks the windows identity rights by creating a windows principal on the identity and checking the assertion by the windows kernel that the user is in the specified role.
        /// </summary>
        /// <param name="identity">Windows identity to authorize.</param>
        /// <param name="role">The role to check.</param>
        /// <returns>Returns true if the user is in the specified role, otherwise false.</returns>
        private static bool CheckIdentityRights(WindowsIdentity identity, WindowsBuiltInRole role)
        {
            bool retVal = false;
            try
            {
                WindowsPrincipal principal = new WindowsPrincipal(identity);

                if (principal.IsInRole(role))
                {
                    retVal = true;
                }
            }
            catch (System.Security.SecurityException edException)
            {
                string msg = string.Format("Could not check security rights for user '{0}': {1}.", identity.Name, edException.ToString());
                Sage.Diagnostics.ErrorTrace.WriteLine(null, msg);
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("Could not check security rights for user {0}: {1}", identity.Name, ex.ToString());
                Sage.Diagnostics.ErrorTrace.WriteLine(null, msg);
            }
            return retVal;
        }
    }
}
