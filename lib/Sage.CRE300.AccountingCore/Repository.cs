using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Reflection;
using Sage.Data.CRE;

namespace Sage.CRE300.AccountingCore
{
    /// <summary>
    /// Base of the accounting repositories: a session on the data of a company folder, reached through
    /// the company-data connection (<see cref="tsDbConnection"/>) and its engine. Records are the rows of
    /// the engine's tables (<c>DICTIONARY_FILE_RECORD</c>); a record object's properties are the fields
    /// of the same names. The file number that a session is opened with is the caller's handle of the
    /// data file; the engine reaches the file's tables by name.
    /// </summary>
    public abstract class Repository : IDisposable
    {
        /// <summary>A field that the store numbers itself; it is read, never written.</summary>
        private const string RecordIdField = "RECORDID";

        private static readonly Dictionary<string, DataColumnCollection> s_fields = new Dictionary<string, DataColumnCollection>();

        private string _dataFolder;
        private int _fileNumber;
        private tsDbConnection _connection;

        /// <summary>
        /// Opens the session on the company data folder; the file number is the handle of the data file
        /// the caller opened.
        /// </summary>
        public void OpenSession(string dataFolder, int fileNumber)
        {
            Dispose();
            _dataFolder = dataFolder;
            _fileNumber = fileNumber;
            _connection = OpenCompanyData(dataFolder);
        }

        /// <summary>The company data folder of the session.</summary>
        public string GetDataFolder()
        {
            return _dataFolder;
        }

        public void Dispose()
        {
            if (_connection != null)
            {
                _connection.Close();
                _connection = null;
            }
        }

        /// <summary>
        /// The company-data connection of a folder, open. Every repository and transaction of a folder
        /// uses the same connection string, so they share one engine and its transaction.
        /// </summary>
        public static tsDbConnection OpenCompanyData(string dataFolder)
        {
            tsDbConnection connection = new tsDbConnection();
            connection.ConnectionString = new AccountingConnectionInfo(dataFolder, null, null).ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The records of a table that the condition selects, in the engine's where language; the
        /// values are the condition's <c>__param0</c>, <c>__param1</c>... in order.
        /// </summary>
        protected List<T> Read<T>(string table, string where, params object[] values) where T : new()
        {
            List<T> records = new List<T>();
            foreach (DataRow row in Scan(table, where, values).Rows)
            {
                T record = new T();
                foreach (PropertyInfo property in Fields(record))
                {
                    if (row.Table.Columns.Contains(property.Name) && property.CanWrite)
                    {
                        property.SetValue(record, FromField(row[property.Name], property.PropertyType), null);
                    }
                }
                records.Add(record);
            }
            return records;
        }

        /// <summary>The first record that the condition selects, or null.</summary>
        protected T ReadOne<T>(string table, string where, params object[] values) where T : class, new()
        {
            List<T> records = Read<T>(table, where + " _RNF_ = 0,1", values);
            return records.Count > 0 ? records[0] : null;
        }

        /// <summary>One field of the first record that the condition selects, or null.</summary>
        protected object ReadValue(string table, string field, string where, params object[] values)
        {
            DataTable rows = Scan(table, where + " _RNF_ = 0,1", values, field);
            return rows.Rows.Count > 0 && !(rows.Rows[0][0] is DBNull) ? rows.Rows[0][0] : null;
        }

        /// <summary>Writes a new record.</summary>
        protected void Insert(string table, object record)
        {
            Write(table, record, null, QueryType.Insert, null);
        }

        /// <summary>Writes a record's fields over the records that the condition selects.</summary>
        protected int Update(string table, object record, string where, params object[] values)
        {
            return Write(table, record, where, QueryType.Update, values);
        }

        /// <summary>Removes the records that the condition selects.</summary>
        protected int Delete(string table, string where, params object[] values)
        {
            return Write(table, null, where, QueryType.Delete, values);
        }

        /// <summary>
        /// Counts a number field of a one-record table up by one and returns the new number.
        /// </summary>
        protected double NextNumber(string table, string field)
        {
            IDataBridge bridge = Bridge;
            lock (bridge)
            {
                DataTable rows = bridge.ExecuteScan(table, "_RNF_ = 0,1", new Hashtable(), new Hashtable(), new StringCollection { field }, new Hashtable());
                double number = (rows.Rows.Count == 0 || rows.Rows[0][0] is DBNull ? 0 : Convert.ToDouble(rows.Rows[0][0])) + 1;
                Hashtable fieldValues = new Hashtable();
                fieldValues[field] = number;
                int recordsAffected;
                bridge.ExecuteNonQuery(table, string.Empty, new Hashtable(), fieldValues, rows.Rows.Count == 0 ? QueryType.Insert : QueryType.Update, out recordsAffected);
                return number;
            }
        }

        private IDataBridge Bridge
        {
            get
            {
                if (_connection == null)
                {
                    throw new InvalidOperationException("The repository has no open session.");
                }
                return _connection.DataBridge;
            }
        }

        private DataTable Scan(string table, string where, object[] values, params string[] fields)
        {
            StringCollection columns = new StringCollection();
            columns.AddRange(fields);
            IDataBridge bridge = Bridge;
            lock (bridge)
            {
                return bridge.ExecuteScan(table, where, Parameters(values), new Hashtable(), columns, new Hashtable());
            }
        }

        private int Write(string table, object record, string where, QueryType queryType, object[] values)
        {
            Hashtable fieldValues = new Hashtable();
            if (record != null)
            {
                DataColumnCollection columns = Columns(table);
                foreach (PropertyInfo property in Fields(record))
                {
                    if (columns.Contains(property.Name) && !string.Equals(property.Name, RecordIdField, StringComparison.OrdinalIgnoreCase))
                    {
                        fieldValues[property.Name] = property.GetValue(record, null);
                    }
                }
            }
            IDataBridge bridge = Bridge;
            int recordsAffected;
            lock (bridge)
            {
                bridge.ExecuteNonQuery(table, where ?? string.Empty, Parameters(values), fieldValues, queryType, out recordsAffected);
            }
            return recordsAffected;
        }

        // The fields of a table, read once per table for the process.
        private DataColumnCollection Columns(string table)
        {
            lock (s_fields)
            {
                DataColumnCollection columns;
                if (!s_fields.TryGetValue(table, out columns))
                {
                    columns = Scan(table, "_RNF_ = 0,0", null).Columns;
                    s_fields.Add(table, columns);
                }
                return columns;
            }
        }

        private static PropertyInfo[] Fields(object record)
        {
            return record.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        private static Hashtable Parameters(object[] values)
        {
            Hashtable parameters = new Hashtable();
            for (int i = 0; values != null && i < values.Length; i++)
            {
                parameters["__param" + i] = values[i];
            }
            return parameters;
        }

        private static object FromField(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is DBNull)
            {
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : (target == typeof(string) ? string.Empty : null);
            }
            return target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target);
        }
    }
}
