/*
 * Holds model-variable records in a typed ADO.NET table of nine columns, keyed together by
 * MLVMNUM, MLVLNUM, MLVNAME and MLVQFLG, and presents it to the Pervasive record layer through
 * IPervasiveRecord with a fixed record type, record number 11 and file type. The constructor
 * builds the columns in InitializeComponent, adds them with defaults and null rules in InitClass,
 * and only then sets the composite primary key, so that order must hold. Every row comes from
 * NewRowFromBuilder as a ModelVariableRow, which caches its owning table and reads each column
 * through that table's column fields with typed casts. Row change and delete notifications pass
 * through the overridden On* methods, which raise the base DataTable events first and then the
 * typed events carrying a ModelVariableRowChangeEvent.
 */
namespace Sage.EstBusinessObjects.Pwa {
    using System;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PwaModelVariableDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Backing delegate for ModelVariableRowChanged; it is null while no handler is attached,
        /// which OnRowChanged checks before invoking it.
        /// </summary>
        private ModelVariableRowChangeEventHandler ModelVariableRowChangedEvent;
        
        /// <summary>
        /// Backing delegate for ModelVariableRowChanging, invoked from OnRowChanging only when at
        /// least one handler is attached.
        /// </summary>
        private ModelVariableRowChangeEventHandler ModelVariableRowChangingEvent;
        
        /// <summary>
        /// Backing delegate for ModelVariableRowDeleted, invoked from OnRowDeleted only when at
        /// least one handler is attached.
        /// </summary>
        private ModelVariableRowChangeEventHandler ModelVariableRowDeletedEvent;
        
        /// <summary>
        /// Backing delegate for ModelVariableRowDeleting, invoked from OnRowDeleting only when at
        /// least one handler is attached.
        /// </summary>
        private ModelVariableRowChangeEventHandler ModelVariableRowDeletingEvent;
        
        /// <summary>
        /// Column fields are created by InitializeComponent in the public constructor and rebound
        /// by InitVars on clones; every typed row accessor reads through them, so they must point
        /// at columns that this table actually holds.
        /// </summary>
        private global::System.Data.DataColumn columnMLVMNUM;
        
        private global::System.Data.DataColumn columnMLVLNUM;
        
        private global::System.Data.DataColumn columnMLVNAME;
        
        private global::System.Data.DataColumn columnMLVQFLG;
        
        private global::System.Data.DataColumn columnMLVSVAR;
        
        private global::System.Data.DataColumn columnMLVDFML;
        
        private global::System.Data.DataColumn columnMLVDFLT;
        
        private global::System.Data.DataColumn columnMLVESEQ;
        
        private global::System.Data.DataColumn columnXMLID11;
        
