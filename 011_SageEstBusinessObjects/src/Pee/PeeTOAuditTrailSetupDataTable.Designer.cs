namespace Sage.EstBusinessObjects.Pee {
    using System;
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeTOAuditTrailSetupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private TOAuditTrailSetupRowChangeEventHandler ty;
        
        private TOAuditTrailSetupRowChangeEventHandler tz;
        
        private TOAuditTrailSetupRowChangeEventHandler ua;
        
        private TOAuditTrailSetupRowChangeEventHandler ub;
        
        private global::System.Data.DataColumn m_Nexthdr;
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TOAuditTrailSetupRowChanged"/> event.
        ///</summary>
        public delegate void TOAuditTrailSetupRowChangeEventHandler(object sender, TOAuditTrailSetupRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class TOAuditTrailSetupRowChangeEvent : global::System.EventArgs {
            
            private TOAuditTrailSetupRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public TOAuditTrailSetupRowChangeEvent(TOAuditTrailSetupRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TOAuditTrailSetupRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public event TOAuditTrailSetupRowChangeEventHandler TOAuditTrailSetupRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ty += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ty -= value;
            }
        }
        
        public event TOAuditTrailSetupRowChangeEventHandler TOAuditTrailSetupRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tz += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tz -= value;
            }
        }

        public event TOAuditTrailSetupRowChangeEventHandler TOAuditTrailSetupRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ua += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ua -= value;
            }
        }
        
        public event TOAuditTrailSetupRowChangeEventHandler TOAuditTrailSetupRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ub += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ub -= value;
            }
        }

        public PeeTOAuditTrailSetupDataTable() : 
                base("PeeTOAuditTrailSetupDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }
        
        internal PeeTOAuditTrailSetupDataTable(global::System.Data.DataTable table) {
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
        
        public TOAuditTrailSetupRow this[int index] {
            get {
                return ((TOAuditTrailSetupRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn NEXTHDRColumn {
            get {
                return this.m_Nexthdr;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }
        public short RecordNumber {
            get { return 5; }
        }
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; }
        }

        private void InitializeComponent() {
            this.m_Nexthdr = new global::System.Data.DataColumn("NEXTHDR", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Nexthdr);
            this.m_Nexthdr.AllowDBNull = true;
            this.m_Nexthdr.Unique = false;
            this.m_Nexthdr.DefaultValue = ((uint)(1));
        }

        internal void InitVars() {
            this.m_Nexthdr = base.Columns["NEXTHDR"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeTOAuditTrailSetupDataTable();
        }

        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeeTOAuditTrailSetupDataTable cln = ((PeeTOAuditTrailSetupDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ty != null)) {
                this.ty(this, new TOAuditTrailSetupRowChangeEvent(((TOAuditTrailSetupRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.tz != null)) {
                this.tz(this, new TOAuditTrailSetupRowChangeEvent(((TOAuditTrailSetupRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ua != null)) {
                this.ua(this, new TOAuditTrailSetupRowChangeEvent(((TOAuditTrailSetupRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ub != null)) {
                this.ub(this, new TOAuditTrailSetupRowChangeEvent(((TOAuditTrailSetupRow)(e.Row)), e.Action));
            }
        }
        
        public TOAuditTrailSetupRow NewTOAuditTrailSetupRow() {
            return ((TOAuditTrailSetupRow)(this.NewRow()));
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new TOAuditTrailSetupRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(TOAuditTrailSetupRow);
        }
        
        public void AddTOAuditTrailSetupRow(TOAuditTrailSetupRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveTOAuditTrailSetupRow(TOAuditTrailSetupRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TOAuditTrailSetupRow : global::System.Data.DataRow {
            
            private PeeTOAuditTrailSetupDataTable tablePeeTOAuditTrailSetupDataTable;

            internal TOAuditTrailSetupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeTOAuditTrailSetupDataTable = ((PeeTOAuditTrailSetupDataTable)(this.Table));
            }
            
            public uint Nexthdr {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditTrailSetupDataTable.NEXTHDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NEXTHDRColumn\' in table \'tablePeeTOAuditTrailSetupDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditTrailSetupDataTable.NEXTHDRColumn] = value;
                }
            }
            
            public bool IsNexthdrNull() {
                return this.IsNull(this.tablePeeTOAuditTrailSetupDataTable.NEXTHDRColumn);
            }
            
            public void SetNexthdrNull() {
                this[this.tablePeeTOAuditTrailSetupDataTable.NEXTHDRColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
