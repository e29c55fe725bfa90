/*
 * Holds the rows of the options storage record as a typed ADO.NET DataTable and exposes them to
 * the Pervasive driver through IPervasiveRecord, which reports a fixed record type, record number
 * 1 and the PeWinOptions file type. The public constructor creates eight columns in
 * InitializeComponent, attaches them with their null, length and default rules in InitClass, then
 * keys rows on PARENT, NAME and NAMEX together. Clone rebinds the column fields by name through
 * InitVars, while the internal constructor copies only table settings and creates no columns. Rows
 * are created as the nested OptionsStorageRow through NewRowFromBuilder, whose properties read and
 * write cells through the cached column fields, and base row events are relayed to typed events
 * that carry the row and its action.
 */
namespace Sage.EstBusinessObjects.Options {
    using System;
    using System.Data;
    using System.Xml;
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PewinOptionsStorageDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        /// <summary>
        /// Backing delegates for the four typed row events; each stays null until a handler
        /// subscribes, and the On... overrides check for null before invoking.
        /// </summary>
        private OptionsStorageRowChangeEventHandler optionsStorageRowChangedHandler;
        private OptionsStorageRowChangeEventHandler optionsStorageRowChangingHandler;
        private OptionsStorageRowChangeEventHandler optionsStorageRowDeletedHandler;
        private OptionsStorageRowChangeEventHandler optionsStorageRowDeletingHandler;
        /// <summary>
        /// Column fields shared by the row properties; in any instance whose columns were not made
        /// by InitializeComponent they must be bound by InitVars before rows read them.
        /// </summary>
        private DataColumn columnPARENT;
        private DataColumn columnNAME;
        private DataColumn columnNAMEX;
        private DataColumn columnSTORAGE;
        private DataColumn columnSSSEQ;
        private DataColumn columnISNAMED;
        private DataColumn columnTYPE;
        private DataColumn columnSIZE;
        public delegate void OptionsStorageRowChangeEventHandler(object sender, OptionsStorageRowChangeEvent e);
        
        /// <summary>
        /// Event data for the typed row events: the row already cast to OptionsStorageRow and the
        /// DataRowAction the base event reported, such as Add, Change or Delete.
        /// </summary>
        public class OptionsStorageRowChangeEvent : EventArgs {
            
            private OptionsStorageRow eventRow;
            
            private DataRowAction eventAction;
            
            public OptionsStorageRowChangeEvent(OptionsStorageRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public OptionsStorageRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public event OptionsStorageRowChangeEventHandler OptionsStorageRowChanged {
            // Synchronized accessors lock on the table instance, so concurrent subscribe and
            // unsubscribe calls do not lose a handler from the combined delegate; the other three
            // events follow the same pattern.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.optionsStorageRowChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.optionsStorageRowChangedHandler -= value;
            }
        }
        
