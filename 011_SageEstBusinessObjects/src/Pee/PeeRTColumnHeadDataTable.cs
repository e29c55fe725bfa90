using System;
using System.Data;
using System.Xml;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;
using ZenmeZa;
namespace Sage.EstBusinessObjects.Pee {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeRTColumnHeadDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Rthseq;

        private DataColumn m_Rthpos;

        private DataColumn m_Heading;

        private DataColumn m_Benefit;

        private DataColumn m_PercntQuote;

        private DataColumn m_Xmlid27;

        public event RTColumnHeadRowChangeEventHandler RTColumnHeadRowChanged;

        public event RTColumnHeadRowChangeEventHandler RTColumnHeadRowChanging;

        public event RTColumnHeadRowChangeEventHandler RTColumnHeadRowDeleted;

        public event RTColumnHeadRowChangeEventHandler RTColumnHeadRowDeleting;
        
        public PeeRTColumnHeadDataTable() {
            this.TableName = "PeeRTColumnHeadDataTable";
            this.InitializeComponent();
            InitClass();
            DataColumn[] pkc = new DataColumn[2];
            pkc[0] = this.m_Rthseq;
            pkc[1] = this.m_Rthpos;
            this.PrimaryKey = pkc;
            this.CaseSensitive = true;
        }
        
