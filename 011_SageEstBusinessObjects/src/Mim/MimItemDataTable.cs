/*
 * Holds item records in a typed table keyed on the ITEM string, with typed row access, per-row
 * change events and fixed Pervasive record identifiers. The default constructor works in three
 * steps: InitializeComponent creates sixteen column objects, InitClass adds them to the table in
 * order with their length, default and uniqueness rules, and then ITEM becomes the primary key.
 * Every row the table creates is an ItemRow, because NewRowFromBuilder builds them. The indexer,
 * the enumerator, the events and FindByItem all cast rows to ItemRow on that basis. The m_ column
 * fields are the shared state that the typed row accessors read. InitVars rebinds them by column
 * name, and Clone calls it before returning.
 */
namespace Sage.EstBusinessObjects.Mim {
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    using System;
    using System.Xml;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MimItemDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        /// <summary>
        /// Raised from OnRowChanging after the base handlers have run, and only when a subscriber
        /// is attached; the argument wraps the row cast to ItemRow together with the base action.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowChanging;
        
        /// <summary>
        /// Raised from OnRowChanged after the base event, so typed listeners see the row once the
        /// change has been applied.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowChanged;
        
        /// <summary>
        /// Raised from OnRowDeleting before the deletion takes effect.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowDeleting;
        
        /// <summary>
        /// Raised from OnRowDeleted after the row has been marked deleted.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowDeleted;
        
        /// <summary>
        /// Key column: a non-null, unique string of at most 12 characters. Every ItemRow property
        /// reads its column through fields like this one, so each field must refer to a column of
        /// this same table.
        /// </summary>
        private global::System.Data.DataColumn m_Item;
        
        /// <summary>
        /// Unsigned integer column that defaults to 0, so a new row reads 0 rather than DBNull
        /// until SetItemseqNull is called.
        /// </summary>
        private global::System.Data.DataColumn m_Itemseq;
        
        /// <summary>
        /// String column limited to 255 characters with no default, so it stays DBNull on new rows
        /// until assigned.
        /// </summary>
        private global::System.Data.DataColumn m_Desc;
        
        private global::System.Data.DataColumn m_Unit;
        
        private global::System.Data.DataColumn m_Crew;
        
        private global::System.Data.DataColumn m_Formula;
        
        /// <summary>
        /// First of the eight double columns; each defaults to 0 and accepts DBNull.
        /// </summary>
        private global::System.Data.DataColumn m_Labcnt;
        
        private global::System.Data.DataColumn m_Eqpcnt;
        
        private global::System.Data.DataColumn m_Cf;
        
        private global::System.Data.DataColumn m_Lprice;
        
        private global::System.Data.DataColumn m_Mprice;

        private global::System.Data.DataColumn m_Eprice;

        private global::System.Data.DataColumn m_Oprice;

        private global::System.Data.DataColumn m_Ovrhead;

        /// <summary>
        /// String column limited to 10 characters, the same limit as CREW.
        /// </summary>
        private global::System.Data.DataColumn m_Wincrew;

        /// <summary>
        /// String column limited to 12 characters, matching the length limit of the ITEM key.
        /// </summary>
        private global::System.Data.DataColumn m_Olditem;
        
