namespace Sage.EstBusinessObjects.Pwc {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PwcCrewResourceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {    
        private CrewResourceRowChangeEventHandler rh;
        
        private CrewResourceRowChangeEventHandler ri;
        
        private CrewResourceRowChangeEventHandler rj;
        
        private CrewResourceRowChangeEventHandler rk;
        
        private global::System.Data.DataColumn m_Resseq;
        
        private global::System.Data.DataColumn m_Rescat;
        
        private global::System.Data.DataColumn m_Resid;
        
        private global::System.Data.DataColumn m_Resdesc;
        
        private global::System.Data.DataColumn m_Resalid;
        
        private global::System.Data.DataColumn m_Xmlid01;

        /// <summary>
        ///Represents the method that will handle the <see cref="CrewResourceRowChanged"/> event.
        ///</summary>
        public delegate void CrewResourceRowChangeEventHandler(object sender, CrewResourceRowChangeEvent e);
        
        /// <summary>
        ///Occurs after a <see cref="CrewResourceRow"/> has been changed.
        ///</summary>
        public event CrewResourceRowChangeEventHandler CrewResourceRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rh = ((CrewResourceRowChangeEventHandler)(global::System.Delegate.Combine(this.rh, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rh = ((CrewResourceRowChangeEventHandler)(global::System.Delegate.Remove(this.rh, value)));
            }
        }
        
        /// <summary>
        ///Occurs when a <see cref="CrewResourceRow"/> is changing.
        ///</summary>
        public event CrewResourceRowChangeEventHandler CrewResourceRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ri = ((CrewResourceRowChangeEventHandler)(global::System.Delegate.Combine(this.ri, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ri = ((CrewResourceRowChangeEventHandler)(global::System.Delegate.Remove(this.ri, value)));
            }
        }
        
        /// <summary>
        ///Occurs after a <see cref="CrewResourceRow"/> has been deleted.
        ///</summary>
        public event CrewResourceRowChangeEventHandler CrewResourceRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rj = ((CrewResourceRowChangeEventHandler)(global::System.Delegate.Combine(this.rj, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rj = ((CrewResourceRowChangeEventHandler)(global::System.Delegate.Remove(this.rj, value)));
            }
        }
        
        /// <summary>
        ///Occurs when a <see cref="CrewResourceRow"/> is being deleted.
        ///</summary>
        public event CrewResourceRowChangeEventHandler CrewResourceRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rk = ((CrewResourceRowChangeEventHandler)(global::System.Delegate.Combine(this.rk, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rk = ((CrewResourceRowChangeEventHandler)(global::System.Delegate.Remove(this.rk, value)));
            }
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="PwcCrewResourceDataTable"/> class.
        ///</summary>
        public PwcCrewResourceDataTable()             : 
                base("PwcCrewResourceDataTable") {
            this.InitializeComponent();
			this.InitClass();

			// Set Primary Key
			this.PrimaryKey = new global::System.Data.DataColumn[] { m_Resseq };

			// Set CaseSensitive
			this.CaseSensitive = true;
        }
        
        internal PwcCrewResourceDataTable(global::System.Data.DataTable table) {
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
        
        public CrewResourceRow this[int index] {
            get {
                return ((CrewResourceRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn RESSEQColumn {
            get {
                return this.m_Resseq;
            }
        }
        
        internal global::System.Data.DataColumn RESCATColumn {
            get {
                return this.m_Rescat;
            }
        }
        
        internal global::System.Data.DataColumn RESIDColumn {
            get {
                return this.m_Resid;
            }
        }
        
        internal global::System.Data.DataColumn RESDESCColumn {
            get {
                return this.m_Resdesc;
            }
        }
        
        internal global::System.Data.DataColumn RESALIDColumn {
            get {
                return this.m_Resalid;
            }
        }
        
        internal global::System.Data.DataColumn XMLID01Column {
            get {
                return this.m_Xmlid01;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// PERVASIVE: Gets the record type that the current table represents.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                // Solix1a
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// PERVASIVE: Gets the record number that the current table represents.
        /// </summary>
        public short RecordNumber
        {
            get
            {
                return 1;
            }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return EstPervasiveDriver.DataFileType.PeWinCrew;
    }
}
        
        private void InitializeComponent() {
            this.m_Resseq = new global::System.Data.DataColumn("RESSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Rescat = new global::System.Data.DataColumn("RESCAT", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.m_Resid = new global::System.Data.DataColumn("RESID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Resdesc = new global::System.Data.DataColumn("RESDESC", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Resalid = new global::System.Data.DataColumn("RESALID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Xmlid01 = new global::System.Data.DataColumn("XMLID01", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Resseq);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Resseq}, false));
            this.m_Resseq.AllowDBNull = false;
            this.m_Resseq.Unique = true;
			this.m_Resseq.DefaultValue = 0;

            this.Columns.Add(this.m_Rescat);
            this.m_Rescat.AllowDBNull = true;
            this.m_Rescat.Unique = false;
			this.m_Rescat.DefaultValue = 0;
            
            this.Columns.Add(this.m_Resid);
            this.m_Resid.AllowDBNull = true;
            this.m_Resid.Unique = false;
			this.m_Resid.MaxLength = 20;
            
            this.Columns.Add(this.m_Resdesc);
            this.m_Resdesc.AllowDBNull = true;
            this.m_Resdesc.Unique = false;
			this.m_Resdesc.MaxLength = 70;
            
            this.Columns.Add(this.m_Resalid);
            this.m_Resalid.AllowDBNull = true;
            this.m_Resalid.Unique = false;
			this.m_Resalid.MaxLength = 20;
            
            this.Columns.Add(this.m_Xmlid01);
            this.m_Xmlid01.AllowDBNull = true;
            this.m_Xmlid01.Unique = false;
			this.m_Xmlid01.DefaultValue = 0;
        }
        
        internal void InitVars() {
            this.m_Resseq = base.Columns["RESSEQ"];
            this.m_Rescat = base.Columns["RESCAT"];
            this.m_Resid = base.Columns["RESID"];
            this.m_Resdesc = base.Columns["RESDESC"];
            this.m_Resalid = base.Columns["RESALID"];
            this.m_Xmlid01 = base.Columns["XMLID01"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new PwcCrewResourceDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PwcCrewResourceDataTable cln = ((PwcCrewResourceDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.rh != null)) {
                this.rh(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ri != null)) {
                this.ri(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.rj != null)) {
                this.rj(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.rk != null)) {
                this.rk(this, new CrewResourceRowChangeEvent(((CrewResourceRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new <see cref="CrewResourceRow"/> row.
        ///</summary>
        public CrewResourceRow NewCrewResourceRow() {
            return ((CrewResourceRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Creates a new <c>CrewResourceRow</c> row, and initializes
        ///the key column values in that row with the provided parameters.
        ///</summary>
        public CrewResourceRow AddCrewResourceRow(uint resseq) {
            CrewResourceRow rowCrewResourceRow = ((CrewResourceRow)(this.NewRow()));
            rowCrewResourceRow.Resseq = resseq;
            this.Rows.Add(rowCrewResourceRow);
            return rowCrewResourceRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CrewResourceRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(CrewResourceRow);
        }
        
        public void AddCrewResourceRow(CrewResourceRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveCrewResourceRow(CrewResourceRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Finds a row by its primary key.
        ///</summary>
        public CrewResourceRow FindByResseq(uint resseq) {
            return ((CrewResourceRow)(this.Rows.Find(new object[] {
                        resseq})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewResourceRow : global::System.Data.DataRow {
            
            private PwcCrewResourceDataTable tablePwcCrewResourceDataTable;
            
            internal CrewResourceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePwcCrewResourceDataTable = ((PwcCrewResourceDataTable)(this.Table));
            }
            
            public uint Resseq {
                get {
                    try {
                        return ((uint)(this[this.tablePwcCrewResourceDataTable.RESSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESSEQColumn\' in table \'tablePwcCrewResourceDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePwcCrewResourceDataTable.RESSEQColumn] = value;
                }
            }
            
            public ushort Rescat {
                get {
                    try {
                        return ((ushort)(this[this.tablePwcCrewResourceDataTable.RESCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESCATColumn\' in table \'tablePwcCrewResourceDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePwcCrewResourceDataTable.RESCATColumn] = value;
                }
            }
            
            public string Resid {
                get {
                    try {
                        return ((string)(this[this.tablePwcCrewResourceDataTable.RESIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESIDColumn\' in table \'tablePwcCrewResourceDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePwcCrewResourceDataTable.RESIDColumn] = value;
                }
            }
            
            public string Resdesc {
                get {
                    try {
                        return ((string)(this[this.tablePwcCrewResourceDataTable.RESDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESDESCColumn\' in table \'tablePwcCrewResourceDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwcCrewResourceDataTable.RESDESCColumn] = value;
                }
            }
            
            public string Resalid {
                get {
                    try {
                        return ((string)(this[this.tablePwcCrewResourceDataTable.RESALIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESALIDColumn\' in table \'tablePwcCrewResourceDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwcCrewResourceDataTable.RESALIDColumn] = value;
                }
            }
            
            public uint Xmlid01 {
                get {
                    try {
                        return ((uint)(this[this.tablePwcCrewResourceDataTable.XMLID01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID01Column\' in table \'tablePwcCrewResourceDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePwcCrewResourceDataTable.XMLID01Column] = value;
                }
            }
            
            public bool IsRescatNull() {
                return this.IsNull(this.tablePwcCrewResourceDataTable.RESCATColumn);
            }
            
            public void SetRescatNull() {
                this[this.tablePwcCrewResourceDataTable.RESCATColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResidNull() {
                return this.IsNull(this.tablePwcCrewResourceDataTable.RESIDColumn);
            }
            
            public void SetResidNull() {
                this[this.tablePwcCrewResourceDataTable.RESIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResdescNull() {
                return this.IsNull(this.tablePwcCrewResourceDataTable.RESDESCColumn);
            }
            
            public void SetResdescNull() {
                this[this.tablePwcCrewResourceDataTable.RESDESCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResalidNull() {
                return this.IsNull(this.tablePwcCrewResourceDataTable.RESALIDColumn);
            }
            
            public void SetResalidNull() {
                this[this.tablePwcCrewResourceDataTable.RESALIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid01Null() {
                return this.IsNull(this.tablePwcCrewResourceDataTable.XMLID01Column);
            }
            
            public void SetXmlid01Null() {
                this[this.tablePwcCrewResourceDataTable.XMLID01Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CrewResourceRowChangeEvent : global::System.EventArgs {
            
            private CrewResourceRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public CrewResourceRowChangeEvent(CrewResourceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CrewResourceRow Row {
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
    }
}
