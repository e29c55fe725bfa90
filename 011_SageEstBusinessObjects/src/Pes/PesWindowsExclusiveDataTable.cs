/*
 * A typed DataTable holds one six-column record layout and, through IPervasiveRecord, reports a
 * fixed record type, record number and file type for it. The public constructor first creates the
 * column objects and then adds and configures them; cloned tables instead rebind the column fields
 * by name through InitVars. Rows are built as WindowsExclusiveRow, whose typed properties read and
 * write cells through the table's column fields and turn a DBNull cast failure into a
 * StrongTypingException. The row-event overrides run the base handling first and then raise typed
 * events carrying the row and its action.
 */
namespace Sage.EstBusinessObjects.Pes {
    using System;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PesWindowsExclusiveDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        /// <summary>
        /// These six fields are the only route the row accessors use to reach the columns, so they
        /// must point at the columns actually in this table's Columns collection. They stay null
        /// until InitializeComponent or InitVars sets them.
        /// </summary>
        private System.Data.DataColumn m_Phfrmt;
        private System.Data.DataColumn m_Verdate;
        private System.Data.DataColumn m_Dbnumb;
        private System.Data.DataColumn m_Author;
        private System.Data.DataColumn m_Dbname;
        private System.Data.DataColumn m_Guid;
        /// <summary>
        /// Each typed event is raised only when it has a subscriber, and only after the matching
        /// base handler has run.
        /// </summary>
        public event WindowsExclusiveRowChangeEventHandler WindowsExclusiveRowChanged;
        public event WindowsExclusiveRowChangeEventHandler WindowsExclusiveRowChanging;
        public event WindowsExclusiveRowChangeEventHandler WindowsExclusiveRowDeleted;
        public event WindowsExclusiveRowChangeEventHandler WindowsExclusiveRowDeleting;
        /// <summary>
        /// InitializeComponent must run before InitClass, because InitClass adds the column objects
        /// it creates; reversed, InitClass would be given null columns. CaseSensitive is set last,
        /// so string comparisons in this table are case sensitive.
        /// </summary>
        public PesWindowsExclusiveDataTable() {
            this.TableName = "PesWindowsExclusiveDataTable";
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }
        /// <summary>
        /// This constructor copies only table metadata and creates no columns, so the column fields
        /// stay null until InitVars runs. It reads table.DataSet, so the source table must belong
        /// to a DataSet. Whatever the source had, CaseSensitive ends up true.
        /// </summary>
        internal PesWindowsExclusiveDataTable(System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string names, so two distinct CultureInfo objects with
            // the same name count as equal and are not copied.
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
        /// The cast holds because every row is created through NewRowFromBuilder; an index outside
        /// 0..Count-1 makes the Rows collection throw.
        /// </summary>
        public WindowsExclusiveRow this[int index] {
            get {
                return ((WindowsExclusiveRow)(this.Rows[index]));
            }
        }
        /// <summary>
        /// These internal accessors let WindowsExclusiveRow reach the cached columns without a
        /// lookup by name.
        /// </summary>
        internal System.Data.DataColumn PHFRMTColumn {
            get {
                return this.m_Phfrmt;
            }
        }
        internal System.Data.DataColumn VERDATEColumn {
            get {
                return this.m_Verdate;
            }
        }
        internal System.Data.DataColumn DBNUMBColumn {
            get {
                return this.m_Dbnumb;
            }
        }
        internal System.Data.DataColumn AUTHORColumn {
            get {
                return this.m_Author;
            }
        }
        internal System.Data.DataColumn DBNAMEColumn {
            get {
                return this.m_Dbname;
            }
        }
        internal System.Data.DataColumn GUIDColumn {
            get {
                return this.m_Guid;
            }
        }
        /// <summary>
        /// Rows.Count also includes rows marked Deleted that have not yet been removed by
        /// AcceptChanges.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        /// <summary>
        /// The columns are created detached and have no expression; MappingType.Element makes each
        /// one serialize as an XML element.
        /// </summary>
        private void InitializeComponent() {
            this.m_Phfrmt = new System.Data.DataColumn("PHFRMT", typeof(ushort), null, System.Data.MappingType.Element);
            this.m_Verdate = new System.Data.DataColumn("VERDATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Dbnumb = new System.Data.DataColumn("DBNUMB", typeof(string), null, System.Data.MappingType.Element);
            this.m_Author = new System.Data.DataColumn("AUTHOR", typeof(string), null, System.Data.MappingType.Element);
            this.m_Dbname = new System.Data.DataColumn("DBNAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Guid = new System.Data.DataColumn("GUID", typeof(string), null, System.Data.MappingType.Element);
        }
        /// <summary>
        /// Columns are added in this order, so PHFRMT through GUID get ordinals 0 to 5. Every
        /// column accepts DBNull and duplicates. A new row gets 0 for PHFRMT and the parsed moment
        /// for VERDATE, while the four string columns start as DBNull.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.m_Phfrmt);
            this.m_Phfrmt.AllowDBNull = true;
            this.m_Phfrmt.Unique = false;
            this.m_Phfrmt.DefaultValue = 0;
            base.Columns.Add(this.m_Verdate);
            this.m_Verdate.AllowDBNull = true;
            this.m_Verdate.Unique = false;
            // The string is parsed to DateTime with the invariant culture, so new rows read this
            // fixed moment rather than DBNull.
            this.m_Verdate.DefaultValue = System.DateTime.Parse("12/29/2008 3:12:07 PM", System.Globalization.CultureInfo.InvariantCulture);
            // MaxLength is enforced on assignment: for example, writing a seven-character string
            // to DBNUMB is rejected with an exception, while six characters are accepted.
            base.Columns.Add(this.m_Dbnumb);
            this.m_Dbnumb.AllowDBNull = true;
            this.m_Dbnumb.Unique = false;
            this.m_Dbnumb.MaxLength = 6;
            base.Columns.Add(this.m_Author);
            this.m_Author.AllowDBNull = true;
            this.m_Author.Unique = false;
            this.m_Author.MaxLength = 20;
            base.Columns.Add(this.m_Dbname);
            this.m_Dbname.AllowDBNull = true;
            this.m_Dbname.Unique = false;
            this.m_Dbname.MaxLength = 40;
            base.Columns.Add(this.m_Guid);
            this.m_Guid.AllowDBNull = true;
            this.m_Guid.Unique = false;
            // 36 matches the length of a GUID's hyphenated text form: 32 hex digits plus 4
            // hyphens.
            this.m_Guid.MaxLength = 36;
        }
        /// <summary>
        /// The columns are looked up by name, so they must keep these exact names; a missing name
        /// leaves its field null, and any row accessor that uses it then fails.
        /// </summary>
        internal void InitVars() {
            this.m_Phfrmt = ((System.Data.DataColumn)(base.Columns["PHFRMT"]));
            this.m_Verdate = ((System.Data.DataColumn)(base.Columns["VERDATE"]));
            this.m_Dbnumb = ((System.Data.DataColumn)(base.Columns["DBNUMB"]));
            this.m_Author = ((System.Data.DataColumn)(base.Columns["AUTHOR"]));
            this.m_Dbname = ((System.Data.DataColumn)(base.Columns["DBNAME"]));
            this.m_Guid = ((System.Data.DataColumn)(base.Columns["GUID"]));
        }
        /// <summary>
        /// The base class calls this when it needs a new table of the same type, for example during
        /// Clone, so the copy stays a PesWindowsExclusiveDataTable.
        /// </summary>
        protected override System.Data.DataTable CreateInstance() {
            return new PesWindowsExclusiveDataTable();
        }
        /// <summary>
        /// Rows.Add rejects a row that already belongs to a table.
        /// </summary>
        public void AddWindowsExclusiveRow(WindowsExclusiveRow row) {
            this.Rows.Add(row);
        }
        /// <summary>
        /// The new row is detached and carries the column defaults; it only becomes part of the
        /// table once passed to AddWindowsExclusiveRow.
        /// </summary>
        public WindowsExclusiveRow NewWindowsExclusiveRow() {
            return ((WindowsExclusiveRow)(this.NewRow()));
        }
        /// <summary>
        /// Tells the base class which DataRow type this table's rows are.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(WindowsExclusiveRow);
        }
        /// <summary>
        /// Calling the base first lets the untyped RowChanged handlers run before the typed ones.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WindowsExclusiveRowChanged != null)) {
                this.WindowsExclusiveRowChanged(this, new WindowsExclusiveRowChangeEvent(((WindowsExclusiveRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        /// Raised before the change is applied; base handlers again run first.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WindowsExclusiveRowChanging != null)) {
                this.WindowsExclusiveRowChanging(this, new WindowsExclusiveRowChangeEvent(((WindowsExclusiveRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        /// Raised after a row has been marked Deleted.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WindowsExclusiveRowDeleted != null)) {
                this.WindowsExclusiveRowDeleted(this, new WindowsExclusiveRowChangeEvent(((WindowsExclusiveRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        /// Raised before a row is marked Deleted.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WindowsExclusiveRowDeleting != null)) {
                this.WindowsExclusiveRowDeleting(this, new WindowsExclusiveRowChangeEvent(((WindowsExclusiveRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        /// Every row the base class creates passes through here, which is why the casts to
        /// WindowsExclusiveRow elsewhere hold.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new WindowsExclusiveRow(builder);
        }

        /// <summary>
        /// Remove takes the row out of the collection at once, unlike DataRow.Delete, which only
        /// marks it as Deleted.
        /// </summary>
        public void RemoveWindowsExclusiveRow(WindowsExclusiveRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// The enumerator yields rows typed as object, so callers cast each one to
        /// WindowsExclusiveRow.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return Rows.GetEnumerator();
        }

        /// <summary>
        /// After the base copy, InitVars re-reads the column fields from the clone's own Columns
        /// collection, so the clone's row accessors use the clone's columns.
        /// </summary>
        public override DataTable Clone() {
            PesWindowsExclusiveDataTable cln = ((PesWindowsExclusiveDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// These IPervasiveRecord members return constants, so every instance reports the same
        /// record type, record number and file type.
        /// </summary>
        public TsioRecordType RecordType {
            get { return TsioRecordType.Record; }
        }

        public short RecordNumber {
            get { return 5; }
        }

        public DataFileType FileType {
            get { return DataFileType.PeWinStandards; }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WindowsExclusiveRow : DataRow {

            /// <summary>
            /// This is cached once in the constructor so the property accessors avoid casting Table
            /// on every access.
            /// </summary>
            private PesWindowsExclusiveDataTable tablePesWindowsExclusiveDataTable;

            internal WindowsExclusiveRow(DataRowBuilder rb)
                : base(rb) {
                this.tablePesWindowsExclusiveDataTable = ((PesWindowsExclusiveDataTable)(this.Table));
            }

            /// <summary>
            /// Reading a DBNull cell fails the unboxing cast; the InvalidCastException is rethrown
            /// as a StrongTypingException with the original as its inner exception. Callers should
            /// check IsPhfrmtNull first.
            /// </summary>
            public ushort Phfrmt {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWindowsExclusiveDataTable.PHFRMTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHFRMTColumn\' in table \'tablePesWindowsExclusiveDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWindowsExclusiveDataTable.PHFRMTColumn] = value;
                }
            }

            /// <summary>
            /// A new row reads the VERDATE default here instead of throwing, unless SetVerdateNull
            /// has been called.
            /// </summary>
            public System.DateTime Verdate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePesWindowsExclusiveDataTable.VERDATEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VERDATEColumn\' in table \'tablePesWindowsExclusiveDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWindowsExclusiveDataTable.VERDATEColumn] = value;
                }
            }

            /// <summary>
            /// A new row starts with DBNull here, so this getter throws until a value is set; the
            /// setter is bounded by the column's six-character MaxLength.
            /// </summary>
            public string Dbnumb {
                get {
                    try {
                        return ((string)(this[this.tablePesWindowsExclusiveDataTable.DBNUMBColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DBNUMBColumn\' in table \'tablePesWindowsExclusiveDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWindowsExclusiveDataTable.DBNUMBColumn] = value;
                }
            }

            /// <summary>
            /// The setter is bounded by the column's MaxLength of 20, and the getter throws on
            /// DBNull like the other string properties.
            /// </summary>
            public string Author {
                get {
                    try {
                        return ((string)(this[this.tablePesWindowsExclusiveDataTable.AUTHORColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AUTHORColumn\' in table \'tablePesWindowsExclusiveDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWindowsExclusiveDataTable.AUTHORColumn] = value;
                }
            }

            /// <summary>
            /// The setter is bounded by the column's MaxLength of 40.
            /// </summary>
            public string Dbname {
                get {
                    try {
                        return ((string)(this[this.tablePesWindowsExclusiveDataTable.DBNAMEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DBNAMEColumn\' in table \'tablePesWindowsExclusiveDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWindowsExclusiveDataTable.DBNAMEColumn] = value;
                }
            }

            /// <summary>
            /// The value is a plain string bounded to 36 characters, and its format is not checked.
            /// </summary>
            public string Guid {
                get {
                    try {
                        return ((string)(this[this.tablePesWindowsExclusiveDataTable.GUIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GUIDColumn\' in table \'tablePesWindowsExclusiveDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWindowsExclusiveDataTable.GUIDColumn] = value;
                }
            }

            /// <summary>
            /// Use this before reading Phfrmt to avoid the StrongTypingException on DBNull.
            /// </summary>
            public bool IsPhfrmtNull() {
                return this.IsNull(this.tablePesWindowsExclusiveDataTable.PHFRMTColumn);
            }

            /// <summary>
            /// Storing DBNull is allowed because InitClass sets AllowDBNull to true on every
            /// column.
            /// </summary>
            public void SetPhfrmtNull() {
                this[this.tablePesWindowsExclusiveDataTable.PHFRMTColumn] = System.Convert.DBNull;
            }

            public bool IsVerdateNull() {
                return this.IsNull(this.tablePesWindowsExclusiveDataTable.VERDATEColumn);
            }

            public void SetVerdateNull() {
                this[this.tablePesWindowsExclusiveDataTable.VERDATEColumn] = System.Convert.DBNull;
            }

            public bool IsDbnumbNull() {
                return this.IsNull(this.tablePesWindowsExclusiveDataTable.DBNUMBColumn);
            }

            public void SetDbnumbNull() {
                this[this.tablePesWindowsExclusiveDataTable.DBNUMBColumn] = System.Convert.DBNull;
            }

            public bool IsAuthorNull() {
                return this.IsNull(this.tablePesWindowsExclusiveDataTable.AUTHORColumn);
            }

            public void SetAuthorNull() {
                this[this.tablePesWindowsExclusiveDataTable.AUTHORColumn] = System.Convert.DBNull;
            }

            public bool IsDbnameNull() {
                return this.IsNull(this.tablePesWindowsExclusiveDataTable.DBNAMEColumn);
            }

            public void SetDbnameNull() {
                this[this.tablePesWindowsExclusiveDataTable.DBNAMEColumn] = System.Convert.DBNull;
            }

            public bool IsGuidNull() {
                return this.IsNull(this.tablePesWindowsExclusiveDataTable.GUIDColumn);
            }

            public void SetGuidNull() {
                this[this.tablePesWindowsExclusiveDataTable.GUIDColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class WindowsExclusiveRowChangeEvent : EventArgs {

            /// <summary>
            /// This holds the row that the typed event is about, as taken from
            /// DataRowChangeEventArgs.Row.
            /// </summary>
            private WindowsExclusiveRow eventRow;

            /// <summary>
            /// This is the action passed on unchanged from DataRowChangeEventArgs.Action, such as
            /// Add, Change or Delete.
            /// </summary>
            private DataRowAction eventAction;

            public WindowsExclusiveRowChangeEvent(WindowsExclusiveRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public WindowsExclusiveRow Row {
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
        ///Represents the method that handles the WindowsExclusiveRowChanged _class events
        ///</summary>
        public delegate void WindowsExclusiveRowChangeEventHandler(object sender, WindowsExclusiveRowChangeEvent e);
    }
}
