namespace Sage.EstBusinessObjects.Bos {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class  BosDatabaseSettingsDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        public event DatabaseSettingsRowChangeEventHandler DatabaseSettingsRowChanged;
        
        public event DatabaseSettingsRowChangeEventHandler DatabaseSettingsRowChanging;
        
        public event DatabaseSettingsRowChangeEventHandler DatabaseSettingsRowDeleted;
        
        public event DatabaseSettingsRowChangeEventHandler DatabaseSettingsRowDeleting;
        
        private DataColumn m_Company;
        
        private DataColumn m_Cmpguid;

        private DataColumn m_Pepath;

        private DataColumn m_Tspath;

        private DataColumn m_Refresh;

        private DataColumn m_Newqsby;

        private DataColumn m_Daysdue;

        private DataColumn m_Timedue;

        private DataColumn m_Rndeqty;

        private DataColumn m_Rndbqty;

        private DataColumn m_Nextpo;

        private DataColumn m_Rfqmsg;

        private DataColumn m_Pomsg;

        private DataColumn m_Allowpo;
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public BosDatabaseSettingsDataTable() : 
                base("BosDatabaseSettingsDataTable") {
            this.InitializeComponent();
            this.InitClass();
        }
        
        internal BosDatabaseSettingsDataTable(DataTable table) {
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
        
        public DatabaseSettingsRow this[int index] {
            get {
                return ((DatabaseSettingsRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn COMPANYColumn {
            get {
                return this.m_Company;
            }
        }
        
        internal DataColumn CMPGUIDColumn {
            get {
                return this.m_Cmpguid;
            }
        }

        internal DataColumn PEPATHColumn {
            get {
                return this.m_Pepath;
            }
        }

        internal DataColumn TSPATHColumn {
            get {
                return this.m_Tspath;
            }
        }

        internal DataColumn REFRESHColumn {
            get {
                return this.m_Refresh;
            }
        }

        internal DataColumn NEWQSBYColumn {
            get {
                return this.m_Newqsby;
            }
        }

        internal DataColumn DAYSDUEColumn {
            get {
                return this.m_Daysdue;
            }
        }

        internal DataColumn TIMEDUEColumn {
            get {
                return this.m_Timedue;
            }
        }

        internal DataColumn RNDEQTYColumn {
            get {
                return this.m_Rndeqty;
            }
        }

        internal DataColumn RNDBQTYColumn {
            get {
                return this.m_Rndbqty;
            }
        }

        internal DataColumn NEXTPOColumn {
            get {
                return this.m_Nextpo;
            }
        }

        internal DataColumn RFQMSGColumn {
            get {
                return this.m_Rfqmsg;
            }
        }

        internal DataColumn POMSGColumn {
            get {
                return this.m_Pomsg;
            }
        }

        internal DataColumn ALLOWPOColumn {
            get {
                return this.m_Allowpo;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        #region Pervasive
        public TsioRecordType RecordType
        {
            get { return TsioRecordType.Record; }
        }
        
        public short RecordNumber
        {
            get { return 1; }
        }
        

        public DataFileType FileType
        {
            get { return DataFileType.BoWinStandards; }
        }
#endregion
        
        /// <summary>
        ///Initialize columns in the strongly named table.
        ///</summary>
        private void InitializeComponent() {
            this.m_Company = new DataColumn("COMPANY", typeof(string));
            this.m_Cmpguid = new DataColumn("CMPGUID", typeof(string));
            this.m_Pepath = new DataColumn("PEPATH", typeof(string));
            this.m_Tspath = new DataColumn("TSPATH", typeof(string));
            this.m_Refresh = new DataColumn("REFRESH", typeof(System.DateTime));
            this.m_Newqsby = new DataColumn("NEWQSBY", typeof(string));
            this.m_Daysdue = new DataColumn("DAYSDUE", typeof(System.UInt16));
            this.m_Timedue = new DataColumn("TIMEDUE", typeof(System.DateTime));
            this.m_Rndeqty = new DataColumn("RNDEQTY", typeof(bool));
            this.m_Rndbqty = new DataColumn("RNDBQTY", typeof(bool));
            this.m_Nextpo = new DataColumn("NEXTPO", typeof(string));
            this.m_Rfqmsg = new DataColumn("RFQMSG", typeof(string));
            this.m_Pomsg = new DataColumn("POMSG", typeof(string));
            this.m_Allowpo = new DataColumn("ALLOWPO", typeof(bool));
        }
        
        /// <summary>
        ///Initialize strongly named table.
        ///</summary>
        private void InitClass() {
            this.Columns.Add(this.m_Company);
            this.m_Company.AllowDBNull = true;
            this.m_Company.Unique = false;
            this.m_Company.MaxLength = 40;
            this.Columns.Add(this.m_Cmpguid);
            this.m_Cmpguid.AllowDBNull = true;
            this.m_Cmpguid.Unique = false;
            this.m_Cmpguid.MaxLength = 36;
            this.Columns.Add(this.m_Pepath);
            this.m_Pepath.AllowDBNull = true;
            this.m_Pepath.Unique = false;
            this.m_Pepath.MaxLength = 260;
            this.Columns.Add(this.m_Tspath);
            this.m_Tspath.AllowDBNull = true;
            this.m_Tspath.Unique = false;
            this.m_Tspath.MaxLength = 260;
            this.Columns.Add(this.m_Refresh);
            this.m_Refresh.AllowDBNull = true;
            this.m_Refresh.Unique = false;
            this.m_Refresh.DefaultValue = new System.DateTime(2008, 12, 29, 15, 41, 25);
            this.Columns.Add(this.m_Newqsby);
            this.m_Newqsby.AllowDBNull = true;
            this.m_Newqsby.Unique = false;
            this.m_Newqsby.MaxLength = 10;
            this.Columns.Add(this.m_Daysdue);
            this.m_Daysdue.AllowDBNull = true;
            this.m_Daysdue.Unique = false;
            this.m_Daysdue.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Timedue);
            this.m_Timedue.AllowDBNull = true;
            this.m_Timedue.Unique = false;
            this.m_Timedue.DefaultValue = new System.DateTime(2008, 12, 29, 15, 41, 25);
            this.Columns.Add(this.m_Rndeqty);
            this.m_Rndeqty.AllowDBNull = true;
            this.m_Rndeqty.Unique = false;
            this.m_Rndeqty.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Rndbqty);
            this.m_Rndbqty.AllowDBNull = true;
            this.m_Rndbqty.Unique = false;
            this.m_Rndbqty.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Nextpo);
            this.m_Nextpo.AllowDBNull = true;
            this.m_Nextpo.Unique = false;
            this.m_Nextpo.MaxLength = 12;
            this.Columns.Add(this.m_Rfqmsg);
            this.m_Rfqmsg.AllowDBNull = true;
            this.m_Rfqmsg.Unique = false;
            this.m_Rfqmsg.MaxLength = 1520;
            this.Columns.Add(this.m_Pomsg);
            this.m_Pomsg.AllowDBNull = true;
            this.m_Pomsg.Unique = false;
            this.m_Pomsg.MaxLength = 1520;
            this.Columns.Add(this.m_Allowpo);
            this.m_Allowpo.AllowDBNull = true;
            this.m_Allowpo.Unique = false;
            this.m_Allowpo.DefaultValue = ((bool)(true));
        }
        
        /// <summary>
        ///Rebinds the column fields to the columns of the table.
        ///</summary>
        internal void InitVars() {
            this.m_Company = base.Columns["COMPANY"];
            this.m_Cmpguid = base.Columns["CMPGUID"];
            this.m_Pepath = base.Columns["PEPATH"];
            this.m_Tspath = base.Columns["TSPATH"];
            this.m_Refresh = base.Columns["REFRESH"];
            this.m_Newqsby = base.Columns["NEWQSBY"];
            this.m_Daysdue = base.Columns["DAYSDUE"];
            this.m_Timedue = base.Columns["TIMEDUE"];
            this.m_Rndeqty = base.Columns["RNDEQTY"];
            this.m_Rndbqty = base.Columns["RNDBQTY"];
            this.m_Nextpo = base.Columns["NEXTPO"];
            this.m_Rfqmsg = base.Columns["RFQMSG"];
            this.m_Pomsg = base.Columns["POMSG"];
            this.m_Allowpo = base.Columns["ALLOWPO"];
        }
        
        /// <summary>
        ///Create a new DataTable with the same schema as the current instance.
        ///</summary>
        protected override DataTable CreateInstance() {
            return new BosDatabaseSettingsDataTable();
        }

        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            BosDatabaseSettingsDataTable cln = ((BosDatabaseSettingsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        ///Raises the DatabaseSettingsRowChanged event.
        ///</summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.DatabaseSettingsRowChanged != null)) {
                this.DatabaseSettingsRowChanged(this, new DatabaseSettingsRowChangeEvent(((DatabaseSettingsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the DatabaseSettingsRowChanging event.
        ///</summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.DatabaseSettingsRowChanging != null)) {
                this.DatabaseSettingsRowChanging(this, new DatabaseSettingsRowChangeEvent(((DatabaseSettingsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Raises the DatabaseSettingsRowDeleted event.
        ///</summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.DatabaseSettingsRowDeleted != null)) {
                this.DatabaseSettingsRowDeleted(this, new DatabaseSettingsRowChangeEvent(((DatabaseSettingsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the DatabaseSettingsRowDeleting event.
        ///</summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.DatabaseSettingsRowDeleting != null)) {
                this.DatabaseSettingsRowDeleting(this, new DatabaseSettingsRowChangeEvent(((DatabaseSettingsRow)(e.Row)), e.Action));
            }
        }
                
        /// <summary>
        ///Creates a new typed row with the schema of the table.
        ///</summary>
        public DatabaseSettingsRow NewDatabaseSettingsRow() {
            return ((DatabaseSettingsRow)(this.NewRow()));
        }

        /// <summary>
        ///Creates a typed data row from the specified builder.
        ///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new DatabaseSettingsRow(builder);
        }
        
        /// <summary>
        ///Gets the typed data row type.
        ///</summary>
        protected override System.Type GetRowType() {
            return typeof(DatabaseSettingsRow);
        }

        /// <summary>
        ///Adds a typed row to the current DataTable.
        ///</summary>
        public void AddDatabaseSettingsRow(DatabaseSettingsRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Removes the specified typed row from the DataTable.
        ///</summary>
        public void RemoveDatabaseSettingsRow(DatabaseSettingsRow row) {
            this.Rows.Remove(row);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DatabaseSettingsRow : DataRow {
            
            private BosDatabaseSettingsDataTable tableBosDatabaseSettingsDataTable;
            
            internal DatabaseSettingsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosDatabaseSettingsDataTable = ((BosDatabaseSettingsDataTable)(this.Table));
            }
            
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tableBosDatabaseSettingsDataTable.COMPANYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'COMPANYColumn\' in table \'tableBosDatabaseSettingsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.COMPANYColumn] = value;
                }
            }
            
            public string Cmpguid {
                get {
                    try {
                        return ((string)(this[this.tableBosDatabaseSettingsDataTable.CMPGUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CMPGUIDColumn\' in table \'tableBosDatabaseSettingsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.CMPGUIDColumn] = value;
                }
            }

            public string Pepath {
                get {
                    try {
                        return ((string)(this[this.tableBosDatabaseSettingsDataTable.PEPATHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PEPATHColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.PEPATHColumn] = value;
                }
            }

            public string Tspath {
                get {
                    try {
                        return ((string)(this[this.tableBosDatabaseSettingsDataTable.TSPATHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TSPATHColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.TSPATHColumn] = value;
                }
            }

            public System.DateTime Refresh {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableBosDatabaseSettingsDataTable.REFRESHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'REFRESHColumn\' in table \'tableBosDatabaseSettingsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.REFRESHColumn] = value;
                }
            }

            public string Newqsby {
                get {
                    try {
                        return ((string)(this[this.tableBosDatabaseSettingsDataTable.NEWQSBYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NEWQSBYColumn\' in table \'tableBosDatabaseSettingsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.NEWQSBYColumn] = value;
                }
            }

            public ushort Daysdue {
                get {
                    try {
                        return ((ushort)(this[this.tableBosDatabaseSettingsDataTable.DAYSDUEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DAYSDUEColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.DAYSDUEColumn] = value;
                }
            }

            public System.DateTime Timedue {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableBosDatabaseSettingsDataTable.TIMEDUEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TIMEDUEColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.TIMEDUEColumn] = value;
                }
            }

            public bool Rndeqty {
                get {
                    try {
                        return ((bool)(this[this.tableBosDatabaseSettingsDataTable.RNDEQTYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RNDEQTYColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.RNDEQTYColumn] = value;
                }
            }

            public bool Rndbqty {
                get {
                    try {
                        return ((bool)(this[this.tableBosDatabaseSettingsDataTable.RNDBQTYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RNDBQTYColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.RNDBQTYColumn] = value;
                }
            }

            public string Nextpo {
                get {
                    try {
                        return ((string)(this[this.tableBosDatabaseSettingsDataTable.NEXTPOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NEXTPOColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.NEXTPOColumn] = value;
                }
            }

            public string Rfqmsg {
                get {
                    try {
                        return ((string)(this[this.tableBosDatabaseSettingsDataTable.RFQMSGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RFQMSGColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.RFQMSGColumn] = value;
                }
            }

            public string Pomsg {
                get {
                    try {
                        return ((string)(this[this.tableBosDatabaseSettingsDataTable.POMSGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'POMSGColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.POMSGColumn] = value;
                }
            }

            public bool Allowpo {
                get {
                    try {
                        return ((bool)(this[this.tableBosDatabaseSettingsDataTable.ALLOWPOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ALLOWPOColumn\' in table \'tableBosDatabaseSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosDatabaseSettingsDataTable.ALLOWPOColumn] = value;
                }
            }
            
            public bool IsCompanyNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.COMPANYColumn);
            }
            
            public void SetCompanyNull() {
                this[this.tableBosDatabaseSettingsDataTable.COMPANYColumn] = System.Convert.DBNull;
            }
            
            public bool IsCmpguidNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.CMPGUIDColumn);
            }
            
            public void SetCmpguidNull() {
                this[this.tableBosDatabaseSettingsDataTable.CMPGUIDColumn] = System.Convert.DBNull;
            }

            public bool IsPepathNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.PEPATHColumn);
            }

            public void SetPepathNull() {
                this[this.tableBosDatabaseSettingsDataTable.PEPATHColumn] = System.Convert.DBNull;
            }

            public bool IsTspathNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.TSPATHColumn);
            }

            public void SetTspathNull() {
                this[this.tableBosDatabaseSettingsDataTable.TSPATHColumn] = System.Convert.DBNull;
            }

            public bool IsRefreshNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.REFRESHColumn);
            }

            public void SetRefreshNull() {
                this[this.tableBosDatabaseSettingsDataTable.REFRESHColumn] = System.Convert.DBNull;
            }

            public bool IsNewqsbyNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.NEWQSBYColumn);
            }

            public void SetNewqsbyNull() {
                this[this.tableBosDatabaseSettingsDataTable.NEWQSBYColumn] = System.Convert.DBNull;
            }

            public bool IsDaysdueNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.DAYSDUEColumn);
            }

            public void SetDaysdueNull() {
                this[this.tableBosDatabaseSettingsDataTable.DAYSDUEColumn] = System.Convert.DBNull;
            }

            public bool IsTimedueNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.TIMEDUEColumn);
            }

            public void SetTimedueNull() {
                this[this.tableBosDatabaseSettingsDataTable.TIMEDUEColumn] = System.Convert.DBNull;
            }

            public bool IsRndeqtyNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.RNDEQTYColumn);
            }

            public void SetRndeqtyNull() {
                this[this.tableBosDatabaseSettingsDataTable.RNDEQTYColumn] = System.Convert.DBNull;
            }

            public bool IsRndbqtyNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.RNDBQTYColumn);
            }

            public void SetRndbqtyNull() {
                this[this.tableBosDatabaseSettingsDataTable.RNDBQTYColumn] = System.Convert.DBNull;
            }

            public bool IsNextpoNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.NEXTPOColumn);
            }

            public void SetNextpoNull() {
                this[this.tableBosDatabaseSettingsDataTable.NEXTPOColumn] = System.Convert.DBNull;
            }

            public bool IsRfqmsgNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.RFQMSGColumn);
            }

            public void SetRfqmsgNull() {
                this[this.tableBosDatabaseSettingsDataTable.RFQMSGColumn] = System.Convert.DBNull;
            }

            public bool IsPomsgNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.POMSGColumn);
            }

            public void SetPomsgNull() {
                this[this.tableBosDatabaseSettingsDataTable.POMSGColumn] = System.Convert.DBNull;
            }

            public bool IsAllowpoNull() {
                return this.IsNull(this.tableBosDatabaseSettingsDataTable.ALLOWPOColumn);
            }

            public void SetAllowpoNull() {
                this[this.tableBosDatabaseSettingsDataTable.ALLOWPOColumn] = System.Convert.DBNull;
            }
        }
        
        public class DatabaseSettingsRowChangeEvent : EventArgs {
            
            private DatabaseSettingsRow eventRow;
            
            private DataRowAction eventAction;
            
            public DatabaseSettingsRowChangeEvent(DatabaseSettingsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public DatabaseSettingsRow Row {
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
        public delegate void DatabaseSettingsRowChangeEventHandler(object sender, DatabaseSettingsRowChangeEvent e);
    }
}
