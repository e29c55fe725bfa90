using System;
using System.Data;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents a strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeBidGroupsDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private BidGroupsRowChangeEventHandler rowChangedHandler;

        private BidGroupsRowChangeEventHandler rowChangingHandler;

        private BidGroupsRowChangeEventHandler rowDeletedHandler;

        private BidGroupsRowChangeEventHandler rowDeletingHandler;

        private DataColumn m_Bgseq;
        private DataColumn m_Bgid;
        private DataColumn m_Bgsbseq;
        private DataColumn m_Bgitmsq;
        private DataColumn m_Xmlid14;

        public event BidGroupsRowChangeEventHandler BidGroupsRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                rowChangedHandler = ((BidGroupsRowChangeEventHandler)(global::System.Delegate.Combine(rowChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                rowChangedHandler = ((BidGroupsRowChangeEventHandler)(global::System.Delegate.Remove(rowChangedHandler, value)));
            }
        }
        
        public event BidGroupsRowChangeEventHandler BidGroupsRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                rowChangingHandler = ((BidGroupsRowChangeEventHandler)(global::System.Delegate.Combine(rowChangingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                rowChangingHandler = ((BidGroupsRowChangeEventHandler)(global::System.Delegate.Remove(rowChangingHandler, value)));
            }
        }
        
        public event BidGroupsRowChangeEventHandler BidGroupsRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                rowDeletedHandler = ((BidGroupsRowChangeEventHandler)(global::System.Delegate.Combine(rowDeletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                rowDeletedHandler = ((BidGroupsRowChangeEventHandler)(global::System.Delegate.Remove(rowDeletedHandler, value)));
            }
        }
        
        public event BidGroupsRowChangeEventHandler BidGroupsRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                rowDeletingHandler = ((BidGroupsRowChangeEventHandler)(global::System.Delegate.Combine(rowDeletingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                rowDeletingHandler = ((BidGroupsRowChangeEventHandler)(global::System.Delegate.Remove(rowDeletingHandler, value)));
            }
        }

        public PeeBidGroupsDataTable() : 
                base("PeeBidGroupsDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new DataColumn[] {
                            this.m_Bgseq};
            this.CaseSensitive = true;
        }
        
        internal PeeBidGroupsDataTable(DataTable table) {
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

        public BidGroupsRow this[int index] {
            get {
                return ((BidGroupsRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn BGSEQColumn {
            get {
                return this.m_Bgseq;
            }
        }
        
        internal DataColumn BGIDColumn {
            get {
                return this.m_Bgid;
            }
        }
        
        internal DataColumn BGSBSEQColumn {
            get {
                return this.m_Bgsbseq;
            }
        }
        
        internal DataColumn BGITMSQColumn {
            get {
                return this.m_Bgitmsq;
            }
        }
        
        internal DataColumn XMLID14Column {
            get {
                return this.m_Xmlid14;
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


        public short RecordNumber {
            get {
                return ((short)(14));
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent() {
            this.m_Bgseq = new DataColumn("BGSEQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Bgid = new DataColumn("BGID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Bgsbseq = new DataColumn("BGSBSEQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Bgitmsq = new DataColumn("BGITMSQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Xmlid14 = new DataColumn("XMLID14", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Bgseq);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Bgseq}, false));
            this.m_Bgseq.AllowDBNull = false;
            this.m_Bgseq.Unique = true;
            this.m_Bgseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Bgid);
            this.m_Bgid.AllowDBNull = true;
            this.m_Bgid.Unique = false;
            this.m_Bgid.MaxLength = 30;
            this.Columns.Add(this.m_Bgsbseq);
            this.m_Bgsbseq.AllowDBNull = true;
            this.m_Bgsbseq.Unique = false;
            this.m_Bgsbseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Bgitmsq);
            this.m_Bgitmsq.AllowDBNull = true;
            this.m_Bgitmsq.Unique = false;
            this.m_Bgitmsq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Xmlid14);
            this.m_Xmlid14.AllowDBNull = true;
            this.m_Xmlid14.Unique = false;
            this.m_Xmlid14.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.m_Bgseq = base.Columns["BGSEQ"];
            this.m_Bgid = base.Columns["BGID"];
            this.m_Bgsbseq = base.Columns["BGSBSEQ"];
            this.m_Bgitmsq = base.Columns["BGITMSQ"];
            this.m_Xmlid14 = base.Columns["XMLID14"];
        }

        protected override DataTable CreateInstance() {
            return new PeeBidGroupsDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PeeBidGroupsDataTable cln = ((PeeBidGroupsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs eventArg) {
            base.OnRowChanged(eventArg);
            if ((this.rowChangedHandler != null)) {
                this.rowChangedHandler(this, new BidGroupsRowChangeEvent(((BidGroupsRow)(eventArg.Row)), eventArg.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs eventArg) {
            base.OnRowChanging(eventArg);
            if ((this.rowChangingHandler != null)) {
                this.rowChangingHandler(this, new BidGroupsRowChangeEvent(((BidGroupsRow)(eventArg.Row)), eventArg.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs eventArg) {
            base.OnRowDeleted(eventArg);
            if ((this.rowDeletedHandler != null)) {
                this.rowDeletedHandler(this, new BidGroupsRowChangeEvent(((BidGroupsRow)(eventArg.Row)), eventArg.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs eventArg) {
            base.OnRowDeleting(eventArg);
            if ((this.rowDeletingHandler != null)) {
                this.rowDeletingHandler(this, new BidGroupsRowChangeEvent(((BidGroupsRow)(eventArg.Row)), eventArg.Action));
            }
        }

        public BidGroupsRow NewBidGroupsRow() {
            return ((BidGroupsRow)(this.NewRow()));
        }
        
        public BidGroupsRow AddBidGroupsRow(uint bgseq) {
            BidGroupsRow rowBidGroupsRow = ((BidGroupsRow)(this.NewRow()));
            rowBidGroupsRow.Bgseq = bgseq;
            this.Rows.Add(rowBidGroupsRow);
            return rowBidGroupsRow;
        }

        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new BidGroupsRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(BidGroupsRow);
        }
        
        public void AddBidGroupsRow(BidGroupsRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveBidGroupsRow(BidGroupsRow row) {
            this.Rows.Remove(row);
        }
        
        public BidGroupsRow FindByBgseq(uint bgseq) {
            return ((BidGroupsRow)(this.Rows.Find(new object[] {
                        bgseq})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BidGroupsRow : DataRow {

            private PeeBidGroupsDataTable tablePeeBidGroupsDataTable;

            internal BidGroupsRow(DataRowBuilder rb) : 
                        base(rb) {
                this.tablePeeBidGroupsDataTable = ((PeeBidGroupsDataTable)(this.Table));
            }
            
            public uint Bgseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeBidGroupsDataTable.BGSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BGSEQColumn\' in table \'tablePeeBidGroupsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeBidGroupsDataTable.BGSEQColumn] = value;
                }
            }
            
            public string Bgid {
                get {
                    try {
                        return ((string)(this[this.tablePeeBidGroupsDataTable.BGIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BGIDColumn\' in table \'tablePeeBidGroupsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeBidGroupsDataTable.BGIDColumn] = value;
                }
            }
            
            public uint Bgsbseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeBidGroupsDataTable.BGSBSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BGSBSEQColumn\' in table \'tablePeeBidGroupsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeBidGroupsDataTable.BGSBSEQColumn] = value;
                }
            }
            
            public uint Bgitmsq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeBidGroupsDataTable.BGITMSQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BGITMSQColumn\' in table \'tablePeeBidGroupsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeBidGroupsDataTable.BGITMSQColumn] = value;
                }
            }
            
            public uint Xmlid14 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeBidGroupsDataTable.XMLID14Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID14Column\' in table \'tablePeeBidGroupsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeBidGroupsDataTable.XMLID14Column] = value;
                }
            }
            
            public bool IsBgidNull() {
                return this.IsNull(this.tablePeeBidGroupsDataTable.BGIDColumn);
            }
            
            public void SetBgidNull() {
                this[this.tablePeeBidGroupsDataTable.BGIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsBgsbseqNull() {
                return this.IsNull(this.tablePeeBidGroupsDataTable.BGSBSEQColumn);
            }
            
            public void SetBgsbseqNull() {
                this[this.tablePeeBidGroupsDataTable.BGSBSEQColumn] = System.Convert.DBNull;
            }
            
            public bool IsBgitmsqNull() {
                return this.IsNull(this.tablePeeBidGroupsDataTable.BGITMSQColumn);
            }
            
            public void SetBgitmsqNull() {
                this[this.tablePeeBidGroupsDataTable.BGITMSQColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid14Null() {
                return this.IsNull(this.tablePeeBidGroupsDataTable.XMLID14Column);
            }
            
            public void SetXmlid14Null() {
                this[this.tablePeeBidGroupsDataTable.XMLID14Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class BidGroupsRowChangeEvent : System.EventArgs {

            private BidGroupsRow eventRow;

            private DataRowAction eventAction;

            public BidGroupsRowChangeEvent(BidGroupsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public BidGroupsRow Row {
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
        ///Represents the method that will handle the <see cref="BidGroupsRowChanged"/>, <see cref="BidGroupsRowChanging"/>, <see cref="BidGroupsRowDeleted"/>, and <see cref="BidGroupsRowDeleting"/> events.
        ///</summary>
        public delegate void BidGroupsRowChangeEventHandler(object sender, BidGroupsRowChangeEvent e);
    }
    #pragma warning restore 1591
}
