namespace Sage.EstBusinessObjects.Pwa {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;

    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PwaModelDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {

        private DataColumn m_Mdlnum;

        private DataColumn m_Mdlid;

        private DataColumn m_Mdldesc;

        private DataColumn m_MdlgrpQuote;

        private DataColumn m_MdlcmpQuote;

        private DataColumn m_Mdfont;

        private DataColumn m_Mdldate;

        private DataColumn m_Mdltime;

        private DataColumn m_Mdqnote;

        private DataColumn m_Mdvnote;

        private DataColumn m_Mdvhidn;

        private DataColumn m_Mdpradj;

        private DataColumn m_Mdloctn;

        private DataColumn m_Mdrteqp;

        private DataColumn m_Mdrtlab;

        private DataColumn m_Mdwbs01;

        private DataColumn m_Mdwbs02;

        private DataColumn m_Mdwbs03;

        private DataColumn m_Mdwbs04;

        private DataColumn m_Mdwbs05;

        private DataColumn m_Mdwbs06;

        private DataColumn m_Mdwbs07;

        private DataColumn m_Mdwbs08;

        private DataColumn m_Mdwbs09;

        private DataColumn m_Mdwbs10;

        private DataColumn m_Mdwbs11;

        private DataColumn m_Mdwbs12;

        private DataColumn m_Mdwbs13;

        private DataColumn m_Mdwbs14;

        private DataColumn m_Mdwbs15;

        private DataColumn m_Mdwbs16;

        private DataColumn m_Mdwbs17;

        private DataColumn m_Mdwbs18;

        private DataColumn m_Mdwbs19;

        private DataColumn m_Mdwbs20;

        private DataColumn m_Mdwbs21;

        private DataColumn m_Mdwbs22;

        private DataColumn m_Mdwbs23;

        private DataColumn m_Mdwbs24;

        private DataColumn m_Mdwbs25;

        private DataColumn m_Mdwbs26;

        private DataColumn m_Mdwbs27;

        private DataColumn m_Mdwbs28;

        private DataColumn m_Mdwbs29;

        private DataColumn m_Mdwbs30;

        private DataColumn m_Mdwbs31;

        private DataColumn m_Mdwbs32;

        private DataColumn m_Mdwbs33;

        private DataColumn m_Mdwbs34;

        private DataColumn m_Mdwbs35;

        private DataColumn m_Mdwbs36;

        private DataColumn m_Mdwbs37;

        private DataColumn m_Mdwbs38;

        private DataColumn m_Mdwbs39;

        private DataColumn m_Mdwbs40;

        private DataColumn m_Mditmnt;

        private DataColumn m_Mdasmnt;

        private DataColumn m_Mdnote;

        private DataColumn m_Xmlid07;

        public event ModelRowChangeEventHandler ModelRowChanged;

        public event ModelRowChangeEventHandler ModelRowChanging;

        public event ModelRowChangeEventHandler ModelRowDeleted;

        public event ModelRowChangeEventHandler ModelRowDeleting;

        public PwaModelDataTable() : 
                base("PwaModelDataTable") {
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] col = { this.m_Mdlnum };
            this.PrimaryKey = col;
            base.CaseSensitive = true;
        }

        internal PwaModelDataTable(System.Data.DataTable table) {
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
            base.CaseSensitive = true;
        }

        public ModelRow this[int index] {
            get {
                return ((ModelRow)(this.Rows[index]));
            }
        }

        internal DataColumn MDLNUMColumn {
            get {
                return this.m_Mdlnum;
            }
        }

        internal DataColumn MDLIDColumn {
            get {
                return this.m_Mdlid;
            }
        }

        internal DataColumn MDLDESCColumn {
            get {
                return this.m_Mdldesc;
            }
        }

        internal DataColumn MDLGRPQuoteColumn {
            get {
                return this.m_MdlgrpQuote;
            }
        }

        internal DataColumn MDLCMPQuoteColumn {
            get {
                return this.m_MdlcmpQuote;
            }
        }

        internal DataColumn MDFONTColumn {
            get {
                return this.m_Mdfont;
            }
        }

        internal DataColumn MDLDATEColumn {
            get {
                return this.m_Mdldate;
            }
        }

        internal DataColumn MDLTIMEColumn {
            get {
                return this.m_Mdltime;
            }
        }

        internal DataColumn MDQNOTEColumn {
            get {
                return this.m_Mdqnote;
            }
        }

        internal DataColumn MDVNOTEColumn {
            get {
                return this.m_Mdvnote;
            }
        }

