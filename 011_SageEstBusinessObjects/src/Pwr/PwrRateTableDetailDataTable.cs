namespace Sage.EstBusinessObjects.Pwr {
    using System.Data;
    [System.Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PwrRateTableDetailDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        private DataColumn m_Rdrtseq;
        private DataColumn m_Rdresid;
        private DataColumn m_Rdbenef;
        private DataColumn m_Rdunit;
        private DataColumn m_Rdrate;
        private DataColumn m_Percent;
        private DataColumn m_Xmlid02;
        public event RateTableDetailRowChangeEventHandler RateTableDetailRowChanged;
        public event RateTableDetailRowChangeEventHandler RateTableDetailRowChanging;
        public event RateTableDetailRowChangeEventHandler RateTableDetailRowDeleted;
        public event RateTableDetailRowChangeEventHandler RateTableDetailRowDeleting;
        public PwrRateTableDetailDataTable() : base("PwrRateTableDetailDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[3];
            pkColumns[0] = this.m_Rdrtseq;
            pkColumns[1] = this.m_Rdresid;
            pkColumns[2] = this.m_Rdbenef;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        internal PwrRateTableDetailDataTable(DataTable table) {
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
        public RateTableDetailRow this[int index] {
            get {
                return ((RateTableDetailRow)(this.Rows[index]));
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
        internal DataColumn XMLID02Column {
            get {
                return this.m_Xmlid02;
            }
        }
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }
        public short RecordNumber
        {
            get { return 2; }
        }
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinRateTable; }
        }
        private void InitializeComponent() {
            this.m_Rdrtseq = new System.Data.DataColumn("RDRTSEQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Rdresid = new System.Data.DataColumn("RDRESID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Rdbenef = new System.Data.DataColumn("RDBENEF", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Rdunit = new System.Data.DataColumn("RDUNIT", typeof(string), null, System.Data.MappingType.Element);
            this.m_Rdrate = new System.Data.DataColumn("RDRATE", typeof(double), null, System.Data.MappingType.Element);
            this.m_Percent = new System.Data.DataColumn("PERCENT", typeof(double), null, System.Data.MappingType.Element);
            this.m_Xmlid02 = new System.Data.DataColumn("XMLID02", typeof(uint), null, System.Data.MappingType.Element);
        }
        private void InitClass() {
            this.Columns.Add(this.m_Rdrtseq);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[1] { m_Rdrtseq }, false));
            this.m_Rdrtseq.AllowDBNull = false;
            this.m_Rdrtseq.Unique = false;
            this.m_Rdrtseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Rdresid);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[1] { m_Rdresid }, false));
            this.m_Rdresid.AllowDBNull = false;
            this.m_Rdresid.Unique = false;
            this.m_Rdresid.MaxLength = 20;
            this.Columns.Add(this.m_Rdbenef);
            this.Constraints.Add(new UniqueConstraint("Dataset3Key3", new DataColumn[1] { m_Rdbenef }, false));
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
            this.Columns.Add(this.m_Xmlid02);
            this.m_Xmlid02.AllowDBNull = true;
            this.m_Xmlid02.Unique = false;
            this.m_Xmlid02.DefaultValue = ((uint)(0));
        }
        internal void InitVars() {
            this.m_Rdrtseq = base.Columns["RDRTSEQ"];
            this.m_Rdresid = base.Columns["RDRESID"];
            this.m_Rdbenef = base.Columns["RDBENEF"];
            this.m_Rdunit = base.Columns["RDUNIT"];
            this.m_Rdrate = base.Columns["RDRATE"];
            this.m_Percent = base.Columns["PERCENT"];
            this.m_Xmlid02 = base.Columns["XMLID02"];
        }
        protected override DataTable CreateInstance() {
            return new PwrRateTableDetailDataTable();
        }
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        public override DataTable Clone() {
            PwrRateTableDetailDataTable cln = ((PwrRateTableDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.RateTableDetailRowChanged != null)) {
                this.RateTableDetailRowChanged(this, new RateTableDetailRowChangeEvent(((RateTableDetailRow)(e.Row)), e.Action));
            }
        }
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.RateTableDetailRowChanging != null)) {
                this.RateTableDetailRowChanging(this, new RateTableDetailRowChangeEvent(((RateTableDetailRow)(e.Row)), e.Action));
            }
        }
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.RateTableDetailRowDeleted != null)) {
                this.RateTableDetailRowDeleted(this, new RateTableDetailRowChangeEvent(((RateTableDetailRow)(e.Row)), e.Action));
            }
        }
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.RateTableDetailRowDeleting != null)) {
                this.RateTableDetailRowDeleting(this, new RateTableDetailRowChangeEvent(((RateTableDetailRow)(e.Row)), e.Action));
            }
        }
        public RateTableDetailRow NewRateTableDetailRow() {
            return ((RateTableDetailRow)(this.NewRow()));
        }

        public RateTableDetailRow AddRateTableDetailRow(uint rdrtseq, string rdresid, uint rdbenef) {
            RateTableDetailRow rowRateTableDetailRow = ((RateTableDetailRow)(this.NewRow()));
            rowRateTableDetailRow["RDRTSEQ"] = rdrtseq;
            rowRateTableDetailRow["RDRESID"] = rdresid;
            rowRateTableDetailRow["RDBENEF"] = rdbenef;
            this.Rows.Add(rowRateTableDetailRow);
            return rowRateTableDetailRow;
        }
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new RateTableDetailRow(builder);
        }
        protected override System.Type GetRowType() {
            return typeof(RateTableDetailRow);
        }
        public void AddRateTableDetailRow(RateTableDetailRow row) {
            this.Rows.Add(row);
        }
        public void RemoveRateTableDetailRow(RateTableDetailRow row) {
            this.Rows.Remove(row);
        }
        public RateTableDetailRow FindByRdrtseqRdresidRdbenef(uint rdrtseq, string rdresid, uint rdbenef) {
            return ((RateTableDetailRow)(this.Rows.Find(new object[] {
                        rdrtseq,
                        rdresid,
                        rdbenef})));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RateTableDetailRow : DataRow {
            private PwrRateTableDetailDataTable tablePwrRateTableDetailDataTable;
            internal RateTableDetailRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePwrRateTableDetailDataTable = ((PwrRateTableDetailDataTable)(this.Table));
            }
            public uint Rdrtseq {
                get {
                    try {
                        return ((uint)(this[this.tablePwrRateTableDetailDataTable.RDRTSEQColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDRTSEQColumn\' in table \'tablePwrRateTableDetailDataT" +
                                "able\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableDetailDataTable.RDRTSEQColumn] = value;
                }
            }
            public string Rdresid {
                get {
                    try {
                        return ((string)(this[this.tablePwrRateTableDetailDataTable.RDRESIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDRESIDColumn\' in table \'tablePwrRateTableDetailDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableDetailDataTable.RDRESIDColumn] = value;
                }
            }
            public uint Rdbenef {
                get {
                    try {
                        return ((uint)(this[this.tablePwrRateTableDetailDataTable.RDBENEFColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDBENEFColumn\' in table \'tablePwrRateTableDetailDataT" +
                                "able\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableDetailDataTable.RDBENEFColumn] = value;
                }
            }

            public string Rdunit {
                get {
                    try {
                        return ((string)(this[this.tablePwrRateTableDetailDataTable.RDUNITColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDUNITColumn\' in table \'tablePwrRateTableDetailDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableDetailDataTable.RDUNITColumn] = value;
                }
            }
            public double Rdrate {
                get {
                    try {
                        return ((double)(this[this.tablePwrRateTableDetailDataTable.RDRATEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RDRATEColumn\' in table \'tablePwrRateTableDetailDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableDetailDataTable.RDRATEColumn] = value;
                }
            }
            public double Percent {
                get {
                    try {
                        return ((double)(this[this.tablePwrRateTableDetailDataTable.PERCENTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PERCENTColumn\' in table \'tablePwrRateTableDetailDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableDetailDataTable.PERCENTColumn] = value;
                }
            }

            public uint Xmlid02 {
                get {
                    try {
                        return ((uint)(this[this.tablePwrRateTableDetailDataTable.XMLID02Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID02Column\' in table \'tablePwrRateTableDetailDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwrRateTableDetailDataTable.XMLID02Column] = value;
                }
            }
            public bool IsRdunitNull() {
                return this.IsNull(this.tablePwrRateTableDetailDataTable.RDUNITColumn);
            }
            public void SetRdunitNull() {
                this[this.tablePwrRateTableDetailDataTable.RDUNITColumn] = System.Convert.DBNull;
            }
            public bool IsRdrateNull() {
                return this.IsNull(this.tablePwrRateTableDetailDataTable.RDRATEColumn);
            }
            public void SetRdrateNull() {
                this[this.tablePwrRateTableDetailDataTable.RDRATEColumn] = System.Convert.DBNull;
            }

            public bool IsPercentNull() {
                return this.IsNull(this.tablePwrRateTableDetailDataTable.PERCENTColumn);
            }
            public void SetPercentNull() {
                this[this.tablePwrRateTableDetailDataTable.PERCENTColumn] = System.Convert.DBNull;
            }
            public bool IsXmlid02Null() {
                return this.IsNull(this.tablePwrRateTableDetailDataTable.XMLID02Column);
            }
            public void SetXmlid02Null() {
                this[this.tablePwrRateTableDetailDataTable.XMLID02Column] = System.Convert.DBNull;
            }            
        }
        public class RateTableDetailRowChangeEvent : System.EventArgs {
            private RateTableDetailRow eventRow;
            private DataRowAction eventAction;
            public RateTableDetailRowChangeEvent(RateTableDetailRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public RateTableDetailRow Row {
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
        
        public delegate void RateTableDetailRowChangeEventHandler(object sender, RateTableDetailRowChangeEvent e);
    }
}
