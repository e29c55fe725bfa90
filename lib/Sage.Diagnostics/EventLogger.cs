using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace Sage.Diagnostics
{
    /// <summary>
    /// Writes messages to the Application event log under the caller's source name
    /// (under Mono the log is kept in files when MONO_EVENTLOG_TYPE says so).
    /// </summary>
    public static class EventLogger
    {
        private const string ApplicationLog = "Application";

        /// <summary>
        /// Writes an informational message.
        /// </summary>
        public static void WriteMessage(string source, string message)
        {
            WriteMessage(source, message, MessageType.Information);
        }

        /// <summary>
        /// Writes a message of the given type.
        /// </summary>
        public static void WriteMessage(string source, string message, MessageType messageType)
        {
            WriteMessage(source, message, messageType, false);
        }

        /// <summary>
        /// Writes a message of the given type; with <paramref name="alsoTrace"/> it goes to the trace
        /// listeners as well.
        /// </summary>
        public static void WriteMessage(string source, string message, MessageType messageType, bool alsoTrace)
        {
            if (alsoTrace)
            {
                TraceWriter.WriteLine(messageType.ToString(), source, message);
            }
            try
            {
                if (!EventLog.SourceExists(source))
                {
                    EventLog.CreateEventSource(source, ApplicationLog);
                }
                EventLog.WriteEntry(source, message, ToEntryType(messageType));
            }
            catch (Exception e)
            {
                // The event log is not writable here: the message still reaches the trace listeners.
                Trace.WriteLine(string.Format("{0}: {1} ({2})", source, message, e.Message), messageType.ToString());
            }
        }

        /// <summary>
        /// Writes an exception, with its stack, as an error under the exception's source.
        /// </summary>
        public static void LogException(Exception exception)
        {
            WriteMessage(string.IsNullOrEmpty(exception.Source) ? "Application" : exception.Source, exception.ToString(), MessageType.Error);
        }

        /// <summary>
        /// True when the event source is registered (in any log; see <see cref="LogNameFromSourceName"/>).
        /// </summary>
        public static bool EventLogSourceExists(string logName, string source)
        {
            return EventLog.SourceExists(source);
        }

        /// <summary>
        /// The name of the log the event source writes to.
        /// </summary>
        public static string LogNameFromSourceName(string source)
        {
            return EventLog.LogNameFromSourceName(source, ".");
        }

        /// <summary>
        /// Registers the event source in the log, unless it is registered already.
        /// </summary>
        public static void CreateEventLogSource(string logName, string source)
        {
            if (!EventLog.SourceExists(source))
            {
                EventLog.CreateEventSource(source, logName);
            }
        }

        /// <summary>
        /// Lets the log overwrite its oldest entries when full (or not). Where the event log can't set
        /// it (Mono), the policy is written where Windows keeps it: the log's registry key, value
        /// Retention (0: overwrite as needed; 0xFFFFFFFF: never overwrite).
        /// </summary>
        public static void SetOverflowPolicy(bool overwriteAsNeeded, string logName)
        {
            try
            {
                using (EventLog log = new EventLog(logName))
                {
                    log.ModifyOverflowPolicy(overwriteAsNeeded ? OverflowAction.OverwriteAsNeeded : OverflowAction.DoNotOverwrite, 7);
                }
            }
            catch (NotSupportedException)
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\EventLog\" + logName))
                {
                    key.SetValue("Retention", overwriteAsNeeded ? 0 : unchecked((int)0xFFFFFFFF), RegistryValueKind.DWord);
                }
            }
        }

        private static EventLogEntryType ToEntryType(MessageType messageType)
        {
            switch (messageType)
            {
                case MessageType.Error:
                case MessageType.Critical:
                    return EventLogEntryType.Error;
                case MessageType.Warning:
                    return EventLogEntryType.Warning;
                default:
                    return EventLogEntryType.Information;
            }
        }
    }
}
