/*
 * Defines a strongly typed ADO.NET table with three columns: AKABBR (string), AKNUM (ushort) and
 * AKDESC (string). It also defines ALT_KEYSRow, which wraps the columns in typed properties, and
 * ALT_KEYSRowChangeEvent, which carries row events. The public constructor builds the columns in
 * InitializeComponent, attaches and constrains them in InitClass, then sets the composite key
 * (AKABBR, AKNUM). The cloning path instead rebinds the column fields by name through InitVars.
 * Through IPervasiveRecord the table also reports fixed record metadata to the Pervasive driver
 * layer.
 */
namespace Sage.EstBusinessObjects.CTL {
    using System;

    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TsALT_KEYSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        #region Member Variables
        /// <summary>
        /// Column fields are shared by every typed accessor; they must point at the columns
        /// actually held in this table's Columns collection, or row reads go to the wrong column
        /// objects.
        /// </summary>
        private global::System.Data.DataColumn m_Akabbr;

        private global::System.Data.DataColumn m_Aknum;

        private global::System.Data.DataColumn m_Akdesc;
        #endregion Member Variables

        #region Delegates
        /// <summary>
        /// Handler signature for the four typed row events, which pass an ALT_KEYSRowChangeEvent in
        /// place of the base DataRowChangeEventArgs.
        /// </summary>
        public delegate void ALT_KEYSRowChangeEventHandler(object sender, ALT_KEYSRowChangeEvent e);
        #endregion Delegates

        #region Events
        public event ALT_KEYSRowChangeEventHandler ALT_KEYSRowChanged;

        public event ALT_KEYSRowChangeEventHandler ALT_KEYSRowChanging;

        public event ALT_KEYSRowChangeEventHandler ALT_KEYSRowDeleted;

        public event ALT_KEYSRowChangeEventHandler ALT_KEYSRowDeleting;
        #endregion Events
        
        #region Constructors
        /// <summary>
        /// Order matters: the columns must exist and be added to Columns before the primary key
        /// array is built from them. Otherwise PrimaryKey would receive null or foreign columns.
        /// </summary>
        public TsALT_KEYSDataTable() {
            this.TableName = "TsALT_KEYSDataTable";
            this.InitializeComponent();
            this.InitClass();
            // Key order is AKABBR then AKNUM, which is the order FindByAkabbrAknum must supply
            // values in.
            System.Data.DataColumn[] pkc = {
                this.m_Akabbr,
                this.m_Aknum
            };
            this.PrimaryKey = pkc;
        }

        /// <summary>
        /// Copies table-level settings from an existing table that belongs to a DataSet. It reads
        /// table.DataSet without a check, so a table with no DataSet throws here. No columns are
        /// created, so the column fields stay null until InitVars runs against a populated Columns
        /// collection.
        /// </summary>
        internal TsALT_KEYSDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only when they differ from the owning
            // DataSet's values; otherwise this table keeps its own defaults.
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
        #endregion Constructors

        #region Indexers
        /// <summary>
        /// Casts the row at the given position; an index outside 0..Count-1 throws from the Rows
        /// collection.
        /// </summary>
        public ALT_KEYSRow this[int index] {
            get {
                return ((ALT_KEYSRow)(this.Rows[index]));
            }
        }
        #endregion Indexers
        
        #region Properties
        internal global::System.Data.DataColumn AKABBRColumn {
            get {
                return this.m_Akabbr;
            }
        }

        internal global::System.Data.DataColumn AKNUMColumn {
            get {
                return this.m_Aknum;
            }
        }

        internal global::System.Data.DataColumn AKDESCColumn {
            get {
                return this.m_Akdesc;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Constant metadata for the driver interface; each instance returns the same record type,
        /// record number 5 and control file type.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 5;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.ControlFile;
            }
        }
        #endregion Properties

        #region Initialization

        /// <summary>
        /// Only creates the column objects with names and CLR types; constraints, lengths and
        /// defaults are applied in InitClass.
        /// </summary>
        private void InitializeComponent() {
            this.m_Akabbr = new global::System.Data.DataColumn("AKABBR", typeof(string));
            this.m_Aknum = new global::System.Data.DataColumn("AKNUM", typeof(ushort));
            this.m_Akdesc = new global::System.Data.DataColumn("AKDESC", typeof(string));
        }

