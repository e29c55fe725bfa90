/*
 * Holds a two-column keyed record as a strongly typed DataTable and exposes it to the Pervasive
 * record layer through IPervasiveRecord, with a fixed record type, record number 15 and the
 * MiWinMeansData file type. The constructor creates KEY and KEYTYPE, adds them with their
 * constraints and makes KEY the primary key. ObsoleteRow reaches the columns through the internal
 * column properties. Four typed events re-raise the base row events with ObsoleteRowChangeEvent
 * arguments. Clone and the constructor that copies a DataTable rely on InitVars to rebind the
 * column fields by name.
 */
namespace Sage.EstBusinessObjects.Mim {
	using System;
	using System.Data;


	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[global::System.Serializable()]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
	public class MimObsoleteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
		
		/// <summary>
		/// Delegate lists behind the four typed events. Each is null until a handler is added,
		/// which the On... overrides check before raising.
		/// </summary>
		private global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler obsoleteRowChanged;
		
		private global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler obsoleteRowChanging;
		
		private global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler obsoleteRowDeleted;
		
		private global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler obsoleteRowDeleting;

		/// <summary>
		/// ObsoleteRow reads the KEY and KEYTYPE column fields. They must point at columns in this
		/// table's Columns collection, which InitVars restores after cloning.
		/// </summary>
		private global::System.Data.DataColumn m_Key;

		private global::System.Data.DataColumn m_Keytype;
		
