using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Mim {
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimAssemblyHeaderDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        #region Class Members
        private AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowChangedEvent;
        
        private AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowChangingEvent;
        
        private AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowDeletedEvent;
        
        private AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowDeletingEvent;
        
        private DataColumn m_Header;
        
        private DataColumn m_Oldasid;
        
        private DataColumn m_Asbname;
        
        private DataColumn m_Asbdesc;
        
        private DataColumn m_Asblevl;
        
        private DataColumn m_Asbunit;
        
        private DataColumn m_Asbfml;
        #endregion Class Members
        #region Event Handlers
        public event AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AssemblyHeaderRowChangedEvent = ((AssemblyHeaderRowChangeEventHandler)(System.Delegate.Combine(this.AssemblyHeaderRowChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AssemblyHeaderRowChangedEvent = ((AssemblyHeaderRowChangeEventHandler)(System.Delegate.Remove(this.AssemblyHeaderRowChangedEvent, value)));
            }
        }
        
        public event AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AssemblyHeaderRowChangingEvent = ((AssemblyHeaderRowChangeEventHandler)(System.Delegate.Combine(this.AssemblyHeaderRowChangingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AssemblyHeaderRowChangingEvent = ((AssemblyHeaderRowChangeEventHandler)(System.Delegate.Remove(this.AssemblyHeaderRowChangingEvent, value)));
            }
        }
        
        public event AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AssemblyHeaderRowDeletedEvent = ((AssemblyHeaderRowChangeEventHandler)(System.Delegate.Combine(this.AssemblyHeaderRowDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AssemblyHeaderRowDeletedEvent = ((AssemblyHeaderRowChangeEventHandler)(System.Delegate.Remove(this.AssemblyHeaderRowDeletedEvent, value)));
            }
        }
        
        public event AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AssemblyHeaderRowDeletingEvent = ((AssemblyHeaderRowChangeEventHandler)(System.Delegate.Combine(this.AssemblyHeaderRowDeletingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AssemblyHeaderRowDeletingEvent = ((AssemblyHeaderRowChangeEventHandler)(System.Delegate.Remove(this.AssemblyHeaderRowDeletingEvent, value)));
            }
        }
        #endregion Event Handlers
        #region Constructors
        public MimAssemblyHeaderDataTable() : base("MimAssemblyHeaderDataTable") {
            InitializeComponent();
            InitClass();
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = m_Header;
            this.PrimaryKey = pkColumns;
        }
        
        internal MimAssemblyHeaderDataTable(DataTable table) {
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
        #endregion Constructors
        #region Indexer
        public AssemblyHeaderRow this[int index] {
            get {
                return ((AssemblyHeaderRow)(this.Rows[index]));
            }
        }
        #endregion Indexer
        #region Properties
        internal DataColumn HEADERColumn {
            get {
                return this.m_Header;
            }
        }
        
        internal DataColumn OLDASIDColumn {
            get {
                return this.m_Oldasid;
            }
        }
        
        internal DataColumn ASBNAMEColumn {
            get {
                return this.m_Asbname;
            }
        }
        
        internal DataColumn ASBDESCColumn {
            get {
                return this.m_Asbdesc;
            }
        }
        
        internal DataColumn ASBLEVLColumn {
            get {
                return this.m_Asblevl;
            }
        }
        
        internal DataColumn ASBUNITColumn {
            get {
                return this.m_Asbunit;
            }
        }
        
        internal DataColumn ASBFMLColumn {
            get {
                return this.m_Asbfml;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }
        
        public System.Int16 RecordNumber {
            get {
                return 8;
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
            }
        }
        #endregion
        
        private void InitializeComponent() {
            this.m_Header = new DataColumn("HEADER", typeof(uint));
            this.m_Oldasid = new DataColumn("OLDASID", typeof(string));
            this.m_Asbname = new DataColumn("ASBNAME", typeof(string));
            this.m_Asbdesc = new DataColumn("ASBDESC", typeof(string));
            this.m_Asblevl = new DataColumn("ASBLEVL", typeof(bool));
            this.m_Asbunit = new DataColumn("ASBUNIT", typeof(string));
            this.m_Asbfml = new DataColumn("ASBFML", typeof(string));
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Header);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Header}, false));
            this.m_Header.AllowDBNull = false;
            this.m_Header.Unique = true;
            this.m_Header.DefaultValue = 0;
            this.Columns.Add(this.m_Oldasid);
            this.m_Oldasid.AllowDBNull = true;
            this.m_Oldasid.Unique = false;
            this.m_Oldasid.MaxLength = 20;
            this.Columns.Add(this.m_Asbname);
            this.m_Asbname.AllowDBNull = true;
            this.m_Asbname.Unique = false;
            this.m_Asbname.MaxLength = 20;
            this.Columns.Add(this.m_Asbdesc);
            this.m_Asbdesc.AllowDBNull = true;
            this.m_Asbdesc.Unique = false;
            this.m_Asbdesc.MaxLength = 255;
            this.Columns.Add(this.m_Asblevl);
            this.m_Asblevl.AllowDBNull = true;
            this.m_Asblevl.Unique = false;
            this.m_Asblevl.DefaultValue = false;
            this.Columns.Add(this.m_Asbunit);
            this.m_Asbunit.AllowDBNull = true;
            this.m_Asbunit.Unique = false;
            this.m_Asbunit.MaxLength = 4;
            this.Columns.Add(this.m_Asbfml);
            this.m_Asbfml.AllowDBNull = true;
            this.m_Asbfml.Unique = false;
            this.m_Asbfml.MaxLength = 20;
        }
        
        internal void InitVars() {
            this.m_Header = base.Columns["HEADER"];
            this.m_Oldasid = base.Columns["OLDASID"];
            this.m_Asbname = base.Columns["ASBNAME"];
            this.m_Asbdesc = base.Columns["ASBDESC"];
            this.m_Asblevl = base.Columns["ASBLEVL"];
            this.m_Asbunit = base.Columns["ASBUNIT"];
            this.m_Asbfml = base.Columns["ASBFML"];
        }
        
        protected override DataTable CreateInstance() {
            return new MimAssemblyHeaderDataTable();
        }
        
        public IEnumerator GetEnumerator() {
            return Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MimAssemblyHeaderDataTable cln = ((MimAssemblyHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.AssemblyHeaderRowChangedEvent != null)) {
                this.AssemblyHeaderRowChangedEvent(this, new AssemblyHeaderRowChangeEvent(((AssemblyHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.AssemblyHeaderRowChangingEvent != null)) {
                this.AssemblyHeaderRowChangingEvent(this, new AssemblyHeaderRowChangeEvent(((AssemblyHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.AssemblyHeaderRowDeletedEvent != null)) {
                this.AssemblyHeaderRowDeletedEvent(this, new AssemblyHeaderRowChangeEvent(((AssemblyHeaderRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.AssemblyHeaderRowDeletingEvent != null)) {
                this.AssemblyHeaderRowDeletingEvent(this, new AssemblyHeaderRowChangeEvent(((AssemblyHeaderRow)(e.Row)), e.Action));
            }
        }
        
        public AssemblyHeaderRow NewAssemblyHeaderRow() {
            return ((AssemblyHeaderRow)(this.NewRow()));
        }
        
        public AssemblyHeaderRow AddAssemblyHeaderRow(uint header) {
            AssemblyHeaderRow rowAssemblyHeaderRow = ((AssemblyHeaderRow)(this.NewRow()));
            rowAssemblyHeaderRow.Header = header;
            this.Rows.Add(rowAssemblyHeaderRow);
            return rowAssemblyHeaderRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new AssemblyHeaderRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(AssemblyHeaderRow);
        }
        
        public void AddAssemblyHeaderRow(AssemblyHeaderRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveAssemblyHeaderRow(AssemblyHeaderRow row) {
            this.Rows.Remove(row);
        }
        
        public AssemblyHeaderRow FindByHeader(uint header) {
            return ((AssemblyHeaderRow)(Rows.Find(new object[] {
                        header})));
        }
        #region Nested type: AssemblyHeaderRow
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssemblyHeaderRow : DataRow {
            
            private MimAssemblyHeaderDataTable tableMimAssemblyHeaderDataTable;
            
            internal AssemblyHeaderRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimAssemblyHeaderDataTable = ((MimAssemblyHeaderDataTable)(this.Table));
            }
            
            public uint Header {
                get {
                    try {
                        return ((uint)(this[this.tableMimAssemblyHeaderDataTable.HEADERColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HEADERColumn\' in table \'tableMimAssemblyHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyHeaderDataTable.HEADERColumn] = value;
                }
            }
            
            public string Oldasid {
                get {
                    try {
                        return ((string)(this[this.tableMimAssemblyHeaderDataTable.OLDASIDColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OLDASIDColumn\' in table \'tableMimAssemblyHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyHeaderDataTable.OLDASIDColumn] = value;
                }
            }
            
            public string Asbname {
                get {
                    try {
                        return ((string)(this[this.tableMimAssemblyHeaderDataTable.ASBNAMEColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBNAMEColumn\' in table \'tableMimAssemblyHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyHeaderDataTable.ASBNAMEColumn] = value;
                }
            }
            
            public string Asbdesc {
                get {
                    try {
                        return ((string)(this[this.tableMimAssemblyHeaderDataTable.ASBDESCColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBDESCColumn\' in table \'tableMimAssemblyHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyHeaderDataTable.ASBDESCColumn] = value;
                }
            }
            
            public bool Asblevl {
                get {
                    try {
                        return ((bool)(this[this.tableMimAssemblyHeaderDataTable.ASBLEVLColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBLEVLColumn\' in table \'tableMimAssemblyHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyHeaderDataTable.ASBLEVLColumn] = value;
                }
            }
            
            public string Asbunit {
                get {
                    try {
                        return ((string)(this[this.tableMimAssemblyHeaderDataTable.ASBUNITColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBUNITColumn\' in table \'tableMimAssemblyHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyHeaderDataTable.ASBUNITColumn] = value;
                }
            }
            
            public string Asbfml {
                get {
                    try {
                        return ((string)(this[this.tableMimAssemblyHeaderDataTable.ASBFMLColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBFMLColumn\' in table \'tableMimAssemblyHeaderDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMimAssemblyHeaderDataTable.ASBFMLColumn] = value;
                }
            }
            
            public bool IsOldasidNull() {
                return this.IsNull(this.tableMimAssemblyHeaderDataTable.OLDASIDColumn);
            }
            
            public void SetOldasidNull() {
                this[this.tableMimAssemblyHeaderDataTable.OLDASIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsAsbnameNull() {
                return this.IsNull(this.tableMimAssemblyHeaderDataTable.ASBNAMEColumn);
            }
            
            public void SetAsbnameNull() {
                this[this.tableMimAssemblyHeaderDataTable.ASBNAMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsAsbdescNull() {
                return this.IsNull(this.tableMimAssemblyHeaderDataTable.ASBDESCColumn);
            }
            
            public void SetAsbdescNull() {
                this[this.tableMimAssemblyHeaderDataTable.ASBDESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsAsblevlNull() {
                return this.IsNull(this.tableMimAssemblyHeaderDataTable.ASBLEVLColumn);
            }
            
            public void SetAsblevlNull() {
                this[this.tableMimAssemblyHeaderDataTable.ASBLEVLColumn] = System.Convert.DBNull;
            }
            
            public bool IsAsbunitNull() {
                return this.IsNull(this.tableMimAssemblyHeaderDataTable.ASBUNITColumn);
            }
            
            public void SetAsbunitNull() {
                this[this.tableMimAssemblyHeaderDataTable.ASBUNITColumn] = System.Convert.DBNull;
            }
            
            public bool IsAsbfmlNull() {
                return this.IsNull(this.tableMimAssemblyHeaderDataTable.ASBFMLColumn);
            }
            
            public void SetAsbfmlNull() {
                this[this.tableMimAssemblyHeaderDataTable.ASBFMLColumn] = System.Convert.DBNull;
            }
        }
        #endregion Nested type: AssemblyHeaderRow
        #region AssemblyHeaderRowChangeEvent
        public class AssemblyHeaderRowChangeEvent : System.EventArgs {
            
            private AssemblyHeaderRow eventRow;
            
            private DataRowAction eventAction;
            
            public AssemblyHeaderRowChangeEvent(AssemblyHeaderRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public AssemblyHeaderRow Row {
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
        #endregion AssemblyHeaderRowChangeEvent
        #region AssemblyHeaderRowChangeEventHandler Class
        public delegate void AssemblyHeaderRowChangeEventHandler(object sender, AssemblyHeaderRowChangeEvent e);
        #endregion AssemblyHeaderRowChangeEventHandler Class
    }
}
