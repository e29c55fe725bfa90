using Sage.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Implemented by controls that add settings to the Security Settings dialog.
    /// </summary>
    public interface IExtendSecuritySettings
    {
        /// <summary>
        /// Initializes the control with the session, password policies and validation helpers.
        /// </summary>
        void Initialize(ISession session, PasswordAuthenticationPolicyAttributes passwordPolicies, AgentControlExtender controlExtender, FormValidationManagerAgentSyncfusion validationAgent);

        /// <summary>
        /// Saves the changed settings.
        /// </summary>
        void SaveChanges();

        /// <summary>
        /// Whether the settings are read only.
        /// </summary>
        bool ReadOnly { get; }
    }
}
