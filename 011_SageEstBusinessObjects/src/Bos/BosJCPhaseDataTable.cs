namespace Sage.EstBusinessObjects.Bos {
    using System;
    using System.Data;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BosJCPhaseDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Jcpphse;
        
        private DataColumn m_Jcpdesc;

        /// <summary />
        public BosJCPhaseDataTable() : 
                base("BosJCPhaseDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new DataColumn[] {
                            this.m_Jcpphse};
        }

        /// <summary />
        internal BosJCPhaseDataTable(DataTable table) {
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
        public JCPhaseRow this[int index] {
            get {
                return ((JCPhaseRow)(Rows[index]));
            }
        }
        
        internal DataColumn JCPPHSEColumn {
            get {
                return m_Jcpphse;
            }
        }
        
        internal DataColumn JCPDESCColumn {
            get {
                return m_Jcpdesc;
            }
        }

        /// <summary>
        ///Gets the number of rows in the DataTable.
        ///</summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <inheritdoc />
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }

        /// <inheritdoc />
        public short RecordNumber {
            get {
                return 7;
            }
        }

        /// <inheritdoc />
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.BoWinStandards;
            }
        }

#region "Initialization"
        #region "Initialize Class Component"
        ///<summary>
        ///Initializes the fields of this Class including all related objects.
        ///</summary>
        private void InitializeComponent() {
            this.m_Jcpphse = new DataColumn("JCPPHSE", typeof(string));
            this.m_Jcpdesc = new DataColumn("JCPDESC", typeof(string));
        }

        #endregion "Initialize Class Component"
        #region "Initialize Class Variables"
        ///<summary>
        ///Initializes the fields of this Class.
        ///</summary>
        private void InitClass() {
            this.Columns.Add(this.m_Jcpphse);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Jcpphse}, false));
            this.m_Jcpphse.AllowDBNull = false;
            this.m_Jcpphse.Unique = true;
            this.m_Jcpphse.MaxLength = 15;
            this.Columns.Add(this.m_Jcpdesc);
            this.m_Jcpdesc.AllowDBNull = true;
            this.m_Jcpdesc.Unique = false;
            this.m_Jcpdesc.MaxLength = 30;
        }
        #endregion "Initialize Class Variables"

        #region "Internal Use to Initialize Columns"

        /// <summary />
        internal void InitVars() {
            this.m_Jcpphse = this.Columns["JCPPHSE"];
            this.m_Jcpdesc = this.Columns["JCPDESC"];
        }
        #endregion "Internal Use to Initialize Columns"
#endregion "Initialization"

        /// <summary />
        protected override DataTable CreateInstance() {
            return new BosJCPhaseDataTable();
        }
        
        /// <summary />
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary />
        public override DataTable Clone() {
            BosJCPhaseDataTable cln = ((BosJCPhaseDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

#region "RowChange events"
        /// <summary />
        public event JCPhaseRowChangeEventHandler JCPhaseRowChanged;
        
        /// <summary />
        public event JCPhaseRowChangeEventHandler JCPhaseRowChanging;
        
        /// <summary />
        public event JCPhaseRowChangeEventHandler JCPhaseRowDeleted;
        
        /// <summary />
        public event JCPhaseRowChangeEventHandler JCPhaseRowDeleting;
#endregion "RowChange events"

#region "RowChanged, RowChanging, RowDeleted, and RowDeleting methods"
        /// <summary />
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.JCPhaseRowChanged != null)) {
                this.JCPhaseRowChanged(this, new JCPhaseRowChangeEvent(((JCPhaseRow)(e.Row)), e.Action));
            }
        }

        /// <summary />
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.JCPhaseRowChanging != null)) {
                this.JCPhaseRowChanging(this, new JCPhaseRowChangeEvent(((JCPhaseRow)(e.Row)), e.Action));
            }
        }

        /// <summary />
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.JCPhaseRowDeleted != null)) {
                this.JCPhaseRowDeleted(this, new JCPhaseRowChangeEvent(((JCPhaseRow)(e.Row)), e.Action));
            }
        }

        /// <summary />
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.JCPhaseRowDeleting != null)) {
                this.JCPhaseRowDeleting(this, new JCPhaseRowChangeEvent(((JCPhaseRow)(e.Row)), e.Action));
            }
        }
