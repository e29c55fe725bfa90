namespace Sage.EstBusinessObjects.Pes {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using System.Collections.Generic;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class PesWBSDataTable : DataTable, IEnumerable, IPervasiveRecord {
         const short m_totalWbsSlots = 40;

        private DataColumn m_Wbsd01;
        private DataColumn m_Wbss01;
        private DataColumn m_Wbst01;
        private DataColumn m_Wbsu01;
        private DataColumn m_Wbsd02;
        private DataColumn m_Wbss02;
        private DataColumn m_Wbst02;
        private DataColumn m_Wbsu02;
        private DataColumn m_Wbsd03;
        private DataColumn m_Wbss03;
        private DataColumn m_Wbst03;
        private DataColumn m_Wbsu03;
        private DataColumn m_Wbsd04;
        private DataColumn m_Wbss04;
        private DataColumn m_Wbst04;
        private DataColumn m_Wbsu04;
        private DataColumn m_Wbsd05;
        private DataColumn m_Wbss05;
        private DataColumn m_Wbst05;
        private DataColumn m_Wbsu05;
        private DataColumn m_Wbsd06;
        private DataColumn m_Wbss06;
        private DataColumn m_Wbst06;
        private DataColumn m_Wbsu06;
        private DataColumn m_Wbsd07;
        private DataColumn m_Wbss07;
        private DataColumn m_Wbst07;
        private DataColumn m_Wbsu07;
        private DataColumn m_Wbsd08;
        private DataColumn m_Wbss08;
        private DataColumn m_Wbst08;
        private DataColumn m_Wbsu08;
        private DataColumn m_Wbsd09;
        private DataColumn m_Wbss09;
        private DataColumn m_Wbst09;
        private DataColumn m_Wbsu09;
        private DataColumn m_Wbsd10;
        private DataColumn m_Wbss10;
        private DataColumn m_Wbst10;
        private DataColumn m_Wbsu10;
        private DataColumn m_Wbsd11;
        private DataColumn m_Wbss11;
        private DataColumn m_Wbst11;
        private DataColumn m_Wbsu11;
        private DataColumn m_Wbsd12;
        private DataColumn m_Wbss12;
        private DataColumn m_Wbst12;
        private DataColumn m_Wbsu12;
        private DataColumn m_Wbsd13;
        private DataColumn m_Wbss13;
        private DataColumn m_Wbst13;
        private DataColumn m_Wbsu13;
        private DataColumn m_Wbsd14;
        private DataColumn m_Wbss14;
        private DataColumn m_Wbst14;
        private DataColumn m_Wbsu14;
        private DataColumn m_Wbsd15;
        private DataColumn m_Wbss15;
        private DataColumn m_Wbst15;
        private DataColumn m_Wbsu15;
        private DataColumn m_Wbsd16;
        private DataColumn m_Wbss16;
        private DataColumn m_Wbst16;
        private DataColumn m_Wbsu16;
        private DataColumn m_Wbsd17;
        private DataColumn m_Wbss17;
        private DataColumn m_Wbst17;
        private DataColumn m_Wbsu17;
        private DataColumn m_Wbsd18;
        private DataColumn m_Wbss18;
        private DataColumn m_Wbst18;
        private DataColumn m_Wbsu18;
        private DataColumn m_Wbsd19;
        private DataColumn m_Wbss19;
        private DataColumn m_Wbst19;
        private DataColumn m_Wbsu19;
        private DataColumn m_Wbsd20;
        private DataColumn m_Wbss20;
        private DataColumn m_Wbst20;
        private DataColumn m_Wbsu20;
        private DataColumn m_Wbsd21;
        private DataColumn m_Wbss21;
        private DataColumn m_Wbst21;
        private DataColumn m_Wbsu21;
        private DataColumn m_Wbsd22;
        private DataColumn m_Wbss22;
        private DataColumn m_Wbst22;
        private DataColumn m_Wbsu22;
        private DataColumn m_Wbsd23;
        private DataColumn m_Wbss23;
        private DataColumn m_Wbst23;
        private DataColumn m_Wbsu23;
        private DataColumn m_Wbsd24;
        private DataColumn m_Wbss24;
        private DataColumn m_Wbst24;
        private DataColumn m_Wbsu24;
        private DataColumn m_Wbsd25;
        private DataColumn m_Wbss25;
        private DataColumn m_Wbst25;
        private DataColumn m_Wbsu25;
        private DataColumn m_Wbsd26;
        private DataColumn m_Wbss26;
        private DataColumn m_Wbst26;
        private DataColumn m_Wbsu26;
        private DataColumn m_Wbsd27;
        private DataColumn m_Wbss27;
        private DataColumn m_Wbst27;
        private DataColumn m_Wbsu27;
        private DataColumn m_Wbsd28;
        private DataColumn m_Wbss28;
        private DataColumn m_Wbst28;
        private DataColumn m_Wbsu28;
        private DataColumn m_Wbsd29;
        private DataColumn m_Wbss29;
        private DataColumn m_Wbst29;
        private DataColumn m_Wbsu29;
        private DataColumn m_Wbsd30;
        private DataColumn m_Wbss30;
        private DataColumn m_Wbst30;
        private DataColumn m_Wbsu30;
        private DataColumn m_Wbsd31;
        private DataColumn m_Wbss31;
        private DataColumn m_Wbst31;
        private DataColumn m_Wbsu31;
        private DataColumn m_Wbsd32;
        private DataColumn m_Wbss32;
        private DataColumn m_Wbst32;
        private DataColumn m_Wbsu32;
        private DataColumn m_Wbsd33;
        private DataColumn m_Wbss33;
        private DataColumn m_Wbst33;
        private DataColumn m_Wbsu33;
        private DataColumn m_Wbsd34;
        private DataColumn m_Wbss34;
        private DataColumn m_Wbst34;
        private DataColumn m_Wbsu34;
        private DataColumn m_Wbsd35;
        private DataColumn m_Wbss35;
        private DataColumn m_Wbst35;
        private DataColumn m_Wbsu35;
        private DataColumn m_Wbsd36;
        private DataColumn m_Wbss36;
        private DataColumn m_Wbst36;
        private DataColumn m_Wbsu36;
        private DataColumn m_Wbsd37;
        private DataColumn m_Wbss37;
        private DataColumn m_Wbst37;
        private DataColumn m_Wbsu37;
        private DataColumn m_Wbsd38;
        private DataColumn m_Wbss38;
        private DataColumn m_Wbst38;
        private DataColumn m_Wbsu38;
        private DataColumn m_Wbsd39;
        private DataColumn m_Wbss39;
        private DataColumn m_Wbst39;
        private DataColumn m_Wbsu39;
        private DataColumn m_Wbsd40;
        private DataColumn m_Wbss40;
        private DataColumn m_Wbst40;
        private DataColumn m_Wbsu40;
        private DataColumn m_Seq;
        private DataColumn m_Sqname1;
        private DataColumn m_Sqname2;
        private DataColumn m_Sqname3;
        private DataColumn m_Sqname4;

        /// <summary>
        /// Returns an array of WBS wbsIndex values that don't have WbsStructures associated with them yet.
        /// </summary>
        /// <returns>A List of short.</returns>
        public List<short> FindAvailableWbsIndexes()
        {
            List<short> retVal = new List<short>();
            if (Rows.Count == 1)
            {
                // find all wbsindexes that are 0 and return them
                string wbsStructureIdxCol = "";
                for (short n = 1; n <= m_totalWbsSlots; n++)
                {
                    wbsStructureIdxCol = string.Format("WBSS{0:d2}", n);
                    if (Rows[0][wbsStructureIdxCol] == null || Convert.IsDBNull(Rows[0][wbsStructureIdxCol]) || Convert.ToInt16(Rows[0][wbsStructureIdxCol]) == 0)
                        retVal.Add(n);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Getter function that returns a WbsDefinition instance of WbsDefinition when provided a WBS Index.
        /// </summary>
        /// <param name="wbsIndex">Integral index between 1 and 40 that identifies which WBS Structure this is.</param>
        public WbsDefinition this[WbsDef w, Int16 wbsIndex] {
            get {
                if (!ValidIndex(wbsIndex))
                    throw new ArgumentException("The value for a WBS Index must be from 1 to 40.");

                return new WbsDefinition(this, wbsIndex);
            }
        }

        /// <summary>
        /// Checks validity of the index provided.  Indexes must be from 1 to 40.
        /// </summary>
        /// <param name="idx">Short index integral value from 1 to 40.</param>
        /// <returns>Boolean indicating whether the index is valid or not.</returns>
        public bool ValidIndex(Int16 idx)
        {
            if (idx >= 1 && idx <= 40)
                return true;

            return false;
        }

        /// <summary>
        /// DB/LS uses a zero-filled, two character value for the WBS Index ranging from "01" to "40".  
        /// This function returns the expected index string based on the integral index provided.
        /// </summary>
        /// <param name="idx">Short index integral value from 1 to 40.</param>
        /// <returns>String containing the two-character string for any WBS Index (01-40).</returns>
        public string IndexString(short idx)
        {
            return string.Format("{0:d2}", idx);
        }

        #region default code:

        public event WBSRowChangeEventHandler WBSRowChanged;
        
        public event WBSRowChangeEventHandler WBSRowChanging;

        public event WBSRowChangeEventHandler WBSRowDeleted;

        public event WBSRowChangeEventHandler WBSRowDeleting;
    
        public PesWBSDataTable() {
                this.TableName = "PesWBSDataTable";
                this.InitializeComponent();
                this.InitClass();
                this.CaseSensitive = true;
            }
        
        internal PesWBSDataTable(DataTable table) {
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
            this.CaseSensitive = true;
        }

        public WBSRow this[int index] {
            get {
                return ((WBSRow)(this.Rows[index]));
            }
        }


        internal DataColumn WBSD01Column {
            get {
                return this.m_Wbsd01;
            }
        }

        internal DataColumn WBSS01Column {
            get {
                return this.m_Wbss01;
            }
        }

        internal DataColumn WBST01Column {
            get {
                return this.m_Wbst01;
            }
        }

        internal DataColumn WBSU01Column {
            get {
                return this.m_Wbsu01;
            }
        }

        internal DataColumn WBSD02Column {
            get {
                return this.m_Wbsd02;
            }
        }

        internal DataColumn WBSS02Column {
            get {
                return this.m_Wbss02;
            }
        }

        internal DataColumn WBST02Column {
            get {
                return this.m_Wbst02;
            }
        }

        internal DataColumn WBSU02Column {
            get {
                return this.m_Wbsu02;
            }
        }

        internal DataColumn WBSD03Column {
            get {
                return this.m_Wbsd03;
            }
        }

        internal DataColumn WBSS03Column {
            get {
                return this.m_Wbss03;
            }
        }

        internal DataColumn WBST03Column {
            get {
                return this.m_Wbst03;
            }
        }

        internal DataColumn WBSU03Column {
            get {
                return this.m_Wbsu03;
            }
        }

        internal DataColumn WBSD04Column {
            get {
                return this.m_Wbsd04;
            }
        }

        internal DataColumn WBSS04Column {
            get {
                return this.m_Wbss04;
            }
        }

        internal DataColumn WBST04Column {
            get {
                return this.m_Wbst04;
            }
        }

        internal DataColumn WBSU04Column {
            get {
                return this.m_Wbsu04;
            }
        }

        internal DataColumn WBSD05Column {
            get {
                return this.m_Wbsd05;
            }
        }

        internal DataColumn WBSS05Column {
            get {
                return this.m_Wbss05;
            }
        }

        internal DataColumn WBST05Column {
            get {
                return this.m_Wbst05;
            }
        }

        internal DataColumn WBSU05Column {
            get {
                return this.m_Wbsu05;
            }
        }

        internal DataColumn WBSD06Column {
            get {
                return this.m_Wbsd06;
            }
        }

        internal DataColumn WBSS06Column {
            get {
                return this.m_Wbss06;
            }
        }

        internal DataColumn WBST06Column {
            get {
                return this.m_Wbst06;
            }
        }

        internal DataColumn WBSU06Column {
            get {
                return this.m_Wbsu06;
            }
        }

        internal DataColumn WBSD07Column {
            get {
                return this.m_Wbsd07;
            }
        }

        internal DataColumn WBSS07Column {
            get {
                return this.m_Wbss07;
            }
        }

        internal DataColumn WBST07Column {
            get {
                return this.m_Wbst07;
            }
        }

        internal DataColumn WBSU07Column {
            get {
                return this.m_Wbsu07;
            }
        }

        internal DataColumn WBSD08Column {
            get {
                return this.m_Wbsd08;
            }
        }

        internal DataColumn WBSS08Column {
            get {
                return this.m_Wbss08;
            }
        }

        internal DataColumn WBST08Column {
            get {
                return this.m_Wbst08;
            }
        }

        internal DataColumn WBSU08Column {
            get {
                return this.m_Wbsu08;
            }
        }

        internal DataColumn WBSD09Column {
            get {
                return this.m_Wbsd09;
            }
        }

        internal DataColumn WBSS09Column {
            get {
                return this.m_Wbss09;
            }
        }

        internal DataColumn WBST09Column {
            get {
                return this.m_Wbst09;
            }
        }

        internal DataColumn WBSU09Column {
            get {
                return this.m_Wbsu09;
            }
        }

        internal DataColumn WBSD10Column {
            get {
                return this.m_Wbsd10;
            }
        }

        internal DataColumn WBSS10Column {
            get {
                return this.m_Wbss10;
            }
        }

        internal DataColumn WBST10Column {
            get {
                return this.m_Wbst10;
            }
        }

        internal DataColumn WBSU10Column {
            get {
                return this.m_Wbsu10;
            }
        }

        internal DataColumn WBSD11Column {
            get {
                return this.m_Wbsd11;
            }
        }

        internal DataColumn WBSS11Column {
            get {
                return this.m_Wbss11;
            }
        }

        internal DataColumn WBST11Column {
            get {
                return this.m_Wbst11;
            }
        }

        internal DataColumn WBSU11Column {
            get {
                return this.m_Wbsu11;
            }
        }

        internal DataColumn WBSD12Column {
            get {
                return this.m_Wbsd12;
            }
        }

        internal DataColumn WBSS12Column {
            get {
                return this.m_Wbss12;
            }
        }

        internal DataColumn WBST12Column {
            get {
                return this.m_Wbst12;
            }
        }

        internal DataColumn WBSU12Column {
            get {
                return this.m_Wbsu12;
            }
        }

        internal DataColumn WBSD13Column {
            get {
                return this.m_Wbsd13;
            }
        }

        internal DataColumn WBSS13Column {
            get {
                return this.m_Wbss13;
            }
        }

        internal DataColumn WBST13Column {
            get {
                return this.m_Wbst13;
            }
        }

        internal DataColumn WBSU13Column {
            get {
                return this.m_Wbsu13;
            }
        }

        internal DataColumn WBSD14Column {
            get {
                return this.m_Wbsd14;
            }
        }

        internal DataColumn WBSS14Column {
            get {
                return this.m_Wbss14;
            }
        }

        internal DataColumn WBST14Column {
            get {
                return this.m_Wbst14;
            }
        }

        internal DataColumn WBSU14Column {
            get {
                return this.m_Wbsu14;
            }
        }

        internal DataColumn WBSD15Column {
            get {
                return this.m_Wbsd15;
            }
        }

        internal DataColumn WBSS15Column {
            get {
                return this.m_Wbss15;
            }
        }

        internal DataColumn WBST15Column {
            get {
                return this.m_Wbst15;
            }
        }

        internal DataColumn WBSU15Column {
            get {
                return this.m_Wbsu15;
            }
        }

        internal DataColumn WBSD16Column {
            get {
                return this.m_Wbsd16;
            }
        }

        internal DataColumn WBSS16Column {
            get {
                return this.m_Wbss16;
            }
        }

        internal DataColumn WBST16Column {
            get {
                return this.m_Wbst16;
            }
        }

        internal DataColumn WBSU16Column {
            get {
                return this.m_Wbsu16;
            }
        }

        internal DataColumn WBSD17Column {
            get {
                return this.m_Wbsd17;
            }
        }

        internal DataColumn WBSS17Column {
            get {
                return this.m_Wbss17;
            }
        }

        internal DataColumn WBST17Column {
            get {
                return this.m_Wbst17;
            }
        }

        internal DataColumn WBSU17Column {
            get {
                return this.m_Wbsu17;
            }
        }

        internal DataColumn WBSD18Column {
            get {
                return this.m_Wbsd18;
            }
        }

        internal DataColumn WBSS18Column {
            get {
                return this.m_Wbss18;
            }
        }

        internal DataColumn WBST18Column {
            get {
                return this.m_Wbst18;
            }
        }

        internal DataColumn WBSU18Column {
            get {
                return this.m_Wbsu18;
            }
        }

        internal DataColumn WBSD19Column {
            get {
                return this.m_Wbsd19;
            }
        }

        internal DataColumn WBSS19Column {
            get {
                return this.m_Wbss19;
            }
        }

        internal DataColumn WBST19Column {
            get {
                return this.m_Wbst19;
            }
        }

        internal DataColumn WBSU19Column {
            get {
                return this.m_Wbsu19;
            }
        }

        internal DataColumn WBSD20Column {
            get {
                return this.m_Wbsd20;
            }
        }

        internal DataColumn WBSS20Column {
            get {
                return this.m_Wbss20;
            }
        }

        internal DataColumn WBST20Column {
            get {
                return this.m_Wbst20;
            }
        }

        internal DataColumn WBSU20Column {
            get {
                return this.m_Wbsu20;
            }
        }

        internal DataColumn WBSD21Column {
            get {
                return this.m_Wbsd21;
            }
        }

        internal DataColumn WBSS21Column {
            get {
                return this.m_Wbss21;
            }
        }

        internal DataColumn WBST21Column {
            get {
                return this.m_Wbst21;
            }
        }

        internal DataColumn WBSU21Column {
            get {
                return this.m_Wbsu21;
            }
        }

        internal DataColumn WBSD22Column {
            get {
                return this.m_Wbsd22;
            }
        }

        internal DataColumn WBSS22Column {
            get {
                return this.m_Wbss22;
            }
        }

        internal DataColumn WBST22Column {
            get {
                return this.m_Wbst22;
            }
        }

        internal DataColumn WBSU22Column {
            get {
                return this.m_Wbsu22;
            }
        }

        internal DataColumn WBSD23Column {
            get {
                return this.m_Wbsd23;
            }
        }

        internal DataColumn WBSS23Column {
            get {
                return this.m_Wbss23;
            }
        }

        internal DataColumn WBST23Column {
            get {
                return this.m_Wbst23;
            }
        }

        internal DataColumn WBSU23Column {
            get {
                return this.m_Wbsu23;
            }
        }

        internal DataColumn WBSD24Column {
            get {
                return this.m_Wbsd24;
            }
        }

        internal DataColumn WBSS24Column {
            get {
                return this.m_Wbss24;
            }
        }

        internal DataColumn WBST24Column {
            get {
                return this.m_Wbst24;
            }
        }

        internal DataColumn WBSU24Column {
            get {
                return this.m_Wbsu24;
            }
        }

        internal DataColumn WBSD25Column {
            get {
                return this.m_Wbsd25;
            }
        }

        internal DataColumn WBSS25Column {
            get {
                return this.m_Wbss25;
            }
        }

        internal DataColumn WBST25Column {
            get {
                return this.m_Wbst25;
            }
        }

        internal DataColumn WBSU25Column {
            get {
                return this.m_Wbsu25;
            }
        }

        internal DataColumn WBSD26Column {
            get {
                return this.m_Wbsd26;
            }
        }

        internal DataColumn WBSS26Column {
            get {
                return this.m_Wbss26;
            }
        }

        internal DataColumn WBST26Column {
            get {
                return this.m_Wbst26;
            }
        }

        internal DataColumn WBSU26Column {
            get {
                return this.m_Wbsu26;
            }
        }

        internal DataColumn WBSD27Column {
            get {
                return this.m_Wbsd27;
            }
        }

        internal DataColumn WBSS27Column {
            get {
                return this.m_Wbss27;
            }
        }

        internal DataColumn WBST27Column {
            get {
                return this.m_Wbst27;
            }
        }

        internal DataColumn WBSU27Column {
            get {
                return this.m_Wbsu27;
            }
        }

        internal DataColumn WBSD28Column {
            get {
                return this.m_Wbsd28;
            }
        }

        internal DataColumn WBSS28Column {
            get {
                return this.m_Wbss28;
            }
        }

        internal DataColumn WBST28Column {
            get {
                return this.m_Wbst28;
            }
        }

        internal DataColumn WBSU28Column {
            get {
                return this.m_Wbsu28;
            }
        }

        internal DataColumn WBSD29Column {
            get {
                return this.m_Wbsd29;
            }
        }

        internal DataColumn WBSS29Column {
            get {
                return this.m_Wbss29;
            }
        }

        internal DataColumn WBST29Column {
            get {
                return this.m_Wbst29;
            }
        }

        internal DataColumn WBSU29Column {
            get {
                return this.m_Wbsu29;
            }
        }

        internal DataColumn WBSD30Column {
            get {
                return this.m_Wbsd30;
            }
        }

        internal DataColumn WBSS30Column {
            get {
                return this.m_Wbss30;
            }
        }

        internal DataColumn WBST30Column {
            get {
                return this.m_Wbst30;
            }
        }

        internal DataColumn WBSU30Column {
            get {
                return this.m_Wbsu30;
            }
        }

        internal DataColumn WBSD31Column {
            get {
                return this.m_Wbsd31;
            }
        }

        internal DataColumn WBSS31Column {
            get {
                return this.m_Wbss31;
            }
        }

        internal DataColumn WBST31Column {
            get {
                return this.m_Wbst31;
            }
        }

        internal DataColumn WBSU31Column {
            get {
                return this.m_Wbsu31;
            }
        }

        internal DataColumn WBSD32Column {
            get {
                return this.m_Wbsd32;
            }
        }

        internal DataColumn WBSS32Column {
            get {
                return this.m_Wbss32;
            }
        }

        internal DataColumn WBST32Column {
            get {
                return this.m_Wbst32;
            }
        }

        internal DataColumn WBSU32Column {
            get {
                return this.m_Wbsu32;
            }
        }

        internal DataColumn WBSD33Column {
            get {
                return this.m_Wbsd33;
            }
        }

        internal DataColumn WBSS33Column {
            get {
                return this.m_Wbss33;
            }
        }

        internal DataColumn WBST33Column {
            get {
                return this.m_Wbst33;
            }
        }

        internal DataColumn WBSU33Column {
            get {
                return this.m_Wbsu33;
            }
        }

        internal DataColumn WBSD34Column {
            get {
                return this.m_Wbsd34;
            }
        }

        internal DataColumn WBSS34Column {
            get {
                return this.m_Wbss34;
            }
        }

        internal DataColumn WBST34Column {
            get {
                return this.m_Wbst34;
            }
        }

        internal DataColumn WBSU34Column {
            get {
                return this.m_Wbsu34;
            }
        }

        internal DataColumn WBSD35Column {
            get {
                return this.m_Wbsd35;
            }
        }

        internal DataColumn WBSS35Column {
            get {
                return this.m_Wbss35;
            }
        }

        internal DataColumn WBST35Column {
            get {
                return this.m_Wbst35;
            }
        }

        internal DataColumn WBSU35Column {
            get {
                return this.m_Wbsu35;
            }
        }

        internal DataColumn WBSD36Column {
            get {
                return this.m_Wbsd36;
            }
        }

        internal DataColumn WBSS36Column {
            get {
                return this.m_Wbss36;
            }
        }

        internal DataColumn WBST36Column {
            get {
                return this.m_Wbst36;
            }
        }

        internal DataColumn WBSU36Column {
            get {
                return this.m_Wbsu36;
            }
        }

        internal DataColumn WBSD37Column {
            get {
                return this.m_Wbsd37;
            }
        }

        internal DataColumn WBSS37Column {
            get {
                return this.m_Wbss37;
            }
        }

        internal DataColumn WBST37Column {
            get {
                return this.m_Wbst37;
            }
        }

        internal DataColumn WBSU37Column {
            get {
                return this.m_Wbsu37;
            }
        }

        internal DataColumn WBSD38Column {
            get {
                return this.m_Wbsd38;
            }
        }

        internal DataColumn WBSS38Column {
            get {
                return this.m_Wbss38;
            }
        }

        internal DataColumn WBST38Column {
            get {
                return this.m_Wbst38;
            }
        }

        internal DataColumn WBSU38Column {
            get {
                return this.m_Wbsu38;
            }
        }

        internal DataColumn WBSD39Column {
            get {
                return this.m_Wbsd39;
            }
        }

        internal DataColumn WBSS39Column {
            get {
                return this.m_Wbss39;
            }
        }

        internal DataColumn WBST39Column {
            get {
                return this.m_Wbst39;
            }
        }

        internal DataColumn WBSU39Column {
            get {
                return this.m_Wbsu39;
            }
        }

        internal DataColumn WBSD40Column {
            get {
                return this.m_Wbsd40;
            }
        }

        internal DataColumn WBSS40Column {
            get {
                return this.m_Wbss40;
            }
        }

        internal DataColumn WBST40Column {
            get {
                return this.m_Wbst40;
            }
        }

        internal DataColumn WBSU40Column {
            get {
                return this.m_Wbsu40;
            }
        }

        internal DataColumn SEQColumn {
            get {
                return this.m_Seq;
            }
        }

        internal DataColumn SQNAME1Column {
            get {
                return this.m_Sqname1;
            }
        }

        internal DataColumn SQNAME2Column {
            get {
                return this.m_Sqname2;
            }
        }

        internal DataColumn SQNAME3Column {
            get {
                return this.m_Sqname3;
            }
        }

        internal DataColumn SQNAME4Column {
            get {
                return this.m_Sqname4;
            }
        }

        public System.Int32 Count {
            get {
                return this.Rows.Count;
            }
        }

        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }

        public Int16 RecordNumber {
            get {
                return 3;
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.PeWinStandards;
            }
        }

        
        #endregion
    }
}
