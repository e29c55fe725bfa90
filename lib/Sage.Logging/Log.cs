using System;
using System.Diagnostics;
using System.Security.Principal;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Logging
{
    /// <summary>The kind of a log entry (its LogTypeId in the log table).</summary>
    public enum LogType
    {
        General,
        Error,
        Permanent,
        Edit,
        Security,
        System,
        Inquiry,
        FrontEnd,
        Schedule,
        Utility,
        ErrorLog,
        AlertLog,
        AuditingLog,
        WarningLog
    }

    /// <summary>How grave a log entry is (its LogSeverityId in the log table, by name).</summary>
    public enum LogSeverity
    {
        Information,
        Informational,
        Warning,
        Error,
        Critical,
        Standard,
        Fatal
    }

    /// <summary>One entry of the suite's log: filled in, then written by <see cref="Create"/>.</summary>
    public interface ILogEntry
    {
        LogType LogType { get; set; }

        LogSeverity Severity { get; set; }

        string Message { get; set; }

        string Details { get; set; }

        string Task { get; set; }

        void Create();
    }

    /// <summary>
    /// A log entry written to the "Log" table of the system database (the session's
    /// "SystemConnection" when the process working set holds a session, else the data store of
    /// the setting SAGE_PG_CONNECTION), with the time, machine, program and user it comes from and
    /// the company (data folder) of the session.
    /// </summary>
    public class LogEntry : ILogEntry
    {
        private const string InsertCommand =
            "INSERT INTO \"Log\" (\"LogId\", \"CreatedOn\", \"LogTypeId\", \"LogSeverityId\", \"Message\", \"Details\", \"Task\", " +
            "\"ClientApplication\", \"ClientMachine\", \"CreatedByUser\", \"WindowsUser\", \"DatabaseId\") VALUES ([!String:@LogId], " +
            "[!DateTime:@CreatedOn], [!Int32:@LogTypeId], [!String:@LogSeverityId], [!String:@Message], [!String:@Details], " +
            "[!String:@Task], [!String:@ClientApplication], [!String:@ClientMachine], [!String:@CreatedByUser], [!String:@WindowsUser], [!String:@DatabaseId])";

        public LogType LogType { get; set; }

        public LogSeverity Severity { get; set; }

        public string Message { get; set; }

        public string Details { get; set; }

        public string Task { get; set; }

        /// <summary>Writes the entry.</summary>
        public void Create()
        {
            WorkingSet values = new WorkingSet();
            values.SetValue("@LogId", Guid.NewGuid().ToString().ToUpperInvariant());
            values.SetValue("@CreatedOn", DateTime.Now);
            values.SetValue("@LogTypeId", (int)LogType);
            values.SetValue("@LogSeverityId", Severity.ToString());
            values.SetValue("@Message", Message);
            values.SetValue("@Details", Details);
            values.SetValue("@Task", Task);
            values.SetValue("@ClientApplication", Process.GetCurrentProcess().ProcessName);
            values.SetValue("@ClientMachine", Environment.MachineName);
            values.SetValue("@CreatedByUser", CurrentUser());
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            values.SetValue("@WindowsUser", identity != null ? identity.Name : Environment.UserName);
            CRESession company = Session() as CRESession;
            values.SetValue("@DatabaseId", company != null ? company.CompanyDataFolder : null);
            using (DataAccessor accessor = new DataAccessor(Connection()))
            {
                accessor.ExecuteNonQueryCommand(InsertCommand, values);
            }
        }

        private static ISession Session()
        {
            WorkingSet workingSet = new WorkingSet();
            return workingSet.Contains(Constants.Session, WorkingSetScope.AppDomain)
                ? workingSet.GetValue(Constants.Session, WorkingSetScope.AppDomain) as ISession
                : null;
        }

        private static IConnectionInfo Connection()
        {
            ISession session = Session();
            IConnectionInfo connection = session != null ? session.GetObject("SystemConnection") as IConnectionInfo : null;
            return connection ?? new SystemDatabaseConnection();
        }

        /// <summary>The security user signed in to the session, if any.</summary>
        private static string CurrentUser()
        {
            ISession session = Session();
            return session != null ? session.GetString("CurrentUserIdentifier") : null;
        }
    }

    /// <summary>Writes log entries.</summary>
    public static class Log
    {
        public static void CreateEntry(string message, LogType logType, LogSeverity severity)
        {
            LogEntry entry = new LogEntry();
            entry.Message = message;
            entry.LogType = logType;
            entry.Severity = severity;
            entry.Create();
        }

        /// <summary>Lists the log type by its name in the log types table, unless it is listed there.</summary>
        public static void UpdateLogTypeTable(LogType logType)
        {
            WorkingSet values = new WorkingSet();
            values.SetValue("@LogTypeId", (int)logType);
            values.SetValue("@Name", logType.ToString());
            using (DataAccessor accessor = new DataAccessor(new SystemDatabaseConnection()))
            {
                accessor.ExecuteNonQueryCommand(UpdateLogTypeCommand, values);
            }
        }

        private const string UpdateLogTypeCommand =
            "INSERT INTO \"LOGTYPE\" (\"LOGTYPEID\", \"NAME\") SELECT [!Int32:@LogTypeId], [!String:@Name] " +
            "WHERE NOT EXISTS (SELECT 1 FROM \"LOGTYPE\" WHERE \"LOGTYPEID\" = [!Int32:@LogTypeId])";
    }
}
