namespace Sage.EstBusinessObjects.QXM {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class MasterUserPasswordHistoryDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private UserPasswordHistoryRowChangeEventHandler UserPasswordHistoryRowChangedEvent;
        
        private UserPasswordHistoryRowChangeEventHandler UserPasswordHistoryRowChangingEvent;
        
        private UserPasswordHistoryRowChangeEventHandler UserPasswordHistoryRowDeletedEvent;
        
        private UserPasswordHistoryRowChangeEventHandler UserPasswordHistoryRowDeletingEvent;

        private DataColumn columnUPHUID;

        private DataColumn columnUPHVER;

        private DataColumn columnUPHPWH;

        private DataColumn columnUPHPCD;

        private DataColumn columnUPHOST;

        private DataColumn columnUPHDST;

        private DataColumn columnUPHTST;

        public event UserPasswordHistoryRowChangeEventHandler UserPasswordHistoryRowChanged {
            add {
                this.UserPasswordHistoryRowChangedEvent += value;
            }
            remove {
                this.UserPasswordHistoryRowChangedEvent -= value;
            }
        }

        public event UserPasswordHistoryRowChangeEventHandler UserPasswordHistoryRowChanging {
            add {
                this.UserPasswordHistoryRowChangingEvent += value;
            }
            remove {
                this.UserPasswordHistoryRowChangingEvent -= value;
            }
        }

        public event UserPasswordHistoryRowChangeEventHandler UserPasswordHistoryRowDeleted {
            add {
                this.UserPasswordHistoryRowDeletedEvent += value;
            }
            remove {
                this.UserPasswordHistoryRowDeletedEvent -= value;
            }
        }

        public event UserPasswordHistoryRowChangeEventHandler UserPasswordHistoryRowDeleting {
            add {
                this.UserPasswordHistoryRowDeletingEvent += value;
            }
            remove {
                this.UserPasswordHistoryRowDeletingEvent -= value;
            }
        }

        /// <summary>
        ///Initializes a new instance of MasterUserPasswordHistoryDataTable class.
        ///</summary>
        public MasterUserPasswordHistoryDataTable() :
                base("MasterUserPasswordHistoryDataTable") {
            this.InitializeComponent();

            this.InitClass();
            this.PrimaryKey = new DataColumn[] { this.columnUPHUID, this.columnUPHVER };
        }
        
