/*
 * Holds rows of a two-column string record in memory as a typed DataTable, and reports through
 * IPervasiveRecord which record and data file they map to. The default constructor creates the
 * COCAID and CCADSC columns, adds them with their limits and a unique constraint, and then makes
 * COCAID the case-sensitive primary key that FindByCocaid and the Add methods rely on.
 * JCCostCategoryRow reads and writes cells through column objects cached in this table, so those
 * fields must be bound before any row is accessed; Clone rebinds them through InitVars. Row change
 * and delete notifications from the base DataTable are raised again as typed events that carry the
 * row and its DataRowAction.
 */
namespace Sage.EstBusinessObjects.Pes {
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PesJCCostCategoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Delegate chains behind the four typed row events. Each stays null until a handler
        /// subscribes, and the On... overrides check for null before raising it.
        /// </summary>
        private JCCostCategoryRowChangeEventHandler JCCostCategoryRowChangedEvent;
        
        private JCCostCategoryRowChangeEventHandler JCCostCategoryRowChangingEvent;
        
        private JCCostCategoryRowChangeEventHandler JCCostCategoryRowDeletedEvent;
        
        private JCCostCategoryRowChangeEventHandler JCCostCategoryRowDeletingEvent;
        
        /// <summary>
        /// Cached column objects, created in InitializeComponent or looked up by name in InitVars.
        /// Every row accessor reads its cell through these, so a null field here makes that
        /// accessor fail.
        /// </summary>
        private global::System.Data.DataColumn m_Cocaid;
        
        private global::System.Data.DataColumn m_Ccadsc;
        