        internal DataColumn MDVHIDNColumn {
            get {
                return this.m_Mdvhidn;
            }
        }

        internal DataColumn MDPRADJColumn {
            get {
                return this.m_Mdpradj;
            }
        }

        internal DataColumn MDLOCTNColumn {
            get {
                return this.m_Mdloctn;
            }
        }

        internal DataColumn MDRTEQPColumn {
            get {
                return this.m_Mdrteqp;
            }
        }

        internal DataColumn MDRTLABColumn {
            get {
                return this.m_Mdrtlab;
            }
        }

        internal DataColumn MDWBS01Column {
            get {
                return this.m_Mdwbs01;
            }
        }

        internal DataColumn MDWBS02Column {
            get {
                return this.m_Mdwbs02;
            }
        }

        internal DataColumn MDWBS03Column {
            get {
                return this.m_Mdwbs03;
            }
        }

        internal DataColumn MDWBS04Column {
            get {
                return this.m_Mdwbs04;
            }
        }

        internal DataColumn MDWBS05Column {
            get {
                return this.m_Mdwbs05;
            }
        }

        internal DataColumn MDWBS06Column {
            get {
                return this.m_Mdwbs06;
            }
        }

        internal DataColumn MDWBS07Column {
            get {
                return this.m_Mdwbs07;
            }
        }

        internal DataColumn MDWBS08Column {
            get {
                return this.m_Mdwbs08;
            }
        }

        internal DataColumn MDWBS09Column {
            get {
                return this.m_Mdwbs09;
            }
        }

        internal DataColumn MDWBS10Column {
            get {
                return this.m_Mdwbs10;
            }
        }

        internal DataColumn MDWBS11Column {
            get {
                return this.m_Mdwbs11;
            }
        }

        internal DataColumn MDWBS12Column {
            get {
                return this.m_Mdwbs12;
            }
        }

        internal DataColumn MDWBS13Column {
            get {
                return this.m_Mdwbs13;
            }
        }

        internal DataColumn MDWBS14Column {
            get {
                return this.m_Mdwbs14;
            }
        }

        internal DataColumn MDWBS15Column {
            get {
                return this.m_Mdwbs15;
            }
        }

        internal DataColumn MDWBS16Column {
            get {
                return this.m_Mdwbs16;
            }
        }

        internal DataColumn MDWBS17Column {
            get {
                return this.m_Mdwbs17;
            }
        }

        internal DataColumn MDWBS18Column {
            get {
                return this.m_Mdwbs18;
            }
        }

        internal DataColumn MDWBS19Column {
            get {
                return this.m_Mdwbs19;
            }
        }

        internal DataColumn MDWBS20Column {
            get {
                return this.m_Mdwbs20;
            }
        }

        internal DataColumn MDWBS21Column {
            get {
                return this.m_Mdwbs21;
            }
        }

        internal DataColumn MDWBS22Column {
            get {
                return this.m_Mdwbs22;
            }
        }

        internal DataColumn MDWBS23Column {
            get {
                return this.m_Mdwbs23;
            }
        }

        internal DataColumn MDWBS24Column {
            get {
                return this.m_Mdwbs24;
            }
        }

        internal DataColumn MDWBS25Column {
            get {
                return this.m_Mdwbs25;
            }
        }

        internal DataColumn MDWBS26Column {
            get {
                return this.m_Mdwbs26;
            }
        }

        internal DataColumn MDWBS27Column {
            get {
                return this.m_Mdwbs27;
            }
        }

        internal DataColumn MDWBS28Column {
            get {
                return this.m_Mdwbs28;
            }
        }

        internal DataColumn MDWBS29Column {
            get {
                return this.m_Mdwbs29;
            }
        }

        internal DataColumn MDWBS30Column {
            get {
                return this.m_Mdwbs30;
            }
        }

        internal DataColumn MDWBS31Column {
            get {
                return this.m_Mdwbs31;
            }
        }

        internal DataColumn MDWBS32Column {
            get {
                return this.m_Mdwbs32;
            }
        }

        internal DataColumn MDWBS33Column {
            get {
                return this.m_Mdwbs33;
            }
        }

        internal DataColumn MDWBS34Column {
            get {
                return this.m_Mdwbs34;
            }
        }

        internal DataColumn MDWBS35Column {
            get {
                return this.m_Mdwbs35;
            }
        }

        internal DataColumn MDWBS36Column {
            get {
                return this.m_Mdwbs36;
            }
        }

        internal DataColumn MDWBS37Column {
            get {
                return this.m_Mdwbs37;
            }
        }

        internal DataColumn MDWBS38Column {
            get {
                return this.m_Mdwbs38;
            }
        }

