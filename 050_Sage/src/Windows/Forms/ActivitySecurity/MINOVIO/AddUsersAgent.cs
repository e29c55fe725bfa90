/*
 * Defines an agent deriving from EntityRulesAgent that holds grid column-name constants and
 * overrides activation with an empty body, so it adds no behavior of its own.
 */
using System.Windows.Forms;
using Sage.Business.AOF;
using Sage.Diagnostics;
using Sage.Windows.Forms.Controls.HubControl;
using Sage.Windows.Forms.SyncfusionExtensions;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class AddUsersAgent : EntityRulesAgent
    {
        private const string IN_USE_COLUMN = "In Use";
        private const string USERS_COLUMN = "Users";
        private const string ACTIVITY_IDENTIFIER_COLUMN = "ActivityIdentifier";
        private const string USER_IDENTIFIER_COLUMN = "UserIdentifier";
        private const string CATEGORY_ID_COLUMN = "SecurityActivityCategoryId";

        #region Base Class Override

        /// <summary>
        /// Empty override: base.OnActivate is not called, so activating this agent runs none of the
        /// base class's activation code.
        /// </summary>
        protected override void OnActivate()
        {
        }

        #endregion
    }
}
