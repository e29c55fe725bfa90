#pragma warning disable 1591

namespace Sage.EstBusinessObjects.QXM {
    /// <summary>Represents the strongly named DataTable class.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.Serializable()]
    public class MasterSecurityRole_SecurityUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private global::System.Data.DataColumn m_Srsurid;
        
        private global::System.Data.DataColumn m_Srsuuid;
        
        private global::System.Data.DataColumn m_Srsuost;
        
        private global::System.Data.DataColumn m_Srsudst;
        
        private global::System.Data.DataColumn m_Srsutst;
        
        public event SecurityRole_SecurityUserRowChangeEventHandler SecurityRole_SecurityUserRowChanged;
        
        public event SecurityRole_SecurityUserRowChangeEventHandler SecurityRole_SecurityUserRowChanging;
        
        public event SecurityRole_SecurityUserRowChangeEventHandler SecurityRole_SecurityUserRowDeleted;
        
        public event SecurityRole_SecurityUserRowChangeEventHandler SecurityRole_SecurityUserRowDeleting;
        
        public MasterSecurityRole_SecurityUserDataTable() : 
                base("MasterSecurityRole_SecurityUserDataTable") {
            this.InitializeComponent();
            InitClass();
            
            System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[2];
            pkColumns[0] = this.m_Srsurid;
            pkColumns[1] = this.m_Srsuuid;
            this.PrimaryKey = pkColumns;
        }
        
