using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Sage.Business.CRE;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>Helpers of the field report screens over the reports' data.</summary>
    public static class Utilities
    {
        /// <summary>The custom-field columns of every section table that has them.</summary>
        private static readonly string[] CustomFieldColumns = { "FRCUSTFLDTXT1", "FRCUSTFLDDATE1", "FRCUSTFLDCHKBX1", "FRCUSTFLDMONY1" };

        /// <summary>True when the store holds the report.</summary>
        public static bool DoesFieldReportExist(double fieldReportId)
        {
            using (NpgsqlConnection connection = FieldReportStore.Open())
            {
                return Convert.ToInt64(FieldReportStore.Scalar(connection, null,
                    "SELECT count(*) FROM \"FieldReport\" WHERE \"FieldReportId\" = @p0", fieldReportId)) > 0;
            }
        }

        /// <summary>
        /// The field reports of a job (all jobs' when none is given), newest first; the job is the default
        /// of the list's job column, which a new report of the list takes.
        /// </summary>
        public static DataTable GetFieldReports(string job)
        {
            using (NpgsqlConnection connection = FieldReportStore.Open())
            {
                DataTable reports = FieldReportStore.Read(connection, null, Constants.FieldReport.TableName,
                    string.IsNullOrEmpty(job) ? null : Constants.FieldReport.Job, job);
                reports.Columns[Constants.FieldReport.Job].DefaultValue = string.IsNullOrEmpty(job) ? (object)DBNull.Value : job;
                reports.DefaultView.Sort = Constants.FieldReport.ReportDate + " DESC, " + Constants.FieldReport.FieldReportId + " DESC";
                return reports;
            }
        }

        /// <summary>The company's jobs (JOB, JDESC); closed jobs (status 3) only when allowed.</summary>
        public static DataTable GetJobs(bool allowClosedJobs)
        {
            using (NpgsqlConnection connection = FieldReportStore.Open())
            using (NpgsqlCommand command = new NpgsqlCommand(
                "SELECT \"JOB\", \"JDESC\" FROM \"JCM_MASTER_JOB\" WHERE @closed OR coalesce(\"JSTATUS\", 0) <> 3 ORDER BY \"JOB\"", connection))
            {
                command.Parameters.AddWithValue("closed", allowClosedJobs);
                DataTable jobs = new DataTable("JCM_MASTER_JOB");
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    jobs.Load(reader);
                }
                return jobs;
            }
        }

        /// <summary>
        /// Brings the reports' list in line with the report after a save or delete: the list row of the
        /// report gets its values (a new report gets a row; a deleted one, or one of another job than the
        /// list's, loses it). Returns the list row of the report, null when there is none.
        /// </summary>
        public static DataRow RefreshFieldReport(DataRow parentRow, DataRow selectedRow, DataView selectedView)
        {
            if (selectedView == null)
            {
                return selectedRow;
            }
            DataTable list = selectedView.Table;
            bool deleted = parentRow.RowState == DataRowState.Deleted || parentRow.RowState == DataRowState.Detached;
            DataRowVersion version = deleted ? DataRowVersion.Original : DataRowVersion.Default;
            if (deleted && !parentRow.HasVersion(DataRowVersion.Original))
            {
                return null;
            }
            object id = parentRow[Constants.FieldReport.FieldReportId, version];
            DataRow listRow = null;
            foreach (DataRow row in list.Rows)
            {
                if (row.RowState != DataRowState.Deleted && Equals(Convert.ToDouble(row[Constants.FieldReport.FieldReportId]), Convert.ToDouble(id)))
                {
                    listRow = row;
                    break;
                }
            }
            object listJob = list.Columns.Contains(Constants.FieldReport.Job) ? list.Columns[Constants.FieldReport.Job].DefaultValue : DBNull.Value;
            if (deleted || !(listJob is DBNull || Equals(listJob, parentRow[Constants.FieldReport.Job])))
            {
                if (listRow != null)
                {
                    list.Rows.Remove(listRow);
                }
                return null;
            }
            if (listRow == null)
            {
                listRow = list.NewRow();
                list.Rows.Add(listRow);
            }
            foreach (DataColumn column in parentRow.Table.Columns)
            {
                if (list.Columns.Contains(column.ColumnName))
                {
                    listRow[column.ColumnName] = parentRow[column];
                }
            }
            listRow.AcceptChanges();
            return listRow;
        }

        /// <summary>True when a work-activity line has progress that has not gone to Job Cost yet.</summary>
        public static bool TransactionsToProcessFirstTime(DataTable workActivities)
        {
            foreach (DataRow row in workActivities.Rows)
            {
                if (row.RowState != DataRowState.Deleted && HasProgress(row)
                    && !(row[Constants.FieldReportWorkActivitiesAndProgress.Processed] is bool && (bool)row[Constants.FieldReportWorkActivitiesAndProgress.Processed]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>True when a work-activity line with progress was added, changed or deleted.</summary>
        public static bool TransactionsToProcess(DataTable workActivities)
        {
            foreach (DataRow row in workActivities.Rows)
            {
                if (row.RowState == DataRowState.Deleted
                    || (row.RowState != DataRowState.Unchanged && HasProgress(row)))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool HasProgress(DataRow row)
        {
            foreach (string column in new[] { Constants.FieldReportWorkActivitiesAndProgress.CurrentPercentComplete,
                Constants.FieldReportWorkActivitiesAndProgress.CurrentProductionUnitsInPlace })
            {
                if (!(row[column] is DBNull) && Convert.ToDouble(row[column]) != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The company's custom list of a field code (Id, Description, Default); the default value's
        /// description goes to <paramref name="defaultValue"/>.
        /// </summary>
        public static DataTable GetCustomList(int fieldCode, FormattingService formattingService, ref string defaultValue)
        {
            DataTable list = formattingService.GetCustomListForFieldCode(fieldCode);
            foreach (DataRow row in list.Rows)
            {
                if (row["Default"] is bool && (bool)row["Default"])
                {
                    defaultValue = Convert.ToString(row[1]);
                }
            }
            return list;
        }

        /// <summary>The titles of a section table's custom fields (table FieldReportCustomField), else the columns' names.</summary>
        public static string[] GetCustomFieldColumnNames(string tableName)
        {
            string[] titles = GetCustomFieldMappingNames(tableName);
            using (NpgsqlConnection connection = FieldReportStore.Open())
            {
                DataTable rows = FieldReportStore.Read(connection, null, "FieldReportCustomField", "TableName", tableName);
                foreach (DataRow row in rows.Rows)
                {
                    int index = Array.IndexOf(titles, Convert.ToString(row["ColumnName"]));
                    if (index >= 0 && !(row["Title"] is DBNull))
                    {
                        titles[index] = Convert.ToString(row["Title"]);
                    }
                }
            }
            return titles;
        }

        /// <summary>The columns of a section table's custom fields: text, date, check box, money.</summary>
        public static string[] GetCustomFieldMappingNames(string tableName)
        {
            return (string[])CustomFieldColumns.Clone();
        }
    }
}
