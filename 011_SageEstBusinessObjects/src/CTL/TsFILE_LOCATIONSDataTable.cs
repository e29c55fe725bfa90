/*
 * Holds file-location records as a strongly typed DataTable and exposes them to the Pervasive
 * record layer through IPervasiveRecord, reporting a fixed record type, record number 1 and the
 * ControlFile file type. The constructor creates four columns, adds them with their constraints
 * and makes FILEABR the primary key. FILE_LOCATIONSRow reads and writes those columns through the
 * internal column properties. The four typed events re-raise the base DataTable row events with
 * FILE_LOCATIONSRowChangeEvent arguments. Clone and the constructor that copies a DataTable depend
 * on InitVars to rebind the column fields by name.
 */
namespace Sage.EstBusinessObjects.CTL {
	using System;
	using System.Data;
	

	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[global::System.Serializable()]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
	public class TsFILE_LOCATIONSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
		
		/// <summary>
		/// Delegate list behind FILE_LOCATIONSRowChanged. It stays null until a handler is added,
		/// and OnRowChanged checks for that before raising; the next three fields work the same way
		/// for their events.
		/// </summary>
		private global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler fileLocationsRowChanged;
		
		private global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler fileLocationsRowChanging;
		
		private global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler fileLocationsRowDeleted;
		
		private global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler fileLocationsRowDeleting;

		/// <summary>
		/// The table and every FILE_LOCATIONSRow share these column fields through the internal
		/// ...Column properties. They must refer to columns in this table's Columns collection,
		/// which InitVars restores after cloning.
		/// </summary>
		private global::System.Data.DataColumn m_Fileabr;
		
		private global::System.Data.DataColumn m_Filecod;
		
		private global::System.Data.DataColumn m_Askname;
		
		private global::System.Data.DataColumn m_Datapth;
		
