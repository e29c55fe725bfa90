namespace Sage.EstBusinessObjects.Pwa {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Schema;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PwaItemTableHeaderDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Itrec;
        
        private DataColumn m_Itname;
        
        private DataColumn m_Itrsel;
        
        private DataColumn m_Itcsel;
        
        private DataColumn m_Xmlid04;
        
    	
        public event ItemTableHeaderRowChangeEventHandler ItemTableHeaderRowChanged;
        
        public event ItemTableHeaderRowChangeEventHandler ItemTableHeaderRowChanging;
        
        public event ItemTableHeaderRowChangeEventHandler ItemTableHeaderRowDeleted;
        
        public event ItemTableHeaderRowChangeEventHandler ItemTableHeaderRowDeleting;

        public PwaItemTableHeaderDataTable() : 
                base("PwaItemTableHeaderDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] keys = new DataColumn[1];
            keys[0] = this.m_Itrec;
            this.PrimaryKey = keys;
            CaseSensitive = true;
        }
        
        internal PwaItemTableHeaderDataTable(DataTable table) {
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
            CaseSensitive = true;
        }
        
        /// <summary>
        ///Gets the typed row item at given zero-based.
        ///</summary>
        public ItemTableHeaderRow this[int index] {
            get {
                return ((ItemTableHeaderRow)(this.Rows[index]));
            }
        }
        
	
        /// <summary>
        ///Gets the DataColumn object that is associated with the ITRECColumn strongly typed DataColumn.
        ///</summary>
        internal DataColumn ITRECColumn {
            get {
                return this.m_Itrec;
            }
        }

        /// <summary>
        ///Gets the DataColumn object that is associated with the ITNAMEColumn strongly typed DataColumn.
        ///</summary>
        internal DataColumn ITNAMEColumn {
            get {
                return this.m_Itname;
            }
        }

        /// <summary>
        ///Gets the DataColumn object that is associated with the ITRSELColumn strongly typed DataColumn.
        ///</summary>
        internal DataColumn ITRSELColumn {
            get {
                return this.m_Itrsel;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn object that is associated with the ITCSELColumn strongly typed DataColumn.
        ///</summary>
        internal DataColumn ITCSELColumn {
            get {
                return this.m_Itcsel;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn object that is associated with the XMLID04Column strongly typed DataColumn.
        ///</summary>
        internal DataColumn XMLID04Column {
            get {
                return this.m_Xmlid04;
            }
        }

        /// <summary>
        ///Gets the number of rows in this System.Data.DataTable.
        ///</summary>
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
                return 4;
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.PeWinAssembly;
            }
        }

        private void InitializeComponent() {
            this.m_Itrec = new DataColumn("ITREC", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Itname = new DataColumn("ITNAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Itrsel = new DataColumn("ITRSEL", typeof(string), null, System.Data.MappingType.Element);
            this.m_Itcsel = new DataColumn("ITCSEL", typeof(string), null, System.Data.MappingType.Element);
            this.m_Xmlid04 = new DataColumn("XMLID04", typeof(uint), null, System.Data.MappingType.Element);
       }
        
        private void InitClass() {
            base.Columns.Add(this.m_Itrec);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Itrec}, false));
            this.m_Itrec.AllowDBNull = false;
            this.m_Itrec.Unique = true;
            this.m_Itrec.DefaultValue = 0;
            base.Columns.Add(this.m_Itname);
            this.m_Itname.AllowDBNull = true;
            this.m_Itname.Unique = false;
            this.m_Itname.MaxLength = 20;
            base.Columns.Add(this.m_Itrsel);
            this.m_Itrsel.AllowDBNull = true;
            this.m_Itrsel.Unique = false;
            this.m_Itrsel.MaxLength = 71;
            base.Columns.Add(this.m_Itcsel);
            this.m_Itcsel.AllowDBNull = true;
            this.m_Itcsel.Unique = false;
            this.m_Itcsel.MaxLength = 71;
            base.Columns.Add(this.m_Xmlid04);
            this.m_Xmlid04.AllowDBNull = true;
            this.m_Xmlid04.Unique = false;
            this.m_Xmlid04.DefaultValue = 0;
        }

        internal void InitVars() {
            this.m_Itrec = base.Columns["ITREC"];
            this.m_Itname = base.Columns["ITNAME"];
            this.m_Itrsel = base.Columns["ITRSEL"];
            this.m_Itcsel = base.Columns["ITCSEL"];
            this.m_Xmlid04 = base.Columns["XMLID04"];
        }

        protected override DataTable CreateInstance() {
            return new PwaItemTableHeaderDataTable();
        }
 
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PwaItemTableHeaderDataTable cln = ((PwaItemTableHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ItemTableHeaderRowChanged != null)) {
                this.ItemTableHeaderRowChanged(this, new ItemTableHeaderRowChangeEvent(((ItemTableHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ItemTableHeaderRowChanging != null)) {
                this.ItemTableHeaderRowChanging(this, new ItemTableHeaderRowChangeEvent(((ItemTableHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ItemTableHeaderRowDeleted != null)) {
                this.ItemTableHeaderRowDeleted(this, new ItemTableHeaderRowChangeEvent(((ItemTableHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ItemTableHeaderRowDeleting != null)) {
                this.ItemTableHeaderRowDeleting(this, new ItemTableHeaderRowChangeEvent(((ItemTableHeaderRow)(e.Row)), e.Action));
            }
        }

        public ItemTableHeaderRow NewItemTableHeaderRow() {
            return ((ItemTableHeaderRow)(this.NewRow()));
        }

        public ItemTableHeaderRow AddItemTableHeaderRow(uint itrec) {
            ItemTableHeaderRow rowItemTableHeaderRow = ((ItemTableHeaderRow)(this.NewRow()));
            rowItemTableHeaderRow.Itrec = itrec;
            this.Rows.Add(rowItemTableHeaderRow);
            return rowItemTableHeaderRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ItemTableHeaderRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(ItemTableHeaderRow);
        }

        public void AddItemTableHeaderRow(ItemTableHeaderRow row) {
            this.Rows.Add(row);
        }

        public void RemoveItemTableHeaderRow(ItemTableHeaderRow row) {
            this.Rows.Remove(row);
        }
        
        public ItemTableHeaderRow FindByItrec(uint itrec) {
            return ((ItemTableHeaderRow)(this.Rows.Find(new object[] {
                        itrec})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemTableHeaderRow : DataRow {
            
            private PwaItemTableHeaderDataTable tablePwaItemTableHeaderDataTable;

            internal ItemTableHeaderRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePwaItemTableHeaderDataTable = ((PwaItemTableHeaderDataTable)(this.Table));
            }

            public uint Itrec {
                get {
                    try {
                        return ((uint)(this[this.tablePwaItemTableHeaderDataTable.ITRECColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITRECColumn\' in table \'tablePwaItemTableHeaderDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableHeaderDataTable.ITRECColumn] = value;
                }
            }
            
            public string Itname {
                get {
                    try {
                        return ((string)(this[this.tablePwaItemTableHeaderDataTable.ITNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITNAMEColumn\' in table \'tablePwaItemTableHeaderDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableHeaderDataTable.ITNAMEColumn] = value;
                }
            }
            
            public string Itrsel {
                get {
                    try {
                        return ((string)(this[this.tablePwaItemTableHeaderDataTable.ITRSELColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITRSELColumn\' in table \'tablePwaItemTableHeaderDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableHeaderDataTable.ITRSELColumn] = value;
                }
            }
            
            public string Itcsel {
                get {
                    try {
                        return ((string)(this[this.tablePwaItemTableHeaderDataTable.ITCSELColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITCSELColumn\' in table \'tablePwaItemTableHeaderDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableHeaderDataTable.ITCSELColumn] = value;
                }
            }
            
            public uint Xmlid04 {
                get {
                    try {
                        return ((uint)(this[this.tablePwaItemTableHeaderDataTable.XMLID04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID04Column\' in table \'tablePwaItemTableHeaderDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableHeaderDataTable.XMLID04Column] = value;
                }
            }

            public bool IsItnameNull() {
                return this.IsNull(this.tablePwaItemTableHeaderDataTable.ITNAMEColumn);
            }
            
            public void SetItnameNull() {
                this[this.tablePwaItemTableHeaderDataTable.ITNAMEColumn] = Convert.DBNull;
            }
            
            public bool IsItrselNull() {
                return this.IsNull(this.tablePwaItemTableHeaderDataTable.ITRSELColumn);
            }
            
            public void SetItrselNull() {
                this[this.tablePwaItemTableHeaderDataTable.ITRSELColumn] = Convert.DBNull;
            }
            
            public bool IsItcselNull() {
                return this.IsNull(this.tablePwaItemTableHeaderDataTable.ITCSELColumn);
            }
            
            public void SetItcselNull() {
                this[this.tablePwaItemTableHeaderDataTable.ITCSELColumn] = Convert.DBNull;
            }
            
            public bool IsXmlid04Null() {
                return this.IsNull(this.tablePwaItemTableHeaderDataTable.XMLID04Column);
            }
            
            public void SetXmlid04Null() {
                this[this.tablePwaItemTableHeaderDataTable.XMLID04Column] = Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class ItemTableHeaderRowChangeEvent : EventArgs {
            
            private ItemTableHeaderRow eventRow;
            
            private DataRowAction eventAction;
            
            public ItemTableHeaderRowChangeEvent(ItemTableHeaderRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ItemTableHeaderRow Row {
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
        
        public delegate void ItemTableHeaderRowChangeEventHandler(object sender, ItemTableHeaderRowChangeEvent e);
    }
}
