/*
 * Decides whether the security administration screens may be opened. Access is allowed when the
 * current user may reach at least one of three security activities.
 */
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public static class SecurityAdminHelper
    {
        /// <summary>
        /// Determines whether Security admin functionality can be accessed based on access set for 
        /// ViewSecuritySetupActivity, ViewSecurityActivityActivity, or EditLogSettings
        /// </summary>
        /// <returns></returns>
        public static bool AccessAllowed()
        {
            bool accessAllowed = false;
            // The checks stop at the first activity that is allowed, in this order. When none is
            // allowed the result stays false.
            if (SecurityServices.AccessAllowed(SecurityConstants.ViewSecuritySetupActivity))
            {
                accessAllowed = true;
            }
            else if (SecurityServices.AccessAllowed(SecurityConstants.ViewSecurityActivityActivity))
            {
                accessAllowed = true;
            }
            else if (SecurityServices.AccessAllowed(SecurityConstants.EditLogSettings))
            {
                accessAllowed = true;
            }
            return accessAllowed;
        }
    }
}
