namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeRTDetailDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private DataColumn m_Rdrtseq;
        
        private DataColumn m_Rdresid;
        
        private DataColumn m_Rdbenef;
        
        private DataColumn m_Rdunit;
        
        private DataColumn m_Rdrate;
        
        private DataColumn m_Percent;
        
        private DataColumn m_Xmlid26;

        public event RTDetailRowChangeEventHandler RTDetailRowChanged;
        
        public event RTDetailRowChangeEventHandler RTDetailRowChanging;
        
        public event RTDetailRowChangeEventHandler RTDetailRowDeleted;

        public event RTDetailRowChangeEventHandler RTDetailRowDeleting;
        
        public PeeRTDetailDataTable() {
            this.TableName = "PeeRTDetailDataTable";
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[3];
            pkColumns[0] = this.m_Rdrtseq;
            pkColumns[1] = this.m_Rdresid;
            pkColumns[2] = this.m_Rdbenef;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PeeRTDetailDataTable(DataTable table) {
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
            CaseSensitive = true;
        }
        
        public RTDetailRow this[int index] {
            get {
                return ((RTDetailRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn RDRTSEQColumn {
            get {
                return this.m_Rdrtseq;
            }
        }
        
        internal DataColumn RDRESIDColumn {
            get {
                return this.m_Rdresid;
            }
        }
        
        internal DataColumn RDBENEFColumn {
            get {
                return this.m_Rdbenef;
            }
        }
        
        internal DataColumn RDUNITColumn {
            get {
                return this.m_Rdunit;
            }
        }
        
        internal DataColumn RDRATEColumn {
            get {
                return this.m_Rdrate;
            }
        }
        
        internal DataColumn PERCENTColumn {
            get {
                return this.m_Percent;
            }
        }
        
        internal DataColumn XMLID26Column {
            get {
                return this.m_Xmlid26;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        #region IPervasiveRecord Members

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 26;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }
        #endregion
        
        private void InitializeComponent() {
            this.m_Rdrtseq = new DataColumn("RDRTSEQ", typeof(uint), null, MappingType.Element);
            this.m_Rdresid = new DataColumn("RDRESID", typeof(string), null, MappingType.Element);
            this.m_Rdbenef = new DataColumn("RDBENEF", typeof(uint), null, MappingType.Element);
            this.m_Rdunit = new DataColumn("RDUNIT", typeof(string), null, MappingType.Element);
            this.m_Rdrate = new DataColumn("RDRATE", typeof(double), null, MappingType.Element);
            this.m_Percent = new DataColumn("PERCENT", typeof(double), null, MappingType.Element);
            this.m_Xmlid26 = new DataColumn("XMLID26", typeof(uint), null, MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Rdrtseq);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Rdrtseq}, false));
            this.m_Rdrtseq.AllowDBNull = false;
            this.m_Rdrtseq.Unique = false;
            this.m_Rdrtseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Rdresid);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.m_Rdresid}, false));
            this.m_Rdresid.AllowDBNull = false;
            this.m_Rdresid.Unique = false;
            this.m_Rdresid.MaxLength = 20;
            this.Columns.Add(this.m_Rdbenef);
            this.Constraints.Add(new UniqueConstraint("Dataset3Key3", new DataColumn[] {
                            this.m_Rdbenef}, false));
            this.m_Rdbenef.AllowDBNull = false;
            this.m_Rdbenef.Unique = false;
            this.m_Rdbenef.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Rdunit);
            this.m_Rdunit.AllowDBNull = true;
            this.m_Rdunit.Unique = false;
            this.m_Rdunit.MaxLength = 4;
            this.Columns.Add(this.m_Rdrate);
            this.m_Rdrate.AllowDBNull = true;
            this.m_Rdrate.Unique = false;
            this.m_Rdrate.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Percent);
            this.m_Percent.AllowDBNull = true;
            this.m_Percent.Unique = false;
            this.m_Percent.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Xmlid26);
            this.m_Xmlid26.AllowDBNull = true;
            this.m_Xmlid26.Unique = false;
            this.m_Xmlid26.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars() {
            this.m_Rdrtseq = base.Columns["RDRTSEQ"];
            this.m_Rdresid = base.Columns["RDRESID"];
            this.m_Rdbenef = base.Columns["RDBENEF"];
            this.m_Rdunit = base.Columns["RDUNIT"];
            this.m_Rdrate = base.Columns["RDRATE"];
            this.m_Percent = base.Columns["PERCENT"];
            this.m_Xmlid26 = base.Columns["XMLID26"];
        }
        
        protected override DataTable CreateInstance() {
            return new PeeRTDetailDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeRTDetailDataTable cln = ((PeeRTDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.RTDetailRowChanged != null)) {
                this.RTDetailRowChanged(this, new RTDetailRowChangeEvent(((RTDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.RTDetailRowChanging != null)) {
                this.RTDetailRowChanging(this, new RTDetailRowChangeEvent(((RTDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.RTDetailRowDeleted != null)) {
                this.RTDetailRowDeleted(this, new RTDetailRowChangeEvent(((RTDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.RTDetailRowDeleting != null)) {
                this.RTDetailRowDeleting(this, new RTDetailRowChangeEvent(((RTDetailRow)(e.Row)), e.Action));
            }
        }
        
        public RTDetailRow NewRTDetailRow() {
            return ((RTDetailRow)(this.NewRow()));
        }
        
        public RTDetailRow AddRTDetailRow(uint rdrtseq, string rdresid, uint rdbenef) {
            RTDetailRow rowRTDetailRow = ((RTDetailRow)(this.NewRow()));
            rowRTDetailRow["RDRTSEQ"] = rdrtseq;
            rowRTDetailRow["RDRESID"] = rdresid;
            rowRTDetailRow["RDBENEF"] = rdbenef;
            this.Rows.Add(rowRTDetailRow);
            return rowRTDetailRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new RTDetailRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(RTDetailRow);
        }
        
        public void AddRTDetailRow(RTDetailRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveRTDetailRow(RTDetailRow row) {
            this.Rows.Remove(row);
        }
        
        public RTDetailRow FindByRdrtseqRdresidRdbenef(uint rdrtseq, string rdresid, uint rdbenef) {
            return ((RTDetailRow)(this.Rows.Find(new object[] {
                        rdrtseq,
                        rdresid,
                        rdbenef})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RTDetailRow : DataRow {
            
            private PeeRTDetailDataTable tablePeeRTDetailDataTable;
            
            internal RTDetailRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeRTDetailDataTable = ((PeeRTDetailDataTable)(this.Table));
            }
            
            public uint Rdrtseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeRTDetailDataTable.RDRTSEQColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDRTSEQColumn\' in table \'tablePeeRTDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTDetailDataTable.RDRTSEQColumn] = value;
                }
            }
            
            public string Rdresid {
                get {
                    try {
                        return ((string)(this[this.tablePeeRTDetailDataTable.RDRESIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDRESIDColumn\' in table \'tablePeeRTDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTDetailDataTable.RDRESIDColumn] = value;
                }
            }
            
            public uint Rdbenef {
                get {
                    try {
                        return ((uint)(this[this.tablePeeRTDetailDataTable.RDBENEFColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDBENEFColumn\' in table \'tablePeeRTDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTDetailDataTable.RDBENEFColumn] = value;
                }
            }
            
            public string Rdunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeRTDetailDataTable.RDUNITColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDUNITColumn\' in table \'tablePeeRTDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTDetailDataTable.RDUNITColumn] = value;
                }
            }
            
            public double Rdrate {
                get {
                    try {
                        return ((double)(this[this.tablePeeRTDetailDataTable.RDRATEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDRATEColumn\' in table \'tablePeeRTDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTDetailDataTable.RDRATEColumn] = value;
                }
            }
            
            public double Percent {
                get {
                    try {
                        return ((double)(this[this.tablePeeRTDetailDataTable.PERCENTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PERCENTColumn\' in table \'tablePeeRTDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTDetailDataTable.PERCENTColumn] = value;
                }
            }
            
            public uint Xmlid26 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeRTDetailDataTable.XMLID26Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID26Column\' in table \'tablePeeRTDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeRTDetailDataTable.XMLID26Column] = value;
                }
            }
            
            public bool IsRdunitNull() {
                return this.IsNull(this.tablePeeRTDetailDataTable.RDUNITColumn);
            }
            
            public void SetRdunitNull() {
                this[this.tablePeeRTDetailDataTable.RDUNITColumn] = System.Convert.DBNull;
            }
            
            public bool IsRdrateNull() {
                return this.IsNull(this.tablePeeRTDetailDataTable.RDRATEColumn);
            }
            
            public void SetRdrateNull() {
                this[this.tablePeeRTDetailDataTable.RDRATEColumn] = System.Convert.DBNull;
            }
            
            public bool IsPercentNull() {
                return this.IsNull(this.tablePeeRTDetailDataTable.PERCENTColumn);
            }
            
            public void SetPercentNull() {
                this[this.tablePeeRTDetailDataTable.PERCENTColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid26Null() {
                return this.IsNull(this.tablePeeRTDetailDataTable.XMLID26Column);
            }
            
            public void SetXmlid26Null() {
                this[this.tablePeeRTDetailDataTable.XMLID26Column] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RTDetailRowChangeEvent : EventArgs {
            
            private RTDetailRow eventRow;
            
            private DataRowAction eventAction;

            public RTDetailRowChangeEvent(RTDetailRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public RTDetailRow Row {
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

        public delegate void RTDetailRowChangeEventHandler(object sender, RTDetailRowChangeEvent e);
    }
}
