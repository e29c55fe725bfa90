namespace Sage.EstBusinessObjects.Pei
{
	using Sage.EstPervasiveDriver.Record;
	using Sage.EstPervasiveDriver.PInvoke;
	using Sage.EstPervasiveDriver;
	
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
	public class PeiMiscellaneousDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, IPervasiveRecord {
		
        private MiscellaneousRowChangeEventHandler miscellaneousRowChangingEvent;
        private MiscellaneousRowChangeEventHandler miscellaneousRowChangedEvent;
        private MiscellaneousRowChangeEventHandler miscellaneousRowDeletingEvent;
        private MiscellaneousRowChangeEventHandler miscellaneousRowDeletedEvent;
        
        private global::System.Data.DataColumn columnSEQ;
        
        private global::System.Data.DataColumn columnSQNAME1;
        
        private global::System.Data.DataColumn columnSQNAME2;
        
        private global::System.Data.DataColumn columnSQNAME3;
        
        private global::System.Data.DataColumn columnSQNAME4;
        
        private global::System.Data.DataColumn columnXMLIDH2;
		
		public event MiscellaneousRowChangeEventHandler MiscellaneousRowChanged {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.miscellaneousRowChangedEvent += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.miscellaneousRowChangedEvent -= value;
			}
		}
		
		public event MiscellaneousRowChangeEventHandler MiscellaneousRowChanging {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.miscellaneousRowChangingEvent += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.miscellaneousRowChangingEvent -= value;
			}
		}
		
		public event MiscellaneousRowChangeEventHandler MiscellaneousRowDeleted {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.miscellaneousRowDeletedEvent += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.miscellaneousRowDeletedEvent -= value;
			}
		}
		
		public event MiscellaneousRowChangeEventHandler MiscellaneousRowDeleting {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.miscellaneousRowDeletingEvent += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.miscellaneousRowDeletingEvent -= value;
			}
		}
		
		/// <summary>
		///Constructor
		///</summary>
		public PeiMiscellaneousDataTable()
			: base("PeiMiscellaneousDataTable") {
			this.InitializeComponent();
			this.InitClass();
			this.CaseSensitive = true;
		}
		
		/// <summary>
		///Initialize Constructor
		///</summary>
		internal PeiMiscellaneousDataTable(global::System.Data.DataTable table) {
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
		
		/// <summary>
		///Access a particular row of the table.
		///</summary>
		public MiscellaneousRow this[int index] {
			get {
				return ((MiscellaneousRow)(this.Rows[index]));
			}
		}
		
		internal global::System.Data.DataColumn SEQColumn {
			get {
				return this.columnSEQ;
			}
		}
		
		internal global::System.Data.DataColumn SQNAME1Column {
			get {
				return this.columnSQNAME1;
			}
		}
		
		internal global::System.Data.DataColumn SQNAME2Column {
			get {
				return this.columnSQNAME2;
			}
		}
		
		internal global::System.Data.DataColumn SQNAME3Column {
			get {
				return this.columnSQNAME3;
			}
		}
		
		internal global::System.Data.DataColumn SQNAME4Column {
			get {
				return this.columnSQNAME4;
			}
		}
		
		internal global::System.Data.DataColumn XMLIDH2Column {
			get {
				return this.columnXMLIDH2;
			}
		}
		
		/// <summary>
		///Gets a value indicating the number of rows in a table
		///</summary>
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		
        public TsioRecordType RecordType
        {
            get { return TsioRecordType.Record; }
        }
        
        public short RecordNumber
        {
            get { return 2; }
        }
        
        public DataFileType FileType
        {
            get { return DataFileType.PeWinItem; }
        }

		private void InitializeComponent() {
			this.columnSEQ = new global::System.Data.DataColumn("SEQ", typeof(string));
			this.columnSQNAME1 = new global::System.Data.DataColumn("SQNAME1", typeof(string));
			this.columnSQNAME2 = new global::System.Data.DataColumn("SQNAME2", typeof(string));
			this.columnSQNAME3 = new global::System.Data.DataColumn("SQNAME3", typeof(string));
			this.columnSQNAME4 = new global::System.Data.DataColumn("SQNAME4", typeof(string));
			this.columnXMLIDH2 = new global::System.Data.DataColumn("XMLIDH2", typeof(uint));
		}
		
		private void InitClass() {
			this.Columns.Add(this.columnSEQ);
			this.columnSEQ.AllowDBNull = true;
			this.columnSEQ.Unique = false;
			this.columnSEQ.MaxLength = 40;
			this.Columns.Add(this.columnSQNAME1);
			this.columnSQNAME1.AllowDBNull = true;
			this.columnSQNAME1.Unique = false;
			this.columnSQNAME1.MaxLength = 25;
			this.Columns.Add(this.columnSQNAME2);
			this.columnSQNAME2.AllowDBNull = true;
			this.columnSQNAME2.Unique = false;
			this.columnSQNAME2.MaxLength = 25;
			this.Columns.Add(this.columnSQNAME3);
			this.columnSQNAME3.AllowDBNull = true;
			this.columnSQNAME3.Unique = false;
			this.columnSQNAME3.MaxLength = 25;
			this.Columns.Add(this.columnSQNAME4);
			this.columnSQNAME4.AllowDBNull = true;
			this.columnSQNAME4.Unique = false;
			this.columnSQNAME4.MaxLength = 25;
			this.Columns.Add(this.columnXMLIDH2);
			this.columnXMLIDH2.AllowDBNull = true;
			this.columnXMLIDH2.Unique = false;
			this.columnXMLIDH2.DefaultValue = 0;
		}
		
		internal void InitVars() {
			this.columnSEQ = base.Columns["SEQ"];
			this.columnSQNAME1 = base.Columns["SQNAME1"];
			this.columnSQNAME2 = base.Columns["SQNAME2"];
			this.columnSQNAME3 = base.Columns["SQNAME3"];
			this.columnSQNAME4 = base.Columns["SQNAME4"];
			this.columnXMLIDH2 = base.Columns["XMLIDH2"];
		}
		
		protected override global::System.Data.DataTable CreateInstance() {
			return new PeiMiscellaneousDataTable();
		}

		public global::System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
		
		public override global::System.Data.DataTable Clone() {
			PeiMiscellaneousDataTable cln = ((PeiMiscellaneousDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.miscellaneousRowChangedEvent != null)) {
				this.miscellaneousRowChangedEvent(this, new MiscellaneousRowChangeEvent(((MiscellaneousRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.miscellaneousRowChangingEvent != null)) {
				this.miscellaneousRowChangingEvent(this, new MiscellaneousRowChangeEvent(((MiscellaneousRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.miscellaneousRowDeletedEvent != null)) {
				this.miscellaneousRowDeletedEvent(this, new MiscellaneousRowChangeEvent(((MiscellaneousRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.miscellaneousRowDeletingEvent != null)) {
				this.miscellaneousRowDeletingEvent(this, new MiscellaneousRowChangeEvent(((MiscellaneousRow)(e.Row)), e.Action));
			}
		}
		
		public MiscellaneousRow NewMiscellaneousRow() {
			return ((MiscellaneousRow)(this.NewRow()));
		}
		
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			return new MiscellaneousRow(builder);
		}
		
		protected override global::System.Type GetRowType() {
			return typeof(MiscellaneousRow);
		}
		
		public void AddMiscellaneousRow(MiscellaneousRow row) {
			this.Rows.Add(row);
		}
		
		public void RemoveMiscellaneousRow(MiscellaneousRow row) {
			this.Rows.Remove(row);
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class MiscellaneousRow : global::System.Data.DataRow {
			
			private PeiMiscellaneousDataTable tablePeiMiscellaneousDataTable;
			
			internal MiscellaneousRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tablePeiMiscellaneousDataTable = ((PeiMiscellaneousDataTable)(this.Table));
			}

			public string Seq {
				get {
					try {
						return ((string)(this[this.tablePeiMiscellaneousDataTable.SEQColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SEQColumn\' in table \'tablePeiMiscellaneousDataTable\' is " +
								"DBNull.", e);
					}
				}
				set {
					this[this.tablePeiMiscellaneousDataTable.SEQColumn] = value;
				}
			}
			
			public string Sqname1 {
				get {
					try {
						return ((string)(this[this.tablePeiMiscellaneousDataTable.SQNAME1Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SQNAME1Column\' in table \'tablePeiMiscellaneousDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeiMiscellaneousDataTable.SQNAME1Column] = value;
				}
			}
			
			public string Sqname2 {
				get {
					try {
						return ((string)(this[this.tablePeiMiscellaneousDataTable.SQNAME2Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SQNAME2Column\' in table \'tablePeiMiscellaneousDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeiMiscellaneousDataTable.SQNAME2Column] = value;
				}
			}
			
			public string Sqname3 {
				get {
					try {
						return ((string)(this[this.tablePeiMiscellaneousDataTable.SQNAME3Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SQNAME3Column\' in table \'tablePeiMiscellaneousDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeiMiscellaneousDataTable.SQNAME3Column] = value;
				}
			}
			
			public string Sqname4 {
				get {
					try {
						return ((string)(this[this.tablePeiMiscellaneousDataTable.SQNAME4Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SQNAME4Column\' in table \'tablePeiMiscellaneousDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeiMiscellaneousDataTable.SQNAME4Column] = value;
				}
			}
			
			public uint Xmlidh2 {
				get {
					try {
						return ((uint)(this[this.tablePeiMiscellaneousDataTable.XMLIDH2Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'XMLIDH2Column\' in table \'tablePeiMiscellaneousDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeiMiscellaneousDataTable.XMLIDH2Column] = value;
				}
			}
			
			public bool IsSeqNull() {
				return this.IsNull(this.tablePeiMiscellaneousDataTable.SEQColumn);
			}

			public void SetSeqNull() {
				this[this.tablePeiMiscellaneousDataTable.SEQColumn] = global::System.Convert.DBNull;
			}
			
			public bool IsSqname1Null() {
				return this.IsNull(this.tablePeiMiscellaneousDataTable.SQNAME1Column);
			}
			
			public void SetSqname1Null() {
				this[this.tablePeiMiscellaneousDataTable.SQNAME1Column] = global::System.Convert.DBNull;
			}
			
			public bool IsSqname2Null() {
				return this.IsNull(this.tablePeiMiscellaneousDataTable.SQNAME2Column);
			}
			
			public void SetSqname2Null() {
				this[this.tablePeiMiscellaneousDataTable.SQNAME2Column] = global::System.Convert.DBNull;
			}
			
			public bool IsSqname3Null() {
				return this.IsNull(this.tablePeiMiscellaneousDataTable.SQNAME3Column);
			}
			
			public void SetSqname3Null() {
				this[this.tablePeiMiscellaneousDataTable.SQNAME3Column] = global::System.Convert.DBNull;
			}
			
			public bool IsSqname4Null() {
				return this.IsNull(this.tablePeiMiscellaneousDataTable.SQNAME4Column);
			}
			
			public void SetSqname4Null() {
				this[this.tablePeiMiscellaneousDataTable.SQNAME4Column] = global::System.Convert.DBNull;
			}
			
			public bool IsXmlidh2Null() {
				return this.IsNull(this.tablePeiMiscellaneousDataTable.XMLIDH2Column);
			}
			
			public void SetXmlidh2Null() {
				this[this.tablePeiMiscellaneousDataTable.XMLIDH2Column] = global::System.Convert.DBNull;
			}
		}
		
		public class MiscellaneousRowChangeEvent : global::System.EventArgs {
			
			private MiscellaneousRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			public MiscellaneousRowChangeEvent(MiscellaneousRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public MiscellaneousRow Row {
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
		
		public delegate void MiscellaneousRowChangeEventHandler(object sender, MiscellaneousRowChangeEvent e);
	}
}
