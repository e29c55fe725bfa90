namespace Sage.EstBusinessObjects.Pee {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeTOAuditHeaderDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Hheader;
        
        private DataColumn m_Htype;
        
        private DataColumn m_Hasmhdr;
        
        private DataColumn m_Hlevel;
        
        private DataColumn m_Hdate;
        
        private DataColumn m_Htime;
        
        private DataColumn m_Xmlid28;
        
        public PeeTOAuditHeaderDataTable() : 
                base(@"PeeTOAuditHeaderDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkc = new DataColumn[1];
            pkc[0] = this.m_Hheader;
            this.PrimaryKey = pkc;
            this.CaseSensitive = true;
        }
        
        internal PeeTOAuditHeaderDataTable(DataTable table) : 
                base(table.TableName) {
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
        
        public TOAuditHeaderRow this[int index] {
            get {
                return ((TOAuditHeaderRow)(this.Rows[index]));
            }
        }
        
        public event TOAuditHeaderRowChangeEventHandler TOAuditHeaderRowChanged;
        
        public event TOAuditHeaderRowChangeEventHandler TOAuditHeaderRowChanging;
        
        public event TOAuditHeaderRowChangeEventHandler TOAuditHeaderRowDeleted;
        
        public event TOAuditHeaderRowChangeEventHandler TOAuditHeaderRowDeleting;
        
        internal DataColumn HHEADERColumn {
            get {
                return this.m_Hheader;
            }
        }
        
        internal DataColumn HTYPEColumn {
            get {
                return this.m_Htype;
            }
        }
        
        internal DataColumn HASMHDRColumn {
            get {
                return this.m_Hasmhdr;
            }
        }
        
        internal DataColumn HLEVELColumn {
            get {
                return this.m_Hlevel;
            }
        }
        
        internal DataColumn HDATEColumn {
            get {
                return this.m_Hdate;
            }
        }
        
        internal DataColumn HTIMEColumn {
            get {
                return this.m_Htime;
            }
        }
        
        internal DataColumn XMLID28Column {
            get {
                return this.m_Xmlid28;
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
                return 28;
            }
        }
        
        public DataFileType FileType {
            get {
                return DataFileType.PeWinEstimate;
            }
        }

        private void InitializeComponent() {
            this.m_Hheader = new DataColumn("HHEADER", typeof(uint));
            this.m_Htype = new DataColumn("HTYPE", typeof(ushort));
            this.m_Hasmhdr = new DataColumn("HASMHDR", typeof(uint));
            this.m_Hlevel = new DataColumn("HLEVEL", typeof(ushort));
            this.m_Hdate = new DataColumn("HDATE", typeof(DateTime));
            this.m_Htime = new DataColumn("HTIME", typeof(DateTime));
            this.m_Xmlid28 = new DataColumn("XMLID28", typeof(uint));
        }

        private void InitClass() {
            this.Columns.Add(this.m_Hheader);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Hheader}, false));
            this.m_Hheader.AllowDBNull = false;
            this.m_Hheader.Unique = true;
            this.m_Hheader.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Htype);
            this.m_Htype.AllowDBNull = true;
            this.m_Htype.Unique = false;
            this.m_Htype.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Hasmhdr);
            this.m_Hasmhdr.AllowDBNull = true;
            this.m_Hasmhdr.Unique = false;
            this.m_Hasmhdr.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Hlevel);
            this.m_Hlevel.AllowDBNull = true;
            this.m_Hlevel.Unique = false;
            this.m_Hlevel.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Hdate);
            this.m_Hdate.AllowDBNull = true;
            this.m_Hdate.Unique = false;
            this.m_Hdate.DefaultValue = new DateTime(2008, 12, 30, 1, 42, 44);
            this.Columns.Add(this.m_Htime);
            this.m_Htime.AllowDBNull = true;
            this.m_Htime.Unique = false;
            this.m_Htime.DefaultValue = new DateTime(2008, 12, 30, 1, 42, 44);
            this.Columns.Add(this.m_Xmlid28);
            this.m_Xmlid28.AllowDBNull = true;
            this.m_Xmlid28.Unique = false;
            this.m_Xmlid28.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.m_Hheader = base.Columns["HHEADER"];
            this.m_Htype = base.Columns["HTYPE"];
            this.m_Hasmhdr = base.Columns["HASMHDR"];
            this.m_Hlevel = base.Columns["HLEVEL"];
            this.m_Hdate = base.Columns["HDATE"];
            this.m_Htime = base.Columns["HTIME"];
            this.m_Xmlid28 = base.Columns["XMLID28"];
        }
        
        protected override DataTable CreateInstance() {
            return new PeeTOAuditHeaderDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeTOAuditHeaderDataTable cln = ((PeeTOAuditHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.TOAuditHeaderRowChanged != null)) {
                TOAuditHeaderRowChanged(this, new TOAuditHeaderRowChangeEvent(((TOAuditHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.TOAuditHeaderRowChanging != null)) {
                TOAuditHeaderRowChanging(this, new TOAuditHeaderRowChangeEvent(((TOAuditHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.TOAuditHeaderRowDeleted != null)) {
                TOAuditHeaderRowDeleted(this, new TOAuditHeaderRowChangeEvent(((TOAuditHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.TOAuditHeaderRowDeleting != null)) {
                TOAuditHeaderRowDeleting(this, new TOAuditHeaderRowChangeEvent(((TOAuditHeaderRow)(e.Row)), e.Action));
            }
        }
        
        public TOAuditHeaderRow NewTOAuditHeaderRow() {
            return ((TOAuditHeaderRow)(this.NewRow()));
        }
        
        public TOAuditHeaderRow AddTOAuditHeaderRow(uint hheader) {
            TOAuditHeaderRow rowTOAuditHeaderRow = ((TOAuditHeaderRow)(this.NewRow()));
            rowTOAuditHeaderRow.Hheader = hheader;
            this.Rows.Add(rowTOAuditHeaderRow);
            return rowTOAuditHeaderRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new TOAuditHeaderRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(TOAuditHeaderRow);
        }

        public void AddTOAuditHeaderRow(TOAuditHeaderRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveTOAuditHeaderRow(TOAuditHeaderRow row) {
            this.Rows.Remove(row);
        }
        
        public TOAuditHeaderRow FindByHheader(uint hheader) {
            return (TOAuditHeaderRow)(this.Rows.Find(new object[] {
                        hheader}));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TOAuditHeaderRow : DataRow {
            
            private PeeTOAuditHeaderDataTable tablePeeTOAuditHeaderDataTable;
            
            internal TOAuditHeaderRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeTOAuditHeaderDataTable = ((PeeTOAuditHeaderDataTable)(this.Table));
            }
            
            public uint Hheader {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditHeaderDataTable.HHEADERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HHEADERColumn\' in table \'tablePeeTOAuditHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditHeaderDataTable.HHEADERColumn] = value;
                }
            }
            
            public ushort Htype {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeTOAuditHeaderDataTable.HTYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HTYPEColumn\' in table \'tablePeeTOAuditHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditHeaderDataTable.HTYPEColumn] = value;
                }
            }
            
            public uint Hasmhdr {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditHeaderDataTable.HASMHDRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HASMHDRColumn\' in table \'tablePeeTOAuditHeaderDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditHeaderDataTable.HASMHDRColumn] = value;
                }
            }
            
            public ushort Hlevel {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeTOAuditHeaderDataTable.HLEVELColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HLEVELColumn\' in table \'tablePeeTOAuditHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditHeaderDataTable.HLEVELColumn] = value;
                }
            }
            
            public System.DateTime Hdate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePeeTOAuditHeaderDataTable.HDATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HDATEColumn\' in table \'tablePeeTOAuditHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditHeaderDataTable.HDATEColumn] = value;
                }
            }
            
            public System.DateTime Htime {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePeeTOAuditHeaderDataTable.HTIMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HTIMEColumn\' in table \'tablePeeTOAuditHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditHeaderDataTable.HTIMEColumn] = value;
                }
            }
            
            public uint Xmlid28 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditHeaderDataTable.XMLID28Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID28Column\' in table \'tablePeeTOAuditHeaderDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditHeaderDataTable.XMLID28Column] = value;
                }
            }
            
            public bool IsHtypeNull() {
                return this.IsNull(this.tablePeeTOAuditHeaderDataTable.HTYPEColumn);
            }
            
            public void SetHtypeNull() {
                this[this.tablePeeTOAuditHeaderDataTable.HTYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsHasmhdrNull() {
                return this.IsNull(this.tablePeeTOAuditHeaderDataTable.HASMHDRColumn);
            }
            
            public void SetHasmhdrNull() {
                this[this.tablePeeTOAuditHeaderDataTable.HASMHDRColumn] = System.Convert.DBNull;
            }
            
            public bool IsHlevelNull() {
                return this.IsNull(this.tablePeeTOAuditHeaderDataTable.HLEVELColumn);
            }
            
            public void SetHlevelNull() {
                this[this.tablePeeTOAuditHeaderDataTable.HLEVELColumn] = System.Convert.DBNull;
            }
            
            public bool IsHdateNull() {
                return this.IsNull(this.tablePeeTOAuditHeaderDataTable.HDATEColumn);
            }
            
            public void SetHdateNull() {
                this[this.tablePeeTOAuditHeaderDataTable.HDATEColumn] = System.Convert.DBNull;
            }
            
            public bool IsHtimeNull() {
                return this.IsNull(this.tablePeeTOAuditHeaderDataTable.HTIMEColumn);
            }
            
            public void SetHtimeNull() {
                this[this.tablePeeTOAuditHeaderDataTable.HTIMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid28Null() {
                return this.IsNull(this.tablePeeTOAuditHeaderDataTable.XMLID28Column);
            }
            
            public void SetXmlid28Null() {
                this[this.tablePeeTOAuditHeaderDataTable.XMLID28Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TOAuditHeaderRowChangeEvent : EventArgs {
            
            private TOAuditHeaderRow eventRow;

            private DataRowAction eventAction;
            
            public TOAuditHeaderRowChangeEvent(TOAuditHeaderRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TOAuditHeaderRow Row {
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
        
        public delegate void TOAuditHeaderRowChangeEventHandler(object sender, TOAuditHeaderRowChangeEvent e);
    }
}
