namespace Sage.EstBusinessObjects.CTL {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TsCUSTOM_LISTSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private global::System.Data.DataColumn columnFLDCOD;
        
        private global::System.Data.DataColumn columnLSTIDX;
        
        private global::System.Data.DataColumn columnLSTITEM;
        
        private global::System.Data.DataColumn columnLSTDEF;
        
        private CUSTOM_LISTSRowChangeEventHandler onCUSTOM_LISTSChanged;
        
        private CUSTOM_LISTSRowChangeEventHandler onCUSTOM_LISTSChanging;
        
        private CUSTOM_LISTSRowChangeEventHandler onCUSTOM_LISTSDeleted;
        
        private CUSTOM_LISTSRowChangeEventHandler onCUSTOM_LISTSDeleting;
        
        public event CUSTOM_LISTSRowChangeEventHandler CUSTOM_LISTSRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onCUSTOM_LISTSChanged = ((CUSTOM_LISTSRowChangeEventHandler)(global::System.Delegate.Combine(this.onCUSTOM_LISTSChanged, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onCUSTOM_LISTSChanged = ((CUSTOM_LISTSRowChangeEventHandler)(global::System.Delegate.Remove(this.onCUSTOM_LISTSChanged, value)));
            }
        }
        
        public event CUSTOM_LISTSRowChangeEventHandler CUSTOM_LISTSRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onCUSTOM_LISTSChanging = ((CUSTOM_LISTSRowChangeEventHandler)(global::System.Delegate.Combine(this.onCUSTOM_LISTSChanging, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onCUSTOM_LISTSChanging = ((CUSTOM_LISTSRowChangeEventHandler)(global::System.Delegate.Remove(this.onCUSTOM_LISTSChanging, value)));
            }
        }
        
        public event CUSTOM_LISTSRowChangeEventHandler CUSTOM_LISTSRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onCUSTOM_LISTSDeleted = ((CUSTOM_LISTSRowChangeEventHandler)(global::System.Delegate.Combine(this.onCUSTOM_LISTSDeleted, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onCUSTOM_LISTSDeleted = ((CUSTOM_LISTSRowChangeEventHandler)(global::System.Delegate.Remove(this.onCUSTOM_LISTSDeleted, value)));
            }
        }
        
        public event CUSTOM_LISTSRowChangeEventHandler CUSTOM_LISTSRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onCUSTOM_LISTSDeleting = ((CUSTOM_LISTSRowChangeEventHandler)(global::System.Delegate.Combine(this.onCUSTOM_LISTSDeleting, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onCUSTOM_LISTSDeleting = ((CUSTOM_LISTSRowChangeEventHandler)(global::System.Delegate.Remove(this.onCUSTOM_LISTSDeleting, value)));
            }
        }
        
        public TsCUSTOM_LISTSDataTable() {
            this.TableName = "TsCUSTOM_LISTSDataTable";
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                            this.columnFLDCOD,
                            this.columnLSTIDX};
        }
        
        internal TsCUSTOM_LISTSDataTable(global::System.Data.DataTable table) {
            this. TableName = table.TableName;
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
        }
        
        public CUSTOM_LISTSRow this[int index] {
            get {
                return ((CUSTOM_LISTSRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn FLDCODColumn {
            get {
                return this.columnFLDCOD;
            }
        }
        
        internal global::System.Data.DataColumn LSTIDXColumn {
            get {
                return this.columnLSTIDX;
            }
        }
        
        internal global::System.Data.DataColumn LSTITEMColumn {
            get {
                return this.columnLSTITEM;
            }
        }
        
        internal global::System.Data.DataColumn LSTDEFColumn {
            get {
                return this.columnLSTDEF;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber
        {
            get { return 4; }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.ControlFile; }
        }

        private void InitializeComponent() {
            this.columnFLDCOD = new global::System.Data.DataColumn("FLDCOD", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.columnLSTIDX = new global::System.Data.DataColumn("LSTIDX", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnLSTITEM = new global::System.Data.DataColumn("LSTITEM", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnLSTDEF = new global::System.Data.DataColumn("LSTDEF", typeof(bool), null, global::System.Data.MappingType.Element);
        }

        private void InitClass() {
            base.Columns.Add(this.columnFLDCOD);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.columnFLDCOD}, false));
            this.columnFLDCOD.AllowDBNull = false;
            this.columnFLDCOD.Unique = false;
            this.columnFLDCOD.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.columnLSTIDX);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.columnLSTIDX}, false));
            this.columnLSTIDX.AllowDBNull = false;
            this.columnLSTIDX.Unique = false;
            this.columnLSTIDX.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnLSTITEM);
            this.columnLSTITEM.AllowDBNull = true;
            this.columnLSTITEM.Unique = false;
            this.columnLSTITEM.MaxLength = 255;
            base.Columns.Add(this.columnLSTDEF);
            this.columnLSTDEF.AllowDBNull = true;
            this.columnLSTDEF.Unique = false;
            this.columnLSTDEF.DefaultValue = false;
        }
        
        internal void InitVars() {
            this.columnFLDCOD = base.Columns["FLDCOD"];
            this.columnLSTIDX = base.Columns["LSTIDX"];
            this.columnLSTITEM = base.Columns["LSTITEM"];
            this.columnLSTDEF = base.Columns["LSTDEF"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new TsCUSTOM_LISTSDataTable();
        }

        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            TsCUSTOM_LISTSDataTable cln = ((TsCUSTOM_LISTSDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.onCUSTOM_LISTSChanged != null)) {
                this.onCUSTOM_LISTSChanged(this, new CUSTOM_LISTSRowChangeEvent(((CUSTOM_LISTSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.onCUSTOM_LISTSChanging != null)) {
                this.onCUSTOM_LISTSChanging(this, new CUSTOM_LISTSRowChangeEvent(((CUSTOM_LISTSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.onCUSTOM_LISTSDeleted != null)) {
                this.onCUSTOM_LISTSDeleted(this, new CUSTOM_LISTSRowChangeEvent(((CUSTOM_LISTSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.onCUSTOM_LISTSDeleting != null)) {
                this.onCUSTOM_LISTSDeleting(this, new CUSTOM_LISTSRowChangeEvent(((CUSTOM_LISTSRow)(e.Row)), e.Action));
            }
        }
        
        public CUSTOM_LISTSRow NewCUSTOM_LISTSRow() {
            return ((CUSTOM_LISTSRow)(this.NewRow()));
        }
        
        public CUSTOM_LISTSRow AddCUSTOM_LISTSRow(ushort fldcod, uint lstidx) {
            CUSTOM_LISTSRow rowCUSTOM_LISTSRow = ((CUSTOM_LISTSRow)(this.NewRow()));
            rowCUSTOM_LISTSRow.Fldcod = fldcod;
            rowCUSTOM_LISTSRow.Lstidx = lstidx;
            this.Rows.Add(rowCUSTOM_LISTSRow);
            return rowCUSTOM_LISTSRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CUSTOM_LISTSRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(CUSTOM_LISTSRow);
        }
        
        public void AddCUSTOM_LISTSRow(CUSTOM_LISTSRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveCUSTOM_LISTSRow(CUSTOM_LISTSRow row) {
            this.Rows.Remove(row);
        }
        
        public CUSTOM_LISTSRow FindByFldcodLstidx(ushort fldcod, uint lstidx) {
            return ((CUSTOM_LISTSRow)(this.Rows.Find(new object[] {
                        fldcod,
                        lstidx})));
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CUSTOM_LISTSRow : global::System.Data.DataRow {
            
            private TsCUSTOM_LISTSDataTable tableTsCUSTOM_LISTSDataTable;
            
            internal CUSTOM_LISTSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTsCUSTOM_LISTSDataTable = ((TsCUSTOM_LISTSDataTable)(this.Table));
            }
            
            public ushort Fldcod {
                get {
                    try {
                        return ((ushort)(this[this.tableTsCUSTOM_LISTSDataTable.FLDCODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLDCODColumn\' in table \'tableTsCUSTOM_LISTSDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTsCUSTOM_LISTSDataTable.FLDCODColumn] = value;
                }
            }
            
            public uint Lstidx {
                get {
                    try {
                        return ((uint)(this[this.tableTsCUSTOM_LISTSDataTable.LSTIDXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LSTIDXColumn\' in table \'tableTsCUSTOM_LISTSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTsCUSTOM_LISTSDataTable.LSTIDXColumn] = value;
                }
            }
            
            public string Lstitem {
                get {
                    try {
                        return ((string)(this[this.tableTsCUSTOM_LISTSDataTable.LSTITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LSTITEMColumn\' in table \'tableTsCUSTOM_LISTSDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTsCUSTOM_LISTSDataTable.LSTITEMColumn] = value;
                }
            }
            
            public bool Lstdef {
                get {
                    try {
                        return ((bool)(this[this.tableTsCUSTOM_LISTSDataTable.LSTDEFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LSTDEFColumn\' in table \'tableTsCUSTOM_LISTSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTsCUSTOM_LISTSDataTable.LSTDEFColumn] = value;
                }
            }
            
            public bool IsLstitemNull() {
                return this.IsNull(this.tableTsCUSTOM_LISTSDataTable.LSTITEMColumn);
            }
            
            public void SetLstitemNull() {
                this[this.tableTsCUSTOM_LISTSDataTable.LSTITEMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLstdefNull() {
                return this.IsNull(this.tableTsCUSTOM_LISTSDataTable.LSTDEFColumn);
            }
            
            public void SetLstdefNull() {
                this[this.tableTsCUSTOM_LISTSDataTable.LSTDEFColumn] = global::System.Convert.DBNull;
            }
        }
        
        public class CUSTOM_LISTSRowChangeEvent : global::System.EventArgs {
            
            private CUSTOM_LISTSRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public CUSTOM_LISTSRowChangeEvent(CUSTOM_LISTSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CUSTOM_LISTSRow Row {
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
        
        public delegate void CUSTOM_LISTSRowChangeEventHandler(object sender, CUSTOM_LISTSRowChangeEvent e);
    }
}
