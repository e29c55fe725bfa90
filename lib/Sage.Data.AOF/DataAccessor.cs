/*
 * The data accessor and the contract with the data stores behind it.
 *
 * Provider: an accessor works over plain ADO.NET (IDbConnection, IDbCommand, IDbDataParameter,
 * IDataReader). The connection type comes from IConnectionInfo.DBType through a setting: the
 * environment variable SAGE_DBPROVIDER_<DBTYPE> (upper case, other characters than letters and
 * digits as "_", e.g. SAGE_DBPROVIDER_ACCOUNTING_DATA), else the appSettings key
 * "dbprovider:<DBType>", else the same key in the shared settings file (below), holding the
 * assembly-qualified name of an IDbConnection type with a parameterless constructor. Built in: DBType
 * "SQLServer" (the system and metadata database) is PostgreSQL, Npgsql.NpgsqlConnection. The
 * connection string is IConnectionInfo.ConnectionString.
 *
 * Shared settings: the file Sage.Data.AOF.config in the shared configuration folder
 * (LibraryManager.SharedConfigLocation), appSettings form (<add key="..." value="..."/>), shipped
 * with the suite; a program's own appSettings come first.
 *
 * Command groups: a command named by group and name (GetDataAgent) gets its text from the group's
 * command provider (IDbCommands.Command(name)), an assembly-qualified type named by the setting
 * "dbcommands:<group>" (a program's appSettings, else the shared settings file); the group
 * "RAW_DB_COMMANDS" takes the name as the text.
 *
 * Command language:
 * - A value spec "[!Type:Column:Default|Original:@name]" or "[!Type:@name]" (Type: String, Double,
 *   Boolean, DateTime, Int16, UInt16, Byte, Int32, UInt32, Int64, Guid, Decimal) becomes a parameter
 *   named "@name" of that type. Its value: with a data row (UpdateFromDataTable) the row's column at
 *   the version named (Default is the current value, the original one for a deleted row); else, and
 *   when the table has no such column, the working-set value "@name" (else "name"); else DBNull.
 * - "call ..." / "CALL ...": the specs are cut out of the text (with the commas between them) and
 *   their parameters are bound by position, in order, to the command text that is left, e.g.
 *   "call tspath://shared/X.dll;Ns.Type;method". On the PostgreSQL provider
 *   "CALL [dbo].[name] <specs>" (or "CALL name <specs>") runs the function: SELECT * FROM name(...).
 * - Any other text is plain SQL: each spec is replaced by its "@name" placeholder in place.
 * Reads return the first result set (IDataReader) as a DataTable inside a new DataSet; writes return
 * the records-affected count (ExecuteNonQuery). Values always go to the store as parameters.
 *
 * Write commands of a read: a table read by a command is written back through the insert, update and
 * delete commands that the store's connection works out from the read command (IWriteCommandProvider;
 * the company-data connection gives its procedures' own commands); on another store, those that the
 * provider's command builder makes from the read (a plain SQL select of one table with a primary key).
 * On PostgreSQL, "select top N ..." (the SQL Server form that some reads keep) is run as
 * "select ... limit N".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Sage.AOF;
using Sage.Configuration;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Runs the suite's data commands (see the contract above) on the store an IConnectionInfo
    /// names. Outside a transaction each command opens and closes its connection; inside one, the
    /// transaction's connection serves every command until commit or rollback.
    /// </summary>
    public class DataAccessor : IDisposable
    {
        /// <summary>The DBType of the system and metadata database (PostgreSQL here).</summary>
        public const string SystemDBType = "SQLServer";

        private static readonly Regex SpecPattern = new Regex(
            @"\[!(?<type>\w+):(?:(?<column>[^:\]]+):(?<version>\w+):)?(?<name>@\w+)\]", RegexOptions.Compiled);
        private static readonly Regex CallPattern = new Regex(@"^\s*call\s", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex TopPattern = new Regex(
            @"^\s*select\s+top\s+(?<count>\d+)\s+(?<rest>.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
        private static readonly Regex ProcedurePattern = new Regex(
            @"^\s*call\s+(?:\[?dbo\]?\.)?\[?(?<name>[A-Za-z_][\w]*)\]?\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>The shared settings file (see the contract above).</summary>
        public const string SharedSettingsFile = "Sage.Data.AOF.config";

        private static readonly Dictionary<string, IDbCommands> s_commandProviders = new Dictionary<string, IDbCommands>();
        private static Dictionary<string, string> s_sharedSettings;

        private readonly IConnectionInfo _connectionInfo;
        private readonly DataProvider _provider;
        private readonly List<DataRow> _writtenInTransaction = new List<DataRow>();
        private IDbTransaction _transaction;

        public DataAccessor(IConnectionInfo connectionInfo)
        {
            _connectionInfo = connectionInfo;
            _provider = new DataProvider(this);
        }

        /// <summary>The accessor's connection source and its options.</summary>
        public DataProvider Provider
        {
            get { return _provider; }
        }

        public DataTable GetDataTable(string command)
        {
            return GetDataTable(command, null);
        }

        /// <summary>
        /// Runs a read; the result table lies in a new DataSet.
        /// </summary>
        public DataTable GetDataTable(string command, WorkingSet workingSet)
        {
            DataSet set = new DataSet();
            DataTable table = new DataTable("Table");
            set.Tables.Add(table);
            Run(command, workingSet, null, DataRowVersion.Current, delegate(IDbCommand dbCommand)
            {
                CommandBehavior behavior = _provider.FillSchemaInfo ? CommandBehavior.KeyInfo : CommandBehavior.Default;
                using (IDataReader reader = dbCommand.ExecuteReader(behavior))
                {
                    table.Load(reader);
                }
                return 0;
            });
            return table;
        }

        public DataSet GetDataSet(string command)
        {
            return GetDataTable(command, null).DataSet;
        }

        public DataSet GetDataSet(string command, WorkingSet workingSet)
        {
            return GetDataTable(command, workingSet).DataSet;
        }

        public int ExecuteNonQueryCommand(string command)
        {
            return ExecuteNonQueryCommand(command, null);
        }

        /// <summary>
        /// Runs a write and returns the number of records it affected.
        /// </summary>
        public int ExecuteNonQueryCommand(string command, WorkingSet workingSet)
        {
            return Run(command, workingSet, null, DataRowVersion.Current, dbCommand => dbCommand.ExecuteNonQuery());
        }

        /// <summary>
        /// Writes the added, modified and deleted rows of a table that the command of the command group
        /// read, through the write commands that the store works out from that read command (see the
        /// contract above).
        /// </summary>
        public void UpdateFromDataTable(string commandGroup, string command, DataTable table, WorkingSet workingSet)
        {
            UpdateFromDataTable(GetCommandText(commandGroup, command), table, workingSet);
        }

        public void UpdateFromDataTable(string commandGroup, string command, DataTable table)
        {
            UpdateFromDataTable(commandGroup, command, table, null);
        }

        /// <summary>
        /// Writes the added, modified and deleted rows of a table that the read command (its text)
        /// read, through the write commands worked out from that read command (see the contract above).
        /// </summary>
        public void UpdateFromDataTable(string readCommand, DataTable table)
        {
            UpdateFromDataTable(readCommand, table, null);
        }

        /// <summary>
        /// As <see cref="UpdateFromDataTable(string, DataTable)"/>, the value specs of the commands taking
        /// their values from the working set where the row has no such column.
        /// </summary>
        public void UpdateFromDataTable(string read, DataTable table, WorkingSet workingSet)
        {
            Hashtable commands = new Hashtable();
            try
            {
                IWriteCommandProvider store = _provider.Open() as IWriteCommandProvider;
                if (store == null)
                {
                    UpdateThroughCommandBuilder(read, table, workingSet);
                    return;
                }
                commands["InsertCmd"] = store.WriteCommand(read, DataRowState.Added);
                commands["UpdateCmd"] = store.WriteCommand(read, DataRowState.Modified);
                commands["DeleteCmd"] = store.WriteCommand(read, DataRowState.Deleted);
            }
            finally
            {
                FreeConnection();
            }
            UpdateFromDataTable(commands, table, workingSet, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted);
        }

        /// <summary>
        /// Writes the table's changes with the commands that the provider's command builder makes from
        /// the read (rows matched on the table's primary key).
        /// </summary>
        private void UpdateThroughCommandBuilder(string read, DataTable table, WorkingSet workingSet)
        {
            DbConnection connection = _provider.Open() as DbConnection;
            DbProviderFactory factory = connection == null ? null : DbProviderFactories.GetFactory(connection);
            if (factory == null)
            {
                throw new NotSupportedException(string.Format("The store of '{0}' works out no write commands.", _connectionInfo.DBType));
            }
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            using (DbCommandBuilder builder = factory.CreateCommandBuilder())
            {
                adapter.SelectCommand = connection.CreateCommand();
                adapter.SelectCommand.Transaction = _transaction as DbTransaction;
                Prepare(adapter.SelectCommand, read, workingSet, null, DataRowVersion.Current);
                builder.DataAdapter = adapter;
                builder.ConflictOption = ConflictOption.OverwriteChanges;
                adapter.InsertCommand = builder.GetInsertCommand(true);
                adapter.UpdateCommand = builder.GetUpdateCommand(true);
                adapter.DeleteCommand = builder.GetDeleteCommand(true);
                foreach (DbCommand command in new DbCommand[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
                {
                    command.Transaction = _transaction as DbTransaction;
                }
                adapter.AcceptChangesDuringUpdate = _transaction == null;
                List<DataRow> changed = new List<DataRow>();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Unchanged)
                    {
                        changed.Add(row);
                    }
                }
                adapter.Update(changed.ToArray());
                if (_transaction != null)
                {
                    _writtenInTransaction.AddRange(changed);
                }
            }
        }

        /// <summary>
        /// Writes the rows of the table in the given states: added rows through commands["InsertCmd"],
        /// modified ones through "UpdateCmd", deleted ones through "DeleteCmd", each row's values
        /// bound by its specs, the working set's for the rest. A written row's changes are accepted,
        /// inside a transaction when it commits. A state without its command is skipped.
        /// </summary>
        public void UpdateFromDataTable(Hashtable commands, DataTable table, WorkingSet workingSet, DataViewRowState rowState)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in table.Rows)
            {
                if ((row.RowState == DataRowState.Added && (rowState & DataViewRowState.Added) != 0)
                    || (row.RowState == DataRowState.Modified && (rowState & DataViewRowState.ModifiedCurrent) != 0)
                    || (row.RowState == DataRowState.Deleted && (rowState & DataViewRowState.Deleted) != 0))
                {
                    rows.Add(row);
                }
            }
            foreach (DataRow row in rows)
            {
                string key = row.RowState == DataRowState.Added ? "InsertCmd" : row.RowState == DataRowState.Modified ? "UpdateCmd" : "DeleteCmd";
                string command = commands[key] as string;
                if (string.IsNullOrEmpty(command))
                {
                    continue;
                }
                DataRowVersion current = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                Run(command, workingSet, row, current, dbCommand => dbCommand.ExecuteNonQuery());
                if (_transaction == null)
                {
                    row.AcceptChanges();
                }
                else
                {
                    _writtenInTransaction.Add(row);
                }
            }
        }

        /// <summary>
        /// Gives the table the unique keys of the store's table of the same name (the primary key as
        /// PrimaryKey), where the DataTable holds all their columns. Only the system database's
        /// catalogue is read; other stores leave the table as it is.
        /// </summary>
        public void ApplyUniqueIndexes(DataTable table)
        {
            if (!IsPostgreSql)
            {
                return;
            }
            WorkingSet names = new WorkingSet();
            names.SetValue("@TableName", table.TableName.ToLowerInvariant());
            DataTable indexes = GetDataTable(
                "SELECT i.indexrelid::text AS index_id, i.indisprimary AS is_primary, a.attname AS column_name, k.ord AS ord " +
                "FROM pg_index i JOIN pg_class c ON c.oid = i.indrelid JOIN pg_namespace n ON n.oid = c.relnamespace " +
                "CROSS JOIN LATERAL unnest(i.indkey) WITH ORDINALITY AS k(attnum, ord) " +
                "JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum = k.attnum " +
                "WHERE i.indisunique AND c.relname = [!String:@TableName] AND n.nspname = current_schema() " +
                "ORDER BY i.indisprimary DESC, 1, k.ord", names);
            foreach (DataRow index in indexes.Select("", "is_primary DESC, index_id"))
            {
                string id = (string)index["index_id"];
                if ((long)index["ord"] != 1)
                {
                    continue;
                }
                List<DataColumn> columns = new List<DataColumn>();
                foreach (DataRow part in indexes.Select("index_id = '" + id + "'", "ord"))
                {
                    DataColumn column = FindColumn(table, (string)part["column_name"]);
                    if (column == null)
                    {
                        columns = null;
                        break;
                    }
                    columns.Add(column);
                }
                if (columns == null)
                {
                    continue;
                }
                if ((bool)index["is_primary"] && table.PrimaryKey.Length == 0)
                {
                    table.PrimaryKey = columns.ToArray();
                }
                else if (!HasUnique(table, columns))
                {
                    table.Constraints.Add(new UniqueConstraint(columns.ToArray()));
                }
            }
        }

        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            if (_transaction != null)
            {
                throw new InvalidOperationException("A transaction is already open on this data accessor.");
            }
            IDbConnection connection = _provider.Open();
            _transaction = isolationLevel == IsolationLevel.Unspecified
                ? connection.BeginTransaction()
                : connection.BeginTransaction(isolationLevel);
        }

        public void CommitTransaction()
        {
            EndTransaction(true);
        }

        public void RollbackTransaction()
        {
            EndTransaction(false);
        }

        /// <summary>
        /// Closes the accessor's connection unless a transaction holds it.
        /// </summary>
        public void FreeConnection()
        {
            if (_transaction == null)
            {
                _provider.Close();
            }
        }

        public void Dispose()
        {
            if (_transaction != null)
            {
                EndTransaction(false);
            }
            _provider.Close();
        }

        /// <summary>
        /// The text of a command of a command group (see the contract above).
        /// </summary>
        public static string GetCommandText(string commandGroup, string command)
        {
            if (commandGroup == GetDataAgent.RawCommandGroup)
            {
                return command;
            }
            IDbCommands provider;
            lock (s_commandProviders)
            {
                if (!s_commandProviders.TryGetValue(commandGroup, out provider))
                {
                    string typeName = Setting("dbcommands:" + commandGroup);
                    if (typeName == null)
                    {
                        throw new ArgumentException(string.Format("No command provider serves the command group '{0}'.", commandGroup));
                    }
                    provider = (IDbCommands)Activator.CreateInstance(Type.GetType(typeName, true));
                    s_commandProviders.Add(commandGroup, provider);
                }
            }
            return provider.Command(command);
        }

        /// <summary>
        /// A setting of the program's appSettings, else of the shared settings file; null when neither has it.
        /// </summary>
        internal static string Setting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(value))
            {
                lock (s_commandProviders)
                {
                    if (s_sharedSettings == null)
                    {
                        s_sharedSettings = new Dictionary<string, string>();
                        string file = Path.Combine(LibraryManager.SharedConfigLocation, SharedSettingsFile);
                        if (File.Exists(file))
                        {
                            XmlDocument document = new XmlDocument();
                            document.Load(file);
                            foreach (XmlElement setting in document.GetElementsByTagName("add"))
                            {
                                s_sharedSettings[setting.GetAttribute("key")] = setting.GetAttribute("value");
                            }
                        }
                    }
                    s_sharedSettings.TryGetValue(key, out value);
                }
            }
            return string.IsNullOrEmpty(value) ? null : value;
        }

        internal IConnectionInfo ConnectionInfo
        {
            get { return _connectionInfo; }
        }

        internal bool InTransaction
        {
            get { return _transaction != null; }
        }

        private bool IsPostgreSql
        {
            get { return DataProvider.ConnectionTypeOf(_connectionInfo).FullName == "Npgsql.NpgsqlConnection"; }
        }

        private void EndTransaction(bool commit)
        {
            if (_transaction == null)
            {
                throw new InvalidOperationException("No transaction is open on this data accessor.");
            }
            IDbTransaction transaction = _transaction;
            _transaction = null;
            List<DataRow> written = new List<DataRow>(_writtenInTransaction);
            _writtenInTransaction.Clear();
            try
            {
                if (commit)
                {
                    transaction.Commit();
                    foreach (DataRow row in written)
                    {
                        row.AcceptChanges();
                    }
                }
                else
                {
                    transaction.Rollback();
                }
            }
            finally
            {
                transaction.Dispose();
                _provider.Close();
            }
        }

        private int Run(string command, WorkingSet workingSet, DataRow row, DataRowVersion current, Func<IDbCommand, int> execute)
        {
            IDbConnection connection = _provider.Open();
            try
            {
                using (IDbCommand dbCommand = connection.CreateCommand())
                {
                    dbCommand.Transaction = _transaction;
                    Prepare(dbCommand, command, workingSet, row, current);
                    return execute(dbCommand);
                }
            }
            finally
            {
                if (_transaction == null)
                {
                    _provider.Close();
                }
            }
        }

        /// <summary>
        /// Turns the command text into the command's text and parameters (see the contract above).
        /// </summary>
        private void Prepare(IDbCommand dbCommand, string command, WorkingSet workingSet, DataRow row, DataRowVersion current)
        {
            bool isCall = CallPattern.IsMatch(command);
            List<string> bound = new List<string>();
            List<string> placeholders = new List<string>();
            string text = SpecPattern.Replace(command, delegate(Match spec)
            {
                string name = spec.Groups["name"].Value;
                if (isCall || !bound.Contains(name))
                {
                    bound.Add(name);
                    IDbDataParameter parameter = dbCommand.CreateParameter();
                    parameter.ParameterName = name;
                    SetValue(parameter, spec.Groups["type"].Value, Value(spec, workingSet, row, current));
                    dbCommand.Parameters.Add(parameter);
                    placeholders.Add(name);
                }
                return isCall ? string.Empty : name;
            });
            Match top = isCall || !IsPostgreSql ? Match.Empty : TopPattern.Match(text);
            if (top.Success)
            {
                text = string.Format("select {0} limit {1}", top.Groups["rest"].Value, top.Groups["count"].Value);
            }
            if (isCall)
            {
                text = Regex.Replace(text, @"[\s,]+$", string.Empty);
                Match procedure = ProcedurePattern.Match(text);
                if (procedure.Success && IsPostgreSql)
                {
                    text = string.Format("SELECT * FROM {0}({1})", procedure.Groups["name"].Value, string.Join(", ", placeholders.ToArray()));
                }
            }
            dbCommand.CommandText = text;
        }

        private static object Value(Match spec, WorkingSet workingSet, DataRow row, DataRowVersion current)
        {
            string column = spec.Groups["column"].Value;
            if (row != null && column.Length > 0 && row.Table.Columns.Contains(column))
            {
                DataRowVersion version = string.Equals(spec.Groups["version"].Value, "Original", StringComparison.OrdinalIgnoreCase)
                    ? DataRowVersion.Original
                    : current;
                if (version == DataRowVersion.Original && !row.HasVersion(DataRowVersion.Original))
                {
                    version = DataRowVersion.Current;
                }
                return row[column, version];
            }
            string name = spec.Groups["name"].Value;
            if (workingSet != null)
            {
                if (workingSet.Contains(name))
                {
                    return workingSet.GetValue(name);
                }
                if (workingSet.Contains(name.Substring(1)))
                {
                    return workingSet.GetValue(name.Substring(1));
                }
            }
            return DBNull.Value;
        }

        private void SetValue(IDbDataParameter parameter, string typeName, object value)
        {
            Type type = Type.GetType("System." + typeName, false, true) ?? typeof(string);
            if (IsPostgreSql)
            {
                // PostgreSQL has no unsigned integers: they travel as the next wider signed type
                if (type == typeof(ushort))
                {
                    type = typeof(int);
                }
                else if (type == typeof(uint))
                {
                    type = typeof(long);
                }
                else if (type == typeof(byte))
                {
                    type = typeof(short);
                }
            }
            parameter.DbType = DbTypeOf(type);
            if (value == null || value is DBNull)
            {
                parameter.Value = DBNull.Value;
            }
            else if (type == typeof(Guid))
            {
                parameter.Value = value is Guid ? value : new Guid(value.ToString());
            }
            else
            {
                parameter.Value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
        }

        private static DbType DbTypeOf(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return DbType.Boolean;
                case TypeCode.Byte: return DbType.Byte;
                case TypeCode.Int16: return DbType.Int16;
                case TypeCode.UInt16: return DbType.UInt16;
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.UInt32: return DbType.UInt32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.DateTime: return DbType.DateTime;
                default: return type == typeof(Guid) ? DbType.Guid : DbType.String;
            }
        }

        private static DataColumn FindColumn(DataTable table, string name)
        {
            foreach (DataColumn column in table.Columns)
            {
                if (string.Equals(column.ColumnName, name, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return null;
        }

        private static bool HasUnique(DataTable table, List<DataColumn> columns)
        {
            foreach (Constraint constraint in table.Constraints)
            {
                UniqueConstraint unique = constraint as UniqueConstraint;
                if (unique != null && unique.Columns.Length == columns.Count && new List<DataColumn>(unique.Columns).TrueForAll(columns.Contains))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// A connection of a store that works out the commands writing the rows that a read command
    /// returned (see the contract in DataAccessor).
    /// </summary>
    public interface IWriteCommandProvider
    {
        /// <summary>
        /// The command that writes a row of the state (added, modified or deleted) back to where the
        /// read command read it from; null when the store has none.
        /// </summary>
        string WriteCommand(string readCommand, DataRowState state);
    }

    /// <summary>
    /// The connection source of a data accessor: creates the connection of the provider its store
    /// kind names (see DataAccessor) and holds the options of its reads.
    /// </summary>
    public class DataProvider
    {
        private readonly DataAccessor _accessor;
        private IDbConnection _connection;
        private bool _fillSchemaInfo;

        protected internal DataProvider(DataAccessor accessor)
        {
            _accessor = accessor;
        }

        /// <summary>When true, reads also fill key information into the table's schema.</summary>
        public bool FillSchemaInfo
        {
            get { return _fillSchemaInfo; }
            set { _fillSchemaInfo = value; }
        }

        /// <summary>The accessor's open connection.</summary>
        public IDbConnection GetConnection()
        {
            return Open();
        }

        /// <summary>Gives back a connection from <see cref="GetConnection"/>.</summary>
        public void ReleaseConnection(IDbConnection connection)
        {
            if (ReferenceEquals(connection, _connection))
            {
                _accessor.FreeConnection();
            }
        }

        internal IDbConnection Open()
        {
            if (_connection == null)
            {
                IConnectionInfo info = _accessor.ConnectionInfo;
                if (info == null)
                {
                    throw new InvalidOperationException("The data accessor has no connection information.");
                }
                IDbConnection connection = (IDbConnection)Activator.CreateInstance(ConnectionTypeOf(info));
                connection.ConnectionString = info.ConnectionString;
                connection.Open();
                _connection = connection;
            }
            return _connection;
        }

        internal void Close()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }

        /// <summary>
        /// The IDbConnection type of the store kind (see the contract in DataAccessor).
        /// </summary>
        internal static Type ConnectionTypeOf(IConnectionInfo info)
        {
            if (info == null)
            {
                return typeof(object);
            }
            string dbType = info.DBType ?? string.Empty;
            StringBuilder variable = new StringBuilder("SAGE_DBPROVIDER_");
            foreach (char c in dbType.ToUpperInvariant())
            {
                variable.Append(char.IsLetterOrDigit(c) ? c : '_');
            }
            string typeName = Environment.GetEnvironmentVariable(variable.ToString());
            if (string.IsNullOrEmpty(typeName))
            {
                typeName = DataAccessor.Setting("dbprovider:" + dbType);
            }
            if (string.IsNullOrEmpty(typeName))
            {
                if (dbType != DataAccessor.SystemDBType)
                {
                    throw new InvalidOperationException(string.Format(
                        "No data provider is set for the store kind '{0}' (setting {1} or appSettings dbprovider:{0}).", dbType, variable));
                }
                return typeof(Npgsql.NpgsqlConnection);
            }
            return Type.GetType(typeName, true);
        }
    }
}
