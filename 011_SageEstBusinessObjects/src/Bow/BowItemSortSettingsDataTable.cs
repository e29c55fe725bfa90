using System;
using System.Collections.Generic;
using System.Data;
using IPervasiveRecord = Sage.EstPervasiveDriver.Record.IPervasiveRecord;
using DataFileType = Sage.EstPervasiveDriver.DataFileType;
using TsioRecordType = Sage.EstPervasiveDriver.PInvoke.TsioRecordType;

namespace Sage.EstBusinessObjects.Bow {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowItemSortSettingsDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {

        private DataColumn m_Itsorts;

        private DataColumn m_Mqsorts;

        private DataColumn m_Sqsorts;

        private DataColumn m_Qsent;

        public event ItemSortSettingsRowChangeEventHandler ItemSortSettingsRowChanged;

        public event ItemSortSettingsRowChangeEventHandler ItemSortSettingsRowChanging;

        public event ItemSortSettingsRowChangeEventHandler ItemSortSettingsRowDeleted;

        public event ItemSortSettingsRowChangeEventHandler ItemSortSettingsRowDeleting;

        public BowItemSortSettingsDataTable() {
            TableName = "BowItemSortSettingsDataTable";

            InitializeComponent();
            InitClass();
        }

        internal BowItemSortSettingsDataTable(DataTable table) {
            TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                Namespace = table.Namespace;
            }
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        public ItemSortSettingsRow this[int index] {
            get {
                return ((ItemSortSettingsRow)(Rows[index]));
            }
        }

        internal DataColumn ITSORTSColumn {
            get {
                return m_Itsorts;
            }
        }

        internal DataColumn MQSORTSColumn {
            get {
                return m_Mqsorts;
            }
        }

        internal DataColumn SQSORTSColumn {
            get {
                return m_Sqsorts;
            }
        }

        internal DataColumn QSENTColumn {
            get {
                return m_Qsent;
            }
        }

        public Int32 Count {
            get { return Rows.Count; }
        }

        public TsioRecordType RecordType {
            get { return TsioRecordType.Record; }
        }

        public short RecordNumber {
            get { return 4; }
        }

        public DataFileType FileType {
            get { return DataFileType.BoWinWorkfile; }
        }

        private void InitializeComponent() {
            m_Itsorts = new DataColumn("ITSORTS", typeof(string));
            m_Mqsorts = new DataColumn("MQSORTS", typeof(string));
            m_Sqsorts = new DataColumn("SQSORTS", typeof(string));
            m_Qsent = new DataColumn("QSENT", typeof(bool));
        }

        private void InitClass() {
            Columns.Add(m_Itsorts);
            m_Itsorts.AllowDBNull = true;
            m_Itsorts.Unique = false;
            m_Itsorts.MaxLength = 20;
            Columns.Add(m_Mqsorts);
            m_Mqsorts.AllowDBNull = true;
            m_Mqsorts.Unique = false;
            m_Mqsorts.MaxLength = 2;
            Columns.Add(m_Sqsorts);
            m_Sqsorts.AllowDBNull = true;
            m_Sqsorts.Unique = false;
            m_Sqsorts.MaxLength = 2;
            Columns.Add(m_Qsent);
            m_Qsent.AllowDBNull = true;
            m_Qsent.Unique = false;
            m_Qsent.DefaultValue = false;
        }

        internal void InitVars() {
            m_Itsorts = base.Columns["ITSORTS"];
            m_Mqsorts = base.Columns["MQSORTS"];
            m_Sqsorts = base.Columns["SQSORTS"];
            m_Qsent = base.Columns["QSENT"];
        }

