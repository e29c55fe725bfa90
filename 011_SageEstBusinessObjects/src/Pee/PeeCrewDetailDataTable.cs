/*
 * Defines a typed ADO.NET table of crew detail records with four columns, DCRWSEQ, DRESSEQ, DQTY
 * and XMLID08, keyed on the pair DCRWSEQ plus DRESSEQ. The public constructor builds the columns,
 * adds them with their constraints and defaults, and then sets the composite primary key. Rows are
 * created through NewRowFromBuilder as CrewDetailRow, so typed accessors, the indexer, lookups and
 * the re-raised row events can cast every row safely. As an IPervasiveRecord, the table reports a
 * fixed record type, record number and data file type. Clone and InitVars rebind the cached column
 * fields by name whenever a table is built from an existing schema.
 */
#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeCrewDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        #region Delegates
        /// <summary>
        /// Each event below uses its own private multicast delegate, which stays null until a
        /// handler subscribes.
        /// </summary>
        private CrewDetailRowChangeEventHandler CrewDetailRowChangedDelegate;
        
        private CrewDetailRowChangeEventHandler CrewDetailRowChangingDelegate;
        
        private CrewDetailRowChangeEventHandler CrewDetailRowDeletedDelegate;
        
        private CrewDetailRowChangeEventHandler CrewDetailRowDeletingDelegate;
        #endregion

        

        private global::System.Data.DataColumn m_Dcrwseq;
        
        private global::System.Data.DataColumn m_Dresseq;
        
        private global::System.Data.DataColumn m_Dqty;
        
        private global::System.Data.DataColumn m_Xmlid08;
        

        #region CrewDetailRowChanging
        /// <summary>
        ///Represents the method that will handle the <see cref="CrewDetailRowChanging"/> event.
        ///</summary>
        public event CrewDetailRowChangeEventHandler CrewDetailRowChanging {
            // Synchronized locks on this instance, so adding and removing handlers from several
            // threads does not lose subscriptions.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { CrewDetailRowChangingDelegate += value; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { CrewDetailRowChangingDelegate -= value; }
        }
        #endregion

        #region CrewDetailRowChanged
        /// <summary>
        ///Represents the method that will handle the <see cref="CrewDetailRowChanged"/> event.
        ///</summary>
        public event CrewDetailRowChangeEventHandler CrewDetailRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { CrewDetailRowChangedDelegate += value; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { CrewDetailRowChangedDelegate -= value; }
        }
        #endregion

        #region CrewDetailRowDeleting
        /// <summary>
        ///Represents the method that will handle the <see cref="CrewDetailRowDeleting"/> event.
        ///</summary>
        public event CrewDetailRowChangeEventHandler CrewDetailRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { CrewDetailRowDeletingDelegate += value; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { CrewDetailRowDeletingDelegate -= value; }
        }
        #endregion

        #region CrewDetailRowDeleted
        /// <summary>
        ///Represents the method that will handle the <see cref="CrewDetailRowDeleted"/> event.
        ///</summary>
        public event CrewDetailRowChangeEventHandler CrewDetailRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { CrewDetailRowDeletedDelegate += value; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { CrewDetailRowDeletedDelegate -= value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The order matters: InitializeComponent creates the column objects, InitClass adds them
        /// to Columns, and only then can PrimaryKey refer to them, because a key column must
        /// already belong to this table.
        /// </summary>
        public PeeCrewDetailDataTable() 
            : base("PeeCrewDetailDataTable") {
            this.InitializeComponent();
            this.InitClass();
            
            // Key order is DCRWSEQ then DRESSEQ, and FindByDcrwseqDresseq passes its values in
            // that same order.
            global::System.Data.DataColumn[] _m_Dcrwseq = new global::System.Data.DataColumn[2];
            _m_Dcrwseq[0] = this.m_Dcrwseq;
            _m_Dcrwseq[1] = this.m_Dresseq;
            this.PrimaryKey = _m_Dcrwseq;
            this.CaseSensitive = true;
        }

        /// <summary>
        /// Builds a table with no columns, so InitVars must run later to fill the column fields.
        /// The table passed in must belong to a DataSet, since its DataSet's settings are read.
        /// </summary>
        internal PeeCrewDetailDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where the source table overrides
            // its DataSet, so the new table otherwise keeps inheriting them.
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

            // Forces case sensitivity on even if the check above copied a false value.
            this.CaseSensitive = true;
        }
        #endregion


        #region this indexer in typed table
        /// <summary>
        /// Casts the row at the given position. Rows[index] throws for an index outside 0 to Count
        /// minus 1.
        /// </summary>
        public CrewDetailRow this[int index] {
            get {
                return ((CrewDetailRow)(this.Rows[index]));
            }
        }

        #endregion
        #region Properties
        /// <summary>
        /// These internal column accessors let CrewDetailRow read its cells through the fields
        /// bound by InitializeComponent or InitVars.
        /// </summary>
        internal global::System.Data.DataColumn DCRWSEQColumn {
            get {
                return this.m_Dcrwseq;
            }
        }
        internal global::System.Data.DataColumn DRESSEQColumn {
            get {
                return this.m_Dresseq;
            }
        }
        
        internal global::System.Data.DataColumn DQTYColumn {
            get {
                return this.m_Dqty;
            }
        }
        
        internal global::System.Data.DataColumn XMLID08Column {
            get {
                return this.m_Xmlid08;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// The following three constant properties satisfy IPervasiveRecord and do not depend on
        /// the table's contents.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        public short RecordNumber {
            get {
                return 8;
            }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }
        #endregion

        /// <summary>
        /// Only creates the column objects; none is part of the table until InitClass adds it.
        /// DCRWSEQ, DRESSEQ and XMLID08 hold uint and DQTY holds double.
        /// </summary>
        private void InitializeComponent() {
            this.m_Dcrwseq = new global::System.Data.DataColumn("DCRWSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Dresseq = new global::System.Data.DataColumn("DRESSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Dqty = new global::System.Data.DataColumn("DQTY", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Xmlid08 = new global::System.Data.DataColumn("XMLID08", typeof(uint), null, global::System.Data.MappingType.Element);
        }

        /// <summary>
        /// Each key column gets its own single-column UniqueConstraint and is declared
        /// non-nullable. DQTY and XMLID08 allow DBNull. Every column defaults to zero, so a new row
        /// already has values before any setter runs.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Dcrwseq);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {this.m_Dcrwseq}, false));
            this.m_Dcrwseq.AllowDBNull = false;
            this.m_Dcrwseq.Unique = false;
            this.m_Dcrwseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Dresseq);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {this.m_Dresseq}, false));
            this.m_Dresseq.AllowDBNull = false;
            this.m_Dresseq.Unique = false;
            this.m_Dresseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Dqty);
            this.m_Dqty.AllowDBNull = true;
            this.m_Dqty.Unique = false;
            this.m_Dqty.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Xmlid08);
            this.m_Xmlid08.AllowDBNull = true;
            this.m_Xmlid08.Unique = false;
            this.m_Xmlid08.DefaultValue = ((uint)(0));
        }

        /// <summary>
        /// Looks up each column by name in the current Columns. A name that is missing leaves its
        /// field null, and any row accessor that uses that field then fails.
        /// </summary>
        internal void InitVars() {
            this.m_Dcrwseq = base.Columns["DCRWSEQ"];
            this.m_Dresseq = base.Columns["DRESSEQ"];
            this.m_Dqty = base.Columns["DQTY"];
            this.m_Xmlid08 = base.Columns["XMLID08"];
        }

        /// <summary>
        /// Used by the base DataTable when it needs a new empty instance, so clones and copies come
        /// back as this typed table.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeCrewDetailDataTable();
        }

        /// <summary>
        /// Enumerates the raw Rows collection, so callers get each item as object and must cast it
        /// to CrewDetailRow.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        #region Clone
        /// <summary>
        /// The base Clone copies only the schema, not the rows. InitVars then points the clone's
        /// column fields at its own columns, so its accessors do not read through the source
        /// table's columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PeeCrewDetailDataTable cln = ((PeeCrewDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        #endregion

        #region RowChanged
        /// <summary>
        /// The base handler runs first, so the standard RowChanged event fires before the typed
        /// event. The cast holds because NewRowFromBuilder creates every row as CrewDetailRow.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CrewDetailRowChangedDelegate != null)) {
                this.CrewDetailRowChangedDelegate(this, new CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
            }
        }
        #endregion

        #region RowChanging
        /// <summary>
        /// Raised before a change is committed. An exception thrown by a handler here propagates
        /// out of the change.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CrewDetailRowChangingDelegate != null)) {
                this.CrewDetailRowChangingDelegate(this, new CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
            }
        }
        #endregion

        #region RowDeleted
        /// <summary>
        /// Raised after a row is marked deleted, with the same base-first order as the other
        /// overrides.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CrewDetailRowDeletedDelegate != null)) {
                this.CrewDetailRowDeletedDelegate(this, new CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
            }
        }
        #endregion

        #region RowDeleting
        /// <summary>
        /// Raised before deletion, carrying the row that is about to be marked deleted.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CrewDetailRowDeletingDelegate != null)) {
                this.CrewDetailRowDeletingDelegate(this, new CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
            }
        }
        #endregion

        /// <summary>
        /// The returned row is detached. It gets the zero defaults but is not in Rows until
        /// AddCrewDetailRow or Rows.Add is called.
        /// </summary>
        public CrewDetailRow NewCrewDetailRow() {
            return ((CrewDetailRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Only the two key values are set, so DQTY and XMLID08 keep their default of 0. For
        /// example, AddCrewDetailRow(3, 7) adds a row with DQTY 0 and XMLID08 0. Rows.Add throws if
        /// the pair or either key value breaks a constraint.
        /// </summary>
        public CrewDetailRow AddCrewDetailRow(uint dcrwseq, uint dresseq) {
            CrewDetailRow rowCrewDetailRow = ((CrewDetailRow)(this.NewRow()));
            rowCrewDetailRow.Dcrwseq = dcrwseq;
            rowCrewDetailRow.Dresseq = dresseq;
            this.Rows.Add(rowCrewDetailRow);
            return rowCrewDetailRow;
        }

        /// <summary>
        /// Makes every row this table creates a CrewDetailRow. The typed indexer, events and Find
        /// cast rely on this.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CrewDetailRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(CrewDetailRow);
        }

        /// <summary>
        /// The row must be a detached row created by this table. Adding a row that belongs to
        /// another table throws.
        /// </summary>
        public void AddCrewDetailRow(CrewDetailRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out of the collection at once, instead of marking it deleted
        /// as DataRow.Delete would.
        /// </summary>
        public void RemoveCrewDetailRow(CrewDetailRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Searches by primary key using the order DCRWSEQ, DRESSEQ and returns null when no row
        /// matches. Find(5, 2) and Find(2, 5) look for different rows.
        /// </summary>
        public CrewDetailRow FindByDcrwseqDresseq(uint dcrwseq, uint dresseq) {
            return ((CrewDetailRow)(this.Rows.Find(new object[] {
                        dcrwseq,
                        dresseq})));
        }
        #region Nested type: CrewDetailRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewDetailRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table is cached once at construction so each accessor can reach its
            /// column objects without casting Table again.
            /// </summary>
            private PeeCrewDetailDataTable tablePeeCrewDetailDataTable;

            internal CrewDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeCrewDetailDataTable = ((PeeCrewDetailDataTable)(this.Table));
            }

            #region dcrwseq
            public uint Dcrwseq {
                get {
                    try {
                        // Reading a DBNull cell makes the unboxing cast throw
                        // InvalidCastException, which is rewrapped as StrongTypingException. The
                        // column is non-nullable, so this mainly affects a row whose cell was
                        // never filled.
                        return ((uint)(this[this.tablePeeCrewDetailDataTable.DCRWSEQColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DCRWSEQColumn\' in table \'tablePeeCrewDetailDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    // The boxed uint is stored as is. The cell type must stay uint, or the
                    // getter's unboxing cast fails.
                    this[this.tablePeeCrewDetailDataTable.DCRWSEQColumn] = value;
                }
            }
            #endregion

            #region dresseq
            public uint Dresseq {
                get {
                    try {
                        // Same DBNull-to-StrongTypingException handling as Dcrwseq, for the second
                        // key column.
                        return ((uint)(this[this.tablePeeCrewDetailDataTable.DRESSEQColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRESSEQColumn\' in table \'tablePeeCrewDetailDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewDetailDataTable.DRESSEQColumn] = value;
                }
            }
            #endregion

            #region dqty
            /// <summary>
            /// DQTY may hold DBNull, so callers should check IsDqtyNull before reading it to avoid
            /// the StrongTypingException.
            /// </summary>
            public double Dqty {
                get {
                    try {
                        return ((double)(this[this.tablePeeCrewDetailDataTable.DQTYColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DQTYColumn\' in table \'tablePeeCrewDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewDetailDataTable.DQTYColumn] = value;
                }
            }
            #endregion

            #region xmlid08
            /// <summary>
            /// XMLID08 may also hold DBNull. Check IsXmlid08Null first, as with Dqty.
            /// </summary>
            public uint Xmlid08 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewDetailDataTable.XMLID08Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID08Column\' in table \'tablePeeCrewDetailDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeCrewDetailDataTable.XMLID08Column] = value;
                }
            }
            #endregion

            #region Dqty Null
            /// <summary>
            /// Tests the cell directly, which is the only way to detect DBNull without triggering
            /// the getter's exception.
            /// </summary>
            public bool IsDqtyNull() {
                return this.IsNull(this.tablePeeCrewDetailDataTable.DQTYColumn);
            }
            
            /// <summary>
            /// Writing DBNull is allowed only because DQTY has AllowDBNull set to true. The key
            /// columns have no such method.
            /// </summary>
            public void SetDqtyNull() {
                this[this.tablePeeCrewDetailDataTable.DQTYColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region Xmlid08 Null
            /// <summary>
            /// Null check for XMLID08, used in the same way as IsDqtyNull.
            /// </summary>
            public bool IsXmlid08Null() {
                return this.IsNull(this.tablePeeCrewDetailDataTable.XMLID08Column);
            }
            
            /// <summary>
            /// Stores DBNull, after which the Xmlid08 getter throws until a value is set again.
            /// </summary>
            public void SetXmlid08Null() {
                this[this.tablePeeCrewDetailDataTable.XMLID08Column] = global::System.Convert.DBNull;
            }
            #endregion
        }
        #endregion
        
        #region Nested type: CrewDetailRowChangeEvent
        /// <summary>
        ///Represents the event arguments for the crew detail row events.
        ///</summary>
        public class CrewDetailRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are set once in the constructor and exposed only through
            /// read-only properties.
            /// </summary>
            private CrewDetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built by the OnRow overrides from the base event's row and DataRowAction, such as
            /// Add, Change or Delete.
            /// </summary>
            public CrewDetailRowChangeEvent(CrewDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CrewDetailRow Row {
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
        #endregion


        /// <summary>
        /// Handler signature for all four typed events. The sender is always this table.
        /// </summary>
        public delegate void CrewDetailRowChangeEventHandler(object sender, CrewDetailRowChangeEvent e);
    }
}

#pragma warning restore 1591
