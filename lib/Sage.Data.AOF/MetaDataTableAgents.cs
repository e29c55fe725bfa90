using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using Sage.AOF;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Checks the added and changed rows of a working-set table (DataTableName, in the DataSet
    /// DataSetName) against the dictionary of their source table (SourceTableName): each value of a
    /// field must be one of the field's type (unsigned fields take no negative numbers). A value that
    /// is not is reported to the validators ("Validator" message) and thrown as a RowColumnException.
    /// </summary>
    public class MetaDataTableValidatorAgent : Agent
    {
        private string _sourceTableName = string.Empty;
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;

        public MetaDataTableValidatorAgent()
        {
        }

        public MetaDataTableValidatorAgent(string sourceTableName, string dataSetName, string dataTableName)
        {
            _sourceTableName = sourceTableName;
            _dataSetName = dataSetName;
            _dataTableName = dataTableName;
        }

        public string SourceTableName
        {
            get { return _sourceTableName; }
            set { _sourceTableName = value; }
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

        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, _dataSetName, _dataTableName);
            if (table == null)
            {
                return;
            }
            DataTable source = AgentData.SourceTable(workingSet, _sourceTableName);
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        Validate(workingSet, source, row, column.ColumnName, row[column]);
                    }
                }
            }
        }

        /// <summary>
        /// Refuses a value that is not one of its field's type.
        /// </summary>
        internal static void Validate(WorkingSet workingSet, DataTable source, DataRow row, string columnName, object value)
        {
            if (!source.Columns.Contains(columnName) || value == null || value is DBNull)
            {
                return;
            }
            Type type = source.Columns[columnName].DataType;
            bool valid;
            try
            {
                object converted = type == typeof(Guid) ? new Guid(value.ToString()) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                valid = converted != null;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                valid = false;
            }
            if (!valid)
            {
                AgentData.Refuse(workingSet, new RowColumnException(row, columnName,
                    string.Format("The value '{0}' is not valid for {1}.", value, columnName), DataRowAction.Change, RowColumnException.MessageType.Validation));
            }
        }
    }

    /// <summary>
    /// Makes the columns of a working-set table (DataTableName, in the DataSet DataSetName) writable
    /// and, while they are edited, checks each value against the dictionary of the source table
    /// (as MetaDataTableValidatorAgent does) and refuses blank values of the AdditionalRequiredFields.
    /// ValidationControllerName names the working-set value of the screen's validation controller
    /// (<see cref="Sage.Business.CRE.DataTableValidationController"/>): while the screen turns its
    /// column-changing validation off, the edits are not checked.
    /// </summary>
    public class MetaDataTableEventValidatorAgent : Agent
    {
        private readonly StringCollection _additionalRequiredFields = new StringCollection();
        private string _sourceTableName = string.Empty;
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private string _validationControllerName = string.Empty;
        private DataTable _source;

        public MetaDataTableEventValidatorAgent()
        {
        }

        public MetaDataTableEventValidatorAgent(string sourceTableName, string dataSetName, string dataTableName)
        {
            _sourceTableName = sourceTableName;
            _dataSetName = dataSetName;
            _dataTableName = dataTableName;
        }

        public string SourceTableName
        {
            get { return _sourceTableName; }
            set { _sourceTableName = value; }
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

        public string ValidationControllerName
        {
            get { return _validationControllerName; }
            set { _validationControllerName = value; }
        }

        /// <summary>Fields that may not be left blank.</summary>
        public StringCollection AdditionalRequiredFields
        {
            get { return _additionalRequiredFields; }
        }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, _dataSetName, _dataTableName);
            if (table == null)
            {
                return;
            }
            _source = AgentData.SourceTable(workingSet, _sourceTableName);
            foreach (DataColumn column in table.Columns)
            {
                column.ReadOnly = false;
            }
            table.ColumnChanging += new DataColumnChangeEventHandler(Table_ColumnChanging);
        }

        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            Sage.Business.CRE.DataTableValidationController controller = string.IsNullOrEmpty(_validationControllerName) || !workingSet.Contains(_validationControllerName)
                ? null : workingSet.GetValue(_validationControllerName) as Sage.Business.CRE.DataTableValidationController;
            if (controller != null && !controller.EnableColumnChangingValidation)
            {
                return;
            }
            string name = e.Column.ColumnName;
            if (_additionalRequiredFields.Contains(name) && (e.ProposedValue == null || e.ProposedValue.ToString().Trim().Length == 0))
            {
                AgentData.Refuse(workingSet, new RowColumnException(e.Row, name, "This is a required entry.", DataRowAction.Change,
                    RowColumnException.MessageType.Validation));
            }
            MetaDataTableValidatorAgent.Validate(workingSet, _source, e.Row, name, e.ProposedValue);
        }
    }

    /// <summary>
    /// Builds an empty working-set table (DataTableName, in the DataSet DataSetName, made when
    /// missing) shaped like a table of the store (SourceTableName): its fields and their types, only
    /// those that the working set lists under WorkingSetColumnsKey when it has that list.
    /// </summary>
    public class MetaDataTableBuilderAgent : Agent
    {
        private string _sourceTableName = string.Empty;
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private string _workingSetColumnsKey = string.Empty;

        public MetaDataTableBuilderAgent()
        {
        }

        public string SourceTableName
        {
            get { return _sourceTableName; }
            set { _sourceTableName = value; }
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

        public string WorkingSetColumnsKey
        {
            get { return _workingSetColumnsKey; }
            set { _workingSetColumnsKey = value; }
        }

        /// <summary>
        /// An empty table of the name shaped like the store's table: its fields (those listed, or all),
        /// their types and default values.
        /// </summary>
        public static DataTable BuildTable(WorkingSet workingSet, string sourceTableName, string tableName, StringCollection columns)
        {
            DataTable source = AgentData.SourceTable(workingSet, sourceTableName);
            DataTable table = new DataTable(tableName);
            foreach (DataColumn field in source.Columns)
            {
                if (columns == null || columns.Contains(field.ColumnName))
                {
                    table.Columns.Add(field.ColumnName, field.DataType).DefaultValue = field.DefaultValue;
                }
            }
            return table;
        }

        protected override void OnActivate()
        {
            DataTable table = BuildTable(workingSet, _sourceTableName, _dataTableName, workingSet.GetValue(_workingSetColumnsKey) as StringCollection);
            DataSet set = workingSet.GetValue(_dataSetName) as DataSet;
            if (set == null)
            {
                set = new DataSet(_dataSetName);
                workingSet.SetValue(_dataSetName, set);
            }
            if (set.Tables.Contains(_dataTableName))
            {
                set.Tables.Remove(_dataTableName);
            }
            set.Tables.Add(table);
        }
    }
}
