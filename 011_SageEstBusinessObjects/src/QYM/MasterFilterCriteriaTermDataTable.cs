/*
 * Holds filter-criteria-term records in memory as a typed DataTable of seven columns keyed by the
 * string FCTID, and reports through IPervasiveRecord the fixed record and data file they map to.
 * The default constructor creates the columns, adds them with length limits and integer defaults,
 * and then makes FCTID the primary key used by FindByFctid. FilterCriteriaTermRow exposes each
 * cell as a typed property through column objects cached in the table, and has an Is...Null and
 * Set...Null pair for each of the six nullable columns. Clone rebinds the cached columns through
 * InitVars. Row change and delete notifications are raised again as typed events after the base
 * DataTable has handled them.
 */
namespace Sage.EstBusinessObjects.QYM {
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MasterFilterCriteriaTermDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Delegate chains behind the four typed row events. Each is null until a handler
        /// subscribes, which is why every On... override checks for null before invoking it.
        /// </summary>
        private FilterCriteriaTermRowChangeEventHandler FilterCriteriaTermRowChangedEvent;
        
        private FilterCriteriaTermRowChangeEventHandler FilterCriteriaTermRowChangingEvent;
        
        private FilterCriteriaTermRowChangeEventHandler FilterCriteriaTermRowDeletedEvent;
        
        private FilterCriteriaTermRowChangeEventHandler FilterCriteriaTermRowDeletingEvent;
        
        /// <summary>
        /// Cached column objects, created in InitializeComponent or found by name in InitVars. The
        /// typed row properties index cells through them, so each must be bound before any row is
        /// read.
        /// </summary>
        private global::System.Data.DataColumn m_Fctid;
        
        private global::System.Data.DataColumn m_Fctfid;
        
        private global::System.Data.DataColumn m_Fctdord;
        
        private global::System.Data.DataColumn m_Fctfcid;
        
        private global::System.Data.DataColumn m_Fctopid;
        
        private global::System.Data.DataColumn m_Fctcpid;
        
        private global::System.Data.DataColumn m_Fctfrn;
        
        /// <summary>
        /// InitializeComponent must run before InitClass, because InitClass adds the objects it
        /// creates, and both must finish before m_Fctid can serve as the primary key. CaseSensitive
        /// is not set here, so key matching follows the DataTable default or a DataSet the table
        /// joins.
        /// </summary>
        public MasterFilterCriteriaTermDataTable() : 
                base("MasterFilterCriteriaTermDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] PrimaryKeyColumns = new global::System.Data.DataColumn[1];
            PrimaryKeyColumns[0] = this.m_Fctid;
            this.PrimaryKey = PrimaryKeyColumns;
        }
        
