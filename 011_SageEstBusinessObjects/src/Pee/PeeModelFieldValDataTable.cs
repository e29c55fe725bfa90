namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeModelFieldValDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Mfvmnum;
        
        private DataColumn m_Mfvlnum;
        
        private DataColumn m_Mfvpass;
        
        private DataColumn m_Mfvtyp;
        
        private DataColumn m_Mfvhans;
        
        private DataColumn m_Mfvansw;
        
        private DataColumn m_Xmlid39;
        
        public event ModelFieldValRowChangeEventHandler ModelFieldValRowChanged;
        
        public event ModelFieldValRowChangeEventHandler ModelFieldValRowChanging;
        
        public event ModelFieldValRowChangeEventHandler ModelFieldValRowDeleted;
        
        public event ModelFieldValRowChangeEventHandler ModelFieldValRowDeleting;
        
        public PeeModelFieldValDataTable() {
            this.TableName = "PeeModelFieldValDataTable";
            InitializeComponent();
            InitClass();
            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[4];
            primaryKeyColumns[0] = this.m_Mfvmnum;
            primaryKeyColumns[1] = this.m_Mfvlnum;
            primaryKeyColumns[2] = this.m_Mfvpass;
            primaryKeyColumns[3] = this.m_Mfvtyp;
            this.PrimaryKey = primaryKeyColumns;
            this.CaseSensitive = true;
        }
        
        internal PeeModelFieldValDataTable(DataTable table) {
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
        
        public ModelFieldValRow this[int index] {
            get {
                return ((ModelFieldValRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn MFVMNUMColumn {
            get {
                return this.m_Mfvmnum;
            }
        }
        
        internal DataColumn MFVLNUMColumn {
            get {
                return this.m_Mfvlnum;
            }
        }
        
        internal DataColumn MFVPASSColumn {
            get {
                return this.m_Mfvpass;
            }
        }
        
        internal DataColumn MFVTYPColumn {
            get {
                return this.m_Mfvtyp;
            }
        }
        
        internal DataColumn MFVHANSColumn {
            get {
                return this.m_Mfvhans;
            }
        }
        
        internal DataColumn MFVANSWColumn {
            get {
                return this.m_Mfvansw;
            }
        }
        
        internal DataColumn XMLID39Column {
            get {
                return this.m_Xmlid39;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        #region IPervasiveRecord Members

        /// <summary>
        /// Gets a value indicating the source of the requested object.
        /// </summary>
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }

        #endregion

        #region IPervasiveRecord Members

        /// <summary>
        /// Gets a value indicating the the Pervasive record number.
        /// </summary>
        public short RecordNumber {
            get {
                return 39;
            }
        }

        /// <summary>
        /// Gets a value representing the data file the requested object belongs to.
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }

        #endregion
        
        private void InitializeComponent() {
            this.m_Mfvmnum = new System.Data.DataColumn("MFVMNUM", typeof(uint));
            this.m_Mfvlnum = new System.Data.DataColumn("MFVLNUM", typeof(uint));
            this.m_Mfvpass = new System.Data.DataColumn("MFVPASS", typeof(uint));
            this.m_Mfvtyp = new System.Data.DataColumn("MFVTYP", typeof(ushort));
            this.m_Mfvhans = new System.Data.DataColumn("MFVHANS", typeof(bool));
            this.m_Mfvansw = new System.Data.DataColumn("MFVANSW", typeof(string));
            this.m_Xmlid39 = new System.Data.DataColumn("XMLID39", typeof(uint));
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Mfvmnum);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                        this.m_Mfvmnum}, false));
            this.m_Mfvmnum.AllowDBNull = false;
            this.m_Mfvmnum.Unique = false;
            this.m_Mfvmnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mfvlnum);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                        this.m_Mfvlnum}, false));
            this.m_Mfvlnum.AllowDBNull = false;
            this.m_Mfvlnum.Unique = false;
            this.m_Mfvlnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mfvpass);
            this.Constraints.Add(new UniqueConstraint("Dataset3Key3", new DataColumn[] {
                        this.m_Mfvpass}, false));
            this.m_Mfvpass.AllowDBNull = false;
            this.m_Mfvpass.Unique = false;
            this.m_Mfvpass.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mfvtyp);
            this.Constraints.Add(new UniqueConstraint("Dataset4Key4", new DataColumn[] {
                        this.m_Mfvtyp}, false));
            this.m_Mfvtyp.AllowDBNull = false;
            this.m_Mfvtyp.Unique = false;
            this.m_Mfvtyp.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Mfvhans);
            this.m_Mfvhans.AllowDBNull = true;
            this.m_Mfvhans.Unique = false;
            this.m_Mfvhans.DefaultValue = false;
            this.Columns.Add(this.m_Mfvansw);
            this.m_Mfvansw.AllowDBNull = true;
            this.m_Mfvansw.Unique = false;
            this.m_Mfvansw.MaxLength = 420;
            this.Columns.Add(this.m_Xmlid39);
            this.m_Xmlid39.AllowDBNull = true;
            this.m_Xmlid39.Unique = false;
            this.m_Xmlid39.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars() {
            this.m_Mfvmnum = base.Columns["MFVMNUM"];
            this.m_Mfvlnum = base.Columns["MFVLNUM"];
            this.m_Mfvpass = base.Columns["MFVPASS"];
            this.m_Mfvtyp = base.Columns["MFVTYP"];
            this.m_Mfvhans = base.Columns["MFVHANS"];
            this.m_Mfvansw = base.Columns["MFVANSW"];
            this.m_Xmlid39 = base.Columns["XMLID39"];
        }
        
        protected override System.Data.DataTable CreateInstance() {
            return new PeeModelFieldValDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeModelFieldValDataTable cln = ((PeeModelFieldValDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged (e);
            if ((this.ModelFieldValRowChanged != null)) {
                this.ModelFieldValRowChanged(this, new PeeModelFieldValDataTable.ModelFieldValRowChangeEvent(((ModelFieldValRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ModelFieldValRowChanging != null)) {
                this.ModelFieldValRowChanging(this, new PeeModelFieldValDataTable.ModelFieldValRowChangeEvent(((ModelFieldValRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ModelFieldValRowDeleted != null)) {
                this.ModelFieldValRowDeleted(this, new PeeModelFieldValDataTable.ModelFieldValRowChangeEvent(((ModelFieldValRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ModelFieldValRowDeleting != null)) {
                this.ModelFieldValRowDeleting(this, new PeeModelFieldValDataTable.ModelFieldValRowChangeEvent(((ModelFieldValRow)(e.Row)), e.Action));
            }
        }
        
        public ModelFieldValRow NewModelFieldValRow() {
            return ((ModelFieldValRow)(this.NewRow()));
        }
        
        public ModelFieldValRow AddModelFieldValRow(uint mfvmnum, uint mfvlnum, uint mfvpass, ushort mfvtyp) {
            ModelFieldValRow rowModelFieldValRow = ((ModelFieldValRow)(this.NewRow()));
            rowModelFieldValRow.Mfvmnum = mfvmnum;
            rowModelFieldValRow.Mfvlnum = mfvlnum;
            rowModelFieldValRow.Mfvpass = mfvpass;
            rowModelFieldValRow.Mfvtyp = mfvtyp;
            this.Rows.Add(rowModelFieldValRow);
            return rowModelFieldValRow;
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new ModelFieldValRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(ModelFieldValRow);
        }
        
        public void AddModelFieldValRow(ModelFieldValRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveModelFieldValRow(ModelFieldValRow row) {
            this.Rows.Remove(row);
        }
        
        public ModelFieldValRow FindByMfvmnumMfvlnumMfvpassMfvtyp(uint mfvmnum, uint mfvlnum, uint mfvpass, ushort mfvtyp) {
            return ((ModelFieldValRow)(this.Rows.Find(new object[] {
                        mfvmnum,
                        mfvlnum,
                        mfvpass,
                        mfvtyp})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelFieldValRow : DataRow {
            private PeeModelFieldValDataTable tablePeeModelFieldValDataTable;
            
            internal ModelFieldValRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeModelFieldValDataTable = ((PeeModelFieldValDataTable)(this.Table));
            }
            
            public uint Mfvmnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFieldValDataTable.MFVMNUMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MFVMNUMColumn\' in table \'tablePeeModelFieldValDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldValDataTable.MFVMNUMColumn] = value;
                }
            }
            
            public uint Mfvlnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFieldValDataTable.MFVLNUMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MFVLNUMColumn\' in table \'tablePeeModelFieldValDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldValDataTable.MFVLNUMColumn] = value;
                }
            }
            
            public uint Mfvpass {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFieldValDataTable.MFVPASSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MFVPASSColumn\' in table \'tablePeeModelFieldValDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldValDataTable.MFVPASSColumn] = value;
                }
            }
            
            public ushort Mfvtyp {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelFieldValDataTable.MFVTYPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MFVTYPColumn\' in table \'tablePeeModelFieldValDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldValDataTable.MFVTYPColumn] = value;
                }
            }
            
            public bool Mfvhans {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelFieldValDataTable.MFVHANSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MFVHANSColumn\' in table \'tablePeeModelFieldValDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldValDataTable.MFVHANSColumn] = value;
                }
            }
            
            public string Mfvansw {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelFieldValDataTable.MFVANSWColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MFVANSWColumn\' in table \'tablePeeModelFieldValDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldValDataTable.MFVANSWColumn] = value;
                }
            }
            
            public uint Xmlid39 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFieldValDataTable.XMLID39Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID39Column\' in table \'tablePeeModelFieldValDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldValDataTable.XMLID39Column] = value;
                }
            }
            
            public bool IsMfvhansNull() {
                return this.IsNull(this.tablePeeModelFieldValDataTable.MFVHANSColumn);
            }
            
            public void SetMfvhansNull() {
                this[this.tablePeeModelFieldValDataTable.MFVHANSColumn] = System.Convert.DBNull;
            }
            
            public bool IsMfvanswNull() {
                return this.IsNull(this.tablePeeModelFieldValDataTable.MFVANSWColumn);
            }
            
            public void SetMfvanswNull() {
                this[this.tablePeeModelFieldValDataTable.MFVANSWColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid39Null() {
                return this.IsNull(this.tablePeeModelFieldValDataTable.XMLID39Column);
            }
            
            public void SetXmlid39Null() {
                this[this.tablePeeModelFieldValDataTable.XMLID39Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ModelFieldValRowChangeEvent : EventArgs {
            
            private ModelFieldValRow eventRow;
            
            private DataRowAction eventAction;
            
            public ModelFieldValRowChangeEvent(ModelFieldValRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelFieldValRow Row {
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

        /// <summary>
        /// Delegate declaration.
        /// </summary>
        public delegate void ModelFieldValRowChangeEventHandler(object sender, ModelFieldValRowChangeEvent e);
    }
}
