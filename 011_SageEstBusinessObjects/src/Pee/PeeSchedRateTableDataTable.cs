using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Pee {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeSchedRateTableDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private PeeSchedRateTableDataTable.SchedRateTableRowChangeEventHandler SchedRateTableRowChangedEvent;
        
        private PeeSchedRateTableDataTable.SchedRateTableRowChangeEventHandler SchedRateTableRowChangingEvent;
        
        private PeeSchedRateTableDataTable.SchedRateTableRowChangeEventHandler SchedRateTableRowDeletedEvent;
        
        private PeeSchedRateTableDataTable.SchedRateTableRowChangeEventHandler SchedRateTableRowDeletingEvent;
        
        private DataColumn _SCRTSEQColumn;
        
        private DataColumn _SCRTTAGColumn;
        
        private DataColumn _XMLID09Column;
        
        public event SchedRateTableRowChangeEventHandler SchedRateTableRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedRateTableRowChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedRateTableRowChangedEvent -= value;
            }
        }
        
        public event SchedRateTableRowChangeEventHandler SchedRateTableRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedRateTableRowChangingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedRateTableRowChangingEvent -= value;
            }
        }
        
        public event SchedRateTableRowChangeEventHandler SchedRateTableRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedRateTableRowDeletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedRateTableRowDeletedEvent -= value;
            }
        }
        
        public event SchedRateTableRowChangeEventHandler SchedRateTableRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedRateTableRowDeletingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedRateTableRowDeletingEvent -= value;
            }
        }

        /// <summary>
        ///Constructor.
        ///</summary>
        public PeeSchedRateTableDataTable() : 
                base("PeeSchedRateTableDataTable") {

            this.InitializeComponent();
            this.InitClass();

            PrimaryKey = new DataColumn[] {_SCRTSEQColumn};

            base.CaseSensitive = true;
        }
        
        internal PeeSchedRateTableDataTable(DataTable table) {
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

            base.CaseSensitive = true;
        }

        /// <summary>
        ///Gets the typed DataRow selected
        ///</summary>
        public SchedRateTableRow this[int index] {
            get {
                return ((SchedRateTableRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Gets the DataColumn object for the column 'SCRTSEQColumn'
        ///</summary>
        internal DataColumn SCRTSEQColumn {
            get {
                return this._SCRTSEQColumn;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn object for the column 'SCRTTAGColumn'
        ///</summary>
        internal DataColumn SCRTTAGColumn {
            get {
                return this._SCRTTAGColumn;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn object for the column 'XMLID09Column'
        ///</summary>
        internal DataColumn XMLID09Column {
            get {
                return this._XMLID09Column;
            }
        }
        
		public int Count {
				get { return Rows.Count; }
		}
        
		#region IPervasiveRecord Members.
		public TsioRecordType RecordType {
			get { return TsioRecordType.Record; }
		}

		public short RecordNumber {
			get { return 0x09; }
		}

		public DataFileType FileType {
			get { return DataFileType.PeWinEstimate; }
		}
		#endregion
		
        private void InitializeComponent() {
            this._SCRTSEQColumn = new DataColumn("SCRTSEQ", typeof(uint));
            this._SCRTTAGColumn = new DataColumn("SCRTTAG", typeof(ushort));
            this._XMLID09Column = new DataColumn("XMLID09", typeof(uint));
        }
        
        private void InitClass() {
            this.Columns.Add(this._SCRTSEQColumn);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this._SCRTSEQColumn}, false));
            this._SCRTSEQColumn.AllowDBNull = false;
            this._SCRTSEQColumn.Unique = true;
            this._SCRTSEQColumn.DefaultValue = ((uint)(0u));
            this.Columns.Add(this._SCRTTAGColumn);
            this._SCRTTAGColumn.AllowDBNull = true;
            this._SCRTTAGColumn.Unique = false;
            this._SCRTTAGColumn.DefaultValue = ((ushort)(0));
            this.Columns.Add(this._XMLID09Column);
            this._XMLID09Column.AllowDBNull = true;
            this._XMLID09Column.Unique = false;
            this._XMLID09Column.DefaultValue = ((uint)(0u));
        }
        
        internal void InitVars() {
            this._SCRTSEQColumn = base.Columns["SCRTSEQ"];
            this._SCRTTAGColumn = base.Columns["SCRTTAG"];
            this._XMLID09Column = base.Columns["XMLID09"];
        }
        
		protected override DataTable CreateInstance() {
			return new PeeSchedRateTableDataTable();
		}
        
        public System.Collections.IEnumerator GetEnumerator(){            
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PeeSchedRateTableDataTable cln = ((PeeSchedRateTableDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SchedRateTableRowChangedEvent != null)) {
                this.SchedRateTableRowChangedEvent(this, new SchedRateTableRowChangeEvent(((SchedRateTableRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SchedRateTableRowChangingEvent != null)) {
                this.SchedRateTableRowChangingEvent(this, new SchedRateTableRowChangeEvent(((SchedRateTableRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SchedRateTableRowDeletedEvent != null)) {
                this.SchedRateTableRowDeletedEvent(this, new SchedRateTableRowChangeEvent(((SchedRateTableRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SchedRateTableRowDeletingEvent != null)) {
                this.SchedRateTableRowDeletingEvent(this, new SchedRateTableRowChangeEvent(((SchedRateTableRow)(e.Row)), e.Action));
            }
        }
        
        public SchedRateTableRow NewSchedRateTableRow() {
            return ((SchedRateTableRow)(this.NewRow()));
        }
        
        public SchedRateTableRow AddSchedRateTableRow(uint scrtseq) {
            SchedRateTableRow rowSchedRateTableRow = ((SchedRateTableRow)(this.NewRow()));
            rowSchedRateTableRow.Scrtseq = scrtseq;
            this.Rows.Add(rowSchedRateTableRow);
            return rowSchedRateTableRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SchedRateTableRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(SchedRateTableRow);
        }
        
        public void AddSchedRateTableRow(SchedRateTableRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveSchedRateTableRow(SchedRateTableRow row) {
            this.Rows.Remove(row);
        }
        
        public SchedRateTableRow FindByScrtseq(uint scrtseq) {
            return ((SchedRateTableRow)(this.Rows.Find(new object[] {
                        scrtseq})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SchedRateTableRow : DataRow {
            
            private PeeSchedRateTableDataTable tablePeeSchedRateTableDataTable;
            
            internal SchedRateTableRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeSchedRateTableDataTable = ((PeeSchedRateTableDataTable)(this.Table));
            }

            public uint Scrtseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSchedRateTableDataTable.SCRTSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SCRTSEQColumn\' in table \'tablePeeSchedRateTableDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSchedRateTableDataTable.SCRTSEQColumn] = value;
                }
            }
            
            public ushort Scrttag {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeSchedRateTableDataTable.SCRTTAGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SCRTTAGColumn\' in table \'tablePeeSchedRateTableDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSchedRateTableDataTable.SCRTTAGColumn] = value;
                }
            }
            
            public uint Xmlid09 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSchedRateTableDataTable.XMLID09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID09Column\' in table \'tablePeeSchedRateTableDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSchedRateTableDataTable.XMLID09Column] = value;
                }
            }
            
            public bool IsScrttagNull() {
                return this.IsNull(this.tablePeeSchedRateTableDataTable.SCRTTAGColumn);
            }
            
            public void SetScrttagNull() {
                this[this.tablePeeSchedRateTableDataTable.SCRTTAGColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid09Null() {
                return this.IsNull(this.tablePeeSchedRateTableDataTable.XMLID09Column);
            }
            
            public void SetXmlid09Null() {
                this[this.tablePeeSchedRateTableDataTable.XMLID09Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class SchedRateTableRowChangeEvent : EventArgs {
            
            private SchedRateTableRow eventRow;
            
            private DataRowAction eventAction;
            
            public SchedRateTableRowChangeEvent(SchedRateTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SchedRateTableRow Row {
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
        
        public delegate void SchedRateTableRowChangeEventHandler(object sender, SchedRateTableRowChangeEvent e);
    }
}
