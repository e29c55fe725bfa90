using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Bos {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class BosExtDataDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        #region Class Members
        private ExtDataRowChangeEventHandler ExtDataRowChangedEvent;
        
        private ExtDataRowChangeEventHandler ExtDataRowChangingEvent;
        
        private ExtDataRowChangeEventHandler ExtDataRowDeletedEvent;
        
        private ExtDataRowChangeEventHandler ExtDataRowDeletingEvent;
        
        private DataColumn m_Extid;
        
        private DataColumn m_Extseq;
        
        private DataColumn m_Extdata;
        #endregion Class Members
        #region Event Handlers
        public event ExtDataRowChangeEventHandler ExtDataRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ExtDataRowChangedEvent = ((ExtDataRowChangeEventHandler)(System.Delegate.Combine(this.ExtDataRowChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ExtDataRowChangedEvent = ((ExtDataRowChangeEventHandler)(System.Delegate.Remove(this.ExtDataRowChangedEvent, value)));
            }
        }
        
        public event ExtDataRowChangeEventHandler ExtDataRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ExtDataRowChangingEvent = ((ExtDataRowChangeEventHandler)(System.Delegate.Combine(this.ExtDataRowChangingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ExtDataRowChangingEvent = ((ExtDataRowChangeEventHandler)(System.Delegate.Remove(this.ExtDataRowChangingEvent, value)));
            }
        }
        
        public event ExtDataRowChangeEventHandler ExtDataRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ExtDataRowDeletedEvent = ((ExtDataRowChangeEventHandler)(System.Delegate.Combine(this.ExtDataRowDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ExtDataRowDeletedEvent = ((ExtDataRowChangeEventHandler)(System.Delegate.Remove(this.ExtDataRowDeletedEvent, value)));
            }
        }
        
        public event ExtDataRowChangeEventHandler ExtDataRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ExtDataRowDeletingEvent = ((ExtDataRowChangeEventHandler)(System.Delegate.Combine(this.ExtDataRowDeletingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ExtDataRowDeletingEvent = ((ExtDataRowChangeEventHandler)(System.Delegate.Remove(this.ExtDataRowDeletingEvent, value)));
            }
        }
        #endregion Event Handlers
        #region Constructors
        public BosExtDataDataTable() : base("BosExtDataDataTable") {
            InitializeComponent();
            InitClass();
            DataColumn[] pkColumns = new DataColumn[2];
            pkColumns[0] = m_Extid;
            pkColumns[1] = m_Extseq;
            this.PrimaryKey = pkColumns;
        }
        
        internal BosExtDataDataTable(DataTable table) {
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
        #endregion Constructors
        #region Indexer
        public ExtDataRow this[int index] {
            get {
                return ((ExtDataRow)(this.Rows[index]));
            }
        }
        #endregion Indexer
        #region Properties
        internal DataColumn EXTIDColumn {
            get {
                return this.m_Extid;
            }
        }
        
        internal DataColumn EXTSEQColumn {
            get {
                return this.m_Extseq;
            }
        }
        
        internal DataColumn EXTDATAColumn {
            get {
                return this.m_Extdata;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }
        
        public System.Int16 RecordNumber {
            get {
                return 9;
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.BoWinStandards;
            }
        }
        #endregion
        
        private void InitializeComponent() {
            this.m_Extid = new DataColumn("EXTID", typeof(uint));
            this.m_Extseq = new DataColumn("EXTSEQ", typeof(uint));
            this.m_Extdata = new DataColumn("EXTDATA", typeof(string));
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Extid);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Extid}, false));
            this.m_Extid.AllowDBNull = false;
            this.m_Extid.Unique = false;
            this.m_Extid.DefaultValue = 0;
            this.Columns.Add(this.m_Extseq);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.m_Extseq}, false));
            this.m_Extseq.AllowDBNull = false;
            this.m_Extseq.Unique = false;
            this.m_Extseq.DefaultValue = 0;
            this.Columns.Add(this.m_Extdata);
            this.m_Extdata.AllowDBNull = true;
            this.m_Extdata.Unique = false;
            this.m_Extdata.MaxLength = 1520;
        }
        
        internal void InitVars() {
            this.m_Extid = base.Columns["EXTID"];
            this.m_Extseq = base.Columns["EXTSEQ"];
            this.m_Extdata = base.Columns["EXTDATA"];
        }
        
        protected override DataTable CreateInstance() {
            return new BosExtDataDataTable();
        }
        
        public IEnumerator GetEnumerator() {
            return Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            BosExtDataDataTable cln = ((BosExtDataDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ExtDataRowChangedEvent != null)) {
                this.ExtDataRowChangedEvent(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ExtDataRowChangingEvent != null)) {
                this.ExtDataRowChangingEvent(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ExtDataRowDeletedEvent != null)) {
                this.ExtDataRowDeletedEvent(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ExtDataRowDeletingEvent != null)) {
                this.ExtDataRowDeletingEvent(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
            }
        }
        
        public ExtDataRow NewExtDataRow() {
            return ((ExtDataRow)(this.NewRow()));
        }
        
        public ExtDataRow AddExtDataRow(uint extid, uint extseq) {
            ExtDataRow rowExtDataRow = ((ExtDataRow)(this.NewRow()));
            rowExtDataRow.Extid = extid;
            rowExtDataRow.Extseq = extseq;
            this.Rows.Add(rowExtDataRow);
            return rowExtDataRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ExtDataRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(ExtDataRow);
        }
        
        public void AddExtDataRow(ExtDataRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveExtDataRow(ExtDataRow row) {
            this.Rows.Remove(row);
        }
        
        public ExtDataRow FindByExtidExtseq(uint extid, uint extseq) {
            return ((ExtDataRow)(Rows.Find(new object[] {
                        extid,
                        extseq})));
        }

        #region Nested type: ExtDataRow
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ExtDataRow : DataRow {
            
            private BosExtDataDataTable tableBosExtDataDataTable;
            
            internal ExtDataRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosExtDataDataTable = ((BosExtDataDataTable)(this.Table));
            }
            
            public uint Extid {
                get {
                    try {
                        return ((uint)(this[this.tableBosExtDataDataTable.EXTIDColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EXTIDColumn\' in table \'tableBosExtDataDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosExtDataDataTable.EXTIDColumn] = value;
                }
            }
            
            public uint Extseq {
                get {
                    try {
                        return ((uint)(this[this.tableBosExtDataDataTable.EXTSEQColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EXTSEQColumn\' in table \'tableBosExtDataDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosExtDataDataTable.EXTSEQColumn] = value;
                }
            }
            
            public string Extdata {
                get {
                    try {
                        return ((string)(this[this.tableBosExtDataDataTable.EXTDATAColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EXTDATAColumn\' in table \'tableBosExtDataDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosExtDataDataTable.EXTDATAColumn] = value;
                }
            }
            
            public bool IsExtdataNull() {
                return this.IsNull(this.tableBosExtDataDataTable.EXTDATAColumn);
            }
            
            public void SetExtdataNull() {
                this[this.tableBosExtDataDataTable.EXTDATAColumn] = System.Convert.DBNull;
            }
        }
        #endregion Nested type: ExtDataRow
        #region ExtDataRowChangeEvent
        
        public class ExtDataRowChangeEvent : System.EventArgs {
            
            private ExtDataRow eventRow;
            
            private DataRowAction eventAction;
            
            public ExtDataRowChangeEvent(ExtDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ExtDataRow Row {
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
        #endregion ExtDataRowChangeEvent
        #region ExtDataRowChangeEventHandler Class
        
        public delegate void ExtDataRowChangeEventHandler(object sender, ExtDataRowChangeEvent e);
        #endregion ExtDataRowChangeEventHandler Class
    }
}
