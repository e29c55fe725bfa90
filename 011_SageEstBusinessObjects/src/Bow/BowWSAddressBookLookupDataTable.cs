namespace Sage.EstBusinessObjects.Bow {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowWSAddressBookLookupDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Virtkey;

        private DataColumn m_Ltrlkey;

        private DataColumn m_Otv;
        
        public event WSAddressBookLookupRowChangeEventHandler WSAddressBookLookupRowChanged;
        
        public event WSAddressBookLookupRowChangeEventHandler WSAddressBookLookupRowChanging;
        
        public event WSAddressBookLookupRowChangeEventHandler WSAddressBookLookupRowDeleted;
        
        public event WSAddressBookLookupRowChangeEventHandler WSAddressBookLookupRowDeleting;

        /// <summary>
        ///Constructs a new strongly named DataTable class.
        ///</summary>
        public BowWSAddressBookLookupDataTable() : 
                base("BowWSAddressBookLookupDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[] { this.m_Virtkey };
            this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        ///Creates a new strongly named DataTable class.
        ///</summary>
        internal BowWSAddressBookLookupDataTable(DataTable table) {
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
        
		/// <summary>
		///Gets the row at the specified index.
		///</summary>
        public WSAddressBookLookupRow this[int index] {
            get {
                return ((WSAddressBookLookupRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Gets the column the VIRTKEY property.
        ///</summary>
        internal DataColumn VIRTKEYColumn {
            get {
                return this.m_Virtkey;
            }
        }
        
        /// <summary>
        ///Gets the column the LTRLKEY property.
        ///</summary>
        internal DataColumn LTRLKEYColumn {
            get {
                return this.m_Ltrlkey;
            }
        }
        
        /// <summary>
        ///Gets the column the OTV property.
        ///</summary>
        internal DataColumn OTVColumn {
            get {
                return this.m_Otv;
            }
        }

        /// <summary>
        ///Gets the total number of rows in this data table.
        ///</summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
		///Gets the indentifier of the address book lookup record represented by this data table.
		///</summary>
		public TsioRecordType RecordType {
			get { return TsioRecordType.Record; }
		}
		
		/// <summary>
		///Gets the record number of the address book lookup table.
		///</summary>
		public short RecordNumber {
			get { return 9; }
		}

		/// <summary>
		///Gets the file type where the address book lookup table lives.
		///</summary>
		public DataFileType FileType {
			get { return DataFileType.BoWinWorkfile; }
		}

        /// <summary>
		///Initializes the strongly named DataTable class.
		///</summary>
        private void InitializeComponent() {
            this.m_Virtkey = new DataColumn("VIRTKEY", typeof(uint));
            this.m_Ltrlkey = new DataColumn("LTRLKEY", typeof(string));
            this.m_Otv = new DataColumn("OTV", typeof(bool));
        }
		
		/// <summary>
		///Initializes columns and constraints.
		///</summary>
        private void InitClass() {
            base.Columns.Add(m_Virtkey);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] { this.m_Virtkey }, false));
            m_Virtkey.AllowDBNull = false;
            m_Virtkey.Unique = true;
			m_Virtkey.DefaultValue = 0;
            
            base.Columns.Add(m_Ltrlkey);
            m_Ltrlkey.AllowDBNull = true;
            m_Ltrlkey.Unique = false;
			m_Ltrlkey.MaxLength = 36;

            base.Columns.Add(m_Otv);
            m_Otv.AllowDBNull = true;
            m_Otv.Unique = false;
			m_Otv.DefaultValue = false;
		}
		
		/// <summary>
		///Initializes column variables after cloning, called by Clone().
		///</summary>
        internal void InitVars() {
            this.m_Virtkey = base.Columns["VIRTKEY"];
            this.m_Ltrlkey = base.Columns["LTRLKEY"];
            this.m_Otv = base.Columns["OTV"];
        }
        
        /// <summary>
        ///Creates a new BowWSAddressBookLookupDataTable.
        ///</summary>
        protected override DataTable CreateInstance() {
            return new BowWSAddressBookLookupDataTable();
        }
        
        /// <summary>
        ///Gets the enumerator instance for the tables rows.
        ///</summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        ///Gets a clone of the table.
        ///</summary>
        public override DataTable Clone() {
            BowWSAddressBookLookupDataTable cln = ((BowWSAddressBookLookupDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
		
		///  <summary>
		///Triggers events based on row changed actions.
		///</summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WSAddressBookLookupRowChanged != null)) {
                this.WSAddressBookLookupRowChanged(this, new WSAddressBookLookupRowChangeEvent(((WSAddressBookLookupRow)(e.Row)), e.Action));
            }
        }
        
		///  <summary>
		///Triggers events based on row changing actions.
		///</summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WSAddressBookLookupRowChanging != null)) {
                this.WSAddressBookLookupRowChanging(this, new WSAddressBookLookupRowChangeEvent(((WSAddressBookLookupRow)(e.Row)), e.Action));
            }
        }
        
		///  <summary>
		///Triggers events based on row deleted actions.
		///</summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WSAddressBookLookupRowDeleted != null)) {
                this.WSAddressBookLookupRowDeleted(this, new WSAddressBookLookupRowChangeEvent(((WSAddressBookLookupRow)(e.Row)), e.Action));
            }
        }
        
		///  <summary>
		///Triggers events based on row deleting actions.
		///</summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WSAddressBookLookupRowDeleting != null)) {
                this.WSAddressBookLookupRowDeleting(this, new WSAddressBookLookupRowChangeEvent(((WSAddressBookLookupRow)(e.Row)), e.Action));
            }
        }

		///  <summary>
		///Creates a new row from the current table.
		///</summary>
        public WSAddressBookLookupRow NewWSAddressBookLookupRow() {
            return ((WSAddressBookLookupRow)(this.NewRow()));
        }
        
		///  <summary>
		///Adds a row to the current table.
		///</summary>
        public WSAddressBookLookupRow AddWSAddressBookLookupRow(uint virtkey) {
            WSAddressBookLookupRow rowWSAddressBookLookupRow;
            rowWSAddressBookLookupRow = (WSAddressBookLookupRow)(this.NewRow());
            rowWSAddressBookLookupRow.Virtkey = virtkey;
            this.Rows.Add(rowWSAddressBookLookupRow);
            return rowWSAddressBookLookupRow;
        }

        /// <summary>
		///Builds a new row from a datarowbuilder.
		///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new WSAddressBookLookupRow(builder);
        }
		
		/// <summary>
		///Gets the row type.
		///</summary>
        protected override System.Type GetRowType() {
            return typeof(WSAddressBookLookupRow);
        }
        
		/// <summary>
		///Adds a row to the current table and selected row.
		///</summary>
        public void AddWSAddressBookLookupRow(WSAddressBookLookupRow row) {
            this.Rows.Add(row);
        }
        
		/// <summary>
		///Removes a row to the current table and selected row.
		///</summary>
        public void RemoveWSAddressBookLookupRow(WSAddressBookLookupRow row) {
            this.Rows.Remove(row);
        }
        
		/// <summary>
		///Finds a row within the current table and returns it as 
		///a selected row.
		///</summary>
        public WSAddressBookLookupRow FindByVirtkey(uint virtkey) {
            return ((WSAddressBookLookupRow)(this.Rows.Find(new object[] { virtkey })));
        }
        
		///  <summary>
		///Represents one row of the dataset in addition to allowing access
		///to properties types as .Net types.
		///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSAddressBookLookupRow : System.Data.DataRow {
            
            private BowWSAddressBookLookupDataTable tableBowWSAddressBookLookupDataTable;

            /// <summary>
            ///Constructs a new WSAddressBookLookupRow.
            ///</summary>
            internal WSAddressBookLookupRow(DataRowBuilder rb) : base(rb) {
                tableBowWSAddressBookLookupDataTable = ((BowWSAddressBookLookupDataTable)(this.Table));
            }
            
            /// <summary>
			///Gets or sets the VIRTKEY property.
			///</summary>
            public uint Virtkey {
                get {
                    try {
                        return ((uint)(this[tableBowWSAddressBookLookupDataTable.VIRTKEYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VIRTKEYColumn\' in table \'tableBowWSAddressBookLookupDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[tableBowWSAddressBookLookupDataTable.VIRTKEYColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the LTRLKEY property.
            ///</summary>
            public string Ltrlkey {
                get {
                    try {
                        return ((string)(this[tableBowWSAddressBookLookupDataTable.LTRLKEYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LTRLKEYColumn\' in table \'tableBowWSAddressBookLookupDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[tableBowWSAddressBookLookupDataTable.LTRLKEYColumn] = value;
                }
            }
            
            /// <summary>
			///Gets or sets the OTV property.
            ///</summary>
            public bool Otv {
                get {
                    try {
                        return ((bool)(this[tableBowWSAddressBookLookupDataTable.OTVColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OTVColumn\' in table \'tableBowWSAddressBookLookupDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[tableBowWSAddressBookLookupDataTable.OTVColumn] = value;
                }
            }

            /// <summary>
            ///Gets whether or not the current component is null.
            ///</summary>
            public bool IsLtrlkeyNull() {
                return this.IsNull(tableBowWSAddressBookLookupDataTable.LTRLKEYColumn);
            }
            
            /// <summary>
            ///Sets the current component's value to null.
            ///</summary>
            public void SetLtrlkeyNull() {
                this[tableBowWSAddressBookLookupDataTable.LTRLKEYColumn] = System.Convert.DBNull;
            }

            /// <summary>
            ///Gets whether or not the current component is null.
            ///</summary>
            public bool IsOtvNull() {
                return this.IsNull(tableBowWSAddressBookLookupDataTable.OTVColumn);
            }
            
            /// <summary>
            ///Sets the current component's value to null.
            ///</summary>
            public void SetOtvNull() {
                this[tableBowWSAddressBookLookupDataTable.OTVColumn] = System.Convert.DBNull;
            }
        }
        
		///  <summary>
		///Event arguments used when row change events are triggered.
		///</summary>
        public class WSAddressBookLookupRowChangeEvent : EventArgs {
            
            private WSAddressBookLookupRow eventRow;

            private DataRowAction eventAction;
            
            /// <summary>
            ///Constructs a new WSAddressBookLookupRowChangeEvent.
            ///</summary>
            public WSAddressBookLookupRowChangeEvent(WSAddressBookLookupRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
			///  <summary>
			///Gets the row that generated the event.
			///</summary>
            public WSAddressBookLookupRow Row {
                get {
                    return this.eventRow;
                }
            }
            
			///  <summary>
			///Gets the DataRowAction that generated the event.
			///</summary>
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the WSAddressBookLookupRowChanged and the WSAddressBookLookupRowChanging events.
        ///</summary>
        public delegate void WSAddressBookLookupRowChangeEventHandler(object sender, WSAddressBookLookupRowChangeEvent e);
    }
}
