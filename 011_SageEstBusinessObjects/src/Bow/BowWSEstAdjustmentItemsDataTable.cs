using System;
using System.Security.Permissions;
using System.Data;
using System.Xml;

namespace Sage.EstBusinessObjects.Bow {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowWSEstAdjustmentItemsDataTable : System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
		private global::System.Data.DataColumn m_Eaoid;
        
        private global::System.Data.DataColumn m_Eaeid;
        
        private global::System.Data.DataColumn m_Easeq;

        
        public event WSEstAdjustmentItemsRowChangeEventHandler WSEstAdjustmentItemsRowChanged;
        
        public event WSEstAdjustmentItemsRowChangeEventHandler WSEstAdjustmentItemsRowChanging;
        
        public event WSEstAdjustmentItemsRowChangeEventHandler WSEstAdjustmentItemsRowDeleted;
        
        public event WSEstAdjustmentItemsRowChangeEventHandler WSEstAdjustmentItemsRowDeleting;
        
        public BowWSEstAdjustmentItemsDataTable() : 
                base("BowWSEstAdjustmentItemsDataTable") {
			this.InitializeComponent();
			this.InitClass();
			global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
			pkColumns[0] = this.m_Eaoid;
			this.PrimaryKey = pkColumns;
        }
        
        internal BowWSEstAdjustmentItemsDataTable(global::System.Data.DataTable table) {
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
        
        public WSEstAdjustmentItemsRow this[int index] {
            get {
                return ((WSEstAdjustmentItemsRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn EAOIDColumn {
            get {
                return this.m_Eaoid;
            }
        }
        
        internal global::System.Data.DataColumn EAEIDColumn {
            get {
                return this.m_Eaeid;
            }
        }
        
        internal global::System.Data.DataColumn EASEQColumn {
            get {
                return this.m_Easeq;
            }
        }
				
		#region IPervasiveRecord Member

		/// <summary>
        /// Provides a count of the available rows within the DataSetTable.
        /// </summary>
        public int Count 
        {
        	get { return this.Rows.Count; }
        }
        
        /// <summary>
        /// Gets the Btrieve row type (PInvoke.TsioRecordType) of the defined table.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType 
        {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }
        
        /// <summary>
        /// Gets what the Dataset Table number in Sage 300 erp.
        /// </summary>
        public Int16 RecordNumber 
        {
            get { return 12; }
        }
        
        /// <summary>
        /// Gets what the Btrieve ("tvf7") filetype is defined by (PInvoke.TsioCreateDataFile).
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType 
        {
            get { return Sage.EstPervasiveDriver.DataFileType.BoWinWorkfile; }
        }
		#endregion
        
        private void InitializeComponent() {
        	this.m_Eaoid = new global::System.Data.DataColumn("EAOID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Eaeid = new global::System.Data.DataColumn("EAEID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Easeq = new global::System.Data.DataColumn("EASEQ", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
        	this.Columns.Add(this.m_Eaoid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {this.m_Eaoid}, false));
            this.m_Eaoid.AllowDBNull = false;
            this.m_Eaoid.Unique = true;
            this.m_Eaoid.DefaultValue = ((uint)(0));
			this.Columns.Add(this.m_Eaeid);
            this.m_Eaeid.AllowDBNull = true;
            this.m_Eaeid.Unique = false;
            this.m_Eaeid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Easeq);
            this.m_Easeq.AllowDBNull = true;
            this.m_Easeq.Unique = false;
            this.m_Easeq.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars() {
            this.m_Eaoid = base.Columns["EAOID"];
            this.m_Eaeid = base.Columns["EAEID"];
            this.m_Easeq = base.Columns["EASEQ"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new BowWSEstAdjustmentItemsDataTable();
        }
        
        public new System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            BowWSEstAdjustmentItemsDataTable cln = ((BowWSEstAdjustmentItemsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WSEstAdjustmentItemsRowChanged != null)) {
                this.WSEstAdjustmentItemsRowChanged(this, new WSEstAdjustmentItemsRowChangeEvent(((WSEstAdjustmentItemsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WSEstAdjustmentItemsRowChanging != null)) {
                this.WSEstAdjustmentItemsRowChanging(this, new WSEstAdjustmentItemsRowChangeEvent(((WSEstAdjustmentItemsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WSEstAdjustmentItemsRowDeleted != null)) {
                this.WSEstAdjustmentItemsRowDeleted(this, new WSEstAdjustmentItemsRowChangeEvent(((WSEstAdjustmentItemsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WSEstAdjustmentItemsRowDeleting != null)) {
                this.WSEstAdjustmentItemsRowDeleting(this, new WSEstAdjustmentItemsRowChangeEvent(((WSEstAdjustmentItemsRow)(e.Row)), e.Action));
            }
        }
        
        public WSEstAdjustmentItemsRow NewWSEstAdjustmentItemsRow() {
            return ((WSEstAdjustmentItemsRow)(this.NewRow()));
        }
        
        public WSEstAdjustmentItemsRow AddWSEstAdjustmentItemsRow(uint eaoid) {
            WSEstAdjustmentItemsRow rowWSEstAdjustmentItemsRow = ((WSEstAdjustmentItemsRow)(this.NewRow()));
            rowWSEstAdjustmentItemsRow.Eaoid = eaoid;
            this.Rows.Add(rowWSEstAdjustmentItemsRow);
            return rowWSEstAdjustmentItemsRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new WSEstAdjustmentItemsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(WSEstAdjustmentItemsRow);
        }
        
        public void AddWSEstAdjustmentItemsRow(WSEstAdjustmentItemsRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveWSEstAdjustmentItemsRow(WSEstAdjustmentItemsRow row) {
            this.Rows.Remove(row);
        }
        
        public WSEstAdjustmentItemsRow FindByEaoid(uint eaoid) {
            return ((WSEstAdjustmentItemsRow)(this.Rows.Find(new object[] {
                        eaoid})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSEstAdjustmentItemsRow : global::System.Data.DataRow {
            
            private BowWSEstAdjustmentItemsDataTable tableBowWSEstAdjustmentItemsDataTable;
            
            internal WSEstAdjustmentItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBowWSEstAdjustmentItemsDataTable = ((BowWSEstAdjustmentItemsDataTable)(this.Table));
            }
            
            public uint Eaoid {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSEstAdjustmentItemsDataTable.EAOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAOIDColumn\' in table \'tableBowWSEstAdjustmentItemsDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBowWSEstAdjustmentItemsDataTable.EAOIDColumn] = value;
                }
            }
            
            public uint Eaeid {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSEstAdjustmentItemsDataTable.EAEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAEIDColumn\' in table \'tableBowWSEstAdjustmentItemsDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBowWSEstAdjustmentItemsDataTable.EAEIDColumn] = value;
                }
            }
            
            public uint Easeq {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSEstAdjustmentItemsDataTable.EASEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EASEQColumn\' in table \'tableBowWSEstAdjustmentItemsDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBowWSEstAdjustmentItemsDataTable.EASEQColumn] = value;
                }
            }
            
            public bool IsEaeidNull() {
                return this.IsNull(this.tableBowWSEstAdjustmentItemsDataTable.EAEIDColumn);
            }
            
            public void SetEaeidNull() {
                this[this.tableBowWSEstAdjustmentItemsDataTable.EAEIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEaseqNull() {
                return this.IsNull(this.tableBowWSEstAdjustmentItemsDataTable.EASEQColumn);
            }
            
            public void SetEaseqNull() {
                this[this.tableBowWSEstAdjustmentItemsDataTable.EASEQColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class WSEstAdjustmentItemsRowChangeEvent : global::System.EventArgs {
            
            private WSEstAdjustmentItemsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public WSEstAdjustmentItemsRowChangeEvent(WSEstAdjustmentItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public WSEstAdjustmentItemsRow Row {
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
        
        public delegate void WSEstAdjustmentItemsRowChangeEventHandler(object sender, WSEstAdjustmentItemsRowChangeEvent e);
    }
}
