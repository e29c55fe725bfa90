using System.Data;
using Sage.Diagnostics;

namespace Sage.Logging.UI
{
    /// <summary>
    /// The LogUI class facilitates the user interface for the Logging Entity Maintenance screen.
    /// </summary>
    public static class LogUI
    {
        /// <summary>
        /// Loads the log entry with the given ID and shows its details
        /// in a modal viewer form.
        /// </summary>
        /// <param name="logId">ID of the log entry to show.</param>
        /// <returns>False if no log entry was found; otherwise true.</returns>
        public static bool ShowOneLogEntry(string logId)
        {
            DataTable dataTable = LogUIData.GetOneRowWithDetails(logId).Tables[0];

            if (dataTable.Rows.Count == 0)
            {
                return false;
            }

            LogEntryPropertyViewerForm frm = new LogEntryPropertyViewerForm();
            frm.DataRow = dataTable.Rows[0];
            frm.ShowDialog();
            frm.Dispose();

            return true;
        }
    }
}
