/*
 * Defines a typed DataTable with twelve nullable columns: eight unsigned-integer columns and four
 * boolean columns. It also reports itself to the Pervasive driver as a record with a fixed type,
 * number and file type. The public constructor first creates the column objects in
 * InitializeComponent, then adds and configures them in InitClass. Clone instead rebinds the
 * column fields by name through InitVars. NewRowFromBuilder makes every row a nested
 * MultipleProdPriceRow, whose typed properties read and write through the table's cached column
 * fields. The four row-event overrides pass each base DataTable event on to a matching typed event
 * that carries a MultipleProdPriceRowChangeEvent.
 */
namespace Sage.EstBusinessObjects.Pei {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeiMultipleProdPriceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Backing delegate for MultipleProdPriceRowChanged. It stays null until a handler
        /// subscribes, and OnRowChanged checks it for null before invoking it.
        /// </summary>
        private MultipleProdPriceRowChangeEventHandler rowChangedHandler;
        
        /// <summary>
        /// Backing delegate for MultipleProdPriceRowChanging, invoked from OnRowChanging after the
        /// base DataTable has raised its own RowChanging event.
        /// </summary>
        private MultipleProdPriceRowChangeEventHandler rowChangingHandler;
        
        /// <summary>
        /// Backing delegate for MultipleProdPriceRowDeleted, which OnRowDeleted invokes only when
        /// at least one handler is attached.
        /// </summary>
        private MultipleProdPriceRowChangeEventHandler rowDeletedHandler;
        
        /// <summary>
        /// Backing delegate for MultipleProdPriceRowDeleting, which OnRowDeleting invokes only when
        /// at least one handler is attached.
        /// </summary>
        private MultipleProdPriceRowChangeEventHandler rowDeletingHandler;

        /// <summary>
        /// Cached column objects that every typed row accessor goes through. InitializeComponent or
        /// InitVars must set them before any row property or IsNull helper is used, or those
        /// members index with a null column.
        /// </summary>
        private global::System.Data.DataColumn m_Dfproid;

        private global::System.Data.DataColumn m_Muprod;

        private global::System.Data.DataColumn m_Dbprod;

        private global::System.Data.DataColumn m_Dfpriid;

        private global::System.Data.DataColumn m_Mupri;

        private global::System.Data.DataColumn m_Dbprice;

        private global::System.Data.DataColumn m_Lsrcid;

        private global::System.Data.DataColumn m_Lsitmid;

        private global::System.Data.DataColumn m_Lstabid;

        private global::System.Data.DataColumn m_Lprodid;

        private global::System.Data.DataColumn m_Lpricid;

        private global::System.Data.DataColumn m_Xmlidh3;

        /// <summary>
        /// Builds a table named "PeiMultipleProdPriceDataTable" with its full schema, so a new
        /// instance can take rows straight away. CreateInstance also uses this constructor when the
        /// table is cloned.
        /// </summary>
        public PeiMultipleProdPriceDataTable() : 
                base("PeiMultipleProdPriceDataTable") {
            // The column objects must exist before InitClass adds them to Columns and sets their
            // defaults, so these two calls cannot be swapped.
            this.InitializeComponent();
            this.InitClass();
            // Makes string comparisons in this table's sorting, searching and filtering
            // case-sensitive.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies naming, locale, namespace, prefix and capacity settings from another table. It
        /// creates no columns and does not call InitVars, so the column fields stay null until
        /// columns exist and InitVars has bound them.
        /// </summary>
        internal PeiMultipleProdPriceDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // The source table must belong to a DataSet, because table.DataSet is dereferenced
            // here and in the two checks below. A table outside a DataSet makes this constructor
            // throw a NullReferenceException.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string names. The source locale is copied only when it
            // differs from the DataSet's locale; otherwise this table keeps its own default.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied unconditionally, whatever the DataSet's values
            // are.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // This assignment comes last, so CaseSensitive ends up true whatever the source table
            // used, including any value copied a few lines above.
            this.CaseSensitive = true;
        }

