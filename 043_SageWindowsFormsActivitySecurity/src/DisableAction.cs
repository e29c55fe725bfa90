/*
 * Entity action that disables the users carried in the action arguments through
 * EnableDisableActionHelper, then fires a data refresh. It is offered only when the current user
 * may update users and the base availability check also passes.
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
    /// Entity action class for accelerated disable function
    /// </summary>
    public class DisableAction : BaseActionWithEvents
    {
        /// <summary>
        /// Perform disable
        /// </summary>
        /// <param name="args"></param>
        protected override void OnPerform(ActionEventArgs args)
        {
            EnableDisableActionHelper.DisableUsers(args);
            // The refresh fires after the helper returns, so listeners reload after the change.
            FireRefereshData();
        }

        /// <summary>
        /// Action availability
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="dc"></param>
        /// <param name="ts"></param>
        /// <returns></returns>
        protected override bool IsAvailable(DataRow dr, DataColumn dc, TaskSession ts)
        {
            // The right is checked first, and && skips the base check when it is missing.
            return SecurityServices.AccessAllowed(UserServices.UpdateActivityName) && base.IsAvailable(dr, dc, ts);
        }
    }
}
