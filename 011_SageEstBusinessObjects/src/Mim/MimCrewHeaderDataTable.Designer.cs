#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Mim {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimCrewHeaderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private CrewHeaderRowChangeEventHandler CrewHeaderRowChangedEvent;
        
        private CrewHeaderRowChangeEventHandler CrewHeaderRowChangingEvent;
        
        private CrewHeaderRowChangeEventHandler CrewHeaderRowDeletedEvent;

        private CrewHeaderRowChangeEventHandler CrewHeaderRowDeletingEvent;

        private global::System.Data.DataColumn columnCRWID;
        
        private global::System.Data.DataColumn columnCRWDESC;
        
        public event CrewHeaderRowChangeEventHandler CrewHeaderRowChanged
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.CrewHeaderRowChangedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.CrewHeaderRowChangedEvent -= value;
            }
        }
        
        public event CrewHeaderRowChangeEventHandler CrewHeaderRowChanging
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.CrewHeaderRowChangingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.CrewHeaderRowChangingEvent -= value;
            }
        }
        
        public event CrewHeaderRowChangeEventHandler CrewHeaderRowDeleted
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.CrewHeaderRowDeletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.CrewHeaderRowDeletedEvent -= value;
            }
        }

        public event CrewHeaderRowChangeEventHandler CrewHeaderRowDeleting
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.CrewHeaderRowDeletingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.CrewHeaderRowDeletingEvent -= value;
            }
        }

        public MimCrewHeaderDataTable() : 
                base("MimCrewHeaderDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnCRWID };
        }

        internal MimCrewHeaderDataTable(global::System.Data.DataTable table) {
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
        
        public CrewHeaderRow this[int index] {
            get {
                return ((CrewHeaderRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn CRWIDColumn {
            get {
                return this.columnCRWID;
            }
        }
        
        internal global::System.Data.DataColumn CRWDESCColumn {
            get {
                return this.columnCRWDESC;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Gets the TsioRecordType for the TypedDataSet.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Gets the record number for the TypedDataSet.
        /// </summary>
        public short RecordNumber {
            get {
                return 11;
            }
        }

        /// <summary>
        /// Gets the DataFileType for the TypedDataSet.
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
            }
        }

        private void InitializeComponent() {
            this.columnCRWID = new global::System.Data.DataColumn("CRWID", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnCRWDESC = new global::System.Data.DataColumn("CRWDESC", typeof(string), null, global::System.Data.MappingType.Element);
        }

        private void InitClass() {
            this.Columns.Add(this.columnCRWID);
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            pkColumns[0] = this.columnCRWID;
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", pkColumns, false));
            this.columnCRWID.AllowDBNull = false;
            this.columnCRWID.Unique = true;
            this.columnCRWID.MaxLength = 20;
            this.Columns.Add(this.columnCRWDESC);
            this.columnCRWDESC.AllowDBNull = true;
            this.columnCRWDESC.Unique = false;
            this.columnCRWDESC.MaxLength = 70;
        }

        internal void InitVars() {
            this.columnCRWID = base.Columns["CRWID"];
            this.columnCRWDESC = base.Columns["CRWDESC"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new MimCrewHeaderDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            MimCrewHeaderDataTable cln = ((MimCrewHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CrewHeaderRowChangedEvent != null)) {
                this.CrewHeaderRowChangedEvent(this, new CrewHeaderRowChangeEvent(((CrewHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CrewHeaderRowChangingEvent != null)) {
                this.CrewHeaderRowChangingEvent(this, new CrewHeaderRowChangeEvent(((CrewHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CrewHeaderRowDeletedEvent != null)) {
                this.CrewHeaderRowDeletedEvent(this, new CrewHeaderRowChangeEvent(((CrewHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CrewHeaderRowDeletingEvent != null)) {
                this.CrewHeaderRowDeletingEvent(this, new CrewHeaderRowChangeEvent(((CrewHeaderRow)(e.Row)), e.Action));
            }
        }
        
        public CrewHeaderRow NewCrewHeaderRow() {
            return ((CrewHeaderRow)(this.NewRow()));
        }

        public CrewHeaderRow AddCrewHeaderRow(string crwid) {
            CrewHeaderRow rowMimCrewHeaderRow = this.NewCrewHeaderRow();
            rowMimCrewHeaderRow.Crwid = crwid;
            this.Rows.Add(rowMimCrewHeaderRow);
            return rowMimCrewHeaderRow;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CrewHeaderRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(CrewHeaderRow);
        }

        public void AddCrewHeaderRow(CrewHeaderRow row) {
            this.Rows.Add(row);
        }

        public void RemoveCrewHeaderRow(CrewHeaderRow row)
        {
            this.Rows.Remove(row);
        }
        
        public CrewHeaderRow FindByCrwid(string crwid) {
            return ((CrewHeaderRow)(this.Rows.Find(new object[] {
                        crwid})));
        }
  
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewHeaderRow : global::System.Data.DataRow {
            private MimCrewHeaderDataTable tableCrewHeaderRow;
            
            internal CrewHeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCrewHeaderRow = ((MimCrewHeaderDataTable)(this.Table));
            }
            
            public string Crwid {
                get {
                    try {
                        return ((string)(this[this.tableCrewHeaderRow.CRWIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CRWIDColumn\' in table \'tableMimCrewHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrewHeaderRow.CRWIDColumn] = value;
                }
            }
            
            public string Crwdesc {
                get {
                    try {
                        return ((string)(this[this.tableCrewHeaderRow.CRWDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CRWDESCColumn\' in table \'tableMimCrewHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrewHeaderRow.CRWDESCColumn] = value;
                }
            }
            
            public bool IsCrwdescNull() {
                return this.IsNull(this.tableCrewHeaderRow.CRWDESCColumn);
            }
            
            public void SetCrwdescNull() {
                this[this.tableCrewHeaderRow.CRWDESCColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CrewHeaderRowChangeEvent : global::System.EventArgs {
            
            private CrewHeaderRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public CrewHeaderRowChangeEvent(CrewHeaderRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CrewHeaderRow Row {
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

        public delegate void CrewHeaderRowChangeEventHandler(object sender, CrewHeaderRowChangeEvent e);
    }
}

#pragma warning restore 1591
