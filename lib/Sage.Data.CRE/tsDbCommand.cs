using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using Sage.Configuration;

namespace Sage.Data.CRE
{
    /// <summary>
    /// A command of the company-data connection. Its text is one of:
    /// - "call &lt;assembly path or tspath URL&gt;;&lt;Namespace.Type&gt;;&lt;method&gt;": the public static method
    ///   (a stored procedure) is called with the command's parameters bound by position to its leading
    ///   parameters (each value converted to the parameter's type), then the connection's engine and the
    ///   out count; the data accessor has already cut the "[!...]" value specs out of the text;
    /// - "select &lt;fields or *&gt; from &lt;table&gt;[ where &lt;condition&gt;]": the engine's query dialect,
    ///   run through <see cref="IDataBridge.ExecuteScan"/>; the command's parameters are the values of
    ///   the condition's __paramX tokens (written @__paramX where the data accessor placed them).
    /// - "insert into &lt;table&gt; values (@FIELD, ...)", "update &lt;table&gt; set @FIELD, ... where &lt;condition&gt;",
    ///   "delete from &lt;table&gt; where &lt;condition&gt;" (<see cref="WriteCommandOfSelect"/>): the engine's insert,
    ///   update or delete of one table; the parameters @FIELD are the fields' values, those of the
    ///   condition's __paramX tokens its values.
    /// Results come back as a DataSet (<see cref="Execute"/>), a reader over its tables, or the count
    /// of records affected.
    /// </summary>
    public class tsDbCommand : IDbCommand
    {
        private static readonly Regex CallPattern = new Regex(@"^\s*call\s+(?<target>.+?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex SelectPattern = new Regex(
            @"^\s*select\s+(?<columns>.+?)\s+from\s+(?<tables>.+?)(?:\s+where\s+(?<where>.*?))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex WritePattern = new Regex(
            @"^\s*(?:(?<insert>insert\s+into)|(?<update>update)|(?<delete>delete\s+from))\s+(?<table>\w+)\s.*?(?:\s+where\s+(?<where>.*?))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly ParameterList _parameters = new ParameterList();
        private tsDbConnection _connection;
        private IDbTransaction _transaction;
        private string _commandText = string.Empty;
        private int _commandTimeout;
        private CommandType _commandType = CommandType.Text;
        private UpdateRowSource _updatedRowSource = UpdateRowSource.None;

        public tsDbCommand()
        {
        }

        public string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? string.Empty; }
        }

        public int CommandTimeout
        {
            get { return _commandTimeout; }
            set { _commandTimeout = value; }
        }

        public CommandType CommandType
        {
            get { return _commandType; }
            set { _commandType = value; }
        }

        public IDbConnection Connection
        {
            get { return _connection; }
            set { _connection = (tsDbConnection)value; }
        }

        public IDataParameterCollection Parameters
        {
            get { return _parameters; }
        }

        public IDbTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        public UpdateRowSource UpdatedRowSource
        {
            get { return _updatedRowSource; }
            set { _updatedRowSource = value; }
        }

        public IDbDataParameter CreateParameter()
        {
            return new Parameter();
        }

