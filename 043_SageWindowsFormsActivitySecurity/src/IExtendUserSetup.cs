using System;
using Sage.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Implemented by controls that add a tab to User Setup.
    /// </summary>
    public interface IExtendUserSetup
    {
        /// <summary>
        /// Initializes the control with the session, user services and validation helpers.
        /// </summary>
        void Initialize(ISession session, UserServices userServices, AgentControlExtender controlExtender, FormValidationManagerAgentSyncfusion validationAgent, LaunchedFrom launchedFrm);

        /// <summary>
        /// Called when the tab holding the control is selected.
        /// </summary>
        void TabSelected();

        /// <summary>
        /// Raised when the data in the control changes.
        /// </summary>
        event EventHandler DataChanged;
    }
}
