/*
 * Holds contact records in a typed in-memory table of seven columns, keyed by a unique non-null
 * CTID string, and presents it to the Pervasive driver as record number 1 of the address-book
 * master file. The public constructor builds the column objects, adds them with their limits and
 * defaults, and then sets CTID as the primary key. That key is what FindByCtid relies on. Row
 * objects are always ContactRow because the table overrides its row factory. The typed property
 * getters cast cell values and turn a null-cell cast failure into StrongTypingException. The base
 * row events are re-raised as ContactRowChangeEvent to subscribers of the four typed events.
 */
#pragma warning disable 1591

namespace Sage.EstBusinessObjects.AB {

    ///<summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class MasterContactDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, EstPervasiveDriver.Record.IPervasiveRecord 
    {
        
        /// <summary>
        /// Backing delegates for the four typed events below; each stays null until a handler is
        /// added, and the On* overrides test for null before invoking.
        /// </summary>
        private ContactRowChangeEventHandler contactRowChangingHandler;
        private ContactRowChangeEventHandler contactRowChangedHandler;
        private ContactRowChangeEventHandler contactRowDeletingHandler;
        private ContactRowChangeEventHandler contactRowDeletedHandler;
        
        /// <summary>
        /// Column objects kept as fields so row accessors reach columns without a name lookup;
        /// InitializeComponent creates them and InitVars re-reads them from the column collection
        /// after cloning.
        /// </summary>
        private global::System.Data.DataColumn m_Ctid;
        
        private global::System.Data.DataColumn m_Ctname;
        
        private global::System.Data.DataColumn m_Cttype;

        private global::System.Data.DataColumn m_Ctinact;

        private global::System.Data.DataColumn m_Ctostmp;

        private global::System.Data.DataColumn m_Ctdstmp;

        private global::System.Data.DataColumn m_Cttstmp;
        
        /// <summary>
        /// Signature shared by all four typed row events; the sender passed by the On* overrides is
        /// this table.
        /// </summary>
        public delegate void ContactRowChangeEventHandler(object sender, ContactRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ContactRow : global::System.Data.DataRow {
            
            private MasterContactDataTable tableMasterContactDataTable;
            
            internal ContactRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table cast to the typed class so every property can reach the
                // column fields; the cast holds because rows are only built through
                // NewRowFromBuilder of this table.
                this.tableMasterContactDataTable = ((MasterContactDataTable)(this.Table));
            }
           
            /// <summary>
            /// CTID has no Is/Set-Null pair because InitClass makes the column non-nullable;
            /// assigning a string longer than the 36-character MaxLength is rejected by the
            /// DataColumn.
            /// </summary>
            public string Ctid {
                get {
                    try {
                        // A DBNull cell cannot be cast to string, so the InvalidCastException is
                        // caught and rethrown as StrongTypingException with the original as inner
                        // exception.
                        return ((string)(this[this.tableMasterContactDataTable.CTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTIDColumn\' in table \'tableMasterContactDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMasterContactDataTable.CTIDColumn] = value;
                }
            }
            
            public string Ctname {
                get {
                    try {
                        return ((string)(this[this.tableMasterContactDataTable.CTNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTNAMEColumn\' in table \'tableMasterContactDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMasterContactDataTable.CTNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter unboxes to short, which works because the column's data type is short; a
            /// null cell raises StrongTypingException, so call IsCttypeNull first when the value
            /// may be missing.
            /// </summary>
            public short Cttype {
                get {
                    try {
                        return ((short)(this[this.tableMasterContactDataTable.CTTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTTYPEColumn\' in table \'tableMasterContactDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableMasterContactDataTable.CTTYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to bool; rows made by NewRow start with the column default of false rather
            /// than null, unless SetCtinactNull is called.
            /// </summary>
            public bool Ctinact {
                get {
                    try {
                        return ((bool)(this[this.tableMasterContactDataTable.CTINACTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTINACTColumn\' in table \'tableMasterContactDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMasterContactDataTable.CTINACTColumn] = value;
                }
            }
            
            public string Ctostmp {
                get {
                    try {
                        return ((string)(this[this.tableMasterContactDataTable.CTOSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTOSTMPColumn\' in table \'tableMasterContactDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMasterContactDataTable.CTOSTMPColumn] = value;
                }
            }

            /// <summary>
            /// Both timestamp columns default to a fixed DateTime literal set in InitClass, not the
            /// current time, so a new row reads that literal until the value is assigned.
            /// </summary>
            public System.DateTime Ctdstmp {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterContactDataTable.CTDSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTDSTMPColumn\' in table \'tableMasterContactDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMasterContactDataTable.CTDSTMPColumn] = value;
                }
            }

            public System.DateTime Cttstmp {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterContactDataTable.CTTSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTTSTMPColumn\' in table \'tableMasterContactDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMasterContactDataTable.CTTSTMPColumn] = value;
                }
            }
            
            /// <summary>
            /// Each Is*Null check lets a caller test a nullable column before reading its typed
            /// property, which would otherwise throw StrongTypingException on DBNull.
            /// </summary>
            public bool IsCtnameNull() {
                return this.IsNull(this.tableMasterContactDataTable.CTNAMEColumn);
            }
            
            /// <summary>
            /// Stores DBNull rather than a C# null; the matching Is*Null method then returns true
            /// for this column.
            /// </summary>
            public void SetCtnameNull() {
                this[this.tableMasterContactDataTable.CTNAMEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCttypeNull() {
                return this.IsNull(this.tableMasterContactDataTable.CTTYPEColumn);
            }
            
            public void SetCttypeNull() {
                this[this.tableMasterContactDataTable.CTTYPEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCtinactNull() {
                return this.IsNull(this.tableMasterContactDataTable.CTINACTColumn);
            }
            
            public void SetCtinactNull() {
                this[this.tableMasterContactDataTable.CTINACTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCtostmpNull() {
                return this.IsNull(this.tableMasterContactDataTable.CTOSTMPColumn);
            }
            
            public void SetCtostmpNull() {
                this[this.tableMasterContactDataTable.CTOSTMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCtdstmpNull() {
                return this.IsNull(this.tableMasterContactDataTable.CTDSTMPColumn);
            }
            
            public void SetCtdstmpNull() {
                this[this.tableMasterContactDataTable.CTDSTMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCttstmpNull() {
                return this.IsNull(this.tableMasterContactDataTable.CTTSTMPColumn);
            }
            
            public void SetCttstmpNull() {
                this[this.tableMasterContactDataTable.CTTSTMPColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ContactRowChangeEvent : global::System.EventArgs {
            
            private ContactRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Wraps the row and action from the base DataRowChangeEventArgs so handlers receive a
            /// ContactRow without casting.
            /// </summary>
            public ContactRowChangeEvent(ContactRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ContactRow Row {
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

        #region events
        
        /// <summary>
        /// The add and remove accessors are marked Synchronized, so they lock on this table
        /// instance; Delegate.Combine and Remove accept a null field, so the first add and the last
        /// remove need no special case.
        /// </summary>
        public event ContactRowChangeEventHandler ContactRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.contactRowChangingHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Combine(this.contactRowChangingHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.contactRowChangingHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Remove(this.contactRowChangingHandler, value)));
            }
        }

        public event ContactRowChangeEventHandler ContactRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.contactRowChangedHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Combine(this.contactRowChangedHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.contactRowChangedHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Remove(this.contactRowChangedHandler, value)));
            }
        }

        public event ContactRowChangeEventHandler ContactRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.contactRowDeletingHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Combine(this.contactRowDeletingHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.contactRowDeletingHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Remove(this.contactRowDeletingHandler, value)));
            }
        }
        
        public event ContactRowChangeEventHandler ContactRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.contactRowDeletedHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Combine(this.contactRowDeletedHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.contactRowDeletedHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Remove(this.contactRowDeletedHandler, value)));
            }
        }
        #endregion
        
        /// <summary>
        /// Order matters: InitializeComponent must create the column objects before InitClass adds
        /// them, and the primary key can only be set once m_Ctid belongs to this table's Columns.
        /// </summary>
        public MasterContactDataTable() {
            this.TableName = "MasterContactDataTable";
            this.InitializeComponent();
            this.InitClass();
            // The single-column primary key on CTID is what Rows.Find in FindByCtid searches.
            global::System.Data.DataColumn[] PrimaryKeyColumns = new global::System.Data.DataColumn[1];
            PrimaryKeyColumns[0] = m_Ctid;
            this.PrimaryKey = PrimaryKeyColumns;
        }

        /// <summary>
        /// Row count of Rows, including rows marked deleted but not yet accepted.
        /// </summary>
        public int Count { get { return this.Rows.Count; } }

        /// <summary>
        /// Copies naming and capacity settings from an existing table; case sensitivity, locale and
        /// namespace are copied only where the source table differs from its DataSet, so otherwise
        /// this table follows its own DataSet setting.
        /// </summary>
        internal MasterContactDataTable(global::System.Data.DataTable table) {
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
        /// Positional access cast to ContactRow; an index outside 0..Count-1 throws from the Rows
        /// collection.
        /// </summary>
        public ContactRow this[int index] {
            get {
                return ((ContactRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// These internal accessors are what ContactRow uses to address cells, so they must point
        /// at columns that belong to this table instance.
        /// </summary>
        internal global::System.Data.DataColumn CTIDColumn {
            get {
                return this.m_Ctid;
            }
        }
        
        internal global::System.Data.DataColumn CTNAMEColumn {
            get {
                return this.m_Ctname;
            }
        }
        
        internal global::System.Data.DataColumn CTTYPEColumn {
            get {
                return this.m_Cttype;
            }
        }
        
        internal global::System.Data.DataColumn CTINACTColumn {
            get {
                return this.m_Ctinact;
            }
        }
        
        internal global::System.Data.DataColumn CTOSTMPColumn {
            get {
                return this.m_Ctostmp;
            }
        }
        
        internal global::System.Data.DataColumn CTDSTMPColumn {
            get {
                return this.m_Ctdstmp;
            }
        }
        
        internal global::System.Data.DataColumn CTTSTMPColumn {
            get {
                return this.m_Cttstmp;
            }
        }

        /// <summary>
        /// Fixed values for the Pervasive record interface: every instance reports the same record
        /// type, record number 1 and the address-book master file type, regardless of its rows.
        /// </summary>
        public EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber {
            get { return 1; }
        }

        public EstPervasiveDriver.DataFileType FileType {
            get { return EstPervasiveDriver.DataFileType.AddressBookMaster; }
        }
        
        /// <summary>
        /// Creates each column with its name, CLR type and element mapping but does not attach it;
        /// InitClass adds them in this declared order.
        /// </summary>
        private void InitializeComponent() {
            this.m_Ctid = new global::System.Data.DataColumn("CTID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Ctname = new global::System.Data.DataColumn("CTNAME", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Cttype = new global::System.Data.DataColumn("CTTYPE", typeof(short), null, global::System.Data.MappingType.Element);
            this.m_Ctinact = new global::System.Data.DataColumn("CTINACT", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Ctostmp = new global::System.Data.DataColumn("CTOSTMP", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Ctdstmp = new global::System.Data.DataColumn("CTDSTMP", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Cttstmp = new global::System.Data.DataColumn("CTTSTMP", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
        }

        /// <summary>
        /// Adds the columns in a fixed order and sets nullability, uniqueness, length limits and
        /// defaults as each is added; column positions follow this order.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Ctid);
            // A named unique constraint on CTID (not marked primary key here); together with
            // AllowDBNull false, adding a row with a duplicate or missing CTID fails when the row
            // is added.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Ctid}, false));
            this.m_Ctid.AllowDBNull = false;
            this.m_Ctid.Unique = true;
            // String MaxLength limits: CTID 36, CTNAME 64 and CTOSTMP 20 characters; longer values
            // are rejected on assignment.
            this.m_Ctid.MaxLength = 36;
            this.Columns.Add(this.m_Ctname);
            this.m_Ctname.AllowDBNull = true;
            this.m_Ctname.Unique = false;
            this.m_Ctname.MaxLength = 64;
            this.Columns.Add(this.m_Cttype);
            this.m_Cttype.AllowDBNull = true;
            this.m_Cttype.Unique = false;
            // Default applied to rows created through NewRow, so for example AddContactRow("X")
            // yields a row with CTTYPE 1 and CTINACT false.
            this.m_Cttype.DefaultValue = ((short)(1));
            this.Columns.Add(this.m_Ctinact);
            this.m_Ctinact.AllowDBNull = true;
            this.m_Ctinact.Unique = false;
            this.m_Ctinact.DefaultValue = false;
            this.Columns.Add(this.m_Ctostmp);
            this.m_Ctostmp.AllowDBNull = true;
            this.m_Ctostmp.Unique = false;
            this.m_Ctostmp.MaxLength = 20;
            this.Columns.Add(this.m_Ctdstmp);
            this.m_Ctdstmp.AllowDBNull = true;
            this.m_Ctdstmp.Unique = false;
            this.m_Ctdstmp.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 39, 56);
            this.Columns.Add(this.m_Cttstmp);
            this.m_Cttstmp.AllowDBNull = true;
            this.m_Cttstmp.Unique = false;
            this.m_Cttstmp.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 39, 56);
        }
        
        /// <summary>
        /// Rebinds the column fields by name to the columns actually in this table's collection; a
        /// missing name leaves the field null and breaks the matching row property.
        /// </summary>
        internal void InitVars() {
            this.m_Ctid = base.Columns["CTID"];
            this.m_Ctname = base.Columns["CTNAME"];
            this.m_Cttype = base.Columns["CTTYPE"];
            this.m_Ctinact = base.Columns["CTINACT"];
            this.m_Ctostmp = base.Columns["CTOSTMP"];
            this.m_Ctdstmp = base.Columns["CTDSTMP"];
            this.m_Cttstmp = base.Columns["CTTSTMP"];
        }

        /// <summary>
        /// DataTable uses this factory when cloning or copying, so copies are
        /// MasterContactDataTable instances rather than plain DataTables.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new MasterContactDataTable();
        }
        
        /// <summary>
        /// The base handler runs first, so plain RowChanging subscribers see the change before the
        /// typed ContactRowChanging subscribers do.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.contactRowChangingHandler != null)) {
                // The cast to ContactRow holds because NewRowFromBuilder makes every row of this
                // table a ContactRow.
                this.contactRowChangingHandler(this, new ContactRowChangeEvent(((ContactRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.contactRowChangedHandler != null)) {
                this.contactRowChangedHandler(this, new ContactRowChangeEvent(((ContactRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Deletion is reported in two stages, as with changes: Deleting before the row state
        /// becomes Deleted and Deleted afterwards, each after the base event.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.contactRowDeletingHandler != null)) {
                this.contactRowDeletingHandler(this, new ContactRowChangeEvent(((ContactRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.contactRowDeletedHandler != null)) {
                this.contactRowDeletedHandler(this, new ContactRowChangeEvent(((ContactRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row with column defaults applied; it is not in the table until passed
        /// to AddContactRow(ContactRow).
        /// </summary>
        public ContactRow NewContactRow() {
            return ((ContactRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Sets only CTID; the other columns keep their defaults or stay null. A duplicate or null
        /// ctid makes Rows.Add throw and the row is not added.
        /// </summary>
        public ContactRow AddContactRow(string ctid) {
            ContactRow rowMasterContactDataTableRow = ((ContactRow)(this.NewRow()));
            rowMasterContactDataTableRow.Ctid = ctid;
            this.Rows.Add(rowMasterContactDataTableRow);
            return rowMasterContactDataTableRow;
        }

        /// <summary>
        /// Overriding the row factory is what makes NewRow, and rows loaded into this table, come
        /// back as ContactRow.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ContactRow(builder);
        }
        
        /// <summary>
        /// Tells the base table which row type to use when it builds arrays of rows, matching
        /// NewRowFromBuilder.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(ContactRow);
        }

        /// <summary>
        /// The row must come from this table's NewContactRow and be detached; constraint checks on
        /// CTID run during the add.
        /// </summary>
        public void AddContactRow(ContactRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection rather than marking it deleted, so no
        /// Deleted state is left for change tracking.
        /// </summary>
        public void RemoveContactRow(ContactRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Searches the primary-key index; returns null when no row has that CTID.
        /// </summary>
        public ContactRow FindByCtid(string ctid) {
            return ((ContactRow)(this.Rows.Find(new object[] {
                        ctid})));
        }

        /// <summary>
        /// The base clone copies the schema into a fresh instance from CreateInstance, after which
        /// InitVars points the typed column fields at the clone's own columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            MasterContactDataTable cln = ((MasterContactDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Enumerates DataRow objects from Rows, so foreach over the table yields ContactRow
        /// instances typed as object.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
    }
}
#pragma warning restore 1591
