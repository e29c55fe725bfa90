namespace Sage.EstBusinessObjects.Mim {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimSelectionDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private DataColumn m_Type;
        
        private DataColumn m_Start;
        
        private DataColumn m_Stop;

        public event SelectionRowChangeEventHandler SelectionRowChanged;
        
        public event SelectionRowChangeEventHandler SelectionRowChanging;
        
        public event SelectionRowChangeEventHandler SelectionRowDeleted;

        public event SelectionRowChangeEventHandler SelectionRowDeleting;
        
        public MimSelectionDataTable() {
            this.TableName = "MimSelectionDataTable";
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[2];
            pkColumns[0] = this.m_Type;
            pkColumns[1] = this.m_Start;
            this.PrimaryKey = pkColumns;
        }
        
        internal MimSelectionDataTable(DataTable table) {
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
        
        public SelectionRow this[int index] {
            get {
                return ((SelectionRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn TYPEColumn {
            get {
                return this.m_Type;
            }
        }
        
        internal DataColumn STARTColumn {
            get {
                return this.m_Start;
            }
        }
        
        internal DataColumn STOPColumn {
            get {
                return this.m_Stop;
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
                return 6;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
            }
        }
        #endregion
        
        private void InitializeComponent() {
            this.m_Type = new DataColumn("TYPE", typeof(ushort), null, MappingType.Element);
            this.m_Start = new DataColumn("START", typeof(string), null, MappingType.Element);
            this.m_Stop = new DataColumn("STOP", typeof(string), null, MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Type);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Type}, false));
            this.m_Type.AllowDBNull = false;
            this.m_Type.Unique = false;
            this.m_Type.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Start);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.m_Start}, false));
            this.m_Start.AllowDBNull = false;
            this.m_Start.Unique = false;
            this.m_Start.MaxLength = 12;
            this.Columns.Add(this.m_Stop);
            this.m_Stop.AllowDBNull = true;
            this.m_Stop.Unique = false;
            this.m_Stop.MaxLength = 12;
        }
        
        internal void InitVars() {
            this.m_Type = base.Columns["TYPE"];
            this.m_Start = base.Columns["START"];
            this.m_Stop = base.Columns["STOP"];
        }
        
        protected override DataTable CreateInstance() {
            return new MimSelectionDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MimSelectionDataTable cln = ((MimSelectionDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SelectionRowChanged != null)) {
                this.SelectionRowChanged(this, new SelectionRowChangeEvent(((SelectionRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SelectionRowChanging != null)) {
                this.SelectionRowChanging(this, new SelectionRowChangeEvent(((SelectionRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SelectionRowDeleted != null)) {
                this.SelectionRowDeleted(this, new SelectionRowChangeEvent(((SelectionRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SelectionRowDeleting != null)) {
                this.SelectionRowDeleting(this, new SelectionRowChangeEvent(((SelectionRow)(e.Row)), e.Action));
            }
        }
        
        public SelectionRow NewSelectionRow() {
            return ((SelectionRow)(this.NewRow()));
        }
        
        public SelectionRow AddSelectionRow(ushort type, string start) {
            SelectionRow rowSelectionRow = ((SelectionRow)(this.NewRow()));
            rowSelectionRow["TYPE"] = type;
            rowSelectionRow["START"] = start;
            this.Rows.Add(rowSelectionRow);
            return rowSelectionRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SelectionRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(SelectionRow);
        }
        
        public void AddSelectionRow(SelectionRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveSelectionRow(SelectionRow row) {
            this.Rows.Remove(row);
        }
        
        public SelectionRow FindByTypeStart(ushort type, string start) {
            return ((SelectionRow)(this.Rows.Find(new object[] {
                        type,
                        start})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SelectionRow : DataRow {
            
            private MimSelectionDataTable tableMimSelectionDataTable;
            
            internal SelectionRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimSelectionDataTable = ((MimSelectionDataTable)(this.Table));
            }
            
            public ushort Type {
                get {
                    try {
                        return ((ushort)(this[this.tableMimSelectionDataTable.TYPEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TYPEColumn\' in table \'tableMimSelectionDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimSelectionDataTable.TYPEColumn] = value;
                }
            }
            
            public string Start {
                get {
                    try {
                        return ((string)(this[this.tableMimSelectionDataTable.STARTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'STARTColumn\' in table \'tableMimSelectionDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimSelectionDataTable.STARTColumn] = value;
                }
            }
            
            public string Stop {
                get {
                    try {
                        return ((string)(this[this.tableMimSelectionDataTable.STOPColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'STOPColumn\' in table \'tableMimSelectionDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimSelectionDataTable.STOPColumn] = value;
                }
            }
            
            public bool IsStopNull() {
                return this.IsNull(this.tableMimSelectionDataTable.STOPColumn);
            }
            
            public void SetStopNull() {
                this[this.tableMimSelectionDataTable.STOPColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SelectionRowChangeEvent : EventArgs {
            
            private SelectionRow eventRow;
            
            private DataRowAction eventAction;

            public SelectionRowChangeEvent(SelectionRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SelectionRow Row {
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

        public delegate void SelectionRowChangeEventHandler(object sender, SelectionRowChangeEvent e);
    }
}
