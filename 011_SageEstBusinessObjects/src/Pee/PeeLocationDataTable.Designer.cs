#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pee {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeLocationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private LocationRowChangeEventHandler LocationRowChangedEvent;
        
        private LocationRowChangeEventHandler LocationRowChangingEvent;

        private LocationRowChangeEventHandler LocationRowDeletedEvent;

        private LocationRowChangeEventHandler LocationRowDeletingEvent;

        private global::System.Data.DataColumn columnLOCKEY;
        
        private global::System.Data.DataColumn columnXMLID02;
        
        public event LocationRowChangeEventHandler LocationRowChanged
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.LocationRowChangedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.LocationRowChangedEvent -= value;
            }
        }

        public event LocationRowChangeEventHandler LocationRowChanging
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.LocationRowChangingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.LocationRowChangingEvent -= value;
            }
        }
        
        public event LocationRowChangeEventHandler LocationRowDeleted
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.LocationRowDeletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.LocationRowDeletedEvent -= value;
            }
        }

        public event LocationRowChangeEventHandler LocationRowDeleting
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.LocationRowDeletingEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.LocationRowDeletingEvent -= value;
            }
        }

        public PeeLocationDataTable() : 
                base("PeeLocationDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnLOCKEY };
            this.CaseSensitive = true;
        }

        internal PeeLocationDataTable(global::System.Data.DataTable table) {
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
        
        public LocationRow this[int index] {
            get {
                return ((LocationRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn LOCKEYColumn {
            get {
                return this.columnLOCKEY;
            }
        }
        
        internal global::System.Data.DataColumn XMLID02Column {
            get {
                return this.columnXMLID02;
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
                return 2;
            }
        }

        /// <summary>
        /// Gets the DataFileType for the TypedDataSet.
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }

        private void InitializeComponent() {
            this.columnLOCKEY = new global::System.Data.DataColumn("LOCKEY", global::System.Type.GetType("System.String"), null, global::System.Data.MappingType.Element);
            this.columnXMLID02 = new global::System.Data.DataColumn("XMLID02", global::System.Type.GetType("System.UInt32"), null, global::System.Data.MappingType.Element);
        }

        private void InitClass() {
            base.Columns.Add(this.columnLOCKEY);
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1]{this.columnLOCKEY};
            base.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", pkColumns, false));
            this.columnLOCKEY.AllowDBNull = false;
            this.columnLOCKEY.Unique = true;
            this.columnLOCKEY.MaxLength = 15;
            base.Columns.Add(this.columnXMLID02);
            this.columnXMLID02.AllowDBNull = true;
            this.columnXMLID02.Unique = false;
            this.columnXMLID02.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.columnLOCKEY = base.Columns["LOCKEY"];
            this.columnXMLID02 = base.Columns["XMLID02"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeLocationDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeeLocationDataTable cln = ((PeeLocationDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.LocationRowChangedEvent != null)) {
                this.LocationRowChangedEvent(this, new LocationRowChangeEvent(((LocationRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.LocationRowChangingEvent != null)) {
                this.LocationRowChangingEvent(this, new LocationRowChangeEvent(((LocationRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.LocationRowDeletedEvent != null)) {
                this.LocationRowDeletedEvent(this, new LocationRowChangeEvent(((LocationRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.LocationRowDeletingEvent != null)) {
                this.LocationRowDeletingEvent(this, new LocationRowChangeEvent(((LocationRow)(e.Row)), e.Action));
            }
        }
        
        public LocationRow NewLocationRow() {
            return ((LocationRow)(this.NewRow()));
        }

        public LocationRow AddLocationRow(string lockey) {
            LocationRow rowLocationRow = this.NewLocationRow();
            rowLocationRow.Lockey = lockey;
            this.Rows.Add(rowLocationRow);
            return rowLocationRow;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new LocationRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(LocationRow);
        }

        public void AddLocationRow(LocationRow row) {
            this.Rows.Add(row);
        }

        public void RemoveLocationRow(LocationRow row)
        {
            this.Rows.Remove(row);
        }
        
        public LocationRow FindByLockey(string lockey) {
            return ((LocationRow)(this.Rows.Find(new object[] {
                        lockey})));
        }
 
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocationRow : global::System.Data.DataRow {
            private PeeLocationDataTable tableLocationRow;
            
            internal LocationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocationRow = ((PeeLocationDataTable)(this.Table));
            }
            
            public string Lockey {
                get {
                    try {
                        return ((string)(this[this.tableLocationRow.LOCKEYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOCKEYColumn\' in table \'tablePeeLocationDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocationRow.LOCKEYColumn] = value;
                }
            }
            
            public uint Xmlid02 {
                get {
                    try {
                        return ((uint)(this[this.tableLocationRow.XMLID02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID02Column\' in table \'tablePeeLocationDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocationRow.XMLID02Column] = value;
                }
            }
            
            public bool IsXmlid02Null() {
                return this.IsNull(this.tableLocationRow.XMLID02Column);
            }
            
            public void SetXmlid02Null() {
                this[this.tableLocationRow.XMLID02Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LocationRowChangeEvent : global::System.EventArgs {
            
            private LocationRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public LocationRowChangeEvent(LocationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public LocationRow Row {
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

        public delegate void LocationRowChangeEventHandler(object sender, LocationRowChangeEvent e);
    }
}

#pragma warning restore 1591
