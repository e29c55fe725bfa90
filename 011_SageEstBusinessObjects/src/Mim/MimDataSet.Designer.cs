namespace Sage.EstBusinessObjects.Mim {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimCCIHeaderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private CCIHeaderRowChangeEventHandler pc;
        
        private CCIHeaderRowChangeEventHandler pd;
        
        private CCIHeaderRowChangeEventHandler pe;
        
        private CCIHeaderRowChangeEventHandler pf;
        
        private global::System.Data.DataColumn m_Usercci;
        
        private global::System.Data.DataColumn m_State;
        
        private global::System.Data.DataColumn m_City;
        
        private global::System.Data.DataColumn m_Ccihead;
        
        private global::System.Data.DataColumn m_Ccizip;

        public event CCIHeaderRowChangeEventHandler CCIHeaderRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.pc = ((CCIHeaderRowChangeEventHandler)(global::System.Delegate.Combine(this.pc, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.pc = ((CCIHeaderRowChangeEventHandler)(global::System.Delegate.Remove(this.pc, value)));
            }
        }
        
        public event CCIHeaderRowChangeEventHandler CCIHeaderRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.pd = ((CCIHeaderRowChangeEventHandler)(global::System.Delegate.Combine(this.pd, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.pd = ((CCIHeaderRowChangeEventHandler)(global::System.Delegate.Remove(this.pd, value)));
            }
        }
        
        public event CCIHeaderRowChangeEventHandler CCIHeaderRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.pe = ((CCIHeaderRowChangeEventHandler)(global::System.Delegate.Combine(this.pe, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.pe = ((CCIHeaderRowChangeEventHandler)(global::System.Delegate.Remove(this.pe, value)));
            }
        }
        
        public event CCIHeaderRowChangeEventHandler CCIHeaderRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.pf = ((CCIHeaderRowChangeEventHandler)(global::System.Delegate.Combine(this.pf, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.pf = ((CCIHeaderRowChangeEventHandler)(global::System.Delegate.Remove(this.pf, value)));
            }
        }
        
        /// <summary>
        ///Constructor.
        ///</summary>
        public MimCCIHeaderDataTable() : 
                base("MimCCIHeaderDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] parentColumns = new global::System.Data.DataColumn[3];
            parentColumns[0] = this.m_Usercci;
            parentColumns[1] = this.m_State;
            parentColumns[2] = this.m_City;
            this.PrimaryKey = parentColumns;
        }
        
        /// <summary>
        ///Constructor.
        ///</summary>
        internal MimCCIHeaderDataTable(global::System.Data.DataTable table) {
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
        }
        
        /// <summary>
        ///indexer accessor.
        ///</summary>
        public CCIHeaderRow this[int index] {
            get {
                return ((CCIHeaderRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn USERCCIColumn {
            get {
                return this.m_Usercci;
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn STATEColumn {
            get {
                return this.m_State;
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn CITYColumn {
            get {
                return this.m_City;
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn CCIHEADColumn {
            get {
                return this.m_Ccihead;
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn CCIZIPColumn {
            get {
                return this.m_Ccizip;
            }
        }
        
        /// <summary>
        ///Getter accessor for DataTable Rows count.
        ///</summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        ///Getter accessor for Record Type.
        ///</summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        /// <summary>
        ///Getter accessor for Record Number.
        ///</summary>
        public short RecordNumber {
            get {
                return 13;
            }
        }
        
        /// <summary>
        ///Getter accessor for File Type .
        ///</summary>
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
            }
        }
        
        /// <summary>
        ///This method will be called from the constructor to create all the DataColumn elements.
        ///</summary>
        private void InitializeComponent() {
            this.m_Usercci = new global::System.Data.DataColumn("USERCCI", typeof(bool));
            this.m_State = new global::System.Data.DataColumn("STATE", typeof(string));
            this.m_City = new global::System.Data.DataColumn("CITY", typeof(string));
            this.m_Ccihead = new global::System.Data.DataColumn("CCIHEAD", typeof(double));
            this.m_Ccizip = new global::System.Data.DataColumn("CCIZIP", typeof(string));
        }
        
        /// <summary>
        ///Initializes the Table Column
        ///</summary>
        private void InitClass() {
            this.Columns.Add(this.m_Usercci);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                        this.m_Usercci}, false));
            this.m_Usercci.AllowDBNull = false;
            this.m_Usercci.Unique = false;
            this.m_Usercci.DefaultValue = ((object)(false));
            this.Columns.Add(this.m_State);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                        this.m_State}, false));
            this.m_State.AllowDBNull = false;
            this.m_State.Unique = false;
            this.m_State.MaxLength = 30;
            this.Columns.Add(this.m_City);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset3Key3", new global::System.Data.DataColumn[] {
                        this.m_City}, false));
            this.m_City.AllowDBNull = false;
            this.m_City.Unique = false;
            this.m_City.MaxLength = 30;
            this.Columns.Add(this.m_Ccihead);
            this.m_Ccihead.AllowDBNull = true;
            this.m_Ccihead.Unique = false;
            this.m_Ccihead.DefaultValue = ((object)(0));
            this.Columns.Add(this.m_Ccizip);
            this.m_Ccizip.AllowDBNull = true;
            this.m_Ccizip.Unique = false;
            this.m_Ccizip.MaxLength = 3;
        }
        
        /// <summary>
        ///Initializes the Table Column variables
        ///</summary>
        internal void InitVars() {
            this.m_Usercci = base.Columns["USERCCI"];
            this.m_State = base.Columns["STATE"];
            this.m_City = base.Columns["CITY"];
            this.m_Ccihead = base.Columns["CCIHEAD"];
            this.m_Ccizip = base.Columns["CCIZIP"];
        }
        
        /// <summary>
        ///Creates a new instance of the DataTable class.
        ///</summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new MimCCIHeaderDataTable();
        }
        
        /// <summary>
        ///Fetches an IEnumerator of DataRows for the MimCCIHeaderDataTable.
        ///</summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        ///Clone the Datatable.
        ///</summary>
        public override global::System.Data.DataTable Clone() {
            MimCCIHeaderDataTable cln = ((MimCCIHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.pc != null)) {
                this.pc(this, new CCIHeaderRowChangeEvent(((CCIHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.pd != null)) {
                this.pd(this, new CCIHeaderRowChangeEvent(((CCIHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.pe != null)) {
                this.pe(this, new CCIHeaderRowChangeEvent(((CCIHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.pf != null)) {
                this.pf(this, new CCIHeaderRowChangeEvent(((CCIHeaderRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new CCIHeaderRow for the Datatable.
        ///</summary>
        public CCIHeaderRow NewCCIHeaderRow() {
            return ((CCIHeaderRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Add a CCIHeaderRow with the key columns explicitly.
        ///</summary>
        public CCIHeaderRow AddCCIHeaderRow(bool usercci, string state, string city) {
            CCIHeaderRow row = ((CCIHeaderRow)(this.NewRow()));
            row.Usercci = usercci;
            row.State = state;
            row.City = city;
            this.Rows.Add(row);
            return row;
        }
        
        /// <summary>
        ///Creates a DataRow of Strong typed with the argument DataRowBuilder.
        ///</summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CCIHeaderRow(builder);
        }
        
        /// <summary>
        ///Gets the Row Type.
        ///</summary>
        protected override global::System.Type GetRowType() {
            return typeof(CCIHeaderRow);
        }
        
        /// <summary>
        ///Add a CCIHeaderRow that match the Datatable.
        ///</summary>
        public void AddCCIHeaderRow(CCIHeaderRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Remove a Row from the Datatable.
        ///</summary>
        public void RemoveCCIHeaderRow(CCIHeaderRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Find a row that match the primary key.
        ///</summary>
        public CCIHeaderRow FindByUsercciStateCity(bool usercci, string state, string city) {
            return ((CCIHeaderRow)(this.Rows.Find(new object[] {
                        usercci,
                        state,
                        city})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CCIHeaderRow : global::System.Data.DataRow {
            
            private MimCCIHeaderDataTable tableMimCCIHeaderDataTable;

            /// <summary>
            ///Constructor.
            ///</summary>
            internal CCIHeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimCCIHeaderDataTable = ((MimCCIHeaderDataTable)(this.Table));
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public bool Usercci {
                get {
                    try {
                        return ((bool)(this[this.tableMimCCIHeaderDataTable.USERCCIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USERCCIColumn\' in table \'tableMimCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCCIHeaderDataTable.USERCCIColumn] = value;
                }
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIHeaderDataTable.STATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATEColumn\' in table \'tableMimCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCCIHeaderDataTable.STATEColumn] = value;
                }
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public string City {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIHeaderDataTable.CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CITYColumn\' in table \'tableMimCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCCIHeaderDataTable.CITYColumn] = value;
                }
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public double Ccihead {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIHeaderDataTable.CCIHEADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCIHEADColumn\' in table \'tableMimCCIHeaderDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableMimCCIHeaderDataTable.CCIHEADColumn] = value;
                }
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public string Ccizip {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIHeaderDataTable.CCIZIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCIZIPColumn\' in table \'tableMimCCIHeaderDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableMimCCIHeaderDataTable.CCIZIPColumn] = value;
                }
            }
            
            /// <summary>
            ///Test for Column Value Nullabilty.
            ///</summary>
            public bool IsCciheadNull() {
                return this.IsNull(this.tableMimCCIHeaderDataTable.CCIHEADColumn);
            }
            
            /// <summary>
            ///Set Column Value to Null.
            ///</summary>
            public void SetCciheadNull() {
                this[this.tableMimCCIHeaderDataTable.CCIHEADColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Test for Column Value Nullabilty.
            ///</summary>
            public bool IsCcizipNull() {
                return this.IsNull(this.tableMimCCIHeaderDataTable.CCIZIPColumn);
            }
            
            /// <summary>
            ///Set Column Value to Null.
            ///</summary>
            public void SetCcizipNull() {
                this[this.tableMimCCIHeaderDataTable.CCIZIPColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class CCIHeaderRowChangeEvent : global::System.EventArgs {
            
            private MimCCIHeaderDataTable.CCIHeaderRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public CCIHeaderRowChangeEvent(MimCCIHeaderDataTable.CCIHeaderRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public MimCCIHeaderDataTable.CCIHeaderRow Row {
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

        /// <summary>
        ///Represents the method that will handle the <see cref="MimCCIHeaderDataTable.CCIHeaderRowChanged"/>, <see cref="MimCCIHeaderDataTable.CCIHeaderRowChanging"/>, <see cref="MimCCIHeaderDataTable.CCIHeaderRowDeleting"/>, or <see cref="MimCCIHeaderDataTable.CCIHeaderRowDeleted"/> event.
        ///</summary>
        public delegate void CCIHeaderRowChangeEventHandler(object sender, CCIHeaderRowChangeEvent e);
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimAssemblyDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private AssemblyDetailRowChangeEventHandler pg;
        
        private AssemblyDetailRowChangeEventHandler ph;
        
        private AssemblyDetailRowChangeEventHandler pi;
        
        private AssemblyDetailRowChangeEventHandler pj;
        
        private global::System.Data.DataColumn m_Headnum;
        
        private global::System.Data.DataColumn m_Detnum;
        
        private global::System.Data.DataColumn m_Itmnum;
        
        private global::System.Data.DataColumn m_Itmconv;

        public event AssemblyDetailRowChangeEventHandler AssemblyDetailRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.pg = ((AssemblyDetailRowChangeEventHandler)(global::System.Delegate.Combine(this.pg, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.pg = ((AssemblyDetailRowChangeEventHandler)(global::System.Delegate.Remove(this.pg, value)));
            }
        }
        
        public event AssemblyDetailRowChangeEventHandler AssemblyDetailRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ph = ((AssemblyDetailRowChangeEventHandler)(global::System.Delegate.Combine(this.ph, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ph = ((AssemblyDetailRowChangeEventHandler)(global::System.Delegate.Remove(this.ph, value)));
            }
        }
        
        public event AssemblyDetailRowChangeEventHandler AssemblyDetailRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.pi = ((AssemblyDetailRowChangeEventHandler)(global::System.Delegate.Combine(this.pi, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.pi = ((AssemblyDetailRowChangeEventHandler)(global::System.Delegate.Remove(this.pi, value)));
            }
        }
        
        public event AssemblyDetailRowChangeEventHandler AssemblyDetailRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.pj = ((AssemblyDetailRowChangeEventHandler)(global::System.Delegate.Combine(this.pj, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.pj = ((AssemblyDetailRowChangeEventHandler)(global::System.Delegate.Remove(this.pj, value)));
            }
        }
        
        /// <summary>
        ///Constructor.
        ///</summary>
        public MimAssemblyDetailDataTable() : 
                base("MimAssemblyDetailDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] parentColumns = new global::System.Data.DataColumn[2];
            parentColumns[0] = this.m_Headnum;
            parentColumns[1] = this.m_Detnum;
            this.PrimaryKey = parentColumns;
        }
        
        /// <summary>
        ///Constructor.
        ///</summary>
        internal MimAssemblyDetailDataTable(global::System.Data.DataTable table) {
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
        }
        
        /// <summary>
        ///indexer accessor.
        ///</summary>
        public AssemblyDetailRow this[int index] {
            get {
                return ((AssemblyDetailRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn HEADNUMColumn {
            get {
                return this.m_Headnum;
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn DETNUMColumn {
            get {
                return this.m_Detnum;
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn ITMNUMColumn {
            get {
                return this.m_Itmnum;
            }
        }
        
        /// <summary>
        ///Getter accessor for member column.
        ///</summary>
        internal global::System.Data.DataColumn ITMCONVColumn {
            get {
                return this.m_Itmconv;
            }
        }
        
        /// <summary>
        ///Getter accessor for DataTable Rows count.
        ///</summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        ///Getter accessor for Record Type.
        ///</summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        /// <summary>
        ///Getter accessor for Record Number.
        ///</summary>
        public short RecordNumber {
            get {
                return 9;
            }
        }
        
        /// <summary>
        ///Getter accessor for File Type .
        ///</summary>
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
            }
        }
        
        /// <summary>
        ///This method will be called from the constructor to create all the DataColumn elements.
        ///</summary>
        private void InitializeComponent() {
            this.m_Headnum = new global::System.Data.DataColumn("HEADNUM", typeof(uint));
            this.m_Detnum = new global::System.Data.DataColumn("DETNUM", typeof(uint));
            this.m_Itmnum = new global::System.Data.DataColumn("ITMNUM", typeof(string));
            this.m_Itmconv = new global::System.Data.DataColumn("ITMCONV", typeof(double));
        }
        
        /// <summary>
        ///Initializes the Table Column
        ///</summary>
        private void InitClass() {
            this.Columns.Add(this.m_Headnum);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                        this.m_Headnum}, false));
            this.m_Headnum.AllowDBNull = false;
            this.m_Headnum.Unique = false;
            this.m_Headnum.DefaultValue = ((object)(0));
            this.Columns.Add(this.m_Detnum);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                        this.m_Detnum}, false));
            this.m_Detnum.AllowDBNull = false;
            this.m_Detnum.Unique = false;
            this.m_Detnum.DefaultValue = ((object)(0));
            this.Columns.Add(this.m_Itmnum);
            this.m_Itmnum.AllowDBNull = true;
            this.m_Itmnum.Unique = false;
            this.m_Itmnum.MaxLength = 12;
            this.Columns.Add(this.m_Itmconv);
            this.m_Itmconv.AllowDBNull = true;
            this.m_Itmconv.Unique = false;
            this.m_Itmconv.DefaultValue = ((object)(0));
        }
        
        /// <summary>
        ///Initializes the Table Column variables
        ///</summary>
        internal void InitVars() {
            this.m_Headnum = base.Columns["HEADNUM"];
            this.m_Detnum = base.Columns["DETNUM"];
            this.m_Itmnum = base.Columns["ITMNUM"];
            this.m_Itmconv = base.Columns["ITMCONV"];
        }
        
        /// <summary>
        ///Creates a new instance of the DataTable class.
        ///</summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new MimAssemblyDetailDataTable();
        }
        
        /// <summary>
        ///Fetches an IEnumerator of DataRows for the MimAssemblyDetailDataTable.
        ///</summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        ///Clone the Datatable.
        ///</summary>
        public override global::System.Data.DataTable Clone() {
            MimAssemblyDetailDataTable cln = ((MimAssemblyDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.pg != null)) {
                this.pg(this, new AssemblyDetailRowChangeEvent(((AssemblyDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ph != null)) {
                this.ph(this, new AssemblyDetailRowChangeEvent(((AssemblyDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.pi != null)) {
                this.pi(this, new AssemblyDetailRowChangeEvent(((AssemblyDetailRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.pj != null)) {
                this.pj(this, new AssemblyDetailRowChangeEvent(((AssemblyDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new AssemblyDetailRow for the Datatable.
        ///</summary>
        public AssemblyDetailRow NewAssemblyDetailRow() {
            return ((AssemblyDetailRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Add a AssemblyDetailRow with the key columns explicitly.
        ///</summary>
        public AssemblyDetailRow AddAssemblyDetailRow(uint headnum, uint detnum) {
            AssemblyDetailRow row = ((AssemblyDetailRow)(this.NewRow()));
            row.Headnum = headnum;
            row.Detnum = detnum;
            this.Rows.Add(row);
            return row;
        }
        
        /// <summary>
        ///Creates a DataRow of Strong typed with the argument DataRowBuilder.
        ///</summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new AssemblyDetailRow(builder);
        }
        
        /// <summary>
        ///Gets the Row Type.
        ///</summary>
        protected override global::System.Type GetRowType() {
            return typeof(AssemblyDetailRow);
        }
        
        /// <summary>
        ///Add a AssemblyDetailRow that match the Datatable.
        ///</summary>
        public void AddAssemblyDetailRow(AssemblyDetailRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Remove a Row from the Datatable.
        ///</summary>
        public void RemoveAssemblyDetailRow(AssemblyDetailRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Find a row that match the primary key.
        ///</summary>
        public AssemblyDetailRow FindByHeadnumDetnum(uint headnum, uint detnum) {
            return ((AssemblyDetailRow)(this.Rows.Find(new object[] {
                        headnum,
                        detnum})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssemblyDetailRow : global::System.Data.DataRow {
            
            private MimAssemblyDetailDataTable tableMimAssemblyDetailDataTable;

            /// <summary>
            ///Constructor.
            ///</summary>
            internal AssemblyDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimAssemblyDetailDataTable = ((MimAssemblyDetailDataTable)(this.Table));
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public uint Headnum {
                get {
                    try {
                        return ((uint)(this[this.tableMimAssemblyDetailDataTable.HEADNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HEADNUMColumn\' in table \'tableMimAssemblyDetailDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyDetailDataTable.HEADNUMColumn] = value;
                }
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public uint Detnum {
                get {
                    try {
                        return ((uint)(this[this.tableMimAssemblyDetailDataTable.DETNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DETNUMColumn\' in table \'tableMimAssemblyDetailDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyDetailDataTable.DETNUMColumn] = value;
                }
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public string Itmnum {
                get {
                    try {
                        return ((string)(this[this.tableMimAssemblyDetailDataTable.ITMNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITMNUMColumn\' in table \'tableMimAssemblyDetailDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyDetailDataTable.ITMNUMColumn] = value;
                }
            }
            
            /// <summary>
            ///Getter accessor for column value.
            ///</summary>
            public double Itmconv {
                get {
                    try {
                        return ((double)(this[this.tableMimAssemblyDetailDataTable.ITMCONVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITMCONVColumn\' in table \'tableMimAssemblyDetailDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyDetailDataTable.ITMCONVColumn] = value;
                }
            }
            
            /// <summary>
            ///Test for Column Value Nullabilty.
            ///</summary>
            public bool IsItmnumNull() {
                return this.IsNull(this.tableMimAssemblyDetailDataTable.ITMNUMColumn);
            }
            
            /// <summary>
            ///Set Column Value to Null.
            ///</summary>
            public void SetItmnumNull() {
                this[this.tableMimAssemblyDetailDataTable.ITMNUMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Test for Column Value Nullabilty.
            ///</summary>
            public bool IsItmconvNull() {
                return this.IsNull(this.tableMimAssemblyDetailDataTable.ITMCONVColumn);
            }
            
            /// <summary>
            ///Set Column Value to Null.
            ///</summary>
            public void SetItmconvNull() {
                this[this.tableMimAssemblyDetailDataTable.ITMCONVColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class AssemblyDetailRowChangeEvent : global::System.EventArgs {
            
            private MimAssemblyDetailDataTable.AssemblyDetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public AssemblyDetailRowChangeEvent(MimAssemblyDetailDataTable.AssemblyDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public MimAssemblyDetailDataTable.AssemblyDetailRow Row {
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
        
        /// <summary>
        ///Represents the method that will handle the <see cref="MimAssemblyDetailDataTable.AssemblyDetailRowChanged"/>, <see cref="MimAssemblyDetailDataTable.AssemblyDetailRowChanging"/>, <see cref="MimAssemblyDetailDataTable.AssemblyDetailRowDeleting"/>, or <see cref="MimAssemblyDetailDataTable.AssemblyDetailRowDeleted"/> event.
        ///</summary>
        public delegate void AssemblyDetailRowChangeEventHandler(object sender, AssemblyDetailRowChangeEvent e);
    }
}
