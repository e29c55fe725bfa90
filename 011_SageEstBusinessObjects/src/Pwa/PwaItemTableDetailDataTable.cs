namespace Sage.EstBusinessObjects.Pwa {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PwaItemTableDetailDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private DataColumn m_Itdrec;
        
        private DataColumn m_Itdseq;
        
        private DataColumn m_Itdrow;
        
        private DataColumn m_Itdcol;
        
        private DataColumn m_Itdtype;
        
        private DataColumn m_Itdphas;
        
        private DataColumn m_Itditem;
        
        private DataColumn m_Itdcalc;
        
        private DataColumn m_Itdlim;
        
        private DataColumn m_Xmlid05;
        
        public PwaItemTableDetailDataTable() : 
                base("PwaItemTableDetailDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns=new DataColumn[2];
            pkColumns[0] = this.m_Itdrec;
            pkColumns[1] = this.m_Itdseq;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive=true;
        }
        
        internal PwaItemTableDetailDataTable(DataTable table) {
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
        
        public event ItemTableDetailRowChangeEventHandler ItemTableDetailRowChanged;

        public event ItemTableDetailRowChangeEventHandler ItemTableDetailRowChanging;

        public event ItemTableDetailRowChangeEventHandler ItemTableDetailRowDeleted;

        public event ItemTableDetailRowChangeEventHandler ItemTableDetailRowDeleting;

        public ItemTableDetailRow this[int index] {
            get {
                return ((ItemTableDetailRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn ITDRECColumn {
            get {
                return this.m_Itdrec;
            }
        }
        
        internal DataColumn ITDSEQColumn {
            get {
                return this.m_Itdseq;
            }
        }
        
        internal DataColumn ITDROWColumn {
            get {
                return this.m_Itdrow;
            }
        }
        
        internal DataColumn ITDCOLColumn {
            get {
                return this.m_Itdcol;
            }
        }
        
        internal DataColumn ITDTYPEColumn {
            get {
                return this.m_Itdtype;
            }
        }
        
        internal DataColumn ITDPHASColumn {
            get {
                return this.m_Itdphas;
            }
        }
        
        internal DataColumn ITDITEMColumn {
            get {
                return this.m_Itditem;
            }
        }
        
        internal DataColumn ITDCALCColumn {
            get {
                return this.m_Itdcalc;
            }
        }
        
        internal DataColumn ITDLIMColumn {
            get {
                return this.m_Itdlim;
            }
        }
        
        internal DataColumn XMLID05Column {
            get {
                return this.m_Xmlid05;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }
        
        public short RecordNumber
        {
            get { return 5; }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinAssembly; }
        }
        
        private void InitializeComponent() {
            this.m_Itdrec = new System.Data.DataColumn("ITDREC", typeof(uint));
            this.m_Itdseq = new System.Data.DataColumn("ITDSEQ", typeof(uint));
            this.m_Itdrow = new System.Data.DataColumn("ITDROW", typeof(uint));
            this.m_Itdcol = new System.Data.DataColumn("ITDCOL", typeof(uint));
            this.m_Itdtype = new System.Data.DataColumn("ITDTYPE", typeof(string));
            this.m_Itdphas = new System.Data.DataColumn("ITDPHAS", typeof(string));
            this.m_Itditem = new System.Data.DataColumn("ITDITEM", typeof(string));
            this.m_Itdcalc = new System.Data.DataColumn("ITDCALC", typeof(string));
            this.m_Itdlim = new System.Data.DataColumn("ITDLIM", typeof(double));
            this.m_Xmlid05 = new System.Data.DataColumn("XMLID05", typeof(uint));
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Itdrec);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[1] {
                            this.m_Itdrec}, false));
            this.m_Itdrec.AllowDBNull = false;
            this.m_Itdrec.Unique = false;
            this.m_Itdrec.DefaultValue = 0;
            this.Columns.Add(this.m_Itdseq);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new DataColumn[1] {
                            this.m_Itdseq}, false));
            this.m_Itdseq.AllowDBNull = false;
            this.m_Itdseq.Unique = false;
            this.m_Itdseq.DefaultValue = 0;
            this.Columns.Add(this.m_Itdrow);
            this.m_Itdrow.AllowDBNull = true;
            this.m_Itdrow.Unique = false;
            this.m_Itdrow.DefaultValue = 0;
            this.Columns.Add(this.m_Itdcol);
            this.m_Itdcol.AllowDBNull = true;
            this.m_Itdcol.Unique = false;
            this.m_Itdcol.DefaultValue = 0;
            this.Columns.Add(this.m_Itdtype);
            this.m_Itdtype.AllowDBNull = true;
            this.m_Itdtype.Unique = false;
            this.m_Itdtype.MaxLength = 1;
            this.Columns.Add(this.m_Itdphas);
            this.m_Itdphas.AllowDBNull = true;
            this.m_Itdphas.Unique = false;
            this.m_Itdphas.MaxLength = 20;
            this.Columns.Add(this.m_Itditem);
            this.m_Itditem.AllowDBNull = true;
            this.m_Itditem.Unique = false;
            this.m_Itditem.MaxLength = 15;
            this.Columns.Add(this.m_Itdcalc);
            this.m_Itdcalc.AllowDBNull = true;
            this.m_Itdcalc.Unique = false;
            this.m_Itdcalc.MaxLength = 200;
            this.Columns.Add(this.m_Itdlim);
            this.m_Itdlim.AllowDBNull = true;
            this.m_Itdlim.Unique = false;
            this.m_Itdlim.DefaultValue = 0;
            this.Columns.Add(this.m_Xmlid05);
            this.m_Xmlid05.AllowDBNull = true;
            this.m_Xmlid05.Unique = false;
            this.m_Xmlid05.DefaultValue = 0;
        }
        
        internal void InitVars() {
            this.m_Itdrec = base.Columns["ITDREC"];
            this.m_Itdseq = base.Columns["ITDSEQ"];
            this.m_Itdrow = base.Columns["ITDROW"];
            this.m_Itdcol = base.Columns["ITDCOL"];
            this.m_Itdtype = base.Columns["ITDTYPE"];
            this.m_Itdphas = base.Columns["ITDPHAS"];
            this.m_Itditem = base.Columns["ITDITEM"];
            this.m_Itdcalc = base.Columns["ITDCALC"];
            this.m_Itdlim = base.Columns["ITDLIM"];
            this.m_Xmlid05 = base.Columns["XMLID05"];
        }
        
        protected override DataTable CreateInstance() {
            return new PwaItemTableDetailDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PwaItemTableDetailDataTable cln = ((PwaItemTableDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ItemTableDetailRowChanged != null)) {
                this.ItemTableDetailRowChanged(this, new ItemTableDetailRowChangeEvent(((ItemTableDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ItemTableDetailRowChanging != null)) {
                this.ItemTableDetailRowChanging(this, new ItemTableDetailRowChangeEvent(((ItemTableDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ItemTableDetailRowDeleted != null)) {
                this.ItemTableDetailRowDeleted(this, new ItemTableDetailRowChangeEvent(((ItemTableDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ItemTableDetailRowDeleting != null)) {
                this.ItemTableDetailRowDeleting(this, new ItemTableDetailRowChangeEvent(((ItemTableDetailRow)(e.Row)), e.Action));
            }
        }
        
        public ItemTableDetailRow NewItemTableDetailRow() {
            return ((ItemTableDetailRow)(this.NewRow()));
        }
        
        public ItemTableDetailRow AddItemTableDetailRow(uint itdrec, uint itdseq) {
            ItemTableDetailRow rowItemTableDetailRow = ((ItemTableDetailRow)(this.NewRow()));
            rowItemTableDetailRow.Itdrec = itdrec;
            rowItemTableDetailRow.Itdseq = itdseq;
            this.Rows.Add(rowItemTableDetailRow);
            return rowItemTableDetailRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ItemTableDetailRow(builder);
        }

        protected override Type GetRowType() {
            return typeof(ItemTableDetailRow);
        }
        
        public void AddItemTableDetailRow(ItemTableDetailRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveItemTableDetailRow(ItemTableDetailRow row) {
            this.Rows.Remove(row);
        }
        
        public ItemTableDetailRow FindByItdrecItdseq(uint itdrec, uint itdseq) {
            return ((ItemTableDetailRow)(this.Rows.Find(new object[] {
                        itdrec,
                        itdseq})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemTableDetailRow : DataRow {
            
            private PwaItemTableDetailDataTable tablePwaItemTableDetailDataTable;
            
            internal ItemTableDetailRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePwaItemTableDetailDataTable = ((PwaItemTableDetailDataTable)(this.Table));
            }
            
            public uint Itdrec {
                get {
                    try {
                        return ((uint)(this[this.tablePwaItemTableDetailDataTable.ITDRECColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDRECColumn\' in table \'tablePwaItemTableDetailDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDRECColumn] = value;
                }
            }
            
            public uint Itdseq {
                get {
                    try {
                        return ((uint)(this[this.tablePwaItemTableDetailDataTable.ITDSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDSEQColumn\' in table \'tablePwaItemTableDetailDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDSEQColumn] = value;
                }
            }
            
            public uint Itdrow {
                get {
                    try {
                        return ((uint)(this[this.tablePwaItemTableDetailDataTable.ITDROWColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDROWColumn\' in table \'tablePwaItemTableDetailDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDROWColumn] = value;
                }
            }
            
            public uint Itdcol {
                get {
                    try {
                        return ((uint)(this[this.tablePwaItemTableDetailDataTable.ITDCOLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDCOLColumn\' in table \'tablePwaItemTableDetailDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDCOLColumn] = value;
                }
            }
            
            public string Itdtype {
                get {
                    try {
                        return ((string)(this[this.tablePwaItemTableDetailDataTable.ITDTYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDTYPEColumn\' in table \'tablePwaItemTableDetailDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDTYPEColumn] = value;
                }
            }
            
            public string Itdphas {
                get {
                    try {
                        return ((string)(this[this.tablePwaItemTableDetailDataTable.ITDPHASColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDPHASColumn\' in table \'tablePwaItemTableDetailDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDPHASColumn] = value;
                }
            }
            
            public string Itditem {
                get {
                    try {
                        return ((string)(this[this.tablePwaItemTableDetailDataTable.ITDITEMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDITEMColumn\' in table \'tablePwaItemTableDetailDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDITEMColumn] = value;
                }
            }
            
            public string Itdcalc {
                get {
                    try {
                        return ((string)(this[this.tablePwaItemTableDetailDataTable.ITDCALCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDCALCColumn\' in table \'tablePwaItemTableDetailDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDCALCColumn] = value;
                }
            }
            
            public double Itdlim {
                get {
                    try {
                        return ((double)(this[this.tablePwaItemTableDetailDataTable.ITDLIMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITDLIMColumn\' in table \'tablePwaItemTableDetailDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.ITDLIMColumn] = value;
                }
            }
            
            public uint Xmlid05 {
                get {
                    try {
                        return ((uint)(this[this.tablePwaItemTableDetailDataTable.XMLID05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID05Column\' in table \'tablePwaItemTableDetailDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePwaItemTableDetailDataTable.XMLID05Column] = value;
                }
            }
            
            public bool IsItdrowNull() {
                return this.IsNull(this.tablePwaItemTableDetailDataTable.ITDROWColumn);
            }
            
            public void SetItdrowNull() {
                this[this.tablePwaItemTableDetailDataTable.ITDROWColumn] = System.Convert.DBNull;
            }
            
            public bool IsItdcolNull() {
                return this.IsNull(this.tablePwaItemTableDetailDataTable.ITDCOLColumn);
            }
            
            public void SetItdcolNull() {
                this[this.tablePwaItemTableDetailDataTable.ITDCOLColumn] = System.Convert.DBNull;
            }
            
            public bool IsItdtypeNull() {
                return this.IsNull(this.tablePwaItemTableDetailDataTable.ITDTYPEColumn);
            }
            
            public void SetItdtypeNull() {
                this[this.tablePwaItemTableDetailDataTable.ITDTYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsItdphasNull() {
                return this.IsNull(this.tablePwaItemTableDetailDataTable.ITDPHASColumn);
            }
            
            public void SetItdphasNull() {
                this[this.tablePwaItemTableDetailDataTable.ITDPHASColumn] = System.Convert.DBNull;
            }
            
            public bool IsItditemNull() {
                return this.IsNull(this.tablePwaItemTableDetailDataTable.ITDITEMColumn);
            }
            
            public void SetItditemNull() {
                this[this.tablePwaItemTableDetailDataTable.ITDITEMColumn] = System.Convert.DBNull;
            }
            
            public bool IsItdcalcNull() {
                return this.IsNull(this.tablePwaItemTableDetailDataTable.ITDCALCColumn);
            }
            
            public void SetItdcalcNull() {
                this[this.tablePwaItemTableDetailDataTable.ITDCALCColumn] = System.Convert.DBNull;
            }
            
            public bool IsItdlimNull() {
                return this.IsNull(this.tablePwaItemTableDetailDataTable.ITDLIMColumn);
            }
            
            public void SetItdlimNull() {
                this[this.tablePwaItemTableDetailDataTable.ITDLIMColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid05Null() {
                return this.IsNull(this.tablePwaItemTableDetailDataTable.XMLID05Column);
            }
            
            public void SetXmlid05Null() {
                this[this.tablePwaItemTableDetailDataTable.XMLID05Column] = System.Convert.DBNull;
            }
        }
        
        public class ItemTableDetailRowChangeEvent : EventArgs {
            
            private ItemTableDetailRow eventRow;

            private DataRowAction eventAction;
            
            public ItemTableDetailRowChangeEvent(ItemTableDetailRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ItemTableDetailRow Row {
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
        
        public delegate void ItemTableDetailRowChangeEventHandler(object sender, ItemTableDetailRowChangeEvent e);
    }
}
