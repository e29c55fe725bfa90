/*
 * Defines a strongly typed DataTable whose rows hold three unsigned key numbers, a flag and two
 * more unsigned values, and which also reports fixed record metadata through IPervasiveRecord. The
 * public constructor creates the six columns, adds them with their defaults, then makes the three
 * key columns a composite primary key. Typed rows read and write through the internal column
 * properties, so the column fields must be set before any row is touched. DataTable's change and
 * delete notifications are raised again as typed events that carry a ModelTakeoffPasRow, and typed
 * helpers create, add, find and remove rows.
 */
namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml;
    
    
    /// <summary>
    /// Typed table whose rows are always ModelTakeoffPasRow, because NewRowFromBuilder and
    /// GetRowType both return that type; the casts in the indexer, the event overrides and the
    /// finders depend on it.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeModelTakeoffPasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Backing delegates for the four typed events; each stays null until a handler is added,
        /// which is why the On... overrides test for null before invoking.
        /// </summary>
        private ModelTakeoffPasRowChangeEventHandler ModelTakeoffPasRowChangedEvent;
        
        private ModelTakeoffPasRowChangeEventHandler ModelTakeoffPasRowChangingEvent;
        
        private ModelTakeoffPasRowChangeEventHandler ModelTakeoffPasRowDeletedEvent;
        
        private ModelTakeoffPasRowChangeEventHandler ModelTakeoffPasRowDeletingEvent;
        
        /// <summary>
        /// Column fields are filled by InitializeComponent in the public constructor, or by
        /// InitVars after a clone; every typed row accessor reads them, so a null field makes row
        /// access fail.
        /// </summary>
        private global::System.Data.DataColumn m_Mtmdnum;

        private global::System.Data.DataColumn m_Mtnum;
        
        private global::System.Data.DataColumn m_Mtpass;

        private global::System.Data.DataColumn m_Mtchflg;
        
        private global::System.Data.DataColumn m_Mtestrc;

        private global::System.Data.DataColumn m_Xmlid38;
        
        public event ModelTakeoffPasRowChangeEventHandler ModelTakeoffPasRowChanged {
            
            // Synchronized accessors lock on this table instance, so adding or removing a handler
            // from several threads cannot lose a subscription.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ModelTakeoffPasRowChangedEvent += value;
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ModelTakeoffPasRowChangedEvent -= value;
            }
        }
        
        public event ModelTakeoffPasRowChangeEventHandler ModelTakeoffPasRowChanging {
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ModelTakeoffPasRowChangingEvent += value;
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ModelTakeoffPasRowChangingEvent -= value;
            }
        }
        
        public event ModelTakeoffPasRowChangeEventHandler ModelTakeoffPasRowDeleted {
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ModelTakeoffPasRowDeletedEvent += value;
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ModelTakeoffPasRowDeletedEvent -= value;
            }
        }
        
        public event ModelTakeoffPasRowChangeEventHandler ModelTakeoffPasRowDeleting {
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ModelTakeoffPasRowDeletingEvent += value;
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ModelTakeoffPasRowDeletingEvent -= value;
            }
        }
        
        /// <summary>
        /// Order matters: InitializeComponent creates the column objects, InitClass adds them to
        /// Columns, and only then can those same objects be used as the primary key.
        /// </summary>
        public PeeModelTakeoffPasDataTable() : 
                base("PeeModelTakeoffPasDataTable") {
            this.InitializeComponent();
            this.InitClass();
            // The composite key is (Mtmdnum, Mtnum, Mtpass) in this order;
            // FindByMtmdnumMtnumMtpass passes its values in the same order, and adding a row whose
            // three values match an existing row throws a ConstraintException.
            System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[3];
            pkColumns[0] = this.m_Mtmdnum;
            pkColumns[1] = this.m_Mtnum;
            pkColumns[2] = this.m_Mtpass;
            this.PrimaryKey = pkColumns;
            // Set last so that string comparisons in this table are case sensitive whatever the
            // containing DataSet uses.
            CaseSensitive = true;

        }
        
        /// <summary>
        /// Copies only naming and sizing settings from an existing table; no columns are created
        /// here, so InitVars must run once the columns exist. The source table must belong to a
        /// DataSet, because each comparison reads table.DataSet.
        /// </summary>
        internal PeeModelTakeoffPasDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // A setting is copied only where it differs from the DataSet's, so values that match
            // the DataSet keep following it.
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
            // Overrides any case setting copied above, so this table always ends up case
            // sensitive.
            CaseSensitive = true;
        }

        /// <summary>
        /// Returns the row at a position in Rows, including rows marked Deleted that have not been
        /// accepted yet; reading fields of such a row throws.
        /// </summary>
        public ModelTakeoffPasRow this[int index] {
            get {
                return ((ModelTakeoffPasRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Internal column accessors used by ModelTakeoffPasRow to index its own values, so the row
        /// never looks a column up by name.
        /// </summary>
        internal global::System.Data.DataColumn MTMDNUMColumn {
            get {
                return this.m_Mtmdnum;
            }
        }
        
        internal global::System.Data.DataColumn MTNUMColumn {
            get {
                return this.m_Mtnum;
            }
        }
        
        internal global::System.Data.DataColumn MTPASSColumn {
            get {
                return this.m_Mtpass;
            }
        }
        
        internal global::System.Data.DataColumn MTCHFLGColumn {
            get {
                return this.m_Mtchflg;
            }
        }
        
        internal global::System.Data.DataColumn MTESTRCColumn {
            get {
                return this.m_Mtestrc;
            }
        }
        
        internal global::System.Data.DataColumn XMLID38Column {
            get {
                return this.m_Xmlid38;
            }
        }
        
        /// <summary>
        /// Same as Rows.Count, so rows marked Deleted are counted until AcceptChanges removes them.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// The three IPervasiveRecord members return constants and do not depend on the rows in the
        /// table.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return ((short)(38));
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }

        /// <summary>
        /// Only builds the column objects with their names and CLR types; nothing joins the table
        /// until InitClass adds them.
        /// </summary>
        private void InitializeComponent() {
            this.m_Mtmdnum = new global::System.Data.DataColumn("MTMDNUM", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Mtnum = new global::System.Data.DataColumn("MTNUM", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Mtpass = new global::System.Data.DataColumn("MTPASS", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Mtchflg = new global::System.Data.DataColumn("MTCHFLG", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Mtestrc = new global::System.Data.DataColumn("MTESTRC", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Xmlid38 = new global::System.Data.DataColumn("XMLID38", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// Adds each column, then fixes its null rule and default; a new row gets 0 in the unsigned
        /// columns and false in the flag until values are assigned.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.m_Mtmdnum);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Mtmdnum}, false));
            // Key columns reject DBNull, so their typed getters never see DBNull and only a
            // missing key value is caught here.
            this.m_Mtmdnum.AllowDBNull = false;
            this.m_Mtmdnum.Unique = false;
            this.m_Mtmdnum.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Mtnum);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.m_Mtnum}, false));
            this.m_Mtnum.AllowDBNull = false;
            this.m_Mtnum.Unique = false;
            this.m_Mtnum.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Mtpass);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset3Key3", new global::System.Data.DataColumn[] {
                            this.m_Mtpass}, false));
            this.m_Mtpass.AllowDBNull = false;
            this.m_Mtpass.Unique = false;
            this.m_Mtpass.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Mtchflg);
            // The last three columns accept DBNull; read them only after checking the matching
            // Is...Null method on the row, otherwise the typed getter throws.
            this.m_Mtchflg.AllowDBNull = true;
            this.m_Mtchflg.Unique = false;
            this.m_Mtchflg.DefaultValue = false;
            base.Columns.Add(this.m_Mtestrc);
            this.m_Mtestrc.AllowDBNull = true;
            this.m_Mtestrc.Unique = false;
            this.m_Mtestrc.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Xmlid38);
            this.m_Xmlid38.AllowDBNull = true;
            this.m_Xmlid38.Unique = false;
            this.m_Xmlid38.DefaultValue = ((uint)(0));
        }
        
        /// <summary>
        /// Re-points the column fields to the columns found by name in Columns; used after Clone,
        /// and needed after the internal copy constructor, so that the typed accessors refer to
        /// this table's own columns.
        /// </summary>
        internal void InitVars() {
            this.m_Mtmdnum = base.Columns["MTMDNUM"];
            this.m_Mtnum = base.Columns["MTNUM"];
            this.m_Mtpass = base.Columns["MTPASS"];
            this.m_Mtchflg = base.Columns["MTCHFLG"];
            this.m_Mtestrc = base.Columns["MTESTRC"];
            this.m_Xmlid38 = base.Columns["XMLID38"];
        }
        
        /// <summary>
        /// DataTable calls this when it needs a fresh table of the same type, so clones and copies
        /// are built through the public constructor with its columns and key.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeModelTakeoffPasDataTable();
        }

        /// <summary>
        /// Yields the rows as plain objects; a foreach with a ModelTakeoffPasRow variable casts
        /// each one, which works because every row is created by NewRowFromBuilder.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// After the base clone, InitVars must run so the column fields refer to the clone's
        /// columns instead of staying null or pointing at another table.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PeeModelTakeoffPasDataTable cln = ((PeeModelTakeoffPasDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// The base notification runs first, then the typed event receives the same row and action,
        /// so plain DataTable listeners run before typed ones.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ModelTakeoffPasRowChangedEvent != null)) {
                this.ModelTakeoffPasRowChangedEvent(this, new ModelTakeoffPasRowChangeEvent(((ModelTakeoffPasRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ModelTakeoffPasRowChangingEvent != null)) {
                this.ModelTakeoffPasRowChangingEvent(this, new ModelTakeoffPasRowChangeEvent(((ModelTakeoffPasRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ModelTakeoffPasRowDeletedEvent != null)) {
                this.ModelTakeoffPasRowDeletedEvent(this, new ModelTakeoffPasRowChangeEvent(((ModelTakeoffPasRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ModelTakeoffPasRowDeletingEvent != null)) {
                this.ModelTakeoffPasRowDeletingEvent(this, new ModelTakeoffPasRowChangeEvent(((ModelTakeoffPasRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row holding the column defaults; it is not part of Rows until added
        /// with AddModelTakeoffPasRow.
        /// </summary>
        public ModelTakeoffPasRow NewModelTakeoffPasRow() {
            return ((ModelTakeoffPasRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Only the three key values are set; the flag becomes false and the other two columns 0
        /// from their defaults. The row is added at once, so a duplicate key throws and the row is
        /// not added.
        /// </summary>
        public ModelTakeoffPasRow AddModelTakeoffPasRow(uint mtmdnum, uint mtnum, uint mtpass) {
            ModelTakeoffPasRow rowModelTakeoffPasRow = ((ModelTakeoffPasRow)(this.NewRow()));
            rowModelTakeoffPasRow.Mtmdnum = mtmdnum;
            rowModelTakeoffPasRow.Mtnum = mtnum;
            rowModelTakeoffPasRow.Mtpass = mtpass;
            this.Rows.Add(rowModelTakeoffPasRow);
            return rowModelTakeoffPasRow;
        }
        
        /// <summary>
        /// DataTable calls this for every new row, which makes each row in this table a
        /// ModelTakeoffPasRow.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ModelTakeoffPasRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(ModelTakeoffPasRow);
        }
        
        /// <summary>
        /// Adds a row made by NewModelTakeoffPasRow; it fails if the row already belongs to a table
        /// or its key duplicates an existing row.
        /// </summary>
        public void AddModelTakeoffPasRow(ModelTakeoffPasRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove deletes and accepts in one step, so the row leaves the table at once and no
        /// Deleted state is kept for change tracking.
        /// </summary>
        public void RemoveModelTakeoffPasRow(ModelTakeoffPasRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Looks up the row through the composite primary key, with values in key order: (3, 7, 1)
        /// finds the row whose Mtmdnum is 3, Mtnum is 7 and Mtpass is 1. Returns null when no row
        /// matches.
        /// </summary>
        public ModelTakeoffPasRow FindByMtmdnumMtnumMtpass(uint mtmdnum, uint mtnum, uint mtpass) {
            return ((ModelTakeoffPasRow)(this.Rows.Find(new object[] {
                        mtmdnum,
                        mtnum,
                        mtpass})));
        }

        /// <summary>
        /// Typed row whose properties cast the stored value to the column's CLR type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelTakeoffPasRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, taken once at construction so each accessor can reach the
            /// column fields without casting Table again.
            /// </summary>
            private PeeModelTakeoffPasDataTable tablePeeModelTakeoffPasDataTable;
            
            internal ModelTakeoffPasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeModelTakeoffPasDataTable = ((PeeModelTakeoffPasDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key columns reject DBNull, so this getter only throws if the stored value is not a
            /// uint.
            /// </summary>
            public uint Mtmdnum {
                get {
                    // A DBNull value fails the uint cast with InvalidCastException, which is
                    // rethrown as a StrongTypingException that keeps the cast error as its inner
                    // exception.
                    try {
                        return ((uint)(this[this.tablePeeModelTakeoffPasDataTable.MTMDNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MTMDNUMColumn\' in table \'tablePeeModelTakeoffPasDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelTakeoffPasDataTable.MTMDNUMColumn] = value;
                }
            }
            
            public uint Mtnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelTakeoffPasDataTable.MTNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MTNUMColumn\' in table \'tablePeeModelTakeoffPasDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelTakeoffPasDataTable.MTNUMColumn] = value;
                }
            }
            
            public uint Mtpass {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelTakeoffPasDataTable.MTPASSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MTPASSColumn\' in table \'tablePeeModelTakeoffPasDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelTakeoffPasDataTable.MTPASSColumn] = value;
                }
            }
            
            /// <summary>
            /// The flag column accepts DBNull; call IsMtchflgNull before reading, since a DBNull
            /// value makes this getter throw instead of returning false.
            /// </summary>
            public bool Mtchflg {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelTakeoffPasDataTable.MTCHFLGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MTCHFLGColumn\' in table \'tablePeeModelTakeoffPasDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelTakeoffPasDataTable.MTCHFLGColumn] = value;
                }
            }
            
            public uint Mtestrc {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelTakeoffPasDataTable.MTESTRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MTESTRCColumn\' in table \'tablePeeModelTakeoffPasDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelTakeoffPasDataTable.MTESTRCColumn] = value;
                }
            }
            
            public uint Xmlid38 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelTakeoffPasDataTable.XMLID38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID38Column\' in table \'tablePeeModelTakeoffPasDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelTakeoffPasDataTable.XMLID38Column] = value;
                }
            }
            
            /// <summary>
            /// The Is...Null and Set...Null pairs exist only for the three columns that allow
            /// DBNull; the key columns have none because they reject DBNull.
            /// </summary>
            public bool IsMtchflgNull() {
                return this.IsNull(this.tablePeeModelTakeoffPasDataTable.MTCHFLGColumn);
            }
            
            /// <summary>
            /// Stores DBNull in the flag column, after which the Mtchflg getter throws until a
            /// value is assigned again.
            /// </summary>
            public void SetMtchflgNull() {
                this[this.tablePeeModelTakeoffPasDataTable.MTCHFLGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMtestrcNull() {
                return this.IsNull(this.tablePeeModelTakeoffPasDataTable.MTESTRCColumn);
            }
            
            public void SetMtestrcNull() {
                this[this.tablePeeModelTakeoffPasDataTable.MTESTRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid38Null() {
                return this.IsNull(this.tablePeeModelTakeoffPasDataTable.XMLID38Column);
            }
            
            public void SetXmlid38Null() {
                this[this.tablePeeModelTakeoffPasDataTable.XMLID38Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Event data for the typed row events: the row concerned and the DataRowAction reported by
        /// DataTable.
        /// </summary>
        public class ModelTakeoffPasRowChangeEvent : global::System.EventArgs {
            
            private ModelTakeoffPasRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ModelTakeoffPasRowChangeEvent(ModelTakeoffPasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelTakeoffPasRow Row {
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
        /// Signature for the four typed row events; sender is the table raising the event.
        /// </summary>
        public delegate void ModelTakeoffPasRowChangeEventHandler(object sender, ModelTakeoffPasRowChangeEvent e);

	}
}
