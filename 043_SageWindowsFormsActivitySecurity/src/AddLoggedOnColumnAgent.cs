/*
 * Declares an entity rules agent with constants for the logged-on, user identifier and user name
 * columns. Its OnActivate body is empty, so activating it changes no rows.
 */
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class AddLoggedOnColumnAgent : EntityRulesAgent
    {
        #region Private Consts
        private const string LOGGED_ON_COLUMN = "Logged On";
        private const string USER_IDENTIFIER_COLUMN = "UserIdentifier";
        private const string USER_NAME_COLUMN = "User Name";
        #endregion
        protected override void OnActivate()
        {
        }
    }
}