#endregion "RowChanged, RowChanging, RowDeleted, and RowDeleting methods"
        
#region "Row management"
        /// <summary />
        public JCPhaseRow NewJCPhaseRow() {
            return ((JCPhaseRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Adds or Inserts a JCPhaseRow to the DataRowCollection.
        ///</summary>
        public JCPhaseRow AddJCPhaseRow(string jcpphse) {
            JCPhaseRow rowJCPhaseRow = ((JCPhaseRow)(this.NewRow()));
            rowJCPhaseRow.Jcpphse = jcpphse;
            this.Rows.Add(rowJCPhaseRow);
            return rowJCPhaseRow;
        }

        /// <summary />
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new JCPhaseRow(builder);
        }

        /// <summary />
        protected override global::System.Type GetRowType() {
            return typeof(JCPhaseRow);
        }
        
        /// <summary>
        ///Adds or Inserts a JCPhaseRow to the DataRowCollection.
        ///</summary>
        public void AddJCPhaseRow(JCPhaseRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Removes a JCPhaseRow from the DataRowCollection.
        ///</summary>
        public void RemoveJCPhaseRow(JCPhaseRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Finds a JCPhaseRow from the DataRowCollection using the DataTable's PrimaryKey
        ///</summary>
        public JCPhaseRow FindByJcpphse(string jcpphse) {
            return ((JCPhaseRow)(this.Rows.Find(new Object[] {
                        jcpphse})));
        }
#endregion "Row management"

#region "Row"
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JCPhaseRow : DataRow {
            
            private BosJCPhaseDataTable tableBosJCPhaseDataTable;

            /// <summary />
            internal JCPhaseRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosJCPhaseDataTable = ((BosJCPhaseDataTable)(this.Table));
            }
            
            /// <summary />
            public string Jcpphse {
                get {
                    try {
                        return ((string)(this[this.tableBosJCPhaseDataTable.JCPPHSEColumn]));
                    }
                    catch (InvalidCastException ex) {
                        throw new StrongTypingException("The value for column \'JCPPHSEColumn\' in table \'tableBosJCPhaseDataTable\' is DBNull.", ex);
                    }
                }
                set {
                    this[this.tableBosJCPhaseDataTable.JCPPHSEColumn] = value;
                }
            }
            
            /// <summary />
            public string Jcpdesc {
                get {
                    try {
                        return ((string)(this[this.tableBosJCPhaseDataTable.JCPDESCColumn]));
                    }
                    catch (InvalidCastException ex) {
                        throw new StrongTypingException("The value for column \'JCPDESCColumn\' in table \'tableBosJCPhaseDataTable\' is DBNull.", ex);
                    }
                }
                set {
                    this[this.tableBosJCPhaseDataTable.JCPDESCColumn] = value;
                }
            }
            
            /// <summary />
            public bool IsJcpdescNull() {
                return this.IsNull(this.tableBosJCPhaseDataTable.JCPDESCColumn);
            }
            
            /// <summary />
            public void SetJcpdescNull() {
                this[this.tableBosJCPhaseDataTable.JCPDESCColumn] = System.Convert.DBNull;
            }
        }
#endregion "Row"

#region "RowChangeEvent"
        /// <summary>
        ///Represents the arguments of a JCPhaseRow change event.
        ///</summary>
        public class JCPhaseRowChangeEvent : EventArgs {
            
            private JCPhaseRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary />
            public JCPhaseRowChangeEvent(JCPhaseRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary />
            public JCPhaseRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary />
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary />
        public delegate void JCPhaseRowChangeEventHandler(object sender, JCPhaseRowChangeEvent e);
        #endregion "RowChangeEvent"
    }
}
