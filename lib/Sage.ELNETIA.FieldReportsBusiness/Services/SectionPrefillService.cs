using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Sage.AOF;

namespace Sage.ELNETIA.FieldReportsBusiness.Services
{
    /// <summary>Asks the user whether to go on with a prefill.</summary>
    public delegate bool ConfirmPrefillHandler();

    /// <summary>
    /// Fills a section of a report with the lines of the same section of the job's previous report of
    /// the same type (the one with the highest id below this report's, any for a new report): the
    /// columns registered for the section (<see cref="SetPrefillColumns"/>), else every column.
    /// </summary>
    public class SectionPrefillService
    {
        private readonly Dictionary<string, string[]> _prefillColumns = new Dictionary<string, string[]>();
        private string _job;
        private string _reportType;
        private double _fieldReportId;

        public void SetParameters(string job, string reportType, double fieldReportId)
        {
            _job = job;
            _reportType = reportType;
            _fieldReportId = fieldReportId;
        }

        public void SetPrefillColumns(string sectionTableName, string[] columns)
        {
            _prefillColumns[sectionTableName] = columns;
        }

        /// <summary>
        /// Adds the previous report's lines to the section's view; false when there is no previous report
        /// with lines in the section. When the section already has lines the user is asked first.
        /// </summary>
        public bool PrefillSection(SortableDataView gridDataSource, string sectionTableName, TaskSession taskSession, ConfirmPrefillHandler confirm)
        {
            DataTable section = gridDataSource != null
                ? gridDataSource.UnderlyingDataView.Table
                : ((DataSet)taskSession.GetValue(Constants.DataSetName)).Tables[sectionTableName];
            DataTable previousLines;
            using (NpgsqlConnection connection = FieldReportStore.Open())
            {
                object previous = FieldReportStore.Scalar(connection, null,
                    "SELECT max(\"FieldReportId\") FROM \"FieldReport\" WHERE \"Job\" = @p0 AND coalesce(\"ReportType\", '') = @p1"
                    + " AND (@p2 = 0 OR \"FieldReportId\" < @p2)",
                    _job ?? string.Empty, _reportType ?? string.Empty, _fieldReportId);
                if (previous == null || previous is DBNull)
                {
                    return false;
                }
                previousLines = FieldReportStore.Read(connection, null, sectionTableName, Constants.FieldReportIdColumn, Convert.ToDouble(previous));
            }
            if (previousLines.Rows.Count == 0)
            {
                return false;
            }
            if (section.Select().Length > 0 && confirm != null && !confirm())
            {
                return true;
            }
            string[] columns;
            if (!_prefillColumns.TryGetValue(sectionTableName, out columns))
            {
                List<string> all = new List<string>();
                foreach (DataColumn column in previousLines.Columns)
                {
                    if (column.ColumnName != Constants.FieldReportIdColumn && column.ColumnName != Constants.LineNumber)
                    {
                        all.Add(column.ColumnName);
                    }
                }
                columns = all.ToArray();
            }
            foreach (DataRow previousLine in previousLines.Rows)
            {
                DataRow line = section.NewRow();
                foreach (string column in columns)
                {
                    line[column] = previousLine[column];
                }
                section.Rows.Add(line);
            }
            return true;
        }
    }
}
