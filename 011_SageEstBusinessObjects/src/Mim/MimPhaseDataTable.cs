namespace Sage.EstBusinessObjects.Mim {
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
    public class MimPhaseDataTable : DataTable, IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private DataColumn m_Phase;
        
        private DataColumn m_Phseq;
        
        private DataColumn m_Phdesc;
        
        private DataColumn m_Group;
        
        private DataColumn m_Oldcode;
        

        public event PhaseRowChangeEventHandler PhaseRowChanged;
        
        public event PhaseRowChangeEventHandler PhaseRowChanging;
        
        public event PhaseRowChangeEventHandler PhaseRowDeleted;
        
        public event PhaseRowChangeEventHandler PhaseRowDeleting;
        

        public MimPhaseDataTable() {
            this.TableName = "MimPhaseDataTable";
            this.InitializeComponent();
            this.InitClass();

            // Create a first order key
            DataColumn[] keys = new DataColumn[1];
            keys[0] = PHASEColumn;
            this.PrimaryKey = keys;
        }
        

        internal MimPhaseDataTable(DataTable table) {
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
        
        public PhaseRow this[int index] {
            get {
                return ((PhaseRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn PHASEColumn {
            get {
                return this.m_Phase;
            }
        }
        
        internal DataColumn PHSEQColumn {
            get {
                return this.m_Phseq;
            }
        }
        
        internal DataColumn PHDESCColumn {
            get {
                return this.m_Phdesc;
            }
        }
        
        internal DataColumn GROUPColumn {
            get {
                return this.m_Group;
            }
        }
        
        internal DataColumn OLDCODEColumn {
            get {
                return this.m_Oldcode;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// This is a single record file.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get
            {                
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// The only record number for this file type.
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
                return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
            }
        }

        private void InitializeComponent() {
            this.m_Phase = new DataColumn("PHASE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Phseq = new DataColumn("PHSEQ", typeof(ushort), null, System.Data.MappingType.Element);
            this.m_Phdesc = new DataColumn("PHDESC", typeof(string), null, System.Data.MappingType.Element);
            this.m_Group = new DataColumn("GROUP", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Oldcode = new DataColumn("OLDCODE", typeof(string), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(m_Phase);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Phase}, false));
            this.m_Phase.AllowDBNull = false;
            this.m_Phase.Unique = true;
            this.m_Phase.MaxLength = 9;
            this.Columns.Add(m_Phseq);
            this.m_Phseq.AllowDBNull = true;
            this.m_Phseq.Unique = false;
            this.m_Phseq.DefaultValue = ((ushort)(0));
            this.Columns.Add(m_Phdesc);
            this.m_Phdesc.AllowDBNull = true;
            this.m_Phdesc.Unique = false;
            this.m_Phdesc.MaxLength = 150;
            this.Columns.Add(m_Group);
            this.m_Group.AllowDBNull = true;
            this.m_Group.Unique = false;
            this.m_Group.DefaultValue = false;
            this.Columns.Add(m_Oldcode);
            this.m_Oldcode.AllowDBNull = true;
            this.m_Oldcode.Unique = false;
            this.m_Oldcode.MaxLength = 9;
        }
        
        internal void InitVars() {
            this.m_Phase = base.Columns["PHASE"];
            this.m_Phseq = base.Columns["PHSEQ"];
            this.m_Phdesc = base.Columns["PHDESC"];
            this.m_Group = base.Columns["GROUP"];
            this.m_Oldcode = base.Columns["OLDCODE"];
        }
        
        protected override DataTable CreateInstance() {
            return new MimPhaseDataTable();
        }
        
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            MimPhaseDataTable cln = ((MimPhaseDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.PhaseRowChanged != null)) {
                this.PhaseRowChanged(this, new PhaseRowChangeEvent(((PhaseRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.PhaseRowChanging != null)) {
                this.PhaseRowChanging(this, new PhaseRowChangeEvent(((PhaseRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.PhaseRowDeleted != null)) {
                this.PhaseRowDeleted(this, new PhaseRowChangeEvent(((PhaseRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.PhaseRowDeleting != null)) {
                this.PhaseRowDeleting(this, new PhaseRowChangeEvent(((PhaseRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new row
        ///</summary>
        public PhaseRow NewPhaseRow() {
            return ((PhaseRow)(this.NewRow()));
        }

        public PhaseRow AddPhaseRow(string phase) {
            PhaseRow rowPhaseRow = ((PhaseRow)(this.NewRow()));
            rowPhaseRow.Phase = phase;
            this.Rows.Add(rowPhaseRow);
            return rowPhaseRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new PhaseRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(PhaseRow);
        }
        
        public void AddPhaseRow(PhaseRow row)
        {
            this.Rows.Add(row);
        }
        
        public void RemovePhaseRow(PhaseRow row)
        {
            this.Rows.Remove(row);
        }
        
        public PhaseRow FindByPhase(string phase)
        {
            return ((PhaseRow)(this.Rows.Find(new object[] {
                        phase})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PhaseRow : DataRow {
            
            private MimPhaseDataTable tableMimPhaseDataTable;
            
            internal PhaseRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimPhaseDataTable = ((MimPhaseDataTable)(this.Table));
            }
            
            public string Phase {
                get {
                    try {
                        return ((string)(this[this.tableMimPhaseDataTable.PHASEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHASEColumn\' in table \'tableMimPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimPhaseDataTable.PHASEColumn] = value;
                }
            }
            
            public ushort Phseq {
                get {
                    try {
                        return ((ushort)(this[this.tableMimPhaseDataTable.PHSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHSEQColumn\' in table \'tableMimPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimPhaseDataTable.PHSEQColumn] = value;
                }
            }
            
            public string Phdesc {
                get {
                    try {
                        return ((string)(this[this.tableMimPhaseDataTable.PHDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHDESCColumn\' in table \'tableMimPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimPhaseDataTable.PHDESCColumn] = value;
                }
            }
            
            public bool Group {
                get {
                    try {
                        return ((bool)(this[this.tableMimPhaseDataTable.GROUPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GROUPColumn\' in table \'tableMimPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimPhaseDataTable.GROUPColumn] = value;
                }
            }
            
            public string Oldcode {
                get {
                    try {
                        return ((string)(this[this.tableMimPhaseDataTable.OLDCODEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OLDCODEColumn\' in table \'tableMimPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimPhaseDataTable.OLDCODEColumn] = value;
                }
            }
            
            public bool IsPhseqNull() {
                return this.IsNull(this.tableMimPhaseDataTable.PHSEQColumn);
            }
            
            public void SetPhseqNull() {
                this[this.tableMimPhaseDataTable.PHSEQColumn] = System.Convert.DBNull;
            }
            
            public bool IsPhdescNull() {
                return this.IsNull(this.tableMimPhaseDataTable.PHDESCColumn);
            }
            
            public void SetPhdescNull() {
                this[this.tableMimPhaseDataTable.PHDESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsGroupNull() {
                return this.IsNull(this.tableMimPhaseDataTable.GROUPColumn);
            }
            
            public void SetGroupNull() {
                this[this.tableMimPhaseDataTable.GROUPColumn] = System.Convert.DBNull;
            }
            
            public bool IsOldcodeNull() {
                return this.IsNull(this.tableMimPhaseDataTable.OLDCODEColumn);
            }
            
            public void SetOldcodeNull() {
                this[this.tableMimPhaseDataTable.OLDCODEColumn] = System.Convert.DBNull;
            }
        }
        
        public class PhaseRowChangeEvent : EventArgs {
            
            private PhaseRow eventRow;
            
            private DataRowAction eventAction;
            
            public PhaseRowChangeEvent(PhaseRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PhaseRow Row {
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

        public delegate void PhaseRowChangeEventHandler(object sender, PhaseRowChangeEvent e);
    }
}
