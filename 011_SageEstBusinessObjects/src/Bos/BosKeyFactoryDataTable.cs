/*
 * Defines a typed DataTable of key-name rows, each holding a required string KEYNAME and an
 * optional unsigned KEYOID. Through IPervasiveRecord it reports itself as record 4 of the
 * BoWinStandards file. The public constructor creates the columns in InitializeComponent, attaches
 * them and their rules in InitClass, then makes KEYNAME the primary key so FindByKeyname can use
 * Rows.Find. Rows are built by NewRowFromBuilder as the nested KeyFactoryRow, whose properties
 * read the table's column fields, so those fields must match the Columns collection; Clone
 * restores this through InitVars. Each base row event is raised again as a typed
 * KeyFactoryRowChangeEvent.
 */
namespace Sage.EstBusinessObjects.Bos {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BosKeyFactoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private KeyFactoryRowChangeEventHandler ja;
        
        private KeyFactoryRowChangeEventHandler jb;
        
        private KeyFactoryRowChangeEventHandler jc;
        
        private KeyFactoryRowChangeEventHandler jd;
        
        private global::System.Data.DataColumn m_Keyname;
        
        private global::System.Data.DataColumn m_Keyoid;

        /// <summary>
        /// Handlers are stored in ja and called from OnRowChanged after the base DataTable event.
        /// The Synchronized accessors lock the table instance, so concurrent add and remove calls
        /// do not lose a handler.
        /// </summary>
        public event KeyFactoryRowChangeEventHandler KeyFactoryRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ja += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ja -= value;
            }
        }

        /// <summary>
        /// Stored in jb and raised from OnRowChanging before the change is committed, so a handler
        /// that throws stops the change.
        /// </summary>
        public event KeyFactoryRowChangeEventHandler KeyFactoryRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.jb += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.jb -= value;
            }
        }

        /// <summary>
        /// Stored in jc and raised from OnRowDeleted once the row is marked deleted.
        /// </summary>
        public event KeyFactoryRowChangeEventHandler KeyFactoryRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.jc += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.jc -= value;
            }
        }

        /// <summary>
        /// Stored in jd and raised from OnRowDeleting before the deletion takes effect.
        /// </summary>
        public event KeyFactoryRowChangeEventHandler KeyFactoryRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.jd += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.jd -= value;
            }
        }

        /// <summary>
        /// The call order matters. InitClass adds the column objects that InitializeComponent
        /// creates, and the primary key may only name columns already in the table. Without the
        /// primary key, Rows.Find in FindByKeyname would throw.
        /// </summary>
        public BosKeyFactoryDataTable() : 
                base("BosKeyFactoryDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            pkColumns[0] = this.m_Keyname;
            this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        /// Copies the name, prefix and capacity from an existing table. Case sensitivity, locale
        /// and namespace are copied only where they differ from the owning DataSet's values, so the
        /// source table must belong to a DataSet. No columns are created here, and the column
        /// fields stay null until InitVars binds them to columns named KEYNAME and KEYOID.
        /// </summary>
        internal BosKeyFactoryDataTable(global::System.Data.DataTable table) : 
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
        }
		
		/// <summary>
		/// Casts the row at the given position; an index outside 0 to Count - 1 throws from the
		/// Rows collection.
		/// </summary>
		public KeyFactoryRow this[int index] {
            get {
                return ((KeyFactoryRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// KeyFactoryRow addresses its cells through this column and KEYOIDColumn, so both must
        /// refer to columns in this table's Columns collection.
        /// </summary>
        internal global::System.Data.DataColumn KEYNAMEColumn {
            get {
                return this.m_Keyname;
            }
        }
        
        internal global::System.Data.DataColumn KEYOIDColumn {
            get {
                return this.m_Keyoid;
            }
        }
		
		public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// The three IPervasiveRecord members return fixed values: every instance describes a plain
        /// record numbered 4 in the BoWinStandards data file.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber {
            get { return 4; }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.BoWinStandards; }
        }
        
        /// <summary>
        /// Only creates the two column objects; they do not belong to the table until InitClass
        /// adds them.
        /// </summary>
        private void InitializeComponent() {
			this.m_Keyname = new global::System.Data.DataColumn("KEYNAME", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Keyoid = new global::System.Data.DataColumn("KEYOID", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// KEYNAME is required, limited to 30 characters and kept unique by a named constraint and
        /// the column's Unique flag. KEYOID accepts DBNull, but new rows start at 0, so a row added
        /// with AddKeyFactoryRow(string) has Keyoid 0 unless it is set.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.m_Keyname);
			this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                this.m_Keyname}, false));
            this.m_Keyname.AllowDBNull = false;
            this.m_Keyname.Unique = true;
            this.m_Keyname.MaxLength = 30;
            base.Columns.Add(this.m_Keyoid);
            this.m_Keyoid.AllowDBNull = true;
            this.m_Keyoid.Unique = false;
            this.m_Keyoid.DefaultValue = 0;
        }

        /// <summary>
        /// Rebinds the column fields by name after Clone; a table without a KEYNAME or KEYOID
        /// column leaves the matching field null.
        /// </summary>
        internal void InitVars() {
            this.m_Keyname = base.Columns["KEYNAME"];
            this.m_Keyoid = base.Columns["KEYOID"];
        }
        
        /// <summary>
        /// Lets DataTable methods such as Clone create this typed table instead of a plain
        /// DataTable.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new BosKeyFactoryDataTable();
        }

        /// <summary>Get the enumerator.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
  
        /// <summary>
        /// InitVars makes the clone's typed row properties read the columns held in its own Columns
        /// collection. Only the schema is cloned; rows are not copied.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            BosKeyFactoryDataTable cln = ((BosKeyFactoryDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Base handlers run first, then the typed event. The cast holds because GetRowType and
        /// NewRowFromBuilder make every row a KeyFactoryRow.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ja != null)) {
                this.ja(this, new KeyFactoryRowChangeEvent(((KeyFactoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.jb != null)) {
                this.jb(this, new KeyFactoryRowChangeEvent(((KeyFactoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.jc != null)) {
                this.jc(this, new KeyFactoryRowChangeEvent(((KeyFactoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.jd != null)) {
                this.jd(this, new KeyFactoryRowChangeEvent(((KeyFactoryRow)(e.Row)), e.Action));
            }
        }

		/// <summary>
		/// The new row is detached and holds the column defaults; it joins the table only through
		/// AddKeyFactoryRow(KeyFactoryRow).
		/// </summary>
		public KeyFactoryRow NewKeyFactoryRow() {
            return ((KeyFactoryRow)(this.NewRow()));
        }

		/// <summary>
		/// If the key name is null or already present, Rows.Add throws and the row is not added.
		/// </summary>
		public KeyFactoryRow AddKeyFactoryRow(string keyname) {
            KeyFactoryRow rowKeyFactoryRow = ((KeyFactoryRow)(this.NewRow()));
            rowKeyFactoryRow.Keyname = keyname;
            this.Rows.Add(rowKeyFactoryRow);
            return rowKeyFactoryRow;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new KeyFactoryRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(KeyFactoryRow);
        }

        /// <summary>
        /// The row should come from NewKeyFactoryRow; Rows.Add throws for a row that already
        /// belongs to a table.
        /// </summary>
        public void AddKeyFactoryRow(KeyFactoryRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out of the collection at once, rather than only marking it
        /// Deleted as DataRow.Delete would.
        /// </summary>
        public void RemoveKeyFactoryRow(KeyFactoryRow row) {
            this.Rows.Remove(row);
        }	    

        /// <summary>
        /// Looks the row up through the primary key index and returns null when no row has that key
        /// name.
        /// </summary>
        public KeyFactoryRow FindByKeyname(string keyname) {
            return ((KeyFactoryRow)(this.Rows.Find(new object[] {
                        keyname})));
        }
		
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KeyFactoryRow : global::System.Data.DataRow {
                        
            /// <summary>
            /// Set once in the constructor, so every property reads its cell through the owning
            /// table's column fields.
            /// </summary>
            private BosKeyFactoryDataTable tableBosKeyFactoryDataTable;
            
            internal KeyFactoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosKeyFactoryDataTable = ((BosKeyFactoryDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull value fails the string cast, and the InvalidCastException is rethrown as a
            /// StrongTypingException with the original as its inner exception.
            /// </summary>
            public string Keyname {
                get {
                    try {
                        return ((string)(this[this.tableBosKeyFactoryDataTable.KEYNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KEYNAMEColumn\' in table \'tableBosKeyFactoryDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosKeyFactoryDataTable.KEYNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Call IsKeyoidNull first: after SetKeyoidNull this getter throws
            /// StrongTypingException instead of returning 0.
            /// </summary>
            public uint Keyoid {
                get {
                    try {
                        return ((uint)(this[this.tableBosKeyFactoryDataTable.KEYOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KEYOIDColumn\' in table \'tableBosKeyFactoryDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosKeyFactoryDataTable.KEYOIDColumn] = value;
                }
            }
            
            public bool IsKeyoidNull() {
                return this.IsNull(this.tableBosKeyFactoryDataTable.KEYOIDColumn);
            }
            
            /// <summary>
            /// Allowed because KEYOID accepts DBNull; afterwards IsKeyoidNull returns true until a
            /// value is assigned.
            /// </summary>
            public void SetKeyoidNull() {
                this[this.tableBosKeyFactoryDataTable.KEYOIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Signature shared by the four typed row events; the sender is the table that raised the
        /// event.
        /// </summary>
        public delegate void KeyFactoryRowChangeEventHandler(object sender, KeyFactoryRowChangeEvent e);
        
        /// <summary>
        /// Holds the affected row, already cast, and the DataRowAction copied from the base
        /// DataTable event.
        /// </summary>
        public class KeyFactoryRowChangeEvent : global::System.EventArgs {
            
            private KeyFactoryRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public KeyFactoryRowChangeEvent(KeyFactoryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public KeyFactoryRow Row {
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
