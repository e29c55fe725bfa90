using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Sage.AOF;
using Sage.Messaging;

namespace Sage.Data.AOF
{
    /// <summary>
    /// What the agents that work on data share: the accessor they run on, the tables they work on in
    /// the working set, the dictionary description of a source table, the output names of a request
    /// and the report of a refused value.
    /// </summary>
    public static class AgentData
    {
        private static readonly Dictionary<string, DataTable> s_sourceTables = new Dictionary<string, DataTable>();

        /// <summary>
        /// The accessor of the transaction that the working set holds under the name, else a new one
        /// on the working set's default connection (the IConnectionInfo held under the key that the
        /// value "DefaultConnectionKey" names).
        /// </summary>
        public static DataAccessor Accessor(WorkingSet workingSet, string transactionName)
        {
            DataAccessor accessor = string.IsNullOrEmpty(transactionName) ? null : workingSet.GetValue(transactionName) as DataAccessor;
            return accessor ?? new DataAccessor(DefaultConnection(workingSet));
        }

        public static IConnectionInfo DefaultConnection(WorkingSet workingSet)
        {
            IConnectionInfo connection = null;
            if (workingSet.Contains("DefaultConnectionKey"))
            {
                connection = workingSet.GetValue(workingSet.GetValue("DefaultConnectionKey").ToString()) as IConnectionInfo;
            }
            if (connection == null)
            {
                throw new InvalidOperationException("The working set holds no default connection.");
            }
            return connection;
        }

        /// <summary>
        /// The table of the name in the working set's DataSet of the set name, else the working set's
        /// own value of the table name; null when neither holds it.
        /// </summary>
        public static DataTable Table(WorkingSet workingSet, string dataSetName, string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                return null;
            }
            DataSet set = string.IsNullOrEmpty(dataSetName) ? null : workingSet.GetValue(dataSetName) as DataSet;
            if (set != null && set.Tables.Contains(tableName))
            {
                return set.Tables[tableName];
            }
            return workingSet.GetValue(tableName) as DataTable;
        }

        /// <summary>
        /// The dictionary description of a table of the store: an empty table with its fields and their
        /// types, read once per connection through the store's schema query
        /// ("select * from TABLE where _RNF_ = -1,-1").
        /// </summary>
        public static DataTable SourceTable(WorkingSet workingSet, string sourceTableName)
        {
            IConnectionInfo connection = DefaultConnection(workingSet);
            string key = connection.ConnectionString + "|" + sourceTableName;
            lock (s_sourceTables)
            {
                DataTable table;
                if (!s_sourceTables.TryGetValue(key, out table))
                {
                    table = new DataAccessor(connection).GetDataTable("select * from " + sourceTableName + " where _RNF_ = -1,-1");
                    s_sourceTables.Add(key, table);
                }
                return table;
            }
        }

        /// <summary>
        /// Adds the name to the output names of the request ("OutputParameterNames") when it has them.
        /// </summary>
        public static void AddOutput(WorkingSet workingSet, string name)
        {
            StringCollection outputs = workingSet.GetValue("OutputParameterNames") as StringCollection;
            if (outputs != null && !outputs.Contains(name))
            {
                outputs.Add(name);
            }
        }

        /// <summary>
        /// Reports a problem with a value to the working set's validators ("Validator" message) and
        /// throws it.
        /// </summary>
        public static void Refuse(WorkingSet workingSet, RowColumnException problem)
        {
            workingSet.MessageBoard().SendMessage(new MessageTypeDescriptor("Validator").Xml, problem);
            throw problem;
        }
    }
}
