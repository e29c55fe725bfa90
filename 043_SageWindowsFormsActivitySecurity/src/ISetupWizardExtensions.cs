using System;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Contains methods for extending the user setup wizard.
    /// </summary>
    public interface ISetupWizardExtensions
    {
        /// <summary>
        /// Allows for adding additional information to a account being set up
        /// from a setup wizard.
        /// </summary>
        /// <param name="extensionData">Controls and data needed for setting up the account.</param>
        void AddUserUIElement(AddUserUIElementExtensionData extensionData);

        /// <summary>
        /// Called after a new user has been created from the UserSetupWizardForm
        /// </summary>
        event EventHandler<UserEventHandlerArgs> UserSaved;
    }
}
