namespace Sage.EstBusinessObjects.Pwr {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver;

    ///<summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class PwrRateTableColumnHeadDataTable : DataTable, IEnumerable, IPervasiveRecord {
        
        private RateTableColumnHeadRowChangeEventHandler RateTableColumnHeadRowChangedEvent;
        
        private RateTableColumnHeadRowChangeEventHandler RateTableColumnHeadRowChangingEvent;
        
        private RateTableColumnHeadRowChangeEventHandler RateTableColumnHeadRowDeletedEvent;
        
        private RateTableColumnHeadRowChangeEventHandler RateTableColumnHeadRowDeletingEvent;
        
        private DataColumn m_Rthseq;
        
        private DataColumn m_Rthpos;
        
        private DataColumn m_Heading;
		private DataColumn m_Benefit;
		private DataColumn m_PercntQuote;
		private DataColumn m_Xmlid03;

        public event RateTableColumnHeadRowChangeEventHandler RateTableColumnHeadRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {this.RateTableColumnHeadRowChangedEvent += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {this.RateTableColumnHeadRowChangedEvent -= value;}
        }
        
        public event RateTableColumnHeadRowChangeEventHandler RateTableColumnHeadRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {this.RateTableColumnHeadRowChangingEvent += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {this.RateTableColumnHeadRowChangingEvent -= value;}
        }
        
        public event RateTableColumnHeadRowChangeEventHandler RateTableColumnHeadRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {this.RateTableColumnHeadRowDeletedEvent += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {this.RateTableColumnHeadRowDeletedEvent -= value;}
        }
        
        public event RateTableColumnHeadRowChangeEventHandler RateTableColumnHeadRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {this.RateTableColumnHeadRowDeletingEvent += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {this.RateTableColumnHeadRowDeletingEvent -= value;}
        }

