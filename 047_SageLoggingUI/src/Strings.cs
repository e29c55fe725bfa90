/*
 * Reads the viewer's user-visible texts from two resource tables embedded in this assembly, each
 * property asking its ResourceManager for one fixed key. Each read looks the key up again for the
 * current UI culture, so a culture change takes effect on the next access and the properties cache
 * nothing themselves.
 */
using System.Globalization;
using System.Resources;

namespace Sage.Logging.UI
{
    /// <summary>The texts of the log entry viewer (resource Sage.Logging.UI.Strings).</summary>
    internal static class Strings
    {
        /// <summary>
        /// Created once when the class is first used; the base name must match an embedded resource
        /// of this assembly, or lookups throw MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager s_resourceManager = new ResourceManager("Sage.Logging.UI.Strings", typeof(Strings).Assembly);

        internal static string LogViewer
        {
            get { return Get("LogViewer"); }
        }

        internal static string LogEntryPropertySettings
        {
            get { return Get("LogEntryPropertySettings"); }
        }

        internal static string ToolTipPrevious
        {
            get { return Get("ToolTipPrevious"); }
        }

        internal static string ToolTipNext
        {
            get { return Get("ToolTipNext"); }
        }

        internal static string ToolTipCopy
        {
            get { return Get("ToolTipCopy"); }
        }

        internal static string DetailsMissingErrorFormat
        {
            get { return Get("DetailsMissingErrorFormat"); }
        }

        internal static string NoDetailsForThisLogEntry
        {
            get { return Get("NoDetailsForThisLogEntry"); }
        }

        internal static string WindowTitle
        {
            get { return Get("WindowTitle"); }
        }

        internal static string WindowStateLogDetailViewer
        {
            get { return Get("WindowStateLogDetailViewer"); }
        }

        private static string Get(string name)
        {
            // GetString falls back through parent cultures to the neutral resources and returns
            // null when no culture holds the key.
            return s_resourceManager.GetString(name, CultureInfo.CurrentUICulture);
        }
    }

    /// <summary>Names of the log viewer's settings (resource Sage.Logging.UI.StringTable).</summary>
    internal static class StringTable
    {
        private static readonly ResourceManager s_resourceManager = new ResourceManager("Sage.Logging.UI.StringTable", typeof(StringTable).Assembly);

        /// <summary>The settings bucket of the viewer's grid and actions.</summary>
        internal static string LogViewerBucketName
        {
            // Same lookup as Strings.Get, but against the separate StringTable resource.
            get { return s_resourceManager.GetString("LogViewerBucketName", CultureInfo.CurrentUICulture); }
        }
    }
}
