namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeCIHeaderDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        private CIHeaderRowChangeEventHandler ack;

        private CIHeaderRowChangeEventHandler acl;

        private CIHeaderRowChangeEventHandler acm;

        private CIHeaderRowChangeEventHandler acn;

        private DataColumn m_Flag;
        private DataColumn m_Name;
        private DataColumn m_Ecihead;
        private DataColumn m_Cinotes;
        private DataColumn m_Cidesc;
        private DataColumn m_Xmlid44;

        public event CIHeaderRowChangeEventHandler CIHeaderRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ack += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ack -= value;
            }
        }

        public event CIHeaderRowChangeEventHandler CIHeaderRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.acl += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.acl -= value;
            }
        }

        public event CIHeaderRowChangeEventHandler CIHeaderRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.acm += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.acm -= value;
            }
        }

        public event CIHeaderRowChangeEventHandler CIHeaderRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.acn += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.acn -= value;
            }
        }
        
        public PeeCIHeaderDataTable() : 
                base("PeeCIHeaderDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[2];
            pkColumns[0] = this.m_Flag;
            pkColumns[1] = this.m_Name;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PeeCIHeaderDataTable(System.Data.DataTable table) {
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

        public CIHeaderRow this[int index] {
            get {
                return ((CIHeaderRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn FLAGColumn {
            get {
                return this.m_Flag;
            }
        }
        
        internal DataColumn NAMEColumn {
            get {
                return this.m_Name;
            }
        }
        
        internal DataColumn ECIHEADColumn {
            get {
                return this.m_Ecihead;
            }
        }
        
        internal DataColumn CINOTESColumn {
            get {
                return this.m_Cinotes;
            }
        }
        
        internal DataColumn CIDESCColumn {
            get {
                return this.m_Cidesc;
            }
        }
        
        internal DataColumn XMLID44Column {
            get {
                return this.m_Xmlid44;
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
        
        public short RecordNumber {
            get {
                return 44;
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent() {
            this.m_Flag = new DataColumn("FLAG", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Name = new DataColumn("NAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Ecihead = new DataColumn("ECIHEAD", typeof(double), null, System.Data.MappingType.Element);
            this.m_Cinotes = new DataColumn("CINOTES", typeof(string), null, System.Data.MappingType.Element);
            this.m_Cidesc = new DataColumn("CIDESC", typeof(string), null, System.Data.MappingType.Element);
            this.m_Xmlid44 = new DataColumn("XMLID44", typeof(string), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Flag);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {this.m_Flag}, false));
            this.m_Flag.AllowDBNull = false;
            this.m_Flag.Unique = false;
            this.m_Flag.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Name);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {this.m_Name}, false));
            this.m_Name.AllowDBNull = false;
            this.m_Name.Unique = false;
            this.m_Name.MaxLength = 30;
            this.Columns.Add(m_Ecihead);
            this.m_Ecihead.AllowDBNull = true;
            this.m_Ecihead.Unique = false;
            this.m_Ecihead.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Cinotes);
            this.m_Cinotes.AllowDBNull = true;
            this.m_Cinotes.Unique = false;
            this.m_Cinotes.MaxLength = 1520;
            this.Columns.Add(this.m_Cidesc);
            this.m_Cidesc.AllowDBNull = true;
            this.m_Cidesc.Unique = false;
            this.m_Cidesc.MaxLength = 70;
            this.Columns.Add(this.m_Xmlid44);
            this.m_Xmlid44.AllowDBNull = true;
            this.m_Xmlid44.Unique = false;
            this.m_Xmlid44.MaxLength = 8;
        }

        internal void InitVars() {
            this.m_Flag = base.Columns["FLAG"];
            this.m_Name = base.Columns["NAME"];
            this.m_Ecihead = base.Columns["ECIHEAD"];
            this.m_Cinotes = base.Columns["CINOTES"];
            this.m_Cidesc = base.Columns["CIDESC"];
            this.m_Xmlid44 = base.Columns["XMLID44"];
        }

        protected override System.Data.DataTable CreateInstance() {
            return new PeeCIHeaderDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override System.Data.DataTable Clone() {
            PeeCIHeaderDataTable cln = ((PeeCIHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ack != null)) {
                this.ack(this, new CIHeaderRowChangeEvent(((CIHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.acl != null)) {
                this.acl(this, new CIHeaderRowChangeEvent(((CIHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.acm != null)) {
                this.acm(this, new CIHeaderRowChangeEvent(((CIHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.acn != null)) {
                this.acn(this, new CIHeaderRowChangeEvent(((CIHeaderRow)(e.Row)), e.Action));
            }
        }

        public CIHeaderRow NewCIHeaderRow() {
            return ((CIHeaderRow)(this.NewRow()));
        }

        public CIHeaderRow AddCIHeaderRow(uint flag, string name) {
            CIHeaderRow rowCIHeaderRow = this.NewCIHeaderRow();
            rowCIHeaderRow.Flag = flag;
            rowCIHeaderRow.Name = name;
            this.Rows.Add(rowCIHeaderRow);
            return rowCIHeaderRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new CIHeaderRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(CIHeaderRow);
        }

        public void AddCIHeaderRow(CIHeaderRow row) {
            this.Rows.Add(row);
        }

        public void RemoveCIHeaderRow(CIHeaderRow row) {
            this.Rows.Remove(row);
        }

        public CIHeaderRow FindByFlagName(uint flag, string name) {
            return ((CIHeaderRow)(this.Rows.Find(new object[] {
                            flag,
                            name})));
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIHeaderRow : DataRow {
            private PeeCIHeaderDataTable tablePeeCIHeaderDataTable;

            internal CIHeaderRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeCIHeaderDataTable = ((PeeCIHeaderDataTable)(this.Table));
            }

            public uint Flag {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCIHeaderDataTable.FLAGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FLAGColumn\' in table \'tablePeeCIHeaderDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIHeaderDataTable.FLAGColumn] = value;
                }
            }

            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePeeCIHeaderDataTable.NAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NAMEColumn\' in table \'tablePeeCIHeaderDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIHeaderDataTable.NAMEColumn] = value;
                }
            }

            public double Ecihead {
                get {
                    try {
                        return ((double)(this[this.tablePeeCIHeaderDataTable.ECIHEADColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ECIHEADColumn\' in table \'tablePeeCIHeaderDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIHeaderDataTable.ECIHEADColumn] = value;
                }
            }

            public string Cinotes {
                get {
                    try {
                        return ((string)(this[this.tablePeeCIHeaderDataTable.CINOTESColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CINOTESColumn\' in table \'tablePeeCIHeaderDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIHeaderDataTable.CINOTESColumn] = value;
                }
            }

            public string Cidesc {
                get {
                    try {
                        return ((string)(this[this.tablePeeCIHeaderDataTable.CIDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CIDESCColumn\' in table \'tablePeeCIHeaderDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCIHeaderDataTable.CIDESCColumn] = value;
                }
            }

            public string Xmlid44 {
                get {
                    try {
                        return ((string)(this[this.tablePeeCIHeaderDataTable.XMLID44Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID44Column\' in table \'tablePeeCIHeaderDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeCIHeaderDataTable.XMLID44Column] = value;
                }
            }

            public bool IsEciheadNull() {
                return this.IsNull(this.tablePeeCIHeaderDataTable.ECIHEADColumn);
            }
            
            public void SetEciheadNull() {
                this[this.tablePeeCIHeaderDataTable.ECIHEADColumn] = System.Convert.DBNull;
            }

            public bool IsCinotesNull() {
                return this.IsNull(this.tablePeeCIHeaderDataTable.CINOTESColumn);
            }
            
            public void SetCinotesNull() {
                this[this.tablePeeCIHeaderDataTable.CINOTESColumn] = System.Convert.DBNull;
            }

            public bool IsCidescNull() {
                return this.IsNull(this.tablePeeCIHeaderDataTable.CIDESCColumn);
            }
            
            public void SetCidescNull() {
                this[this.tablePeeCIHeaderDataTable.CIDESCColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid44Null() {
                return this.IsNull(this.tablePeeCIHeaderDataTable.XMLID44Column);
            }
            
            public void SetXmlid44Null() {
                this[this.tablePeeCIHeaderDataTable.XMLID44Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIHeaderRowChangeEvent : EventArgs {
            private CIHeaderRow eventRow;

            private DataRowAction eventAction;

            public CIHeaderRowChangeEvent(CIHeaderRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CIHeaderRow Row {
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

        public delegate void CIHeaderRowChangeEventHandler(object sender, CIHeaderRowChangeEvent e);
    }
}
