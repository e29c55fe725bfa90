namespace Sage.EstBusinessObjects.QXM {
    using System;
    using System.Data;
    using System.Xml;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class MasterSecurityRoleDataTable : System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {

        private DataColumn m_Srrlid;

        private DataColumn m_Srrlnam;

        private DataColumn m_Srdesc;

        private DataColumn m_Srdsbl;

        private DataColumn m_Srsysrl;

        private DataColumn m_Srdispl;

        private DataColumn m_Srrguid;

        private DataColumn m_Srostmp;

        private DataColumn m_Srdstmp;

        private DataColumn m_Srtstmp;

        public MasterSecurityRoleDataTable() {
            this.TableName = "MasterSecurityRoleDataTable";
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = m_Srrlid;
            this.PrimaryKey = pkColumns;
        }

        internal MasterSecurityRoleDataTable(DataTable table) {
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

        public SecurityRoleRow this[int index] {
            get {
                return ((SecurityRoleRow)(this.Rows[index]));
            }
        }

        internal DataColumn SRRLIDColumn {
            get {
                return this.m_Srrlid;
            }
        }

        internal DataColumn SRRLNAMColumn {
            get {
                return this.m_Srrlnam;
            }
        }

        internal DataColumn SRDESCColumn {
            get {
                return this.m_Srdesc;
            }
        }

        internal DataColumn SRDSBLColumn {
            get {
                return this.m_Srdsbl;
            }
        }

        internal DataColumn SRSYSRLColumn {
            get {
                return this.m_Srsysrl;
            }
        }

        internal DataColumn SRDISPLColumn {
            get {
                return this.m_Srdispl;
            }
        }

        internal DataColumn SRRGUIDColumn {
            get {
                return this.m_Srrguid;
            }
        }

        internal DataColumn SROSTMPColumn {
            get {
                return this.m_Srostmp;
            }
        }

        internal DataColumn SRDSTMPColumn {
            get {
                return this.m_Srdstmp;
            }
        }

        internal DataColumn SRTSTMPColumn {
            get {
                return this.m_Srtstmp;
            }
        }

        public int Count {
            get {
                return Rows.Count;
            }
        }

        public event SecurityRoleRowChangeEventHandler SecurityRoleRowChanged;

        public event SecurityRoleRowChangeEventHandler SecurityRoleRowChanging;

        public event SecurityRoleRowChangeEventHandler SecurityRoleRowDeleted;

        public event SecurityRoleRowChangeEventHandler SecurityRoleRowDeleting;

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType { get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; } }
        public short RecordNumber { get { return 4; } }
        public Sage.EstPervasiveDriver.DataFileType FileType { get { return Sage.EstPervasiveDriver.DataFileType.SecurityQXM; } }

        private void InitializeComponent() {
            m_Srrlid = new DataColumn("SRRLID", typeof(string), null, System.Data.MappingType.Element);
            m_Srrlnam = new DataColumn("SRRLNAM", typeof(string), null, System.Data.MappingType.Element);
            m_Srdesc = new DataColumn("SRDESC", typeof(string), null, System.Data.MappingType.Element);
            m_Srdsbl = new DataColumn("SRDSBL", typeof(bool), null, System.Data.MappingType.Element);
            m_Srsysrl = new DataColumn("SRSYSRL", typeof(bool), null, System.Data.MappingType.Element);
            m_Srdispl = new DataColumn("SRDISPL", typeof(bool), null, System.Data.MappingType.Element);
            m_Srrguid = new DataColumn("SRRGUID", typeof(string), null, System.Data.MappingType.Element);
            m_Srostmp = new DataColumn("SROSTMP", typeof(string), null, System.Data.MappingType.Element);
            m_Srdstmp = new DataColumn("SRDSTMP", typeof(System.DateTime), null, System.Data.MappingType.Element);
            m_Srtstmp = new DataColumn("SRTSTMP", typeof(System.DateTime), null, System.Data.MappingType.Element);
        }

        private void InitClass() {
            this.Columns.Add(m_Srrlid);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[] {
                        this.m_Srrlid}, false));
            this.m_Srrlid.AllowDBNull = false;
            this.m_Srrlid.Unique = true;
            this.m_Srrlid.MaxLength = 50;
            this.Columns.Add(m_Srrlnam);
            this.m_Srrlnam.AllowDBNull = true;
            this.m_Srrlnam.Unique = false;
            this.m_Srrlnam.MaxLength = 450;
            this.Columns.Add(m_Srdesc);
            this.m_Srdesc.AllowDBNull = true;
            this.m_Srdesc.Unique = false;
            this.m_Srdesc.MaxLength = 500;
            this.Columns.Add(m_Srdsbl);
            this.m_Srdsbl.AllowDBNull = true;
            this.m_Srdsbl.Unique = false;
            this.m_Srdsbl.DefaultValue = false;
            this.Columns.Add(m_Srsysrl);
            this.m_Srsysrl.AllowDBNull = true;
            this.m_Srsysrl.Unique = false;
            this.m_Srsysrl.DefaultValue = false;
            this.Columns.Add(m_Srdispl);
            this.m_Srdispl.AllowDBNull = true;
            this.m_Srdispl.Unique = false;
            this.m_Srdispl.DefaultValue = false;
            this.Columns.Add(m_Srrguid);
            this.m_Srrguid.AllowDBNull = true;
            this.m_Srrguid.Unique = false;
            this.m_Srrguid.MaxLength = 50;
            this.Columns.Add(m_Srostmp);
            this.m_Srostmp.AllowDBNull = true;
            this.m_Srostmp.Unique = false;
            this.m_Srostmp.MaxLength = 20;
            this.Columns.Add(m_Srdstmp);
            this.m_Srdstmp.AllowDBNull = true;
            this.m_Srdstmp.Unique = false;
            this.m_Srdstmp.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9);
            this.Columns.Add(m_Srtstmp);
            this.m_Srtstmp.AllowDBNull = true;
            this.m_Srtstmp.Unique = false;
            this.m_Srtstmp.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9);
        }

        internal void InitVars() {
            this.m_Srrlid = base.Columns["SRRLID"];
            this.m_Srrlnam = base.Columns["SRRLNAM"];
            this.m_Srdesc = base.Columns["SRDESC"];
            this.m_Srdsbl = base.Columns["SRDSBL"];
            this.m_Srsysrl = base.Columns["SRSYSRL"];
            this.m_Srdispl = base.Columns["SRDISPL"];
            this.m_Srrguid = base.Columns["SRRGUID"];
            this.m_Srostmp = base.Columns["SROSTMP"];
            this.m_Srdstmp = base.Columns["SRDSTMP"];
            this.m_Srtstmp = base.Columns["SRTSTMP"];
        }

        protected override DataTable CreateInstance() {
            return new MasterSecurityRoleDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            MasterSecurityRoleDataTable cln = ((MasterSecurityRoleDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SecurityRoleRowChanged != null)) {
                this.SecurityRoleRowChanged(this, new SecurityRoleRowChangeEvent(((SecurityRoleRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SecurityRoleRowChanging != null)) {
                this.SecurityRoleRowChanging(this, new SecurityRoleRowChangeEvent(((SecurityRoleRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SecurityRoleRowDeleted != null)) {
                this.SecurityRoleRowDeleted(this, new SecurityRoleRowChangeEvent(((SecurityRoleRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SecurityRoleRowDeleting != null)) {
                this.SecurityRoleRowDeleting(this, new SecurityRoleRowChangeEvent(((SecurityRoleRow)(e.Row)), e.Action));
            }
        }

        public SecurityRoleRow NewSecurityRoleRow() {
            return ((SecurityRoleRow)(this.NewRow()));
        }

        public SecurityRoleRow AddSecurityRoleRow(string srrlid) {
            SecurityRoleRow rowSecurityRoleRow = ((SecurityRoleRow)(this.NewRow()));
            rowSecurityRoleRow.Srrlid = srrlid;
            this.Rows.Add(rowSecurityRoleRow);
            return rowSecurityRoleRow;
        }

        protected override DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new SecurityRoleRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(SecurityRoleRow);
        }

        public void AddSecurityRoleRow(SecurityRoleRow row) {
            this.Rows.Add(row);
        }

        public void RemoveSecurityRoleRow(SecurityRoleRow row) {
            this.Rows.Remove(row);
        }

        public SecurityRoleRow FindBySrrlid(string srrlid) {
            return ((SecurityRoleRow)(this.Rows.Find(new object[] {
                        srrlid})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecurityRoleRow : DataRow {

            private MasterSecurityRoleDataTable tableMasterSecurityRoleDataTable;

            internal SecurityRoleRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterSecurityRoleDataTable = ((MasterSecurityRoleDataTable)(this.Table));
            }

            public string Srrlid {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRoleDataTable.SRRLIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRRLIDColumn\' in table \'tableMasterSecurityRoleDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRRLIDColumn] = value;
                }
            }

            public string Srrlnam {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRoleDataTable.SRRLNAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRRLNAMColumn\' in table \'tableMasterSecurityRoleDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRRLNAMColumn] = value;
                }
            }

            public string Srdesc {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRoleDataTable.SRDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRDESCColumn\' in table \'tableMasterSecurityRoleDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRDESCColumn] = value;
                }
            }

            public bool Srdsbl {
                get {
                    try {
                        return ((bool)(this[this.tableMasterSecurityRoleDataTable.SRDSBLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRDSBLColumn\' in table \'tableMasterSecurityRoleDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRDSBLColumn] = value;
                }
            }

            public bool Srsysrl {
                get {
                    try {
                        return ((bool)(this[this.tableMasterSecurityRoleDataTable.SRSYSRLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRSYSRLColumn\' in table \'tableMasterSecurityRoleDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRSYSRLColumn] = value;
                }
            }

            public bool Srdispl {
                get {
                    try {
                        return ((bool)(this[this.tableMasterSecurityRoleDataTable.SRDISPLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRDISPLColumn\' in table \'tableMasterSecurityRoleDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRDISPLColumn] = value;
                }
            }

            public string Srrguid {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRoleDataTable.SRRGUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRRGUIDColumn\' in table \'tableMasterSecurityRoleDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRRGUIDColumn] = value;
                }
            }

            public string Srostmp {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRoleDataTable.SROSTMPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SROSTMPColumn\' in table \'tableMasterSecurityRoleDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SROSTMPColumn] = value;
                }
            }

            public System.DateTime Srdstmp {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterSecurityRoleDataTable.SRDSTMPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRDSTMPColumn\' in table \'tableMasterSecurityRoleDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRDSTMPColumn] = value;
                }
            }

            public System.DateTime Srtstmp {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterSecurityRoleDataTable.SRTSTMPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SRTSTMPColumn\' in table \'tableMasterSecurityRoleDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRoleDataTable.SRTSTMPColumn] = value;
                }
            }

            public bool IsSrrlnamNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SRRLNAMColumn);
            }

            public void SetSrrlnamNull() {
                this[this.tableMasterSecurityRoleDataTable.SRRLNAMColumn] = System.Convert.DBNull;
            }

            public bool IsSrdescNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SRDESCColumn);
            }

            public void SetSrdescNull() {
                this[this.tableMasterSecurityRoleDataTable.SRDESCColumn] = System.Convert.DBNull;
            }

            public bool IsSrdsblNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SRDSBLColumn);
            }

            public void SetSrdsblNull() {
                this[this.tableMasterSecurityRoleDataTable.SRDSBLColumn] = System.Convert.DBNull;
            }

            public bool IsSrsysrlNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SRSYSRLColumn);
            }

            public void SetSrsysrlNull() {
                this[this.tableMasterSecurityRoleDataTable.SRSYSRLColumn] = System.Convert.DBNull;
            }

            public bool IsSrdisplNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SRDISPLColumn);
            }

            public void SetSrdisplNull() {
                this[this.tableMasterSecurityRoleDataTable.SRDISPLColumn] = System.Convert.DBNull;
            }

            public bool IsSrrguidNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SRRGUIDColumn);
            }

            public void SetSrrguidNull() {
                this[this.tableMasterSecurityRoleDataTable.SRRGUIDColumn] = System.Convert.DBNull;
            }

            public bool IsSrostmpNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SROSTMPColumn);
            }

            public void SetSrostmpNull() {
                this[this.tableMasterSecurityRoleDataTable.SROSTMPColumn] = System.Convert.DBNull;
            }

            public bool IsSrdstmpNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SRDSTMPColumn);
            }

            public void SetSrdstmpNull() {
                this[this.tableMasterSecurityRoleDataTable.SRDSTMPColumn] = System.Convert.DBNull;
            }

            public bool IsSrtstmpNull() {
                return this.IsNull(this.tableMasterSecurityRoleDataTable.SRTSTMPColumn);
            }

            public void SetSrtstmpNull() {
                this[this.tableMasterSecurityRoleDataTable.SRTSTMPColumn] = System.Convert.DBNull;
            }
        }

        public class SecurityRoleRowChangeEvent : EventArgs {

            private SecurityRoleRow eventRow;

            private DataRowAction eventAction;

            public SecurityRoleRowChangeEvent(SecurityRoleRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public SecurityRoleRow Row {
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

        public delegate void SecurityRoleRowChangeEventHandler(object sender, SecurityRoleRowChangeEvent e);
    }
}