        internal DataColumn MDWBS39Column {
            get {
                return this.m_Mdwbs39;
            }
        }

        internal DataColumn MDWBS40Column {
            get {
                return this.m_Mdwbs40;
            }
        }

        internal DataColumn MDITMNTColumn {
            get {
                return this.m_Mditmnt;
            }
        }

        internal DataColumn MDASMNTColumn {
            get {
                return this.m_Mdasmnt;
            }
        }

        internal DataColumn MDNOTEColumn {
            get {
                return this.m_Mdnote;
            }
        }

        internal DataColumn XMLID07Column {
            get {
                return this.m_Xmlid07;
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
                return 7;
            }
        }

        public DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinAssembly;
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
            this.m_Mdnote = new System.Data.DataColumn("MDNOTE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Xmlid07 = new System.Data.DataColumn("XMLID07", typeof(uint), null, System.Data.MappingType.Element);
        }

        private void InitClass() {
            this.Columns.Add(this.m_Mdlnum);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                        this.m_Mdlnum}, false));
            this.m_Mdlnum.AllowDBNull = false;
            this.m_Mdlnum.Unique = true;
            this.m_Mdlnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mdlid);
            this.m_Mdlid.AllowDBNull = true;
            this.m_Mdlid.Unique = false;
            this.m_Mdlid.MaxLength = 20;
            this.Columns.Add(this.m_Mdldesc);
            this.m_Mdldesc.AllowDBNull = true;
            this.m_Mdldesc.Unique = false;
            this.m_Mdldesc.MaxLength = 70;
            this.Columns.Add(this.m_MdlgrpQuote);
            this.m_MdlgrpQuote.AllowDBNull = true;
            this.m_MdlgrpQuote.Unique = false;
            this.m_MdlgrpQuote.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_MdlcmpQuote);
            this.m_MdlcmpQuote.AllowDBNull = true;
            this.m_MdlcmpQuote.Unique = false;
            this.m_MdlcmpQuote.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdfont);
            this.m_Mdfont.AllowDBNull = true;
            this.m_Mdfont.Unique = false;
            this.m_Mdfont.MaxLength = 50;
            this.Columns.Add(this.m_Mdldate);
            this.m_Mdldate.AllowDBNull = true;
            this.m_Mdldate.Unique = false;
            this.m_Mdldate.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 15, 12, 48)));
            this.Columns.Add(this.m_Mdltime);
            this.m_Mdltime.AllowDBNull = true;
            this.m_Mdltime.Unique = false;
            this.m_Mdltime.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 15, 12, 48)));
            this.Columns.Add(this.m_Mdqnote);
            this.m_Mdqnote.AllowDBNull = true;
            this.m_Mdqnote.Unique = false;
            this.m_Mdqnote.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdvnote);
            this.m_Mdvnote.AllowDBNull = true;
            this.m_Mdvnote.Unique = false;
            this.m_Mdvnote.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdvhidn);
            this.m_Mdvhidn.AllowDBNull = true;
            this.m_Mdvhidn.Unique = false;
            this.m_Mdvhidn.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdpradj);
            this.m_Mdpradj.AllowDBNull = true;
            this.m_Mdpradj.Unique = false;
            this.m_Mdpradj.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdloctn);
            this.m_Mdloctn.AllowDBNull = true;
            this.m_Mdloctn.Unique = false;
            this.m_Mdloctn.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdrteqp);
            this.m_Mdrteqp.AllowDBNull = true;
            this.m_Mdrteqp.Unique = false;
            this.m_Mdrteqp.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdrtlab);
            this.m_Mdrtlab.AllowDBNull = true;
            this.m_Mdrtlab.Unique = false;
            this.m_Mdrtlab.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdwbs01);
            this.m_Mdwbs01.AllowDBNull = true;
            this.m_Mdwbs01.Unique = false;
            this.m_Mdwbs01.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs02);
            this.m_Mdwbs02.AllowDBNull = true;
            this.m_Mdwbs02.Unique = false;
            this.m_Mdwbs02.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs03);
            this.m_Mdwbs03.AllowDBNull = true;
            this.m_Mdwbs03.Unique = false;
            this.m_Mdwbs03.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs04);
            this.m_Mdwbs04.AllowDBNull = true;
            this.m_Mdwbs04.Unique = false;
            this.m_Mdwbs04.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs05);
            this.m_Mdwbs05.AllowDBNull = true;
            this.m_Mdwbs05.Unique = false;
            this.m_Mdwbs05.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs06);
            this.m_Mdwbs06.AllowDBNull = true;
            this.m_Mdwbs06.Unique = false;
            this.m_Mdwbs06.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs07);
            this.m_Mdwbs07.AllowDBNull = true;
            this.m_Mdwbs07.Unique = false;
            this.m_Mdwbs07.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs08);
            this.m_Mdwbs08.AllowDBNull = true;
            this.m_Mdwbs08.Unique = false;
            this.m_Mdwbs08.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs09);
            this.m_Mdwbs09.AllowDBNull = true;
            this.m_Mdwbs09.Unique = false;
            this.m_Mdwbs09.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs10);
            this.m_Mdwbs10.AllowDBNull = true;
            this.m_Mdwbs10.Unique = false;
            this.m_Mdwbs10.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs11);
            this.m_Mdwbs11.AllowDBNull = true;
            this.m_Mdwbs11.Unique = false;
            this.m_Mdwbs11.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs12);
            this.m_Mdwbs12.AllowDBNull = true;
            this.m_Mdwbs12.Unique = false;
            this.m_Mdwbs12.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs13);
            this.m_Mdwbs13.AllowDBNull = true;
            this.m_Mdwbs13.Unique = false;
            this.m_Mdwbs13.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs14);
            this.m_Mdwbs14.AllowDBNull = true;
            this.m_Mdwbs14.Unique = false;
            this.m_Mdwbs14.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs15);
            this.m_Mdwbs15.AllowDBNull = true;
            this.m_Mdwbs15.Unique = false;
            this.m_Mdwbs15.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs16);
            this.m_Mdwbs16.AllowDBNull = true;
            this.m_Mdwbs16.Unique = false;
            this.m_Mdwbs16.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs17);
            this.m_Mdwbs17.AllowDBNull = true;
            this.m_Mdwbs17.Unique = false;
            this.m_Mdwbs17.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs18);
            this.m_Mdwbs18.AllowDBNull = true;
            this.m_Mdwbs18.Unique = false;
            this.m_Mdwbs18.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs19);
            this.m_Mdwbs19.AllowDBNull = true;
            this.m_Mdwbs19.Unique = false;
            this.m_Mdwbs19.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs20);
            this.m_Mdwbs20.AllowDBNull = true;
            this.m_Mdwbs20.Unique = false;
            this.m_Mdwbs20.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs21);
            this.m_Mdwbs21.AllowDBNull = true;
            this.m_Mdwbs21.Unique = false;
            this.m_Mdwbs21.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs22);
            this.m_Mdwbs22.AllowDBNull = true;
            this.m_Mdwbs22.Unique = false;
            this.m_Mdwbs22.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs23);
            this.m_Mdwbs23.AllowDBNull = true;
            this.m_Mdwbs23.Unique = false;
            this.m_Mdwbs23.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs24);
            this.m_Mdwbs24.AllowDBNull = true;
            this.m_Mdwbs24.Unique = false;
            this.m_Mdwbs24.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs25);
            this.m_Mdwbs25.AllowDBNull = true;
            this.m_Mdwbs25.Unique = false;
            this.m_Mdwbs25.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs26);
            this.m_Mdwbs26.AllowDBNull = true;
            this.m_Mdwbs26.Unique = false;
            this.m_Mdwbs26.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs27);
            this.m_Mdwbs27.AllowDBNull = true;
            this.m_Mdwbs27.Unique = false;
            this.m_Mdwbs27.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs28);
            this.m_Mdwbs28.AllowDBNull = true;
            this.m_Mdwbs28.Unique = false;
            this.m_Mdwbs28.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs29);
            this.m_Mdwbs29.AllowDBNull = true;
            this.m_Mdwbs29.Unique = false;
            this.m_Mdwbs29.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs30);
            this.m_Mdwbs30.AllowDBNull = true;
            this.m_Mdwbs30.Unique = false;
            this.m_Mdwbs30.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs31);
            this.m_Mdwbs31.AllowDBNull = true;
            this.m_Mdwbs31.Unique = false;
            this.m_Mdwbs31.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs32);
            this.m_Mdwbs32.AllowDBNull = true;
            this.m_Mdwbs32.Unique = false;
            this.m_Mdwbs32.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs33);
            this.m_Mdwbs33.AllowDBNull = true;
            this.m_Mdwbs33.Unique = false;
            this.m_Mdwbs33.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs34);
            this.m_Mdwbs34.AllowDBNull = true;
            this.m_Mdwbs34.Unique = false;
            this.m_Mdwbs34.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs35);
            this.m_Mdwbs35.AllowDBNull = true;
            this.m_Mdwbs35.Unique = false;
            this.m_Mdwbs35.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs36);
            this.m_Mdwbs36.AllowDBNull = true;
            this.m_Mdwbs36.Unique = false;
            this.m_Mdwbs36.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs37);
            this.m_Mdwbs37.AllowDBNull = true;
            this.m_Mdwbs37.Unique = false;
            this.m_Mdwbs37.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs38);
            this.m_Mdwbs38.AllowDBNull = true;
            this.m_Mdwbs38.Unique = false;
            this.m_Mdwbs38.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs39);
            this.m_Mdwbs39.AllowDBNull = true;
            this.m_Mdwbs39.Unique = false;
            this.m_Mdwbs39.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mdwbs40);
            this.m_Mdwbs40.AllowDBNull = true;
            this.m_Mdwbs40.Unique = false;
            this.m_Mdwbs40.DefaultValue = ((bool)(true));
            this.Columns.Add(this.m_Mditmnt);
            this.m_Mditmnt.AllowDBNull = true;
            this.m_Mditmnt.Unique = false;
            this.m_Mditmnt.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdasmnt);
            this.m_Mdasmnt.AllowDBNull = true;
            this.m_Mdasmnt.Unique = false;
            this.m_Mdasmnt.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Mdnote);
            this.m_Mdnote.AllowDBNull = true;
            this.m_Mdnote.Unique = false;
            this.m_Mdnote.MaxLength = 1520;
            this.Columns.Add(this.m_Xmlid07);
            this.m_Xmlid07.AllowDBNull = true;
            this.m_Xmlid07.Unique = false;
            this.m_Xmlid07.DefaultValue = ((uint)(0));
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
            this.m_Mdnote = base.Columns["MDNOTE"];
            this.m_Xmlid07 = base.Columns["XMLID07"];
        }

        protected override System.Data.DataTable CreateInstance() {
            return new PwaModelDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PwaModelDataTable cln = ((PwaModelDataTable)(base.Clone()));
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

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelRow : DataRow {

            private PwaModelDataTable tablePwaModelDataTable;

            internal ModelRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePwaModelDataTable = ((PwaModelDataTable)(this.Table));
            }

            public uint Mdlnum {
                get {
                    try {
                        return ((uint)(this[this.tablePwaModelDataTable.MDLNUMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDLNUMColumn\' in table \'tablePwaModelDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDLNUMColumn] = value;
                }
            }

            public string Mdlid {
                get {
                    try {
                        return ((string)(this[this.tablePwaModelDataTable.MDLIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDLIDColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDLIDColumn] = value;
                }
            }

            public string Mdldesc {
                get {
                    try {
                        return ((string)(this[this.tablePwaModelDataTable.MDLDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDLDESCColumn\' in table \'tablePwaModelDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDLDESCColumn] = value;
                }
            }

            public bool MdlgrpQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDLGRPQuoteColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDLGRPQuoteColumn\' in table \'tablePwaModelDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDLGRPQuoteColumn] = value;
                }
            }

            public bool MdlcmpQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDLCMPQuoteColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDLCMPQuoteColumn\' in table \'tablePwaModelDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDLCMPQuoteColumn] = value;
                }
            }

            public string Mdfont {
                get {
                    try {
                        return ((string)(this[this.tablePwaModelDataTable.MDFONTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDFONTColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDFONTColumn] = value;
                }
            }

            public System.DateTime Mdldate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePwaModelDataTable.MDLDATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDLDATEColumn\' in table \'tablePwaModelDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDLDATEColumn] = value;
                }
            }

            public System.DateTime Mdltime {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePwaModelDataTable.MDLTIMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDLTIMEColumn\' in table \'tablePwaModelDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDLTIMEColumn] = value;
                }
            }

            public bool Mdqnote {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDQNOTEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDQNOTEColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDQNOTEColumn] = value;
                }
            }

            public bool Mdvnote {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDVNOTEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDVNOTEColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDVNOTEColumn] = value;
                }
            }

            public bool Mdvhidn {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDVHIDNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDVHIDNColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDVHIDNColumn] = value;
                }
            }

            public bool Mdpradj {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDPRADJColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDPRADJColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDPRADJColumn] = value;
                }
            }

            public bool Mdloctn {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDLOCTNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDLOCTNColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDLOCTNColumn] = value;
                }
            }

            public bool Mdrteqp {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDRTEQPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDRTEQPColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDRTEQPColumn] = value;
                }
            }

            public bool Mdrtlab {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDRTLABColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDRTLABColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDRTLABColumn] = value;
                }
            }

            public bool Mdwbs01 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS01Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS01Column] = value;
                }
            }

            public bool Mdwbs02 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS02Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS02Column] = value;
                }
            }

            public bool Mdwbs03 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS03Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS03Column] = value;
                }
            }

            public bool Mdwbs04 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS04Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS04Column] = value;
                }
            }

            public bool Mdwbs05 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS05Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS05Column] = value;
                }
            }

            public bool Mdwbs06 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS06Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS06Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS06Column] = value;
                }
            }

            public bool Mdwbs07 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS07Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS07Column] = value;
                }
            }

            public bool Mdwbs08 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS08Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS08Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS08Column] = value;
                }
            }

            public bool Mdwbs09 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS09Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS09Column] = value;
                }
            }

            public bool Mdwbs10 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS10Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS10Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS10Column] = value;
                }
            }

            public bool Mdwbs11 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS11Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS11Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS11Column] = value;
                }
            }

            public bool Mdwbs12 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS12Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS12Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS12Column] = value;
                }
            }

            public bool Mdwbs13 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS13Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS13Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS13Column] = value;
                }
            }

            public bool Mdwbs14 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS14Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS14Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS14Column] = value;
                }
            }

            public bool Mdwbs15 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS15Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS15Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS15Column] = value;
                }
            }

            public bool Mdwbs16 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS16Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS16Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS16Column] = value;
                }
            }

            public bool Mdwbs17 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS17Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS17Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS17Column] = value;
                }
            }

            public bool Mdwbs18 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS18Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS18Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS18Column] = value;
                }
            }

            public bool Mdwbs19 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS19Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS19Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS19Column] = value;
                }
            }

            public bool Mdwbs20 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS20Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS20Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS20Column] = value;
                }
            }

            public bool Mdwbs21 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS21Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS21Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS21Column] = value;
                }
            }

            public bool Mdwbs22 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS22Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS22Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS22Column] = value;
                }
            }

            public bool Mdwbs23 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS23Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS23Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS23Column] = value;
                }
            }

            public bool Mdwbs24 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS24Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS24Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS24Column] = value;
                }
            }

            public bool Mdwbs25 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS25Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS25Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS25Column] = value;
                }
            }

            public bool Mdwbs26 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS26Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS26Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS26Column] = value;
                }
            }

            public bool Mdwbs27 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS27Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS27Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS27Column] = value;
                }
            }

            public bool Mdwbs28 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS28Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS28Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS28Column] = value;
                }
            }

            public bool Mdwbs29 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS29Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS29Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS29Column] = value;
                }
            }

            public bool Mdwbs30 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS30Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS30Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS30Column] = value;
                }
            }

            public bool Mdwbs31 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS31Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS31Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS31Column] = value;
                }
            }

            public bool Mdwbs32 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS32Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS32Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS32Column] = value;
                }
            }

            public bool Mdwbs33 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS33Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS33Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS33Column] = value;
                }
            }

            public bool Mdwbs34 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS34Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS34Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS34Column] = value;
                }
            }

            public bool Mdwbs35 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS35Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS35Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS35Column] = value;
                }
            }

            public bool Mdwbs36 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS36Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS36Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS36Column] = value;
                }
            }

            public bool Mdwbs37 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS37Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS37Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS37Column] = value;
                }
            }

            public bool Mdwbs38 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS38Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS38Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS38Column] = value;
                }
            }

            public bool Mdwbs39 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS39Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS39Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS39Column] = value;
                }
            }

            public bool Mdwbs40 {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDWBS40Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDWBS40Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDWBS40Column] = value;
                }
            }

            public bool Mditmnt {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDITMNTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDITMNTColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDITMNTColumn] = value;
                }
            }

            public bool Mdasmnt {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelDataTable.MDASMNTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDASMNTColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDASMNTColumn] = value;
                }
            }

            public string Mdnote {
                get {
                    try {
                        return ((string)(this[this.tablePwaModelDataTable.MDNOTEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MDNOTEColumn\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.MDNOTEColumn] = value;
                }
            }

            public uint Xmlid07 {
                get {
                    try {
                        return ((uint)(this[this.tablePwaModelDataTable.XMLID07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID07Column\' in table \'tablePwaModelDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelDataTable.XMLID07Column] = value;
                }
            }

            public bool IsMdlidNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDLIDColumn);
            }

            public void SetMdlidNull() {
                this[this.tablePwaModelDataTable.MDLIDColumn] = System.Convert.DBNull;
            }

            public bool IsMdldescNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDLDESCColumn);
            }

            public void SetMdldescNull() {
                this[this.tablePwaModelDataTable.MDLDESCColumn] = System.Convert.DBNull;
            }

            public bool IsMdlgrpQuoteNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDLGRPQuoteColumn);
            }

            public void SetMdlgrpQuoteNull() {
                this[this.tablePwaModelDataTable.MDLGRPQuoteColumn] = System.Convert.DBNull;
            }

            public bool IsMdlcmpQuoteNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDLCMPQuoteColumn);
            }

            public void SetMdlcmpQuoteNull() {
                this[this.tablePwaModelDataTable.MDLCMPQuoteColumn] = System.Convert.DBNull;
            }

            public bool IsMdfontNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDFONTColumn);
            }

            public void SetMdfontNull() {
                this[this.tablePwaModelDataTable.MDFONTColumn] = System.Convert.DBNull;
            }

            public bool IsMdldateNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDLDATEColumn);
            }

            public void SetMdldateNull() {
                this[this.tablePwaModelDataTable.MDLDATEColumn] = System.Convert.DBNull;
            }

            public bool IsMdltimeNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDLTIMEColumn);
            }

            public void SetMdltimeNull() {
                this[this.tablePwaModelDataTable.MDLTIMEColumn] = System.Convert.DBNull;
            }

            public bool IsMdqnoteNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDQNOTEColumn);
            }

            public void SetMdqnoteNull() {
                this[this.tablePwaModelDataTable.MDQNOTEColumn] = System.Convert.DBNull;
            }

            public bool IsMdvnoteNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDVNOTEColumn);
            }

            public void SetMdvnoteNull() {
                this[this.tablePwaModelDataTable.MDVNOTEColumn] = System.Convert.DBNull;
            }

            public bool IsMdvhidnNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDVHIDNColumn);
            }

            public void SetMdvhidnNull() {
                this[this.tablePwaModelDataTable.MDVHIDNColumn] = System.Convert.DBNull;
            }

            public bool IsMdpradjNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDPRADJColumn);
            }

            public void SetMdpradjNull() {
                this[this.tablePwaModelDataTable.MDPRADJColumn] = System.Convert.DBNull;
            }

            public bool IsMdloctnNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDLOCTNColumn);
            }

            public void SetMdloctnNull() {
                this[this.tablePwaModelDataTable.MDLOCTNColumn] = System.Convert.DBNull;
            }

            public bool IsMdrteqpNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDRTEQPColumn);
            }

            public void SetMdrteqpNull() {
                this[this.tablePwaModelDataTable.MDRTEQPColumn] = System.Convert.DBNull;
            }

            public bool IsMdrtlabNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDRTLABColumn);
            }

            public void SetMdrtlabNull() {
                this[this.tablePwaModelDataTable.MDRTLABColumn] = System.Convert.DBNull;
            }

            public bool IsMdwbs01Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS01Column);
            }

            public void SetMdwbs01Null() {
                this[this.tablePwaModelDataTable.MDWBS01Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs02Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS02Column);
            }

            public void SetMdwbs02Null() {
                this[this.tablePwaModelDataTable.MDWBS02Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs03Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS03Column);
            }

            public void SetMdwbs03Null() {
                this[this.tablePwaModelDataTable.MDWBS03Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs04Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS04Column);
            }

            public void SetMdwbs04Null() {
                this[this.tablePwaModelDataTable.MDWBS04Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs05Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS05Column);
            }

            public void SetMdwbs05Null() {
                this[this.tablePwaModelDataTable.MDWBS05Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs06Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS06Column);
            }

            public void SetMdwbs06Null() {
                this[this.tablePwaModelDataTable.MDWBS06Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs07Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS07Column);
            }

            public void SetMdwbs07Null() {
                this[this.tablePwaModelDataTable.MDWBS07Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs08Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS08Column);
            }

            public void SetMdwbs08Null() {
                this[this.tablePwaModelDataTable.MDWBS08Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs09Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS09Column);
            }

            public void SetMdwbs09Null() {
                this[this.tablePwaModelDataTable.MDWBS09Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs10Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS10Column);
            }

            public void SetMdwbs10Null() {
                this[this.tablePwaModelDataTable.MDWBS10Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs11Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS11Column);
            }

            public void SetMdwbs11Null() {
                this[this.tablePwaModelDataTable.MDWBS11Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs12Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS12Column);
            }

            public void SetMdwbs12Null() {
                this[this.tablePwaModelDataTable.MDWBS12Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs13Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS13Column);
            }

            public void SetMdwbs13Null() {
                this[this.tablePwaModelDataTable.MDWBS13Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs14Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS14Column);
            }

            public void SetMdwbs14Null() {
                this[this.tablePwaModelDataTable.MDWBS14Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs15Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS15Column);
            }

            public void SetMdwbs15Null() {
                this[this.tablePwaModelDataTable.MDWBS15Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs16Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS16Column);
            }

            public void SetMdwbs16Null() {
                this[this.tablePwaModelDataTable.MDWBS16Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs17Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS17Column);
            }

            public void SetMdwbs17Null() {
                this[this.tablePwaModelDataTable.MDWBS17Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs18Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS18Column);
            }

            public void SetMdwbs18Null() {
                this[this.tablePwaModelDataTable.MDWBS18Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs19Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS19Column);
            }

            public void SetMdwbs19Null() {
                this[this.tablePwaModelDataTable.MDWBS19Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs20Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS20Column);
            }

            public void SetMdwbs20Null() {
                this[this.tablePwaModelDataTable.MDWBS20Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs21Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS21Column);
            }

            public void SetMdwbs21Null() {
                this[this.tablePwaModelDataTable.MDWBS21Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs22Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS22Column);
            }

            public void SetMdwbs22Null() {
                this[this.tablePwaModelDataTable.MDWBS22Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs23Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS23Column);
            }

            public void SetMdwbs23Null() {
                this[this.tablePwaModelDataTable.MDWBS23Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs24Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS24Column);
            }

            public void SetMdwbs24Null() {
                this[this.tablePwaModelDataTable.MDWBS24Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs25Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS25Column);
            }

            public void SetMdwbs25Null() {
                this[this.tablePwaModelDataTable.MDWBS25Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs26Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS26Column);
            }

            public void SetMdwbs26Null() {
                this[this.tablePwaModelDataTable.MDWBS26Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs27Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS27Column);
            }

            public void SetMdwbs27Null() {
                this[this.tablePwaModelDataTable.MDWBS27Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs28Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS28Column);
            }

            public void SetMdwbs28Null() {
                this[this.tablePwaModelDataTable.MDWBS28Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs29Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS29Column);
            }

            public void SetMdwbs29Null() {
                this[this.tablePwaModelDataTable.MDWBS29Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs30Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS30Column);
            }

            public void SetMdwbs30Null() {
                this[this.tablePwaModelDataTable.MDWBS30Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs31Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS31Column);
            }

            public void SetMdwbs31Null() {
                this[this.tablePwaModelDataTable.MDWBS31Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs32Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS32Column);
            }

            public void SetMdwbs32Null() {
                this[this.tablePwaModelDataTable.MDWBS32Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs33Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS33Column);
            }

            public void SetMdwbs33Null() {
                this[this.tablePwaModelDataTable.MDWBS33Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs34Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS34Column);
            }

            public void SetMdwbs34Null() {
                this[this.tablePwaModelDataTable.MDWBS34Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs35Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS35Column);
            }

            public void SetMdwbs35Null() {
                this[this.tablePwaModelDataTable.MDWBS35Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs36Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS36Column);
            }

            public void SetMdwbs36Null() {
                this[this.tablePwaModelDataTable.MDWBS36Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs37Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS37Column);
            }

            public void SetMdwbs37Null() {
                this[this.tablePwaModelDataTable.MDWBS37Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs38Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS38Column);
            }

            public void SetMdwbs38Null() {
                this[this.tablePwaModelDataTable.MDWBS38Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs39Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS39Column);
            }

            public void SetMdwbs39Null() {
                this[this.tablePwaModelDataTable.MDWBS39Column] = System.Convert.DBNull;
            }

            public bool IsMdwbs40Null() {
                return this.IsNull(this.tablePwaModelDataTable.MDWBS40Column);
            }

            public void SetMdwbs40Null() {
                this[this.tablePwaModelDataTable.MDWBS40Column] = System.Convert.DBNull;
            }

            public bool IsMditmntNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDITMNTColumn);
            }

            public void SetMditmntNull() {
                this[this.tablePwaModelDataTable.MDITMNTColumn] = System.Convert.DBNull;
            }

            public bool IsMdasmntNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDASMNTColumn);
            }

            public void SetMdasmntNull() {
                this[this.tablePwaModelDataTable.MDASMNTColumn] = System.Convert.DBNull;
            }

            public bool IsMdnoteNull() {
                return this.IsNull(this.tablePwaModelDataTable.MDNOTEColumn);
            }

            public void SetMdnoteNull() {
                this[this.tablePwaModelDataTable.MDNOTEColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid07Null() {
                return this.IsNull(this.tablePwaModelDataTable.XMLID07Column);
            }

            public void SetXmlid07Null() {
                this[this.tablePwaModelDataTable.XMLID07Column] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ModelRowChangeEvent : EventArgs {

            private ModelRow eventRow;

            private DataRowAction eventAction;

            public ModelRowChangeEvent(ModelRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ModelRow Row {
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

        public delegate void ModelRowChangeEventHandler(object sender, ModelRowChangeEvent e);
    }
}
