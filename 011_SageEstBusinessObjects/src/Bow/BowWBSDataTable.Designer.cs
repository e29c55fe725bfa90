namespace Sage.EstBusinessObjects.Bow {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowWBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private global::System.Data.DataColumn m_Wbsd01 = null;
        
        private global::System.Data.DataColumn m_Wbss01 = null;
        
        private global::System.Data.DataColumn m_Wbst01 = null;
        
        private global::System.Data.DataColumn m_Wbsu01 = null;
        
        private global::System.Data.DataColumn m_Wbsd02 = null;
        
        private global::System.Data.DataColumn m_Wbss02 = null;
        
        private global::System.Data.DataColumn m_Wbst02 = null;
        
        private global::System.Data.DataColumn m_Wbsu02 = null;
        
        private global::System.Data.DataColumn m_Wbsd03 = null;
        
        private global::System.Data.DataColumn m_Wbss03 = null;
        
        private global::System.Data.DataColumn m_Wbst03 = null;
        
        private global::System.Data.DataColumn m_Wbsu03 = null;
        
        private global::System.Data.DataColumn m_Wbsd04 = null;
        
        private global::System.Data.DataColumn m_Wbss04 = null;
        
        private global::System.Data.DataColumn m_Wbst04 = null;
        
        private global::System.Data.DataColumn m_Wbsu04 = null;
        
        private global::System.Data.DataColumn m_Wbsd05 = null;
        
        private global::System.Data.DataColumn m_Wbss05 = null;
        
        private global::System.Data.DataColumn m_Wbst05 = null;
        
        private global::System.Data.DataColumn m_Wbsu05 = null;
        
        private global::System.Data.DataColumn m_Wbsd06 = null;
        
        private global::System.Data.DataColumn m_Wbss06 = null;
        
        private global::System.Data.DataColumn m_Wbst06 = null;
        
        private global::System.Data.DataColumn m_Wbsu06 = null;
        
        private global::System.Data.DataColumn m_Wbsd07 = null;
        
        private global::System.Data.DataColumn m_Wbss07 = null;
        
        private global::System.Data.DataColumn m_Wbst07 = null;
        
        private global::System.Data.DataColumn m_Wbsu07 = null;
        
        private global::System.Data.DataColumn m_Wbsd08 = null;
        
        private global::System.Data.DataColumn m_Wbss08 = null;
        
        private global::System.Data.DataColumn m_Wbst08 = null;
        
        private global::System.Data.DataColumn m_Wbsu08 = null;
        
        private global::System.Data.DataColumn m_Wbsd09 = null;
        
        private global::System.Data.DataColumn m_Wbss09 = null;
        
        private global::System.Data.DataColumn m_Wbst09 = null;
        
        private global::System.Data.DataColumn m_Wbsu09 = null;
        
        private global::System.Data.DataColumn m_Wbsd10 = null;
        
        private global::System.Data.DataColumn m_Wbss10 = null;
        
        private global::System.Data.DataColumn m_Wbst10 = null;
        
        private global::System.Data.DataColumn m_Wbsu10 = null;
        
        private global::System.Data.DataColumn m_Wbsd11 = null;
        
        private global::System.Data.DataColumn m_Wbss11 = null;
        
        private global::System.Data.DataColumn m_Wbst11 = null;
        
        private global::System.Data.DataColumn m_Wbsu11 = null;
        
        private global::System.Data.DataColumn m_Wbsd12 = null;
        
        private global::System.Data.DataColumn m_Wbss12 = null;
        
        private global::System.Data.DataColumn m_Wbsu12 = null;
        
        private global::System.Data.DataColumn m_Wbst12 = null;
        
        private global::System.Data.DataColumn m_Wbsd13 = null;
        
        private global::System.Data.DataColumn m_Wbss13 = null;
        
        private global::System.Data.DataColumn m_Wbsu13 = null;
        
        private global::System.Data.DataColumn m_Wbst13 = null;
        
        private global::System.Data.DataColumn m_Wbsd14 = null;
        
        private global::System.Data.DataColumn m_Wbss14 = null;
        
        private global::System.Data.DataColumn m_Wbsu14 = null;
        
        private global::System.Data.DataColumn m_Wbst14 = null;
        
        private global::System.Data.DataColumn m_Wbsd15 = null;
        
        private global::System.Data.DataColumn m_Wbss15 = null;
        
        private global::System.Data.DataColumn m_Wbsu15 = null;
        
        private global::System.Data.DataColumn m_Wbst15 = null;
        
        private global::System.Data.DataColumn m_Wbsd16 = null;
        
        private global::System.Data.DataColumn m_Wbss16 = null;
        
        private global::System.Data.DataColumn m_Wbsu16 = null;
        
        private global::System.Data.DataColumn m_Wbst16 = null;
        
        private global::System.Data.DataColumn m_Wbsd17 = null;
        
        private global::System.Data.DataColumn m_Wbss17 = null;
        
        private global::System.Data.DataColumn m_Wbsu17 = null;
        
        private global::System.Data.DataColumn m_Wbst17 = null;
        
        private global::System.Data.DataColumn m_Wbsd18 = null;
        
        private global::System.Data.DataColumn m_Wbss18 = null;
        
        private global::System.Data.DataColumn m_Wbsu18 = null;
        
        private global::System.Data.DataColumn m_Wbst18 = null;
        
        private global::System.Data.DataColumn m_Wbsd19 = null;
        
        private global::System.Data.DataColumn m_Wbss19 = null;
        
        private global::System.Data.DataColumn m_Wbsu19 = null;
        
        private global::System.Data.DataColumn m_Wbst19 = null;
        
        private global::System.Data.DataColumn m_Wbsd20 = null;
        
        private global::System.Data.DataColumn m_Wbss20 = null;
        
        private global::System.Data.DataColumn m_Wbsu20 = null;
        
        private global::System.Data.DataColumn m_Wbst20 = null;
        
        private global::System.Data.DataColumn m_Wbsd21 = null;
        
        private global::System.Data.DataColumn m_Wbss21 = null;
        
        private global::System.Data.DataColumn m_Wbsu21 = null;
        
        private global::System.Data.DataColumn m_Wbst21 = null;
        
        private global::System.Data.DataColumn m_Wbsd22 = null;
        
        private global::System.Data.DataColumn m_Wbss22 = null;
        
        private global::System.Data.DataColumn m_Wbsu22 = null;
        
        private global::System.Data.DataColumn m_Wbst22 = null;
        
        private global::System.Data.DataColumn m_Wbsd23 = null;
        
        private global::System.Data.DataColumn m_Wbss23 = null;
        
        private global::System.Data.DataColumn m_Wbsu23 = null;
        
        private global::System.Data.DataColumn m_Wbst23 = null;
        
        private global::System.Data.DataColumn m_Wbsd24 = null;
        
        private global::System.Data.DataColumn m_Wbss24 = null;
        
        private global::System.Data.DataColumn m_Wbsu24 = null;
        
        private global::System.Data.DataColumn m_Wbst24 = null;
        
        private global::System.Data.DataColumn m_Wbsd25 = null;
        
        private global::System.Data.DataColumn m_Wbss25 = null;
        
        private global::System.Data.DataColumn m_Wbsu25 = null;
        
        private global::System.Data.DataColumn m_Wbst25 = null;
        
        private global::System.Data.DataColumn m_Wbsd26 = null;
        
        private global::System.Data.DataColumn m_Wbss26 = null;
        
        private global::System.Data.DataColumn m_Wbsu26 = null;
        
        private global::System.Data.DataColumn m_Wbst26 = null;
        
        private global::System.Data.DataColumn m_Wbsd27 = null;
        
        private global::System.Data.DataColumn m_Wbss27 = null;
        
        private global::System.Data.DataColumn m_Wbsu27 = null;
        
        private global::System.Data.DataColumn m_Wbst27 = null;
        
        private global::System.Data.DataColumn m_Wbsd28 = null;
        
        private global::System.Data.DataColumn m_Wbss28 = null;
        
        private global::System.Data.DataColumn m_Wbsu28 = null;
        
        private global::System.Data.DataColumn m_Wbst28 = null;
        
        private global::System.Data.DataColumn m_Wbsd29 = null;
        
        private global::System.Data.DataColumn m_Wbss29 = null;
        
        private global::System.Data.DataColumn m_Wbsu29 = null;
        
        private global::System.Data.DataColumn m_Wbst29 = null;
        
        private global::System.Data.DataColumn m_Wbsd30 = null;
        
        private global::System.Data.DataColumn m_Wbss30 = null;
        
        private global::System.Data.DataColumn m_Wbsu30 = null;
        
        private global::System.Data.DataColumn m_Wbst30 = null;
        
        private global::System.Data.DataColumn m_Wbsd31 = null;
        
        private global::System.Data.DataColumn m_Wbss31 = null;
        
        private global::System.Data.DataColumn m_Wbsu31 = null;
        
        private global::System.Data.DataColumn m_Wbst31 = null;
        
        private global::System.Data.DataColumn m_Wbsd32 = null;
        
        private global::System.Data.DataColumn m_Wbss32 = null;
        
        private global::System.Data.DataColumn m_Wbsu32 = null;
        
        private global::System.Data.DataColumn m_Wbst32 = null;
        
        private global::System.Data.DataColumn m_Wbsd33 = null;
        
        private global::System.Data.DataColumn m_Wbss33 = null;
        
        private global::System.Data.DataColumn m_Wbsu33 = null;
        
        private global::System.Data.DataColumn m_Wbst33 = null;
        
        private global::System.Data.DataColumn m_Wbsd34 = null;
        
        private global::System.Data.DataColumn m_Wbss34 = null;
        
        private global::System.Data.DataColumn m_Wbsu34 = null;
        
        private global::System.Data.DataColumn m_Wbst34 = null;
        
        private global::System.Data.DataColumn m_Wbsd35 = null;
        
        private global::System.Data.DataColumn m_Wbss35 = null;
        
        private global::System.Data.DataColumn m_Wbsu35 = null;
        
        private global::System.Data.DataColumn m_Wbst35 = null;
        
        private global::System.Data.DataColumn m_Wbsd36 = null;
        
        private global::System.Data.DataColumn m_Wbss36 = null;
        
        private global::System.Data.DataColumn m_Wbsu36 = null;
        
        private global::System.Data.DataColumn m_Wbst36 = null;
        
        private global::System.Data.DataColumn m_Wbsd37 = null;
        
        private global::System.Data.DataColumn m_Wbss37 = null;
        
        private global::System.Data.DataColumn m_Wbsu37 = null;
        
        private global::System.Data.DataColumn m_Wbst37 = null;
        
        private global::System.Data.DataColumn m_Wbsd38 = null;
        
        private global::System.Data.DataColumn m_Wbss38 = null;
        
        private global::System.Data.DataColumn m_Wbsu38 = null;
        
        private global::System.Data.DataColumn m_Wbst38 = null;
        
        private global::System.Data.DataColumn m_Wbsd39 = null;
        
        private global::System.Data.DataColumn m_Wbss39 = null;
        
        private global::System.Data.DataColumn m_Wbsu39 = null;
        
        private global::System.Data.DataColumn m_Wbst39 = null;
        
        private global::System.Data.DataColumn m_Wbsd40 = null;
        
        private global::System.Data.DataColumn m_Wbss40 = null;
        
        private global::System.Data.DataColumn m_Wbsu40 = null;
        
        private global::System.Data.DataColumn m_Wbst40 = null;

        public event WBSRowChangeEventHandler WBSRowChanged;
        
        public event WBSRowChangeEventHandler WBSRowChanging;
        
        public event WBSRowChangeEventHandler WBSRowDeleted;
        
        public event WBSRowChangeEventHandler WBSRowDeleting;

        /// <summary>
        ///Initializes a new instance of BowWBSDataTable class.
        ///</summary>
        public BowWBSDataTable() {
            this.TableName = "BowWBSDataTable";
            InitializeComponent();
            InitClass();
        }
        
        /// <summary>
        ///Initialize a new instance of BowWBSDataTable class with a given table.
        ///</summary>
        /// <param name="table">Table to build this typed table from.</param>
        internal BowWBSDataTable(global::System.Data.DataTable table) {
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

        public WBSRow this[int index] {
            get {
                return ((WBSRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn WBSD01Column {
            get {
                return this.m_Wbsd01;
            }
        }
        
        internal global::System.Data.DataColumn WBSS01Column {
            get {
                return this.m_Wbss01;
            }
        }
        
        internal global::System.Data.DataColumn WBST01Column {
            get {
                return this.m_Wbst01;
            }
        }
        
        internal global::System.Data.DataColumn WBSU01Column {
            get {
                return this.m_Wbsu01;
            }
        }
        
        internal global::System.Data.DataColumn WBSD02Column {
            get {
                return this.m_Wbsd02;
            }
        }
        
        internal global::System.Data.DataColumn WBSS02Column {
            get {
                return this.m_Wbss02;
            }
        }
        
        internal global::System.Data.DataColumn WBST02Column {
            get {
                return this.m_Wbst02;
            }
        }
        
        internal global::System.Data.DataColumn WBSU02Column {
            get {
                return this.m_Wbsu02;
            }
        }
        
        internal global::System.Data.DataColumn WBSD03Column {
            get {
                return this.m_Wbsd03;
            }
        }
        
        internal global::System.Data.DataColumn WBSS03Column {
            get {
                return this.m_Wbss03;
            }
        }
        
        internal global::System.Data.DataColumn WBST03Column {
            get {
                return this.m_Wbst03;
            }
        }
        
        internal global::System.Data.DataColumn WBSU03Column {
            get {
                return this.m_Wbsu03;
            }
        }
        
        internal global::System.Data.DataColumn WBSD04Column {
            get {
                return this.m_Wbsd04;
            }
        }
        
        internal global::System.Data.DataColumn WBSS04Column {
            get {
                return this.m_Wbss04;
            }
        }
        
        internal global::System.Data.DataColumn WBST04Column {
            get {
                return this.m_Wbst04;
            }
        }
        
        internal global::System.Data.DataColumn WBSU04Column {
            get {
                return this.m_Wbsu04;
            }
        }
        
        internal global::System.Data.DataColumn WBSD05Column {
            get {
                return this.m_Wbsd05;
            }
        }
        
        internal global::System.Data.DataColumn WBSS05Column {
            get {
                return this.m_Wbss05;
            }
        }
        
        internal global::System.Data.DataColumn WBST05Column {
            get {
                return this.m_Wbst05;
            }
        }
        
        internal global::System.Data.DataColumn WBSU05Column {
            get {
                return this.m_Wbsu05;
            }
        }
        
        internal global::System.Data.DataColumn WBSD06Column {
            get {
                return this.m_Wbsd06;
            }
        }
        
        internal global::System.Data.DataColumn WBSS06Column {
            get {
                return this.m_Wbss06;
            }
        }
        
        internal global::System.Data.DataColumn WBST06Column {
            get {
                return this.m_Wbst06;
            }
        }
        
        internal global::System.Data.DataColumn WBSU06Column {
            get {
                return this.m_Wbsu06;
            }
        }
        
        internal global::System.Data.DataColumn WBSD07Column {
            get {
                return this.m_Wbsd07;
            }
        }
        
        internal global::System.Data.DataColumn WBSS07Column {
            get {
                return this.m_Wbss07;
            }
        }
        
        internal global::System.Data.DataColumn WBST07Column {
            get {
                return this.m_Wbst07;
            }
        }
        
        internal global::System.Data.DataColumn WBSU07Column {
            get {
                return this.m_Wbsu07;
            }
        }
        
        internal global::System.Data.DataColumn WBSD08Column {
            get {
                return this.m_Wbsd08;
            }
        }
        
        internal global::System.Data.DataColumn WBSS08Column {
            get {
                return this.m_Wbss08;
            }
        }
        
        internal global::System.Data.DataColumn WBST08Column {
            get {
                return this.m_Wbst08;
            }
        }
        
        internal global::System.Data.DataColumn WBSU08Column {
            get {
                return this.m_Wbsu08;
            }
        }
        
        internal global::System.Data.DataColumn WBSD09Column {
            get {
                return this.m_Wbsd09;
            }
        }
        
        internal global::System.Data.DataColumn WBSS09Column {
            get {
                return this.m_Wbss09;
            }
        }
        
        internal global::System.Data.DataColumn WBST09Column {
            get {
                return this.m_Wbst09;
            }
        }
        
        internal global::System.Data.DataColumn WBSU09Column {
            get {
                return this.m_Wbsu09;
            }
        }
        
        internal global::System.Data.DataColumn WBSD10Column {
            get {
                return this.m_Wbsd10;
            }
        }
        
        internal global::System.Data.DataColumn WBSS10Column {
            get {
                return this.m_Wbss10;
            }
        }
        
        internal global::System.Data.DataColumn WBST10Column {
            get {
                return this.m_Wbst10;
            }
        }
        
        internal global::System.Data.DataColumn WBSU10Column {
            get {
                return this.m_Wbsu10;
            }
        }
        
        internal global::System.Data.DataColumn WBSD11Column {
            get {
                return this.m_Wbsd11;
            }
        }
        
        internal global::System.Data.DataColumn WBSS11Column {
            get {
                return this.m_Wbss11;
            }
        }
        
        internal global::System.Data.DataColumn WBST11Column {
            get {
                return this.m_Wbst11;
            }
        }
        
        internal global::System.Data.DataColumn WBSU11Column {
            get {
                return this.m_Wbsu11;
            }
        }
        
        internal global::System.Data.DataColumn WBSD12Column {
            get {
                return this.m_Wbsd12;
            }
        }
        
        internal global::System.Data.DataColumn WBSS12Column {
            get {
                return this.m_Wbss12;
            }
        }
        
        internal global::System.Data.DataColumn WBSU12Column {
            get {
                return this.m_Wbsu12;
            }
        }
        
        internal global::System.Data.DataColumn WBST12Column {
            get {
                return this.m_Wbst12;
            }
        }
        
        internal global::System.Data.DataColumn WBSD13Column {
            get {
                return this.m_Wbsd13;
            }
        }
        
        internal global::System.Data.DataColumn WBSS13Column {
            get {
                return this.m_Wbss13;
            }
        }
        
        internal global::System.Data.DataColumn WBSU13Column {
            get {
                return this.m_Wbsu13;
            }
        }
        
        internal global::System.Data.DataColumn WBST13Column {
            get {
                return this.m_Wbst13;
            }
        }
        
        internal global::System.Data.DataColumn WBSD14Column {
            get {
                return this.m_Wbsd14;
            }
        }
        
        internal global::System.Data.DataColumn WBSS14Column {
            get {
                return this.m_Wbss14;
            }
        }
        
        internal global::System.Data.DataColumn WBSU14Column {
            get {
                return this.m_Wbsu14;
            }
        }
        
        internal global::System.Data.DataColumn WBST14Column {
            get {
                return this.m_Wbst14;
            }
        }
        
        internal global::System.Data.DataColumn WBSD15Column {
            get {
                return this.m_Wbsd15;
            }
        }
        
        internal global::System.Data.DataColumn WBSS15Column {
            get {
                return this.m_Wbss15;
            }
        }
        
        internal global::System.Data.DataColumn WBSU15Column {
            get {
                return this.m_Wbsu15;
            }
        }
        
        internal global::System.Data.DataColumn WBST15Column {
            get {
                return this.m_Wbst15;
            }
        }
        
        internal global::System.Data.DataColumn WBSD16Column {
            get {
                return this.m_Wbsd16;
            }
        }
        
        internal global::System.Data.DataColumn WBSS16Column {
            get {
                return this.m_Wbss16;
            }
        }
        
        internal global::System.Data.DataColumn WBSU16Column {
            get {
                return this.m_Wbsu16;
            }
        }
        
        internal global::System.Data.DataColumn WBST16Column {
            get {
                return this.m_Wbst16;
            }
        }
        
        internal global::System.Data.DataColumn WBSD17Column {
            get {
                return this.m_Wbsd17;
            }
        }
        
        internal global::System.Data.DataColumn WBSS17Column {
            get {
                return this.m_Wbss17;
            }
        }
        
        internal global::System.Data.DataColumn WBSU17Column {
            get {
                return this.m_Wbsu17;
            }
        }
        
        internal global::System.Data.DataColumn WBST17Column {
            get {
                return this.m_Wbst17;
            }
        }
        
        internal global::System.Data.DataColumn WBSD18Column {
            get {
                return this.m_Wbsd18;
            }
        }
        
        internal global::System.Data.DataColumn WBSS18Column {
            get {
                return this.m_Wbss18;
            }
        }
        
        internal global::System.Data.DataColumn WBSU18Column {
            get {
                return this.m_Wbsu18;
            }
        }
        
        internal global::System.Data.DataColumn WBST18Column {
            get {
                return this.m_Wbst18;
            }
        }
        
        internal global::System.Data.DataColumn WBSD19Column {
            get {
                return this.m_Wbsd19;
            }
        }
        
        internal global::System.Data.DataColumn WBSS19Column {
            get {
                return this.m_Wbss19;
            }
        }
        
        internal global::System.Data.DataColumn WBSU19Column {
            get {
                return this.m_Wbsu19;
            }
        }
        
        internal global::System.Data.DataColumn WBST19Column {
            get {
                return this.m_Wbst19;
            }
        }
        
        internal global::System.Data.DataColumn WBSD20Column {
            get {
                return this.m_Wbsd20;
            }
        }
        
        internal global::System.Data.DataColumn WBSS20Column {
            get {
                return this.m_Wbss20;
            }
        }
        
        internal global::System.Data.DataColumn WBSU20Column {
            get {
                return this.m_Wbsu20;
            }
        }
        
        internal global::System.Data.DataColumn WBST20Column {
            get {
                return this.m_Wbst20;
            }
        }
        
        internal global::System.Data.DataColumn WBSD21Column {
            get {
                return this.m_Wbsd21;
            }
        }
        
        internal global::System.Data.DataColumn WBSS21Column {
            get {
                return this.m_Wbss21;
            }
        }
        
        internal global::System.Data.DataColumn WBSU21Column {
            get {
                return this.m_Wbsu21;
            }
        }
        
        internal global::System.Data.DataColumn WBST21Column {
            get {
                return this.m_Wbst21;
            }
        }
        
        internal global::System.Data.DataColumn WBSD22Column {
            get {
                return this.m_Wbsd22;
            }
        }
        
        internal global::System.Data.DataColumn WBSS22Column {
            get {
                return this.m_Wbss22;
            }
        }
        
        internal global::System.Data.DataColumn WBSU22Column {
            get {
                return this.m_Wbsu22;
            }
        }
        
        internal global::System.Data.DataColumn WBST22Column {
            get {
                return this.m_Wbst22;
            }
        }
        
        internal global::System.Data.DataColumn WBSD23Column {
            get {
                return this.m_Wbsd23;
            }
        }
        
        internal global::System.Data.DataColumn WBSS23Column {
            get {
                return this.m_Wbss23;
            }
        }
        
        internal global::System.Data.DataColumn WBSU23Column {
            get {
                return this.m_Wbsu23;
            }
        }
        
        internal global::System.Data.DataColumn WBST23Column {
            get {
                return this.m_Wbst23;
            }
        }
        
        internal global::System.Data.DataColumn WBSD24Column {
            get {
                return this.m_Wbsd24;
            }
        }
        
        internal global::System.Data.DataColumn WBSS24Column {
            get {
                return this.m_Wbss24;
            }
        }
        
        internal global::System.Data.DataColumn WBSU24Column {
            get {
                return this.m_Wbsu24;
            }
        }
        
        internal global::System.Data.DataColumn WBST24Column {
            get {
                return this.m_Wbst24;
            }
        }
        
        internal global::System.Data.DataColumn WBSD25Column {
            get {
                return this.m_Wbsd25;
            }
        }
        
        internal global::System.Data.DataColumn WBSS25Column {
            get {
                return this.m_Wbss25;
            }
        }
        
        internal global::System.Data.DataColumn WBSU25Column {
            get {
                return this.m_Wbsu25;
            }
        }
        
        internal global::System.Data.DataColumn WBST25Column {
            get {
                return this.m_Wbst25;
            }
        }
        
        internal global::System.Data.DataColumn WBSD26Column {
            get {
                return this.m_Wbsd26;
            }
        }
        
        internal global::System.Data.DataColumn WBSS26Column {
            get {
                return this.m_Wbss26;
            }
        }
        
        internal global::System.Data.DataColumn WBSU26Column {
            get {
                return this.m_Wbsu26;
            }
        }
        
        internal global::System.Data.DataColumn WBST26Column {
            get {
                return this.m_Wbst26;
            }
        }
        
        internal global::System.Data.DataColumn WBSD27Column {
            get {
                return this.m_Wbsd27;
            }
        }
        
        internal global::System.Data.DataColumn WBSS27Column {
            get {
                return this.m_Wbss27;
            }
        }
        
        internal global::System.Data.DataColumn WBSU27Column {
            get {
                return this.m_Wbsu27;
            }
        }
        
        internal global::System.Data.DataColumn WBST27Column {
            get {
                return this.m_Wbst27;
            }
        }
        
        internal global::System.Data.DataColumn WBSD28Column {
            get {
                return this.m_Wbsd28;
            }
        }
        
        internal global::System.Data.DataColumn WBSS28Column {
            get {
                return this.m_Wbss28;
            }
        }
        
        internal global::System.Data.DataColumn WBSU28Column {
            get {
                return this.m_Wbsu28;
            }
        }
        
        internal global::System.Data.DataColumn WBST28Column {
            get {
                return this.m_Wbst28;
            }
        }
        
        internal global::System.Data.DataColumn WBSD29Column {
            get {
                return this.m_Wbsd29;
            }
        }
        
        internal global::System.Data.DataColumn WBSS29Column {
            get {
                return this.m_Wbss29;
            }
        }
        
        internal global::System.Data.DataColumn WBSU29Column {
            get {
                return this.m_Wbsu29;
            }
        }
        
        internal global::System.Data.DataColumn WBST29Column {
            get {
                return this.m_Wbst29;
            }
        }
        
        internal global::System.Data.DataColumn WBSD30Column {
            get {
                return this.m_Wbsd30;
            }
        }
        
        internal global::System.Data.DataColumn WBSS30Column {
            get {
                return this.m_Wbss30;
            }
        }
        
        internal global::System.Data.DataColumn WBSU30Column {
            get {
                return this.m_Wbsu30;
            }
        }
        
        internal global::System.Data.DataColumn WBST30Column {
            get {
                return this.m_Wbst30;
            }
        }
        
        internal global::System.Data.DataColumn WBSD31Column {
            get {
                return this.m_Wbsd31;
            }
        }
        
        internal global::System.Data.DataColumn WBSS31Column {
            get {
                return this.m_Wbss31;
            }
        }
        
        internal global::System.Data.DataColumn WBSU31Column {
            get {
                return this.m_Wbsu31;
            }
        }
        
        internal global::System.Data.DataColumn WBST31Column {
            get {
                return this.m_Wbst31;
            }
        }
        
        internal global::System.Data.DataColumn WBSD32Column {
            get {
                return this.m_Wbsd32;
            }
        }
        
        internal global::System.Data.DataColumn WBSS32Column {
            get {
                return this.m_Wbss32;
            }
        }
        
        internal global::System.Data.DataColumn WBSU32Column {
            get {
                return this.m_Wbsu32;
            }
        }
        
        internal global::System.Data.DataColumn WBST32Column {
            get {
                return this.m_Wbst32;
            }
        }
        
        internal global::System.Data.DataColumn WBSD33Column {
            get {
                return this.m_Wbsd33;
            }
        }
        
        internal global::System.Data.DataColumn WBSS33Column {
            get {
                return this.m_Wbss33;
            }
        }
        
        internal global::System.Data.DataColumn WBSU33Column {
            get {
                return this.m_Wbsu33;
            }
        }
        
        internal global::System.Data.DataColumn WBST33Column {
            get {
                return this.m_Wbst33;
            }
        }
        
        internal global::System.Data.DataColumn WBSD34Column {
            get {
                return this.m_Wbsd34;
            }
        }
        
        internal global::System.Data.DataColumn WBSS34Column {
            get {
                return this.m_Wbss34;
            }
        }
        
        internal global::System.Data.DataColumn WBSU34Column {
            get {
                return this.m_Wbsu34;
            }
        }
        
        internal global::System.Data.DataColumn WBST34Column {
            get {
                return this.m_Wbst34;
            }
        }
        
        internal global::System.Data.DataColumn WBSD35Column {
            get {
                return this.m_Wbsd35;
            }
        }
        
        internal global::System.Data.DataColumn WBSS35Column {
            get {
                return this.m_Wbss35;
            }
        }
        
        internal global::System.Data.DataColumn WBSU35Column {
            get {
                return this.m_Wbsu35;
            }
        }
        
        internal global::System.Data.DataColumn WBST35Column {
            get {
                return this.m_Wbst35;
            }
        }
        
        internal global::System.Data.DataColumn WBSD36Column {
            get {
                return this.m_Wbsd36;
            }
        }
        
        internal global::System.Data.DataColumn WBSS36Column {
            get {
                return this.m_Wbss36;
            }
        }
        
        internal global::System.Data.DataColumn WBSU36Column {
            get {
                return this.m_Wbsu36;
            }
        }
        
        internal global::System.Data.DataColumn WBST36Column {
            get {
                return this.m_Wbst36;
            }
        }
        
        internal global::System.Data.DataColumn WBSD37Column {
            get {
                return this.m_Wbsd37;
            }
        }
        
        internal global::System.Data.DataColumn WBSS37Column {
            get {
                return this.m_Wbss37;
            }
        }
        
        internal global::System.Data.DataColumn WBSU37Column {
            get {
                return this.m_Wbsu37;
            }
        }
        
        internal global::System.Data.DataColumn WBST37Column {
            get {
                return this.m_Wbst37;
            }
        }
        
        internal global::System.Data.DataColumn WBSD38Column {
            get {
                return this.m_Wbsd38;
            }
        }
        
        internal global::System.Data.DataColumn WBSS38Column {
            get {
                return this.m_Wbss38;
            }
        }
        
        internal global::System.Data.DataColumn WBSU38Column {
            get {
                return this.m_Wbsu38;
            }
        }
        
        internal global::System.Data.DataColumn WBST38Column {
            get {
                return this.m_Wbst38;
            }
        }
        
        internal global::System.Data.DataColumn WBSD39Column {
            get {
                return this.m_Wbsd39;
            }
        }
        
        internal global::System.Data.DataColumn WBSS39Column {
            get {
                return this.m_Wbss39;
            }
        }
        
        internal global::System.Data.DataColumn WBSU39Column {
            get {
                return this.m_Wbsu39;
            }
        }
        
        internal global::System.Data.DataColumn WBST39Column {
            get {
                return this.m_Wbst39;
            }
        }
        
        internal global::System.Data.DataColumn WBSD40Column {
            get {
                return this.m_Wbsd40;
            }
        }
        
        internal global::System.Data.DataColumn WBSS40Column {
            get {
                return this.m_Wbss40;
            }
        }
        
        internal global::System.Data.DataColumn WBSU40Column {
            get {
                return this.m_Wbsu40;
            }
        }
        
        internal global::System.Data.DataColumn WBST40Column {
            get {
                return this.m_Wbst40;
            }
        }

        public int Count
        {
            get { return this.Rows.Count; }
        }

        /// <summary>
        /// Internal record type, 0 is record, 1 is key
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        /// <summary>
        /// This is always a constant for the file type.
        /// </summary>
        public short RecordNumber
        {
			get { return 3; }
        }

        /// <summary>
        /// File type in TypedDataObject class
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.BoWinWorkfile; }
        }

        private void InitializeComponent() {
			this.m_Wbsd01 = new global::System.Data.DataColumn("WBSD01", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss01 = new global::System.Data.DataColumn("WBSS01", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst01 = new global::System.Data.DataColumn("WBST01", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu01 = new global::System.Data.DataColumn("WBSU01", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd02 = new global::System.Data.DataColumn("WBSD02", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss02 = new global::System.Data.DataColumn("WBSS02", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst02 = new global::System.Data.DataColumn("WBST02", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu02 = new global::System.Data.DataColumn("WBSU02", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd03 = new global::System.Data.DataColumn("WBSD03", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss03 = new global::System.Data.DataColumn("WBSS03", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst03 = new global::System.Data.DataColumn("WBST03", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu03 = new global::System.Data.DataColumn("WBSU03", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd04 = new global::System.Data.DataColumn("WBSD04", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss04 = new global::System.Data.DataColumn("WBSS04", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst04 = new global::System.Data.DataColumn("WBST04", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu04 = new global::System.Data.DataColumn("WBSU04", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd05 = new global::System.Data.DataColumn("WBSD05", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss05 = new global::System.Data.DataColumn("WBSS05", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst05 = new global::System.Data.DataColumn("WBST05", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu05 = new global::System.Data.DataColumn("WBSU05", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd06 = new global::System.Data.DataColumn("WBSD06", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss06 = new global::System.Data.DataColumn("WBSS06", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst06 = new global::System.Data.DataColumn("WBST06", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu06 = new global::System.Data.DataColumn("WBSU06", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd07 = new global::System.Data.DataColumn("WBSD07", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss07 = new global::System.Data.DataColumn("WBSS07", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst07 = new global::System.Data.DataColumn("WBST07", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu07 = new global::System.Data.DataColumn("WBSU07", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd08 = new global::System.Data.DataColumn("WBSD08", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss08 = new global::System.Data.DataColumn("WBSS08", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst08 = new global::System.Data.DataColumn("WBST08", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu08 = new global::System.Data.DataColumn("WBSU08", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd09 = new global::System.Data.DataColumn("WBSD09", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss09 = new global::System.Data.DataColumn("WBSS09", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst09 = new global::System.Data.DataColumn("WBST09", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu09 = new global::System.Data.DataColumn("WBSU09", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd10 = new global::System.Data.DataColumn("WBSD10", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss10 = new global::System.Data.DataColumn("WBSS10", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst10 = new global::System.Data.DataColumn("WBST10", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu10 = new global::System.Data.DataColumn("WBSU10", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd11 = new global::System.Data.DataColumn("WBSD11", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss11 = new global::System.Data.DataColumn("WBSS11", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbst11 = new global::System.Data.DataColumn("WBST11", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsu11 = new global::System.Data.DataColumn("WBSU11", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd12 = new global::System.Data.DataColumn("WBSD12", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss12 = new global::System.Data.DataColumn("WBSS12", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu12 = new global::System.Data.DataColumn("WBSU12", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst12 = new global::System.Data.DataColumn("WBST12", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd13 = new global::System.Data.DataColumn("WBSD13", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss13 = new global::System.Data.DataColumn("WBSS13", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu13 = new global::System.Data.DataColumn("WBSU13", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst13 = new global::System.Data.DataColumn("WBST13", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd14 = new global::System.Data.DataColumn("WBSD14", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss14 = new global::System.Data.DataColumn("WBSS14", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu14 = new global::System.Data.DataColumn("WBSU14", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst14 = new global::System.Data.DataColumn("WBST14", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd15 = new global::System.Data.DataColumn("WBSD15", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss15 = new global::System.Data.DataColumn("WBSS15", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu15 = new global::System.Data.DataColumn("WBSU15", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst15 = new global::System.Data.DataColumn("WBST15", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd16 = new global::System.Data.DataColumn("WBSD16", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss16 = new global::System.Data.DataColumn("WBSS16", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu16 = new global::System.Data.DataColumn("WBSU16", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst16 = new global::System.Data.DataColumn("WBST16", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd17 = new global::System.Data.DataColumn("WBSD17", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss17 = new global::System.Data.DataColumn("WBSS17", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu17 = new global::System.Data.DataColumn("WBSU17", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst17 = new global::System.Data.DataColumn("WBST17", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd18 = new global::System.Data.DataColumn("WBSD18", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss18 = new global::System.Data.DataColumn("WBSS18", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu18 = new global::System.Data.DataColumn("WBSU18", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst18 = new global::System.Data.DataColumn("WBST18", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd19 = new global::System.Data.DataColumn("WBSD19", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss19 = new global::System.Data.DataColumn("WBSS19", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu19 = new global::System.Data.DataColumn("WBSU19", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst19 = new global::System.Data.DataColumn("WBST19", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd20 = new global::System.Data.DataColumn("WBSD20", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss20 = new global::System.Data.DataColumn("WBSS20", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu20 = new global::System.Data.DataColumn("WBSU20", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst20 = new global::System.Data.DataColumn("WBST20", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd21 = new global::System.Data.DataColumn("WBSD21", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss21 = new global::System.Data.DataColumn("WBSS21", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu21 = new global::System.Data.DataColumn("WBSU21", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst21 = new global::System.Data.DataColumn("WBST21", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd22 = new global::System.Data.DataColumn("WBSD22", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss22 = new global::System.Data.DataColumn("WBSS22", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu22 = new global::System.Data.DataColumn("WBSU22", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst22 = new global::System.Data.DataColumn("WBST22", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd23 = new global::System.Data.DataColumn("WBSD23", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss23 = new global::System.Data.DataColumn("WBSS23", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu23 = new global::System.Data.DataColumn("WBSU23", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst23 = new global::System.Data.DataColumn("WBST23", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd24 = new global::System.Data.DataColumn("WBSD24", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss24 = new global::System.Data.DataColumn("WBSS24", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu24 = new global::System.Data.DataColumn("WBSU24", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst24 = new global::System.Data.DataColumn("WBST24", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd25 = new global::System.Data.DataColumn("WBSD25", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss25 = new global::System.Data.DataColumn("WBSS25", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu25 = new global::System.Data.DataColumn("WBSU25", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst25 = new global::System.Data.DataColumn("WBST25", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd26 = new global::System.Data.DataColumn("WBSD26", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss26 = new global::System.Data.DataColumn("WBSS26", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu26 = new global::System.Data.DataColumn("WBSU26", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst26 = new global::System.Data.DataColumn("WBST26", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd27 = new global::System.Data.DataColumn("WBSD27", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss27 = new global::System.Data.DataColumn("WBSS27", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu27 = new global::System.Data.DataColumn("WBSU27", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst27 = new global::System.Data.DataColumn("WBST27", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd28 = new global::System.Data.DataColumn("WBSD28", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss28 = new global::System.Data.DataColumn("WBSS28", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu28 = new global::System.Data.DataColumn("WBSU28", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst28 = new global::System.Data.DataColumn("WBST28", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd29 = new global::System.Data.DataColumn("WBSD29", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss29 = new global::System.Data.DataColumn("WBSS29", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu29 = new global::System.Data.DataColumn("WBSU29", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst29 = new global::System.Data.DataColumn("WBST29", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd30 = new global::System.Data.DataColumn("WBSD30", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss30 = new global::System.Data.DataColumn("WBSS30", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu30 = new global::System.Data.DataColumn("WBSU30", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst30 = new global::System.Data.DataColumn("WBST30", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd31 = new global::System.Data.DataColumn("WBSD31", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss31 = new global::System.Data.DataColumn("WBSS31", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu31 = new global::System.Data.DataColumn("WBSU31", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst31 = new global::System.Data.DataColumn("WBST31", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd32 = new global::System.Data.DataColumn("WBSD32", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss32 = new global::System.Data.DataColumn("WBSS32", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu32 = new global::System.Data.DataColumn("WBSU32", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst32 = new global::System.Data.DataColumn("WBST32", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd33 = new global::System.Data.DataColumn("WBSD33", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss33 = new global::System.Data.DataColumn("WBSS33", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu33 = new global::System.Data.DataColumn("WBSU33", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst33 = new global::System.Data.DataColumn("WBST33", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd34 = new global::System.Data.DataColumn("WBSD34", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss34 = new global::System.Data.DataColumn("WBSS34", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu34 = new global::System.Data.DataColumn("WBSU34", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst34 = new global::System.Data.DataColumn("WBST34", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd35 = new global::System.Data.DataColumn("WBSD35", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss35 = new global::System.Data.DataColumn("WBSS35", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu35 = new global::System.Data.DataColumn("WBSU35", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst35 = new global::System.Data.DataColumn("WBST35", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd36 = new global::System.Data.DataColumn("WBSD36", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss36 = new global::System.Data.DataColumn("WBSS36", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu36 = new global::System.Data.DataColumn("WBSU36", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst36 = new global::System.Data.DataColumn("WBST36", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd37 = new global::System.Data.DataColumn("WBSD37", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss37 = new global::System.Data.DataColumn("WBSS37", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu37 = new global::System.Data.DataColumn("WBSU37", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst37 = new global::System.Data.DataColumn("WBST37", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd38 = new global::System.Data.DataColumn("WBSD38", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss38 = new global::System.Data.DataColumn("WBSS38", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu38 = new global::System.Data.DataColumn("WBSU38", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst38 = new global::System.Data.DataColumn("WBST38", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd39 = new global::System.Data.DataColumn("WBSD39", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss39 = new global::System.Data.DataColumn("WBSS39", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu39 = new global::System.Data.DataColumn("WBSU39", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst39 = new global::System.Data.DataColumn("WBST39", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbsd40 = new global::System.Data.DataColumn("WBSD40", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbss40 = new global::System.Data.DataColumn("WBSS40", typeof(ushort), null, global::System.Data.MappingType.Element);
			this.m_Wbsu40 = new global::System.Data.DataColumn("WBSU40", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Wbst40 = new global::System.Data.DataColumn("WBST40", typeof(string), null, global::System.Data.MappingType.Element);
		}

		private void InitClass() {			
			this.Columns.Add(this.m_Wbsd01);
			this.m_Wbsd01.AllowDBNull = true;
			this.m_Wbsd01.Unique = false;
			this.m_Wbsd01.MaxLength = 10;
			this.Columns.Add(this.m_Wbss01);
			this.m_Wbss01.AllowDBNull = true;
			this.m_Wbss01.Unique = false;
			this.m_Wbss01.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst01);
			this.m_Wbst01.AllowDBNull = true;
			this.m_Wbst01.Unique = false;
			this.m_Wbst01.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu01);
			this.m_Wbsu01.AllowDBNull = true;
			this.m_Wbsu01.Unique = false;
			this.m_Wbsu01.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd02);
			this.m_Wbsd02.AllowDBNull = true;
			this.m_Wbsd02.Unique = false;
			this.m_Wbsd02.MaxLength = 10;
			this.Columns.Add(this.m_Wbss02);
			this.m_Wbss02.AllowDBNull = true;
			this.m_Wbss02.Unique = false;
			this.m_Wbss02.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst02);
			this.m_Wbst02.AllowDBNull = true;
			this.m_Wbst02.Unique = false;
			this.m_Wbst02.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu02);
			this.m_Wbsu02.AllowDBNull = true;
			this.m_Wbsu02.Unique = false;
			this.m_Wbsu02.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd03);
			this.m_Wbsd03.AllowDBNull = true;
			this.m_Wbsd03.Unique = false;
			this.m_Wbsd03.MaxLength = 10;
			this.Columns.Add(this.m_Wbss03);
			this.m_Wbss03.AllowDBNull = true;
			this.m_Wbss03.Unique = false;
			this.m_Wbss03.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst03);
			this.m_Wbst03.AllowDBNull = true;
			this.m_Wbst03.Unique = false;
			this.m_Wbst03.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu03);
			this.m_Wbsu03.AllowDBNull = true;
			this.m_Wbsu03.Unique = false;
			this.m_Wbsu03.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd04);
			this.m_Wbsd04.AllowDBNull = true;
			this.m_Wbsd04.Unique = false;
			this.m_Wbsd04.MaxLength = 10;
			this.Columns.Add(this.m_Wbss04);
			this.m_Wbss04.AllowDBNull = true;
			this.m_Wbss04.Unique = false;
			this.m_Wbss04.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst04);
			this.m_Wbst04.AllowDBNull = true;
			this.m_Wbst04.Unique = false;
			this.m_Wbst04.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu04);
			this.m_Wbsu04.AllowDBNull = true;
			this.m_Wbsu04.Unique = false;
			this.m_Wbsu04.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd05);
			this.m_Wbsd05.AllowDBNull = true;
			this.m_Wbsd05.Unique = false;
			this.m_Wbsd05.MaxLength = 10;
			this.Columns.Add(this.m_Wbss05);
			this.m_Wbss05.AllowDBNull = true;
			this.m_Wbss05.Unique = false;
			this.m_Wbss05.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst05);
			this.m_Wbst05.AllowDBNull = true;
			this.m_Wbst05.Unique = false;
			this.m_Wbst05.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu05);
			this.m_Wbsu05.AllowDBNull = true;
			this.m_Wbsu05.Unique = false;
			this.m_Wbsu05.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd06);
			this.m_Wbsd06.AllowDBNull = true;
			this.m_Wbsd06.Unique = false;
			this.m_Wbsd06.MaxLength = 10;
			this.Columns.Add(this.m_Wbss06);
			this.m_Wbss06.AllowDBNull = true;
			this.m_Wbss06.Unique = false;
			this.m_Wbss06.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst06);
			this.m_Wbst06.AllowDBNull = true;
			this.m_Wbst06.Unique = false;
			this.m_Wbst06.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu06);
			this.m_Wbsu06.AllowDBNull = true;
			this.m_Wbsu06.Unique = false;
			this.m_Wbsu06.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd07);
			this.m_Wbsd07.AllowDBNull = true;
			this.m_Wbsd07.Unique = false;
			this.m_Wbsd07.MaxLength = 10;
			this.Columns.Add(this.m_Wbss07);
			this.m_Wbss07.AllowDBNull = true;
			this.m_Wbss07.Unique = false;
			this.m_Wbss07.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst07);
			this.m_Wbst07.AllowDBNull = true;
			this.m_Wbst07.Unique = false;
			this.m_Wbst07.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu07);
			this.m_Wbsu07.AllowDBNull = true;
			this.m_Wbsu07.Unique = false;
			this.m_Wbsu07.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd08);
			this.m_Wbsd08.AllowDBNull = true;
			this.m_Wbsd08.Unique = false;
			this.m_Wbsd08.MaxLength = 10;
			this.Columns.Add(this.m_Wbss08);
			this.m_Wbss08.AllowDBNull = true;
			this.m_Wbss08.Unique = false;
			this.m_Wbss08.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst08);
			this.m_Wbst08.AllowDBNull = true;
			this.m_Wbst08.Unique = false;
			this.m_Wbst08.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu08);
			this.m_Wbsu08.AllowDBNull = true;
			this.m_Wbsu08.Unique = false;
			this.m_Wbsu08.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd09);
			this.m_Wbsd09.AllowDBNull = true;
			this.m_Wbsd09.Unique = false;
			this.m_Wbsd09.MaxLength = 10;
			this.Columns.Add(this.m_Wbss09);
			this.m_Wbss09.AllowDBNull = true;
			this.m_Wbss09.Unique = false;
			this.m_Wbss09.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst09);
			this.m_Wbst09.AllowDBNull = true;
			this.m_Wbst09.Unique = false;
			this.m_Wbst09.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu09);
			this.m_Wbsu09.AllowDBNull = true;
			this.m_Wbsu09.Unique = false;
			this.m_Wbsu09.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd10);
			this.m_Wbsd10.AllowDBNull = true;
			this.m_Wbsd10.Unique = false;
			this.m_Wbsd10.MaxLength = 10;
			this.Columns.Add(this.m_Wbss10);
			this.m_Wbss10.AllowDBNull = true;
			this.m_Wbss10.Unique = false;
			this.m_Wbss10.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst10);
			this.m_Wbst10.AllowDBNull = true;
			this.m_Wbst10.Unique = false;
			this.m_Wbst10.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu10);
			this.m_Wbsu10.AllowDBNull = true;
			this.m_Wbsu10.Unique = false;
			this.m_Wbsu10.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd11);
			this.m_Wbsd11.AllowDBNull = true;
			this.m_Wbsd11.Unique = false;
			this.m_Wbsd11.MaxLength = 10;
			this.Columns.Add(this.m_Wbss11);
			this.m_Wbss11.AllowDBNull = true;
			this.m_Wbss11.Unique = false;
			this.m_Wbss11.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbst11);
			this.m_Wbst11.AllowDBNull = true;
			this.m_Wbst11.Unique = false;
			this.m_Wbst11.MaxLength = 1;
			this.Columns.Add(this.m_Wbsu11);
			this.m_Wbsu11.AllowDBNull = true;
			this.m_Wbsu11.Unique = false;
			this.m_Wbsu11.MaxLength = 4;
			this.Columns.Add(this.m_Wbsd12);
			this.m_Wbsd12.AllowDBNull = true;
			this.m_Wbsd12.Unique = false;
			this.m_Wbsd12.MaxLength = 10;
			this.Columns.Add(this.m_Wbss12);
			this.m_Wbss12.AllowDBNull = true;
			this.m_Wbss12.Unique = false;
			this.m_Wbss12.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu12);
			this.m_Wbsu12.AllowDBNull = true;
			this.m_Wbsu12.Unique = false;
			this.m_Wbsu12.MaxLength = 4;
			this.Columns.Add(this.m_Wbst12);
			this.m_Wbst12.AllowDBNull = true;
			this.m_Wbst12.Unique = false;
			this.m_Wbst12.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd13);
			this.m_Wbsd13.AllowDBNull = true;
			this.m_Wbsd13.Unique = false;
			this.m_Wbsd13.MaxLength = 10;
			this.Columns.Add(this.m_Wbss13);
			this.m_Wbss13.AllowDBNull = true;
			this.m_Wbss13.Unique = false;
			this.m_Wbss13.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu13);
			this.m_Wbsu13.AllowDBNull = true;
			this.m_Wbsu13.Unique = false;
			this.m_Wbsu13.MaxLength = 4;
			this.Columns.Add(this.m_Wbst13);
			this.m_Wbst13.AllowDBNull = true;
			this.m_Wbst13.Unique = false;
			this.m_Wbst13.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd14);
			this.m_Wbsd14.AllowDBNull = true;
			this.m_Wbsd14.Unique = false;
			this.m_Wbsd14.MaxLength = 10;
			this.Columns.Add(this.m_Wbss14);
			this.m_Wbss14.AllowDBNull = true;
			this.m_Wbss14.Unique = false;
			this.m_Wbss14.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu14);
			this.m_Wbsu14.AllowDBNull = true;
			this.m_Wbsu14.Unique = false;
			this.m_Wbsu14.MaxLength = 4;
			this.Columns.Add(this.m_Wbst14);
			this.m_Wbst14.AllowDBNull = true;
			this.m_Wbst14.Unique = false;
			this.m_Wbst14.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd15);
			this.m_Wbsd15.AllowDBNull = true;
			this.m_Wbsd15.Unique = false;
			this.m_Wbsd15.MaxLength = 10;
			this.Columns.Add(this.m_Wbss15);
			this.m_Wbss15.AllowDBNull = true;
			this.m_Wbss15.Unique = false;
			this.m_Wbss15.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu15);
			this.m_Wbsu15.AllowDBNull = true;
			this.m_Wbsu15.Unique = false;
			this.m_Wbsu15.MaxLength = 4;
			this.Columns.Add(this.m_Wbst15);
			this.m_Wbst15.AllowDBNull = true;
			this.m_Wbst15.Unique = false;
			this.m_Wbst15.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd16);
			this.m_Wbsd16.AllowDBNull = true;
			this.m_Wbsd16.Unique = false;
			this.m_Wbsd16.MaxLength = 10;
			this.Columns.Add(this.m_Wbss16);
			this.m_Wbss16.AllowDBNull = true;
			this.m_Wbss16.Unique = false;
			this.m_Wbss16.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu16);
			this.m_Wbsu16.AllowDBNull = true;
			this.m_Wbsu16.Unique = false;
			this.m_Wbsu16.MaxLength = 4;
			this.Columns.Add(this.m_Wbst16);
			this.m_Wbst16.AllowDBNull = true;
			this.m_Wbst16.Unique = false;
			this.m_Wbst16.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd17);
			this.m_Wbsd17.AllowDBNull = true;
			this.m_Wbsd17.Unique = false;
			this.m_Wbsd17.MaxLength = 10;
			this.Columns.Add(this.m_Wbss17);
			this.m_Wbss17.AllowDBNull = true;
			this.m_Wbss17.Unique = false;
			this.m_Wbss17.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu17);
			this.m_Wbsu17.AllowDBNull = true;
			this.m_Wbsu17.Unique = false;
			this.m_Wbsu17.MaxLength = 4;
			this.Columns.Add(this.m_Wbst17);
			this.m_Wbst17.AllowDBNull = true;
			this.m_Wbst17.Unique = false;
			this.m_Wbst17.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd18);
			this.m_Wbsd18.AllowDBNull = true;
			this.m_Wbsd18.Unique = false;
			this.m_Wbsd18.MaxLength = 10;
			this.Columns.Add(this.m_Wbss18);
			this.m_Wbss18.AllowDBNull = true;
			this.m_Wbss18.Unique = false;
			this.m_Wbss18.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu18);
			this.m_Wbsu18.AllowDBNull = true;
			this.m_Wbsu18.Unique = false;
			this.m_Wbsu18.MaxLength = 4;
			this.Columns.Add(this.m_Wbst18);
			this.m_Wbst18.AllowDBNull = true;
			this.m_Wbst18.Unique = false;
			this.m_Wbst18.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd19);
			this.m_Wbsd19.AllowDBNull = true;
			this.m_Wbsd19.Unique = false;
			this.m_Wbsd19.MaxLength = 10;
			this.Columns.Add(this.m_Wbss19);
			this.m_Wbss19.AllowDBNull = true;
			this.m_Wbss19.Unique = false;
			this.m_Wbss19.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu19);
			this.m_Wbsu19.AllowDBNull = true;
			this.m_Wbsu19.Unique = false;
			this.m_Wbsu19.MaxLength = 4;
			this.Columns.Add(this.m_Wbst19);
			this.m_Wbst19.AllowDBNull = true;
			this.m_Wbst19.Unique = false;
			this.m_Wbst19.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd20);
			this.m_Wbsd20.AllowDBNull = true;
			this.m_Wbsd20.Unique = false;
			this.m_Wbsd20.MaxLength = 10;
			this.Columns.Add(this.m_Wbss20);
			this.m_Wbss20.AllowDBNull = true;
			this.m_Wbss20.Unique = false;
			this.m_Wbss20.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu20);
			this.m_Wbsu20.AllowDBNull = true;
			this.m_Wbsu20.Unique = false;
			this.m_Wbsu20.MaxLength = 4;
			this.Columns.Add(this.m_Wbst20);
			this.m_Wbst20.AllowDBNull = true;
			this.m_Wbst20.Unique = false;
			this.m_Wbst20.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd21);
			this.m_Wbsd21.AllowDBNull = true;
			this.m_Wbsd21.Unique = false;
			this.m_Wbsd21.MaxLength = 10;
			this.Columns.Add(this.m_Wbss21);
			this.m_Wbss21.AllowDBNull = true;
			this.m_Wbss21.Unique = false;
			this.m_Wbss21.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu21);
			this.m_Wbsu21.AllowDBNull = true;
			this.m_Wbsu21.Unique = false;
			this.m_Wbsu21.MaxLength = 4;
			this.Columns.Add(this.m_Wbst21);
			this.m_Wbst21.AllowDBNull = true;
			this.m_Wbst21.Unique = false;
			this.m_Wbst21.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd22);
			this.m_Wbsd22.AllowDBNull = true;
			this.m_Wbsd22.Unique = false;
			this.m_Wbsd22.MaxLength = 10;
			this.Columns.Add(this.m_Wbss22);
			this.m_Wbss22.AllowDBNull = true;
			this.m_Wbss22.Unique = false;
			this.m_Wbss22.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu22);
			this.m_Wbsu22.AllowDBNull = true;
			this.m_Wbsu22.Unique = false;
			this.m_Wbsu22.MaxLength = 4;
			this.Columns.Add(this.m_Wbst22);
			this.m_Wbst22.AllowDBNull = true;
			this.m_Wbst22.Unique = false;
			this.m_Wbst22.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd23);
			this.m_Wbsd23.AllowDBNull = true;
			this.m_Wbsd23.Unique = false;
			this.m_Wbsd23.MaxLength = 10;
			this.Columns.Add(this.m_Wbss23);
			this.m_Wbss23.AllowDBNull = true;
			this.m_Wbss23.Unique = false;
			this.m_Wbss23.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu23);
			this.m_Wbsu23.AllowDBNull = true;
			this.m_Wbsu23.Unique = false;
			this.m_Wbsu23.MaxLength = 4;
			this.Columns.Add(this.m_Wbst23);
			this.m_Wbst23.AllowDBNull = true;
			this.m_Wbst23.Unique = false;
			this.m_Wbst23.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd24);
			this.m_Wbsd24.AllowDBNull = true;
			this.m_Wbsd24.Unique = false;
			this.m_Wbsd24.MaxLength = 10;
			this.Columns.Add(this.m_Wbss24);
			this.m_Wbss24.AllowDBNull = true;
			this.m_Wbss24.Unique = false;
			this.m_Wbss24.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu24);
			this.m_Wbsu24.AllowDBNull = true;
			this.m_Wbsu24.Unique = false;
			this.m_Wbsu24.MaxLength = 4;
			this.Columns.Add(this.m_Wbst24);
			this.m_Wbst24.AllowDBNull = true;
			this.m_Wbst24.Unique = false;
			this.m_Wbst24.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd25);
			this.m_Wbsd25.AllowDBNull = true;
			this.m_Wbsd25.Unique = false;
			this.m_Wbsd25.MaxLength = 10;
			this.Columns.Add(this.m_Wbss25);
			this.m_Wbss25.AllowDBNull = true;
			this.m_Wbss25.Unique = false;
			this.m_Wbss25.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu25);
			this.m_Wbsu25.AllowDBNull = true;
			this.m_Wbsu25.Unique = false;
			this.m_Wbsu25.MaxLength = 4;
			this.Columns.Add(this.m_Wbst25);
			this.m_Wbst25.AllowDBNull = true;
			this.m_Wbst25.Unique = false;
			this.m_Wbst25.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd26);
			this.m_Wbsd26.AllowDBNull = true;
			this.m_Wbsd26.Unique = false;
			this.m_Wbsd26.MaxLength = 10;
			this.Columns.Add(this.m_Wbss26);
			this.m_Wbss26.AllowDBNull = true;
			this.m_Wbss26.Unique = false;
			this.m_Wbss26.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu26);
			this.m_Wbsu26.AllowDBNull = true;
			this.m_Wbsu26.Unique = false;
			this.m_Wbsu26.MaxLength = 4;
			this.Columns.Add(this.m_Wbst26);
			this.m_Wbst26.AllowDBNull = true;
			this.m_Wbst26.Unique = false;
			this.m_Wbst26.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd27);
			this.m_Wbsd27.AllowDBNull = true;
			this.m_Wbsd27.Unique = false;
			this.m_Wbsd27.MaxLength = 10;
			this.Columns.Add(this.m_Wbss27);
			this.m_Wbss27.AllowDBNull = true;
			this.m_Wbss27.Unique = false;
			this.m_Wbss27.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu27);
			this.m_Wbsu27.AllowDBNull = true;
			this.m_Wbsu27.Unique = false;
			this.m_Wbsu27.MaxLength = 4;
			this.Columns.Add(this.m_Wbst27);
			this.m_Wbst27.AllowDBNull = true;
			this.m_Wbst27.Unique = false;
			this.m_Wbst27.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd28);
			this.m_Wbsd28.AllowDBNull = true;
			this.m_Wbsd28.Unique = false;
			this.m_Wbsd28.MaxLength = 10;
			this.Columns.Add(this.m_Wbss28);
			this.m_Wbss28.AllowDBNull = true;
			this.m_Wbss28.Unique = false;
			this.m_Wbss28.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu28);
			this.m_Wbsu28.AllowDBNull = true;
			this.m_Wbsu28.Unique = false;
			this.m_Wbsu28.MaxLength = 4;
			this.Columns.Add(this.m_Wbst28);
			this.m_Wbst28.AllowDBNull = true;
			this.m_Wbst28.Unique = false;
			this.m_Wbst28.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd29);
			this.m_Wbsd29.AllowDBNull = true;
			this.m_Wbsd29.Unique = false;
			this.m_Wbsd29.MaxLength = 10;
			this.Columns.Add(this.m_Wbss29);
			this.m_Wbss29.AllowDBNull = true;
			this.m_Wbss29.Unique = false;
			this.m_Wbss29.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu29);
			this.m_Wbsu29.AllowDBNull = true;
			this.m_Wbsu29.Unique = false;
			this.m_Wbsu29.MaxLength = 4;
			this.Columns.Add(this.m_Wbst29);
			this.m_Wbst29.AllowDBNull = true;
			this.m_Wbst29.Unique = false;
			this.m_Wbst29.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd30);
			this.m_Wbsd30.AllowDBNull = true;
			this.m_Wbsd30.Unique = false;
			this.m_Wbsd30.MaxLength = 10;
			this.Columns.Add(this.m_Wbss30);
			this.m_Wbss30.AllowDBNull = true;
			this.m_Wbss30.Unique = false;
			this.m_Wbss30.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu30);
			this.m_Wbsu30.AllowDBNull = true;
			this.m_Wbsu30.Unique = false;
			this.m_Wbsu30.MaxLength = 4;
			this.Columns.Add(this.m_Wbst30);
			this.m_Wbst30.AllowDBNull = true;
			this.m_Wbst30.Unique = false;
			this.m_Wbst30.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd31);
			this.m_Wbsd31.AllowDBNull = true;
			this.m_Wbsd31.Unique = false;
			this.m_Wbsd31.MaxLength = 10;
			this.Columns.Add(this.m_Wbss31);
			this.m_Wbss31.AllowDBNull = true;
			this.m_Wbss31.Unique = false;
			this.m_Wbss31.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu31);
			this.m_Wbsu31.AllowDBNull = true;
			this.m_Wbsu31.Unique = false;
			this.m_Wbsu31.MaxLength = 4;
			this.Columns.Add(this.m_Wbst31);
			this.m_Wbst31.AllowDBNull = true;
			this.m_Wbst31.Unique = false;
			this.m_Wbst31.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd32);
			this.m_Wbsd32.AllowDBNull = true;
			this.m_Wbsd32.Unique = false;
			this.m_Wbsd32.MaxLength = 10;
			this.Columns.Add(this.m_Wbss32);
			this.m_Wbss32.AllowDBNull = true;
			this.m_Wbss32.Unique = false;
			this.m_Wbss32.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu32);
			this.m_Wbsu32.AllowDBNull = true;
			this.m_Wbsu32.Unique = false;
			this.m_Wbsu32.MaxLength = 4;
			this.Columns.Add(this.m_Wbst32);
			this.m_Wbst32.AllowDBNull = true;
			this.m_Wbst32.Unique = false;
			this.m_Wbst32.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd33);
			this.m_Wbsd33.AllowDBNull = true;
			this.m_Wbsd33.Unique = false;
			this.m_Wbsd33.MaxLength = 10;
			this.Columns.Add(this.m_Wbss33);
			this.m_Wbss33.AllowDBNull = true;
			this.m_Wbss33.Unique = false;
			this.m_Wbss33.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu33);
			this.m_Wbsu33.AllowDBNull = true;
			this.m_Wbsu33.Unique = false;
			this.m_Wbsu33.MaxLength = 4;
			this.Columns.Add(this.m_Wbst33);
			this.m_Wbst33.AllowDBNull = true;
			this.m_Wbst33.Unique = false;
			this.m_Wbst33.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd34);
			this.m_Wbsd34.AllowDBNull = true;
			this.m_Wbsd34.Unique = false;
			this.m_Wbsd34.MaxLength = 10;
			this.Columns.Add(this.m_Wbss34);
			this.m_Wbss34.AllowDBNull = true;
			this.m_Wbss34.Unique = false;
			this.m_Wbss34.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu34);
			this.m_Wbsu34.AllowDBNull = true;
			this.m_Wbsu34.Unique = false;
			this.m_Wbsu34.MaxLength = 4;
			this.Columns.Add(this.m_Wbst34);
			this.m_Wbst34.AllowDBNull = true;
			this.m_Wbst34.Unique = false;
			this.m_Wbst34.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd35);
			this.m_Wbsd35.AllowDBNull = true;
			this.m_Wbsd35.Unique = false;
			this.m_Wbsd35.MaxLength = 10;
			this.Columns.Add(this.m_Wbss35);
			this.m_Wbss35.AllowDBNull = true;
			this.m_Wbss35.Unique = false;
			this.m_Wbss35.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu35);
			this.m_Wbsu35.AllowDBNull = true;
			this.m_Wbsu35.Unique = false;
			this.m_Wbsu35.MaxLength = 4;
			this.Columns.Add(this.m_Wbst35);
			this.m_Wbst35.AllowDBNull = true;
			this.m_Wbst35.Unique = false;
			this.m_Wbst35.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd36);
			this.m_Wbsd36.AllowDBNull = true;
			this.m_Wbsd36.Unique = false;
			this.m_Wbsd36.MaxLength = 10;
			this.Columns.Add(this.m_Wbss36);
			this.m_Wbss36.AllowDBNull = true;
			this.m_Wbss36.Unique = false;
			this.m_Wbss36.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu36);
			this.m_Wbsu36.AllowDBNull = true;
			this.m_Wbsu36.Unique = false;
			this.m_Wbsu36.MaxLength = 4;
			this.Columns.Add(this.m_Wbst36);
			this.m_Wbst36.AllowDBNull = true;
			this.m_Wbst36.Unique = false;
			this.m_Wbst36.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd37);
			this.m_Wbsd37.AllowDBNull = true;
			this.m_Wbsd37.Unique = false;
			this.m_Wbsd37.MaxLength = 10;
			this.Columns.Add(this.m_Wbss37);
			this.m_Wbss37.AllowDBNull = true;
			this.m_Wbss37.Unique = false;
			this.m_Wbss37.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu37);
			this.m_Wbsu37.AllowDBNull = true;
			this.m_Wbsu37.Unique = false;
			this.m_Wbsu37.MaxLength = 4;
			this.Columns.Add(this.m_Wbst37);
			this.m_Wbst37.AllowDBNull = true;
			this.m_Wbst37.Unique = false;
			this.m_Wbst37.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd38);
			this.m_Wbsd38.AllowDBNull = true;
			this.m_Wbsd38.Unique = false;
			this.m_Wbsd38.MaxLength = 10;
			this.Columns.Add(this.m_Wbss38);
			this.m_Wbss38.AllowDBNull = true;
			this.m_Wbss38.Unique = false;
			this.m_Wbss38.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu38);
			this.m_Wbsu38.AllowDBNull = true;
			this.m_Wbsu38.Unique = false;
			this.m_Wbsu38.MaxLength = 4;
			this.Columns.Add(this.m_Wbst38);
			this.m_Wbst38.AllowDBNull = true;
			this.m_Wbst38.Unique = false;
			this.m_Wbst38.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd39);
			this.m_Wbsd39.AllowDBNull = true;
			this.m_Wbsd39.Unique = false;
			this.m_Wbsd39.MaxLength = 10;
			this.Columns.Add(this.m_Wbss39);
			this.m_Wbss39.AllowDBNull = true;
			this.m_Wbss39.Unique = false;
			this.m_Wbss39.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu39);
			this.m_Wbsu39.AllowDBNull = true;
			this.m_Wbsu39.Unique = false;
			this.m_Wbsu39.MaxLength = 4;
			this.Columns.Add(this.m_Wbst39);
			this.m_Wbst39.AllowDBNull = true;
			this.m_Wbst39.Unique = false;
			this.m_Wbst39.MaxLength = 1;
			this.Columns.Add(this.m_Wbsd40);
			this.m_Wbsd40.AllowDBNull = true;
			this.m_Wbsd40.Unique = false;
			this.m_Wbsd40.MaxLength = 10;
			this.Columns.Add(this.m_Wbss40);
			this.m_Wbss40.AllowDBNull = true;
			this.m_Wbss40.Unique = false;
			this.m_Wbss40.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Wbsu40);
			this.m_Wbsu40.AllowDBNull = true;
			this.m_Wbsu40.Unique = false;
			this.m_Wbsu40.MaxLength = 4;
			this.Columns.Add(this.m_Wbst40);
			this.m_Wbst40.AllowDBNull = true;
			this.m_Wbst40.Unique = false;
			this.m_Wbst40.MaxLength = 1;
		}
		
		internal void InitVars() {
			this.m_Wbsd01 = base.Columns["WBSD01"];
			this.m_Wbss01 = base.Columns["WBSS01"];
			this.m_Wbst01 = base.Columns["WBST01"];
			this.m_Wbsu01 = base.Columns["WBSU01"];
			this.m_Wbsd02 = base.Columns["WBSD02"];
			this.m_Wbss02 = base.Columns["WBSS02"];
			this.m_Wbst02 = base.Columns["WBST02"];
			this.m_Wbsu02 = base.Columns["WBSU02"];
			this.m_Wbsd03 = base.Columns["WBSD03"];
			this.m_Wbss03 = base.Columns["WBSS03"];
			this.m_Wbst03 = base.Columns["WBST03"];
			this.m_Wbsu03 = base.Columns["WBSU03"];
			this.m_Wbsd04 = base.Columns["WBSD04"];
			this.m_Wbss04 = base.Columns["WBSS04"];
			this.m_Wbst04 = base.Columns["WBST04"];
			this.m_Wbsu04 = base.Columns["WBSU04"];
			this.m_Wbsd05 = base.Columns["WBSD05"];
			this.m_Wbss05 = base.Columns["WBSS05"];
			this.m_Wbst05 = base.Columns["WBST05"];
			this.m_Wbsu05 = base.Columns["WBSU05"];
			this.m_Wbsd06 = base.Columns["WBSD06"];
			this.m_Wbss06 = base.Columns["WBSS06"];
			this.m_Wbst06 = base.Columns["WBST06"];
			this.m_Wbsu06 = base.Columns["WBSU06"];
			this.m_Wbsd07 = base.Columns["WBSD07"];
			this.m_Wbss07 = base.Columns["WBSS07"];
			this.m_Wbst07 = base.Columns["WBST07"];
			this.m_Wbsu07 = base.Columns["WBSU07"];
			this.m_Wbsd08 = base.Columns["WBSD08"];
			this.m_Wbss08 = base.Columns["WBSS08"];
			this.m_Wbst08 = base.Columns["WBST08"];
			this.m_Wbsu08 = base.Columns["WBSU08"];
			this.m_Wbsd09 = base.Columns["WBSD09"];
			this.m_Wbss09 = base.Columns["WBSS09"];
			this.m_Wbst09 = base.Columns["WBST09"];
			this.m_Wbsu09 = base.Columns["WBSU09"];
			this.m_Wbsd10 = base.Columns["WBSD10"];
			this.m_Wbss10 = base.Columns["WBSS10"];
			this.m_Wbst10 = base.Columns["WBST10"];
			this.m_Wbsu10 = base.Columns["WBSU10"];
			this.m_Wbsd11 = base.Columns["WBSD11"];
			this.m_Wbss11 = base.Columns["WBSS11"];
			this.m_Wbst11 = base.Columns["WBST11"];
			this.m_Wbsu11 = base.Columns["WBSU11"];
			this.m_Wbsd12 = base.Columns["WBSD12"];
			this.m_Wbss12 = base.Columns["WBSS12"];
			this.m_Wbsu12 = base.Columns["WBSU12"];
			this.m_Wbst12 = base.Columns["WBST12"];
			this.m_Wbsd13 = base.Columns["WBSD13"];
			this.m_Wbss13 = base.Columns["WBSS13"];
			this.m_Wbsu13 = base.Columns["WBSU13"];
			this.m_Wbst13 = base.Columns["WBST13"];
			this.m_Wbsd14 = base.Columns["WBSD14"];
			this.m_Wbss14 = base.Columns["WBSS14"];
			this.m_Wbsu14 = base.Columns["WBSU14"];
			this.m_Wbst14 = base.Columns["WBST14"];
			this.m_Wbsd15 = base.Columns["WBSD15"];
			this.m_Wbss15 = base.Columns["WBSS15"];
			this.m_Wbsu15 = base.Columns["WBSU15"];
			this.m_Wbst15 = base.Columns["WBST15"];
			this.m_Wbsd16 = base.Columns["WBSD16"];
			this.m_Wbss16 = base.Columns["WBSS16"];
			this.m_Wbsu16 = base.Columns["WBSU16"];
			this.m_Wbst16 = base.Columns["WBST16"];
			this.m_Wbsd17 = base.Columns["WBSD17"];
			this.m_Wbss17 = base.Columns["WBSS17"];
			this.m_Wbsu17 = base.Columns["WBSU17"];
			this.m_Wbst17 = base.Columns["WBST17"];
			this.m_Wbsd18 = base.Columns["WBSD18"];
			this.m_Wbss18 = base.Columns["WBSS18"];
			this.m_Wbsu18 = base.Columns["WBSU18"];
			this.m_Wbst18 = base.Columns["WBST18"];
			this.m_Wbsd19 = base.Columns["WBSD19"];
			this.m_Wbss19 = base.Columns["WBSS19"];
			this.m_Wbsu19 = base.Columns["WBSU19"];
			this.m_Wbst19 = base.Columns["WBST19"];
			this.m_Wbsd20 = base.Columns["WBSD20"];
			this.m_Wbss20 = base.Columns["WBSS20"];
			this.m_Wbsu20 = base.Columns["WBSU20"];
			this.m_Wbst20 = base.Columns["WBST20"];
			this.m_Wbsd21 = base.Columns["WBSD21"];
			this.m_Wbss21 = base.Columns["WBSS21"];
			this.m_Wbsu21 = base.Columns["WBSU21"];
			this.m_Wbst21 = base.Columns["WBST21"];
			this.m_Wbsd22 = base.Columns["WBSD22"];
			this.m_Wbss22 = base.Columns["WBSS22"];
			this.m_Wbsu22 = base.Columns["WBSU22"];
			this.m_Wbst22 = base.Columns["WBST22"];
			this.m_Wbsd23 = base.Columns["WBSD23"];
			this.m_Wbss23 = base.Columns["WBSS23"];
			this.m_Wbsu23 = base.Columns["WBSU23"];
			this.m_Wbst23 = base.Columns["WBST23"];
			this.m_Wbsd24 = base.Columns["WBSD24"];
			this.m_Wbss24 = base.Columns["WBSS24"];
			this.m_Wbsu24 = base.Columns["WBSU24"];
			this.m_Wbst24 = base.Columns["WBST24"];
			this.m_Wbsd25 = base.Columns["WBSD25"];
			this.m_Wbss25 = base.Columns["WBSS25"];
			this.m_Wbsu25 = base.Columns["WBSU25"];
			this.m_Wbst25 = base.Columns["WBST25"];
			this.m_Wbsd26 = base.Columns["WBSD26"];
			this.m_Wbss26 = base.Columns["WBSS26"];
			this.m_Wbsu26 = base.Columns["WBSU26"];
			this.m_Wbst26 = base.Columns["WBST26"];
			this.m_Wbsd27 = base.Columns["WBSD27"];
			this.m_Wbss27 = base.Columns["WBSS27"];
			this.m_Wbsu27 = base.Columns["WBSU27"];
			this.m_Wbst27 = base.Columns["WBST27"];
			this.m_Wbsd28 = base.Columns["WBSD28"];
			this.m_Wbss28 = base.Columns["WBSS28"];
			this.m_Wbsu28 = base.Columns["WBSU28"];
			this.m_Wbst28 = base.Columns["WBST28"];
			this.m_Wbsd29 = base.Columns["WBSD29"];
			this.m_Wbss29 = base.Columns["WBSS29"];
			this.m_Wbsu29 = base.Columns["WBSU29"];
			this.m_Wbst29 = base.Columns["WBST29"];
			this.m_Wbsd30 = base.Columns["WBSD30"];
			this.m_Wbss30 = base.Columns["WBSS30"];
			this.m_Wbsu30 = base.Columns["WBSU30"];
			this.m_Wbst30 = base.Columns["WBST30"];
			this.m_Wbsd31 = base.Columns["WBSD31"];
			this.m_Wbss31 = base.Columns["WBSS31"];
			this.m_Wbsu31 = base.Columns["WBSU31"];
			this.m_Wbst31 = base.Columns["WBST31"];
			this.m_Wbsd32 = base.Columns["WBSD32"];
			this.m_Wbss32 = base.Columns["WBSS32"];
			this.m_Wbsu32 = base.Columns["WBSU32"];
			this.m_Wbst32 = base.Columns["WBST32"];
			this.m_Wbsd33 = base.Columns["WBSD33"];
			this.m_Wbss33 = base.Columns["WBSS33"];
			this.m_Wbsu33 = base.Columns["WBSU33"];
			this.m_Wbst33 = base.Columns["WBST33"];
			this.m_Wbsd34 = base.Columns["WBSD34"];
			this.m_Wbss34 = base.Columns["WBSS34"];
			this.m_Wbsu34 = base.Columns["WBSU34"];
			this.m_Wbst34 = base.Columns["WBST34"];
			this.m_Wbsd35 = base.Columns["WBSD35"];
			this.m_Wbss35 = base.Columns["WBSS35"];
			this.m_Wbsu35 = base.Columns["WBSU35"];
			this.m_Wbst35 = base.Columns["WBST35"];
			this.m_Wbsd36 = base.Columns["WBSD36"];
			this.m_Wbss36 = base.Columns["WBSS36"];
			this.m_Wbsu36 = base.Columns["WBSU36"];
			this.m_Wbst36 = base.Columns["WBST36"];
			this.m_Wbsd37 = base.Columns["WBSD37"];
			this.m_Wbss37 = base.Columns["WBSS37"];
			this.m_Wbsu37 = base.Columns["WBSU37"];
			this.m_Wbst37 = base.Columns["WBST37"];
			this.m_Wbsd38 = base.Columns["WBSD38"];
			this.m_Wbss38 = base.Columns["WBSS38"];
			this.m_Wbsu38 = base.Columns["WBSU38"];
			this.m_Wbst38 = base.Columns["WBST38"];
			this.m_Wbsd39 = base.Columns["WBSD39"];
			this.m_Wbss39 = base.Columns["WBSS39"];
			this.m_Wbsu39 = base.Columns["WBSU39"];
			this.m_Wbst39 = base.Columns["WBST39"];
			this.m_Wbsd40 = base.Columns["WBSD40"];
			this.m_Wbss40 = base.Columns["WBSS40"];
			this.m_Wbsu40 = base.Columns["WBSU40"];
			this.m_Wbst40 = base.Columns["WBST40"];
		}

        /// <summary>
        /// Create a new object for the parent type.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new BowWBSDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        public override global::System.Data.DataTable Clone() {
            BowWBSDataTable cln = ((BowWBSDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WBSRowChanged != null)) {
                this.WBSRowChanged(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WBSRowChanging != null)) {
                this.WBSRowChanging(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WBSRowDeleted != null)) {
                this.WBSRowDeleted(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WBSRowDeleting != null)) {
                this.WBSRowDeleting(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }

        public WBSRow NewWBSRow() {
            return ((WBSRow)(this.NewRow()));
        }
        
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			return new WBSRow(builder);
		}

		protected override global::System.Type GetRowType() {
			return typeof(WBSRow);
		}

        public void AddWBSRow(WBSRow row) {
            this.Rows.Add(row);
        }

        public void RemoveWBSRow(WBSRow row)
        {
            this.Rows.Remove(row);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WBSRow : global::System.Data.DataRow {
            
            private BowWBSDataTable tableBowWBSDataTable;

            internal WBSRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
                this.tableBowWBSDataTable = ((BowWBSDataTable)(this.Table));
            }
            
            public string Wbsd01 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD01Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD01Column] = value;
                }
            }
            
            public ushort Wbss01 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS01Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS01Column] = value;
                }
            }
            
            public string Wbst01 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST01Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST01Column] = value;
                }
            }
            
            public string Wbsu01 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU01Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU01Column] = value;
                }
            }
            
            public string Wbsd02 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD02Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD02Column] = value;
                }
            }
            
            public ushort Wbss02 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS02Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS02Column] = value;
                }
            }
            
            public string Wbst02 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST02Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST02Column] = value;
                }
            }
            
            public string Wbsu02 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU02Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU02Column] = value;
                }
            }
            
            public string Wbsd03 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD03Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD03Column] = value;
                }
            }
            
            public ushort Wbss03 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS03Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS03Column] = value;
                }
            }
            
            public string Wbst03 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST03Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST03Column] = value;
                }
            }
            
            public string Wbsu03 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU03Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU03Column] = value;
                }
            }
            
            public string Wbsd04 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD04Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD04Column] = value;
                }
            }
            
            public ushort Wbss04 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS04Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS04Column] = value;
                }
            }
            
            public string Wbst04 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST04Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST04Column] = value;
                }
            }
            
            public string Wbsu04 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU04Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU04Column] = value;
                }
            }
            
            public string Wbsd05 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD05Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD05Column] = value;
                }
            }
            
            public ushort Wbss05 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS05Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS05Column] = value;
                }
            }
            
            public string Wbst05 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST05Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST05Column] = value;
                }
            }
            
            public string Wbsu05 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU05Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU05Column] = value;
                }
            }
            
            public string Wbsd06 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD06Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD06Column] = value;
                }
            }
            
            public ushort Wbss06 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS06Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS06Column] = value;
                }
            }
            
            public string Wbst06 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST06Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST06Column] = value;
                }
            }
            
            public string Wbsu06 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU06Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU06Column] = value;
                }
            }
            
            public string Wbsd07 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD07Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD07Column] = value;
                }
            }
            
            public ushort Wbss07 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS07Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS07Column] = value;
                }
            }
            
            public string Wbst07 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST07Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST07Column] = value;
                }
            }
            
            public string Wbsu07 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU07Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU07Column] = value;
                }
            }
            
            public string Wbsd08 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD08Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD08Column] = value;
                }
            }
            
            public ushort Wbss08 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS08Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS08Column] = value;
                }
            }
            
            public string Wbst08 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST08Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST08Column] = value;
                }
            }
            
            public string Wbsu08 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU08Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU08Column] = value;
                }
            }
            
            public string Wbsd09 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD09Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD09Column] = value;
                }
            }
            
            public ushort Wbss09 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS09Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS09Column] = value;
                }
            }
            
            public string Wbst09 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST09Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST09Column] = value;
                }
            }
            
            public string Wbsu09 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU09Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU09Column] = value;
                }
            }
            
            public string Wbsd10 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD10Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD10Column] = value;
                }
            }
            
            public ushort Wbss10 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS10Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS10Column] = value;
                }
            }
            
            public string Wbst10 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST10Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST10Column] = value;
                }
            }
            
            public string Wbsu10 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU10Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU10Column] = value;
                }
            }
            
            public string Wbsd11 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD11Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD11Column] = value;
                }
            }
            
            public ushort Wbss11 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS11Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS11Column] = value;
                }
            }
            
            public string Wbst11 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST11Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST11Column] = value;
                }
            }
            
            public string Wbsu11 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU11Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU11Column] = value;
                }
            }
            
            public string Wbsd12 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD12Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD12Column] = value;
                }
            }
            
            public ushort Wbss12 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS12Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS12Column] = value;
                }
            }
            
            public string Wbsu12 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU12Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU12Column] = value;
                }
            }
            
            public string Wbst12 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST12Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST12Column] = value;
                }
            }
            
            public string Wbsd13 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD13Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD13Column] = value;
                }
            }
            
            public ushort Wbss13 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS13Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS13Column] = value;
                }
            }
            
            public string Wbsu13 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU13Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU13Column] = value;
                }
            }
            
            public string Wbst13 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST13Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST13Column] = value;
                }
            }
            
            public string Wbsd14 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD14Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD14Column] = value;
                }
            }
            
            public ushort Wbss14 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS14Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS14Column] = value;
                }
            }
            
            public string Wbsu14 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU14Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU14Column] = value;
                }
            }
            
            public string Wbst14 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST14Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST14Column] = value;
                }
            }
            
            public string Wbsd15 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD15Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD15Column] = value;
                }
            }
            
            public ushort Wbss15 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS15Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS15Column] = value;
                }
            }
            
            public string Wbsu15 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU15Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU15Column] = value;
                }
            }
            
            public string Wbst15 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST15Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST15Column] = value;
                }
            }
            
            public string Wbsd16 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD16Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD16Column] = value;
                }
            }
            
            public ushort Wbss16 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS16Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS16Column] = value;
                }
            }
            
            public string Wbsu16 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU16Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU16Column] = value;
                }
            }
            
            public string Wbst16 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST16Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST16Column] = value;
                }
            }
            
            public string Wbsd17 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD17Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD17Column] = value;
                }
            }
            
            public ushort Wbss17 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS17Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS17Column] = value;
                }
            }
            
            public string Wbsu17 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU17Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU17Column] = value;
                }
            }
            
            public string Wbst17 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST17Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST17Column] = value;
                }
            }
            
            public string Wbsd18 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD18Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD18Column] = value;
                }
            }
            
            public ushort Wbss18 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS18Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS18Column] = value;
                }
            }
            
            public string Wbsu18 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU18Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU18Column] = value;
                }
            }
            
            public string Wbst18 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST18Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST18Column] = value;
                }
            }
            
            public string Wbsd19 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD19Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD19Column] = value;
                }
            }
            
            public ushort Wbss19 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS19Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS19Column] = value;
                }
            }
            
            public string Wbsu19 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU19Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU19Column] = value;
                }
            }
            
            public string Wbst19 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST19Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST19Column] = value;
                }
            }
            
            public string Wbsd20 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD20Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD20Column] = value;
                }
            }
            
            public ushort Wbss20 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS20Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS20Column] = value;
                }
            }
            
            public string Wbsu20 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU20Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU20Column] = value;
                }
            }
            
            public string Wbst20 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST20Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST20Column] = value;
                }
            }
            
            public string Wbsd21 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD21Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD21Column] = value;
                }
            }
            
            public ushort Wbss21 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS21Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS21Column] = value;
                }
            }
            
            public string Wbsu21 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU21Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU21Column] = value;
                }
            }
            
            public string Wbst21 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST21Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST21Column] = value;
                }
            }
            
            public string Wbsd22 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD22Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD22Column] = value;
                }
            }
            
            public ushort Wbss22 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS22Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS22Column] = value;
                }
            }
            
            public string Wbsu22 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU22Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU22Column] = value;
                }
            }
            
            public string Wbst22 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST22Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST22Column] = value;
                }
            }
            
            public string Wbsd23 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD23Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD23Column] = value;
                }
            }
            
            public ushort Wbss23 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS23Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS23Column] = value;
                }
            }
            
            public string Wbsu23 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU23Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU23Column] = value;
                }
            }
            
            public string Wbst23 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST23Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST23Column] = value;
                }
            }
            
            public string Wbsd24 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD24Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD24Column] = value;
                }
            }
            
            public ushort Wbss24 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS24Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS24Column] = value;
                }
            }
            
            public string Wbsu24 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU24Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU24Column] = value;
                }
            }
            
            public string Wbst24 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST24Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST24Column] = value;
                }
            }
            
            public string Wbsd25 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD25Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD25Column] = value;
                }
            }
            
            public ushort Wbss25 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS25Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS25Column] = value;
                }
            }
            
            public string Wbsu25 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU25Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU25Column] = value;
                }
            }
            
            public string Wbst25 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST25Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST25Column] = value;
                }
            }
            
            public string Wbsd26 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD26Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD26Column] = value;
                }
            }
            
            public ushort Wbss26 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS26Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS26Column] = value;
                }
            }
            
            public string Wbsu26 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU26Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU26Column] = value;
                }
            }
            
            public string Wbst26 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST26Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST26Column] = value;
                }
            }
            
            public string Wbsd27 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD27Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD27Column] = value;
                }
            }
            
            public ushort Wbss27 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS27Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS27Column] = value;
                }
            }
            
            public string Wbsu27 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU27Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU27Column] = value;
                }
            }
            
            public string Wbst27 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST27Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST27Column] = value;
                }
            }
            
            public string Wbsd28 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD28Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD28Column] = value;
                }
            }
            
            public ushort Wbss28 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS28Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS28Column] = value;
                }
            }
            
            public string Wbsu28 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU28Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU28Column] = value;
                }
            }
            
            public string Wbst28 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST28Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST28Column] = value;
                }
            }
            
            public string Wbsd29 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD29Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD29Column] = value;
                }
            }
            
            public ushort Wbss29 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS29Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS29Column] = value;
                }
            }
            
            public string Wbsu29 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU29Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU29Column] = value;
                }
            }
            
            public string Wbst29 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST29Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST29Column] = value;
                }
            }
            
            public string Wbsd30 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD30Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD30Column] = value;
                }
            }
            
            public ushort Wbss30 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS30Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS30Column] = value;
                }
            }
            
            public string Wbsu30 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU30Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU30Column] = value;
                }
            }
            
            public string Wbst30 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST30Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST30Column] = value;
                }
            }
            
            public string Wbsd31 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD31Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD31Column] = value;
                }
            }
            
            public ushort Wbss31 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS31Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS31Column] = value;
                }
            }
            
            public string Wbsu31 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU31Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU31Column] = value;
                }
            }
            
            public string Wbst31 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST31Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST31Column] = value;
                }
            }
            
            public string Wbsd32 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD32Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD32Column] = value;
                }
            }
            
            public ushort Wbss32 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS32Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS32Column] = value;
                }
            }
            
            public string Wbsu32 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU32Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU32Column] = value;
                }
            }
            
            public string Wbst32 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST32Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST32Column] = value;
                }
            }
            
            public string Wbsd33 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD33Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD33Column] = value;
                }
            }
            
            public ushort Wbss33 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS33Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS33Column] = value;
                }
            }
            
            public string Wbsu33 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU33Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU33Column] = value;
                }
            }
            
            public string Wbst33 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST33Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST33Column] = value;
                }
            }
            
            public string Wbsd34 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD34Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD34Column] = value;
                }
            }
            
            public ushort Wbss34 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS34Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS34Column] = value;
                }
            }
            
            public string Wbsu34 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU34Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU34Column] = value;
                }
            }
            
            public string Wbst34 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST34Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST34Column] = value;
                }
            }
            
            public string Wbsd35 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD35Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD35Column] = value;
                }
            }
            
            public ushort Wbss35 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS35Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS35Column] = value;
                }
            }
            
            public string Wbsu35 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU35Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU35Column] = value;
                }
            }
            
            public string Wbst35 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST35Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST35Column] = value;
                }
            }
            
            public string Wbsd36 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD36Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD36Column] = value;
                }
            }
            
            public ushort Wbss36 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS36Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS36Column] = value;
                }
            }
            
            public string Wbsu36 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU36Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU36Column] = value;
                }
            }
            
            public string Wbst36 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST36Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST36Column] = value;
                }
            }
            
            public string Wbsd37 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD37Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD37Column] = value;
                }
            }
            
            public ushort Wbss37 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS37Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS37Column] = value;
                }
            }
            
            public string Wbsu37 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU37Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU37Column] = value;
                }
            }
            
            public string Wbst37 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST37Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST37Column] = value;
                }
            }
            
            public string Wbsd38 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD38Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD38Column] = value;
                }
            }
            
            public ushort Wbss38 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS38Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS38Column] = value;
                }
            }
            
            public string Wbsu38 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU38Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU38Column] = value;
                }
            }
            
            public string Wbst38 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST38Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST38Column] = value;
                }
            }
            
            public string Wbsd39 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD39Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD39Column] = value;
                }
            }
            
            public ushort Wbss39 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS39Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS39Column] = value;
                }
            }
            
            public string Wbsu39 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU39Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU39Column] = value;
                }
            }
            
            public string Wbst39 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST39Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST39Column] = value;
                }
            }
            
            public string Wbsd40 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSD40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD40Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSD40Column] = value;
                }
            }
            
            public ushort Wbss40 {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWBSDataTable.WBSS40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS40Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSS40Column] = value;
                }
            }
            
            public string Wbsu40 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBSU40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU40Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBSU40Column] = value;
                }
            }
            
            public string Wbst40 {
                get {
                    try {
                        return ((string)(this[this.tableBowWBSDataTable.WBST40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST40Column\' in table \'tableBowWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWBSDataTable.WBST40Column] = value;
                }
            }
            
            public bool IsWbsd01Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD01Column);
            }
            
            public void SetWbsd01Null() {
                this[this.tableBowWBSDataTable.WBSD01Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss01Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS01Column);
            }
            
            public void SetWbss01Null() {
                this[this.tableBowWBSDataTable.WBSS01Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst01Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST01Column);
            }
            
            public void SetWbst01Null() {
                this[this.tableBowWBSDataTable.WBST01Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu01Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU01Column);
            }
            
            public void SetWbsu01Null() {
                this[this.tableBowWBSDataTable.WBSU01Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd02Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD02Column);
            }
            
            public void SetWbsd02Null() {
                this[this.tableBowWBSDataTable.WBSD02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss02Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS02Column);
            }
            
            public void SetWbss02Null() {
                this[this.tableBowWBSDataTable.WBSS02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst02Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST02Column);
            }
            
            public void SetWbst02Null() {
                this[this.tableBowWBSDataTable.WBST02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu02Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU02Column);
            }
            
            public void SetWbsu02Null() {
                this[this.tableBowWBSDataTable.WBSU02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd03Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD03Column);
            }
            
            public void SetWbsd03Null() {
                this[this.tableBowWBSDataTable.WBSD03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss03Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS03Column);
            }
            
            public void SetWbss03Null() {
                this[this.tableBowWBSDataTable.WBSS03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst03Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST03Column);
            }
            
            public void SetWbst03Null() {
                this[this.tableBowWBSDataTable.WBST03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu03Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU03Column);
            }
            
            public void SetWbsu03Null() {
                this[this.tableBowWBSDataTable.WBSU03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd04Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD04Column);
            }
            
            public void SetWbsd04Null() {
                this[this.tableBowWBSDataTable.WBSD04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss04Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS04Column);
            }
            
            public void SetWbss04Null() {
                this[this.tableBowWBSDataTable.WBSS04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst04Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST04Column);
            }
            
            public void SetWbst04Null() {
                this[this.tableBowWBSDataTable.WBST04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu04Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU04Column);
            }
            
            public void SetWbsu04Null() {
                this[this.tableBowWBSDataTable.WBSU04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd05Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD05Column);
            }
            
            public void SetWbsd05Null() {
                this[this.tableBowWBSDataTable.WBSD05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss05Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS05Column);
            }
            
            public void SetWbss05Null() {
                this[this.tableBowWBSDataTable.WBSS05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst05Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST05Column);
            }
            
            public void SetWbst05Null() {
                this[this.tableBowWBSDataTable.WBST05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu05Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU05Column);
            }
            
            public void SetWbsu05Null() {
                this[this.tableBowWBSDataTable.WBSU05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd06Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD06Column);
            }
            
            public void SetWbsd06Null() {
                this[this.tableBowWBSDataTable.WBSD06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss06Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS06Column);
            }
            
            public void SetWbss06Null() {
                this[this.tableBowWBSDataTable.WBSS06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst06Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST06Column);
            }
            
            public void SetWbst06Null() {
                this[this.tableBowWBSDataTable.WBST06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu06Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU06Column);
            }
            
            public void SetWbsu06Null() {
                this[this.tableBowWBSDataTable.WBSU06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd07Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD07Column);
            }
            
            public void SetWbsd07Null() {
                this[this.tableBowWBSDataTable.WBSD07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss07Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS07Column);
            }
            
            public void SetWbss07Null() {
                this[this.tableBowWBSDataTable.WBSS07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst07Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST07Column);
            }
            
            public void SetWbst07Null() {
                this[this.tableBowWBSDataTable.WBST07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu07Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU07Column);
            }
            
            public void SetWbsu07Null() {
                this[this.tableBowWBSDataTable.WBSU07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd08Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD08Column);
            }
            
            public void SetWbsd08Null() {
                this[this.tableBowWBSDataTable.WBSD08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss08Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS08Column);
            }
            
            public void SetWbss08Null() {
                this[this.tableBowWBSDataTable.WBSS08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst08Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST08Column);
            }
            
            public void SetWbst08Null() {
                this[this.tableBowWBSDataTable.WBST08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu08Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU08Column);
            }
            
            public void SetWbsu08Null() {
                this[this.tableBowWBSDataTable.WBSU08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd09Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD09Column);
            }
            
            public void SetWbsd09Null() {
                this[this.tableBowWBSDataTable.WBSD09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss09Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS09Column);
            }
            
            public void SetWbss09Null() {
                this[this.tableBowWBSDataTable.WBSS09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst09Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST09Column);
            }
            
            public void SetWbst09Null() {
                this[this.tableBowWBSDataTable.WBST09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu09Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU09Column);
            }
            
            public void SetWbsu09Null() {
                this[this.tableBowWBSDataTable.WBSU09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd10Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD10Column);
            }
            
            public void SetWbsd10Null() {
                this[this.tableBowWBSDataTable.WBSD10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss10Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS10Column);
            }
            
            public void SetWbss10Null() {
                this[this.tableBowWBSDataTable.WBSS10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst10Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST10Column);
            }
            
            public void SetWbst10Null() {
                this[this.tableBowWBSDataTable.WBST10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu10Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU10Column);
            }
            
            public void SetWbsu10Null() {
                this[this.tableBowWBSDataTable.WBSU10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd11Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD11Column);
            }
            
            public void SetWbsd11Null() {
                this[this.tableBowWBSDataTable.WBSD11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss11Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS11Column);
            }
            
            public void SetWbss11Null() {
                this[this.tableBowWBSDataTable.WBSS11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst11Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST11Column);
            }
            
            public void SetWbst11Null() {
                this[this.tableBowWBSDataTable.WBST11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu11Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU11Column);
            }
            
            public void SetWbsu11Null() {
                this[this.tableBowWBSDataTable.WBSU11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd12Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD12Column);
            }
            
            public void SetWbsd12Null() {
                this[this.tableBowWBSDataTable.WBSD12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss12Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS12Column);
            }
            
            public void SetWbss12Null() {
                this[this.tableBowWBSDataTable.WBSS12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu12Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU12Column);
            }
            
            public void SetWbsu12Null() {
                this[this.tableBowWBSDataTable.WBSU12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst12Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST12Column);
            }
            
            public void SetWbst12Null() {
                this[this.tableBowWBSDataTable.WBST12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd13Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD13Column);
            }
            
            public void SetWbsd13Null() {
                this[this.tableBowWBSDataTable.WBSD13Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss13Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS13Column);
            }
            
            public void SetWbss13Null() {
                this[this.tableBowWBSDataTable.WBSS13Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu13Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU13Column);
            }
            
            public void SetWbsu13Null() {
                this[this.tableBowWBSDataTable.WBSU13Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst13Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST13Column);
            }
            
            public void SetWbst13Null() {
                this[this.tableBowWBSDataTable.WBST13Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd14Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD14Column);
            }
            
            public void SetWbsd14Null() {
                this[this.tableBowWBSDataTable.WBSD14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss14Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS14Column);
            }
            
            public void SetWbss14Null() {
                this[this.tableBowWBSDataTable.WBSS14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu14Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU14Column);
            }
            
            public void SetWbsu14Null() {
                this[this.tableBowWBSDataTable.WBSU14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst14Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST14Column);
            }
            
            public void SetWbst14Null() {
                this[this.tableBowWBSDataTable.WBST14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd15Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD15Column);
            }
            
            public void SetWbsd15Null() {
                this[this.tableBowWBSDataTable.WBSD15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss15Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS15Column);
            }
            
            public void SetWbss15Null() {
                this[this.tableBowWBSDataTable.WBSS15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu15Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU15Column);
            }
            
            public void SetWbsu15Null() {
                this[this.tableBowWBSDataTable.WBSU15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst15Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST15Column);
            }
            
            public void SetWbst15Null() {
                this[this.tableBowWBSDataTable.WBST15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd16Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD16Column);
            }
            
            public void SetWbsd16Null() {
                this[this.tableBowWBSDataTable.WBSD16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss16Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS16Column);
            }
            
            public void SetWbss16Null() {
                this[this.tableBowWBSDataTable.WBSS16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu16Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU16Column);
            }
            
            public void SetWbsu16Null() {
                this[this.tableBowWBSDataTable.WBSU16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst16Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST16Column);
            }
            
            public void SetWbst16Null() {
                this[this.tableBowWBSDataTable.WBST16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd17Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD17Column);
            }
            
            public void SetWbsd17Null() {
                this[this.tableBowWBSDataTable.WBSD17Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss17Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS17Column);
            }
            
            public void SetWbss17Null() {
                this[this.tableBowWBSDataTable.WBSS17Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu17Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU17Column);
            }
            
            public void SetWbsu17Null() {
                this[this.tableBowWBSDataTable.WBSU17Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst17Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST17Column);
            }
            
            public void SetWbst17Null() {
                this[this.tableBowWBSDataTable.WBST17Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd18Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD18Column);
            }
            
            public void SetWbsd18Null() {
                this[this.tableBowWBSDataTable.WBSD18Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss18Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS18Column);
            }
            
            public void SetWbss18Null() {
                this[this.tableBowWBSDataTable.WBSS18Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu18Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU18Column);
            }
            
            public void SetWbsu18Null() {
                this[this.tableBowWBSDataTable.WBSU18Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst18Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST18Column);
            }
            
            public void SetWbst18Null() {
                this[this.tableBowWBSDataTable.WBST18Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd19Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD19Column);
            }
            
            public void SetWbsd19Null() {
                this[this.tableBowWBSDataTable.WBSD19Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss19Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS19Column);
            }
            
            public void SetWbss19Null() {
                this[this.tableBowWBSDataTable.WBSS19Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu19Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU19Column);
            }
            
            public void SetWbsu19Null() {
                this[this.tableBowWBSDataTable.WBSU19Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst19Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST19Column);
            }
            
            public void SetWbst19Null() {
                this[this.tableBowWBSDataTable.WBST19Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd20Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD20Column);
            }
            
            public void SetWbsd20Null() {
                this[this.tableBowWBSDataTable.WBSD20Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss20Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS20Column);
            }
            
            public void SetWbss20Null() {
                this[this.tableBowWBSDataTable.WBSS20Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu20Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU20Column);
            }
            
            public void SetWbsu20Null() {
                this[this.tableBowWBSDataTable.WBSU20Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst20Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST20Column);
            }
            
            public void SetWbst20Null() {
                this[this.tableBowWBSDataTable.WBST20Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd21Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD21Column);
            }
            
            public void SetWbsd21Null() {
                this[this.tableBowWBSDataTable.WBSD21Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss21Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS21Column);
            }
            
            public void SetWbss21Null() {
                this[this.tableBowWBSDataTable.WBSS21Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu21Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU21Column);
            }
            
            public void SetWbsu21Null() {
                this[this.tableBowWBSDataTable.WBSU21Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst21Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST21Column);
            }
            
            public void SetWbst21Null() {
                this[this.tableBowWBSDataTable.WBST21Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd22Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD22Column);
            }
            
            public void SetWbsd22Null() {
                this[this.tableBowWBSDataTable.WBSD22Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss22Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS22Column);
            }
            
            public void SetWbss22Null() {
                this[this.tableBowWBSDataTable.WBSS22Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu22Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU22Column);
            }
            
            public void SetWbsu22Null() {
                this[this.tableBowWBSDataTable.WBSU22Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst22Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST22Column);
            }
            
            public void SetWbst22Null() {
                this[this.tableBowWBSDataTable.WBST22Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd23Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD23Column);
            }
            
            public void SetWbsd23Null() {
                this[this.tableBowWBSDataTable.WBSD23Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss23Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS23Column);
            }
            
            public void SetWbss23Null() {
                this[this.tableBowWBSDataTable.WBSS23Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu23Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU23Column);
            }
            
            public void SetWbsu23Null() {
                this[this.tableBowWBSDataTable.WBSU23Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst23Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST23Column);
            }
            
            public void SetWbst23Null() {
                this[this.tableBowWBSDataTable.WBST23Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd24Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD24Column);
            }
            
            public void SetWbsd24Null() {
                this[this.tableBowWBSDataTable.WBSD24Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss24Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS24Column);
            }
            
            public void SetWbss24Null() {
                this[this.tableBowWBSDataTable.WBSS24Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu24Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU24Column);
            }
            
            public void SetWbsu24Null() {
                this[this.tableBowWBSDataTable.WBSU24Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst24Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST24Column);
            }
            
            public void SetWbst24Null() {
                this[this.tableBowWBSDataTable.WBST24Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd25Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD25Column);
            }
            
            public void SetWbsd25Null() {
                this[this.tableBowWBSDataTable.WBSD25Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss25Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS25Column);
            }
            
            public void SetWbss25Null() {
                this[this.tableBowWBSDataTable.WBSS25Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu25Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU25Column);
            }
            
            public void SetWbsu25Null() {
                this[this.tableBowWBSDataTable.WBSU25Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst25Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST25Column);
            }
            
            public void SetWbst25Null() {
                this[this.tableBowWBSDataTable.WBST25Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd26Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD26Column);
            }
            
            public void SetWbsd26Null() {
                this[this.tableBowWBSDataTable.WBSD26Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss26Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS26Column);
            }
            
            public void SetWbss26Null() {
                this[this.tableBowWBSDataTable.WBSS26Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu26Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU26Column);
            }
            
            public void SetWbsu26Null() {
                this[this.tableBowWBSDataTable.WBSU26Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst26Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST26Column);
            }
            
            public void SetWbst26Null() {
                this[this.tableBowWBSDataTable.WBST26Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd27Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD27Column);
            }
            
            public void SetWbsd27Null() {
                this[this.tableBowWBSDataTable.WBSD27Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss27Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS27Column);
            }
            
            public void SetWbss27Null() {
                this[this.tableBowWBSDataTable.WBSS27Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu27Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU27Column);
            }
            
            public void SetWbsu27Null() {
                this[this.tableBowWBSDataTable.WBSU27Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst27Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST27Column);
            }
            
            public void SetWbst27Null() {
                this[this.tableBowWBSDataTable.WBST27Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd28Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD28Column);
            }
            
            public void SetWbsd28Null() {
                this[this.tableBowWBSDataTable.WBSD28Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss28Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS28Column);
            }
            
            public void SetWbss28Null() {
                this[this.tableBowWBSDataTable.WBSS28Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu28Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU28Column);
            }
            
            public void SetWbsu28Null() {
                this[this.tableBowWBSDataTable.WBSU28Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst28Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST28Column);
            }
            
            public void SetWbst28Null() {
                this[this.tableBowWBSDataTable.WBST28Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd29Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD29Column);
            }
            
            public void SetWbsd29Null() {
                this[this.tableBowWBSDataTable.WBSD29Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss29Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS29Column);
            }
            
            public void SetWbss29Null() {
                this[this.tableBowWBSDataTable.WBSS29Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu29Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU29Column);
            }
            
            public void SetWbsu29Null() {
                this[this.tableBowWBSDataTable.WBSU29Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst29Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST29Column);
            }
            
            public void SetWbst29Null() {
                this[this.tableBowWBSDataTable.WBST29Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd30Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD30Column);
            }
            
            public void SetWbsd30Null() {
                this[this.tableBowWBSDataTable.WBSD30Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss30Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS30Column);
            }
            
            public void SetWbss30Null() {
                this[this.tableBowWBSDataTable.WBSS30Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu30Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU30Column);
            }
            
            public void SetWbsu30Null() {
                this[this.tableBowWBSDataTable.WBSU30Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst30Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST30Column);
            }
            
            public void SetWbst30Null() {
                this[this.tableBowWBSDataTable.WBST30Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd31Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD31Column);
            }
            
            public void SetWbsd31Null() {
                this[this.tableBowWBSDataTable.WBSD31Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss31Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS31Column);
            }
            
            public void SetWbss31Null() {
                this[this.tableBowWBSDataTable.WBSS31Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu31Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU31Column);
            }
            
            public void SetWbsu31Null() {
                this[this.tableBowWBSDataTable.WBSU31Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst31Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST31Column);
            }
            
            public void SetWbst31Null() {
                this[this.tableBowWBSDataTable.WBST31Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd32Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD32Column);
            }
            
            public void SetWbsd32Null() {
                this[this.tableBowWBSDataTable.WBSD32Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss32Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS32Column);
            }
            
            public void SetWbss32Null() {
                this[this.tableBowWBSDataTable.WBSS32Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu32Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU32Column);
            }
            
            public void SetWbsu32Null() {
                this[this.tableBowWBSDataTable.WBSU32Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst32Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST32Column);
            }
            
            public void SetWbst32Null() {
                this[this.tableBowWBSDataTable.WBST32Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd33Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD33Column);
            }
            
            public void SetWbsd33Null() {
                this[this.tableBowWBSDataTable.WBSD33Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss33Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS33Column);
            }
            
            public void SetWbss33Null() {
                this[this.tableBowWBSDataTable.WBSS33Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu33Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU33Column);
            }
            
            public void SetWbsu33Null() {
                this[this.tableBowWBSDataTable.WBSU33Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst33Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST33Column);
            }
            
            public void SetWbst33Null() {
                this[this.tableBowWBSDataTable.WBST33Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd34Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD34Column);
            }
            
            public void SetWbsd34Null() {
                this[this.tableBowWBSDataTable.WBSD34Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss34Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS34Column);
            }
            
            public void SetWbss34Null() {
                this[this.tableBowWBSDataTable.WBSS34Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu34Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU34Column);
            }
            
            public void SetWbsu34Null() {
                this[this.tableBowWBSDataTable.WBSU34Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst34Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST34Column);
            }
            
            public void SetWbst34Null() {
                this[this.tableBowWBSDataTable.WBST34Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd35Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD35Column);
            }
            
            public void SetWbsd35Null() {
                this[this.tableBowWBSDataTable.WBSD35Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss35Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS35Column);
            }
            
            public void SetWbss35Null() {
                this[this.tableBowWBSDataTable.WBSS35Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu35Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU35Column);
            }
            
            public void SetWbsu35Null() {
                this[this.tableBowWBSDataTable.WBSU35Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst35Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST35Column);
            }
            
            public void SetWbst35Null() {
                this[this.tableBowWBSDataTable.WBST35Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd36Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD36Column);
            }
            
            public void SetWbsd36Null() {
                this[this.tableBowWBSDataTable.WBSD36Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss36Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS36Column);
            }
            
            public void SetWbss36Null() {
                this[this.tableBowWBSDataTable.WBSS36Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu36Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU36Column);
            }
            
            public void SetWbsu36Null() {
                this[this.tableBowWBSDataTable.WBSU36Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst36Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST36Column);
            }
            
            public void SetWbst36Null() {
                this[this.tableBowWBSDataTable.WBST36Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd37Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD37Column);
            }
            
            public void SetWbsd37Null() {
                this[this.tableBowWBSDataTable.WBSD37Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss37Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS37Column);
            }
            
            public void SetWbss37Null() {
                this[this.tableBowWBSDataTable.WBSS37Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu37Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU37Column);
            }
            
            public void SetWbsu37Null() {
                this[this.tableBowWBSDataTable.WBSU37Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst37Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST37Column);
            }
            
            public void SetWbst37Null() {
                this[this.tableBowWBSDataTable.WBST37Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd38Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD38Column);
            }
            
            public void SetWbsd38Null() {
                this[this.tableBowWBSDataTable.WBSD38Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss38Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS38Column);
            }
            
            public void SetWbss38Null() {
                this[this.tableBowWBSDataTable.WBSS38Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu38Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU38Column);
            }
            
            public void SetWbsu38Null() {
                this[this.tableBowWBSDataTable.WBSU38Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst38Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST38Column);
            }
            
            public void SetWbst38Null() {
                this[this.tableBowWBSDataTable.WBST38Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd39Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD39Column);
            }
            
            public void SetWbsd39Null() {
                this[this.tableBowWBSDataTable.WBSD39Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss39Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS39Column);
            }
            
            public void SetWbss39Null() {
                this[this.tableBowWBSDataTable.WBSS39Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu39Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU39Column);
            }
            
            public void SetWbsu39Null() {
                this[this.tableBowWBSDataTable.WBSU39Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst39Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST39Column);
            }
            
            public void SetWbst39Null() {
                this[this.tableBowWBSDataTable.WBST39Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsd40Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSD40Column);
            }
            
            public void SetWbsd40Null() {
                this[this.tableBowWBSDataTable.WBSD40Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss40Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSS40Column);
            }
            
            public void SetWbss40Null() {
                this[this.tableBowWBSDataTable.WBSS40Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu40Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBSU40Column);
            }
            
            public void SetWbsu40Null() {
                this[this.tableBowWBSDataTable.WBSU40Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst40Null() {
                return this.IsNull(this.tableBowWBSDataTable.WBST40Column);
            }
            
            public void SetWbst40Null() {
                this[this.tableBowWBSDataTable.WBST40Column] = global::System.Convert.DBNull;
            }
        }
        
        public class WBSRowChangeEvent : global::System.EventArgs {
            
            private WBSRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public WBSRowChangeEvent(WBSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public WBSRow Row {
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
        
        public delegate void WBSRowChangeEventHandler(object sender, WBSRowChangeEvent e);
    }
}

#pragma warning restore 1591
