namespace Sage.Logging.UI
{
    /// <summary>
    /// Names the log viewer uses. Declared in this namespace so that it comes before the Constants of
    /// the imported namespaces (Sage.Windows.Forms.AOF.Constants) in the viewer's look-ups.
    /// </summary>
    public static class Constants
    {
        /// <summary>The columns of a log row as the viewer shows it.</summary>
        public static class LogTable
        {
            public const string LogId = "LogId";
            public const string LogSeverityId = "LogSeverityId";
            public const string LogTypeId = "LogTypeId";
            public const string Message = "Message";
            public const string Details = "Details";
            public const string Task = "Task";
            public const string CreatedOn = "CreatedOn";
            public const string CreatedByUser = "CreatedByUser";
            public const string WindowsUser = "WindowsUser";
            public const string ClientMachine = "ClientMachine";
            public const string ClientApplication = "ClientApplication";
            public const string DatabaseId = "DatabaseId";
        }
    }
}

namespace Sage.Logging.UI.LogViewerDMC
{
    /// <summary>Names of the log viewer's data-maintenance screen.</summary>
    public static class Constants
    {
        /// <summary>The screen's name in the data-maintenance metadata.</summary>
        public const string DataMaintenanceName = "LogViewer";
        public const string GridCellImageAgentInstanceNameLogSeverity = "LogSeverityImageAgent";
        public const string GridCellImageAgentInstanceNameHasDetails = "HasDetailsImageAgent";
    }

    public static class Strings
    {
        /// <summary>The start of the names of exported and archived files.</summary>
        public const string ExportFileNamePrefix = "Log";
    }
}

namespace Sage.Logging.UI.LogEntryPropertyViewer
{
    public static class Constants
    {
        public const string AboutBlank = "about:blank";

        /// <summary>One field on the clipboard: label, value, line end.</summary>
        public const string CopyToClipboardFormat = "{0} {1}{2}";
    }
}
