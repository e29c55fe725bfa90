using System;

namespace Sage.EstBusinessObjects.Pwa {

    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PwaModelListItemDataTable : System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private ModelListItemRowChangeEventHandler ModelListItemRowChangingEvent;
        
        private ModelListItemRowChangeEventHandler ModelListItemRowChangedEvent;
        
        private ModelListItemRowChangeEventHandler ModelListItemRowDeletingEvent;
        
        private ModelListItemRowChangeEventHandler ModelListItemRowDeletedEvent;
        
        private System.Data.DataColumn columnMLIMNUM;
        
        private System.Data.DataColumn columnMLILNUM;
        
        private System.Data.DataColumn columnMLIINUM;
        
        private System.Data.DataColumn columnMLIVALU;
        
        private System.Data.DataColumn columnMLIDESC;

        private System.Data.DataColumn columnXMLID10;

        public event ModelListItemRowChangeEventHandler ModelListItemRowChanged {
            add {
                this.ModelListItemRowChangedEvent = ((ModelListItemRowChangeEventHandler)(System.Delegate.Combine(this.ModelListItemRowChangedEvent, value)));
            }
            remove {
                this.ModelListItemRowChangedEvent = ((ModelListItemRowChangeEventHandler)(System.Delegate.Remove(this.ModelListItemRowChangedEvent, value)));
            }
        }
        
        public event ModelListItemRowChangeEventHandler ModelListItemRowChanging {
            add {
                this.ModelListItemRowChangingEvent = ((ModelListItemRowChangeEventHandler)(System.Delegate.Combine(this.ModelListItemRowChangingEvent, value)));
            }
            remove {
                this.ModelListItemRowChangingEvent = ((ModelListItemRowChangeEventHandler)(System.Delegate.Remove(this.ModelListItemRowChangingEvent, value)));
            }
        }
        
        public event ModelListItemRowChangeEventHandler ModelListItemRowDeleted {
            add {
                this.ModelListItemRowDeletedEvent = ((ModelListItemRowChangeEventHandler)(System.Delegate.Combine(this.ModelListItemRowDeletedEvent, value)));
            }
            remove {
                this.ModelListItemRowDeletedEvent = ((ModelListItemRowChangeEventHandler)(System.Delegate.Remove(this.ModelListItemRowDeletedEvent, value)));
            }
        }
        
        public event ModelListItemRowChangeEventHandler ModelListItemRowDeleting {
            add {
                this.ModelListItemRowDeletingEvent = ((ModelListItemRowChangeEventHandler)(System.Delegate.Combine(this.ModelListItemRowDeletingEvent, value)));
            }
            remove {
                this.ModelListItemRowDeletingEvent = ((ModelListItemRowChangeEventHandler)(System.Delegate.Remove(this.ModelListItemRowDeletingEvent, value)));
            }
        }
        
