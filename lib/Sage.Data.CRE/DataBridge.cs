using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Npgsql;
using Sage.Configuration;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The company-data engine over the data store (PostgreSQL): the records of a company's data
    /// files are rows of tables named by the logical names (<c>DICTIONARY_FILE_RECORD</c>). One bridge
    /// serves one company folder on one open connection; records it locks stay locked (PostgreSQL
    /// advisory locks of that connection) until it unlocks them or is disposed.
    /// Settings: SAGE_PG_CONNECTION (environment, else appSettings; default
    /// "Host=localhost;Username=sage;Password=sage;Database=sage") and, for the database of a company
    /// folder, SAGE_COMPANY_DB_&lt;FOLDER NAME&gt; (last folder name, upper case, other than letters and
    /// digits as "_"); without it the database of SAGE_PG_CONNECTION.
    /// </summary>
    public sealed class DataBridge : IDataBridge, IDataBridgeKeys, IDisposable
    {
        private const string DefaultConnection = "Host=localhost;Username=sage;Password=sage;Database=sage";

        private readonly string m_companyFolder;
        private readonly NpgsqlConnection m_connection;
        private readonly Dictionary<string, List<string>> m_heldRecords = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, List<KeyValuePair<string, Type>>> m_fields =
            new Dictionary<string, List<KeyValuePair<string, Type>>>();
        private readonly HashSet<string> m_storeDefaults = new HashSet<string>();

        /// <summary>
        /// Opens the data of a company folder.
        /// </summary>
        public DataBridge(string companyFolder)
        {
            m_companyFolder = companyFolder;
            m_connection = new NpgsqlConnection(ConnectionString(companyFolder));
            m_connection.Open();
        }

        /// <summary>
        /// The connection string of the database that holds a company folder's data.
        /// </summary>
        public static string ConnectionString(string companyFolder)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(LibraryManager.Setting("SAGE_PG_CONNECTION") ?? DefaultConnection);
            string name = string.IsNullOrEmpty(companyFolder)
                ? null
                : Path.GetFileName(companyFolder.Replace('\\', '/').TrimEnd('/'));
            if (!string.IsNullOrEmpty(name))
            {
                StringBuilder key = new StringBuilder("SAGE_COMPANY_DB_");
                foreach (char c in name.ToUpperInvariant())
                {
                    key.Append(char.IsLetterOrDigit(c) ? c : '_');
                }
                builder.Database = LibraryManager.Setting(key.ToString()) ?? builder.Database;
            }
            return builder.ConnectionString;
        }

        public DataTable ExecuteScan(string tables, string where, Hashtable parameters, Hashtable options, StringCollection columns,
            Hashtable columnAliases, LockAction lockAction = LockAction.None, string sort = "")
        {
            List<string> tableNames = new List<string>();
            foreach (string table in tables.Split(','))
            {
                string name = TableName(table, parameters);
                tableNames.Add(name.Contains(".") ? RecordTable(name, columns) : name);
            }
            DataTable result = new DataTable(tableNames[0]);
            if (lockAction == LockAction.Unlock)
            {
                Release(tableNames[0]);
                return result;
            }

            using (NpgsqlCommand command = m_connection.CreateCommand())
            {
                List<string> selected = new List<string>();
                List<Type> types = new List<Type>();
                foreach (string column in columns == null || columns.Count == 0 ? new StringCollection { "*" } : columns)
                {
                    if (column.Trim() == "*")
                    {
                        foreach (string table in tableNames)
                        {
                            foreach (KeyValuePair<string, Type> field in Fields(table))
                            {
                                selected.Add(WhereTranslator.QuoteName(table + "." + field.Key) + " AS " + QuoteAlias(field.Key));
                                types.Add(field.Value);
                                result.Columns.Add(field.Key, field.Value).DefaultValue = Blank(table, field);
                            }
                        }
                        continue;
                    }
                    string alias = columnAliases != null && columnAliases.ContainsKey(column) ? (string)columnAliases[column] : null;
                    string fieldName = column.Substring(column.LastIndexOf('.') + 1).Trim();
                    string fieldTable;
                    KeyValuePair<string, Type> named = FieldOf(column.Contains(".") ? new List<string> { TableName(column.Substring(0, column.LastIndexOf('.')), null) } : tableNames, fieldName, out fieldTable);
                    Type type = named.Value;
                    selected.Add(WhereTranslator.QuoteName(column) + " AS " + QuoteAlias(alias ?? fieldName));
                    types.Add(type);
                    result.Columns.Add(alias ?? fieldName, type).DefaultValue = Blank(fieldTable, named);
                }

                StringBuilder sql = new StringBuilder("SELECT ");
                sql.Append(string.Join(", ", selected.ToArray())).Append(" FROM ");
                sql.Append(string.Join(", ", tableNames.ConvertAll(WhereTranslator.QuoteName).ToArray()));
                int[] range;
                string condition = WhereTranslator.Translate(where, parameters, command, out range);
                if (condition.Length > 0)
                {
                    sql.Append(" WHERE ").Append(condition);
                }
                if (!string.IsNullOrEmpty(sort))
                {
                    sql.Append(" ORDER BY ").Append(OrderBy(sort, result));
                }
                if (range != null)
                {
                    sql.AppendFormat(" OFFSET {0} LIMIT {1}", Math.Max(range[0], 0), range[0] < 0 ? 0 : Math.Max(range[1], 0));
                }
                command.CommandText = sql.ToString();
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    object[] values = new object[types.Count];
                    while (reader.Read())
                    {
                        for (int i = 0; i < values.Length; i++)
                        {
                            object value = reader.GetValue(i);
                            values[i] = value is DBNull || value.GetType() == types[i] ? value : Convert.ChangeType(value, types[i]);
                        }
                        result.Rows.Add(values);
                    }
                }
            }
            result.AcceptChanges();
            if (lockAction == LockAction.Lock)
            {
                Hold(tableNames[0], result);
            }
            return result;
        }

        public void ExecuteNonQuery(string table, string where, Hashtable parameters, Hashtable columnValues, QueryType queryType,
            DataTable result, out int recordsAffected)
        {
            string tableName = WhereTranslator.QuoteName(TableName(table, parameters));
            using (NpgsqlCommand command = m_connection.CreateCommand())
            {
                List<string> fields = new List<string>();
                List<string> values = new List<string>();
                if (queryType != QueryType.Delete && columnValues != null)
                {
                    foreach (DictionaryEntry entry in columnValues)
                    {
                        fields.Add(WhereTranslator.QuoteName((string)entry.Key));
                        values.Add(WhereTranslator.AddValue(command, entry.Value));
                    }
                }
                if (queryType == QueryType.Insert)
                {
                    // a new record holds every field of its file: those not given are zero (a zero date is none), or the store's default
                    string name = TableName(table, parameters);
                    foreach (KeyValuePair<string, Type> field in Fields(name))
                    {
                        object blank = Blank(name, field);
                        if (!fields.Contains(WhereTranslator.QuoteName(field.Key)) && !(blank is DBNull))
                        {
                            fields.Add(WhereTranslator.QuoteName(field.Key));
                            values.Add(WhereTranslator.AddValue(command, blank));
                        }
                    }
                }
                int[] range;
                string condition = WhereTranslator.Translate(where, parameters, command, out range);
                condition = condition.Length > 0 ? " WHERE " + condition : string.Empty;
                switch (queryType)
                {
                    case QueryType.Insert:
                        command.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tableName,
                            string.Join(", ", fields.ToArray()), string.Join(", ", values.ToArray()));
                        break;
                    case QueryType.Update:
                        for (int i = 0; i < fields.Count; i++)
                        {
                            fields[i] += " = " + values[i];
                        }
                        command.CommandText = string.Format("UPDATE {0} SET {1}{2}", tableName, string.Join(", ", fields.ToArray()), condition);
                        break;
                    case QueryType.Delete:
                        command.CommandText = string.Format("DELETE FROM {0}{1}", tableName, condition);
                        break;
                    default:
                        throw new StoredProcedureException("A " + queryType + " is no insert, update or delete: " + table);
                }
                recordsAffected = command.ExecuteNonQuery();
            }
        }

        public void ExecuteNonQuery(string table, string where, Hashtable parameters, Hashtable columnValues, QueryType queryType,
            out int recordsAffected)
        {
            ExecuteNonQuery(table, where, parameters, columnValues, queryType, null, out recordsAffected);
        }

        /// <summary>
        /// "C:\data\new.jct" or "new.jct" and TRANSACTION give JCT_NEW_TRANSACTION; a name without an
        /// extension is a table-set prefix (JCT_NEW gives JCT_NEW_TRANSACTION).
        /// </summary>
        public string GetTableName(string fileName, string recordName)
        {
            string file = Path.GetFileName(fileName.Replace('\\', '/'));
            string extension = Path.GetExtension(file);
            string prefix = extension.Length > 1
                ? extension.Substring(1) + "_" + Path.GetFileNameWithoutExtension(file)
                : file.TrimEnd('_');
            return (prefix + "_" + recordName).ToUpperInvariant();
        }

        public DataTable GetRecordCount(string table)
        {
            string tableName = TableName(table, null);
            using (NpgsqlCommand command = m_connection.CreateCommand())
            {
                command.CommandText = "SELECT count(*) FROM " + WhereTranslator.QuoteName(tableName);
                DataTable result = new DataTable(tableName);
                result.Columns.Add("COUNT_RESULTS", typeof(int));
                result.Rows.Add(Convert.ToInt32(command.ExecuteScalar()));
                result.AcceptChanges();
                return result;
            }
        }

        /// <summary>
        /// Makes the tables of each record of the dictionary for the file (e.g. "new2" of JCT gives
        /// JCT_NEW2_TRANSACTION, JCT_NEW2_BATCH...), shaped like the dictionary's tables already in the
        /// store; tables that exist are kept as they are. A record that a file holds once (its table is
        /// commented "control record" in the schema) is there from the start, with no values. The
        /// company folder, when it exists, gets the file itself (empty: its records are the tables' rows).
        /// </summary>
        public void CreateFile(string fileName, string dictionary, int fileCode)
        {
            string prefix = (dictionary + "_" + Path.GetFileNameWithoutExtension(fileName.Replace('\\', '/')) + "_").ToUpperInvariant();
            SortedDictionary<string, string> templates = new SortedDictionary<string, string>();
            List<string> controlRecords = new List<string>();
            using (NpgsqlCommand command = m_connection.CreateCommand())
            {
                command.CommandText = "SELECT table_name, obj_description(to_regclass(quote_ident(table_name)), 'pg_class') = 'control record' "
                    + "FROM information_schema.tables WHERE table_schema = current_schema() "
                    + "AND starts_with(table_name, @dictionary) ORDER BY table_name";
                command.Parameters.AddWithValue("dictionary", dictionary.ToUpperInvariant() + "_");
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string name = reader.GetString(0);
                        int fileEnd = name.IndexOf('_', dictionary.Length + 1);
                        if (fileEnd > 0 && !templates.ContainsKey(name.Substring(fileEnd + 1)))
                        {
                            templates.Add(name.Substring(fileEnd + 1), name);
                        }
                        if (fileEnd > 0 && !reader.IsDBNull(1) && reader.GetBoolean(1))
                        {
                            controlRecords.Add(name.Substring(fileEnd + 1));
                        }
                    }
                }
            }
            if (templates.Count == 0)
            {
                throw new StoredProcedureException("No dictionary " + dictionary + " in the data store");
            }
            foreach (KeyValuePair<string, string> record in templates)
            {
                using (NpgsqlCommand command = m_connection.CreateCommand())
                {
                    command.CommandText = string.Format("CREATE TABLE IF NOT EXISTS {0} (LIKE {1} INCLUDING ALL)",
                        WhereTranslator.QuoteName(prefix + record.Key), WhereTranslator.QuoteName(record.Value));
                    command.ExecuteNonQuery();
                    if (controlRecords.Contains(record.Key))
                    {
                        command.CommandText = string.Format("INSERT INTO {0} SELECT WHERE NOT EXISTS (SELECT 1 FROM {0})", WhereTranslator.QuoteName(prefix + record.Key));
                        command.ExecuteNonQuery();
                    }
                }
            }
            string folder = string.IsNullOrEmpty(m_companyFolder) ? null : m_companyFolder.Replace('\\', Path.DirectorySeparatorChar);
            string file = Path.GetFileName(fileName.Replace('\\', '/'));
            file = Path.HasExtension(file) ? file : file + "." + dictionary;
            if (folder != null && Directory.Exists(folder)
                && !Array.Exists(Directory.GetFiles(folder), existing => string.Equals(Path.GetFileName(existing), file, StringComparison.OrdinalIgnoreCase)))
            {
                File.WriteAllBytes(Path.Combine(folder, file), new byte[0]);
            }
        }

        /// <summary>
        /// Keeps a key of the file up to date. The data store keeps every order of a table's records
        /// itself, whatever keys the file's users want kept, so there is nothing to switch.
        /// </summary>
        public void ActivateKey(string dictionary, string fileName, int keyNumber)
        {
        }

        /// <summary>
        /// Stops keeping a key of the file up to date (see <see cref="ActivateKey"/>).
        /// </summary>
        public void DeactivateKey(string dictionary, string fileName, int keyNumber)
        {
        }

        /// <summary>
        /// Starts a transaction on the bridge's connection; the bridge's reads and writes run in it
        /// until it is committed or rolled back.
        /// </summary>
        internal IDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return m_connection.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel);
        }

        /// <summary>
        /// Releases the records this bridge holds and closes its connection.
        /// </summary>
        public void Dispose()
        {
            if (m_connection.State == ConnectionState.Open)
            {
                foreach (string table in new List<string>(m_heldRecords.Keys))
                {
                    Release(table);
                }
            }
            m_connection.Dispose();
        }


        // A table of the tables argument: a name, or a __paramX token whose value is the name.
        private static string TableName(string table, Hashtable parameters)
        {
            string name = table.Trim();
            if (parameters != null && name.StartsWith("__param", StringComparison.OrdinalIgnoreCase) && parameters.ContainsKey(name))
            {
                name = ((string)parameters[name]).Trim();
            }
            return name.ToUpperInvariant();
        }

        // A data file named as a table ("NEW.JCT"): the table of its record that holds the first field read
        // (JCT_NEW_TRANSACTION for TJOB); the name as it is when no record of the file holds it.
        private string RecordTable(string file, StringCollection columns)
        {
            string field = columns == null || columns.Count == 0 ? "*" : columns[0].Trim();
            using (NpgsqlCommand command = m_connection.CreateCommand())
            {
                command.CommandText = "SELECT table_name FROM information_schema.columns WHERE table_schema = current_schema() "
                    + "AND left(table_name, length(@prefix)) = @prefix AND column_name = @field ORDER BY table_name LIMIT 1";
                command.Parameters.AddWithValue("prefix", (Path.GetExtension(file).TrimStart('.') + "_" + Path.GetFileNameWithoutExtension(file) + "_").ToUpperInvariant());
                command.Parameters.AddWithValue("field", field.Substring(field.LastIndexOf('.') + 1).ToUpperInvariant());
                return command.ExecuteScalar() as string ?? file;
            }
        }

        // The fields of a table in order, each with the type the engine gives it: the store's type, or
        // for the domains uint1, uint2 and uint4 the unsigned type they stand for; those with a default in the store are noted.
        private List<KeyValuePair<string, Type>> Fields(string table)
        {
            List<KeyValuePair<string, Type>> fields;
            if (m_fields.TryGetValue(table, out fields))
            {
                return fields;
            }
            fields = new List<KeyValuePair<string, Type>>();
            using (NpgsqlCommand command = m_connection.CreateCommand())
            {
                command.CommandText = "SELECT column_name, data_type, domain_name, column_default IS NOT NULL FROM information_schema.columns "
                    + "WHERE table_schema = current_schema() AND table_name = @table ORDER BY ordinal_position";
                command.Parameters.AddWithValue("table", table);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string domain = reader.IsDBNull(2) ? reader.GetString(1) : reader.GetString(2);
                        fields.Add(new KeyValuePair<string, Type>(reader.GetString(0), ClrType(domain)));
                        if (reader.GetBoolean(3))
                        {
                            m_storeDefaults.Add(table + "." + reader.GetString(0));
                        }
                    }
                }
            }
            if (fields.Count == 0)
            {
                throw new StoredProcedureException("No table " + table + " in the data store");
            }
            m_fields.Add(table, fields);
            return fields;
        }

        private KeyValuePair<string, Type> FieldOf(List<string> tables, string fieldName, out string fieldTable)
        {
            foreach (string table in tables)
            {
                foreach (KeyValuePair<string, Type> field in Fields(table))
                {
                    if (string.Equals(field.Key, fieldName, StringComparison.OrdinalIgnoreCase))
                    {
                        fieldTable = table;
                        return field;
                    }
                }
            }
            throw new StoredProcedureException("No field " + fieldName + " in " + string.Join(", ", tables.ToArray()));
        }

        // What a new record of the table holds in the field when it is given none: zero or blank; none
        // (DBNull) for a date or a field that the store fills (a serial record id).
        private object Blank(string table, KeyValuePair<string, Type> field)
        {
            if (field.Value == typeof(DateTime) || m_storeDefaults.Contains(table + "." + field.Key))
            {
                return DBNull.Value;
            }
            return field.Value == typeof(string) ? string.Empty : Activator.CreateInstance(field.Value);
        }

        private static Type ClrType(string storeType)
        {
            switch (storeType)
            {
                case "uint4": return typeof(uint);
                case "uint2": return typeof(ushort);
                case "uint1": return typeof(byte);
                case "smallint": return typeof(short);
                case "integer": return typeof(int);
                case "bigint": return typeof(long);
                case "double precision": return typeof(double);
                case "numeric": return typeof(decimal);
                case "boolean": return typeof(bool);
                case "uuid": return typeof(Guid);
                case "date":
                case "timestamp without time zone": return typeof(DateTime);
                default: return typeof(string);
            }
        }

        private static string OrderBy(string sort, DataTable result)
        {
            List<string> keys = new List<string>();
            foreach (string item in sort.Split(','))
            {
                string key = item.Trim();
                string direction = string.Empty;
                int space = key.LastIndexOf(' ');
                if (space > 0)
                {
                    string word = key.Substring(space + 1).ToUpperInvariant();
                    if (word == "ASC" || word == "DESC")
                    {
                        direction = " " + word;
                        key = key.Substring(0, space).Trim();
                    }
                }
                keys.Add((result.Columns.Contains(key) ? QuoteAlias(result.Columns[key].ColumnName) : WhereTranslator.QuoteName(key)) + direction);
            }
            return string.Join(", ", keys.ToArray());
        }

        private static string QuoteAlias(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        // Locks each record read for this bridge; a record another caller holds refuses the whole
        // read, and the records this read took are let go again.
        private void Hold(string table, DataTable records)
        {
            List<string> held;
            if (!m_heldRecords.TryGetValue(table, out held))
            {
                held = new List<string>();
                m_heldRecords.Add(table, held);
            }
            List<string> taken = new List<string>();
            foreach (DataRow row in records.Rows)
            {
                string key = string.Join("\u0001", Array.ConvertAll(row.ItemArray, value => Convert.ToString(value, CultureInfo.InvariantCulture)));
                if (held.Contains(key) || taken.Contains(key))
                {
                    continue;
                }
                if (!AdvisoryLock("pg_try_advisory_lock", table, key))
                {
                    foreach (string record in taken)
                    {
                        AdvisoryLock("pg_advisory_unlock", table, record);
                    }
                    throw new StoredProcedureException(string.Format("Record in use: {0} {1}", table, key.Replace('\u0001', ' ')));
                }
                taken.Add(key);
            }
            held.AddRange(taken);
        }

        private void Release(string table)
        {
            List<string> held;
            if (m_heldRecords.TryGetValue(table, out held))
            {
                foreach (string key in held)
                {
                    AdvisoryLock("pg_advisory_unlock", table, key);
                }
                m_heldRecords.Remove(table);
            }
        }

        private bool AdvisoryLock(string function, string table, string key)
        {
            using (NpgsqlCommand command = m_connection.CreateCommand())
            {
                command.CommandText = "SELECT " + function + "(hashtext(@table), hashtext(@key))";
                command.Parameters.AddWithValue("table", table);
                command.Parameters.AddWithValue("key", key);
                return (bool)command.ExecuteScalar();
            }
        }
    }
}
