using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Sage.Windows.Forms.AOF;

namespace Sage.Logging.UI.ArchiveAndDeleteLogs
{
    /// <summary>
    /// Deletes from the log the entries shown in the grid (or the selected ones). It may run on a
    /// worker thread: the grid's rows are read on the grid's thread. A failure leaves its message
    /// in <see cref="Error"/>.
    /// </summary>
    public class DeleteLogsAgent : GridAgentBaseSyncfusion
    {
        /// <summary>True to delete the selected entries only.</summary>
        public bool SelectedOnly { get; set; }

        /// <summary>The error of the last delete; empty when it succeeded.</summary>
        public string Error { get; private set; } = string.Empty;

        protected override void OnActivate()
        {
            Error = string.Empty;
            try
            {
                List<string> logIds = null;
                GridReference.Invoke((MethodInvoker)delegate { logIds = LogIds(); });
                LogUIData.DeleteLogs(logIds);
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
        }

        private List<string> LogIds()
        {
            List<string> logIds = new List<string>();
            if (SelectedOnly)
            {
                List<DataRow> selected = GridUtility.GetSelectedDataRowCollection(GridReference);
                if (selected != null)
                {
                    foreach (DataRow row in selected)
                    {
                        logIds.Add((string)row[Constants.LogTable.LogId]);
                    }
                }
            }
            else
            {
                foreach (DataRowView row in GridUtility.GetDataTableFromDataSource(GridReference).DefaultView)
                {
                    logIds.Add((string)row[Constants.LogTable.LogId]);
                }
            }
            return logIds;
        }
    }
}