        internal MasterSecurityRole_SecurityUserDataTable(global::System.Data.DataTable table) {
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
        
        public SecurityRole_SecurityUserRow this[int index] {
            get {
                return ((SecurityRole_SecurityUserRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn SRSURIDColumn {
            get {
                return this.m_Srsurid;
            }
        }
        
        internal global::System.Data.DataColumn SRSUUIDColumn {
            get {
                return this.m_Srsuuid;
            }
        }
        
        internal global::System.Data.DataColumn SRSUOSTColumn {
            get {
                return this.m_Srsuost;
            }
        }
        
        internal global::System.Data.DataColumn SRSUDSTColumn {
            get {
                return this.m_Srsudst;
            }
        }
        
        internal global::System.Data.DataColumn SRSUTSTColumn {
            get {
                return this.m_Srsutst;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        public short RecordNumber {
            get {
                return 5;
            }
        }
        
        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.SecurityQXM;
            }
        }

        private void InitializeComponent() {
            this.m_Srsurid = new global::System.Data.DataColumn("SRSURID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Srsuuid = new global::System.Data.DataColumn("SRSUUID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Srsuost = new global::System.Data.DataColumn("SRSUOST", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Srsudst = new global::System.Data.DataColumn("SRSUDST", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Srsutst = new global::System.Data.DataColumn("SRSUTST", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            base.Columns.Add(this.m_Srsurid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Srsurid}, false));
            this.m_Srsurid.AllowDBNull = false;
            this.m_Srsurid.Unique = false;
            this.m_Srsurid.MaxLength = 50;
            base.Columns.Add(this.m_Srsuuid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.m_Srsuuid}, false));
            this.m_Srsuuid.AllowDBNull = false;
            this.m_Srsuuid.Unique = false;
            this.m_Srsuuid.MaxLength = 50;
            base.Columns.Add(this.m_Srsuost);
            this.m_Srsuost.AllowDBNull = true;
            this.m_Srsuost.Unique = false;
            this.m_Srsuost.MaxLength = 20;
            base.Columns.Add(this.m_Srsudst);
            this.m_Srsudst.AllowDBNull = true;
            this.m_Srsudst.Unique = false;
            this.m_Srsudst.DefaultValue = new global::System.DateTime(2008, 12, 29, 18, 37, 9);
            base.Columns.Add(this.m_Srsutst);
            this.m_Srsutst.AllowDBNull = true;
            this.m_Srsutst.Unique = false;
            this.m_Srsutst.DefaultValue = new global::System.DateTime(2008, 12, 29, 18, 37, 9);
        }
        
        internal void InitVars() {
            this.m_Srsurid = base.Columns["SRSURID"];
            this.m_Srsuuid = base.Columns["SRSUUID"];
            this.m_Srsuost = base.Columns["SRSUOST"];
            this.m_Srsudst = base.Columns["SRSUDST"];
            this.m_Srsutst = base.Columns["SRSUTST"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new MasterSecurityRole_SecurityUserDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            MasterSecurityRole_SecurityUserDataTable cln = ((MasterSecurityRole_SecurityUserDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SecurityRole_SecurityUserRowChanged != null)) {
                this.SecurityRole_SecurityUserRowChanged(this, new SecurityRole_SecurityUserRowChangeEvent(((SecurityRole_SecurityUserRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SecurityRole_SecurityUserRowChanging != null)) {
                this.SecurityRole_SecurityUserRowChanging(this, new SecurityRole_SecurityUserRowChangeEvent(((SecurityRole_SecurityUserRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SecurityRole_SecurityUserRowDeleted != null)) {
                this.SecurityRole_SecurityUserRowDeleted(this, new SecurityRole_SecurityUserRowChangeEvent(((SecurityRole_SecurityUserRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SecurityRole_SecurityUserRowDeleting != null)) {
                this.SecurityRole_SecurityUserRowDeleting(this, new SecurityRole_SecurityUserRowChangeEvent(((SecurityRole_SecurityUserRow)(e.Row)), e.Action));
            }
        }

        public SecurityRole_SecurityUserRow NewSecurityRole_SecurityUserRow() {
            return ((SecurityRole_SecurityUserRow)(this.NewRow()));
        }
        
        public SecurityRole_SecurityUserRow AddSecurityRole_SecurityUserRow(string srsurid, string srsuuid) {
            SecurityRole_SecurityUserRow rowSecurityRole_SecurityUserRow = ((SecurityRole_SecurityUserRow)(this.NewRow()));
            rowSecurityRole_SecurityUserRow.Srsurid = srsurid;
            rowSecurityRole_SecurityUserRow.Srsuuid = srsuuid;
            base.Rows.Add(rowSecurityRole_SecurityUserRow);
            return rowSecurityRole_SecurityUserRow;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SecurityRole_SecurityUserRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(SecurityRole_SecurityUserRow);
        }

        public void AddSecurityRole_SecurityUserRow(SecurityRole_SecurityUserRow row) {
            this.Rows.Add(row);
        }

        public void RemoveSecurityRole_SecurityUserRow(SecurityRole_SecurityUserRow row) {
            this.Rows.Remove(row);
        }
        
        public SecurityRole_SecurityUserRow FindBySrsuridSrsuuid(string srsurid, string srsuuid) {
            return ((SecurityRole_SecurityUserRow)(this.Rows.Find(new object[] {
                        srsurid,
                        srsuuid})));
        }
        
        /// <summary>Represents strongly named DataRow class.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecurityRole_SecurityUserRow : global::System.Data.DataRow {
            private MasterSecurityRole_SecurityUserDataTable tableMasterSecurityRole_SecurityUserDataTable;
            
            internal SecurityRole_SecurityUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterSecurityRole_SecurityUserDataTable = ((MasterSecurityRole_SecurityUserDataTable)(this.Table));
            }

            public string Srsurid {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSURIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SRSURIDColumn\' in table \'tableMasterSecurityRole_SecurityUserDataT" +
                                "able\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSURIDColumn] = value;
                }
            }
            
            public string Srsuuid {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SRSUUIDColumn\' in table \'tableMasterSecurityRole_SecurityUserDataT" +
                                "able\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUUIDColumn] = value;
                }
            }
            
            public string Srsuost {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUOSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SRSUOSTColumn\' in table \'tableMasterSecurityRole_SecurityUserDataT" +
                                "able\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUOSTColumn] = value;
                }
            }
            
            public System.DateTime Srsudst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUDSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SRSUDSTColumn\' in table \'tableMasterSecurityRole_SecurityUserDataT" +
                                "able\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUDSTColumn] = value;
                }
            }
            
            public System.DateTime Srsutst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUTSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SRSUTSTColumn\' in table \'tableMasterSecurityRole_SecurityUserDataT" +
                                "able\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUTSTColumn] = value;
                }
            }
            
            public bool IsSrsuostNull() {
                return this.IsNull(this.tableMasterSecurityRole_SecurityUserDataTable.SRSUOSTColumn);
            }
            
            public void SetSrsuostNull() {
                this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUOSTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSrsudstNull() {
                return this.IsNull(this.tableMasterSecurityRole_SecurityUserDataTable.SRSUDSTColumn);
            }
            
            public void SetSrsudstNull() {
                this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUDSTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSrsutstNull() {
                return this.IsNull(this.tableMasterSecurityRole_SecurityUserDataTable.SRSUTSTColumn);
            }
            
            public void SetSrsutstNull() {
                this[this.tableMasterSecurityRole_SecurityUserDataTable.SRSUTSTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>Row event argument class.</summary>
        public class SecurityRole_SecurityUserRowChangeEvent : global::System.EventArgs {
            private SecurityRole_SecurityUserRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public SecurityRole_SecurityUserRowChangeEvent(SecurityRole_SecurityUserRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SecurityRole_SecurityUserRow Row {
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
        
        public delegate void SecurityRole_SecurityUserRowChangeEventHandler(object sender, SecurityRole_SecurityUserRowChangeEvent e);
    }
}

#pragma warning restore 1591
