/*
 * Defines a typed ADO.NET table of item sort settings, with three nullable string columns and
 * fixed record-identity values through IPervasiveRecord. The public constructor must create the
 * column objects before InitClass adds them to the table and sets their limits. Rows are built
 * through the NewRowFromBuilder override, so every row in the table is an ItemSortSettingsRow
 * whose property accessors read and write the columns held in the table's fields. Row events first
 * run the base DataTable handling and then raise typed events carrying the same row and action.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver.PInvoke;
using System.Collections.Generic;
using Sage.EstPervasiveDriver;
namespace Sage.EstBusinessObjects.Bos {
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class BosItemSortSettingsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, IPervasiveRecord {

        /// <summary>
        /// Column object for ITSORTS. It is held in a field so row accessors can index by column
        /// object instead of looking it up by name on each access.
        /// </summary>
        private global::System.Data.DataColumn m_Itsorts;

        private global::System.Data.DataColumn m_Mqsorts;

        private global::System.Data.DataColumn m_Sqsorts;

        #region Events

        public event ItemSortSettingsRowChangeEventHandler ItemSortSettingsRowChanged;

        public event ItemSortSettingsRowChangeEventHandler ItemSortSettingsRowChanging;

        public event ItemSortSettingsRowChangeEventHandler ItemSortSettingsRowDeleted;

        public event ItemSortSettingsRowChangeEventHandler ItemSortSettingsRowDeleting;
        #endregion

        #region Constructors

        /// <summary>
        /// The order matters: InitializeComponent creates the three DataColumn objects and
        /// InitClass adds them, so calling InitClass first would add null columns.
        /// </summary>
        public BosItemSortSettingsDataTable() {
            this.TableName = "BosItemSortSettingsDataTable";


            this.InitializeComponent();
            this.InitClass();
        }

        /// <summary>
        /// Copies only table-level settings from another table. Case sensitivity, locale and
        /// namespace are taken only where they differ from the source's DataSet. Columns are not
        /// added here and the column fields are not set.
        /// </summary>
        internal BosItemSortSettingsDataTable(global::System.Data.DataTable table) {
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

        #endregion

        #region Indexers
        /// <summary>
        /// The cast holds because NewRowFromBuilder creates only ItemSortSettingsRow instances, so
        /// every row in Rows has this type.
        /// </summary>
        public ItemSortSettingsRow this[int index] {
            get {
                return ((ItemSortSettingsRow)(this.Rows[index]));
            }
        }
        #endregion

        #region Properties

        internal global::System.Data.DataColumn ITSORTSColumn {
            get {
                return this.m_Itsorts;
            }
        }

        internal global::System.Data.DataColumn MQSORTSColumn {
            get {
                return this.m_Mqsorts;
            }
        }

        internal global::System.Data.DataColumn SQSORTSColumn {
            get {
                return this.m_Sqsorts;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        /// <summary>
        /// The three identity values are constants that do not depend on the table's contents. They
        /// tell the record driver which record in which data file this table maps to.
        /// </summary>
        public TsioRecordType RecordType { get { return TsioRecordType.Record; } }

        public short RecordNumber { get { return 0x05; } }

        public DataFileType FileType { get { return DataFileType.BoWinStandards; } }
        #endregion

        #region Initialize Component
        private void InitializeComponent() {
            this.m_Itsorts = new global::System.Data.DataColumn("ITSORTS", typeof(string));
            this.m_Mqsorts = new global::System.Data.DataColumn("MQSORTS", typeof(string));
            this.m_Sqsorts = new global::System.Data.DataColumn("SQSORTS", typeof(string));

        }
        #endregion

        /// <summary>
        /// Adds the columns in ITSORTS, MQSORTS, SQSORTS order, which is their ordinal order in the
        /// table. Each column allows DBNull and duplicates. Through MaxLength, a string longer than
        /// 20 characters for ITSORTS, or longer than 2 for the other two columns, is rejected when
        /// stored in a row.
        /// </summary>
        private void InitClass() {
            #region ITSORTS
            this.Columns.Add(this.m_Itsorts);
            m_Itsorts.AllowDBNull = true;
            m_Itsorts.Unique = false;
            m_Itsorts.MaxLength = 20;
            #endregion
            #region MQSORTS
            this.Columns.Add(this.m_Mqsorts);
            m_Mqsorts.AllowDBNull = true;
            m_Mqsorts.Unique = false;
            m_Mqsorts.MaxLength = 2;
            #endregion
            #region SQSORTS
            this.Columns.Add(this.m_Sqsorts);
            m_Sqsorts.AllowDBNull = true;
            m_Sqsorts.Unique = false;
            m_Sqsorts.MaxLength = 2;
            #endregion
        }

        /// <summary>
        /// Rebinds the column fields by name to the columns this instance actually holds. Clone
        /// calls it so a copy's rows use the copy's own columns and not the source table's.
        /// </summary>
        internal void InitVars() {
            this.m_Itsorts = base.Columns["ITSORTS"];
            this.m_Mqsorts = base.Columns["MQSORTS"];
            this.m_Sqsorts = base.Columns["SQSORTS"];
        }

        /// <summary>
        /// Called by DataTable.Clone and similar framework paths, so copies are also of this typed
        /// class with its row type.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new BosItemSortSettingsDataTable();
        }

        #region GetEnumerator
        /// <summary>
        /// Returns the untyped enumerator of Rows. Callers get DataRow items, which they can cast
        /// to ItemSortSettingsRow.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        #endregion

        public override global::System.Data.DataTable Clone() {
            BosItemSortSettingsDataTable cln = ((BosItemSortSettingsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The base handler runs first, so untyped RowChanged subscribers are notified before the
        /// typed event fires with the same row and action.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ItemSortSettingsRowChanged != null)) {
                this.ItemSortSettingsRowChanged(this, new ItemSortSettingsRowChangeEvent(((ItemSortSettingsRow)(e.Row)), e.Action))            ;
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ItemSortSettingsRowChanging != null)) {
                this.ItemSortSettingsRowChanging(this, new ItemSortSettingsRowChangeEvent(((ItemSortSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ItemSortSettingsRowDeleted != null)) {
                this.ItemSortSettingsRowDeleted(this, new ItemSortSettingsRowChangeEvent(((ItemSortSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ItemSortSettingsRowDeleting != null)) {
                this.ItemSortSettingsRowDeleting(this, new ItemSortSettingsRowChangeEvent(((ItemSortSettingsRow)(e.Row)), e.Action));
            }
        }
        #region NewRow

        /// <summary>
        /// NewRow routes through NewRowFromBuilder, so the cast always succeeds. The row is
        /// detached until AddItemSortSettingsRow adds it.
        /// </summary>
        public ItemSortSettingsRow NewItemSortSettingsRow() {
            return ((ItemSortSettingsRow)(this.NewRow()));
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ItemSortSettingsRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(ItemSortSettingsRow);
        }
        #endregion

        #region Add and Remove Rows

        /// <summary>
        /// Rows.Add throws if the row already belongs to this or another table, so pass a detached
        /// row from NewItemSortSettingsRow.
        /// </summary>
        public void AddItemSortSettingsRow(ItemSortSettingsRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out at once instead of marking it deleted, so the removal is
        /// not kept as a pending change.
        /// </summary>
        public void RemoveItemSortSettingsRow(ItemSortSettingsRow row) {
            this.Rows.Remove(row);
        }
        #endregion

        #region ItemSortSettingsRow

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemSortSettingsRow : global::System.Data.DataRow {

            private BosItemSortSettingsDataTable tableBosItemSortSettingsDataTable;

            /// <summary>
            /// Caches the owning table cast to its typed class, so the accessors below can reach
            /// the column fields without casting on every call.
            /// </summary>
            internal ItemSortSettingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosItemSortSettingsDataTable = (BosItemSortSettingsDataTable)this.Table;
            }

            /// <summary>
            /// Reading a DBNull value fails the string cast, and the InvalidCastException is
            /// rethrown as StrongTypingException. Check IsItsortsNull before reading a row that may
            /// hold no value.
            /// </summary>
            public string Itsorts {
                get {
                    try {
                        return ((string)(this[this.tableBosItemSortSettingsDataTable.ITSORTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITSORTSColumn\' in table \'tableBosItemSortSettingsDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosItemSortSettingsDataTable.ITSORTSColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull behaviour as Itsorts. Stored values are limited to 2 characters by the
            /// column's MaxLength.
            /// </summary>
            public string Mqsorts {
                get {
                    try {
                        return ((string)(this[this.tableBosItemSortSettingsDataTable.MQSORTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MQSORTSColumn\' in table \'tableBosItemSortSettingsDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosItemSortSettingsDataTable.MQSORTSColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull behaviour as Itsorts. Stored values are limited to 2 characters by the
            /// column's MaxLength.
            /// </summary>
            public string Sqsorts {
                get {
                    try {
                        return ((string)(this[this.tableBosItemSortSettingsDataTable.SQSORTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SQSORTSColumn\' in table \'tableBosItemSortSettingsDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosItemSortSettingsDataTable.SQSORTSColumn] = value;
                }
            }

            /// <summary>
            /// Use this before reading Itsorts, since the getter throws on DBNull instead of
            /// returning null.
            /// </summary>
            public bool IsItsortsNull() {
                return this.IsNull(this.tableBosItemSortSettingsDataTable.ITSORTSColumn);
            }

            /// <summary>
            /// Stores DBNull, which the column allows because AllowDBNull is true. Afterwards
            /// IsItsortsNull returns true and the Itsorts getter throws.
            /// </summary>
            public void SetItsortsNull() {
                this[this.tableBosItemSortSettingsDataTable.ITSORTSColumn] = global::System.Convert.DBNull;
            }

            public bool IsMqsortsNull() {
                return this.IsNull(this.tableBosItemSortSettingsDataTable.MQSORTSColumn);
            }

            public void SetMqsortsNull() {
                this[this.tableBosItemSortSettingsDataTable.MQSORTSColumn] = global::System.Convert.DBNull;
            }

            public bool IsSqsortsNull() {
                return this.IsNull(this.tableBosItemSortSettingsDataTable.SQSORTSColumn);
            }

            public void SetSqsortsNull() {
                this[this.tableBosItemSortSettingsDataTable.SQSORTSColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion

        #region ItemSortSettingsRowChangeEvent

        /// <summary>
        /// Event data for the typed row events. It holds the affected row and the DataRowAction
        /// taken from the base event arguments.
        /// </summary>
        public class ItemSortSettingsRowChangeEvent : global::System.EventArgs {

            private ItemSortSettingsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public ItemSortSettingsRowChangeEvent(ItemSortSettingsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ItemSortSettingsRow Row {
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
        #endregion

        #region Delegates

        /// <summary>
        /// Signature shared by all four typed row events. The sender is the table that raised the
        /// event.
        /// </summary>
        public delegate void ItemSortSettingsRowChangeEventHandler(object sender, ItemSortSettingsRowChangeEvent e);
        #endregion
    }
}
