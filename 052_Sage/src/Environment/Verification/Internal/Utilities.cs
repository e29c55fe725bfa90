using Sage.Security;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Facts about the user the checks run as.
    /// </summary>
    internal static class Utilities
    {
        /// <summary>
        /// Whether the user has administrator rights, so that a fixer needing them can run.
        /// </summary>
        public static bool IsUserAdministrator()
        {
            return PrivilegeHelper.DoesCurrentUserHaveAdminRights();
        }
    }
}