        /// <summary>
        /// The order matters: InitializeComponent creates the column objects, InitClass adds them
        /// to the table, and only then can m_Cocaid be used as the key. Swapping the calls would
        /// put a null column into PrimaryKey.
        /// </summary>
        public PesJCCostCategoryDataTable() : 
                base("PesJCCostCategoryDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] PrimaryKeyColumns = new global::System.Data.DataColumn[1];
            PrimaryKeyColumns[0] = this.m_Cocaid;
            this.PrimaryKey = PrimaryKeyColumns;
            // Set after the key is in place, so Find and the unique constraint treat "ab" and "AB"
            // as different keys.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies table-level settings from another table but creates no columns, so the column
        /// fields stay unset until InitVars maps them. The source table must belong to a DataSet,
        /// because its CaseSensitive, Locale and Namespace are compared with the DataSet's and only
        /// the differing ones are copied.
        /// </summary>
        internal PesJCCostCategoryDataTable(global::System.Data.DataTable table) : 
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
            // Applied last, so the result is case sensitive whatever the source table or its
            // DataSet used.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Casts the base row at that position. An index outside 0 to Count - 1 raises the Rows
        /// collection's exception.
        /// </summary>
        public JCCostCategoryRow this[int index] {
            get {
                return ((JCCostCategoryRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn COCAIDColumn {
            get {
                return this.m_Cocaid;
            }
        }
        
        internal global::System.Data.DataColumn CCADSCColumn {
            get {
                return this.m_Ccadsc;
            }
        }

        /// <summary>
        /// Add and remove run under a lock on the table, so two threads subscribing at once cannot
        /// lose each other's handler while the delegate chain is rebuilt. The other three events
        /// follow the same pattern.
        /// </summary>
        public event JCCostCategoryRowChangeEventHandler JCCostCategoryRowChanged {
            add {
				lock(this){
                
                    	this.JCCostCategoryRowChangedEvent += value;
                
				}
            }
            remove {
				lock(this){
                
                    	this.JCCostCategoryRowChangedEvent -= value;
                
				}
            }
        }
        
        public event JCCostCategoryRowChangeEventHandler JCCostCategoryRowChanging {
            add {
				lock(this){
                
                    	this.JCCostCategoryRowChangingEvent += value;
                
				}
            }
            remove {
				lock(this){
                
                    	this.JCCostCategoryRowChangingEvent -= value;
                
				}
            }
        }
        
        public event JCCostCategoryRowChangeEventHandler JCCostCategoryRowDeleted {
            add {
				lock(this){
                
                    	this.JCCostCategoryRowDeletedEvent += value;
                
				}
            }
            remove {
				lock(this){
                
                    	this.JCCostCategoryRowDeletedEvent -= value;
                
				}
            }
        }
        
        public event JCCostCategoryRowChangeEventHandler JCCostCategoryRowDeleting {
            add {
				lock(this){
                
                    	this.JCCostCategoryRowDeletingEvent += value;
                
				}
            }
            remove {
				lock(this){
                    this.JCCostCategoryRowDeletingEvent -= value;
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
        /// The IPervasiveRecord members below return constants, so every instance reports the same
        /// record type, record number and data file type.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        public short RecordNumber {
            get {
                return ((short)(13));
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinStandards;
            }
        }
        
        /// <summary>
        /// Only creates the column objects; they are added to the table in InitClass.
        /// </summary>
        private void InitializeComponent() {
            this.m_Cocaid = new global::System.Data.DataColumn("COCAID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Ccadsc = new global::System.Data.DataColumn("CCADSC", typeof(string), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Cocaid);
            // isPrimaryKey is false here; the constructor makes the same column the primary key
            // afterwards.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Cocaid}, false));
            this.m_Cocaid.AllowDBNull = false;
            this.m_Cocaid.Unique = true;
            // A longer string is rejected when it is assigned. For example, setting Cocaid to
            // "ABCD" throws, while "ABC" is accepted.
            this.m_Cocaid.MaxLength = 3;
            this.Columns.Add(this.m_Ccadsc);
            // CCADSC has no default value, so a new row holds DBNull in this column until Ccadsc
            // is set. Strings longer than 30 characters are rejected.
            this.m_Ccadsc.AllowDBNull = true;
            this.m_Ccadsc.Unique = false;
            this.m_Ccadsc.MaxLength = 30;
        }
        
        /// <summary>
        /// Looks the columns up by their exact names. If a name changes in InitializeComponent and
        /// not here, the matching field becomes null.
        /// </summary>
        internal void InitVars() {
            this.m_Cocaid = base.Columns["COCAID"];
            this.m_Ccadsc = base.Columns["CCADSC"];
        }
        
        /// <summary>
        /// The base class calls this when it needs a new table of the same kind, as in Clone, so a
        /// copy gets this type and its default column set.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PesJCCostCategoryDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// After base.Clone builds the copy, InitVars rebinds the copy's cached column fields by
        /// name to its own columns, so its rows do not read through columns that belong to another
        /// table.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PesJCCostCategoryDataTable cln = ((PesJCCostCategoryDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Base handling runs first. The typed event is then raised with the same row, cast to
        /// JCCostCategoryRow, and the same action. The three overrides below work the same way.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.JCCostCategoryRowChangedEvent != null)) {
                this.JCCostCategoryRowChangedEvent(this, new JCCostCategoryRowChangeEvent(((JCCostCategoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.JCCostCategoryRowChangingEvent != null)) {
                this.JCCostCategoryRowChangingEvent(this, new JCCostCategoryRowChangeEvent(((JCCostCategoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.JCCostCategoryRowDeletedEvent != null)) {
                this.JCCostCategoryRowDeletedEvent(this, new JCCostCategoryRowChangeEvent(((JCCostCategoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.JCCostCategoryRowDeletingEvent != null)) {
                this.JCCostCategoryRowDeletingEvent(this, new JCCostCategoryRowChangeEvent(((JCCostCategoryRow)(e.Row)), e.Action));
            }
        }
        
        public JCCostCategoryRow NewJCCostCategoryRow() {
            return ((JCCostCategoryRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Sets only the key, so CCADSC stays DBNull. If the key is already present, Rows.Add
        /// throws a ConstraintException and the row is not added.
        /// </summary>
        public JCCostCategoryRow AddJCCostCategoryRow(string cocaid) {
            JCCostCategoryRow rowJCCostCategoryRow = ((JCCostCategoryRow)(this.NewRow()));
            rowJCCostCategoryRow.Cocaid = cocaid;
            this.Rows.Add(rowJCCostCategoryRow);
            return rowJCCostCategoryRow;
        }
        
        /// <summary>
        /// NewRow calls this, so every row this table creates is a JCCostCategoryRow and the casts
        /// in the indexer and the Add methods hold.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new JCCostCategoryRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(JCCostCategoryRow);
        }
        
        public void AddJCCostCategoryRow(JCCostCategoryRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveJCCostCategoryRow(JCCostCategoryRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Searches by the primary key and returns null when no row matches. Because CaseSensitive
        /// is true, "ab" does not find "AB".
        /// </summary>
        public JCCostCategoryRow FindByCocaid(string cocaid) {
            return ((JCCostCategoryRow)(this.Rows.Find(new object[] {
                        cocaid})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JCCostCategoryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, captured when the row is built. Every accessor uses its cached
            /// columns.
            /// </summary>
            private PesJCCostCategoryDataTable tablePesJCCostCategoryDataTable;
            
            internal JCCostCategoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesJCCostCategoryDataTable = ((PesJCCostCategoryDataTable)(this.Table));
            }
            
            /// <summary>
            /// A row from NewJCCostCategoryRow that has not been given a key still holds DBNull
            /// here. Casting that to string throws InvalidCastException, which the getter rethrows
            /// as StrongTypingException.
            /// </summary>
            public string Cocaid {
                get {
                    try {
                        return ((string)(this[this.tablePesJCCostCategoryDataTable.COCAIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COCAIDColumn\' in table \'tablePesJCCostCategoryDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesJCCostCategoryDataTable.COCAIDColumn] = value;
                }
            }
            
            /// <summary>
            /// CCADSC allows DBNull, so check IsCcadscNull before reading. Otherwise a null cell
            /// makes the getter throw StrongTypingException.
            /// </summary>
            public string Ccadsc {
                get {
                    try {
                        return ((string)(this[this.tablePesJCCostCategoryDataTable.CCADSCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCADSCColumn\' in table \'tablePesJCCostCategoryDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesJCCostCategoryDataTable.CCADSCColumn] = value;
                }
            }
            
            public bool IsCcadscNull() {
                return this.IsNull(this.tablePesJCCostCategoryDataTable.CCADSCColumn);
            }
            
            /// <summary>
            /// Stores DBNull rather than an empty string, so IsCcadscNull returns true afterwards.
            /// </summary>
            public void SetCcadscNull() {
                this[this.tablePesJCCostCategoryDataTable.CCADSCColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class JCCostCategoryRowChangeEvent : global::System.EventArgs {
            
            private JCCostCategoryRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Holds the same row object and action that the table's On... overrides received.
            /// </summary>
            public JCCostCategoryRowChangeEvent(JCCostCategoryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public JCCostCategoryRow Row {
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
        /// Handler signature for the four typed row events. The sender is the table raising them.
        /// </summary>
        public delegate void JCCostCategoryRowChangeEventHandler(object sender, JCCostCategoryRowChangeEvent e);
    }
}
