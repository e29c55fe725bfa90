namespace Sage.EstBusinessObjects.AB {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class MasterCompanyTradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        private CompanyTradeRowChangeEventHandler CompanyTradeRowChangedHandler;
        
        private CompanyTradeRowChangeEventHandler CompanyTradeRowChangingHandler;
        
        private CompanyTradeRowChangeEventHandler CompanyTradeRowDeletedHandler;
        
        private CompanyTradeRowChangeEventHandler CompanyTradeRowDeletingHandler;
        
        private global::System.Data.DataColumn columnTCCTID;
        
        private global::System.Data.DataColumn columnTTRADE;
        
        private global::System.Data.DataColumn columnTCSORTA;
        
        private global::System.Data.DataColumn columnTCLOC;
        
        private global::System.Data.DataColumn columnTCESTSB;

        private global::System.Data.DataColumn columnTOSTMP;

        private global::System.Data.DataColumn columnTDSTMP;

        private global::System.Data.DataColumn columnTTSTMP;

        /// <summary>
        /// Fires after a CompanyTrade Record has changed.
        /// </summary>
        public event CompanyTradeRowChangeEventHandler CompanyTradeRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CompanyTradeRowChangedHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CompanyTradeRowChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// Fires before a CompanyTrade Record is changed.
        /// </summary>
        public event CompanyTradeRowChangeEventHandler CompanyTradeRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CompanyTradeRowChangingHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CompanyTradeRowChangingHandler -= value;
            }
        }

        /// <summary>
        /// Fires after a CompanyTrade Record has been deleted.
        /// </summary>
        public event CompanyTradeRowChangeEventHandler CompanyTradeRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CompanyTradeRowDeletedHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CompanyTradeRowDeletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Fires before a CompanyTrade Record is deleted.
        /// </summary>
        public event CompanyTradeRowChangeEventHandler CompanyTradeRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CompanyTradeRowDeletingHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CompanyTradeRowDeletingHandler -= value;
            }
        }
        
        /// <summary>
        /// Creator for this class.  Will intialize all sub-elemets and columns.
        /// </summary>
        public MasterCompanyTradeDataTable() : 
                base("MasterCompanyTradeDataTable") {
            InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[] {
                    this.columnTCCTID,
                    this.columnTTRADE};
            this.PrimaryKey = pkColumns;
        }
        
        internal MasterCompanyTradeDataTable(global::System.Data.DataTable table) {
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
        /// Exposure to get a single CompanyTradeRow by index.
        /// </summary>
        public CompanyTradeRow this[int index] {
            get {
                return ((CompanyTradeRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Exposure to get the column TCCTID as a DataColumn.
        /// </summary>
        internal global::System.Data.DataColumn TCCTIDColumn {
            get {
                return this.columnTCCTID;
            }
        }
        
        /// <summary>
        /// Exposure to get the column TTRADE as a DataColumn.
        /// </summary>
        internal global::System.Data.DataColumn TTRADEColumn {
            get {
                return this.columnTTRADE;
            }
        }
        
        /// <summary>
        /// Exposure to get the column TCSORTA as a DataColumn.
        /// </summary>
        internal global::System.Data.DataColumn TCSORTAColumn {
            get {
                return this.columnTCSORTA;
            }
        }

        /// <summary>
        /// Exposure to get the column TCLOC as a DataColumn.
        /// </summary>
        internal global::System.Data.DataColumn TCLOCColumn {
            get {
                return this.columnTCLOC;
            }
        }

        /// <summary>
        /// Exposure to get the column TCESTSB as a DataColumn.
        /// </summary>
        internal global::System.Data.DataColumn TCESTSBColumn {
            get {
                return this.columnTCESTSB;
            }
        }
        
        /// <summary>
        /// Exposure to get the column TOSTMP as a DataColumn.
        /// </summary>
        internal global::System.Data.DataColumn TOSTMPColumn {
            get {
                return this.columnTOSTMP;
            }
        }
        
        /// <summary>
        /// Exposure to get the column TDSTMP as a DataColumn.
        /// </summary>
        internal global::System.Data.DataColumn TDSTMPColumn {
            get {
                return this.columnTDSTMP;
            }
        }
        
        /// <summary>
        /// Exposure to get the column TTSTMP as a DataColumn.
        /// </summary>
        internal global::System.Data.DataColumn TTSTMPColumn {
            get {
                return this.columnTTSTMP;
            }
        }

        /// <summary>
        /// Exposure to return the total number of CompanyTradeRow in this Table.
        /// </summary>
        public int Count
        {
            get { return Rows.Count; }
        }

        /// <summary>
        /// Exposure to return the Pervasive Record Type as an enum.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        /// <summary>
        /// Exposure to return the Pervasive Record Number.
        /// </summary>
        public short RecordNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Exposure to return the Pervasive File Code.
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.AddressBookMaster; }
        }
        
        /// <summary>
        /// DataClass inialization.
        /// </summary>
        private void InitializeComponent() 
        {
            this.columnTCCTID = new global::System.Data.DataColumn("TCCTID", typeof (string));
            this.columnTTRADE = new global::System.Data.DataColumn("TTRADE", typeof (string));
            this.columnTCSORTA = new global::System.Data.DataColumn("TCSORTA", typeof (string));
            this.columnTCLOC = new global::System.Data.DataColumn("TCLOC", typeof (string));
            this.columnTCESTSB = new global::System.Data.DataColumn("TCESTSB", typeof (uint));
            this.columnTOSTMP = new global::System.Data.DataColumn("TOSTMP", typeof (string));
            this.columnTDSTMP = new global::System.Data.DataColumn("TDSTMP", typeof (global::System.DateTime));
            this.columnTTSTMP = new global::System.Data.DataColumn("TTSTMP", typeof (global::System.DateTime));
        }
        
        /// <summary>
        /// DataClass Initialization procedure.
        /// </summary>
        private void InitClass()
        {
            base.Columns.Add(this.columnTCCTID);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.columnTCCTID}, false));
            this.columnTCCTID.AllowDBNull = false;
            this.columnTCCTID.Unique = false;
            this.columnTCCTID.MaxLength = 36;
            base.Columns.Add(this.columnTTRADE);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.columnTTRADE}, false)); 
            this.columnTTRADE.AllowDBNull = false;
            this.columnTTRADE.Unique = false;
            this.columnTTRADE.MaxLength = 30;
            base.Columns.Add(this.columnTCSORTA);
            this.columnTCSORTA.AllowDBNull = true;
            this.columnTCSORTA.Unique = false;
            this.columnTCSORTA.MaxLength = 31;
            base.Columns.Add(this.columnTCLOC);
            this.columnTCLOC.AllowDBNull = true;
            this.columnTCLOC.Unique = false;
            this.columnTCLOC.MaxLength = 30;
            base.Columns.Add(this.columnTCESTSB);
            this.columnTCESTSB.AllowDBNull = true;
            this.columnTCESTSB.Unique = false;
            this.columnTCESTSB.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnTOSTMP);
            this.columnTOSTMP.AllowDBNull = true;
            this.columnTOSTMP.Unique = false;
            this.columnTOSTMP.MaxLength = 20;
            base.Columns.Add(this.columnTDSTMP);
            this.columnTDSTMP.AllowDBNull = true;
            this.columnTDSTMP.Unique = false;
            this.columnTDSTMP.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 39, 56, 0);
            base.Columns.Add(this.columnTTSTMP);
            this.columnTTSTMP.AllowDBNull = true;
            this.columnTTSTMP.Unique = false;
            this.columnTTSTMP.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 39, 56, 0);
        }
        
        internal void InitVars() 
        {
            this.columnTCCTID = base.Columns["TCCTID"];
            this.columnTTRADE = base.Columns["TTRADE"];
            this.columnTCSORTA = base.Columns["TCSORTA"];
            this.columnTCLOC = base.Columns["TCLOC"];
            this.columnTCESTSB = base.Columns["TCESTSB"];
            this.columnTOSTMP = base.Columns["TOSTMP"];
            this.columnTDSTMP = base.Columns["TDSTMP"];
            this.columnTTSTMP = base.Columns["TTSTMP"];
        }
        
        /// <summary>
        /// Create a Instance.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new MasterCompanyTradeDataTable();
        }
        
        /// <summary>
        /// Allow iteration of the Data Table Rows.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// Clone the MasterCompanyTradeDataTable.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            MasterCompanyTradeDataTable cln = ((MasterCompanyTradeDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Row change event handlers.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CompanyTradeRowChangedHandler != null)) {
                this.CompanyTradeRowChangedHandler(this, new CompanyTradeRowChangeEvent(((CompanyTradeRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Row change event handlers.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CompanyTradeRowChangingHandler != null)) {
                this.CompanyTradeRowChangingHandler(this, new CompanyTradeRowChangeEvent(((CompanyTradeRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Row change event handlers.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CompanyTradeRowDeletedHandler != null)) {
                this.CompanyTradeRowDeletedHandler(this, new CompanyTradeRowChangeEvent(((CompanyTradeRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Row change event handlers.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CompanyTradeRowDeletingHandler != null)) {
                this.CompanyTradeRowDeletingHandler(this, new CompanyTradeRowChangeEvent(((CompanyTradeRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Exposure to create a new CompanyTradeRow for this Table.
        /// </summary>
        public CompanyTradeRow NewCompanyTradeRow() {
            return ((CompanyTradeRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Exposure to Create a new row in the Table.
        /// </summary>
        public CompanyTradeRow AddCompanyTradeRow(string tcctid, string ttrade) {
            CompanyTradeRow rowMasterCompanyTradeDataTable = ((CompanyTradeRow)(this.NewRow()));
            rowMasterCompanyTradeDataTable.Tcctid = tcctid;
            rowMasterCompanyTradeDataTable.Ttrade = ttrade;

            this.Rows.Add(rowMasterCompanyTradeDataTable);
            return rowMasterCompanyTradeDataTable;
        }
        
        /// <summary>
        /// Exposure to Create a new row from a row builder.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) 
        {
            return new CompanyTradeRow(builder);
        }
        
        /// <summary>
        /// Exposure to Get the Type of CompanyTradeRow.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(CompanyTradeRow);
        }
        
        /// <summary>
        /// Exposure to Add a CompanyTrade row to the Table.
        /// </summary>
        public void AddCompanyTradeRow(CompanyTradeRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Exposure to Remove a CompanyTrade row from the Table.
        /// </summary>
        public void RemoveCompanyTradeRow(CompanyTradeRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Return a CompanyTrade Row by the Tcctid, Ttrade column key.
        /// </summary>
        /// <param name="tcctid">Value contained in the Tcctid column key.</param>
        /// <param name="ttrade">Value contained in the Ttrade column key.</param>
        /// <returns>A single value based on the Tcctid, Ttrade Column keys.</returns>
        public CompanyTradeRow FindByTcctidTtrade(string tcctid, string ttrade) {
            return ((CompanyTradeRow)(this.Rows.Find(new object[] {
                        tcctid,
                        ttrade})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CompanyTradeRow : global::System.Data.DataRow {
            private MasterCompanyTradeDataTable tableMasterCompanyTradeDataTable;
            
            internal CompanyTradeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterCompanyTradeDataTable = ((MasterCompanyTradeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Property to get and set the value of Tcctid.
            /// </summary>
            public string Tcctid {
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanyTradeDataTable.TCCTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TCCTIDColumn\' in table \'tableMasterCompanyTradeDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMasterCompanyTradeDataTable.TCCTIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Property to get and set the value of Ttrade.
            /// </summary>
            public string Ttrade {
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanyTradeDataTable.TTRADEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TTRADEColumn\' in table \'tableMasterCompanyTradeDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMasterCompanyTradeDataTable.TTRADEColumn] = value;
                }
            }
            
            /// <summary>
            /// Property to get and set the value of Tcsorta.
            /// </summary>
            public string Tcsorta {
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanyTradeDataTable.TCSORTAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TCSORTAColumn\' in table \'tableMasterCompanyTradeDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterCompanyTradeDataTable.TCSORTAColumn] = value;
                }
            }

            /// <summary>
            /// Property to get and set the value of Tcloc.
            /// </summary>
            public string Tcloc {
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanyTradeDataTable.TCLOCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TCLOCColumn\' in table \'tableMasterCompanyTradeDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMasterCompanyTradeDataTable.TCLOCColumn] = value;
                }
            }

            /// <summary>
            /// Property to get and set the value of Tcestsb.
            /// </summary>
            public uint Tcestsb {
                get {
                    try {
                        return ((uint)(this[this.tableMasterCompanyTradeDataTable.TCESTSBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TCESTSBColumn\' in table \'tableMasterCompanyTradeDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterCompanyTradeDataTable.TCESTSBColumn] = value;
                }
            }
            
            /// <summary>
            /// Property to get and set the value of Tostmp.
            /// </summary>
            public string Tostmp {
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanyTradeDataTable.TOSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOSTMPColumn\' in table \'tableMasterCompanyTradeDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterCompanyTradeDataTable.TOSTMPColumn] = value;
                }
            }

            /// <summary>
            /// Property to get and set the value of Tdstmp.
            /// </summary>
            public System.DateTime Tdstmp {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterCompanyTradeDataTable.TDSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TDSTMPColumn\' in table \'tableMasterCompanyTradeDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterCompanyTradeDataTable.TDSTMPColumn] = value;
                }
            }
            
            /// <summary>
            /// Property to get and set the value of Ttstmp.
            /// </summary>
            public System.DateTime Ttstmp {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterCompanyTradeDataTable.TTSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TTSTMPColumn\' in table \'tableMasterCompanyTradeDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterCompanyTradeDataTable.TTSTMPColumn] = value;
                }
            }

            public bool IsTcsortaNull() {
                return this.IsNull(this.tableMasterCompanyTradeDataTable.TCSORTAColumn);
            }
            
            public void SetTcsortaNull() {
                this[this.tableMasterCompanyTradeDataTable.TCSORTAColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTclocNull() {
                return this.IsNull(this.tableMasterCompanyTradeDataTable.TCLOCColumn);
            }
            
            public void SetTclocNull() {
                this[this.tableMasterCompanyTradeDataTable.TCLOCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTcestsbNull() {
                return this.IsNull(this.tableMasterCompanyTradeDataTable.TCESTSBColumn);
            }
            
            public void SetTcestsbNull() {
                this[this.tableMasterCompanyTradeDataTable.TCESTSBColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTostmpNull() {
                return this.IsNull(this.tableMasterCompanyTradeDataTable.TOSTMPColumn);
            }
            
            public void SetTostmpNull() {
                this[this.tableMasterCompanyTradeDataTable.TOSTMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTdstmpNull() {
                return this.IsNull(this.tableMasterCompanyTradeDataTable.TDSTMPColumn);
            }
            
            public void SetTdstmpNull() {
                this[this.tableMasterCompanyTradeDataTable.TDSTMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTtstmpNull() {
                return this.IsNull(this.tableMasterCompanyTradeDataTable.TTSTMPColumn);
            }
            
            public void SetTtstmpNull() {
                this[this.tableMasterCompanyTradeDataTable.TTSTMPColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the event arguments of a CompanyTradeRow change.
        ///</summary>
        public class CompanyTradeRowChangeEvent : global::System.EventArgs {
            
            private CompanyTradeRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public CompanyTradeRowChangeEvent(CompanyTradeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CompanyTradeRow Row {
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
        
        public delegate void CompanyTradeRowChangeEventHandler(object sender, CompanyTradeRowChangeEvent e);
    }
}
#pragma warning restore 1591
