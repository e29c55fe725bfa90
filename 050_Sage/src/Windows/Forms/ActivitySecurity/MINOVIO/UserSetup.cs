/*
 * Lets callers open the user setup dialog with the security extensions attached, without building
 * them themselves.
 */
using Sage.AOF;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    /// <summary>
    /// Static class that provides the capabality show the User Setup Dialog from External Applications.
    /// </summary>
    public static class UserSetup
    {
        /// <summary>
        /// Method that calls the User Setup Dialog.
        /// </summary>
        /// <param name="session">ISession information</param>
        /// <param name="parent">Parent Window</param>
        /// <returns>DialogResult of User Setup</returns>
        public static DialogResult ShowDialog(ISession session, IWin32Window parent)
        {
            // Extensions are fetched on each call and passed through to the dialog.
            ExtendSecurityAdmin extender = Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal.ExtenderHelper.GetSecurityExtensions();
            ActivitySecurity.UserSetup usersetup = new ActivitySecurity.UserSetup();
            return usersetup.ShowDialog(session, parent, extender);
        }
    }
}
