namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Collections;
    using System.Data;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver.Record;
    
    
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeTOAuditDimDataTable : DataTable, IEnumerable, IPervasiveRecord {
        private DataColumn m_Dheader;
        private DataColumn m_Dactseq;
        private DataColumn m_Dseq;
        private DataColumn m_Dtype;
        private DataColumn m_Dname;
        private DataColumn m_Dvalue;
        private DataColumn m_Atddbid;
        private DataColumn m_Dimgpth;
        private DataColumn m_Dimgxsc;
        private DataColumn m_Dimgysl;
        private DataColumn m_Dimgcsl;
        private DataColumn m_Dsclunt;
        private DataColumn m_Xmlid31;
        
        private TOAuditDimRowChangeEventHandler zu;
        private TOAuditDimRowChangeEventHandler zv;
        private TOAuditDimRowChangeEventHandler zw;
        private TOAuditDimRowChangeEventHandler zx;


        public event TOAuditDimRowChangeEventHandler TOAuditDimRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.zu = ((TOAuditDimRowChangeEventHandler)(System.Delegate.Combine(this.zu, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.zu = ((TOAuditDimRowChangeEventHandler)(System.Delegate.Remove(this.zu, value)));
            }
        }

        public event TOAuditDimRowChangeEventHandler TOAuditDimRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.zv = ((TOAuditDimRowChangeEventHandler)(System.Delegate.Combine(this.zv, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.zv = ((TOAuditDimRowChangeEventHandler)(System.Delegate.Remove(this.zv, value)));
            }
        }

        public event TOAuditDimRowChangeEventHandler TOAuditDimRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.zw = ((TOAuditDimRowChangeEventHandler)(System.Delegate.Combine(this.zw, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.zw = ((TOAuditDimRowChangeEventHandler)(System.Delegate.Remove(this.zw, value)));
            }
        }

        public event TOAuditDimRowChangeEventHandler TOAuditDimRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.zx = ((TOAuditDimRowChangeEventHandler)(System.Delegate.Combine(this.zx, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.zx = ((TOAuditDimRowChangeEventHandler)(System.Delegate.Remove(this.zx, value)));
            }
        }
        
        public PeeTOAuditDimDataTable() {
            this.TableName = "PeeTOAuditDimDataTable";
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[3];
            pkColumns[0] = this.m_Dheader;
            pkColumns[1] = this.m_Dactseq;
            pkColumns[2] = this.m_Dseq;
            this.PrimaryKey = pkColumns;
            {
                this.CaseSensitive = true;
            }
        }
        
        internal PeeTOAuditDimDataTable(DataTable table) {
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
        
        public TOAuditDimRow this[int index] {
            get {
                return ((TOAuditDimRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn DHEADERColumn {
            get {
                return this.m_Dheader;
            }
        }
        
        internal DataColumn DACTSEQColumn {
            get {
                return this.m_Dactseq;
            }
        }
        
        internal DataColumn DSEQColumn {
            get {
                return this.m_Dseq;
            }
        }
        
        internal DataColumn DTYPEColumn {
            get {
                return this.m_Dtype;
            }
        }
        
        internal DataColumn DNAMEColumn {
            get {
                return this.m_Dname;
            }
        }
        
        internal DataColumn DVALUEColumn {
            get {
                return this.m_Dvalue;
            }
        }
        
        internal DataColumn ATDDBIDColumn {
            get {
                return this.m_Atddbid;
            }
        }
        
        internal DataColumn DIMGPTHColumn {
            get {
                return this.m_Dimgpth;
            }
        }
        
        internal DataColumn DIMGXSCColumn {
            get {
                return this.m_Dimgxsc;
            }
        }
        
        internal DataColumn DIMGYSLColumn {
            get {
                return this.m_Dimgysl;
            }
        }
        
        internal DataColumn DIMGCSLColumn {
            get {
                return this.m_Dimgcsl;
            }
        }
        
        internal DataColumn DSCLUNTColumn {
            get {
                return this.m_Dsclunt;
            }
        }
        
        internal DataColumn XMLID31Column {
            get {
                return this.m_Xmlid31;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        public short RecordNumber {
            get {
                return ((short)(31));
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent() {
            this.m_Dheader = new DataColumn("DHEADER", typeof(uint), "", MappingType.Element);
            this.m_Dactseq = new DataColumn("DACTSEQ", typeof(uint), "", MappingType.Element);
            this.m_Dseq = new DataColumn("DSEQ", typeof(uint), "", MappingType.Element);
            this.m_Dtype = new DataColumn("DTYPE", typeof(ushort), "", MappingType.Element);
            this.m_Dname = new DataColumn("DNAME", typeof(string), "", MappingType.Element);
            this.m_Dvalue = new DataColumn("DVALUE", typeof(double), "", MappingType.Element);
            this.m_Atddbid = new DataColumn("ATDDBID", typeof(uint), "", MappingType.Element);
            this.m_Dimgpth = new DataColumn("DIMGPTH", typeof(string), "", MappingType.Element);
            this.m_Dimgxsc = new DataColumn("DIMGXSC", typeof(string), "", MappingType.Element);
            this.m_Dimgysl = new DataColumn("DIMGYSL", typeof(string), "", MappingType.Element);
            this.m_Dimgcsl = new DataColumn("DIMGCSL", typeof(string), "", MappingType.Element);
            this.m_Dsclunt = new DataColumn("DSCLUNT", typeof(string), "", MappingType.Element);
            this.m_Xmlid31 = new DataColumn("XMLID31", typeof(uint), "", MappingType.Element);
        }

        private void InitClass() {
            this.Columns.Add(this.m_Dheader);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Dheader}, false));
            this.m_Dheader.AllowDBNull = false;
            this.m_Dheader.Unique = false;
            this.m_Dheader.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Dactseq);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.m_Dactseq}, false));
            this.m_Dactseq.AllowDBNull = false;
            this.m_Dactseq.Unique = false;
            this.m_Dactseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Dseq);
            this.Constraints.Add(new UniqueConstraint("Dataset3Key3", new DataColumn[] {
                            this.m_Dseq}, false));
            this.m_Dseq.AllowDBNull = false;
            this.m_Dseq.Unique = false;
            this.m_Dseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Dtype);
            this.m_Dtype.AllowDBNull = true;
            this.m_Dtype.Unique = false;
            this.m_Dtype.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Dname);
            this.m_Dname.AllowDBNull = true;
            this.m_Dname.Unique = false;
            this.m_Dname.MaxLength = 70;
            this.Columns.Add(this.m_Dvalue);
            this.m_Dvalue.AllowDBNull = true;
            this.m_Dvalue.Unique = false;
            this.m_Dvalue.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Atddbid);
            this.m_Atddbid.AllowDBNull = true;
            this.m_Atddbid.Unique = false;
            this.m_Atddbid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Dimgpth);
            this.m_Dimgpth.AllowDBNull = true;
            this.m_Dimgpth.Unique = false;
            this.m_Dimgpth.MaxLength = 260;
            this.Columns.Add(this.m_Dimgxsc);
            this.m_Dimgxsc.AllowDBNull = true;
            this.m_Dimgxsc.Unique = false;
            this.m_Dimgxsc.MaxLength = 40;
            this.Columns.Add(this.m_Dimgysl);
            this.m_Dimgysl.AllowDBNull = true;
            this.m_Dimgysl.Unique = false;
            this.m_Dimgysl.MaxLength = 40;
            this.Columns.Add(this.m_Dimgcsl);
            this.m_Dimgcsl.AllowDBNull = true;
            this.m_Dimgcsl.Unique = false;
            this.m_Dimgcsl.MaxLength = 40;
            this.Columns.Add(this.m_Dsclunt);
            this.m_Dsclunt.AllowDBNull = true;
            this.m_Dsclunt.Unique = false;
            this.m_Dsclunt.MaxLength = 15;
            this.Columns.Add(this.m_Xmlid31);
            this.m_Xmlid31.AllowDBNull = true;
            this.m_Xmlid31.Unique = false;
            this.m_Xmlid31.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars() {
            this.m_Dheader = base.Columns["DHEADER"];
            this.m_Dactseq = base.Columns["DACTSEQ"];
            this.m_Dseq = base.Columns["DSEQ"];
            this.m_Dtype = base.Columns["DTYPE"];
            this.m_Dname = base.Columns["DNAME"];
            this.m_Dvalue = base.Columns["DVALUE"];
            this.m_Atddbid = base.Columns["ATDDBID"];
            this.m_Dimgpth = base.Columns["DIMGPTH"];
            this.m_Dimgxsc = base.Columns["DIMGXSC"];
            this.m_Dimgysl = base.Columns["DIMGYSL"];
            this.m_Dimgcsl = base.Columns["DIMGCSL"];
            this.m_Dsclunt = base.Columns["DSCLUNT"];
            this.m_Xmlid31 = base.Columns["XMLID31"];
        }
        
        protected override DataTable CreateInstance() {
            return new PeeTOAuditDimDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeTOAuditDimDataTable cln = ((PeeTOAuditDimDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.zu != null)) {
                this.zu(this, new TOAuditDimRowChangeEvent(((TOAuditDimRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.zv != null)) {
                this.zv(this, new TOAuditDimRowChangeEvent(((TOAuditDimRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.zw != null)) {
                this.zw(this, new TOAuditDimRowChangeEvent(((TOAuditDimRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.zx != null)) {
                this.zx(this, new TOAuditDimRowChangeEvent(((TOAuditDimRow)(e.Row)), e.Action));
            }
        }
        
        public TOAuditDimRow NewTOAuditDimRow() {
            return ((TOAuditDimRow)(this.NewRow()));
        }
        
        public TOAuditDimRow AddTOAuditDimRow(uint dheader, uint dactseq, uint dseq) {
            TOAuditDimRow rowTOAuditDimRow = ((TOAuditDimRow)(this.NewRow()));
            rowTOAuditDimRow.Dheader = dheader;
            rowTOAuditDimRow.Dactseq = dactseq;
            rowTOAuditDimRow.Dseq = dseq;
            this.Rows.Add(rowTOAuditDimRow);
            return rowTOAuditDimRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new TOAuditDimRow(builder);
        }
        
        protected override Type GetRowType() {
            return typeof(TOAuditDimRow);
        }
        
        public void AddTOAuditDimRow(TOAuditDimRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveTOAuditDimRow(TOAuditDimRow row) {
            this.Rows.Remove(row);
        }
        
        public TOAuditDimRow FindByDheaderDactseqDseq(uint dheader, uint dactseq, uint dseq) {
            return ((TOAuditDimRow)(this.Rows.Find(new object[] {
                        dheader,
                        dactseq,
                        dseq})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TOAuditDimRow : DataRow {
            private PeeTOAuditDimDataTable tablePeeTOAuditDimDataTable;
            
            internal TOAuditDimRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeTOAuditDimDataTable = ((PeeTOAuditDimDataTable)(this.Table));
            }
            
            public uint Dheader {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditDimDataTable.DHEADERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DHEADERColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DHEADERColumn] = value;
                }
            }
            
            public uint Dactseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditDimDataTable.DACTSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DACTSEQColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DACTSEQColumn] = value;
                }
            }
            
            public uint Dseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditDimDataTable.DSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DSEQColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DSEQColumn] = value;
                }
            }
            
            public ushort Dtype {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeTOAuditDimDataTable.DTYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DTYPEColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DTYPEColumn] = value;
                }
            }
            
            public string Dname {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditDimDataTable.DNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DNAMEColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DNAMEColumn] = value;
                }
            }
            
            public double Dvalue {
                get {
                    try {
                        return ((double)(this[this.tablePeeTOAuditDimDataTable.DVALUEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DVALUEColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DVALUEColumn] = value;
                }
            }
            
            public uint Atddbid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditDimDataTable.ATDDBIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ATDDBIDColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.ATDDBIDColumn] = value;
                }
            }
            
            public string Dimgpth {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditDimDataTable.DIMGPTHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DIMGPTHColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DIMGPTHColumn] = value;
                }
            }
            
            public string Dimgxsc {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditDimDataTable.DIMGXSCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DIMGXSCColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DIMGXSCColumn] = value;
                }
            }
            
            public string Dimgysl {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditDimDataTable.DIMGYSLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DIMGYSLColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DIMGYSLColumn] = value;
                }
            }
            
            public string Dimgcsl {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditDimDataTable.DIMGCSLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DIMGCSLColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DIMGCSLColumn] = value;
                }
            }
            
            public string Dsclunt {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditDimDataTable.DSCLUNTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DSCLUNTColumn\' in table \'tablePeeTOAuditDimDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.DSCLUNTColumn] = value;
                }
            }
            
            public uint Xmlid31 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditDimDataTable.XMLID31Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID31Column\' in table \'tablePeeTOAuditDimDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditDimDataTable.XMLID31Column] = value;
                }
            }
            
            public bool IsDtypeNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.DTYPEColumn);
            }
            
            public void SetDtypeNull() {
                this[this.tablePeeTOAuditDimDataTable.DTYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsDnameNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.DNAMEColumn);
            }
            
            public void SetDnameNull() {
                this[this.tablePeeTOAuditDimDataTable.DNAMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsDvalueNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.DVALUEColumn);
            }
            
            public void SetDvalueNull() {
                this[this.tablePeeTOAuditDimDataTable.DVALUEColumn] = System.Convert.DBNull;
            }
            
            public bool IsAtddbidNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.ATDDBIDColumn);
            }
            
            public void SetAtddbidNull() {
                this[this.tablePeeTOAuditDimDataTable.ATDDBIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsDimgpthNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.DIMGPTHColumn);
            }
            
            public void SetDimgpthNull() {
                this[this.tablePeeTOAuditDimDataTable.DIMGPTHColumn] = System.Convert.DBNull;
            }
            
            public bool IsDimgxscNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.DIMGXSCColumn);
            }
            
            public void SetDimgxscNull() {
                this[this.tablePeeTOAuditDimDataTable.DIMGXSCColumn] = System.Convert.DBNull;
            }
            
            public bool IsDimgyslNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.DIMGYSLColumn);
            }
            
            public void SetDimgyslNull() {
                this[this.tablePeeTOAuditDimDataTable.DIMGYSLColumn] = System.Convert.DBNull;
            }
            
            public bool IsDimgcslNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.DIMGCSLColumn);
            }
            
            public void SetDimgcslNull() {
                this[this.tablePeeTOAuditDimDataTable.DIMGCSLColumn] = System.Convert.DBNull;
            }
            
            public bool IsDscluntNull() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.DSCLUNTColumn);
            }
            
            public void SetDscluntNull() {
                this[this.tablePeeTOAuditDimDataTable.DSCLUNTColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid31Null() {
                return this.IsNull(this.tablePeeTOAuditDimDataTable.XMLID31Column);
            }
            
            public void SetXmlid31Null() {
                this[this.tablePeeTOAuditDimDataTable.XMLID31Column] = System.Convert.DBNull;
            }
        }
        
        public class TOAuditDimRowChangeEvent : EventArgs {
            private TOAuditDimRow eventRow;
            private DataRowAction eventAction;
            
            public TOAuditDimRowChangeEvent(TOAuditDimRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public TOAuditDimRow Row {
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
        public delegate void TOAuditDimRowChangeEventHandler(object sender, TOAuditDimRowChangeEvent e);
    }
}
