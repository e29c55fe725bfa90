namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml;
    

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeModelFormulaDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private ModelFormulaRowChangeEventHandler ModelFormulaRowChangedEvent;
        
        private ModelFormulaRowChangeEventHandler ModelFormulaRowChangingEvent;
        
        private ModelFormulaRowChangeEventHandler ModelFormulaRowDeletedEvent;
        
        private ModelFormulaRowChangeEventHandler ModelFormulaRowDeletingEvent;
        
        private global::System.Data.DataColumn columnMFMMNUM;
        
        private global::System.Data.DataColumn columnMFMFNUM;
        
        private global::System.Data.DataColumn columnMFMNAME;
        
        private global::System.Data.DataColumn columnMFMTYPE;
        
        private global::System.Data.DataColumn columnMFMFORM;

        private global::System.Data.DataColumn columnXMLID42;
        
        public event ModelFormulaRowChangeEventHandler ModelFormulaRowChanged {
            add {
                this.ModelFormulaRowChangedEvent = ((ModelFormulaRowChangeEventHandler)(System.Delegate.Combine(this.ModelFormulaRowChangedEvent, value)));
            }
            remove {
                this.ModelFormulaRowChangedEvent = ((ModelFormulaRowChangeEventHandler)(System.Delegate.Remove(this.ModelFormulaRowChangedEvent, value)));
            }
        }
        
        public event ModelFormulaRowChangeEventHandler ModelFormulaRowChanging {
            add {
                this.ModelFormulaRowChangingEvent = ((ModelFormulaRowChangeEventHandler)(System.Delegate.Combine(this.ModelFormulaRowChangingEvent, value)));
            }
            remove {
                this.ModelFormulaRowChangingEvent = ((ModelFormulaRowChangeEventHandler)(System.Delegate.Remove(this.ModelFormulaRowChangingEvent, value)));
            }
        }
        
        public event ModelFormulaRowChangeEventHandler ModelFormulaRowDeleted {
            add {
                this.ModelFormulaRowDeletedEvent = ((ModelFormulaRowChangeEventHandler)(System.Delegate.Combine(this.ModelFormulaRowDeletedEvent, value)));
            }
            remove {
                this.ModelFormulaRowDeletedEvent = ((ModelFormulaRowChangeEventHandler)(System.Delegate.Remove(this.ModelFormulaRowDeletedEvent, value)));
            }
        }
        
        public event ModelFormulaRowChangeEventHandler ModelFormulaRowDeleting {
            add {
                this.ModelFormulaRowDeletingEvent = ((ModelFormulaRowChangeEventHandler)(System.Delegate.Combine(this.ModelFormulaRowDeletingEvent, value)));
            }
            remove {
                this.ModelFormulaRowDeletingEvent = ((ModelFormulaRowChangeEventHandler)(System.Delegate.Remove(this.ModelFormulaRowDeletingEvent, value)));
            }
        }

        public PeeModelFormulaDataTable() {
            this.TableName = "PeeModelFormulaDataTable";
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[2];
            pkColumns[0] = this.columnMFMMNUM;
            pkColumns[1] = this.columnMFMFNUM;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PeeModelFormulaDataTable(global::System.Data.DataTable table) {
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
       
        public ModelFormulaRow this[int index] {
            get {
                return ((ModelFormulaRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn MFMMNUMColumn {
            get {
                return this.columnMFMMNUM;
            }
        }

        internal global::System.Data.DataColumn MFMFNUMColumn {
            get {
                return this.columnMFMFNUM;
            }
        }
        
        internal global::System.Data.DataColumn MFMNAMEColumn {
            get {
                return this.columnMFMNAME;
            }
        }

        internal global::System.Data.DataColumn MFMTYPEColumn {
            get {
                return this.columnMFMTYPE;
            }
        }
        
        internal global::System.Data.DataColumn MFMFORMColumn {
            get {
                return this.columnMFMFORM;
            }
        }
        
        internal global::System.Data.DataColumn XMLID42Column {
            get {
                return this.columnXMLID42;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        #region IPervasiveRecord Members

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 42;
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }
        #endregion
        
        private void InitializeComponent() {
            this.columnMFMMNUM = new global::System.Data.DataColumn("MFMMNUM", typeof(uint), null, System.Data.MappingType.Element);
            this.columnMFMFNUM = new global::System.Data.DataColumn("MFMFNUM", typeof(uint), null, System.Data.MappingType.Element);
            this.columnMFMNAME = new global::System.Data.DataColumn("MFMNAME", typeof(string), null, System.Data.MappingType.Element);
            this.columnMFMTYPE = new global::System.Data.DataColumn("MFMTYPE", typeof(ushort), null, System.Data.MappingType.Element);
            this.columnMFMFORM = new global::System.Data.DataColumn("MFMFORM", typeof(string), null, System.Data.MappingType.Element);
            this.columnXMLID42 = new global::System.Data.DataColumn("XMLID42", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {

            this.Columns.Add(this.columnMFMMNUM);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.columnMFMMNUM}, false));
            this.columnMFMMNUM.AllowDBNull = false;
            this.columnMFMMNUM.Unique = false;
            this.columnMFMMNUM.DefaultValue = 0;

            this.Columns.Add(this.columnMFMFNUM);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.columnMFMFNUM}, false));
            this.columnMFMFNUM.AllowDBNull = false;
            this.columnMFMFNUM.Unique = false;
            this.columnMFMFNUM.DefaultValue = 0;

            this.Columns.Add(this.columnMFMNAME);
            this.columnMFMNAME.AllowDBNull = true;
            this.columnMFMNAME.Unique = false;
            this.columnMFMNAME.MaxLength = 20;

            this.Columns.Add(this.columnMFMTYPE);
            this.columnMFMTYPE.AllowDBNull = true;
            this.columnMFMTYPE.Unique = false;
            this.columnMFMTYPE.DefaultValue = 0;

            this.Columns.Add(this.columnMFMFORM);
            this.columnMFMFORM.AllowDBNull = true;
            this.columnMFMFORM.Unique = false;
            this.columnMFMFORM.MaxLength = 420;

            this.Columns.Add(this.columnXMLID42);
            this.columnXMLID42.AllowDBNull = true;
            this.columnXMLID42.Unique = false;
            this.columnXMLID42.DefaultValue = 0;
        }

        
        internal void InitVars() {
            
            this.columnMFMMNUM = base.Columns["MFMMNUM"];

            this.columnMFMFNUM = base.Columns["MFMFNUM"];

            this.columnMFMNAME = base.Columns["MFMNAME"];

            this.columnMFMTYPE = base.Columns["MFMTYPE"];

            this.columnMFMFORM = base.Columns["MFMFORM"];

            this.columnXMLID42 = base.Columns["XMLID42"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeModelFormulaDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeeModelFormulaDataTable cln = ((PeeModelFormulaDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ModelFormulaRowChangedEvent != null)) {
                this.ModelFormulaRowChangedEvent(this, new ModelFormulaRowChangeEvent(((ModelFormulaRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ModelFormulaRowChangingEvent != null)) {
                this.ModelFormulaRowChangingEvent(this, new ModelFormulaRowChangeEvent(((ModelFormulaRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ModelFormulaRowDeletedEvent != null)) {
                this.ModelFormulaRowDeletedEvent(this, new ModelFormulaRowChangeEvent(((ModelFormulaRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ModelFormulaRowDeletingEvent != null)) {
                this.ModelFormulaRowDeletingEvent(this, new ModelFormulaRowChangeEvent(((ModelFormulaRow)(e.Row)), e.Action));
            }
        }
        
        public ModelFormulaRow NewModelFormulaRow() {
            return ((ModelFormulaRow)(this.NewRow()));
        }
        
        public ModelFormulaRow AddModelFormulaRow(uint mfmmnum, uint mfmfnum) {
            ModelFormulaRow rowModelFormulaRow = ((ModelFormulaRow)(this.NewRow()));
            rowModelFormulaRow.Mfmmnum = mfmmnum;
            rowModelFormulaRow.Mfmfnum = mfmfnum;
            this.Rows.Add(rowModelFormulaRow);
            return rowModelFormulaRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ModelFormulaRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(ModelFormulaRow);
        }

        public void AddModelFormulaRow(ModelFormulaRow row) {
            this.Rows.Add(row);
        }

        public void RemoveModelFormulaRow(ModelFormulaRow row) {
            this.Rows.Remove(row);
        }
        
        public ModelFormulaRow FindByMfmmnumMfmfnum(uint mfmmnum, uint mfmfnum) {
            return ((ModelFormulaRow)(this.Rows.Find(new object[] {
                        mfmmnum,
                        mfmfnum})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelFormulaRow : DataRow {
            
            private PeeModelFormulaDataTable tablePeeModelFormulaDataTable;
            
            internal ModelFormulaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeModelFormulaDataTable = ((PeeModelFormulaDataTable)(this.Table));
            }

            public uint Mfmmnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFormulaDataTable.MFMMNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MFMMNUMColumn\' in table \'tablePeeModelFormulaDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFormulaDataTable.MFMMNUMColumn] = value;
                }
            }

            public uint Mfmfnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFormulaDataTable.MFMFNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MFMFNUMColumn\' in table \'tablePeeModelFormulaDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFormulaDataTable.MFMFNUMColumn] = value;
                }
            }

            public string Mfmname {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelFormulaDataTable.MFMNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MFMNAMEColumn\' in table \'tablePeeModelFormulaDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFormulaDataTable.MFMNAMEColumn] = value;
                }
            }

            public ushort Mfmtype {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelFormulaDataTable.MFMTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MFMTYPEColumn\' in table \'tablePeeModelFormulaDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFormulaDataTable.MFMTYPEColumn] = value;
                }
            }

            public string Mfmform {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelFormulaDataTable.MFMFORMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MFMFORMColumn\' in table \'tablePeeModelFormulaDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFormulaDataTable.MFMFORMColumn] = value;
                }
            }


            public uint Xmlid42 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFormulaDataTable.XMLID42Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID42Column\' in table \'tablePeeModelFormulaDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFormulaDataTable.XMLID42Column] = value;
                }
            }
            
            public bool IsMfmnameNull() {
                return this.IsNull(this.tablePeeModelFormulaDataTable.MFMNAMEColumn);
            }
            
            public void SetMfmnameNull() {
                this[this.tablePeeModelFormulaDataTable.MFMNAMEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMfmtypeNull() {
                return this.IsNull(this.tablePeeModelFormulaDataTable.MFMTYPEColumn);
            }
            
            public void SetMfmtypeNull() {
                this[this.tablePeeModelFormulaDataTable.MFMTYPEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMfmformNull() {
                return this.IsNull(this.tablePeeModelFormulaDataTable.MFMFORMColumn);
            }
            
            public void SetMfmformNull() {
                this[this.tablePeeModelFormulaDataTable.MFMFORMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid42Null() {
                return this.IsNull(this.tablePeeModelFormulaDataTable.XMLID42Column);
            }
            
            public void SetXmlid42Null() {
                this[this.tablePeeModelFormulaDataTable.XMLID42Column] = global::System.Convert.DBNull;
            }
        }

        public class ModelFormulaRowChangeEvent : EventArgs {
            
            private ModelFormulaRow eventRow;

            private DataRowAction eventAction;
            
            public ModelFormulaRowChangeEvent(ModelFormulaRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelFormulaRow Row {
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

        public delegate void ModelFormulaRowChangeEventHandler(object sender, ModelFormulaRowChangeEvent e);
    }
}
