namespace Sage.EstBusinessObjects.Pee {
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
    [XmlSchemaProvider("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeStorageDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord
	{
        
        private DataColumn m_Parent;
        
        private DataColumn m_Sname;

        private DataColumn m_Snamex;
        
        private DataColumn m_Storage;
        
        private DataColumn m_Ssseq;
        
        private DataColumn m_Isnamed;
        
        private DataColumn m_Stype;
        
        private DataColumn m_Size;
        
        public event StorageRowChangeEventHandler StorageRowChanged;
        
        public event StorageRowChangeEventHandler StorageRowChanging;
        
        public event StorageRowChangeEventHandler StorageRowDeleted;
        
        public event StorageRowChangeEventHandler StorageRowDeleting;
        
        public PeeStorageDataTable() : 
                base("PeeStorageDataTable") {
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] cPk = new System.Data.DataColumn[3];
            cPk[0] = m_Parent;
            cPk[1] = m_Sname;
            cPk[2] = m_Snamex;
            this.PrimaryKey = cPk;

            this.CaseSensitive = true;
        }
        internal PeeStorageDataTable(DataTable table) : 
                base(table.TableName) {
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
        
        public StorageRow this[int index] {
            get {
                return ((StorageRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn PARENTColumn {
            get {
                return this.m_Parent;
            }
        }
        
        internal DataColumn SNAMEColumn {
            get {
                return this.m_Sname;
            }
        }

        internal DataColumn SNAMEXColumn {
            get {
                return this.m_Snamex;
            }
        }

        internal DataColumn STORAGEColumn {
            get {
                return this.m_Storage;
            }
        }
        
        internal DataColumn SSSEQColumn {
            get {
                return this.m_Ssseq;
            }
        }
        
        internal DataColumn ISNAMEDColumn {
            get {
                return this.m_Isnamed;
            }
        }
        
        internal DataColumn STYPEColumn {
            get {
                return this.m_Stype;
            }
        }
        
        internal DataColumn SIZEColumn {
            get {
                return this.m_Size;
            }
        }

		#region [ IPervasiveRecord Implementation ]

		public int Count {
			get { return this.Rows.Count; }
		}

		public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
			get { return TsioRecordType.Record; }
		}

		public short RecordNumber {
			get { return 46; }
		}

		public Sage.EstPervasiveDriver.DataFileType FileType {
			get { return DataFileType.PeWinEstimate; }
		}
		#endregion
        
        private void InitializeComponent() {
            this.m_Parent = new System.Data.DataColumn("PARENT", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Sname = new System.Data.DataColumn("SNAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Snamex = new System.Data.DataColumn("SNAMEX", typeof(string), null, System.Data.MappingType.Element);
            this.m_Storage = new System.Data.DataColumn("STORAGE", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Ssseq = new System.Data.DataColumn("SSSEQ", typeof(string), null, System.Data.MappingType.Element);
            this.m_Isnamed = new System.Data.DataColumn("ISNAMED", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Stype = new System.Data.DataColumn("STYPE", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Size = new System.Data.DataColumn("SIZE", typeof(uint), null, System.Data.MappingType.Element);
        }
        private void InitClass() {
            this.Columns.Add(this.m_Parent);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                            this.m_Parent}, false));
            this.m_Parent.AllowDBNull = false;
            this.m_Parent.Unique = false;
            this.m_Parent.DefaultValue = ((uint)(0));

            this.Columns.Add(this.m_Sname);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new System.Data.DataColumn[] {
                            this.m_Sname}, false));
            this.m_Sname.AllowDBNull = false;
            this.m_Sname.Unique = false;
            this.m_Sname.MaxLength = 32;

            this.Columns.Add(this.m_Snamex);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset3Key3", new System.Data.DataColumn[] {
                            this.m_Snamex}, false));
            this.m_Snamex.AllowDBNull = false;
            this.m_Snamex.Unique = false;
            this.m_Snamex.MaxLength = 68;

            this.Columns.Add(this.m_Storage);
            this.m_Storage.AllowDBNull = true;
            this.m_Storage.Unique = false;
            this.m_Storage.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Ssseq);
            this.m_Ssseq.AllowDBNull = true;
            this.m_Ssseq.Unique = false;
            this.m_Ssseq.MaxLength = 10;
            this.Columns.Add(this.m_Isnamed);
            this.m_Isnamed.AllowDBNull = true;
            this.m_Isnamed.Unique = false;
            this.m_Isnamed.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Stype);
            this.m_Stype.AllowDBNull = true;
            this.m_Stype.Unique = false;
            this.m_Stype.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Size);
            this.m_Size.AllowDBNull = true;
            this.m_Size.Unique = false;
            this.m_Size.DefaultValue = ((uint)(0));
        }
        internal void InitVars() {
            this.m_Parent = base.Columns["PARENT"];
            this.m_Sname = base.Columns["SNAME"];
            this.m_Snamex = base.Columns["SNAMEX"];
            this.m_Storage = base.Columns["STORAGE"];
            this.m_Ssseq = base.Columns["SSSEQ"];
            this.m_Isnamed = base.Columns["ISNAMED"];
            this.m_Stype = base.Columns["STYPE"];
            this.m_Size = base.Columns["SIZE"];
        }