		public event ObsoleteRowChangeEventHandler ObsoleteRowChanged {
			// Add and remove are synchronized on this instance, so concurrent subscriptions do not
			// overwrite each other's Delegate.Combine or Remove result. The other three events do
			// the same.
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.obsoleteRowChanged = ((global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler) (global::System.Delegate.Combine(this.obsoleteRowChanged, value)));
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.obsoleteRowChanged = ((global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler) (global::System.Delegate.Remove(this.obsoleteRowChanged, value)));
			}
		}
		
		public event ObsoleteRowChangeEventHandler ObsoleteRowChanging {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.obsoleteRowChanging = ((global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler) (global::System.Delegate.Combine(this.obsoleteRowChanging, value)));
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.obsoleteRowChanging = ((global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler) (global::System.Delegate.Remove(this.obsoleteRowChanging, value)));
			}
		}
		
		public event ObsoleteRowChangeEventHandler ObsoleteRowDeleted {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.obsoleteRowDeleted = ((global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler) (global::System.Delegate.Combine(this.obsoleteRowDeleted, value)));
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.obsoleteRowDeleted = ((global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler) (global::System.Delegate.Remove(this.obsoleteRowDeleted, value)));
			}
		}
		
		public event ObsoleteRowChangeEventHandler ObsoleteRowDeleting {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.obsoleteRowDeleting = ((global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler) (global::System.Delegate.Combine(this.obsoleteRowDeleting, value)));
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.obsoleteRowDeleting = ((global::Sage.EstBusinessObjects.Mim.MimObsoleteDataTable.ObsoleteRowChangeEventHandler) (global::System.Delegate.Remove(this.obsoleteRowDeleting, value)));
			}
		}
		
		/// <summary>
		/// InitializeComponent must run before InitClass, which must run before PrimaryKey is set,
		/// because the key column has to exist and belong to this table.
		/// </summary>
		public MimObsoleteDataTable() {
			this.TableName = "MimObsoleteDataTable";
			this.InitializeComponent();
			this.InitClass();
			DataColumn[] column = new DataColumn[1];
			column[0] = this.m_Key;
			this.PrimaryKey = column;
		}
		
		/// <summary>
		/// The source table must be in a DataSet, because each comparison reads table.DataSet. Only
		/// settings that differ from the DataSet's are copied, and the column fields stay null
		/// until InitVars runs.
		/// </summary>
		internal MimObsoleteDataTable(global::System.Data.DataTable table) {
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
		
		public ObsoleteRow this[int index] {
			get {
				return ((ObsoleteRow)(this.Rows[index]));
			}
		}
		
		internal DataColumn KEYColumn {
			get {
				return this.m_Key;
			}
		}
		
		internal DataColumn KEYTYPEColumn {
			get {
				return this.m_Keytype;
			}
		}
		
		/// <summary>
		/// Includes rows marked deleted until their changes are accepted, as Rows.Count does.
		/// </summary>
		public int Count {
			get {
				return this.Rows.Count;
			}
		}

		/// <summary>
		/// The record metadata is fixed: every instance reports record number 15 and
		/// MiWinMeansData, regardless of its rows.
		/// </summary>
		public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
			get {
				return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
			}
		}
		
		/// <summary>
		/// Returns the internal P.SQL record number
		/// </summary>
		public Int16 RecordNumber {
			get {
				return 15;
			}
		}
		
		public Sage.EstPervasiveDriver.DataFileType FileType {
			get {
				return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
			}
		}

		/// <summary>
		/// KEYTYPE is UInt16, matching the ushort cast in ObsoleteRow.Keytype.
		/// </summary>
		private void InitializeComponent() {
			this.m_Key = new DataColumn("KEY", typeof(string), null, System.Data.MappingType.Element);
			this.m_Keytype = new DataColumn("KEYTYPE", typeof(global::System.UInt16), null, System.Data.MappingType.Element);
		}
		
		/// <summary>
		/// KEY is added and constrained before KEYTYPE is added, so KEY sits at column index 0 and
		/// KEYTYPE at index 1. KEY is required, unique and at most 12 characters. KEYTYPE accepts
		/// DBNull, and new rows start with 0.
		/// </summary>
		private void InitClass() {
			this.Columns.Add(this.m_Key);
			this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[]{this.m_Key}, false));
			this.m_Key.AllowDBNull = false;
			this.m_Key.Unique = true;
			this.m_Key.MaxLength = 12;
			this.Columns.Add(this.m_Keytype);
			this.m_Keytype.AllowDBNull = true;
			this.m_Keytype.Unique = false;
			this.m_Keytype.DefaultValue = ((ushort)(0));
		}

		/// <summary>
		/// Looks the columns up by name; a missing name leaves that field null.
		/// </summary>
		internal void InitVars() {
			this.m_Key = base.Columns["KEY"];
			this.m_Keytype = base.Columns["KEYTYPE"];
		}
		
		protected override global::System.Data.DataTable CreateInstance() {
			return new MimObsoleteDataTable();
		}

		public global::System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
		
		/// <summary>
		/// base.Clone returns a schema-only copy built through CreateInstance. InitVars then points
		/// the clone's fields at its own columns, so ObsoleteRow properties on the clone read the
		/// right columns.
		/// </summary>
		public override global::System.Data.DataTable Clone() {
			MimObsoleteDataTable cln = ((MimObsoleteDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// Handlers on the untyped RowChanged event run before the typed ObsoleteRowChanged
		/// handlers. The cast of e.Row holds because NewRowFromBuilder only creates ObsoleteRow
		/// rows; the other three overrides follow the same order.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.obsoleteRowChanged != null)) {
				this.obsoleteRowChanged(this, new ObsoleteRowChangeEvent(((ObsoleteRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.obsoleteRowChanging != null)) {
				this.obsoleteRowChanging(this, new ObsoleteRowChangeEvent(((ObsoleteRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.obsoleteRowDeleted != null)) {
				this.obsoleteRowDeleted(this, new ObsoleteRowChangeEvent(((ObsoleteRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.obsoleteRowDeleting != null)) {
				this.obsoleteRowDeleting(this, new ObsoleteRowChangeEvent(((ObsoleteRow)(e.Row)), e.Action));
			}
		}
		
		public ObsoleteRow NewObsoleteRow() {
			return ((ObsoleteRow)(this.NewRow()));
		}
		
		/// <summary>
		/// Only KEY is set, so for example AddObsoleteRow("A1") gives KEYTYPE 0. A duplicate or
		/// null key is rejected when Rows.Add runs, a key over 12 characters is also rejected, and
		/// then nothing is added.
		/// </summary>
		public ObsoleteRow AddObsoleteRow(string key) {
			ObsoleteRow rowObsoleteRow = ((ObsoleteRow)(this.NewRow()));
			rowObsoleteRow["KEY"] = key;
			this.Rows.Add(rowObsoleteRow);
			return rowObsoleteRow;
		}
		
		protected override global::System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new ObsoleteRow(builder);
		}
		
		protected override global::System.Type GetRowType() {
			return typeof(ObsoleteRow);
		}
		
		public void AddObsoleteRow(ObsoleteRow row) {
			this.Rows.Add(row);
		}
		
		public void RemoveObsoleteRow(ObsoleteRow row) {
			this.Rows.Remove(row);
		}
		
		/// <summary>
		/// Looks up the primary key KEY and returns null when nothing matches.
		/// </summary>
		public ObsoleteRow FindByKey(string key) {
			return ((ObsoleteRow)(this.Rows.Find(new object[] {
						key})));
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ObsoleteRow : DataRow {
			
			private MimObsoleteDataTable tableMimObsoleteDataTable;
			
			/// <summary>
			/// Captures the owning table so the properties can reach its column fields.
			/// </summary>
			internal ObsoleteRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableMimObsoleteDataTable = ((MimObsoleteDataTable)(this.Table));
			}
			
			/// <summary>
			/// A DBNull value fails the cast and becomes StrongTypingException. KEY disallows
			/// DBNull, so every row in the table has one.
			/// </summary>
			public string Key {
				get {
					try {
						return ((string)(this[this.tableMimObsoleteDataTable.KEYColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'KEYColumn\' in table \'tableMimObsoleteDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMimObsoleteDataTable.KEYColumn] = value;
				}
			}
			
			/// <summary>
			/// Reads 0 unless SetKeytypeNull has stored DBNull, in which case it throws; check
			/// IsKeytypeNull first.
			/// </summary>
			public ushort Keytype {
				get {
					try {
						return ((ushort)(this[this.tableMimObsoleteDataTable.KEYTYPEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'KEYTYPEColumn\' in table \'tableMimObsoleteDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMimObsoleteDataTable.KEYTYPEColumn] = value;
				}
			}
			
			public bool IsKeytypeNull() {
				return this.IsNull(this.tableMimObsoleteDataTable.KEYTYPEColumn);
			}
			
			public void SetKeytypeNull() {
				this[this.tableMimObsoleteDataTable.KEYTYPEColumn] = System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Row event argument class.
		///</summary>
		public class ObsoleteRowChangeEvent : EventArgs {
			
			/// <summary>
			/// Row is the table's own row object taken from the base event arguments, and Action is
			/// the DataRowAction the base event reported.
			/// </summary>
			private ObsoleteRow eventRow;
			
			private DataRowAction eventAction;
			
			public ObsoleteRowChangeEvent(ObsoleteRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public ObsoleteRow Row {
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
		/// Signature for the four typed events; sender is the table that raises them.
		/// </summary>
		public delegate void ObsoleteRowChangeEventHandler(object sender, ObsoleteRowChangeEvent e);
	}
}