        private void InitClass() {
            base.Columns.Add(this.m_Akabbr);
            // The unique constraint is passed false for isPrimaryKey; the table's primary key is
            // set afterwards by the constructor.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Akabbr}, false));
            this.m_Akabbr.AllowDBNull = false;
            this.m_Akabbr.Unique = false;
            // A string longer than 4 characters assigned to AKABBR is rejected by the column, e.g.
            // "ABCDE" throws while "ABCD" is accepted.
            this.m_Akabbr.MaxLength = 4;
            base.Columns.Add(this.m_Aknum);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.m_Aknum}, false));
            this.m_Aknum.AllowDBNull = false;
            this.m_Aknum.Unique = false;
            // A new row gets 0 in AKNUM unless the caller sets it.
            this.m_Aknum.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Akdesc);
            this.m_Akdesc.AllowDBNull = true;
            this.m_Akdesc.Unique = false;
            // AKDESC is the only nullable column here and is limited to 50 characters.
            this.m_Akdesc.MaxLength = 50;
        }

        /// <summary>
        /// Looks the columns up by name so the fields match whatever Columns holds, as after Clone;
        /// a missing name leaves the field null.
        /// </summary>
        internal void InitVars() {
            this.m_Akabbr = base.Columns["AKABBR"];
            this.m_Aknum = base.Columns["AKNUM"];
            this.m_Akdesc = base.Columns["AKDESC"];
        }
        #endregion Initialization

        protected override global::System.Data.DataTable CreateInstance() {
            return new TsALT_KEYSDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// base.Clone builds the copy through CreateInstance, so the result can be cast to this
        /// type. InitVars then points the copy's fields at its own columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            TsALT_KEYSDataTable cln = ((TsALT_KEYSDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The base handler runs first so ordinary RowChanged subscribers see the change before the
        /// typed event fires. The cast holds because NewRowFromBuilder only produces ALT_KEYSRow.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ALT_KEYSRowChanged != null)) {
                this.ALT_KEYSRowChanged(this, new ALT_KEYSRowChangeEvent(((ALT_KEYSRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ALT_KEYSRowChanging != null)) {
                this.ALT_KEYSRowChanging(this, new ALT_KEYSRowChangeEvent(((ALT_KEYSRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ALT_KEYSRowDeleted != null)) {
                this.ALT_KEYSRowDeleted(this, new ALT_KEYSRowChangeEvent(((ALT_KEYSRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ALT_KEYSRowDeleting != null)) {
                this.ALT_KEYSRowDeleting(this, new ALT_KEYSRowChangeEvent(((ALT_KEYSRow)(e.Row)), e.Action));
            }
        }

        public ALT_KEYSRow NewALT_KEYSRow() {
            return ((ALT_KEYSRow)(this.NewRow()));
        }

        /// <summary>
        /// Sets only the two key columns; AKDESC stays DBNull. Rows.Add enforces the primary key,
        /// so adding a second row with the same (akabbr, aknum) pair throws a ConstraintException
        /// and the row is not added.
        /// </summary>
        public ALT_KEYSRow AddALT_KEYSRow(string akabbr, ushort aknum) {
            ALT_KEYSRow rowALT_KEYSRow = this.NewALT_KEYSRow();
            rowALT_KEYSRow.Akabbr = akabbr;
            rowALT_KEYSRow.Aknum = aknum;
            this.Rows.Add(rowALT_KEYSRow);
            return rowALT_KEYSRow;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ALT_KEYSRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(ALT_KEYSRow);
        }

        /// <summary>
        /// Adding a row already attached to a table, or one created by another table, is rejected
        /// by Rows.Add.
        /// </summary>
        public void AddALT_KEYSRow(ALT_KEYSRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove detaches the row outright rather than marking it Deleted, so no deletion is
        /// recorded for AcceptChanges or RejectChanges.
        /// </summary>
        public void RemoveALT_KEYSRow(ALT_KEYSRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Looks up by primary key, values in key order; returns null when no row matches, e.g.
        /// ("AB", 3) finds only the row whose AKABBR is "AB" and AKNUM is 3.
        /// </summary>
        public ALT_KEYSRow FindByAkabbrAknum(string akabbr, ushort aknum) {
            return ((ALT_KEYSRow)(this.Rows.Find(new object[] {
                        akabbr,
                        aknum})));
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ALT_KEYSRow : global::System.Data.DataRow {
            private TsALT_KEYSDataTable tableTsALT_KEYSDataTable;

            internal ALT_KEYSRow(global::System.Data.DataRowBuilder rb)
                    : base(rb) {
                // Caches the owning table so each property can reach its column without casting
                // Table again.
                this.tableTsALT_KEYSDataTable = ((TsALT_KEYSDataTable)(this.Table));
            }

            public string Akabbr {
                get {
                    // Casting DBNull to string raises InvalidCastException, which is rethrown as
                    // StrongTypingException; a row from NewALT_KEYSRow has DBNull here until
                    // Akabbr is set.
                    try {
                        return ((string)(this[this.tableTsALT_KEYSDataTable.AKABBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AKABBRColumn\' in table \'tableTsALT_KEYSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsALT_KEYSDataTable.AKABBRColumn] = value;
                }
            }

            public ushort Aknum {
                get {
                    try {
                        return ((ushort)(this[this.tableTsALT_KEYSDataTable.AKNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AKNUMColumn\' in table \'tableTsALT_KEYSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsALT_KEYSDataTable.AKNUMColumn] = value;
                }
            }

            /// <summary>
            /// Akdesc may hold DBNull; check IsAkdescNull before reading to avoid the
            /// StrongTypingException.
            /// </summary>
            public string Akdesc {
                get {
                    try {
                        return ((string)(this[this.tableTsALT_KEYSDataTable.AKDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AKDESCColumn\' in table \'tableTsALT_KEYSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsALT_KEYSDataTable.AKDESCColumn] = value;
                }
            }

            public bool IsAkdescNull() {
                return this.IsNull(this.tableTsALT_KEYSDataTable.AKDESCColumn);
            }

            /// <summary>
            /// Stores DBNull in AKDESC, the only way to clear it through the typed API since the
            /// setter takes a string.
            /// </summary>
            public void SetAkdescNull() {
                this[this.tableTsALT_KEYSDataTable.AKDESCColumn] = global::System.Convert.DBNull;
            }
        }

        #region ALT_KEYSRowChangeEvent
        /// <summary>
        /// Immutable event argument pairing the affected row with the DataRowAction reported by the
        /// base table event.
        /// </summary>
        public class ALT_KEYSRowChangeEvent : global::System.EventArgs {
            private ALT_KEYSRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ALT_KEYSRowChangeEvent(ALT_KEYSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ALT_KEYSRow Row {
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
        #endregion ALT_KEYSRowChangeEvent
    }
}
