using Microsoft.Win32;
using Sage.Logging;
using Sage.MINOVIO.ApplicationAccessor;

namespace Sage.GoldInterop
{
    /// <summary>
    /// The services of the desktop's core that the .NET parts reach.
    /// </summary>
    public static class tsxCore
    {
        /// <summary>
        /// Writes a message of a task to the suite's log (an error entry).
        /// </summary>
        public static void WriteToSolvinorLog(string task, string message)
        {
            LogEntry entry = new LogEntry();
            entry.Task = task;
            entry.Message = message;
            entry.LogType = LogType.Error;
            entry.Severity = LogSeverity.Error;
            entry.Create();
        }

        /// <summary>True when the application (abbreviation) is installed in the session's company.</summary>
        public static bool IsAppInstalled(string abbreviation)
        {
            return ApplicationAccessor.IsApplicationInstalled(abbreviation);
        }

        /// <summary>Where a preference is kept: for every user of the machine, or for the current user.</summary>
        public enum PrefLocation
        {
            XPREF_LOC_ALL,
            XPREF_LOC_USER
        }

        /// <summary>The preference (key of a section); empty when it was never set.</summary>
        public static string GetPreference(PrefLocation location, string section, string key)
        {
            using (RegistryKey prefs = PreferencesRoot(location).OpenSubKey(PreferencesKey + section))
            {
                return prefs == null ? string.Empty : (string)prefs.GetValue(key, string.Empty);
            }
        }

        /// <summary>Keeps the preference (key of a section).</summary>
        public static void SetPreference(PrefLocation location, string section, string key, string value)
        {
            using (RegistryKey prefs = PreferencesRoot(location).CreateSubKey(PreferencesKey + section))
            {
                prefs.SetValue(key, value);
            }
        }

        private const string PreferencesKey = @"SOFTWARE\Sage\CRE\Preferences\";

        private static RegistryKey PreferencesRoot(PrefLocation location)
        {
            return location == PrefLocation.XPREF_LOC_ALL ? Registry.LocalMachine : Registry.CurrentUser;
        }
    }

    /// <summary>The sections, keys and values of the desktop's preferences that the .NET parts read.</summary>
    public static class XPref
    {
        public const string XPREF_TSPREF = "TSPREF";
        public const string XPREF_SECURED_MENU_DISPLAY = "SecuredMenuDisplay";
        public const string XPREF_SEC_NO_DISPLAY = "NoDisplay";
        public const string XPREF_SEC_DISPLAY_DISABLED = "DisplayDisabled";
    }
}
