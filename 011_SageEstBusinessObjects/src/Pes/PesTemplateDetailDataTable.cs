namespace Sage.EstBusinessObjects.Pes {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class PesTemplateDetailDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private TemplateDetailRowChangeEventHandler TemplateDetailRowChangedEvent;
        private TemplateDetailRowChangeEventHandler TemplateDetailRowChangingEvent;
        private TemplateDetailRowChangeEventHandler TemplateDetailRowDeletedEvent;
        private TemplateDetailRowChangeEventHandler TemplateDetailRowDeletingEvent;
        private DataColumn m_Tdid;
        private DataColumn m_Tdrow;
        private DataColumn m_Trtype;
        private DataColumn m_Taddon;
        private DataColumn m_Tdesc;
        private DataColumn m_Tselect;
        private DataColumn m_Xmlid15;

        /// <summary>
        ///Initializes a new instance of the TemplateDetailDataTable class.
        ///</summary>
        public PesTemplateDetailDataTable() {
            this.TableName = "PesTemplateDetailDataTable";
            this.InitializeComponent();
            this.InitClass();
            
            // Set PK
            DataColumn[] primaryKey = new DataColumn[2] {m_Tdid, m_Tdrow};
            PrimaryKey = primaryKey;
            CaseSensitive = true;
        }
        
        /// <summary>
        ///An event fired when a DataRow is changed successfully.
        ///</summary>
        public event TemplateDetailRowChangeEventHandler TemplateDetailRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TemplateDetailRowChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TemplateDetailRowChangedEvent -= value;
            }
        }
        
        /// <summary>
        ///An event fired when a DataRow is changing.
        ///</summary>
        public event TemplateDetailRowChangeEventHandler TemplateDetailRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TemplateDetailRowChangingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TemplateDetailRowChangingEvent -= value;
            }
        }
        
        /// <summary>
        ///An event fired when a DataRow is deleted.
        ///</summary>
        public event TemplateDetailRowChangeEventHandler TemplateDetailRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TemplateDetailRowDeletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TemplateDetailRowDeletedEvent -= value;
            }
        }
        
        /// <summary>
        ///An event fired when a DataRow is being deleted.
        ///</summary>
        public event TemplateDetailRowChangeEventHandler TemplateDetailRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TemplateDetailRowDeletingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TemplateDetailRowDeletingEvent -= value;
            }
        }
        
        /// <summary>
        ///Internal constructor, used by Clone() to create a new table instance
        ///using a System.Data.DataTable object instead of a TypedDataSet
        ///</summary>
        internal PesTemplateDetailDataTable(System.Data.DataTable table) {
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
        ///Gets the row at the given index.
        ///</summary>
        public TemplateDetailRow this[int index] {
            get {
                return ((TemplateDetailRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Gets the typed column Tdid.
        ///</summary>
        internal DataColumn TDIDColumn {
            get {
                return this.m_Tdid;
            }
        }
        
        /// <summary>
        ///Gets the typed column Tdrow.
        ///</summary>
        internal DataColumn TDROWColumn {
            get {
                return this.m_Tdrow;
            }
        }
        
        /// <summary>
        ///Gets the typed column Trtype.
        ///</summary>
        internal DataColumn TRTYPEColumn {
            get {
                return this.m_Trtype;
            }
        }
        
        internal DataColumn TADDONColumn {
            get {
                return this.m_Taddon;
            }
        }
        
        /// <summary>
        ///Gets the typed column Tdesc.
        ///</summary>
        internal DataColumn TDESCColumn {
            get {
                return this.m_Tdesc;
            }
        }
        
        /// <summary>
        ///Gets the typed column Tselect.
        ///</summary>
        internal DataColumn TSELECTColumn {
            get {
                return this.m_Tselect;
            }
        }
        
        /// <summary>
        ///Gets the typed column Xmlid15.
        ///</summary>
        internal DataColumn XMLID15Column {
            get {
                return this.m_Xmlid15;
            }
        }
        
        /// <summary>
        ///Gets the number of rows in the table.
        ///</summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        ///Gets the row type associated with the table.
        ///</summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        /// <summary>
        ///Gets the row index number of the table.
        ///</summary>
        public short RecordNumber {
            get {
                return 15;
            }
        }
        
        /// <summary>
        ///Gets the type of our data file, Client or Company
        ///</summary>
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinStandards;
            }
        }

        /// <summary>
        ///Initialize columns.
        ///</summary>
        private void InitializeComponent() {
            this.m_Tdid = new DataColumn("TDID", typeof(uint), null, MappingType.Element);
            this.m_Tdrow = new DataColumn("TDROW", typeof(uint), null, MappingType.Element);
            this.m_Trtype = new DataColumn("TRTYPE", typeof(ushort), null, MappingType.Element);
            this.m_Taddon = new DataColumn("TADDON", typeof(short), null, MappingType.Element);
            this.m_Tdesc = new DataColumn("TDESC", typeof(string), null, MappingType.Element);
            this.m_Tselect = new DataColumn("TSELECT", typeof(string), null, MappingType.Element);
            this.m_Xmlid15 = new DataColumn("XMLID15", typeof(uint), null, MappingType.Element);
        }
        
        /// <summary>
        ///Initialize Class.
        ///</summary>
        private void InitClass() {
            this.Columns.Add(this.m_Tdid);
            this.Constraints.Add("Dataset1Key1", new DataColumn[] {this.m_Tdid}, false);
            
            this.m_Tdid.AllowDBNull = false;
            this.m_Tdid.Unique = false;
            this.m_Tdid.DefaultValue = ((uint)(0));

            this.Columns.Add(this.m_Tdrow);
            this.Constraints.Add("Dataset2Key2", new DataColumn[] { this.m_Tdrow }, false);


            this.m_Tdrow.AllowDBNull = false;
            this.m_Tdrow.Unique = false;
            this.m_Tdrow.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Trtype);
            this.m_Trtype.AllowDBNull = true;
            this.m_Trtype.Unique = false;
            this.m_Trtype.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Taddon);
            this.m_Taddon.AllowDBNull = true;
            this.m_Taddon.Unique = false;
            this.m_Taddon.DefaultValue = ((short)(0));
            this.Columns.Add(this.m_Tdesc);
            this.m_Tdesc.AllowDBNull = true;
            this.m_Tdesc.Unique = false;
            this.m_Tdesc.MaxLength = 30;
            this.Columns.Add(this.m_Tselect);
            this.m_Tselect.AllowDBNull = true;
            this.m_Tselect.Unique = false;
            this.m_Tselect.MaxLength = 5;
            this.Columns.Add(this.m_Xmlid15);
            this.m_Xmlid15.AllowDBNull = true;
            this.m_Xmlid15.Unique = false;
            this.m_Xmlid15.DefaultValue = ((uint)(0));
        }
        
        /// <summary>
        ///Initialize Columns.
        ///</summary>
        internal void InitVars() {
            this.m_Tdid = base.Columns["TDID"];
            this.m_Tdrow = base.Columns["TDROW"];
            this.m_Trtype = base.Columns["TRTYPE"];
            this.m_Taddon = base.Columns["TADDON"];
            this.m_Tdesc = base.Columns["TDESC"];
            this.m_Tselect = base.Columns["TSELECT"];
            this.m_Xmlid15 = base.Columns["XMLID15"];
        }

        /// <summary>
        ///Creates a new instance of our PesTemplateDetailDataTable class.
        ///</summary>
        protected override DataTable CreateInstance() {
            return new PesTemplateDetailDataTable();
        }
        
        /// <summary>
        ///Returns an enumarator to use with Foreach-Loops etc.
        ///</summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        ///Clone this PesTemplateDetailDataTable class.
        ///</summary>
        public override DataTable Clone() {
            PesTemplateDetailDataTable cln = ((PesTemplateDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        ///Raises the Changed event.
        ///</summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.TemplateDetailRowChangedEvent != null)) {
                this.TemplateDetailRowChangedEvent(this, new TemplateDetailRowChangeEvent(((PesTemplateDetailDataTable.TemplateDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the ChangeChanging event.
        ///</summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.TemplateDetailRowChangingEvent != null)) {
                this.TemplateDetailRowChangingEvent(this, new TemplateDetailRowChangeEvent(((PesTemplateDetailDataTable.TemplateDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the Deleted event.
        ///</summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.TemplateDetailRowDeletedEvent != null)) {
                this.TemplateDetailRowDeletedEvent(this, new TemplateDetailRowChangeEvent(((PesTemplateDetailDataTable.TemplateDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the DeletingChange event.
        ///</summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.TemplateDetailRowDeletingEvent != null)) {
                this.TemplateDetailRowDeletingEvent(this, new TemplateDetailRowChangeEvent(((PesTemplateDetailDataTable.TemplateDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new row.
        ///</summary>
        public TemplateDetailRow NewTemplateDetailRow() {
            return ((TemplateDetailRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Add Row to Table.
        ///</summary>
        public TemplateDetailRow AddTemplateDetailRow(uint tdid, uint tdrow) {
            TemplateDetailRow rowTemplateDetailRow = ((TemplateDetailRow)(this.NewRow()));
            rowTemplateDetailRow.Tdid = tdid;
            rowTemplateDetailRow.Tdrow = tdrow;
            this.Rows.Add(rowTemplateDetailRow);
            return rowTemplateDetailRow;
        }

        /// <summary>
        ///Create a New row based on datatable of class TemplateDetailRow
        ///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new TemplateDetailRow(builder);
        }

        /// <summary>
        ///Gets the DataRowClass.
        ///</summary>
        protected override System.Type GetRowType() {
            return typeof(TemplateDetailRow);
        }
        
        /// <summary>
        ///Add Row to Table.
        ///</summary>
        public void AddTemplateDetailRow(PesTemplateDetailDataTable.TemplateDetailRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Remove Row from Table.
        ///</summary>
        public void RemoveTemplateDetailRow(PesTemplateDetailDataTable.TemplateDetailRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Finds a row using a primary key.
        ///</summary>
        public TemplateDetailRow FindByTdidTdrow(uint tdid, uint tdrow) {
            return ((TemplateDetailRow)(this.Rows.Find(new object[2] { tdid, tdrow })));
        }
        
        /// <summary>
        /// Represents strongly named PesTemplateDetailDataRow class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateDetailRow : DataRow {
            
            private PesTemplateDetailDataTable tablePesTemplateDetailDataTable;
            
            /// <summary>
            ///Constructor.
            ///</summary>
            internal TemplateDetailRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesTemplateDetailDataTable = ((PesTemplateDetailDataTable)(this.Table));
            }
            
            /// <summary>
            ///Gets/Sets Tdid field value.
            ///</summary>
            public uint Tdid {
                get {
                    try {
                        return ((uint)(this[this.tablePesTemplateDetailDataTable.TDIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TDIDColumn\' in table \'tablePesTemplateDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesTemplateDetailDataTable.TDIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets/Sets Tdrow field value.
            ///</summary>
            public uint Tdrow {
                get {
                    try {
                        return ((uint)(this[this.tablePesTemplateDetailDataTable.TDROWColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TDROWColumn\' in table \'tablePesTemplateDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesTemplateDetailDataTable.TDROWColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets/Sets Trtype field value.
            ///</summary>
            public ushort Trtype {
                get {
                    try {
                        return ((ushort)(this[this.tablePesTemplateDetailDataTable.TRTYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TRTYPEColumn\' in table \'tablePesTemplateDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesTemplateDetailDataTable.TRTYPEColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets/Sets Taddon field value.
            ///</summary>
            public short Taddon {
                get {
                    try {
                        return ((short)(this[this.tablePesTemplateDetailDataTable.TADDONColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TADDONColumn\' in table \'tablePesTemplateDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesTemplateDetailDataTable.TADDONColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets/Sets Tdesc field value.
            ///</summary>
            public string Tdesc {
                get {
                    try {
                        return ((string)(this[this.tablePesTemplateDetailDataTable.TDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TDESCColumn\' in table \'tablePesTemplateDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesTemplateDetailDataTable.TDESCColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets/Sets Tselect field value.
            ///</summary>
            public string Tselect {
                get {
                    try {
                        return ((string)(this[this.tablePesTemplateDetailDataTable.TSELECTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TSELECTColumn\' in table \'tablePesTemplateDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesTemplateDetailDataTable.TSELECTColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets/Sets Xmlid15 field value.
            ///</summary>
            public uint Xmlid15 {
                get {
                    try {
                        return ((uint)(this[this.tablePesTemplateDetailDataTable.XMLID15Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID15Column\' in table \'tablePesTemplateDetailDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesTemplateDetailDataTable.XMLID15Column] = value;
                }
            }

            /// <summary>
            ///Checks the Trtype field for null.
            ///</summary>
            public bool IsTrtypeNull() {
                return this.IsNull(this.tablePesTemplateDetailDataTable.TRTYPEColumn);
            }
            
            /// <summary>
            ///Sets Trtype field to null.
            ///</summary>
            public void SetTrtypeNull() {
                this[this.tablePesTemplateDetailDataTable.TRTYPEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Checks the Taddon field for null.
            ///</summary>
            public bool IsTaddonNull() {
                return this.IsNull(this.tablePesTemplateDetailDataTable.TADDONColumn);
            }
            
            /// <summary>
            ///Sets Taddon field to null.
            ///</summary>
            public void SetTaddonNull() {
                this[this.tablePesTemplateDetailDataTable.TADDONColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Checks the Tdesc field for null.
            ///</summary>
            public bool IsTdescNull() {
                return this.IsNull(this.tablePesTemplateDetailDataTable.TDESCColumn);
            }
            
            /// <summary>
            ///Sets Tdesc field to null.
            ///</summary>
            public void SetTdescNull() {
                this[this.tablePesTemplateDetailDataTable.TDESCColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Checks the Tselect field for null.
            ///</summary>
            public bool IsTselectNull() {
                return this.IsNull(this.tablePesTemplateDetailDataTable.TSELECTColumn);
            }
            
            /// <summary>
            ///Sets Tselect field to null.
            ///</summary>
            public void SetTselectNull() {
                this[this.tablePesTemplateDetailDataTable.TSELECTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Checks the Xmlid15 field for null.
            ///</summary>
            public bool IsXmlid15Null() {
                return this.IsNull(this.tablePesTemplateDetailDataTable.XMLID15Column);
            }
            
            /// <summary>
            ///Sets Xmlid15 field to null.
            ///</summary>
            public void SetXmlid15Null() {
                this[this.tablePesTemplateDetailDataTable.XMLID15Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Event arguments for a TemplateDetailRow change.
        ///</summary>
        public class TemplateDetailRowChangeEvent : EventArgs {
            
            private PesTemplateDetailDataTable.TemplateDetailRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            ///Constructor.
            ///</summary>
            public TemplateDetailRowChangeEvent(PesTemplateDetailDataTable.TemplateDetailRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            ///Gets event row.
            ///</summary>
            public TemplateDetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            ///Gets event action.
            ///</summary>
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Handler for TemplateDetailRow change events.
        ///</summary>
        public delegate void TemplateDetailRowChangeEventHandler(object sender, PesTemplateDetailDataTable.TemplateDetailRowChangeEvent e);
    }
}
