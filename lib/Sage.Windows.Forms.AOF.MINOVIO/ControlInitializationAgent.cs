using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Data.MetaData;
using Sage.Formatting;

namespace Sage.Windows.Forms.AOF.MINOVIO
{
    /// <summary>
    /// Initializes a screen's controls from the dictionary of the company's data (the base agent's
    /// work), handing the base its metadata loader and formatting service when the working set holds
    /// none: the fields of a table are those of its record in the data store, sized by the company's
    /// formatting where they hold a formatted code; a field of fixed values lists them (record
    /// DICTIONARY_FIELD_LIST). The connection is the working set's "AccountingConnectionKey" or
    /// "AccountingConnection", else that of the session's company. The store has no descriptions of
    /// its fields: a caption of a field takes the extender's column name. Then each control that
    /// names a column of a table given to the extender (UseDataTable) is bound to that column.
    /// </summary>
    [Category("Presentation")]
    public class ControlInitializationAgent : BaseControlInitializationAgent
    {
        /// <summary>
        /// Where the dictionary comes from, as the screens' designer code names it; every source is
        /// the dictionary of the company's data store here.
        /// </summary>
        public enum MetaDataSource
        {
            AOF,
            Accounting,
            ADO,
            Database,
            DataTable,
            Embedded,
            File,
            FileSchemaDescriptions,
            Managed,
            None,
            Provider,
            SAME_CONNECTION_AS_DATA,
            SchemaServices,
            ServerMetaData,
            SessionWorkingSet,
            Setup,
            Stream,
            Syncfusion,
            TextService,
            WorkingSet,
            Admin,
            Cached,
            Company,
            EVVATEC,
            FieldManager,
            GenericDataConnection,
            MetaData,
            Proxy,
            SAGETECH,
            TaskSession
        }

        public MetaDataSource MetaDataConnectionType { get; set; }

        protected override void OnActivate()
        {
            IConnectionInfo connection = workingSet.GetValue("AccountingConnectionKey") as IConnectionInfo
                ?? workingSet.GetValue("AccountingConnection") as IConnectionInfo
                ?? CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
            if (!workingSet.Contains(FormattingServiceWorkingSetId))
            {
                workingSet.SetValue(FormattingServiceWorkingSetId, new FormattingService(connection));
            }
            if (!workingSet.Contains(MetaDataLoaderWorkingSetId))
            {
                workingSet.SetValue(MetaDataLoaderWorkingSetId, new StoreMetaDataLoader(connection, (FormattingService)workingSet.GetValue(FormattingServiceWorkingSetId)));
            }
            base.OnActivate();
            AgentControlExtender extender = workingSet.GetValue(ControlExtender) as AgentControlExtender;
            IEnumerable controls = workingSet.GetValue(ControlContainer) as IEnumerable;
            if (extender != null && controls != null)
            {
                Bind(extender, controls, (IFormattingService)workingSet.GetValue(FormattingServiceWorkingSetId));
            }
        }

        /// <summary>
        /// Binds the controls (and those they hold) that name a column of one of the extender's
        /// tables and are not bound yet: a check box by Checked, a list of fixed values by its value
        /// (nothing selected writes the column's default value), a number box by its number, any other
        /// control by its text.
        /// </summary>
        private static void Bind(AgentControlExtender extender, IEnumerable controls, IFormattingService formatting)
        {
            foreach (object item in controls)
            {
                Control control = item as Control;
                if (control == null)
                {
                    continue;
                }
                DataTable table = TableOf(extender, control);
                string column = extender.GetMappingName(control);
                if ((control is Label || control is ButtonBase || control is GroupBox) && control.Text.Length == 0 && !string.IsNullOrEmpty(column))
                {
                    string caption = formatting.ReplaceRawDescriptions(extender.GetColumnName(control) ?? string.Empty);
                    control.Text = caption.Length == 0 ? caption : char.ToUpper(caption[0]) + caption.Substring(1);
                }
                if (table != null && control.DataBindings.Count == 0 && !(control is Label) && !(control is Syncfusion.Windows.Forms.Grid.GridControlBase))
                {
                    if (control is CheckBox)
                    {
                        control.DataBindings.Add("Checked", table, column, true, DataSourceUpdateMode.OnPropertyChanged);
                    }
                    else if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDownList && ((ComboBox)control).ValueMember.Length > 0)
                    {
                        control.DataBindings.Add(new Binding("SelectedValue", table, column, true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = table.Columns[column].DefaultValue });
                    }
                    else if (control is Syncfusion.Windows.Forms.Tools.CurrencyTextBox)
                    {
                        control.DataBindings.Add("DecimalValue", table, column, true);
                    }
                    else if (control is Syncfusion.Windows.Forms.Tools.DoubleTextBox)
                    {
                        control.DataBindings.Add("DoubleValue", table, column, true);
                    }
                    else if (control is Syncfusion.Windows.Forms.Tools.IntegerTextBox)
                    {
                        control.DataBindings.Add("IntegerValue", table, column, true);
                    }
                    else
                    {
                        control.DataBindings.Add("Text", table, column, true, DataSourceUpdateMode.OnPropertyChanged);
                    }
                }
                if (control.HasChildren)
                {
                    Bind(extender, control.Controls, formatting);
                }
            }
        }

