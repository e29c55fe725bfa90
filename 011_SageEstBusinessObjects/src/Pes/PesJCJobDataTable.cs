/*
 * Holds job records in a typed DataTable with two string columns: JOBID, a required, unique,
 * case-sensitive key of at most 12 characters, and JOBDSC, an optional text of at most 30
 * characters. Rows are created through NewRow, which the table routes to NewRowFromBuilder so that
 * every row is a JCJobRow. Each JCJobRow reads and writes its values through the column fields
 * held by its owning table. The table re-raises the base row events as typed events carrying a
 * JCJobRowChangeEvent, and reports fixed record metadata through IPervasiveRecord.
 */
namespace Sage.EstBusinessObjects.Pes {
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PesJCJobDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, IPervasiveRecord {
        
        /// <summary>
        /// Delegate chains behind the four typed events; each stays null until a handler
        /// subscribes, which is why the On* overrides check for null before invoking.
        /// </summary>
        private JCJobRowChangeEventHandler jcJobRowChangedHandler;
        
        private JCJobRowChangeEventHandler jcJobRowChangingHandler;
        
        private JCJobRowChangeEventHandler jcJobRowDeletedHandler;
        
        private JCJobRowChangeEventHandler jcJobRowDeletingHandler;
        
        /// <summary>
        /// Column fields that the row properties use for lookups; they must point at columns in
        /// this table's own Columns collection, so Clone rebinds them with InitVars.
        /// </summary>
        private global::System.Data.DataColumn m_Jobid;
        
        private global::System.Data.DataColumn m_Jobdsc;
        
        /// <summary>
        /// The Synchronized attribute locks the table instance during add and remove, so concurrent
        /// subscribers cannot lose each other's updates to the delegate chain.
        /// </summary>
        public event JCJobRowChangeEventHandler JCJobRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.jcJobRowChangedHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.jcJobRowChangedHandler -= value;
            }
        }
        
        public event JCJobRowChangeEventHandler JCJobRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.jcJobRowChangingHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.jcJobRowChangingHandler -= value;
            }
        }
        
        public event JCJobRowChangeEventHandler JCJobRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.jcJobRowDeletedHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.jcJobRowDeletedHandler -= value;
            }
        }
        
        public event JCJobRowChangeEventHandler JCJobRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.jcJobRowDeletingHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.jcJobRowDeletingHandler -= value;
            }
        }

        /// <summary>
        /// Column objects must exist before InitClass adds them, and JOBID must be in Columns
        /// before it can become the primary key, so this order matters.
        /// </summary>
        public PesJCJobDataTable() :
                base("PesJCJobDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            pkColumns[0] = this.m_Jobid;
            this.PrimaryKey = pkColumns;
            // Case-sensitive comparison applies to the unique key and to FindByJobid, so "A1" and
            // "a1" are stored as two different jobs.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Expects the source table to belong to a DataSet, because each check reads DataSet
        /// settings. It copies the table's own setting only where that setting differs from the
        /// DataSet's. This constructor adds no columns.
        /// </summary>
        internal PesJCJobDataTable(global::System.Data.DataTable table) {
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
            // Overrides any case setting copied above, so the result is always case-sensitive.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Casts the row at the position to JCJobRow; an index outside 0 to Count-1 throws from
        /// Rows.
        /// </summary>
        public JCJobRow this[int index] {
            get {
                return ((JCJobRow)Rows[index]);
            }
        }
        
        internal global::System.Data.DataColumn JOBIDColumn {
            get {
                return this.m_Jobid;
            }
        }
        
        internal global::System.Data.DataColumn JOBDSCColumn {
            get {
                return this.m_Jobdsc;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// The three properties below return fixed values that tell the record layer what kind of
        /// record this table maps to.
        /// </summary>
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }
        
        public short RecordNumber {
            get {
                return ((short)(11));
            }
        }
        
        public DataFileType FileType {
            get {
                return DataFileType.PeWinStandards;
            }
        }
        
        private void InitializeComponent() {
            this.m_Jobid = new global::System.Data.DataColumn("JOBID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Jobdsc = new global::System.Data.DataColumn("JOBDSC", typeof(string), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// JOBID is protected three ways: the named unique constraint, Unique = true, and the
        /// primary key set by the constructor. Adding a second row with the same id throws a
        /// ConstraintException.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Jobid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Jobid}, false));
            this.m_Jobid.AllowDBNull = false;
            this.m_Jobid.Unique = true;
            // MaxLength rejects longer strings on assignment instead of truncating them; for
            // example, a 13-character job id throws.
            this.m_Jobid.MaxLength = 12;
            this.Columns.Add(this.m_Jobdsc);
            this.m_Jobdsc.AllowDBNull = true;
            this.m_Jobdsc.Unique = false;
            this.m_Jobdsc.MaxLength = 30;
        }
        
        /// <summary>
        /// Looks the columns up by name. Each field becomes null if its column is missing from the
        /// collection.
        /// </summary>
        internal void InitVars() {
            this.m_Jobid = base.Columns["JOBID"] as global::System.Data.DataColumn;
            this.m_Jobdsc = base.Columns["JOBDSC"] as global::System.Data.DataColumn;
        }
        
        /// <summary>
        /// The base class calls this when it needs a new empty table of the same type, such as
        /// during Clone, so the copy stays a PesJCJobDataTable.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PesJCJobDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// Clone must call InitVars so the clone's fields point at its own columns rather than at
        /// those of the source table.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PesJCJobDataTable cln = ((PesJCJobDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Each override raises the base event first, then the typed one. The cast to JCJobRow
        /// holds because NewRowFromBuilder creates every row.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.jcJobRowChangedHandler != null)) {
                this.jcJobRowChangedHandler(this, new JCJobRowChangeEvent(((JCJobRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.jcJobRowChangingHandler != null)) {
                this.jcJobRowChangingHandler(this, new JCJobRowChangeEvent(((JCJobRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.jcJobRowDeletedHandler != null)) {
                this.jcJobRowDeletedHandler(this, new JCJobRowChangeEvent(((JCJobRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.jcJobRowDeletingHandler != null)) {
                this.jcJobRowDeletingHandler(this, new JCJobRowChangeEvent(((JCJobRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The returned row is detached and has no JOBID value yet. It must get one before it is
        /// added, because JOBID does not allow DBNull.
        /// </summary>
        public JCJobRow NewJCJobRow() {
            return ((JCJobRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Sets only the id. JOBDSC stays DBNull until assigned, so a caller should check
        /// IsJobdscNull before reading Jobdsc on the new row.
        /// </summary>
        public JCJobRow AddJCJobRow(string jobid) {
            JCJobRow rowJCJobRow = ((JCJobRow)(this.NewRow()));
            rowJCJobRow.Jobid = jobid;
            this.Rows.Add(rowJCJobRow);
            return rowJCJobRow;
        }
        
        /// <summary>
        /// Gives the table its JCJobRow type for every row, whether it comes from NewRow, from
        /// loading data or from a merge.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new JCJobRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(JCJobRow);
        }
        
        public void AddJCJobRow(JCJobRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveJCJobRow(JCJobRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Searches on the primary key and returns null when no row has that exact, case-sensitive
        /// id.
        /// </summary>
        public JCJobRow FindByJobid(string jobid) {
            return ((JCJobRow)(this.Rows.Find(new object[] {
                        jobid})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JCJobRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table; it gives the property accessors their column objects without a
            /// lookup on each call.
            /// </summary>
            private PesJCJobDataTable tablePesJCJobDataTable;
            
            internal JCJobRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesJCJobDataTable = ((PesJCJobDataTable)(this.Table));
            }
            
            public string Jobid {
                get {
                    try {
                        // Reading a DBNull value makes the string cast fail; the catch turns that
                        // into a StrongTypingException that names the column.
                        return ((string)(this[this.tablePesJCJobDataTable.JOBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JOBIDColumn\' in table \'tablePesJCJobDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesJCJobDataTable.JOBIDColumn] = value;
                }
            }
            
            public string Jobdsc {
                get {
                    try {
                        // JOBDSC allows DBNull, so this getter throws for any row whose
                        // description was never set; call IsJobdscNull first.
                        return ((string)(this[this.tablePesJCJobDataTable.JOBDSCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JOBDSCColumn\' in table \'tablePesJCJobDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesJCJobDataTable.JOBDSCColumn] = value;
                }
            }
            
            public bool IsJobdscNull() {
                return this.IsNull(this.tablePesJCJobDataTable.JOBDSCColumn);
            }
            
            public void SetJobdscNull() {
                // Stores DBNull, which is the state that IsJobdscNull reports as true, rather than
                // null.
                this[this.tablePesJCJobDataTable.JOBDSCColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class JCJobRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the row and the action taken on it, both captured from the base event
            /// arguments; read-only after construction.
            /// </summary>
            private JCJobRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public JCJobRowChangeEvent(JCJobRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public JCJobRow Row {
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
        ///Represents the method that will handle the <see cref="JCJobRowChanged"/>, <see cref="JCJobRowChanging"/>, <see cref="JCJobRowDeleted"/>, and <see cref="JCJobRowDeleting"/> events.
        ///</summary>
        public delegate void JCJobRowChangeEventHandler(object sender, JCJobRowChangeEvent e);
    }
}