        internal MasterUserPasswordHistoryDataTable(DataTable table) {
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

        public UserPasswordHistoryRow this[int index] {
            get {
                return ((UserPasswordHistoryRow)(this.Rows[index]));
            }
        }

        internal DataColumn UPHUIDColumn {
            get {
                return this.columnUPHUID;
            }
        }

        internal DataColumn UPHVERColumn {
            get {
                return this.columnUPHVER;
            }
        }
        
        internal DataColumn UPHPWHColumn {
            get {
                return this.columnUPHPWH;
            }
        }
        
        internal DataColumn UPHPCDColumn {
            get {
                return this.columnUPHPCD;
            }
        }
        
        internal DataColumn UPHOSTColumn {
            get {
                return this.columnUPHOST;
            }
        }
        
        internal DataColumn UPHDSTColumn {
            get {
                return this.columnUPHDST;
            }
        }
        
        internal DataColumn UPHTSTColumn {
            get {
                return this.columnUPHTST;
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
                return 3;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.SecurityQXM;
            }
        }

        private void InitializeComponent() {
            this.columnUPHUID = new DataColumn("UPHUID", typeof(string), null);
            this.columnUPHVER = new DataColumn("UPHVER", typeof(double), null);
            this.columnUPHPWH = new DataColumn("UPHPWH", typeof(string), null);
            this.columnUPHPCD = new DataColumn("UPHPCD", typeof(System.DateTime), null);
            this.columnUPHOST = new DataColumn("UPHOST", typeof(string), null);
            this.columnUPHDST = new DataColumn("UPHDST", typeof(System.DateTime), null);
            this.columnUPHTST = new DataColumn("UPHTST", typeof(System.DateTime), null);
        }

        private void InitClass() {
            this.Columns.Add(this.columnUPHUID);
            
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] { this.columnUPHUID }, false));
            this.columnUPHUID.AllowDBNull = false;
            this.columnUPHUID.Unique = false;
            this.columnUPHUID.MaxLength = 50;

            this.Columns.Add(this.columnUPHVER);
            
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] { this.columnUPHVER }, false));
            this.columnUPHVER.AllowDBNull = false;
            this.columnUPHVER.Unique = false;
            this.columnUPHVER.DefaultValue = 0;

            this.Columns.Add(this.columnUPHPWH);
            
            this.columnUPHPWH.AllowDBNull = true;
            this.columnUPHPWH.Unique = false;
            this.columnUPHPWH.MaxLength = 80;

            this.Columns.Add(this.columnUPHPCD);
            
            this.columnUPHPCD.AllowDBNull = true;
            this.columnUPHPCD.Unique = false;
            this.columnUPHPCD.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9, 0);

            this.Columns.Add(this.columnUPHOST);
            
            this.columnUPHOST.AllowDBNull = true;
            this.columnUPHOST.Unique = false;
            this.columnUPHOST.MaxLength = 20;

            this.Columns.Add(this.columnUPHDST);
            
            this.columnUPHDST.AllowDBNull = true;
            this.columnUPHDST.Unique = false;
            this.columnUPHDST.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9, 0);

            this.Columns.Add(this.columnUPHTST);
            
            this.columnUPHTST.AllowDBNull = true;
            this.columnUPHTST.Unique = false;
            this.columnUPHTST.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9, 0);

        }
        
        internal void InitVars() {
            this.columnUPHUID = base.Columns["UPHUID"];
            this.columnUPHVER = base.Columns["UPHVER"];
            this.columnUPHPWH = base.Columns["UPHPWH"];
            this.columnUPHPCD = base.Columns["UPHPCD"];
            this.columnUPHOST = base.Columns["UPHOST"];
            this.columnUPHDST = base.Columns["UPHDST"];
            this.columnUPHTST = base.Columns["UPHTST"];
        }

        protected override DataTable CreateInstance() {
            return new MasterUserPasswordHistoryDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator(){
            return this.Rows.GetEnumerator();
        }
            
        public override DataTable Clone() {
            MasterUserPasswordHistoryDataTable cln = ((MasterUserPasswordHistoryDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);

            if ((this.UserPasswordHistoryRowChangedEvent != null)) {
                this.UserPasswordHistoryRowChangedEvent(this, new UserPasswordHistoryRowChangeEvent(((UserPasswordHistoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.UserPasswordHistoryRowChangingEvent != null)) {
                this.UserPasswordHistoryRowChangingEvent(this, new UserPasswordHistoryRowChangeEvent(((UserPasswordHistoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.UserPasswordHistoryRowDeletedEvent != null)) {
                this.UserPasswordHistoryRowDeletedEvent(this, new UserPasswordHistoryRowChangeEvent(((UserPasswordHistoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);

            if ((this.UserPasswordHistoryRowDeletingEvent != null)) {
                this.UserPasswordHistoryRowDeletingEvent(this, new UserPasswordHistoryRowChangeEvent(((UserPasswordHistoryRow)(e.Row)), e.Action));
            }
        }

        public UserPasswordHistoryRow NewUserPasswordHistoryRow() {
            return ((UserPasswordHistoryRow)(this.NewRow()));
        }

        public UserPasswordHistoryRow AddUserPasswordHistoryRow(string uphuid, double uphver) {
            UserPasswordHistoryRow rowUserPasswordHistoryRow = ((UserPasswordHistoryRow)(this.NewRow()));
            rowUserPasswordHistoryRow.Uphuid = uphuid;
            rowUserPasswordHistoryRow.Uphver = uphver;
            this.Rows.Add(rowUserPasswordHistoryRow);
            return rowUserPasswordHistoryRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new UserPasswordHistoryRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(UserPasswordHistoryRow);
        }
        
        public void AddUserPasswordHistoryRow(UserPasswordHistoryRow row) {
            this.Rows.Add(row);
        }

        public void RemoveUserPasswordHistoryRow(UserPasswordHistoryRow row) {
            this.Rows.Remove(row);
        }
        
        public UserPasswordHistoryRow FindByUphuidUphver(string uphuid, double uphver) {
            return ((UserPasswordHistoryRow)(this.Rows.Find(new object[] {
                        uphuid,
                        uphver})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserPasswordHistoryRow : DataRow {
            
            private MasterUserPasswordHistoryDataTable tableMasterUserPasswordHistoryDataTable;

            internal UserPasswordHistoryRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterUserPasswordHistoryDataTable = ((MasterUserPasswordHistoryDataTable)(this.Table));
            }

            public string Uphuid {
                get {
                    try {
                        return ((string)(this[this.tableMasterUserPasswordHistoryDataTable.UPHUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UPHUIDColumn\' in table \'tableMasterUserPasswordHistoryDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserPasswordHistoryDataTable.UPHUIDColumn] = value;
                }
            }

            public double Uphver {
                get {
                    try {
                        return ((double)(this[this.tableMasterUserPasswordHistoryDataTable.UPHVERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UPHVERColumn\' in table \'tableMasterUserPasswordHistoryDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserPasswordHistoryDataTable.UPHVERColumn] = value;
                }
            }
            
            public string Uphpwh {
                get {
                    try {
                        return ((string)(this[this.tableMasterUserPasswordHistoryDataTable.UPHPWHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UPHPWHColumn\' in table \'tableMasterUserPasswordHistoryDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserPasswordHistoryDataTable.UPHPWHColumn] = value;
                }
            }
            
            public System.DateTime Uphpcd {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserPasswordHistoryDataTable.UPHPCDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UPHPCDColumn\' in table \'tableMasterUserPasswordHistoryDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserPasswordHistoryDataTable.UPHPCDColumn] = value;
                }
            }
            
            public string Uphost {
                get {
                    try {
                        return ((string)(this[this.tableMasterUserPasswordHistoryDataTable.UPHOSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UPHOSTColumn\' in table \'tableMasterUserPasswordHistoryDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserPasswordHistoryDataTable.UPHOSTColumn] = value;
                }
            }
            
            public System.DateTime Uphdst {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserPasswordHistoryDataTable.UPHDSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UPHDSTColumn\' in table \'tableMasterUserPasswordHistoryDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserPasswordHistoryDataTable.UPHDSTColumn] = value;
                }
            }
            
            public System.DateTime Uphtst {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserPasswordHistoryDataTable.UPHTSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UPHTSTColumn\' in table \'tableMasterUserPasswordHistoryDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserPasswordHistoryDataTable.UPHTSTColumn] = value;
                }
            }

            public bool IsUphpwhNull() {
                return this.IsNull(this.tableMasterUserPasswordHistoryDataTable.UPHPWHColumn);
            }
            
            public void SetUphpwhNull() {
                this[this.tableMasterUserPasswordHistoryDataTable.UPHPWHColumn] = System.Convert.DBNull;
            }
            
            public bool IsUphpcdNull() {
                return this.IsNull(this.tableMasterUserPasswordHistoryDataTable.UPHPCDColumn);
            }
            
            public void SetUphpcdNull() {
                this[this.tableMasterUserPasswordHistoryDataTable.UPHPCDColumn] = System.Convert.DBNull;
            }
            
            public bool IsUphostNull() {
                return this.IsNull(this.tableMasterUserPasswordHistoryDataTable.UPHOSTColumn);
            }
            
            public void SetUphostNull() {
                this[this.tableMasterUserPasswordHistoryDataTable.UPHOSTColumn] = System.Convert.DBNull;
            }
            
            public bool IsUphdstNull() {
                return this.IsNull(this.tableMasterUserPasswordHistoryDataTable.UPHDSTColumn);
            }
            
            public void SetUphdstNull() {
                this[this.tableMasterUserPasswordHistoryDataTable.UPHDSTColumn] = System.Convert.DBNull;
            }
            
            public bool IsUphtstNull() {
                return this.IsNull(this.tableMasterUserPasswordHistoryDataTable.UPHTSTColumn);
            }
            
            public void SetUphtstNull() {
                this[this.tableMasterUserPasswordHistoryDataTable.UPHTSTColumn] = System.Convert.DBNull;
            }
        }

        public class UserPasswordHistoryRowChangeEvent : System.EventArgs {

            private UserPasswordHistoryRow eventRow;

            private DataRowAction eventAction;

            public UserPasswordHistoryRowChangeEvent(UserPasswordHistoryRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public UserPasswordHistoryRow Row {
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

        public delegate void UserPasswordHistoryRowChangeEventHandler(object sender, UserPasswordHistoryRowChangeEvent e);
    }
}
