namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;
    

    [Serializable()]
	[XmlSchemaProvider("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]	
	public class PeePhaseDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
		
		private DataColumn m_Ephase;
		private DataColumn m_Phdesc;
		private DataColumn m_Unitd;
		private DataColumn m_Group;
		private DataColumn m_Phlevl;
		private DataColumn m_Jcphase;
		private DataColumn m_Phsnote;
		private DataColumn m_Phdesc1;
		private DataColumn m_Phdesc2;
		private DataColumn m_Phsdbid;
		private DataColumn m_Xmlid18;
		
		public event PhaseRowChangeEventHandler PhaseRowChanged;		
		
		public event PhaseRowChangeEventHandler PhaseRowChanging;		
		
		public event PhaseRowChangeEventHandler PhaseRowDeleted;		
		
		public event PhaseRowChangeEventHandler PhaseRowDeleting;		
		
		public PeePhaseDataTable() : 
				base("PeePhaseDataTable") {
			InitializeComponent();
			InitClass();
			DataColumn[] pkColumns = new DataColumn[1];
			pkColumns[0] = this.m_Ephase;
			this.PrimaryKey = pkColumns;
			this.CaseSensitive = true;
		}
		
		internal PeePhaseDataTable(DataTable table) {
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
		
		internal DataColumn EPHASEColumn {
			get {
				return this.m_Ephase;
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
		
		internal DataColumn PHSDBIDColumn {
			get {
				return this.m_Phsdbid;
			}
		}
		
		internal DataColumn XMLID18Column {
			get {
				return this.m_Xmlid18;
			}
		}
		
		public int Count {
			get {
				return this.Rows.Count;
			}
		}

        #region IPervasiveRecord Members

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber
        {
            get { return 18; }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; }
        }

        #endregion
		
		private void InitializeComponent() {
			this.m_Ephase = new DataColumn("EPHASE", typeof(string), null, MappingType.Element);
			this.m_Phdesc = new DataColumn("PHDESC", typeof(string), null, MappingType.Element);
			this.m_Unitd = new DataColumn("UNITD", typeof(string), null, MappingType.Element);
			this.m_Group = new DataColumn("GROUP", typeof(bool), null, MappingType.Element);
			this.m_Phlevl = new DataColumn("PHLEVL", typeof(ushort), null, MappingType.Element);
			this.m_Jcphase = new DataColumn("JCPHASE", typeof(string), null, MappingType.Element);
			this.m_Phsnote = new DataColumn("PHSNOTE", typeof(string), null, MappingType.Element);
			this.m_Phdesc1 = new DataColumn("PHDESC1", typeof(string), null, MappingType.Element);
			this.m_Phdesc2 = new DataColumn("PHDESC2", typeof(string), null, MappingType.Element);
			this.m_Phsdbid = new DataColumn("PHSDBID", typeof(uint), null, MappingType.Element);
			this.m_Xmlid18 = new DataColumn("XMLID18", typeof(uint), null, MappingType.Element);
		}
		
		private void InitClass() {
			this.Columns.Add(this.m_Ephase);
			this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Ephase}, false));
			this.m_Ephase.AllowDBNull = false;
			this.m_Ephase.Unique = true;
			this.m_Ephase.MaxLength = 20;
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
			this.m_Group.DefaultValue = ((object)(false));
			this.Columns.Add(this.m_Phlevl);
			this.m_Phlevl.AllowDBNull = true;
			this.m_Phlevl.Unique = false;
			this.m_Phlevl.DefaultValue = ((object)(4));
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
			this.Columns.Add(this.m_Phsdbid);
			this.m_Phsdbid.AllowDBNull = true;
			this.m_Phsdbid.Unique = false;
			this.m_Phsdbid.DefaultValue = ((object)(System.Convert.ToUInt32(0)));
			this.Columns.Add(this.m_Xmlid18);
			this.m_Xmlid18.AllowDBNull = true;
			this.m_Xmlid18.Unique = false;
			this.m_Xmlid18.DefaultValue = ((object)(System.Convert.ToUInt32(0)));
		}
		
		internal void InitVars() {
			this.m_Ephase = base.Columns["EPHASE"];
			this.m_Phdesc = base.Columns["PHDESC"];
			this.m_Unitd = base.Columns["UNITD"];
			this.m_Group = base.Columns["GROUP"];
			this.m_Phlevl = base.Columns["PHLEVL"];
			this.m_Jcphase = base.Columns["JCPHASE"];
			this.m_Phsnote = base.Columns["PHSNOTE"];
			this.m_Phdesc1 = base.Columns["PHDESC1"];
			this.m_Phdesc2 = base.Columns["PHDESC2"];
			this.m_Phsdbid = base.Columns["PHSDBID"];
			this.m_Xmlid18 = base.Columns["XMLID18"];
		}
		
		protected override DataTable CreateInstance() {
			return new PeePhaseDataTable();
		}
		
		public System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
		
		public override DataTable Clone() {
			PeePhaseDataTable cln = ((PeePhaseDataTable)(base.Clone()));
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

        public PhaseRow AddPhaseRow(string ephase)
        {
			PhaseRow rowPhaseRow = ((PhaseRow)(this.NewRow()));
			rowPhaseRow.Ephase = ephase;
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
		
		public PhaseRow FindByEphase(string ephase) {
			return ((PhaseRow)(this.Rows.Find(new object[] {
						ephase})));
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class PhaseRow : DataRow {
			private PeePhaseDataTable tablePeePhaseDataTable;
			
			internal PhaseRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePeePhaseDataTable = ((PeePhaseDataTable)(this.Table));
			}
			
			public string Ephase {
				get {
					try {
						return ((string)(this[this.tablePeePhaseDataTable.EPHASEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EPHASEColumn\' in table \'tablePeePhaseDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.EPHASEColumn] = value;
				}
			}
			
			public string Phdesc {
				get {
					try {
						return ((string)(this[this.tablePeePhaseDataTable.PHDESCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHDESCColumn\' in table \'tablePeePhaseDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.PHDESCColumn] = value;
				}
			}
			
			public string Unitd {
				get {
					try {
						return ((string)(this[this.tablePeePhaseDataTable.UNITDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNITDColumn\' in table \'tablePeePhaseDataTable\' is DB" +
								"Null.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.UNITDColumn] = value;
				}
			}
			
			public bool Group {
				get {
					try {
						return ((bool)(this[this.tablePeePhaseDataTable.GROUPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPColumn\' in table \'tablePeePhaseDataTable\' is DB" +
								"Null.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.GROUPColumn] = value;
				}
			}
			
			public ushort Phlevl {
				get {
					try {
						return ((ushort)(this[this.tablePeePhaseDataTable.PHLEVLColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHLEVLColumn\' in table \'tablePeePhaseDataTable\' is DB" +
								"Null.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.PHLEVLColumn] = value;
				}
			}
			
			public string Jcphase {
				get {
					try {
						return ((string)(this[this.tablePeePhaseDataTable.JCPHASEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'JCPHASEColumn\' in table \'tablePeePhaseDataTable\' is D" +
								"BNull.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.JCPHASEColumn] = value;
				}
			}
			
			public string Phsnote {
				get {
					try {
						return ((string)(this[this.tablePeePhaseDataTable.PHSNOTEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHSNOTEColumn\' in table \'tablePeePhaseDataTable\' is D" +
								"BNull.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.PHSNOTEColumn] = value;
				}
			}
			
			public string Phdesc1 {
				get {
					try {
						return ((string)(this[this.tablePeePhaseDataTable.PHDESC1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHDESC1Column\' in table \'tablePeePhaseDataTable\' is " +
								"DBNull.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.PHDESC1Column] = value;
				}
			}
			
			public string Phdesc2 {
				get {
					try {
						return ((string)(this[this.tablePeePhaseDataTable.PHDESC2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHDESC2Column\' in table \'tablePeePhaseDataTable\' is " +
								"DBNull.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.PHDESC2Column] = value;
				}
			}
			
			public uint Phsdbid {
				get {
					try {
						return ((uint)(this[this.tablePeePhaseDataTable.PHSDBIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHSDBIDColumn\' in table \'tablePeePhaseDataTable\' is D" +
								"BNull.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.PHSDBIDColumn] = value;
				}
			}
			
			public uint Xmlid18 {
				get {
					try {
						return ((uint)(this[this.tablePeePhaseDataTable.XMLID18Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'XMLID18Column\' in table \'tablePeePhaseDataTable\' is D" +
								"BNull.", e);
					}
				}
				set {
					this[this.tablePeePhaseDataTable.XMLID18Column] = value;
				}
			}
			
			public bool IsPhdescNull() {
				return this.IsNull(this.tablePeePhaseDataTable.PHDESCColumn);
			}
			
			public void SetPhdescNull() {
				this[this.tablePeePhaseDataTable.PHDESCColumn] = System.Convert.DBNull;
			}
			
			public bool IsUnitdNull() {
				return this.IsNull(this.tablePeePhaseDataTable.UNITDColumn);
			}
			
			public void SetUnitdNull() {
				this[this.tablePeePhaseDataTable.UNITDColumn] = System.Convert.DBNull;
			}
			
			public bool IsGroupNull() {
				return this.IsNull(this.tablePeePhaseDataTable.GROUPColumn);
			}
			
			public void SetGroupNull() {
				this[this.tablePeePhaseDataTable.GROUPColumn] = System.Convert.DBNull;
			}
			
			public bool IsPhlevlNull() {
				return this.IsNull(this.tablePeePhaseDataTable.PHLEVLColumn);
			}
			
			public void SetPhlevlNull() {
				this[this.tablePeePhaseDataTable.PHLEVLColumn] = System.Convert.DBNull;
			}
			
			public bool IsJcphaseNull() {
				return this.IsNull(this.tablePeePhaseDataTable.JCPHASEColumn);
			}
			
			public void SetJcphaseNull() {
				this[this.tablePeePhaseDataTable.JCPHASEColumn] = System.Convert.DBNull;
			}
			
			public bool IsPhsnoteNull() {
				return this.IsNull(this.tablePeePhaseDataTable.PHSNOTEColumn);
			}
			
			public void SetPhsnoteNull() {
				this[this.tablePeePhaseDataTable.PHSNOTEColumn] = System.Convert.DBNull;
			}
			
			public bool IsPhdesc1Null() {
				return this.IsNull(this.tablePeePhaseDataTable.PHDESC1Column);
			}
			
			public void SetPhdesc1Null() {
				this[this.tablePeePhaseDataTable.PHDESC1Column] = System.Convert.DBNull;
			}
			
			public bool IsPhdesc2Null() {
				return this.IsNull(this.tablePeePhaseDataTable.PHDESC2Column);
			}
			
			public void SetPhdesc2Null() {
				this[this.tablePeePhaseDataTable.PHDESC2Column] = System.Convert.DBNull;
			}
			
			public bool IsPhsdbidNull() {
				return this.IsNull(this.tablePeePhaseDataTable.PHSDBIDColumn);
			}
			
			public void SetPhsdbidNull() {
				this[this.tablePeePhaseDataTable.PHSDBIDColumn] = System.Convert.DBNull;
			}
			
			public bool IsXmlid18Null() {
				return this.IsNull(this.tablePeePhaseDataTable.XMLID18Column);
			}
			
			public void SetXmlid18Null() {
				this[this.tablePeePhaseDataTable.XMLID18Column] = System.Convert.DBNull;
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
