/*
 * Entity action that enables the users carried in the action arguments through
 * EnableDisableActionHelper, then fires a data refresh. It uses the same availability rule as the
 * disable action: the update-users right plus the base check.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Windows.Forms.EntityActions;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Entity action class for accelerated enable function
    /// </summary>
    public class EnableAction : BaseActionWithEvents
    {
        /// <summary>
        /// Perform the enable
        /// </summary>
        /// <param name="args"></param>
        protected override void OnPerform(ActionEventArgs args)
        {
            EnableDisableActionHelper.EnableUsers(args);
            // The refresh fires after the helper returns, so listeners reload after the change.
            FireRefereshData();
        }

        /// <summary>
        /// Action availability depends on the right to update users
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="dc"></param>
        /// <param name="ts"></param>
        /// <returns></returns>
        protected override bool IsAvailable(DataRow dr, DataColumn dc, TaskSession ts)
        {
            // && short-circuits, so the base availability check runs only when the update right is
            // granted.
            return SecurityServices.AccessAllowed(UserServices.UpdateActivityName) && base.IsAvailable(dr, dc, ts);
        }
    }
}
