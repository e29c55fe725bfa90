-- The suite's log (Sage.Logging.LogEntry): one row per entry. LogTypeId is the LogType value,
-- LogSeverityId the LogSeverity name.
CREATE TABLE "Log" (
    "LogId" text PRIMARY KEY,
    "CreatedOn" timestamp NOT NULL,
    "LogTypeId" integer NOT NULL,
    "LogSeverityId" text NOT NULL,
    "Message" text,
    "Details" text,
    "Task" text,
    "ClientApplication" text,
    "ClientMachine" text,
    "CreatedByUser" text,
    "WindowsUser" text
);
