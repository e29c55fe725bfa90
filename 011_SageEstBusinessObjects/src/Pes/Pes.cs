/*
 * Defines two typed ADO.NET tables that each serve as an in-memory record set for a Pervasive data
 * file through IPervasiveRecord. PesStorageDataTable holds eight columns keyed jointly by PARENT,
 * NAME and NAMEX, while PeiItemSerialDataTable holds three nullable string columns and no key.
 * Each table creates its columns in InitializeComponent and adds them with their rules in
 * InitClass. It overrides NewRowFromBuilder so every row it makes is its nested typed row class,
 * whose properties reach cells through the table's cached column fields. DataTable row events are
 * re-raised as typed events, Clone rebinds the column fields through InitVars, and both tables
 * force case-sensitive comparison.
 */
#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pes {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PesStorageDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Backing delegate for StorageRowChanged; it stays null while nobody subscribes, and
        /// OnRowChanged checks for that before raising.
        /// </summary>
        private StorageRowChangeEventHandler storageRowChanged;
        
        /// <summary>
        /// Backing delegate for StorageRowChanging, raised from OnRowChanging while the change is
        /// still pending.
        /// </summary>
        private StorageRowChangeEventHandler storageRowChanging;
        
        /// <summary>
        /// Backing delegate for StorageRowDeleted, raised from OnRowDeleted after a row has been
        /// deleted.
        /// </summary>
        private StorageRowChangeEventHandler storageRowDeleted;
        
        /// <summary>
        /// Backing delegate for StorageRowDeleting, raised from OnRowDeleting before a row is
        /// deleted.
        /// </summary>
        private StorageRowChangeEventHandler storageRowDeleting;
        
        /// <summary>
        /// The column fields are created in InitializeComponent or rebound by name in InitVars.
        /// StorageRow reads them through the internal Column properties, so they must be non-null
        /// before any typed row property is used.
        /// </summary>
        private global::System.Data.DataColumn m_Parent;
        
        private global::System.Data.DataColumn m_Name;
        
        private global::System.Data.DataColumn m_Namex;
        
        private global::System.Data.DataColumn m_Storage;
        
        private global::System.Data.DataColumn m_Ssseq;
        
        private global::System.Data.DataColumn m_Isnamed;
        
        private global::System.Data.DataColumn m_Type;
        
        private global::System.Data.DataColumn m_Size;

        /// <summary>
        /// Handler signature shared by the four typed row events; the argument carries the affected
        /// StorageRow and its DataRowAction.
        /// </summary>
        public delegate void StorageRowChangeEventHandler(object sender, StorageRowChangeEvent e);
        
        public event StorageRowChangeEventHandler StorageRowChanged {
            // Synchronized accessors lock the instance while combining, so two threads subscribing
            // at once cannot lose a handler.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.storageRowChanged = ((StorageRowChangeEventHandler)(global::System.Delegate.Combine(this.storageRowChanged, value)));
            }
            // Delegate.Remove of a handler that was never added leaves the invocation list
            // unchanged instead of throwing.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.storageRowChanged = ((StorageRowChangeEventHandler)(global::System.Delegate.Remove(this.storageRowChanged, value)));
            }
        }

        public event StorageRowChangeEventHandler StorageRowChanging {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.storageRowChanging = ((StorageRowChangeEventHandler)(global::System.Delegate.Combine(this.storageRowChanging, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.storageRowChanging = ((StorageRowChangeEventHandler)(global::System.Delegate.Remove(this.storageRowChanging, value)));
            }
        }
        
        public event StorageRowChangeEventHandler StorageRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.storageRowDeleted = ((StorageRowChangeEventHandler)(global::System.Delegate.Combine(this.storageRowDeleted, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.storageRowDeleted = ((StorageRowChangeEventHandler)(global::System.Delegate.Remove(this.storageRowDeleted, value)));
            }
        }

        public event StorageRowChangeEventHandler StorageRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.storageRowDeleting = ((StorageRowChangeEventHandler)(global::System.Delegate.Combine(this.storageRowDeleting, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.storageRowDeleting = ((StorageRowChangeEventHandler)(global::System.Delegate.Remove(this.storageRowDeleting, value)));
            }
        }

        /// <summary>
        /// Order matters here. InitializeComponent builds the column objects and InitClass adds
        /// them to Columns, and only then can PrimaryKey refer to them, because a key column must
        /// already belong to the table.
        /// </summary>
        public PesStorageDataTable() : 
                base("PesStorageDataTable") {
            this.InitializeComponent();
            this.InitClass();
            // Rows.Find and FindByParentNameNamex take their values in this key order: PARENT,
            // NAME, NAMEX. Adding a row whose three values all equal an existing row's throws
            // ConstraintException.
            global::System.Data.DataColumn[] parentKeyColumns = new global::System.Data.DataColumn[3];
            parentKeyColumns[0] = this.m_Parent;
            parentKeyColumns[1] = this.m_Name;
            parentKeyColumns[2] = this.m_Namex;
            this.PrimaryKey = parentKeyColumns;
            // Set last so string key parts compare case-sensitively. With the same PARENT and
            // NAMEX, the NAME values "abc" and "ABC" are different keys.
            CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies table-level settings from a table that belongs to a DataSet; if table.DataSet is
        /// null, the comparisons throw. Case sensitivity, locale and namespace are copied only
        /// where they differ from the DataSet's own. No columns are created, so the column fields
        /// stay null until InitVars binds them.
        /// </summary>
        internal PesStorageDataTable(global::System.Data.DataTable table) {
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
            // Overrides whatever CaseSensitive value was copied above, so the resulting table is
            // always case-sensitive.
            CaseSensitive = true;
        }

        /// <summary>
        /// Typed view of Rows. An index outside 0 to Count-1 throws from the Rows indexer rather
        /// than returning null.
        /// </summary>
        public StorageRow this[int index] {
            get {
                return ((StorageRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Internal column accessors let StorageRow read and write cells without looking columns up
        /// by name on each access.
        /// </summary>
        internal global::System.Data.DataColumn PARENTColumn {
            get {
                return this.m_Parent;
            }
        }
        
        internal global::System.Data.DataColumn NAMEColumn {
            get {
                return this.m_Name;
            }
        }
        
        internal global::System.Data.DataColumn NAMEXColumn {
            get {
                return this.m_Namex;
            }
        }
        
        internal global::System.Data.DataColumn STORAGEColumn {
            get {
                return this.m_Storage;
            }
        }
        
        internal global::System.Data.DataColumn SSSEQColumn {
            get {
                return this.m_Ssseq;
            }
        }
        
        internal global::System.Data.DataColumn ISNAMEDColumn {
            get {
                return this.m_Isnamed;
            }
        }
        
        internal global::System.Data.DataColumn TYPEColumn {
            get {
                return this.m_Type;
            }
        }
        
        internal global::System.Data.DataColumn SIZEColumn {
            get {
                return this.m_Size;
            }
        }

        /// <summary>
        /// Same value as Rows.Count, which includes rows marked Deleted that have not yet left the
        /// collection.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// The IPervasiveRecord members below are constants: every instance reports the same record
        /// type, record number 16 and file type, whatever rows it holds.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber {
            get { return 16; }
        }
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinStandards; }
        }

        /// <summary>
        /// Only constructs the eight columns with their CLR types. None joins the table until
        /// InitClass adds it. PARENT, STORAGE and SIZE are uint, so assigned values must convert to
        /// uint.
        /// </summary>
        private void InitializeComponent() {
            this.m_Parent = new global::System.Data.DataColumn("PARENT", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Name = new global::System.Data.DataColumn("NAME", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Namex = new global::System.Data.DataColumn("NAMEX", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Storage = new global::System.Data.DataColumn("STORAGE", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Ssseq = new global::System.Data.DataColumn("SSSEQ", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Isnamed = new global::System.Data.DataColumn("ISNAMED", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Type = new global::System.Data.DataColumn("TYPE", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Size = new global::System.Data.DataColumn("SIZE", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// Adds each column and then sets its null, default and length rules. Each constraint is
        /// added right after its column joins Columns, because a constraint can only cover columns
        /// already in the table.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Parent);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Parent}, false));
            // PARENT rejects DBNull but defaults to 0, so a fresh row from NewRow already
            // satisfies it.
            this.m_Parent.AllowDBNull = false;
            this.m_Parent.Unique = false;
            this.m_Parent.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Name);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.m_Name}, false));
            // NAME rejects DBNull and has no default, so a row needs a NAME before Rows.Add, or
            // the add throws NoNullAllowedException. Strings longer than 32 characters are
            // rejected when assigned.
            this.m_Name.AllowDBNull = false;
            this.m_Name.Unique = false;
            this.m_Name.MaxLength = 32;
            this.Columns.Add(this.m_Namex);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset3Key3", new global::System.Data.DataColumn[] {
                            this.m_Namex}, false));
            this.m_Namex.AllowDBNull = false;
            this.m_Namex.Unique = false;
            // NAMEX follows the same rules as NAME, with a 68-character limit.
            this.m_Namex.MaxLength = 68;
            this.Columns.Add(this.m_Storage);
            // The remaining five columns accept DBNull. The defaults set below are what a new row
            // holds until it is assigned.
            this.m_Storage.AllowDBNull = true;
            this.m_Storage.Unique = false;
            this.m_Storage.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Ssseq);
            this.m_Ssseq.AllowDBNull = true;
            this.m_Ssseq.Unique = false;
            // SSSEQ has no default, so it starts as DBNull. Strings over 10 characters are
            // rejected on assignment.
            this.m_Ssseq.MaxLength = 10;
            this.Columns.Add(this.m_Isnamed);
            this.m_Isnamed.AllowDBNull = true;
            this.m_Isnamed.Unique = false;
            this.m_Isnamed.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Type);
            this.m_Type.AllowDBNull = true;
            this.m_Type.Unique = false;
            this.m_Type.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Size);
            this.m_Size.AllowDBNull = true;
            this.m_Size.Unique = false;
            this.m_Size.DefaultValue = ((uint)(0));
        }

        /// <summary>
        /// Rebinds each field to the column of that name in Columns; a name that is absent leaves
        /// its field null. Clone calls this so the copy's fields point at the copy's own columns.
        /// </summary>
        internal void InitVars() {
            this.m_Parent = base.Columns["PARENT"];
            this.m_Name = base.Columns["NAME"];
            this.m_Namex = base.Columns["NAMEX"];
            this.m_Storage = base.Columns["STORAGE"];
            this.m_Ssseq = base.Columns["SSSEQ"];
            this.m_Isnamed = base.Columns["ISNAMED"];
            this.m_Type = base.Columns["TYPE"];
            this.m_Size = base.Columns["SIZE"];
        }

        /// <summary>
        /// DataTable.Clone and Copy call this to make the new empty table, so their results are
        /// PesStorageDataTable rather than a plain DataTable.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PesStorageDataTable();
        }
        
        /// <summary>
        /// Enumerates Rows as plain objects. A foreach with a StorageRow loop variable casts each
        /// one, which succeeds because NewRowFromBuilder makes every row a StorageRow.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// base.Clone copies the schema, without rows, into a table made by CreateInstance.
        /// InitVars then points the copy's fields at the copy's columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PesStorageDataTable cln = ((PesStorageDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// DataTable calls this on every NewRow, so each row in this table is a StorageRow. The
        /// casts in the indexer, in NewStorageRow and in the event methods rely on this.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new StorageRow(builder);
        }
        
        /// <summary>
        /// Reports to DataTable the same row type that NewRowFromBuilder creates.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(StorageRow);
        }

        /// <summary>
        /// The base call runs first, so plain RowChanged subscribers run before typed ones. The
        /// typed event is raised only when a handler is attached, with the row cast to StorageRow
        /// and the action passed through unchanged.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.storageRowChanged != null)) {
                this.storageRowChanged(this, new StorageRowChangeEvent(((StorageRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised while the change is still pending, so handlers see the proposed action before it
        /// is stored.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.storageRowChanging != null)) {
                this.storageRowChanging(this, new StorageRowChangeEvent(((StorageRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after the delete. A row that was Unchanged or Modified is now in the Deleted
        /// state, and its current values are no longer readable through the typed properties.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.storageRowDeleted != null)) {
                this.storageRowDeleted(this, new StorageRowChangeEvent(((StorageRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before the delete, while the row's current values can still be read.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.storageRowDeleting != null)) {
                this.storageRowDeleting(this, new StorageRowChangeEvent(((StorageRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Returns a detached row holding the column defaults. It joins the table only through
        /// AddStorageRow or Rows.Add.
        /// </summary>
        public StorageRow NewStorageRow() {
            return ((StorageRow)(this.NewRow()));
        }

        /// <summary>
        /// Sets only the three key columns; the others keep their defaults, for example STORAGE 0,
        /// ISNAMED false and SSSEQ DBNull. Calling this twice with (1, "A", "B") throws
        /// ConstraintException on the second call.
        /// </summary>
        public StorageRow AddStorageRow(uint parent, string name, string namex) {
            StorageRow rowStorageRow = ((StorageRow)(this.NewRow()));
            rowStorageRow.Parent = parent;
            rowStorageRow.Name = name;
            rowStorageRow.Namex = namex;
            this.Rows.Add(rowStorageRow);
            return rowStorageRow;
        }

        /// <summary>
        /// The row should come from this table's NewRow and not already be in Rows. Rows.Add
        /// enforces the non-null key columns and the key itself.
        /// </summary>
        public void AddStorageRow(StorageRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Takes the row out of the collection outright rather than marking it Deleted, so the
        /// table keeps no deleted row for change tracking.
        /// </summary>
        public void RemoveStorageRow(StorageRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Looks up by primary key, with the values given in PrimaryKey order, and returns null
        /// when no row matches. String parts compare case-sensitively, so "abc" does not find
        /// "ABC".
        /// </summary>
        public StorageRow FindByParentNameNamex(uint parent, string name, string namex) {
            return ((StorageRow)(this.Rows.Find(new object[] {
                        parent,
                        name,
                        namex})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StorageRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached in the constructor as its concrete type, so each property
            /// reaches its typed column without casting Table every time.
            /// </summary>
            private PesStorageDataTable tablePesStorageDataTable;

            internal StorageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesStorageDataTable = ((PesStorageDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each getter casts the stored cell. A DBNull cell fails the cast, and the
            /// InvalidCastException is rethrown as StrongTypingException with the original as inner
            /// exception.
            /// </summary>
            public uint Parent {
                get {
                    try {
                        return ((uint)(this[this.tablePesStorageDataTable.PARENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARENTColumn\' in table \'tablePesStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStorageDataTable.PARENTColumn] = value;
                }
            }
            
            /// <summary>
            /// A row from NewStorageRow holds DBNull in NAME until it is assigned, so reading Name
            /// on such a row throws StrongTypingException.
            /// </summary>
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePesStorageDataTable.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAMEColumn\' in table \'tablePesStorageDataTable\' is DBNull.", e);
                    }
                }
                // Assignment applies the column's rules, so a 33-character name throws, and so
                // does null.
                set {
                    this[this.tablePesStorageDataTable.NAMEColumn] = value;
                }
            }
            
            public string Namex {
                get {
                    try {
                        return ((string)(this[this.tablePesStorageDataTable.NAMEXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAMEXColumn\' in table \'tablePesStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStorageDataTable.NAMEXColumn] = value;
                }
            }
            
            /// <summary>
            /// STORAGE accepts DBNull, so call IsStorageNull before reading once SetStorageNull may
            /// have been used.
            /// </summary>
            public uint Storage {
                get {
                    try {
                        return ((uint)(this[this.tablePesStorageDataTable.STORAGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STORAGEColumn\' in table \'tablePesStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStorageDataTable.STORAGEColumn] = value;
                }
            }
            
            /// <summary>
            /// SSSEQ has no default, so this getter throws on a new row until a value is set or
            /// after SetSsseqNull.
            /// </summary>
            public string Ssseq {
                get {
                    try {
                        return ((string)(this[this.tablePesStorageDataTable.SSSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SSSEQColumn\' in table \'tablePesStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStorageDataTable.SSSEQColumn] = value;
                }
            }
            
            /// <summary>
            /// ISNAMED and TYPE default to false, so a new row reads false. Once SetIsnamedNull or
            /// SetTypeNull has stored DBNull, the getter throws.
            /// </summary>
            public bool Isnamed {
                get {
                    try {
                        return ((bool)(this[this.tablePesStorageDataTable.ISNAMEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISNAMEDColumn\' in table \'tablePesStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStorageDataTable.ISNAMEDColumn] = value;
                }
            }
            
            public bool Type {
                get {
                    try {
                        return ((bool)(this[this.tablePesStorageDataTable.TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TYPEColumn\' in table \'tablePesStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStorageDataTable.TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// SIZE defaults to 0 on a new row and throws only after SetSizeNull has stored DBNull.
            /// </summary>
            public uint Size {
                get {
                    try {
                        return ((uint)(this[this.tablePesStorageDataTable.SIZEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIZEColumn\' in table \'tablePesStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStorageDataTable.SIZEColumn] = value;
                }
            }

            /// <summary>
            /// Null helpers exist only for the five nullable columns. Each Set...Null stores
            /// DBNull, and the matching getter then throws until a value is assigned again.
            /// </summary>
            public bool IsStorageNull() {
                return this.IsNull(this.tablePesStorageDataTable.STORAGEColumn);
            }
            
            public void SetStorageNull() {
                this[this.tablePesStorageDataTable.STORAGEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSsseqNull() {
                return this.IsNull(this.tablePesStorageDataTable.SSSEQColumn);
            }
            
            public void SetSsseqNull() {
                this[this.tablePesStorageDataTable.SSSEQColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsnamedNull() {
                return this.IsNull(this.tablePesStorageDataTable.ISNAMEDColumn);
            }
            
            public void SetIsnamedNull() {
                this[this.tablePesStorageDataTable.ISNAMEDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTypeNull() {
                return this.IsNull(this.tablePesStorageDataTable.TYPEColumn);
            }
            
            public void SetTypeNull() {
                this[this.tablePesStorageDataTable.TYPEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSizeNull() {
                return this.IsNull(this.tablePesStorageDataTable.SIZEColumn);
            }
            
            public void SetSizeNull() {
                this[this.tablePesStorageDataTable.SIZEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event argument pairing the affected row with its action. Both are fixed at construction
        /// and read-only afterwards.
        /// </summary>
        public class StorageRowChangeEvent : global::System.EventArgs {
            
            private StorageRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public StorageRowChangeEvent(StorageRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public StorageRow Row {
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
    }
}

namespace Sage.EstBusinessObjects.Pei {
    

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeiItemSerialDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        

        /// <summary>
        /// Handler signature for the four typed ItemSerial events, carrying the ItemSerialRow and
        /// its DataRowAction.
        /// </summary>
        public delegate void ItemSerialRowChangeEventHandler(object sender, ItemSerialRowChangeEvent e);
        
        /// <summary>
        /// Backing delegate for ItemSerialRowChanged; it is null while unsubscribed, and
        /// OnRowChanged checks that before raising.
        /// </summary>
        private ItemSerialRowChangeEventHandler itemSerialRowChanged;
        
        public event ItemSerialRowChangeEventHandler ItemSerialRowChanged {
            // Synchronized accessors lock the instance while the invocation list is combined or
            // reduced.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.itemSerialRowChanged = ((ItemSerialRowChangeEventHandler)(global::System.Delegate.Combine(this.itemSerialRowChanged, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.itemSerialRowChanged = ((ItemSerialRowChangeEventHandler)(global::System.Delegate.Remove(this.itemSerialRowChanged, value)));
            }
        }
        
        /// <summary>
        /// Backing delegate for ItemSerialRowChanging, raised from OnRowChanging while the change
        /// is pending.
        /// </summary>
        private ItemSerialRowChangeEventHandler itemSerialRowChanging;

        public event ItemSerialRowChangeEventHandler ItemSerialRowChanging {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.itemSerialRowChanging = ((ItemSerialRowChangeEventHandler)(global::System.Delegate.Combine(this.itemSerialRowChanging, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.itemSerialRowChanging = ((ItemSerialRowChangeEventHandler)(global::System.Delegate.Remove(this.itemSerialRowChanging, value)));
            }
        }
        
        /// <summary>
        /// Backing delegate for ItemSerialRowDeleted, raised from OnRowDeleted.
        /// </summary>
        private ItemSerialRowChangeEventHandler itemSerialRowDeleted;

        public event ItemSerialRowChangeEventHandler ItemSerialRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.itemSerialRowDeleted = ((ItemSerialRowChangeEventHandler)(global::System.Delegate.Combine(this.itemSerialRowDeleted, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.itemSerialRowDeleted = ((ItemSerialRowChangeEventHandler)(global::System.Delegate.Remove(this.itemSerialRowDeleted, value)));
            }
        }
        
        /// <summary>
        /// Backing delegate for ItemSerialRowDeleting, raised from OnRowDeleting.
        /// </summary>
        private ItemSerialRowChangeEventHandler itemSerialRowDeleting;

        public event ItemSerialRowChangeEventHandler ItemSerialRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.itemSerialRowDeleting = ((ItemSerialRowChangeEventHandler)(global::System.Delegate.Combine(this.itemSerialRowDeleting, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.itemSerialRowDeleting = ((ItemSerialRowChangeEventHandler)(global::System.Delegate.Remove(this.itemSerialRowDeleting, value)));
            }
        }
        
        /// <summary>
        /// The three column fields are read by ItemSerialRow through the internal Column properties
        /// and rebound by InitVars after Clone.
        /// </summary>
        private global::System.Data.DataColumn m_Serial;
        
        private global::System.Data.DataColumn m_Chgpswd;
        
        private global::System.Data.DataColumn m_Cpyrght;

        /// <summary>
        /// Unlike PesStorageDataTable, no PrimaryKey is set. Identical rows are therefore allowed,
        /// and Rows.Find would throw MissingPrimaryKeyException, so rows are reached by index or
        /// enumeration.
        /// </summary>
        public PeiItemSerialDataTable() : 
                base("PeiItemSerialDataTable") {
            this.InitializeComponent();
            this.InitClass();
            CaseSensitive = true;
        }
        
        /// <summary>
        /// Uses the same copy logic as the storage table: table.DataSet must be non-null, no
        /// columns are created, and the result ends case-sensitive.
        /// </summary>
        internal PeiItemSerialDataTable(global::System.Data.DataTable table) {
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
            CaseSensitive = true;
        }
        
        /// <summary>
        /// Typed view of Rows. An out-of-range index throws from the Rows indexer.
        /// </summary>
        public ItemSerialRow this[int index] {
            get {
                return ((ItemSerialRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn SERIALColumn {
            get {
                return this.m_Serial;
            }
        }
        
        internal global::System.Data.DataColumn CHGPSWDColumn {
            get {
                return this.m_Chgpswd;
            }
        }
        
        internal global::System.Data.DataColumn CPYRGHTColumn {
            get {
                return this.m_Cpyrght;
            }
        }

        /// <summary>
        /// Includes rows marked Deleted that are still in the collection.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        /// <summary>
        /// Fixed record number 1 and the item file type, whatever rows the table holds.
        /// </summary>
        public short RecordNumber {
            get { return 1; }
        }
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinItem; }
        }

        /// <summary>
        /// All three columns are strings, and none is added to the table here.
        /// </summary>
        private void InitializeComponent() {
            this.m_Serial = new global::System.Data.DataColumn("SERIAL", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Chgpswd = new global::System.Data.DataColumn("CHGPSWD", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Cpyrght = new global::System.Data.DataColumn("CPYRGHT", typeof(string), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// Every column accepts DBNull and has no default, so a new row starts with all three cells
        /// DBNull. The limits are 20, 10 and 20 characters; for example, a 21-character Serial
        /// throws on assignment.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Serial);
            this.m_Serial.AllowDBNull = true;
            this.m_Serial.Unique = false;
            this.m_Serial.MaxLength = 20;
            this.Columns.Add(this.m_Chgpswd);
            this.m_Chgpswd.AllowDBNull = true;
            this.m_Chgpswd.Unique = false;
            this.m_Chgpswd.MaxLength = 10;
            this.Columns.Add(this.m_Cpyrght);
            this.m_Cpyrght.AllowDBNull = true;
            this.m_Cpyrght.Unique = false;
            this.m_Cpyrght.MaxLength = 20;
        }

        /// <summary>
        /// Rebinds the fields to the columns of these names; Clone calls this so the copy's fields
        /// point at the copy's own columns.
        /// </summary>
        internal void InitVars() {
            this.m_Serial = base.Columns["SERIAL"];
            this.m_Chgpswd = base.Columns["CHGPSWD"];
            this.m_Cpyrght = base.Columns["CPYRGHT"];
        }

        /// <summary>
        /// Used by Clone and Copy so their results keep this table type.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeiItemSerialDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Copies the schema without rows, then rebinds the column fields to the copy's columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PeiItemSerialDataTable cln = ((PeiItemSerialDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The base handlers run first; the typed event follows only if subscribed, with the row
        /// cast to ItemSerialRow.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.itemSerialRowChanged != null)) {
                this.itemSerialRowChanged(this, new ItemSerialRowChangeEvent(((ItemSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.itemSerialRowChanging != null)) {
                this.itemSerialRowChanging(this, new ItemSerialRowChangeEvent(((ItemSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.itemSerialRowDeleted != null)) {
                this.itemSerialRowDeleted(this, new ItemSerialRowChangeEvent(((ItemSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.itemSerialRowDeleting != null)) {
                this.itemSerialRowDeleting(this, new ItemSerialRowChangeEvent(((ItemSerialRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The returned row is detached and holds DBNull in every column until values are set and
        /// it is added.
        /// </summary>
        public ItemSerialRow NewItemSerialRow() {
            return ((ItemSerialRow)(this.NewRow()));
        }

        /// <summary>
        /// Makes every row created by NewRow an ItemSerialRow, which the casts in this class depend
        /// on.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new ItemSerialRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(ItemSerialRow);
        }
        
        /// <summary>
        /// No overload builds the row from values, so callers fill a row from NewItemSerialRow and
        /// pass it here. With no key, an identical row is accepted.
        /// </summary>
        public void AddItemSerialRow(ItemSerialRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Removes the row outright rather than marking it Deleted.
        /// </summary>
        public void RemoveItemSerialRow(ItemSerialRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemSerialRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cached once in the constructor as its concrete type.
            /// </summary>
            private PeiItemSerialDataTable tablePeiItemSerialDataTable;

            internal ItemSerialRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeiItemSerialDataTable = ((PeiItemSerialDataTable)(this.Table));
            }
            
            /// <summary>
            /// A fresh row holds DBNull here, so reading Serial before assigning it throws
            /// StrongTypingException; check IsSerialNull first.
            /// </summary>
            public string Serial {
                get {
                    try {
                        return ((string)(this[this.tablePeiItemSerialDataTable.SERIALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SERIALColumn\' in table \'tablePeiItemSerialDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiItemSerialDataTable.SERIALColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull rule as Serial; values over 10 characters are rejected on assignment.
            /// </summary>
            public string Chgpswd {
                get {
                    try {
                        return ((string)(this[this.tablePeiItemSerialDataTable.CHGPSWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHGPSWDColumn\' in table \'tablePeiItemSerialDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiItemSerialDataTable.CHGPSWDColumn] = value;
                }
            }
            
            public string Cpyrght {
                get {
                    try {
                        return ((string)(this[this.tablePeiItemSerialDataTable.CPYRGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPYRGHTColumn\' in table \'tablePeiItemSerialDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiItemSerialDataTable.CPYRGHTColumn] = value;
                }
            }

            /// <summary>
            /// Each Set...Null stores DBNull in an always-nullable column, after which the matching
            /// getter throws until a value is assigned again.
            /// </summary>
            public bool IsSerialNull() {
                return this.IsNull(this.tablePeiItemSerialDataTable.SERIALColumn);
            }
            
            public void SetSerialNull() {
                this[this.tablePeiItemSerialDataTable.SERIALColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsChgpswdNull() {
                return this.IsNull(this.tablePeiItemSerialDataTable.CHGPSWDColumn);
            }
            
            public void SetChgpswdNull() {
                this[this.tablePeiItemSerialDataTable.CHGPSWDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCpyrghtNull() {
                return this.IsNull(this.tablePeiItemSerialDataTable.CPYRGHTColumn);
            }
            
            public void SetCpyrghtNull() {
                this[this.tablePeiItemSerialDataTable.CPYRGHTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event argument pairing the affected item-serial row with its action; both are fixed at
        /// construction.
        /// </summary>
        public class ItemSerialRowChangeEvent : global::System.EventArgs {
            
            private ItemSerialRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public ItemSerialRowChangeEvent(ItemSerialRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ItemSerialRow Row {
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
    }
}

#pragma warning restore 1591
