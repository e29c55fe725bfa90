namespace Sage.EstBusinessObjects.Pee {
    using System;
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeUnitofMeasureDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private UnitofMeasureRowChangeEventHandler tu;
        
        private UnitofMeasureRowChangeEventHandler tv;
        
        private UnitofMeasureRowChangeEventHandler tw;
        
        private UnitofMeasureRowChangeEventHandler tx;
        
        private global::System.Data.DataColumn m_Umunit;
        
        private global::System.Data.DataColumn m_Umtype;
        
        private global::System.Data.DataColumn m_Umdbid;
        
        private global::System.Data.DataColumn m_Xmlid23;
        
        /// <summary>
        ///Represents the method that will handle the <see cref="UnitofMeasureRowChanged"/> event.
        ///</summary>
        public delegate void UnitofMeasureRowChangeEventHandler(object sender, UnitofMeasureRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class UnitofMeasureRowChangeEvent : global::System.EventArgs {
            
            private UnitofMeasureRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public UnitofMeasureRowChangeEvent(UnitofMeasureRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public UnitofMeasureRow Row {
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
        
        public event UnitofMeasureRowChangeEventHandler UnitofMeasureRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tu += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tu -= value;
            }
        }
        
        public event UnitofMeasureRowChangeEventHandler UnitofMeasureRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tv += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tv -= value;
            }
        }

        public event UnitofMeasureRowChangeEventHandler UnitofMeasureRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tw += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tw -= value;
            }
        }
        
        public event UnitofMeasureRowChangeEventHandler UnitofMeasureRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tx += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tx -= value;
            }
        }

        public PeeUnitofMeasureDataTable() : 
                base("PeeUnitofMeasureDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            pkColumns[0] = this.m_Umunit;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PeeUnitofMeasureDataTable(global::System.Data.DataTable table) {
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
        
        public UnitofMeasureRow this[int index] {
            get {
                return ((UnitofMeasureRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn UMUNITColumn {
            get {
                return this.m_Umunit;
            }
        }
        
        internal global::System.Data.DataColumn UMTYPEColumn {
            get {
                return this.m_Umtype;
            }
        }
        
        internal global::System.Data.DataColumn UMDBIDColumn {
            get {
                return this.m_Umdbid;
            }
        }
        
        internal global::System.Data.DataColumn XMLID23Column {
            get {
                return this.m_Xmlid23;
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
            get { return 23; }
        }
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; }
        }

        private void InitializeComponent() {
            this.m_Umunit = new global::System.Data.DataColumn("UMUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Umtype = new global::System.Data.DataColumn("UMTYPE", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.m_Umdbid = new global::System.Data.DataColumn("UMDBID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Xmlid23 = new global::System.Data.DataColumn("XMLID23", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Umunit);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Umunit}, false));
            this.m_Umunit.AllowDBNull = false;
            this.m_Umunit.Unique = true;
            this.m_Umunit.MaxLength = 4;
            this.Columns.Add(this.m_Umtype);
            this.m_Umtype.AllowDBNull = true;
            this.m_Umtype.Unique = false;
            this.m_Umtype.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Umdbid);
            this.m_Umdbid.AllowDBNull = true;
            this.m_Umdbid.Unique = false;
            this.m_Umdbid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Xmlid23);
            this.m_Xmlid23.AllowDBNull = true;
            this.m_Xmlid23.Unique = false;
            this.m_Xmlid23.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.m_Umunit = base.Columns["UMUNIT"];
            this.m_Umtype = base.Columns["UMTYPE"];
            this.m_Umdbid = base.Columns["UMDBID"];
            this.m_Xmlid23 = base.Columns["XMLID23"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeUnitofMeasureDataTable();
        }

        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeeUnitofMeasureDataTable cln = ((PeeUnitofMeasureDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.tu != null)) {
                this.tu(this, new UnitofMeasureRowChangeEvent(((UnitofMeasureRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.tv != null)) {
                this.tv(this, new UnitofMeasureRowChangeEvent(((UnitofMeasureRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.tw != null)) {
                this.tw(this, new UnitofMeasureRowChangeEvent(((UnitofMeasureRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.tx != null)) {
                this.tx(this, new UnitofMeasureRowChangeEvent(((UnitofMeasureRow)(e.Row)), e.Action));
            }
        }
        
        public UnitofMeasureRow NewUnitofMeasureRow() {
            return ((UnitofMeasureRow)(this.NewRow()));
        }

        public UnitofMeasureRow AddUnitofMeasureRow(string umunit) {
            UnitofMeasureRow rowUnitofMeasureRow = ((UnitofMeasureRow)(this.NewRow()));
            rowUnitofMeasureRow.Umunit = umunit;
            this.Rows.Add(rowUnitofMeasureRow);
            return rowUnitofMeasureRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new UnitofMeasureRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(UnitofMeasureRow);
        }
        
        public void AddUnitofMeasureRow(UnitofMeasureRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveUnitofMeasureRow(UnitofMeasureRow row) {
            this.Rows.Remove(row);
        }
        
        public UnitofMeasureRow FindByUmunit(string umunit) {
            return ((UnitofMeasureRow)(this.Rows.Find(new object[] {
                        umunit})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UnitofMeasureRow : global::System.Data.DataRow {
            
            private PeeUnitofMeasureDataTable tablePeeUnitofMeasureDataTable;

            internal UnitofMeasureRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeUnitofMeasureDataTable = ((PeeUnitofMeasureDataTable)(this.Table));
            }
            
            public string Umunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeUnitofMeasureDataTable.UMUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UMUNITColumn\' in table \'tablePeeUnitofMeasureDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeUnitofMeasureDataTable.UMUNITColumn] = value;
                }
            }
            
            public ushort Umtype {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeUnitofMeasureDataTable.UMTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UMTYPEColumn\' in table \'tablePeeUnitofMeasureDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeUnitofMeasureDataTable.UMTYPEColumn] = value;
                }
            }
            
            public uint Umdbid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeUnitofMeasureDataTable.UMDBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UMDBIDColumn\' in table \'tablePeeUnitofMeasureDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeUnitofMeasureDataTable.UMDBIDColumn] = value;
                }
            }
            
            public uint Xmlid23 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeUnitofMeasureDataTable.XMLID23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID23Column\' in table \'tablePeeUnitofMeasureDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeUnitofMeasureDataTable.XMLID23Column] = value;
                }
            }
            
            public bool IsUmtypeNull() {
                return this.IsNull(this.tablePeeUnitofMeasureDataTable.UMTYPEColumn);
            }
            
            public void SetUmtypeNull() {
                this[this.tablePeeUnitofMeasureDataTable.UMTYPEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUmdbidNull() {
                return this.IsNull(this.tablePeeUnitofMeasureDataTable.UMDBIDColumn);
            }
            
            public void SetUmdbidNull() {
                this[this.tablePeeUnitofMeasureDataTable.UMDBIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid23Null() {
                return this.IsNull(this.tablePeeUnitofMeasureDataTable.XMLID23Column);
            }
            
            public void SetXmlid23Null() {
                this[this.tablePeeUnitofMeasureDataTable.XMLID23Column] = global::System.Convert.DBNull;
            }
        }
    }
}
