/*
 * Three agents each act on a working-set table when activated. The first copies mapped values from
 * a source table's first row into every current row of a destination table, once at activation and
 * then on each source ColumnChanged event. The second marks named columns read-only. The third
 * listens to ColumnChanging on ID columns and refuses a value when another row of the table holds
 * the same ID, or when a count returned by a configured service command is above zero. Each agent
 * does nothing further when the table it needs cannot be found.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.Shared
{
    /// <summary>
    /// Copies values of a working-set table of another service (SourceDataTableName) into a table of
    /// this service (DestinationDataTableName, in the DataSet DestinationDataSetWorkingSetName): each
    /// source column of ColumnMappingTable into its destination column, from the source's first row
    /// into every destination row, at once and whenever the source value changes.
    /// </summary>
    public class TableColumnFieldPropagateAgent : Agent
    {
        private string _sourceDataTableName = string.Empty;
        private string _destinationDataSetWorkingSetName = string.Empty;
        private string _destinationDataTableName = string.Empty;
        private Hashtable _columnMappingTable = new Hashtable();
        /// <summary>
        /// Kept from activation so that Source_ColumnChanged, which fires later, writes into the
        /// same table. Propagate reads it without a null check; that holds because the handler is
        /// attached only after OnActivate has found both tables.
        /// </summary>
        private DataTable _destination;

        public TableColumnFieldPropagateAgent()
        {
        }

        public string SourceDataTableName
        {
            get { return _sourceDataTableName; }
            set { _sourceDataTableName = value; }
        }

        public string DestinationDataSetWorkingSetName
        {
            get { return _destinationDataSetWorkingSetName; }
            set { _destinationDataSetWorkingSetName = value; }
        }

        public string DestinationDataTableName
        {
            get { return _destinationDataTableName; }
            set { _destinationDataTableName = value; }
        }

        /// <summary>Source column name → destination column name.</summary>
        public Hashtable ColumnMappingTable
        {
            get { return _columnMappingTable; }
            set { _columnMappingTable = value; }
        }

        /// <summary>
        /// Only mappings whose source column exists are copied here; a missing destination column
        /// is skipped inside Propagate. Example: with ColumnMappingTable {"JOB" → "JOBNUM"} and
        /// "100" in JOB of source row 0, every destination row gets JOBNUM = "100".
        /// </summary>
        protected override void OnActivate()
        {
            DataTable source = workingSet.GetValue(_sourceDataTableName) as DataTable;
            _destination = AgentData.Table(workingSet, _destinationDataSetWorkingSetName, _destinationDataTableName);
            if (source == null || _destination == null)
            {
                return;
            }
            if (source.Rows.Count > 0)
            {
                foreach (DictionaryEntry mapping in _columnMappingTable)
                {
                    if (source.Columns.Contains((string)mapping.Key))
                    {
                        Propagate((string)mapping.Value, source.Rows[0][(string)mapping.Key]);
                    }
                }
            }
            // The handler is attached even when the source has no rows yet, so values set later in
            // its first row still reach the destination.
            source.ColumnChanged += new DataColumnChangeEventHandler(Source_ColumnChanged);
        }

        private void Source_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Only a change in row index 0 is passed on. IndexOf gives -1 for a row that is not in
            // the table, so such rows are ignored too. In ColumnChanged, ProposedValue carries the
            // value just set.
            if (_columnMappingTable.ContainsKey(e.Column.ColumnName) && e.Row.Table.Rows.IndexOf(e.Row) == 0)
            {
                Propagate((string)_columnMappingTable[e.Column.ColumnName], e.ProposedValue);
            }
        }

        private void Propagate(string columnName, object value)
        {
            if (!_destination.Columns.Contains(columnName))
            {
                return;
            }
            DataColumn column = _destination.Columns[columnName];
            // ReadOnly is lifted for the writes and restored in finally. A column made read-only,
            // for example by ReadOnlyColumnsAgent, still receives propagated values, and it is
            // read-only again even if a write throws.
            bool readOnly = column.ReadOnly;
            column.ReadOnly = false;
            try
            {
                // Select() with no filter returns an array of the current rows, so deleted rows
                // are not written, and the loop does not run over the live Rows collection.
                foreach (DataRow row in _destination.Select())
                {
                    // A null source value is stored as DBNull.Value, the DataRow form of an empty
                    // value.
                    row[column] = value ?? DBNull.Value;
                }
            }
            finally
            {
                column.ReadOnly = readOnly;
            }
        }
    }

    /// <summary>
    /// Makes the ReadOnlyColumns of a working-set table (DataTableName, in the DataSet
    /// DataSetWorkingSetName when one is named) read-only.
    /// </summary>
    public class ReadOnlyColumnsAgent : Agent
    {
        /// <summary>
        /// Exposed only through a getter, so configuration adds names to this instance rather than
        /// replacing it.
        /// </summary>
        private readonly StringCollection _readOnlyColumns = new StringCollection();
        private string _dataSetWorkingSetName = string.Empty;
        private string _dataTableName = string.Empty;

        public ReadOnlyColumnsAgent()
        {
        }

        public string DataSetWorkingSetName
        {
            get { return _dataSetWorkingSetName; }
            set { _dataSetWorkingSetName = value; }
        }

        public string DataTableName
        {
            get { return _dataTableName; }
            set { _dataTableName = value; }
        }

        public StringCollection ReadOnlyColumns
        {
            get { return _readOnlyColumns; }
        }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, _dataSetWorkingSetName, _dataTableName);
            if (table == null)
            {
                return;
            }
            // Names that the table lacks are skipped without error. The flags are set once and are
            // not cleared by this agent.
            foreach (string name in _readOnlyColumns)
            {
                if (table.Columns.Contains(name))
                {
                    table.Columns[name].ReadOnly = true;
                }
            }
        }
    }

    /// <summary>
    /// Refuses a row of a working-set table (DataTableName, in the DataSet DataSetName) whose ID, the
    /// columns of ParameterMap, is already used: by another row of the table, or, for a new row or a
    /// changed ID, by a record that the service command (Service:Command, handed the ID columns under
    /// their parameter names) counts under ReturnParamName. The refusal is reported to the validators
    /// and thrown as a RowColumnException.
    /// </summary>
    public class UniqueIDValidationAgent : Agent
    {
        private readonly Hashtable _parameterMap = new Hashtable();
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private string _sourceTableName = string.Empty;
        private string _returnParamName = string.Empty;
        /// <summary>
        /// One ServiceCall serves every check. Service and Command reach it through the properties
        /// below, and Used clears its parameter lists before each run.
        /// </summary>
        private readonly ServiceCall _count = new ServiceCall();

        public UniqueIDValidationAgent()
        {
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

        public string SourceTableName
        {
            get { return _sourceTableName; }
            set { _sourceTableName = value; }
        }

        public string Service
        {
            get { return _count.Service; }
            set { _count.Service = value; }
        }

        public string Command
        {
            get { return _count.Command; }
            set { _count.Command = value; }
        }

        public string ReturnParamName
        {
            get { return _returnParamName; }
            set { _returnParamName = value; }
        }

        /// <summary>ID column name → parameter name of the command.</summary>
        public Hashtable ParameterMap
        {
            get { return _parameterMap; }
        }

        /// <summary>
        /// No handler is attached when ParameterMap is empty, so such a configuration never checks
        /// anything.
        /// </summary>
        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, _dataSetName, _dataTableName);
            if (table != null && _parameterMap.Count > 0)
            {
                table.ColumnChanging += new DataColumnChangeEventHandler(Table_ColumnChanging);
            }
        }

        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            string name = e.Column.ColumnName;
            // && binds tighter than ||. The handler returns when the column is not an ID column,
            // or when the value is unchanged on a row that is attached to a table. On a detached
            // row an unchanged value is still checked.
            if (!_parameterMap.ContainsKey(name) || Equals(e.ProposedValue, e.Row[e.Column]) && e.Row.RowState != DataRowState.Detached)
            {
                return;
            }
            Hashtable id = new Hashtable();
            foreach (DictionaryEntry mapping in _parameterMap)
            {
                // During ColumnChanging the row still holds its old value, so the ID is built from
                // the proposed value for the changing column and the row's current values for the
                // other ID columns. Example: with map {JOB, PHASE}, changing PHASE to "02" on a
                // row whose JOB is "100" checks ("100", "02").
                id[mapping.Key] = (string)mapping.Key == name ? e.ProposedValue : e.Row[(string)mapping.Key];
            }
            if (Used(e.Row, id))
            {
                AgentData.Refuse(workingSet, new RowColumnException(e.Row, name, string.Format("The ID '{0}' is already in use.", e.ProposedValue),
                    DataRowAction.Change, RowColumnException.MessageType.Validation));
            }
        }

        private bool Used(DataRow changed, Hashtable id)
        {
            // The table's other current rows are checked first. The changed row is skipped by
            // reference so that it does not match itself.
            foreach (DataRow row in changed.Table.Select())
            {
                if (row != changed && Matches(row, id))
                {
                    return true;
                }
            }
            // When no service is named, only the rows already in the table count.
            if (_count.Service.Length == 0)
            {
                return false;
            }
            _count.InputParams.Clear();
            _count.ReturnParams.Clear();
            foreach (DictionaryEntry mapping in _parameterMap)
            {
                // Each ID value goes to the command under the parameter name that ParameterMap
                // gives its column.
                _count.InputParams[mapping.Value] = id[mapping.Key];
            }
            _count.ReturnParams.Add(_returnParamName);
            // The result of the run is indexed by ReturnParamName. A null count is read as "not in
            // use", and any count above zero is read as "in use".
            object count = _count.Run(workingSet, false)[_returnParamName];
            return count != null && Convert.ToInt64(count) > 0;
        }

        private static bool Matches(DataRow row, Hashtable id)
        {
            foreach (DictionaryEntry column in id)
            {
                // IDs compare as trimmed, case-insensitive text, so "ab " matches "AB".
                // Convert.ToString turns null and DBNull into "", so two empty IDs match.
                if (!string.Equals(Convert.ToString(row[(string)column.Key]).Trim(), Convert.ToString(column.Value).Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
