/*
 * Holds rows of one record kind in a typed ADO.NET DataTable with six columns keyed on SPROUID,
 * and exposes them through a nested row class with typed properties plus per-column null checks
 * and null setters. The constructor builds the columns in InitializeComponent, adds them with
 * their constraints and defaults in InitClass, and then makes SPROUID the primary key, which
 * FindBySprouid relies on. Rows come only from NewRowFromBuilder, so every row is a
 * SourceProductivityRow, and the row-event overrides cast to that type before raising the typed
 * events. The record type, record number and file type properties return fixed values for the
 * record interface the class implements.
 */
namespace Sage.EstBusinessObjects.Pei {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeiSourceProductivityDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        /// <summary>
        /// Backing delegates for the four typed row events; each stays null until a handler
        /// subscribes, and the On... overrides check for null before invoking.
        /// </summary>
        private SourceProductivityRowChangeEventHandler tableSourceProductivityRowChanged;
        private SourceProductivityRowChangeEventHandler tableSourceProductivityRowChanging;
        private SourceProductivityRowChangeEventHandler tableSourceProductivityRowDeleted;
        private SourceProductivityRowChangeEventHandler tableSourceProductivityRowDeleting;
        /// <summary>
        /// Column fields that the typed row properties read through the internal ...Column
        /// accessors; they must refer to columns that belong to this table's Columns collection,
        /// which InitClass and InitVars ensure.
        /// </summary>
        private global::System.Data.DataColumn columnSprouid;
        private global::System.Data.DataColumn columnSproiid;
        private global::System.Data.DataColumn columnSprotid;
        private global::System.Data.DataColumn columnProd;
        private global::System.Data.DataColumn columnXmlid10;
        private global::System.Data.DataColumn columnProupdt;
        
