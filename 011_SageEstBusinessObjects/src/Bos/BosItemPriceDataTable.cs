/*
 * Defines a typed ADO.NET table for item price records, with fifteen typed columns, a six-column
 * composite primary key and a nested row class with typed accessors. The public constructor runs
 * three steps in order: it creates the column objects, adds them to the table with their length,
 * null and default rules, and then sets the primary key from six of them. Every row the base
 * DataTable creates comes back as an ItemPriceRow through NewRowFromBuilder, which is what lets
 * the indexer, Find and the add helpers cast rows to that type. Base row events are forwarded to
 * typed events that carry an ItemPriceRowChangeEvent. The table also reports a constant record
 * type, record number and file type through the record interface it implements.
 */
namespace Sage.EstBusinessObjects.Bos {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class BosItemPriceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Column objects are kept in fields so the accessors and the row class can reach them
        /// without a name lookup; InitializeComponent fills them in the constructor and InitVars
        /// refills them after cloning.
        /// </summary>
        private global::System.Data.DataColumn m_Sisub;

        private global::System.Data.DataColumn m_Siphase;

        private global::System.Data.DataColumn m_Siitem;

        private global::System.Data.DataColumn m_Sicat;

        private global::System.Data.DataColumn m_Sivend;

        /// <summary>
        /// Sisub through Sioid form the composite primary key, in this order; the nine fields below
        /// are nullable data columns.
        /// </summary>
        private global::System.Data.DataColumn m_Sioid;

        private global::System.Data.DataColumn m_Sidesc;

        private global::System.Data.DataColumn m_Siprice;

        private global::System.Data.DataColumn m_Siunit;

        private global::System.Data.DataColumn m_Sisdesc;

        private global::System.Data.DataColumn m_Sisref;

        private global::System.Data.DataColumn m_Sipuc;

        private global::System.Data.DataColumn m_Sinote;

        private global::System.Data.DataColumn m_Sicdate;

        private global::System.Data.DataColumn m_Siedate;

        /// <summary>
        /// Each typed event fires from the matching On... override below, after the base DataTable
        /// event, with the row already cast to ItemPriceRow.
        /// </summary>
        public event ItemPriceRowChangeEventHandler ItemPriceRowChanged;

        public event ItemPriceRowChangeEventHandler ItemPriceRowChanging;

        public event ItemPriceRowChangeEventHandler ItemPriceRowDeleted;

        public event ItemPriceRowChangeEventHandler ItemPriceRowDeleting;

