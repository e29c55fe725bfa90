namespace Sage.EstBusinessObjects.Bow {
    using Sage.EstPervasiveDriver.PInvoke;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver;
    

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class BowWSQuoteSummaryDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Qsoid;
        
        private DataColumn m_Qsname;
        
        private DataColumn m_Qscat;
        
        private DataColumn m_Qsstat;
        
        private DataColumn m_Qsdued;
        
        private DataColumn m_Qsduet;
        
        private DataColumn m_Qstotal;
        
        private DataColumn m_Qstax;
        
        public event WSQuoteSummaryRowChangeEventHandler WSQuoteSummaryRowChanged;
        
        public event WSQuoteSummaryRowChangeEventHandler WSQuoteSummaryRowChanging;
        
        public event WSQuoteSummaryRowChangeEventHandler WSQuoteSummaryRowDeleted;
        
        public event WSQuoteSummaryRowChangeEventHandler WSQuoteSummaryRowDeleting;
        
        public BowWSQuoteSummaryDataTable() {
            this.TableName = "BowWSQuoteSummaryDataTable";
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new DataColumn[] {
                      m_Qsoid};
        }
        
        internal BowWSQuoteSummaryDataTable(DataTable table) {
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
        
        public WSQuoteSummaryRow this[int index] {
            get {
                return ((WSQuoteSummaryRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn QSOIDColumn {
            get {
                return m_Qsoid;
            }
        }
        
        internal DataColumn QSNAMEColumn {
            get {
                return m_Qsname;
            }
        }
        
        internal DataColumn QSCATColumn {
            get {
                return m_Qscat;
            }
        }
        
        internal DataColumn QSSTATColumn {
            get {
                return m_Qsstat;
            }
        }
        
        internal DataColumn QSDUEDColumn {
            get {
                return m_Qsdued;
            }
        }
        
        internal DataColumn QSDUETColumn {
            get {
                return m_Qsduet;
            }
        }
        
        internal DataColumn QSTOTALColumn {
            get {
                return m_Qstotal;
            }
        }
        
        internal DataColumn QSTAXColumn {
            get {
                return m_Qstax;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        #region IPervasiveRecord Members

        public TsioRecordType RecordType
        {
            get { return TsioRecordType.Record; }
        }

        public short RecordNumber
        {
            get { return 2; }
        }

        public DataFileType FileType
        {
            get { return DataFileType.BoWinWorkfile; }
        }

        #endregion

        private void InitializeComponent() {
            this.m_Qsoid = new DataColumn("QSOID", typeof(uint), "", MappingType.Element);
            this.m_Qsname = new DataColumn("QSNAME", typeof(string), "", MappingType.Element);
            this.m_Qscat = new DataColumn("QSCAT", typeof(ushort), "", MappingType.Element);
            this.m_Qsstat = new DataColumn("QSSTAT", typeof(ushort), "", MappingType.Element);
            this.m_Qsdued = new DataColumn("QSDUED", typeof(System.DateTime), "", MappingType.Element);
            this.m_Qsduet = new DataColumn("QSDUET", typeof(System.DateTime), "", MappingType.Element);
            this.m_Qstotal = new DataColumn("QSTOTAL", typeof(double), "", MappingType.Element);
            this.m_Qstax = new DataColumn("QSTAX", typeof(string), "", MappingType.Element);
        }
        
        private void InitClass() {
            base.Columns.Add(this.m_Qsoid);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Qsoid}, false));
            this.m_Qsoid.AllowDBNull = false;
            this.m_Qsoid.Unique = true;
            this.m_Qsoid.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Qsname);
            this.m_Qsname.AllowDBNull = true;
            this.m_Qsname.Unique = false;
            this.m_Qsname.MaxLength = 70;
            base.Columns.Add(this.m_Qscat);
            this.m_Qscat.AllowDBNull = true;
            this.m_Qscat.Unique = false;
            this.m_Qscat.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Qsstat);
            this.m_Qsstat.AllowDBNull = true;
            this.m_Qsstat.Unique = false;
            this.m_Qsstat.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Qsdued);
            this.m_Qsdued.AllowDBNull = true;
            this.m_Qsdued.Unique = false;
            this.m_Qsdued.DefaultValue = new System.DateTime(2008, 12, 29, 15, 59, 7);
            base.Columns.Add(this.m_Qsduet);
            this.m_Qsduet.AllowDBNull = true;
            this.m_Qsduet.Unique = false;
            this.m_Qsduet.DefaultValue = new System.DateTime(2008, 12, 29, 15, 59, 7);
            base.Columns.Add(this.m_Qstotal);
            this.m_Qstotal.AllowDBNull = true;
            this.m_Qstotal.Unique = false;
            this.m_Qstotal.DefaultValue = ((double)(0));
            base.Columns.Add(this.m_Qstax);
            this.m_Qstax.AllowDBNull = true;
            this.m_Qstax.Unique = false;
            this.m_Qstax.MaxLength = 10;
        }
        
        internal void InitVars() {
            this.m_Qsoid = base.Columns["QSOID"];
            this.m_Qsname = base.Columns["QSNAME"];
            this.m_Qscat = base.Columns["QSCAT"];
            this.m_Qsstat = base.Columns["QSSTAT"];
            this.m_Qsdued = base.Columns["QSDUED"];
            this.m_Qsduet = base.Columns["QSDUET"];
            this.m_Qstotal = base.Columns["QSTOTAL"];
            this.m_Qstax = base.Columns["QSTAX"];
        }
        
        protected override DataTable CreateInstance() {
            return new BowWSQuoteSummaryDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            BowWSQuoteSummaryDataTable cln = ((BowWSQuoteSummaryDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WSQuoteSummaryRowChanged != null)) {
                this.WSQuoteSummaryRowChanged(this, new WSQuoteSummaryRowChangeEvent(((WSQuoteSummaryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WSQuoteSummaryRowChanging != null)) {
                this.WSQuoteSummaryRowChanging(this, new WSQuoteSummaryRowChangeEvent(((WSQuoteSummaryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WSQuoteSummaryRowDeleted != null)) {
                this.WSQuoteSummaryRowDeleted(this, new WSQuoteSummaryRowChangeEvent(((WSQuoteSummaryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WSQuoteSummaryRowDeleting != null)) {
                this.WSQuoteSummaryRowDeleting(this, new WSQuoteSummaryRowChangeEvent(((WSQuoteSummaryRow)(e.Row)), e.Action));
            }
        }
        
        public WSQuoteSummaryRow NewWSQuoteSummaryRow() {
            return ((WSQuoteSummaryRow)(this.NewRow()));
        }
        
        public WSQuoteSummaryRow AddWSQuoteSummaryRow(uint qsoid) {
            WSQuoteSummaryRow rowWSQuoteSummaryRow = ((WSQuoteSummaryRow)(this.NewRow()));
            rowWSQuoteSummaryRow.Qsoid = qsoid;
            this.Rows.Add(rowWSQuoteSummaryRow);
            return rowWSQuoteSummaryRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new WSQuoteSummaryRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(WSQuoteSummaryRow);
        }
        
        public void AddWSQuoteSummaryRow(WSQuoteSummaryRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveWSQuoteSummaryRow(WSQuoteSummaryRow row) {
            this.Rows.Remove(row);
        }
        
        public WSQuoteSummaryRow FindByQsoid(uint qsoid) {
            return ((WSQuoteSummaryRow)(this.Rows.Find(new object[] {
                        qsoid})));
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSQuoteSummaryRow : DataRow {
            private BowWSQuoteSummaryDataTable tableBowWSQuoteSummaryDataTable;
            
            internal WSQuoteSummaryRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableBowWSQuoteSummaryDataTable = ((BowWSQuoteSummaryDataTable)(this.Table));
            }
            
            public uint Qsoid {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSQuoteSummaryDataTable.QSOIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSOIDColumn\' in table \'tableBowWSQuoteSummaryDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteSummaryDataTable.QSOIDColumn] = value;
                }
            }
            
            public string Qsname {
                get {
                    try {
                        return ((string)(this[this.tableBowWSQuoteSummaryDataTable.QSNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSNAMEColumn\' in table \'tableBowWSQuoteSummaryDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteSummaryDataTable.QSNAMEColumn] = value;
                }
            }
            
            public ushort Qscat {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWSQuoteSummaryDataTable.QSCATColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSCATColumn\' in table \'tableBowWSQuoteSummaryDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteSummaryDataTable.QSCATColumn] = value;
                }
            }
            
            public ushort Qsstat {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWSQuoteSummaryDataTable.QSSTATColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSSTATColumn\' in table \'tableBowWSQuoteSummaryDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteSummaryDataTable.QSSTATColumn] = value;
                }
            }
            
            public System.DateTime Qsdued {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableBowWSQuoteSummaryDataTable.QSDUEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSDUEDColumn\' in table \'tableBowWSQuoteSummaryDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteSummaryDataTable.QSDUEDColumn] = value;
                }
            }
            
            public System.DateTime Qsduet {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableBowWSQuoteSummaryDataTable.QSDUETColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSDUETColumn\' in table \'tableBowWSQuoteSummaryDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteSummaryDataTable.QSDUETColumn] = value;
                }
            }
            
            public double Qstotal {
                get {
                    try {
                        return ((double)(this[this.tableBowWSQuoteSummaryDataTable.QSTOTALColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSTOTALColumn\' in table \'tableBowWSQuoteSummaryDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteSummaryDataTable.QSTOTALColumn] = value;
                }
            }
            
            public string Qstax {
                get {
                    try {
                        return ((string)(this[this.tableBowWSQuoteSummaryDataTable.QSTAXColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSTAXColumn\' in table \'tableBowWSQuoteSummaryDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteSummaryDataTable.QSTAXColumn] = value;
                }
            }
            
            public bool IsQsnameNull() {
                return this.IsNull(this.tableBowWSQuoteSummaryDataTable.QSNAMEColumn);
            }
            
            public void SetQsnameNull() {
                this[this.tableBowWSQuoteSummaryDataTable.QSNAMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsQscatNull() {
                return this.IsNull(this.tableBowWSQuoteSummaryDataTable.QSCATColumn);
            }
            
            public void SetQscatNull() {
                this[this.tableBowWSQuoteSummaryDataTable.QSCATColumn] = System.Convert.DBNull;
            }
            
            public bool IsQsstatNull() {
                return this.IsNull(this.tableBowWSQuoteSummaryDataTable.QSSTATColumn);
            }
            
            public void SetQsstatNull() {
                this[this.tableBowWSQuoteSummaryDataTable.QSSTATColumn] = System.Convert.DBNull;
            }
            
            public bool IsQsduedNull() {
                return this.IsNull(this.tableBowWSQuoteSummaryDataTable.QSDUEDColumn);
            }
            
            public void SetQsduedNull() {
                this[this.tableBowWSQuoteSummaryDataTable.QSDUEDColumn] = System.Convert.DBNull;
            }
            
            public bool IsQsduetNull() {
                return this.IsNull(this.tableBowWSQuoteSummaryDataTable.QSDUETColumn);
            }
            
            public void SetQsduetNull() {
                this[this.tableBowWSQuoteSummaryDataTable.QSDUETColumn] = System.Convert.DBNull;
            }
            
            public bool IsQstotalNull() {
                return this.IsNull(this.tableBowWSQuoteSummaryDataTable.QSTOTALColumn);
            }
            
            public void SetQstotalNull() {
                this[this.tableBowWSQuoteSummaryDataTable.QSTOTALColumn] = System.Convert.DBNull;
            }
            
            public bool IsQstaxNull() {
                return this.IsNull(this.tableBowWSQuoteSummaryDataTable.QSTAXColumn);
            }
            
            public void SetQstaxNull() {
                this[this.tableBowWSQuoteSummaryDataTable.QSTAXColumn] = System.Convert.DBNull;
            }
        }

        public class WSQuoteSummaryRowChangeEvent : System.EventArgs {
            private WSQuoteSummaryRow eventRow;
            private DataRowAction eventAction;
            
            public WSQuoteSummaryRowChangeEvent(WSQuoteSummaryRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public WSQuoteSummaryRow Row {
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

        public delegate void WSQuoteSummaryRowChangeEventHandler(object sender, WSQuoteSummaryRowChangeEvent e);
    }
}
