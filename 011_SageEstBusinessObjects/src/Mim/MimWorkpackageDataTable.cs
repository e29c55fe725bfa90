namespace Sage.EstBusinessObjects.Mim {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimWorkpackageDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Wkpkg;
        
        private DataColumn m_Oldwpkg;
        
        private DataColumn m_Wkpseq;
        
        private DataColumn m_Div;
        
        private DataColumn m_Wdesc;
        
        private DataColumn m_Wunit;
        
        private DataColumn m_Wform;
        
        private DataColumn m_Item1;
        
        private DataColumn m_Conv1;
        
        private DataColumn m_Item2;
        
        private DataColumn m_Conv2;
        
        private DataColumn m_Item3;
        
        private DataColumn m_Conv3;
        
        private DataColumn m_Item4;
        
        private DataColumn m_Conv4;
        
        private DataColumn m_Item5;
        
        private DataColumn m_Conv5;
        
        private DataColumn m_Item6;
        
        private DataColumn m_Conv6;
        
        private DataColumn m_Item7;
        
        private DataColumn m_Conv7;
        
        private DataColumn m_Item8;
        
        private DataColumn m_Conv8;
        
        private DataColumn m_Item9;
        
        private DataColumn m_Conv9;
        
        private DataColumn m_Item10;
        
        private DataColumn m_Conv10;
        
        private DataColumn m_Item11;
        
        private DataColumn m_Conv11;
        
        private DataColumn m_Item12;
        
        private DataColumn m_Conv12;
        
        private DataColumn m_Item13;
        
        private DataColumn m_Conv13;
        
        private DataColumn m_Item14;
        
        private DataColumn m_Conv14;
        
        private DataColumn m_Item15;
        
        private DataColumn m_Conv15;
        
        private DataColumn m_Item16;
        
        private DataColumn m_Conv16;
        
        private DataColumn m_Item17;
        
        private DataColumn m_Conv17;
        
        private DataColumn m_Item18;
        
        private DataColumn m_Conv18;
        
        private DataColumn m_Item19;
        
        private DataColumn m_Conv19;
        
        private DataColumn m_Item20;
        
        private DataColumn m_Conv20;
        
        private DataColumn m_Item21;
        
        private DataColumn m_Conv21;
        
        private DataColumn m_Item22;
        
        private DataColumn m_Conv22;
        
        private DataColumn m_Item23;
        
        private DataColumn m_Conv23;
        
        private DataColumn m_Item24;
        
        private DataColumn m_Conv24;
        
        private DataColumn m_Item25;
        
        private DataColumn m_Conv25;
        
        private DataColumn m_Item26;
        
        private DataColumn m_Conv26;
        
        private DataColumn m_Item27;
        
        private DataColumn m_Conv27;
        
        private DataColumn m_Item28;
        
        private DataColumn m_Conv28;
        
        private DataColumn m_Item29;
        
        private DataColumn m_Conv29;
        
        private DataColumn m_Item30;
        
        private DataColumn m_Conv30;
        
        private DataColumn m_Item31;
        
        private DataColumn m_Conv31;
        
        private DataColumn m_Item32;
        
        private DataColumn m_Conv32;
        
        private DataColumn m_Item33;
        
        private DataColumn m_Conv33;
        
        private DataColumn m_Item34;
        
        private DataColumn m_Conv34;
        
        private DataColumn m_Item35;
        
        private DataColumn m_Conv35;
        
        private DataColumn m_Item36;
        
        private DataColumn m_Conv36;
        
        private DataColumn m_Item37;
        
        private DataColumn m_Conv37;
        
        private DataColumn m_Item38;
        
        private DataColumn m_Conv38;
        
        private DataColumn m_Item39;
        
        private DataColumn m_Conv39;
        
        private DataColumn m_Item40;
        
        private DataColumn m_Conv40;
        
        private DataColumn m_Item41;
        
        private DataColumn m_Conv41;
        
        private DataColumn m_Item42;
        
        private DataColumn m_Conv42;
        
        private DataColumn m_Item43;
        
        private DataColumn m_Conv43;
        
        private DataColumn m_Item44;
        
        private DataColumn m_Conv44;
        
        private DataColumn m_Item45;
        
        private DataColumn m_Conv45;
        
        private DataColumn m_Item46;
        
        private DataColumn m_Conv46;
        
        private DataColumn m_Item47;
        
        private DataColumn m_Conv47;
        
        private DataColumn m_Item48;
        
        private DataColumn m_Conv48;
        
        private DataColumn m_Item49;
        
        private DataColumn m_Conv49;
        
        private DataColumn m_Item50;
        
        private DataColumn m_Conv50;
        
        public event WorkpackageRowChangeEventHandler WorkpackageRowChanged;
        
        public event WorkpackageRowChangeEventHandler WorkpackageRowChanging;
        
        public event WorkpackageRowChangeEventHandler WorkpackageRowDeleted;
        
        public event WorkpackageRowChangeEventHandler WorkpackageRowDeleting;
        
        public MimWorkpackageDataTable() : 
                base("MimWorkpackageDataTable") {
            this.InitializeComponent();
            this.InitClass();
			DataColumn[] pkColumns = new DataColumn[1];
			pkColumns[0] = m_Wkpkg;
			this.PrimaryKey = pkColumns;
        }
        
        internal MimWorkpackageDataTable(DataTable table) {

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
        
		public WorkpackageRow this[int index] {
            get {
                return ((WorkpackageRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn WKPKGColumn {
            get {
                return this.m_Wkpkg;
            }
        }
        
        internal DataColumn OLDWPKGColumn {
            get {
                return this.m_Oldwpkg;
            }
        }
        
        internal DataColumn WKPSEQColumn {
            get {
                return this.m_Wkpseq;
            }
        }
        
        internal DataColumn DIVColumn {
            get {
                return this.m_Div;
            }
        }
        
        internal DataColumn WDESCColumn {
            get {
                return this.m_Wdesc;
            }
        }
        
        internal DataColumn WUNITColumn {
            get {
                return this.m_Wunit;
            }
        }
        
        internal DataColumn WFORMColumn {
            get {
                return this.m_Wform;
            }
        }
        
        internal DataColumn ITEM1Column {
            get {
                return this.m_Item1;
            }
        }
        
        internal DataColumn CONV1Column {
            get {
                return this.m_Conv1;
            }
        }
        
        internal DataColumn ITEM2Column {
            get {
                return this.m_Item2;
            }
        }
        
        internal DataColumn CONV2Column {
            get {
                return this.m_Conv2;
            }
        }
        
        internal DataColumn ITEM3Column {
            get {
                return this.m_Item3;
            }
        }
        
        internal DataColumn CONV3Column {
            get {
                return this.m_Conv3;
            }
        }
        
        internal DataColumn ITEM4Column {
            get {
                return this.m_Item4;
            }
        }
        
        internal DataColumn CONV4Column {
            get {
                return this.m_Conv4;
            }
        }
        
        internal DataColumn ITEM5Column {
            get {
                return this.m_Item5;
            }
        }
        
        internal DataColumn CONV5Column {
            get {
                return this.m_Conv5;
            }
        }
        
        internal DataColumn ITEM6Column {
            get {
                return this.m_Item6;
            }
        }
        
        internal DataColumn CONV6Column {
            get {
                return this.m_Conv6;
            }
        }
        
        internal DataColumn ITEM7Column {
            get {
                return this.m_Item7;
            }
        }
        
        internal DataColumn CONV7Column {
            get {
                return this.m_Conv7;
            }
        }
        
        internal DataColumn ITEM8Column {
            get {
                return this.m_Item8;
            }
        }
        
        internal DataColumn CONV8Column {
            get {
                return this.m_Conv8;
            }
        }
        
        internal DataColumn ITEM9Column {
            get {
                return this.m_Item9;
            }
        }
        
        internal DataColumn CONV9Column {
            get {
                return this.m_Conv9;
            }
        }
        
        internal DataColumn ITEM10Column {
            get {
                return this.m_Item10;
            }
        }
        
        internal DataColumn CONV10Column {
            get {
                return this.m_Conv10;
            }
        }
        
        internal DataColumn ITEM11Column {
            get {
                return this.m_Item11;
            }
        }
        
        internal DataColumn CONV11Column {
            get {
                return this.m_Conv11;
            }
        }
        
        internal DataColumn ITEM12Column {
            get {
                return this.m_Item12;
            }
        }
        
        internal DataColumn CONV12Column {
            get {
                return this.m_Conv12;
            }
        }
        
        internal DataColumn ITEM13Column {
            get {
                return this.m_Item13;
            }
        }
        
        internal DataColumn CONV13Column {
            get {
                return this.m_Conv13;
            }
        }
        
        internal DataColumn ITEM14Column {
            get {
                return this.m_Item14;
            }
        }
        
        internal DataColumn CONV14Column {
            get {
                return this.m_Conv14;
            }
        }
        
        internal DataColumn ITEM15Column {
            get {
                return this.m_Item15;
            }
        }
        
        internal DataColumn CONV15Column {
            get {
                return this.m_Conv15;
            }
        }
        
        internal DataColumn ITEM16Column {
            get {
                return this.m_Item16;
            }
        }
        
        internal DataColumn CONV16Column {
            get {
                return this.m_Conv16;
            }
        }
        
        internal DataColumn ITEM17Column {
            get {
                return this.m_Item17;
            }
        }
        
        internal DataColumn CONV17Column {
            get {
                return this.m_Conv17;
            }
        }
        
        internal DataColumn ITEM18Column {
            get {
                return this.m_Item18;
            }
        }
        
        internal DataColumn CONV18Column {
            get {
                return this.m_Conv18;
            }
        }
        
        internal DataColumn ITEM19Column {
            get {
                return this.m_Item19;
            }
        }
        
        internal DataColumn CONV19Column {
            get {
                return this.m_Conv19;
            }
        }
        
        internal DataColumn ITEM20Column {
            get {
                return this.m_Item20;
            }
        }
        
        internal DataColumn CONV20Column {
            get {
                return this.m_Conv20;
            }
        }
        
        internal DataColumn ITEM21Column {
            get {
                return this.m_Item21;
            }
        }
        
        internal DataColumn CONV21Column {
            get {
                return this.m_Conv21;
            }
        }
        
        internal DataColumn ITEM22Column {
            get {
                return this.m_Item22;
            }
        }
        
        internal DataColumn CONV22Column {
            get {
                return this.m_Conv22;
            }
        }
        
        internal DataColumn ITEM23Column {
            get {
                return this.m_Item23;
            }
        }
        
        internal DataColumn CONV23Column {
            get {
                return this.m_Conv23;
            }
        }
        
        internal DataColumn ITEM24Column {
            get {
                return this.m_Item24;
            }
        }
        
        internal DataColumn CONV24Column {
            get {
                return this.m_Conv24;
            }
        }
        
        internal DataColumn ITEM25Column {
            get {
                return this.m_Item25;
            }
        }
        
        internal DataColumn CONV25Column {
            get {
                return this.m_Conv25;
            }
        }
        
        internal DataColumn ITEM26Column {
            get {
                return this.m_Item26;
            }
        }
        
        internal DataColumn CONV26Column {
            get {
                return this.m_Conv26;
            }
        }
        
        internal DataColumn ITEM27Column {
            get {
                return this.m_Item27;
            }
        }
        
        internal DataColumn CONV27Column {
            get {
                return this.m_Conv27;
            }
        }
        
        internal DataColumn ITEM28Column {
            get {
                return this.m_Item28;
            }
        }
        
        internal DataColumn CONV28Column {
            get {
                return this.m_Conv28;
            }
        }
        
        internal DataColumn ITEM29Column {
            get {
                return this.m_Item29;
            }
        }
        
        internal DataColumn CONV29Column {
            get {
                return this.m_Conv29;
            }
        }
        
        internal DataColumn ITEM30Column {
            get {
                return this.m_Item30;
            }
        }
        
        internal DataColumn CONV30Column {
            get {
                return this.m_Conv30;
            }
        }
        
        internal DataColumn ITEM31Column {
            get {
                return this.m_Item31;
            }
        }
        
        internal DataColumn CONV31Column {
            get {
                return this.m_Conv31;
            }
        }
        
        internal DataColumn ITEM32Column {
            get {
                return this.m_Item32;
            }
        }
        
        internal DataColumn CONV32Column {
            get {
                return this.m_Conv32;
            }
        }
        
        internal DataColumn ITEM33Column {
            get {
                return this.m_Item33;
            }
        }
        
        internal DataColumn CONV33Column {
            get {
                return this.m_Conv33;
            }
        }
        
        internal DataColumn ITEM34Column {
            get {
                return this.m_Item34;
            }
        }
        
        internal DataColumn CONV34Column {
            get {
                return this.m_Conv34;
            }
        }
        
        internal DataColumn ITEM35Column {
            get {
                return this.m_Item35;
            }
        }
        
        internal DataColumn CONV35Column {
            get {
                return this.m_Conv35;
            }
        }
        
        internal DataColumn ITEM36Column {
            get {
                return this.m_Item36;
            }
        }
        
        internal DataColumn CONV36Column {
            get {
                return this.m_Conv36;
            }
        }
        
        internal DataColumn ITEM37Column {
            get {
                return this.m_Item37;
            }
        }
        
        internal DataColumn CONV37Column {
            get {
                return this.m_Conv37;
            }
        }
        
        internal DataColumn ITEM38Column {
            get {
                return this.m_Item38;
            }
        }
        
        internal DataColumn CONV38Column {
            get {
                return this.m_Conv38;
            }
        }
        
        internal DataColumn ITEM39Column {
            get {
                return this.m_Item39;
            }
        }
        
        internal DataColumn CONV39Column {
            get {
                return this.m_Conv39;
            }
        }
        
        internal DataColumn ITEM40Column {
            get {
                return this.m_Item40;
            }
        }
        
        internal DataColumn CONV40Column {
            get {
                return this.m_Conv40;
            }
        }
        
        internal DataColumn ITEM41Column {
            get {
                return this.m_Item41;
            }
        }
        
        internal DataColumn CONV41Column {
            get {
                return this.m_Conv41;
            }
        }
        
        internal DataColumn ITEM42Column {
            get {
                return this.m_Item42;
            }
        }
        
        internal DataColumn CONV42Column {
            get {
                return this.m_Conv42;
            }
        }
        
        internal DataColumn ITEM43Column {
            get {
                return this.m_Item43;
            }
        }
        
        internal DataColumn CONV43Column {
            get {
                return this.m_Conv43;
            }
        }
        
        internal DataColumn ITEM44Column {
            get {
                return this.m_Item44;
            }
        }
        
        internal DataColumn CONV44Column {
            get {
                return this.m_Conv44;
            }
        }
        
        internal DataColumn ITEM45Column {
            get {
                return this.m_Item45;
            }
        }
        
        internal DataColumn CONV45Column {
            get {
                return this.m_Conv45;
            }
        }
        
        internal DataColumn ITEM46Column {
            get {
                return this.m_Item46;
            }
        }
        
        internal DataColumn CONV46Column {
            get {
                return this.m_Conv46;
            }
        }
        
        internal DataColumn ITEM47Column {
            get {
                return this.m_Item47;
            }
        }
        
        internal DataColumn CONV47Column {
            get {
                return this.m_Conv47;
            }
        }
        
        internal DataColumn ITEM48Column {
            get {
                return this.m_Item48;
            }
        }
        
        internal DataColumn CONV48Column {
            get {
                return this.m_Conv48;
            }
        }
        
        internal DataColumn ITEM49Column {
            get {
                return this.m_Item49;
            }
        }
        
        internal DataColumn CONV49Column {
            get {
                return this.m_Conv49;
            }
        }
        
        internal DataColumn ITEM50Column {
            get {
                return this.m_Item50;
            }
        }
        
        internal DataColumn CONV50Column {
            get {
                return this.m_Conv50;
            }
        }

        /// <summary>
        /// Count of rows in the table
        /// </summary>
        public int Count
        {
            get { return Rows.Count; }
        }
        

        /// <summary>
        /// This property returns the TsioRecordType for the data file
        /// </summary>
        public TsioRecordType RecordType
        {
            get { return TsioRecordType.Record; }
        }

        /// <summary>
        /// This property returns the physical record number for the EST data file
        /// </summary>
        public short RecordNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// This property returns the data file type
        /// </summary>
        public DataFileType FileType
        {
            get { return DataFileType.MiWinMeansData; }
        }
        
        private void InitializeComponent() {
            this.m_Wkpkg = new DataColumn("WKPKG", typeof(string), null);
            this.m_Oldwpkg = new DataColumn("OLDWPKG", typeof(string), null);
            this.m_Wkpseq = new DataColumn("WKPSEQ", typeof(ushort), null);
            this.m_Div = new DataColumn("DIV", typeof(bool), null);
            this.m_Wdesc = new DataColumn("WDESC", typeof(string), null);
            this.m_Wunit = new DataColumn("WUNIT", typeof(string), null);
            this.m_Wform = new DataColumn("WFORM", typeof(string), null);
            this.m_Item1 = new DataColumn("ITEM1", typeof(string), null);
            this.m_Conv1 = new DataColumn("CONV1", typeof(double), null);
            this.m_Item2 = new DataColumn("ITEM2", typeof(string), null);
            this.m_Conv2 = new DataColumn("CONV2", typeof(double), null);
            this.m_Item3 = new DataColumn("ITEM3", typeof(string), null);
            this.m_Conv3 = new DataColumn("CONV3", typeof(double), null);
            this.m_Item4 = new DataColumn("ITEM4", typeof(string), null);
            this.m_Conv4 = new DataColumn("CONV4", typeof(double), null);
            this.m_Item5 = new DataColumn("ITEM5", typeof(string), null);
            this.m_Conv5 = new DataColumn("CONV5", typeof(double), null);
            this.m_Item6 = new DataColumn("ITEM6", typeof(string), null);
            this.m_Conv6 = new DataColumn("CONV6", typeof(double), null);
            this.m_Item7 = new DataColumn("ITEM7", typeof(string), null);
            this.m_Conv7 = new DataColumn("CONV7", typeof(double), null);
            this.m_Item8 = new DataColumn("ITEM8", typeof(string), null);
            this.m_Conv8 = new DataColumn("CONV8", typeof(double), null);
            this.m_Item9 = new DataColumn("ITEM9", typeof(string), null);
            this.m_Conv9 = new DataColumn("CONV9", typeof(double), null);
            this.m_Item10 = new DataColumn("ITEM10", typeof(string), null);
            this.m_Conv10 = new DataColumn("CONV10", typeof(double), null);
            this.m_Item11 = new DataColumn("ITEM11", typeof(string), null);
            this.m_Conv11 = new DataColumn("CONV11", typeof(double), null);
            this.m_Item12 = new DataColumn("ITEM12", typeof(string), null);
            this.m_Conv12 = new DataColumn("CONV12", typeof(double), null);
            this.m_Item13 = new DataColumn("ITEM13", typeof(string), null);
            this.m_Conv13 = new DataColumn("CONV13", typeof(double), null);
            this.m_Item14 = new DataColumn("ITEM14", typeof(string), null);
            this.m_Conv14 = new DataColumn("CONV14", typeof(double), null);
            this.m_Item15 = new DataColumn("ITEM15", typeof(string), null);
            this.m_Conv15 = new DataColumn("CONV15", typeof(double), null);
            this.m_Item16 = new DataColumn("ITEM16", typeof(string), null);
            this.m_Conv16 = new DataColumn("CONV16", typeof(double), null);
            this.m_Item17 = new DataColumn("ITEM17", typeof(string), null);
            this.m_Conv17 = new DataColumn("CONV17", typeof(double), null);
            this.m_Item18 = new DataColumn("ITEM18", typeof(string), null);
            this.m_Conv18 = new DataColumn("CONV18", typeof(double), null);
            this.m_Item19 = new DataColumn("ITEM19", typeof(string), null);
            this.m_Conv19 = new DataColumn("CONV19", typeof(double), null);
            this.m_Item20 = new DataColumn("ITEM20", typeof(string), null);
            this.m_Conv20 = new DataColumn("CONV20", typeof(double), null);
            this.m_Item21 = new DataColumn("ITEM21", typeof(string), null);
            this.m_Conv21 = new DataColumn("CONV21", typeof(double), null);
            this.m_Item22 = new DataColumn("ITEM22", typeof(string), null);
            this.m_Conv22 = new DataColumn("CONV22", typeof(double), null);
            this.m_Item23 = new DataColumn("ITEM23", typeof(string), null);
            this.m_Conv23 = new DataColumn("CONV23", typeof(double), null);
            this.m_Item24 = new DataColumn("ITEM24", typeof(string), null);
            this.m_Conv24 = new DataColumn("CONV24", typeof(double), null);
            this.m_Item25 = new DataColumn("ITEM25", typeof(string), null);
            this.m_Conv25 = new DataColumn("CONV25", typeof(double), null);
            this.m_Item26 = new DataColumn("ITEM26", typeof(string), null);
            this.m_Conv26 = new DataColumn("CONV26", typeof(double), null);
            this.m_Item27 = new DataColumn("ITEM27", typeof(string), null);
            this.m_Conv27 = new DataColumn("CONV27", typeof(double), null);
            this.m_Item28 = new DataColumn("ITEM28", typeof(string), null);
            this.m_Conv28 = new DataColumn("CONV28", typeof(double), null);
            this.m_Item29 = new DataColumn("ITEM29", typeof(string), null);
            this.m_Conv29 = new DataColumn("CONV29", typeof(double), null);
            this.m_Item30 = new DataColumn("ITEM30", typeof(string), null);
            this.m_Conv30 = new DataColumn("CONV30", typeof(double), null);
            this.m_Item31 = new DataColumn("ITEM31", typeof(string), null);
            this.m_Conv31 = new DataColumn("CONV31", typeof(double), null);
            this.m_Item32 = new DataColumn("ITEM32", typeof(string), null);
            this.m_Conv32 = new DataColumn("CONV32", typeof(double), null);
            this.m_Item33 = new DataColumn("ITEM33", typeof(string), null);
            this.m_Conv33 = new DataColumn("CONV33", typeof(double), null);
            this.m_Item34 = new DataColumn("ITEM34", typeof(string), null);
            this.m_Conv34 = new DataColumn("CONV34", typeof(double), null);
            this.m_Item35 = new DataColumn("ITEM35", typeof(string), null);
            this.m_Conv35 = new DataColumn("CONV35", typeof(double), null);
            this.m_Item36 = new DataColumn("ITEM36", typeof(string), null);
            this.m_Conv36 = new DataColumn("CONV36", typeof(double), null);
            this.m_Item37 = new DataColumn("ITEM37", typeof(string), null);
            this.m_Conv37 = new DataColumn("CONV37", typeof(double), null);
            this.m_Item38 = new DataColumn("ITEM38", typeof(string), null);
            this.m_Conv38 = new DataColumn("CONV38", typeof(double), null);
            this.m_Item39 = new DataColumn("ITEM39", typeof(string), null);
            this.m_Conv39 = new DataColumn("CONV39", typeof(double), null);
            this.m_Item40 = new DataColumn("ITEM40", typeof(string), null);
            this.m_Conv40 = new DataColumn("CONV40", typeof(double), null);
            this.m_Item41 = new DataColumn("ITEM41", typeof(string), null);
            this.m_Conv41 = new DataColumn("CONV41", typeof(double), null);
            this.m_Item42 = new DataColumn("ITEM42", typeof(string), null);
            this.m_Conv42 = new DataColumn("CONV42", typeof(double), null);
            this.m_Item43 = new DataColumn("ITEM43", typeof(string), null);
            this.m_Conv43 = new DataColumn("CONV43", typeof(double), null);
            this.m_Item44 = new DataColumn("ITEM44", typeof(string), null);
            this.m_Conv44 = new DataColumn("CONV44", typeof(double), null);
            this.m_Item45 = new DataColumn("ITEM45", typeof(string), null);
            this.m_Conv45 = new DataColumn("CONV45", typeof(double), null);
            this.m_Item46 = new DataColumn("ITEM46", typeof(string), null);
            this.m_Conv46 = new DataColumn("CONV46", typeof(double), null);
            this.m_Item47 = new DataColumn("ITEM47", typeof(string), null);
            this.m_Conv47 = new DataColumn("CONV47", typeof(double), null);
            this.m_Item48 = new DataColumn("ITEM48", typeof(string), null);
            this.m_Conv48 = new DataColumn("CONV48", typeof(double), null);
            this.m_Item49 = new DataColumn("ITEM49", typeof(string), null);
            this.m_Conv49 = new DataColumn("CONV49", typeof(double), null);
            this.m_Item50 = new DataColumn("ITEM50", typeof(string), null);
            this.m_Conv50 = new DataColumn("CONV50", typeof(double), null);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Wkpkg);
			UniqueConstraint constraint1 = new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[] {
							this.m_Wkpkg}, false);
			this.Constraints.Add(constraint1);
			this.m_Wkpkg.AllowDBNull = false;
			this.m_Wkpkg.Unique = true;
			this.m_Wkpkg.MaxLength = 12;
            this.Columns.Add(this.m_Oldwpkg);
			this.m_Oldwpkg.AllowDBNull = true;
			this.m_Oldwpkg.Unique = false;
			this.m_Oldwpkg.MaxLength = 10;
            this.Columns.Add(this.m_Wkpseq);
			this.m_Wkpseq.AllowDBNull = true;
			this.m_Wkpseq.Unique = false;
			this.m_Wkpseq.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Div);
			this.m_Div.AllowDBNull = true;
			this.m_Div.Unique = false;
			this.m_Div.DefaultValue = false;
            this.Columns.Add(this.m_Wdesc);
			this.m_Wdesc.AllowDBNull = true;
			this.m_Wdesc.Unique = false;
			this.m_Wdesc.MaxLength = 40;
            this.Columns.Add(this.m_Wunit);
			this.m_Wunit.AllowDBNull = true;
			this.m_Wunit.Unique = false;
			this.m_Wunit.MaxLength = 4;
            this.Columns.Add(this.m_Wform);
			this.m_Wform.AllowDBNull = true;
			this.m_Wform.Unique = false;
			this.m_Wform.MaxLength = 20;
            this.Columns.Add(this.m_Item1);
			this.m_Item1.AllowDBNull = true;
			this.m_Item1.Unique = false;
			this.m_Item1.MaxLength = 12;
            this.Columns.Add(this.m_Conv1);
			this.m_Conv1.AllowDBNull = true;
			this.m_Conv1.Unique = false;
			this.m_Conv1.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item2);
			this.m_Item2.AllowDBNull = true;
			this.m_Item2.Unique = false;
			this.m_Item2.MaxLength = 12;
            this.Columns.Add(this.m_Conv2);
			this.m_Conv2.AllowDBNull = true;
			this.m_Conv2.Unique = false;
			this.m_Conv2.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item3);
			this.m_Item3.AllowDBNull = true;
			this.m_Item3.Unique = false;
			this.m_Item3.MaxLength = 12;
            this.Columns.Add(this.m_Conv3);
			this.m_Conv3.AllowDBNull = true;
			this.m_Conv3.Unique = false;
			this.m_Conv3.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item4);
			this.m_Item4.AllowDBNull = true;
			this.m_Item4.Unique = false;
			this.m_Item4.MaxLength = 12;
            this.Columns.Add(this.m_Conv4);
			this.m_Conv4.AllowDBNull = true;
			this.m_Conv4.Unique = false;
			this.m_Conv4.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item5);
			this.m_Item5.AllowDBNull = true;
			this.m_Item5.Unique = false;
			this.m_Item5.MaxLength = 12;
            this.Columns.Add(this.m_Conv5);
			this.m_Conv5.AllowDBNull = true;
			this.m_Conv5.Unique = false;
			this.m_Conv5.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item6);
			this.m_Item6.AllowDBNull = true;
			this.m_Item6.Unique = false;
			this.m_Item6.MaxLength = 12;
            this.Columns.Add(this.m_Conv6);
			this.m_Conv6.AllowDBNull = true;
			this.m_Conv6.Unique = false;
			this.m_Conv6.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item7);
			this.m_Item7.AllowDBNull = true;
			this.m_Item7.Unique = false;
			this.m_Item7.MaxLength = 12;
            this.Columns.Add(this.m_Conv7);
			this.m_Conv7.AllowDBNull = true;
			this.m_Conv7.Unique = false;
			this.m_Conv7.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item8);
			this.m_Item8.AllowDBNull = true;
			this.m_Item8.Unique = false;
			this.m_Item8.MaxLength = 12;
            this.Columns.Add(this.m_Conv8);
			this.m_Conv8.AllowDBNull = true;
			this.m_Conv8.Unique = false;
			this.m_Conv8.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item9);
			this.m_Item9.AllowDBNull = true;
			this.m_Item9.Unique = false;
			this.m_Item9.MaxLength = 12;
            this.Columns.Add(this.m_Conv9);
			this.m_Conv9.AllowDBNull = true;
			this.m_Conv9.Unique = false;
			this.m_Conv9.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item10);
			this.m_Item10.AllowDBNull = true;
			this.m_Item10.Unique = false;
			this.m_Item10.MaxLength = 12;
            this.Columns.Add(this.m_Conv10);
			this.m_Conv10.AllowDBNull = true;
			this.m_Conv10.Unique = false;
			this.m_Conv10.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item11);
			this.m_Item11.AllowDBNull = true;
			this.m_Item11.Unique = false;
			this.m_Item11.MaxLength = 12;
            this.Columns.Add(this.m_Conv11);
			this.m_Conv11.AllowDBNull = true;
			this.m_Conv11.Unique = false;
			this.m_Conv11.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item12);
			this.m_Item12.AllowDBNull = true;
			this.m_Item12.Unique = false;
			this.m_Item12.MaxLength = 12;
            this.Columns.Add(this.m_Conv12);
			this.m_Conv12.AllowDBNull = true;
			this.m_Conv12.Unique = false;
			this.m_Conv12.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item13);
			this.m_Item13.AllowDBNull = true;
			this.m_Item13.Unique = false;
			this.m_Item13.MaxLength = 12;
            this.Columns.Add(this.m_Conv13);
			this.m_Conv13.AllowDBNull = true;
			this.m_Conv13.Unique = false;
			this.m_Conv13.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item14);
			this.m_Item14.AllowDBNull = true;
			this.m_Item14.Unique = false;
			this.m_Item14.MaxLength = 12;
            this.Columns.Add(this.m_Conv14);
			this.m_Conv14.AllowDBNull = true;
			this.m_Conv14.Unique = false;
			this.m_Conv14.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item15);
			this.m_Item15.AllowDBNull = true;
			this.m_Item15.Unique = false;
			this.m_Item15.MaxLength = 12;
            this.Columns.Add(this.m_Conv15);
			this.m_Conv15.AllowDBNull = true;
			this.m_Conv15.Unique = false;
			this.m_Conv15.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item16);
			this.m_Item16.AllowDBNull = true;
			this.m_Item16.Unique = false;
			this.m_Item16.MaxLength = 12;
            this.Columns.Add(this.m_Conv16);
			this.m_Conv16.AllowDBNull = true;
			this.m_Conv16.Unique = false;
			this.m_Conv16.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item17);
			this.m_Item17.AllowDBNull = true;
			this.m_Item17.Unique = false;
			this.m_Item17.MaxLength = 12;
            this.Columns.Add(this.m_Conv17);
			this.m_Conv17.AllowDBNull = true;
			this.m_Conv17.Unique = false;
			this.m_Conv17.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item18);
			this.m_Item18.AllowDBNull = true;
			this.m_Item18.Unique = false;
			this.m_Item18.MaxLength = 12;
            this.Columns.Add(this.m_Conv18);
			this.m_Conv18.AllowDBNull = true;
			this.m_Conv18.Unique = false;
			this.m_Conv18.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item19);
			this.m_Item19.AllowDBNull = true;
			this.m_Item19.Unique = false;
			this.m_Item19.MaxLength = 12;
            this.Columns.Add(this.m_Conv19);
			this.m_Conv19.AllowDBNull = true;
			this.m_Conv19.Unique = false;
			this.m_Conv19.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item20);
			this.m_Item20.AllowDBNull = true;
			this.m_Item20.Unique = false;
			this.m_Item20.MaxLength = 12;
            this.Columns.Add(this.m_Conv20);
			this.m_Conv20.AllowDBNull = true;
			this.m_Conv20.Unique = false;
			this.m_Conv20.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item21);
			this.m_Item21.AllowDBNull = true;
			this.m_Item21.Unique = false;
			this.m_Item21.MaxLength = 12;
            this.Columns.Add(this.m_Conv21);
			this.m_Conv21.AllowDBNull = true;
			this.m_Conv21.Unique = false;
			this.m_Conv21.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item22);
			this.m_Item22.AllowDBNull = true;
			this.m_Item22.Unique = false;
			this.m_Item22.MaxLength = 12;
            this.Columns.Add(this.m_Conv22);
			this.m_Conv22.AllowDBNull = true;
			this.m_Conv22.Unique = false;
			this.m_Conv22.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item23);
			this.m_Item23.AllowDBNull = true;
			this.m_Item23.Unique = false;
			this.m_Item23.MaxLength = 12;
            this.Columns.Add(this.m_Conv23);
			this.m_Conv23.AllowDBNull = true;
			this.m_Conv23.Unique = false;
			this.m_Conv23.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item24);
			this.m_Item24.AllowDBNull = true;
			this.m_Item24.Unique = false;
			this.m_Item24.MaxLength = 12;
            this.Columns.Add(this.m_Conv24);
			this.m_Conv24.AllowDBNull = true;
			this.m_Conv24.Unique = false;
			this.m_Conv24.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item25);
			this.m_Item25.AllowDBNull = true;
			this.m_Item25.Unique = false;
			this.m_Item25.MaxLength = 12;
            this.Columns.Add(this.m_Conv25);
			this.m_Conv25.AllowDBNull = true;
			this.m_Conv25.Unique = false;
			this.m_Conv25.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item26);
			this.m_Item26.AllowDBNull = true;
			this.m_Item26.Unique = false;
			this.m_Item26.MaxLength = 12;
            this.Columns.Add(this.m_Conv26);
			this.m_Conv26.AllowDBNull = true;
			this.m_Conv26.Unique = false;
			this.m_Conv26.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item27);
			this.m_Item27.AllowDBNull = true;
			this.m_Item27.Unique = false;
			this.m_Item27.MaxLength = 12;
            this.Columns.Add(this.m_Conv27);
			this.m_Conv27.AllowDBNull = true;
			this.m_Conv27.Unique = false;
			this.m_Conv27.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item28);
			this.m_Item28.AllowDBNull = true;
			this.m_Item28.Unique = false;
			this.m_Item28.MaxLength = 12;
            this.Columns.Add(this.m_Conv28);
			this.m_Conv28.AllowDBNull = true;
			this.m_Conv28.Unique = false;
			this.m_Conv28.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item29);
			this.m_Item29.AllowDBNull = true;
			this.m_Item29.Unique = false;
			this.m_Item29.MaxLength = 12;
            this.Columns.Add(this.m_Conv29);
			this.m_Conv29.AllowDBNull = true;
			this.m_Conv29.Unique = false;
			this.m_Conv29.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item30);
			this.m_Item30.AllowDBNull = true;
			this.m_Item30.Unique = false;
			this.m_Item30.MaxLength = 12;
            this.Columns.Add(this.m_Conv30);
			this.m_Conv30.AllowDBNull = true;
			this.m_Conv30.Unique = false;
			this.m_Conv30.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item31);
			this.m_Item31.AllowDBNull = true;
			this.m_Item31.Unique = false;
			this.m_Item31.MaxLength = 12;
            this.Columns.Add(this.m_Conv31);
			this.m_Conv31.AllowDBNull = true;
			this.m_Conv31.Unique = false;
			this.m_Conv31.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item32);
			this.m_Item32.AllowDBNull = true;
			this.m_Item32.Unique = false;
			this.m_Item32.MaxLength = 12;
            this.Columns.Add(this.m_Conv32);
			this.m_Conv32.AllowDBNull = true;
			this.m_Conv32.Unique = false;
			this.m_Conv32.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item33);
			this.m_Item33.AllowDBNull = true;
			this.m_Item33.Unique = false;
			this.m_Item33.MaxLength = 12;
            this.Columns.Add(this.m_Conv33);
			this.m_Conv33.AllowDBNull = true;
			this.m_Conv33.Unique = false;
			this.m_Conv33.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item34);
			this.m_Item34.AllowDBNull = true;
			this.m_Item34.Unique = false;
			this.m_Item34.MaxLength = 12;
            this.Columns.Add(this.m_Conv34);
			this.m_Conv34.AllowDBNull = true;
			this.m_Conv34.Unique = false;
			this.m_Conv34.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item35);
			this.m_Item35.AllowDBNull = true;
			this.m_Item35.Unique = false;
			this.m_Item35.MaxLength = 12;
            this.Columns.Add(this.m_Conv35);
			this.m_Conv35.AllowDBNull = true;
			this.m_Conv35.Unique = false;
			this.m_Conv35.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item36);
			this.m_Item36.AllowDBNull = true;
			this.m_Item36.Unique = false;
			this.m_Item36.MaxLength = 12;
            this.Columns.Add(this.m_Conv36);
			this.m_Conv36.AllowDBNull = true;
			this.m_Conv36.Unique = false;
			this.m_Conv36.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item37);
			this.m_Item37.AllowDBNull = true;
			this.m_Item37.Unique = false;
			this.m_Item37.MaxLength = 12;
            this.Columns.Add(this.m_Conv37);
			this.m_Conv37.AllowDBNull = true;
			this.m_Conv37.Unique = false;
			this.m_Conv37.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item38);
			this.m_Item38.AllowDBNull = true;
			this.m_Item38.Unique = false;
			this.m_Item38.MaxLength = 12;
            this.Columns.Add(this.m_Conv38);
			this.m_Conv38.AllowDBNull = true;
			this.m_Conv38.Unique = false;
			this.m_Conv38.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item39);
			this.m_Item39.AllowDBNull = true;
			this.m_Item39.Unique = false;
			this.m_Item39.MaxLength = 12;
            this.Columns.Add(this.m_Conv39);
			this.m_Conv39.AllowDBNull = true;
			this.m_Conv39.Unique = false;
			this.m_Conv39.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item40);
			this.m_Item40.AllowDBNull = true;
			this.m_Item40.Unique = false;
			this.m_Item40.MaxLength = 12;
            this.Columns.Add(this.m_Conv40);
			this.m_Conv40.AllowDBNull = true;
			this.m_Conv40.Unique = false;
			this.m_Conv40.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item41);
			this.m_Item41.AllowDBNull = true;
			this.m_Item41.Unique = false;
			this.m_Item41.MaxLength = 12;
            this.Columns.Add(this.m_Conv41);
			this.m_Conv41.AllowDBNull = true;
			this.m_Conv41.Unique = false;
			this.m_Conv41.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item42);
			this.m_Item42.AllowDBNull = true;
			this.m_Item42.Unique = false;
			this.m_Item42.MaxLength = 12;
            this.Columns.Add(this.m_Conv42);
			this.m_Conv42.AllowDBNull = true;
			this.m_Conv42.Unique = false;
			this.m_Conv42.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item43);
			this.m_Item43.AllowDBNull = true;
			this.m_Item43.Unique = false;
			this.m_Item43.MaxLength = 12;
            this.Columns.Add(this.m_Conv43);
			this.m_Conv43.AllowDBNull = true;
			this.m_Conv43.Unique = false;
			this.m_Conv43.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item44);
			this.m_Item44.AllowDBNull = true;
			this.m_Item44.Unique = false;
			this.m_Item44.MaxLength = 12;
            this.Columns.Add(this.m_Conv44);
			this.m_Conv44.AllowDBNull = true;
			this.m_Conv44.Unique = false;
			this.m_Conv44.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item45);
			this.m_Item45.AllowDBNull = true;
			this.m_Item45.Unique = false;
			this.m_Item45.MaxLength = 12;
            this.Columns.Add(this.m_Conv45);
			this.m_Conv45.AllowDBNull = true;
			this.m_Conv45.Unique = false;
			this.m_Conv45.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item46);
			this.m_Item46.AllowDBNull = true;
			this.m_Item46.Unique = false;
			this.m_Item46.MaxLength = 12;
            this.Columns.Add(this.m_Conv46);
			this.m_Conv46.AllowDBNull = true;
			this.m_Conv46.Unique = false;
			this.m_Conv46.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item47);
			this.m_Item47.AllowDBNull = true;
			this.m_Item47.Unique = false;
			this.m_Item47.MaxLength = 12;
            this.Columns.Add(this.m_Conv47);
			this.m_Conv47.AllowDBNull = true;
			this.m_Conv47.Unique = false;
			this.m_Conv47.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item48);
			this.m_Item48.AllowDBNull = true;
			this.m_Item48.Unique = false;
			this.m_Item48.MaxLength = 12;
            this.Columns.Add(this.m_Conv48);
			this.m_Conv48.AllowDBNull = true;
			this.m_Conv48.Unique = false;
			this.m_Conv48.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item49);
			this.m_Item49.AllowDBNull = true;
			this.m_Item49.Unique = false;
			this.m_Item49.MaxLength = 12;
            this.Columns.Add(this.m_Conv49);
			this.m_Conv49.AllowDBNull = true;
			this.m_Conv49.Unique = false;
			this.m_Conv49.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Item50);
			this.m_Item50.AllowDBNull = true;
			this.m_Item50.Unique = false;
			this.m_Item50.MaxLength = 12;
            this.Columns.Add(this.m_Conv50);
			this.m_Conv50.AllowDBNull = true;
			this.m_Conv50.Unique = false;
			this.m_Conv50.DefaultValue = ((double)(0));
        }
        
        internal void InitVars() {
            this.m_Wkpkg = base.Columns["WKPKG"];
            this.m_Oldwpkg = base.Columns["OLDWPKG"];
            this.m_Wkpseq = base.Columns["WKPSEQ"];
            this.m_Div = base.Columns["DIV"];
            this.m_Wdesc = base.Columns["WDESC"];
            this.m_Wunit = base.Columns["WUNIT"];
            this.m_Wform = base.Columns["WFORM"];
            this.m_Item1 = base.Columns["ITEM1"];
            this.m_Conv1 = base.Columns["CONV1"];
            this.m_Item2 = base.Columns["ITEM2"];
            this.m_Conv2 = base.Columns["CONV2"];
            this.m_Item3 = base.Columns["ITEM3"];
            this.m_Conv3 = base.Columns["CONV3"];
            this.m_Item4 = base.Columns["ITEM4"];
            this.m_Conv4 = base.Columns["CONV4"];
            this.m_Item5 = base.Columns["ITEM5"];
            this.m_Conv5 = base.Columns["CONV5"];
            this.m_Item6 = base.Columns["ITEM6"];
            this.m_Conv6 = base.Columns["CONV6"];
            this.m_Item7 = base.Columns["ITEM7"];
            this.m_Conv7 = base.Columns["CONV7"];
            this.m_Item8 = base.Columns["ITEM8"];
            this.m_Conv8 = base.Columns["CONV8"];
            this.m_Item9 = base.Columns["ITEM9"];
            this.m_Conv9 = base.Columns["CONV9"];
            this.m_Item10 = base.Columns["ITEM10"];
            this.m_Conv10 = base.Columns["CONV10"];
            this.m_Item11 = base.Columns["ITEM11"];
            this.m_Conv11 = base.Columns["CONV11"];
            this.m_Item12 = base.Columns["ITEM12"];
            this.m_Conv12 = base.Columns["CONV12"];
            this.m_Item13 = base.Columns["ITEM13"];
            this.m_Conv13 = base.Columns["CONV13"];
            this.m_Item14 = base.Columns["ITEM14"];
            this.m_Conv14 = base.Columns["CONV14"];
            this.m_Item15 = base.Columns["ITEM15"];
            this.m_Conv15 = base.Columns["CONV15"];
            this.m_Item16 = base.Columns["ITEM16"];
            this.m_Conv16 = base.Columns["CONV16"];
            this.m_Item17 = base.Columns["ITEM17"];
            this.m_Conv17 = base.Columns["CONV17"];
            this.m_Item18 = base.Columns["ITEM18"];
            this.m_Conv18 = base.Columns["CONV18"];
            this.m_Item19 = base.Columns["ITEM19"];
            this.m_Conv19 = base.Columns["CONV19"];
            this.m_Item20 = base.Columns["ITEM20"];
            this.m_Conv20 = base.Columns["CONV20"];
            this.m_Item21 = base.Columns["ITEM21"];
            this.m_Conv21 = base.Columns["CONV21"];
            this.m_Item22 = base.Columns["ITEM22"];
            this.m_Conv22 = base.Columns["CONV22"];
            this.m_Item23 = base.Columns["ITEM23"];
            this.m_Conv23 = base.Columns["CONV23"];
            this.m_Item24 = base.Columns["ITEM24"];
            this.m_Conv24 = base.Columns["CONV24"];
            this.m_Item25 = base.Columns["ITEM25"];
            this.m_Conv25 = base.Columns["CONV25"];
            this.m_Item26 = base.Columns["ITEM26"];
            this.m_Conv26 = base.Columns["CONV26"];
            this.m_Item27 = base.Columns["ITEM27"];
            this.m_Conv27 = base.Columns["CONV27"];
            this.m_Item28 = base.Columns["ITEM28"];
            this.m_Conv28 = base.Columns["CONV28"];
            this.m_Item29 = base.Columns["ITEM29"];
            this.m_Conv29 = base.Columns["CONV29"];
            this.m_Item30 = base.Columns["ITEM30"];
            this.m_Conv30 = base.Columns["CONV30"];
            this.m_Item31 = base.Columns["ITEM31"];
            this.m_Conv31 = base.Columns["CONV31"];
            this.m_Item32 = base.Columns["ITEM32"];
            this.m_Conv32 = base.Columns["CONV32"];
            this.m_Item33 = base.Columns["ITEM33"];
            this.m_Conv33 = base.Columns["CONV33"];
            this.m_Item34 = base.Columns["ITEM34"];
            this.m_Conv34 = base.Columns["CONV34"];
            this.m_Item35 = base.Columns["ITEM35"];
            this.m_Conv35 = base.Columns["CONV35"];
            this.m_Item36 = base.Columns["ITEM36"];
            this.m_Conv36 = base.Columns["CONV36"];
            this.m_Item37 = base.Columns["ITEM37"];
            this.m_Conv37 = base.Columns["CONV37"];
            this.m_Item38 = base.Columns["ITEM38"];
            this.m_Conv38 = base.Columns["CONV38"];
            this.m_Item39 = base.Columns["ITEM39"];
            this.m_Conv39 = base.Columns["CONV39"];
            this.m_Item40 = base.Columns["ITEM40"];
            this.m_Conv40 = base.Columns["CONV40"];
            this.m_Item41 = base.Columns["ITEM41"];
            this.m_Conv41 = base.Columns["CONV41"];
            this.m_Item42 = base.Columns["ITEM42"];
            this.m_Conv42 = base.Columns["CONV42"];
            this.m_Item43 = base.Columns["ITEM43"];
            this.m_Conv43 = base.Columns["CONV43"];
            this.m_Item44 = base.Columns["ITEM44"];
            this.m_Conv44 = base.Columns["CONV44"];
            this.m_Item45 = base.Columns["ITEM45"];
            this.m_Conv45 = base.Columns["CONV45"];
            this.m_Item46 = base.Columns["ITEM46"];
            this.m_Conv46 = base.Columns["CONV46"];
            this.m_Item47 = base.Columns["ITEM47"];
            this.m_Conv47 = base.Columns["CONV47"];
            this.m_Item48 = base.Columns["ITEM48"];
            this.m_Conv48 = base.Columns["CONV48"];
            this.m_Item49 = base.Columns["ITEM49"];
            this.m_Conv49 = base.Columns["CONV49"];
            this.m_Item50 = base.Columns["ITEM50"];
            this.m_Conv50 = base.Columns["CONV50"];
        }
        
        protected override DataTable CreateInstance() {
            return new MimWorkpackageDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MimWorkpackageDataTable cln = ((MimWorkpackageDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WorkpackageRowChanged != null)) {
                this.WorkpackageRowChanged(this, new WorkpackageRowChangeEvent(((WorkpackageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WorkpackageRowChanging != null)) {
                this.WorkpackageRowChanging(this, new WorkpackageRowChangeEvent(((WorkpackageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WorkpackageRowDeleted != null)) {
                this.WorkpackageRowDeleted(this, new WorkpackageRowChangeEvent(((WorkpackageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WorkpackageRowDeleting != null)) {
                this.WorkpackageRowDeleting(this, new WorkpackageRowChangeEvent(((WorkpackageRow)(e.Row)), e.Action));
            }
        }
        
        public WorkpackageRow NewWorkpackageRow() {
            return ((WorkpackageRow)(this.NewRow()));
        }

        public WorkpackageRow AddWorkpackageRow(string wkpkg) {			
            WorkpackageRow rowWorkpackageRow = ((WorkpackageRow)(this.NewRow()));
            rowWorkpackageRow.Wkpkg = wkpkg;
            this.Rows.Add(rowWorkpackageRow);
            return rowWorkpackageRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new WorkpackageRow(builder);
        }
        
        protected override Type GetRowType() {
            return typeof(WorkpackageRow);
        }
        
        public void AddWorkpackageRow(WorkpackageRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveWorkpackageRow(WorkpackageRow row) {
            this.Rows.Remove(row);
        }

        public WorkpackageRow FindByWkpkg(string wkpkg) {
            return ((WorkpackageRow)(this.Rows.Find(new object[] {
                        wkpkg})));
        }

        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WorkpackageRow : DataRow {
            
            private MimWorkpackageDataTable tableMimWorkpackageDataTable;
            
            internal WorkpackageRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimWorkpackageDataTable = ((MimWorkpackageDataTable)(this.Table));
            }
            
            public string Wkpkg {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.WKPKGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WKPKGColumn\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.WKPKGColumn] = value;
                }
            }
            
            public string Oldwpkg {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.OLDWPKGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OLDWPKGColumn\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.OLDWPKGColumn] = value;
                }
            }
            
            public ushort Wkpseq {
                get {
                    try {
						return ((ushort)(this[this.tableMimWorkpackageDataTable.WKPSEQColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WKPSEQColumn\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.WKPSEQColumn] = value;
                }
            }
            
            public bool Div {
                get {
                    try {
						return ((bool)(this[this.tableMimWorkpackageDataTable.DIVColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIVColumn\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.DIVColumn] = value;
                }
            }
            
            public string Wdesc {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.WDESCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WDESCColumn\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.WDESCColumn] = value;
                }
            }
            
            public string Wunit {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.WUNITColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WUNITColumn\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.WUNITColumn] = value;
                }
            }
            
            public string Wform {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.WFORMColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WFORMColumn\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.WFORMColumn] = value;
                }
            }
            
            public string Item1 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM1Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM1Column] = value;
                }
            }
            
            public double Conv1 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV1Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV1Column] = value;
                }
            }
            
            public string Item2 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM2Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM2Column] = value;
                }
            }
            
            public double Conv2 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV2Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV2Column] = value;
                }
            }
            
            public string Item3 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM3Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM3Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM3Column] = value;
                }
            }
            
            public double Conv3 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV3Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV3Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV3Column] = value;
                }
            }
            
            public string Item4 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM4Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM4Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM4Column] = value;
                }
            }
            
            public double Conv4 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV4Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV4Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV4Column] = value;
                }
            }
            
            public string Item5 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM5Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM5Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM5Column] = value;
                }
            }
            
            public double Conv5 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV5Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV5Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV5Column] = value;
                }
            }
            
            public string Item6 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM6Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM6Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM6Column] = value;
                }
            }
            
            public double Conv6 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV6Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV6Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV6Column] = value;
                }
            }
            
            public string Item7 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM7Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM7Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM7Column] = value;
                }
            }
            
            public double Conv7 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV7Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV7Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV7Column] = value;
                }
            }
            
            public string Item8 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM8Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM8Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM8Column] = value;
                }
            }
            
            public double Conv8 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV8Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV8Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV8Column] = value;
                }
            }
            
            public string Item9 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM9Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM9Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM9Column] = value;
                }
            }
            
            public double Conv9 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV9Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV9Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV9Column] = value;
                }
            }
            
            public string Item10 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM10Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM10Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM10Column] = value;
                }
            }
            
            public double Conv10 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV10Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV10Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV10Column] = value;
                }
            }
            
            public string Item11 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM11Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM11Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM11Column] = value;
                }
            }
            
            public double Conv11 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV11Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV11Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV11Column] = value;
                }
            }
            
            public string Item12 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM12Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM12Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM12Column] = value;
                }
            }
            
            public double Conv12 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV12Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV12Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV12Column] = value;
                }
            }
            
            public string Item13 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM13Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM13Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM13Column] = value;
                }
            }
            
            public double Conv13 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV13Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV13Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV13Column] = value;
                }
            }
            
            public string Item14 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM14Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM14Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM14Column] = value;
                }
            }
            
            public double Conv14 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV14Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV14Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV14Column] = value;
                }
            }
            
            public string Item15 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM15Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM15Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM15Column] = value;
                }
            }
            
            public double Conv15 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV15Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV15Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV15Column] = value;
                }
            }
            
            public string Item16 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM16Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM16Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM16Column] = value;
                }
            }
            
            public double Conv16 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV16Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV16Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV16Column] = value;
                }
            }
            
            public string Item17 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM17Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM17Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM17Column] = value;
                }
            }
            
            public double Conv17 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV17Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV17Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV17Column] = value;
                }
            }
            
            public string Item18 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM18Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM18Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM18Column] = value;
                }
            }
            
            public double Conv18 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV18Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV18Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV18Column] = value;
                }
            }
            
            public string Item19 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM19Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM19Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM19Column] = value;
                }
            }
            
            public double Conv19 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV19Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV19Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV19Column] = value;
                }
            }
            
            public string Item20 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM20Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM20Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM20Column] = value;
                }
            }
            
            public double Conv20 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV20Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV20Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV20Column] = value;
                }
            }
            
            public string Item21 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM21Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM21Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM21Column] = value;
                }
            }
            
            public double Conv21 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV21Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV21Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV21Column] = value;
                }
            }
            
            public string Item22 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM22Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM22Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM22Column] = value;
                }
            }
            
            public double Conv22 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV22Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV22Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV22Column] = value;
                }
            }
            
            public string Item23 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM23Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM23Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM23Column] = value;
                }
            }
            
            public double Conv23 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV23Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV23Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV23Column] = value;
                }
            }
            
            public string Item24 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM24Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM24Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM24Column] = value;
                }
            }
            
            public double Conv24 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV24Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV24Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV24Column] = value;
                }
            }
            
            public string Item25 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM25Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM25Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM25Column] = value;
                }
            }
            
            public double Conv25 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV25Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV25Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV25Column] = value;
                }
            }
            
            public string Item26 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM26Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM26Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM26Column] = value;
                }
            }
            
            public double Conv26 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV26Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV26Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV26Column] = value;
                }
            }
            
            public string Item27 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM27Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM27Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM27Column] = value;
                }
            }
            
            public double Conv27 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV27Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV27Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV27Column] = value;
                }
            }
            
            public string Item28 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM28Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM28Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM28Column] = value;
                }
            }
            
            public double Conv28 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV28Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV28Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV28Column] = value;
                }
            }
            
            public string Item29 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM29Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM29Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM29Column] = value;
                }
            }
            
            public double Conv29 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV29Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV29Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV29Column] = value;
                }
            }
            
            public string Item30 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM30Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM30Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM30Column] = value;
                }
            }
            
            public double Conv30 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV30Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV30Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV30Column] = value;
                }
            }
            
            public string Item31 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM31Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM31Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM31Column] = value;
                }
            }
            
            public double Conv31 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV31Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV31Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV31Column] = value;
                }
            }
            
            public string Item32 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM32Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM32Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM32Column] = value;
                }
            }
            
            public double Conv32 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV32Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV32Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV32Column] = value;
                }
            }
            
            public string Item33 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM33Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM33Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM33Column] = value;
                }
            }
            
            public double Conv33 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV33Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV33Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV33Column] = value;
                }
            }
            
            public string Item34 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM34Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM34Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM34Column] = value;
                }
            }
            
            public double Conv34 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV34Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV34Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV34Column] = value;
                }
            }
            
            public string Item35 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM35Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM35Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM35Column] = value;
                }
            }
            
            public double Conv35 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV35Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV35Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV35Column] = value;
                }
            }
            
            public string Item36 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM36Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM36Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM36Column] = value;
                }
            }
            
            public double Conv36 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV36Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV36Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV36Column] = value;
                }
            }
            
            public string Item37 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM37Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM37Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM37Column] = value;
                }
            }
            
            public double Conv37 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV37Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV37Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV37Column] = value;
                }
            }
            
            public string Item38 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM38Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM38Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM38Column] = value;
                }
            }
            
            public double Conv38 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV38Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV38Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV38Column] = value;
                }
            }
            
            public string Item39 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM39Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM39Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM39Column] = value;
                }
            }
            
            public double Conv39 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV39Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV39Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV39Column] = value;
                }
            }
            
            public string Item40 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM40Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM40Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM40Column] = value;
                }
            }
            
            public double Conv40 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV40Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV40Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV40Column] = value;
                }
            }
            
            public string Item41 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM41Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM41Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM41Column] = value;
                }
            }
            
            public double Conv41 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV41Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV41Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV41Column] = value;
                }
            }
            
            public string Item42 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM42Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM42Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM42Column] = value;
                }
            }
            
            public double Conv42 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV42Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV42Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV42Column] = value;
                }
            }
            
            public string Item43 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM43Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM43Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM43Column] = value;
                }
            }
            
            public double Conv43 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV43Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV43Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV43Column] = value;
                }
            }
            
            public string Item44 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM44Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM44Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM44Column] = value;
                }
            }
            
            public double Conv44 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV44Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV44Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV44Column] = value;
                }
            }
            
            public string Item45 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM45Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM45Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM45Column] = value;
                }
            }
            
            public double Conv45 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV45Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV45Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV45Column] = value;
                }
            }
            
            public string Item46 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM46Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM46Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM46Column] = value;
                }
            }
            
            public double Conv46 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV46Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV46Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV46Column] = value;
                }
            }
            
            public string Item47 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM47Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM47Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM47Column] = value;
                }
            }
            
            public double Conv47 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV47Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV47Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV47Column] = value;
                }
            }
            
            public string Item48 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM48Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM48Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM48Column] = value;
                }
            }
            
            public double Conv48 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV48Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV48Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV48Column] = value;
                }
            }
            
            public string Item49 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM49Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM49Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM49Column] = value;
                }
            }
            
            public double Conv49 {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV49Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV49Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV49Column] = value;
                }
            }
            
            public string Item50 {
                get {
                    try {
						return ((string)(this[this.tableMimWorkpackageDataTable.ITEM50Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITEM50Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.ITEM50Column] = value;
                }
            }

            public double Conv50
            {
                get {
                    try {
						return ((double)(this[this.tableMimWorkpackageDataTable.CONV50Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONV50Column\' in table \'tableMimWorkpackageDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tableMimWorkpackageDataTable.CONV50Column] = value;
                }
            }
            
            public bool IsOldwpkgNull() {
                return this.IsNull(this.tableMimWorkpackageDataTable.OLDWPKGColumn);
            }
            
            public void SetOldwpkgNull() {
                this[this.tableMimWorkpackageDataTable.OLDWPKGColumn] = System.Convert.DBNull;
            }
            
            public bool IsWkpseqNull() {
                return this.IsNull(this.tableMimWorkpackageDataTable.WKPSEQColumn);
            }
            
            public void SetWkpseqNull() {
                this[this.tableMimWorkpackageDataTable.WKPSEQColumn] = System.Convert.DBNull;
            }
            
            public bool IsDivNull() {
                return this.IsNull(this.tableMimWorkpackageDataTable.DIVColumn);
            }
            
            public void SetDivNull() {
                this[this.tableMimWorkpackageDataTable.DIVColumn] = System.Convert.DBNull;
            }
            
            public bool IsWdescNull() {
                return this.IsNull(this.tableMimWorkpackageDataTable.WDESCColumn);
            }
            
            public void SetWdescNull() {
                this[this.tableMimWorkpackageDataTable.WDESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsWunitNull() {
                return this.IsNull(this.tableMimWorkpackageDataTable.WUNITColumn);
            }
            
            public void SetWunitNull() {
                this[this.tableMimWorkpackageDataTable.WUNITColumn] = System.Convert.DBNull;
            }
            
            public bool IsWformNull() {
                return this.IsNull(this.tableMimWorkpackageDataTable.WFORMColumn);
            }
            
            public void SetWformNull() {
                this[this.tableMimWorkpackageDataTable.WFORMColumn] = System.Convert.DBNull;
            }
            
            public bool IsItem1Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM1Column);
            }
            
            public void SetItem1Null() {
                this[this.tableMimWorkpackageDataTable.ITEM1Column] = System.Convert.DBNull;
            }
            
            public bool IsConv1Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV1Column);
            }
            
            public void SetConv1Null() {
                this[this.tableMimWorkpackageDataTable.CONV1Column] = System.Convert.DBNull;
            }
            
            public bool IsItem2Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM2Column);
            }
            
            public void SetItem2Null() {
                this[this.tableMimWorkpackageDataTable.ITEM2Column] = System.Convert.DBNull;
            }
            
            public bool IsConv2Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV2Column);
            }
            
            public void SetConv2Null() {
                this[this.tableMimWorkpackageDataTable.CONV2Column] = System.Convert.DBNull;
            }
            
            public bool IsItem3Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM3Column);
            }
            
            public void SetItem3Null() {
                this[this.tableMimWorkpackageDataTable.ITEM3Column] = System.Convert.DBNull;
            }
            
            public bool IsConv3Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV3Column);
            }
            
            public void SetConv3Null() {
                this[this.tableMimWorkpackageDataTable.CONV3Column] = System.Convert.DBNull;
            }
            
            public bool IsItem4Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM4Column);
            }
            
            public void SetItem4Null() {
                this[this.tableMimWorkpackageDataTable.ITEM4Column] = System.Convert.DBNull;
            }
            
            public bool IsConv4Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV4Column);
            }
            
            public void SetConv4Null() {
                this[this.tableMimWorkpackageDataTable.CONV4Column] = System.Convert.DBNull;
            }
            
            public bool IsItem5Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM5Column);
            }
            
            public void SetItem5Null() {
                this[this.tableMimWorkpackageDataTable.ITEM5Column] = System.Convert.DBNull;
            }
            
            public bool IsConv5Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV5Column);
            }
            
            public void SetConv5Null() {
                this[this.tableMimWorkpackageDataTable.CONV5Column] = System.Convert.DBNull;
            }
            
            public bool IsItem6Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM6Column);
            }
            
            public void SetItem6Null() {
                this[this.tableMimWorkpackageDataTable.ITEM6Column] = System.Convert.DBNull;
            }
            
            public bool IsConv6Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV6Column);
            }
            
            public void SetConv6Null() {
                this[this.tableMimWorkpackageDataTable.CONV6Column] = System.Convert.DBNull;
            }
            
            public bool IsItem7Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM7Column);
            }
            
            public void SetItem7Null() {
                this[this.tableMimWorkpackageDataTable.ITEM7Column] = System.Convert.DBNull;
            }
            
            public bool IsConv7Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV7Column);
            }
            
            public void SetConv7Null() {
                this[this.tableMimWorkpackageDataTable.CONV7Column] = System.Convert.DBNull;
            }
            
            public bool IsItem8Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM8Column);
            }
            
            public void SetItem8Null() {
                this[this.tableMimWorkpackageDataTable.ITEM8Column] = System.Convert.DBNull;
            }
            
            public bool IsConv8Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV8Column);
            }
            
            public void SetConv8Null() {
                this[this.tableMimWorkpackageDataTable.CONV8Column] = System.Convert.DBNull;
            }
            
            public bool IsItem9Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM9Column);
            }
            
            public void SetItem9Null() {
                this[this.tableMimWorkpackageDataTable.ITEM9Column] = System.Convert.DBNull;
            }
            
            public bool IsConv9Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV9Column);
            }
            
            public void SetConv9Null() {
                this[this.tableMimWorkpackageDataTable.CONV9Column] = System.Convert.DBNull;
            }
            
            public bool IsItem10Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM10Column);
            }
            
            public void SetItem10Null() {
                this[this.tableMimWorkpackageDataTable.ITEM10Column] = System.Convert.DBNull;
            }
            
            public bool IsConv10Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV10Column);
            }
            
            public void SetConv10Null() {
                this[this.tableMimWorkpackageDataTable.CONV10Column] = System.Convert.DBNull;
            }
            
            public bool IsItem11Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM11Column);
            }
            
            public void SetItem11Null() {
                this[this.tableMimWorkpackageDataTable.ITEM11Column] = System.Convert.DBNull;
            }
            
            public bool IsConv11Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV11Column);
            }
            
            public void SetConv11Null() {
                this[this.tableMimWorkpackageDataTable.CONV11Column] = System.Convert.DBNull;
            }
            
            public bool IsItem12Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM12Column);
            }
            
            public void SetItem12Null() {
                this[this.tableMimWorkpackageDataTable.ITEM12Column] = System.Convert.DBNull;
            }
            
            public bool IsConv12Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV12Column);
            }
            
            public void SetConv12Null() {
                this[this.tableMimWorkpackageDataTable.CONV12Column] = System.Convert.DBNull;
            }
            
            public bool IsItem13Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM13Column);
            }
            
            public void SetItem13Null() {
                this[this.tableMimWorkpackageDataTable.ITEM13Column] = System.Convert.DBNull;
            }
            
            public bool IsConv13Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV13Column);
            }
            
            public void SetConv13Null() {
                this[this.tableMimWorkpackageDataTable.CONV13Column] = System.Convert.DBNull;
            }
            
            public bool IsItem14Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM14Column);
            }
            
            public void SetItem14Null() {
                this[this.tableMimWorkpackageDataTable.ITEM14Column] = System.Convert.DBNull;
            }
            
            public bool IsConv14Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV14Column);
            }
            
            public void SetConv14Null() {
                this[this.tableMimWorkpackageDataTable.CONV14Column] = System.Convert.DBNull;
            }
            
            public bool IsItem15Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM15Column);
            }
            
            public void SetItem15Null() {
                this[this.tableMimWorkpackageDataTable.ITEM15Column] = System.Convert.DBNull;
            }
            
            public bool IsConv15Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV15Column);
            }
            
            public void SetConv15Null() {
                this[this.tableMimWorkpackageDataTable.CONV15Column] = System.Convert.DBNull;
            }
            
            public bool IsItem16Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM16Column);
            }
            
            public void SetItem16Null() {
                this[this.tableMimWorkpackageDataTable.ITEM16Column] = System.Convert.DBNull;
            }
            
            public bool IsConv16Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV16Column);
            }
            
            public void SetConv16Null() {
                this[this.tableMimWorkpackageDataTable.CONV16Column] = System.Convert.DBNull;
            }
            
            public bool IsItem17Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM17Column);
            }
            
            public void SetItem17Null() {
                this[this.tableMimWorkpackageDataTable.ITEM17Column] = System.Convert.DBNull;
            }
            
            public bool IsConv17Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV17Column);
            }
            
            public void SetConv17Null() {
                this[this.tableMimWorkpackageDataTable.CONV17Column] = System.Convert.DBNull;
            }
            
            public bool IsItem18Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM18Column);
            }
            
            public void SetItem18Null() {
                this[this.tableMimWorkpackageDataTable.ITEM18Column] = System.Convert.DBNull;
            }
            
            public bool IsConv18Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV18Column);
            }
            
            public void SetConv18Null() {
                this[this.tableMimWorkpackageDataTable.CONV18Column] = System.Convert.DBNull;
            }
            
            public bool IsItem19Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM19Column);
            }
            
            public void SetItem19Null() {
                this[this.tableMimWorkpackageDataTable.ITEM19Column] = System.Convert.DBNull;
            }
            
            public bool IsConv19Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV19Column);
            }
            
            public void SetConv19Null() {
                this[this.tableMimWorkpackageDataTable.CONV19Column] = System.Convert.DBNull;
            }
            
            public bool IsItem20Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM20Column);
            }
            
            public void SetItem20Null() {
                this[this.tableMimWorkpackageDataTable.ITEM20Column] = System.Convert.DBNull;
            }
            
            public bool IsConv20Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV20Column);
            }
            
            public void SetConv20Null() {
                this[this.tableMimWorkpackageDataTable.CONV20Column] = System.Convert.DBNull;
            }
            
            public bool IsItem21Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM21Column);
            }
            
            public void SetItem21Null() {
                this[this.tableMimWorkpackageDataTable.ITEM21Column] = System.Convert.DBNull;
            }
            
            public bool IsConv21Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV21Column);
            }
            
            public void SetConv21Null() {
                this[this.tableMimWorkpackageDataTable.CONV21Column] = System.Convert.DBNull;
            }
            
            public bool IsItem22Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM22Column);
            }
            
            public void SetItem22Null() {
                this[this.tableMimWorkpackageDataTable.ITEM22Column] = System.Convert.DBNull;
            }
            
            public bool IsConv22Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV22Column);
            }
            
            public void SetConv22Null() {
                this[this.tableMimWorkpackageDataTable.CONV22Column] = System.Convert.DBNull;
            }
            
            public bool IsItem23Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM23Column);
            }
            
            public void SetItem23Null() {
                this[this.tableMimWorkpackageDataTable.ITEM23Column] = System.Convert.DBNull;
            }
            
            public bool IsConv23Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV23Column);
            }
            
            public void SetConv23Null() {
                this[this.tableMimWorkpackageDataTable.CONV23Column] = System.Convert.DBNull;
            }
            
            public bool IsItem24Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM24Column);
            }
            
            public void SetItem24Null() {
                this[this.tableMimWorkpackageDataTable.ITEM24Column] = System.Convert.DBNull;
            }
            
            public bool IsConv24Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV24Column);
            }
            
            public void SetConv24Null() {
                this[this.tableMimWorkpackageDataTable.CONV24Column] = System.Convert.DBNull;
            }
            
            public bool IsItem25Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM25Column);
            }
            
            public void SetItem25Null() {
                this[this.tableMimWorkpackageDataTable.ITEM25Column] = System.Convert.DBNull;
            }
            
            public bool IsConv25Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV25Column);
            }
            
            public void SetConv25Null() {
                this[this.tableMimWorkpackageDataTable.CONV25Column] = System.Convert.DBNull;
            }
            
            public bool IsItem26Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM26Column);
            }
            
            public void SetItem26Null() {
                this[this.tableMimWorkpackageDataTable.ITEM26Column] = System.Convert.DBNull;
            }
            
            public bool IsConv26Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV26Column);
            }
            
            public void SetConv26Null() {
                this[this.tableMimWorkpackageDataTable.CONV26Column] = System.Convert.DBNull;
            }
            
            public bool IsItem27Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM27Column);
            }
            
            public void SetItem27Null() {
                this[this.tableMimWorkpackageDataTable.ITEM27Column] = System.Convert.DBNull;
            }
            
            public bool IsConv27Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV27Column);
            }
            
            public void SetConv27Null() {
                this[this.tableMimWorkpackageDataTable.CONV27Column] = System.Convert.DBNull;
            }
            
            public bool IsItem28Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM28Column);
            }
            
            public void SetItem28Null() {
                this[this.tableMimWorkpackageDataTable.ITEM28Column] = System.Convert.DBNull;
            }
            
            public bool IsConv28Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV28Column);
            }
            
            public void SetConv28Null() {
                this[this.tableMimWorkpackageDataTable.CONV28Column] = System.Convert.DBNull;
            }
            
            public bool IsItem29Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM29Column);
            }
            
            public void SetItem29Null() {
                this[this.tableMimWorkpackageDataTable.ITEM29Column] = System.Convert.DBNull;
            }
            
            public bool IsConv29Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV29Column);
            }
            
            public void SetConv29Null() {
                this[this.tableMimWorkpackageDataTable.CONV29Column] = System.Convert.DBNull;
            }
            
            public bool IsItem30Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM30Column);
            }
            
            public void SetItem30Null() {
                this[this.tableMimWorkpackageDataTable.ITEM30Column] = System.Convert.DBNull;
            }
            
            public bool IsConv30Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV30Column);
            }
            
            public void SetConv30Null() {
                this[this.tableMimWorkpackageDataTable.CONV30Column] = System.Convert.DBNull;
            }
            
            public bool IsItem31Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM31Column);
            }
            
            public void SetItem31Null() {
                this[this.tableMimWorkpackageDataTable.ITEM31Column] = System.Convert.DBNull;
            }
            
            public bool IsConv31Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV31Column);
            }
            
            public void SetConv31Null() {
                this[this.tableMimWorkpackageDataTable.CONV31Column] = System.Convert.DBNull;
            }
            
            public bool IsItem32Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM32Column);
            }
            
            public void SetItem32Null() {
                this[this.tableMimWorkpackageDataTable.ITEM32Column] = System.Convert.DBNull;
            }
            
            public bool IsConv32Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV32Column);
            }
            
            public void SetConv32Null() {
                this[this.tableMimWorkpackageDataTable.CONV32Column] = System.Convert.DBNull;
            }
            
            public bool IsItem33Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM33Column);
            }
            
            public void SetItem33Null() {
                this[this.tableMimWorkpackageDataTable.ITEM33Column] = System.Convert.DBNull;
            }
            
            public bool IsConv33Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV33Column);
            }
            
            public void SetConv33Null() {
                this[this.tableMimWorkpackageDataTable.CONV33Column] = System.Convert.DBNull;
            }
            
            public bool IsItem34Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM34Column);
            }
            
            public void SetItem34Null() {
                this[this.tableMimWorkpackageDataTable.ITEM34Column] = System.Convert.DBNull;
            }
            
            public bool IsConv34Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV34Column);
            }
            
            public void SetConv34Null() {
                this[this.tableMimWorkpackageDataTable.CONV34Column] = System.Convert.DBNull;
            }
            
            public bool IsItem35Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM35Column);
            }
            
            public void SetItem35Null() {
                this[this.tableMimWorkpackageDataTable.ITEM35Column] = System.Convert.DBNull;
            }
            
            public bool IsConv35Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV35Column);
            }
            
            public void SetConv35Null() {
                this[this.tableMimWorkpackageDataTable.CONV35Column] = System.Convert.DBNull;
            }
            
            public bool IsItem36Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM36Column);
            }
            
            public void SetItem36Null() {
                this[this.tableMimWorkpackageDataTable.ITEM36Column] = System.Convert.DBNull;
            }
            
            public bool IsConv36Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV36Column);
            }
            
            public void SetConv36Null() {
                this[this.tableMimWorkpackageDataTable.CONV36Column] = System.Convert.DBNull;
            }
            
            public bool IsItem37Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM37Column);
            }
            
            public void SetItem37Null() {
                this[this.tableMimWorkpackageDataTable.ITEM37Column] = System.Convert.DBNull;
            }
            
            public bool IsConv37Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV37Column);
            }
            
            public void SetConv37Null() {
                this[this.tableMimWorkpackageDataTable.CONV37Column] = System.Convert.DBNull;
            }
            
            public bool IsItem38Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM38Column);
            }
            
            public void SetItem38Null() {
                this[this.tableMimWorkpackageDataTable.ITEM38Column] = System.Convert.DBNull;
            }
            
            public bool IsConv38Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV38Column);
            }
            
            public void SetConv38Null() {
                this[this.tableMimWorkpackageDataTable.CONV38Column] = System.Convert.DBNull;
            }
            
            public bool IsItem39Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM39Column);
            }
            
            public void SetItem39Null() {
                this[this.tableMimWorkpackageDataTable.ITEM39Column] = System.Convert.DBNull;
            }
            
            public bool IsConv39Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV39Column);
            }
            
            public void SetConv39Null() {
                this[this.tableMimWorkpackageDataTable.CONV39Column] = System.Convert.DBNull;
            }
            
            public bool IsItem40Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM40Column);
            }
            
            public void SetItem40Null() {
                this[this.tableMimWorkpackageDataTable.ITEM40Column] = System.Convert.DBNull;
            }
            
            public bool IsConv40Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV40Column);
            }
            
            public void SetConv40Null() {
                this[this.tableMimWorkpackageDataTable.CONV40Column] = System.Convert.DBNull;
            }
            
            public bool IsItem41Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM41Column);
            }
            
            public void SetItem41Null() {
                this[this.tableMimWorkpackageDataTable.ITEM41Column] = System.Convert.DBNull;
            }
            
            public bool IsConv41Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV41Column);
            }
            
            public void SetConv41Null() {
                this[this.tableMimWorkpackageDataTable.CONV41Column] = System.Convert.DBNull;
            }
            
            public bool IsItem42Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM42Column);
            }
            
            public void SetItem42Null() {
                this[this.tableMimWorkpackageDataTable.ITEM42Column] = System.Convert.DBNull;
            }
            
            public bool IsConv42Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV42Column);
            }
            
            public void SetConv42Null() {
                this[this.tableMimWorkpackageDataTable.CONV42Column] = System.Convert.DBNull;
            }
            
            public bool IsItem43Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM43Column);
            }
            
            public void SetItem43Null() {
                this[this.tableMimWorkpackageDataTable.ITEM43Column] = System.Convert.DBNull;
            }
            
            public bool IsConv43Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV43Column);
            }
            
            public void SetConv43Null() {
                this[this.tableMimWorkpackageDataTable.CONV43Column] = System.Convert.DBNull;
            }
            
            public bool IsItem44Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM44Column);
            }
            
            public void SetItem44Null() {
                this[this.tableMimWorkpackageDataTable.ITEM44Column] = System.Convert.DBNull;
            }
            
            public bool IsConv44Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV44Column);
            }
            
            public void SetConv44Null() {
                this[this.tableMimWorkpackageDataTable.CONV44Column] = System.Convert.DBNull;
            }
            
            public bool IsItem45Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM45Column);
            }
            
            public void SetItem45Null() {
                this[this.tableMimWorkpackageDataTable.ITEM45Column] = System.Convert.DBNull;
            }
            
            public bool IsConv45Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV45Column);
            }
            
            public void SetConv45Null() {
                this[this.tableMimWorkpackageDataTable.CONV45Column] = System.Convert.DBNull;
            }
            
            public bool IsItem46Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM46Column);
            }
            
            public void SetItem46Null() {
                this[this.tableMimWorkpackageDataTable.ITEM46Column] = System.Convert.DBNull;
            }
            
            public bool IsConv46Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV46Column);
            }
            
            public void SetConv46Null() {
                this[this.tableMimWorkpackageDataTable.CONV46Column] = System.Convert.DBNull;
            }
            
            public bool IsItem47Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM47Column);
            }
            
            public void SetItem47Null() {
                this[this.tableMimWorkpackageDataTable.ITEM47Column] = System.Convert.DBNull;
            }
            
            public bool IsConv47Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV47Column);
            }
            
            public void SetConv47Null() {
                this[this.tableMimWorkpackageDataTable.CONV47Column] = System.Convert.DBNull;
            }
            
            public bool IsItem48Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM48Column);
            }
            
            public void SetItem48Null() {
                this[this.tableMimWorkpackageDataTable.ITEM48Column] = System.Convert.DBNull;
            }
            
            public bool IsConv48Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV48Column);
            }
            
            public void SetConv48Null() {
                this[this.tableMimWorkpackageDataTable.CONV48Column] = System.Convert.DBNull;
            }
            
            public bool IsItem49Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM49Column);
            }
            
            public void SetItem49Null() {
                this[this.tableMimWorkpackageDataTable.ITEM49Column] = System.Convert.DBNull;
            }
            
            public bool IsConv49Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV49Column);
            }
            
            public void SetConv49Null() {
                this[this.tableMimWorkpackageDataTable.CONV49Column] = System.Convert.DBNull;
            }
            
            public bool IsItem50Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.ITEM50Column);
            }
            
            public void SetItem50Null() {
                this[this.tableMimWorkpackageDataTable.ITEM50Column] = System.Convert.DBNull;
            }
            
            public bool IsConv50Null() {
                return this.IsNull(this.tableMimWorkpackageDataTable.CONV50Column);
            }
            
            public void SetConv50Null() {
                this[this.tableMimWorkpackageDataTable.CONV50Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class WorkpackageRowChangeEvent : EventArgs {
            
            private WorkpackageRow eventRow;

            private DataRowAction eventAction;

            public WorkpackageRowChangeEvent(WorkpackageRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public WorkpackageRow Row {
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

        public delegate void WorkpackageRowChangeEventHandler(object sender, WorkpackageRowChangeEvent e);
    }
}