        /// <summary>
        /// Typed event raised after a row has changed. The add and remove accessors are
        /// synchronized on the instance, so concurrent subscribe and unsubscribe calls do not lose
        /// handlers.
        /// </summary>
        public event MultipleProdPriceRowChangeEventHandler MultipleProdPriceRowChanged {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new chain rather than mutating the old one.
                // Subscribing the same handler twice therefore adds it twice, and it runs twice
                // per event.
                this.rowChangedHandler = ((MultipleProdPriceRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching occurrence only. Removing a handler that
                // was never added leaves the chain unchanged, and removing the last handler sets
                // the field back to null.
                this.rowChangedHandler = ((MultipleProdPriceRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
            }
        }

        /// <summary>
        /// Typed event raised before a row change is applied. It uses the same synchronized Combine
        /// and Remove pattern as MultipleProdPriceRowChanged.
        /// </summary>
        public event MultipleProdPriceRowChangeEventHandler MultipleProdPriceRowChanging {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rowChangingHandler = ((MultipleProdPriceRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rowChangingHandler = ((MultipleProdPriceRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
            }
        }

        /// <summary>
        /// Typed event raised after a row has been marked deleted. It uses the same synchronized
        /// add and remove pattern as the other three events.
        /// </summary>
        public event MultipleProdPriceRowChangeEventHandler MultipleProdPriceRowDeleted {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rowDeletedHandler = ((MultipleProdPriceRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rowDeletedHandler = ((MultipleProdPriceRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Typed event raised before a row is marked deleted, backed by rowDeletingHandler.
        /// </summary>
        public event MultipleProdPriceRowChangeEventHandler MultipleProdPriceRowDeleting {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rowDeletingHandler = ((MultipleProdPriceRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rowDeletingHandler = ((MultipleProdPriceRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
            }
        }
        
        /// <summary>
        /// Returns the row at a zero-based position in Rows, cast to the typed row. An index
        /// outside 0 to Count-1 makes the DataRowCollection indexer throw.
        /// </summary>
        public MultipleProdPriceRow this[int index]
        {
            get {
                return ((MultipleProdPriceRow)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Internal accessors for the cached column objects. The nested row class uses them to
        /// index its values without looking columns up by name.
        /// </summary>
        internal global::System.Data.DataColumn DFPROIDColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Dfproid;
            }
        }
        
        internal global::System.Data.DataColumn MUPRODColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Muprod;
            }
        }
        
        internal global::System.Data.DataColumn DBPRODColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Dbprod;
            }
        }
        
        internal global::System.Data.DataColumn DFPRIIDColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Dfpriid;
            }
        }
        
        internal global::System.Data.DataColumn MUPRIColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Mupri;
            }
        }
        
        internal global::System.Data.DataColumn DBPRICEColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Dbprice;
            }
        }
        
        internal global::System.Data.DataColumn LSRCIDColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Lsrcid;
            }
        }
        
        internal global::System.Data.DataColumn LSITMIDColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Lsitmid;
            }
        }
        
        internal global::System.Data.DataColumn LSTABIDColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Lstabid;
            }
        }
        
        internal global::System.Data.DataColumn LPRODIDColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Lprodid;
            }
        }

        internal global::System.Data.DataColumn LPRICIDColumn {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Lpricid;
            }
        }
        
        internal global::System.Data.DataColumn XMLIDH3Column {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.m_Xmlidh3;
            }
        }
        
        /// <summary>
        /// Counts every entry in Rows. Rows that have been marked deleted but not yet accepted are
        /// still included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Part of IPervasiveRecord. Always reports the Record kind from TsioRecordType, whatever
        /// rows the table holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Part of IPervasiveRecord. Returns the constant 3 for every instance; nothing in this
        /// class changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short RecordNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Part of IPervasiveRecord. Ties this table to the PeWinItem data file type for the
        /// driver.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinItem;
            }
        }

        /// <summary>
        /// Only creates the twelve column objects with their names and CLR types. Nothing is
        /// attached to the table here; InitClass adds the columns and sets their constraints and
        /// defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeComponent() {
            this.m_Dfproid = new global::System.Data.DataColumn("DFPROID", typeof(uint));
            this.m_Muprod = new global::System.Data.DataColumn("MUPROD", typeof(bool));
            this.m_Dbprod = new global::System.Data.DataColumn("DBPROD", typeof(bool));
            this.m_Dfpriid = new global::System.Data.DataColumn("DFPRIID", typeof(uint));
            this.m_Mupri = new global::System.Data.DataColumn("MUPRI", typeof(bool));
            this.m_Dbprice = new global::System.Data.DataColumn("DBPRICE", typeof(bool));
            this.m_Lsrcid = new global::System.Data.DataColumn("LSRCID", typeof(uint));
            this.m_Lsitmid = new global::System.Data.DataColumn("LSITMID", typeof(uint));
            this.m_Lstabid = new global::System.Data.DataColumn("LSTABID", typeof(uint));
            this.m_Lprodid = new global::System.Data.DataColumn("LPRODID", typeof(uint));
            this.m_Lpricid = new global::System.Data.DataColumn("LPRICID", typeof(uint));
            this.m_Xmlidh3 = new global::System.Data.DataColumn("XMLIDH3", typeof(uint));
        }
        
        /// <summary>
        /// Adds each column to Columns in a fixed order and then makes it nullable, non-unique and
        /// defaulted. Columns are therefore positioned from DFPROID at index 0 to XMLIDH3 at index
        /// 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // AllowDBNull is true on every column, so any field can hold DBNull. The typed getters
            // throw on DBNull, which is why the IsXxxNull helpers exist.
            this.Columns.Add(this.m_Dfproid);
            this.m_Dfproid.AllowDBNull = true;
            this.m_Dfproid.Unique = false;
            // A new row from NewRow starts with 0 in every unsigned-integer column rather than
            // DBNull.
            this.m_Dfproid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Muprod);
            this.m_Muprod.AllowDBNull = true;
            this.m_Muprod.Unique = false;
            // Convert.ToBoolean(0) is false, so MUPROD starts as false in new rows.
            this.m_Muprod.DefaultValue = ((bool)(System.Convert.ToBoolean(0, 
                        System.Globalization.CultureInfo.InvariantCulture)));
            this.Columns.Add(this.m_Dbprod);
            this.m_Dbprod.AllowDBNull = true;
            this.m_Dbprod.Unique = false;
            // Convert.ToBoolean(1) is true, so DBPROD defaults to true, unlike MUPROD.
            this.m_Dbprod.DefaultValue = ((bool)(System.Convert.ToBoolean(1, 
                        System.Globalization.CultureInfo.InvariantCulture)));
            this.Columns.Add(this.m_Dfpriid);
            this.m_Dfpriid.AllowDBNull = true;
            this.m_Dfpriid.Unique = false;
            this.m_Dfpriid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mupri);
            this.m_Mupri.AllowDBNull = true;
            this.m_Mupri.Unique = false;
            // MUPRI defaults to false, the same pattern as MUPROD.
            this.m_Mupri.DefaultValue = ((bool)(System.Convert.ToBoolean(0, 
                        System.Globalization.CultureInfo.InvariantCulture)));
            this.Columns.Add(this.m_Dbprice);
            this.m_Dbprice.AllowDBNull = true;
            this.m_Dbprice.Unique = false;
            // DBPRICE defaults to true, the same pattern as DBPROD.
            this.m_Dbprice.DefaultValue = ((bool)(System.Convert.ToBoolean(1, 
                        System.Globalization.CultureInfo.InvariantCulture)));
            this.Columns.Add(this.m_Lsrcid);
            this.m_Lsrcid.AllowDBNull = true;
            this.m_Lsrcid.Unique = false;
            this.m_Lsrcid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Lsitmid);
            this.m_Lsitmid.AllowDBNull = true;
            this.m_Lsitmid.Unique = false;
            this.m_Lsitmid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Lstabid);
            this.m_Lstabid.AllowDBNull = true;
            this.m_Lstabid.Unique = false;
            this.m_Lstabid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Lprodid);
            this.m_Lprodid.AllowDBNull = true;
            this.m_Lprodid.Unique = false;
            this.m_Lprodid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Lpricid);
            this.m_Lpricid.AllowDBNull = true;
            this.m_Lpricid.Unique = false;
            this.m_Lpricid.DefaultValue = ((uint)(0));
            // XMLIDH3 is added last and takes the last column position.
            this.Columns.Add(this.m_Xmlidh3);
            this.m_Xmlidh3.AllowDBNull = true;
            this.m_Xmlidh3.Unique = false;
            this.m_Xmlidh3.DefaultValue = ((uint)(0));
        }
        
        /// <summary>
        /// Rebinds each column field to the column of the same name now in Columns. A name that is
        /// missing yields null for that field, and later row access through it fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.m_Dfproid = base.Columns["DFPROID"];
            this.m_Muprod = base.Columns["MUPROD"];
            this.m_Dbprod = base.Columns["DBPROD"];
            this.m_Dfpriid = base.Columns["DFPRIID"];
            this.m_Mupri = base.Columns["MUPRI"];
            this.m_Dbprice = base.Columns["DBPRICE"];
            this.m_Lsrcid = base.Columns["LSRCID"];
            this.m_Lsitmid = base.Columns["LSITMID"];
            this.m_Lstabid = base.Columns["LSTABID"];
            this.m_Lprodid = base.Columns["LPRODID"];
            this.m_Lpricid = base.Columns["LPRICID"];
            this.m_Xmlidh3 = base.Columns["XMLIDH3"];
        }

        /// <summary>
        /// Called by the base DataTable when it needs a fresh instance, for example during Clone.
        /// The copy it creates is a PeiMultipleProdPriceDataTable, so the cast in Clone succeeds.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeiMultipleProdPriceDataTable();
        }

        /// <summary>
        /// Backs the IEnumerable implementation by yielding Rows directly. Each item is typed as
        /// object and can be cast to MultipleProdPriceRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// The base Clone copies the schema but not the data into an instance from CreateInstance.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PeiMultipleProdPriceDataTable cln = ((PeiMultipleProdPriceDataTable)(base.Clone()));
            // The clone's column fields must point at the columns its own Columns collection
            // holds. Without this step, its typed accessors would not use the clone's columns.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Calls the base first so ordinary RowChanged subscribers run before the typed event. It
        /// then raises the typed event with the same row and action.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.rowChangedHandler != null)) {
                // The cast to MultipleProdPriceRow holds because NewRowFromBuilder creates every
                // row in this table.
                this.rowChangedHandler(this, new MultipleProdPriceRowChangeEvent(((MultipleProdPriceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Runs before a change is committed. An exception thrown by a base or typed handler
        /// propagates out of the operation that triggered the change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.rowChangingHandler != null)) {
                this.rowChangingHandler(this, new MultipleProdPriceRowChangeEvent(((MultipleProdPriceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after a row is marked deleted. The row object is still passed, but in the Deleted
        /// state its current values can no longer be read through the typed properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.rowDeletedHandler != null)) {
                this.rowDeletedHandler(this, new MultipleProdPriceRowChangeEvent(((MultipleProdPriceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before deletion, while the row's current values can still be read through the
        /// typed properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.rowDeletingHandler != null)) {
                this.rowDeletingHandler(this, new MultipleProdPriceRowChangeEvent(((MultipleProdPriceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row that already holds the column defaults. It is not part of the
        /// table until it is passed to AddMultipleProdPriceRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MultipleProdPriceRow NewMultipleProdPriceRow() {
            return ((MultipleProdPriceRow)(this.NewRow()));
        }

        /// <summary>
        /// The base NewRow calls this, so every row the table builds is a MultipleProdPriceRow. The
        /// indexer and the event overrides depend on that for their casts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new MultipleProdPriceRow(builder);
        }
        
        /// <summary>
        /// Tells the base DataTable which row type this table produces, matching NewRowFromBuilder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(MultipleProdPriceRow);
        }
        
        /// <summary>
        /// Appends the row and raises the changing and changed events with action Add. The row must
        /// be detached and created by this table, or Rows.Add throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddMultipleProdPriceRow(MultipleProdPriceRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Takes the row out of Rows entirely rather than marking it deleted, so no Deleted row
        /// remains to be accepted or rejected later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveMultipleProdPriceRow(MultipleProdPriceRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Signature for the four typed row events. The sender is always this table, and e carries
        /// the typed row and the DataRowAction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void MultipleProdPriceRowChangeEventHandler(object sender, MultipleProdPriceRowChangeEvent e);

        /// <summary>
        /// Typed row whose properties convert between column values and uint or bool. A DBNull
        /// value makes the getters throw instead of returning a default.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MultipleProdPriceRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table is cached once at construction, so each property reads its column
            /// through the table's internal accessor.
            /// </summary>
            private PeiMultipleProdPriceDataTable tablePeiMultipleProdPriceDataTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MultipleProdPriceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already attached the row to its table. The cast assumes that
                // table is a PeiMultipleProdPriceDataTable, which holds for rows made by
                // NewRowFromBuilder.
                this.tablePeiMultipleProdPriceDataTable = ((PeiMultipleProdPriceDataTable)(this.Table));
            }

            /// <summary>
            /// Returns DFPROID as a uint. Unboxing DBNull raises InvalidCastException, which is
            /// rethrown as StrongTypingException with the original as inner exception; call
            /// IsDfproidNull first when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Dfproid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiMultipleProdPriceDataTable.DFPROIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DFPROIDColumn\' in table \'tablePeiMultipleProdPriceDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                // Stores the value through the DataRow indexer. This raises the table's change
                // events unless the row is in an edit, and the column's uint type accepts it
                // without conversion.
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.DFPROIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns MUPROD as a bool. A DBNull value raises StrongTypingException; new rows hold
            /// false here by default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Muprod {
                get {
                    try {
                        return ((bool)(this[this.tablePeiMultipleProdPriceDataTable.MUPRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MUPRODColumn\' in table \'tablePeiMultipleProdPriceDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.MUPRODColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns DBPROD as a bool, which is true in a new row unless it has been set or
            /// cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Dbprod {
                get {
                    try {
                        return ((bool)(this[this.tablePeiMultipleProdPriceDataTable.DBPRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBPRODColumn\' in table \'tablePeiMultipleProdPriceDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.DBPRODColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns DFPRIID as a uint, throwing StrongTypingException when the column holds
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Dfpriid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiMultipleProdPriceDataTable.DFPRIIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DFPRIIDColumn\' in table \'tablePeiMultipleProdPriceDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.DFPRIIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns MUPRI as a bool. It defaults to false and throws StrongTypingException on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Mupri {
                get {
                    try {
                        return ((bool)(this[this.tablePeiMultipleProdPriceDataTable.MUPRIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MUPRIColumn\' in table \'tablePeiMultipleProdPriceDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.MUPRIColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns DBPRICE as a bool. It defaults to true and throws StrongTypingException on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Dbprice {
                get {
                    try {
                        return ((bool)(this[this.tablePeiMultipleProdPriceDataTable.DBPRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBPRICEColumn\' in table \'tablePeiMultipleProdPriceDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.DBPRICEColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns LSRCID as a uint, with the same DBNull-to-StrongTypingException rule as the
            /// other getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Lsrcid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiMultipleProdPriceDataTable.LSRCIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LSRCIDColumn\' in table \'tablePeiMultipleProdPriceDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.LSRCIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns LSITMID as a uint; check IsLsitmidNull first if SetLsitmidNull may have been
            /// called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Lsitmid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiMultipleProdPriceDataTable.LSITMIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LSITMIDColumn\' in table \'tablePeiMultipleProdPriceDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.LSITMIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns LSTABID as a uint, throwing StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Lstabid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiMultipleProdPriceDataTable.LSTABIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LSTABIDColumn\' in table \'tablePeiMultipleProdPriceDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.LSTABIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns LPRODID as a uint, throwing StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Lprodid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiMultipleProdPriceDataTable.LPRODIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LPRODIDColumn\' in table \'tablePeiMultipleProdPriceDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.LPRODIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns LPRICID as a uint, throwing StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Lpricid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiMultipleProdPriceDataTable.LPRICIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LPRICIDColumn\' in table \'tablePeiMultipleProdPriceDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.LPRICIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns XMLIDH3 as a uint, throwing StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Xmlidh3 {
                get {
                    try {
                        return ((uint)(this[this.tablePeiMultipleProdPriceDataTable.XMLIDH3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLIDH3Column\' in table \'tablePeiMultipleProdPriceDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiMultipleProdPriceDataTable.XMLIDH3Column] = value;
                }
            }
            
            /// <summary>
            /// Tests the current value for DBNull without casting, so it never throws the way the
            /// Dfproid getter can.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDfproidNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.DFPROIDColumn);
            }
            
            /// <summary>
            /// Writes DBNull into DFPROID. After this, the Dfproid getter throws until a value is
            /// assigned again; new rows start at 0, not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDfproidNull() {
                this[this.tablePeiMultipleProdPriceDataTable.DFPROIDColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for the Muprod getter, true only when MUPROD holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMuprodNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.MUPRODColumn);
            }
            
            /// <summary>
            /// Clears MUPROD to DBNull, which the column allows because AllowDBNull is true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMuprodNull() {
                this[this.tablePeiMultipleProdPriceDataTable.MUPRODColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Dbprod getter, true only when DBPROD holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDbprodNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.DBPRODColumn);
            }
            
            /// <summary>
            /// Clears DBPROD to DBNull, replacing its default of true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDbprodNull() {
                this[this.tablePeiMultipleProdPriceDataTable.DBPRODColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for the Dfpriid getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDfpriidNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.DFPRIIDColumn);
            }
            
            /// <summary>
            /// Clears DFPRIID to DBNull; the getter then throws until a value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDfpriidNull() {
                this[this.tablePeiMultipleProdPriceDataTable.DFPRIIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Mupri getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMupriNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.MUPRIColumn);
            }
            
            /// <summary>
            /// Clears MUPRI to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMupriNull() {
                this[this.tablePeiMultipleProdPriceDataTable.MUPRIColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Dbprice getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDbpriceNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.DBPRICEColumn);
            }
            
            /// <summary>
            /// Clears DBPRICE to DBNull, replacing its default of true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDbpriceNull() {
                this[this.tablePeiMultipleProdPriceDataTable.DBPRICEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Lsrcid getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLsrcidNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.LSRCIDColumn);
            }
            
            /// <summary>
            /// Clears LSRCID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLsrcidNull() {
                this[this.tablePeiMultipleProdPriceDataTable.LSRCIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Lsitmid getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLsitmidNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.LSITMIDColumn);
            }
            
            /// <summary>
            /// Clears LSITMID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLsitmidNull() {
                this[this.tablePeiMultipleProdPriceDataTable.LSITMIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Lstabid getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLstabidNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.LSTABIDColumn);
            }
            
            /// <summary>
            /// Clears LSTABID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLstabidNull() {
                this[this.tablePeiMultipleProdPriceDataTable.LSTABIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Lprodid getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLprodidNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.LPRODIDColumn);
            }
            

            /// <summary>
            /// Clears LPRODID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLprodidNull() {
                this[this.tablePeiMultipleProdPriceDataTable.LPRODIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Lpricid getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpricidNull() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.LPRICIDColumn);
            }
            
            /// <summary>
            /// Clears LPRICID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpricidNull() {
                this[this.tablePeiMultipleProdPriceDataTable.LPRICIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Xmlidh3 getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXmlidh3Null() {
                return this.IsNull(this.tablePeiMultipleProdPriceDataTable.XMLIDH3Column);
            }
            
            /// <summary>
            /// Clears XMLIDH3 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXmlidh3Null() {
                this[this.tablePeiMultipleProdPriceDataTable.XMLIDH3Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Event data for the four typed events. It holds the affected row and the action the base
        /// DataTable reported, such as Add, Change or Delete.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MultipleProdPriceRowChangeEvent : global::System.EventArgs {
            
            private MultipleProdPriceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultipleProdPriceRowChangeEvent(MultipleProdPriceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row the event concerns; it is the same object that sits in the table's Rows, not
            /// a copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultipleProdPriceRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction passed through unchanged from the base DataRowChangeEventArgs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
