/*
 * Declares an entity rules agent whose activation step has an empty body, so activating it leaves
 * the agent's data table unchanged. Its constants name columns for active activities, user and
 * activity identifiers, and the user name.
 */
using Sage.Diagnostics;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.ActivitySecurity.Internal;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class AddActivitiesAgent : EntityRulesAgent
    {
        #region Private Consts
        private const string ACTIVE_ACTIVITIES_COLUMN = "ActiveActivities";
        private const string USER_IDENTIFIER_COLUMN = "UserIdentifier";
        private const string ACTIVITY_IDENTIFIER_COLUMN = "ActivityIdentifier";
        private const string USER_NAME_COLUMN = "User Name";
        #endregion
        protected override void OnActivate()
        {
        }
    }
}
