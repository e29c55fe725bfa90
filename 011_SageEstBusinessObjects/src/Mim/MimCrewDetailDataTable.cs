namespace Sage.EstBusinessObjects.Mim {
    using System;
    using System.Data;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimCrewDetailDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Dcrwid;
        
        private DataColumn m_Dresid;
        
        private DataColumn m_Dqty;
        
        public event CrewDetailRowChangeEventHandler CrewDetailRowChanged;
        
        public event CrewDetailRowChangeEventHandler CrewDetailRowChanging;
        
        public event CrewDetailRowChangeEventHandler CrewDetailRowDeleted;
        
        public event CrewDetailRowChangeEventHandler CrewDetailRowDeleting;
        
        public MimCrewDetailDataTable() {
            this.TableName = "MimCrewDetailDataTable";
            InitializeComponent();
            InitClass();
            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[2];
            primaryKeyColumns[0] = this.m_Dcrwid;
            primaryKeyColumns[1] = this.m_Dresid;
            this.PrimaryKey = primaryKeyColumns;
        }
        
        internal MimCrewDetailDataTable(DataTable table) {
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
        
        public CrewDetailRow this[int index] {
            get {
                return ((CrewDetailRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn DCRWIDColumn {
            get {
                return this.m_Dcrwid;
            }
        }
        
        internal DataColumn DRESIDColumn {
            get {
                return this.m_Dresid;
            }
        }
        
        internal DataColumn DQTYColumn {
            get {
                return this.m_Dqty;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        #region IPervasiveRecord Members

        /// <summary>
        /// Gets a value indicating the source of the requested object.
        /// </summary>
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }

        #endregion

        #region IPervasiveRecord Members

        /// <summary>
        /// Gets a value indicating the the Pervasive record number.
        /// </summary>
        public short RecordNumber {
            get {
                return 12;
            }
        }

        /// <summary>
        /// Gets a value representing the data file the requested object belongs to.
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
            }
        }

        #endregion
        
        private void InitializeComponent() {
            this.m_Dcrwid = new System.Data.DataColumn("DCRWID", typeof(string));
            this.m_Dresid = new System.Data.DataColumn("DRESID", typeof(string));
            this.m_Dqty = new System.Data.DataColumn("DQTY", typeof(double));
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Dcrwid);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                        this.m_Dcrwid}, false));
            this.m_Dcrwid.AllowDBNull = false;
            this.m_Dcrwid.Unique = false;
            this.m_Dcrwid.MaxLength = 20;
            this.Columns.Add(this.m_Dresid);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                        this.m_Dresid}, false));
            this.m_Dresid.AllowDBNull = false;
            this.m_Dresid.Unique = false;
            this.m_Dresid.MaxLength = 20;
            this.Columns.Add(this.m_Dqty);
            this.m_Dqty.AllowDBNull = true;
            this.m_Dqty.Unique = false;
            this.m_Dqty.DefaultValue = ((double)(0));
        }
        
        internal void InitVars() {
            this.m_Dcrwid = base.Columns["DCRWID"];
            this.m_Dresid = base.Columns["DRESID"];
            this.m_Dqty = base.Columns["DQTY"];
        }
        
        protected override System.Data.DataTable CreateInstance() {
            return new MimCrewDetailDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MimCrewDetailDataTable cln = ((MimCrewDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged (e);
            if ((this.CrewDetailRowChanged != null)) {
                this.CrewDetailRowChanged(this, new MimCrewDetailDataTable.CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CrewDetailRowChanging != null)) {
                this.CrewDetailRowChanging(this, new MimCrewDetailDataTable.CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CrewDetailRowDeleted != null)) {
                this.CrewDetailRowDeleted(this, new MimCrewDetailDataTable.CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CrewDetailRowDeleting != null)) {
                this.CrewDetailRowDeleting(this, new MimCrewDetailDataTable.CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
            }
        }
        
        public CrewDetailRow NewCrewDetailRow() {
            return ((CrewDetailRow)(this.NewRow()));
        }
        
        public CrewDetailRow AddCrewDetailRow(string dcrwid, string dresid) {
            CrewDetailRow rowCrewDetailRow = ((CrewDetailRow)(this.NewRow()));
            rowCrewDetailRow.Dcrwid = dcrwid;
            rowCrewDetailRow.Dresid = dresid;
            this.Rows.Add(rowCrewDetailRow);
            return rowCrewDetailRow;
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new CrewDetailRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(CrewDetailRow);
        }
        
        public void AddCrewDetailRow(CrewDetailRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveCrewDetailRow(CrewDetailRow row) {
            this.Rows.Remove(row);
        }
        
        public CrewDetailRow FindByDcrwidDresid(string dcrwid, string dresid) {
            return ((CrewDetailRow)(this.Rows.Find(new object[] {
                        dcrwid,
                        dresid})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewDetailRow : DataRow {
            private MimCrewDetailDataTable tableMimCrewDetailDataTable;
            
            internal CrewDetailRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimCrewDetailDataTable = ((MimCrewDetailDataTable)(this.Table));
            }
            
            public string Dcrwid {
                get {
                    try {
                        return ((string)(this[this.tableMimCrewDetailDataTable.DCRWIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DCRWIDColumn\' in table \'tableMimCrewDetailDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableMimCrewDetailDataTable.DCRWIDColumn] = value;
                }
            }
            
            public string Dresid {
                get {
                    try {
                        return ((string)(this[this.tableMimCrewDetailDataTable.DRESIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DRESIDColumn\' in table \'tableMimCrewDetailDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableMimCrewDetailDataTable.DRESIDColumn] = value;
                }
            }
            
            public double Dqty {
                get {
                    try {
                        return ((double)(this[this.tableMimCrewDetailDataTable.DQTYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DQTYColumn\' in table \'tableMimCrewDetailDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableMimCrewDetailDataTable.DQTYColumn] = value;
                }
            }
            
            public bool IsDqtyNull() {
                return this.IsNull(this.tableMimCrewDetailDataTable.DQTYColumn);
            }
            
            public void SetDqtyNull() {
                this[this.tableMimCrewDetailDataTable.DQTYColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CrewDetailRowChangeEvent : EventArgs {
            
            private CrewDetailRow eventRow;
            
            private DataRowAction eventAction;
            
            public CrewDetailRowChangeEvent(CrewDetailRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CrewDetailRow Row {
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

        /// <summary>
        /// Delegate declaration.
        /// </summary>
        public delegate void CrewDetailRowChangeEventHandler(object sender, CrewDetailRowChangeEvent e);
    }
}