        public PwrRateTableColumnHeadDataTable() : 
            base("PwrRateTableColumnHeadDataTable") {
            InitializeComponent();
            InitClass();
            // Set primary key(s) for the table
			DataColumn[] PrimaryKeys = new DataColumn[2];
    		PrimaryKeys[0] = m_Rthseq;
			PrimaryKeys[1] = m_Rthpos;
			this.PrimaryKey = PrimaryKeys;
            CaseSensitive = true;
		}
        internal PwrRateTableColumnHeadDataTable(DataTable table) {
            this.TableName = table.TableName;
			//populate the local properties from the passed in parent table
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
        public RateTableColumnHeadRow this[int index] {
            get {
                return ((RateTableColumnHeadRow)(this.Rows[index]));
            }
        }

        internal DataColumn RTHSEQColumn {
            get {
                return m_Rthseq;
            }
        }
        
        internal DataColumn RTHPOSColumn {
            get {
                return m_Rthpos;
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
        
        internal DataColumn XMLID03Column {
            get {
                return this.m_Xmlid03;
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
                return 3; 
            }
        }
        
        public DataFileType FileType { 
            get { 
                return DataFileType.PeWinRateTable; 
            }
        }
        
        private void InitializeComponent() {
            this.m_Rthseq = new DataColumn("RTHSEQ", typeof(System.UInt32));
            this.m_Rthpos = new DataColumn("RTHPOS", typeof(System.UInt32));
            this.m_Heading = new DataColumn("HEADING", typeof(string));
            this.m_Benefit = new DataColumn("BENEFIT", typeof(System.UInt32));
            this.m_PercntQuote = new DataColumn("PERCNTQuote", typeof(System.Boolean));
            this.m_Xmlid03 = new DataColumn("XMLID03", typeof(System.UInt32));
        }
        
        private void InitClass() {
            this.Columns.Add(m_Rthseq);
			this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {m_Rthseq}, false));
			this.m_Rthseq.AllowDBNull = false;
			this.m_Rthseq.Unique = false;
			this.m_Rthseq.DefaultValue = 0;
            this.Columns.Add(m_Rthpos);
			this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {m_Rthpos}, false));
			this.m_Rthpos.AllowDBNull = false;
			this.m_Rthpos.Unique = false;
			this.m_Rthpos.DefaultValue = 0;
            this.Columns.Add(m_Heading);
            this.m_Heading.AllowDBNull = true;
            this.m_Heading.Unique = false;
            this.m_Heading.MaxLength = 20;
            this.Columns.Add(m_Benefit);
            this.m_Benefit.AllowDBNull = true;
            this.m_Benefit.Unique = false;
            this.m_Benefit.DefaultValue = 0;
            this.Columns.Add(m_PercntQuote);
            this.m_PercntQuote.AllowDBNull = true;
            this.m_PercntQuote.Unique = false;
            this.m_PercntQuote.DefaultValue = false;
            this.Columns.Add(m_Xmlid03);
            this.m_Xmlid03.AllowDBNull = true;
            this.m_Xmlid03.Unique = false;
            this.m_Xmlid03.DefaultValue = 0;
        }
        
        internal void InitVars() {
            this.m_Rthseq = base.Columns["RTHSEQ"];
			this.m_Rthpos = base.Columns["RTHPOS"];
			this.m_Heading = base.Columns["HEADING"];
			this.m_Benefit = base.Columns["BENEFIT"];
			this.m_PercntQuote = base.Columns["PERCNTQuote"];
			this.m_Xmlid03 = base.Columns["XMLID03"];
		}
		
        protected override DataTable CreateInstance() {
            return new PwrRateTableColumnHeadDataTable();
        }
		
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PwrRateTableColumnHeadDataTable cln = ((PwrRateTableColumnHeadDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.RateTableColumnHeadRowChangedEvent != null)) {
                this.RateTableColumnHeadRowChangedEvent(this, new RateTableColumnHeadRowChangeEvent(((RateTableColumnHeadRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.RateTableColumnHeadRowChangingEvent != null)) {
                this.RateTableColumnHeadRowChangingEvent(this, new RateTableColumnHeadRowChangeEvent(((RateTableColumnHeadRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.RateTableColumnHeadRowDeletedEvent != null)) {
                this.RateTableColumnHeadRowDeletedEvent(this, new RateTableColumnHeadRowChangeEvent(((RateTableColumnHeadRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.RateTableColumnHeadRowDeletingEvent != null)) {
                this.RateTableColumnHeadRowDeletingEvent(this, new RateTableColumnHeadRowChangeEvent(((RateTableColumnHeadRow)(e.Row)), e.Action));
            }
        }
        
        public RateTableColumnHeadRow NewRateTableColumnHeadRow() {
            return ((RateTableColumnHeadRow)(this.NewRow()));
        }

        public RateTableColumnHeadRow AddRateTableColumnHeadRow(System.UInt32 rthseq, System.UInt32 rthpos) {
            RateTableColumnHeadRow ratetablecolumnheadrow_Row = this.NewRateTableColumnHeadRow();
            ratetablecolumnheadrow_Row.Rthseq = rthseq;
            ratetablecolumnheadrow_Row.Rthpos = rthpos;
            this.Rows.Add(ratetablecolumnheadrow_Row);
            return ratetablecolumnheadrow_Row;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new RateTableColumnHeadRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(RateTableColumnHeadRow);
        }
		
        public void AddRateTableColumnHeadRow(RateTableColumnHeadRow row) {
            this.Rows.Add(row);
        }

        public void RemoveRateTableColumnHeadRow(RateTableColumnHeadRow row) {
            this.Rows.Remove(row);
        }

        public RateTableColumnHeadRow FindByRthseqRthpos(System.UInt32 rthseq, System.UInt32 rthpos) {
            return ((RateTableColumnHeadRow)(this.Rows.Find(new object[] {rthseq, rthpos})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RateTableColumnHeadRow : DataRow {
            
            private PwrRateTableColumnHeadDataTable tablePwrRateTableColumnHeadDataTable;
			
			internal RateTableColumnHeadRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePwrRateTableColumnHeadDataTable = ((PwrRateTableColumnHeadDataTable)(this.Table));
            }


            public uint Rthseq {
                get {
                    try {
                        return ((uint)(this[this.tablePwrRateTableColumnHeadDataTable.RTHSEQColumn]));
                    }
                    catch (System.InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RTHSEQColumn\' in table \'tablePwrRateTableColumnHeadDataTable\' is DBNull.", e);
                    }
                }
                set {
					this[this.tablePwrRateTableColumnHeadDataTable.RTHSEQColumn] = value;
                }
            }
			
            public uint Rthpos {
                get {
                    try {
                        return ((uint)(this[this.tablePwrRateTableColumnHeadDataTable.RTHPOSColumn]));
                    }
                    catch (System.InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RTHPOSColumn\' in table \'tablePwrRateTableColumnHeadDataTable\' is DBNull.", e);
                    }
                }
                set {
					this[this.tablePwrRateTableColumnHeadDataTable.RTHPOSColumn] = value;
                }
            }
			
            public string Heading {
                get {
                    try {
                        return ((string)(this[this.tablePwrRateTableColumnHeadDataTable.HEADINGColumn]));
                    }
                    catch (System.InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HEADINGColumn\' in table \'tablePwrRateTableColumnHeadDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableColumnHeadDataTable.HEADINGColumn] = value;
                }
            }
			
            public uint Benefit {
                get {
                    try {
                        return ((uint)(this[this.tablePwrRateTableColumnHeadDataTable.BENEFITColumn]));
                    }
                    catch (System.InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BENEFITColumn\' in table \'tablePwrRateTableColumnHeadDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableColumnHeadDataTable.BENEFITColumn] = value;
                }
            }
			
            public bool PercntQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePwrRateTableColumnHeadDataTable.PERCNTQuoteColumn]));
                    }
                    catch (System.InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PERCNTQuoteColumn\' in table \'tablePwrRateTableColumnHeadDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableColumnHeadDataTable.PERCNTQuoteColumn] = value;
                }
            }

            public uint Xmlid03 {
                get {
                    try {
                        return ((uint)(this[this.tablePwrRateTableColumnHeadDataTable.XMLID03Column]));
                    }
                    catch (System.InvalidCastException e) {
						throw new StrongTypingException("The value for column \'XMLID03Column\' in table \'tablePwrRateTableColumnHeadDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableColumnHeadDataTable.XMLID03Column] = value;
                }
            }

            public bool IsHeadingNull() {
                return this.IsNull(this.tablePwrRateTableColumnHeadDataTable.HEADINGColumn);
            }
            
            public void SetHeadingNull() {
                this[this.tablePwrRateTableColumnHeadDataTable.HEADINGColumn] = System.Convert.DBNull;
            }
			
            public bool IsBenefitNull() {
                return this.IsNull(this.tablePwrRateTableColumnHeadDataTable.BENEFITColumn);
            }
            
            public void SetBenefitNull() {
                this[this.tablePwrRateTableColumnHeadDataTable.BENEFITColumn] = System.Convert.DBNull;
            }
			
            public bool IsPercntQuoteNull() {
                return this.IsNull(this.tablePwrRateTableColumnHeadDataTable.PERCNTQuoteColumn);
            }
            
            public void SetPercntQuoteNull() {
                this[this.tablePwrRateTableColumnHeadDataTable.PERCNTQuoteColumn] = System.Convert.DBNull;
            }
			
            public bool IsXmlid03Null() {
                return this.IsNull(this.tablePwrRateTableColumnHeadDataTable.XMLID03Column);
            }
            
            public void SetXmlid03Null() {
                this[this.tablePwrRateTableColumnHeadDataTable.XMLID03Column] = System.Convert.DBNull;
            }
        }

        public class RateTableColumnHeadRowChangeEvent : EventArgs {
            
            private RateTableColumnHeadRow eventRow;

            private DataRowAction eventAction;

            public RateTableColumnHeadRowChangeEvent(RateTableColumnHeadRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
			
            public RateTableColumnHeadRow Row {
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

        public delegate void RateTableColumnHeadRowChangeEventHandler(object sender, RateTableColumnHeadRowChangeEvent e);
    }
}
