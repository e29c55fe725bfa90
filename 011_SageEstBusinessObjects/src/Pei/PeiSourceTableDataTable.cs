/*
 * Defines a typed DataTable with eight typed columns keyed by the unsigned STABUID value, plus its
 * row class and row-change event arguments. The public constructor builds the column objects
 * (InitializeComponent), adds them with their constraints and defaults (InitClass), and then makes
 * STABUID the primary key, which FindByStabuid depends on. The table creates every row through
 * NewRowFromBuilder as a SourceTableRow, so the indexer, the typed events and the enumerator can
 * cast rows to that type. Each row caches its owning table and reads values through the table's
 * internal column properties, so the column fields must refer to the table's actual columns; Clone
 * restores that with InitVars. The table also reports fixed record metadata through its
 * IPervasiveRecord members.
 */
namespace Sage.EstBusinessObjects.Pei {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeiSourceTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Handler list behind SourceTableRowChanged; OnRowChanged invokes it after the base
        /// DataTable has raised its own RowChanged event.
        /// </summary>
        private SourceTableRowChangeEventHandler tq;
        
        /// <summary>
        /// Handler list behind SourceTableRowChanging, invoked from OnRowChanging before the change
        /// is applied.
        /// </summary>
        private SourceTableRowChangeEventHandler tr;
        
        /// <summary>
        /// Handler list behind SourceTableRowDeleted, invoked from OnRowDeleted.
        /// </summary>
        private SourceTableRowChangeEventHandler ts;
        
        /// <summary>
        /// Handler list behind SourceTableRowDeleting, invoked from OnRowDeleting.
        /// </summary>
        private SourceTableRowChangeEventHandler tt;
        
        /// <summary>
        /// Column references are created in InitializeComponent and rebound by name in InitVars;
        /// the row accessors reach them only through the internal column properties, so these must
        /// point at columns actually held in this table's Columns.
        /// </summary>
        private global::System.Data.DataColumn m_Stabuid;
        
        private global::System.Data.DataColumn m_Stsuid;
        
        private global::System.Data.DataColumn m_Tabname;
        
        private global::System.Data.DataColumn m_Tabtype;
        
        private global::System.Data.DataColumn m_Lastupd;
        
        private global::System.Data.DataColumn m_Lstordr;
        
        private global::System.Data.DataColumn m_Stdesc;

        private global::System.Data.DataColumn m_Xmlid07;

        #region typed events
        /// <summary>
        /// Handler signature shared by all four typed row events; the argument carries the row
        /// already cast to SourceTableRow.
        /// </summary>
        public delegate void SourceTableRowChangeEventHandler(object sender, SourceTableRowChangeEvent e);