        protected override DataTable CreateInstance() {
            return new BowItemSortSettingsDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            BowItemSortSettingsDataTable cln = ((BowItemSortSettingsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ItemSortSettingsRowChanged != null)) {
                this.ItemSortSettingsRowChanged(this, new ItemSortSettingsRowChangeEvent(((ItemSortSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ItemSortSettingsRowChanging != null)) {
                this.ItemSortSettingsRowChanging(this, new ItemSortSettingsRowChangeEvent(((ItemSortSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ItemSortSettingsRowDeleted != null)) {
                this.ItemSortSettingsRowDeleted(this, new ItemSortSettingsRowChangeEvent(((ItemSortSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ItemSortSettingsRowDeleting != null)) {
                this.ItemSortSettingsRowDeleting(this, new ItemSortSettingsRowChangeEvent(((ItemSortSettingsRow)(e.Row)), e.Action));
            }
        }

        public ItemSortSettingsRow NewItemSortSettingsRow() {
            return ((ItemSortSettingsRow)(NewRow()));
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ItemSortSettingsRow(builder);
        }

        protected override Type GetRowType() {
            return typeof(ItemSortSettingsRow);
        }

        public void AddItemSortSettingsRow(ItemSortSettingsRow row) {
            Rows.Add(row);
        }

        public void RemoveItemSortSettingsRow(ItemSortSettingsRow row) {
            Rows.Remove(row);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemSortSettingsRow : DataRow {
            private BowItemSortSettingsDataTable tableBowItemSortSettingsDataTable;

            internal ItemSortSettingsRow(DataRowBuilder rb) :
                base(rb) {
                tableBowItemSortSettingsDataTable = ((BowItemSortSettingsDataTable)(Table));
            }

            public string Itsorts {
                get {
                    try {
                        return ((string)(this[tableBowItemSortSettingsDataTable.ITSORTSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ITSORTSColumn\' in table \'tableBowItemSortSettingsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[tableBowItemSortSettingsDataTable.ITSORTSColumn] = value;
                }
            }

            public string Mqsorts {
                get {
                    try {
                        return ((string)(this[tableBowItemSortSettingsDataTable.MQSORTSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MQSORTSColumn\' in table \'tableBowItemSortSettingsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[tableBowItemSortSettingsDataTable.MQSORTSColumn] = value;
                }
            }

            public string Sqsorts {
                get {
                    try {
                        return ((string)(this[tableBowItemSortSettingsDataTable.SQSORTSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SQSORTSColumn\' in table \'tableBowItemSortSettingsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[tableBowItemSortSettingsDataTable.SQSORTSColumn] = value;
                }
            }

            public bool Qsent {
                get {
                    try {
                        return ((bool)(this[tableBowItemSortSettingsDataTable.QSENTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QSENTColumn\' in table \'tableBowItemSortSettingsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[tableBowItemSortSettingsDataTable.QSENTColumn] = value;
                }
            }

            public Boolean IsItsortsNull() {
                return IsNull(tableBowItemSortSettingsDataTable.ITSORTSColumn);
            }

            public void SetItsortsNull() {
                this[tableBowItemSortSettingsDataTable.ITSORTSColumn] = System.Convert.DBNull;
            }

            public Boolean IsMqsortsNull() {
                return IsNull(tableBowItemSortSettingsDataTable.MQSORTSColumn);
            }

            public void SetMqsortsNull() {
                this[tableBowItemSortSettingsDataTable.MQSORTSColumn] = System.Convert.DBNull;
            }

            public Boolean IsSqsortsNull() {
                return IsNull(tableBowItemSortSettingsDataTable.SQSORTSColumn);
            }

            public void SetSqsortsNull() {
                this[tableBowItemSortSettingsDataTable.SQSORTSColumn] = System.Convert.DBNull;
            }

            public Boolean IsQsentNull() {
                return IsNull(tableBowItemSortSettingsDataTable.QSENTColumn);
            }

            public void SetQsentNull() {
                this[tableBowItemSortSettingsDataTable.QSENTColumn] = System.Convert.DBNull;
            }
        }

        public class ItemSortSettingsRowChangeEvent : EventArgs {
            private ItemSortSettingsRow eventRow;

            private DataRowAction eventAction;

            public ItemSortSettingsRowChangeEvent(ItemSortSettingsRow row, DataRowAction action) {
                eventRow = row;
                eventAction = action;
            }

            public ItemSortSettingsRow Row {
                get {
                    return eventRow;
                }
            }

            public DataRowAction Action {
                get {
                    return eventAction;
                }
            }
        }

        public delegate void ItemSortSettingsRowChangeEventHandler(object sender, ItemSortSettingsRowChangeEvent e);
    }
}
