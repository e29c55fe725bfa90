namespace Sage.EstBusinessObjects.QYM {
    using System;
    using System.Data;
    using System.Xml;
    using System.Collections;
    
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class MasterFilterableColumnDataTable : DataTable, IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Fcid;
        
        private DataColumn m_Fcfrid;
        
        private DataColumn m_Fccname;
        
        private DataColumn m_Fcsptm;
        
        private DataColumn m_Fcspcn;
        
        private DataColumn m_Fcdstn;
        
        private DataColumn m_Fcdscn;
        
        private DataColumn m_Fcdtype;
        
        private DataColumn m_Fcavcmp;
        
        private DataColumn m_Fcdsnam;
        
        public event FilterableColumnRowChangeEventHandler FilterableColumnRowChanged;
        
        public event FilterableColumnRowChangeEventHandler FilterableColumnRowChanging;
        
        public event FilterableColumnRowChangeEventHandler FilterableColumnRowDeleted;
        
        public event FilterableColumnRowChangeEventHandler FilterableColumnRowDeleting;

        #region Constructors, Initialization & Clone

        public MasterFilterableColumnDataTable() : base("MasterFilterableColumnDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = this.m_Fcid;
            this.PrimaryKey = pkColumns;
        }

        internal MasterFilterableColumnDataTable(DataTable table) {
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

        internal void InitVars() {
            this.m_Fcid = base.Columns["FCID"];
            this.m_Fcfrid = base.Columns["FCFRID"];
            this.m_Fccname = base.Columns["FCCNAME"];
            this.m_Fcsptm = base.Columns["FCSPTM"];
            this.m_Fcspcn = base.Columns["FCSPCN"];
            this.m_Fcdstn = base.Columns["FCDSTN"];
            this.m_Fcdscn = base.Columns["FCDSCN"];
            this.m_Fcdtype = base.Columns["FCDTYPE"];
            this.m_Fcavcmp = base.Columns["FCAVCMP"];
            this.m_Fcdsnam = base.Columns["FCDSNAM"];
        }

        protected override DataTable CreateInstance() {
            return new MasterFilterableColumnDataTable();
        }

        private void InitializeComponent() {
            this.m_Fcid = new System.Data.DataColumn("FCID", typeof(string));
            this.m_Fcfrid = new System.Data.DataColumn("FCFRID", typeof(string));
            this.m_Fccname = new System.Data.DataColumn("FCCNAME", typeof(string));
            this.m_Fcsptm = new System.Data.DataColumn("FCSPTM", typeof(string));
            this.m_Fcspcn = new System.Data.DataColumn("FCSPCN", typeof(string));
            this.m_Fcdstn = new System.Data.DataColumn("FCDSTN", typeof(string));
            this.m_Fcdscn = new System.Data.DataColumn("FCDSCN", typeof(string));
            this.m_Fcdtype = new System.Data.DataColumn("FCDTYPE", typeof(string));
            this.m_Fcavcmp = new System.Data.DataColumn("FCAVCMP", typeof(string));
            this.m_Fcdsnam = new System.Data.DataColumn("FCDSNAM", typeof(string));
        }

        private void InitClass() {
            this.m_Fcid.MaxLength = 36;
            base.Columns.Add(this.m_Fcid);
            base.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                        this.m_Fcid}, false));
            this.m_Fcid.AllowDBNull = false;
            this.m_Fcid.Unique = true;
            this.m_Fcfrid.MaxLength = 36;
            base.Columns.Add(this.m_Fcfrid);
            this.m_Fcfrid.AllowDBNull = true;
            this.m_Fccname.MaxLength = 392;
            base.Columns.Add(this.m_Fccname);
            this.m_Fccname.AllowDBNull = true;
            this.m_Fcsptm.MaxLength = 128;
            base.Columns.Add(this.m_Fcsptm);
            this.m_Fcsptm.AllowDBNull = true;
            this.m_Fcspcn.MaxLength = 128;
            base.Columns.Add(this.m_Fcspcn);
            this.m_Fcspcn.AllowDBNull = true;
            this.m_Fcdstn.MaxLength = 128;
            base.Columns.Add(this.m_Fcdstn);
            this.m_Fcdstn.AllowDBNull = true;
            this.m_Fcdscn.MaxLength = 128;
            base.Columns.Add(this.m_Fcdscn);
            this.m_Fcdscn.AllowDBNull = true;
            this.m_Fcdtype.MaxLength = 450;
            base.Columns.Add(this.m_Fcdtype);
            this.m_Fcdtype.AllowDBNull = true;
            this.m_Fcavcmp.MaxLength = 36;
            base.Columns.Add(this.m_Fcavcmp);
            this.m_Fcavcmp.AllowDBNull = true;
            this.m_Fcdsnam.MaxLength = 50;
            base.Columns.Add(this.m_Fcdsnam);
            this.m_Fcdsnam.AllowDBNull = true;
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MasterFilterableColumnDataTable cln = ((MasterFilterableColumnDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        #endregion

        #region Indexers, Events, etc.

        public FilterableColumnRow this[int index] {
            get {
                return ((FilterableColumnRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn FCIDColumn {
            get {
                return this.m_Fcid;
            }
        }
        
        internal DataColumn FCFRIDColumn {
            get {
                return this.m_Fcfrid;
            }
        }
        
        internal DataColumn FCCNAMEColumn {
            get {
                return this.m_Fccname;
            }
        }
        
        internal DataColumn FCSPTMColumn {
            get {
                return this.m_Fcsptm;
            }
        }
        
        internal DataColumn FCSPCNColumn {
            get {
                return this.m_Fcspcn;
            }
        }
        
        internal DataColumn FCDSTNColumn {
            get {
                return this.m_Fcdstn;
            }
        }
        
        internal DataColumn FCDSCNColumn {
            get {
                return this.m_Fcdscn;
            }
        }
        
        internal DataColumn FCDTYPEColumn {
            get {
                return this.m_Fcdtype;
            }
        }
        
        internal DataColumn FCAVCMPColumn {
            get {
                return this.m_Fcavcmp;
            }
        }
        
        internal DataColumn FCDSNAMColumn {
            get {
                return this.m_Fcdsnam;
            }
        }

        #endregion
        
        #region Protected Methods
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.FilterableColumnRowChanged != null)) {
                this.FilterableColumnRowChanged(this, new FilterableColumnRowChangeEvent(((FilterableColumnRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.FilterableColumnRowChanging != null)) {
                this.FilterableColumnRowChanging(this, new FilterableColumnRowChangeEvent(((FilterableColumnRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.FilterableColumnRowDeleted != null)) {
                this.FilterableColumnRowDeleted(this, new FilterableColumnRowChangeEvent(((FilterableColumnRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.FilterableColumnRowDeleting != null)) {
                this.FilterableColumnRowDeleting(this, new FilterableColumnRowChangeEvent(((FilterableColumnRow)(e.Row)), e.Action));
            }
        }

        #endregion
        
        #region Public Methods

        public FilterableColumnRow NewFilterableColumnRow() {
            return ((FilterableColumnRow)(this.NewRow()));
        }
        
        public FilterableColumnRow AddFilterableColumnRow(string fcid) {
            FilterableColumnRow rowFilterableColumnRow = ((FilterableColumnRow)(this.NewRow()));
            rowFilterableColumnRow.Fcid = fcid;
            this.Rows.Add(rowFilterableColumnRow);
            return rowFilterableColumnRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new FilterableColumnRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(FilterableColumnRow);
        }
        
        public void AddFilterableColumnRow(FilterableColumnRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveFilterableColumnRow(FilterableColumnRow row) {
            this.Rows.Remove(row);
        }
        
        public FilterableColumnRow FindByFcid(string fcid) {
            return ((FilterableColumnRow)(this.Rows.Find(new object[] {
                        fcid})));
        }

        #endregion
        
        #region IPervasiveRecord Members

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
                return 3;
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.SecurityQYM;
            }
        }

        #endregion
        
        #region Embedded Classes

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FilterableColumnRow : DataRow {
            
            private MasterFilterableColumnDataTable tableMasterFilterableColumnDataTable;
            
            internal FilterableColumnRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterFilterableColumnDataTable = ((MasterFilterableColumnDataTable)(this.Table));
            }
            
            public string Fcid {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCIDColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCIDColumn] = value;
                }
            }
            
            public string Fcfrid {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCFRIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCFRIDColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCFRIDColumn] = value;
                }
            }
            
            public string Fccname {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCCNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCCNAMEColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCCNAMEColumn] = value;
                }
            }
            
            public string Fcsptm {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCSPTMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCSPTMColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCSPTMColumn] = value;
                }
            }
            
            public string Fcspcn {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCSPCNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCSPCNColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCSPCNColumn] = value;
                }
            }
            
            public string Fcdstn {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCDSTNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCDSTNColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCDSTNColumn] = value;
                }
            }
            
            public string Fcdscn {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCDSCNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCDSCNColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCDSCNColumn] = value;
                }
            }
            
            public string Fcdtype {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCDTYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCDTYPEColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCDTYPEColumn] = value;
                }
            }
            
            public string Fcavcmp {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCAVCMPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCAVCMPColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCAVCMPColumn] = value;
                }
            }
            
            public string Fcdsnam {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterableColumnDataTable.FCDSNAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FCDSNAMColumn\' in table \'tableMasterFilterableColumnDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterableColumnDataTable.FCDSNAMColumn] = value;
                }
            }

            public bool IsFcfridNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCFRIDColumn);
            }
            
            public void SetFcfridNull() {
                this[this.tableMasterFilterableColumnDataTable.FCFRIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsFccnameNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCCNAMEColumn);
            }
            
            public void SetFccnameNull() {
                this[this.tableMasterFilterableColumnDataTable.FCCNAMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsFcsptmNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCSPTMColumn);
            }
            
            public void SetFcsptmNull() {
                this[this.tableMasterFilterableColumnDataTable.FCSPTMColumn] = System.Convert.DBNull;
            }
            
            public bool IsFcspcnNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCSPCNColumn);
            }
            
            public void SetFcspcnNull() {
                this[this.tableMasterFilterableColumnDataTable.FCSPCNColumn] = System.Convert.DBNull;
            }
            
            public bool IsFcdstnNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCDSTNColumn);
            }
            
            public void SetFcdstnNull() {
                this[this.tableMasterFilterableColumnDataTable.FCDSTNColumn] = System.Convert.DBNull;
            }
            
            public bool IsFcdscnNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCDSCNColumn);
            }
            
            public void SetFcdscnNull() {
                this[this.tableMasterFilterableColumnDataTable.FCDSCNColumn] = System.Convert.DBNull;
            }
            
            public bool IsFcdtypeNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCDTYPEColumn);
            }
            
            public void SetFcdtypeNull() {
                this[this.tableMasterFilterableColumnDataTable.FCDTYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsFcavcmpNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCAVCMPColumn);
            }
            
            public void SetFcavcmpNull() {
                this[this.tableMasterFilterableColumnDataTable.FCAVCMPColumn] = System.Convert.DBNull;
            }
            
            public bool IsFcdsnamNull() {
                return this.IsNull(this.tableMasterFilterableColumnDataTable.FCDSNAMColumn);
            }
            
            public void SetFcdsnamNull() {
                this[this.tableMasterFilterableColumnDataTable.FCDSNAMColumn] = System.Convert.DBNull;
            }
        }
        
        public class FilterableColumnRowChangeEvent : EventArgs {
            
            private FilterableColumnRow eventRow;
            
            private DataRowAction eventAction;
            
            public FilterableColumnRowChangeEvent(FilterableColumnRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FilterableColumnRow Row {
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

        public delegate void FilterableColumnRowChangeEventHandler(object sender, FilterableColumnRowChangeEvent e);

        #endregion
    }
}
