namespace Sage.EstBusinessObjects.Pes {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PesStandardsSerialDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private StandardsSerialRowChangeEventHandler StandardsSerialRowChangedEvent;
        
        private StandardsSerialRowChangeEventHandler StandardsSerialRowChangingEvent;
        
        private StandardsSerialRowChangeEventHandler StandardsSerialRowDeletedEvent;
        
        private StandardsSerialRowChangeEventHandler StandardsSerialRowDeletingEvent;
        
        private global::System.Data.DataColumn m_Serial;
        
        private global::System.Data.DataColumn m_Chgpswd;
        
        private global::System.Data.DataColumn m_Supswd;
        
        private global::System.Data.DataColumn m_Cpyrght;

        /// <summary>
        ///New StandardsSerialRowChangeEventHandler
        ///</summary>
        public event StandardsSerialRowChangeEventHandler StandardsSerialRowChanged 
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.StandardsSerialRowChangedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.StandardsSerialRowChangedEvent -= value;
            }
        }
        
        /// <summary>
        ///New StandardsSerialRowChangeEventHandler
        ///</summary>
        public event StandardsSerialRowChangeEventHandler StandardsSerialRowChanging 
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.StandardsSerialRowChangingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.StandardsSerialRowChangingEvent -= value;
            }
        }
        
        /// <summary>
        ///New StandardsSerialRowChangeEventHandler
        ///</summary>
        public event StandardsSerialRowChangeEventHandler StandardsSerialRowDeleted 
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.StandardsSerialRowDeletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.StandardsSerialRowDeletedEvent -= value;
            }
        }
        
        /// <summary>
        ///New StandardsSerialRowChangeEventHandler
        ///</summary>
        public event StandardsSerialRowChangeEventHandler StandardsSerialRowDeleting 
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.StandardsSerialRowDeletingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.StandardsSerialRowDeletingEvent -= value;
            }
        }
        
        public PesStandardsSerialDataTable() : 
                base("PesStandardsSerialDataTable") {
            this.InitializeComponent();
            this.InitClass();
            CaseSensitive = true;
        }
        
        internal PesStandardsSerialDataTable(global::System.Data.DataTable table) {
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
        
        public StandardsSerialRow this[int i] {
            get {
                return ((StandardsSerialRow)(this.Rows[i]));
            }
        }
        
        internal global::System.Data.DataColumn SERIALColumn {
            get {
                return this.m_Serial;
            }
        }
        
        internal global::System.Data.DataColumn CHGPSWDColumn {
            get {
                return this.m_Chgpswd;
            }
        }
        
        internal global::System.Data.DataColumn SUPSWDColumn {
            get {
                return this.m_Supswd;
            }
        }
        
        internal global::System.Data.DataColumn CPYRGHTColumn {
            get {
                return this.m_Cpyrght;
            }
        }

        public int Count => Rows.Count;

        private void InitializeComponent() {
            this.m_Serial = new global::System.Data.DataColumn("SERIAL", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Chgpswd = new global::System.Data.DataColumn("CHGPSWD", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Supswd = new global::System.Data.DataColumn("SUPSWD", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Cpyrght = new global::System.Data.DataColumn("CPYRGHT", typeof(string), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Serial);
            this.m_Serial.AllowDBNull = true;
            this.m_Serial.Unique = false;
            this.m_Serial.MaxLength = 20;
            this.Columns.Add(this.m_Chgpswd);
            this.m_Chgpswd.AllowDBNull = true;
            this.m_Chgpswd.Unique = false;
            this.m_Chgpswd.MaxLength = 10;
            this.Columns.Add(this.m_Supswd);
            this.m_Supswd.AllowDBNull = true;
            this.m_Supswd.Unique = false;
            this.m_Supswd.MaxLength = 10;
            this.Columns.Add(this.m_Cpyrght);
            this.m_Cpyrght.AllowDBNull = true;
            this.m_Cpyrght.Unique = false;
            this.m_Cpyrght.MaxLength = 20;
        }
        
        internal void InitVars() {
            this.m_Serial = base.Columns["SERIAL"];
            this.m_Chgpswd = base.Columns["CHGPSWD"];
            this.m_Supswd = base.Columns["SUPSWD"];
            this.m_Cpyrght = base.Columns["CPYRGHT"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new PesStandardsSerialDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PesStandardsSerialDataTable cln = ((PesStandardsSerialDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.StandardsSerialRowChangedEvent != null)) {
                this.StandardsSerialRowChangedEvent(this, new StandardsSerialRowChangeEvent(((StandardsSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.StandardsSerialRowChangingEvent != null)) {
                this.StandardsSerialRowChangingEvent(this, new StandardsSerialRowChangeEvent(((StandardsSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.StandardsSerialRowDeletedEvent != null)) {
                this.StandardsSerialRowDeletedEvent(this, new StandardsSerialRowChangeEvent(((StandardsSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.StandardsSerialRowDeletingEvent != null)) {
                this.StandardsSerialRowDeletingEvent(this, new StandardsSerialRowChangeEvent(((StandardsSerialRow)(e.Row)), e.Action));
            }
        }

        public StandardsSerialRow NewStandardsSerialRow() {
            return ((StandardsSerialRow)(this.NewRow()));
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new StandardsSerialRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(StandardsSerialRow);
        }
        
        public void AddStandardsSerialRow(StandardsSerialRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveStandardsSerialRow(StandardsSerialRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StandardsSerialRow : global::System.Data.DataRow {
            
            private PesStandardsSerialDataTable tablePesStandardsSerialDataTable;
            
            internal StandardsSerialRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesStandardsSerialDataTable = ((PesStandardsSerialDataTable)(this.Table));
            }
            
            public string Serial {
                get {
                    try {
                         return ((string)(this[this.tablePesStandardsSerialDataTable.SERIALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                         throw new global::System.Data.StrongTypingException("The value for column \'SERIALColumn\' in table \'tablePesStandardsSerialDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStandardsSerialDataTable.SERIALColumn] = value;
                }
            }
            
            public string Chgpswd {
                get {
                    try {
                         return ((string)(this[this.tablePesStandardsSerialDataTable.CHGPSWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                         throw new global::System.Data.StrongTypingException("The value for column \'CHGPSWDColumn\' in table \'tablePesStandardsSerialDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStandardsSerialDataTable.CHGPSWDColumn] = value;
                }
            }
            
            public string Supswd {
                get {
                    try {
                         return ((string)(this[this.tablePesStandardsSerialDataTable.SUPSWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                         throw new global::System.Data.StrongTypingException("The value for column \'SUPSWDColumn\' in table \'tablePesStandardsSerialDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStandardsSerialDataTable.SUPSWDColumn] = value;
                }
            }
            
            public string Cpyrght {
                get {
                    try {
                         return ((string)(this[this.tablePesStandardsSerialDataTable.CPYRGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                         throw new global::System.Data.StrongTypingException("The value for column \'CPYRGHTColumn\' in table \'tablePesStandardsSerialDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesStandardsSerialDataTable.CPYRGHTColumn] = value;
                }
            }

            public bool IsSerialNull() {
                return this.IsNull(this.tablePesStandardsSerialDataTable.SERIALColumn);
            }
            
            public void SetSerialNull() {
                this[this.tablePesStandardsSerialDataTable.SERIALColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsChgpswdNull() {
                return this.IsNull(this.tablePesStandardsSerialDataTable.CHGPSWDColumn);
            }
            
            public void SetChgpswdNull() {
                this[this.tablePesStandardsSerialDataTable.CHGPSWDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSupswdNull() {
                return this.IsNull(this.tablePesStandardsSerialDataTable.SUPSWDColumn);
            }
            
            public void SetSupswdNull() {
                this[this.tablePesStandardsSerialDataTable.SUPSWDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCpyrghtNull() {
                return this.IsNull(this.tablePesStandardsSerialDataTable.CPYRGHTColumn);
            }
            
            public void SetCpyrghtNull() {
                this[this.tablePesStandardsSerialDataTable.CPYRGHTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class StandardsSerialRowChangeEvent : global::System.EventArgs {
            
            private StandardsSerialRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public StandardsSerialRowChangeEvent(StandardsSerialRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public StandardsSerialRow Row {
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

        public delegate void StandardsSerialRowChangeEventHandler(object sender, StandardsSerialRowChangeEvent e);

        /// <summary>
        /// the pervasive recordnumber 
        /// </summary>
        public short RecordNumber => 2;

        /// <summary>
        /// trans sql api record type 
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType => Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;

        /// <summary>
        /// data file type, price list/standard serial/etc 
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType => Sage.EstPervasiveDriver.DataFileType.PeWinStandards;
    }
}
