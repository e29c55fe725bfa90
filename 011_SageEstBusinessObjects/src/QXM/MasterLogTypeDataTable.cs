namespace Sage.EstBusinessObjects.QXM {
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
    public class MasterLogTypeDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Ltid;

        private DataColumn m_Ltdesc;

        private DataColumn m_Ltactiv;

        private DataColumn m_Ltcanbe;

        private DataColumn m_Ltshwui;

        private DataColumn m_Lthelp;
        
        public event LogTypeRowChangeEventHandler LogTypeRowChanged;
        
        public event LogTypeRowChangeEventHandler LogTypeRowChanging;
        
        public event LogTypeRowChangeEventHandler LogTypeRowDeleted;
        
        public event LogTypeRowChangeEventHandler LogTypeRowDeleting;

        /// <summary>
        ///Constructs a new strongly named DataTable class.
        ///</summary>
        public MasterLogTypeDataTable() : 
                base("MasterLogTypeDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[] { this.m_Ltid };
            this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        ///Creates a new strongly named DataTable class.
        ///</summary>
        internal MasterLogTypeDataTable(DataTable table) {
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
        public LogTypeRow this[int index] {
            get {
                return ((LogTypeRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Gets the column the LTID property.
        ///</summary>
        internal DataColumn LTIDColumn {
            get {
                return this.m_Ltid;
            }
        }
        
        /// <summary>
        ///Gets the column the LTDESC property.
        ///</summary>
        internal DataColumn LTDESCColumn {
            get {
                return this.m_Ltdesc;
            }
        }
        
        /// <summary>
        ///Gets the column the LTACTIV property.
        ///</summary>
        internal DataColumn LTACTIVColumn {
            get {
                return this.m_Ltactiv;
            }
        }
        
        /// <summary>
        ///Gets the column the LTCANBE property.
        ///</summary>
        internal DataColumn LTCANBEColumn {
            get {
                return this.m_Ltcanbe;
            }
        }
        
        /// <summary>
        ///Gets the column the LTSHWUI property.
        ///</summary>
        internal DataColumn LTSHWUIColumn {
            get {
                return this.m_Ltshwui;
            }
        }
        
        /// <summary>
        ///Gets the column the LTHELP property.
        ///</summary>
        internal DataColumn LTHELPColumn {
            get {
                return this.m_Lthelp;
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
		///Gets the indentifier of the log type record represented by this data table.
		///</summary>
		public TsioRecordType RecordType {
			get { return TsioRecordType.Record; }
		}
		
		/// <summary>
		///Gets the record number of the log type table.
		///</summary>
		public short RecordNumber {
			get { return 12; }
		}

		/// <summary>
		///Gets the file type where the log type table lives.
		///</summary>
		public DataFileType FileType {
			get { return DataFileType.SecurityQXM; }
		}
		
		/// <summary>
		///Initializes the strongly named DataTable class.
		///</summary>
        private void InitializeComponent() {
            this.m_Ltid = new DataColumn("LTID", typeof(ushort));
            this.m_Ltdesc = new DataColumn("LTDESC", typeof(string));
            this.m_Ltactiv = new DataColumn("LTACTIV", typeof(bool));
            this.m_Ltcanbe = new DataColumn("LTCANBE", typeof(bool));
            this.m_Ltshwui = new DataColumn("LTSHWUI", typeof(bool));
            this.m_Lthelp = new DataColumn("LTHELP", typeof(string));
        }
		
		/// <summary>
		///Initializes columns and constraints.
		///</summary>
        private void InitClass() {
            base.Columns.Add(m_Ltid);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] { this.m_Ltid }, false));
            m_Ltid.AllowDBNull = false;
            m_Ltid.Unique = true;
			m_Ltid.DefaultValue = 0;

            base.Columns.Add(m_Ltdesc);
            m_Ltdesc.AllowDBNull = true;
            m_Ltdesc.Unique = false;
			m_Ltdesc.MaxLength = 50;

            base.Columns.Add(m_Ltactiv);
            m_Ltactiv.AllowDBNull = true;
            m_Ltactiv.Unique = false;
			m_Ltactiv.DefaultValue = false;
            
            base.Columns.Add(m_Ltcanbe);
            m_Ltcanbe.AllowDBNull = true;
            m_Ltcanbe.Unique = false;
			m_Ltcanbe.DefaultValue = false;

            base.Columns.Add(m_Ltshwui);
            m_Ltshwui.AllowDBNull = true;
            m_Ltshwui.Unique = false;
			m_Ltshwui.DefaultValue = false;

            base.Columns.Add(m_Lthelp);
            m_Lthelp.AllowDBNull = true;
            m_Lthelp.Unique = false;
			m_Lthelp.MaxLength = 1000;
		}
		
		/// <summary>
		///Initializes column variables after cloning, called by Clone().
		///</summary>
        internal void InitVars() {
            this.m_Ltid = base.Columns["LTID"];
            this.m_Ltdesc = base.Columns["LTDESC"];
            this.m_Ltactiv = base.Columns["LTACTIV"];
            this.m_Ltcanbe = base.Columns["LTCANBE"];
            this.m_Ltshwui = base.Columns["LTSHWUI"];
            this.m_Lthelp = base.Columns["LTHELP"];
        }
        
        /// <summary>
        ///Creates a new MasterLogTypeDataTable.
        ///</summary>
        protected override DataTable CreateInstance() {
            return new MasterLogTypeDataTable();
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
            MasterLogTypeDataTable cln = ((MasterLogTypeDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
		
		///  <summary>
		///Triggers events based on row changed actions.
		///</summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.LogTypeRowChanged != null)) {
                this.LogTypeRowChanged(this, new LogTypeRowChangeEvent(((LogTypeRow)(e.Row)), e.Action));
            }
        }
        
		///  <summary>
		///Triggers events based on row changing actions.
		///</summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.LogTypeRowChanging != null)) {
                this.LogTypeRowChanging(this, new LogTypeRowChangeEvent(((LogTypeRow)(e.Row)), e.Action));
            }
        }
        
		///  <summary>
		///Triggers events based on row deleted actions.
		///</summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.LogTypeRowDeleted != null)) {
                this.LogTypeRowDeleted(this, new LogTypeRowChangeEvent(((LogTypeRow)(e.Row)), e.Action));
            }
        }
        
		///  <summary>
		///Triggers events based on row deleting actions.
		///</summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.LogTypeRowDeleting != null)) {
                this.LogTypeRowDeleting(this, new LogTypeRowChangeEvent(((LogTypeRow)(e.Row)), e.Action));
            }
        }

		///  <summary>
		///Creates a new row from the current table.
		///</summary>
        public LogTypeRow NewLogTypeRow() {
            return ((LogTypeRow)(this.NewRow()));
        }
        
		///  <summary>
		///Adds a row to the current table.
		///</summary>
        public LogTypeRow AddLogTypeRow(ushort ltid) {
            LogTypeRow rowLogTypeRow;
            rowLogTypeRow = (LogTypeRow)(this.NewRow());
            rowLogTypeRow[0] = ltid;
            this.Rows.Add(rowLogTypeRow);
            return rowLogTypeRow;
        }

        /// <summary>
		///Builds a new row from a datarowbuilder.
		///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new LogTypeRow(builder);
        }
		
		/// <summary>
		///Gets the row type.
		///</summary>
        protected override System.Type GetRowType() {
            return typeof(LogTypeRow);
        }
        
		/// <summary>
		///Adds a row to the current table and selected row.
		///</summary>
        public void AddLogTypeRow(LogTypeRow row) {
            this.Rows.Add(row);
        }
        
		/// <summary>
		///Removes a row to the current table and selected row.
		///</summary>
        public void RemoveLogTypeRow(LogTypeRow row) {
            this.Rows.Remove(row);
        }
        
		/// <summary>
		///Finds a row within the current table and returns it as 
		///a selected row.
		///</summary>
        public LogTypeRow FindByLtid(ushort ltid) {
            return ((LogTypeRow)(this.Rows.Find(new object[] { ltid})));
        }
        
		///  <summary>
		///This is a strongly named datarow.
		///Represents one row of the dataset in addition to allowing access
		///to properties types as .Net types.
		///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LogTypeRow : System.Data.DataRow {
            
            private MasterLogTypeDataTable tableMasterLogTypeDataTable;

            /// <summary>
            ///Constructs a new LogTypeRow.
            ///</summary>
            internal LogTypeRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterLogTypeDataTable = ((MasterLogTypeDataTable)(this.Table));
            }
            
            /// <summary>
			///Gets or sets the LTID property.
            ///</summary>
            public ushort Ltid {
                get {
                    try {
                        return ((ushort)(this[this.tableMasterLogTypeDataTable.LTIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LTIDColumn\' in table \'tableMasterLogTypeDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableMasterLogTypeDataTable.LTIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the LTDESC property.
            ///</summary>
            public string Ltdesc {
                get {
                    try {
                        return ((string)(this[this.tableMasterLogTypeDataTable.LTDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LTDESCColumn\' in table \'tableMasterLogTypeDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterLogTypeDataTable.LTDESCColumn] = value;
                }
            }
            
            /// <summary>
			///Gets or sets the LTACTIV property.
            ///</summary>
            public bool Ltactiv {
                get {
                    try {
                        return ((bool)(this[this.tableMasterLogTypeDataTable.LTACTIVColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LTACTIVColumn\' in table \'tableMasterLogTypeDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterLogTypeDataTable.LTACTIVColumn] = value;
                }
            }
            
            /// <summary>
			///Gets or sets the LTCANBE property.
            ///</summary>
            public bool Ltcanbe {
                get {
                    try {
                        return ((bool)(this[this.tableMasterLogTypeDataTable.LTCANBEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LTCANBEColumn\' in table \'tableMasterLogTypeDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterLogTypeDataTable.LTCANBEColumn] = value;
                }
            }
            
            /// <summary>
			///Gets or sets the LTSHWUI property.
			///</summary>
            public bool Ltshwui {
                get {
                    try {
                        return ((bool)(this[this.tableMasterLogTypeDataTable.LTSHWUIColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LTSHWUIColumn\' in table \'tableMasterLogTypeDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterLogTypeDataTable.LTSHWUIColumn] = value;
                }
            }
            
            /// <summary>
			///Gets or sets the LTHELP property.
            ///</summary>
            public string Lthelp {
                get {
                    try {
                        return ((string)(this[this.tableMasterLogTypeDataTable.LTHELPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LTHELPColumn\' in table \'tableMasterLogTypeDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMasterLogTypeDataTable.LTHELPColumn] = value;
                }
            }

            /// <summary>
            ///Gets whether or not the current component is null.
            ///</summary>
            public bool IsLtdescNull() {
                return this.IsNull(this.tableMasterLogTypeDataTable.LTDESCColumn);
            }
            
            /// <summary>
            ///Sets the current component's value to null.
            ///</summary>
            public void SetLtdescNull() {
                this[this.tableMasterLogTypeDataTable.LTDESCColumn] = System.Convert.DBNull;
            }

            /// <summary>
            ///Gets whether or not the current component is null.
            ///</summary>
            public bool IsLtactivNull() {
                return this.IsNull(this.tableMasterLogTypeDataTable.LTACTIVColumn);
            }
            
            /// <summary>
            ///Sets the current component's value to null.
            ///</summary>
            public void SetLtactivNull() {
                this[this.tableMasterLogTypeDataTable.LTACTIVColumn] = System.Convert.DBNull;
            }

            /// <summary>
            ///Gets whether or not the current component is null.
            ///</summary>
            public bool IsLtcanbeNull() {
                return this.IsNull(this.tableMasterLogTypeDataTable.LTCANBEColumn);
            }
            
            /// <summary>
            ///Sets the current component's value to null.
            ///</summary>
            public void SetLtcanbeNull() {
                this[this.tableMasterLogTypeDataTable.LTCANBEColumn] = System.Convert.DBNull;
            }

            /// <summary>
            ///Gets whether or not the current component is null.
            ///</summary>
            public bool IsLtshwuiNull() {
                return this.IsNull(this.tableMasterLogTypeDataTable.LTSHWUIColumn);
            }
            
            /// <summary>
            ///Sets the current component's value to null.
            ///</summary>
            public void SetLtshwuiNull() {
                this[this.tableMasterLogTypeDataTable.LTSHWUIColumn] = System.Convert.DBNull;
            }

            /// <summary>
            ///Gets whether or not the current component is null.
            ///</summary>
            public bool IsLthelpNull() {
                return this.IsNull(this.tableMasterLogTypeDataTable.LTHELPColumn);
            }
            
            /// <summary>
            ///Sets the current component's value to null.
            ///</summary>
            public void SetLthelpNull() {
                this[this.tableMasterLogTypeDataTable.LTHELPColumn] = System.Convert.DBNull;
            }
        }
        
		///  <summary>
		///Event arguments used when row change events are triggered.
		///</summary>
        public class LogTypeRowChangeEvent : EventArgs {
            
            private LogTypeRow eventRow;

            private DataRowAction eventAction;
            
            /// <summary>
            ///Constructs a new LogTypeRowChangeEvent.
            ///</summary>
            public LogTypeRowChangeEvent(LogTypeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
			///  <summary>
			///Gets the row that generated the event.
			///</summary>
            public LogTypeRow Row {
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
        ///Represents the method that will handle the LogTypeRowChanged and the LogTypeRowChanging events.
        ///</summary>
        public delegate void LogTypeRowChangeEventHandler(object sender, LogTypeRowChangeEvent e);
    }
}