        public event OptionsStorageRowChangeEventHandler OptionsStorageRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.optionsStorageRowChangingHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.optionsStorageRowChangingHandler -= value;
            }
        }
        
        public event OptionsStorageRowChangeEventHandler OptionsStorageRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.optionsStorageRowDeletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.optionsStorageRowDeletedHandler -= value;
            }
        }
        
        public event OptionsStorageRowChangeEventHandler OptionsStorageRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.optionsStorageRowDeletingHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.optionsStorageRowDeletingHandler -= value;
            }
        }
        
        /// <summary>
        /// Order matters here: the columns must exist before InitClass adds them, and they must be
        /// in Columns before they can form the primary key.
        /// </summary>
        public PewinOptionsStorageDataTable() : 
                base("PewinOptionsStorageDataTable") {
            this.InitializeComponent();
            this.InitClass();
            // The composite key identifies a row by its PARENT, NAME and NAMEX values together and
            // is what FindByParentNameNamex searches.
            this.PrimaryKey = new DataColumn[] {
                            this.columnPARENT,
                            this.columnNAME,
                            this.columnNAMEX};
            // With case sensitivity on, key strings that differ only in case, such as NAME "Abc"
            // and "abc", count as different values.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies table settings from another table without creating columns, so the column fields
        /// stay null here; the source table must belong to a DataSet, because its DataSet settings
        /// are read and a null DataSet throws NullReferenceException.
        /// </summary>
        internal PewinOptionsStorageDataTable(DataTable table) {
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only where the source table
            // overrides its DataSet's values; otherwise this table keeps its own values.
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
            // Set last, this forces case-sensitive comparisons whatever value was copied above.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Throws IndexOutOfRangeException for an index outside 0 to Count - 1; the cast holds for
        /// rows created by this table, because NewRowFromBuilder builds each of them as
        /// OptionsStorageRow.
        /// </summary>
        public OptionsStorageRow this[int index] {
            get {
                return ((OptionsStorageRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// These internal accessors let OptionsStorageRow reach each column's cell directly instead
        /// of looking the column up by name.
        /// </summary>
        internal DataColumn PARENTColumn {
            get {
                return this.columnPARENT;
            }
        }
        
        internal DataColumn NAMEColumn {
            get {
                return this.columnNAME;
            }
        }
        
        internal DataColumn NAMEXColumn {
            get {
                return this.columnNAMEX;
            }
        }
        
        internal DataColumn STORAGEColumn {
            get {
                return this.columnSTORAGE;
            }
        }
        
        internal DataColumn SSSEQColumn {
            get {
                return this.columnSSSEQ;
            }
        }
        
        internal DataColumn ISNAMEDColumn {
            get {
                return this.columnISNAMED;
            }
        }
        
        internal DataColumn TYPEColumn {
            get {
                return this.columnTYPE;
            }
        }
        
        internal DataColumn SIZEColumn {
            get {
                return this.columnSIZE;
            }
        }

        /// <summary>
        /// Counts every row in Rows, including rows marked deleted whose changes have not yet been
        /// accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// These three members answer IPervasiveRecord with fixed values and do not depend on the
        /// rows held.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber {
            get { return 1; }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinOptions; }
        }
        
        /// <summary>
        /// Only creates the column objects with their names and types; nothing is attached to the
        /// table until InitClass runs.
        /// </summary>
        private void InitializeComponent() {
            this.columnPARENT = new DataColumn("PARENT", typeof(uint), null, System.Data.MappingType.Element);
            this.columnNAME = new DataColumn("NAME", typeof(string), null, System.Data.MappingType.Element);
            this.columnNAMEX = new DataColumn("NAMEX", typeof(string), null, System.Data.MappingType.Element);
            this.columnSTORAGE = new DataColumn("STORAGE", typeof(uint), null, System.Data.MappingType.Element);
            this.columnSSSEQ = new DataColumn("SSSEQ", typeof(string), null, System.Data.MappingType.Element);
            this.columnISNAMED = new DataColumn("ISNAMED", typeof(bool), null, System.Data.MappingType.Element);
            this.columnTYPE = new DataColumn("TYPE", typeof(bool), null, System.Data.MappingType.Element);
            this.columnSIZE = new DataColumn("SIZE", typeof(uint), null, System.Data.MappingType.Element);
        }

        /// <summary>
        /// Columns are added in the order PARENT, NAME, NAMEX, STORAGE, SSSEQ, ISNAMED, TYPE, SIZE,
        /// which fixes their ordinal positions in Columns.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.columnPARENT);
            // Each key column is given its own named UniqueConstraint built with isPrimaryKey
            // false, and its Unique flag is set just afterwards.
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.columnPARENT}, false));
            // PARENT defaults to 0, so a new row holds 0 rather than DBNull until a parent is
            // assigned.
            this.columnPARENT.AllowDBNull = false;
            this.columnPARENT.Unique = false;
            this.columnPARENT.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnNAME);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.columnNAME}, false));
            // NAME has no default, so a new row holds DBNull here, and Rows.Add fails until a name
            // is assigned because this column rejects nulls.
            this.columnNAME.AllowDBNull = false;
            this.columnNAME.Unique = false;
            // MaxLength makes the column reject longer strings: assigning a 33-character name
            // throws ArgumentException, while 32 characters are accepted.
            this.columnNAME.MaxLength = 32;
            base.Columns.Add(this.columnNAMEX);
            this.Constraints.Add(new UniqueConstraint("Dataset3Key3", new DataColumn[] {
                            this.columnNAMEX}, false));
            this.columnNAMEX.AllowDBNull = false;
            this.columnNAMEX.Unique = false;
            // NAMEX allows up to 68 characters and, like NAME, has no default and rejects DBNull,
            // so it too must be set before a row is added.
            this.columnNAMEX.MaxLength = 68;
            base.Columns.Add(this.columnSTORAGE);
            // From here on the columns allow DBNull; the row class pairs each of them with an
            // IsXxxNull and a SetXxxNull method.
            this.columnSTORAGE.AllowDBNull = true;
            this.columnSTORAGE.Unique = false;
            this.columnSTORAGE.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnSSSEQ);
            this.columnSSSEQ.AllowDBNull = true;
            this.columnSSSEQ.Unique = false;
            // SSSEQ has no default and a 10-character limit, so new rows hold DBNull there until a
            // value is set.
            this.columnSSSEQ.MaxLength = 10;
            base.Columns.Add(this.columnISNAMED);
            this.columnISNAMED.AllowDBNull = true;
            this.columnISNAMED.Unique = false;
            // ISNAMED and TYPE both default to false, so a fresh row reads false from them rather
            // than throwing.
            this.columnISNAMED.DefaultValue = false;
            base.Columns.Add(this.columnTYPE);
            this.columnTYPE.AllowDBNull = true;
            this.columnTYPE.Unique = false;
            this.columnTYPE.DefaultValue = false;
            base.Columns.Add(this.columnSIZE);
            this.columnSIZE.AllowDBNull = true;
            this.columnSIZE.Unique = false;
            this.columnSIZE.DefaultValue = ((uint)(0));
        }

        /// <summary>
        /// Binds the column fields to columns already in Columns by looking them up by name; a name
        /// that is not found leaves its field null, so these names must match those used in
        /// InitializeComponent.
        /// </summary>
        internal void InitVars() {
            this.columnPARENT = base.Columns["PARENT"];
            this.columnNAME = base.Columns["NAME"];
            this.columnNAMEX = base.Columns["NAMEX"];
            this.columnSTORAGE = base.Columns["STORAGE"];
            this.columnSSSEQ = base.Columns["SSSEQ"];
            this.columnISNAMED = base.Columns["ISNAMED"];
            this.columnTYPE = base.Columns["TYPE"];
            this.columnSIZE = base.Columns["SIZE"];
        }

        /// <summary>
        /// Called by the base class whenever it needs a new empty table of this type, so copies
        /// start with the full column schema built by the public constructor.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new PewinOptionsStorageDataTable();
        }
        
        /// <summary>
        /// Yields the rows as objects, each an OptionsStorageRow, in the order they appear in Rows.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// After the base copy, InitVars binds the clone's column fields by name to the columns the
        /// clone itself holds, so the clone's rows read their own cells.
        /// </summary>
        public override DataTable Clone() {
            PewinOptionsStorageDataTable cln = ((PewinOptionsStorageDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// The base handler runs first, so ordinary RowChanged subscribers are notified before the
        /// typed event; the other three overrides keep the same order.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.optionsStorageRowChangedHandler != null)) {
                this.optionsStorageRowChangedHandler(this, new OptionsStorageRowChangeEvent(((OptionsStorageRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// This relay runs before the row change is committed to the table, unlike the changed
        /// event above.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.optionsStorageRowChangingHandler != null)) {
                this.optionsStorageRowChangingHandler(this, new OptionsStorageRowChangeEvent(((OptionsStorageRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// When this fires the row is already deleted, so its current values can no longer be read
        /// from e.Row; only its original version is still available.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.optionsStorageRowDeletedHandler != null)) {
                this.optionsStorageRowDeletedHandler(this, new OptionsStorageRowChangeEvent(((OptionsStorageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.optionsStorageRowDeletingHandler != null)) {
                this.optionsStorageRowDeletingHandler(this, new OptionsStorageRowChangeEvent(((OptionsStorageRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Returns a detached row filled with the column defaults; it is not in the table until
        /// passed to AddOptionsStorageRow or Rows.Add.
        /// </summary>
        public OptionsStorageRow NewOptionsStorageRow() {
            return ((OptionsStorageRow)(this.NewRow()));
        }

        /// <summary>
        /// Sets only the three key columns, which are the ones that reject DBNull; the other
        /// columns keep their defaults or DBNull. Adding throws ConstraintException when a row with
        /// the same PARENT, NAME and NAMEX already exists.
        /// </summary>
        public OptionsStorageRow AddOptionsStorageRow(uint parent, string name, string namex) {
            OptionsStorageRow rowOptionsStorageRow = ((OptionsStorageRow)(this.NewRow()));
            rowOptionsStorageRow.Parent = parent;
            rowOptionsStorageRow.Name = name;
            rowOptionsStorageRow.Namex = namex;
            this.Rows.Add(rowOptionsStorageRow);
            return rowOptionsStorageRow;
        }
        
        /// <summary>
        /// Every row made by NewRow comes through here, which is why the casts to OptionsStorageRow
        /// elsewhere in the table succeed.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new OptionsStorageRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(OptionsStorageRow);
        }
        
        public void AddOptionsStorageRow(OptionsStorageRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out of the collection at once instead of marking it deleted,
        /// so no pending delete is left behind for later processing.
        /// </summary>
        public void RemoveOptionsStorageRow(OptionsStorageRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Values must be given in key order PARENT, NAME, NAMEX, and null is returned when no row
        /// matches; name comparison is case-sensitive, so FindByParentNameNamex(0, "A", "B") does
        /// not find a row whose NAME is "a".
        /// </summary>
        public OptionsStorageRow FindByParentNameNamex(uint parent, string name, string namex) {
            return ((OptionsStorageRow)(this.Rows.Find(new object[] {
                        parent,
                        name,
                        namex})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OptionsStorageRow : DataRow {
            /// <summary>
            /// Cached at construction from the row's owning table, which a row never changes, so
            /// each property reads the column fields of that table.
            /// </summary>
            private PewinOptionsStorageDataTable tablePewinOptionsStorageDataTable;
            
            internal OptionsStorageRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePewinOptionsStorageDataTable = ((PewinOptionsStorageDataTable)(this.Table));
            }
            
            /// <summary>
            /// Getters cast the stored cell straight to the property type; a DBNull cell fails the
            /// cast, and the InvalidCastException is rethrown as StrongTypingException with the
            /// original as its inner exception.
            /// </summary>
            public uint Parent {
                get {
                    try {
                        return ((uint)(this[this.tablePewinOptionsStorageDataTable.PARENTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PARENTColumn\' in table \'tablePewinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Setting goes through the DataRow indexer, so it raises the changing and
                    // changed events and applies the column's null and MaxLength rules.
                    this[this.tablePewinOptionsStorageDataTable.PARENTColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading Name on a detached row from NewOptionsStorageRow throws
            /// StrongTypingException until a name is assigned, because NAME starts as DBNull.
            /// </summary>
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePewinOptionsStorageDataTable.NAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NAMEColumn\' in table \'tablePewinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePewinOptionsStorageDataTable.NAMEColumn] = value;
                }
            }
            
            public string Namex {
                get {
                    try {
                        return ((string)(this[this.tablePewinOptionsStorageDataTable.NAMEXColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NAMEXColumn\' in table \'tablePewinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePewinOptionsStorageDataTable.NAMEXColumn] = value;
                }
            }
            
            /// <summary>
            /// For the nullable columns, call IsStorageNull or its matching method before reading,
            /// since a DBNull cell makes the getter throw.
            /// </summary>
            public uint Storage {
                get {
                    try {
                        return ((uint)(this[this.tablePewinOptionsStorageDataTable.STORAGEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'STORAGEColumn\' in table \'tablePewinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePewinOptionsStorageDataTable.STORAGEColumn] = value;
                }
            }

            public string Ssseq {
                get {
                    try {
                        return ((string)(this[this.tablePewinOptionsStorageDataTable.SSSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SSSEQColumn\' in table \'tablePewinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePewinOptionsStorageDataTable.SSSEQColumn] = value;
                }
            }
            
            public bool Isnamed {
                get {
                    try {
                        return ((bool)(this[this.tablePewinOptionsStorageDataTable.ISNAMEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ISNAMEDColumn\' in table \'tablePewinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePewinOptionsStorageDataTable.ISNAMEDColumn] = value;
                }
            }

            public bool Type {
                get {
                    try {
                        return ((bool)(this[this.tablePewinOptionsStorageDataTable.TYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TYPEColumn\' in table \'tablePewinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePewinOptionsStorageDataTable.TYPEColumn] = value;
                }
            }
            
            public uint Size {
                get {
                    try {
                        return ((uint)(this[this.tablePewinOptionsStorageDataTable.SIZEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SIZEColumn\' in table \'tablePewinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePewinOptionsStorageDataTable.SIZEColumn] = value;
                }
            }
            
            /// <summary>
            /// True only when the STORAGE cell holds DBNull; a value of 0 from the column default
            /// counts as not null.
            /// </summary>
            public bool IsStorageNull() {
                return this.IsNull(this.tablePewinOptionsStorageDataTable.STORAGEColumn);
            }
            
            /// <summary>
            /// Stores DBNull, which STORAGE accepts; reading Storage afterwards throws
            /// StrongTypingException until a value is set again.
            /// </summary>
            public void SetStorageNull() {
                this[this.tablePewinOptionsStorageDataTable.STORAGEColumn] = System.Convert.DBNull;
            }
            
            public bool IsSsseqNull() {
                return this.IsNull(this.tablePewinOptionsStorageDataTable.SSSEQColumn);
            }
            
            public void SetSsseqNull() {
                this[this.tablePewinOptionsStorageDataTable.SSSEQColumn] = System.Convert.DBNull;
            }
            
            public bool IsIsnamedNull() {
                return this.IsNull(this.tablePewinOptionsStorageDataTable.ISNAMEDColumn);
            }
            
            public void SetIsnamedNull() {
                this[this.tablePewinOptionsStorageDataTable.ISNAMEDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// TYPE follows the same pattern: false from the default is not null, and only
            /// SetTypeNull or an explicit DBNull makes this return true.
            /// </summary>
            public bool IsTypeNull() {
                return this.IsNull(this.tablePewinOptionsStorageDataTable.TYPEColumn);
            }
            
            public void SetTypeNull() {
                this[this.tablePewinOptionsStorageDataTable.TYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsSizeNull() {
                return this.IsNull(this.tablePewinOptionsStorageDataTable.SIZEColumn);
            }
            
            /// <summary>
            /// Each SetXxxNull method writes through the row indexer like the property setters, so
            /// it also raises the row change events.
            /// </summary>
            public void SetSizeNull() {
                this[this.tablePewinOptionsStorageDataTable.SIZEColumn] = System.Convert.DBNull;
            }
        }
    }
}
