#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pei {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeiCCIDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        public delegate void CCIDetailRowChangeEventHandler(object sender, CCIDetailRowChangeEvent e);

        private global::System.Data.DataColumn columnHDRSEQ;

        private global::System.Data.DataColumn columnDETSEQ;

        private global::System.Data.DataColumn columnCSI;

        private global::System.Data.DataColumn columnCSIEND;

        private global::System.Data.DataColumn columnMRATE;

        private global::System.Data.DataColumn columnLRATE;

        private global::System.Data.DataColumn columnSUBRATE;

        private global::System.Data.DataColumn columnEQPRATE;

        private global::System.Data.DataColumn columnOTHRATE;

        private global::System.Data.DataColumn columnEPFA;

        private global::System.Data.DataColumn columnLPFA;

        private global::System.Data.DataColumn columnGROUPBD;

        private global::System.Data.DataColumn columnGROUPED;

        private global::System.Data.DataColumn columnXMLID05;

        public event CCIDetailRowChangeEventHandler CCIDetailRowChanged;

        public event CCIDetailRowChangeEventHandler CCIDetailRowChanging;

        public event CCIDetailRowChangeEventHandler CCIDetailRowDeleted;

        public event CCIDetailRowChangeEventHandler CCIDetailRowDeleting;
        
        public PeiCCIDetailDataTable() {
            this.TableName = "PeiCCIDetailDataTable";
            this.InitializeComponent();
            this.InitClass();

            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[2];
            pkColumns[0] = this.columnHDRSEQ;
            pkColumns[1] = this.columnDETSEQ;
            this.PrimaryKey = pkColumns;

            this.CaseSensitive = true;
        }
        
        internal PeiCCIDetailDataTable(global::System.Data.DataTable table) {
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

        public CCIDetailRow this[int index] {
            get {
                return ((CCIDetailRow)(Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn HDRSEQColumn {
            get {
                return this.columnHDRSEQ;
            }
        }
        
        internal global::System.Data.DataColumn DETSEQColumn {
            get {
                return this.columnDETSEQ;
            }
        }
        
        internal global::System.Data.DataColumn CSIColumn {
            get {
                return this.columnCSI;
            }
        }
        
        internal global::System.Data.DataColumn CSIENDColumn {
            get {
                return this.columnCSIEND;
            }
        }
        
        internal global::System.Data.DataColumn MRATEColumn {
            get {
                return this.columnMRATE;
            }
        }
        
        internal global::System.Data.DataColumn LRATEColumn {
            get {
                return this.columnLRATE;
            }
        }
        
        internal global::System.Data.DataColumn SUBRATEColumn {
            get {
                return this.columnSUBRATE;
            }
        }
        
        internal global::System.Data.DataColumn EQPRATEColumn {
            get {
                return this.columnEQPRATE;
            }
        }
        
        internal global::System.Data.DataColumn OTHRATEColumn {
            get {
                return this.columnOTHRATE;
            }
        }
        
        internal global::System.Data.DataColumn EPFAColumn {
            get {
                return this.columnEPFA;
            }
        }
        
        internal global::System.Data.DataColumn LPFAColumn {
            get {
                return this.columnLPFA;
            }
        }
        
        internal global::System.Data.DataColumn GROUPBDColumn {
            get {
                return this.columnGROUPBD;
            }
        }
        
        internal global::System.Data.DataColumn GROUPEDColumn {
            get {
                return this.columnGROUPED;
            }
        }
        
        internal global::System.Data.DataColumn XMLID05Column {
            get {
                return this.columnXMLID05;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

		/// <summary>
        /// The record type in the database.
        /// </summary>		
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

		/// <summary>
        /// The record number in the database.
        /// </summary>		
        public short RecordNumber {
            get {
                return 5;
            }
        }

		/// <summary>
        /// The DataFileType
        /// </summary>		
        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.PeWinItem;
            }
        }
        private void InitializeComponent() {
            this.columnHDRSEQ = new global::System.Data.DataColumn("HDRSEQ", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnDETSEQ = new global::System.Data.DataColumn("DETSEQ", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnCSI = new global::System.Data.DataColumn("CSI", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnCSIEND = new global::System.Data.DataColumn("CSIEND", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnMRATE = new global::System.Data.DataColumn("MRATE", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnLRATE = new global::System.Data.DataColumn("LRATE", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnSUBRATE = new global::System.Data.DataColumn("SUBRATE", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnEQPRATE = new global::System.Data.DataColumn("EQPRATE", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnOTHRATE = new global::System.Data.DataColumn("OTHRATE", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnEPFA = new global::System.Data.DataColumn("EPFA", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnLPFA = new global::System.Data.DataColumn("LPFA", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnGROUPBD = new global::System.Data.DataColumn("GROUPBD", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnGROUPED = new global::System.Data.DataColumn("GROUPED", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnXMLID05 = new global::System.Data.DataColumn("XMLID05", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.columnHDRSEQ.AllowDBNull = false;
            this.columnHDRSEQ.Unique = false;
            this.columnHDRSEQ.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnHDRSEQ);
            this.columnDETSEQ.AllowDBNull = false;
            this.columnDETSEQ.Unique = false;
            this.columnDETSEQ.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnDETSEQ);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                this.columnHDRSEQ,
                this.columnDETSEQ}, false));
            this.columnCSI.AllowDBNull = true;
            this.columnCSI.Unique = false;
            this.columnCSI.MaxLength = 20;
            base.Columns.Add(this.columnCSI);
            this.columnCSIEND.AllowDBNull = true;
            this.columnCSIEND.Unique = false;
            this.columnCSIEND.MaxLength = 20;
            base.Columns.Add(this.columnCSIEND);
            this.columnMRATE.AllowDBNull = true;
            this.columnMRATE.Unique = false;
            this.columnMRATE.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnMRATE);
            this.columnLRATE.AllowDBNull = true;
            this.columnLRATE.Unique = false;
            this.columnLRATE.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnLRATE);
            this.columnSUBRATE.AllowDBNull = true;
            this.columnSUBRATE.Unique = false;
            this.columnSUBRATE.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnSUBRATE);
            this.columnEQPRATE.AllowDBNull = true;
            this.columnEQPRATE.Unique = false;
            this.columnEQPRATE.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnEQPRATE);
            this.columnOTHRATE.AllowDBNull = true;
            this.columnOTHRATE.Unique = false;
            this.columnOTHRATE.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnOTHRATE);
            this.columnEPFA.AllowDBNull = true;
            this.columnEPFA.Unique = false;
            this.columnEPFA.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnEPFA);
            this.columnLPFA.AllowDBNull = true;
            this.columnLPFA.Unique = false;
            this.columnLPFA.DefaultValue = ((double)(0));
            base.Columns.Add(this.columnLPFA);
            this.columnGROUPBD.AllowDBNull = true;
            this.columnGROUPBD.Unique = false;
            this.columnGROUPBD.DefaultValue = false;
            base.Columns.Add(this.columnGROUPBD);
            this.columnGROUPED.AllowDBNull = true;
            this.columnGROUPED.Unique = false;
            this.columnGROUPED.DefaultValue = false;
            base.Columns.Add(this.columnGROUPED);
            this.columnXMLID05.AllowDBNull = true;
            this.columnXMLID05.Unique = false;
            this.columnXMLID05.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnXMLID05);
        }
        
        internal void InitVars() {
            this.columnHDRSEQ = base.Columns["HDRSEQ"];
            this.columnDETSEQ = base.Columns["DETSEQ"];
            this.columnCSI = base.Columns["CSI"];
            this.columnCSIEND = base.Columns["CSIEND"];
            this.columnMRATE = base.Columns["MRATE"];
            this.columnLRATE = base.Columns["LRATE"];
            this.columnSUBRATE = base.Columns["SUBRATE"];
            this.columnEQPRATE = base.Columns["EQPRATE"];
            this.columnOTHRATE = base.Columns["OTHRATE"];
            this.columnEPFA = base.Columns["EPFA"];
            this.columnLPFA = base.Columns["LPFA"];
            this.columnGROUPBD = base.Columns["GROUPBD"];
            this.columnGROUPED = base.Columns["GROUPED"];
            this.columnXMLID05 = base.Columns["XMLID05"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeiCCIDetailDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeiCCIDetailDataTable cln = ((PeiCCIDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CCIDetailRowChanged != null)) {
                this.CCIDetailRowChanged(this, new CCIDetailRowChangeEvent(((CCIDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CCIDetailRowChanging != null)) {
                this.CCIDetailRowChanging(this, new CCIDetailRowChangeEvent(((CCIDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CCIDetailRowDeleted != null)) {
                this.CCIDetailRowDeleted(this, new CCIDetailRowChangeEvent(((CCIDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CCIDetailRowDeleting != null)) {
                this.CCIDetailRowDeleting(this, new CCIDetailRowChangeEvent(((CCIDetailRow)(e.Row)), e.Action));
            }
        }

        public CCIDetailRow NewCCIDetailRow() {
            return ((CCIDetailRow)(this.NewRow()));
        }
        
        public CCIDetailRow AddCCIDetailRow(double hdrseq, double detseq) {
            CCIDetailRow rowCCIDetailRow = ((CCIDetailRow)(this.NewRow()));
            rowCCIDetailRow.Hdrseq = hdrseq;
            rowCCIDetailRow.Detseq = detseq;
            this.Rows.Add(rowCCIDetailRow);
            return rowCCIDetailRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CCIDetailRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(CCIDetailRow);
        }
        
        public void AddCCIDetailRow(CCIDetailRow row) {
            this.Rows.Add(row);
        }

        public void RemoveCCIDetailRow(CCIDetailRow row) {
            this.Rows.Remove(row);
        }

        public CCIDetailRow FindByHdrseqDetseq(double hdrseq, double detseq) {
            return ((CCIDetailRow)(this.Rows.Find(new object[] {
                        hdrseq,
                        detseq})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CCIDetailRow : global::System.Data.DataRow {
            private PeiCCIDetailDataTable tablePeiCCIDetailDataTable;

            internal CCIDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeiCCIDetailDataTable = ((PeiCCIDetailDataTable)(this.Table));
            }

            public double Hdrseq {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.HDRSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HDRSEQColumn\' in table \'tablePeiCCIDetailDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.HDRSEQColumn] = value;
                }
            }
            
            public double Detseq {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.DETSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DETSEQColumn\' in table \'tablePeiCCIDetailDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.DETSEQColumn] = value;
                }
            }
            
            public string Csi {
                get {
                    try {
                        return ((string)(this[this.tablePeiCCIDetailDataTable.CSIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CSIColumn\' in table \'tablePeiCCIDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.CSIColumn] = value;
                }
            }
            
            public string Csiend {
                get {
                    try {
                        return ((string)(this[this.tablePeiCCIDetailDataTable.CSIENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CSIENDColumn\' in table \'tablePeiCCIDetailDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.CSIENDColumn] = value;
                }
            }
            
            public double Mrate {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.MRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MRATEColumn\' in table \'tablePeiCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.MRATEColumn] = value;
                }
            }
            
            public double Lrate {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.LRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LRATEColumn\' in table \'tablePeiCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.LRATEColumn] = value;
                }
            }
            
            public double Subrate {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.SUBRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUBRATEColumn\' in table \'tablePeiCCIDetailDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.SUBRATEColumn] = value;
                }
            }
            
            public double Eqprate {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.EQPRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EQPRATEColumn\' in table \'tablePeiCCIDetailDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.EQPRATEColumn] = value;
                }
            }
            
            public double Othrate {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.OTHRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OTHRATEColumn\' in table \'tablePeiCCIDetailDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.OTHRATEColumn] = value;
                }
            }
            
            public double Epfa {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.EPFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EPFAColumn\' in table \'tablePeiCCIDetailDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.EPFAColumn] = value;
                }
            }
            
            public double Lpfa {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIDetailDataTable.LPFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LPFAColumn\' in table \'tablePeiCCIDetailDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.LPFAColumn] = value;
                }
            }
            
            public bool Groupbd {
                get {
                    try {
                        return ((bool)(this[this.tablePeiCCIDetailDataTable.GROUPBDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GROUPBDColumn\' in table \'tablePeiCCIDetailDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.GROUPBDColumn] = value;
                }
            }
            
            public bool Grouped {
                get {
                    try {
                        return ((bool)(this[this.tablePeiCCIDetailDataTable.GROUPEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GROUPEDColumn\' in table \'tablePeiCCIDetailDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.GROUPEDColumn] = value;
                }
            }
            
            public uint Xmlid05 {
                get {
                    try {
                        return ((uint)(this[this.tablePeiCCIDetailDataTable.XMLID05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID05Column\' in table \'tablePeiCCIDetailDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIDetailDataTable.XMLID05Column] = value;
                }
            }
            
            public bool IsCsiNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.CSIColumn);
            }
            
            public void SetCsiNull() {
                this[this.tablePeiCCIDetailDataTable.CSIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCsiendNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.CSIENDColumn);
            }
            
            public void SetCsiendNull() {
                this[this.tablePeiCCIDetailDataTable.CSIENDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMrateNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.MRATEColumn);
            }
            
            public void SetMrateNull() {
                this[this.tablePeiCCIDetailDataTable.MRATEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLrateNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.LRATEColumn);
            }
            
            public void SetLrateNull() {
                this[this.tablePeiCCIDetailDataTable.LRATEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSubrateNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.SUBRATEColumn);
            }
            
            public void SetSubrateNull() {
                this[this.tablePeiCCIDetailDataTable.SUBRATEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEqprateNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.EQPRATEColumn);
            }
            
            public void SetEqprateNull() {
                this[this.tablePeiCCIDetailDataTable.EQPRATEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOthrateNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.OTHRATEColumn);
            }
            
            public void SetOthrateNull() {
                this[this.tablePeiCCIDetailDataTable.OTHRATEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEpfaNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.EPFAColumn);
            }
            
            public void SetEpfaNull() {
                this[this.tablePeiCCIDetailDataTable.EPFAColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLpfaNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.LPFAColumn);
            }
            
            public void SetLpfaNull() {
                this[this.tablePeiCCIDetailDataTable.LPFAColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGroupbdNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.GROUPBDColumn);
            }
            
            public void SetGroupbdNull() {
                this[this.tablePeiCCIDetailDataTable.GROUPBDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGroupedNull() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.GROUPEDColumn);
            }
            
            public void SetGroupedNull() {
                this[this.tablePeiCCIDetailDataTable.GROUPEDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid05Null() {
                return this.IsNull(this.tablePeiCCIDetailDataTable.XMLID05Column);
            }

            public void SetXmlid05Null() {
                this[this.tablePeiCCIDetailDataTable.XMLID05Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class CCIDetailRowChangeEvent : global::System.EventArgs {
            
            private CCIDetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public CCIDetailRowChangeEvent(CCIDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CCIDetailRow Row {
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
    }
}

#pragma warning restore 1591
