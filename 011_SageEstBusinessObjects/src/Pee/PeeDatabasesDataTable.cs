using System;
using System.Data;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeDatabasesDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        private DatabasesRowChangeEventHandler rowChangedHandler;

        private DatabasesRowChangeEventHandler rowChangingHandler;

        private DatabasesRowChangeEventHandler rowDeletedHandler;

        private DatabasesRowChangeEventHandler rowDeletingHandler;

        private DataColumn m_Dbid;
        private DataColumn m_Dbgid;
        private DataColumn m_Dbdir;
        private DataColumn m_Dbname;
        private DataColumn m_Xmlid32;

        public event DatabasesRowChangeEventHandler DatabasesRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                rowChangedHandler = ((DatabasesRowChangeEventHandler)(global::System.Delegate.Combine(rowChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                rowChangedHandler = ((DatabasesRowChangeEventHandler)(global::System.Delegate.Remove(rowChangedHandler, value)));
            }
        }
        
        public event DatabasesRowChangeEventHandler DatabasesRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                rowChangingHandler = ((DatabasesRowChangeEventHandler)(global::System.Delegate.Combine(rowChangingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                rowChangingHandler = ((DatabasesRowChangeEventHandler)(global::System.Delegate.Remove(rowChangingHandler, value)));
            }
        }
        
        public event DatabasesRowChangeEventHandler DatabasesRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                rowDeletedHandler = ((DatabasesRowChangeEventHandler)(global::System.Delegate.Combine(rowDeletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                rowDeletedHandler = ((DatabasesRowChangeEventHandler)(global::System.Delegate.Remove(rowDeletedHandler, value)));
            }
        }
        
        public event DatabasesRowChangeEventHandler DatabasesRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                rowDeletingHandler = ((DatabasesRowChangeEventHandler)(global::System.Delegate.Combine(rowDeletingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                rowDeletingHandler = ((DatabasesRowChangeEventHandler)(global::System.Delegate.Remove(rowDeletingHandler, value)));
            }
        }

        public PeeDatabasesDataTable() : 
                base("PeeDatabasesDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new DataColumn[] {
                            this.m_Dbid};
            this.CaseSensitive = true;
        }

        internal PeeDatabasesDataTable(DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            this.CaseSensitive = true;
        }

        public DatabasesRow this[int index] {
            get {
                return ((DatabasesRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn DBIDColumn {
            get {
                return this.m_Dbid;
            }
        }
        
        internal DataColumn DBGIDColumn {
            get {
                return this.m_Dbgid;
            }
        }
        
        internal DataColumn DBDIRColumn {
            get {
                return this.m_Dbdir;
            }
        }
        
        internal DataColumn DBNAMEColumn {
            get {
                return this.m_Dbname;
            }
        }
        
        internal DataColumn XMLID32Column {
            get {
                return this.m_Xmlid32;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return ((short)(32));
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent() {
            this.m_Dbid = new DataColumn("DBID", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Dbgid = new DataColumn("DBGID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Dbdir = new DataColumn("DBDIR", typeof(string), null, System.Data.MappingType.Element);
            this.m_Dbname = new DataColumn("DBNAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Xmlid32 = new DataColumn("XMLID32", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Dbid);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Dbid}, false));
            this.m_Dbid.AllowDBNull = false;
            this.m_Dbid.Unique = true;
            this.m_Dbid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Dbgid);
            this.m_Dbgid.AllowDBNull = true;
            this.m_Dbgid.Unique = false;
            this.m_Dbgid.MaxLength = 40;
            this.Columns.Add(this.m_Dbdir);
            this.m_Dbdir.AllowDBNull = true;
            this.m_Dbdir.Unique = false;
            this.m_Dbdir.MaxLength = 256;
            this.Columns.Add(this.m_Dbname);
            this.m_Dbname.AllowDBNull = true;
            this.m_Dbname.Unique = false;
            this.m_Dbname.MaxLength = 40;
            this.Columns.Add(this.m_Xmlid32);
            this.m_Xmlid32.AllowDBNull = true;
            this.m_Xmlid32.Unique = false;
            this.m_Xmlid32.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.m_Dbid = base.Columns["DBID"];
            this.m_Dbgid = base.Columns["DBGID"];
            this.m_Dbdir = base.Columns["DBDIR"];
            this.m_Dbname = base.Columns["DBNAME"];
            this.m_Xmlid32 = base.Columns["XMLID32"];
        }

        protected override DataTable CreateInstance() {
            return new PeeDatabasesDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PeeDatabasesDataTable cln = ((PeeDatabasesDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs eventArg) {
            base.OnRowChanged(eventArg);
            if ((this.rowChangedHandler != null)) {
                this.rowChangedHandler(this, new DatabasesRowChangeEvent(((DatabasesRow)(eventArg.Row)), eventArg.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs eventArg) {
            base.OnRowChanging(eventArg);
            if ((this.rowChangingHandler != null)) {
                this.rowChangingHandler(this, new DatabasesRowChangeEvent(((DatabasesRow)(eventArg.Row)), eventArg.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs eventArg) {
            base.OnRowDeleted(eventArg);
            if ((this.rowDeletedHandler != null)) {
                this.rowDeletedHandler(this, new DatabasesRowChangeEvent(((DatabasesRow)(eventArg.Row)), eventArg.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs eventArg) {
            base.OnRowDeleting(eventArg);
            if ((this.rowDeletingHandler != null)) {
                this.rowDeletingHandler(this, new DatabasesRowChangeEvent(((DatabasesRow)(eventArg.Row)), eventArg.Action));
            }
        }
        
        public DatabasesRow NewDatabasesRow() {
            return ((DatabasesRow)(this.NewRow()));
        }
        
        public DatabasesRow AddDatabasesRow(uint dbid) {
            DatabasesRow rowDatabasesRow = ((DatabasesRow)(this.NewRow()));
            rowDatabasesRow.Dbid = dbid;
            this.Rows.Add(rowDatabasesRow);
            return rowDatabasesRow;
        }

        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new DatabasesRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(DatabasesRow);
        }
        
        public void AddDatabasesRow(DatabasesRow row) {
            this.Rows.Add(row);
        }

        public void RemoveDatabasesRow(DatabasesRow row) {
            this.Rows.Remove(row);
        }
        
        public DatabasesRow FindByDbid(uint dbid) {
            return ((DatabasesRow)(this.Rows.Find(new object[] {
                        dbid})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DatabasesRow : DataRow {
            
            private PeeDatabasesDataTable tablePeeDatabasesDataTable;
            
            internal DatabasesRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeDatabasesDataTable = ((PeeDatabasesDataTable)(this.Table));
            }
            
            public uint Dbid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeDatabasesDataTable.DBIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'DBIDColumn\' in table \'tablePeeDatabasesDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeDatabasesDataTable.DBIDColumn] = value;
                }
            }
            
            public string Dbgid {
                get {
                    try {
                        return ((string)(this[this.tablePeeDatabasesDataTable.DBGIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'DBGIDColumn\' in table \'tablePeeDatabasesDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeDatabasesDataTable.DBGIDColumn] = value;
                }
            }
            
            public string Dbdir {
                get {
                    try {
                        return ((string)(this[this.tablePeeDatabasesDataTable.DBDIRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'DBDIRColumn\' in table \'tablePeeDatabasesDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeDatabasesDataTable.DBDIRColumn] = value;
                }
            }
            
            public string Dbname {
                get {
                    try {
                        return ((string)(this[this.tablePeeDatabasesDataTable.DBNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'DBNAMEColumn\' in table \'tablePeeDatabasesDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeDatabasesDataTable.DBNAMEColumn] = value;
                }
            }
            
            public uint Xmlid32 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeDatabasesDataTable.XMLID32Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID32Column\' in table \'tablePeeDatabasesDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeDatabasesDataTable.XMLID32Column] = value;
                }
            }
            
            public bool IsDbgidNull() {
                return this.IsNull(this.tablePeeDatabasesDataTable.DBGIDColumn);
            }
            
            public void SetDbgidNull() {
                this[this.tablePeeDatabasesDataTable.DBGIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsDbdirNull() {
                return this.IsNull(this.tablePeeDatabasesDataTable.DBDIRColumn);
            }
            
            public void SetDbdirNull() {
                this[this.tablePeeDatabasesDataTable.DBDIRColumn] = System.Convert.DBNull;
            }
            
            public bool IsDbnameNull() {
                return this.IsNull(this.tablePeeDatabasesDataTable.DBNAMEColumn);
            }
            
            public void SetDbnameNull() {
                this[this.tablePeeDatabasesDataTable.DBNAMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid32Null() {
                return this.IsNull(this.tablePeeDatabasesDataTable.XMLID32Column);
            }
            
            public void SetXmlid32Null() {
                this[this.tablePeeDatabasesDataTable.XMLID32Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DatabasesRowChangeEvent : System.EventArgs {

            private DatabasesRow eventRow;

            private DataRowAction eventAction;

            public DatabasesRowChangeEvent(DatabasesRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public DatabasesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="DatabasesRowChanged"/>, <see cref="DatabasesRowChanging"/>, <see cref="DatabasesRowDeleted"/>, and <see cref="DatabasesRowDeleting"/> events.
        ///</summary>
        public delegate void DatabasesRowChangeEventHandler(object sender, DatabasesRowChangeEvent e);
    }
}
#pragma warning restore 1591