        public event SourceTableRowChangeEventHandler SourceTableRowChanged {
            // Synchronized accessors lock on the table instance, so handlers added or removed
            // concurrently on any of these events are not lost.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tq += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tq -= value;
            }
        }

        public event SourceTableRowChangeEventHandler SourceTableRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tr += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tr -= value;
            }
        }
        
        public event SourceTableRowChangeEventHandler SourceTableRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ts += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ts -= value;
            }
        }

        public event SourceTableRowChangeEventHandler SourceTableRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tt += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tt -= value;
            }
        }
        #endregion
        
        /// <summary>
        /// The order matters: columns must exist (InitializeComponent) and be added to Columns
        /// (InitClass) before m_Stabuid can be used as the primary key.
        /// </summary>
        public PeiSourceTableDataTable() : 
                base("PeiSourceTableDataTable") {
            this.InitializeComponent();
            this.InitClass();
            // A single-column key on STABUID is what Rows.Find in FindByStabuid searches.
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            pkColumns[0] = this.m_Stabuid;
            this.PrimaryKey = pkColumns;
            // String comparisons in this table, such as sorting and filtering, treat case as
            // significant.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies table-level settings from an existing table, reading table.DataSet in each
        /// comparison, so the source table must belong to a DataSet; Locale and Namespace are
        /// copied only where the table differs from its DataSet. No columns are created here, so
        /// the column fields remain unset unless InitVars is called.
        /// </summary>
        internal PeiSourceTableDataTable(global::System.Data.DataTable table) {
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
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Casts the row at a zero-based position; an index outside 0 to Count-1 throws from the
        /// Rows collection.
        /// </summary>
        public SourceTableRow this[int index] {
            get {
                return ((SourceTableRow)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Internal column accessors used by SourceTableRow to index its values by column object
        /// rather than by name.
        /// </summary>
        internal global::System.Data.DataColumn STABUIDColumn {
            get {
                return this.m_Stabuid;
            }
        }

        internal global::System.Data.DataColumn STSUIDColumn {
            get {
                return this.m_Stsuid;
            }
        }
        
        internal global::System.Data.DataColumn TABNAMEColumn {
            get {
                return this.m_Tabname;
            }
        }
        
        internal global::System.Data.DataColumn TABTYPEColumn {
            get {
                return this.m_Tabtype;
            }
        }
        
        internal global::System.Data.DataColumn LASTUPDColumn {
            get {
                return this.m_Lastupd;
            }
        }
        
        internal global::System.Data.DataColumn LSTORDRColumn {
            get {
                return this.m_Lstordr;
            }
        }
        
        internal global::System.Data.DataColumn STDESCColumn {
            get {
                return this.m_Stdesc;
            }
        }
        
        internal global::System.Data.DataColumn XMLID07Column {
            get {
                return this.m_Xmlid07;
            }
        }

        /// <summary>
        /// Same value as Rows.Count, exposed for the IPervasiveRecord contract.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Constant metadata for the IPervasiveRecord driver; it does not depend on the rows held.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Fixed record number 7, returned regardless of table contents.
        /// </summary>
        public short RecordNumber {
            get {
                return 7;
            }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.PeWinItem;
            }
        }

        /// <summary>
        /// Creates the eight column objects with their value types, each mapped as an XML element;
        /// they are not part of the table until InitClass adds them.
        /// </summary>
        private void InitializeComponent() {
            this.m_Stabuid = new global::System.Data.DataColumn("STABUID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Stsuid = new global::System.Data.DataColumn("STSUID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Tabname = new global::System.Data.DataColumn("TABNAME", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Tabtype = new global::System.Data.DataColumn("TABTYPE", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.m_Lastupd = new global::System.Data.DataColumn("LASTUPD", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Lstordr = new global::System.Data.DataColumn("LSTORDR", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.m_Stdesc = new global::System.Data.DataColumn("STDESC", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Xmlid07 = new global::System.Data.DataColumn("XMLID07", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            // Columns are added in this order, so their ordinals run from STABUID at 0 to XMLID07
            // at 7.
            this.Columns.Add(this.m_Stabuid);
            // The unique constraint is created with isPrimaryKey false; the public constructor
            // then assigns PrimaryKey on the same column.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Stabuid}, false));
            // STABUID cannot hold DBNull, and with a default of 0 two rows added without setting
            // it would both carry 0 and the second add would fail the unique constraint.
            this.m_Stabuid.AllowDBNull = false;
            this.m_Stabuid.Unique = true;
            this.m_Stabuid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Stsuid);
            this.m_Stsuid.AllowDBNull = true;
            this.m_Stsuid.Unique = false;
            this.m_Stsuid.DefaultValue = ((uint)(0));
            // TABNAME gets no DefaultValue, so a new row holds DBNull here until a value is
            // assigned.
            this.Columns.Add(this.m_Tabname);
            this.m_Tabname.AllowDBNull = true;
            this.m_Tabname.Unique = false;
            // Strings longer than 20 characters are rejected on assignment; a 21-character name
            // throws instead of being truncated.
            this.m_Tabname.MaxLength = 20;
            this.Columns.Add(this.m_Tabtype);
            this.m_Tabtype.AllowDBNull = true;
            this.m_Tabtype.Unique = false;
            this.m_Tabtype.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Lastupd);
            this.m_Lastupd.AllowDBNull = true;
            this.m_Lastupd.Unique = false;
            // LASTUPD defaults to a fixed timestamp rather than the current time, so every new row
            // carries that same value until it is set.
            this.m_Lastupd.DefaultValue = new System.DateTime(2008, 12, 29, 15, 10, 7);
            this.Columns.Add(this.m_Lstordr);
            this.m_Lstordr.AllowDBNull = true;
            this.m_Lstordr.Unique = false;
            this.m_Lstordr.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Stdesc);
            this.m_Stdesc.AllowDBNull = true;
            this.m_Stdesc.Unique = false;
            // STDESC accepts at most 70 characters; longer values throw on assignment, and like
            // TABNAME it starts as DBNull.
            this.m_Stdesc.MaxLength = 70;
            this.Columns.Add(this.m_Xmlid07);
            this.m_Xmlid07.AllowDBNull = true;
            this.m_Xmlid07.Unique = false;
            this.m_Xmlid07.DefaultValue = ((uint)(0));
        }
        
        /// <summary>
        /// Rebinds each column field by name to the column currently in Columns; a name that is
        /// absent leaves its field null, and any row accessor using it then fails.
        /// </summary>
        internal void InitVars() {
            this.m_Stabuid = base.Columns["STABUID"];
            this.m_Stsuid = base.Columns["STSUID"];
            this.m_Tabname = base.Columns["TABNAME"];
            this.m_Tabtype = base.Columns["TABTYPE"];
            this.m_Lastupd = base.Columns["LASTUPD"];
            this.m_Lstordr = base.Columns["LSTORDR"];
            this.m_Stdesc = base.Columns["STDESC"];
            this.m_Xmlid07 = base.Columns["XMLID07"];
        }
        
        /// <summary>
        /// Lets the base DataTable create new instances of this typed table, for example during
        /// Clone, so the result carries the typed columns and row class.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeiSourceTableDataTable();
        }
        
        /// <summary>
        /// Enumerates the Rows collection; every item is a SourceTableRow because NewRowFromBuilder
        /// creates all rows.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// After the base clone the column fields are rebound with InitVars so the clone's typed
        /// accessors read the clone's own columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PeiSourceTableDataTable cln = ((PeiSourceTableDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Raises the base event first, then the typed one; the cast holds because every row in
        /// this table is a SourceTableRow.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.tq != null)) {
                this.tq(this, new SourceTableRowChangeEvent(((SourceTableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Typed handlers run before the proposed change is applied, after the base RowChanging
        /// handlers.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.tr != null)) {
                this.tr(this, new SourceTableRowChangeEvent(((SourceTableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after a row is deleted; the typed handler receives the same row and action as the
        /// base event.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ts != null)) {
                this.ts(this, new SourceTableRowChangeEvent(((SourceTableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a row is deleted, after the base RowDeleting handlers.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.tt != null)) {
                this.tt(this, new SourceTableRowChangeEvent(((SourceTableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row already filled with the column defaults; it joins the table only
        /// when passed to AddSourceTableRow.
        /// </summary>
        public SourceTableRow NewSourceTableRow() {
            return ((SourceTableRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Creates a row, sets only its key and adds it, so the other columns keep their defaults
        /// or DBNull; a stabuid already present throws a ConstraintException and the row is not
        /// added.
        /// </summary>
        public SourceTableRow AddSourceTableRow(uint stabuid) {
            SourceTableRow rowSourceTableRow = ((SourceTableRow)(this.NewRow()));
            rowSourceTableRow.Stabuid = stabuid;
            this.Rows.Add(rowSourceTableRow);
            return rowSourceTableRow;
        }
        
        /// <summary>
        /// Factory the base DataTable uses for every new row, which is what makes all rows
        /// SourceTableRow instances.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SourceTableRow(builder);
        }
        
        /// <summary>
        /// Reports the row type to the base DataTable so it matches the rows NewRowFromBuilder
        /// produces.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(SourceTableRow);
        }
        
        /// <summary>
        /// The row must have been created by this table and still be detached; adding it runs the
        /// key constraint and the RowChanging and RowChanged events.
        /// </summary>
        public void AddSourceTableRow(SourceTableRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Removes the row from the collection outright rather than marking it deleted, so no
        /// pending deletion remains for later change tracking.
        /// </summary>
        public void RemoveSourceTableRow(SourceTableRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Looks up a row by primary key value and returns null when none matches; it relies on the
        /// PrimaryKey set in the public constructor.
        /// </summary>
        public SourceTableRow FindByStabuid(uint stabuid) {
            return ((SourceTableRow)(this.Rows.Find(new object[] {
                        stabuid})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SourceTableRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table cached once at construction, so the accessors reach their columns
            /// without re-casting this.Table.
            /// </summary>
            private PeiSourceTableDataTable tablePeiSourceTableDataTable;
            
            /// <summary>
            /// Called only through NewRowFromBuilder, at which point the row's Table is already a
            /// PeiSourceTableDataTable.
            /// </summary>
            internal SourceTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeiSourceTableDataTable = ((PeiSourceTableDataTable)(this.Table));
            }
            
            /// <summary>
            /// STABUID disallows DBNull, so the catch below is reached only if a value of another
            /// type is stored.
            /// </summary>
            public uint Stabuid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceTableDataTable.STABUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STABUIDColumn\' in table \'tablePeiSourceTableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceTableDataTable.STABUIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading a DBNull value makes the uint cast fail, which surfaces as a
            /// StrongTypingException; check IsStsuidNull first.
            /// </summary>
            public uint Stsuid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceTableDataTable.STSUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STSUIDColumn\' in table \'tablePeiSourceTableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceTableDataTable.STSUIDColumn] = value;
                }
            }
            
            /// <summary>
            /// TABNAME has no default, so reading it on a fresh row throws a StrongTypingException
            /// until a value is set; check IsTabnameNull first.
            /// </summary>
            public string Tabname {
                get {
                    try {
                        return ((string)(this[this.tablePeiSourceTableDataTable.TABNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABNAMEColumn\' in table \'tablePeiSourceTableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceTableDataTable.TABNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// TABTYPE defaults to 0 but can be set to DBNull, after which this getter throws.
            /// </summary>
            public ushort Tabtype {
                get {
                    try {
                        return ((ushort)(this[this.tablePeiSourceTableDataTable.TABTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABTYPEColumn\' in table \'tablePeiSourceTableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceTableDataTable.TABTYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the stored DateTime; after SetLastupdNull the cast fails and a
            /// StrongTypingException is thrown.
            /// </summary>
            public System.DateTime Lastupd {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePeiSourceTableDataTable.LASTUPDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LASTUPDColumn\' in table \'tablePeiSourceTableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceTableDataTable.LASTUPDColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as Tabtype: a ushort that defaults to 0 and throws once set to DBNull.
            /// </summary>
            public ushort Lstordr {
                get {
                    try {
                        return ((ushort)(this[this.tablePeiSourceTableDataTable.LSTORDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LSTORDRColumn\' in table \'tablePeiSourceTableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceTableDataTable.LSTORDRColumn] = value;
                }
            }
            
            /// <summary>
            /// Like Tabname, STDESC starts as DBNull and throws on read until assigned.
            /// </summary>
            public string Stdesc {
                get {
                    try {
                        return ((string)(this[this.tablePeiSourceTableDataTable.STDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STDESCColumn\' in table \'tablePeiSourceTableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceTableDataTable.STDESCColumn] = value;
                }
            }
            
            /// <summary>
            /// XMLID07 defaults to 0 and may be set to DBNull, after which the getter throws.
            /// </summary>
            public uint Xmlid07 {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceTableDataTable.XMLID07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID07Column\' in table \'tablePeiSourceTableDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiSourceTableDataTable.XMLID07Column] = value;
                }
            }
            
            /// <summary>
            /// The IsNull and SetNull pairs exist only for the columns that allow DBNull; STABUID
            /// has none because it must always hold a value.
            /// </summary>
            public bool IsStsuidNull() {
                return this.IsNull(this.tablePeiSourceTableDataTable.STSUIDColumn);
            }
            
            /// <summary>
            /// Writes DBNull, which the column accepts because AllowDBNull is true; the typed
            /// getter then throws until a new value is set.
            /// </summary>
            public void SetStsuidNull() {
                this[this.tablePeiSourceTableDataTable.STSUIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTabnameNull() {
                return this.IsNull(this.tablePeiSourceTableDataTable.TABNAMEColumn);
            }
            
            public void SetTabnameNull() {
                this[this.tablePeiSourceTableDataTable.TABNAMEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTabtypeNull() {
                return this.IsNull(this.tablePeiSourceTableDataTable.TABTYPEColumn);
            }
            
            public void SetTabtypeNull() {
                this[this.tablePeiSourceTableDataTable.TABTYPEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastupdNull() {
                return this.IsNull(this.tablePeiSourceTableDataTable.LASTUPDColumn);
            }
            
            public void SetLastupdNull() {
                this[this.tablePeiSourceTableDataTable.LASTUPDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLstordrNull() {
                return this.IsNull(this.tablePeiSourceTableDataTable.LSTORDRColumn);
            }
            
            public void SetLstordrNull() {
                this[this.tablePeiSourceTableDataTable.LSTORDRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStdescNull() {
                return this.IsNull(this.tablePeiSourceTableDataTable.STDESCColumn);
            }
            
            public void SetStdescNull() {
                this[this.tablePeiSourceTableDataTable.STDESCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid07Null() {
                return this.IsNull(this.tablePeiSourceTableDataTable.XMLID07Column);
            }
            
            public void SetXmlid07Null() {
                this[this.tablePeiSourceTableDataTable.XMLID07Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Carries the row and the DataRowAction into the typed row events; both values are fixed
        /// when it is constructed.
        /// </summary>
        public class SourceTableRowChangeEvent : global::System.EventArgs {
            private SourceTableRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public SourceTableRowChangeEvent(SourceTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
			
            public SourceTableRow Row {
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
