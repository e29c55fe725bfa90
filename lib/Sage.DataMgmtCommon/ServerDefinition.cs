/*
 * A typed DataSet holding four tables: Server, SupportedCollation, Database and DataFile. Two
 * nested relations tie each collation to its server and each file to its database through a hidden
 * integer key column. TypedTable builds each table from column specs, adds that key, and makes
 * every new row an instance of the matching row class, so the tables hand out ServerRow,
 * DatabaseRow and the like. The row classes read columns by name and reach their child rows
 * through the relation names, so those names must match the ones added in the constructor.
 */
using System;
using System.Data;

namespace Sage.DataMgmtCommon
{
    /// <summary>
    /// A plug-in's definition of its server (read from the plug-in's own XML): the versions and service
    /// packs it needs, its collations, and the databases it installs with their files.
    /// </summary>
    public class ServerDefinition : DataSet
    {
        public ServerDefinition()
        {
            // DataSetName is the name of the root element when the set is written to or read from
            // XML.
            DataSetName = "ServerDefinition";
            // The tables must be added before the relations, because the relations reach their
            // columns through the properties below, which look each table up by name.
            Tables.Add(new ServerDataTable());
            Tables.Add(new SupportedCollationDataTable());
            Tables.Add(new DatabaseDataTable());
            Tables.Add(new DataFileDataTable());
            // The parent's Server_Id numbers itself (ownsKey true), while the child's holds the
            // parent's number; Nested puts each collation's element inside its Server element in
            // the XML.
            Relations.Add(new DataRelation("Server_SupportedCollation", Server.Columns["Server_Id"], SupportedCollation.Columns["Server_Id"]) { Nested = true });
            Relations.Add(new DataRelation("Database_DataFile", Database.Columns["Database_Id"], DataFile.Columns["Database_Id"]) { Nested = true });
        }

        public ServerDataTable Server
        {
            get { return (ServerDataTable)Tables["Server"]; }
        }

        public SupportedCollationDataTable SupportedCollation
        {
            get { return (SupportedCollationDataTable)Tables["SupportedCollation"]; }
        }

        public DatabaseDataTable Database
        {
            get { return (DatabaseDataTable)Tables["Database"]; }
        }

        public DataFileDataTable DataFile
        {
            get { return (DataFileDataTable)Tables["DataFile"]; }
        }

        /// <summary>
        /// A table of typed rows; the key column (hidden in the XML) joins a row to its nested rows.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable, System.Collections.Generic.IEnumerable<TRow> where TRow : DataRow
        {
            /// <param name="ownsKey">True when the key numbers this table's rows (false: it names the parent row).</param>
            protected TypedTable(string name, string keyColumn, bool ownsKey, params string[] columns)
            {
                TableName = name;
                foreach (string column in columns)
                {
                    // A spec with any text after a colon becomes an int column; for example
                    // "MinServicePack:int" gives an int column named MinServicePack, while
                    // "DefaultCollation" gives a string column.
                    string[] nameAndType = column.Split(':');
                    Columns.Add(nameAndType[0], nameAndType.Length > 1 ? typeof(int) : typeof(string));
                }
                // The key is added after the spec columns, so it is always the table's last
                // column.
                DataColumn key = Columns.Add(keyColumn, typeof(int));
                // Hidden keeps the key out of the XML as both an element and an attribute.
                key.ColumnMapping = MappingType.Hidden;
                // In parent tables each new row gets the next number; in child tables the value
                // comes from the parent row through the relation.
                key.AutoIncrement = ownsKey;
            }

            /// <summary>
            /// An index outside 0 to Count - 1 throws from Rows.
            /// </summary>
            public TRow this[int index]
            {
                get { return (TRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Tells DataTable which row class it holds, so arrays of rows are made with that type.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // DataTable calls this for every new row; the row constructors are protected
                // internal, so the NonPublic flag is needed for Activator to reach them.
                return (TRow)Activator.CreateInstance(typeof(TRow), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { builder }, null);
            }

            /// <summary>
            /// Lets foreach over a table yield typed rows without casting at each use.
            /// </summary>
            public System.Collections.Generic.IEnumerator<TRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                {
                    yield return (TRow)row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        public class ServerDataTable : TypedTable<ServerRow>
        {
            public ServerDataTable()
                : base("Server", "Server_Id", true, "MinSideBySideVersion:int", "MinSideBySideServicePack:int", "MinServicePack:int", "DefaultCollation")
            {
            }
        }

        public class SupportedCollationDataTable : TypedTable<SupportedCollationRow>
        {
            public SupportedCollationDataTable()
                : base("SupportedCollation", "Server_Id", false, "Collation")
            {
            }
        }

        public class DatabaseDataTable : TypedTable<DatabaseRow>
        {
            public DatabaseDataTable()
                : base("Database", "Database_Id", true, "Name", "Description")
            {
            }
        }

        public class DataFileDataTable : TypedTable<DataFileRow>
        {
            public DataFileDataTable()
                : base("DataFile", "Database_Id", false, "FileType:int", "Filename")
            {
            }
        }

        /// <summary>The server the plug-in needs.</summary>
        public class ServerRow : DataRow
        {
            protected internal ServerRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>The oldest version of another server that may run beside the plug-in's.</summary>
            public int MinSideBySideVersion
            {
                // An empty (DBNull) cell throws InvalidCastException here; the same holds for the
                // other int and string getters that cast directly.
                get { return (int)this["MinSideBySideVersion"]; }
            }

            /// <summary>The service pack that version needs.</summary>
            public int MinSideBySideServicePack
            {
                get { return (int)this["MinSideBySideServicePack"]; }
            }

            /// <summary>The service pack the plug-in's server needs.</summary>
            public int MinServicePack
            {
                get { return (int)this["MinServicePack"]; }
            }

            public string DefaultCollation
            {
                get { return (string)this["DefaultCollation"]; }
            }

            public SupportedCollationRow[] GetSupportedCollationRows()
            {
                // Follows the nested relation by its name and gives an empty array when the server
                // has no collations.
                return Array.ConvertAll(GetChildRows("Server_SupportedCollation"), row => (SupportedCollationRow)row);
            }
        }

        /// <summary>A collation the plug-in's databases work with.</summary>
        public class SupportedCollationRow : DataRow
        {
            protected internal SupportedCollationRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string Collation
            {
                get { return (string)this["Collation"]; }
            }
        }

        /// <summary>A database the plug-in installs.</summary>
        public class DatabaseRow : DataRow
        {
            protected internal DatabaseRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string Name
            {
                get { return (string)this["Name"]; }
            }

            public string Description
            {
                // The only getter that gives null for an empty cell rather than throwing.
                get { return this["Description"] as string; }
            }

            public DataFileRow[] GetDataFileRows()
            {
                // Gives an empty array when the database lists no files.
                return Array.ConvertAll(GetChildRows("Database_DataFile"), row => (DataFileRow)row);
            }
        }

        /// <summary>A file of a database (FileType: the DatabaseFileType's value).</summary>
        public class DataFileRow : DataRow
        {
            protected internal DataFileRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int FileType
            {
                get { return (int)this["FileType"]; }
            }

            public string Filename
            {
                get { return (string)this["Filename"]; }
            }
        }
    }
}
