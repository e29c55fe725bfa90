namespace Sage.EstBusinessObjects.Bos {
    using System;
    using System.Data;
    using System.Xml;
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class BosJobCostSettingsDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private DataColumn m_Jcitype;
        
        private DataColumn m_Jcapnam;
        
        private DataColumn m_Jcxlmid;
        
        private DataColumn m_Usrstup;
        
        private DataColumn m_Goldap;
        
        private DataColumn m_Cfile;
        
        private DataColumn m_Jsdesc1;
        
        private DataColumn m_Jssize1;
        
        private DataColumn m_Jssep1;
        
        private DataColumn m_Jsdesc2;
        
        private DataColumn m_Jssize2;
        
        private DataColumn m_Jssep2;
        
        private DataColumn m_Jsdesc3;
        
        private DataColumn m_Jssize3;
        
        private DataColumn m_Jsmask;
        
        private DataColumn m_Ccdesc1;
        
        private DataColumn m_Ccsize1;
        
        private DataColumn m_Ccsep1;
        
        private DataColumn m_Ccdesc2;
        
        private DataColumn m_Ccsize2;
        
        private DataColumn m_Ccsep2;
        
        private DataColumn m_Ccdesc3;
        
        private DataColumn m_Ccsize3;
        
        private DataColumn m_Ccsep3;
        
        private DataColumn m_Ccdesc4;
        
        private DataColumn m_Ccsize4;
        
        private DataColumn m_Ccmask;
        
        public event JobCostSettingsRowChangeEventHandler JobCostSettingsRowChanged;
        
        public event JobCostSettingsRowChangeEventHandler JobCostSettingsRowChanging;
        
        public event JobCostSettingsRowChangeEventHandler JobCostSettingsRowDeleted;
        
        public event JobCostSettingsRowChangeEventHandler JobCostSettingsRowDeleting;
        
        public BosJobCostSettingsDataTable() {
            this.TableName = "BosJobCostSettingsDataTable";
            this.InitializeComponent();
            InitClass();
        }
        
        internal BosJobCostSettingsDataTable(DataTable table) {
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
        
        public JobCostSettingsRow this[int index] {
            get {
                return ((JobCostSettingsRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn JCITYPEColumn {
            get {
                return this.m_Jcitype;
            }
        }
        
        internal DataColumn JCAPNAMColumn {
            get {
                return this.m_Jcapnam;
            }
        }
        
        internal DataColumn JCXLMIDColumn {
            get {
                return this.m_Jcxlmid;
            }
        }
        
        internal DataColumn USRSTUPColumn {
            get {
                return this.m_Usrstup;
            }
        }
        
        internal DataColumn GOLDAPColumn {
            get {
                return this.m_Goldap;
            }
        }
        
        internal DataColumn CFILEColumn {
            get {
                return this.m_Cfile;
            }
        }
        
        internal DataColumn JSDESC1Column {
            get {
                return this.m_Jsdesc1;
            }
        }
        
        internal DataColumn JSSIZE1Column {
            get {
                return this.m_Jssize1;
            }
        }
        
        internal DataColumn JSSEP1Column {
            get {
                return this.m_Jssep1;
            }
        }
        
        internal DataColumn JSDESC2Column {
            get {
                return this.m_Jsdesc2;
            }
        }
        
        internal DataColumn JSSIZE2Column {
            get {
                return this.m_Jssize2;
            }
        }
        
        internal DataColumn JSSEP2Column {
            get {
                return this.m_Jssep2;
            }
        }
        
        internal DataColumn JSDESC3Column {
            get {
                return this.m_Jsdesc3;
            }
        }
        
        internal DataColumn JSSIZE3Column {
            get {
                return this.m_Jssize3;
            }
        }
        
        internal DataColumn JSMASKColumn {
            get {
                return this.m_Jsmask;
            }
        }
        
        internal DataColumn CCDESC1Column {
            get {
                return this.m_Ccdesc1;
            }
        }
        
        internal DataColumn CCSIZE1Column {
            get {
                return this.m_Ccsize1;
            }
        }
        
        internal DataColumn CCSEP1Column {
            get {
                return this.m_Ccsep1;
            }
        }
        
        internal DataColumn CCDESC2Column {
            get {
                return this.m_Ccdesc2;
            }
        }
        
        internal DataColumn CCSIZE2Column {
            get {
                return this.m_Ccsize2;
            }
        }
        
        internal DataColumn CCSEP2Column {
            get {
                return this.m_Ccsep2;
            }
        }
        
        internal DataColumn CCDESC3Column {
            get {
                return this.m_Ccdesc3;
            }
        }
        
        internal DataColumn CCSIZE3Column {
            get {
                return this.m_Ccsize3;
            }
        }
        
        internal DataColumn CCSEP3Column {
            get {
                return this.m_Ccsep3;
            }
        }
        
        internal DataColumn CCDESC4Column {
            get {
                return this.m_Ccdesc4;
            }
        }
        
        internal DataColumn CCSIZE4Column {
            get {
                return this.m_Ccsize4;
            }
        }
        
        internal DataColumn CCMASKColumn {
            get {
                return this.m_Ccmask;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType => Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;

        public short RecordNumber => 4;

        public Sage.EstPervasiveDriver.DataFileType FileType => Sage.EstPervasiveDriver.DataFileType.BoWinStandards;

        private void InitializeComponent() {
            this.m_Jcitype = new DataColumn("JCITYPE", typeof(ushort), null, MappingType.Element);
            this.m_Jcapnam = new DataColumn("JCAPNAM", typeof(string), null, MappingType.Element);
            this.m_Jcxlmid = new DataColumn("JCXLMID", typeof(uint), null, MappingType.Element);
            this.m_Usrstup = new DataColumn("USRSTUP", typeof(bool), null, MappingType.Element);
            this.m_Goldap = new DataColumn("GOLDAP", typeof(ushort), null, MappingType.Element);
            this.m_Cfile = new DataColumn("CFILE", typeof(string), null, MappingType.Element);
            this.m_Jsdesc1 = new DataColumn("JSDESC1", typeof(string), null, MappingType.Element);
            this.m_Jssize1 = new DataColumn("JSSIZE1", typeof(ushort), null, MappingType.Element);
            this.m_Jssep1 = new DataColumn("JSSEP1", typeof(string), null, MappingType.Element);
            this.m_Jsdesc2 = new DataColumn("JSDESC2", typeof(string), null, MappingType.Element);
            this.m_Jssize2 = new DataColumn("JSSIZE2", typeof(ushort), null, MappingType.Element);
            this.m_Jssep2 = new DataColumn("JSSEP2", typeof(string), null, MappingType.Element);
            this.m_Jsdesc3 = new DataColumn("JSDESC3", typeof(string), null, MappingType.Element);
            this.m_Jssize3 = new DataColumn("JSSIZE3", typeof(ushort), null, MappingType.Element);
            this.m_Jsmask = new DataColumn("JSMASK", typeof(string), null, MappingType.Element);
            this.m_Ccdesc1 = new DataColumn("CCDESC1", typeof(string), null, MappingType.Element);
            this.m_Ccsize1 = new DataColumn("CCSIZE1", typeof(ushort), null, MappingType.Element);
            this.m_Ccsep1 = new DataColumn("CCSEP1", typeof(string), null, MappingType.Element);
            this.m_Ccdesc2 = new DataColumn("CCDESC2", typeof(string), null, MappingType.Element);
            this.m_Ccsize2 = new DataColumn("CCSIZE2", typeof(ushort), null, MappingType.Element);
            this.m_Ccsep2 = new DataColumn("CCSEP2", typeof(string), null, MappingType.Element);
            this.m_Ccdesc3 = new DataColumn("CCDESC3", typeof(string), null, MappingType.Element);
            this.m_Ccsize3 = new DataColumn("CCSIZE3", typeof(ushort), null, MappingType.Element);
            this.m_Ccsep3 = new DataColumn("CCSEP3", typeof(string), null, MappingType.Element);
            this.m_Ccdesc4 = new DataColumn("CCDESC4", typeof(string), null, MappingType.Element);
            this.m_Ccsize4 = new DataColumn("CCSIZE4", typeof(ushort), null, MappingType.Element);
            this.m_Ccmask = new DataColumn("CCMASK", typeof(string), null, MappingType.Element);
        }
        
        private void InitClass() {
            this.m_Jcitype.AllowDBNull = true;
            this.m_Jcitype.Unique = false;
            this.m_Jcitype.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Jcitype);
            this.m_Jcapnam.AllowDBNull = true;
            this.m_Jcapnam.Unique = false;
            this.m_Jcapnam.MaxLength = 30;
            base.Columns.Add(this.m_Jcapnam);
            this.m_Jcxlmid.AllowDBNull = true;
            this.m_Jcxlmid.Unique = false;
            this.m_Jcxlmid.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Jcxlmid);
            this.m_Usrstup.AllowDBNull = true;
            this.m_Usrstup.Unique = false;
            this.m_Usrstup.DefaultValue = false;
            base.Columns.Add(this.m_Usrstup);
            this.m_Goldap.AllowDBNull = true;
            this.m_Goldap.Unique = false;
            this.m_Goldap.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Goldap);
            this.m_Cfile.AllowDBNull = true;
            this.m_Cfile.Unique = false;
            this.m_Cfile.MaxLength = 260;
            base.Columns.Add(this.m_Cfile);
            this.m_Jsdesc1.AllowDBNull = true;
            this.m_Jsdesc1.Unique = false;
            this.m_Jsdesc1.MaxLength = 20;
            base.Columns.Add(this.m_Jsdesc1);
            this.m_Jssize1.AllowDBNull = true;
            this.m_Jssize1.Unique = false;
            this.m_Jssize1.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Jssize1);
            this.m_Jssep1.AllowDBNull = true;
            this.m_Jssep1.Unique = false;
            this.m_Jssep1.MaxLength = 1;
            base.Columns.Add(this.m_Jssep1);
            this.m_Jsdesc2.AllowDBNull = true;
            this.m_Jsdesc2.Unique = false;
            this.m_Jsdesc2.MaxLength = 20;
            base.Columns.Add(this.m_Jsdesc2);
            this.m_Jssize2.AllowDBNull = true;
            this.m_Jssize2.Unique = false;
            this.m_Jssize2.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Jssize2);
            this.m_Jssep2.AllowDBNull = true;
            this.m_Jssep2.Unique = false;
            this.m_Jssep2.MaxLength = 1;
            base.Columns.Add(this.m_Jssep2);
            this.m_Jsdesc3.AllowDBNull = true;
            this.m_Jsdesc3.Unique = false;
            this.m_Jsdesc3.MaxLength = 20;
            base.Columns.Add(this.m_Jsdesc3);
            this.m_Jssize3.AllowDBNull = true;
            this.m_Jssize3.Unique = false;
            this.m_Jssize3.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Jssize3);
            this.m_Jsmask.AllowDBNull = true;
            this.m_Jsmask.Unique = false;
            this.m_Jsmask.MaxLength = 12;
            base.Columns.Add(this.m_Jsmask);
            this.m_Ccdesc1.AllowDBNull = true;
            this.m_Ccdesc1.Unique = false;
            this.m_Ccdesc1.MaxLength = 20;
            base.Columns.Add(this.m_Ccdesc1);
            this.m_Ccsize1.AllowDBNull = true;
            this.m_Ccsize1.Unique = false;
            this.m_Ccsize1.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Ccsize1);
            this.m_Ccsep1.AllowDBNull = true;
            this.m_Ccsep1.Unique = false;
            this.m_Ccsep1.MaxLength = 1;
            base.Columns.Add(this.m_Ccsep1);
            this.m_Ccdesc2.AllowDBNull = true;
            this.m_Ccdesc2.Unique = false;
            this.m_Ccdesc2.MaxLength = 20;
            base.Columns.Add(this.m_Ccdesc2);
            this.m_Ccsize2.AllowDBNull = true;
            this.m_Ccsize2.Unique = false;
            this.m_Ccsize2.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Ccsize2);
            this.m_Ccsep2.AllowDBNull = true;
            this.m_Ccsep2.Unique = false;
            this.m_Ccsep2.MaxLength = 1;
            base.Columns.Add(this.m_Ccsep2);
            this.m_Ccdesc3.AllowDBNull = true;
            this.m_Ccdesc3.Unique = false;
            this.m_Ccdesc3.MaxLength = 20;
            base.Columns.Add(this.m_Ccdesc3);
            this.m_Ccsize3.AllowDBNull = true;
            this.m_Ccsize3.Unique = false;
            this.m_Ccsize3.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Ccsize3);
            this.m_Ccsep3.AllowDBNull = true;
            this.m_Ccsep3.Unique = false;
            this.m_Ccsep3.MaxLength = 1;
            base.Columns.Add(this.m_Ccsep3);
            this.m_Ccdesc4.AllowDBNull = true;
            this.m_Ccdesc4.Unique = false;
            this.m_Ccdesc4.MaxLength = 20;
            base.Columns.Add(this.m_Ccdesc4);
            this.m_Ccsize4.AllowDBNull = true;
            this.m_Ccsize4.Unique = false;
            this.m_Ccsize4.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Ccsize4);
            this.m_Ccmask.AllowDBNull = true;
            this.m_Ccmask.Unique = false;
            this.m_Ccmask.MaxLength = 15;
            base.Columns.Add(this.m_Ccmask);
        }
        
        internal void InitVars() {
            this.m_Jcitype = base.Columns["JCITYPE"];
            this.m_Jcapnam = base.Columns["JCAPNAM"];
            this.m_Jcxlmid = base.Columns["JCXLMID"];
            this.m_Usrstup = base.Columns["USRSTUP"];
            this.m_Goldap = base.Columns["GOLDAP"];
            this.m_Cfile = base.Columns["CFILE"];
            this.m_Jsdesc1 = base.Columns["JSDESC1"];
            this.m_Jssize1 = base.Columns["JSSIZE1"];
            this.m_Jssep1 = base.Columns["JSSEP1"];
            this.m_Jsdesc2 = base.Columns["JSDESC2"];
            this.m_Jssize2 = base.Columns["JSSIZE2"];
            this.m_Jssep2 = base.Columns["JSSEP2"];
            this.m_Jsdesc3 = base.Columns["JSDESC3"];
            this.m_Jssize3 = base.Columns["JSSIZE3"];
            this.m_Jsmask = base.Columns["JSMASK"];
            this.m_Ccdesc1 = base.Columns["CCDESC1"];
            this.m_Ccsize1 = base.Columns["CCSIZE1"];
            this.m_Ccsep1 = base.Columns["CCSEP1"];
            this.m_Ccdesc2 = base.Columns["CCDESC2"];
            this.m_Ccsize2 = base.Columns["CCSIZE2"];
            this.m_Ccsep2 = base.Columns["CCSEP2"];
            this.m_Ccdesc3 = base.Columns["CCDESC3"];
            this.m_Ccsize3 = base.Columns["CCSIZE3"];
            this.m_Ccsep3 = base.Columns["CCSEP3"];
            this.m_Ccdesc4 = base.Columns["CCDESC4"];
            this.m_Ccsize4 = base.Columns["CCSIZE4"];
            this.m_Ccmask = base.Columns["CCMASK"];
        }
        
        protected override DataTable CreateInstance() {
            return new BosJobCostSettingsDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            BosJobCostSettingsDataTable cln = ((BosJobCostSettingsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.JobCostSettingsRowChanged != null)) {
                this.JobCostSettingsRowChanged(this, new JobCostSettingsRowChangeEvent(((JobCostSettingsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.JobCostSettingsRowChanging != null)) {
                this.JobCostSettingsRowChanging(this, new JobCostSettingsRowChangeEvent(((JobCostSettingsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.JobCostSettingsRowDeleted != null)) {
                this.JobCostSettingsRowDeleted(this, new JobCostSettingsRowChangeEvent(((JobCostSettingsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.JobCostSettingsRowDeleting != null)) {
                this.JobCostSettingsRowDeleting(this, new JobCostSettingsRowChangeEvent(((JobCostSettingsRow)(e.Row)), e.Action));
            }
        }
        
        public JobCostSettingsRow NewJobCostSettingsRow() {
            return ((JobCostSettingsRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new JobCostSettingsRow(builder);
        }
        
        protected override Type GetRowType() {
            return typeof(JobCostSettingsRow);
        }
        
        public void AddJobCostSettingsRow(JobCostSettingsRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveJobCostSettingsRow(JobCostSettingsRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JobCostSettingsRow : DataRow {
            
            private BosJobCostSettingsDataTable tableBosJobCostSettingsDataTable;

            internal JobCostSettingsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosJobCostSettingsDataTable = ((BosJobCostSettingsDataTable)(this.Table));
            }

            public ushort Jcitype {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.JCITYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JCITYPEColumn\' in table \'tableBosJobCostSettingsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JCITYPEColumn] = value;
                }
            }
            
            public string Jcapnam {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.JCAPNAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JCAPNAMColumn\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JCAPNAMColumn] = value;
                }
            }
            
            public uint Jcxlmid {
                get {
                    try {
                        return ((uint)(this[this.tableBosJobCostSettingsDataTable.JCXLMIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JCXLMIDColumn\' in table \'tableBosJobCostSettingsDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JCXLMIDColumn] = value;
                }
            }
            
            public bool Usrstup {
                get {
                    try {
                        return ((bool)(this[this.tableBosJobCostSettingsDataTable.USRSTUPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'USRSTUPColumn\' in table \'tableBosJobCostSettingsDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.USRSTUPColumn] = value;
                }
            }
            
            public ushort Goldap {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.GOLDAPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GOLDAPColumn\' in table \'tableBosJobCostSettingsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.GOLDAPColumn] = value;
                }
            }
            
            public string Cfile {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CFILEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CFILEColumn\' in table \'tableBosJobCostSettingsDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CFILEColumn] = value;
                }
            }
            
            public string Jsdesc1 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.JSDESC1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSDESC1Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSDESC1Column] = value;
                }
            }
            
            public ushort Jssize1 {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.JSSIZE1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSSIZE1Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSSIZE1Column] = value;
                }
            }
            
            public string Jssep1 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.JSSEP1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSSEP1Column\' in table \'tableBosJobCostSettingsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSSEP1Column] = value;
                }
            }
            
            public string Jsdesc2 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.JSDESC2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSDESC2Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSDESC2Column] = value;
                }
            }
            
            public ushort Jssize2 {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.JSSIZE2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSSIZE2Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSSIZE2Column] = value;
                }
            }
            
            public string Jssep2 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.JSSEP2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSSEP2Column\' in table \'tableBosJobCostSettingsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSSEP2Column] = value;
                }
            }
            
            public string Jsdesc3 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.JSDESC3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSDESC3Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSDESC3Column] = value;
                }
            }
            
            public ushort Jssize3 {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.JSSIZE3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSSIZE3Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSSIZE3Column] = value;
                }
            }
            
            public string Jsmask {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.JSMASKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JSMASKColumn\' in table \'tableBosJobCostSettingsDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.JSMASKColumn] = value;
                }
            }
            
            public string Ccdesc1 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CCDESC1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCDESC1Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCDESC1Column] = value;
                }
            }
            
            public ushort Ccsize1 {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.CCSIZE1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCSIZE1Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCSIZE1Column] = value;
                }
            }
            
            public string Ccsep1 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CCSEP1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCSEP1Column\' in table \'tableBosJobCostSettingsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCSEP1Column] = value;
                }
            }
            
            public string Ccdesc2 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CCDESC2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCDESC2Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCDESC2Column] = value;
                }
            }
            
            public ushort Ccsize2 {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.CCSIZE2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCSIZE2Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCSIZE2Column] = value;
                }
            }
            
            public string Ccsep2 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CCSEP2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCSEP2Column\' in table \'tableBosJobCostSettingsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCSEP2Column] = value;
                }
            }
            
            public string Ccdesc3 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CCDESC3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCDESC3Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCDESC3Column] = value;
                }
            }
            
            public ushort Ccsize3 {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.CCSIZE3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCSIZE3Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCSIZE3Column] = value;
                }
            }
            
            public string Ccsep3 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CCSEP3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCSEP3Column\' in table \'tableBosJobCostSettingsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCSEP3Column] = value;
                }
            }
            
            public string Ccdesc4 {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CCDESC4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCDESC4Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCDESC4Column] = value;
                }
            }
            
            public ushort Ccsize4 {
                get {
                    try {
                        return ((ushort)(this[this.tableBosJobCostSettingsDataTable.CCSIZE4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCSIZE4Column\' in table \'tableBosJobCostSettingsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCSIZE4Column] = value;
                }
            }
            
            public string Ccmask {
                get {
                    try {
                        return ((string)(this[this.tableBosJobCostSettingsDataTable.CCMASKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CCMASKColumn\' in table \'tableBosJobCostSettingsDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableBosJobCostSettingsDataTable.CCMASKColumn] = value;
                }
            }
            
            public bool IsJcitypeNull() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JCITYPEColumn);
            }
            
            public void SetJcitypeNull() {
                this[this.tableBosJobCostSettingsDataTable.JCITYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsJcapnamNull() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JCAPNAMColumn);
            }
            
            public void SetJcapnamNull() {
                this[this.tableBosJobCostSettingsDataTable.JCAPNAMColumn] = System.Convert.DBNull;
            }
            
            public bool IsJcxlmidNull() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JCXLMIDColumn);
            }
            
            public void SetJcxlmidNull() {
                this[this.tableBosJobCostSettingsDataTable.JCXLMIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsUsrstupNull() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.USRSTUPColumn);
            }
            
            public void SetUsrstupNull() {
                this[this.tableBosJobCostSettingsDataTable.USRSTUPColumn] = System.Convert.DBNull;
            }
            
            public bool IsGoldapNull() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.GOLDAPColumn);
            }
            
            public void SetGoldapNull() {
                this[this.tableBosJobCostSettingsDataTable.GOLDAPColumn] = System.Convert.DBNull;
            }
            
            public bool IsCfileNull() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CFILEColumn);
            }
            
            public void SetCfileNull() {
                this[this.tableBosJobCostSettingsDataTable.CFILEColumn] = System.Convert.DBNull;
            }
            
            public bool IsJsdesc1Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSDESC1Column);
            }
            
            public void SetJsdesc1Null() {
                this[this.tableBosJobCostSettingsDataTable.JSDESC1Column] = System.Convert.DBNull;
            }
            
            public bool IsJssize1Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSSIZE1Column);
            }
            
            public void SetJssize1Null() {
                this[this.tableBosJobCostSettingsDataTable.JSSIZE1Column] = System.Convert.DBNull;
            }
            
            public bool IsJssep1Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSSEP1Column);
            }
            
            public void SetJssep1Null() {
                this[this.tableBosJobCostSettingsDataTable.JSSEP1Column] = System.Convert.DBNull;
            }
            
            public bool IsJsdesc2Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSDESC2Column);
            }
            
            public void SetJsdesc2Null() {
                this[this.tableBosJobCostSettingsDataTable.JSDESC2Column] = System.Convert.DBNull;
            }
            
            public bool IsJssize2Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSSIZE2Column);
            }
            
            public void SetJssize2Null() {
                this[this.tableBosJobCostSettingsDataTable.JSSIZE2Column] = System.Convert.DBNull;
            }
            
            public bool IsJssep2Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSSEP2Column);
            }
            
            public void SetJssep2Null() {
                this[this.tableBosJobCostSettingsDataTable.JSSEP2Column] = System.Convert.DBNull;
            }
            
            public bool IsJsdesc3Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSDESC3Column);
            }
            
            public void SetJsdesc3Null() {
                this[this.tableBosJobCostSettingsDataTable.JSDESC3Column] = System.Convert.DBNull;
            }
            
            public bool IsJssize3Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSSIZE3Column);
            }
            
            public void SetJssize3Null() {
                this[this.tableBosJobCostSettingsDataTable.JSSIZE3Column] = System.Convert.DBNull;
            }
            
            public bool IsJsmaskNull() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.JSMASKColumn);
            }
            
            public void SetJsmaskNull() {
                this[this.tableBosJobCostSettingsDataTable.JSMASKColumn] = System.Convert.DBNull;
            }
            
            public bool IsCcdesc1Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCDESC1Column);
            }
            
            public void SetCcdesc1Null() {
                this[this.tableBosJobCostSettingsDataTable.CCDESC1Column] = System.Convert.DBNull;
            }
            
            public bool IsCcsize1Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCSIZE1Column);
            }
            
            public void SetCcsize1Null() {
                this[this.tableBosJobCostSettingsDataTable.CCSIZE1Column] = System.Convert.DBNull;
            }
            
            public bool IsCcsep1Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCSEP1Column);
            }
            
            public void SetCcsep1Null() {
                this[this.tableBosJobCostSettingsDataTable.CCSEP1Column] = System.Convert.DBNull;
            }
            
            public bool IsCcdesc2Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCDESC2Column);
            }
            
            public void SetCcdesc2Null() {
                this[this.tableBosJobCostSettingsDataTable.CCDESC2Column] = System.Convert.DBNull;
            }
            
            public bool IsCcsize2Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCSIZE2Column);
            }
            
            public void SetCcsize2Null() {
                this[this.tableBosJobCostSettingsDataTable.CCSIZE2Column] = System.Convert.DBNull;
            }
            
            public bool IsCcsep2Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCSEP2Column);
            }
            
            public void SetCcsep2Null() {
                this[this.tableBosJobCostSettingsDataTable.CCSEP2Column] = System.Convert.DBNull;
            }
            
            public bool IsCcdesc3Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCDESC3Column);
            }
            
            public void SetCcdesc3Null() {
                this[this.tableBosJobCostSettingsDataTable.CCDESC3Column] = System.Convert.DBNull;
            }
            
            public bool IsCcsize3Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCSIZE3Column);
            }
            
            public void SetCcsize3Null() {
                this[this.tableBosJobCostSettingsDataTable.CCSIZE3Column] = System.Convert.DBNull;
            }
            
            public bool IsCcsep3Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCSEP3Column);
            }
            
            public void SetCcsep3Null() {
                this[this.tableBosJobCostSettingsDataTable.CCSEP3Column] = System.Convert.DBNull;
            }
            
            public bool IsCcdesc4Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCDESC4Column);
            }
            
            public void SetCcdesc4Null() {
                this[this.tableBosJobCostSettingsDataTable.CCDESC4Column] = System.Convert.DBNull;
            }
            
            public bool IsCcsize4Null() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCSIZE4Column);
            }
            
            public void SetCcsize4Null() {
                this[this.tableBosJobCostSettingsDataTable.CCSIZE4Column] = System.Convert.DBNull;
            }
            
            public bool IsCcmaskNull() {
                return this.IsNull(this.tableBosJobCostSettingsDataTable.CCMASKColumn);
            }
            
            public void SetCcmaskNull() {
                this[this.tableBosJobCostSettingsDataTable.CCMASKColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class JobCostSettingsRowChangeEvent : EventArgs {
            
            private JobCostSettingsRow eventRow;

            private DataRowAction eventAction;

            public JobCostSettingsRowChangeEvent(JobCostSettingsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public JobCostSettingsRow Row {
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

        public delegate void JobCostSettingsRowChangeEventHandler(object sender, JobCostSettingsRowChangeEvent e);
    }
}
