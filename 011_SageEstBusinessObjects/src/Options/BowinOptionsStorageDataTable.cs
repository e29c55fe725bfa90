namespace Sage.EstBusinessObjects.Options {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;

    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowinOptionsStorageDataTable : DataTable, IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private DataColumn m_Parent;
        
        private DataColumn m_Name;

        private DataColumn m_Storage;

        private DataColumn m_Ssseq;
        
        private DataColumn m_Isnamed;
        
        private DataColumn m_Type;
        
        private DataColumn m_Size;
        
        public event OptionsStorageRowChangeEventHandler OptionsStorageRowChanged;
        
        public event OptionsStorageRowChangeEventHandler OptionsStorageRowChanging;
        
        public event OptionsStorageRowChangeEventHandler OptionsStorageRowDeleted;
        
        public event OptionsStorageRowChangeEventHandler OptionsStorageRowDeleting;
        
        public BowinOptionsStorageDataTable() {
            this.TableName = "BowinOptionsStorageDataTable";
            this.InitializeComponent();
            this.InitClass();

            // Create a first order key
            DataColumn[] keys = new DataColumn[2];
            keys[0] = PARENTColumn;
            keys[1] = NAMEColumn;
            this.PrimaryKey = keys;
        }
        
        internal BowinOptionsStorageDataTable(DataTable table) {
            TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                Namespace = table.Namespace;
            }
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }
        
        public OptionsStorageRow this[int index] {
            get {
                return ((OptionsStorageRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn PARENTColumn {
            get {
                return m_Parent;
            }
        }
        
        internal DataColumn NAMEColumn {
            get {
                return m_Name;
            }
        }

        internal DataColumn STORAGEColumn {
            get {
                return m_Storage;
            }
        }

        internal DataColumn SSSEQColumn {
            get {
                return m_Ssseq;
            }
        }
        
        internal DataColumn ISNAMEDColumn {
            get {
                return m_Isnamed;
            }
        }
        
        internal DataColumn TYPEColumn {
            get {
                return m_Type;
            }
        }
        
        internal DataColumn SIZEColumn {
            get {
                return m_Size;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// This is always a single table
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// There is only one record per table and the number is one
        /// </summary>
        public short RecordNumber {
            get
            {
                return 1;
            }            
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.BoWinOptions;
            }
        }

        private void InitializeComponent() {
            this.m_Parent = new DataColumn("PARENT", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Name = new DataColumn("NAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Storage = new DataColumn("STORAGE", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Ssseq = new DataColumn("SSSEQ", typeof(string), null, System.Data.MappingType.Element);
            this.m_Isnamed = new DataColumn("ISNAMED", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Type = new DataColumn("TYPE", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Size = new DataColumn("SIZE", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(m_Parent);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Parent}, false));
            this.m_Parent.AllowDBNull = false;
            this.m_Parent.Unique = false;
            this.m_Parent.DefaultValue = ((uint)(0));
            this.Columns.Add(m_Name);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.m_Name}, false));
            this.m_Name.AllowDBNull = false;
            this.m_Name.Unique = false;
            this.m_Name.MaxLength = 32;
            this.Columns.Add(m_Storage);
            this.m_Storage.AllowDBNull = true;
            this.m_Storage.Unique = false;
            this.m_Storage.DefaultValue = 0;
            this.Columns.Add(m_Ssseq);
            this.m_Ssseq.AllowDBNull = true;
            this.m_Ssseq.Unique = false;
            this.m_Ssseq.MaxLength = 10;
            this.Columns.Add(m_Isnamed);
            this.m_Isnamed.AllowDBNull = true;
            this.m_Isnamed.Unique = false;
            this.m_Isnamed.DefaultValue = false;
            this.Columns.Add(m_Type);
            this.m_Type.AllowDBNull = true;
            this.m_Type.Unique = false;
            this.m_Type.DefaultValue = false;
            this.Columns.Add(m_Size);
            this.m_Size.AllowDBNull = true;
            this.m_Size.Unique = false;
            this.m_Size.DefaultValue = 0;
        }
        
        internal void InitVars()
        {
            this.m_Parent = base.Columns["PARENT"];
            this.m_Name = base.Columns["NAME"];
            this.m_Storage = base.Columns["STORAGE"];
            this.m_Ssseq = base.Columns["SSSEQ"];
            this.m_Isnamed = base.Columns["ISNAMED"];
            this.m_Type = base.Columns["TYPE"];
            this.m_Size = base.Columns["SIZE"];
        }
        
        protected override DataTable CreateInstance() {
            return new BowinOptionsStorageDataTable();
        }
        
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            BowinOptionsStorageDataTable cln = ((BowinOptionsStorageDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.OptionsStorageRowChanged != null)) {
                this.OptionsStorageRowChanged(this, new OptionsStorageRowChangeEvent(((OptionsStorageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.OptionsStorageRowChanging != null)) {
                this.OptionsStorageRowChanging(this, new OptionsStorageRowChangeEvent(((OptionsStorageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.OptionsStorageRowDeleted != null)) {
                this.OptionsStorageRowDeleted(this, new OptionsStorageRowChangeEvent(((OptionsStorageRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.OptionsStorageRowDeleting != null)) {
                this.OptionsStorageRowDeleting(this, new OptionsStorageRowChangeEvent(((OptionsStorageRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new row
        ///</summary>
        public OptionsStorageRow NewOptionsStorageRow() {
            return ((OptionsStorageRow)(this.NewRow()));
        }

        public OptionsStorageRow AddOptionsStorageRow(uint parent, string name) {
            OptionsStorageRow rowOptionsStorageRow = ((OptionsStorageRow)(this.NewRow()));
            rowOptionsStorageRow.Parent = parent;
            rowOptionsStorageRow.Name = name;
            this.Rows.Add(rowOptionsStorageRow);
            return rowOptionsStorageRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new OptionsStorageRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(OptionsStorageRow);
        }
        
        public void AddOptionsStorageRow(OptionsStorageRow row)
        {
            this.Rows.Add(row);
        }
        
        public void RemoveOptionsStorageRow(OptionsStorageRow row)
        {
            this.Rows.Remove(row);
        }
        
        public OptionsStorageRow FindByParentName(uint parent, string name)
        {
            return ((OptionsStorageRow)(this.Rows.Find(new object[] {
                        parent,
                        name})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OptionsStorageRow : DataRow {
            
            private BowinOptionsStorageDataTable tableBowinOptionsStorageDataTable;
            
            internal OptionsStorageRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableBowinOptionsStorageDataTable = ((BowinOptionsStorageDataTable)(this.Table));
            }
            
            public uint Parent {
                get {
                    try {
                        return ((uint)(this[this.tableBowinOptionsStorageDataTable.PARENTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PARENTColumn\' in table \'tableBowinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowinOptionsStorageDataTable.PARENTColumn] = value;
                }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableBowinOptionsStorageDataTable.NAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NAMEColumn\' in table \'tableBowinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowinOptionsStorageDataTable.NAMEColumn] = value;
                }
            }

            public uint Storage {
                get {
                    try {
                        return ((uint)(this[this.tableBowinOptionsStorageDataTable.STORAGEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'STORAGEColumn\' in table \'tableBowinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowinOptionsStorageDataTable.STORAGEColumn] = value;
                }
            }
            
            public string Ssseq {
                get {
                    try {
                        return ((string)(this[this.tableBowinOptionsStorageDataTable.SSSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SSSEQColumn\' in table \'tableBowinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowinOptionsStorageDataTable.SSSEQColumn] = value;
                }
            }
            
            public bool Isnamed {
                get {
                    try {
                        return ((bool)(this[this.tableBowinOptionsStorageDataTable.ISNAMEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ISNAMEDColumn\' in table \'tableBowinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowinOptionsStorageDataTable.ISNAMEDColumn] = value;
                }
            }
            
            public bool Type {
                get {
                    try {
                        return ((bool)(this[this.tableBowinOptionsStorageDataTable.TYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TYPEColumn\' in table \'tableBowinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowinOptionsStorageDataTable.TYPEColumn] = value;
                }
            }
            
            public uint Size {
                get {
                    try {
                        return ((uint)(this[this.tableBowinOptionsStorageDataTable.SIZEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SIZEColumn\' in table \'tableBowinOptionsStorageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowinOptionsStorageDataTable.SIZEColumn] = value;
                }
            }
            
            public bool IsStorageNull() {
                return this.IsNull(this.tableBowinOptionsStorageDataTable.STORAGEColumn);
            }
            
            public void SetStorageNull() {
                this[this.tableBowinOptionsStorageDataTable.STORAGEColumn] = System.Convert.DBNull;
            }
            
            public bool IsSsseqNull() {
                return this.IsNull(this.tableBowinOptionsStorageDataTable.SSSEQColumn);
            }
            
            public void SetSsseqNull() {
                this[this.tableBowinOptionsStorageDataTable.SSSEQColumn] = System.Convert.DBNull;
            }
            
            public bool IsIsnamedNull() {
                return this.IsNull(this.tableBowinOptionsStorageDataTable.ISNAMEDColumn);
            }
            
            public void SetIsnamedNull() {
                this[this.tableBowinOptionsStorageDataTable.ISNAMEDColumn] = System.Convert.DBNull;
            }
            
            public bool IsTypeNull() {
                return this.IsNull(this.tableBowinOptionsStorageDataTable.TYPEColumn);
            }
            
            public void SetTypeNull() {
                this[this.tableBowinOptionsStorageDataTable.TYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsSizeNull() {
                return this.IsNull(this.tableBowinOptionsStorageDataTable.SIZEColumn);
            }
            
            public void SetSizeNull() {
                this[this.tableBowinOptionsStorageDataTable.SIZEColumn] = System.Convert.DBNull;
            }
        }
        
        public class OptionsStorageRowChangeEvent : EventArgs {
            
            private OptionsStorageRow eventRow;
            
            private DataRowAction eventAction;
            
            public OptionsStorageRowChangeEvent(OptionsStorageRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public OptionsStorageRow Row {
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

        public delegate void OptionsStorageRowChangeEventHandler(object sender, OptionsStorageRowChangeEvent e);
    }
}
