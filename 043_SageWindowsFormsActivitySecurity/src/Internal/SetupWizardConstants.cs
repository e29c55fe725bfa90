/*
 * Holds the string keys that setup-wizard code uses to store and look up shared items: extension
 * data, new users, the session and the owner window.
 */
namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// Class to hold setup wizard-specific constants
    /// </summary>
    internal static class SetupWizardConstants
    {
        /// <summary>
        /// The string key for the extension data
        /// </summary>
        public const string ADD_USER_DATA = "AddUserUIElementExtensionData"; 
        
        /// <summary>
        /// Key under which the new users are kept.
        /// </summary>
        public const string NEW_USERS = "NewUsers";

        /// <summary>
        /// The string key for the AOF ISession
        /// </summary>
        public const string SESSION = "ISession"; 
        
        /// <summary>
        /// The string key for the owner window
        /// </summary>
        public const string OWNER = "Owner"; 
    }
}
