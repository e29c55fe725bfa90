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
    public class BowWSKeyFactoryDataTable : System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
		private global::System.Data.DataColumn m_Keyname;
        
        private global::System.Data.DataColumn m_Keyoid;

        
        public event WSKeyFactoryRowChangeEventHandler WSKeyFactoryRowChanged;
        
        public event WSKeyFactoryRowChangeEventHandler WSKeyFactoryRowChanging;
        
        public event WSKeyFactoryRowChangeEventHandler WSKeyFactoryRowDeleted;
        
        public event WSKeyFactoryRowChangeEventHandler WSKeyFactoryRowDeleting;
        
        public BowWSKeyFactoryDataTable() : 
                base("BowWSKeyFactoryDataTable") {
			this.InitializeComponent();
			this.InitClass();
			global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
			pkColumns[0] = this.m_Keyname;
			this.PrimaryKey = pkColumns;
        }
        
        internal BowWSKeyFactoryDataTable(global::System.Data.DataTable table) {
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
        
        public WSKeyFactoryRow this[int index] {
            get {
                return ((WSKeyFactoryRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn KEYNAMEColumn {
            get {
                return this.m_Keyname;
            }
        }
        
        internal global::System.Data.DataColumn KEYOIDColumn {
            get {
                return this.m_Keyoid;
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
        public short RecordNumber 
        {
            get { return 10; }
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
        	this.m_Keyname = new global::System.Data.DataColumn("KEYNAME", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Keyoid = new global::System.Data.DataColumn("KEYOID", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
        	this.Columns.Add(this.m_Keyname);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {this.m_Keyname}, false));
            this.m_Keyname.AllowDBNull = false;
            this.m_Keyname.Unique = true;
            this.m_Keyname.MaxLength = 30;
			this.Columns.Add(this.m_Keyoid);
            this.m_Keyoid.AllowDBNull = true;
            this.m_Keyoid.Unique = false;
            this.m_Keyoid.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars() {
            this.m_Keyname = base.Columns["KEYNAME"];
            this.m_Keyoid = base.Columns["KEYOID"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new BowWSKeyFactoryDataTable();
        }
        
        public new System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            BowWSKeyFactoryDataTable cln = ((BowWSKeyFactoryDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WSKeyFactoryRowChanged != null)) {
                this.WSKeyFactoryRowChanged(this, new WSKeyFactoryRowChangeEvent(((WSKeyFactoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WSKeyFactoryRowChanging != null)) {
                this.WSKeyFactoryRowChanging(this, new WSKeyFactoryRowChangeEvent(((WSKeyFactoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WSKeyFactoryRowDeleted != null)) {
                this.WSKeyFactoryRowDeleted(this, new WSKeyFactoryRowChangeEvent(((WSKeyFactoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WSKeyFactoryRowDeleting != null)) {
                this.WSKeyFactoryRowDeleting(this, new WSKeyFactoryRowChangeEvent(((WSKeyFactoryRow)(e.Row)), e.Action));
            }
        }
        
        public WSKeyFactoryRow NewWSKeyFactoryRow() {
            return ((WSKeyFactoryRow)(this.NewRow()));
        }
        
        public WSKeyFactoryRow AddWSKeyFactoryRow(string keyname) {
            WSKeyFactoryRow rowWSKeyFactoryRow = ((WSKeyFactoryRow)(this.NewRow()));
            rowWSKeyFactoryRow.Keyname = keyname;
            this.Rows.Add(rowWSKeyFactoryRow);
            return rowWSKeyFactoryRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new WSKeyFactoryRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(WSKeyFactoryRow);
        }
        
        public void AddWSKeyFactoryRow(WSKeyFactoryRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveWSKeyFactoryRow(WSKeyFactoryRow row) {
            this.Rows.Remove(row);
        }
        
        public WSKeyFactoryRow FindByKeyname(string keyname) {
            return ((WSKeyFactoryRow)(this.Rows.Find(new object[] {
                        keyname})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSKeyFactoryRow : global::System.Data.DataRow {
            
            private BowWSKeyFactoryDataTable tableBowWSKeyFactoryDataTable;
            
            internal WSKeyFactoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBowWSKeyFactoryDataTable = ((BowWSKeyFactoryDataTable)(this.Table));
            }
            
            public string Keyname {
                get {
                    try {
                        return ((string)(this[this.tableBowWSKeyFactoryDataTable.KEYNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KEYNAMEColumn\' in table \'tableBowWSKeyFactoryDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSKeyFactoryDataTable.KEYNAMEColumn] = value;
                }
            }
            
            public uint Keyoid {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSKeyFactoryDataTable.KEYOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KEYOIDColumn\' in table \'tableBowWSKeyFactoryDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSKeyFactoryDataTable.KEYOIDColumn] = value;
                }
            }
            
            public bool IsKeyoidNull() {
                return this.IsNull(this.tableBowWSKeyFactoryDataTable.KEYOIDColumn);
            }
            
            public void SetKeyoidNull() {
                this[this.tableBowWSKeyFactoryDataTable.KEYOIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class WSKeyFactoryRowChangeEvent : global::System.EventArgs {
            
            private WSKeyFactoryRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public WSKeyFactoryRowChangeEvent(WSKeyFactoryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public WSKeyFactoryRow Row {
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
        
        public delegate void WSKeyFactoryRowChangeEventHandler(object sender, WSKeyFactoryRowChangeEvent e);
    }
}
