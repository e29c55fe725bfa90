namespace Sage.EstBusinessObjects.Pes {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PesSchedulingDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private SchedulingRowChangeEventHandler SchedulingRowChangedEvent;
        
        private SchedulingRowChangeEventHandler SchedulingRowChangingEvent;
        
        private SchedulingRowChangeEventHandler SchedulingRowDeletedEvent;
        
        private SchedulingRowChangeEventHandler SchedulingRowDeletingEvent;
        
        private global::System.Data.DataColumn m_Schtype;
        
        private global::System.Data.DataColumn m_Schtask;
        
        private global::System.Data.DataColumn m_Schhrsd;
        
        private global::System.Data.DataColumn m_Schhrsw;
        
        private global::System.Data.DataColumn m_Schhrsm;
        
        private global::System.Data.DataColumn m_Schrunt;
        
        private global::System.Data.DataColumn m_Schtunt;
        
        private global::System.Data.DataColumn m_Schpath;

        /// <summary>
        ///New SchedulingRowChangeEventHandler.
        ///</summary>
        public event SchedulingRowChangeEventHandler SchedulingRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedulingRowChangedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedulingRowChangedEvent -= value;
            }
        }
        
        /// <summary>
        ///New SchedulingRowChangeEventHandler.
        ///</summary>
        public event SchedulingRowChangeEventHandler SchedulingRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedulingRowChangingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedulingRowChangingEvent -= value;
            }
        }
        
        /// <summary>
        ///New SchedulingRowChangeEventHandler.
        ///</summary>
        public event SchedulingRowChangeEventHandler SchedulingRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedulingRowDeletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedulingRowDeletedEvent -= value;
            }
        }
        
        /// <summary>
        ///New SchedulingRowChangeEventHandler.
        ///</summary>
        public event SchedulingRowChangeEventHandler SchedulingRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedulingRowDeletingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedulingRowDeletingEvent -= value;
            }
        }
        
        public PesSchedulingDataTable() : 
                base("PesSchedulingDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }
        
        internal PesSchedulingDataTable(global::System.Data.DataTable table) {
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
        
        public SchedulingRow this[int i] {
            get {
                return ((SchedulingRow)(this.Rows[i]));
            }
        }
        
        internal global::System.Data.DataColumn SCHTYPEColumn {
            get {
                return this.m_Schtype;
            }
        }
        
        internal global::System.Data.DataColumn SCHTASKColumn {
            get {
                return this.m_Schtask;
            }
        }
        
        internal global::System.Data.DataColumn SCHHRSDColumn {
            get {
                return this.m_Schhrsd;
            }
        }
        
        internal global::System.Data.DataColumn SCHHRSWColumn {
            get {
                return this.m_Schhrsw;
            }
        }
        
        internal global::System.Data.DataColumn SCHHRSMColumn {
            get {
                return this.m_Schhrsm;
            }
        }
        
        internal global::System.Data.DataColumn SCHRUNTColumn {
            get {
                return this.m_Schrunt;
            }
        }
        
        internal global::System.Data.DataColumn SCHTUNTColumn {
            get {
                return this.m_Schtunt;
            }
        }
        
        internal global::System.Data.DataColumn SCHPATHColumn {
            get {
                return this.m_Schpath;
            }
        }

        public int Count => Rows.Count;

        private void InitializeComponent() {
            m_Schtype = new global::System.Data.DataColumn("SCHTYPE", typeof(ushort), null, global::System.Data.MappingType.Element);
            m_Schtask = new global::System.Data.DataColumn("SCHTASK", typeof(string), null, global::System.Data.MappingType.Element);
            m_Schhrsd = new global::System.Data.DataColumn("SCHHRSD", typeof(double), null, global::System.Data.MappingType.Element);
            m_Schhrsw = new global::System.Data.DataColumn("SCHHRSW", typeof(double), null, global::System.Data.MappingType.Element);
            m_Schhrsm = new global::System.Data.DataColumn("SCHHRSM", typeof(double), null, global::System.Data.MappingType.Element);
            m_Schrunt = new global::System.Data.DataColumn("SCHRUNT", typeof(string), null, global::System.Data.MappingType.Element);
            m_Schtunt = new global::System.Data.DataColumn("SCHTUNT", typeof(string), null, global::System.Data.MappingType.Element);
            m_Schpath = new global::System.Data.DataColumn("SCHPATH", typeof(string), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            Columns.Add(this.m_Schtype);
            this.m_Schtype.AllowDBNull = true;
            this.m_Schtype.Unique = false;
            this.m_Schtype.DefaultValue = ((ushort)(1));
            Columns.Add(this.m_Schtask);
            this.m_Schtask.AllowDBNull = true;
            this.m_Schtask.Unique = false;
            this.m_Schtask.MaxLength = 1;
            Columns.Add(this.m_Schhrsd);
            this.m_Schhrsd.AllowDBNull = true;
            this.m_Schhrsd.Unique = false;
            this.m_Schhrsd.DefaultValue = ((double)(0));
            Columns.Add(this.m_Schhrsw);
            this.m_Schhrsw.AllowDBNull = true;
            this.m_Schhrsw.Unique = false;
            this.m_Schhrsw.DefaultValue = ((double)(0));
            Columns.Add(this.m_Schhrsm);
            this.m_Schhrsm.AllowDBNull = true;
            this.m_Schhrsm.Unique = false;
            this.m_Schhrsm.DefaultValue = ((double)(0));
            Columns.Add(this.m_Schrunt);
            this.m_Schrunt.AllowDBNull = true;
            this.m_Schrunt.Unique = false;
            this.m_Schrunt.MaxLength = 1;
            Columns.Add(this.m_Schtunt);
            this.m_Schtunt.AllowDBNull = true;
            this.m_Schtunt.Unique = false;
            this.m_Schtunt.MaxLength = 1;
            Columns.Add(this.m_Schpath);
            this.m_Schpath.AllowDBNull = true;
            this.m_Schpath.Unique = false;
            this.m_Schpath.MaxLength = 256;
        }
        
        internal void InitVars() {
            this.m_Schtype = base.Columns["SCHTYPE"];
            this.m_Schtask = base.Columns["SCHTASK"];
            this.m_Schhrsd = base.Columns["SCHHRSD"];
            this.m_Schhrsw = base.Columns["SCHHRSW"];
            this.m_Schhrsm = base.Columns["SCHHRSM"];
            this.m_Schrunt = base.Columns["SCHRUNT"];
            this.m_Schtunt = base.Columns["SCHTUNT"];
            this.m_Schpath = base.Columns["SCHPATH"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new PesSchedulingDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return Rows.GetEnumerator();
        }

        public override global::System.Data.DataTable Clone() {
            PesSchedulingDataTable cln = ((PesSchedulingDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SchedulingRowChangedEvent != null)) {
                this.SchedulingRowChangedEvent(this, new SchedulingRowChangeEvent(((SchedulingRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SchedulingRowChangingEvent != null)) {
                this.SchedulingRowChangingEvent(this, new SchedulingRowChangeEvent(((SchedulingRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SchedulingRowDeletedEvent != null)) {
                this.SchedulingRowDeletedEvent(this, new SchedulingRowChangeEvent(((SchedulingRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SchedulingRowDeletingEvent != null)) {
                this.SchedulingRowDeletingEvent(this, new SchedulingRowChangeEvent(((SchedulingRow)(e.Row)), e.Action));
            }
        }

        public SchedulingRow NewSchedulingRow() {
            return ((SchedulingRow)(this.NewRow()));
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SchedulingRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(SchedulingRow);
        }
        
        public void AddSchedulingRow(SchedulingRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveSchedulingRow(SchedulingRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SchedulingRow : global::System.Data.DataRow {
            
            private PesSchedulingDataTable tablePesSchedulingDataTable;
            
            internal SchedulingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesSchedulingDataTable = ((PesSchedulingDataTable)(this.Table));
            }
            
            public ushort Schtype {
                get {
                    try {
                        return ((ushort)(this[this.tablePesSchedulingDataTable.SCHTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCHTYPEColumn\' in table \'tablePesSchedulingDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSchedulingDataTable.SCHTYPEColumn] = value;
                }
            }
            
            public string Schtask {
                get {
                    try {
                        return ((string)(this[this.tablePesSchedulingDataTable.SCHTASKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCHTASKColumn\' in table \'tablePesSchedulingDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSchedulingDataTable.SCHTASKColumn] = value;
                }
            }
            
            public double Schhrsd {
                get {
                    try {
                        return ((double)(this[this.tablePesSchedulingDataTable.SCHHRSDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCHHRSDColumn\' in table \'tablePesSchedulingDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSchedulingDataTable.SCHHRSDColumn] = value;
                }
            }
            
            public double Schhrsw {
                get {
                    try {
                        return ((double)(this[this.tablePesSchedulingDataTable.SCHHRSWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCHHRSWColumn\' in table \'tablePesSchedulingDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSchedulingDataTable.SCHHRSWColumn] = value;
                }
            }
            
            public double Schhrsm {
                get {
                    try {
                        return ((double)(this[this.tablePesSchedulingDataTable.SCHHRSMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCHHRSMColumn\' in table \'tablePesSchedulingDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSchedulingDataTable.SCHHRSMColumn] = value;
                }
            }
            
            public string Schrunt {
                get {
                    try {
                        return ((string)(this[this.tablePesSchedulingDataTable.SCHRUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCHRUNTColumn\' in table \'tablePesSchedulingDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSchedulingDataTable.SCHRUNTColumn] = value;
                }
            }
            
            public string Schtunt {
                get {
                    try {
                        return ((string)(this[this.tablePesSchedulingDataTable.SCHTUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCHTUNTColumn\' in table \'tablePesSchedulingDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSchedulingDataTable.SCHTUNTColumn] = value;
                }
            }
            
            public string Schpath {
                get {
                    try {
                        return ((string)(this[this.tablePesSchedulingDataTable.SCHPATHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCHPATHColumn\' in table \'tablePesSchedulingDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSchedulingDataTable.SCHPATHColumn] = value;
                }
            }
            
            public bool IsSchtypeNull() {
                return this.IsNull(this.tablePesSchedulingDataTable.SCHTYPEColumn);
            }
            
            public void SetSchtypeNull() {
                this[this.tablePesSchedulingDataTable.SCHTYPEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSchtaskNull() {
                return this.IsNull(this.tablePesSchedulingDataTable.SCHTASKColumn);
            }
            
            public void SetSchtaskNull() {
                this[this.tablePesSchedulingDataTable.SCHTASKColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSchhrsdNull() {
                return this.IsNull(this.tablePesSchedulingDataTable.SCHHRSDColumn);
            }
            
            public void SetSchhrsdNull() {
                this[this.tablePesSchedulingDataTable.SCHHRSDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSchhrswNull() {
                return this.IsNull(this.tablePesSchedulingDataTable.SCHHRSWColumn);
            }
            
            public void SetSchhrswNull() {
                this[this.tablePesSchedulingDataTable.SCHHRSWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSchhrsmNull() {
                return this.IsNull(this.tablePesSchedulingDataTable.SCHHRSMColumn);
            }
            
            public void SetSchhrsmNull() {
                this[this.tablePesSchedulingDataTable.SCHHRSMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSchruntNull() {
                return this.IsNull(this.tablePesSchedulingDataTable.SCHRUNTColumn);
            }
            
            public void SetSchruntNull() {
                this[this.tablePesSchedulingDataTable.SCHRUNTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSchtuntNull() {
                return this.IsNull(this.tablePesSchedulingDataTable.SCHTUNTColumn);
            }
            
            public void SetSchtuntNull() {
                this[this.tablePesSchedulingDataTable.SCHTUNTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSchpathNull() {
                return this.IsNull(this.tablePesSchedulingDataTable.SCHPATHColumn);
            }
            
            public void SetSchpathNull() {
                this[this.tablePesSchedulingDataTable.SCHPATHColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class SchedulingRowChangeEvent : global::System.EventArgs {
            
            private SchedulingRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public SchedulingRowChangeEvent(SchedulingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SchedulingRow Row {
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

        public delegate void SchedulingRowChangeEventHandler(object sender, SchedulingRowChangeEvent e);

        /// <summary>
        /// the pervasive recordnumber 
        /// </summary>
        public short RecordNumber => 06;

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
