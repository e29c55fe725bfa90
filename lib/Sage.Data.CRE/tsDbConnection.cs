using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Sage.Data.AOF;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The company-data connection, the ADO.NET provider of the store kind "Accounting Data":
    /// connection string "provider=Accounting Data;dbq=&lt;company folder&gt;;uid=..;pwd=..". An open
    /// connection holds the engine (<see cref="DataBridge"/>) of its company folder; its commands
    /// (<see cref="tsDbCommand"/>) call the stored procedures and run the engine's query dialect.
    /// The engine of a connection string is opened once and kept for the process, as the engine kept
    /// its connections: records that one connection locks stay locked for every connection with the
    /// same string until they are unlocked, and are refused to the others.
    /// The rows that a procedure read are written back by the procedures of the same name with
    /// "_INSERT", "_UPDATE" and "_DELETE", called as their StoredProcedureCall attribute says; the rows
    /// of a "select &lt;fields&gt; from &lt;table&gt;" read by the engine's insert, update and delete of the
    /// read's fields in that table (values converted to the fields' types), a row matched on all its
    /// original fields, as a procedure matches it.
    /// </summary>
    public class tsDbConnection : IDbConnection, IWriteCommandProvider
    {
        private static readonly Dictionary<string, DataBridge> s_bridges = new Dictionary<string, DataBridge>();

        private string _connectionString = string.Empty;
        private DataBridge _bridge;

        public tsDbConnection()
        {
        }

        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? string.Empty; }
        }

        public int ConnectionTimeout
        {
            get { return 0; }
        }

        /// <summary>The company data folder (dbq).</summary>
        public string Database
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = _connectionString;
                object folder;
                return builder.TryGetValue("dbq", out folder) ? (string)folder : string.Empty;
            }
        }

        public ConnectionState State
        {
            get { return _bridge == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// What the connections that share one engine have in common: the connection string (see
        /// <see cref="Sage.Data.CRE.Transactional.ConnectionManager"/>).
        /// </summary>
        public string Transactional
        {
            get { return _connectionString; }
        }

        /// <summary>
        /// Forgets the engine kept for the connection string: the connections opened from now on get a
        /// new one; those open keep theirs until they close.
        /// </summary>
        internal static void ForgetEngine(string connectionString)
        {
            lock (s_bridges)
            {
                s_bridges.Remove(connectionString ?? string.Empty);
            }
        }

        /// <summary>The engine of the open connection; null while it is closed.</summary>
        public IDataBridge DataBridge
        {
            get { return _bridge; }
        }

        public void Open()
        {
            if (_bridge != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            string folder = Database;
            lock (s_bridges)
            {
                DataBridge bridge;
                if (!s_bridges.TryGetValue(_connectionString, out bridge))
                {
                    bridge = new DataBridge(folder);
                    s_bridges.Add(_connectionString, bridge);
                }
                _bridge = bridge;
            }
        }

        public void Close()
        {
            _bridge = null;
        }

        public IDbTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Unspecified);
        }

        public IDbTransaction BeginTransaction(IsolationLevel il)
        {
            if (_bridge == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            lock (_bridge)
            {
                return _bridge.BeginTransaction(il);
            }
        }

        public void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("A company-data connection serves the one company folder of its connection string.");
        }

        public IDbCommand CreateCommand()
        {
            tsDbCommand command = new tsDbCommand();
            command.Connection = this;
            return command;
        }

        public void Dispose()
        {
            Close();
        }

        public string WriteCommand(string readCommand, DataRowState state)
        {
            Type type;
            string method;
            if (!tsDbCommand.CallTarget(readCommand, out type, out method))
            {
                return tsDbCommand.WriteCommandOfSelect(readCommand, state, _bridge);
            }
            string suffix = state == DataRowState.Added ? "_INSERT" : state == DataRowState.Modified ? "_UPDATE" : state == DataRowState.Deleted ? "_DELETE" : null;
            MethodInfo writer = suffix == null ? null : type.GetMethod(method + suffix, BindingFlags.Public | BindingFlags.Static);
            StoredProcedureCallAttribute call = writer == null
                ? null
                : (StoredProcedureCallAttribute)Attribute.GetCustomAttribute(writer, typeof(StoredProcedureCallAttribute));
            return call == null ? null : call.Call;
        }
    }
}
