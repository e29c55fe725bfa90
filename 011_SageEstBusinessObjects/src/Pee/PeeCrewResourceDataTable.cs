namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;

    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;

    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeCrewResourceDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private CrewResourceRowChangeEventHandler crewResourceRowChangingHandler;
        
        private CrewResourceRowChangeEventHandler crewResourceRowChangedHandler;
        
        private CrewResourceRowChangeEventHandler crewResourceRowDeletingHandler;
        
        private CrewResourceRowChangeEventHandler crewResourceRowDeletedHandler;

        private DataColumn _columnResseq;

        private DataColumn _columnRescat;

        private DataColumn _columnResid;

        private DataColumn _columnResdesc;

        private DataColumn _columnResalid;

        private DataColumn _columnResdbid;

        private DataColumn _columnXmlid24;

        public event CrewResourceRowChangeEventHandler CrewResourceRowChanged {
            add {
                this.crewResourceRowChangedHandler = ((CrewResourceRowChangeEventHandler)(System.Delegate.Combine(this.crewResourceRowChangedHandler, value)));
            }
            remove {
                this.crewResourceRowChangedHandler = ((CrewResourceRowChangeEventHandler)(System.Delegate.Remove(this.crewResourceRowChangedHandler, value)));
            }
        }
        
        public event CrewResourceRowChangeEventHandler CrewResourceRowChanging {
            add {
                this.crewResourceRowChangingHandler = ((CrewResourceRowChangeEventHandler)(System.Delegate.Combine(this.crewResourceRowChangingHandler, value)));
            }
            remove {
                this.crewResourceRowChangingHandler = ((CrewResourceRowChangeEventHandler)(System.Delegate.Remove(this.crewResourceRowChangingHandler, value)));
            }
        }
        
        public event CrewResourceRowChangeEventHandler CrewResourceRowDeleted {
            add {
                this.crewResourceRowDeletedHandler = ((CrewResourceRowChangeEventHandler)(System.Delegate.Combine(this.crewResourceRowDeletedHandler, value)));
            }
            remove {
                this.crewResourceRowDeletedHandler = ((CrewResourceRowChangeEventHandler)(System.Delegate.Remove(this.crewResourceRowDeletedHandler, value)));
            }
        }
        
        public event CrewResourceRowChangeEventHandler CrewResourceRowDeleting {
            add {
                this.crewResourceRowDeletingHandler = ((CrewResourceRowChangeEventHandler)(System.Delegate.Combine(this.crewResourceRowDeletingHandler, value)));
            }
            remove {
                this.crewResourceRowDeletingHandler = ((CrewResourceRowChangeEventHandler)(System.Delegate.Remove(this.crewResourceRowDeletingHandler, value)));
            }
        }

        public PeeCrewResourceDataTable()
            : base("PeeCrewResourceDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] columns = new DataColumn[1];
            columns[0] = _columnResseq;
            this.PrimaryKey = columns;
            this.CaseSensitive = true;
        }
        
        internal PeeCrewResourceDataTable(DataTable table) {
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

        public CrewResourceRow this[int index] {
            get {
                return ((CrewResourceRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn RESSEQColumn {
            get {
                return this._columnResseq;
            }
        }
        
        internal DataColumn RESCATColumn {
            get {
                return this._columnRescat;
            }
        }
        
        internal DataColumn RESIDColumn {
            get {
                return this._columnResid;
            }
        }
        
        internal DataColumn RESDESCColumn {
            get {
                return this._columnResdesc;
            }
        }
        
        internal DataColumn RESALIDColumn {
            get {
                return this._columnResalid;
            }
        }
        
        internal DataColumn RESDBIDColumn {
            get {
                return this._columnResdbid;
            }
        }
        
        internal DataColumn XMLID24Column {
            get {
                return this._columnXmlid24;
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
                return 24;
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent() {
            this._columnResseq = new DataColumn("RESSEQ", typeof(uint));
            this._columnRescat = new DataColumn("RESCAT", typeof(ushort));
            this._columnResid = new DataColumn("RESID", typeof(string));
            this._columnResdesc = new DataColumn("RESDESC", typeof(string));
            this._columnResalid = new DataColumn("RESALID", typeof(string));
            this._columnResdbid = new DataColumn("RESDBID", typeof(uint));
            this._columnXmlid24 = new DataColumn("XMLID24", typeof(uint));
        }
        
        private void InitClass() {
            this.Columns.Add(this._columnResseq);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this._columnResseq}, false));
            this._columnResseq.AllowDBNull = false;
            this._columnResseq.Unique = true;
            this._columnResseq.DefaultValue = ((object)(0));

            this.Columns.Add(this._columnRescat);
            this._columnRescat.AllowDBNull = true;
            this._columnRescat.Unique = false;
            this._columnRescat.DefaultValue = ((object)(0));
            this.Columns.Add(this._columnResid);
            this._columnResid.AllowDBNull = true;
            this._columnResid.Unique = false;
            this._columnResid.MaxLength = 20;
            this.Columns.Add(this._columnResdesc);
            this._columnResdesc.AllowDBNull = true;
            this._columnResdesc.Unique = false;
            this._columnResdesc.MaxLength = 70;
            this.Columns.Add(this._columnResalid);
            this._columnResalid.AllowDBNull = true;
            this._columnResalid.Unique = false;
            this._columnResalid.MaxLength = 20;
            this.Columns.Add(this._columnResdbid);
            this._columnResdbid.AllowDBNull = true;
            this._columnResdbid.Unique = false;
            this._columnResdbid.DefaultValue = ((object)(0));
            this.Columns.Add(this._columnXmlid24);
            this._columnXmlid24.AllowDBNull = true;
            this._columnXmlid24.Unique = false;
            this._columnXmlid24.DefaultValue = ((object)(0));
        }
        
        internal void InitVars() {
            this._columnResseq = base.Columns["RESSEQ"];
            this._columnRescat = base.Columns["RESCAT"];
            this._columnResid = base.Columns["RESID"];
            this._columnResdesc = base.Columns["RESDESC"];
            this._columnResalid = base.Columns["RESALID"];
            this._columnResdbid = base.Columns["RESDBID"];
            this._columnXmlid24 = base.Columns["XMLID24"];
        }

        protected override DataTable CreateInstance() {
            return new PeeCrewResourceDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeCrewResourceDataTable cln = ((PeeCrewResourceDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.crewResourceRowChangedHandler != null)) {
                this.crewResourceRowChangedHandler(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.crewResourceRowChangingHandler != null)) {
                this.crewResourceRowChangingHandler(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.crewResourceRowDeletedHandler != null)) {
                this.crewResourceRowDeletedHandler(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.crewResourceRowDeletingHandler != null)) {
                this.crewResourceRowDeletingHandler(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }
        
        public CrewResourceRow NewCrewResourceRow() {
            return ((CrewResourceRow)(this.NewRow()));
        }
        
        public CrewResourceRow AddCrewResourceRow(uint resseq) {
            CrewResourceRow rowCrewResourceRow = ((CrewResourceRow)(this.NewRow()));
            rowCrewResourceRow.Resseq = resseq;
            this.Rows.Add(rowCrewResourceRow);
            return rowCrewResourceRow;
        }
        
        protected override System.Type GetRowType() {
            return typeof(CrewResourceRow);
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new CrewResourceRow(builder);
        }
        
        public void AddCrewResourceRow(CrewResourceRow row) {
            this.Rows.Add(row);
        }

        public void RemoveCrewResourceRow(CrewResourceRow row) {
            this.Rows.Remove(row);
        }
        
        public CrewResourceRow FindByResseq(uint resseq) {
            return ((CrewResourceRow)(this.Rows.Find(new object[] {
                        resseq})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewResourceRow : DataRow {
            
            private PeeCrewResourceDataTable tablePeeCrewResourceDataTable;

            internal CrewResourceRow(DataRowBuilder rb) :
                base(rb) {
                this.tablePeeCrewResourceDataTable = ((PeeCrewResourceDataTable)(this.Table));
            }

            public uint Resseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewResourceDataTable.RESSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RESSEQColumn\' in table \'tablePeeCrewResourceDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeCrewResourceDataTable.RESSEQColumn] = value;
                }
            }
            
            public ushort Rescat {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeCrewResourceDataTable.RESCATColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RESCATColumn\' in table \'tablePeeCrewResourceDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeCrewResourceDataTable.RESCATColumn] = value;
                }
            }
            
            public string Resid {
                get {
                    try {
                        return ((string)(this[this.tablePeeCrewResourceDataTable.RESIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RESIDColumn\' in table \'tablePeeCrewResourceDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewResourceDataTable.RESIDColumn] = value;
                }
            }
            
            public string Resdesc {
                get {
                    try {
                        return ((string)(this[this.tablePeeCrewResourceDataTable.RESDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RESDESCColumn\' in table \'tablePeeCrewResourceDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeCrewResourceDataTable.RESDESCColumn] = value;
                }
            }
            
            public string Resalid {
                get {
                    try {
                        return ((string)(this[this.tablePeeCrewResourceDataTable.RESALIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RESALIDColumn\' in table \'tablePeeCrewResourceDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeCrewResourceDataTable.RESALIDColumn] = value;
                }
            }
            
            public uint Resdbid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewResourceDataTable.RESDBIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RESDBIDColumn\' in table \'tablePeeCrewResourceDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeCrewResourceDataTable.RESDBIDColumn] = value;
                }
            }
            
            public uint Xmlid24 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewResourceDataTable.XMLID24Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID24Column\' in table \'tablePeeCrewResourceDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewResourceDataTable.XMLID24Column] = value;
                }
            }
            
            public bool IsRescatNull() {
                return this.IsNull(this.tablePeeCrewResourceDataTable.RESCATColumn);
            }
            
            public void SetRescatNull() {
                this[this.tablePeeCrewResourceDataTable.RESCATColumn] = System.Convert.DBNull;
            }
            
            public bool IsResidNull() {
                return this.IsNull(this.tablePeeCrewResourceDataTable.RESIDColumn);
            }
            
            public void SetResidNull() {
                this[this.tablePeeCrewResourceDataTable.RESIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsResdescNull() {
                return this.IsNull(this.tablePeeCrewResourceDataTable.RESDESCColumn);
            }
            
            public void SetResdescNull() {
                this[this.tablePeeCrewResourceDataTable.RESDESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsResalidNull() {
                return this.IsNull(this.tablePeeCrewResourceDataTable.RESALIDColumn);
            }
            
            public void SetResalidNull() {
                this[this.tablePeeCrewResourceDataTable.RESALIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsResdbidNull() {
                return this.IsNull(this.tablePeeCrewResourceDataTable.RESDBIDColumn);
            }
            
            public void SetResdbidNull() {
                this[this.tablePeeCrewResourceDataTable.RESDBIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid24Null() {
                return this.IsNull(this.tablePeeCrewResourceDataTable.XMLID24Column);
            }
            
            public void SetXmlid24Null() {
                this[this.tablePeeCrewResourceDataTable.XMLID24Column] = System.Convert.DBNull;
            }
        }

        public class CrewResourceRowChangeEvent : EventArgs {
            
            private CrewResourceRow eventRow;
            
            private DataRowAction eventAction;
            
            public CrewResourceRowChangeEvent(CrewResourceRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CrewResourceRow Row {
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

        public delegate void CrewResourceRowChangeEventHandler(object sender, CrewResourceRowChangeEvent e);
    }
}