        public PwaModelListItemDataTable() {
            this.TableName = "PwaModelListItemDataTable";
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[3];
            pkColumns[0] = this.columnMLIMNUM;
            pkColumns[1] = this.columnMLILNUM;
            pkColumns[2] = this.columnMLIINUM;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PwaModelListItemDataTable(System.Data.DataTable table) {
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
        
        public ModelListItemRow this[int index] {
            get {
                return ((ModelListItemRow)(this.Rows[index]));
            }
        }
        
        internal System.Data.DataColumn MLIMNUMColumn {
            get {
                return this.columnMLIMNUM;
            }
        }
        
        internal System.Data.DataColumn MLILNUMColumn {
            get {
                return this.columnMLILNUM;
            }
        }
        
        internal System.Data.DataColumn MLIINUMColumn {
            get {
                return this.columnMLIINUM;
            }
        }
        
        internal System.Data.DataColumn MLIVALUColumn {
            get {
                return this.columnMLIVALU;
            }
        }
        
        internal System.Data.DataColumn MLIDESCColumn {
            get {
                return this.columnMLIDESC;
            }
        }

        internal System.Data.DataColumn XMLID10Column {
            get {
                return this.columnXMLID10;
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
                return 10;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinAssembly;
            }
        }

        private void InitializeComponent() {
            this.columnMLIMNUM = new System.Data.DataColumn("MLIMNUM", typeof(uint), null, System.Data.MappingType.Element);
            this.columnMLILNUM = new System.Data.DataColumn("MLILNUM", typeof(uint), null, System.Data.MappingType.Element);
            this.columnMLIINUM = new System.Data.DataColumn("MLIINUM", typeof(uint), null, System.Data.MappingType.Element);
            this.columnMLIVALU = new System.Data.DataColumn("MLIVALU", typeof(string), null, System.Data.MappingType.Element);
            this.columnMLIDESC = new System.Data.DataColumn("MLIDESC", typeof(string), null, System.Data.MappingType.Element);
            this.columnXMLID10 = new System.Data.DataColumn("XMLID10", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            base.Columns.Add(this.columnMLIMNUM);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                        this.columnMLIMNUM}, false));
            this.columnMLIMNUM.AllowDBNull = false;
            this.columnMLIMNUM.Unique = false;
            this.columnMLIMNUM.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnMLILNUM);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new System.Data.DataColumn[] {
                        this.columnMLILNUM}, false));
            this.columnMLILNUM.AllowDBNull = false;
            this.columnMLILNUM.Unique = false;
            this.columnMLILNUM.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnMLIINUM);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset3Key3", new System.Data.DataColumn[] {
                        this.columnMLIINUM}, false));
            this.columnMLIINUM.AllowDBNull = false;
            this.columnMLIINUM.Unique = false;
            this.columnMLIINUM.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnMLIVALU);
            this.columnMLIVALU.AllowDBNull = true;
            this.columnMLIVALU.Unique = false;
            this.columnMLIVALU.MaxLength = 20;
            base.Columns.Add(this.columnMLIDESC);
            this.columnMLIDESC.AllowDBNull = true;
            this.columnMLIDESC.Unique = false;
            this.columnMLIDESC.MaxLength = 100;
            base.Columns.Add(this.columnXMLID10);
            this.columnXMLID10.AllowDBNull = true;
            this.columnXMLID10.Unique = false;
            this.columnXMLID10.DefaultValue = (uint)(0);
        }
        
        internal void InitVars() {
            this.columnMLIMNUM = base.Columns["MLIMNUM"];
            this.columnMLILNUM = base.Columns["MLILNUM"];
            this.columnMLIINUM = base.Columns["MLIINUM"];
            this.columnMLIVALU = base.Columns["MLIVALU"];
            this.columnMLIDESC = base.Columns["MLIDESC"];
            this.columnXMLID10 = base.Columns["XMLID10"];
        }
        
        protected override System.Data.DataTable CreateInstance() {
            return new PwaModelListItemDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override System.Data.DataTable Clone() {
            PwaModelListItemDataTable cln = ((PwaModelListItemDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ModelListItemRowChangedEvent != null)) {
                this.ModelListItemRowChangedEvent(this, new ModelListItemRowChangeEvent(((ModelListItemRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ModelListItemRowChangingEvent != null)) {
                this.ModelListItemRowChangingEvent(this, new ModelListItemRowChangeEvent(((ModelListItemRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ModelListItemRowDeletedEvent != null)) {
                this.ModelListItemRowDeletedEvent(this, new ModelListItemRowChangeEvent(((ModelListItemRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ModelListItemRowDeletingEvent != null)) {
                this.ModelListItemRowDeletingEvent(this, new ModelListItemRowChangeEvent(((ModelListItemRow)(e.Row)), e.Action));
            }
        }
        
        public ModelListItemRow NewModelListItemRow() {
            return ((ModelListItemRow)(this.NewRow()));
        }
        
        public ModelListItemRow AddModelListItemRow(uint mlimnum, uint mlilnum, uint mliinum) {
            ModelListItemRow rowModelListItemRow = ((ModelListItemRow)(this.NewRow()));
            rowModelListItemRow.Mlimnum = mlimnum;
            rowModelListItemRow.Mlilnum = mlilnum;
            rowModelListItemRow.Mliinum = mliinum;
            this.Rows.Add(rowModelListItemRow);
            return rowModelListItemRow;
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new ModelListItemRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(ModelListItemRow);
        }

        public void AddModelListItemRow(ModelListItemRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveModelListItemRow(ModelListItemRow row) {
            this.Rows.Remove(row);
        }
        
        public ModelListItemRow FindByMlimnumMlilnumMliinum(uint mlimnum, uint mlilnum, uint mliinum) {
            return ((ModelListItemRow)(this.Rows.Find(new object[] {
                        mlimnum,
                        mlilnum,
                        mliinum})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelListItemRow : System.Data.DataRow {
            
            private PwaModelListItemDataTable tablePwaModelListItemDataTable;
            
            internal ModelListItemRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePwaModelListItemDataTable = ((PwaModelListItemDataTable)(this.Table));
            }
            
            public uint Mlimnum {
                get {
                    try {
                        return ((uint)(this[this.tablePwaModelListItemDataTable.MLIMNUMColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MLIMNUMColumn\' in table \'tablePwaModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelListItemDataTable.MLIMNUMColumn] = value;
                }
            }
            
            public uint Mlilnum {
                get {
                    try {
                        return ((uint)(this[this.tablePwaModelListItemDataTable.MLILNUMColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MLILNUMColumn\' in table \'tablePwaModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelListItemDataTable.MLILNUMColumn] = value;
                }
            }
            
            public uint Mliinum {
                get {
                    try {
                        return ((uint)(this[this.tablePwaModelListItemDataTable.MLIINUMColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MLIINUMColumn\' in table \'tablePwaModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelListItemDataTable.MLIINUMColumn] = value;
                }
            }
            
            public string Mlivalu {
                get {
                    try {
                        return ((string)(this[this.tablePwaModelListItemDataTable.MLIVALUColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MLIVALUColumn\' in table \'tablePwaModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelListItemDataTable.MLIVALUColumn] = value;
                }
            }
            
            public string Mlidesc {
                get {
                    try {
                        return ((string)(this[this.tablePwaModelListItemDataTable.MLIDESCColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MLIDESCColumn\' in table \'tablePwaModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelListItemDataTable.MLIDESCColumn] = value;
                }
            }

            public uint Xmlid10 {
                get {
                    try {
                        return ((uint)(this[this.tablePwaModelListItemDataTable.XMLID10Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID10Column\' in table \'tablePwaModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelListItemDataTable.XMLID10Column] = value;
                }
            }
            
            public bool IsMlivaluNull() {
                return this.IsNull(this.tablePwaModelListItemDataTable.MLIVALUColumn);
            }
            
            public void SetMlivaluNull() {
                this[this.tablePwaModelListItemDataTable.MLIVALUColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlidescNull() {
                return this.IsNull(this.tablePwaModelListItemDataTable.MLIDESCColumn);
            }
            
            public void SetMlidescNull() {
                this[this.tablePwaModelListItemDataTable.MLIDESCColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid10Null() {
                return this.IsNull(this.tablePwaModelListItemDataTable.XMLID10Column);
            }
            
            public void SetXmlid10Null() {
                this[this.tablePwaModelListItemDataTable.XMLID10Column] = System.Convert.DBNull;
            }
        }
        
        public class ModelListItemRowChangeEvent : System.EventArgs {
            
            private ModelListItemRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            public ModelListItemRowChangeEvent(ModelListItemRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelListItemRow Row {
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

        public delegate void ModelListItemRowChangeEventHandler(object sender, ModelListItemRowChangeEvent e);
    }
}
