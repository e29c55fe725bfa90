using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;

namespace Sage.Logging.UI
{
    /// <summary>
    /// The log as the viewer reads it: through the data engine over the system store (the tables
    /// LOG, the engine's view of the "Log" table, and LOGTYPE), so that the viewer's filters in the
    /// engine's where language apply. Rows come in the viewer's shape (<see cref="Constants.LogTable"/>):
    /// the type by name, Details telling whether the entry has details.
    /// </summary>
    public static class LogUIData
    {
        private const string Tables = "LOG, LOGTYPE";
        private const string TypeJoin = "LOG.LOGTYPEID = LOGTYPE.LOGTYPEID";

        private static readonly string[] Fields =
        {
            "LOG.LOGID", Constants.LogTable.LogId,
            "LOG.LOGSEVERITYID", Constants.LogTable.LogSeverityId,
            "LOGTYPE.NAME", Constants.LogTable.LogTypeId,
            "LOG.MESSAGE", Constants.LogTable.Message,
            "LOG.DETAILS", Constants.LogTable.Details,
            "LOG.TASK", Constants.LogTable.Task,
            "LOG.LCR8DT", Constants.LogTable.CreatedOn,
            "LOG.CREATEDBYUSER", Constants.LogTable.CreatedByUser,
            "LOG.WINDOWSUSER", Constants.LogTable.WindowsUser,
            "LOG.CLIENTMACHINE", Constants.LogTable.ClientMachine,
            "LOG.CLIENTAPPLICATION", Constants.LogTable.ClientApplication,
            "LOG.DATABASEID", Constants.LogTable.DatabaseId
        };

        /// <summary>
        /// The entries the condition (engine where language, may be empty) selects, most recent first.
        /// </summary>
        public static DataTable GetRows(string where)
        {
            using (DataBridge bridge = new DataBridge(null))
            {
                return Scan(bridge, where, null);
            }
        }

        /// <summary>How many entries the condition selects.</summary>
        public static int Count(string where)
        {
            using (DataBridge bridge = new DataBridge(null))
            {
                return bridge.ExecuteScan(Tables, Condition(where), null, new Hashtable(), new StringCollection { "LOG.LOGID" }, null).Rows.Count;
            }
        }

        /// <summary>The entry of the id (no row when there is none), in a DataSet.</summary>
        public static DataSet GetOneRowWithDetails(string logId)
        {
            Hashtable values = new Hashtable();
            values["__param1"] = logId;
            DataSet set = new DataSet();
            using (DataBridge bridge = new DataBridge(null))
            {
                set.Tables.Add(Scan(bridge, "LOG.LOGID = __param1", values));
            }
            return set;
        }

        /// <summary>The details text of the entry; false when there is no such entry.</summary>
        public static bool GetDetails(string logId, out string details)
        {
            Hashtable values = new Hashtable();
            values["__param1"] = logId;
            DataTable rows;
            using (DataBridge bridge = new DataBridge(null))
            {
                rows = bridge.ExecuteScan("LOG", "LOGID = __param1", values, new Hashtable(), new StringCollection { "DETAILTEXT" }, null);
            }
            details = rows.Rows.Count == 0 ? null : rows.Rows[0][0] as string;
            return rows.Rows.Count > 0;
        }

        /// <summary>Deletes the entries of the ids; returns how many went.</summary>
        public static int DeleteLogs(IEnumerable<string> logIds)
        {
            int deleted = 0;
            using (DataBridge bridge = new DataBridge(null))
            {
                foreach (string logId in logIds)
                {
                    Hashtable values = new Hashtable();
                    values["__param1"] = logId;
                    int count;
                    bridge.ExecuteNonQuery("LOG", "LOGID = __param1", values, null, QueryType.Delete, out count);
                    deleted += count;
                }
            }
            return deleted;
        }

        private static DataTable Scan(DataBridge bridge, string where, Hashtable values)
        {
            StringCollection columns = new StringCollection();
            Hashtable aliases = new Hashtable();
            for (int i = 0; i < Fields.Length; i += 2)
            {
                columns.Add(Fields[i]);
                aliases[Fields[i]] = Fields[i + 1];
            }
            DataTable rows = bridge.ExecuteScan(Tables, Condition(where), values, new Hashtable(), columns, aliases, LockAction.None,
                Constants.LogTable.CreatedOn + " DESC");
            rows.TableName = "Log";
            return rows;
        }

        private static string Condition(string where)
        {
            return string.IsNullOrEmpty(where) ? TypeJoin : TypeJoin + " and " + where;
        }
    }
}
