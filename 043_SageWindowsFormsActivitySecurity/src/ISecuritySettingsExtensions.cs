using System;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Allows extending the list of settings that are saved when the user clicks OK or Cancel
    /// on each tab of the Security Settings dialog. This also provides an event to the caller
    /// that lets them know which settings were saved.
    /// </summary>
    public interface ISecuritySettingsExtensions
    {
        /// <summary>
        /// Add a setting to the list of settings that are saved when someone clicks OK or Cancel on a tab of the Security Settings dialog.
        /// </summary>
        /// <param name="settingName">The name of the UI setting.</param>
        /// <param name="assemblyName">The assembly name of the control.</param>
        /// <param name="controlName">The name of the control.</param>
        /// <param name="codebase">Path to the assembly name. No value for none.</param>
        void AddSecuritySetting(string settingName, string assemblyName, string controlName , string codebase);

        /// <summary>
        /// Removes a security setting from the list of setting that are saved when someone clicks OK or Cancel on a tab of the Security Settings dialog.
        /// </summary>
        /// <param name="settingName">The name of the UI setting.</param>
        void RemoveSecuritySetting(string settingName);

        /// <summary>
        /// Event to let the caller when Security Administration saved settings.
        /// </summary>
        event EventHandler<SecuritySettingsEventArgs> SavedSettings;
    }
}