        /// <summary>
        ///Constructor of the <see cref="BosItemPriceDataTable"/> class.
        ///</summary>
        public BosItemPriceDataTable() {
            // The name is set before any column exists; it is the table's name inside a DataSet
            // and its element name in XML output.
            base.TableName = "BosItemPriceDataTable";
            // InitializeComponent must run first because it creates the column objects that
            // InitClass adds; reversing the two calls would pass null columns to Columns.Add.
            this.InitializeComponent();
            this.InitClass();
            // The key array can only be built after InitClass, because a primary key must use
            // columns that already belong to this table.
            global::System.Data.DataColumn[] columns = new global::System.Data.DataColumn[] {
                    this.m_Sisub,
                    this.m_Siphase,
                    this.m_Siitem,
                    this.m_Sicat,
                    this.m_Sivend,
                    this.m_Sioid};
            // Setting PrimaryKey makes the six columns unique as a group, forces them non-null and
            // enables Rows.Find; the order here is the order Find expects its values in, e.g. sub,
            // phase, item, cat, vend, oid.
            this.PrimaryKey = columns;

        }
        /// <summary>
        /// BosItemPriceDataTable constructor
        /// </summary>        
        internal BosItemPriceDataTable(global::System.Data.DataTable table) {
            // Copies the settings of an existing table; the table must belong to a DataSet, since
            // its case, locale and namespace are compared with the DataSet's. No columns are
            // created here, so the column fields stay unset until InitVars binds them.
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only when the source table differs
            // from its DataSet, so values it inherited from the DataSet stay inherited rather than
            // fixed on this table.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string names, so two distinct CultureInfo objects for
            // the same culture count as equal and nothing is copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied unconditionally, unlike the three settings
            // above.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// Casts the base row at index; Rows still holds rows in Deleted state until changes are
        /// accepted, and an index outside 0..Count-1 throws from the Rows collection.
        /// </summary>
        public ItemPriceRow this[int index] {
            get {
                return ((ItemPriceRow)(this.Rows[index]));
            }
        }

        /// <summary>
        /// The column getters are internal, for use within this assembly such as by the row class;
        /// each returns the cached field, which is null before InitializeComponent or InitVars has
        /// run.
        /// </summary>
        internal global::System.Data.DataColumn SISUBColumn {
            get {
                return this.m_Sisub;
            }
        }

        internal global::System.Data.DataColumn SIPHASEColumn {
            get {
                return this.m_Siphase;
            }
        }

        internal global::System.Data.DataColumn SIITEMColumn {
            get {
                return this.m_Siitem;
            }
        }

        internal global::System.Data.DataColumn SICATColumn {
            get {
                return this.m_Sicat;
            }
        }

        internal global::System.Data.DataColumn SIVENDColumn {
            get {
                return this.m_Sivend;
            }
        }

        internal global::System.Data.DataColumn SIOIDColumn {
            get {
                return this.m_Sioid;
            }
        }

        internal global::System.Data.DataColumn SIDESCColumn {
            get {
                return this.m_Sidesc;
            }
        }

        internal global::System.Data.DataColumn SIPRICEColumn {
            get {
                return this.m_Siprice;
            }
        }

        internal global::System.Data.DataColumn SIUNITColumn {
            get {
                return this.m_Siunit;
            }
        }

        internal global::System.Data.DataColumn SISDESCColumn {
            get {
                return this.m_Sisdesc;
            }
        }

        internal global::System.Data.DataColumn SISREFColumn {
            get {
                return this.m_Sisref;
            }
        }

        internal global::System.Data.DataColumn SIPUCColumn {
            get {
                return this.m_Sipuc;
            }
        }

        internal global::System.Data.DataColumn SINOTEColumn {
            get {
                return this.m_Sinote;
            }
        }

        internal global::System.Data.DataColumn SICDATEColumn {
            get {
                return this.m_Sicdate;
            }
        }

        internal global::System.Data.DataColumn SIEDATEColumn {
            get {
                return this.m_Siedate;
            }
        }

        /// <summary>
        /// Same value as Rows.Count, so rows that are deleted but not yet accepted are counted too.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// This and the next two properties return constants for the record interface; none of them
        /// depends on the rows or columns held.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Fixed record number reported for this table; it is the same for every instance and every
        /// content.
        /// </summary>
        public short RecordNumber {
            get {
                return 2;
            }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.BoWinStandards;
            }
        }

