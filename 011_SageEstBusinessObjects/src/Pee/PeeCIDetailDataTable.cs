namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeCIDetailDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private CIDetailRowChangeEventHandler CIDetailRowChangedEvent;
        
        private CIDetailRowChangeEventHandler CIDetailRowChangingEvent;
        
        private CIDetailRowChangeEventHandler CIDetailRowDeletedEvent;
        
        private CIDetailRowChangeEventHandler CIDetailRowDeletingEvent;
        
        private DataColumn columnHDRSEQ;

        private DataColumn columnDETSEQ;

        private DataColumn columnCSI;

        private DataColumn columnCSIEND;

        private DataColumn columnMRATE;

        private DataColumn columnLRATE;

        private DataColumn columnSUBRATE;

        private DataColumn columnEQPRATE;

        private DataColumn columnOTHRATE;

        private DataColumn columnEPFA;

        private DataColumn columnLPFA;

        private DataColumn columnGROUPBD;

        private DataColumn columnGROUPED;

        private DataColumn columnXMLID45;

        public event CIDetailRowChangeEventHandler CIDetailRowChanged {
            add {
                this.CIDetailRowChangedEvent += value;
            }
            remove {
                this.CIDetailRowChangedEvent -= value;
            }
        }
        
        public event CIDetailRowChangeEventHandler CIDetailRowChanging {
            add {
                this.CIDetailRowChangingEvent += value;
            }
            remove {
                this.CIDetailRowChangingEvent -= value;
            }
        }
        
        public event CIDetailRowChangeEventHandler CIDetailRowDeleted {
            add {
                this.CIDetailRowDeletedEvent += value;
            }
            remove {
                this.CIDetailRowDeletedEvent -= value;
            }
        }
        
        public event CIDetailRowChangeEventHandler CIDetailRowDeleting {
            add {
                this.CIDetailRowDeletingEvent += value;
            }
            remove {
                this.CIDetailRowDeletingEvent -= value;
            }
        }

        public PeeCIDetailDataTable() : 
                base("PeeCIDetailDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] columns = new DataColumn[2];
            columns[0] = this.columnHDRSEQ;
            columns[1] = this.columnDETSEQ;
            this.PrimaryKey = columns;
            base.CaseSensitive = true;
        }

        internal PeeCIDetailDataTable(DataTable table) {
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

        public CIDetailRow this[int index] {
            get {
                return ((CIDetailRow)this.Rows[index]);
            }
        }

        internal DataColumn HDRSEQColumn {
            get {
                return this.columnHDRSEQ;
            }
        }
        
        internal DataColumn DETSEQColumn {
            get {
                return this.columnDETSEQ;
            }
        }
        
        internal DataColumn CSIColumn {
            get {
                return this.columnCSI;
            }
        }
        
        internal DataColumn CSIENDColumn {
            get {
                return this.columnCSIEND;
            }
        }
        
        internal DataColumn MRATEColumn {
            get {
                return this.columnMRATE;
            }
        }
        
        internal DataColumn LRATEColumn {
            get {
                return this.columnLRATE;
            }
        }
        
        internal DataColumn SUBRATEColumn {
            get {
                return this.columnSUBRATE;
            }
        }
        
        internal DataColumn EQPRATEColumn {
            get {
                return this.columnEQPRATE;
            }
        }
        
        internal DataColumn OTHRATEColumn {
            get {
                return this.columnOTHRATE;
            }
        }
        
        internal DataColumn EPFAColumn {
            get {
                return this.columnEPFA;
            }
        }
        
        internal DataColumn LPFAColumn {
            get {
                return this.columnLPFA;
            }
        }
        
        internal DataColumn GROUPBDColumn {
            get {
                return this.columnGROUPBD;
            }
        }
        
        internal DataColumn GROUPEDColumn {
            get {
                return this.columnGROUPED;
            }
        }
        
        internal DataColumn XMLID45Column {
            get {
                return this.columnXMLID45;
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
                return 45;
            }
        }
        
        public DataFileType FileType {
            get {
                return DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent() {
            this.columnHDRSEQ = new DataColumn("HDRSEQ", typeof(double), null, MappingType.Element);
            this.columnDETSEQ = new DataColumn("DETSEQ", typeof(double), null, MappingType.Element);
            this.columnCSI = new DataColumn("CSI", typeof(string), null, MappingType.Element);
            this.columnCSIEND = new DataColumn("CSIEND", typeof(string), null, MappingType.Element);
            this.columnMRATE = new DataColumn("MRATE", typeof(double), null, MappingType.Element);
            this.columnLRATE = new DataColumn("LRATE", typeof(double), null, MappingType.Element);
            this.columnSUBRATE = new DataColumn("SUBRATE", typeof(double), null, MappingType.Element);
            this.columnEQPRATE = new DataColumn("EQPRATE", typeof(double), null, MappingType.Element);
            this.columnOTHRATE = new DataColumn("OTHRATE", typeof(double), null, MappingType.Element);
            this.columnEPFA = new DataColumn("EPFA", typeof(double), null, MappingType.Element);
            this.columnLPFA = new DataColumn("LPFA", typeof(double), null, MappingType.Element);
            this.columnGROUPBD = new DataColumn("GROUPBD", typeof(bool), null, MappingType.Element);
            this.columnGROUPED = new DataColumn("GROUPED", typeof(bool), null, MappingType.Element);
            this.columnXMLID45 = new DataColumn("XMLID45", typeof(uint), null, MappingType.Element);
        }

        private void InitClass() {
            base.Columns.Add(this.columnHDRSEQ);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[1] {this.columnHDRSEQ}, false));
            this.columnHDRSEQ.AllowDBNull = false;
            this.columnHDRSEQ.Unique = false;
            this.columnHDRSEQ.DefaultValue = 0;
            base.Columns.Add(this.columnDETSEQ);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[1] {this.columnDETSEQ}, false));
            this.columnDETSEQ.AllowDBNull = false;
            this.columnDETSEQ.Unique = false;
            this.columnDETSEQ.DefaultValue = 0;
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
            this.columnMRATE.DefaultValue = 0;
            base.Columns.Add(this.columnMRATE);
            this.columnLRATE.AllowDBNull = true;
            this.columnLRATE.Unique = false;
            this.columnLRATE.DefaultValue = 0;
            base.Columns.Add(this.columnLRATE);
            this.columnSUBRATE.AllowDBNull = true;
            this.columnSUBRATE.Unique = false;
            this.columnSUBRATE.DefaultValue = 0;
            base.Columns.Add(this.columnSUBRATE);
            this.columnEQPRATE.AllowDBNull = true;
            this.columnEQPRATE.Unique = false;
            this.columnEQPRATE.DefaultValue = 0;
            base.Columns.Add(this.columnEQPRATE);
            this.columnOTHRATE.AllowDBNull = true;
            this.columnOTHRATE.Unique = false;
            this.columnOTHRATE.DefaultValue = 0;
            base.Columns.Add(this.columnOTHRATE);
            this.columnEPFA.AllowDBNull = true;
            this.columnEPFA.Unique = false;
            this.columnEPFA.DefaultValue = 0;
            base.Columns.Add(this.columnEPFA);
            this.columnLPFA.AllowDBNull = true;
            this.columnLPFA.Unique = false;
            this.columnLPFA.DefaultValue = 0;
            base.Columns.Add(this.columnLPFA);
            this.columnGROUPBD.AllowDBNull = true;
            this.columnGROUPBD.Unique = false;
            this.columnGROUPBD.DefaultValue = false;
            base.Columns.Add(this.columnGROUPBD);
            this.columnGROUPED.AllowDBNull = true;
            this.columnGROUPED.Unique = false;
            this.columnGROUPED.DefaultValue = false;
            base.Columns.Add(this.columnGROUPED);
            this.columnXMLID45.AllowDBNull = true;
            this.columnXMLID45.Unique = false;
            this.columnXMLID45.DefaultValue = 0;
            base.Columns.Add(this.columnXMLID45);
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
            this.columnXMLID45 = base.Columns["XMLID45"];
        }
        
        protected override DataTable CreateInstance() {
            return new PeeCIDetailDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeCIDetailDataTable cln = ((PeeCIDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CIDetailRowChangedEvent != null)) {
                this.CIDetailRowChangedEvent(this, new CIDetailRowChangeEvent(((CIDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CIDetailRowChangingEvent != null)) {
                this.CIDetailRowChangingEvent(this, new CIDetailRowChangeEvent(((CIDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CIDetailRowDeletedEvent != null)) {
                this.CIDetailRowDeletedEvent(this, new CIDetailRowChangeEvent(((CIDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CIDetailRowDeletingEvent != null)) {
                this.CIDetailRowDeletingEvent(this, new CIDetailRowChangeEvent(((CIDetailRow)(e.Row)), e.Action));
            }
        }
        
        public CIDetailRow NewCIDetailRow() {
            return ((CIDetailRow)(this.NewRow()));
        }
        
        public CIDetailRow AddCIDetailRow(double hdrseq, double detseq) {
            CIDetailRow rowCIDetailRow = ((CIDetailRow)(this.NewRow()));
            rowCIDetailRow.Hdrseq = hdrseq;
            rowCIDetailRow.Detseq = detseq;
            this.Rows.Add(rowCIDetailRow);
            return rowCIDetailRow;
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new CIDetailRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(CIDetailRow);
        }
        
        public void AddCIDetailRow(CIDetailRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveCIDetailRow(CIDetailRow row) {
            this.Rows.Remove(row);
        }
        
        public CIDetailRow FindByHdrseqDetseq(double hdrseq, double detseq) {
            return ((CIDetailRow)(this.Rows.Find(new object[] {
                        hdrseq,
                        detseq})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIDetailRow : DataRow {
            
            private PeeCIDetailDataTable tablePeeCIDetailDataTable;

            internal CIDetailRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeCIDetailDataTable = ((PeeCIDetailDataTable)(this.Table));
            }
            

            public double Hdrseq {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.HDRSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HDRSEQColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.HDRSEQColumn] = value;
                }
            }
            
            public double Detseq {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.DETSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DETSEQColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.DETSEQColumn] = value;
                }
            }
            
            public string Csi {
                get {
                    try {
                        return ((string)(this[this.tablePeeCIDetailDataTable.CSIColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSIColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.CSIColumn] = value;
                }
            }
            
            public string Csiend {
                get {
                    try {
                        return ((string)(this[this.tablePeeCIDetailDataTable.CSIENDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSIENDColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.CSIENDColumn] = value;
                }
            }
            
            public double Mrate {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.MRATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATEColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.MRATEColumn] = value;
                }
            }
            
            public double Lrate {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.LRATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATEColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.LRATEColumn] = value;
                }
            }
            
            public double Subrate {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.SUBRATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBRATEColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.SUBRATEColumn] = value;
                }
            }
            
            public double Eqprate {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.EQPRATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EQPRATEColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.EQPRATEColumn] = value;
                }
            }
            
            public double Othrate {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.OTHRATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OTHRATEColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.OTHRATEColumn] = value;
                }
            }
            
            public double Epfa {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.EPFAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EPFAColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.EPFAColumn] = value;
                }
            }
            
            public double Lpfa {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIDetailDataTable.LPFAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LPFAColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.LPFAColumn] = value;
                }
            }
            
            public bool Groupbd {
                get {
                    try {
                        return ((bool)(this[this.tablePeeCIDetailDataTable.GROUPBDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GROUPBDColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.GROUPBDColumn] = value;
                }
            }
            
            public bool Grouped {
                get {
                    try {
                        return ((bool)(this[this.tablePeeCIDetailDataTable.GROUPEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GROUPEDColumn\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.GROUPEDColumn] = value;
                }
            }
            
            public uint Xmlid45 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCIDetailDataTable.XMLID45Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID45Column\' in table \'tablePeeCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIDetailDataTable.XMLID45Column] = value;
                }
            }
            
            public bool IsCsiNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.CSIColumn);
            }
            
            public void SetCsiNull() {
                this[this.tablePeeCIDetailDataTable.CSIColumn] = System.Convert.DBNull;
            }
            
            public bool IsCsiendNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.CSIENDColumn);
            }
            
            public void SetCsiendNull() {
                this[this.tablePeeCIDetailDataTable.CSIENDColumn] = System.Convert.DBNull;
            }
            
            public bool IsMrateNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.MRATEColumn);
            }
            
            public void SetMrateNull() {
                this[this.tablePeeCIDetailDataTable.MRATEColumn] = System.Convert.DBNull;
            }
            
            public bool IsLrateNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.LRATEColumn);
            }
            
            public void SetLrateNull() {
                this[this.tablePeeCIDetailDataTable.LRATEColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubrateNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.SUBRATEColumn);
            }
            
            public void SetSubrateNull() {
                this[this.tablePeeCIDetailDataTable.SUBRATEColumn] = System.Convert.DBNull;
            }
            
            public bool IsEqprateNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.EQPRATEColumn);
            }
            
            public void SetEqprateNull() {
                this[this.tablePeeCIDetailDataTable.EQPRATEColumn] = System.Convert.DBNull;
            }
            
            public bool IsOthrateNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.OTHRATEColumn);
            }
            
            public void SetOthrateNull() {
                this[this.tablePeeCIDetailDataTable.OTHRATEColumn] = System.Convert.DBNull;
            }
            
            public bool IsEpfaNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.EPFAColumn);
            }
            
            public void SetEpfaNull() {
                this[this.tablePeeCIDetailDataTable.EPFAColumn] = System.Convert.DBNull;
            }
            
            public bool IsLpfaNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.LPFAColumn);
            }
            
            public void SetLpfaNull() {
                this[this.tablePeeCIDetailDataTable.LPFAColumn] = System.Convert.DBNull;
            }
            
            public bool IsGroupbdNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.GROUPBDColumn);
            }
            
            public void SetGroupbdNull() {
                this[this.tablePeeCIDetailDataTable.GROUPBDColumn] = System.Convert.DBNull;
            }
            
            public bool IsGroupedNull() {
                return this.IsNull(this.tablePeeCIDetailDataTable.GROUPEDColumn);
            }
            
            public void SetGroupedNull() {
                this[this.tablePeeCIDetailDataTable.GROUPEDColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid45Null() {
                return this.IsNull(this.tablePeeCIDetailDataTable.XMLID45Column);
            }
            
            public void SetXmlid45Null() {
                this[this.tablePeeCIDetailDataTable.XMLID45Column] = System.Convert.DBNull;
            }
        }
        
        public class CIDetailRowChangeEvent : EventArgs {
            private CIDetailRow eventRow;

            private DataRowAction eventAction;

            public CIDetailRowChangeEvent(CIDetailRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CIDetailRow Row {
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

        public delegate void CIDetailRowChangeEventHandler(object sender, CIDetailRowChangeEvent e);
    }
}
