namespace Sage.EstBusinessObjects.Pee
{
    using System;
    using System.Data;
    using System.Xml;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeSchedResourceDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {
        
        private SchedResourceRowChangeEventHandler SchedResourceRowChangedEvent;
        
        private SchedResourceRowChangeEventHandler SchedResourceRowChangingEvent;
        
        private SchedResourceRowChangeEventHandler SchedResourceRowDeletedEvent;
        
        private SchedResourceRowChangeEventHandler SchedResourceRowDeletingEvent;
        
        private DataColumn columnScresrc;
        
        private DataColumn columnMsprjid;
        
        private DataColumn columnPrmvrid;
        
        private DataColumn columnXmlid11;
        
        public event SchedResourceRowChangeEventHandler SchedResourceRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedResourceRowChangedEvent = ((SchedResourceRowChangeEventHandler)(System.Delegate.Combine(this.SchedResourceRowChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedResourceRowChangedEvent = ((SchedResourceRowChangeEventHandler)(System.Delegate.Remove(this.SchedResourceRowChangedEvent, value)));
            }
        }
        
        public event SchedResourceRowChangeEventHandler SchedResourceRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedResourceRowChangingEvent = ((SchedResourceRowChangeEventHandler)(System.Delegate.Combine(this.SchedResourceRowChangingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedResourceRowChangingEvent = ((SchedResourceRowChangeEventHandler)(System.Delegate.Remove(this.SchedResourceRowChangingEvent, value)));
            }
        }
        
        public event SchedResourceRowChangeEventHandler SchedResourceRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedResourceRowDeletedEvent = ((SchedResourceRowChangeEventHandler)(System.Delegate.Combine(this.SchedResourceRowDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedResourceRowDeletedEvent = ((SchedResourceRowChangeEventHandler)(System.Delegate.Remove(this.SchedResourceRowDeletedEvent, value)));
            }
        }
        
        public event SchedResourceRowChangeEventHandler SchedResourceRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SchedResourceRowDeletingEvent = ((SchedResourceRowChangeEventHandler)(System.Delegate.Combine(this.SchedResourceRowDeletingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SchedResourceRowDeletingEvent = ((SchedResourceRowChangeEventHandler)(System.Delegate.Remove(this.SchedResourceRowDeletingEvent, value)));
            }
        }
        
        public PeeSchedResourceDataTable() : 
                base("PeeSchedResourceDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = this.columnScresrc;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }

        internal PeeSchedResourceDataTable(DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            this.CaseSensitive = true;
        }

        public SchedResourceRow this[int index] {
            get {
                return ((SchedResourceRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn SCRESRCColumn {
            get {
                return this.columnScresrc;
            }
        }
        
        internal DataColumn MSPRJIDColumn {
            get {
                return this.columnMsprjid;
            }
        }
        
        internal DataColumn PRMVRIDColumn {
            get {
                return this.columnPrmvrid;
            }
        }
        
        internal DataColumn XMLID11Column {
            get {
                return this.columnXmlid11;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        public short RecordNumber
        {
            get
            {
                return 11;
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent()
        {
            this.columnScresrc = new DataColumn("SCRESRC", typeof(string), null, System.Data.MappingType.Element);
            this.columnMsprjid = new DataColumn("MSPRJID", typeof(ushort), null, System.Data.MappingType.Element);
            this.columnPrmvrid = new DataColumn("PRMVRID", typeof(string), null, System.Data.MappingType.Element);
            this.columnXmlid11 = new DataColumn("XMLID11", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        private void InitClass()
        {
            this.Columns.Add(this.columnScresrc);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.columnScresrc}, false));
            this.columnScresrc.AllowDBNull = false;
            this.columnScresrc.Unique = true;
            this.columnScresrc.MaxLength = 23;
            this.Columns.Add(this.columnMsprjid);
            this.columnMsprjid.AllowDBNull = true;
            this.columnMsprjid.Unique = false;
            this.columnMsprjid.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.columnPrmvrid);
            this.columnPrmvrid.AllowDBNull = true;
            this.columnPrmvrid.Unique = false;
            this.columnPrmvrid.MaxLength = 5;
            this.Columns.Add(this.columnXmlid11);
            this.columnXmlid11.AllowDBNull = true;
            this.columnXmlid11.Unique = false;
            this.columnXmlid11.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars()
        {
            this.columnScresrc = base.Columns["SCRESRC"];
            this.columnMsprjid = base.Columns["MSPRJID"];
            this.columnPrmvrid = base.Columns["PRMVRID"];
            this.columnXmlid11 = base.Columns["XMLID11"];
        }
        
        protected override DataTable CreateInstance()
        {
            return new PeeSchedResourceDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone()
        {
            PeeSchedResourceDataTable cln = ((PeeSchedResourceDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.SchedResourceRowChangedEvent != null))
            {
                this.SchedResourceRowChangedEvent(this, new SchedResourceRowChangeEvent(((SchedResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.SchedResourceRowChangingEvent != null))
            {
                this.SchedResourceRowChangingEvent(this, new SchedResourceRowChangeEvent(((SchedResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.SchedResourceRowDeletedEvent != null))
            {
                this.SchedResourceRowDeletedEvent(this, new SchedResourceRowChangeEvent(((SchedResourceRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.SchedResourceRowDeletingEvent != null))
            {
                this.SchedResourceRowDeletingEvent(this, new SchedResourceRowChangeEvent(((SchedResourceRow)(e.Row)), e.Action));
            }
        }
        
        public SchedResourceRow NewSchedResourceRow()
        {
            return ((SchedResourceRow)(this.NewRow()));
        }
        
        public SchedResourceRow AddSchedResourceRow(string scresrc)
        {
            SchedResourceRow rowSchedResourceRow = ((SchedResourceRow)(this.NewRow()));
            rowSchedResourceRow.Scresrc = scresrc;
            this.Rows.Add(rowSchedResourceRow);
            return rowSchedResourceRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new SchedResourceRow(builder);
        }
        
        protected override System.Type GetRowType()
        {
            return typeof(SchedResourceRow);
        }
        
        public void AddSchedResourceRow(SchedResourceRow row)
        {
            this.Rows.Add(row);
        }
        
        public void RemoveSchedResourceRow(SchedResourceRow row)
        {
            this.Rows.Remove(row);
        }
        
        public SchedResourceRow FindByScresrc(string scresrc)
        {
            return ((SchedResourceRow)(this.Rows.Find(new object[] {
                        scresrc})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SchedResourceRow : DataRow
        {
            
            private PeeSchedResourceDataTable tablePeeSchedResourceDataTable;
            
            internal SchedResourceRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablePeeSchedResourceDataTable = ((PeeSchedResourceDataTable)(this.Table));
            }
            
            public string Scresrc {
                get {
                    try {
                        return ((string)(this[this.tablePeeSchedResourceDataTable.SCRESRCColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SCRESRCColumn\' in table \'tablePeeSchedResourceDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSchedResourceDataTable.SCRESRCColumn] = value;
                }
            }
            
            public ushort Msprjid {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeSchedResourceDataTable.MSPRJIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MSPRJIDColumn\' in table \'tablePeeSchedResourceDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSchedResourceDataTable.MSPRJIDColumn] = value;
                }
            }
            
            public string Prmvrid {
                get {
                    try {
                        return ((string)(this[this.tablePeeSchedResourceDataTable.PRMVRIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PRMVRIDColumn\' in table \'tablePeeSchedResourceDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSchedResourceDataTable.PRMVRIDColumn] = value;
                }
            }
            
            public uint Xmlid11 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSchedResourceDataTable.XMLID11Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID11Column\' in table \'tablePeeSchedResourceDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSchedResourceDataTable.XMLID11Column] = value;
                }
            }
            
            public bool IsMsprjidNull() {
                return this.IsNull(this.tablePeeSchedResourceDataTable.MSPRJIDColumn);
            }
            
            public void SetMsprjidNull() {
                this[this.tablePeeSchedResourceDataTable.MSPRJIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsPrmvridNull() {
                return this.IsNull(this.tablePeeSchedResourceDataTable.PRMVRIDColumn);
            }
            
            public void SetPrmvridNull() {
                this[this.tablePeeSchedResourceDataTable.PRMVRIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid11Null() {
                return this.IsNull(this.tablePeeSchedResourceDataTable.XMLID11Column);
            }
            
            public void SetXmlid11Null() {
                this[this.tablePeeSchedResourceDataTable.XMLID11Column] = System.Convert.DBNull;
            }
        }
        
        public class SchedResourceRowChangeEvent : EventArgs
        {
            
            private SchedResourceRow eventRow;
            
            private DataRowAction eventAction;
            
            public SchedResourceRowChangeEvent(SchedResourceRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SchedResourceRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void SchedResourceRowChangeEventHandler(object sender, SchedResourceRowChangeEvent e);
    }
}
