-- The suite's log (Sage.Logging.LogEntry): one row per entry. LogTypeId is the LogType value,
-- LogSeverityId the LogSeverity name, DatabaseId the company the entry was written for.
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
    "WindowsUser" text,
    "DatabaseId" text
);

-- The log as the data engine (Sage.Data.CRE) reads it, under the engine's upper-case names: the
-- log viewer filters it in the engine's where language (the creation time is the field LCR8DT) and
-- deletes archived entries through it. DETAILS tells whether an entry has details.
CREATE VIEW "LOG" AS SELECT
    "LogId" AS "LOGID", "LogSeverityId" AS "LOGSEVERITYID", "LogTypeId" AS "LOGTYPEID", "Message" AS "MESSAGE",
    coalesce("Details", '') <> '' AS "DETAILS", "Details" AS "DETAILTEXT", "Task" AS "TASK", "CreatedOn" AS "LCR8DT",
    "CreatedByUser" AS "CREATEDBYUSER", "WindowsUser" AS "WINDOWSUSER", "ClientMachine" AS "CLIENTMACHINE",
    "ClientApplication" AS "CLIENTAPPLICATION", "DatabaseId" AS "DATABASEID"
FROM "Log";

-- The log types by name (Sage.Logging.LogType), as the engine reads them: the log viewer shows and
-- filters the type of an entry by its NAME.
CREATE TABLE "LOGTYPE" (
    "LOGTYPEID" integer PRIMARY KEY,
    "NAME" text NOT NULL
);
INSERT INTO "LOGTYPE" VALUES (0, 'General'), (1, 'Error'), (2, 'Permanent'), (3, 'Edit');
