namespace Sage.EstBusinessObjects.CTL {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;
    using Sage.EstBusinessObjects.CTL;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class TsSECTIONSDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private SECTIONSRowChangeEventHandler eventSECTIONSRowChanged;
        
        private SECTIONSRowChangeEventHandler eventSECTIONSRowChanging;
        
        private SECTIONSRowChangeEventHandler eventSECTIONSRowDeleted;
        
        private SECTIONSRowChangeEventHandler eventSECTIONSRowDeleting;
        
        private System.Data.DataColumn columnFLDCODE;
        
        private System.Data.DataColumn columnSECTION;
        
        private System.Data.DataColumn columnCNDESC;
        
        private System.Data.DataColumn columnCSTYPE;
        
        private System.Data.DataColumn columnCSLEN;
        
        private System.Data.DataColumn columnCNPUNCT;
        
        private System.Data.DataColumn columnCNTDEC;
        
        private System.Data.DataColumn columnCNTRJ;
        
        private System.Data.DataColumn columnCNTCAP;

        public event SECTIONSRowChangeEventHandler SECTIONSRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.eventSECTIONSRowChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.eventSECTIONSRowChanged -= value;
            }
        }

        public event SECTIONSRowChangeEventHandler SECTIONSRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.eventSECTIONSRowChanging += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.eventSECTIONSRowChanging -= value;
            }
        }

        public event SECTIONSRowChangeEventHandler SECTIONSRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.eventSECTIONSRowDeleted += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.eventSECTIONSRowDeleted -= value;
            }
        }

        public event SECTIONSRowChangeEventHandler SECTIONSRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.eventSECTIONSRowDeleting += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.eventSECTIONSRowDeleting -= value;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void SECTIONSRowChangeEventHandler(object sender, SECTIONSRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named System.Data.DataRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTIONSRow : DataRow {
            
            private TsSECTIONSDataTable tableTsSECTIONSDataTable;
            
            internal SECTIONSRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableTsSECTIONSDataTable = ((TsSECTIONSDataTable)(this.Table));
            }
            
            public ushort Fldcode {
                get {
                    try { 
                        return ((ushort)(this[this.tableTsSECTIONSDataTable.FLDCODEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FLDCODEColumn\' in table \'tableTsSECTIONSDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.FLDCODEColumn] = value;
                }
            }
            
            public ushort Section {
                get {
                    try { 
                        return ((ushort)(this[this.tableTsSECTIONSDataTable.SECTIONColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SECTIONColumn\' in table \'tableTsSECTIONSDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.SECTIONColumn] = value;
                }
            }
            
            public string Cndesc {
                get {
                    try { 
                        return ((string)(this[this.tableTsSECTIONSDataTable.CNDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CNDESCColumn\' in table \'tableTsSECTIONSDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.CNDESCColumn] = value;
                }
            }
            
            public ushort Cstype {
                get {
                    try { 
                        return ((ushort)(this[this.tableTsSECTIONSDataTable.CSTYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSTYPEColumn\' in table \'tableTsSECTIONSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.CSTYPEColumn] = value;
                }
            }
            
            public ushort Cslen {
                get {
                    try { 
                        return ((ushort)(this[this.tableTsSECTIONSDataTable.CSLENColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSLENColumn\' in table \'tableTsSECTIONSDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.CSLENColumn] = value;
                }
            }
            
            public string Cnpunct {
                get {
                    try { 
                        return ((string)(this[this.tableTsSECTIONSDataTable.CNPUNCTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CNPUNCTColumn\' in table \'tableTsSECTIONSDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.CNPUNCTColumn] = value;
                }
            }
            
            public string Cntdec {
                get {
                    try { 
                        return ((string)(this[this.tableTsSECTIONSDataTable.CNTDECColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CNTDECColumn\' in table \'tableTsSECTIONSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.CNTDECColumn] = value;
                }
            }
            
            public bool Cntrj {
                get {
                    try { 
                        return ((bool)(this[this.tableTsSECTIONSDataTable.CNTRJColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CNTRJColumn\' in table \'tableTsSECTIONSDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.CNTRJColumn] = value;
                }
            }
            
            public bool Cntcap {
                get {
                    try { 
                        return ((bool)(this[this.tableTsSECTIONSDataTable.CNTCAPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CNTCAPColumn\' in table \'tableTsSECTIONSDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTsSECTIONSDataTable.CNTCAPColumn] = value;
                }
            }
            
            public bool IsCndescNull() {
                return this.IsNull(this.tableTsSECTIONSDataTable.CNDESCColumn);
            }
            
            public void SetCndescNull() {
                this[this.tableTsSECTIONSDataTable.CNDESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsCstypeNull() {
                return this.IsNull(this.tableTsSECTIONSDataTable.CSTYPEColumn);
            }
            
            public void SetCstypeNull() {
                this[this.tableTsSECTIONSDataTable.CSTYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsCslenNull() {
                return this.IsNull(this.tableTsSECTIONSDataTable.CSLENColumn);
            }
            
            public void SetCslenNull() {
                this[this.tableTsSECTIONSDataTable.CSLENColumn] = System.Convert.DBNull;
            }
            
            public bool IsCnpunctNull() {
                return this.IsNull(this.tableTsSECTIONSDataTable.CNPUNCTColumn);
            }
            
            public void SetCnpunctNull() {
                this[this.tableTsSECTIONSDataTable.CNPUNCTColumn] = System.Convert.DBNull;
            }
            
            public bool IsCntdecNull() {
                return this.IsNull(this.tableTsSECTIONSDataTable.CNTDECColumn);
            }
            
            public void SetCntdecNull() {
                this[this.tableTsSECTIONSDataTable.CNTDECColumn] = System.Convert.DBNull;
            }
            
            public bool IsCntrjNull() {
                return this.IsNull(this.tableTsSECTIONSDataTable.CNTRJColumn);
            }
            
            public void SetCntrjNull() {
                this[this.tableTsSECTIONSDataTable.CNTRJColumn] = System.Convert.DBNull;
            }
            
            public bool IsCntcapNull() {
                return this.IsNull(this.tableTsSECTIONSDataTable.CNTCAPColumn);
            }
            
            public void SetCntcapNull() {
                this[this.tableTsSECTIONSDataTable.CNTCAPColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTIONSRowChangeEvent : EventArgs {
            
            private SECTIONSRow eventRow;
            
            private DataRowAction eventAction;
            
            public SECTIONSRowChangeEvent(SECTIONSRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SECTIONSRow Row {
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
        
        /// <summary>
        ///Initializes a new instance of TsSECTIONSDataTable class.
        ///</summary>
        public TsSECTIONSDataTable() : 
                base("TsSECTIONSDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[2];
            pkColumns[0] = this.columnFLDCODE;
            pkColumns[1] = this.columnSECTION;
            this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        ///Initialize a TsSECTIONSDataTable instance with an
        /// existing DataTable instance.
        ///</summary>
        internal TsSECTIONSDataTable(DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public SECTIONSRow this[int index] {
            get {
                return ((SECTIONSRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn FLDCODEColumn {
            get {
                return this.columnFLDCODE;
            }
        }
        
        internal DataColumn SECTIONColumn {
            get {
                return this.columnSECTION;
            }
        }
        
        internal DataColumn CNDESCColumn {
            get {
                return this.columnCNDESC;
            }
        }
        
        internal DataColumn CSTYPEColumn {
            get {
                return this.columnCSTYPE;
            }
        }
        
        internal DataColumn CSLENColumn {
            get {
                return this.columnCSLEN;
            }
        }
        
        internal DataColumn CNPUNCTColumn {
            get {
                return this.columnCNPUNCT;
            }
        }
        
        internal DataColumn CNTDECColumn {
            get {
                return this.columnCNTDEC;
            }
        }
        
        internal DataColumn CNTRJColumn {
            get {
                return this.columnCNTRJ;
            }
        }
        
        internal DataColumn CNTCAPColumn {
            get {
                return this.columnCNTCAP;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        #region IPervasiveRecordImplementation
        public TsioRecordType RecordType { get { return TsioRecordType.Record; } }
        public short RecordNumber { get { return 3; } }
        public DataFileType FileType { get { return DataFileType.ControlFile; } }
        #endregion IPervasiveRecordImplementation


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitializeComponent() {
            this.columnFLDCODE = new DataColumn("FLDCODE", typeof(ushort), null);
            this.columnSECTION = new DataColumn("SECTION", typeof(ushort), null);
            this.columnCNDESC = new DataColumn("CNDESC", typeof(string), null);
            this.columnCSTYPE = new DataColumn("CSTYPE", typeof(ushort), null);
            this.columnCSLEN = new DataColumn("CSLEN", typeof(ushort), null);
            this.columnCNPUNCT = new DataColumn("CNPUNCT", typeof(string), null);
            this.columnCNTDEC = new DataColumn("CNTDEC", typeof(string), null);
            this.columnCNTRJ = new DataColumn("CNTRJ", typeof(bool), null);
            this.columnCNTCAP = new DataColumn("CNTCAP", typeof(bool), null);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            base.Columns.Add(this.columnFLDCODE);
            base.Columns.Add(this.columnSECTION);
            base.Columns.Add(this.columnCNDESC);
            base.Columns.Add(this.columnCSTYPE);
            base.Columns.Add(this.columnCSLEN);
            base.Columns.Add(this.columnCNPUNCT);
            base.Columns.Add(this.columnCNTDEC);
            base.Columns.Add(this.columnCNTRJ);
            base.Columns.Add(this.columnCNTCAP);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.columnFLDCODE}, false));
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.columnSECTION}, false));
            this.columnFLDCODE.AllowDBNull = false;
            this.columnFLDCODE.Unique = false;
            this.columnFLDCODE.DefaultValue = ((ushort)(0));
            this.columnSECTION.AllowDBNull = false;
            this.columnSECTION.Unique = false;
            this.columnSECTION.DefaultValue = ((ushort)(0));
            this.columnCNDESC.AllowDBNull = true;
            this.columnCNDESC.Unique = false;
            this.columnCNDESC.MaxLength = 26;
            this.columnCSTYPE.AllowDBNull = true;
            this.columnCSTYPE.Unique = false;
            this.columnCSTYPE.DefaultValue = ((ushort)(0));
            this.columnCSLEN.AllowDBNull = true;
            this.columnCSLEN.Unique = false;
            this.columnCSLEN.DefaultValue = ((ushort)(0));
            this.columnCNPUNCT.AllowDBNull = true;
            this.columnCNPUNCT.Unique = false;
            this.columnCNPUNCT.MaxLength = 1;
            this.columnCNTDEC.AllowDBNull = true;
            this.columnCNTDEC.Unique = false;
            this.columnCNTDEC.MaxLength = 1;
            this.columnCNTRJ.AllowDBNull = true;
            this.columnCNTRJ.Unique = false;
            this.columnCNTRJ.DefaultValue = false;
            this.columnCNTCAP.AllowDBNull = true;
            this.columnCNTCAP.Unique = false;
            this.columnCNTCAP.DefaultValue = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars() {
            this.columnFLDCODE = base.Columns["FLDCODE"];
            this.columnSECTION = base.Columns["SECTION"];
            this.columnCNDESC = base.Columns["CNDESC"];
            this.columnCSTYPE = base.Columns["CSTYPE"];
            this.columnCSLEN = base.Columns["CSLEN"];
            this.columnCNPUNCT = base.Columns["CNPUNCT"];
            this.columnCNTDEC = base.Columns["CNTDEC"];
            this.columnCNTRJ = base.Columns["CNTRJ"];
            this.columnCNTCAP = base.Columns["CNTCAP"];
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override DataTable CreateInstance() {
            return new TsSECTIONSDataTable();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public override DataTable Clone() {
            TsSECTIONSDataTable cln = ((TsSECTIONSDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.eventSECTIONSRowChanged != null)) {
                this.eventSECTIONSRowChanged(this, new SECTIONSRowChangeEvent(((SECTIONSRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.eventSECTIONSRowChanging != null)) {
                this.eventSECTIONSRowChanging(this, new SECTIONSRowChangeEvent(((SECTIONSRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.eventSECTIONSRowDeleted != null)) {
                this.eventSECTIONSRowDeleted(this, new SECTIONSRowChangeEvent(((SECTIONSRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.eventSECTIONSRowDeleting != null)) {
                this.eventSECTIONSRowDeleting(this, new SECTIONSRowChangeEvent(((SECTIONSRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public SECTIONSRow NewSECTIONSRow() {
            return ((SECTIONSRow)(this.NewRow()));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public SECTIONSRow AddSECTIONSRow(ushort fldcode, ushort section) {
            SECTIONSRow rowSECTIONSRow = ((SECTIONSRow)(this.NewRow()));
            rowSECTIONSRow.Fldcode = fldcode;
            rowSECTIONSRow.Section = section;
            this.Rows.Add(rowSECTIONSRow);
            return rowSECTIONSRow;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SECTIONSRow(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override global::System.Type GetRowType() {
            return typeof(SECTIONSRow);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public void AddSECTIONSRow(SECTIONSRow row) {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public void RemoveSECTIONSRow(SECTIONSRow row) {
            this.Rows.Remove(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public SECTIONSRow FindByFldcodeSection(ushort fldcode, ushort section) {
            return ((SECTIONSRow)(this.Rows.Find(new object[] {
                        fldcode,
                        section})));
        }
    }
}