        /// <summary>
        /// Runs the command; returns its result tables (none for a procedure that returns nothing).
        /// </summary>
        public DataSet Execute(out int recordsAffected)
        {
            IDataBridge bridge = _connection == null ? null : _connection.DataBridge;
            Type type;
            string method;
            if (CallTarget(_commandText, out type, out method))
            {
                return Call(type, method, bridge, out recordsAffected);
            }
            Match select = SelectPattern.Match(_commandText);
            Match write = WritePattern.Match(_commandText);
            if (!select.Success && !write.Success)
            {
                throw new InvalidOperationException("The company-data connection runs \"call ...\", \"select ... from ...\" and its write commands: " + _commandText);
            }
            if (bridge == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            if (write.Success)
            {
                return Write(write, bridge, out recordsAffected);
            }
            StringCollection columns = new StringCollection();
            foreach (string column in select.Groups["columns"].Value.Split(','))
            {
                columns.Add(column.Trim());
            }
            Hashtable values = new Hashtable();
            foreach (IDataParameter parameter in _parameters)
            {
                values[parameter.ParameterName.TrimStart('@')] = parameter.Value;
            }
            string where = Regex.Replace(select.Groups["where"].Value, @"@(__param\w+)", "$1");
            DataSet result = new DataSet();
            lock (bridge)
            {
                result.Tables.Add(bridge.ExecuteScan(select.Groups["tables"].Value, where, values, new Hashtable(),
                    columns, new Hashtable()));
            }
            recordsAffected = result.Tables[0].Rows.Count;
            return result;
        }

        public int ExecuteNonQuery()
        {
            int recordsAffected;
            Execute(out recordsAffected);
            return recordsAffected;
        }

        public IDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public IDataReader ExecuteReader(CommandBehavior behavior)
        {
            int recordsAffected;
            DataSet result = Execute(out recordsAffected);
            if (result.Tables.Count == 0)
            {
                result.Tables.Add(new DataTable());
            }
            return result.CreateDataReader();
        }

        public object ExecuteScalar()
        {
            int recordsAffected;
            DataSet result = Execute(out recordsAffected);
            return result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0 && result.Tables[0].Columns.Count > 0
                ? result.Tables[0].Rows[0][0]
                : null;
        }

        public void Prepare()
        {
        }

        public void Cancel()
        {
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The command that writes a row of the state back to the table of a "select &lt;fields&gt; from
        /// &lt;table&gt;" read (its fields, the row's values converted to the fields' types in the engine); an
        /// updated or deleted row is matched on all the fields' original values. Null for another read.
        /// </summary>
        internal static string WriteCommandOfSelect(string readCommand, DataRowState state, IDataBridge bridge)
        {
            Match select = SelectPattern.Match(readCommand);
            if (!select.Success || !Regex.IsMatch(select.Groups["tables"].Value, @"^\s*\w+\s*$") || select.Groups["columns"].Value.Trim() == "*")
            {
                return null;
            }
            string table = select.Groups["tables"].Value.Trim();
            DataColumnCollection fields;
            lock (bridge)
            {
                fields = Fields(bridge, table);
            }
            List<string> values = new List<string>();
            List<string> originals = new List<string>();
            foreach (string column in select.Groups["columns"].Value.Split(','))
            {
                string field = column.Trim();
                string type = fields.Contains(field) ? fields[field].DataType.Name : "Object";
                values.Add(string.Format("[!{0}:{1}:Default:@{1}]", type, field));
                originals.Add(string.Format("{1} = [!{0}:{1}:Original:@__paramOriginal{1}]", type, field));
            }
            string where = " where " + string.Join(" AND ", originals.ToArray());
            switch (state)
            {
                case DataRowState.Added:
                    return "insert into " + table + " values (" + string.Join(", ", values.ToArray()) + ")";
                case DataRowState.Modified:
                    return "update " + table + " set " + string.Join(", ", values.ToArray()) + where;
                case DataRowState.Deleted:
                    return "delete from " + table + where;
                default:
                    return null;
            }
        }

        // The fields of a table, with their types in the engine (a scan that reads no record).
        private static DataColumnCollection Fields(IDataBridge bridge, string table)
        {
            return bridge.ExecuteScan(table, "_RNF_ = -1,-1", new Hashtable(), new Hashtable(), null, null).Columns;
        }

        // Runs an insert, update or delete of one table through the engine.
        private DataSet Write(Match write, IDataBridge bridge, out int recordsAffected)
        {
            Hashtable values = new Hashtable();
            Hashtable condition = new Hashtable();
            foreach (IDataParameter parameter in _parameters)
            {
                string name = parameter.ParameterName.TrimStart('@');
                (name.StartsWith("__param", StringComparison.Ordinal) ? condition : values)[name] = parameter.Value;
            }
            QueryType type = write.Groups["insert"].Success ? QueryType.Insert : write.Groups["update"].Success ? QueryType.Update : QueryType.Delete;
            string where = Regex.Replace(write.Groups["where"].Value, @"@(__param\w+)", "$1");
            lock (bridge)
            {
                bridge.ExecuteNonQuery(write.Groups["table"].Value, where, condition, values, type, out recordsAffected);
            }
            return new DataSet();
        }

        /// <summary>
        /// The procedure library type and the procedure name of a "call &lt;assembly&gt;;&lt;type&gt;;&lt;method&gt;"
        /// text (value specs after the method are ignored); false for any other text.
        /// </summary>
        internal static bool CallTarget(string text, out Type type, out string method)
        {
            type = null;
            method = null;
            Match call = CallPattern.Match(text);
            if (!call.Success)
            {
                return false;
            }
            string target = call.Groups["target"].Value;
            string[] parts = target.Split(';');
            if (parts.Length != 3)
            {
                throw new ArgumentException("A call names an assembly, a type and a method, separated by ';': " + target);
            }
            type = Assembly.LoadFrom(PathRegistrar.ResolveUrl(parts[0].Trim())).GetType(parts[1].Trim(), true);
            method = parts[2].Trim().Split(' ')[0];
            return true;
        }

        // Calls the procedure with the parameters' values, the engine and the out count.
        private DataSet Call(Type type, string name, IDataBridge bridge, out int recordsAffected)
        {
            MethodInfo method = type.GetMethod(name, BindingFlags.Public | BindingFlags.Static);
            if (method == null)
            {
                throw new MissingMethodException(type.FullName, name);
            }
            ParameterInfo[] parameters = method.GetParameters();
            int count = parameters.Length - 2;
            if (_parameters.Count != count)
            {
                throw new ArgumentException(string.Format("{0} takes {1} values; the command gives {2}.", name, count, _parameters.Count));
            }
            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < count; i++)
            {
                arguments[i] = ToType(((IDataParameter)_parameters[i]).Value, parameters[i].ParameterType);
            }
            arguments[count] = bridge;
            object result;
            lock ((object)bridge ?? this)
            {
                try
                {
                    result = method.Invoke(null, arguments);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            }
            recordsAffected = (int)arguments[count + 1];
            DataSet set = result as DataSet;
            DataTable table = result as DataTable;
            if (set == null)
            {
                set = table == null ? null : table.DataSet;
                if (set == null)
                {
                    set = new DataSet();
                    if (table != null)
                    {
                        set.Tables.Add(table);
                    }
                }
            }
            return set;
        }

        private static object ToType(object value, Type type)
        {
            if (type == typeof(object))
            {
                return value ?? DBNull.Value;
            }
            if (value == null || value is DBNull)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type == typeof(Guid))
            {
                return new Guid(value.ToString());
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>A value handed to a command.</summary>
        private sealed class Parameter : IDbDataParameter
        {
            private DbType _dbType = DbType.String;
            private ParameterDirection _direction = ParameterDirection.Input;
            private string _parameterName = string.Empty;
            private string _sourceColumn = string.Empty;
            private DataRowVersion _sourceVersion = DataRowVersion.Current;
            private object _value;
            private byte _precision;
            private byte _scale;
            private int _size;

            public DbType DbType
            {
                get { return _dbType; }
                set { _dbType = value; }
            }

            public ParameterDirection Direction
            {
                get { return _direction; }
                set { _direction = value; }
            }

            public bool IsNullable
            {
                get { return true; }
            }

            public string ParameterName
            {
                get { return _parameterName; }
                set { _parameterName = value ?? string.Empty; }
            }

            public string SourceColumn
            {
                get { return _sourceColumn; }
                set { _sourceColumn = value ?? string.Empty; }
            }

            public DataRowVersion SourceVersion
            {
                get { return _sourceVersion; }
                set { _sourceVersion = value; }
            }

            public object Value
            {
                get { return _value; }
                set { _value = value; }
            }

            public byte Precision
            {
                get { return _precision; }
                set { _precision = value; }
            }

            public byte Scale
            {
                get { return _scale; }
                set { _scale = value; }
            }

            public int Size
            {
                get { return _size; }
                set { _size = value; }
            }
        }

        /// <summary>The values of a command, in order, also found by name.</summary>
        private sealed class ParameterList : ArrayList, IDataParameterCollection
        {
            public object this[string parameterName]
            {
                get { return this[IndexOf(parameterName)]; }
                set { this[IndexOf(parameterName)] = value; }
            }

            public bool Contains(string parameterName)
            {
                return IndexOf(parameterName) >= 0;
            }

            public int IndexOf(string parameterName)
            {
                for (int i = 0; i < Count; i++)
                {
                    if (string.Equals(((IDataParameter)this[i]).ParameterName, parameterName, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
                return -1;
            }

            public void RemoveAt(string parameterName)
            {
                RemoveAt(IndexOf(parameterName));
            }
        }
    }
}
