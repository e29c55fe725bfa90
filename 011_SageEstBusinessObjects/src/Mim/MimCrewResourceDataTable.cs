/*
 * Defines a strongly typed ADO.NET table with five columns. RESID is a string and the
 * single-column primary key. RESCAT (ushort), RESDESC (string), RESRATE (double) and MEANSID
 * (string) may all be null. The public constructor creates the columns in InitializeComponent,
 * attaches them with their limits and defaults in InitClass, then sets RESID as the primary key.
 * Clone rebinds the column fields through InitVars. CrewResourceRow exposes each column as a typed
 * property with IsXNull/SetXNull pairs for the nullable ones. The table also reports fixed record
 * metadata to the Pervasive driver layer through IPervasiveRecord.
 */
namespace Sage.EstBusinessObjects.Mim {
    using System;

    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimCrewResourceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        #region Member Variables
        /// <summary>
        /// Column fields read by every CrewResourceRow property; they must refer to the column
        /// objects held in this table's Columns collection.
        /// </summary>
        private global::System.Data.DataColumn m_Resid;

        private global::System.Data.DataColumn m_Rescat;

        private global::System.Data.DataColumn m_Resdesc;

        private global::System.Data.DataColumn m_Resrate;

        private global::System.Data.DataColumn m_Meansid;
        #endregion Member Variables

        #region Delegates
        /// <summary>
        /// Handler signature for the four typed row events, which pass a CrewResourceRowChangeEvent
        /// in place of the base DataRowChangeEventArgs.
        /// </summary>
        public delegate void CrewResourceRowChangeEventHandler(object sender, CrewResourceRowChangeEvent e);
        #endregion Delegates

        #region Events
        public event CrewResourceRowChangeEventHandler CrewResourceRowChanged;

        public event CrewResourceRowChangeEventHandler CrewResourceRowChanging;

        public event CrewResourceRowChangeEventHandler CrewResourceRowDeleted;

        public event CrewResourceRowChangeEventHandler CrewResourceRowDeleting;
        #endregion Events

