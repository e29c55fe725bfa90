#pragma warning disable 108
#pragma warning disable 162

namespace Sage.EstBusinessObjects.Pei {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeiExtDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        /// <summary>
        ///Represents strongly named ExtDataRow row.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ExtDataRow : global::System.Data.DataRow {
            
            private PeiExtDataDataTable tablePeiExtDataDataTable;
            
            internal ExtDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeiExtDataDataTable = ((PeiExtDataDataTable)(this.Table));
            }
            
            public uint Extid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiExtDataDataTable.EXTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXTIDColumn\' in table \'tablePeiExtDataDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiExtDataDataTable.EXTIDColumn] = value;
                }
            }
            
            public uint Extseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeiExtDataDataTable.EXTSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXTSEQColumn\' in table \'tablePeiExtDataDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiExtDataDataTable.EXTSEQColumn] = value;
                }
            }
            
            public string Extdata {
                get {
                    try {
                        return ((string)(this[this.tablePeiExtDataDataTable.EXTDATAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXTDATAColumn\' in table \'tablePeiExtDataDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiExtDataDataTable.EXTDATAColumn] = value;
                }
            }
            
            public bool IsExtdataNull() {
                return this.IsNull(this.tablePeiExtDataDataTable.EXTDATAColumn);
            }
            
            public void SetExtdataNull() {
                this[this.tablePeiExtDataDataTable.EXTDATAColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ExtDataRowChangeEvent : global::System.EventArgs {
            private ExtDataRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ExtDataRowChangeEvent(ExtDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ExtDataRow Row {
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

        public delegate void ExtDataRowChangeEventHandler(object sender, ExtDataRowChangeEvent e);

        private global::System.Data.DataColumn m_Extid;

        private global::System.Data.DataColumn m_Extseq;

        private global::System.Data.DataColumn m_Extdata;
        
        private ExtDataRowChangeEventHandler ExtDataRowChangedEvent;
        
        private ExtDataRowChangeEventHandler ExtDataRowChangingEvent;
        
        private ExtDataRowChangeEventHandler ExtDataRowDeletedEvent;
        
        private ExtDataRowChangeEventHandler ExtDataRowDeletingEvent;

        public event ExtDataRowChangeEventHandler ExtDataRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ExtDataRowChangedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ExtDataRowChangedEvent -= value;
            }
        }

        public event ExtDataRowChangeEventHandler ExtDataRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ExtDataRowChangingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ExtDataRowChangingEvent -= value;
            }
        }

        public event ExtDataRowChangeEventHandler ExtDataRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ExtDataRowDeletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ExtDataRowDeletedEvent -= value;
            }
        }

        public event ExtDataRowChangeEventHandler ExtDataRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ExtDataRowDeletingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ExtDataRowDeletingEvent -= value;
            }
        }
        
        /// <summary>
        ///Initialize a new PeiExtDataDataTable class.
        ///</summary>
        public PeiExtDataDataTable() : 
                base("PeiExtDataDataTable") {
            this.InitializeComponent();
            this.InitClass();
			this.PrimaryKey = new global::System.Data.DataColumn[] { m_Extid, m_Extseq };
			this.CaseSensitive = true;
        }

		// Constructor that enables the object to be initialized with a DataTable
		internal PeiExtDataDataTable(global::System.Data.DataTable table) {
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
        ///Returns a typed ExtDataRow row from the specified index
        ///</summary>
        public ExtDataRow this[int index] {
			get {
				return (ExtDataRow)this.Rows[index];
			}
		}

        internal global::System.Data.DataColumn EXTIDColumn {
            get {
                return this.m_Extid;
            }
        }
        
        internal global::System.Data.DataColumn EXTSEQColumn {
            get {
                return this.m_Extseq;
            }
        }
        
        internal global::System.Data.DataColumn EXTDATAColumn {
            get {
                return this.m_Extdata;
            }
        }

		#region counter
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		#endregion
        
        // ** return table type
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType{
            get{
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        // ** Record Number
        public short RecordNumber {
            get {
                return 3;
            }
        }

        // ** Filetype
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinItem;
            }
        }
        
        /// <summary>
        ///Initialize all DataTable columns.
        ///</summary>
        private void InitializeComponent() {
            this.m_Extid = new global::System.Data.DataColumn("EXTID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Extseq = new global::System.Data.DataColumn("EXTSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Extdata = new global::System.Data.DataColumn("EXTDATA", typeof(string), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Extid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Extid}, false));
            this.m_Extid.AllowDBNull = false;
            this.m_Extid.Unique = false;
            this.m_Extid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Extseq);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.m_Extseq}, false));
            this.m_Extseq.AllowDBNull = false;
            this.m_Extseq.Unique = false;
            this.m_Extseq.DefaultValue = ((uint)(0));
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

        protected override global::System.Data.DataTable CreateInstance() {
            return new PeiExtDataDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

		public override global::System.Data.DataTable Clone() {
			PeiExtDataDataTable cln = ((PeiExtDataDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ExtDataRowChangedEvent != null)) {
                this.ExtDataRowChangedEvent(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ExtDataRowChangingEvent != null)) {
                this.ExtDataRowChangingEvent(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ExtDataRowDeletedEvent != null)) {
                this.ExtDataRowDeletedEvent(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ExtDataRowDeletingEvent != null)) {
                this.ExtDataRowDeletingEvent(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
            }
        }
        
        public ExtDataRow NewExtDataRow() {
            return ((ExtDataRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Add a ExtDataRow to the ExtDataDataTable.
        ///</summary>
        public ExtDataRow AddExtDataRow(uint extid, uint extseq) {
            ExtDataRow rowExtDataRow = ((ExtDataRow)(this.NewRow()));
            rowExtDataRow.Extid = extid;
            rowExtDataRow.Extseq = extseq;
            this.Rows.Add(rowExtDataRow);
            return rowExtDataRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ExtDataRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(ExtDataRow);
        }

        public void AddExtDataRow(ExtDataRow row) {
            this.Rows.Add(row);
        }

        public void RemoveExtDataRow(ExtDataRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Find the first row from table matching keys
        ///</summary>
        public ExtDataRow FindByExtidExtseq(uint extid, uint extseq) {
            return ((ExtDataRow)(this.Rows.Find(new object[] {
                        extid,
                        extseq})));
        }
    }
}

#pragma warning restore 1591
