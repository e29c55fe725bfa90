using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.ELNETIA.FieldReportsBusiness.Services;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>
    /// The data of one field report while its window is open: the report's row (<see cref="ParentRow"/>)
    /// and the lines of each section, in the data set <see cref="Constants.DataSetName"/> that the task
    /// session holds under that name. It makes, saves, reloads and deletes the report in the company's
    /// data store, and keeps the row of the reports' list (<see cref="SelectedRow"/>, <see cref="SelectedView"/>).
    /// </summary>
    public class FieldReportDataManager
    {
        private readonly TaskSession _taskSession;
        private DataRow _selectedRow;
        private DataView _selectedView;
        private DataSet _dataSet;
        private double _fieldReportId;
        private FormattingService _formattingService;
        private SectionPrefillService _sectionPrefillService;
        private JobCostData _jobCostData;

        /// <summary>A new report, to be added to the reports of the list's view.</summary>
        public FieldReportDataManager(DataView fieldReportList, TaskSession taskSession)
        {
            _selectedView = fieldReportList;
            _taskSession = taskSession;
        }

        /// <summary>The report of a row of the reports' list.</summary>
        public FieldReportDataManager(DataRow fieldReportListRow, TaskSession taskSession)
        {
            _selectedRow = fieldReportListRow;
            _selectedView = fieldReportListRow.Table.DefaultView;
            _taskSession = taskSession;
            _fieldReportId = Convert.ToDouble(fieldReportListRow[Constants.FieldReport.FieldReportId]);
        }

        public TaskSession taskSession
        {
            get { return _taskSession; }
        }

        /// <summary>The report's row of the data set.</summary>
        public DataRow ParentRow
        {
            get { return _dataSet.Tables[Constants.FieldReport.TableName].Rows[0]; }
        }

        public DataRow SelectedRow
        {
            get { return _selectedRow; }
            set { _selectedRow = value; }
        }

        public DataView SelectedView
        {
            get { return _selectedView; }
        }

        public FormattingService formattingService
        {
            get
            {
                if (_formattingService == null)
                {
                    _formattingService = new FormattingService();
                }
                return _formattingService;
            }
        }

        public SectionPrefillService sectionPrefillService
        {
            get
            {
                if (_sectionPrefillService == null)
                {
                    _sectionPrefillService = new SectionPrefillService();
                }
                return _sectionPrefillService;
            }
        }

        /// <summary>The Job Cost facts of the report's job.</summary>
        public JobCostData jobCostData
        {
            get
            {
                string job = Convert.ToString(ParentRow[Constants.FieldReport.Job]);
                if (_jobCostData == null || _jobCostData.Job != job)
                {
                    _jobCostData = new JobCostData(job);
                }
                return _jobCostData;
            }
        }

        /// <summary>The Job Cost transaction file that the report's progress goes to.</summary>
        public string NewJCTFileName { get; set; }

        public string CurrentJCTFileName { get; set; }

        /// <summary>Reads the report (or makes a new one) into the task session's data set.</summary>
        public void Initialize()
        {
            Load(_selectedRow == null ? double.NaN : _fieldReportId);
        }

        /// <summary>Starts a new report in place of the one shown.</summary>
        public void New()
        {
            _selectedRow = null;
            Load(double.NaN);
        }

        /// <summary>Reads the shown report again from the store, its changes dropped.</summary>
        public void Reload()
        {
            Load(IsNew ? double.NaN : _fieldReportId);
        }

        /// <summary>Reads the report just saved again from the store.</summary>
        public void ReloadTheSameFR()
        {
            Reload();
        }

        /// <summary>True when the report was finalized in the store before this window's changes.</summary>
        public bool FieldReportWasPreviouslyFinalized()
        {
            DataRow row = ParentRow;
            return row.RowState != DataRowState.Added && row.HasVersion(DataRowVersion.Original)
                && Convert.ToBoolean(row[Constants.FieldReport.Finalized, DataRowVersion.Original]);
        }

        /// <summary>A finalized report's lines can no longer be changed: the section tables follow the report's state.</summary>
        public void SetReadOnlyValues()
        {
            bool finalized = Convert.ToBoolean(ParentRow[Constants.FieldReport.Finalized]);
            foreach (string table in FieldReportStore.SectionTables)
            {
                foreach (DataColumn column in _dataSet.Tables[table].Columns)
                {
                    column.ReadOnly = finalized;
                }
            }
        }

        /// <summary>Opens the Job Cost transaction file that the report's progress goes to.</summary>
        public void InitializeTransactionService()
        {
            if (string.IsNullOrEmpty(NewJCTFileName))
            {
                throw new FieldReportJCTException("No Job Cost transaction file is set.", null);
            }
        }

        public void Save()
        {
            Save(false);
        }

        /// <summary>
        /// Writes the report and the lines of its sections. A finalized report that logging has started on
        /// is not saved again; a change of the report by another user since it was read is refused with
        /// <see cref="DataConflictException"/>; payroll time lines must fall in the pay period.
        /// </summary>
        public void Save(bool finalizeBeforeSaving)
        {
            DataRow row = ParentRow;
            if (FieldReportWasPreviouslyFinalized() && Convert.ToBoolean(row[Constants.FieldReport.StartLogging, DataRowVersion.Original])
                && !finalizeBeforeSaving && Convert.ToBoolean(row[Constants.FieldReport.Finalized]))
            {
                throw new FieldReportSaveNotAllowedException("The field report is finalized and cannot be changed.");
            }
            if (string.IsNullOrEmpty(Convert.ToString(row[Constants.FieldReport.Job])))
            {
                throw new FieldReportSaveException("Job is required.");
            }
            ValidatePayrollTime();
            if (finalizeBeforeSaving)
            {
                row[Constants.FieldReport.Finalized] = true;
            }
            if (Convert.ToBoolean(row[Constants.FieldReport.Finalized]))
            {
                row[Constants.FieldReport.StartLogging] = true;
            }

            using (NpgsqlConnection connection = FieldReportStore.Open())
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                string reportTable = Constants.FieldReport.TableName;
                List<string> reportColumns = FieldReportStore.Columns(connection, reportTable);
                if (IsNew)
                {
                    object last = FieldReportStore.Scalar(connection, transaction,
                        "SELECT max(\"" + Constants.FieldReport.FieldReportId + "\") FROM \"" + reportTable + "\"");
                    _fieldReportId = (last is DBNull ? 0 : Convert.ToDouble(last)) + 1;
                    row[Constants.FieldReport.FieldReportId] = _fieldReportId;
                }
                else
                {
                    CheckNoConflict(connection, transaction, row);
                    FieldReportStore.Execute(connection, transaction,
                        "DELETE FROM \"" + reportTable + "\" WHERE \"" + Constants.FieldReport.FieldReportId + "\" = @p0", _fieldReportId);
                }
                FieldReportStore.Insert(connection, transaction, reportTable, row, reportColumns);

                foreach (string table in FieldReportStore.SectionTables)
                {
                    FieldReportStore.Execute(connection, transaction,
                        "DELETE FROM \"" + table + "\" WHERE \"" + Constants.FieldReportIdColumn + "\" = @p0", _fieldReportId);
                    List<string> columns = FieldReportStore.Columns(connection, table);
                    int line = 0;
                    foreach (DataRow sectionRow in _dataSet.Tables[table].Rows)
                    {
                        if (sectionRow.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        bool readOnly = _dataSet.Tables[table].Columns[Constants.LineNumber].ReadOnly;
                        SetReadOnly(_dataSet.Tables[table], false);
                        sectionRow[Constants.FieldReportIdColumn] = _fieldReportId;
                        sectionRow[Constants.LineNumber] = ++line;
                        SetReadOnly(_dataSet.Tables[table], readOnly);
                        FieldReportStore.Insert(connection, transaction, table, sectionRow, columns);
                    }
                }
                transaction.Commit();
            }
            _dataSet.AcceptChanges();
        }

        /// <summary>Deletes the report and its lines; a finalized report that logging has started on stays.</summary>
        public void Delete()
        {
            DataRow row = ParentRow;
            if (IsNew)
            {
                return;
            }
            if (Convert.ToBoolean(row[Constants.FieldReport.Finalized, DataRowVersion.Original])
                && Convert.ToBoolean(row[Constants.FieldReport.StartLogging, DataRowVersion.Original]))
            {
                throw new FieldReportSaveException("A finalized field report whose logging has started cannot be deleted.");
            }
            using (NpgsqlConnection connection = FieldReportStore.Open())
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                CheckNoConflict(connection, transaction, row);
                foreach (string table in FieldReportStore.SectionTables)
                {
                    FieldReportStore.Execute(connection, transaction,
                        "DELETE FROM \"" + table + "\" WHERE \"" + Constants.FieldReportIdColumn + "\" = @p0", _fieldReportId);
                }
                FieldReportStore.Execute(connection, transaction,
                    "DELETE FROM \"" + Constants.FieldReport.TableName + "\" WHERE \"" + Constants.FieldReport.FieldReportId + "\" = @p0", _fieldReportId);
                transaction.Commit();
            }
            row.Delete();
        }

        private bool IsNew
        {
            get { return _dataSet == null || ParentRow.RowState == DataRowState.Added; }
        }

        /// <summary>
        /// Refuses (DataConflictException) a save or delete of a report that another user deleted or
        /// changed since it was read.
        /// </summary>
        private void CheckNoConflict(NpgsqlConnection connection, NpgsqlTransaction transaction, DataRow row)
        {
            DataTable stored = FieldReportStore.Read(connection, transaction, Constants.FieldReport.TableName,
                Constants.FieldReport.FieldReportId, _fieldReportId);
            if (stored.Rows.Count == 0)
            {
                throw new DataConflictException("The field report was deleted by another user.");
            }
            foreach (DataColumn column in stored.Columns)
            {
                if (row.Table.Columns.Contains(column.ColumnName)
                    && !Equals(stored.Rows[0][column], row[column.ColumnName, DataRowVersion.Original]))
                {
                    throw new DataConflictException("The field report was changed by another user.");
                }
            }
        }

        /// <summary>
        /// The payroll time lines fall in the pay period that the payroll section set in the task session
        /// (PayPeriodBeginDate, PayPeriodEndDate); a line outside it is refused.
        /// </summary>
        private void ValidatePayrollTime()
        {
            object begin = _taskSession.GetValue(PayPeriodBeginKey);
            object end = _taskSession.GetValue(PayPeriodEndKey);
            if (end == null)
            {
                return;
            }
            DataTable lines = _dataSet.Tables[Constants.FieldReportPayrollTime.TableName];
            for (int i = 0; i < lines.Rows.Count; i++)
            {
                DataRow line = lines.Rows[i];
                if (line.RowState == DataRowState.Deleted || line[Constants.FieldReportPayrollTime.Date] is DBNull)
                {
                    continue;
                }
                DateTime date = Convert.ToDateTime(line[Constants.FieldReportPayrollTime.Date]).Date;
                if ((begin != null && date < ((DateTime)begin).Date) || date > ((DateTime)end).Date)
                {
                    throw new FieldReportPayrollDataValidationException(
                        string.Format("The date {0:d} is outside the pay period {1:d} - {2:d}.", date, begin ?? DateTime.MinValue, end),
                        i, Constants.FieldReportPayrollTime.Date);
                }
            }
        }

        /// <summary>Task-session keys of the pay period of the payroll time lines.</summary>
        public const string PayPeriodBeginKey = "PayPeriodBeginDate";
        public const string PayPeriodEndKey = "PayPeriodEndDate";

        private void Load(double fieldReportId)
        {
            DataSet dataSet = _dataSet ?? new DataSet(Constants.DataSetName);
            using (NpgsqlConnection connection = FieldReportStore.Open())
            {
                bool isNew = double.IsNaN(fieldReportId);
                DataTable report = FieldReportStore.Read(connection, null, Constants.FieldReport.TableName,
                    Constants.FieldReport.FieldReportId, isNew ? -1d : fieldReportId);
                if (report.Rows.Count == 0 && !isNew)
                {
                    throw new DataConflictException("The field report was deleted by another user.");
                }
                if (isNew)
                {
                    DataRow row = report.NewRow();
                    row[Constants.FieldReport.FieldReportId] = 0d;
                    row[Constants.FieldReport.ReportDate] = DateTime.Today;
                    row[Constants.FieldReport.Finalized] = false;
                    row[Constants.FieldReport.StartLogging] = false;
                    if (_selectedView != null && _selectedView.Table.Columns.Contains(Constants.FieldReport.Job))
                    {
                        row[Constants.FieldReport.Job] = _selectedView.Table.Columns[Constants.FieldReport.Job].DefaultValue;
                    }
                    report.Rows.Add(row);
                }
                Replace(dataSet, report);
                foreach (string table in FieldReportStore.SectionTables)
                {
                    DataTable lines = FieldReportStore.Read(connection, null, table, Constants.FieldReportIdColumn, isNew ? -1d : fieldReportId);
                    Replace(dataSet, lines);
                }
                _fieldReportId = isNew ? 0 : fieldReportId;
            }
            _dataSet = dataSet;
            _taskSession.SetValue(Constants.DataSetName, _dataSet);
            SetReadOnlyValues();
        }

        /// <summary>
        /// Puts the rows read into the data set's table of that name, so that views bound to it stay bound.
        /// </summary>
        private static void Replace(DataSet dataSet, DataTable read)
        {
            DataTable table = dataSet.Tables[read.TableName];
            if (table == null)
            {
                dataSet.Tables.Add(read);
                return;
            }
            SetReadOnly(table, false);
            table.Clear();
            table.Merge(read);
            table.AcceptChanges();
            foreach (DataRow row in table.Rows)
            {
                if (read.Rows.Count > 0 && read.Rows[0].RowState == DataRowState.Added && row.Table.TableName == Constants.FieldReport.TableName)
                {
                    row.SetAdded();
                }
            }
        }

        private static void SetReadOnly(DataTable table, bool readOnly)
        {
            foreach (DataColumn column in table.Columns)
            {
                column.ReadOnly = readOnly;
            }
        }
    }
}
