namespace Sage.EstBusinessObjects.Pee {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeSubBidsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        private global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler SubBidsRowChangingEvent;
        
        private global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler SubBidsRowChangedEvent;
        
        private global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler SubBidsRowDeletingEvent;
        
        private global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler SubBidsRowDeletedEvent;

        private global::System.Data.DataColumn m_Sbseq;
        
        private global::System.Data.DataColumn m_Sbgroup;
        
        private global::System.Data.DataColumn m_Sbsubid;
        
        private global::System.Data.DataColumn m_Sbsub;
        
        private global::System.Data.DataColumn m_Sbqty;
        
        private global::System.Data.DataColumn m_Sbunit;
        
        private global::System.Data.DataColumn m_Sbucost;
        
        private global::System.Data.DataColumn m_Sbamt;
        
        private global::System.Data.DataColumn m_SblumpQuote;
        
        private global::System.Data.DataColumn m_Xmlid13;

        private global::System.Data.DataColumn m_Sbmccur;

        private global::System.Data.DataColumn m_Sbmccnv;

        private global::System.Data.DataColumn m_Sbmcuct;

        private global::System.Data.DataColumn m_Sbmcamt;

        private global::System.Data.DataColumn m_Sbmcfct;

        public event SubBidsRowChangeEventHandler SubBidsRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SubBidsRowChangedEvent = ((global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler)(global::System.Delegate.Combine(this.SubBidsRowChangedEvent, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SubBidsRowChangedEvent = ((global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler)(global::System.Delegate.Remove(this.SubBidsRowChangedEvent, value)));
            }
        }
        
        public event SubBidsRowChangeEventHandler SubBidsRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SubBidsRowChangingEvent = ((global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler)(global::System.Delegate.Combine(this.SubBidsRowChangingEvent, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SubBidsRowChangingEvent = ((global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler)(global::System.Delegate.Remove(this.SubBidsRowChangingEvent, value)));
            }
        }
        
        public event SubBidsRowChangeEventHandler SubBidsRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SubBidsRowDeletedEvent = ((global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler)(global::System.Delegate.Combine(this.SubBidsRowDeletedEvent, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SubBidsRowDeletedEvent = ((global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler)(global::System.Delegate.Remove(this.SubBidsRowDeletedEvent, value)));
            }
        }
        
        public event SubBidsRowChangeEventHandler SubBidsRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SubBidsRowDeletingEvent = ((global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler)(global::System.Delegate.Combine(this.SubBidsRowDeletingEvent, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SubBidsRowDeletingEvent = ((global::Sage.EstBusinessObjects.Pee.PeeSubBidsDataTable.SubBidsRowChangeEventHandler)(global::System.Delegate.Remove(this.SubBidsRowDeletingEvent, value)));
            }
        }

        public PeeSubBidsDataTable() : 
                base("PeeSubBidsDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                            this.m_Sbseq};
            this.CaseSensitive = true;
        }

        internal PeeSubBidsDataTable(global::System.Data.DataTable table) {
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
        
        public SubBidsRow this[int index] {
            get {
                return ((SubBidsRow)(this.Rows[index]));
            }
        }

        internal global::System.Data.DataColumn SBSEQColumn {
            get {
                return this.m_Sbseq;
            }
        }
        
        internal global::System.Data.DataColumn SBGROUPColumn {
            get {
                return this.m_Sbgroup;
            }
        }
        
        internal global::System.Data.DataColumn SBSUBIDColumn {
            get {
                return this.m_Sbsubid;
            }
        }
        
        internal global::System.Data.DataColumn SBSUBColumn {
            get {
                return this.m_Sbsub;
            }
        }
        
        internal global::System.Data.DataColumn SBQTYColumn {
            get {
                return this.m_Sbqty;
            }
        }
        
        internal global::System.Data.DataColumn SBUNITColumn {
            get {
                return this.m_Sbunit;
            }
        }
        
        internal global::System.Data.DataColumn SBUCOSTColumn {
            get {
                return this.m_Sbucost;
            }
        }
        
        internal global::System.Data.DataColumn SBAMTColumn {
            get {
                return this.m_Sbamt;
            }
        }
        
        internal global::System.Data.DataColumn SBLUMPQuoteColumn {
            get {
                return this.m_SblumpQuote;
            }
        }
        
        internal global::System.Data.DataColumn XMLID13Column {
            get {
                return this.m_Xmlid13;
            }
        }

        internal global::System.Data.DataColumn SBMCCURColumn {
            get {
                return this.m_Sbmccur;
            }
        }

        internal global::System.Data.DataColumn SBMCCNVColumn {
            get {
                return this.m_Sbmccnv;
            }
        }

        internal global::System.Data.DataColumn SBMCUCTColumn {
            get {
                return this.m_Sbmcuct;
            }
        }

        internal global::System.Data.DataColumn SBMCAMTColumn {
            get {
                return this.m_Sbmcamt;
            }
        }

        internal global::System.Data.DataColumn SBMCFCTColumn {
            get {
                return this.m_Sbmcfct;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        #region IPervasiveRecord Members

        /// <inheritdoc />
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        /// <inheritdoc />
        public short RecordNumber {
            get { return (short)13; }
        }

        /// <inheritdoc />
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; }
        }

        #endregion

        private void InitializeComponent() {
            this.m_Sbseq = new global::System.Data.DataColumn("SBSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Sbgroup = new global::System.Data.DataColumn("SBGROUP", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sbsubid = new global::System.Data.DataColumn("SBSUBID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sbsub = new global::System.Data.DataColumn("SBSUB", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sbqty = new global::System.Data.DataColumn("SBQTY", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Sbunit = new global::System.Data.DataColumn("SBUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sbucost = new global::System.Data.DataColumn("SBUCOST", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Sbamt = new global::System.Data.DataColumn("SBAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_SblumpQuote = new global::System.Data.DataColumn("SBLUMPQuote", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Xmlid13 = new global::System.Data.DataColumn("XMLID13", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Sbmccur = new global::System.Data.DataColumn("SBMCCUR", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sbmccnv = new global::System.Data.DataColumn("SBMCCNV", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sbmcuct = new global::System.Data.DataColumn("SBMCUCT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Sbmcamt = new global::System.Data.DataColumn("SBMCAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Sbmcfct = new global::System.Data.DataColumn("SBMCFCT", typeof(bool), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Sbseq);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Sbseq}, false));
            this.m_Sbseq.AllowDBNull = false;
            this.m_Sbseq.Unique = true;
            this.m_Sbseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Sbgroup);
            this.m_Sbgroup.AllowDBNull = true;
            this.m_Sbgroup.Unique = false;
            this.m_Sbgroup.MaxLength = 30;
            this.Columns.Add(this.m_Sbsubid);
            this.m_Sbsubid.AllowDBNull = true;
            this.m_Sbsubid.Unique = false;
            this.m_Sbsubid.MaxLength = 36;
            this.Columns.Add(this.m_Sbsub);
            this.m_Sbsub.AllowDBNull = true;
            this.m_Sbsub.Unique = false;
            this.m_Sbsub.MaxLength = 20;
            this.Columns.Add(this.m_Sbqty);
            this.m_Sbqty.AllowDBNull = true;
            this.m_Sbqty.Unique = false;
            this.m_Sbqty.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Sbunit);
            this.m_Sbunit.AllowDBNull = true;
            this.m_Sbunit.Unique = false;
            this.m_Sbunit.MaxLength = 4;
            this.Columns.Add(this.m_Sbucost);
            this.m_Sbucost.AllowDBNull = true;
            this.m_Sbucost.Unique = false;
            this.m_Sbucost.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Sbamt);
            this.m_Sbamt.AllowDBNull = true;
            this.m_Sbamt.Unique = false;
            this.m_Sbamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_SblumpQuote);
            this.m_SblumpQuote.AllowDBNull = true;
            this.m_SblumpQuote.Unique = false;
            this.m_SblumpQuote.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Xmlid13);
            this.m_Xmlid13.AllowDBNull = true;
            this.m_Xmlid13.Unique = false;
            this.m_Xmlid13.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Sbmccur);
            this.m_Sbmccur.AllowDBNull = true;
            this.m_Sbmccur.Unique = false;
            this.m_Sbmccur.MaxLength = 3;
            this.Columns.Add(this.m_Sbmccnv);
            this.m_Sbmccnv.AllowDBNull = true;
            this.m_Sbmccnv.Unique = false;
            this.m_Sbmccnv.MaxLength = 10;
            this.Columns.Add(this.m_Sbmcuct);
            this.m_Sbmcuct.AllowDBNull = true;
            this.m_Sbmcuct.Unique = false;
            this.m_Sbmcuct.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Sbmcamt);
            this.m_Sbmcamt.AllowDBNull = true;
            this.m_Sbmcamt.Unique = false;
            this.m_Sbmcamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Sbmcfct);
            this.m_Sbmcfct.AllowDBNull = true;
            this.m_Sbmcfct.Unique = false;
            this.m_Sbmcfct.DefaultValue = ((bool)(false));
        }
        
        internal void InitVars() {
            this.m_Sbseq = base.Columns["SBSEQ"];
            this.m_Sbgroup = base.Columns["SBGROUP"];
            this.m_Sbsubid = base.Columns["SBSUBID"];
            this.m_Sbsub = base.Columns["SBSUB"];
            this.m_Sbqty = base.Columns["SBQTY"];
            this.m_Sbunit = base.Columns["SBUNIT"];
            this.m_Sbucost = base.Columns["SBUCOST"];
            this.m_Sbamt = base.Columns["SBAMT"];
            this.m_SblumpQuote = base.Columns["SBLUMPQuote"];
            this.m_Xmlid13 = base.Columns["XMLID13"];
            this.m_Sbmccur = base.Columns["SBMCCUR"];
            this.m_Sbmccnv = base.Columns["SBMCCNV"];
            this.m_Sbmcuct = base.Columns["SBMCUCT"];
            this.m_Sbmcamt = base.Columns["SBMCAMT"];
            this.m_Sbmcfct = base.Columns["SBMCFCT"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeSubBidsDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeeSubBidsDataTable cln = ((PeeSubBidsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SubBidsRowChangedEvent != null)) {
                this.SubBidsRowChangedEvent(this, new SubBidsRowChangeEvent(((SubBidsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SubBidsRowChangingEvent != null)) {
                this.SubBidsRowChangingEvent(this, new SubBidsRowChangeEvent(((SubBidsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SubBidsRowDeletedEvent != null)) {
                this.SubBidsRowDeletedEvent(this, new SubBidsRowChangeEvent(((SubBidsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SubBidsRowDeletingEvent != null)) {
                this.SubBidsRowDeletingEvent(this, new SubBidsRowChangeEvent(((SubBidsRow)(e.Row)), e.Action));
            }
        }
        
        public SubBidsRow NewSubBidsRow() {
            return ((SubBidsRow)(this.NewRow()));
        }
        
        public SubBidsRow AddSubBidsRow(uint sbseq) {
            SubBidsRow rowSubBidsRow = ((SubBidsRow)(this.NewRow()));
            rowSubBidsRow.Sbseq = sbseq;
            this.Rows.Add(rowSubBidsRow);
            return rowSubBidsRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SubBidsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(SubBidsRow);
        }
        
        public void AddSubBidsRow(SubBidsRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveSubBidsRow(SubBidsRow row) {
            this.Rows.Remove(row);
        }
        
        public SubBidsRow FindBySbseq(uint sbseq) {
            return ((SubBidsRow)(this.Rows.Find(new object[] {
                        sbseq})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SubBidsRow : global::System.Data.DataRow {
            
            private PeeSubBidsDataTable tablePeeSubBidsDataTable;
            
            internal SubBidsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeSubBidsDataTable = ((PeeSubBidsDataTable)(this.Table));
            }

            public uint Sbseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSubBidsDataTable.SBSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBSEQColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBSEQColumn] = value;
                }
            }
            
            public string Sbgroup {
                get {
                    try {
                        return ((string)(this[this.tablePeeSubBidsDataTable.SBGROUPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBGROUPColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBGROUPColumn] = value;
                }
            }
            
            public string Sbsubid {
                get {
                    try {
                        return ((string)(this[this.tablePeeSubBidsDataTable.SBSUBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBSUBIDColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBSUBIDColumn] = value;
                }
            }
            
            public string Sbsub {
                get {
                    try {
                        return ((string)(this[this.tablePeeSubBidsDataTable.SBSUBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBSUBColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBSUBColumn] = value;
                }
            }
            
            public double Sbqty {
                get {
                    try {
                        return ((double)(this[this.tablePeeSubBidsDataTable.SBQTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBQTYColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBQTYColumn] = value;
                }
            }
            
            public string Sbunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeSubBidsDataTable.SBUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBUNITColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBUNITColumn] = value;
                }
            }
            
            public double Sbucost {
                get {
                    try {
                        return ((double)(this[this.tablePeeSubBidsDataTable.SBUCOSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBUCOSTColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBUCOSTColumn] = value;
                }
            }
            
            public double Sbamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSubBidsDataTable.SBAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBAMTColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBAMTColumn] = value;
                }
            }

            public bool SblumpQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSubBidsDataTable.SBLUMPQuoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBLUMPQuoteColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.SBLUMPQuoteColumn] = value;
                }
            }
            
            public uint Xmlid13 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSubBidsDataTable.XMLID13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID13Column\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSubBidsDataTable.XMLID13Column] = value;
                }
            }

            public string Sbmccur
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeSubBidsDataTable.SBMCCURColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBMCCURColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeSubBidsDataTable.SBMCCURColumn] = value;
                }
            }

            public string Sbmccnv
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeSubBidsDataTable.SBMCCNVColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBMCCNVColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeSubBidsDataTable.SBMCCNVColumn] = value;
                }
            }

            public double Sbmcuct
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeSubBidsDataTable.SBMCUCTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBMCUCTColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeSubBidsDataTable.SBMCUCTColumn] = value;
                }
            }

            public double Sbmcamt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeSubBidsDataTable.SBMCAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBMCAMTColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeSubBidsDataTable.SBMCAMTColumn] = value;
                }
            }

            public bool Sbmcfct
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeeSubBidsDataTable.SBMCFCTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SBMCFCTColumn\' in table \'tablePeeSubBidsDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeSubBidsDataTable.SBMCFCTColumn] = value;
                }
            }
            
            public bool IsSbgroupNull() {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBGROUPColumn);
            }
            
            public void SetSbgroupNull() {
                this[this.tablePeeSubBidsDataTable.SBGROUPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSbsubidNull() {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBSUBIDColumn);
            }
            
            public void SetSbsubidNull() {
                this[this.tablePeeSubBidsDataTable.SBSUBIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSbsubNull() {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBSUBColumn);
            }
            
            public void SetSbsubNull() {
                this[this.tablePeeSubBidsDataTable.SBSUBColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSbqtyNull() {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBQTYColumn);
            }
            
            public void SetSbqtyNull() {
                this[this.tablePeeSubBidsDataTable.SBQTYColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSbunitNull() {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBUNITColumn);
            }
            
            public void SetSbunitNull() {
                this[this.tablePeeSubBidsDataTable.SBUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSbucostNull() {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBUCOSTColumn);
            }
            
            public void SetSbucostNull() {
                this[this.tablePeeSubBidsDataTable.SBUCOSTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSbamtNull() {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBAMTColumn);
            }
            
            public void SetSbamtNull() {
                this[this.tablePeeSubBidsDataTable.SBAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSblumpQuoteNull() {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBLUMPQuoteColumn);
            }
            
            public void SetSblumpQuoteNull() {
                this[this.tablePeeSubBidsDataTable.SBLUMPQuoteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid13Null() {
                return this.IsNull(this.tablePeeSubBidsDataTable.XMLID13Column);
            }
            
            public void SetXmlid13Null() {
                this[this.tablePeeSubBidsDataTable.XMLID13Column] = global::System.Convert.DBNull;
            }

            public bool IsSbmccurNull()
            {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBMCCURColumn);
            }

            public void SetSbmccurNull()
            {
                this[this.tablePeeSubBidsDataTable.SBMCCURColumn] = global::System.Convert.DBNull;
            }

            public bool IsSbmccnvNull()
            {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBMCCNVColumn);
            }

            public void SetSbmccnvNull()
            {
                this[this.tablePeeSubBidsDataTable.SBMCCNVColumn] = global::System.Convert.DBNull;
            }

            public bool IsSbmcuctNull()
            {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBMCUCTColumn);
            }

            public void SetSbmcuctNull()
            {
                this[this.tablePeeSubBidsDataTable.SBMCUCTColumn] = global::System.Convert.DBNull;
            }

            public bool IsSbmcamtNull()
            {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBMCAMTColumn);
            }

            public void SetSbmcamtNull()
            {
                this[this.tablePeeSubBidsDataTable.SBMCAMTColumn] = global::System.Convert.DBNull;
            }

            public bool IsSbmcfctNull()
            {
                return this.IsNull(this.tablePeeSubBidsDataTable.SBMCFCTColumn);
            }

            public void SetSbmcfctNull()
            {
                this[this.tablePeeSubBidsDataTable.SBMCFCTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SubBidsRowChangeEvent : global::System.EventArgs {
            
            private SubBidsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public SubBidsRowChangeEvent(SubBidsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SubBidsRow Row {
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

        public delegate void SubBidsRowChangeEventHandler(object sender, SubBidsRowChangeEvent e);
    }
}

#pragma warning restore 1591