		public event FILE_LOCATIONSRowChangeEventHandler FILE_LOCATIONSRowChanged {
			// Add and remove are synchronized on this table instance, so concurrent subscribers do
			// not lose each other's Delegate.Combine or Remove result. The three events below use
			// the same pattern.
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.fileLocationsRowChanged = ((global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler) (global::System.Delegate.Combine(this.fileLocationsRowChanged, value)));
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.fileLocationsRowChanged = ((global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler) (global::System.Delegate.Remove(this.fileLocationsRowChanged, value)));
			}
		}
		
		public event FILE_LOCATIONSRowChangeEventHandler FILE_LOCATIONSRowChanging {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.fileLocationsRowChanging = ((global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler) (global::System.Delegate.Combine(this.fileLocationsRowChanging, value)));
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.fileLocationsRowChanging = ((global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler) (global::System.Delegate.Remove(this.fileLocationsRowChanging, value)));
			}
		}
		
		public event FILE_LOCATIONSRowChangeEventHandler FILE_LOCATIONSRowDeleted {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.fileLocationsRowDeleted = ((global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler) (global::System.Delegate.Combine(this.fileLocationsRowDeleted, value)));
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.fileLocationsRowDeleted = ((global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler) (global::System.Delegate.Remove(this.fileLocationsRowDeleted, value)));
			}
		}
		
		public event FILE_LOCATIONSRowChangeEventHandler FILE_LOCATIONSRowDeleting {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.fileLocationsRowDeleting = ((global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler) (global::System.Delegate.Combine(this.fileLocationsRowDeleting, value)));
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.fileLocationsRowDeleting = ((global::Sage.EstBusinessObjects.CTL.TsFILE_LOCATIONSDataTable.FILE_LOCATIONSRowChangeEventHandler) (global::System.Delegate.Remove(this.fileLocationsRowDeleting, value)));
			}
		}
		
		/// <summary>
		/// The order matters. InitializeComponent creates the column objects and InitClass adds
		/// them to Columns and sets their limits. Only then can FILEABR become the primary key,
		/// because PrimaryKey needs columns that belong to this table.
		/// </summary>
		public TsFILE_LOCATIONSDataTable() {
			this.TableName = "TsFILE_LOCATIONSDataTable";
			this.InitializeComponent();
			this.InitClass();
			DataColumn[] column = new DataColumn[1];
			column[0] = this.m_Fileabr;
			this.PrimaryKey = column;
		}
		
		/// <summary>
		/// The source table must belong to a DataSet, because each comparison reads table.DataSet.
		/// Case sensitivity, locale and namespace are copied only where they differ from the
		/// DataSet's. No columns are created here, so the column fields stay null until InitVars
		/// binds them by name.
		/// </summary>
		internal TsFILE_LOCATIONSDataTable(global::System.Data.DataTable table) {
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
		
		/// <summary>
		/// The position follows the Rows collection, and an out-of-range index throws from Rows.
		/// </summary>
		public FILE_LOCATIONSRow this[int index] {
			get {
				return ((FILE_LOCATIONSRow)(this.Rows[index]));
			}
		}
		
		internal DataColumn FILEABRColumn {
			get {
				return this.m_Fileabr;
			}
		}
		
		internal DataColumn FILECODColumn {
			get {
				return this.m_Filecod;
			}
		}
		
		internal DataColumn ASKNAMEColumn {
			get {
				return this.m_Askname;
			}
		}
		
		internal DataColumn DATAPTHColumn {
			get {
				return this.m_Datapth;
			}
		}
		
		/// <summary>
		/// Counts every row in Rows, including rows marked deleted whose changes have not yet been
		/// accepted.
		/// </summary>
		public int Count {
			get {
				return this.Rows.Count;
			}
		}


		/// <summary>
		/// The IPervasiveRecord values are fixed: every instance reports the same record type,
		/// record number 1 and ControlFile, whatever rows it holds.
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
				return 1;
			}
		}
		
		public Sage.EstPervasiveDriver.DataFileType FileType {
			get {
				return Sage.EstPervasiveDriver.DataFileType.ControlFile;
			}
		}

		/// <summary>
		/// Creates the column objects only; they do not belong to the table until InitClass adds
		/// them. FILECOD is UInt16 and ASKNAME is Boolean, matching the casts in the row
		/// properties.
		/// </summary>
		private void InitializeComponent() {
			this.m_Fileabr = new DataColumn("FILEABR", typeof(string), null, System.Data.MappingType.Element);
			this.m_Filecod = new DataColumn("FILECOD", typeof(global::System.UInt16), null, System.Data.MappingType.Element);
			this.m_Askname = new DataColumn("ASKNAME", typeof(global::System.Boolean), null, System.Data.MappingType.Element);
			this.m_Datapth = new DataColumn("DATAPTH", typeof(string), null, System.Data.MappingType.Element);
		}
		
		private void InitClass() {
			this.Columns.Add(this.m_Fileabr);
			this.Columns.Add(this.m_Filecod);
			this.Columns.Add(this.m_Askname);
			this.Columns.Add(this.m_Datapth);
			// FILEABR is required and unique with at most 3 characters, so a duplicate, null or
			// longer code is rejected. The other columns accept DBNull. New rows get FILECOD 0 and
			// ASKNAME false, while DATAPTH starts as DBNull and is limited to 255 characters.
			this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
										this.m_Fileabr}, false));
			this.m_Fileabr.AllowDBNull = false;
			this.m_Fileabr.Unique = true;
			this.m_Fileabr.MaxLength = 3;
			this.m_Filecod.AllowDBNull = true;
			this.m_Filecod.Unique = false;
			this.m_Filecod.DefaultValue = ((ushort)(0));
			this.m_Askname.AllowDBNull = true;
			this.m_Askname.Unique = false;
			this.m_Askname.DefaultValue = false;
			this.m_Datapth.AllowDBNull = true;
			this.m_Datapth.Unique = false;
			this.m_Datapth.MaxLength = 255;
		}

		/// <summary>
		/// Rebinds the column fields by name to the columns this table currently holds. A name
		/// missing from Columns leaves that field null.
		/// </summary>
		internal void InitVars() {
			this.m_Fileabr = base.Columns["FILEABR"];
			this.m_Filecod = base.Columns["FILECOD"];
			this.m_Askname = base.Columns["ASKNAME"];
			this.m_Datapth = base.Columns["DATAPTH"];
		}
		
		protected override global::System.Data.DataTable CreateInstance() {
			return new TsFILE_LOCATIONSDataTable();
		}

		public global::System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
		
		/// <summary>
		/// base.Clone gives a schema-only copy built through CreateInstance. InitVars then points
		/// the clone's column fields at the columns it actually holds, so its typed row properties
		/// read the right columns.
		/// </summary>
		public override global::System.Data.DataTable Clone() {
			TsFILE_LOCATIONSDataTable cln = ((TsFILE_LOCATIONSDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// The base call runs first, so handlers on the untyped RowChanged event see the change
		/// before the typed handlers do. The cast of e.Row holds because NewRowFromBuilder creates
		/// only FILE_LOCATIONSRow rows; the three overrides below follow the same order.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.fileLocationsRowChanged != null)) {
				this.fileLocationsRowChanged(this, new FILE_LOCATIONSRowChangeEvent(((FILE_LOCATIONSRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.fileLocationsRowChanging != null)) {
				this.fileLocationsRowChanging(this, new FILE_LOCATIONSRowChangeEvent(((FILE_LOCATIONSRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.fileLocationsRowDeleted != null)) {
				this.fileLocationsRowDeleted(this, new FILE_LOCATIONSRowChangeEvent(((FILE_LOCATIONSRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.fileLocationsRowDeleting != null)) {
				this.fileLocationsRowDeleting(this, new FILE_LOCATIONSRowChangeEvent(((FILE_LOCATIONSRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Creates a detached row holding the column defaults. It is not in Rows until it is passed
		/// to AddFILE_LOCATIONSRow.
		/// </summary>
		public FILE_LOCATIONSRow NewFILE_LOCATIONSRow() {
			return ((FILE_LOCATIONSRow)(this.NewRow()));
		}
		
		/// <summary>
		/// Only FILEABR is set. For example, AddFILE_LOCATIONSRow("ABC") yields a row with FILECOD
		/// 0, ASKNAME false and DATAPTH DBNull. Rows.Add applies the key rules, so a second "ABC"
		/// is rejected and nothing is added.
		/// </summary>
		public FILE_LOCATIONSRow AddFILE_LOCATIONSRow(string fileabr) {
			FILE_LOCATIONSRow rowFILE_LOCATIONSRow = ((FILE_LOCATIONSRow)(this.NewRow()));
			rowFILE_LOCATIONSRow["FILEABR"] = fileabr;
			this.Rows.Add(rowFILE_LOCATIONSRow);
			return rowFILE_LOCATIONSRow;
		}
		
		/// <summary>
		/// NewRow calls this, so every row this table creates is a FILE_LOCATIONSRow.
		/// </summary>
		protected override global::System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new FILE_LOCATIONSRow(builder);
		}
		
		protected override global::System.Type GetRowType() {
			return typeof(FILE_LOCATIONSRow);
		}
		
		public void AddFILE_LOCATIONSRow(FILE_LOCATIONSRow row) {
			this.Rows.Add(row);
		}
		
		public void RemoveFILE_LOCATIONSRow(FILE_LOCATIONSRow row) {
			this.Rows.Remove(row);
		}
		
		/// <summary>
		/// Looks up the primary key FILEABR and returns null when no row matches. The string
		/// comparison follows the table's CaseSensitive setting.
		/// </summary>
		public FILE_LOCATIONSRow FindByFileabr(string fileabr) {
			return ((FILE_LOCATIONSRow)(this.Rows.Find(new object[] {
						fileabr})));
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class FILE_LOCATIONSRow : DataRow {
			
			/// <summary>
			/// The owning table is captured at construction and used to reach the shared column
			/// fields. This relies on this.Table being a TsFILE_LOCATIONSDataTable.
			/// </summary>
			private TsFILE_LOCATIONSDataTable tableTsFILE_LOCATIONSDataTable;
			
			internal FILE_LOCATIONSRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableTsFILE_LOCATIONSDataTable = ((TsFILE_LOCATIONSDataTable)(this.Table));
			}
			
			/// <summary>
			/// A column holding DBNull fails the cast, which surfaces as StrongTypingException.
			/// FILEABR disallows DBNull, so it has no Is...Null helper.
			/// </summary>
			public string Fileabr {
				get {
					try {
						return ((string)(this[this.tableTsFILE_LOCATIONSDataTable.FILEABRColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'FILEABRColumn\' in table \'tableTsFILE_LOCATIONSDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTsFILE_LOCATIONSDataTable.FILEABRColumn] = value;
				}
			}
			
			/// <summary>
			/// Reads 0 for rows that kept the column default. After SetFilecodNull this getter
			/// throws StrongTypingException, so check IsFilecodNull first.
			/// </summary>
			public ushort Filecod {
				get {
					try {
						return ((ushort)(this[this.tableTsFILE_LOCATIONSDataTable.FILECODColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'FILECODColumn\' in table \'tableTsFILE_LOCATIONSDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTsFILE_LOCATIONSDataTable.FILECODColumn] = value;
				}
			}
			
			public bool Askname {
				get {
					try {
						return ((bool)(this[this.tableTsFILE_LOCATIONSDataTable.ASKNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ASKNAMEColumn\' in table \'tableTsFILE_LOCATIONSDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTsFILE_LOCATIONSDataTable.ASKNAMEColumn] = value;
				}
			}
			
			/// <summary>
			/// DATAPTH has no default, so on a row added by AddFILE_LOCATIONSRow(string) this
			/// getter throws until a path is assigned. IsDatapthNull tells the two cases apart.
			/// </summary>
			public string Datapth {
				get {
					try {
						return ((string)(this[this.tableTsFILE_LOCATIONSDataTable.DATAPTHColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DATAPTHColumn\' in table \'tableTsFILE_LOCATIONSDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTsFILE_LOCATIONSDataTable.DATAPTHColumn] = value;
				}
			}
			
			/// <summary>
			/// Each Is...Null and Set...Null pair tests or stores DBNull for one nullable column.
			/// Setting DBNull raises the same row events as any other change.
			/// </summary>
			public bool IsFilecodNull() {
				return this.IsNull(this.tableTsFILE_LOCATIONSDataTable.FILECODColumn);
			}
			
			public void SetFilecodNull() {
				this[this.tableTsFILE_LOCATIONSDataTable.FILECODColumn] = System.Convert.DBNull;
			}
			
			public bool IsAsknameNull() {
				return this.IsNull(this.tableTsFILE_LOCATIONSDataTable.ASKNAMEColumn);
			}
			
			public void SetAsknameNull() {
				this[this.tableTsFILE_LOCATIONSDataTable.ASKNAMEColumn] = System.Convert.DBNull;
			}
			
			public bool IsDatapthNull() {
				return this.IsNull(this.tableTsFILE_LOCATIONSDataTable.DATAPTHColumn);
			}
			
			public void SetDatapthNull() {
				this[this.tableTsFILE_LOCATIONSDataTable.DATAPTHColumn] = System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Row event argument class.
		///</summary>
		public class FILE_LOCATIONSRowChangeEvent : EventArgs {
			
			/// <summary>
			/// Row is the table's own row object taken from the base event arguments, and Action is
			/// the DataRowAction the base event reported.
			/// </summary>
			private FILE_LOCATIONSRow eventRow;
			
			private DataRowAction eventAction;
			
			public FILE_LOCATIONSRowChangeEvent(FILE_LOCATIONSRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public FILE_LOCATIONSRow Row {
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
        /// Signature shared by the four typed events; sender is the table that raises them.
        /// </summary>
        public delegate void FILE_LOCATIONSRowChangeEventHandler(object sender, FILE_LOCATIONSRowChangeEvent e);
	}
}
