using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Sage.EstBusinessObjects.QXM {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MasterUserAuthenticationDataTable : DataTable, IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private DataColumn m_Uausrid;
        
        private DataColumn m_Ualfld;
        
        private DataColumn m_Ualflt;
        
        private DataColumn m_Ualsld;
        
        private DataColumn m_Ualslt;
        
        private DataColumn m_Ualfct;
        
        private DataColumn m_Ualild;
        
        private DataColumn m_Ualilt;
        
        private DataColumn m_Uallod;
        
        private DataColumn m_Uallot;
        
        private DataColumn m_Uaenbld;
        
        private DataColumn m_Uadbld;
        
        private DataColumn m_Uafpwud;
        
        private DataColumn m_Uaepwcg;
        
        private DataColumn m_Uapwne;
        
        private DataColumn m_Uaostmp;
        
        private DataColumn m_Uadstmp;
        
        private DataColumn m_Uatstmp;
        
        public event UserAuthenticationRowChangeEventHandler UserAuthenticationRowChanged;
        
        public event UserAuthenticationRowChangeEventHandler UserAuthenticationRowChanging;
        
        public event UserAuthenticationRowChangeEventHandler UserAuthenticationRowDeleted;
        
        public event UserAuthenticationRowChangeEventHandler UserAuthenticationRowDeleting;
        
        public MasterUserAuthenticationDataTable() : 
                base("MasterUserAuthenticationDataTable") {
            this.InitializeComponent();
            InitClass();
            // Get the primary key field
            DataColumn[] pk = new DataColumn[1]{this.m_Uausrid};
            this.PrimaryKey = pk;
           
        }
        
        internal MasterUserAuthenticationDataTable(System.Data.DataTable table) {
            this.TableName = table.TableName;
            if((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        public UserAuthenticationRow this[int index] {
            get {
                return ((UserAuthenticationRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn UAUSRIDColumn {
            get { return m_Uausrid; }
        }
        
        internal DataColumn UALFLDColumn {
            get { return m_Ualfld; }
        }
        
        internal DataColumn UALFLTColumn {
            get { return m_Ualflt; }
        }
        
        internal DataColumn UALSLDColumn {
            get { return m_Ualsld; }
        }
        
        internal DataColumn UALSLTColumn {
            get { return m_Ualslt; }
        }
        
        internal DataColumn UALFCTColumn {
            get { return m_Ualfct; }
        }
        
        internal DataColumn UALILDColumn {
            get { return m_Ualild; }
        }
        
        internal DataColumn UALILTColumn {
            get { return m_Ualilt; }
        }
        
        internal DataColumn UALLODColumn {
            get { return m_Uallod; }
        }
        
        internal DataColumn UALLOTColumn {
            get { return m_Uallot; }
        }
        
        internal DataColumn UAENBLDColumn {
            get { return m_Uaenbld; }
        }
        
        internal DataColumn UADBLDColumn {
            get { return m_Uadbld; }
        }
        
        internal DataColumn UAFPWUDColumn {
            get { return m_Uafpwud; }
        }
        
        internal DataColumn UAEPWCGColumn {
            get { return m_Uaepwcg; }
        }
        
        internal DataColumn UAPWNEColumn {
            get { return m_Uapwne; }
        }
        
        internal DataColumn UAOSTMPColumn {
            get { return m_Uaostmp; }
        }
        
        internal DataColumn UADSTMPColumn {
            get { return m_Uadstmp; }
        }
        
        internal DataColumn UATSTMPColumn {
            get { return m_Uatstmp; }
        }

        /// <summary>
        ///  Method: Count
        ///  Description: Used to return the number of records in the Pervasive Data File
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        #region IPervasiveRecord Members

        // Return the Record Type of Array, Btrieve, or XML
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        // Return the Btrieve Record Number
        public short RecordNumber {
            get {
                return (short)2;
            }
        }

        // Method: FileType, returns the Data File Type
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.SecurityQXM;
            }
        }
        #endregion

        private void InitializeComponent() {
            this.m_Uausrid = new DataColumn("UAUSRID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Ualfld = new DataColumn("UALFLD", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Ualflt = new DataColumn("UALFLT", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Ualsld = new DataColumn("UALSLD", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Ualslt = new DataColumn("UALSLT", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Ualfct = new DataColumn("UALFCT", typeof(double), null, System.Data.MappingType.Element);
            this.m_Ualild = new DataColumn("UALILD", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Ualilt = new DataColumn("UALILT", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Uallod = new DataColumn("UALLOD", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Uallot = new DataColumn("UALLOT", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Uaenbld = new DataColumn("UAENBLD", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Uadbld = new DataColumn("UADBLD", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Uafpwud = new DataColumn("UAFPWUD", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Uaepwcg = new DataColumn("UAEPWCG", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Uapwne = new DataColumn("UAPWNE", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Uaostmp = new DataColumn("UAOSTMP", typeof(string), null, System.Data.MappingType.Element);
            this.m_Uadstmp = new DataColumn("UADSTMP", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Uatstmp = new DataColumn("UATSTMP", typeof(System.DateTime), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            
            //Initialise UAUSRIDColumn
            Columns.Add(this.m_Uausrid);
            Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Uausrid}, false));
            m_Uausrid.AllowDBNull = false;
            m_Uausrid.Unique = true;
            m_Uausrid.MaxLength = 50;
            
            //Initialise UALFLDColumn
            Columns.Add(this.m_Ualfld);
            m_Ualfld.AllowDBNull = true;
            m_Ualfld.Unique = false;
            m_Ualfld.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UALFLTColumn
            Columns.Add(this.m_Ualflt);
            m_Ualflt.AllowDBNull = true;
            m_Ualflt.Unique = false;
            m_Ualflt.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UALSLDColumn
            Columns.Add(this.m_Ualsld);
            m_Ualsld.AllowDBNull = true;
            m_Ualsld.Unique = false;
            m_Ualsld.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UALSLTColumn
            Columns.Add(this.m_Ualslt);
            m_Ualslt.AllowDBNull = true;
            m_Ualslt.Unique = false;
            m_Ualslt.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UALFCTColumn
            Columns.Add(this.m_Ualfct);
            m_Ualfct.AllowDBNull = true;
            m_Ualfct.Unique = false;
            m_Ualfct.DefaultValue = ((object)(0));
            
            //Initialise UALILDColumn
            Columns.Add(this.m_Ualild);
            m_Ualild.AllowDBNull = true;
            m_Ualild.Unique = false;
            m_Ualild.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UALILTColumn
            Columns.Add(this.m_Ualilt);
            m_Ualilt.AllowDBNull = true;
            m_Ualilt.Unique = false;
            m_Ualilt.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UALLODColumn
            Columns.Add(this.m_Uallod);
            m_Uallod.AllowDBNull = true;
            m_Uallod.Unique = false;
            m_Uallod.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UALLOTColumn
            Columns.Add(this.m_Uallot);
            m_Uallot.AllowDBNull = true;
            m_Uallot.Unique = false;
            m_Uallot.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UAENBLDColumn
            Columns.Add(this.m_Uaenbld);
            m_Uaenbld.AllowDBNull = true;
            m_Uaenbld.Unique = false;
            m_Uaenbld.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UADBLDColumn
            Columns.Add(this.m_Uadbld);
            m_Uadbld.AllowDBNull = true;
            m_Uadbld.Unique = false;
            m_Uadbld.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UAFPWUDColumn
            Columns.Add(this.m_Uafpwud);
            m_Uafpwud.AllowDBNull = true;
            m_Uafpwud.Unique = false;
            m_Uafpwud.DefaultValue = false;
            
            //Initialise UAEPWCGColumn
            Columns.Add(this.m_Uaepwcg);
            m_Uaepwcg.AllowDBNull = true;
            m_Uaepwcg.Unique = false;
            m_Uaepwcg.DefaultValue = false;
            
            //Initialise UAPWNEColumn
            Columns.Add(this.m_Uapwne);
            m_Uapwne.AllowDBNull = true;
            m_Uapwne.Unique = false;
            m_Uapwne.DefaultValue = false;
            
            //Initialise UAOSTMPColumn
            Columns.Add(this.m_Uaostmp);
            m_Uaostmp.AllowDBNull = true;
            m_Uaostmp.Unique = false;
            m_Uaostmp.MaxLength = 20;
            
            //Initialise UADSTMPColumn
            Columns.Add(this.m_Uadstmp);
            m_Uadstmp.AllowDBNull = true;
            m_Uadstmp.Unique = false;
            m_Uadstmp.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
            
            //Initialise UATSTMPColumn
            Columns.Add(this.m_Uatstmp);
            m_Uatstmp.AllowDBNull = true;
            m_Uatstmp.Unique = false;
            m_Uatstmp.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
        }
        
        
        internal void InitVars() {
            this.m_Uausrid = base.Columns["UAUSRID"];
            this.m_Ualfld = base.Columns["UALFLD"];
            this.m_Ualflt = base.Columns["UALFLT"];
            this.m_Ualsld = base.Columns["UALSLD"];
            this.m_Ualslt = base.Columns["UALSLT"];
            this.m_Ualfct = base.Columns["UALFCT"];
            this.m_Ualild = base.Columns["UALILD"];
            this.m_Ualilt = base.Columns["UALILT"];
            this.m_Uallod = base.Columns["UALLOD"];
            this.m_Uallot = base.Columns["UALLOT"];
            this.m_Uaenbld = base.Columns["UAENBLD"];
            this.m_Uadbld = base.Columns["UADBLD"];
            this.m_Uafpwud = base.Columns["UAFPWUD"];
            this.m_Uaepwcg = base.Columns["UAEPWCG"];
            this.m_Uapwne = base.Columns["UAPWNE"];
            this.m_Uaostmp = base.Columns["UAOSTMP"];
            this.m_Uadstmp = base.Columns["UADSTMP"];
            this.m_Uatstmp = base.Columns["UATSTMP"];
        }

        protected override DataTable CreateInstance() {
            return new MasterUserAuthenticationDataTable();
        }

        public IEnumerator GetEnumerator() {
            return Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            MasterUserAuthenticationDataTable cln = ((MasterUserAuthenticationDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.UserAuthenticationRowChanged != null)) {
                this.UserAuthenticationRowChanged(this, new UserAuthenticationRowChangeEvent(((UserAuthenticationRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.UserAuthenticationRowChanging != null)) {
                this.UserAuthenticationRowChanging(this, new UserAuthenticationRowChangeEvent(((UserAuthenticationRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.UserAuthenticationRowDeleted != null)) {
                this.UserAuthenticationRowDeleted(this, new UserAuthenticationRowChangeEvent(((UserAuthenticationRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.UserAuthenticationRowDeleting != null)) {
                this.UserAuthenticationRowDeleting(this, new UserAuthenticationRowChangeEvent(((UserAuthenticationRow)(e.Row)), e.Action));
            }
        }
        
        public UserAuthenticationRow NewUserAuthenticationRow() {
            return ((UserAuthenticationRow)(this.NewRow()));
        }
        
        public UserAuthenticationRow AddUserAuthenticationRow(string uausrid) {
            UserAuthenticationRow rowUserAuthenticationRow = ((UserAuthenticationRow)(this.NewRow()));
            rowUserAuthenticationRow.Uausrid = uausrid;
            this.Rows.Add(rowUserAuthenticationRow);
            return rowUserAuthenticationRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new UserAuthenticationRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(UserAuthenticationRow);
        }

        public void AddUserAuthenticationRow(UserAuthenticationRow row) {
            this.Rows.Add(row);
        }

        public void RemoveUserAuthenticationRow(UserAuthenticationRow row) {
            this.Rows.Remove(row);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#")]
        public UserAuthenticationRow FindByUausrid(string uausrid) {
            return ((UserAuthenticationRow)(this.Rows.Find(new object[] {
                        uausrid})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserAuthenticationRow : DataRow {
            
            private MasterUserAuthenticationDataTable tableMasterUserAuthenticationDataTable;

            internal UserAuthenticationRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterUserAuthenticationDataTable = ((MasterUserAuthenticationDataTable)(this.Table));
            }
            
            public string Uausrid {
                get {
                    try {
                        return ((string)(this[this.tableMasterUserAuthenticationDataTable.UAUSRIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UAUSRIDColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UAUSRIDColumn] = value;
                }
            }
            
            public System.DateTime Ualfld {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UALFLDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALFLDColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALFLDColumn] = value;
                }
            }
            
            public System.DateTime Ualflt {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UALFLTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALFLTColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALFLTColumn] = value;
                }
            }
            
            public System.DateTime Ualsld {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UALSLDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALSLDColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALSLDColumn] = value;
                }
            }
            
            public System.DateTime Ualslt {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UALSLTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALSLTColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALSLTColumn] = value;
                }
            }
            
            public double Ualfct {
                get {
                    try {
                        return ((double)(this[this.tableMasterUserAuthenticationDataTable.UALFCTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALFCTColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALFCTColumn] = value;
                }
            }
            
            public System.DateTime Ualild {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UALILDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALILDColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALILDColumn] = value;
                }
            }
            
            public System.DateTime Ualilt {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UALILTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALILTColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALILTColumn] = value;
                }
            }
            
            public System.DateTime Uallod {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UALLODColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALLODColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALLODColumn] = value;
                }
            }
            
            public System.DateTime Uallot {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UALLOTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UALLOTColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UALLOTColumn] = value;
                }
            }
            
            public System.DateTime Uaenbld {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UAENBLDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UAENBLDColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UAENBLDColumn] = value;
                }
            }
            
            public System.DateTime Uadbld {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UADBLDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UADBLDColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UADBLDColumn] = value;
                }
            }
            
            public bool Uafpwud {
                get {
                    try {
                        return ((bool)(this[this.tableMasterUserAuthenticationDataTable.UAFPWUDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UAFPWUDColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UAFPWUDColumn] = value;
                }
            }
            
            public bool Uaepwcg {
                get {
                    try {
                        return ((bool)(this[this.tableMasterUserAuthenticationDataTable.UAEPWCGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UAEPWCGColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UAEPWCGColumn] = value;
                }
            }
            
            public bool Uapwne {
                get {
                    try {
                        return ((bool)(this[this.tableMasterUserAuthenticationDataTable.UAPWNEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UAPWNEColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UAPWNEColumn] = value;
                }
            }
            
            public string Uaostmp {
                get {
                    try {
                        return ((string)(this[this.tableMasterUserAuthenticationDataTable.UAOSTMPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UAOSTMPColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UAOSTMPColumn] = value;
                }
            }
            
            public System.DateTime Uadstmp {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UADSTMPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UADSTMPColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UADSTMPColumn] = value;
                }
            }
            
            public System.DateTime Uatstmp {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterUserAuthenticationDataTable.UATSTMPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UATSTMPColumn\' in table \'tableMasterUserAuthenticationDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterUserAuthenticationDataTable.UATSTMPColumn] = value;
                }
            }
            
            public bool IsUalfldNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALFLDColumn);
            }
            
            public void SetUalfldNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALFLDColumn] = System.Convert.DBNull;
            }
            
            public bool IsUalfltNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALFLTColumn);
            }
            
            public void SetUalfltNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALFLTColumn] = System.Convert.DBNull;
            }
            
            public bool IsUalsldNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALSLDColumn);
            }
            
            public void SetUalsldNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALSLDColumn] = System.Convert.DBNull;
            }
            
            public bool IsUalsltNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALSLTColumn);
            }
            
            public void SetUalsltNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALSLTColumn] = System.Convert.DBNull;
            }
            
            public bool IsUalfctNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALFCTColumn);
            }
            
            public void SetUalfctNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALFCTColumn] = System.Convert.DBNull;
            }
            
            public bool IsUalildNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALILDColumn);
            }
            
            public void SetUalildNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALILDColumn] = System.Convert.DBNull;
            }
            
            public bool IsUaliltNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALILTColumn);
            }
            
            public void SetUaliltNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALILTColumn] = System.Convert.DBNull;
            }
            
            public bool IsUallodNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALLODColumn);
            }
            
            public void SetUallodNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALLODColumn] = System.Convert.DBNull;
            }
            
            public bool IsUallotNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UALLOTColumn);
            }
            
            public void SetUallotNull() {
                this[this.tableMasterUserAuthenticationDataTable.UALLOTColumn] = System.Convert.DBNull;
            }
            
            public bool IsUaenbldNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UAENBLDColumn);
            }
            
            public void SetUaenbldNull() {
                this[this.tableMasterUserAuthenticationDataTable.UAENBLDColumn] = System.Convert.DBNull;
            }
            
            public bool IsUadbldNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UADBLDColumn);
            }
            
            public void SetUadbldNull() {
                this[this.tableMasterUserAuthenticationDataTable.UADBLDColumn] = System.Convert.DBNull;
            }
            
            public bool IsUafpwudNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UAFPWUDColumn);
            }
            
            public void SetUafpwudNull() {
                this[this.tableMasterUserAuthenticationDataTable.UAFPWUDColumn] = System.Convert.DBNull;
            }
            
            public bool IsUaepwcgNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UAEPWCGColumn);
            }
            
            public void SetUaepwcgNull() {
                this[this.tableMasterUserAuthenticationDataTable.UAEPWCGColumn] = System.Convert.DBNull;
            }
            
            public bool IsUapwneNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UAPWNEColumn);
            }
            
            public void SetUapwneNull() {
                this[this.tableMasterUserAuthenticationDataTable.UAPWNEColumn] = System.Convert.DBNull;
            }
            
            public bool IsUaostmpNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UAOSTMPColumn);
            }
            
            public void SetUaostmpNull() {
                this[this.tableMasterUserAuthenticationDataTable.UAOSTMPColumn] = System.Convert.DBNull;
            }
            
            public bool IsUadstmpNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UADSTMPColumn);
            }
            
            public void SetUadstmpNull() {
                this[this.tableMasterUserAuthenticationDataTable.UADSTMPColumn] = System.Convert.DBNull;
            }
            
            public bool IsUatstmpNull() {
                return this.IsNull(this.tableMasterUserAuthenticationDataTable.UATSTMPColumn);
            }
            
            public void SetUatstmpNull() {
                this[this.tableMasterUserAuthenticationDataTable.UATSTMPColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class UserAuthenticationRowChangeEvent : EventArgs {
            
            private UserAuthenticationRow eventRow;

            private DataRowAction eventAction;

            public UserAuthenticationRowChangeEvent(UserAuthenticationRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public UserAuthenticationRow Row {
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
        
        public delegate void UserAuthenticationRowChangeEventHandler(object sender, UserAuthenticationRowChangeEvent e);
    }
}
