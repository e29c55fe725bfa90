namespace Sage.EstBusinessObjects.Pes {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PesPhaseDataTable : DataTable, IEnumerable, IPervasiveRecord {
        public event PhaseRowChangeEventHandler PhaseRowChanged;
        public event PhaseRowChangeEventHandler PhaseRowChanging;
        public event PhaseRowChangeEventHandler PhaseRowDeleted;
        public event PhaseRowChangeEventHandler PhaseRowDeleting;
        private DataColumn m_Phase;
		
		private DataColumn m_Phdesc;
		
		private DataColumn m_Unitd;
		
		private DataColumn m_Group;
		
		private DataColumn m_Phlevl;
		
		private DataColumn m_Jcphase;
		
		private DataColumn m_Phsnote;
		
		private DataColumn m_Phdesc1;
		
		private DataColumn m_Phdesc2;
		
		private DataColumn m_Xmlid01;
		
        public PesPhaseDataTable() : base("PesPhaseDataTable") {
            this.InitializeComponent();
			this.InitClass();
            DataColumn[] pkc = new DataColumn[1];
            pkc[0] = this.m_Phase;
            this.PrimaryKey = pkc;
            this.CaseSensitive = true;
        }
        internal PesPhaseDataTable(DataTable table) {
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
        
        internal DataColumn PHDESCColumn {
            get {
                return this.m_Phdesc;
            }
        }
        
        internal DataColumn UNITDColumn {
            get {
                return this.m_Unitd;
            }
        }
        
        internal DataColumn GROUPColumn {
            get {
                return this.m_Group;
            }
        }
        
        internal DataColumn PHLEVLColumn {
            get {
                return this.m_Phlevl;
            }
        }
        
        internal DataColumn JCPHASEColumn {
            get {
                return this.m_Jcphase;
            }
        }
        
        internal DataColumn PHSNOTEColumn {
            get {
                return this.m_Phsnote;
            }
        }
        
        internal DataColumn PHDESC1Column {
            get {
                return this.m_Phdesc1;
            }
        }
        
        internal DataColumn PHDESC2Column {
            get {
                return this.m_Phdesc2;
            }
        }
        
        internal DataColumn XMLID01Column {
            get {
                return this.m_Xmlid01;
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
                return 1;
            }
        }
        
        public DataFileType FileType {
            get {
                return DataFileType.PeWinStandards;
            }
        }
        
        private void InitializeComponent() {
            this.m_Phase = new DataColumn("PHASE", typeof(string), null, MappingType.Element);
            this.m_Phdesc = new DataColumn("PHDESC", typeof(string), null, MappingType.Element);
            this.m_Unitd = new DataColumn("UNITD", typeof(string), null, MappingType.Element);
            this.m_Group = new DataColumn("GROUP", typeof(bool), null, MappingType.Element);
            this.m_Phlevl = new DataColumn("PHLEVL", typeof(ushort), null, MappingType.Element);
            this.m_Jcphase = new DataColumn("JCPHASE", typeof(string), null, MappingType.Element);
            this.m_Phsnote = new DataColumn("PHSNOTE", typeof(string), null, MappingType.Element);
            this.m_Phdesc1 = new DataColumn("PHDESC1", typeof(string), null, MappingType.Element);
            this.m_Phdesc2 = new DataColumn("PHDESC2", typeof(string), null, MappingType.Element);
            this.m_Xmlid01 = new DataColumn("XMLID01", typeof(uint), null, MappingType.Element);
        }
        
        private void InitClass() {
			//Add Columns
            this.Columns.Add(this.m_Phase);
			//set id
			UniqueConstraint constraint = new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[1] { m_Phase }, false);
			base.Constraints.Add(constraint);
            this.m_Phase.AllowDBNull = false;
            this.m_Phase.Unique = true;
            this.m_Phase.MaxLength = 20;
			//Add Columns
            this.Columns.Add(this.m_Phdesc);
            this.m_Phdesc.AllowDBNull = true;
            this.m_Phdesc.Unique = false;
            this.m_Phdesc.MaxLength = 150;
            this.Columns.Add(this.m_Unitd);
            this.m_Unitd.AllowDBNull = true;
            this.m_Unitd.Unique = false;
            this.m_Unitd.MaxLength = 4;
            this.Columns.Add(this.m_Group);
            this.m_Group.AllowDBNull = true;
            this.m_Group.Unique = false;
            this.m_Group.DefaultValue = ((bool)(System.Convert.ChangeType(false, typeof(bool))));
            this.Columns.Add(this.m_Phlevl);
            this.m_Phlevl.AllowDBNull = true;
            this.m_Phlevl.Unique = false;
            this.m_Phlevl.DefaultValue = ((ushort)(System.Convert.ChangeType(4, typeof(ushort))));
            this.Columns.Add(this.m_Jcphase);
            this.m_Jcphase.AllowDBNull = true;
            this.m_Jcphase.Unique = false;
            this.m_Jcphase.MaxLength = 20;
            this.Columns.Add(this.m_Phsnote);
            this.m_Phsnote.AllowDBNull = true;
            this.m_Phsnote.Unique = false;
            this.m_Phsnote.MaxLength = 1520;
            this.Columns.Add(this.m_Phdesc1);
            this.m_Phdesc1.AllowDBNull = true;
            this.m_Phdesc1.Unique = false;
            this.m_Phdesc1.MaxLength = 8;
            this.Columns.Add(this.m_Phdesc2);
            this.m_Phdesc2.AllowDBNull = true;
            this.m_Phdesc2.Unique = false;
            this.m_Phdesc2.MaxLength = 8;
            this.Columns.Add(this.m_Xmlid01);
            this.m_Xmlid01.AllowDBNull = true;
            this.m_Xmlid01.Unique = false;
            this.m_Xmlid01.DefaultValue = ((uint)(System.Convert.ChangeType(0, typeof(uint))));
        }
        
        internal void InitVars() {
            this.m_Phase = base.Columns["PHASE"];
            this.m_Phdesc = base.Columns["PHDESC"];
            this.m_Unitd = base.Columns["UNITD"];
            this.m_Group = base.Columns["GROUP"];
            this.m_Phlevl = base.Columns["PHLEVL"];
            this.m_Jcphase = base.Columns["JCPHASE"];
            this.m_Phsnote = base.Columns["PHSNOTE"];
            this.m_Phdesc1 = base.Columns["PHDESC1"];
            this.m_Phdesc2 = base.Columns["PHDESC2"];
            this.m_Xmlid01 = base.Columns["XMLID01"];
        }
        
        protected override DataTable CreateInstance() {
            return new PesPhaseDataTable();
        }
        
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PesPhaseDataTable cln = ((PesPhaseDataTable)(base.Clone()));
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
        
        protected override Type GetRowType() {
            return typeof(PhaseRow);
        }
        
        public void AddPhaseRow(PhaseRow row) {
            this.Rows.Add(row);
        }
        
        public void RemovePhaseRow(PhaseRow row) {
            this.Rows.Remove(row);
        }
        
        public PhaseRow FindByPhase(string phase) {
            return ((PhaseRow)(this.Rows.Find(new object[] {
                        phase})));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PhaseRow : DataRow {
            
            private PesPhaseDataTable tablePesPhaseDataTable;
            
            public bool HasLeadingZero() {
                if (Phase.Equals("")) {
                    return false;
                }
                string Value = Phase.Trim();
				return (Value.Length > 0 && Value[0] == '0');
			}

			public string FormatPhase(bool stripLeadingZeros, int phaseSuffix) {
                
                Phase = DataFormatFuncts.FormatPhase(Phase, stripLeadingZeros, phaseSuffix);
                return Phase;
            }
			
			
            internal PhaseRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesPhaseDataTable = ((PesPhaseDataTable)(this.Table));
            }
			
			public string Phase {
                get {
                    try {
                        return ((string)(this[this.tablePesPhaseDataTable.PHASEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHASEColumn\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.PHASEColumn] = value;
                }
            }
            
            public string Phdesc {
                get {
                    try {
                        return ((string)(this[this.tablePesPhaseDataTable.PHDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHDESCColumn\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.PHDESCColumn] = value;
                }
            }
            
            public string Unitd {
                get {
                    try {
                        return ((string)(this[this.tablePesPhaseDataTable.UNITDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UNITDColumn\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.UNITDColumn] = value;
                }
            }
            
            public bool Group {
                get {
                    try {
                        return ((bool)(this[this.tablePesPhaseDataTable.GROUPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GROUPColumn\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.GROUPColumn] = value;
                }
            }
            
            public ushort Phlevl {
                get {
                    try {
                        return ((ushort)(this[this.tablePesPhaseDataTable.PHLEVLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHLEVLColumn\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.PHLEVLColumn] = value;
                }
            }
            
            public string Jcphase {
                get {
                    try {
                        return ((string)(this[this.tablePesPhaseDataTable.JCPHASEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JCPHASEColumn\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.JCPHASEColumn] = value;
                }
            }
            
            public string Phsnote {
                get {
                    try {
                        return ((string)(this[this.tablePesPhaseDataTable.PHSNOTEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHSNOTEColumn\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.PHSNOTEColumn] = value;
                }
            }
            
            public string Phdesc1 {
                get {
                    try {
                        return ((string)(this[this.tablePesPhaseDataTable.PHDESC1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHDESC1Column\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.PHDESC1Column] = value;
                }
            }
            
            public string Phdesc2 {
                get {
                    try {
                        return ((string)(this[this.tablePesPhaseDataTable.PHDESC2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PHDESC2Column\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.PHDESC2Column] = value;
                }
            }
            
            public uint Xmlid01 {
                get {
                    try {
                        return ((uint)(this[this.tablePesPhaseDataTable.XMLID01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID01Column\' in table \'tablePesPhaseDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesPhaseDataTable.XMLID01Column] = value;
                }
            }
            
            public bool IsPhdescNull() {
                return this.IsNull(this.tablePesPhaseDataTable.PHDESCColumn);
            }
            
            public void SetPhdescNull() {
                this[this.tablePesPhaseDataTable.PHDESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsUnitdNull() {
                return this.IsNull(this.tablePesPhaseDataTable.UNITDColumn);
            }
            
            public void SetUnitdNull() {
                this[this.tablePesPhaseDataTable.UNITDColumn] = System.Convert.DBNull;
            }
            
            public bool IsGroupNull() {
                return this.IsNull(this.tablePesPhaseDataTable.GROUPColumn);
            }
            
            public void SetGroupNull() {
                this[this.tablePesPhaseDataTable.GROUPColumn] = System.Convert.DBNull;
            }
            
            public bool IsPhlevlNull() {
                return this.IsNull(this.tablePesPhaseDataTable.PHLEVLColumn);
            }
            
            public void SetPhlevlNull() {
                this[this.tablePesPhaseDataTable.PHLEVLColumn] = System.Convert.DBNull;
            }
            
            public bool IsJcphaseNull() {
                return this.IsNull(this.tablePesPhaseDataTable.JCPHASEColumn);
            }
            
            public void SetJcphaseNull() {
                this[this.tablePesPhaseDataTable.JCPHASEColumn] = System.Convert.DBNull;
            }
            
            public bool IsPhsnoteNull() {
                return this.IsNull(this.tablePesPhaseDataTable.PHSNOTEColumn);
            }
            
            public void SetPhsnoteNull() {
                this[this.tablePesPhaseDataTable.PHSNOTEColumn] = System.Convert.DBNull;
            }
            
            public bool IsPhdesc1Null() {
                return this.IsNull(this.tablePesPhaseDataTable.PHDESC1Column);
            }
            
            public void SetPhdesc1Null() {
                this[this.tablePesPhaseDataTable.PHDESC1Column] = System.Convert.DBNull;
            }
            
            public bool IsPhdesc2Null() {
                return this.IsNull(this.tablePesPhaseDataTable.PHDESC2Column);
            }
            
            public void SetPhdesc2Null() {
                this[this.tablePesPhaseDataTable.PHDESC2Column] = System.Convert.DBNull;
            }
            
            public bool IsXmlid01Null() {
                return this.IsNull(this.tablePesPhaseDataTable.XMLID01Column);
            }
            
            public void SetXmlid01Null() {
                this[this.tablePesPhaseDataTable.XMLID01Column] = System.Convert.DBNull;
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
