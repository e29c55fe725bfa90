/*
 * Holds model variable records as a typed ADO.NET table of nine columns and marks each table,
 * through IPervasiveRecord, as record number 37 of the PeWinEstimate data file. The default
 * constructor creates the column objects, adds them with their null rules, defaults and length
 * limits, then sets a four-column primary key of MLVMNUM, MLVLNUM, MLVNAME and MLVQFLG.
 * ModelVariableRow reads and writes cells through typed properties that reach each column via
 * fields cached in the owning table, so those fields must point at that table's own columns; Clone
 * rebinds them with InitVars. Row notifications from DataTable are raised again as typed events
 * carrying the ModelVariableRow.
 */
namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class PeeModelVariableDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        /// <summary>
        /// Handler lists behind the four public typed row events; each is null until a handler is
        /// added and is invoked after the matching base DataTable notification.
        /// </summary>
        private ModelVariableRowChangeEventHandler m_RowChanged;
        
        private ModelVariableRowChangeEventHandler m_RowChanging;
        
        private ModelVariableRowChangeEventHandler m_RowDeleted;
        
        private ModelVariableRowChangeEventHandler m_RowDeleting;
        
        /// <summary>
        /// Column references filled by InitializeComponent in the default constructor or by name in
        /// InitVars; row properties, the key and Find all reach columns only through these fields.
        /// </summary>
        private DataColumn m_Mlvmnum;
        
        private DataColumn m_Mlvlnum;
        
        private DataColumn m_Mlvname;
        
        private DataColumn m_Mlvqflg;
        
        private DataColumn m_Mlvsvar;
        
        private DataColumn m_Mlvdfml;
        
        private DataColumn m_Mlvdflt;
        
        private DataColumn m_Mlveseq;
        
        private DataColumn m_Xmlid37;
        
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelVariableRow : DataRow {
            /// <summary>
            /// Owning table, cast once at construction so each property reaches the column
            /// accessors without recasting; the cast holds for rows built by NewRowFromBuilder
            /// below.
            /// </summary>
            private PeeModelVariableDataTable tablePeeModelVariableDataTable;
            internal ModelVariableRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeModelVariableDataTable = ((PeeModelVariableDataTable)(this.Table));
            }

            /// <summary>
            /// First primary key column; a row from NewModelVariableRow starts at the default 0
            /// here, and the column rejects DBNull.
            /// </summary>
            public uint Mlvmnum {
                get {
                    try {
                        // A DBNull cell fails the unboxing cast with InvalidCastException, which
                        // is rewrapped as StrongTypingException with the original as inner
                        // exception; every getter below follows the same pattern.
                        return ((uint)(this[this.tablePeeModelVariableDataTable.MLVMNUMColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLVMNUMColumn\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.MLVMNUMColumn] = value;
                }
            }

            public uint Mlvlnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelVariableDataTable.MLVLNUMColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLVLNUMColumn\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.MLVLNUMColumn] = value;
                }
            }

            /// <summary>
            /// This key column has no default value, so a new row holds DBNull here and this getter
            /// throws until a name is assigned.
            /// </summary>
            public string Mlvname {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelVariableDataTable.MLVNAMEColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLVNAMEColumn\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.MLVNAMEColumn] = value;
                }
            }

            /// <summary>
            /// Fourth primary key column, defaulting to false on a new row.
            /// </summary>
            public bool Mlvqflg {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelVariableDataTable.MLVQFLGColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLVQFLGColumn\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.MLVQFLGColumn] = value;
                }
            }

            /// <summary>
            /// Nullable column: reads false on a fresh row from its default, but throws after
            /// SetMlvsvarNull has been called; check IsMlvsvarNull first when the value may have
            /// been cleared.
            /// </summary>
            public bool Mlvsvar {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelVariableDataTable.MLVSVARColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLVSVARColumn\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.MLVSVARColumn] = value;
                }
            }

            public bool Mlvdfml {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelVariableDataTable.MLVDFMLColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLVDFMLColumn\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.MLVDFMLColumn] = value;
                }
            }

            /// <summary>
            /// Unlike the other nullable columns this one has no default, so a row from
            /// NewModelVariableRow or the four-argument AddModelVariableRow holds DBNull here and
            /// the getter throws until a value is assigned; IsMlvdfltNull tells the cases apart.
            /// </summary>
            public string Mlvdflt {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelVariableDataTable.MLVDFLTColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLVDFLTColumn\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.MLVDFLTColumn] = value;
                }
            }

            /// <summary>
            /// Nullable 16-bit column defaulting to 0; the ushort property type limits values
            /// written through it to 0 to 65535.
            /// </summary>
            public ushort Mlveseq {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelVariableDataTable.MLVESEQColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLVESEQColumn\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.MLVESEQColumn] = value;
                }
            }

            /// <summary>
            /// Nullable column defaulting to 0, read and cleared like the other nullable columns.
            /// </summary>
            public uint Xmlid37 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelVariableDataTable.XMLID37Column]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID37Column\' in table \'tablePeeModelVariableDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelVariableDataTable.XMLID37Column] = value;
                }
            }

            /// <summary>
            /// Null checks exist only for the five columns that allow DBNull; the four key columns
            /// disallow DBNull, so they have no such pair.
            /// </summary>
            public bool IsMlvsvarNull() {
                return this.IsNull(this.tablePeeModelVariableDataTable.MLVSVARColumn);
            }

            public void SetMlvsvarNull() {
                // Writes DBNull into the cell; the typed getter for this column then throws
                // StrongTypingException until a real value is written back.
                this[this.tablePeeModelVariableDataTable.MLVSVARColumn] = System.Convert.DBNull;
            }

            public bool IsMlvdfmlNull() {
                return this.IsNull(this.tablePeeModelVariableDataTable.MLVDFMLColumn);
            }

            public void SetMlvdfmlNull() {
                this[this.tablePeeModelVariableDataTable.MLVDFMLColumn] = System.Convert.DBNull;
            }

            public bool IsMlvdfltNull() {
                return this.IsNull(this.tablePeeModelVariableDataTable.MLVDFLTColumn);
            }

            public void SetMlvdfltNull() {
                this[this.tablePeeModelVariableDataTable.MLVDFLTColumn] = System.Convert.DBNull;
            }

            public bool IsMlveseqNull() {
                return this.IsNull(this.tablePeeModelVariableDataTable.MLVESEQColumn);
            }

            public void SetMlveseqNull() {
                this[this.tablePeeModelVariableDataTable.MLVESEQColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid37Null() {
                return this.IsNull(this.tablePeeModelVariableDataTable.XMLID37Column);
            }

            public void SetXmlid37Null() {
                this[this.tablePeeModelVariableDataTable.XMLID37Column] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ModelVariableRowChangeEvent : EventArgs {
            
            private ModelVariableRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// Pairs the typed row with the DataRowAction reported by DataTable, such as Add,
            /// Change or Delete; both are stored as given and exposed read-only.
            /// </summary>
            public ModelVariableRowChangeEvent(ModelVariableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelVariableRow Row {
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

        /// <summary>
        /// Signature shared by all four typed row events.
        /// </summary>
        public delegate void ModelVariableRowChangeEventHandler(object sender, ModelVariableRowChangeEvent e);
        
        public event ModelVariableRowChangeEventHandler ModelVariableRowChanged {
            // Synchronized add and remove lock on this table instance, so concurrent subscribers
            // cannot lose a handler while the combined delegate is read and replaced.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Combine treats a null list as empty, so the first subscriber becomes the whole
                // list.
                this.m_RowChanged = ((ModelVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.m_RowChanged, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler that was never added leaves the list unchanged; removing the
                // last one sets the field back to null, which the On overrides test before
                // invoking.
                this.m_RowChanged = ((ModelVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.m_RowChanged, value)));
            }
        }

        public event ModelVariableRowChangeEventHandler ModelVariableRowChanging {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_RowChanging = ((ModelVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.m_RowChanging, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_RowChanging = ((ModelVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.m_RowChanging, value)));
            }
        }

        public event ModelVariableRowChangeEventHandler ModelVariableRowDeleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_RowDeleted = ((ModelVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.m_RowDeleted, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_RowDeleted = ((ModelVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.m_RowDeleted, value)));
            }
        }

        public event ModelVariableRowChangeEventHandler ModelVariableRowDeleting {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_RowDeleting = ((ModelVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.m_RowDeleting, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_RowDeleting = ((ModelVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.m_RowDeleting, value)));
            }
        }

        public PeeModelVariableDataTable() {
            this.TableName = "PeeModelVariableDataTable";
            // InitializeComponent must run before InitClass, which adds the column objects it
            // creates, and both must precede the PrimaryKey assignment, which reads the same
            // fields; in another order these steps would work on null columns.
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[4];
            pkColumns[0] = this.m_Mlvmnum;
            pkColumns[1] = this.m_Mlvlnum;
            pkColumns[2] = this.m_Mlvname;
            pkColumns[3] = this.m_Mlvqflg;
            // Key order here fixes the order of values FindByMlvmnumMlvlnumMlvnameMlvqflg must
            // pass to Rows.Find.
            this.PrimaryKey = pkColumns;
            // Case-sensitive comparison means key lookups treat "Width" and "width" in MLVNAME as
            // different values.
            this.CaseSensitive = true;
        }

        /// <summary>
        /// Copies table-level settings from an existing table but creates no columns, so the column
        /// fields stay null until InitVars binds them to columns present later. Case sensitivity,
        /// locale and namespace are compared against table.DataSet and copied only where the source
        /// table differs from it.
        /// </summary>
        internal PeeModelVariableDataTable(DataTable table) {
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
        /// Returns the row at a position in Rows, cast to the typed row; an index outside 0 to
        /// Count - 1 throws from the underlying collection.
        /// </summary>
        public ModelVariableRow this[int index] {
            get {
                return ((ModelVariableRow)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Internal accessors through which ModelVariableRow reaches the cached columns.
        /// </summary>
        internal DataColumn MLVMNUMColumn {
            get {
                return this.m_Mlvmnum;
            }
        }

        internal DataColumn MLVLNUMColumn {
            get {
                return this.m_Mlvlnum;
            }
        }

        internal DataColumn MLVNAMEColumn {
            get {
                return this.m_Mlvname;
            }
        }

        internal DataColumn MLVQFLGColumn {
            get {
                return this.m_Mlvqflg;
            }
        }

        internal DataColumn MLVSVARColumn {
            get {
                return this.m_Mlvsvar;
            }
        }

        internal DataColumn MLVDFMLColumn {
            get {
                return this.m_Mlvdfml;
            }
        }

        internal DataColumn MLVDFLTColumn {
            get {
                return this.m_Mlvdflt;
            }
        }

        internal DataColumn MLVESEQColumn {
            get {
                return this.m_Mlveseq;
            }
        }

        internal DataColumn XMLID37Column {
            get {
                return this.m_Xmlid37;
            }
        }

        /// <summary>
        /// Current number of entries in Rows, which includes rows marked deleted but not yet
        /// accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// These three IPervasiveRecord values are constants: every instance reports a plain
        /// record, record number 37 and the PeWinEstimate data file.
        /// </summary>
        public TsioRecordType RecordType { 
            get {
                return TsioRecordType.Record;
            }
        }
        
        public short RecordNumber {
            get {
                return ((short)(37));
            }
        }
        
        public DataFileType FileType {
            get {
                return DataFileType.PeWinEstimate;
            }
        }

        /// <summary>
        /// Only creates the nine column objects with their names and CLR types; none belongs to the
        /// table until InitClass adds it.
        /// </summary>
        private void InitializeComponent() {
            this.m_Mlvmnum = new DataColumn("MLVMNUM", typeof(global::System.UInt32), null, MappingType.Element);
            this.m_Mlvlnum = new DataColumn("MLVLNUM", typeof(global::System.UInt32), null, MappingType.Element);
            this.m_Mlvname = new DataColumn("MLVNAME", typeof(global::System.String), null, MappingType.Element);
            this.m_Mlvqflg = new DataColumn("MLVQFLG", typeof(global::System.Boolean), null, MappingType.Element);
            this.m_Mlvsvar = new DataColumn("MLVSVAR", typeof(global::System.Boolean), null, MappingType.Element);
            this.m_Mlvdfml = new DataColumn("MLVDFML", typeof(global::System.Boolean), null, MappingType.Element);
            this.m_Mlvdflt = new DataColumn("MLVDFLT", typeof(global::System.String), null, MappingType.Element);
            this.m_Mlveseq = new DataColumn("MLVESEQ", typeof(global::System.UInt16), null, MappingType.Element);
            this.m_Xmlid37 = new DataColumn("XMLID37", typeof(global::System.UInt32), null, MappingType.Element);
        }

        /// <summary>
        /// Adds columns in a fixed order that gives them ordinals 0 to 8 and applies per-column
        /// rules: the four key columns disallow DBNull, the other five allow it, and every column
        /// except MLVNAME and MLVDFLT gets a default value.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.m_Mlvmnum);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Mlvmnum}, false));
            this.m_Mlvmnum.AllowDBNull = false;
            this.m_Mlvmnum.Unique = false;
            this.m_Mlvmnum.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Mlvlnum);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.m_Mlvlnum}, false));
            this.m_Mlvlnum.AllowDBNull = false;
            this.m_Mlvlnum.Unique = false;
            this.m_Mlvlnum.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Mlvname);
            this.Constraints.Add(new UniqueConstraint("Dataset3Key3", new DataColumn[] {
                            this.m_Mlvname}, false));
            this.m_Mlvname.AllowDBNull = false;
            this.m_Mlvname.Unique = false;
            // Assigning a MLVNAME longer than 70 characters is rejected by the column with an
            // ArgumentException.
            this.m_Mlvname.MaxLength = 70;
            base.Columns.Add(this.m_Mlvqflg);
            this.Constraints.Add(new UniqueConstraint("Dataset4Key4", new DataColumn[] {
                            this.m_Mlvqflg}, false));
            this.m_Mlvqflg.AllowDBNull = false;
            this.m_Mlvqflg.Unique = false;
            this.m_Mlvqflg.DefaultValue = false;
            base.Columns.Add(this.m_Mlvsvar);
            this.m_Mlvsvar.AllowDBNull = true;
            this.m_Mlvsvar.Unique = false;
            this.m_Mlvsvar.DefaultValue = false;
            base.Columns.Add(this.m_Mlvdfml);
            this.m_Mlvdfml.AllowDBNull = true;
            this.m_Mlvdfml.Unique = false;
            this.m_Mlvdfml.DefaultValue = false;
            base.Columns.Add(this.m_Mlvdflt);
            this.m_Mlvdflt.AllowDBNull = true;
            this.m_Mlvdflt.Unique = false;
            // MLVDFLT values are capped at 420 characters in the same way.
            this.m_Mlvdflt.MaxLength = 420;
            base.Columns.Add(this.m_Mlveseq);
            this.m_Mlveseq.AllowDBNull = true;
            this.m_Mlveseq.Unique = false;
            this.m_Mlveseq.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Xmlid37);
            this.m_Xmlid37.AllowDBNull = true;
            this.m_Xmlid37.Unique = false;
            this.m_Xmlid37.DefaultValue = ((uint)(0));
        }

        /// <summary>
        /// Rebinds every column field by name to the columns currently in base.Columns; a name not
        /// present yields null, and typed access to that column then fails.
        /// </summary>
        internal void InitVars() {
            this.m_Mlvmnum = base.Columns["MLVMNUM"];
            this.m_Mlvlnum = base.Columns["MLVLNUM"];
            this.m_Mlvname = base.Columns["MLVNAME"];
            this.m_Mlvqflg = base.Columns["MLVQFLG"];
            this.m_Mlvsvar = base.Columns["MLVSVAR"];
            this.m_Mlvdfml = base.Columns["MLVDFML"];
            this.m_Mlvdflt = base.Columns["MLVDFLT"];
            this.m_Mlveseq = base.Columns["MLVESEQ"];
            this.m_Xmlid37 = base.Columns["XMLID37"];
        }

        /// <summary>
        /// Lets DataTable create an instance of this type when it builds a copy, as Clone does, so
        /// the copy is a PeeModelVariableDataTable rather than a plain DataTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new PeeModelVariableDataTable();
        }

        /// <summary>
        /// Yields the rows as DataRow objects; each is a ModelVariableRow because NewRowFromBuilder
        /// builds that type.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            // InitVars rebinds the clone's column fields by name to the columns the clone holds
            // after the base copy, so its typed row properties read the clone's own columns.
            PeeModelVariableDataTable cln = ((PeeModelVariableDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            // Base handlers run first, then the typed event; the cast to ModelVariableRow holds
            // for rows this table creates through NewRowFromBuilder.
            base.OnRowChanged(e);
            if ((this.m_RowChanged != null)) {
                this.m_RowChanged(this, new ModelVariableRowChangeEvent(((ModelVariableRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            // Raised before the change is committed, with the same base-then-typed order and cast
            // as OnRowChanged.
            base.OnRowChanging(e);
            if ((this.m_RowChanging != null)) {
                this.m_RowChanging(this, new ModelVariableRowChangeEvent(((ModelVariableRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            // Raised after a row is marked deleted, in the same base-then-typed order.
            base.OnRowDeleted(e);
            if ((this.m_RowDeleted != null)) {
                this.m_RowDeleted(this, new ModelVariableRowChangeEvent(((ModelVariableRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            // Raised before the delete takes effect, so a handler can still read the row's current
            // values.
            base.OnRowDeleting(e);
            if ((this.m_RowDeleting != null)) {
                this.m_RowDeleting(this, new ModelVariableRowChangeEvent(((ModelVariableRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Creates a detached row carrying the column defaults; it joins the table only when passed
        /// to AddModelVariableRow(ModelVariableRow).
        /// </summary>
        public ModelVariableRow NewModelVariableRow() {
            return ((ModelVariableRow)(this.NewRow()));
        }

        /// <summary>
        /// Sets only the four key columns and adds the row at once, so MLVSVAR and MLVDFML stay
        /// false, MLVESEQ and XMLID37 stay 0 and MLVDFLT stays DBNull; Rows.Add throws
        /// ConstraintException when the values break a table constraint such as a duplicate primary
        /// key.
        /// </summary>
        public ModelVariableRow AddModelVariableRow(uint mlvmnum, uint mlvlnum, string mlvname, bool mlvqflg) {
            ModelVariableRow rowModelVariableRow = ((ModelVariableRow)(this.NewRow()));
            rowModelVariableRow.Mlvmnum = mlvmnum;
            rowModelVariableRow.Mlvlnum = mlvlnum;
            rowModelVariableRow.Mlvname = mlvname;
            rowModelVariableRow.Mlvqflg = mlvqflg;
            this.Rows.Add(rowModelVariableRow);
            return rowModelVariableRow;
        }

        /// <summary>
        /// DataTable calls this whenever it builds a row, which is what makes each row created by
        /// this table a ModelVariableRow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ModelVariableRow(builder);
        }

        /// <summary>
        /// Tells DataTable which row class this table uses.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(ModelVariableRow);
        }

        /// <summary>
        /// Adds a row built earlier, such as one from NewModelVariableRow, after its key columns
        /// have been filled.
        /// </summary>
        public void AddModelVariableRow(ModelVariableRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove deletes the row and accepts the change at once, so it leaves Rows instead of
        /// staying as a deleted row.
        /// </summary>
        public void RemoveModelVariableRow(ModelVariableRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Values must follow the PrimaryKey order set in the default constructor; returns null
        /// when no row matches, so FindByMlvmnumMlvlnumMlvnameMlvqflg(5, 2, "Width", false) finds
        /// only a row with exactly those four values, MLVNAME compared case-sensitively.
        /// </summary>
        public ModelVariableRow FindByMlvmnumMlvlnumMlvnameMlvqflg(uint mlvmnum, uint mlvlnum, string mlvname, bool mlvqflg) {
            return ((ModelVariableRow)(this.Rows.Find(new object[] {
                        mlvmnum,
                        mlvlnum,
                        mlvname,
                        mlvqflg})));
        }
    }
}