        /// <summary>The extender's table whose column the control shows; null when it shows none.</summary>
        private static DataTable TableOf(AgentControlExtender extender, Control control)
        {
            string column = extender.GetMappingName(control);
            if (string.IsNullOrEmpty(column))
            {
                return null;
            }
            string tableName = extender.GetTableName(control);
            foreach (DataTable table in extender.DataTables)
            {
                if (table.TableName == tableName && table.Columns.Contains(column))
                {
                    return table;
                }
            }
            return null;
        }

        /// <summary>The dictionary of the company's data: the fields of each record table of the store.</summary>
        private sealed class StoreMetaDataLoader : IMetaDataLoader
        {
            private readonly IConnectionInfo _connection;
            private readonly FormattingService _formatting;
            private readonly Dictionary<string, IMetaDataTable> _tables = new Dictionary<string, IMetaDataTable>(StringComparer.OrdinalIgnoreCase);
            private DataTable _lists;

            public StoreMetaDataLoader(IConnectionInfo connection, FormattingService formatting)
            {
                _connection = connection;
                _formatting = formatting;
            }

            public IMetaDataTable GetMetaData(string tableName)
            {
                IMetaDataTable table;
                if (!_tables.TryGetValue(tableName, out table))
                {
                    DataTable fields;
                    try
                    {
                        fields = new DataAccessor(_connection).GetDataTable("select * from " + tableName + " where _RNF_ = -1,-1");
                    }
                    catch (Exception)
                    {
                        fields = null;
                    }
                    table = fields == null ? null : new StoreTable(tableName, fields, _formatting, Lists);
                    _tables[tableName] = table;
                }
                return table;
            }

            /// <summary>The values of the fields of fixed values, read once.</summary>
            private DataTable Lists
            {
                get
                {
                    if (_lists == null)
                    {
                        _lists = new DataAccessor(_connection).GetDataTable("select * from DICTIONARY_FIELD_LIST");
                    }
                    return _lists;
                }
            }

            public IMetaDataTable GetMetaData(string tableName, object loaderInformation)
            {
                return GetMetaData(tableName);
            }

            public IDataField GetMetaDataField(string qualifiedFieldName)
            {
                int dot = qualifiedFieldName.LastIndexOf('.');
                IMetaDataTable table = dot > 0 ? GetMetaData(qualifiedFieldName.Substring(0, dot)) : null;
                return table == null ? null : table[qualifiedFieldName.Substring(dot + 1)];
            }
        }

        private sealed class StoreTable : IMetaDataTable
        {
            private readonly string _name;
            private readonly DataTable _fields;
            private readonly FormattingService _formatting;
            private readonly DataTable _lists;

            public StoreTable(string name, DataTable fields, FormattingService formatting, DataTable lists)
            {
                _name = name;
                _fields = fields;
                _formatting = formatting;
                _lists = lists;
            }

            public IDataField this[string fieldName]
            {
                get
                {
                    DataColumn column = _fields.Columns[fieldName];
                    return column == null ? null : new StoreField(column, _formatting.GetFieldCode(_name, fieldName), _formatting, ListData(column));
                }
            }

            /// <summary>The field's values (Id of the field's type, Description), in order; null when it has no fixed values.</summary>
            private DataSet ListData(DataColumn column)
            {
                DataRow[] values = _lists.Select(string.Format("FTABLE = '{0}' AND FFIELD = '{1}'", _name, column.ColumnName), "ID");
                if (values.Length == 0)
                {
                    return null;
                }
                DataTable list = new DataTable(column.ColumnName);
                ICustomListInformation names = _formatting.GetCustomListInformation(null);
                list.Columns.Add(names.IdFieldName, column.DataType);
                list.Columns.Add(names.DescriptionFieldName, typeof(string));
                foreach (DataRow value in values)
                {
                    list.Rows.Add(Convert.ChangeType(value["ID"], column.DataType), value["DESCRIPTION"]);
                }
                DataSet result = new DataSet();
                result.Tables.Add(list);
                return result;
            }
        }

        private sealed class StoreField : IDataField
        {
            private readonly DataColumn _column;
            private readonly int _code;
            private readonly int _length;
            private readonly DataSet _listData;

            public StoreField(DataColumn column, int code, FormattingService formatting, DataSet listData)
            {
                _column = column;
                _code = code;
                _listData = listData;
                _length = code > 0 ? formatting.GetSectionLength(code, FormattingService.WholeCode) + Math.Max(formatting.GetSectionCount(code) - 1, 0) : Math.Max(column.MaxLength, 0);
            }

            public string FieldName { get { return _column.ColumnName; } }
            public string FieldDescription { get { return string.Empty; } }
            public int FieldLength { get { return _length; } }
            public int ColumnSize { get { return _length; } }
            public Type DataType { get { return _column.DataType; } }
            public int DefaultWidth { get { return 0; } }
            public int NumericDecimalPlaces { get { return _column.DataType == typeof(double) || _column.DataType == typeof(decimal) ? 2 : 0; } }
            public bool NumericCommas { get { return NumericDecimalPlaces > 0; } }
            public bool NumericPercent { get { return false; } }
            public bool NumericPrintZero { get { return true; } }
            public bool NumericSigned { get { return true; } }
            public bool AlphaCapitals { get { return _code > 0; } }
            public bool AlphaRightJustify { get { return false; } }
            public DataSet ListData { get { return _listData; } }
            public int CorrespondenceCode { get { return _code; } }
            public bool Formatted { get { return _code > 0; } }
            public int SectionNumber { get { return FormattingService.WholeCode; } }
        }
    }
}