        /// <summary>
        ///Initializes a new instance of MimItemDataTable class.
        ///</summary>
        public MimItemDataTable() {
            this.TableName = "MimItemDataTable";
            // The column objects must exist before InitClass adds them, and both steps must finish
            // before the next lines use m_Item as the primary key.
            this.InitializeComponent();
            this.InitClass();
			// Making ITEM the primary key is what lets FindByItem call Rows.Find; without it Find
			// has no key to search on.
			global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
			pkColumns[0] = this.m_Item;
			this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        ///Initialize a MimItemDataTable class with the same schema as the provided DataTable.
        ///</summary>
        internal MimItemDataTable(global::System.Data.DataTable table) {
            // Copies only table-level settings and adds no columns, so the column fields stay null
            // until InitVars is called once the named columns exist. The source table must belong
            // to a DataSet, because table.DataSet is dereferenced on the next lines.
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only when they differ from the
            // containing DataSet's values; otherwise the new table keeps its own settings for
            // them.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string names rather than by reference, so two equal
            // cultures count as the same.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied whether or not they differ from the DataSet's
            // values.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        /// <summary>
        ///Gets the row at the specified index.
        ///</summary>
        public ItemRow this[int index] {
            get {
                // An index outside 0..Count-1 throws from Rows. The cast holds because
                // NewRowFromBuilder makes every row an ItemRow.
                return ((ItemRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Gets the ITEM column.
        ///</summary>
        internal global::System.Data.DataColumn ITEMColumn {
            get {
                // Internal accessor that ItemRow uses for every read and write of the key column.
                return this.m_Item;
            }
        }
        
        /// <summary>
        ///Gets the ITEMSEQ column.
        ///</summary>
        internal global::System.Data.DataColumn ITEMSEQColumn {
            get {
                return this.m_Itemseq;
            }
        }
        
        /// <summary>
        ///Gets the DESC column.
        ///</summary>
        internal global::System.Data.DataColumn DESCColumn {
            get {
                return this.m_Desc;
            }
        }
        
        /// <summary>
        ///Gets the UNIT column.
        ///</summary>
        internal global::System.Data.DataColumn UNITColumn {
            get {
                return this.m_Unit;
            }
        }
        
        /// <summary>
        ///Gets the CREW column.
        ///</summary>
        internal global::System.Data.DataColumn CREWColumn {
            get {
                return this.m_Crew;
            }
        }
        
        /// <summary>
        ///Gets the FORMULA column.
        ///</summary>
        internal global::System.Data.DataColumn FORMULAColumn {
            get {
                return this.m_Formula;
            }
        }
        
        /// <summary>
        ///Gets the LABCNT column.
        ///</summary>
        internal global::System.Data.DataColumn LABCNTColumn {
            get {
                return this.m_Labcnt;
            }
        }
        
        /// <summary>
        ///Gets the EQPCNT column.
        ///</summary>
        internal global::System.Data.DataColumn EQPCNTColumn {
            get {
                return this.m_Eqpcnt;
            }
        }
        
        /// <summary>
        ///Gets the CF column.
        ///</summary>
        internal global::System.Data.DataColumn CFColumn {
            get {
                return this.m_Cf;
            }
        }
        
        /// <summary>
        ///Gets the LPRICE column.
        ///</summary>
        internal global::System.Data.DataColumn LPRICEColumn {
            get {
                return this.m_Lprice;
            }
        }
        
        /// <summary>
        ///Gets the MPRICE column.
        ///</summary>
        internal global::System.Data.DataColumn MPRICEColumn {
            get {
                return this.m_Mprice;
            }
        }
        
        /// <summary>
        ///Gets the EPRICE column.
        ///</summary>
        internal global::System.Data.DataColumn EPRICEColumn {
            get {
                return this.m_Eprice;
            }
        }
        
        /// <summary>
        ///Gets the OPRICE column.
        ///</summary>
        internal global::System.Data.DataColumn OPRICEColumn {
            get {
                return this.m_Oprice;
            }
        }
        
        /// <summary>
        ///Gets the OVRHEAD column.
        ///</summary>
        internal global::System.Data.DataColumn OVRHEADColumn {
            get {
                return this.m_Ovrhead;
            }
        }
        
        /// <summary>
        ///Gets the WINCREW column.
        ///</summary>
        internal global::System.Data.DataColumn WINCREWColumn {
            get {
                return this.m_Wincrew;
            }
        }
        
        /// <summary>
        ///Gets the OLDITEM column.
        ///</summary>
        internal global::System.Data.DataColumn OLDITEMColumn {
            get {
                return this.m_Olditem;
            }
        }
        
        /// <summary>
        ///Gets the Count of items in the table.
        ///</summary>
        public int Count {
            get {
                // Counts every entry in Rows, so rows that are deleted but whose deletion is not
                // yet accepted are still included.
                return this.Rows.Count;
            }
        }
        #region IPervasiveRecord Members

        /// <summary>
        /// Gets the record type.
        /// </summary>
        public TsioRecordType RecordType {
            get {
                // Constant for every instance, regardless of the rows the table holds.
                return TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Gets the record number.
        /// </summary>
        public short RecordNumber {
            get {
                // Fixed record number, the same for every instance.
                return 2;
            }
        }

        /// <summary>
        /// Gets the file type.
        /// </summary>
        public DataFileType FileType
        {
            // Every instance reports the same data file type.
            get { return DataFileType.MiWinMeansData; }
        }


        #endregion

        #region Initialize Class Components
        /// <summary>
        /// Builds the sixteen column objects with their names and CLR types, no expression and
        /// element mapping, but does not attach them to the table. Their names must match the
        /// lookups in InitVars.
        /// </summary>
        private void InitializeComponent() {
            this.m_Item = new global::System.Data.DataColumn("ITEM", typeof(string), null, System.Data.MappingType.Element);
            this.m_Itemseq = new global::System.Data.DataColumn("ITEMSEQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Desc = new global::System.Data.DataColumn("DESC", typeof(string), null, System.Data.MappingType.Element);
            this.m_Unit = new global::System.Data.DataColumn("UNIT", typeof(string), null, System.Data.MappingType.Element);
            this.m_Crew = new global::System.Data.DataColumn("CREW", typeof(string), null, System.Data.MappingType.Element);
            this.m_Formula = new global::System.Data.DataColumn("FORMULA", typeof(string), null, System.Data.MappingType.Element);
            this.m_Labcnt = new global::System.Data.DataColumn("LABCNT", typeof(double), null, System.Data.MappingType.Element);
            this.m_Eqpcnt = new global::System.Data.DataColumn("EQPCNT", typeof(double), null, System.Data.MappingType.Element);
            this.m_Cf = new global::System.Data.DataColumn("CF", typeof(double), null, System.Data.MappingType.Element);
            this.m_Lprice = new global::System.Data.DataColumn("LPRICE", typeof(double), null, System.Data.MappingType.Element);
            this.m_Mprice = new global::System.Data.DataColumn("MPRICE", typeof(double), null, System.Data.MappingType.Element);
            this.m_Eprice = new global::System.Data.DataColumn("EPRICE", typeof(double), null, System.Data.MappingType.Element);
            this.m_Oprice = new global::System.Data.DataColumn("OPRICE", typeof(double), null, System.Data.MappingType.Element);
            this.m_Ovrhead = new global::System.Data.DataColumn("OVRHEAD", typeof(double), null, System.Data.MappingType.Element);
            this.m_Wincrew = new global::System.Data.DataColumn("WINCREW", typeof(string), null, System.Data.MappingType.Element);
            this.m_Olditem = new global::System.Data.DataColumn("OLDITEM", typeof(string), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            // Columns are added in this order, which fixes their ordinals from 0 for ITEM through
            // 15 for OLDITEM.
            this.Columns.Add(this.m_Item);
			// Named unique constraint on ITEM, passed false so it is not marked as the primary key
			// here. The constructor sets the primary key afterwards.
			this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Item}, false));
            // ITEM rejects DBNull and duplicate values, and a string longer than 12 characters is
            // rejected when it is assigned.
            this.m_Item.AllowDBNull = false;
            this.m_Item.Unique = true;
            this.m_Item.MaxLength = 12;
            this.Columns.Add(this.m_Itemseq);
            this.m_Itemseq.AllowDBNull = true;
            this.m_Itemseq.Unique = false;
            // New rows start with ITEMSEQ set to 0, so the Itemseq getter does not throw on a
            // fresh row.
            this.m_Itemseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Desc);
            this.m_Desc.AllowDBNull = true;
            this.m_Desc.Unique = false;
            // DESC has a length limit but no default, so it is DBNull on a new row.
            this.m_Desc.MaxLength = 255;
            this.Columns.Add(this.m_Unit);
            this.m_Unit.AllowDBNull = true;
            this.m_Unit.Unique = false;
            // UNIT allows at most 4 characters; a longer value is rejected when assigned.
            this.m_Unit.MaxLength = 4;
            this.Columns.Add(this.m_Crew);
            this.m_Crew.AllowDBNull = true;
            this.m_Crew.Unique = false;
            // CREW allows at most 10 characters.
            this.m_Crew.MaxLength = 10;
            this.Columns.Add(this.m_Formula);
            this.m_Formula.AllowDBNull = true;
            this.m_Formula.Unique = false;
            // FORMULA allows at most 20 characters.
            this.m_Formula.MaxLength = 20;
            this.Columns.Add(this.m_Labcnt);
            this.m_Labcnt.AllowDBNull = true;
            this.m_Labcnt.Unique = false;
            // Each double column from LABCNT through OVRHEAD defaults to 0, so its getter returns
            // 0.0 on a fresh row.
            this.m_Labcnt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Eqpcnt);
            this.m_Eqpcnt.AllowDBNull = true;
            this.m_Eqpcnt.Unique = false;
            this.m_Eqpcnt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Cf);
            this.m_Cf.AllowDBNull = true;
            this.m_Cf.Unique = false;
            this.m_Cf.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Lprice);
            this.m_Lprice.AllowDBNull = true;
            this.m_Lprice.Unique = false;
            this.m_Lprice.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Mprice);
            this.m_Mprice.AllowDBNull = true;
            this.m_Mprice.Unique = false;
            this.m_Mprice.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Eprice);
            this.m_Eprice.AllowDBNull = true;
            this.m_Eprice.Unique = false;
            this.m_Eprice.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Oprice);
            this.m_Oprice.AllowDBNull = true;
            this.m_Oprice.Unique = false;
            this.m_Oprice.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Ovrhead);
            this.m_Ovrhead.AllowDBNull = true;
            this.m_Ovrhead.Unique = false;
            this.m_Ovrhead.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Wincrew);
            this.m_Wincrew.AllowDBNull = true;
            this.m_Wincrew.Unique = false;
            // WINCREW allows at most 10 characters and has no default.
            this.m_Wincrew.MaxLength = 10;
            this.Columns.Add(this.m_Olditem);
            this.m_Olditem.AllowDBNull = true;
            this.m_Olditem.Unique = false;
            // OLDITEM has the same 12-character limit as ITEM but is neither unique nor required.
            this.m_Olditem.MaxLength = 12;
        }
        #endregion
        #region InitVars
        ///<summary>
        ///Initializes column variables
        ///</summary>
        internal void InitVars() {
            // Rebinds each field to the column with that name in this table's Columns. A name that
            // is not present yields null, and the matching ItemRow property then fails when it is
            // used.
            this.m_Item = base.Columns["ITEM"];
            this.m_Itemseq = base.Columns["ITEMSEQ"];
            this.m_Desc = base.Columns["DESC"];
            this.m_Unit = base.Columns["UNIT"];
            this.m_Crew = base.Columns["CREW"];
            this.m_Formula = base.Columns["FORMULA"];
            this.m_Labcnt = base.Columns["LABCNT"];
            this.m_Eqpcnt = base.Columns["EQPCNT"];
            this.m_Cf = base.Columns["CF"];
            this.m_Lprice = base.Columns["LPRICE"];
            this.m_Mprice = base.Columns["MPRICE"];
            this.m_Eprice = base.Columns["EPRICE"];
            this.m_Oprice = base.Columns["OPRICE"];
            this.m_Ovrhead = base.Columns["OVRHEAD"];
            this.m_Wincrew = base.Columns["WINCREW"];
            this.m_Olditem = base.Columns["OLDITEM"];
        }
        #endregion

        /// <summary>
        /// Creates an instance of the xml data container.
        /// </summary>
        /// <returns></returns>
        protected override global::System.Data.DataTable CreateInstance()
        {
            // The base Clone and Copy call this to get a table of the same type, which is why the
            // cast in Clone succeeds.
            return new MimItemDataTable();
        }

        /// <summary>
        /// enables foreached statements for this object.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates the base row collection; each element is an ItemRow, so a foreach
            // variable can be typed as ItemRow.
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Clones the values of the tables to a new instance of the type.
        /// </summary>
        /// <returns></returns>
        public override global::System.Data.DataTable Clone()
        {
            // base.Clone returns a schema copy with no rows, created through CreateInstance.
            MimItemDataTable newTable = ((MimItemDataTable)(base.Clone()));
            // Re-reads each column field from the clone's own Columns by name, so the clone's rows
            // address the clone's columns and not this table's.
            newTable.InitVars();
            return newTable;
        }

        /// <summary>
        /// Notifies listeners the data row changed. 
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
        {
            // Base RowChanged handlers run first. The cast to ItemRow is valid because
            // NewRowFromBuilder creates every row.
            base.OnRowChanged(e);
            if ((this.ItemRowChanged != null))
            {
                this.ItemRowChanged(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Notifies listeners the data row is changing.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
        {
            // Base handlers run first. An exception thrown by an ItemRowChanging subscriber
            // propagates to the code that started the change.
            base.OnRowChanging(e);
            if ((this.ItemRowChanging != null))
            {
                this.ItemRowChanging(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Notifies listeners the data row is deleted.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
        {
            // Same ordering as the other overrides: base notification first, then the typed event
            // if it has subscribers.
            base.OnRowDeleted(e);
            if ((this.ItemRowDeleted != null))
            {
                this.ItemRowDeleted(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Notifies listeners the data row is being deleted.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
        {
            // The typed deleting event fires after the base notification and before the row's
            // state becomes Deleted.
            base.OnRowDeleting(e);
            if ((this.ItemRowDeleting != null))
            {
                this.ItemRowDeleting(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// creates a new uninitialized instance of the DataContainer supported by a Record.
        /// </summary>
        public ItemRow NewItemRow()
        {
            // The returned row is detached and not in Rows. Its ITEM is DBNull until set, and
            // adding it without a key fails because ITEM rejects DBNull.
            return ((ItemRow)(this.NewRow()));
        }

        /// <summary>
        /// Creates and adds a new instance of the data container reffering to the item to the Collection.
        /// </summary>
        public ItemRow AddItemRow(string item)
        {
            // The key is set before the row joins Rows so the non-null rule is met. A key already
            // present violates the unique constraint, so the row is not added.
            ItemRow rowItemRow = ((ItemRow)(this.NewRow()));
            rowItemRow.Item = item;
            // Adding an attached row raises the changing and changed events with the Add action.
            this.Rows.Add(rowItemRow);
            return rowItemRow;
        }

        /// <summary>
        /// Converts DataRow to the DataContainer.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            // Every row created through NewRow comes through here, which is the basis for all the
            // ItemRow casts in this class.
            return new ItemRow(builder);
        }

        /// <summary>
        /// Exposes the object's row type.
        /// </summary>
        protected override global::System.Type GetRowType()
        {
            // Tells the base table which row type to expect, matching the type that
            // NewRowFromBuilder builds.
            return typeof(ItemRow);
        }

        /// <summary>
        /// adds an existing Item data container to the collection.
        /// </summary>
        public void AddItemRow(ItemRow row)
        {
            // The row should come from NewItemRow on this table; a row that already belongs to a
            // table cannot be added.
            this.Rows.Add(row);
        }

        /// <summary>
        /// Removes an item from the collection.
        /// </summary>
        public void RemoveItemRow(ItemRow row)
        {
            // Removes the row from Rows outright rather than marking it Deleted, so Count drops at
            // once and no pending deletion remains.
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Finds a data container supported by a Record in the Collection of Records for the object.
        /// </summary>
        public ItemRow FindByItem(string item) {
            // Searches by the primary key set in the default constructor and returns null when no
            // row has this key. A table made by the internal copy constructor has no primary key
            // of its own.
            return ((ItemRow)(this.Rows.Find(new object[] {
                        item})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, cast once, through which every property reaches its column.
            /// </summary>
            private MimItemDataTable tableMimItemDataTable;
            
            internal ItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder always comes from this table's NewRowFromBuilder, so Table is a
                // MimItemDataTable and the cast holds.
                this.tableMimItemDataTable = ((Sage.EstBusinessObjects.Mim.MimItemDataTable)(this.Table));
            }
            
            public string Item {
                get {
                    try {
                        // Casting DBNull to string throws InvalidCastException, which is rethrown
                        // as StrongTypingException. This happens on a new row whose key has not
                        // yet been set.
                        return ((string)(this[this.tableMimItemDataTable.ITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEMColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // On a row already in the table, each assignment raises the row change events,
                    // so ItemRowChanging and ItemRowChanged fire once per assigned field.
                    this[this.tableMimItemDataTable.ITEMColumn] = value;
                }
            }
            
            public uint Itemseq {
                get {
                    try {
                        // The boxed value must be a uint for this cast; ITEMSEQ defaults to 0, so
                        // it throws only after SetItemseqNull or an explicit DBNull.
                        return ((uint)(this[this.tableMimItemDataTable.ITEMSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEMSEQColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.ITEMSEQColumn] = value;
                }
            }
            
            public string Desc {
                get {
                    try {
                        // DESC has no default, so this throws on any row where it was never
                        // assigned; check IsDescNull first.
                        return ((string)(this[this.tableMimItemDataTable.DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.DESCColumn] = value;
                }
            }
            
            public string Unit {
                get {
                    try {
                        // Throws StrongTypingException while UNIT is DBNull, which is its state on
                        // every new row.
                        return ((string)(this[this.tableMimItemDataTable.UNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UNITColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.UNITColumn] = value;
                }
            }
            
            public string Crew {
                get {
                    try {
                        // Same DBNull rule as the other string columns: test IsCrewNull before
                        // reading.
                        return ((string)(this[this.tableMimItemDataTable.CREWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREWColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.CREWColumn] = value;
                }
            }
            
            public string Formula {
                get {
                    try {
                        // FORMULA is DBNull on new rows, so this getter throws until a value is
                        // assigned.
                        return ((string)(this[this.tableMimItemDataTable.FORMULAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FORMULAColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.FORMULAColumn] = value;
                }
            }
            
            public double Labcnt {
                get {
                    try {
                        // LABCNT defaults to 0.0, so this getter throws only after SetLabcntNull.
                        return ((double)(this[this.tableMimItemDataTable.LABCNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LABCNTColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.LABCNTColumn] = value;
                }
            }
            
            public double Eqpcnt {
                get {
                    try {
                        // Reads 0.0 on a fresh row because of the column default.
                        return ((double)(this[this.tableMimItemDataTable.EQPCNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EQPCNTColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.EQPCNTColumn] = value;
                }
            }
            
            public double Cf {
                get {
                    try {
                        // Reads 0.0 on a fresh row; throws StrongTypingException only once
                        // SetCfNull has stored DBNull.
                        return ((double)(this[this.tableMimItemDataTable.CFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CFColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.CFColumn] = value;
                }
            }
            
            public double Lprice {
                get {
                    try {
                        // Like the other price columns, this relies on the 0 default and throws
                        // only after an explicit null.
                        return ((double)(this[this.tableMimItemDataTable.LPRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LPRICEColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.LPRICEColumn] = value;
                }
            }
            
            public double Mprice {
                get {
                    try {
                        // Throws only after SetMpriceNull or a direct DBNull assignment.
                        return ((double)(this[this.tableMimItemDataTable.MPRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MPRICEColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.MPRICEColumn] = value;
                }
            }
            
            public double Eprice {
                get {
                    try {
                        // Throws only after SetEpriceNull or a direct DBNull assignment.
                        return ((double)(this[this.tableMimItemDataTable.EPRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EPRICEColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.EPRICEColumn] = value;
                }
            }
            
            public double Oprice {
                get {
                    try {
                        // Throws only after SetOpriceNull or a direct DBNull assignment.
                        return ((double)(this[this.tableMimItemDataTable.OPRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OPRICEColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.OPRICEColumn] = value;
                }
            }
            
            public double Ovrhead {
                get {
                    try {
                        // Throws only after SetOvrheadNull or a direct DBNull assignment.
                        return ((double)(this[this.tableMimItemDataTable.OVRHEADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OVRHEADColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.OVRHEADColumn] = value;
                }
            }
            
            public string Wincrew {
                get {
                    try {
                        // WINCREW has no default, so it is DBNull on new rows and this getter
                        // throws until it is set.
                        return ((string)(this[this.tableMimItemDataTable.WINCREWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WINCREWColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.WINCREWColumn] = value;
                }
            }
            
            public string Olditem {
                get {
                    try {
                        // OLDITEM has no default and may stay DBNull; test IsOlditemNull before
                        // reading.
                        return ((string)(this[this.tableMimItemDataTable.OLDITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OLDITEMColumn\' in table \'tableMimItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimItemDataTable.OLDITEMColumn] = value;
                }
            }
            
            /// <summary>
            /// Lets callers test for DBNull before reading Itemseq, which would otherwise throw.
            /// ITEM has no such pair because it rejects DBNull.
            /// </summary>
            public bool IsItemseqNull() {
                return this.IsNull(this.tableMimItemDataTable.ITEMSEQColumn);
            }
            
            public void SetItemseqNull() {
                // Stores DBNull in ITEMSEQ. From then on the Itemseq getter throws until a value
                // is assigned again.
                this[this.tableMimItemDataTable.ITEMSEQColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDescNull() {
                // The safe check to make before reading Desc, since DESC starts as DBNull.
                return this.IsNull(this.tableMimItemDataTable.DESCColumn);
            }
            
            public void SetDescNull() {
                // Clears DESC back to DBNull; on an attached row this raises the change events
                // like any other assignment.
                this[this.tableMimItemDataTable.DESCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnitNull() {
                return this.IsNull(this.tableMimItemDataTable.UNITColumn);
            }
            
            public void SetUnitNull() {
                this[this.tableMimItemDataTable.UNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCrewNull() {
                return this.IsNull(this.tableMimItemDataTable.CREWColumn);
            }
            
            public void SetCrewNull() {
                this[this.tableMimItemDataTable.CREWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFormulaNull() {
                return this.IsNull(this.tableMimItemDataTable.FORMULAColumn);
            }
            
            public void SetFormulaNull() {
                this[this.tableMimItemDataTable.FORMULAColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLabcntNull() {
                // Checks whether LABCNT holds DBNull; this is true only after an explicit null,
                // because the column defaults to 0.
                return this.IsNull(this.tableMimItemDataTable.LABCNTColumn);
            }
            
            public void SetLabcntNull() {
                this[this.tableMimItemDataTable.LABCNTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEqpcntNull() {
                return this.IsNull(this.tableMimItemDataTable.EQPCNTColumn);
            }
            
            public void SetEqpcntNull() {
                this[this.tableMimItemDataTable.EQPCNTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCfNull() {
                return this.IsNull(this.tableMimItemDataTable.CFColumn);
            }
            
            public void SetCfNull() {
                this[this.tableMimItemDataTable.CFColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLpriceNull() {
                return this.IsNull(this.tableMimItemDataTable.LPRICEColumn);
            }
            
            public void SetLpriceNull() {
                this[this.tableMimItemDataTable.LPRICEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMpriceNull() {
                return this.IsNull(this.tableMimItemDataTable.MPRICEColumn);
            }
            
            public void SetMpriceNull() {
                this[this.tableMimItemDataTable.MPRICEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEpriceNull() {
                return this.IsNull(this.tableMimItemDataTable.EPRICEColumn);
            }
            
            public void SetEpriceNull() {
                this[this.tableMimItemDataTable.EPRICEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOpriceNull() {
                return this.IsNull(this.tableMimItemDataTable.OPRICEColumn);
            }
            
            public void SetOpriceNull() {
                this[this.tableMimItemDataTable.OPRICEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOvrheadNull() {
                return this.IsNull(this.tableMimItemDataTable.OVRHEADColumn);
            }
            
            public void SetOvrheadNull() {
                this[this.tableMimItemDataTable.OVRHEADColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWincrewNull() {
                return this.IsNull(this.tableMimItemDataTable.WINCREWColumn);
            }
            
            public void SetWincrewNull() {
                this[this.tableMimItemDataTable.WINCREWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOlditemNull() {
                return this.IsNull(this.tableMimItemDataTable.OLDITEMColumn);
            }
            
            public void SetOlditemNull() {
                // OLDITEM accepts DBNull, so clearing it never breaks a constraint.
                this[this.tableMimItemDataTable.OLDITEMColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ItemRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Set only in the constructor, so a handler sees the same row for the whole event.
            /// </summary>
            private ItemRow eventRow;
            
            /// <summary>
            /// The action passed on from the base event arguments, for example Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the four row-event overrides from the base arguments, with the row already
            /// cast to ItemRow.
            /// </summary>
            public ItemRowChangeEvent(ItemRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ItemRow Row {
                get {
                    // For the deleted event the row is already marked Deleted, so reading its
                    // current values then throws.
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    // Lets one handler attached to several events tell an added row from a changed
                    // one.
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Handles row change events of the table.
        ///</summary>
        public delegate void ItemRowChangeEventHandler(object sender, ItemRowChangeEvent e);
    }
}
