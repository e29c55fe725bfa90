namespace Sage.EstBusinessObjects.QXM {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MasterSecurityActivityDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Saactid;
        
        private DataColumn m_Saactnm;
        
        private DataColumn m_Sadplnm;
        
        private DataColumn m_Sadesc;
        
        private DataColumn m_Sadsbl;
        
        private DataColumn m_Salv1ds;
        
        private DataColumn m_Salv2ds;
        
        private DataColumn m_Salv1df;
        
        private DataColumn m_Salv2df;
        
        private DataColumn m_Saaltai;
        
        private DataColumn m_Sacmpid;
        
        private DataColumn m_Saostmp;
        
        private DataColumn m_Sadstmp;
        
        private DataColumn m_Satstmp;
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public MasterSecurityActivityDataTable() {
            this.TableName = "MasterSecurityActivityDataTable";
            this.InitializeComponent();
            InitClass();
            DataColumn[] columns = new DataColumn[1];
            columns[0] = this.m_Saactid;
            this.PrimaryKey = columns;
        }
        
        internal MasterSecurityActivityDataTable(DataTable table) {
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
        
        public SecurityActivityRow this[int index] {
            get {
                return ((SecurityActivityRow)Rows[index]);
            }
        }
        
        internal System.Data.DataColumn SAACTIDColumn {
            get {
                return this.m_Saactid;
            }
        }
        
        internal System.Data.DataColumn SAACTNMColumn {
            get {
                return this.m_Saactnm;
            }
        }
        
        internal System.Data.DataColumn SADPLNMColumn {
            get {
                return this.m_Sadplnm;
            }
        }
        
        internal System.Data.DataColumn SADESCColumn {
            get {
                return this.m_Sadesc;
            }
        }
        
        internal System.Data.DataColumn SADSBLColumn {
            get {
                return this.m_Sadsbl;
            }
        }
        
        internal System.Data.DataColumn SALV1DSColumn {
            get {
                return this.m_Salv1ds;
            }
        }
        
        internal System.Data.DataColumn SALV2DSColumn {
            get {
                return this.m_Salv2ds;
            }
        }
        
        internal System.Data.DataColumn SALV1DFColumn {
            get {
                return this.m_Salv1df;
            }
        }
        
        internal System.Data.DataColumn SALV2DFColumn {
            get {
                return this.m_Salv2df;
            }
        }
        
        internal System.Data.DataColumn SAALTAIColumn {
            get {
                return this.m_Saaltai;
            }
        }
        
        internal System.Data.DataColumn SACMPIDColumn {
            get {
                return this.m_Sacmpid;
            }
        }
        
        internal System.Data.DataColumn SAOSTMPColumn {
            get {
                return this.m_Saostmp;
            }
        }
        
        internal System.Data.DataColumn SADSTMPColumn {
            get {
                return this.m_Sadstmp;
            }
        }
        
        internal System.Data.DataColumn SATSTMPColumn {
            get {
                return this.m_Satstmp;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        public event SecurityActivityRowChangeEventHandler SecurityActivityRowChanged;
        
        public event SecurityActivityRowChangeEventHandler SecurityActivityRowChanging;
        
        public event SecurityActivityRowChangeEventHandler SecurityActivityRowDeleted;
        
        public event SecurityActivityRowChangeEventHandler SecurityActivityRowDeleting;
        
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }
        
        public short RecordNumber {
            get {
                return 6;
            }
        }
        
        public DataFileType FileType {
            get {
                return DataFileType.SecurityQXM;
            }
        }
        
        /// <summary>
        ///Initializes the columns used in the table.
        ///</summary>
        private void InitializeComponent() {
            this.m_Saactid = new System.Data.DataColumn("SAACTID", typeof(string));
            this.m_Saactnm = new System.Data.DataColumn("SAACTNM", typeof(string));
            this.m_Sadplnm = new System.Data.DataColumn("SADPLNM", typeof(string));
            this.m_Sadesc = new System.Data.DataColumn("SADESC", typeof(string));
            this.m_Sadsbl = new System.Data.DataColumn("SADSBL", typeof(bool));
            this.m_Salv1ds = new System.Data.DataColumn("SALV1DS", typeof(string));
            this.m_Salv2ds = new System.Data.DataColumn("SALV2DS", typeof(string));
            this.m_Salv1df = new System.Data.DataColumn("SALV1DF", typeof(string));
            this.m_Salv2df = new System.Data.DataColumn("SALV2DF", typeof(string));
            this.m_Saaltai = new System.Data.DataColumn("SAALTAI", typeof(string));
            this.m_Sacmpid = new System.Data.DataColumn("SACMPID", typeof(string));
            this.m_Saostmp = new System.Data.DataColumn("SAOSTMP", typeof(string));
            this.m_Sadstmp = new System.Data.DataColumn("SADSTMP", typeof(System.DateTime));
            this.m_Satstmp = new System.Data.DataColumn("SATSTMP", typeof(System.DateTime));
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Saactid);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Saactid}, false));
            m_Saactid.AllowDBNull = false;
            m_Saactid.Unique = true;
            m_Saactid.MaxLength = 50;
            this.Columns.Add(this.m_Saactnm);
            m_Saactnm.AllowDBNull = true;
            m_Saactnm.Unique = false;
            m_Saactnm.MaxLength = 80;
            this.Columns.Add(this.m_Sadplnm);
            m_Sadplnm.AllowDBNull = true;
            m_Sadplnm.Unique = false;
            m_Sadplnm.MaxLength = 200;
            this.Columns.Add(this.m_Sadesc);
            m_Sadesc.AllowDBNull = true;
            m_Sadesc.Unique = false;
            m_Sadesc.MaxLength = 500;
            this.Columns.Add(this.m_Sadsbl);
            m_Sadsbl.AllowDBNull = true;
            m_Sadsbl.Unique = false;
            m_Sadsbl.DefaultValue = false;
            this.Columns.Add(this.m_Salv1ds);
            m_Salv1ds.AllowDBNull = true;
            m_Salv1ds.Unique = false;
            m_Salv1ds.MaxLength = 256;
            this.Columns.Add(this.m_Salv2ds);
            m_Salv2ds.AllowDBNull = true;
            m_Salv2ds.Unique = false;
            m_Salv2ds.MaxLength = 256;
            this.Columns.Add(this.m_Salv1df);
            m_Salv1df.AllowDBNull = true;
            m_Salv1df.Unique = false;
            m_Salv1df.MaxLength = 256;
            this.Columns.Add(this.m_Salv2df);
            m_Salv2df.AllowDBNull = true;
            m_Salv2df.Unique = false;
            m_Salv2df.MaxLength = 256;
            this.Columns.Add(this.m_Saaltai);
            m_Saaltai.AllowDBNull = true;
            m_Saaltai.Unique = false;
            m_Saaltai.MaxLength = 50;
            this.Columns.Add(this.m_Sacmpid);
            m_Sacmpid.AllowDBNull = true;
            m_Sacmpid.Unique = false;
            m_Sacmpid.MaxLength = 50;
            this.Columns.Add(this.m_Saostmp);
            m_Saostmp.AllowDBNull = true;
            m_Saostmp.Unique = false;
            m_Saostmp.MaxLength = 20;
            this.Columns.Add(this.m_Sadstmp);
            m_Sadstmp.AllowDBNull = true;
            m_Sadstmp.Unique = false;
            m_Sadstmp.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9);
            this.Columns.Add(this.m_Satstmp);
            m_Satstmp.AllowDBNull = true;
            m_Satstmp.Unique = false;
            m_Satstmp.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9);
        }
        
        internal void InitVars() {
            this.m_Saactid = base.Columns["SAACTID"];
            this.m_Saactnm = base.Columns["SAACTNM"];
            this.m_Sadplnm = base.Columns["SADPLNM"];
            this.m_Sadesc = base.Columns["SADESC"];
            this.m_Sadsbl = base.Columns["SADSBL"];
            this.m_Salv1ds = base.Columns["SALV1DS"];
            this.m_Salv2ds = base.Columns["SALV2DS"];
            this.m_Salv1df = base.Columns["SALV1DF"];
            this.m_Salv2df = base.Columns["SALV2DF"];
            this.m_Saaltai = base.Columns["SAALTAI"];
            this.m_Sacmpid = base.Columns["SACMPID"];
            this.m_Saostmp = base.Columns["SAOSTMP"];
            this.m_Sadstmp = base.Columns["SADSTMP"];
            this.m_Satstmp = base.Columns["SATSTMP"];
        }
        
        protected override DataTable CreateInstance() {
            return new MasterSecurityActivityDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MasterSecurityActivityDataTable cln = ((MasterSecurityActivityDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SecurityActivityRowChanged != null)) {
                this.SecurityActivityRowChanged(this, new SecurityActivityRowChangeEvent(((SecurityActivityRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SecurityActivityRowChanging != null)) {
                this.SecurityActivityRowChanging(this, new SecurityActivityRowChangeEvent(((SecurityActivityRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SecurityActivityRowDeleted != null)) {
                this.SecurityActivityRowDeleted(this, new SecurityActivityRowChangeEvent(((SecurityActivityRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SecurityActivityRowDeleting != null)) {
                this.SecurityActivityRowDeleting(this, new SecurityActivityRowChangeEvent(((SecurityActivityRow)(e.Row)), e.Action));
            }
        }
        
        public SecurityActivityRow NewSecurityActivityRow() {
            return ((SecurityActivityRow)(this.NewRow()));
        }
        
        public SecurityActivityRow AddSecurityActivityRow(string saactid) {
            SecurityActivityRow rowSecurityActivityRow = ((SecurityActivityRow)(this.NewRow()));
            rowSecurityActivityRow.Saactid = saactid;
            this.Rows.Add(rowSecurityActivityRow);
            return rowSecurityActivityRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SecurityActivityRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(SecurityActivityRow);
        }
        
        public void AddSecurityActivityRow(SecurityActivityRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveSecurityActivityRow(SecurityActivityRow row) {
            this.Rows.Remove(row);
        }
        
        public SecurityActivityRow FindBySaactid(string saactid) {
            return ((SecurityActivityRow)(this.Rows.Find(new object[] {
                        saactid})));
        }

        #region SecurityActivityRow Class

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecurityActivityRow : DataRow {
            private MasterSecurityActivityDataTable tableMasterSecurityActivityDataTable;

            internal SecurityActivityRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableMasterSecurityActivityDataTable = ((MasterSecurityActivityDataTable)(this.Table));
            }
            
            public string Saactid {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SAACTIDColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SAACTIDColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SAACTIDColumn] = value;
                }
            }
            
            public string Saactnm {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SAACTNMColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SAACTNMColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SAACTNMColumn] = value;
                }
            }
            
            public string Sadplnm {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SADPLNMColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SADPLNMColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SADPLNMColumn] = value;
                }
            }
            
            public string Sadesc {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SADESCColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SADESCColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SADESCColumn] = value;
                }
            }
            
            public bool Sadsbl {
                get {
                    try {
                        return ((bool)(this[this.tableMasterSecurityActivityDataTable.SADSBLColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SADSBLColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SADSBLColumn] = value;
                }
            }
            
            public string Salv1ds {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SALV1DSColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SALV1DSColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SALV1DSColumn] = value;
                }
            }
            
            public string Salv2ds {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SALV2DSColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SALV2DSColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SALV2DSColumn] = value;
                }
            }
            
            public string Salv1df {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SALV1DFColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SALV1DFColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SALV1DFColumn] = value;
                }
            }
            
            public string Salv2df {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SALV2DFColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SALV2DFColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SALV2DFColumn] = value;
                }
            }
            
            public string Saaltai {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SAALTAIColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SAALTAIColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SAALTAIColumn] = value;
                }
            }
            
            public string Sacmpid {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SACMPIDColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SACMPIDColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SACMPIDColumn] = value;
                }
            }
            
            public string Saostmp {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityActivityDataTable.SAOSTMPColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SAOSTMPColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SAOSTMPColumn] = value;
                }
            }
            
            public System.DateTime Sadstmp {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterSecurityActivityDataTable.SADSTMPColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SADSTMPColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SADSTMPColumn] = value;
                }
            }
            
            public System.DateTime Satstmp {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterSecurityActivityDataTable.SATSTMPColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SATSTMPColumn\' in table \'tableMasterSecurityActivityDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityActivityDataTable.SATSTMPColumn] = value;
                }
            }
            
            public bool IsSaactnmNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SAACTNMColumn);
            }
            
            public void SetSaactnmNull() {
                this[this.tableMasterSecurityActivityDataTable.SAACTNMColumn] = System.Convert.DBNull;
            }
            
            public bool IsSadplnmNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SADPLNMColumn);
            }
            
            public void SetSadplnmNull() {
                this[this.tableMasterSecurityActivityDataTable.SADPLNMColumn] = System.Convert.DBNull;
            }
            
            public bool IsSadescNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SADESCColumn);
            }
            
            public void SetSadescNull() {
                this[this.tableMasterSecurityActivityDataTable.SADESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsSadsblNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SADSBLColumn);
            }
            
            public void SetSadsblNull() {
                this[this.tableMasterSecurityActivityDataTable.SADSBLColumn] = System.Convert.DBNull;
            }
            
            public bool IsSalv1dsNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SALV1DSColumn);
            }
            
            public void SetSalv1dsNull() {
                this[this.tableMasterSecurityActivityDataTable.SALV1DSColumn] = System.Convert.DBNull;
            }
            
            public bool IsSalv2dsNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SALV2DSColumn);
            }
            
            public void SetSalv2dsNull() {
                this[this.tableMasterSecurityActivityDataTable.SALV2DSColumn] = System.Convert.DBNull;
            }
            
            public bool IsSalv1dfNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SALV1DFColumn);
            }
            
            public void SetSalv1dfNull() {
                this[this.tableMasterSecurityActivityDataTable.SALV1DFColumn] = System.Convert.DBNull;
            }
            
            public bool IsSalv2dfNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SALV2DFColumn);
            }
            
            public void SetSalv2dfNull() {
                this[this.tableMasterSecurityActivityDataTable.SALV2DFColumn] = System.Convert.DBNull;
            }
            
            public bool IsSaaltaiNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SAALTAIColumn);
            }
            
            public void SetSaaltaiNull() {
                this[this.tableMasterSecurityActivityDataTable.SAALTAIColumn] = System.Convert.DBNull;
            }
            
            public bool IsSacmpidNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SACMPIDColumn);
            }
            
            public void SetSacmpidNull() {
                this[this.tableMasterSecurityActivityDataTable.SACMPIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsSaostmpNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SAOSTMPColumn);
            }
            
            public void SetSaostmpNull() {
                this[this.tableMasterSecurityActivityDataTable.SAOSTMPColumn] = System.Convert.DBNull;
            }
            
            public bool IsSadstmpNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SADSTMPColumn);
            }
            
            public void SetSadstmpNull() {
                this[this.tableMasterSecurityActivityDataTable.SADSTMPColumn] = System.Convert.DBNull;
            }
            
            public bool IsSatstmpNull() {
                return this.IsNull(this.tableMasterSecurityActivityDataTable.SATSTMPColumn);
            }
            
            public void SetSatstmpNull() {
                this[this.tableMasterSecurityActivityDataTable.SATSTMPColumn] = System.Convert.DBNull;
            }
        }
        #endregion
        
        #region SecurityActivityRowChangeEvent Class

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SecurityActivityRowChangeEvent : EventArgs {
            
            private SecurityActivityRow eventRow;

            private DataRowAction eventAction;
            
            public SecurityActivityRowChangeEvent(SecurityActivityRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SecurityActivityRow Row {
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
        #endregion

        public delegate void SecurityActivityRowChangeEventHandler(object sender, SecurityActivityRowChangeEvent e);
    }
}
