/*
 * Turns edits in a working-set table into a change log and writes that log to the suite's log.
 * TableChangeLogBuilderAgent compares each modified row's original and current values in chosen
 * columns. It puts a text summary, an XML detail and a style sheet id into the working set under
 * three configurable names. SolvinorLogWriterAgent reads three working-set keys and records one
 * log entry, so it writes the builder's log only when it runs after the builder and its keys equal
 * the builder's return parameter names. The builder also gives the summary alone to callers that
 * hold a DataTable.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Security;
using System.Text;
using System.Xml;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Logging;

namespace Sage.Business.CRE
{
    /// <summary>
    /// Describes the changes about to be saved in some Columns of a working-set table (DataTableName,
    /// in the DataSet DataSetName): a summary ("Description: VENDOR V1: VYTDPD 100 to 120"), each changed
    /// row named by its RowHeadingColumns, under ReturnParamName; the same as XML
    /// (&lt;ChangeLog Description="..." SourceTable="..."&gt;&lt;Row Heading="..."&gt;&lt;Change Column="..." Old="..." New="..."/&gt;)
    /// under ReturnParamNameDetail; the id of the style sheet that shows that XML (the source table's
    /// name) under ReturnParamNameDetailStyleSheetId. Nothing is put when nothing changed.
    /// </summary>
    public class TableChangeLogBuilderAgent : Agent
    {
        /// <summary>
        /// Names of the columns whose current values make up each changed row's heading, in this
        /// order.
        /// </summary>
        private readonly StringCollection _rowHeadingColumns = new StringCollection();
        /// <summary>
        /// Columns compared between their original and current values; each must exist in the
        /// table, or the row indexer throws.
        /// </summary>
        private readonly StringCollection _columns = new StringCollection();
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private string _sourceTableName = string.Empty;
        private string _description = string.Empty;
        private string _returnParamName = string.Empty;
        private string _returnParamNameDetail = string.Empty;
        private string _returnParamNameDetailStyleSheetId = string.Empty;

        public TableChangeLogBuilderAgent()
        {
        }

        public TableChangeLogBuilderAgent(string instanceName)
        {
            InstanceName = instanceName;
        }

        public string DataSetName
        {
            get { return _dataSetName; }
            set { _dataSetName = value; }
        }

        public string DataTableName
        {
            get { return _dataTableName; }
            set { _dataTableName = value; }
        }

        public StringCollection RowHeadingColumns
        {
            get { return _rowHeadingColumns; }
        }

        public StringCollection Columns
        {
            get { return _columns; }
        }

        public string SourceTableName
        {
            get { return _sourceTableName; }
            set { _sourceTableName = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string ReturnParamName
        {
            get { return _returnParamName; }
            set { _returnParamName = value; }
        }

        public string ReturnParamNameDetail
        {
            get { return _returnParamNameDetail; }
            set { _returnParamNameDetail = value; }
        }

        public string ReturnParamNameDetailStyleSheetId
        {
            get { return _returnParamNameDetailStyleSheetId; }
            set { _returnParamNameDetailStyleSheetId = value; }
        }

        protected override void OnActivate()
        {
            // When no table is found there is no change log, and the working set keeps whatever it
            // already held under the return names.
            DataTable table = AgentData.Table(workingSet, _dataSetName, _dataTableName);
            if (table == null)
            {
                return;
            }
            XmlDocument detail;
            string summary = Build(table, out detail);
            // The three values are set together, and only when at least one column changed;
            // otherwise earlier values under these names stay as they were.
            if (summary != null)
            {
                workingSet.SetValue(_returnParamName, summary);
                workingSet.SetValue(_returnParamNameDetail, detail.OuterXml);
                workingSet.SetValue(_returnParamNameDetailStyleSheetId, _sourceTableName);
            }
        }

        /// <summary>The summary of the changes of the table's modified rows; empty when nothing changed.</summary>
        public string GetAuditRowChanges(DataTable table)
        {
            XmlDocument detail;
            // Uses the same comparison as OnActivate, but leaves the working set untouched and
            // discards the XML; null becomes an empty string.
            return Build(table, out detail) ?? string.Empty;
        }

        /// <summary>The summary and the XML of the changes of the table's modified rows; null when nothing changed.</summary>
        private string Build(DataTable table, out XmlDocument detail)
        {
            // Both the summary and the ChangeLog element start from the description, so an empty
            // description gives a summary that begins with ": ".
            StringBuilder summary = new StringBuilder(_description);
            detail = new XmlDocument();
            XmlElement log = detail.CreateElement("ChangeLog");
            log.SetAttribute("Description", _description);
            log.SetAttribute("SourceTable", _sourceTableName);
            detail.AppendChild(log);
            foreach (DataRow row in table.Rows)
            {
                // Only modified rows carry both an original and a current version; added, deleted
                // and unchanged rows are skipped.
                if (row.RowState != DataRowState.Modified)
                {
                    continue;
                }
                XmlElement changes = null;
                foreach (string column in _columns)
                {
                    // Values are compared as invariant-culture text, so DBNull and an empty string
                    // both read as empty and count as equal.
                    string before = Text(row[column, DataRowVersion.Original]);
                    string after = Text(row[column, DataRowVersion.Current]);
                    if (before == after)
                    {
                        continue;
                    }
                    // The Row element and its heading are made at the first differing column, so a
                    // modified row whose compared columns all match adds nothing.
                    if (changes == null)
                    {
                        changes = detail.CreateElement("Row");
                        changes.SetAttribute("Heading", Heading(row));
                        log.AppendChild(changes);
                        summary.Append(": ").Append(changes.GetAttribute("Heading"));
                    }
                    XmlElement change = detail.CreateElement("Change");
                    change.SetAttribute("Column", column);
                    change.SetAttribute("Old", before);
                    change.SetAttribute("New", after);
                    changes.AppendChild(change);
                    // Example: heading VENDOR V1, with VYTDPD going from 100 to 120 and VNAME from
                    // A to B, appends ": VENDOR V1: VYTDPD 100 to 120: VNAME A to B".
                    summary.AppendFormat(": {0} {1} to {2}", column, before, after);
                }
            }
            // A log with no Row children means nothing changed, and callers see that as null.
            return log.HasChildNodes ? summary.ToString() : null;
        }

        private string Heading(DataRow row)
        {
            StringBuilder heading = new StringBuilder();
            foreach (string column in _rowHeadingColumns)
            {
                // Joins name and current-value pairs with spaces, e.g. VENDOR and INVOICE give
                // "VENDOR V1 INVOICE 7"; with no heading columns the heading is empty.
                heading.Append(heading.Length > 0 ? " " : string.Empty).Append(column).Append(' ').Append(Text(row[column]));
            }
            return heading.ToString();
        }

        private static string Text(object value)
        {
            // Null and DBNull give an empty string, and numbers and dates format the same whatever
            // the machine's culture.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Writes the change log that the working set holds (LogWorkingSetKey, with its details under
    /// LogDetailWorkingSetKey) to the suite's log as an entry of LogType and LogSeverity; the details
    /// name the style sheet that shows them (the id under LogDetailStyleSheetWorkingSetKey) in an
    /// xml-stylesheet instruction. Nothing is written when the working set holds no log.
    /// </summary>
    public class SolvinorLogWriterAgent : Agent
    {
        private string _logWorkingSetKey = string.Empty;
        private string _logDetailWorkingSetKey = string.Empty;
        private string _logDetailStyleSheetWorkingSetKey = string.Empty;
        /// <summary>
        /// Defaults used when the configuration sets no type or severity.
        /// </summary>
        private LogType _logType = LogType.General;
        private LogSeverity _logSeverity = LogSeverity.Information;

        public SolvinorLogWriterAgent(string instanceName)
        {
            InstanceName = instanceName;
        }

        public string LogWorkingSetKey
        {
            get { return _logWorkingSetKey; }
            set { _logWorkingSetKey = value; }
        }

        public string LogDetailWorkingSetKey
        {
            get { return _logDetailWorkingSetKey; }
            set { _logDetailWorkingSetKey = value; }
        }

        public string LogDetailStyleSheetWorkingSetKey
        {
            get { return _logDetailStyleSheetWorkingSetKey; }
            set { _logDetailStyleSheetWorkingSetKey = value; }
        }

        public LogType LogType
        {
            get { return _logType; }
            set { _logType = value; }
        }

        public LogSeverity LogSeverity
        {
            get { return _logSeverity; }
            set { _logSeverity = value; }
        }

        protected override void OnActivate()
        {
            // A missing key, or a value that is not a string, counts as no log, and nothing is
            // written.
            string message = workingSet.GetValue(_logWorkingSetKey) as string;
            if (string.IsNullOrEmpty(message))
            {
                return;
            }
            LogEntry entry = new LogEntry();
            entry.Message = message;
            string details = workingSet.GetValue(_logDetailWorkingSetKey) as string;
            string styleSheet = workingSet.GetValue(_logDetailStyleSheetWorkingSetKey) as string;
            // The style sheet instruction is added only when both an id and details exist. For
            // example, id T gives <?xml-stylesheet type="text/xsl" href="T"?> followed by the
            // details. The id is XML-escaped, so a quote or an ampersand cannot break the href
            // attribute.
            entry.Details = string.IsNullOrEmpty(styleSheet) || details == null
                ? details
                : string.Format("<?xml-stylesheet type=\"text/xsl\" href=\"{0}\"?>{1}", SecurityElement.Escape(styleSheet), details);
            entry.LogType = _logType;
            entry.Severity = _logSeverity;
            entry.Create();
        }
    }
}
