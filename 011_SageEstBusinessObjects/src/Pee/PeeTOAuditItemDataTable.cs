/*
 * Defines a strongly typed ADO.NET DataTable for audit item records: fifteen typed columns, a row
 * class with typed accessors and null helpers, and typed row-change events. It also reports itself
 * as record 30 of a PeWinEstimate data file through IPervasiveRecord. The public constructor
 * builds the columns in InitializeComponent, adds them to the table with their rules in InitClass,
 * and then sets a three-column primary key. Row access goes through TOAuditItemRow, whose
 * properties read and write cells through the column fields. The table's row hooks forward each
 * change to the typed events after the standard DataTable events have run.
 */
namespace Sage.EstBusinessObjects.Pee {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.Serializable()]
    public class PeeTOAuditItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        /// <summary>
        /// Backing delegate for TOAuditItemRowChanged; it is null while no handler is attached, and
        /// OnRowChanged checks it before invoking.
        /// </summary>
        private TOAuditItemRowChangeEventHandler m_RowChangedHandler;
        
        private TOAuditItemRowChangeEventHandler m_RowChangingHandler;
        
        private TOAuditItemRowChangeEventHandler m_RowDeletedHandler;
        
        private TOAuditItemRowChangeEventHandler m_RowDeletingHandler;

        /// <summary>
        /// Column fields shared by the table and its rows; the row accessors read cells through
        /// these, so they must point at columns that belong to this table instance.
        /// </summary>
        private global::System.Data.DataColumn m_Iheader;
        private global::System.Data.DataColumn m_Iactseq;
        private global::System.Data.DataColumn m_Itemseq;
        private global::System.Data.DataColumn m_Iphase;
        private global::System.Data.DataColumn m_Iitem;
        private global::System.Data.DataColumn m_Iseq;
        private global::System.Data.DataColumn m_Itemqty;
        private global::System.Data.DataColumn m_Ipphase;
        private global::System.Data.DataColumn m_Ipitem;
        private global::System.Data.DataColumn m_Ipqty;
        private global::System.Data.DataColumn m_Isource;
        private global::System.Data.DataColumn m_Isname;
        private global::System.Data.DataColumn m_Iremove;
        private global::System.Data.DataColumn m_Atidbid;
        private global::System.Data.DataColumn m_Xmlid30;

        /// <summary>
        /// Typed counterpart of RowChanged; handlers receive the row already cast to
        /// TOAuditItemRow, together with the DataRowAction.
        /// </summary>
        public event TOAuditItemRowChangeEventHandler TOAuditItemRowChanged {
            // Synchronized add and remove lock on the table instance, so concurrent subscribes
            // cannot lose a handler when the delegate is combined.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_RowChangedHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_RowChangedHandler -= value;
            }
        }

        public event TOAuditItemRowChangeEventHandler TOAuditItemRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_RowChangingHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_RowChangingHandler -= value;
            }
        }

        public event TOAuditItemRowChangeEventHandler TOAuditItemRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_RowDeletedHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_RowDeletedHandler -= value;
            }
        }

        public event TOAuditItemRowChangeEventHandler TOAuditItemRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_RowDeletingHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_RowDeletingHandler -= value;
            }
        }

        /// <summary>
        /// Builds a complete, empty table named PeeTOAuditItemDataTable with all columns,
        /// constraints and the primary key.
        /// </summary>
        public PeeTOAuditItemDataTable() : 
                base("PeeTOAuditItemDataTable") {
            // The column objects must exist before InitClass adds them to Columns, and both steps
            // must finish before PrimaryKey can refer to them.
            this.InitializeComponent();
            this.InitClass();
            // Primary key order is IHEADER, IACTSEQ, ITEMSEQ; FindByIheaderIactseqItemseq passes
            // its values in this same order.
            global::System.Data.DataColumn[] f = new global::System.Data.DataColumn[3];
            f[0] = this.m_Iheader;
            f[1] = this.m_Iactseq;
            f[2] = this.m_Itemseq;
            // Setting PrimaryKey adds a unique constraint over the three columns together, so
            // adding a second row with the same three values throws a ConstraintException.
            this.PrimaryKey = f;
            // String comparisons in this table, including its constraints, distinguish upper and
            // lower case.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies only table-level settings from an existing table and creates no columns, so the
        /// column fields stay null until columns are present and InitVars runs. The source table
        /// must belong to a DataSet, because its DataSet's settings are read.
        /// </summary>
        internal PeeTOAuditItemDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only where the source table
            // overrides its DataSet; otherwise this table keeps its own values.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are always copied, whatever the DataSet holds.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // The table ends up case sensitive no matter what the source table had.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Returns the row at a zero-based position in Rows as TOAuditItemRow; an index outside
        /// 0..Count-1 throws from the row collection.
        /// </summary>
        public TOAuditItemRow this[int index] {
            get {
                return ((TOAuditItemRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// The internal column accessors are how TOAuditItemRow reaches its cells; they return the
        /// fields as currently bound by InitializeComponent or InitVars.
        /// </summary>
        internal global::System.Data.DataColumn IHEADERColumn {
            get {
                return this.m_Iheader;
            }
        }
        internal global::System.Data.DataColumn IACTSEQColumn {
            get {
                return this.m_Iactseq;
            }
        }
        internal global::System.Data.DataColumn ITEMSEQColumn {
            get {
                return this.m_Itemseq;
            }
        }
        internal global::System.Data.DataColumn IPHASEColumn {
            get {
                return this.m_Iphase;
            }
        }
        internal global::System.Data.DataColumn IITEMColumn {
            get {
                return this.m_Iitem;
            }
        }
        internal global::System.Data.DataColumn ISEQColumn {
            get {
                return this.m_Iseq;
            }
        }
        internal global::System.Data.DataColumn ITEMQTYColumn {
            get {
                return this.m_Itemqty;
            }
        }
        internal global::System.Data.DataColumn IPPHASEColumn {
            get {
                return this.m_Ipphase;
            }
        }
        internal global::System.Data.DataColumn IPITEMColumn {
            get {
                return this.m_Ipitem;
            }
        }
        internal global::System.Data.DataColumn IPQTYColumn {
            get {
                return this.m_Ipqty;
            }
        }
        internal global::System.Data.DataColumn ISOURCEColumn {
            get {
                return this.m_Isource;
            }
        }
        internal global::System.Data.DataColumn ISNAMEColumn {
            get {
                return this.m_Isname;
            }
        }
        internal global::System.Data.DataColumn IREMOVEColumn {
            get {
                return this.m_Iremove;
            }
        }
        internal global::System.Data.DataColumn ATIDBIDColumn {
            get {
                return this.m_Atidbid;
            }
        }
        internal global::System.Data.DataColumn XMLID30Column {
            get {
                return this.m_Xmlid30;
            }
        }
        
        /// <summary>
        /// Number of rows in Rows, deleted rows included until changes are accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// IPervasiveRecord members identifying the record: a plain Record type, record number 30
        /// and the PeWinEstimate file type, all fixed for every instance.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return (short)30;
            }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }

        /// <summary>
        /// Creates the fifteen columns with their CLR types but does not attach them; InitClass
        /// adds them in the same order, which sets their ordinal positions.
        /// </summary>
        private void InitializeComponent() {
            this.m_Iheader = new global::System.Data.DataColumn("IHEADER", typeof(uint));
            this.m_Iactseq = new global::System.Data.DataColumn("IACTSEQ", typeof(uint));
            this.m_Itemseq = new global::System.Data.DataColumn("ITEMSEQ", typeof(uint));
            this.m_Iphase = new global::System.Data.DataColumn("IPHASE", typeof(string));
            this.m_Iitem = new global::System.Data.DataColumn("IITEM", typeof(string));
            this.m_Iseq = new global::System.Data.DataColumn("ISEQ", typeof(uint));
            this.m_Itemqty = new global::System.Data.DataColumn("ITEMQTY", typeof(double));
            this.m_Ipphase = new global::System.Data.DataColumn("IPPHASE", typeof(string));
            this.m_Ipitem = new global::System.Data.DataColumn("IPITEM", typeof(string));
            this.m_Ipqty = new global::System.Data.DataColumn("IPQTY", typeof(double));
            this.m_Isource = new global::System.Data.DataColumn("ISOURCE", typeof(ushort));
            this.m_Isname = new global::System.Data.DataColumn("ISNAME", typeof(string));
            this.m_Iremove = new global::System.Data.DataColumn("IREMOVE", typeof(ushort));
            this.m_Atidbid = new global::System.Data.DataColumn("ATIDBID", typeof(uint));
            this.m_Xmlid30 = new global::System.Data.DataColumn("XMLID30", typeof(uint));
        }

        /// <summary>
        /// Adds each column to the table and applies its rules: the three key columns refuse DBNull
        /// and default to 0, strings get length limits, and the other numeric columns default to 0.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.m_Iheader);
            // Each key column also receives a constraint over that column alone, named in sequence
            // Dataset1Key1 to Dataset3Key3, before the composite primary key is set in the
            // constructor.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                                this.m_Iheader}, false));
            // With AllowDBNull false, a row cannot be added while IHEADER is DBNull; the default
            // of 0 means a new row never starts out null here.
            this.m_Iheader.AllowDBNull = false;
            this.m_Iheader.Unique = false;
            this.m_Iheader.DefaultValue = ((uint)(0));

            base.Columns.Add(this.m_Iactseq);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                                this.m_Iactseq}, false));
            this.m_Iactseq.AllowDBNull = false;
            this.m_Iactseq.Unique = false;
            this.m_Iactseq.DefaultValue = ((uint)(0));

            base.Columns.Add(this.m_Itemseq);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset3Key3", new global::System.Data.DataColumn[] {
                                this.m_Itemseq}, false));
            this.m_Itemseq.AllowDBNull = false;
            this.m_Itemseq.Unique = false;
            this.m_Itemseq.DefaultValue = ((uint)(0));

            // String columns have no DefaultValue, so they start as DBNull on new rows, and
            // IsIphaseNull or the matching helper must be checked before reading them.
            base.Columns.Add(this.m_Iphase);
            this.m_Iphase.AllowDBNull = true;
            this.m_Iphase.Unique = false;
            // Assigning a string longer than 20 characters to IPHASE throws an ArgumentException;
            // IITEM and IPITEM allow 15, IPPHASE and ISNAME 20.
            this.m_Iphase.MaxLength = 20;

            base.Columns.Add(this.m_Iitem);
            this.m_Iitem.AllowDBNull = true;
            this.m_Iitem.Unique = false;
            this.m_Iitem.MaxLength = 15;
            
            // From ISEQ onward the numeric columns allow DBNull but default to 0 (or 0.0 for the
            // doubles), so new rows read 0 until a value is set.
            base.Columns.Add(this.m_Iseq);
            this.m_Iseq.AllowDBNull = true;
            this.m_Iseq.Unique = false;
            this.m_Iseq.DefaultValue = ((uint)(0));
            
            base.Columns.Add(this.m_Itemqty);
            this.m_Itemqty.AllowDBNull = true;
            this.m_Itemqty.Unique = false;
            this.m_Itemqty.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Ipphase);
            this.m_Ipphase.AllowDBNull = true;
            this.m_Ipphase.Unique = false;
            this.m_Ipphase.MaxLength = 20;
            
            base.Columns.Add(this.m_Ipitem);
            this.m_Ipitem.AllowDBNull = true;
            this.m_Ipitem.Unique = false;
            this.m_Ipitem.MaxLength = 15;
            
            base.Columns.Add(this.m_Ipqty);
            this.m_Ipqty.AllowDBNull = true;
            this.m_Ipqty.Unique = false;
            this.m_Ipqty.DefaultValue = ((double)(0));
            
            // ISOURCE and IREMOVE are ushort columns, so assigned values must fit 0..65535.
            base.Columns.Add(this.m_Isource);
            this.m_Isource.AllowDBNull = true;
            this.m_Isource.Unique = false;
            this.m_Isource.DefaultValue = ((ushort)(0));
            
            base.Columns.Add(this.m_Isname);
            this.m_Isname.AllowDBNull = true;
            this.m_Isname.Unique = false;
            this.m_Isname.MaxLength = 20;
            
            base.Columns.Add(this.m_Iremove);
            this.m_Iremove.AllowDBNull = true;
            this.m_Iremove.Unique = false;
            this.m_Iremove.DefaultValue = ((ushort)(0));
            
            base.Columns.Add(this.m_Atidbid);
            this.m_Atidbid.AllowDBNull = true;
            this.m_Atidbid.Unique = false;
            this.m_Atidbid.DefaultValue = ((uint)(0));
            
            base.Columns.Add(this.m_Xmlid30);
            this.m_Xmlid30.AllowDBNull = true;
            this.m_Xmlid30.Unique = false;
            this.m_Xmlid30.DefaultValue = ((uint)(0));
        }
        
        /// <summary>
        /// Rebinds every column field by name to the columns now in Columns; used after Clone,
        /// where the fields would otherwise point at the source table's columns. A name missing
        /// from Columns leaves that field null.
        /// </summary>
        internal void InitVars() {
            this.m_Iheader = base.Columns["IHEADER"];
            this.m_Iactseq = base.Columns["IACTSEQ"];
            this.m_Itemseq = base.Columns["ITEMSEQ"];
            this.m_Iphase = base.Columns["IPHASE"];
            this.m_Iitem = base.Columns["IITEM"];
            this.m_Iseq = base.Columns["ISEQ"];
            this.m_Itemqty = base.Columns["ITEMQTY"];
            this.m_Ipphase = base.Columns["IPPHASE"];
            this.m_Ipitem = base.Columns["IPITEM"];
            this.m_Ipqty = base.Columns["IPQTY"];
            this.m_Isource = base.Columns["ISOURCE"];
            this.m_Isname = base.Columns["ISNAME"];
            this.m_Iremove = base.Columns["IREMOVE"];
            this.m_Atidbid = base.Columns["ATIDBID"];
            this.m_Xmlid30 = base.Columns["XMLID30"];
        }

        /// <summary>
        /// Lets the base DataTable create copies as this typed class rather than a plain DataTable.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeTOAuditItemDataTable();
        }

        /// <summary>
        /// Enumerates the DataRow objects in Rows, which can be cast to TOAuditItemRow.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// The base Clone copies the schema without the data; InitVars then rebinds the clone's
        /// column fields so its rows read the clone's own columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PeeTOAuditItemDataTable cln = ((PeeTOAuditItemDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Runs the base hook first, so ordinary RowChanged subscribers are notified before the
        /// typed subscribers.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.m_RowChangedHandler != null)) {
                // The cast holds because NewRowFromBuilder makes every row in this table a
                // TOAuditItemRow.
                this.m_RowChangedHandler(this, new TOAuditItemRowChangeEvent(((TOAuditItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a change is committed; as with the base event, a handler can cancel the
        /// change by throwing.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.m_RowChangingHandler != null)) {
                this.m_RowChangingHandler(this, new TOAuditItemRowChangeEvent(((TOAuditItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after a row is marked deleted; the row's current values can then no longer be
        /// read without naming a version.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.m_RowDeletedHandler != null)) {
                this.m_RowDeletedHandler(this, new TOAuditItemRowChangeEvent(((TOAuditItemRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.m_RowDeletingHandler != null)) {
                this.m_RowDeletingHandler(this, new TOAuditItemRowChangeEvent(((TOAuditItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Returns a detached row with column defaults applied: key and numeric columns hold 0,
        /// string columns DBNull; it is not in Rows until added.
        /// </summary>
        public TOAuditItemRow NewTOAuditItemRow() {
            return ((TOAuditItemRow)(this.NewRow()));
        }

        /// <summary>
        /// Creates a row, sets only the three key values and adds it. For example,
        /// AddTOAuditItemRow(5, 1, 2) gives a row with Itemqty 0.0 and Iphase DBNull, and a second
        /// call with 5, 1, 2 throws a ConstraintException.
        /// </summary>
        public TOAuditItemRow AddTOAuditItemRow(uint iheader, uint iactseq, uint itemseq) {
            TOAuditItemRow rowTOAuditItemRow = this.NewTOAuditItemRow();
            rowTOAuditItemRow.Iheader = iheader;
            rowTOAuditItemRow.Iactseq = iactseq;
            rowTOAuditItemRow.Itemseq = itemseq;
            // Adding raises RowChanging and RowChanged with action Add, so the typed events fire
            // here as well.
            this.Rows.Add(rowTOAuditItemRow);
            return rowTOAuditItemRow;
        }

        /// <summary>
        /// Called by the base NewRow, so every row this table creates is a TOAuditItemRow.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new TOAuditItemRow(builder);
        }
        
        /// <summary>
        /// Tells the base table which row type to expect when creating rows, for example when
        /// loading arrays of rows.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(TOAuditItemRow);
        }

        /// <summary>
        /// Adds a row made by NewTOAuditItemRow; a row from another table, or one already added,
        /// throws from the row collection.
        /// </summary>
        public void AddTOAuditItemRow(TOAuditItemRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Detaches the row entirely, unlike Delete, which only marks it until changes are
        /// accepted; a row not in this table throws from the row collection.
        /// </summary>
        public void RemoveTOAuditItemRow(TOAuditItemRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Looks up a row by the full primary key and returns null when none matches. It needs the
        /// primary key set by the public constructor; without one, Find throws a
        /// MissingPrimaryKeyException.
        /// </summary>
        public TOAuditItemRow FindByIheaderIactseqItemseq(uint iheader, uint iactseq, 
                uint itemseq) {
            return ((TOAuditItemRow)( 
                this.Rows.Find(new object[] { 
                        iheader, iactseq, itemseq})));
        }
        
        /// <summary>
        /// Typed row whose properties read and write this row's cells through the owning table's
        /// column fields; getters cast the stored object straight to the property type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TOAuditItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, captured at construction so each property can reach the column fields
            /// without casting Table again.
            /// </summary>
            private PeeTOAuditItemDataTable tablePeeTOAuditItemDataTable;
            
            /// <summary>
            /// Only the table creates rows, through NewRowFromBuilder, so Table is always a
            /// PeeTOAuditItemDataTable here.
            /// </summary>
            internal TOAuditItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeTOAuditItemDataTable = ((PeeTOAuditItemDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key columns refuse DBNull and default to 0, so this getter does not meet DBNull on a
            /// row created by this table.
            /// </summary>
            public uint Iheader {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditItemDataTable.IHEADERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Unboxing DBNull to uint throws an InvalidCastException, which is
                        // rethrown as a StrongTypingException with the original as inner
                        // exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'IHEADERColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Setting a key value while the row is in the table is checked against the
                    // primary key constraint and throws on a duplicate.
                    this[this.tablePeeTOAuditItemDataTable.IHEADERColumn] = value;
                }
            }
            
            public uint Iactseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditItemDataTable.IACTSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IACTSEQColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.IACTSEQColumn] = value;
                }
            }
            
            public uint Itemseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditItemDataTable.ITEMSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEMSEQColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.ITEMSEQColumn] = value;
                }
            }
            
            /// <summary>
            /// A new row holds DBNull here, so reading before assignment throws
            /// StrongTypingException; call IsIphaseNull first when the value may be missing.
            /// </summary>
            public string Iphase {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditItemDataTable.IPHASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPHASEColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.IPHASEColumn] = value;
                }
            }
            
            public string Iitem {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditItemDataTable.IITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IITEMColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.IITEMColumn] = value;
                }
            }
            
            /// <summary>
            /// ISEQ defaults to 0 but may be set to DBNull through SetIseqNull, after which this
            /// getter throws until a value is assigned.
            /// </summary>
            public uint Iseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditItemDataTable.ISEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISEQColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.ISEQColumn] = value;
                }
            }
            
            /// <summary>
            /// A stored double is returned as is; the column type means values assigned through the
            /// indexer are converted to double on storage.
            /// </summary>
            public double Itemqty {
                get {
                    try {
                        return ((double)(this[this.tablePeeTOAuditItemDataTable.ITEMQTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEMQTYColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.ITEMQTYColumn] = value;
                }
            }
            
            public string Ipphase {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditItemDataTable.IPPHASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPPHASEColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.IPPHASEColumn] = value;
                }
            }
            
            public string Ipitem {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditItemDataTable.IPITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPITEMColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.IPITEMColumn] = value;
                }
            }
            
            public double Ipqty {
                get {
                    try {
                        return ((double)(this[this.tablePeeTOAuditItemDataTable.IPQTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPQTYColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.IPQTYColumn] = value;
                }
            }
            
            public ushort Isource {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeTOAuditItemDataTable.ISOURCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISOURCEColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.ISOURCEColumn] = value;
                }
            }
            
            public string Isname {
                get {
                    try {
                        return ((string)(this[this.tablePeeTOAuditItemDataTable.ISNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISNAMEColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.ISNAMEColumn] = value;
                }
            }
            
            public ushort Iremove {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeTOAuditItemDataTable.IREMOVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IREMOVEColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.IREMOVEColumn] = value;
                }
            }
            
            public uint Atidbid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditItemDataTable.ATIDBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ATIDBIDColumn\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.ATIDBIDColumn] = value;
                }
            }
            
            public uint Xmlid30 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditItemDataTable.XMLID30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID30Column\' in table \'tablePeeTOAuditItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditItemDataTable.XMLID30Column] = value;
                }
            }
            
            /// <summary>
            /// The null helpers exist only for the columns that allow DBNull; the three key columns
            /// have none because they can never hold DBNull.
            /// </summary>
            public bool IsIphaseNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.IPHASEColumn);
            }

            /// <summary>
            /// Assigning Convert.DBNull stores a database null, and IsIphaseNull then returns true.
            /// </summary>
            public void SetIphaseNull() {
                this[this.tablePeeTOAuditItemDataTable.IPHASEColumn] = global::System.Convert.DBNull;
            }

            public bool IsIitemNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.IITEMColumn);
            }
            
            public void SetIitemNull() {
                this[this.tablePeeTOAuditItemDataTable.IITEMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIseqNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.ISEQColumn);
            }
            
            public void SetIseqNull() {
                this[this.tablePeeTOAuditItemDataTable.ISEQColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsItemqtyNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.ITEMQTYColumn);
            }
            
            public void SetItemqtyNull() {
                this[this.tablePeeTOAuditItemDataTable.ITEMQTYColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIpphaseNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.IPPHASEColumn);
            }

            public void SetIpphaseNull() {
                this[this.tablePeeTOAuditItemDataTable.IPPHASEColumn] = global::System.Convert.DBNull;
            }

            public bool IsIpitemNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.IPITEMColumn);
            }
            
            public void SetIpitemNull() {
                this[this.tablePeeTOAuditItemDataTable.IPITEMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIpqtyNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.IPQTYColumn);
            }
            
            public void SetIpqtyNull() {
                this[this.tablePeeTOAuditItemDataTable.IPQTYColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsourceNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.ISOURCEColumn);
            }

            public void SetIsourceNull() {
                this[this.tablePeeTOAuditItemDataTable.ISOURCEColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsnameNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.ISNAMEColumn);
            }

            public void SetIsnameNull() {
                this[this.tablePeeTOAuditItemDataTable.ISNAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsIremoveNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.IREMOVEColumn);
            }
            
            public void SetIremoveNull() {
                this[this.tablePeeTOAuditItemDataTable.IREMOVEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAtidbidNull() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.ATIDBIDColumn);
            }
            
            public void SetAtidbidNull() {
                this[this.tablePeeTOAuditItemDataTable.ATIDBIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid30Null() {
                return this.IsNull(this.tablePeeTOAuditItemDataTable.XMLID30Column);
            }
            
            public void SetXmlid30Null() {
                this[this.tablePeeTOAuditItemDataTable.XMLID30Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Event data for the typed row events, carrying the affected row and the DataRowAction
        /// from the base event.
        /// </summary>
        public class TOAuditItemRowChangeEvent : global::System.EventArgs {
            
            private TOAuditItemRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action as given; both are fixed for the life of the object and
            /// exposed read-only.
            /// </summary>
            public TOAuditItemRowChangeEvent(TOAuditItemRow row, 
                    global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public TOAuditItemRow Row {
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
        /// Handler signature for all four typed events; sender is the table that raised the event.
        /// </summary>
        public delegate void TOAuditItemRowChangeEventHandler(object sender, TOAuditItemRowChangeEvent e);
    }
}