        protected override DataTable CreateInstance() {
            return new PeeStorageDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeStorageDataTable cln = ((PeeStorageDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.StorageRowChanged != null)) {
                this.StorageRowChanged(this, new StorageRowChangeEvent(((StorageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.StorageRowChanging != null)) {
                this.StorageRowChanging(this, new StorageRowChangeEvent(((StorageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.StorageRowDeleted != null)) {
                this.StorageRowDeleted(this, new StorageRowChangeEvent(((StorageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.StorageRowDeleting != null)) {
                this.StorageRowDeleting(this, new StorageRowChangeEvent(((StorageRow)(e.Row)), e.Action));
            }
        }

        public StorageRow NewStorageRow() {
            return ((StorageRow)(this.NewRow()));
        }
        
        public StorageRow AddStorageRow(uint parent, string sname, string snamex) {
            StorageRow rowStorageRow = ((StorageRow)(this.NewRow()));
            rowStorageRow.Parent = parent;
            rowStorageRow.Sname = sname;
            rowStorageRow.Snamex = snamex;
            this.Rows.Add(rowStorageRow);
            return rowStorageRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new StorageRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(StorageRow);
        }

        public void AddStorageRow(StorageRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveStorageRow(StorageRow row) {
            this.Rows.Remove(row);
        }

        public StorageRow FindByParentSnameSnamex(uint parent, string sname, string snamex) {
            return ((StorageRow)(this.Rows.Find(new object[] {
                        parent,
                        sname,
                        snamex})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StorageRow : DataRow {
            
            private PeeStorageDataTable tablePeeStorageDataTable;

            internal StorageRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeStorageDataTable = ((PeeStorageDataTable)(this.Table));
            }
            
            public uint Parent {
                get {
                    try {
                        return ((uint)(this[this.tablePeeStorageDataTable.PARENTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PARENTColumn\' in table \'tablePeeStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeStorageDataTable.PARENTColumn] = value;
                }
            }

            public string Sname {
                get {
                    try {
                        return ((string)(this[this.tablePeeStorageDataTable.SNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SNAMEColumn\' in table \'tablePeeStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeStorageDataTable.SNAMEColumn] = value;
                }
            }

            public string Snamex {
                get {
                    try {
                        return ((string)(this[this.tablePeeStorageDataTable.SNAMEXColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SNAMEXColumn\' in table \'tablePeeStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeStorageDataTable.SNAMEXColumn] = value;
                }
            }

            public uint Storage {
                get {
                    try {
                        return ((uint)(this[this.tablePeeStorageDataTable.STORAGEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'STORAGEColumn\' in table \'tablePeeStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeStorageDataTable.STORAGEColumn] = value;
                }
            }
            
            public string Ssseq {
                get {
                    try {
                        return ((string)(this[this.tablePeeStorageDataTable.SSSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SSSEQColumn\' in table \'tablePeeStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeStorageDataTable.SSSEQColumn] = value;
                }
            }
            
            public bool Isnamed {
                get {
                    try {
                        return ((bool)(this[this.tablePeeStorageDataTable.ISNAMEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ISNAMEDColumn\' in table \'tablePeeStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeStorageDataTable.ISNAMEDColumn] = value;
                }
            }
            
            public bool Stype {
                get {
                    try {
                        return ((bool)(this[this.tablePeeStorageDataTable.STYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'STYPEColumn\' in table \'tablePeeStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeStorageDataTable.STYPEColumn] = value;
                }
            }
            
            public uint Size {
                get {
                    try {
                        return ((uint)(this[this.tablePeeStorageDataTable.SIZEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SIZEColumn\' in table \'tablePeeStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeStorageDataTable.SIZEColumn] = value;
                }
            }

            public bool IsStorageNull() {
                return this.IsNull(this.tablePeeStorageDataTable.STORAGEColumn);
            }
            
            public void SetStorageNull() {
                this[this.tablePeeStorageDataTable.STORAGEColumn] = System.Convert.DBNull;
            }
            
            public bool IsSsseqNull() {
                return this.IsNull(this.tablePeeStorageDataTable.SSSEQColumn);
            }
            
            public void SetSsseqNull() {
                this[this.tablePeeStorageDataTable.SSSEQColumn] = System.Convert.DBNull;
            }
            
            public bool IsIsnamedNull() {
                return this.IsNull(this.tablePeeStorageDataTable.ISNAMEDColumn);
            }
            
            public void SetIsnamedNull() {
                this[this.tablePeeStorageDataTable.ISNAMEDColumn] = System.Convert.DBNull;
            }
            
            public bool IsStypeNull() {
                return this.IsNull(this.tablePeeStorageDataTable.STYPEColumn);
            }
            
            public void SetStypeNull() {
                this[this.tablePeeStorageDataTable.STYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsSizeNull() {
                return this.IsNull(this.tablePeeStorageDataTable.SIZEColumn);
            }
            
            public void SetSizeNull() {
                this[this.tablePeeStorageDataTable.SIZEColumn] = System.Convert.DBNull;
            }
        }
        
        public class StorageRowChangeEvent : EventArgs {
            
            private StorageRow eventRow;
            
            private DataRowAction eventAction;

            public StorageRowChangeEvent(StorageRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public StorageRow Row {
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

        public delegate void StorageRowChangeEventHandler(object sender, StorageRowChangeEvent e);
    }
}
