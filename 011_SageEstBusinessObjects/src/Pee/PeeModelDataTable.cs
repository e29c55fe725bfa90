namespace Sage.EstBusinessObjects.Pee {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.Serializable()]
    public class PeeModelDataTable : System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        public event ModelRowChangeEventHandler ModelRowChanged;
        public event ModelRowChangeEventHandler ModelRowChanging;
        public event ModelRowChangeEventHandler ModelRowDeleted;
        public event ModelRowChangeEventHandler ModelRowDeleting;

        private System.Data.DataColumn m_Mdlnum;
        private System.Data.DataColumn m_Mdlid;
        private System.Data.DataColumn m_Mdldesc;
        private System.Data.DataColumn m_MdlgrpQuote;
        private System.Data.DataColumn m_MdlcmpQuote;
        private System.Data.DataColumn m_Mdfont;
        private System.Data.DataColumn m_Mdldate;
        private System.Data.DataColumn m_Mdltime;
        private System.Data.DataColumn m_MdlcrpQuote;
        private System.Data.DataColumn m_Mdlstat;
        private System.Data.DataColumn m_Mdlhold;
        private System.Data.DataColumn m_Mdlchng;
        private System.Data.DataColumn m_Mdlref;
        private System.Data.DataColumn m_Mdqnote;
        private System.Data.DataColumn m_Mdvnote;
        private System.Data.DataColumn m_Mdvhidn;
        private System.Data.DataColumn m_Mdpradj;
        private System.Data.DataColumn m_Mdloctn;
        private System.Data.DataColumn m_Mdrteqp;
        private System.Data.DataColumn m_Mdrtlab;
        private System.Data.DataColumn m_Mdwbs01;
        private System.Data.DataColumn m_Mdwbs02;
        private System.Data.DataColumn m_Mdwbs03;
        private System.Data.DataColumn m_Mdwbs04;
        private System.Data.DataColumn m_Mdwbs05;
        private System.Data.DataColumn m_Mdwbs06;
        private System.Data.DataColumn m_Mdwbs07;
        private System.Data.DataColumn m_Mdwbs08;
        private System.Data.DataColumn m_Mdwbs09;
        private System.Data.DataColumn m_Mdwbs10;
        private System.Data.DataColumn m_Mdwbs11;
        private System.Data.DataColumn m_Mdwbs12;
        private System.Data.DataColumn m_Mdwbs13;
        private System.Data.DataColumn m_Mdwbs14;
        private System.Data.DataColumn m_Mdwbs15;
        private System.Data.DataColumn m_Mdwbs16;
        private System.Data.DataColumn m_Mdwbs17;
        private System.Data.DataColumn m_Mdwbs18;
        private System.Data.DataColumn m_Mdwbs19;
        private System.Data.DataColumn m_Mdwbs20;
        private System.Data.DataColumn m_Mdwbs21;
        private System.Data.DataColumn m_Mdwbs22;
        private System.Data.DataColumn m_Mdwbs23;
        private System.Data.DataColumn m_Mdwbs24;
        private System.Data.DataColumn m_Mdwbs25;
        private System.Data.DataColumn m_Mdwbs26;
        private System.Data.DataColumn m_Mdwbs27;
        private System.Data.DataColumn m_Mdwbs28;
        private System.Data.DataColumn m_Mdwbs29;
        private System.Data.DataColumn m_Mdwbs30;
        private System.Data.DataColumn m_Mdwbs31;
        private System.Data.DataColumn m_Mdwbs32;
        private System.Data.DataColumn m_Mdwbs33;
        private System.Data.DataColumn m_Mdwbs34;
        private System.Data.DataColumn m_Mdwbs35;
        private System.Data.DataColumn m_Mdwbs36;
        private System.Data.DataColumn m_Mdwbs37;
        private System.Data.DataColumn m_Mdwbs38;
        private System.Data.DataColumn m_Mdwbs39;
        private System.Data.DataColumn m_Mdwbs40;
        private System.Data.DataColumn m_Mditmnt;
        private System.Data.DataColumn m_Mdasmnt;
        private System.Data.DataColumn m_Mddbid;
        private System.Data.DataColumn m_Xmlid33;

        public PeeModelDataTable() : 
                base("PeeModelDataTable") {
            InitializeComponent();
            InitClass();
			System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[1];
			pkColumns[0] = this.m_Mdlnum;
			this.PrimaryKey = pkColumns;
			this.CaseSensitive = true;
        }

        internal PeeModelDataTable(System.Data.DataTable table) {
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
			CaseSensitive = true;
        }

        public ModelRow this[int index] {
            get {
                return ((ModelRow)(this.Rows[index]));
            }
        }

        internal System.Data.DataColumn MDLNUMColumn {
            get {
                return this.m_Mdlnum;
            }
        }

        internal System.Data.DataColumn MDLIDColumn {
            get {
                return this.m_Mdlid;
            }
        }

        internal System.Data.DataColumn MDLDESCColumn {
            get {
                return this.m_Mdldesc;
            }
        }

        internal System.Data.DataColumn MDLGRPQuoteColumn {
            get {
                return this.m_MdlgrpQuote;
            }
        }

        internal System.Data.DataColumn MDLCMPQuoteColumn {
            get {
                return this.m_MdlcmpQuote;
            }
        }

        internal System.Data.DataColumn MDFONTColumn {
            get {
                return this.m_Mdfont;
            }
        }

        internal System.Data.DataColumn MDLDATEColumn {
            get {
                return this.m_Mdldate;
            }
        }

        internal System.Data.DataColumn MDLTIMEColumn {
            get {
                return this.m_Mdltime;
            }
        }

        internal System.Data.DataColumn MDLCRPQuoteColumn {
            get {
                return this.m_MdlcrpQuote;
            }
        }

        internal System.Data.DataColumn MDLSTATColumn {
            get {
                return this.m_Mdlstat;
            }
        }

        internal System.Data.DataColumn MDLHOLDColumn {
            get {
                return this.m_Mdlhold;
            }
        }

        internal System.Data.DataColumn MDLCHNGColumn {
            get {
                return this.m_Mdlchng;
            }
        }

        internal System.Data.DataColumn MDLREFColumn {
            get {
                return this.m_Mdlref;
            }
        }

        internal System.Data.DataColumn MDQNOTEColumn {
            get {
                return this.m_Mdqnote;
            }
        }

        internal System.Data.DataColumn MDVNOTEColumn {
            get {
                return this.m_Mdvnote;
            }
        }

        internal System.Data.DataColumn MDVHIDNColumn {
            get {
                return this.m_Mdvhidn;
            }
        }

        internal System.Data.DataColumn MDPRADJColumn {
            get {
                return this.m_Mdpradj;
            }
        }

        internal System.Data.DataColumn MDLOCTNColumn {
            get {
                return this.m_Mdloctn;
            }
        }

        internal System.Data.DataColumn MDRTEQPColumn {
            get {
                return this.m_Mdrteqp;
            }
        }

        internal System.Data.DataColumn MDRTLABColumn {
            get {
                return this.m_Mdrtlab;
            }
        }

        internal System.Data.DataColumn MDWBS01Column {
            get {
                return this.m_Mdwbs01;
            }
        }

        internal System.Data.DataColumn MDWBS02Column {
            get {
                return this.m_Mdwbs02;
            }
        }

        internal System.Data.DataColumn MDWBS03Column {
            get {
                return this.m_Mdwbs03;
            }
        }

        internal System.Data.DataColumn MDWBS04Column {
            get {
                return this.m_Mdwbs04;
            }
        }

        internal System.Data.DataColumn MDWBS05Column {
            get {
                return this.m_Mdwbs05;
            }
        }

        internal System.Data.DataColumn MDWBS06Column {
            get {
                return this.m_Mdwbs06;
            }
        }

        internal System.Data.DataColumn MDWBS07Column {
            get {
                return this.m_Mdwbs07;
            }
        }

        internal System.Data.DataColumn MDWBS08Column {
            get {
                return this.m_Mdwbs08;
            }
        }

        internal System.Data.DataColumn MDWBS09Column {
            get {
                return this.m_Mdwbs09;
            }
        }

        internal System.Data.DataColumn MDWBS10Column {
            get {
                return this.m_Mdwbs10;
            }
        }

        internal System.Data.DataColumn MDWBS11Column {
            get {
                return this.m_Mdwbs11;
            }
        }

        internal System.Data.DataColumn MDWBS12Column {
            get {
                return this.m_Mdwbs12;
            }
        }

        internal System.Data.DataColumn MDWBS13Column {
            get {
                return this.m_Mdwbs13;
            }
        }

        internal System.Data.DataColumn MDWBS14Column {
            get {
                return this.m_Mdwbs14;
            }
        }

        internal System.Data.DataColumn MDWBS15Column {
            get {
                return this.m_Mdwbs15;
            }
        }

        internal System.Data.DataColumn MDWBS16Column {
            get {
                return this.m_Mdwbs16;
            }
        }

        internal System.Data.DataColumn MDWBS17Column {
            get {
                return this.m_Mdwbs17;
            }
        }

        internal System.Data.DataColumn MDWBS18Column {
            get {
                return this.m_Mdwbs18;
            }
        }

        internal System.Data.DataColumn MDWBS19Column {
            get {
                return this.m_Mdwbs19;
            }
        }

        internal System.Data.DataColumn MDWBS20Column {
            get {
                return this.m_Mdwbs20;
            }
        }

        internal System.Data.DataColumn MDWBS21Column {
            get {
                return this.m_Mdwbs21;
            }
        }

        internal System.Data.DataColumn MDWBS22Column {
            get {
                return this.m_Mdwbs22;
            }
        }

        internal System.Data.DataColumn MDWBS23Column {
            get {
                return this.m_Mdwbs23;
            }
        }

        internal System.Data.DataColumn MDWBS24Column {
            get {
                return this.m_Mdwbs24;
            }
        }

        internal System.Data.DataColumn MDWBS25Column {
            get {
                return this.m_Mdwbs25;
            }
        }

        internal System.Data.DataColumn MDWBS26Column {
            get {
                return this.m_Mdwbs26;
            }
        }

        internal System.Data.DataColumn MDWBS27Column {
            get {
                return this.m_Mdwbs27;
            }
        }

        internal System.Data.DataColumn MDWBS28Column {
            get {
                return this.m_Mdwbs28;
            }
        }

        internal System.Data.DataColumn MDWBS29Column {
            get {
                return this.m_Mdwbs29;
            }
        }

        internal System.Data.DataColumn MDWBS30Column {
            get {
                return this.m_Mdwbs30;
            }
        }

        internal System.Data.DataColumn MDWBS31Column {
            get {
                return this.m_Mdwbs31;
            }
        }

        internal System.Data.DataColumn MDWBS32Column {
            get {
                return this.m_Mdwbs32;
            }
        }

        internal System.Data.DataColumn MDWBS33Column {
            get {
                return this.m_Mdwbs33;
            }
        }

        internal System.Data.DataColumn MDWBS34Column {
            get {
                return this.m_Mdwbs34;
            }
        }

        internal System.Data.DataColumn MDWBS35Column {
            get {
                return this.m_Mdwbs35;
            }
        }

        internal System.Data.DataColumn MDWBS36Column {
            get {
                return this.m_Mdwbs36;
            }
        }

        internal System.Data.DataColumn MDWBS37Column {
            get {
                return this.m_Mdwbs37;
            }
        }

        internal System.Data.DataColumn MDWBS38Column {
            get {
                return this.m_Mdwbs38;
            }
        }

        internal System.Data.DataColumn MDWBS39Column {
            get {
                return this.m_Mdwbs39;
            }
        }

        internal System.Data.DataColumn MDWBS40Column {
            get {
                return this.m_Mdwbs40;
            }
        }

        internal System.Data.DataColumn MDITMNTColumn {
            get {
                return this.m_Mditmnt;
            }
        }

        internal System.Data.DataColumn MDASMNTColumn {
            get {
                return this.m_Mdasmnt;
            }
        }

        internal System.Data.DataColumn MDDBIDColumn {
            get {
                return this.m_Mddbid;
            }
        }

        internal System.Data.DataColumn XMLID33Column {
            get {
                return this.m_Xmlid33;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber
        {
            get
            {
                return 33;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType 
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }

        private void InitializeComponent() {
            this.m_Mdlnum = new System.Data.DataColumn("MDLNUM", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Mdlid = new System.Data.DataColumn("MDLID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Mdldesc = new System.Data.DataColumn("MDLDESC", typeof(string), null, System.Data.MappingType.Element);
            this.m_MdlgrpQuote = new System.Data.DataColumn("MDLGRPQuote", typeof(bool), null, System.Data.MappingType.Element);
            this.m_MdlcmpQuote = new System.Data.DataColumn("MDLCMPQuote", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdfont = new System.Data.DataColumn("MDFONT", typeof(string), null, System.Data.MappingType.Element);
            this.m_Mdldate = new System.Data.DataColumn("MDLDATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Mdltime = new System.Data.DataColumn("MDLTIME", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_MdlcrpQuote = new System.Data.DataColumn("MDLCRPQuote", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdlstat = new System.Data.DataColumn("MDLSTAT", typeof(ushort), null, System.Data.MappingType.Element);
            this.m_Mdlhold = new System.Data.DataColumn("MDLHOLD", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdlchng = new System.Data.DataColumn("MDLCHNG", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdlref = new System.Data.DataColumn("MDLREF", typeof(string), null, System.Data.MappingType.Element);
            this.m_Mdqnote = new System.Data.DataColumn("MDQNOTE", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdvnote = new System.Data.DataColumn("MDVNOTE", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdvhidn = new System.Data.DataColumn("MDVHIDN", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdpradj = new System.Data.DataColumn("MDPRADJ", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdloctn = new System.Data.DataColumn("MDLOCTN", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdrteqp = new System.Data.DataColumn("MDRTEQP", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdrtlab = new System.Data.DataColumn("MDRTLAB", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs01 = new System.Data.DataColumn("MDWBS01", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs02 = new System.Data.DataColumn("MDWBS02", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs03 = new System.Data.DataColumn("MDWBS03", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs04 = new System.Data.DataColumn("MDWBS04", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs05 = new System.Data.DataColumn("MDWBS05", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs06 = new System.Data.DataColumn("MDWBS06", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs07 = new System.Data.DataColumn("MDWBS07", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs08 = new System.Data.DataColumn("MDWBS08", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs09 = new System.Data.DataColumn("MDWBS09", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs10 = new System.Data.DataColumn("MDWBS10", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs11 = new System.Data.DataColumn("MDWBS11", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs12 = new System.Data.DataColumn("MDWBS12", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs13 = new System.Data.DataColumn("MDWBS13", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs14 = new System.Data.DataColumn("MDWBS14", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs15 = new System.Data.DataColumn("MDWBS15", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs16 = new System.Data.DataColumn("MDWBS16", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs17 = new System.Data.DataColumn("MDWBS17", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs18 = new System.Data.DataColumn("MDWBS18", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs19 = new System.Data.DataColumn("MDWBS19", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs20 = new System.Data.DataColumn("MDWBS20", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs21 = new System.Data.DataColumn("MDWBS21", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs22 = new System.Data.DataColumn("MDWBS22", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs23 = new System.Data.DataColumn("MDWBS23", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs24 = new System.Data.DataColumn("MDWBS24", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs25 = new System.Data.DataColumn("MDWBS25", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs26 = new System.Data.DataColumn("MDWBS26", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs27 = new System.Data.DataColumn("MDWBS27", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs28 = new System.Data.DataColumn("MDWBS28", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs29 = new System.Data.DataColumn("MDWBS29", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs30 = new System.Data.DataColumn("MDWBS30", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs31 = new System.Data.DataColumn("MDWBS31", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs32 = new System.Data.DataColumn("MDWBS32", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs33 = new System.Data.DataColumn("MDWBS33", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs34 = new System.Data.DataColumn("MDWBS34", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs35 = new System.Data.DataColumn("MDWBS35", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs36 = new System.Data.DataColumn("MDWBS36", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs37 = new System.Data.DataColumn("MDWBS37", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs38 = new System.Data.DataColumn("MDWBS38", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs39 = new System.Data.DataColumn("MDWBS39", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdwbs40 = new System.Data.DataColumn("MDWBS40", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mditmnt = new System.Data.DataColumn("MDITMNT", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mdasmnt = new System.Data.DataColumn("MDASMNT", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Mddbid = new System.Data.DataColumn("MDDBID", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Xmlid33 = new System.Data.DataColumn("XMLID33", typeof(uint), null, System.Data.MappingType.Element);
        }

        private void InitClass() {
            this.Columns.Add(m_Mdlnum);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                            this.m_Mdlnum}, false));
            this.m_Mdlnum.AllowDBNull = false;
            this.m_Mdlnum.Unique = true;
            this.m_Mdlnum.DefaultValue = ((uint)(0));
            this.Columns.Add(m_Mdlid);
            this.m_Mdlid.AllowDBNull = true;
            this.m_Mdlid.Unique = false;
            this.m_Mdlid.MaxLength = 20;
            this.Columns.Add(m_Mdldesc);
            this.m_Mdldesc.AllowDBNull = true;
            this.m_Mdldesc.Unique = false;
            this.m_Mdldesc.MaxLength = 70;
            this.Columns.Add(m_MdlgrpQuote);
            this.m_MdlgrpQuote.AllowDBNull = true;
            this.m_MdlgrpQuote.Unique = false;
            this.m_MdlgrpQuote.DefaultValue = false;
            this.Columns.Add(m_MdlcmpQuote);
            this.m_MdlcmpQuote.AllowDBNull = true;
            this.m_MdlcmpQuote.Unique = false;
            this.m_MdlcmpQuote.DefaultValue = false;
            this.Columns.Add(m_Mdfont);
            this.m_Mdfont.AllowDBNull = true;
            this.m_Mdfont.Unique = false;
            this.m_Mdfont.MaxLength = 50;
            this.Columns.Add(m_Mdldate);
            this.m_Mdldate.AllowDBNull = true;
            this.m_Mdldate.Unique = false;
            this.m_Mdldate.DefaultValue = new System.DateTime(2008, 12, 30, 1, 42, 44, 0);
            this.Columns.Add(m_Mdltime);
            this.m_Mdltime.AllowDBNull = true;
            this.m_Mdltime.Unique = false;
            this.m_Mdltime.DefaultValue = new System.DateTime(2008, 12, 30, 1, 42, 44, 0);
            this.Columns.Add(m_MdlcrpQuote);
            this.m_MdlcrpQuote.AllowDBNull = true;
            this.m_MdlcrpQuote.Unique = false;
            this.m_MdlcrpQuote.DefaultValue = false;
            this.Columns.Add(m_Mdlstat);
            this.m_Mdlstat.AllowDBNull = true;
            this.m_Mdlstat.Unique = false;
            this.m_Mdlstat.DefaultValue = ((ushort)(0));
            this.Columns.Add(m_Mdlhold);
            this.m_Mdlhold.AllowDBNull = true;
            this.m_Mdlhold.Unique = false;
            this.m_Mdlhold.DefaultValue = false;
            this.Columns.Add(m_Mdlchng);
            this.m_Mdlchng.AllowDBNull = true;
            this.m_Mdlchng.Unique = false;
            this.m_Mdlchng.DefaultValue = false;
            this.Columns.Add(m_Mdlref);
            this.m_Mdlref.AllowDBNull = true;
            this.m_Mdlref.Unique = false;
            this.m_Mdlref.MaxLength = 70;
            this.Columns.Add(m_Mdqnote);
            this.m_Mdqnote.AllowDBNull = true;
            this.m_Mdqnote.Unique = false;
            this.m_Mdqnote.DefaultValue = false;
            this.Columns.Add(m_Mdvnote);
            this.m_Mdvnote.AllowDBNull = true;
            this.m_Mdvnote.Unique = false;
            this.m_Mdvnote.DefaultValue = false;
            this.Columns.Add(m_Mdvhidn);
            this.m_Mdvhidn.AllowDBNull = true;
            this.m_Mdvhidn.Unique = false;
            this.m_Mdvhidn.DefaultValue = false;
            this.Columns.Add(m_Mdpradj);
            this.m_Mdpradj.AllowDBNull = true;
            this.m_Mdpradj.Unique = false;
            this.m_Mdpradj.DefaultValue = false;
            this.Columns.Add(m_Mdloctn);
            this.m_Mdloctn.AllowDBNull = true;
            this.m_Mdloctn.Unique = false;
            this.m_Mdloctn.DefaultValue = false;
            this.Columns.Add(m_Mdrteqp);
            this.m_Mdrteqp.AllowDBNull = true;
            this.m_Mdrteqp.Unique = false;
            this.m_Mdrteqp.DefaultValue = false;
            this.Columns.Add(m_Mdrtlab);
            this.m_Mdrtlab.AllowDBNull = true;
            this.m_Mdrtlab.Unique = false;
            this.m_Mdrtlab.DefaultValue = false;
            this.Columns.Add(m_Mdwbs01);
            this.m_Mdwbs01.AllowDBNull = true;
            this.m_Mdwbs01.Unique = false;
            this.m_Mdwbs01.DefaultValue = false;
            this.Columns.Add(m_Mdwbs02);
            this.m_Mdwbs02.AllowDBNull = true;
            this.m_Mdwbs02.Unique = false;
            this.m_Mdwbs02.DefaultValue = false;
            this.Columns.Add(m_Mdwbs03);
            this.m_Mdwbs03.AllowDBNull = true;
            this.m_Mdwbs03.Unique = false;
            this.m_Mdwbs03.DefaultValue = false;
            this.Columns.Add(m_Mdwbs04);
            this.m_Mdwbs04.AllowDBNull = true;
            this.m_Mdwbs04.Unique = false;
            this.m_Mdwbs04.DefaultValue = false;
            this.Columns.Add(m_Mdwbs05);
            this.m_Mdwbs05.AllowDBNull = true;
            this.m_Mdwbs05.Unique = false;
            this.m_Mdwbs05.DefaultValue = false;
            this.Columns.Add(m_Mdwbs06);
            this.m_Mdwbs06.AllowDBNull = true;
            this.m_Mdwbs06.Unique = false;
            this.m_Mdwbs06.DefaultValue = false;
            this.Columns.Add(m_Mdwbs07);
            this.m_Mdwbs07.AllowDBNull = true;
            this.m_Mdwbs07.Unique = false;
            this.m_Mdwbs07.DefaultValue = false;
            this.Columns.Add(m_Mdwbs08);
            this.m_Mdwbs08.AllowDBNull = true;
            this.m_Mdwbs08.Unique = false;
            this.m_Mdwbs08.DefaultValue = false;
            this.Columns.Add(m_Mdwbs09);
            this.m_Mdwbs09.AllowDBNull = true;
            this.m_Mdwbs09.Unique = false;
            this.m_Mdwbs09.DefaultValue = false;
            this.Columns.Add(m_Mdwbs10);
            this.m_Mdwbs10.AllowDBNull = true;
            this.m_Mdwbs10.Unique = false;
            this.m_Mdwbs10.DefaultValue = false;
            this.Columns.Add(m_Mdwbs11);
            this.m_Mdwbs11.AllowDBNull = true;
            this.m_Mdwbs11.Unique = false;
            this.m_Mdwbs11.DefaultValue = false;
            this.Columns.Add(m_Mdwbs12);
            this.m_Mdwbs12.AllowDBNull = true;
            this.m_Mdwbs12.Unique = false;
            this.m_Mdwbs12.DefaultValue = false;
            this.Columns.Add(m_Mdwbs13);
            this.m_Mdwbs13.AllowDBNull = true;
            this.m_Mdwbs13.Unique = false;
            this.m_Mdwbs13.DefaultValue = false;
            this.Columns.Add(m_Mdwbs14);
            this.m_Mdwbs14.AllowDBNull = true;
            this.m_Mdwbs14.Unique = false;
            this.m_Mdwbs14.DefaultValue = false;
            this.Columns.Add(m_Mdwbs15);
            this.m_Mdwbs15.AllowDBNull = true;
            this.m_Mdwbs15.Unique = false;
            this.m_Mdwbs15.DefaultValue = false;
            this.Columns.Add(m_Mdwbs16);
            this.m_Mdwbs16.AllowDBNull = true;
            this.m_Mdwbs16.Unique = false;
            this.m_Mdwbs16.DefaultValue = false;
            this.Columns.Add(m_Mdwbs17);
            this.m_Mdwbs17.AllowDBNull = true;
            this.m_Mdwbs17.Unique = false;
            this.m_Mdwbs17.DefaultValue = false;
            this.Columns.Add(m_Mdwbs18);
            this.m_Mdwbs18.AllowDBNull = true;
            this.m_Mdwbs18.Unique = false;
            this.m_Mdwbs18.DefaultValue = false;
            this.Columns.Add(m_Mdwbs19);
            this.m_Mdwbs19.AllowDBNull = true;
            this.m_Mdwbs19.Unique = false;
            this.m_Mdwbs19.DefaultValue = false;
            this.Columns.Add(m_Mdwbs20);
            this.m_Mdwbs20.AllowDBNull = true;
            this.m_Mdwbs20.Unique = false;
            this.m_Mdwbs20.DefaultValue = false;
            this.Columns.Add(m_Mdwbs21);
            this.m_Mdwbs21.AllowDBNull = true;
            this.m_Mdwbs21.Unique = false;
            this.m_Mdwbs21.DefaultValue = false;
            this.Columns.Add(m_Mdwbs22);
            this.m_Mdwbs22.AllowDBNull = true;
            this.m_Mdwbs22.Unique = false;
            this.m_Mdwbs22.DefaultValue = false;
            this.Columns.Add(m_Mdwbs23);
            this.m_Mdwbs23.AllowDBNull = true;
            this.m_Mdwbs23.Unique = false;
            this.m_Mdwbs23.DefaultValue = false;
            this.Columns.Add(m_Mdwbs24);
            this.m_Mdwbs24.AllowDBNull = true;
            this.m_Mdwbs24.Unique = false;
            this.m_Mdwbs24.DefaultValue = false;
            this.Columns.Add(m_Mdwbs25);
            this.m_Mdwbs25.AllowDBNull = true;
            this.m_Mdwbs25.Unique = false;
            this.m_Mdwbs25.DefaultValue = false;
            this.Columns.Add(m_Mdwbs26);
            this.m_Mdwbs26.AllowDBNull = true;
            this.m_Mdwbs26.Unique = false;
            this.m_Mdwbs26.DefaultValue = false;
            this.Columns.Add(m_Mdwbs27);
            this.m_Mdwbs27.AllowDBNull = true;
            this.m_Mdwbs27.Unique = false;
            this.m_Mdwbs27.DefaultValue = false;
            this.Columns.Add(m_Mdwbs28);
            this.m_Mdwbs28.AllowDBNull = true;
            this.m_Mdwbs28.Unique = false;
            this.m_Mdwbs28.DefaultValue = false;
            this.Columns.Add(m_Mdwbs29);
            this.m_Mdwbs29.AllowDBNull = true;
            this.m_Mdwbs29.Unique = false;
            this.m_Mdwbs29.DefaultValue = false;
            this.Columns.Add(m_Mdwbs30);
            this.m_Mdwbs30.AllowDBNull = true;
            this.m_Mdwbs30.Unique = false;
            this.m_Mdwbs30.DefaultValue = false;
            this.Columns.Add(m_Mdwbs31);
            this.m_Mdwbs31.AllowDBNull = true;
            this.m_Mdwbs31.Unique = false;
            this.m_Mdwbs31.DefaultValue = false;
            this.Columns.Add(m_Mdwbs32);
            this.m_Mdwbs32.AllowDBNull = true;
            this.m_Mdwbs32.Unique = false;
            this.m_Mdwbs32.DefaultValue = false;
            this.Columns.Add(m_Mdwbs33);
            this.m_Mdwbs33.AllowDBNull = true;
            this.m_Mdwbs33.Unique = false;
            this.m_Mdwbs33.DefaultValue = false;
            this.Columns.Add(m_Mdwbs34);
            this.m_Mdwbs34.AllowDBNull = true;
            this.m_Mdwbs34.Unique = false;
            this.m_Mdwbs34.DefaultValue = false;
            this.Columns.Add(m_Mdwbs35);
            this.m_Mdwbs35.AllowDBNull = true;
            this.m_Mdwbs35.Unique = false;
            this.m_Mdwbs35.DefaultValue = false;
            this.Columns.Add(m_Mdwbs36);
            this.m_Mdwbs36.AllowDBNull = true;
            this.m_Mdwbs36.Unique = false;
            this.m_Mdwbs36.DefaultValue = false;
            this.Columns.Add(m_Mdwbs37);
            this.m_Mdwbs37.AllowDBNull = true;
            this.m_Mdwbs37.Unique = false;
            this.m_Mdwbs37.DefaultValue = false;
            this.Columns.Add(m_Mdwbs38);
            this.m_Mdwbs38.AllowDBNull = true;
            this.m_Mdwbs38.Unique = false;
            this.m_Mdwbs38.DefaultValue = false;
            this.Columns.Add(m_Mdwbs39);
            this.m_Mdwbs39.AllowDBNull = true;
            this.m_Mdwbs39.Unique = false;
            this.m_Mdwbs39.DefaultValue = false;
            this.Columns.Add(m_Mdwbs40);
            this.m_Mdwbs40.AllowDBNull = true;
            this.m_Mdwbs40.Unique = false;
            this.m_Mdwbs40.DefaultValue = false;
            this.Columns.Add(m_Mditmnt);
            this.m_Mditmnt.AllowDBNull = true;
            this.m_Mditmnt.Unique = false;
            this.m_Mditmnt.DefaultValue = false;
            this.Columns.Add(m_Mdasmnt);
            this.m_Mdasmnt.AllowDBNull = true;
            this.m_Mdasmnt.Unique = false;
            this.m_Mdasmnt.DefaultValue = false;
            this.Columns.Add(m_Mddbid);
            this.m_Mddbid.AllowDBNull = true;
            this.m_Mddbid.Unique = false;
            this.m_Mddbid.DefaultValue = ((uint)(0));
            this.Columns.Add(m_Xmlid33);
            this.m_Xmlid33.AllowDBNull = true;
            this.m_Xmlid33.Unique = false;
            this.m_Xmlid33.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.m_Mdlnum = base.Columns["MDLNUM"];
            this.m_Mdlid = base.Columns["MDLID"];
            this.m_Mdldesc = base.Columns["MDLDESC"];
            this.m_MdlgrpQuote = base.Columns["MDLGRPQuote"];
            this.m_MdlcmpQuote = base.Columns["MDLCMPQuote"];
            this.m_Mdfont = base.Columns["MDFONT"];
            this.m_Mdldate = base.Columns["MDLDATE"];
            this.m_Mdltime = base.Columns["MDLTIME"];
            this.m_MdlcrpQuote = base.Columns["MDLCRPQuote"];
            this.m_Mdlstat = base.Columns["MDLSTAT"];
            this.m_Mdlhold = base.Columns["MDLHOLD"];
            this.m_Mdlchng = base.Columns["MDLCHNG"];
            this.m_Mdlref = base.Columns["MDLREF"];
            this.m_Mdqnote = base.Columns["MDQNOTE"];
            this.m_Mdvnote = base.Columns["MDVNOTE"];
            this.m_Mdvhidn = base.Columns["MDVHIDN"];
            this.m_Mdpradj = base.Columns["MDPRADJ"];
            this.m_Mdloctn = base.Columns["MDLOCTN"];
            this.m_Mdrteqp = base.Columns["MDRTEQP"];
            this.m_Mdrtlab = base.Columns["MDRTLAB"];
            this.m_Mdwbs01 = base.Columns["MDWBS01"];
            this.m_Mdwbs02 = base.Columns["MDWBS02"];
            this.m_Mdwbs03 = base.Columns["MDWBS03"];
            this.m_Mdwbs04 = base.Columns["MDWBS04"];
            this.m_Mdwbs05 = base.Columns["MDWBS05"];
            this.m_Mdwbs06 = base.Columns["MDWBS06"];
            this.m_Mdwbs07 = base.Columns["MDWBS07"];
            this.m_Mdwbs08 = base.Columns["MDWBS08"];
            this.m_Mdwbs09 = base.Columns["MDWBS09"];
            this.m_Mdwbs10 = base.Columns["MDWBS10"];
            this.m_Mdwbs11 = base.Columns["MDWBS11"];
            this.m_Mdwbs12 = base.Columns["MDWBS12"];
            this.m_Mdwbs13 = base.Columns["MDWBS13"];
            this.m_Mdwbs14 = base.Columns["MDWBS14"];
            this.m_Mdwbs15 = base.Columns["MDWBS15"];
            this.m_Mdwbs16 = base.Columns["MDWBS16"];
            this.m_Mdwbs17 = base.Columns["MDWBS17"];
            this.m_Mdwbs18 = base.Columns["MDWBS18"];
            this.m_Mdwbs19 = base.Columns["MDWBS19"];
            this.m_Mdwbs20 = base.Columns["MDWBS20"];
            this.m_Mdwbs21 = base.Columns["MDWBS21"];
            this.m_Mdwbs22 = base.Columns["MDWBS22"];
            this.m_Mdwbs23 = base.Columns["MDWBS23"];
            this.m_Mdwbs24 = base.Columns["MDWBS24"];
            this.m_Mdwbs25 = base.Columns["MDWBS25"];
            this.m_Mdwbs26 = base.Columns["MDWBS26"];
            this.m_Mdwbs27 = base.Columns["MDWBS27"];
            this.m_Mdwbs28 = base.Columns["MDWBS28"];
            this.m_Mdwbs29 = base.Columns["MDWBS29"];
            this.m_Mdwbs30 = base.Columns["MDWBS30"];
            this.m_Mdwbs31 = base.Columns["MDWBS31"];
            this.m_Mdwbs32 = base.Columns["MDWBS32"];
            this.m_Mdwbs33 = base.Columns["MDWBS33"];
            this.m_Mdwbs34 = base.Columns["MDWBS34"];
            this.m_Mdwbs35 = base.Columns["MDWBS35"];
            this.m_Mdwbs36 = base.Columns["MDWBS36"];
            this.m_Mdwbs37 = base.Columns["MDWBS37"];
            this.m_Mdwbs38 = base.Columns["MDWBS38"];
            this.m_Mdwbs39 = base.Columns["MDWBS39"];
            this.m_Mdwbs40 = base.Columns["MDWBS40"];
            this.m_Mditmnt = base.Columns["MDITMNT"];
            this.m_Mdasmnt = base.Columns["MDASMNT"];
            this.m_Mddbid = base.Columns["MDDBID"];
            this.m_Xmlid33 = base.Columns["XMLID33"];
        }

        protected override System.Data.DataTable CreateInstance() {
            return new PeeModelDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override System.Data.DataTable Clone() {
            PeeModelDataTable cln = ((PeeModelDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ModelRowChanged != null)) {
                this.ModelRowChanged(this, new ModelRowChangeEvent(((ModelRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ModelRowChanging != null)) {
                this.ModelRowChanging(this, new ModelRowChangeEvent(((ModelRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ModelRowDeleted != null)) {
                this.ModelRowDeleted(this, new ModelRowChangeEvent(((ModelRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ModelRowDeleting != null)) {
                this.ModelRowDeleting(this, new ModelRowChangeEvent(((ModelRow)(e.Row)), e.Action));
            }
        }

        public ModelRow NewModelRow() {
            return ((ModelRow)(this.NewRow()));
        }

        public ModelRow AddModelRow(uint mdlnum) {
            ModelRow rowModelRow = ((ModelRow)(this.NewRow()));
            rowModelRow.Mdlnum = mdlnum;
            this.Rows.Add(rowModelRow);
            return rowModelRow;
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new ModelRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(ModelRow);
        }

        public void AddModelRow(ModelRow row) {
            this.Rows.Add(row);
        }

        public void RemoveModelRow(ModelRow row) {
            this.Rows.Remove(row);
        }

        public ModelRow FindByMdlnum(uint mdlnum) {
            return ((ModelRow)(this.Rows.Find(new object[] {
                        mdlnum})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelRow : System.Data.DataRow {

            private PeeModelDataTable tablePeeModelDataTable;

            internal ModelRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeModelDataTable = ((PeeModelDataTable)(this.Table));
            }

            public uint Mdlnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelDataTable.MDLNUMColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLNUMColumn\' in table \'tablePeeModelDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLNUMColumn] = value;
                }
            }

            public string Mdlid {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelDataTable.MDLIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLIDColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLIDColumn] = value;
                }
            }

            public string Mdldesc {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelDataTable.MDLDESCColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLDESCColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLDESCColumn] = value;
                }
            }

            public bool MdlgrpQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDLGRPQuoteColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLGRPQuoteColumn\' in table \'tablePeeModelDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLGRPQuoteColumn] = value;
                }
            }

            public bool MdlcmpQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDLCMPQuoteColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLCMPQuoteColumn\' in table \'tablePeeModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLCMPQuoteColumn] = value;
                }
            }

            public string Mdfont {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelDataTable.MDFONTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDFONTColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDFONTColumn] = value;
                }
            }

            public System.DateTime Mdldate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePeeModelDataTable.MDLDATEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLDATEColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLDATEColumn] = value;
                }
            }

            public System.DateTime Mdltime {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePeeModelDataTable.MDLTIMEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLTIMEColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLTIMEColumn] = value;
                }
            }

            public bool MdlcrpQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDLCRPQuoteColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLCRPQuoteColumn\' in table \'tablePeeModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLCRPQuoteColumn] = value;
                }
            }

            public ushort Mdlstat {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelDataTable.MDLSTATColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLSTATColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLSTATColumn] = value;
                }
            }

            public bool Mdlhold {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDLHOLDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLHOLDColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLHOLDColumn] = value;
                }
            }

            public bool Mdlchng {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDLCHNGColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLCHNGColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLCHNGColumn] = value;
                }
            }

            public string Mdlref {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelDataTable.MDLREFColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLREFColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLREFColumn] = value;
                }
            }

            public bool Mdqnote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDQNOTEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDQNOTEColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDQNOTEColumn] = value;
                }
            }

            public bool Mdvnote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDVNOTEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDVNOTEColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDVNOTEColumn] = value;
                }
            }

            public bool Mdvhidn {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDVHIDNColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDVHIDNColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDVHIDNColumn] = value;
                }
            }

            public bool Mdpradj {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDPRADJColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDPRADJColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDPRADJColumn] = value;
                }
            }

            public bool Mdloctn {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDLOCTNColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDLOCTNColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDLOCTNColumn] = value;
                }
            }

            public bool Mdrteqp {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDRTEQPColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDRTEQPColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDRTEQPColumn] = value;
                }
            }

            public bool Mdrtlab {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDRTLABColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDRTLABColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDRTLABColumn] = value;
                }
            }

            public bool Mdwbs01 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS01Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS01Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS01Column] = value;
                }
            }

            public bool Mdwbs02 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS02Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS02Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS02Column] = value;
                }
            }

            public bool Mdwbs03 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS03Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS03Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS03Column] = value;
                }
            }

            public bool Mdwbs04 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS04Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS04Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS04Column] = value;
                }
            }

            public bool Mdwbs05 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS05Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS05Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS05Column] = value;
                }
            }

            public bool Mdwbs06 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS06Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS06Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS06Column] = value;
                }
            }

            public bool Mdwbs07 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS07Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS07Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS07Column] = value;
                }
            }

            public bool Mdwbs08 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS08Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS08Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS08Column] = value;
                }
            }

            public bool Mdwbs09 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS09Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS09Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS09Column] = value;
                }
            }

            public bool Mdwbs10 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS10Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS10Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS10Column] = value;
                }
            }

            public bool Mdwbs11 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS11Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS11Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS11Column] = value;
                }
            }

            public bool Mdwbs12 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS12Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS12Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS12Column] = value;
                }
            }

            public bool Mdwbs13 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS13Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS13Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS13Column] = value;
                }
            }

            public bool Mdwbs14 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS14Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS14Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS14Column] = value;
                }
            }

            public bool Mdwbs15 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS15Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS15Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS15Column] = value;
                }
            }

            public bool Mdwbs16 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS16Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS16Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS16Column] = value;
                }
            }

            public bool Mdwbs17 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS17Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS17Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS17Column] = value;
                }
            }

            public bool Mdwbs18 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS18Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS18Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS18Column] = value;
                }
            }

            public bool Mdwbs19 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS19Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS19Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS19Column] = value;
                }
            }

            public bool Mdwbs20 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS20Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS20Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS20Column] = value;
                }
            }

            public bool Mdwbs21 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS21Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS21Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS21Column] = value;
                }
            }

            public bool Mdwbs22 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS22Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS22Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS22Column] = value;
                }
            }

            public bool Mdwbs23 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS23Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS23Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS23Column] = value;
                }
            }

            public bool Mdwbs24 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS24Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS24Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS24Column] = value;
                }
            }

            public bool Mdwbs25 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS25Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS25Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS25Column] = value;
                }
            }

            public bool Mdwbs26 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS26Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS26Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS26Column] = value;
                }
            }

            public bool Mdwbs27 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS27Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS27Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS27Column] = value;
                }
            }

            public bool Mdwbs28 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS28Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS28Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS28Column] = value;
                }
            }

            public bool Mdwbs29 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS29Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS29Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS29Column] = value;
                }
            }

            public bool Mdwbs30 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS30Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS30Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS30Column] = value;
                }
            }

            public bool Mdwbs31 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS31Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS31Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS31Column] = value;
                }
            }

            public bool Mdwbs32 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS32Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS32Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS32Column] = value;
                }
            }

            public bool Mdwbs33 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS33Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS33Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS33Column] = value;
                }
            }

            public bool Mdwbs34 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS34Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS34Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS34Column] = value;
                }
            }

            public bool Mdwbs35 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS35Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS35Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS35Column] = value;
                }
            }

            public bool Mdwbs36 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS36Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS36Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS36Column] = value;
                }
            }

            public bool Mdwbs37 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS37Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS37Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS37Column] = value;
                }
            }

            public bool Mdwbs38 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS38Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS38Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS38Column] = value;
                }
            }

            public bool Mdwbs39 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS39Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS39Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS39Column] = value;
                }
            }

            public bool Mdwbs40 {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDWBS40Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDWBS40Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDWBS40Column] = value;
                }
            }

            public bool Mditmnt {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDITMNTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDITMNTColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDITMNTColumn] = value;
                }
            }

            public bool Mdasmnt {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelDataTable.MDASMNTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDASMNTColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDASMNTColumn] = value;
                }
            }

            public uint Mddbid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelDataTable.MDDBIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MDDBIDColumn\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.MDDBIDColumn] = value;
                }
            }

            public uint Xmlid33 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelDataTable.XMLID33Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID33Column\' in table \'tablePeeModelDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelDataTable.XMLID33Column] = value;
                }
            }

            public bool IsMdlidNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLIDColumn);
            }

            public void SetMdlidNull() {
                this[this.tablePeeModelDataTable.MDLIDColumn] = System.Convert.DBNull;
            }

            public bool IsMdldescNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLDESCColumn);
            }

            public void SetMdldescNull() {
                this[this.tablePeeModelDataTable.MDLDESCColumn] = System.Convert.DBNull;
            }

            public bool IsMdlgrpQuoteNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLGRPQuoteColumn);
            }

            public void SetMdlgrpQuoteNull() {
                this[this.tablePeeModelDataTable.MDLGRPQuoteColumn] = System.Convert.DBNull;
            }

            public bool IsMdlcmpQuoteNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLCMPQuoteColumn);
            }

            public void SetMdlcmpQuoteNull() {
                this[this.tablePeeModelDataTable.MDLCMPQuoteColumn] = System.Convert.DBNull;
            }

            public bool IsMdfontNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDFONTColumn);
            }

            public void SetMdfontNull() {
                this[this.tablePeeModelDataTable.MDFONTColumn] = System.Convert.DBNull;
            }

            public bool IsMdldateNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLDATEColumn);
            }

            public void SetMdldateNull() {
                this[this.tablePeeModelDataTable.MDLDATEColumn] = System.Convert.DBNull;
            }

            public bool IsMdltimeNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLTIMEColumn);
            }

            public void SetMdltimeNull() {
                this[this.tablePeeModelDataTable.MDLTIMEColumn] = System.Convert.DBNull;
            }

            public bool IsMdlcrpQuoteNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLCRPQuoteColumn);
            }

            public void SetMdlcrpQuoteNull() {
                this[this.tablePeeModelDataTable.MDLCRPQuoteColumn] = System.Convert.DBNull;
            }

            public bool IsMdlstatNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLSTATColumn);
            }

            public void SetMdlstatNull() {
                this[this.tablePeeModelDataTable.MDLSTATColumn] = System.Convert.DBNull;
            }

            public bool IsMdlholdNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLHOLDColumn);
            }

            public void SetMdlholdNull() {
                this[this.tablePeeModelDataTable.MDLHOLDColumn] = System.Convert.DBNull;
            }

            public bool IsMdlchngNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLCHNGColumn);
            }

            public void SetMdlchngNull() {
                this[this.tablePeeModelDataTable.MDLCHNGColumn] = System.Convert.DBNull;
            }

            public bool IsMdlrefNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLREFColumn);
            }

            public void SetMdlrefNull() {
                this[this.tablePeeModelDataTable.MDLREFColumn] = System.Convert.DBNull;
            }

            public bool IsMdqnoteNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDQNOTEColumn);
            }

            public void SetMdqnoteNull() {
                this[this.tablePeeModelDataTable.MDQNOTEColumn] = System.Convert.DBNull;
            }

            public bool IsMdvnoteNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDVNOTEColumn);
            }

            public void SetMdvnoteNull() {
                this[this.tablePeeModelDataTable.MDVNOTEColumn] = System.Convert.DBNull;
            }

            public bool IsMdvhidnNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDVHIDNColumn);
            }

            public void SetMdvhidnNull() {
                this[this.tablePeeModelDataTable.MDVHIDNColumn] = System.Convert.DBNull;
            }

            public bool IsMdpradjNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDPRADJColumn);
            }

            public void SetMdpradjNull() {
                this[this.tablePeeModelDataTable.MDPRADJColumn] = System.Convert.DBNull;
            }

            public bool IsMdloctnNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDLOCTNColumn);
            }

            public void SetMdloctnNull() {
                this[this.tablePeeModelDataTable.MDLOCTNColumn] = System.Convert.DBNull;
            }

            public bool IsMdrteqpNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDRTEQPColumn);
            }

            public void SetMdrteqpNull() {
                this[this.tablePeeModelDataTable.MDRTEQPColumn] = System.Convert.DBNull;
            }

            public bool IsMdrtlabNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDRTLABColumn);
            }

            public void SetMdrtlabNull() {
                this[this.tablePeeModelDataTable.MDRTLABColumn] = System.Convert.DBNull;
            }

            public bool IsMdwbs01Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS01Column);
            }

            public void SetMdwbs01Null() {
                this[this.tablePeeModelDataTable.MDWBS01Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs02Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS02Column);
            }

            public void SetMdwbs02Null() {
                this[this.tablePeeModelDataTable.MDWBS02Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs03Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS03Column);
            }

            public void SetMdwbs03Null() {
                this[this.tablePeeModelDataTable.MDWBS03Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs04Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS04Column);
            }

            public void SetMdwbs04Null() {
                this[this.tablePeeModelDataTable.MDWBS04Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs05Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS05Column);
            }

            public void SetMdwbs05Null() {
                this[this.tablePeeModelDataTable.MDWBS05Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs06Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS06Column);
            }

            public void SetMdwbs06Null() {
                this[this.tablePeeModelDataTable.MDWBS06Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs07Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS07Column);
            }

            public void SetMdwbs07Null() {
                this[this.tablePeeModelDataTable.MDWBS07Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs08Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS08Column);
            }

            public void SetMdwbs08Null() {
                this[this.tablePeeModelDataTable.MDWBS08Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs09Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS09Column);
            }

            public void SetMdwbs09Null() {
                this[this.tablePeeModelDataTable.MDWBS09Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs10Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS10Column);
            }

            public void SetMdwbs10Null() {
                this[this.tablePeeModelDataTable.MDWBS10Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs11Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS11Column);
            }

            public void SetMdwbs11Null() {
                this[this.tablePeeModelDataTable.MDWBS11Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs12Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS12Column);
            }

            public void SetMdwbs12Null() {
                this[this.tablePeeModelDataTable.MDWBS12Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs13Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS13Column);
            }

            public void SetMdwbs13Null() {
                this[this.tablePeeModelDataTable.MDWBS13Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs14Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS14Column);
            }

            public void SetMdwbs14Null() {
                this[this.tablePeeModelDataTable.MDWBS14Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs15Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS15Column);
            }

            public void SetMdwbs15Null() {
                this[this.tablePeeModelDataTable.MDWBS15Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs16Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS16Column);
            }

            public void SetMdwbs16Null() {
                this[this.tablePeeModelDataTable.MDWBS16Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs17Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS17Column);
            }

            public void SetMdwbs17Null() {
                this[this.tablePeeModelDataTable.MDWBS17Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs18Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS18Column);
            }

            public void SetMdwbs18Null() {
                this[this.tablePeeModelDataTable.MDWBS18Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs19Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS19Column);
            }

            public void SetMdwbs19Null() {
                this[this.tablePeeModelDataTable.MDWBS19Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs20Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS20Column);
            }

            public void SetMdwbs20Null() {
                this[this.tablePeeModelDataTable.MDWBS20Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs21Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS21Column);
            }

            public void SetMdwbs21Null() {
                this[this.tablePeeModelDataTable.MDWBS21Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs22Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS22Column);
            }

            public void SetMdwbs22Null() {
                this[this.tablePeeModelDataTable.MDWBS22Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs23Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS23Column);
            }

            public void SetMdwbs23Null() {
                this[this.tablePeeModelDataTable.MDWBS23Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs24Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS24Column);
            }

            public void SetMdwbs24Null() {
                this[this.tablePeeModelDataTable.MDWBS24Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs25Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS25Column);
            }

            public void SetMdwbs25Null() {
                this[this.tablePeeModelDataTable.MDWBS25Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs26Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS26Column);
            }

            public void SetMdwbs26Null() {
                this[this.tablePeeModelDataTable.MDWBS26Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs27Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS27Column);
            }

            public void SetMdwbs27Null() {
                this[this.tablePeeModelDataTable.MDWBS27Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs28Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS28Column);
            }

            public void SetMdwbs28Null() {
                this[this.tablePeeModelDataTable.MDWBS28Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs29Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS29Column);
            }

            public void SetMdwbs29Null() {
                this[this.tablePeeModelDataTable.MDWBS29Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs30Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS30Column);
            }

            public void SetMdwbs30Null() {
                this[this.tablePeeModelDataTable.MDWBS30Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs31Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS31Column);
            }

            public void SetMdwbs31Null() {
                this[this.tablePeeModelDataTable.MDWBS31Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs32Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS32Column);
            }

            public void SetMdwbs32Null() {
                this[this.tablePeeModelDataTable.MDWBS32Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs33Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS33Column);
            }

            public void SetMdwbs33Null() {
                this[this.tablePeeModelDataTable.MDWBS33Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs34Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS34Column);
            }

            public void SetMdwbs34Null() {
                this[this.tablePeeModelDataTable.MDWBS34Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs35Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS35Column);
            }

            public void SetMdwbs35Null() {
                this[this.tablePeeModelDataTable.MDWBS35Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs36Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS36Column);
            }

            public void SetMdwbs36Null() {
                this[this.tablePeeModelDataTable.MDWBS36Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs37Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS37Column);
            }

            public void SetMdwbs37Null() {
                this[this.tablePeeModelDataTable.MDWBS37Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs38Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS38Column);
            }

            public void SetMdwbs38Null() {
                this[this.tablePeeModelDataTable.MDWBS38Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs39Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS39Column);
            }

            public void SetMdwbs39Null() {
                this[this.tablePeeModelDataTable.MDWBS39Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs40Null() {
                return this.IsNull(this.tablePeeModelDataTable.MDWBS40Column);
            }

            public void SetMdwbs40Null() {
                this[this.tablePeeModelDataTable.MDWBS40Column] = System.Convert.DBNull;
            }

            public bool IsMditmntNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDITMNTColumn);
            }

            public void SetMditmntNull() {
                this[this.tablePeeModelDataTable.MDITMNTColumn] = System.Convert.DBNull;
            }

            public bool IsMdasmntNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDASMNTColumn);
            }

            public void SetMdasmntNull() {
                this[this.tablePeeModelDataTable.MDASMNTColumn] = System.Convert.DBNull;
            }

            public bool IsMddbidNull() {
                return this.IsNull(this.tablePeeModelDataTable.MDDBIDColumn);
            }

            public void SetMddbidNull() {
                this[this.tablePeeModelDataTable.MDDBIDColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid33Null() {
                return this.IsNull(this.tablePeeModelDataTable.XMLID33Column);
            }

            public void SetXmlid33Null() {
                this[this.tablePeeModelDataTable.XMLID33Column] = System.Convert.DBNull;
            }
        }

        public class ModelRowChangeEvent : System.EventArgs {
            
            private ModelRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            public ModelRowChangeEvent(ModelRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void ModelRowChangeEventHandler(object sender, ModelRowChangeEvent e);
    }
}
