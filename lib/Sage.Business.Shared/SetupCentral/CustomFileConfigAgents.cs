/*
 * Two agents carry setup values for a module file that does not exist yet, in both directions. The
 * loader turns the settings kept in the company folder's configuration into a one-row DataTable,
 * placed in a working-set DataSet. The updater writes the first row of that table back, together
 * with the service, commands and table names that later apply the values to the file. The updater
 * silently does nothing when the table is missing or empty, so the loader, or something else, must
 * place the table first. Both reach the configuration through
 * DataFolderConfiguration.Of(workingSet) with the same FileAbbreviation and UpdateID pair.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.SetupCentral
{
    /// <summary>
    /// Loads the settings that setup keeps for a module file that does not exist yet (FileAbbreviation,
    /// under UpdateID, in the company folder's configuration) as a one-row table (DataTableName, in the
    /// DataSet DataSetName) with the Columns of the file's record (SourceTableName); a setting not kept
    /// yet starts empty. DomainServiceDataSetName and DomainServiceDataTableName name where the file's
    /// own commands keep the same table.
    /// </summary>
    public class CustomFileConfigLoaderAgent : Agent
    {
        /// <summary>
        /// Column names handed with SourceTableName to MetaDataTableBuilderAgent.BuildTable; filled
        /// by the caller, the collection itself is never replaced.
        /// </summary>
        private readonly StringCollection _columns = new StringCollection();
        private string _sourceTableName = string.Empty;
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private string _fileAbbreviation = string.Empty;
        private string _updateID = string.Empty;
        private string _domainServiceDataSetName = string.Empty;
        private string _domainServiceDataTableName = string.Empty;

        public CustomFileConfigLoaderAgent()
        {
        }

        public string SourceTableName
        {
            get { return _sourceTableName; }
            set { _sourceTableName = value; }
        }

        public StringCollection Columns
        {
            get { return _columns; }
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

        public string FileAbbreviation
        {
            get { return _fileAbbreviation; }
            set { _fileAbbreviation = value; }
        }

        public string UpdateID
        {
            get { return _updateID; }
            set { _updateID = value; }
        }

        public string DomainServiceDataSetName
        {
            get { return _domainServiceDataSetName; }
            set { _domainServiceDataSetName = value; }
        }

        public string DomainServiceDataTableName
        {
            get { return _domainServiceDataTableName; }
            set { _domainServiceDataTableName = value; }
        }

        protected override void OnActivate()
        {
            // The columns and their types come from the record's metadata, so each stored setting
            // is converted to its column's type below.
            DataTable table = MetaDataTableBuilderAgent.BuildTable(workingSet, _sourceTableName, _dataTableName, _columns);
            // No stored settings act as an empty set, so every column takes its empty value.
            Hashtable settings = DataFolderConfiguration.Of(workingSet).GetSettings(_fileAbbreviation, _updateID) ?? new Hashtable();
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                // Settings are read as strings; a value stored as any other type reads as null
                // here and the column gets its empty value.
                string text = settings[column.ColumnName] as string;
                // An empty string is converted only for string columns, since parsing it as
                // another type would throw. For example, "12" in an Int32 column becomes 12
                // through the invariant culture, while "" there becomes 0.
                row[column] = text != null && (text.Length > 0 || column.DataType == typeof(string))
                    ? Convert.ChangeType(text, column.DataType, CultureInfo.InvariantCulture)
                    : Empty(column.DataType);
            }
            // AcceptChanges marks the loaded row unchanged, so later edits show as modifications.
            table.Rows.Add(row);
            table.AcceptChanges();
            // The DataSet is reused when already in the working set, otherwise created and stored
            // under DataSetName.
            DataSet set = workingSet.GetValue(_dataSetName) as DataSet;
            if (set == null)
            {
                set = new DataSet(_dataSetName);
                workingSet.SetValue(_dataSetName, set);
            }
            // A table of the same name is dropped first because Tables.Add throws on a duplicate
            // name, so reloading replaces the old values.
            if (set.Tables.Contains(_dataTableName))
            {
                set.Tables.Remove(_dataTableName);
            }
            set.Tables.Add(table);
            AgentData.AddOutput(workingSet, _dataSetName);
        }

        /// <summary>
        /// Value for a column with no usable setting: "" for strings, the type's zero for
        /// primitives (0, 0.0, false for bool), and DBNull for others such as DateTime or Decimal.
        /// </summary>
        private static object Empty(Type type)
        {
            if (type == typeof(string))
            {
                return string.Empty;
            }
            return type.IsPrimitive ? Convert.ChangeType(0, type) : (object)DBNull.Value;
        }
    }

    /// <summary>
    /// Keeps the first row of a table (DataTableName, in the DataSet DataSetName) as the settings of a
    /// module file that does not exist yet (FileAbbreviation, under UpdateID, in the company folder's
    /// configuration), with what applies them to the file once it exists: the file's service
    /// (DomainServiceName), its commands that read and write the table (GetCommand, UpdateCommand) and
    /// where they keep it (DomainServiceDataSetName, DomainServiceDataTableName).
    /// </summary>
    public class CustomFileConfigUpdaterAgent : Agent
    {
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private string _fileAbbreviation = string.Empty;
        private string _updateID = string.Empty;
        private string _domainServiceName = string.Empty;
        private string _getCommand = string.Empty;
        private string _updateCommand = string.Empty;
        private string _domainServiceDataSetName = string.Empty;
        private string _domainServiceDataTableName = string.Empty;

        public CustomFileConfigUpdaterAgent()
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

        public string FileAbbreviation
        {
            get { return _fileAbbreviation; }
            set { _fileAbbreviation = value; }
        }

        public string UpdateID
        {
            get { return _updateID; }
            set { _updateID = value; }
        }

        public string DomainServiceName
        {
            get { return _domainServiceName; }
            set { _domainServiceName = value; }
        }

        public string GetCommand
        {
            get { return _getCommand; }
            set { _getCommand = value; }
        }

        public string UpdateCommand
        {
            get { return _updateCommand; }
            set { _updateCommand = value; }
        }

        public string DomainServiceDataSetName
        {
            get { return _domainServiceDataSetName; }
            set { _domainServiceDataSetName = value; }
        }

        public string DomainServiceDataTableName
        {
            get { return _domainServiceDataTableName; }
            set { _domainServiceDataTableName = value; }
        }

        protected override void OnActivate()
        {
            // A missing table or one with no rows stores nothing and leaves the configuration as
            // it was.
            DataTable table = AgentData.Table(workingSet, _dataSetName, _dataTableName);
            // Select with no filter returns the current rows and leaves out deleted ones.
            DataRow[] rows = table == null ? new DataRow[0] : table.Select();
            if (rows.Length == 0)
            {
                return;
            }
            // Only the first row is stored, with its values as they stand, DBNull included;
            // further rows are ignored.
            Hashtable values = new Hashtable();
            foreach (DataColumn column in table.Columns)
            {
                values[column.ColumnName] = rows[0][column];
            }
            // The keys Service, GetCommand, UpdateCommand, DataSet and Table are stored beside the
            // values under the same FileAbbreviation and UpdateID.
            Hashtable application = new Hashtable();
            application["Service"] = _domainServiceName;
            application["GetCommand"] = _getCommand;
            application["UpdateCommand"] = _updateCommand;
            application["DataSet"] = _domainServiceDataSetName;
            application["Table"] = _domainServiceDataTableName;
            DataFolderConfiguration.Of(workingSet).SetSettings(_fileAbbreviation, _updateID, application, values);
            // Changes are accepted only after SetSettings returns, so if storing throws the table
            // still shows its edits as pending.
            table.AcceptChanges();
        }
    }
}
