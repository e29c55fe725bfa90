namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeCrewHeaderDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private System.Data.DataColumn m_Ecrwseq;
        
        private System.Data.DataColumn m_Crwid;
        
        private System.Data.DataColumn m_Crwdesc;
        
        private System.Data.DataColumn m_CrwgrpQuote;
        
        private System.Data.DataColumn m_Crwdbid;
        
        private System.Data.DataColumn m_Xmlid07;
        
        public event CrewHeaderRowChangeEventHandler CrewHeaderRowChanged;
        
        public event CrewHeaderRowChangeEventHandler CrewHeaderRowChanging;
        
        public event CrewHeaderRowChangeEventHandler CrewHeaderRowDeleted;
        
        public event CrewHeaderRowChangeEventHandler CrewHeaderRowDeleting;
        
        public PeeCrewHeaderDataTable() : 
                base("PeeCrewHeaderDataTable") {
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] KeyArr = new System.Data.DataColumn[1];
            KeyArr[0] = this.m_Ecrwseq;
            this.PrimaryKey = KeyArr;
            this.CaseSensitive = true;
        }
        
        internal PeeCrewHeaderDataTable(DataTable table) {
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
        
        public CrewHeaderRow this[int index] {
            get {
                return ((CrewHeaderRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn ECRWSEQColumn {
            get {
                return this.m_Ecrwseq;
            }
        }
        
        internal DataColumn CRWIDColumn {
            get {
                return this.m_Crwid;
            }
        }
        
        internal DataColumn CRWDESCColumn {
            get {
                return this.m_Crwdesc;
            }
        }
        
        internal DataColumn CRWGRPQuoteColumn {
            get {
                return this.m_CrwgrpQuote;
            }
        }
        
        internal DataColumn CRWDBIDColumn {
            get {
                return this.m_Crwdbid;
            }
        }
        
        internal DataColumn XMLID07Column {
            get {
                return this.m_Xmlid07;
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
                return 7;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }

        private void InitializeComponent() {
            this.m_Ecrwseq = new System.Data.DataColumn("ECRWSEQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Crwid = new System.Data.DataColumn("CRWID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Crwdesc = new System.Data.DataColumn("CRWDESC", typeof(string), null, System.Data.MappingType.Element);
            this.m_CrwgrpQuote = new System.Data.DataColumn("CRWGRPQuote", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Crwdbid = new System.Data.DataColumn("CRWDBID", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Xmlid07 = new System.Data.DataColumn("XMLID07", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Ecrwseq);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                            this.m_Ecrwseq}, false));
            this.m_Ecrwseq.AllowDBNull = false;
            this.m_Ecrwseq.Unique = true;
            this.m_Ecrwseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Crwid);
            this.m_Crwid.AllowDBNull = true;
            this.m_Crwid.Unique = false;
            this.m_Crwid.MaxLength = 20;
            this.Columns.Add(this.m_Crwdesc);
            this.m_Crwdesc.AllowDBNull = true;
            this.m_Crwdesc.Unique = false;
            this.m_Crwdesc.MaxLength = 70;
            this.Columns.Add(this.m_CrwgrpQuote);
            this.m_CrwgrpQuote.AllowDBNull = true;
            this.m_CrwgrpQuote.Unique = false;
            this.m_CrwgrpQuote.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Crwdbid);
            this.m_Crwdbid.AllowDBNull = true;
            this.m_Crwdbid.Unique = false;
            this.m_Crwdbid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Xmlid07);
            this.m_Xmlid07.AllowDBNull = true;
            this.m_Xmlid07.Unique = false;
            this.m_Xmlid07.DefaultValue = ((uint)(0));
        }
        
        /// <summary>
        ///Initialize the internal member variables.
        ///</summary>
        internal void InitVars() {
            this.m_Ecrwseq = base.Columns["ECRWSEQ"];
            this.m_Crwid = base.Columns["CRWID"];
            this.m_Crwdesc = base.Columns["CRWDESC"];
            this.m_CrwgrpQuote = base.Columns["CRWGRPQuote"];
            this.m_Crwdbid = base.Columns["CRWDBID"];
            this.m_Xmlid07 = base.Columns["XMLID07"];
        }

        protected override DataTable CreateInstance() {
            return new PeeCrewHeaderDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PeeCrewHeaderDataTable cln = ((PeeCrewHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CrewHeaderRowChanged != null)) {
                this.CrewHeaderRowChanged(this, new CrewHeaderRowChangeEvent(((CrewHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CrewHeaderRowChanging != null)) {
                this.CrewHeaderRowChanging(this, new CrewHeaderRowChangeEvent(((CrewHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CrewHeaderRowDeleted != null)) {
                this.CrewHeaderRowDeleted(this, new CrewHeaderRowChangeEvent(((CrewHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CrewHeaderRowDeleting != null)) {
                this.CrewHeaderRowDeleting(this, new CrewHeaderRowChangeEvent(((CrewHeaderRow)(e.Row)), e.Action));
            }
        }

        public CrewHeaderRow NewCrewHeaderRow() {
            return ((CrewHeaderRow)(this.NewRow()));
        }
        
        public CrewHeaderRow AddCrewHeaderRow(uint ecrwseq) {
            CrewHeaderRow rowCrewHeaderRow = ((CrewHeaderRow)(this.NewRow()));
            rowCrewHeaderRow.Ecrwseq = ecrwseq;
            this.Rows.Add(rowCrewHeaderRow);
            return rowCrewHeaderRow;
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new CrewHeaderRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(CrewHeaderRow);
        }
        
        public void AddCrewHeaderRow(CrewHeaderRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveCrewHeaderRow(CrewHeaderRow row) {
            this.Rows.Remove(row);
        }
        
        public CrewHeaderRow FindByEcrwseq(uint ecrwseq) {
            return ((CrewHeaderRow)(this.Rows.Find(new object[] {
                        ecrwseq})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewHeaderRow : DataRow {
            
            private PeeCrewHeaderDataTable tablePeeCrewHeaderDataTable;
            
            internal CrewHeaderRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeCrewHeaderDataTable = ((PeeCrewHeaderDataTable)(this.Table));
            }
            
            public uint Ecrwseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewHeaderDataTable.ECRWSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ECRWSEQColumn\' in table \'tablePeeCrewHeaderDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewHeaderDataTable.ECRWSEQColumn] = value;
                }
            }
            
            public string Crwid {
                get {
                    try {
                        return ((string)(this[this.tablePeeCrewHeaderDataTable.CRWIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CRWIDColumn\' in table \'tablePeeCrewHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewHeaderDataTable.CRWIDColumn] = value;
                }
            }
            
            public string Crwdesc {
                get {
                    try {
                        return ((string)(this[this.tablePeeCrewHeaderDataTable.CRWDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CRWDESCColumn\' in table \'tablePeeCrewHeaderDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewHeaderDataTable.CRWDESCColumn] = value;
                }
            }
            
            public bool CrwgrpQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeCrewHeaderDataTable.CRWGRPQuoteColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CRWGRPQuoteColumn\' in table \'tablePeeCrewHeaderDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewHeaderDataTable.CRWGRPQuoteColumn] = value;
                }
            }
            
            public uint Crwdbid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewHeaderDataTable.CRWDBIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CRWDBIDColumn\' in table \'tablePeeCrewHeaderDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewHeaderDataTable.CRWDBIDColumn] = value;
                }
            }
            
            public uint Xmlid07 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewHeaderDataTable.XMLID07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID07Column\' in table \'tablePeeCrewHeaderDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewHeaderDataTable.XMLID07Column] = value;
                }
            }
            
            public bool IsCrwidNull() {
                return this.IsNull(this.tablePeeCrewHeaderDataTable.CRWIDColumn);
            }
            
            public void SetCrwidNull() {
                this[this.tablePeeCrewHeaderDataTable.CRWIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsCrwdescNull() {
                return this.IsNull(this.tablePeeCrewHeaderDataTable.CRWDESCColumn);
            }
            
            public void SetCrwdescNull() {
                this[this.tablePeeCrewHeaderDataTable.CRWDESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsCrwgrpQuoteNull() {
                return this.IsNull(this.tablePeeCrewHeaderDataTable.CRWGRPQuoteColumn);
            }
            
            public void SetCrwgrpQuoteNull() {
                this[this.tablePeeCrewHeaderDataTable.CRWGRPQuoteColumn] = System.Convert.DBNull;
            }
            
            public bool IsCrwdbidNull() {
                return this.IsNull(this.tablePeeCrewHeaderDataTable.CRWDBIDColumn);
            }
            
            public void SetCrwdbidNull() {
                this[this.tablePeeCrewHeaderDataTable.CRWDBIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid07Null() {
                return this.IsNull(this.tablePeeCrewHeaderDataTable.XMLID07Column);
            }
            
            public void SetXmlid07Null() {
                this[this.tablePeeCrewHeaderDataTable.XMLID07Column] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CrewHeaderRowChangeEvent : EventArgs {
            
            private CrewHeaderRow eventRow;
            
            private DataRowAction eventAction;
            
            public CrewHeaderRowChangeEvent(CrewHeaderRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CrewHeaderRow Row {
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
        
        public delegate void CrewHeaderRowChangeEventHandler(object sender, CrewHeaderRowChangeEvent e);
    }
}