        /// <summary>
        /// Copies table-level settings from another table but creates no columns, so the column
        /// fields are unset until InitVars maps them. The source table must belong to a DataSet,
        /// because CaseSensitive, Locale and Namespace are compared with the DataSet's, and only
        /// the values that differ are copied. Prefix and MinimumCapacity are always copied.
        /// </summary>
        internal MasterFilterCriteriaTermDataTable(global::System.Data.DataTable table) : 
                base(table.TableName) {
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
        /// Casts the base row at that position to the typed row. An index outside 0 to Count - 1
        /// raises the Rows collection's exception.
        /// </summary>
        public FilterCriteriaTermRow this[int index] {
            get {
                return ((FilterCriteriaTermRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Internal accessors for the cached columns. The nested row class uses them to index its
        /// cells.
        /// </summary>
        internal global::System.Data.DataColumn FCTIDColumn {
            get {
                return this.m_Fctid;
            }
        }
        
        internal global::System.Data.DataColumn FCTFIDColumn {
            get {
                return this.m_Fctfid;
            }
        }
        
        internal global::System.Data.DataColumn FCTDORDColumn {
            get {
                return this.m_Fctdord;
            }
        }
        
        internal global::System.Data.DataColumn FCTFCIDColumn {
            get {
                return this.m_Fctfcid;
            }
        }
        
        internal global::System.Data.DataColumn FCTOPIDColumn {
            get {
                return this.m_Fctopid;
            }
        }
        
        internal global::System.Data.DataColumn FCTCPIDColumn {
            get {
                return this.m_Fctcpid;
            }
        }
        
        internal global::System.Data.DataColumn FCTFRNColumn {
            get {
                return this.m_Fctfrn;
            }
        }
        
        /// <summary>
        /// Subscriptions are serialized with a lock on the table, so concurrent add and remove
        /// calls cannot drop a handler while the delegate chain is rebuilt. The three other events
        /// repeat this.
        /// </summary>
        public event FilterCriteriaTermRowChangeEventHandler FilterCriteriaTermRowChanged {
            add {
				lock(this){
                
                    	this.FilterCriteriaTermRowChangedEvent += value;
                
				}
            }
            remove {
				lock(this){
                
                    	this.FilterCriteriaTermRowChangedEvent -= value;
                
				}
            }
        }
        
        public event FilterCriteriaTermRowChangeEventHandler FilterCriteriaTermRowChanging {
            add {
				lock(this){
                
                    	this.FilterCriteriaTermRowChangingEvent += value;
                
				}
            }
            remove {
				lock(this){
                
                    	this.FilterCriteriaTermRowChangingEvent -= value;
                
				}
            }
        }
        
        public event FilterCriteriaTermRowChangeEventHandler FilterCriteriaTermRowDeleted {
            add {
				lock(this){
                
                    	this.FilterCriteriaTermRowDeletedEvent += value;
                
				}
            }
            remove {
				lock(this){
                
                    	this.FilterCriteriaTermRowDeletedEvent -= value;
                
				}
            }
        }
        
        public event FilterCriteriaTermRowChangeEventHandler FilterCriteriaTermRowDeleting {
            add {
				lock(this){
                    	this.FilterCriteriaTermRowDeletingEvent += value;
				}
            }  
            remove {
				lock(this){
                	this.FilterCriteriaTermRowDeletingEvent -= value;
                }
            }
        }
        
        /// <summary>
        /// Returns the same value as Rows.Count.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// The IPervasiveRecord members return constants, so every instance reports the same record
        /// type, record number and file type, whatever rows it holds.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        public short RecordNumber {
            get {
                return ((short)(4));
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.SecurityQYM;
            }
        }
        
        /// <summary>
        /// Only creates the column objects. FCTDORD, FCTOPID and FCTCPID are typed int, and the
        /// other four are strings.
        /// </summary>
        private void InitializeComponent() {
            this.m_Fctid = new global::System.Data.DataColumn("FCTID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Fctfid = new global::System.Data.DataColumn("FCTFID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Fctdord = new global::System.Data.DataColumn("FCTDORD", typeof(int), null, global::System.Data.MappingType.Element);
            this.m_Fctfcid = new global::System.Data.DataColumn("FCTFCID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Fctopid = new global::System.Data.DataColumn("FCTOPID", typeof(int), null, global::System.Data.MappingType.Element);
            this.m_Fctcpid = new global::System.Data.DataColumn("FCTCPID", typeof(int), null, global::System.Data.MappingType.Element);
            this.m_Fctfrn = new global::System.Data.DataColumn("FCTFRN", typeof(string), null, global::System.Data.MappingType.Element);
      	}
        
        private void InitClass() {
            this.Columns.Add(this.m_Fctid);
            // The unique constraint is added with isPrimaryKey false; the constructor sets
            // PrimaryKey to the same column once InitClass returns. Adding a second row with an
            // existing FCTID throws a ConstraintException.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Fctid}, false));
            this.m_Fctid.AllowDBNull = false;
            this.m_Fctid.Unique = true;
            // FCTID, FCTFID and FCTFCID accept at most 36 characters, so assigning a 37-character
            // string throws.
            this.m_Fctid.MaxLength = 36;
            this.Columns.Add(this.m_Fctfid);
            this.m_Fctfid.AllowDBNull = true;
            this.m_Fctfid.Unique = false;
            this.m_Fctfid.MaxLength = 36;
            this.Columns.Add(this.m_Fctdord);
            this.m_Fctdord.AllowDBNull = true;
            this.m_Fctdord.Unique = false;
            // New rows get 0 in FCTDORD, FCTOPID and FCTCPID rather than DBNull, so their int
            // getters work on a fresh row, whereas the string columns without a default stay
            // DBNull.
            this.m_Fctdord.DefaultValue = ((int)(0));
            this.Columns.Add(this.m_Fctfcid);
            this.m_Fctfcid.AllowDBNull = true;
            this.m_Fctfcid.Unique = false;
            this.m_Fctfcid.MaxLength = 36;
            this.Columns.Add(this.m_Fctopid);
            this.m_Fctopid.AllowDBNull = true;
            this.m_Fctopid.Unique = false;
            this.m_Fctopid.DefaultValue = ((int)(0));
            this.Columns.Add(this.m_Fctcpid);
            this.m_Fctcpid.AllowDBNull = true;
            this.m_Fctcpid.Unique = false;
            this.m_Fctcpid.DefaultValue = ((int)(0));
            this.Columns.Add(this.m_Fctfrn);
            this.m_Fctfrn.AllowDBNull = true;
            this.m_Fctfrn.Unique = false;
            // FCTFRN accepts up to 80 characters, and longer strings are rejected on assignment.
            this.m_Fctfrn.MaxLength = 80;
        }
        
        /// <summary>
        /// Finds each column by its exact name. A name changed in InitializeComponent and not here
        /// leaves the matching field null, and the accessors for that column then fail.
        /// </summary>
        internal void InitVars() {
            this.m_Fctid = base.Columns["FCTID"];
            this.m_Fctfid = base.Columns["FCTFID"];
            this.m_Fctdord = base.Columns["FCTDORD"];
            this.m_Fctfcid = base.Columns["FCTFCID"];
            this.m_Fctopid = base.Columns["FCTOPID"];
            this.m_Fctcpid = base.Columns["FCTCPID"];
            this.m_Fctfrn = base.Columns["FCTFRN"];
        }
        
        /// <summary>
        /// The base class calls this whenever it needs a fresh table of the same kind, as Clone
        /// does, so the copy is of this type and starts with the default columns.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new MasterFilterCriteriaTermDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// Once base.Clone returns the copy, InitVars rebinds the copy's cached fields by name to
        /// its own columns. Without that step its typed rows could index a column that belongs to
        /// another table.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            MasterFilterCriteriaTermDataTable cln = ((MasterFilterCriteriaTermDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Base handling runs first. The typed event then gets the same row, cast to
        /// FilterCriteriaTermRow, and the same action. The three overrides below follow this order.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.FilterCriteriaTermRowChangedEvent != null)) {
                this.FilterCriteriaTermRowChangedEvent(this, new FilterCriteriaTermRowChangeEvent(((FilterCriteriaTermRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.FilterCriteriaTermRowChangingEvent != null)) {
                this.FilterCriteriaTermRowChangingEvent(this, new FilterCriteriaTermRowChangeEvent(((FilterCriteriaTermRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.FilterCriteriaTermRowDeletedEvent != null)) {
                this.FilterCriteriaTermRowDeletedEvent(this, new FilterCriteriaTermRowChangeEvent(((FilterCriteriaTermRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.FilterCriteriaTermRowDeletingEvent != null)) {
                this.FilterCriteriaTermRowDeletingEvent(this, new FilterCriteriaTermRowChangeEvent(((FilterCriteriaTermRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row with the int defaults filled in. It joins the table only through
        /// AddFilterCriteriaTermRow(row) or Rows.Add.
        /// </summary>
        public FilterCriteriaTermRow NewFilterCriteriaTermRow() {
            return ((FilterCriteriaTermRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Sets only the key before adding. For example, AddFilterCriteriaTermRow("t1") gives a row
        /// where Fctdord, Fctopid and Fctcpid read 0, but reading Fctfid, Fctfcid or Fctfrn throws
        /// StrongTypingException until they are set.
        /// </summary>
        public FilterCriteriaTermRow AddFilterCriteriaTermRow(string fctid) {
            FilterCriteriaTermRow rowFilterCriteriaTermRow = ((FilterCriteriaTermRow)(this.NewRow()));
            rowFilterCriteriaTermRow.Fctid = fctid;
            this.Rows.Add(rowFilterCriteriaTermRow);
            return rowFilterCriteriaTermRow;
        }
        
        /// <summary>
        /// NewRow goes through this override, which guarantees that every row the table creates is
        /// a FilterCriteriaTermRow. The casts in the indexer, Add methods and event overrides
        /// depend on it.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new FilterCriteriaTermRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(FilterCriteriaTermRow);
        }
        
        public void AddFilterCriteriaTermRow(FilterCriteriaTermRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Takes the row out of the collection entirely rather than marking it deleted, so no
        /// deleted-state row remains to be written back.
        /// </summary>
        public void RemoveFilterCriteriaTermRow(FilterCriteriaTermRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Looks the value up through the primary key and returns null when nothing matches.
        /// Whether "a" finds "A" depends on the table's CaseSensitive setting.
        /// </summary>
        public FilterCriteriaTermRow FindByFctid(string fctid) {
            return ((FilterCriteriaTermRow)(this.Rows.Find(new object[] {
                        fctid})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FilterCriteriaTermRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, fixed when the row is built from its DataRowBuilder. All property
            /// accessors index through its cached columns.
            /// </summary>
            private MasterFilterCriteriaTermDataTable tableMasterFilterCriteriaTermDataTable;
            
            internal FilterCriteriaTermRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterFilterCriteriaTermDataTable = ((MasterFilterCriteriaTermDataTable)(this.Table));
            }
            
            /// <summary>
            /// FCTID disallows DBNull inside the table, but a detached row from
            /// NewFilterCriteriaTermRow still holds DBNull. Reading it there fails the string cast
            /// and surfaces as StrongTypingException.
            /// </summary>
            public string Fctid {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterCriteriaTermDataTable.FCTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCTIDColumn\' in table \'tableMasterFilterCriteriaTermDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterCriteriaTermDataTable.FCTIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string column with no default. A DBNull cell makes the cast throw
            /// InvalidCastException, which is rethrown as StrongTypingException, so check
            /// IsFctfidNull first.
            /// </summary>
            public string Fctfid {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterCriteriaTermDataTable.FCTFIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCTFIDColumn\' in table \'tableMasterFilterCriteriaTermDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterCriteriaTermDataTable.FCTFIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads 0 on a fresh row because of the column default. After SetFctdordNull, unboxing
            /// DBNull to int throws, and the getter reports it as StrongTypingException.
            /// </summary>
            public int Fctdord {
                get {
                    try {
                        return ((int)(this[this.tableMasterFilterCriteriaTermDataTable.FCTDORDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCTDORDColumn\' in table \'tableMasterFilterCriteriaTermDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterCriteriaTermDataTable.FCTDORDColumn] = value;
                }
            }
            
            public string Fctfcid {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterCriteriaTermDataTable.FCTFCIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCTFCIDColumn\' in table \'tableMasterFilterCriteriaTermData" +
                                "Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterCriteriaTermDataTable.FCTFCIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Behaves like Fctdord: it starts at 0, and it throws StrongTypingException only after
            /// the cell has been set to DBNull.
            /// </summary>
            public int Fctopid {
                get {
                    try {
                        return ((int)(this[this.tableMasterFilterCriteriaTermDataTable.FCTOPIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCTOPIDColumn\' in table \'tableMasterFilterCriteriaTermDat" +
                                "aTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterCriteriaTermDataTable.FCTOPIDColumn] = value;
                }
            }
            
            public int Fctcpid {
                get {
                    try {
                        return ((int)(this[this.tableMasterFilterCriteriaTermDataTable.FCTCPIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCTCPIDColumn\' in table \'tableMasterFilterCriteriaTermDat" +
                                "aTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterCriteriaTermDataTable.FCTCPIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The only column limited to 80 characters rather than 36. It has no default, so it
            /// reads as DBNull until assigned.
            /// </summary>
            public string Fctfrn {
                get {
                    try {
                        return ((string)(this[this.tableMasterFilterCriteriaTermDataTable.FCTFRNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCTFRNColumn\' in table \'tableMasterFilterCriteriaTermData" +
                                "Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterFilterCriteriaTermDataTable.FCTFRNColumn] = value;
                }
            }
            
            public bool IsFctfidNull() {
                return this.IsNull(this.tableMasterFilterCriteriaTermDataTable.FCTFIDColumn);
            }
            
            public void SetFctfidNull() {
                this[this.tableMasterFilterCriteriaTermDataTable.FCTFIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false on a fresh row, since FCTDORD starts at 0, and true only after
            /// SetFctdordNull or an explicit DBNull.
            /// </summary>
            public bool IsFctdordNull() {
                return this.IsNull(this.tableMasterFilterCriteriaTermDataTable.FCTDORDColumn);
            }
            
            /// <summary>
            /// Replaces the default 0 with DBNull, after which the Fctdord getter throws until a
            /// number is assigned again.
            /// </summary>
            public void SetFctdordNull() {
                this[this.tableMasterFilterCriteriaTermDataTable.FCTDORDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFctfcidNull() {
                return this.IsNull(this.tableMasterFilterCriteriaTermDataTable.FCTFCIDColumn);
            }
            
            public void SetFctfcidNull() {
                this[this.tableMasterFilterCriteriaTermDataTable.FCTFCIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFctopidNull() {
                return this.IsNull(this.tableMasterFilterCriteriaTermDataTable.FCTOPIDColumn);
            }
            
            public void SetFctopidNull() {
                this[this.tableMasterFilterCriteriaTermDataTable.FCTOPIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFctcpidNull() {
                return this.IsNull(this.tableMasterFilterCriteriaTermDataTable.FCTCPIDColumn);
            }
            
            public void SetFctcpidNull() {
                this[this.tableMasterFilterCriteriaTermDataTable.FCTCPIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFctfrnNull() {
                return this.IsNull(this.tableMasterFilterCriteriaTermDataTable.FCTFRNColumn);
            }
            
            public void SetFctfrnNull() {
                this[this.tableMasterFilterCriteriaTermDataTable.FCTFRNColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class FilterCriteriaTermRowChangeEvent : global::System.EventArgs {
            
            private FilterCriteriaTermRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Keeps the same row object and action the table's On... override received, so
            /// handlers see the live row rather than a snapshot.
            /// </summary>
            public FilterCriteriaTermRowChangeEvent(FilterCriteriaTermRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FilterCriteriaTermRow Row {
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
        /// Handler signature shared by the four typed row events. The sender is always the table
        /// that raised the event.
        /// </summary>
        public delegate void FilterCriteriaTermRowChangeEventHandler(object sender, FilterCriteriaTermRowChangeEvent e);
    }
}
