using System;
using Sage.AOF;
using Sage.Windows.Forms.AOF;

namespace Sage.Logging.UI.ArchiveAndDeleteLogs
{
    /// <summary>
    /// Archives the log entries shown in the grid (or the selected ones) to an XML file that the
    /// user names; on activation it asks for the file and writes it. A cancelled file dialog sets
    /// <see cref="ArchiveCanceled"/>; a failure leaves its message in <see cref="Error"/>.
    /// </summary>
    public class ArchiveLogsToXmlAgent : GridExportBaseSyncfusion
    {
        public ArchiveLogsToXmlAgent()
        {
            // the name its export settings are kept under
            InstanceName = "ArchiveLogsToXml";
        }

        /// <summary>True to archive the selected entries only.</summary>
        public bool SelectedOnly { get; set; }

        /// <summary>The most entries an archive can hold: the viewer's row cap ("MAX_RECORDS_FOR_GRID").</summary>
        public int MaxLogRecords
        {
            get
            {
                object maximum = new WorkingSet().GetValue("MAX_RECORDS_FOR_GRID");
                return maximum is int ? (int)maximum : int.MaxValue;
            }
        }

        /// <summary>The error of the last archive; empty when it succeeded.</summary>
        public string Error { get; private set; } = string.Empty;

        /// <summary>True when the user cancelled the last archive.</summary>
        public bool ArchiveCanceled { get; private set; }

        protected override void OnActivate()
        {
            Error = string.Empty;
            ArchiveCanceled = false;
            try
            {
                LoadExportSettings();
                string fileName = CreateFileName("xml", "XML files (*.xml)|*.xml");
                if (string.IsNullOrEmpty(fileName))
                {
                    ArchiveCanceled = true;
                    return;
                }
                GridUtility.ExportToXml(GridReference, fileName, SelectedOnly, !IncludeHiddenColumns, false);
                StoreExportSettings();
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
        }
    }
}