        public event ModelVariableRowChangeEventHandler ModelVariableRowChanged {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // cannot lose a handler while the delegate is being combined.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ModelVariableRowChangedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ModelVariableRowChangedEvent -= value;
            }
        }
        
        public event ModelVariableRowChangeEventHandler ModelVariableRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ModelVariableRowChangingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ModelVariableRowChangingEvent -= value;
            }
        }
        
        public event ModelVariableRowChangeEventHandler ModelVariableRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ModelVariableRowDeletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ModelVariableRowDeletedEvent -= value;
            }
        }
        
        public event ModelVariableRowChangeEventHandler ModelVariableRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ModelVariableRowDeletingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ModelVariableRowDeletingEvent -= value;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public PwaModelVariableDataTable() {
            // Fixed table name, also used as the element name when the table is written to XML.
            this.TableName = "PwaModelVariableDataTable";
            // Columns must exist before InitClass adds them to the table and before the primary
            // key below refers to them.
            this.InitializeComponent();
            this.InitClass();
            // Composite key of four columns; FindByMlvmnumMlvlnumMlvnameMlvqflg passes its values
            // in this same order, so reordering these entries changes which value is matched
            // against which column.
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[4];
            pkColumns[0] = this.columnMLVMNUM;
            pkColumns[1] = this.columnMLVLNUM;
            pkColumns[2] = this.columnMLVNAME;
            pkColumns[3] = this.columnMLVQFLG;
            this.PrimaryKey = pkColumns;
            // With case sensitivity on, key lookups on MLVNAME treat "Width" and "width" as
            // different names, so both can be stored under otherwise equal keys.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        ///Initialize a PwaModelVariableDataTable that has the same properties the
        ///original table did
        ///</summary>
        internal PwaModelVariableDataTable(global::System.Data.DataTable table) {
            // Copies table-level settings only; it adds no columns and sets none of the column
            // fields.
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where the source table overrides
            // its DataSet's value, so settings inherited from the DataSet are not pinned onto this
            // table; this reads table.DataSet, so the source table must belong to a DataSet.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their culture names, for example "en-US" against "en-GB",
            // rather than by object identity.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // Set last, so it overrides any CaseSensitive value copied from the source table
            // above.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Casts the row at the given position; the cast holds because NewRowFromBuilder creates
        /// every row as a ModelVariableRow, and an index outside 0 to Count minus one throws from
        /// the Rows collection.
        /// </summary>
        public ModelVariableRow this[int index] {
            get {
                return ((ModelVariableRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is MLVMNUM.
        ///</summary>
        internal global::System.Data.DataColumn MLVMNUMColumn {
            get {
                return this.columnMLVMNUM;
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is MLVLNUM.
        ///</summary>
        internal global::System.Data.DataColumn MLVLNUMColumn {
            get {
                return this.columnMLVLNUM;
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is MLVNAME.
        ///</summary>
        internal global::System.Data.DataColumn MLVNAMEColumn {
            get {
                return this.columnMLVNAME;
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is MLVQFLG.
        ///</summary>
        internal global::System.Data.DataColumn MLVQFLGColumn {
            get {
                return this.columnMLVQFLG;
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is MLVSVAR.
        ///</summary>
        internal global::System.Data.DataColumn MLVSVARColumn {
            get {
                return this.columnMLVSVAR;
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is MLVDFML.
        ///</summary>
        internal global::System.Data.DataColumn MLVDFMLColumn {
            get {
                return this.columnMLVDFML;
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is MLVDFLT.
        ///</summary>
        internal global::System.Data.DataColumn MLVDFLTColumn {
            get {
                return this.columnMLVDFLT;
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is MLVESEQ.
        ///</summary>
        internal global::System.Data.DataColumn MLVESEQColumn {
            get {
                return this.columnMLVESEQ;
            }
        }
        
        /// <summary>
        ///An Pervasive file field. DataColumn field name is XMLID11.
        ///</summary>
        internal global::System.Data.DataColumn XMLID11Column {
            get {
                return this.columnXMLID11;
            }
        }
        
        /// <summary>
        ///An Pervasive file record count.
        ///</summary>
        public int Count {
            // Number of rows in the Rows collection, including rows marked deleted that have not
            // yet been accepted.
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        ///An Pervasive file program record type.
        ///</summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType => Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;

        /// <summary>
        ///An Pervasive file program record number.
        ///</summary>
        public short RecordNumber => 11;

        /// <summary>
        ///An Pervasive program file type.
        ///</summary>
        public Sage.EstPervasiveDriver.DataFileType FileType => Sage.EstPervasiveDriver.DataFileType.PeWinAssembly;

        /// <summary>
        /// Creates the nine columns with their CLR types: uint for the numeric keys and XMLID11,
        /// string for MLVNAME and MLVDFLT, bool for the three flags and ushort for MLVESEQ;
        /// MappingType.Element makes each one a child element in XML output.
        /// </summary>
        private void InitializeComponent() {
            this.columnMLVMNUM = new global::System.Data.DataColumn("MLVMNUM", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnMLVLNUM = new global::System.Data.DataColumn("MLVLNUM", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnMLVNAME = new global::System.Data.DataColumn("MLVNAME", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnMLVQFLG = new global::System.Data.DataColumn("MLVQFLG", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnMLVSVAR = new global::System.Data.DataColumn("MLVSVAR", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnMLVDFML = new global::System.Data.DataColumn("MLVDFML", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnMLVDFLT = new global::System.Data.DataColumn("MLVDFLT", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnMLVESEQ = new global::System.Data.DataColumn("MLVESEQ", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.columnXMLID11 = new global::System.Data.DataColumn("XMLID11", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// Adds the columns in schema order and sets the default and null rule of each one; a row
        /// made by NewRow starts with these defaults, for example MLVMNUM 0 and MLVQFLG false.
        /// </summary>
        private void InitClass() {
            // Default must be a boxed uint to match the column type, hence the explicit cast of 0.
            this.columnMLVMNUM.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnMLVMNUM);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                                this.columnMLVMNUM}, false));
            this.columnMLVMNUM.AllowDBNull = false;
            this.columnMLVMNUM.Unique = false;
            this.columnMLVLNUM.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnMLVLNUM);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                                this.columnMLVLNUM}, false));
            this.columnMLVLNUM.AllowDBNull = false;
            this.columnMLVLNUM.Unique = false;
            // Assigning a MLVNAME value longer than 70 characters throws an ArgumentException from
            // the DataColumn.
            this.columnMLVNAME.MaxLength = 70;
            base.Columns.Add(this.columnMLVNAME);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset3Key3", new global::System.Data.DataColumn[] {
                                this.columnMLVNAME}, false));
            // The four key columns reject DBNull, so every added row needs a value in each of
            // them; MLVNAME has no default, so a new row has no name until one is assigned.
            this.columnMLVNAME.AllowDBNull = false;
            this.columnMLVNAME.Unique = false;
            this.columnMLVQFLG.DefaultValue = false;
            base.Columns.Add(this.columnMLVQFLG);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset4Key4", new global::System.Data.DataColumn[] {
                                this.columnMLVQFLG}, false));
            this.columnMLVQFLG.AllowDBNull = false;
            this.columnMLVQFLG.Unique = false;
            this.columnMLVSVAR.DefaultValue = false;
            base.Columns.Add(this.columnMLVSVAR);
            // From here on the columns accept DBNull, which is why each of them has an IsXxxNull
            // and SetXxxNull pair on ModelVariableRow.
            this.columnMLVSVAR.AllowDBNull = true;
            this.columnMLVSVAR.Unique = false;
            this.columnMLVDFML.DefaultValue = false;
            base.Columns.Add(this.columnMLVDFML);
            this.columnMLVDFML.AllowDBNull = true;
            this.columnMLVDFML.Unique = false;
            // MLVDFLT has no default value, so it stays DBNull on new rows until set; values over
            // 420 characters are rejected.
            this.columnMLVDFLT.MaxLength = 420;
            base.Columns.Add(this.columnMLVDFLT);
            this.columnMLVDFLT.AllowDBNull = true;
            this.columnMLVDFLT.Unique = false;
            this.columnMLVESEQ.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.columnMLVESEQ);
            this.columnMLVESEQ.AllowDBNull = true;
            this.columnMLVESEQ.Unique = false;
            this.columnXMLID11.DefaultValue = ((uint)(0));
            base.Columns.Add(this.columnXMLID11);
            this.columnXMLID11.AllowDBNull = true;
            this.columnXMLID11.Unique = false;
        }
        
        /// <summary>
        /// Rebinds every column field by name to the column held in this instance's Columns
        /// collection; Clone calls it so that typed accessors on the clone's rows do not read the
        /// source table's columns.
        /// </summary>
        internal void InitVars() {
            this.columnMLVMNUM = base.Columns["MLVMNUM"];
            this.columnMLVLNUM = base.Columns["MLVLNUM"];
            this.columnMLVNAME = base.Columns["MLVNAME"];
            this.columnMLVQFLG = base.Columns["MLVQFLG"];
            this.columnMLVSVAR = base.Columns["MLVSVAR"];
            this.columnMLVDFML = base.Columns["MLVDFML"];
            this.columnMLVDFLT = base.Columns["MLVDFLT"];
            this.columnMLVESEQ = base.Columns["MLVESEQ"];
            this.columnXMLID11 = base.Columns["XMLID11"];
        }
        
        /// <summary>
        /// Lets DataTable's cloning and copying create this typed table, so the copy builds its own
        /// columns and key through the public constructor.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PwaModelVariableDataTable();
        }
        
        /// <summary>
        /// Enumerates the Rows collection; each item comes back as object and can be cast to
        /// ModelVariableRow.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// base.Clone copies the schema without data; InitVars must follow, because the column
        /// fields of the new instance have to refer to its own columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PwaModelVariableDataTable cln = ((PwaModelVariableDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Base handlers run first, then typed handlers receive the same row and action; the cast
        /// holds because every row here is a ModelVariableRow.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ModelVariableRowChangedEvent != null)) {
                this.ModelVariableRowChangedEvent(this, new ModelVariableRowChangeEvent(((ModelVariableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a change is committed; an exception thrown by a handler propagates to the
        /// code making the change.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ModelVariableRowChangingEvent != null)) {
                this.ModelVariableRowChangingEvent(this, new ModelVariableRowChangeEvent(((ModelVariableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after a row is marked deleted; the row is still passed so handlers can see which
        /// one it was.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ModelVariableRowDeletedEvent != null)) {
                this.ModelVariableRowDeletedEvent(this, new ModelVariableRowChangeEvent(((ModelVariableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a row is marked deleted, after the base RowDeleting handlers have run.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ModelVariableRowDeletingEvent != null)) {
                this.ModelVariableRowDeletingEvent(this, new ModelVariableRowChangeEvent(((ModelVariableRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Returns a detached row carrying the column defaults; it joins the table only when passed
        /// to AddModelVariableRow, and MLVNAME must be set before that because it allows no null
        /// and has no default.
        /// </summary>
        public ModelVariableRow NewModelVariableRow() {
            return ((ModelVariableRow)(this.NewRow()));
        }

        /// <summary>
        ///Add a new ModelVariableRow to the DataTable.
        ///</summary>
        public ModelVariableRow AddModelVariableRow(uint mlvmnum, uint mlvlnum, string mlvname, 
                    bool mlvqflg) {
            // Only the four key columns are set; the others keep their defaults, so a row added
            // with (1, 2, "Width", false) has MLVSVAR and MLVDFML false, MLVESEQ and XMLID11 0,
            // and MLVDFLT DBNull.
            ModelVariableRow rowModelVariableRow = ((ModelVariableRow)(this.NewRow()));
            rowModelVariableRow.Mlvmnum = mlvmnum;
            rowModelVariableRow.Mlvlnum = mlvlnum;
            rowModelVariableRow.Mlvname = mlvname;
            rowModelVariableRow.Mlvqflg = mlvqflg;
            // Adding a row whose four key values match an existing row throws a
            // ConstraintException, and the row is not added.
            this.Rows.Add(rowModelVariableRow);
            return rowModelVariableRow;
        }
        
        /// <summary>
        /// DataTable calls this for every new row, which is what makes the casts to
        /// ModelVariableRow throughout this class hold.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ModelVariableRow(builder);
        }
        
        /// <summary>
        /// Tells DataTable which row class this table uses, matching NewRowFromBuilder.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(ModelVariableRow);
        }
        
        /// <summary>
        ///Add a new ModelVariableRow to the DataTable.
        ///</summary>
        public void AddModelVariableRow(ModelVariableRow row) {
            // The row must come from this table's NewRow or NewModelVariableRow and be detached;
            // the key rules apply as in the four-value overload.
            this.Rows.Add(row);
        }

        public void RemoveModelVariableRow(ModelVariableRow row) {
            // Removes the row from the collection at once rather than marking it deleted, so no
            // deleted state remains for change tracking.
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Find a ModelVariableRow by it's primary keys.
        ///</summary>
        public ModelVariableRow FindByMlvmnumMlvlnumMlvnameMlvqflg(uint mlvmnum, uint mlvlnum, string mlvname, bool mlvqflg) {
            // Values must follow the primary-key order set in the constructor; the MLVNAME match
            // is case-sensitive, and null is returned when no row has all four values.
            return ((ModelVariableRow)(this.Rows.Find(new object[4] {
                        mlvmnum,
                        mlvlnum,
                        mlvname,
                        mlvqflg})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelVariableRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cached at construction, so each property reaches its column through a
            /// field instead of a name lookup.
            /// </summary>
            private PwaModelVariableDataTable tablePwaModelVariableDataTable;
            
            /// <summary>
            ///Internal contructor to add this row to the DataTable.
            ///</summary>
            internal ModelVariableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because only this table's NewRowFromBuilder creates these rows.
                this.tablePwaModelVariableDataTable = ((PwaModelVariableDataTable)(this.Table));
            }
            
            public uint Mlvmnum {
                get {
                    try {
                        // Reading DBNull makes the unboxing cast throw InvalidCastException, which
                        // is rethrown as a StrongTypingException with the original as its inner
                        // exception.
                        return ((uint)(this[this.tablePwaModelVariableDataTable.MLVMNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLVMNUMColumn\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    // The value is boxed as uint and checked against the column type and
                    // constraints by the DataRow indexer.
                    this[this.tablePwaModelVariableDataTable.MLVMNUMColumn] = value;
                }
            }
            
            public uint Mlvlnum {
                get {
                    try {
                        return ((uint)(this[this.tablePwaModelVariableDataTable.MLVLNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLVLNUMColumn\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelVariableDataTable.MLVLNUMColumn] = value;
                }
            }
            
            public string Mlvname {
                get {
                    try {
                        // A detached row made by NewRow has no name yet, so this getter throws
                        // until Mlvname is assigned.
                        return ((string)(this[this.tablePwaModelVariableDataTable.MLVNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLVNAMEColumn\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelVariableDataTable.MLVNAMEColumn] = value;
                }
            }
            
            public bool Mlvqflg {
                get {
                    try {
                        return ((bool)(this[this.tablePwaModelVariableDataTable.MLVQFLGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLVQFLGColumn\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelVariableDataTable.MLVQFLGColumn] = value;
                }
            }
            
            public bool Mlvsvar {
                get {
                    try {
                        // This column allows DBNull, so callers should test IsMlvsvarNull before
                        // reading to avoid a StrongTypingException.
                        return ((bool)(this[this.tablePwaModelVariableDataTable.MLVSVARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLVSVARColumn\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelVariableDataTable.MLVSVARColumn] = value;
                }
            }
            
            public bool Mlvdfml {
                get {
                    try {
                        // Nullable like Mlvsvar; test IsMlvdfmlNull first when the value may have
                        // been cleared.
                        return ((bool)(this[this.tablePwaModelVariableDataTable.MLVDFMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLVDFMLColumn\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelVariableDataTable.MLVDFMLColumn] = value;
                }
            }
            
            public string Mlvdflt {
                get {
                    try {
                        // No default exists for this column, so reading it on a row where it was
                        // never set throws; IsMlvdfltNull tells the cases apart.
                        return ((string)(this[this.tablePwaModelVariableDataTable.MLVDFLTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLVDFLTColumn\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelVariableDataTable.MLVDFLTColumn] = value;
                }
            }
            
            public ushort Mlveseq {
                get {
                    try {
                        // Values are stored as ushort, so the range is 0 to 65535 and the default
                        // is 0.
                        return ((ushort)(this[this.tablePwaModelVariableDataTable.MLVESEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLVESEQColumn\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelVariableDataTable.MLVESEQColumn] = value;
                }
            }
            
            public uint Xmlid11 {
                get {
                    try {
                        // Nullable uint with default 0; test IsXmlid11Null before reading when the
                        // value may have been cleared.
                        return ((uint)(this[this.tablePwaModelVariableDataTable.XMLID11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID11Column\' in table \'tablePwaModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePwaModelVariableDataTable.XMLID11Column] = value;
                }
            }
            
            /// <summary>
            /// True only when the column holds DBNull; a stored false counts as not null.
            /// </summary>
            public bool IsMlvsvarNull() {
                return this.IsNull(this.tablePwaModelVariableDataTable.MLVSVARColumn);
            }
            
            public void SetMlvsvarNull() {
                // Stores DBNull rather than the column default, so the Mlvsvar getter throws
                // afterwards until a value is assigned again.
                this[this.tablePwaModelVariableDataTable.MLVSVARColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMlvdfmlNull() {
                return this.IsNull(this.tablePwaModelVariableDataTable.MLVDFMLColumn);
            }
            
            public void SetMlvdfmlNull() {
                // After this the Mlvdfml getter throws until a new value is stored.
                this[this.tablePwaModelVariableDataTable.MLVDFMLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMlvdfltNull() {
                return this.IsNull(this.tablePwaModelVariableDataTable.MLVDFLTColumn);
            }
            
            public void SetMlvdfltNull() {
                // After this the Mlvdflt getter throws until a new value is stored.
                this[this.tablePwaModelVariableDataTable.MLVDFLTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMlveseqNull() {
                return this.IsNull(this.tablePwaModelVariableDataTable.MLVESEQColumn);
            }
            
            public void SetMlveseqNull() {
                // After this the Mlveseq getter throws until a new value is stored.
                this[this.tablePwaModelVariableDataTable.MLVESEQColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid11Null() {
                return this.IsNull(this.tablePwaModelVariableDataTable.XMLID11Column);
            }
            
            public void SetXmlid11Null() {
                // After this the Xmlid11 getter throws until a new value is stored.
                this[this.tablePwaModelVariableDataTable.XMLID11Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ModelVariableRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row the notification is about, fixed when the event object is built.
            /// </summary>
            private ModelVariableRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Created by the table's On* overrides with the row and action from the base
            /// DataRowChangeEventArgs.
            /// </summary>
            public ModelVariableRowChangeEvent(ModelVariableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelVariableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Kind of change, such as Add, Change or Delete, as reported by the base DataTable
            /// event.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Signature shared by all four typed row events; sender is the PwaModelVariableDataTable
        /// that raised the event.
        /// </summary>
        public delegate void ModelVariableRowChangeEventHandler(object sender, ModelVariableRowChangeEvent e);
    }
}
