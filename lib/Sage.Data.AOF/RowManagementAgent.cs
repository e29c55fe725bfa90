using System;
using System.Data;
using Sage.AOF;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Gives the new rows of a working-set table (TableName, in the DataSet named DataSet) the
    /// dictionary defaults of their source table's fields: every column that is a field of
    /// SourceTableName and has no default yet starts empty for its type (blank text, zero, false).
    /// ManageRowDeletion says how the table's screens handle deleted rows.
    /// </summary>
    public class RowManagementAgent : Agent
    {
        /// <summary>How deleted rows of the table are handled.</summary>
        public enum RowDeletionManagement
        {
            None,
            AlwaysDelete,
            DeleteAfterChange,
            DeleteUnknownKeys,
            ManageSequenceGapsAndRowDeletion
        }

        private string _sourceTableName = string.Empty;
        private string _dataSet = string.Empty;
        private string _tableName = string.Empty;
        private RowDeletionManagement _manageRowDeletion = RowDeletionManagement.None;

        public RowManagementAgent()
        {
        }

        public string SourceTableName
        {
            get { return _sourceTableName; }
            set { _sourceTableName = value; }
        }

        /// <summary>The name of the working-set DataSet that holds the table.</summary>
        public string DataSet
        {
            get { return _dataSet; }
            set { _dataSet = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public RowDeletionManagement ManageRowDeletion
        {
            get { return _manageRowDeletion; }
            set { _manageRowDeletion = value; }
        }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, _dataSet, _tableName);
            if (table == null)
            {
                return;
            }
            DataTable source = AgentData.SourceTable(workingSet, _sourceTableName);
            foreach (DataColumn column in table.Columns)
            {
                if (source.Columns.Contains(column.ColumnName) && column.DefaultValue is DBNull)
                {
                    column.DefaultValue = EmptyValue(column.DataType);
                }
            }
        }

        private static object EmptyValue(Type type)
        {
            if (type == typeof(string))
            {
                return string.Empty;
            }
            if (type == typeof(bool) || (type.IsPrimitive && type != typeof(char)) || type == typeof(decimal))
            {
                return Convert.ChangeType(0, type);
            }
            return DBNull.Value;
        }
    }
}
