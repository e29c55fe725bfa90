namespace Sage.EstBusinessObjects.Mim {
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
    public class MimVariableDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private VariableRowChangeEventHandler variableRowChangingHandler;
        
        private VariableRowChangeEventHandler variableRowChangedHandler;
        
        private VariableRowChangeEventHandler variableRowDeletingHandler;
        
        private VariableRowChangeEventHandler variableRowDeletedHandler;

        private DataColumn _columnVar;

        private DataColumn _columnDummy;

        public event VariableRowChangeEventHandler VariableRowChanged {
            add {
                this.variableRowChangedHandler = ((VariableRowChangeEventHandler)(System.Delegate.Combine(this.variableRowChangedHandler, value)));
            }
            remove {
                this.variableRowChangedHandler = ((VariableRowChangeEventHandler)(System.Delegate.Remove(this.variableRowChangedHandler, value)));
            }
        }
        
        public event VariableRowChangeEventHandler VariableRowChanging {
            add {
                this.variableRowChangingHandler = ((VariableRowChangeEventHandler)(System.Delegate.Combine(this.variableRowChangingHandler, value)));
            }
            remove {
                this.variableRowChangingHandler = ((VariableRowChangeEventHandler)(System.Delegate.Remove(this.variableRowChangingHandler, value)));
            }
        }
        
        public event VariableRowChangeEventHandler VariableRowDeleted {
            add {
                this.variableRowDeletedHandler = ((VariableRowChangeEventHandler)(System.Delegate.Combine(this.variableRowDeletedHandler, value)));
            }
            remove {
                this.variableRowDeletedHandler = ((VariableRowChangeEventHandler)(System.Delegate.Remove(this.variableRowDeletedHandler, value)));
            }
        }
        
        public event VariableRowChangeEventHandler VariableRowDeleting {
            add {
                this.variableRowDeletingHandler = ((VariableRowChangeEventHandler)(System.Delegate.Combine(this.variableRowDeletingHandler, value)));
            }
            remove {
                this.variableRowDeletingHandler = ((VariableRowChangeEventHandler)(System.Delegate.Remove(this.variableRowDeletingHandler, value)));
            }
        }

        public MimVariableDataTable()
            : base("MimVariableDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] columns = new DataColumn[1];
            columns[0] = _columnVar;
            this.PrimaryKey = columns;
        }
        
        internal MimVariableDataTable(DataTable table) {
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
        }

        public VariableRow this[int index] {
            get {
                return ((VariableRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn VARColumn {
            get {
                return this._columnVar;
            }
        }
        
        internal DataColumn DUMMYColumn {
            get {
                return this._columnDummy;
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
                return 5;
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.MiWinMeansData;
            }
        }
        
        private void InitializeComponent() {
            this._columnVar = new DataColumn("VAR", typeof(string));
            this._columnDummy = new DataColumn("DUMMY", typeof(ushort));
        }
        
        private void InitClass() {
            this.Columns.Add(this._columnVar);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this._columnVar}, false));
            this._columnVar.AllowDBNull = false;
            this._columnVar.Unique = true;
            this._columnVar.MaxLength = 20;
            this.Columns.Add(this._columnDummy);
            this._columnDummy.AllowDBNull = true;
            this._columnDummy.Unique = false;
            this._columnDummy.DefaultValue = ((object)(0));
        }
        
        internal void InitVars() {
            this._columnVar = base.Columns["VAR"];
            this._columnDummy = base.Columns["DUMMY"];
        }

        protected override DataTable CreateInstance() {
            return new MimVariableDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MimVariableDataTable cln = ((MimVariableDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.variableRowChangedHandler != null)) {
                this.variableRowChangedHandler(this, new VariableRowChangeEvent(((VariableRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.variableRowChangingHandler != null)) {
                this.variableRowChangingHandler(this, new VariableRowChangeEvent(((VariableRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.variableRowDeletedHandler != null)) {
                this.variableRowDeletedHandler(this, new VariableRowChangeEvent(((VariableRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.variableRowDeletingHandler != null)) {
                this.variableRowDeletingHandler(this, new VariableRowChangeEvent(((VariableRow)(e.Row)), e.Action));
            }
        }
        
        public VariableRow NewVariableRow() {
            return ((VariableRow)(this.NewRow()));
        }
        
        public VariableRow AddVariableRow(string var) {
            VariableRow rowVariableRow = ((VariableRow)(this.NewRow()));
            rowVariableRow.Var = var;
            this.Rows.Add(rowVariableRow);
            return rowVariableRow;
        }
        
        protected override System.Type GetRowType() {
            return typeof(VariableRow);
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new VariableRow(builder);
        }
        
        public void AddVariableRow(VariableRow row) {
            this.Rows.Add(row);
        }

        public void RemoveVariableRow(VariableRow row) {
            this.Rows.Remove(row);
        }
        
        public VariableRow FindByVar(string var) {
            return ((VariableRow)(this.Rows.Find(new object[] {
                        var})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VariableRow : DataRow {
            
            private MimVariableDataTable tableMimVariableDataTable;

            internal VariableRow(DataRowBuilder rb) :
                base(rb) {
                this.tableMimVariableDataTable = ((MimVariableDataTable)(this.Table));
            }

            public string Var {
                get {
                    try {
                        return ((string)(this[this.tableMimVariableDataTable.VARColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VARColumn\' in table \'tableMimVariableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimVariableDataTable.VARColumn] = value;
                }
            }

            public ushort Dummy {
                get {
                    try {
                        return ((ushort)(this[this.tableMimVariableDataTable.DUMMYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DUMMYColumn\' in table \'tableMimVariableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimVariableDataTable.DUMMYColumn] = value;
                }
            }
            
            public bool IsDummyNull() {
                return this.IsNull(this.tableMimVariableDataTable.DUMMYColumn);
            }
            
            public void SetDummyNull() {
                this[this.tableMimVariableDataTable.DUMMYColumn] = System.Convert.DBNull;
            }
        }

        public class VariableRowChangeEvent : EventArgs {
            
            private VariableRow eventRow;
            
            private DataRowAction eventAction;
            
            public VariableRowChangeEvent(VariableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VariableRow Row {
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

        public delegate void VariableRowChangeEventHandler(object sender, VariableRowChangeEvent e);
    }
}