        #region Constructors
        /// <summary>
        /// InitializeComponent must run before InitClass and both before the key is set, since the
        /// key array is built from the field values. Skipping either leaves the key holding null or
        /// an unattached column.
        /// </summary>
        public MimCrewResourceDataTable() {
            this.TableName = "MimCrewResourceDataTable";
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] pkc = {
                this.m_Resid
                            };
            this.PrimaryKey = pkc;
        }

        /// <summary>
        /// Copies table-level settings from an existing table inside a DataSet. table.DataSet is
        /// dereferenced without a check, so a table with no DataSet throws. No columns are built
        /// here, so the column fields remain null until InitVars runs.
        /// </summary>
        internal MimCrewResourceDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string names, so two distinct CultureInfo objects for
            // the same culture count as equal and no copy is made.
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
        #endregion Constructors

        #region Indexers
        /// <summary>
        /// Returns the row at the given position as a CrewResourceRow; out-of-range indexes throw
        /// from the Rows collection.
        /// </summary>
        public CrewResourceRow this[int index] {
            get {
                return ((CrewResourceRow)(this.Rows[index]));
            }
        }
        #endregion Indexers

        #region Properties
        internal global::System.Data.DataColumn RESIDColumn {
            get {
                return this.m_Resid;
            }
        }

        internal global::System.Data.DataColumn RESCATColumn {
            get {
                return this.m_Rescat;
            }
        }

        internal global::System.Data.DataColumn RESDESCColumn {
            get {
                return this.m_Resdesc;
            }
        }

        internal global::System.Data.DataColumn RESRATEColumn {
            get {
                return this.m_Resrate;
            }
        }

        internal global::System.Data.DataColumn MEANSIDColumn {
            get {
                return this.m_Meansid;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Constant metadata for the driver interface; each instance returns record type Record,
        /// record number 10 and the MiWinMeansData file type.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 10;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
            }
        }
        #endregion Properties

        #region Initialization

        /// <summary>
        /// Creates the five column objects with their CLR types only. Nullability, length limits
        /// and defaults are applied in InitClass once the columns are attached.
        /// </summary>
        private void InitializeComponent() {
            this.m_Resid = new global::System.Data.DataColumn("RESID", typeof(string));
            this.m_Rescat = new global::System.Data.DataColumn("RESCAT", typeof(ushort));
            this.m_Resdesc = new global::System.Data.DataColumn("RESDESC", typeof(string));
            this.m_Resrate = new global::System.Data.DataColumn("RESRATE", typeof(double));
            this.m_Meansid = new global::System.Data.DataColumn("MEANSID", typeof(string));
        }

        /// <summary>
        /// Columns are added in declaration order, which fixes their ordinal positions: RESID 0,
        /// RESCAT 1, RESDESC 2, RESRATE 3, MEANSID 4.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.m_Resid);
            // Adds a unique constraint over RESID, and Unique is set true below; RESID is then
            // also made the primary key by the constructor.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Resid}, false));
            this.m_Resid.AllowDBNull = false;
            this.m_Resid.Unique = true;
            // RESID values over 20 characters are rejected on assignment, e.g. a 21-character id
            // throws while a 20-character one is accepted.
            this.m_Resid.MaxLength = 20;
            base.Columns.Add(this.m_Rescat);
            // RESCAT accepts DBNull, but a freshly created row starts at the default 0, so
            // IsRescatNull is false until SetRescatNull is called.
            this.m_Rescat.AllowDBNull = true;
            this.m_Rescat.Unique = false;
            this.m_Rescat.DefaultValue = ((ushort)(0));

            base.Columns.Add(this.m_Resdesc);
            this.m_Resdesc.AllowDBNull = true;
            this.m_Resdesc.Unique = false;
            // RESDESC holds up to 70 characters and starts as DBNull in a new row.
            this.m_Resdesc.MaxLength = 70;
            base.Columns.Add(this.m_Resrate);
            this.m_Resrate.AllowDBNull = true;
            this.m_Resrate.Unique = false;
            // RESRATE defaults to 0.0 in new rows and may later be set to DBNull through
            // SetResrateNull.
            this.m_Resrate.DefaultValue = ((double)(0));

            base.Columns.Add(this.m_Meansid);
            this.m_Meansid.AllowDBNull = true;
            this.m_Meansid.Unique = false;
            // MEANSID holds up to 12 characters and starts as DBNull.
            this.m_Meansid.MaxLength = 12;
        }

        /// <summary>
        /// Re-fetches each column by name so the fields match this instance's Columns, as needed
        /// after Clone; a name absent from Columns leaves its field null.
        /// </summary>
        internal void InitVars() {
            this.m_Resid = base.Columns["RESID"];

            this.m_Rescat = base.Columns["RESCAT"];

            this.m_Resdesc = base.Columns["RESDESC"];

            this.m_Resrate = base.Columns["RESRATE"];

            this.m_Meansid = base.Columns["MEANSID"];
        }
        #endregion Initialization

        protected override global::System.Data.DataTable CreateInstance() {
            return new MimCrewResourceDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// base.Clone creates the copy through CreateInstance, so the cast succeeds. InitVars then
        /// repoints the copy's fields, so its typed rows use the copy's columns and not this
        /// table's.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            MimCrewResourceDataTable cln = ((MimCrewResourceDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The standard RowChanged event is raised first by the base call, then the typed event.
        /// The cast to CrewResourceRow holds because every row is created by NewRowFromBuilder.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CrewResourceRowChanged != null)) {
                this.CrewResourceRowChanged(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CrewResourceRowChanging != null)) {
                this.CrewResourceRowChanging(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// For deletions the row is already marked Deleted when this runs, so reading its typed
        /// properties in a handler throws; read values before deletion or use the Original version.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CrewResourceRowDeleted != null)) {
                this.CrewResourceRowDeleted(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CrewResourceRowDeleting != null)) {
                this.CrewResourceRowDeleting(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Produces a detached row with defaults applied (RESCAT 0, RESRATE 0.0, others DBNull); it
        /// must be added to Rows before it takes part in key checks.
        /// </summary>
        public CrewResourceRow NewCrewResourceRow() {
            return ((CrewResourceRow)(this.NewRow()));
        }

        /// <summary>
        /// Sets only RESID before adding. The other columns keep their defaults: RESCAT 0, RESRATE
        /// 0.0, RESDESC and MEANSID DBNull. A resid already present in the table makes Rows.Add
        /// throw a ConstraintException.
        /// </summary>
        public CrewResourceRow AddCrewResourceRow(string resid) {
            CrewResourceRow rowCrewResourceRow = this.NewCrewResourceRow();
            rowCrewResourceRow.Resid = resid;
            this.Rows.Add(rowCrewResourceRow);
            return rowCrewResourceRow;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CrewResourceRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(CrewResourceRow);
        }

        /// <summary>
        /// Rows.Add rejects a row already in a table or created by another table, and enforces the
        /// RESID key.
        /// </summary>
        public void AddCrewResourceRow(CrewResourceRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Removal detaches the row entirely rather than marking it Deleted, so no pending deletion
        /// remains for AcceptChanges or RejectChanges.
        /// </summary>
        public void RemoveCrewResourceRow(CrewResourceRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Primary-key lookup on RESID; returns null when no row has that id. Matching follows the
        /// table's CaseSensitive setting.
        /// </summary>
        public CrewResourceRow FindByResid(string resid) {
            return ((CrewResourceRow)(this.Rows.Find(new object[] {
                        resid})));
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewResourceRow : global::System.Data.DataRow {
            private MimCrewResourceDataTable tableMimCrewResourceDataTable;

            internal CrewResourceRow(global::System.Data.DataRowBuilder rb)
                    : base(rb) {
                // Stores the owning table once so each property can reach its column field without
                // recasting Table.
                this.tableMimCrewResourceDataTable = ((MimCrewResourceDataTable)(this.Table));
            }

            public string Resid {
                get {
                    // A DBNull stored value fails the cast and surfaces as StrongTypingException;
                    // a row from NewCrewResourceRow has DBNull in RESID until it is set.
                    try {
                        return ((string)(this[this.tableMimCrewResourceDataTable.RESIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESIDColumn\' in table \'tableMimCrewResourceDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCrewResourceDataTable.RESIDColumn] = value;
                }
            }

            public ushort Rescat {
                get {
                    // Unboxing needs the stored value to be exactly a ushort; DBNull after
                    // SetRescatNull fails the cast and is rethrown as StrongTypingException.
                    try {
                        return ((ushort)(this[this.tableMimCrewResourceDataTable.RESCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESCATColumn\' in table \'tableMimCrewResourceDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCrewResourceDataTable.RESCATColumn] = value;
                }
            }

            public string Resdesc {
                get {
                    try {
                        return ((string)(this[this.tableMimCrewResourceDataTable.RESDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESDESCColumn\' in table \'tableMimCrewResourceDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCrewResourceDataTable.RESDESCColumn] = value;
                }
            }

            /// <summary>
            /// Reads RESRATE as a double; call IsResrateNull first when the value may have been
            /// cleared.
            /// </summary>
            public double Resrate {
                get {
                    try {
                        return ((double)(this[this.tableMimCrewResourceDataTable.RESRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESRATEColumn\' in table \'tableMimCrewResourceDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCrewResourceDataTable.RESRATEColumn] = value;
                }
            }

            /// <summary>
            /// MEANSID starts as DBNull in new rows, so reading it before assignment throws
            /// StrongTypingException; guard with IsMeansidNull.
            /// </summary>
            public string Meansid {
                get {
                    try {
                        return ((string)(this[this.tableMimCrewResourceDataTable.MEANSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEANSIDColumn\' in table \'tableMimCrewResourceDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCrewResourceDataTable.MEANSIDColumn] = value;
                }
            }

            /// <summary>
            /// Each Is/Set pair covers one nullable column; RESID has none because it may not hold
            /// DBNull.
            /// </summary>
            public bool IsRescatNull() {
                return this.IsNull(this.tableMimCrewResourceDataTable.RESCATColumn);
            }

            /// <summary>
            /// Writing DBNull is the only way to clear RESCAT through the typed API, since the
            /// ushort setter cannot carry a null.
            /// </summary>
            public void SetRescatNull() {
                this[this.tableMimCrewResourceDataTable.RESCATColumn] = global::System.Convert.DBNull;
            }

            public bool IsResdescNull() {
                return this.IsNull(this.tableMimCrewResourceDataTable.RESDESCColumn);
            }

            public void SetResdescNull() {
                this[this.tableMimCrewResourceDataTable.RESDESCColumn] = global::System.Convert.DBNull;
            }

            public bool IsResrateNull() {
                return this.IsNull(this.tableMimCrewResourceDataTable.RESRATEColumn);
            }

            public void SetResrateNull() {
                this[this.tableMimCrewResourceDataTable.RESRATEColumn] = global::System.Convert.DBNull;
            }

            public bool IsMeansidNull() {
                return this.IsNull(this.tableMimCrewResourceDataTable.MEANSIDColumn);
            }

            public void SetMeansidNull() {
                this[this.tableMimCrewResourceDataTable.MEANSIDColumn] = global::System.Convert.DBNull;
            }
        }

        #region CrewResourceRowChangeEvent
        /// <summary>
        /// Immutable event argument pairing the affected row with the DataRowAction taken from the
        /// base table event.
        /// </summary>
        public class CrewResourceRowChangeEvent : global::System.EventArgs {
            private CrewResourceRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public CrewResourceRowChangeEvent(CrewResourceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CrewResourceRow Row {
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
        #endregion CrewResourceRowChangeEvent
    }
}
