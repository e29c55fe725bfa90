/*
 * Keeps extra security-setting pages, each a ControlFactory stored under a unique setting name,
 * and a SavedSettings event. The event's handlers can be read as a read-only snapshot that is null
 * when there are no subscribers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class ExtendSecuritySettings : ISecuritySettingsExtensions
    {
        #region Fields
        private Dictionary<string, ControlFactory> _additionalSecuritySettings = new Dictionary<string, ControlFactory>();
        #endregion

        #region Events
        public event EventHandler<SecuritySettingsEventArgs> SavedSettings;

        public ReadOnlyCollection<Delegate> SavedSettingsInvocationList
        {
            get
            {
                if (SavedSettings != null)
                {
                    return Array.AsReadOnly<Delegate>(SavedSettings.GetInvocationList());
                }
                return null;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Names must be unique. A second add with the same name throws ArgumentException, with the
        /// name given as the parameter name, and the first entry is left in place.
        /// </summary>
        public void AddSecuritySetting(string settingName, string assemblyName, string controlName, string codebase)
        {
            if (!_additionalSecuritySettings.ContainsKey(settingName))
            {
                _additionalSecuritySettings.Add(settingName, new ControlFactory(
                    assemblyName,
                    controlName,
                    codebase));
            }
            else
            {
                throw new System.ArgumentException(Strings.Exception_TitleMustBeUnique, settingName);
            }
        }

        /// <summary>
        /// Removing a name that is not present does nothing.
        /// </summary>
        public void RemoveSecuritySetting(string settingName)
        {
            if (_additionalSecuritySettings.ContainsKey(settingName))
            {
                _additionalSecuritySettings.Remove(settingName);
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns the live dictionary, so changes made through it act on this instance directly,
        /// without going through the uniqueness check in AddSecuritySetting.
        /// </summary>
        public Dictionary<string, ControlFactory> AdditionalSecuritySettings
        {
            get { return _additionalSecuritySettings; }
        }
        #endregion
    }
}