        internal PeeRTColumnHeadDataTable(DataTable table) {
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
        
        public RTColumnHeadRow this[int index] {
            get {
                return ((RTColumnHeadRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn RTHSEQColumn {
            get {
                return this.m_Rthseq;
            }
        }
        
        internal DataColumn RTHPOSColumn {
            get {
                return this.m_Rthpos;
            }
        }
        
        internal DataColumn HEADINGColumn {
            get {
                return this.m_Heading;
            }
        }
        
        internal DataColumn BENEFITColumn {
            get {
                return this.m_Benefit;
            }
        }
        
        internal DataColumn PERCNTQuoteColumn {
            get {
                return this.m_PercntQuote;
            }
        }
        
        internal DataColumn XMLID27Column {
            get {
                return this.m_Xmlid27;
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
                return 27;
            }
        }

        public DataFileType FileType 
        {
            get 
            {
                return DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent() {
            this.m_Rthseq = new System.Data.DataColumn("RTHSEQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Rthpos = new System.Data.DataColumn("RTHPOS", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Heading = new System.Data.DataColumn("HEADING", typeof(string), null, System.Data.MappingType.Element);
            this.m_Benefit = new System.Data.DataColumn("BENEFIT", typeof(uint), null, System.Data.MappingType.Element);
            this.m_PercntQuote = new DataColumn("PERCNTQuote", typeof(bool), null, MappingType.Element);
            this.m_Xmlid27 = new DataColumn("XMLID27", typeof(uint), null, System.Data.MappingType.Element);
        }

        #region Private Functions

        private void InitClass() {
            this.Columns.Add(m_Rthseq);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {m_Rthseq}, false));
            m_Rthseq.AllowDBNull = false;
            m_Rthseq.Unique = false;
            m_Rthseq.DefaultValue = 0;
            this.Columns.Add(m_Rthpos);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {m_Rthpos}, false));
            m_Rthpos.AllowDBNull = false;
            m_Rthpos.Unique = false;
            m_Rthpos.DefaultValue = 0;
            this.Columns.Add(m_Heading);
            m_Heading.AllowDBNull = true;
            m_Heading.Unique = false;
            m_Heading.MaxLength = 20;
            this.Columns.Add(m_Benefit);
            m_Benefit.AllowDBNull = true;
            m_Benefit.Unique = false;
            m_Benefit.DefaultValue = 0;
            this.Columns.Add(m_PercntQuote);
            m_PercntQuote.AllowDBNull = true;
            m_PercntQuote.Unique = false;
            m_PercntQuote.DefaultValue = false;
            this.Columns.Add(m_Xmlid27);
            m_Xmlid27.AllowDBNull = true;
            m_Xmlid27.Unique = false;
            m_Xmlid27.DefaultValue = 0;
        }

        internal void InitVars() {
            this.m_Rthseq = Columns["RTHSEQ"];
            this.m_Rthpos = Columns["RTHPOS"];
            this.m_Heading = Columns["HEADING"];
            this.m_Benefit = Columns["BENEFIT"];
            this.m_PercntQuote = Columns["PERCNTQuote"];
            this.m_Xmlid27 = Columns["XMLID27"];
        }
        #endregion
        
        protected override DataTable CreateInstance() {
            return new PeeRTColumnHeadDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeRTColumnHeadDataTable cln = ((PeeRTColumnHeadDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) 
        {
            base.OnRowChanged(e);
            if ((this.RTColumnHeadRowChanged != null)) {
                this.RTColumnHeadRowChanged(this, new RTColumnHeadRowChangeEvent(((RTColumnHeadRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.RTColumnHeadRowChanging != null)) {
                this.RTColumnHeadRowChanging(this, new RTColumnHeadRowChangeEvent(((RTColumnHeadRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.RTColumnHeadRowDeleted != null)) {
                this.RTColumnHeadRowDeleted(this, new RTColumnHeadRowChangeEvent(((RTColumnHeadRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.RTColumnHeadRowDeleting != null)) {
                this.RTColumnHeadRowDeleting(this, new RTColumnHeadRowChangeEvent(((RTColumnHeadRow)(e.Row)), e.Action));
            }
        }
        
        public RTColumnHeadRow NewRTColumnHeadRow() {
            return ((RTColumnHeadRow)(this.NewRow()));
        }
        
        public RTColumnHeadRow AddRTColumnHeadRow(uint rthseq, uint rthpos) {
            RTColumnHeadRow rowRTColumnHeadRow = ((RTColumnHeadRow)(this.NewRow()));
            rowRTColumnHeadRow.Rthseq = rthseq;
            rowRTColumnHeadRow.Rthpos = rthpos;
            this.Rows.Add(rowRTColumnHeadRow);
            return rowRTColumnHeadRow;
        }

        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new RTColumnHeadRow(builder);
        }
        
        protected override Type GetRowType() {
            return typeof(RTColumnHeadRow);
        }

        public void AddRTColumnHeadRow(RTColumnHeadRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveRTColumnHeadRow(RTColumnHeadRow row) {
            this.Rows.Remove(row);
        }
        
        public RTColumnHeadRow FindByRthseqRthpos(uint rthseq, uint rthpos) {
            return ((RTColumnHeadRow)(this.Rows.Find(new object[] {
                        rthseq,
                        rthpos})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RTColumnHeadRow 
            : DataRow 
        {
            private PeeRTColumnHeadDataTable tablePeeRTColumnHeadDataTable;
            
            internal RTColumnHeadRow(DataRowBuilder rb) 
                : base(rb) 
            {
                this.tablePeeRTColumnHeadDataTable = ((PeeRTColumnHeadDataTable)(this.Table));
            }
            
            public uint Rthseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeRTColumnHeadDataTable.RTHSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTHSEQColumn\' in table \'tablePeeRTColumnHeadDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTColumnHeadDataTable.RTHSEQColumn] = value;
                }
            }
            
            public uint Rthpos {
                get {
                    try {
                        return ((uint)(this[this.tablePeeRTColumnHeadDataTable.RTHPOSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTHPOSColumn\' in table \'tablePeeRTColumnHeadDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTColumnHeadDataTable.RTHPOSColumn] = value;
                }
            }
            
            public string Heading {
                get {
                    try {
                        return ((string)(this[this.tablePeeRTColumnHeadDataTable.HEADINGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HEADINGColumn\' in table \'tablePeeRTColumnHeadDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTColumnHeadDataTable.HEADINGColumn] = value;
                }
            }
            
            public uint Benefit {
                get {
                    try {
                        return ((uint)(this[this.tablePeeRTColumnHeadDataTable.BENEFITColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BENEFITColumn\' in table \'tablePeeRTColumnHeadDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTColumnHeadDataTable.BENEFITColumn] = value;
                }
            }
            
            public bool PercntQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeRTColumnHeadDataTable.PERCNTQuoteColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PERCNTQuoteColumn\' in table \'tablePeeRTColumnHeadDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTColumnHeadDataTable.PERCNTQuoteColumn] = value;
                }
            }
            
            public uint Xmlid27 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeRTColumnHeadDataTable.XMLID27Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID27Column\' in table \'tablePeeRTColumnHeadDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTColumnHeadDataTable.XMLID27Column] = value;
                }
            }
            
            public bool IsHeadingNull() {
                return this.IsNull(this.tablePeeRTColumnHeadDataTable.HEADINGColumn);
            }
            
            public void SetHeadingNull() {
                this[this.tablePeeRTColumnHeadDataTable.HEADINGColumn] = System.Convert.DBNull;
            }
            
            public bool IsBenefitNull() {
                return this.IsNull(this.tablePeeRTColumnHeadDataTable.BENEFITColumn);
            }
            
            public void SetBenefitNull() {
                this[this.tablePeeRTColumnHeadDataTable.BENEFITColumn] = System.Convert.DBNull;
            }
            
            public bool IsPercntQuoteNull() {
                return this.IsNull(this.tablePeeRTColumnHeadDataTable.PERCNTQuoteColumn);
            }
            
            public void SetPercntQuoteNull() {
                this[this.tablePeeRTColumnHeadDataTable.PERCNTQuoteColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid27Null() {
                return this.IsNull(this.tablePeeRTColumnHeadDataTable.XMLID27Column);
            }
            
            public void SetXmlid27Null() {
                this[this.tablePeeRTColumnHeadDataTable.XMLID27Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RTColumnHeadRowChangeEvent : EventArgs {
            
            private RTColumnHeadRow eventRow;

            private DataRowAction eventAction;
            
            public RTColumnHeadRowChangeEvent(RTColumnHeadRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public RTColumnHeadRow Row {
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

        public delegate void RTColumnHeadRowChangeEventHandler(object sender, RTColumnHeadRowChangeEvent e);
    }
}