        /// <summary>
        /// Creates the fifteen column objects without attaching them to the table; names, CLR types
        /// and element mapping for XML are fixed here, while null, length and default rules are set
        /// in InitClass.
        /// </summary>
        private void InitializeComponent() {
            this.m_Sisub = new global::System.Data.DataColumn("SISUB", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Siphase = new global::System.Data.DataColumn("SIPHASE", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Siitem = new global::System.Data.DataColumn("SIITEM", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sicat = new global::System.Data.DataColumn("SICAT", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.m_Sivend = new global::System.Data.DataColumn("SIVEND", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sioid = new global::System.Data.DataColumn("SIOID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Sidesc = new global::System.Data.DataColumn("SIDESC", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Siprice = new global::System.Data.DataColumn("SIPRICE", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Siunit = new global::System.Data.DataColumn("SIUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sisdesc = new global::System.Data.DataColumn("SISDESC", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sisref = new global::System.Data.DataColumn("SISREF", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sipuc = new global::System.Data.DataColumn("SIPUC", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sinote = new global::System.Data.DataColumn("SINOTE", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sicdate = new global::System.Data.DataColumn("SICDATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Siedate = new global::System.Data.DataColumn("SIEDATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
        }

        /// <summary>
        /// Adds the columns in order, so Columns[0] is SISUB and Columns[14] is SIEDATE, and gives
        /// each its null, length and default rules right after adding it.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Sisub);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                                this.m_Sisub}, false));
            this.m_Sisub.AllowDBNull = false;
            this.m_Sisub.Unique = false;
            // MaxLength applies to string values: assigning a longer string throws
            // ArgumentException, e.g. a 37-character SISUB value is rejected while 36 characters
            // fit.
            this.m_Sisub.MaxLength = 36;
            this.Columns.Add(this.m_Siphase);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                                this.m_Siphase}, false));
            this.m_Siphase.AllowDBNull = false;
            this.m_Siphase.Unique = false;
            this.m_Siphase.MaxLength = 20;
            this.Columns.Add(this.m_Siitem);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset3Key3", new global::System.Data.DataColumn[] {
                                this.m_Siitem}, false));
            this.m_Siitem.AllowDBNull = false;
            this.m_Siitem.Unique = false;
            this.m_Siitem.MaxLength = 15;
            this.Columns.Add(this.m_Sicat);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset4Key4", new global::System.Data.DataColumn[] {
                                this.m_Sicat}, false));
            this.m_Sicat.AllowDBNull = false;
            this.m_Sicat.Unique = false;
            // The numeric key columns default to 0, so a new row that never sets SICAT or SIOID
            // still has a non-null key value there.
            this.m_Sicat.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Sivend);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset5Key5", new global::System.Data.DataColumn[] {
                                this.m_Sivend}, false));
            this.m_Sivend.AllowDBNull = false;
            this.m_Sivend.Unique = false;
            this.m_Sivend.MaxLength = 70;
            this.Columns.Add(this.m_Sioid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset6Key6", new global::System.Data.DataColumn[] {
                                this.m_Sioid}, false));
            this.m_Sioid.AllowDBNull = false;
            this.m_Sioid.Unique = false;
            this.m_Sioid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Sidesc);
            // From here on the columns allow DBNull; their typed getters throw
            // StrongTypingException on DBNull, so callers check the matching IsXxxNull method
            // first.
            this.m_Sidesc.AllowDBNull = true;
            this.m_Sidesc.Unique = false;
            this.m_Sidesc.MaxLength = 150;
            this.Columns.Add(this.m_Siprice);
            this.m_Siprice.AllowDBNull = true;
            this.m_Siprice.Unique = false;
            // SIPRICE defaults to 0.0, so a new row reads Siprice as 0 instead of throwing, until
            // SetSipriceNull is called.
            this.m_Siprice.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Siunit);
            this.m_Siunit.AllowDBNull = true;
            this.m_Siunit.Unique = false;
            // SIUNIT holds at most 4 characters: "EACH" fits, while "BOXES" with 5 throws on
            // assignment.
            this.m_Siunit.MaxLength = 4;
            this.Columns.Add(this.m_Sisdesc);
            this.m_Sisdesc.AllowDBNull = true;
            this.m_Sisdesc.Unique = false;
            this.m_Sisdesc.MaxLength = 70;
            this.Columns.Add(this.m_Sisref);
            this.m_Sisref.AllowDBNull = true;
            this.m_Sisref.Unique = false;
            this.m_Sisref.MaxLength = 20;
            this.Columns.Add(this.m_Sipuc);
            this.m_Sipuc.AllowDBNull = true;
            this.m_Sipuc.Unique = false;
            this.m_Sipuc.MaxLength = 20;
            this.Columns.Add(this.m_Sinote);
            this.m_Sinote.AllowDBNull = true;
            this.m_Sinote.Unique = false;
            // SINOTE allows up to 1520 characters, the longest limit of any string column here.
            this.m_Sinote.MaxLength = 1520;
            this.Columns.Add(this.m_Sicdate);
            this.m_Sicdate.AllowDBNull = true;
            this.m_Sicdate.Unique = false;
            // Both date columns default to the same fixed timestamp, so a new row holds a date in
            // SICDATE and SIEDATE rather than DBNull until it is set or nulled.
            this.m_Sicdate.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 41, 25);
            this.Columns.Add(this.m_Siedate);
            this.m_Siedate.AllowDBNull = true;
            this.m_Siedate.Unique = false;
            this.m_Siedate.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 41, 25);
        }

        /// <summary>
        /// Rebinds every column field by name to the columns already in Columns; a name not found
        /// returns null from the indexer, and any accessor using that field then fails.
        /// </summary>
        internal void InitVars() {
            this.m_Sisub = base.Columns["SISUB"];
            this.m_Siphase = base.Columns["SIPHASE"];
            this.m_Siitem = base.Columns["SIITEM"];
            this.m_Sicat = base.Columns["SICAT"];
            this.m_Sivend = base.Columns["SIVEND"];
            this.m_Sioid = base.Columns["SIOID"];
            this.m_Sidesc = base.Columns["SIDESC"];
            this.m_Siprice = base.Columns["SIPRICE"];
            this.m_Siunit = base.Columns["SIUNIT"];
            this.m_Sisdesc = base.Columns["SISDESC"];
            this.m_Sisref = base.Columns["SISREF"];
            this.m_Sipuc = base.Columns["SIPUC"];
            this.m_Sinote = base.Columns["SINOTE"];
            this.m_Sicdate = base.Columns["SICDATE"];
            this.m_Siedate = base.Columns["SIEDATE"];
        }

        /// <summary>
        /// Called by the base class when it needs a fresh table of the same kind, as during Clone,
        /// so copies are BosItemPriceDataTable instances rather than plain DataTables.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new BosItemPriceDataTable();
        }
        
        /// <summary>
        /// Enumerates the base Rows collection; each item is an ItemPriceRow because rows come from
        /// NewRowFromBuilder, but the enumerator is untyped, so callers must cast.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        ///Clones the structure of the table, including all table constraints
        ///</summary>
        public override global::System.Data.DataTable Clone() {
            // base.Clone builds the copy through CreateInstance and fills it with copied columns,
            // so the copy's fields may not point at its own columns; InitVars rebinds them by name
            // before the copy is returned.
            BosItemPriceDataTable cln = ((BosItemPriceDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        ///Raises the ItemPriceRowChanged event.
        ///</summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            // The base event is raised first, so plain RowChanged handlers run before the typed
            // ones; the typed event is skipped when it has no subscribers.
            base.OnRowChanged(e);
            if ((this.ItemPriceRowChanged != null)) {
                // The cast to ItemPriceRow holds because this table builds its rows through
                // NewRowFromBuilder.
                this.ItemPriceRowChanged(this, new ItemPriceRowChangeEvent(((ItemPriceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the ItemPriceRowChanging event.
        ///</summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            // Same order as OnRowChanged: base RowChanging handlers run first, then
            // ItemPriceRowChanging receives the row about to change.
            base.OnRowChanging(e);
            if ((this.ItemPriceRowChanging != null)) {
                this.ItemPriceRowChanging(this, new ItemPriceRowChangeEvent(((ItemPriceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the ItemPriceRowDeleted event.
        ///</summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            // Runs after the row is marked Deleted, so reading its current values through the
            // typed getters throws; handlers can use the row reference and the action.
            base.OnRowDeleted(e);
            if ((this.ItemPriceRowDeleted != null)) {
                this.ItemPriceRowDeleted(this, new ItemPriceRowChangeEvent(((ItemPriceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the ItemPriceRowDeleting event.
        ///</summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            // Runs before the row is marked deleted, so handlers can still read its values here.
            base.OnRowDeleting(e);
            if ((this.ItemPriceRowDeleting != null)) {
                this.ItemPriceRowDeleting(this, new ItemPriceRowChangeEvent(((ItemPriceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new <see cref="ItemPriceRow"/> with the schema of the <see cref="BosItemPriceDataTable"/>.
        ///</summary>
        public ItemPriceRow NewItemPriceRow() {
            // NewRow builds the row through NewRowFromBuilder, so the cast holds; the row stays
            // detached until added with AddItemPriceRow, and its columns start at their defaults,
            // with key string columns still DBNull.
            return ((ItemPriceRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Adds a <see cref="ItemPriceRow"/> to the <see cref="BosItemPriceDataTable"/>.
        ///</summary>
        public ItemPriceRow AddItemPriceRow(string sisub, string siphase, string siitem, byte sicat, string sivend, uint sioid) {
            // Only the six key columns are set; the others keep their defaults, e.g. Siprice 0.0
            // and Sidesc DBNull.
            ItemPriceRow rowItemPriceRow = ((ItemPriceRow)(this.NewRow()));
            rowItemPriceRow.Sisub = sisub;
            rowItemPriceRow.Siphase = siphase;
            rowItemPriceRow.Siitem = siitem;
            // The byte argument widens implicitly to the ushort property, so SICAT values passed
            // through this overload are limited to 0..255.
            rowItemPriceRow.Sicat = sicat;
            rowItemPriceRow.Sivend = sivend;
            rowItemPriceRow.Sioid = sioid;
            // Rows.Add enforces the primary key: a second row with the same six key values throws
            // ConstraintException and is not added.
            this.Rows.Add(rowItemPriceRow);
            return rowItemPriceRow;
        }
        
        /// <summary>
        ///Creates a row containing data from the current position in the data reader.
        ///</summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            // Called by the base table for every row it creates, including NewRow and loaded rows;
            // returning ItemPriceRow here is what makes the casts to ItemPriceRow elsewhere in
            // this class hold.
            return new ItemPriceRow(builder);
        }
        
        /// <summary>
        ///Gets the <see cref="Type"/> of the underlying row.
        ///</summary>
        protected override global::System.Type GetRowType() {
            // Tells the base table which row class it builds, so it can create row arrays of that
            // type.
            return typeof(ItemPriceRow);
        }
        
        /// <summary>
        ///Adds a <see cref="ItemPriceRow"/> to the <see cref="BosItemPriceDataTable"/>.
        ///</summary>
        /// <param name="row"></param>
        public void AddItemPriceRow(ItemPriceRow row) {
            // The row must be detached and created by this table; a row already in a table, a null
            // key string, or a key that duplicates an existing row makes Rows.Add throw.
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Removes a <see cref="ItemPriceRow"/> from the <see cref="BosItemPriceDataTable"/>.
        ///</summary>
        public void RemoveItemPriceRow(ItemPriceRow row) {
            // Rows.Remove detaches the row at once instead of marking it Deleted, so no deleted
            // row is left behind as a pending change.
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Finds a row by the 6 columns of its primary key.
        ///</summary>
        public ItemPriceRow FindBySisubSiphaseSiitemSicatSivendSioid(string sisub, string siphase, string siitem, byte sicat, string sivend, uint sioid) {
            // Values are matched against the primary key in its column order, e.g. ("S1", "P1",
            // "I1", 3, "V1", 7) looks for SICAT 3 and SIOID 7; null is returned when no row has
            // all six values.
            return ((ItemPriceRow)(this.Rows.Find(new object[] {
                        sisub,
                        siphase,
                        siitem,
                        sicat,
                        sivend,
                        sioid})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemPriceRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cached at construction, so each accessor reads the column fields
            /// without casting Table again.
            /// </summary>
            private BosItemPriceDataTable tableBosItemPriceDataTable;
            
            internal ItemPriceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row is created from NewRowFromBuilder of this table, so the cast of Table to
                // BosItemPriceDataTable holds; every accessor below uses this cached reference.
                this.tableBosItemPriceDataTable = ((BosItemPriceDataTable)(this.Table));
            }

            /// <summary>
            /// Key column, non-null once the row is in the table; on a new row it can still be
            /// DBNull, and the failing cast is then rethrown as StrongTypingException.
            /// </summary>
            public string Sisub {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SISUBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SISUBColumn\' in table \'tableBosItemPriceDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Strings longer than the 36-character MaxLength of SISUB are rejected by the
                    // column with ArgumentException.
                    this[this.tableBosItemPriceDataTable.SISUBColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIPHASE column.
            ///</summary>
            public string Siphase {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SIPHASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIPHASEColumn\' in table \'tableBosItemPriceDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIPHASEColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIITEM column.
            ///</summary>
            public string Siitem {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SIITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIITEMColumn\' in table \'tableBosItemPriceDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIITEMColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SICAT column.
            ///</summary>
            public ushort Sicat {
                get {
                    try {
                        return ((ushort)(this[this.tableBosItemPriceDataTable.SICATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SICATColumn\' in table \'tableBosItemPriceDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SICATColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIVEND column.
            ///</summary>
            public string Sivend {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SIVENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIVENDColumn\' in table \'tableBosItemPriceDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIVENDColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIOID column.
            ///</summary>
            public uint Sioid {
                // Unboxed as uint to match the column type; a new row reads 0 here from the column
                // default.
                get {
                    try {
                        return ((uint)(this[this.tableBosItemPriceDataTable.SIOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIOIDColumn\' in table \'tableBosItemPriceDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIOIDColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIDESC column.
            ///</summary>
            public string Sidesc {
                // Nullable column: reading it while DBNull throws StrongTypingException, so check
                // IsSidescNull first.
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SIDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIDESCColumn\' in table \'tableBosItemPriceDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIDESCColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIPRICE column.
            ///</summary>
            public double Siprice {
                // Reads 0 on a new row thanks to the default; it throws only after SetSipriceNull
                // or when a null value was loaded.
                get {
                    try {
                        return ((double)(this[this.tableBosItemPriceDataTable.SIPRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIPRICEColumn\' in table \'tableBosItemPriceDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIPRICEColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIUNIT column.
            ///</summary>
            public string Siunit {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SIUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIUNITColumn\' in table \'tableBosItemPriceDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIUNITColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SISDESC column.
            ///</summary>
            public string Sisdesc {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SISDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SISDESCColumn\' in table \'tableBosItemPriceDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SISDESCColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SISREF column.
            ///</summary>
            public string Sisref {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SISREFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SISREFColumn\' in table \'tableBosItemPriceDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SISREFColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIPUC column.
            ///</summary>
            public string Sipuc {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SIPUCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIPUCColumn\' in table \'tableBosItemPriceDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIPUCColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SINOTE column.
            ///</summary>
            public string Sinote {
                get {
                    try {
                        return ((string)(this[this.tableBosItemPriceDataTable.SINOTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SINOTEColumn\' in table \'tableBosItemPriceDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SINOTEColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SICDATE column.
            ///</summary>
            public System.DateTime Sicdate {
                // Returns the fixed default timestamp on a new row, not the current time, unless a
                // value was set.
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBosItemPriceDataTable.SICDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SICDATEColumn\' in table \'tableBosItemPriceDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SICDATEColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the value of the SIEDATE column.
            ///</summary>
            public System.DateTime Siedate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBosItemPriceDataTable.SIEDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIEDATEColumn\' in table \'tableBosItemPriceDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableBosItemPriceDataTable.SIEDATEColumn] = value;
                }
            }
            /// <summary>
            ///Returns whether the SIDESC column is null.
            ///</summary>
            public bool IsSidescNull() {
                // IsNull checks the row's current value for DBNull; this is the check to make
                // before calling the throwing Sidesc getter.
                return this.IsNull(this.tableBosItemPriceDataTable.SIDESCColumn);
            }

            /// <summary>
            /// Stores DBNull, after which reading Sidesc throws until a value is set again; such
            /// setters exist only for the nullable columns, not for the key columns.
            /// </summary>
            public void SetSidescNull() {
                this[this.tableBosItemPriceDataTable.SIDESCColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Returns whether the SIPRICE column is null.
            ///</summary>
            public bool IsSipriceNull() {
                return this.IsNull(this.tableBosItemPriceDataTable.SIPRICEColumn);
            }

            /// <summary>
            /// After this call IsSipriceNull returns true and the 0.0 default no longer applies to
            /// this row.
            /// </summary>
            public void SetSipriceNull() {
                this[this.tableBosItemPriceDataTable.SIPRICEColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Returns whether the SIUNIT column is null.
            ///</summary>
            public bool IsSiunitNull() {
                return this.IsNull(this.tableBosItemPriceDataTable.SIUNITColumn);
            }

            public void SetSiunitNull() {
                this[this.tableBosItemPriceDataTable.SIUNITColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Returns whether the SISDESC column is null.
            ///</summary>
            public bool IsSisdescNull() {
                return this.IsNull(this.tableBosItemPriceDataTable.SISDESCColumn);
            }

            public void SetSisdescNull() {
                this[this.tableBosItemPriceDataTable.SISDESCColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Returns whether the SISREF column is null.
            ///</summary>
            public bool IsSisrefNull() {
                return this.IsNull(this.tableBosItemPriceDataTable.SISREFColumn);
            }

            public void SetSisrefNull() {
                this[this.tableBosItemPriceDataTable.SISREFColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Returns whether the SIPUC column is null.
            ///</summary>
            public bool IsSipucNull() {
                return this.IsNull(this.tableBosItemPriceDataTable.SIPUCColumn);
            }

            public void SetSipucNull() {
                this[this.tableBosItemPriceDataTable.SIPUCColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Returns whether the SINOTE column is null.
            ///</summary>
            public bool IsSinoteNull() {
                return this.IsNull(this.tableBosItemPriceDataTable.SINOTEColumn);
            }

            public void SetSinoteNull() {
                this[this.tableBosItemPriceDataTable.SINOTEColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Returns whether the SICDATE column is null.
            ///</summary>
            public bool IsSicdateNull() {
                return this.IsNull(this.tableBosItemPriceDataTable.SICDATEColumn);
            }

            /// <summary>
            /// Replaces the default timestamp with DBNull; IsSicdateNull then returns true and the
            /// Sicdate getter throws.
            /// </summary>
            public void SetSicdateNull() {
                this[this.tableBosItemPriceDataTable.SICDATEColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Returns whether the SIEDATE column is null.
            ///</summary>
            public bool IsSiedateNull() {
                return this.IsNull(this.tableBosItemPriceDataTable.SIEDATEColumn);
            }

            public void SetSiedateNull() {
                this[this.tableBosItemPriceDataTable.SIEDATEColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ItemPriceRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row and action are captured at construction and exposed read-only; the row is the
            /// same object passed in, which the table still holds.
            /// </summary>
            private ItemPriceRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the On... overrides from the base event's row and action, such as Add,
            /// Change or Delete.
            /// </summary>
            public ItemPriceRowChangeEvent(ItemPriceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ItemPriceRow Row {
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
        /// Signature shared by all four typed row events; the sender passed is the table that
        /// raised the event.
        /// </summary>
        public delegate void ItemPriceRowChangeEventHandler(object sender, ItemPriceRowChangeEvent e);
    }
}
