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
    }
}
