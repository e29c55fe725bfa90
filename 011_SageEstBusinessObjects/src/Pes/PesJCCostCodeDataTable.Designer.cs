using System;

namespace Sage.EstBusinessObjects.Pes {

    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PesJCCostCodeDataTable : System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private JCCostCodeRowChangeEventHandler JCCostCodeRowChangingEvent;
        
        private JCCostCodeRowChangeEventHandler JCCostCodeRowChangedEvent;
        
        private JCCostCodeRowChangeEventHandler JCCostCodeRowDeletingEvent;
        
        private JCCostCodeRowChangeEventHandler JCCostCodeRowDeletedEvent;
        
        private System.Data.DataColumn columnCOCOID;
        
        private System.Data.DataColumn columnCCODSC;
        
        public event JCCostCodeRowChangeEventHandler JCCostCodeRowChanged {
            add {
                this.JCCostCodeRowChangedEvent = ((JCCostCodeRowChangeEventHandler)(System.Delegate.Combine(this.JCCostCodeRowChangedEvent, value)));
            }
            remove {
                this.JCCostCodeRowChangedEvent = ((JCCostCodeRowChangeEventHandler)(System.Delegate.Remove(this.JCCostCodeRowChangedEvent, value)));
            }
        }
        
        public event JCCostCodeRowChangeEventHandler JCCostCodeRowChanging {
            add {
                this.JCCostCodeRowChangingEvent = ((JCCostCodeRowChangeEventHandler)(System.Delegate.Combine(this.JCCostCodeRowChangingEvent, value)));
            }
            remove {
                this.JCCostCodeRowChangingEvent = ((JCCostCodeRowChangeEventHandler)(System.Delegate.Remove(this.JCCostCodeRowChangingEvent, value)));
            }
        }
        
        public event JCCostCodeRowChangeEventHandler JCCostCodeRowDeleted {
            add {
                this.JCCostCodeRowDeletedEvent = ((JCCostCodeRowChangeEventHandler)(System.Delegate.Combine(this.JCCostCodeRowDeletedEvent, value)));
            }
            remove {
                this.JCCostCodeRowDeletedEvent = ((JCCostCodeRowChangeEventHandler)(System.Delegate.Remove(this.JCCostCodeRowDeletedEvent, value)));
            }
        }
        
        public event JCCostCodeRowChangeEventHandler JCCostCodeRowDeleting {
            add {
                this.JCCostCodeRowDeletingEvent = ((JCCostCodeRowChangeEventHandler)(System.Delegate.Combine(this.JCCostCodeRowDeletingEvent, value)));
            }
            remove {
                this.JCCostCodeRowDeletingEvent = ((JCCostCodeRowChangeEventHandler)(System.Delegate.Remove(this.JCCostCodeRowDeletingEvent, value)));
            }
        }
        
        public PesJCCostCodeDataTable() {
            this.TableName = "PesJCCostCodeDataTable";
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[1];
            pkColumns[0] = this.columnCOCOID;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PesJCCostCodeDataTable(System.Data.DataTable table) {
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
        
        public JCCostCodeRow this[int index] {
            get {
                return ((JCCostCodeRow)(this.Rows[index]));
            }
        }
        
        internal System.Data.DataColumn COCOIDColumn {
            get {
                return this.columnCOCOID;
            }
        }
        
        internal System.Data.DataColumn CCODSCColumn {
            get {
                return this.columnCCODSC;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 12;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinStandards;
            }
        }

        private void InitializeComponent() {
            this.columnCOCOID = new System.Data.DataColumn("COCOID", typeof(string), null, System.Data.MappingType.Element);
            this.columnCCODSC = new System.Data.DataColumn("CCODSC", typeof(string), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            base.Columns.Add(this.columnCOCOID);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                        this.columnCOCOID}, false));
            this.columnCOCOID.AllowDBNull = false;
            this.columnCOCOID.Unique = true;
            this.columnCOCOID.MaxLength = 15;
            base.Columns.Add(this.columnCCODSC);
            this.columnCCODSC.AllowDBNull = true;
            this.columnCCODSC.Unique = false;
            this.columnCCODSC.MaxLength = 30;
        }
        
        internal void InitVars() {
            this.columnCOCOID = base.Columns["COCOID"];
            this.columnCCODSC = base.Columns["CCODSC"];
        }
        
        protected override System.Data.DataTable CreateInstance() {
            return new PesJCCostCodeDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override System.Data.DataTable Clone() {
            PesJCCostCodeDataTable cln = ((PesJCCostCodeDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.JCCostCodeRowChangedEvent != null)) {
                this.JCCostCodeRowChangedEvent(this, new JCCostCodeRowChangeEvent(((JCCostCodeRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.JCCostCodeRowChangingEvent != null)) {
                this.JCCostCodeRowChangingEvent(this, new JCCostCodeRowChangeEvent(((JCCostCodeRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.JCCostCodeRowDeletedEvent != null)) {
                this.JCCostCodeRowDeletedEvent(this, new JCCostCodeRowChangeEvent(((JCCostCodeRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.JCCostCodeRowDeletingEvent != null)) {
                this.JCCostCodeRowDeletingEvent(this, new JCCostCodeRowChangeEvent(((JCCostCodeRow)(e.Row)), e.Action));
            }
        }
        
        public JCCostCodeRow NewJCCostCodeRow() {
            return ((JCCostCodeRow)(this.NewRow()));
        }
        
        public JCCostCodeRow AddJCCostCodeRow(string cocoid) {
            JCCostCodeRow rowJCCostCodeRow = ((JCCostCodeRow)(this.NewRow()));
            rowJCCostCodeRow.Cocoid = cocoid;
            this.Rows.Add(rowJCCostCodeRow);
            return rowJCCostCodeRow;
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new JCCostCodeRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(JCCostCodeRow);
        }
        
        public void AddJCCostCodeRow(JCCostCodeRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveJCCostCodeRow(JCCostCodeRow row) {
            this.Rows.Remove(row);
        }
        
        public JCCostCodeRow FindByCocoid(string cocoid) {
            return ((JCCostCodeRow)(this.Rows.Find(new object[] {
                        cocoid})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JCCostCodeRow : System.Data.DataRow {
            
            private PesJCCostCodeDataTable tablePesJCCostCodeDataTable;
            
            internal JCCostCodeRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesJCCostCodeDataTable = ((PesJCCostCodeDataTable)(this.Table));
            }
            
            public string Cocoid {
                get {
                    try {
                        return ((string)(this[this.tablePesJCCostCodeDataTable.COCOIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'COCOIDColumn\' in table \'tablePesJCCostCodeDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesJCCostCodeDataTable.COCOIDColumn] = value;
                }
            }
            
            public string Ccodsc {
                get {
                    try {
                        return ((string)(this[this.tablePesJCCostCodeDataTable.CCODSCColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CCODSCColumn\' in table \'tablePesJCCostCodeDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesJCCostCodeDataTable.CCODSCColumn] = value;
                }
            }
            
            public bool IsCcodscNull() {
                return this.IsNull(this.tablePesJCCostCodeDataTable.CCODSCColumn);
            }
            
            public void SetCcodscNull() {
                this[this.tablePesJCCostCodeDataTable.CCODSCColumn] = System.Convert.DBNull;
            }
        }
        
        public class JCCostCodeRowChangeEvent : System.EventArgs {
            
            private JCCostCodeRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            public JCCostCodeRowChangeEvent(JCCostCodeRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public JCCostCodeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void JCCostCodeRowChangeEventHandler(object sender, JCCostCodeRowChangeEvent e);
    }
}
