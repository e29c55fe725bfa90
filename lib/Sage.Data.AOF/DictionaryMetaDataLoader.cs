using System;
using System.Collections.Generic;
using System.Data;
using Sage.Data.MetaData;

namespace Sage.Data.AOF
{
    /// <summary>
    /// The dictionary descriptions of the tables of a connection's store: each field is a column of
    /// the store's table of the record (its type and length), read once per table through the
    /// store's schema query ("select * from TABLE where _RNF_ = -1,-1"). The store keeps no display
    /// rules, list values or company formatting of a field: those stay unset, and fractional numbers
    /// show two decimals.
    /// </summary>
    public class DictionaryMetaDataLoader : IMetaDataLoader
    {
        private readonly IConnectionInfo _connection;
        private readonly Dictionary<string, IMetaDataTable> _tables = new Dictionary<string, IMetaDataTable>(StringComparer.OrdinalIgnoreCase);

        public DictionaryMetaDataLoader(IConnectionInfo connection)
        {
            _connection = connection;
        }

        public IMetaDataTable GetMetaData(string tableName)
        {
            IMetaDataTable table;
            lock (_tables)
            {
                if (!_tables.TryGetValue(tableName, out table))
                {
                    table = new DictionaryTable(new DataAccessor(_connection).GetDataTable("select * from " + tableName + " where _RNF_ = -1,-1"));
                    _tables.Add(tableName, table);
                }
            }
            return table;
        }

        public IMetaDataTable GetMetaData(string tableName, object loaderInformation)
        {
            return GetMetaData(tableName);
        }

        public IDataField GetMetaDataField(string qualifiedFieldName)
        {
            int dot = qualifiedFieldName.LastIndexOf('.');
            return dot < 0 ? null : GetMetaData(qualifiedFieldName.Substring(0, dot))[qualifiedFieldName.Substring(dot + 1)];
        }

        private sealed class DictionaryTable : IMetaDataTable
        {
            private readonly DataTable _table;

            public DictionaryTable(DataTable table)
            {
                _table = table;
            }

            public IDataField this[string fieldName]
            {
                get { return _table.Columns.Contains(fieldName) ? new DictionaryField(_table.Columns[fieldName]) : null; }
            }
        }

        private sealed class DictionaryField : IDataField
        {
            private readonly DataColumn _column;

            public DictionaryField(DataColumn column)
            {
                _column = column;
            }

            public string FieldName { get { return _column.ColumnName; } }
            public string FieldDescription { get { return _column.Caption; } }
            public int FieldLength { get { return _column.MaxLength; } }
            public int ColumnSize { get { return _column.MaxLength; } }
            public Type DataType { get { return _column.DataType; } }
            public int DefaultWidth { get { return 0; } }
            public int NumericDecimalPlaces { get { return _column.DataType == typeof(double) || _column.DataType == typeof(decimal) ? 2 : 0; } }
            public bool NumericCommas { get { return false; } }
            public bool NumericPercent { get { return false; } }
            public bool NumericPrintZero { get { return true; } }
            public bool NumericSigned { get { return true; } }
            public bool AlphaCapitals { get { return false; } }
            public bool AlphaRightJustify { get { return false; } }
            public DataSet ListData { get { return null; } }
            public int CorrespondenceCode { get { return 0; } }
            public bool Formatted { get { return false; } }
            public int SectionNumber { get { return 0; } }
        }
    }
}