        public event SourceProductivityRowChangeEventHandler SourceProductivityRowChanged {
            // Synchronized locks on the table instance, so concurrent subscribe and unsubscribe
            // calls on this event do not lose handlers during the delegate combine.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tableSourceProductivityRowChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tableSourceProductivityRowChanged -= value;
            }
        }
        
        public event SourceProductivityRowChangeEventHandler SourceProductivityRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tableSourceProductivityRowChanging += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tableSourceProductivityRowChanging -= value;
            }
        }
        
        public event SourceProductivityRowChangeEventHandler SourceProductivityRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tableSourceProductivityRowDeleted += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tableSourceProductivityRowDeleted -= value;
            }
        }
        
        public event SourceProductivityRowChangeEventHandler SourceProductivityRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tableSourceProductivityRowDeleting += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tableSourceProductivityRowDeleting -= value;
            }
        }
        
        /// <summary>
        /// Order matters here: InitializeComponent creates the column objects, InitClass adds them
        /// to the table, and only then can PrimaryKey be set, because a primary key may only use
        /// columns already in the table.
        /// </summary>
        public PeiSourceProductivityDataTable() : 
                base("PeiSourceProductivityDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            // SPROUID is the single key column; it already carries the unique constraint added in
            // InitClass, and Rows.Find in FindBySprouid needs this key to be set.
            pkColumns[0] = this.columnSprouid;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }

        /// <summary>
        /// Copies table-level settings from another table and creates no columns; the column fields
        /// stay null here, and InitVars fills them by name from whatever columns the table holds.
        /// The table must belong to a DataSet, since each comparison reads table.DataSet.
        /// </summary>
        internal PeiSourceProductivityDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only when the source table differs
            // from its DataSet, so otherwise this table keeps its own default values.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by culture name through ToString rather than by reference.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // Runs after the conditional copy above, so the table ends up case-sensitive whatever
            // the source table used.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Casts the row at the given position to the typed row; Rows[index] throws for an index
        /// outside 0 to Count minus one.
        /// </summary>
        public SourceProductivityRow this[int index] {
            get {
                return ((SourceProductivityRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn SPROUIDColumn {
            get {
                return this.columnSprouid;
            }
        }
        
        internal global::System.Data.DataColumn SPROIIDColumn {
            get {
                return this.columnSproiid;
            }
        }
        
        internal global::System.Data.DataColumn SPROTIDColumn {
            get {
                return this.columnSprotid;
            }
        }
        
        internal global::System.Data.DataColumn PRODColumn {
            get {
                return this.columnProd;
            }
        }
        
        internal global::System.Data.DataColumn XMLID10Column {
            get {
                return this.columnXmlid10;
            }
        }
        
        internal global::System.Data.DataColumn PROUPDTColumn {
            get {
                return this.columnProupdt;
            }
        }
        
        /// <summary>
        /// Same value as Rows.Count, exposed directly on the table.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Fixed metadata for the record interface; these three properties do not depend on the
        /// rows or columns held.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Always returns the constant 10, whatever the table contents.
        /// </summary>
        public short RecordNumber {
            get {
                return 10;
            }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.PeWinItem;
            }
        }

        /// <summary>
        /// Only creates the column objects with their names and CLR types; nothing is added to the
        /// table or constrained until InitClass runs.
        /// </summary>
        private void InitializeComponent() {
            this.columnSprouid = new global::System.Data.DataColumn("SPROUID", typeof(uint));
            this.columnSproiid = new global::System.Data.DataColumn("SPROIID", typeof(uint));
            this.columnSprotid = new global::System.Data.DataColumn("SPROTID", typeof(uint));
            this.columnProd = new global::System.Data.DataColumn("PROD", typeof(double));
            this.columnXmlid10 = new global::System.Data.DataColumn("XMLID10", typeof(uint));
            this.columnProupdt = new global::System.Data.DataColumn("PROUPDT", typeof(global::System.DateTime));
        }
        
        private void InitClass() {
            base.Columns.Add(this.columnSprouid);
            // Named unique constraint on SPROUID with its primary-key flag off; the constructor
            // later sets PrimaryKey to this same column.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                        this.columnSprouid}, false));
            // SPROUID is the only column that rejects DBNull, which is why the row class has no
            // IsSprouidNull or SetSprouidNull pair.
            this.columnSprouid.AllowDBNull = false;
            this.columnSprouid.Unique = true;
            // Defaults are cast to the column's own type, so a new row gets a uint 0 here rather
            // than a boxed int.
            this.columnSprouid.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnSproiid);
            this.columnSproiid.AllowDBNull = true;
            this.columnSproiid.Unique = false;
            this.columnSproiid.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnSprotid);
            this.columnSprotid.AllowDBNull = true;
            this.columnSprotid.Unique = false;
            this.columnSprotid.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnProd);
            this.columnProd.AllowDBNull = true;
            this.columnProd.Unique = false;
            this.columnProd.DefaultValue = 0D;
            base.Columns.Add(this.columnXmlid10);
            this.columnXmlid10.AllowDBNull = true;
            this.columnXmlid10.Unique = false;
            this.columnXmlid10.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnProupdt);
            this.columnProupdt.AllowDBNull = true;
            this.columnProupdt.Unique = false;
            // Parsed with the invariant culture so the stored default is the same on every machine
            // regardless of the current culture's date format.
            this.columnProupdt.DefaultValue = System.DateTime.Parse("12/29/2008 3:10:07 PM", System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Rebinds each column field by name to the column now in Columns; if a name is absent, the
        /// indexer returns null and the matching row property fails on access.
        /// </summary>
        internal void InitVars() {
            this.columnSprouid = base.Columns["SPROUID"];
            this.columnSproiid = base.Columns["SPROIID"];
            this.columnSprotid = base.Columns["SPROTID"];
            this.columnProd = base.Columns["PROD"];
            this.columnXmlid10 = base.Columns["XMLID10"];
            this.columnProupdt = base.Columns["PROUPDT"];
        }
        
        /// <summary>
        /// Called by the base DataTable when it needs a fresh instance, for example during Clone,
        /// so copies keep this typed class and its row type.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeiSourceProductivityDataTable();
        }
        
        /// <summary>
        /// Enumerates the raw Rows collection, so foreach yields SourceProductivityRow objects
        /// typed as object.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// The base clone builds a new instance through CreateInstance and copies the schema;
        /// InitVars then points the clone's column fields at the clone's own columns, so its typed
        /// row properties read the clone rather than this table.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PeiSourceProductivityDataTable cln = ((PeiSourceProductivityDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            // The base handler runs first, then the typed event; the cast of e.Row holds because
            // NewRowFromBuilder creates every row as SourceProductivityRow.
            base.OnRowChanged(e);
            if ((this.tableSourceProductivityRowChanged != null)) {
                this.tableSourceProductivityRowChanged(this, new SourceProductivityRowChangeEvent(((SourceProductivityRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.tableSourceProductivityRowChanging != null)) {
                this.tableSourceProductivityRowChanging(this, new SourceProductivityRowChangeEvent(((SourceProductivityRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.tableSourceProductivityRowDeleted != null)) {
                this.tableSourceProductivityRowDeleted(this, new SourceProductivityRowChangeEvent(((SourceProductivityRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.tableSourceProductivityRowDeleting != null)) {
                this.tableSourceProductivityRowDeleting(this, new SourceProductivityRowChangeEvent(((SourceProductivityRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Creates a detached row with every column set to its default value; it is not part of
        /// Rows until added.
        /// </summary>
        public SourceProductivityRow NewSourceProductivityRow() {
            return ((SourceProductivityRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Sets only the key; the other five columns keep their defaults. Adding a second row with
        /// an existing SPROUID makes Rows.Add throw a ConstraintException, and the row is not
        /// added.
        /// </summary>
        public SourceProductivityRow AddSourceProductivityRow(uint sprouid) {
            SourceProductivityRow rowSourceProductivityRow = this.NewSourceProductivityRow();
            rowSourceProductivityRow.Sprouid = sprouid;
            this.Rows.Add(rowSourceProductivityRow);
            return rowSourceProductivityRow;
        }
        
        /// <summary>
        /// The base NewRow calls this factory, which is how every row in the table becomes the
        /// typed row class.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SourceProductivityRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(SourceProductivityRow);
        }
        
        public void AddSourceProductivityRow(SourceProductivityRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove detaches the row outright instead of marking it Deleted, so it leaves no
        /// deleted state behind for change tracking.
        /// </summary>
        public void RemoveSourceProductivityRow(SourceProductivityRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Looks up through the primary key set in the constructor; returns null when no row has
        /// the given SPROUID.
        /// </summary>
        public SourceProductivityRow FindBySprouid(uint sprouid) {
            return ((SourceProductivityRow)(this.Rows.Find(new object[] {
                        sprouid})));
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SourceProductivityRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed reference to the owning table, taken once at construction so each
            /// property reaches the column accessors without a cast.
            /// </summary>
            private PeiSourceProductivityDataTable tablePeiSourceProductivityDataTable;
            
            internal SourceProductivityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeiSourceProductivityDataTable = ((PeiSourceProductivityDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each getter unboxes the stored value to the column's type; a DBNull value makes the
            /// cast throw InvalidCastException, which is rethrown as StrongTypingException with the
            /// original as inner exception.
            /// </summary>
            public uint Sprouid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceProductivityDataTable.SPROUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPROUIDColumn\' in table \'tablePeiSourceProductivityDat" +
                                "aTable\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning through the column indexer raises the table's RowChanging and
                    // RowChanged events for a row that is in the table.
                    this[this.tablePeiSourceProductivityDataTable.SPROUIDColumn] = value;
                }
            }
            
            public uint Sproiid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceProductivityDataTable.SPROIIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPROIIDColumn\' in table \'tablePeiSourceProductivityDat" +
                                "aTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceProductivityDataTable.SPROIIDColumn] = value;
                }
            }
            
            public uint Sprotid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceProductivityDataTable.SPROTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPROTIDColumn\' in table \'tablePeiSourceProductivityDat" +
                                "aTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceProductivityDataTable.SPROTIDColumn] = value;
                }
            }
            
            /// <summary>
            /// For example, after SetProdNull the getter throws StrongTypingException; callers read
            /// IsProdNull first and treat true as no value.
            /// </summary>
            public double Prod {
                get {
                    try {
                        return ((double)(this[this.tablePeiSourceProductivityDataTable.PRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRODColumn\' in table \'tablePeiSourceProductivityDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceProductivityDataTable.PRODColumn] = value;
                }
            }
            
            public uint Xmlid10 {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceProductivityDataTable.XMLID10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID10Column\' in table \'tablePeiSourceProductivityDa" +
                                "taTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceProductivityDataTable.XMLID10Column] = value;
                }
            }
            
            public System.DateTime Proupdt {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePeiSourceProductivityDataTable.PROUPDTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROUPDTColumn\' in table \'tablePeiSourceProductivityDat" +
                                "aTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceProductivityDataTable.PROUPDTColumn] = value;
                }
            }
            
            /// <summary>
            /// Each Is...Null and Set...Null pair covers one column that allows DBNull; Set writes
            /// Convert.DBNull through the indexer, so the same change events fire as for a normal
            /// assignment.
            /// </summary>
            public bool IsSproiidNull() {
                return this.IsNull(this.tablePeiSourceProductivityDataTable.SPROIIDColumn);
            }
            
            public void SetSproiidNull() {
                this[this.tablePeiSourceProductivityDataTable.SPROIIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSprotidNull() {
                return this.IsNull(this.tablePeiSourceProductivityDataTable.SPROTIDColumn);
            }
            
            public void SetSprotidNull() {
                this[this.tablePeiSourceProductivityDataTable.SPROTIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsProdNull() {
                return this.IsNull(this.tablePeiSourceProductivityDataTable.PRODColumn);
            }
            
            public void SetProdNull() {
                this[this.tablePeiSourceProductivityDataTable.PRODColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid10Null() {
                return this.IsNull(this.tablePeiSourceProductivityDataTable.XMLID10Column);
            }
            
            public void SetXmlid10Null() {
                this[this.tablePeiSourceProductivityDataTable.XMLID10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsProupdtNull() {
                return this.IsNull(this.tablePeiSourceProductivityDataTable.PROUPDTColumn);
            }
            
            public void SetProupdtNull() {
                this[this.tablePeiSourceProductivityDataTable.PROUPDTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event arguments carried by the four typed row events: the affected typed row and the
        /// DataRowAction reported by the base event.
        /// </summary>
        public class SourceProductivityRowChangeEvent : System.EventArgs {
            
            private SourceProductivityRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public SourceProductivityRowChangeEvent(SourceProductivityRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SourceProductivityRow Row {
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
        /// Signature shared by SourceProductivityRowChanged, Changing, Deleted and Deleting; the
        /// sender is the table raising the event.
        /// </summary>
        public delegate void SourceProductivityRowChangeEventHandler(object sender, SourceProductivityRowChangeEvent e);
    }
}
