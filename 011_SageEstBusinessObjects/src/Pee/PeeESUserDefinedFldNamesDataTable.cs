/*
 * A strongly typed DataTable of sixteen string columns, UDESC01 to UDESC16, each nullable, not
 * unique and limited to 18 characters, which also reports fixed record metadata for the record
 * interface it implements. The public constructor creates the column objects in
 * InitializeComponent and then InitClass adds them to Columns and sets their constraints. Clone
 * rebinds the column fields through InitVars so that a copy uses its own columns. Rows are
 * ESUserDefinedFldNamesRow objects built by NewRowFromBuilder, and each row keeps a reference to
 * its typed table to reach those column fields. The row-change overrides re-raise the base
 * DataTable events as typed events carrying the row and its action.
 */
using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;
using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver;

namespace Sage.EstBusinessObjects.Pee
{    
	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// </summary>
	[Serializable(), XmlSchemaProviderAttribute("GetTypedTableSchema")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public class PeeESUserDefinedFldNamesDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
		
		/// <summary>
		/// Each of the sixteen m_UdescNN fields holds one column object. InitializeComponent sets
		/// them for a new table and InitVars resets them on a clone. The row properties read them
		/// through the internal UDESCnnColumn accessors, so a field must point at a column of the
		/// same table the row belongs to.
		/// </summary>
		private DataColumn m_Udesc01;
		
		private DataColumn m_Udesc02;
		
		private DataColumn m_Udesc03;
		
		private DataColumn m_Udesc04;
		
		private DataColumn m_Udesc05;
		
		private DataColumn m_Udesc06;
		
		private DataColumn m_Udesc07;
		
		private DataColumn m_Udesc08;
		
		private DataColumn m_Udesc09;
		
		private DataColumn m_Udesc10;
		
		private DataColumn m_Udesc11;
		
		private DataColumn m_Udesc12;

        private DataColumn m_Udesc13;

        private DataColumn m_Udesc14;

        private DataColumn m_Udesc15;

        private DataColumn m_Udesc16;

		/// <summary>
		/// These typed events are raised only from the OnRow* overrides below, after the matching
		/// base DataTable event has run.
		/// </summary>
		public event ESUserDefinedFldNamesRowChangeEventHandler ESUserDefinedFldNamesRowChanged;
		
		public event ESUserDefinedFldNamesRowChangeEventHandler ESUserDefinedFldNamesRowChanging;
		
		public event ESUserDefinedFldNamesRowChangeEventHandler ESUserDefinedFldNamesRowDeleted;
		
		public event ESUserDefinedFldNamesRowChangeEventHandler ESUserDefinedFldNamesRowDeleting;
		
        #region Constructors
		/// <summary>
		/// Initializes the table.
		/// </summary>
		public PeeESUserDefinedFldNamesDataTable() : 
				base("PeeESUserDefinedFldNamesDataTable") {
			// InitializeComponent has to come first, because InitClass adds the m_Udesc fields to
			// Columns and would otherwise pass null to Columns.Add.
			this.InitializeComponent();
			this.InitClass();
			// Setting this after the columns exist makes string comparisons in Select, Find and
			// sorting on this table case sensitive, so "abc" and "ABC" are treated as different
			// values.
			this.CaseSensitive = true;
		}
		
		/// <summary>
		/// Initializes the table with a specific <see cref="T:System.Data.DataTable"></see> object.
		/// </summary>
		/// <param name="table"></param>
		internal PeeESUserDefinedFldNamesDataTable(DataTable table) {
			// This constructor copies table-level settings only. It creates no columns and leaves
			// the m_Udesc fields null until columns are added and InitVars is called. The source
			// table must belong to a DataSet, because its DataSet settings are read below.
			this.TableName = table.TableName;
			// A setting is copied only where the source table differs from its DataSet. The
			// CaseSensitive value copied here is replaced by the unconditional true at the end, so
			// the final value is always true.
			if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by their culture names, so a table on "fr-FR" inside a DataSet
			// on "en-US" keeps the table's own locale.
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
		#endregion
		
		#region Dataset Specific Implementation		
		/// <summary>
		/// The cast holds because NewRowFromBuilder creates every row as ESUserDefinedFldNamesRow.
		/// An index outside 0..Rows.Count-1 makes the Rows indexer throw IndexOutOfRangeException.
		/// </summary>
		public ESUserDefinedFldNamesRow this[int index] {
			get {
				return ((ESUserDefinedFldNamesRow)(this.Rows[index]));
			}
		}
		
		/// <summary>
		/// The column accessors are internal so the nested row class can index its values by column
		/// object instead of by name.
		/// </summary>
		internal DataColumn UDESC01Column {
			get {
				return this.m_Udesc01;
			}
		}
		
		internal DataColumn UDESC02Column {
			get {
				return this.m_Udesc02;
			}
		}
		
		internal DataColumn UDESC03Column {
			get {
				return this.m_Udesc03;
			}
		}
		
		internal DataColumn UDESC04Column {
			get {
				return this.m_Udesc04;
			}
		}
		
		internal DataColumn UDESC05Column {
			get {
				return this.m_Udesc05;
			}
		}
		
		internal DataColumn UDESC06Column {
			get {
				return this.m_Udesc06;
			}
		}
		
		internal DataColumn UDESC07Column {
			get {
				return this.m_Udesc07;
			}
		}
		
		internal DataColumn UDESC08Column {
			get {
				return this.m_Udesc08;
			}
		}
		
		internal DataColumn UDESC09Column {
			get {
				return this.m_Udesc09;
			}
		}
		
		internal DataColumn UDESC10Column {
			get {
				return this.m_Udesc10;
			}
		}
		
		internal DataColumn UDESC11Column {
			get {
				return this.m_Udesc11;
			}
		}
		
		internal DataColumn UDESC12Column {
			get {
				return this.m_Udesc12;
			}
		}
		
		internal DataColumn UDESC13Column {
			get {
				return this.m_Udesc13;
			}
		}
		
		internal DataColumn UDESC14Column {
			get {
				return this.m_Udesc14;
			}
		}
		
		internal DataColumn UDESC15Column {
			get {
				return this.m_Udesc15;
			}
		}

        internal DataColumn UDESC16Column
        {
            get
            {
                return this.m_Udesc16;
            }
        }
		#endregion

        #region Pervasive
        /// <summary>
        /// Returns Rows.Count. That count still includes rows marked Deleted until AcceptChanges
        /// removes them.
        /// </summary>
        public int Count
        {
            get { return Rows.Count; }
        }

        /// <summary>
        /// This value and the two below are constants, the same for every instance, and do not
        /// depend on the rows in the table.
        /// </summary>
        public TsioRecordType RecordType
        {
            get
            {
                return TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Returns 8 on every call. The value comes from no column or row.
        /// </summary>
        public Int16 RecordNumber
        {
            get
            {
                return 8;
            }
        }

        public DataFileType FileType
        {
            get
            {
                return DataFileType.PeWinEstimate;
            }
        }
        #endregion
		
		/// <summary>
		/// Each column is a string column with a null expression, so none is computed.
		/// MappingType.Element writes each value as a child element when the table is serialized to
		/// XML.
		/// </summary>
		private void InitializeComponent() {
			this.m_Udesc01 = new DataColumn("UDESC01", typeof(string), null, MappingType.Element);
			this.m_Udesc02 = new DataColumn("UDESC02", typeof(string), null, MappingType.Element);
			this.m_Udesc03 = new DataColumn("UDESC03", typeof(string), null, MappingType.Element);
			this.m_Udesc04 = new DataColumn("UDESC04", typeof(string), null, MappingType.Element);
			this.m_Udesc05 = new DataColumn("UDESC05", typeof(string), null, MappingType.Element);
			this.m_Udesc06 = new DataColumn("UDESC06", typeof(string), null, MappingType.Element);
			this.m_Udesc07 = new DataColumn("UDESC07", typeof(string), null, MappingType.Element);
			this.m_Udesc08 = new DataColumn("UDESC08", typeof(string), null, MappingType.Element);
			this.m_Udesc09 = new DataColumn("UDESC09", typeof(string), null, MappingType.Element);
			this.m_Udesc10 = new DataColumn("UDESC10", typeof(string), null, MappingType.Element);
			this.m_Udesc11 = new DataColumn("UDESC11", typeof(string), null, MappingType.Element);
			this.m_Udesc12 = new DataColumn("UDESC12", typeof(string), null, MappingType.Element);
            this.m_Udesc13 = new DataColumn("UDESC13", typeof(string), null, MappingType.Element);
            this.m_Udesc14 = new DataColumn("UDESC14", typeof(string), null, MappingType.Element);
            this.m_Udesc15 = new DataColumn("UDESC15", typeof(string), null, MappingType.Element);
            this.m_Udesc16 = new DataColumn("UDESC16", typeof(string), null, MappingType.Element);
		}
		
		/// <summary>
		/// The constraints are set after each Columns.Add call. Assigning a string longer than
		/// MaxLength 18, for example a 19-character name, throws ArgumentException at assignment.
		/// AllowDBNull lets a row be added with any of these columns left unset.
		/// </summary>
		private void InitClass() {
			this.Columns.Add(this.m_Udesc01);
			this.m_Udesc01.AllowDBNull = true;
			this.m_Udesc01.Unique = false;
			this.m_Udesc01.MaxLength = 18;
			this.Columns.Add(this.m_Udesc02);
			this.m_Udesc02.AllowDBNull = true;
			this.m_Udesc02.Unique = false;
			this.m_Udesc02.MaxLength = 18;
			this.Columns.Add(this.m_Udesc03);
			this.m_Udesc03.AllowDBNull = true;
			this.m_Udesc03.Unique = false;
			this.m_Udesc03.MaxLength = 18;
			this.Columns.Add(this.m_Udesc04);
			this.m_Udesc04.AllowDBNull = true;
			this.m_Udesc04.Unique = false;
			this.m_Udesc04.MaxLength = 18;
			this.Columns.Add(this.m_Udesc05);
			this.m_Udesc05.AllowDBNull = true;
			this.m_Udesc05.Unique = false;
			this.m_Udesc05.MaxLength = 18;
			this.Columns.Add(this.m_Udesc06);
			this.m_Udesc06.AllowDBNull = true;
			this.m_Udesc06.Unique = false;
			this.m_Udesc06.MaxLength = 18;
			this.Columns.Add(this.m_Udesc07);
			this.m_Udesc07.AllowDBNull = true;
			this.m_Udesc07.Unique = false;
			this.m_Udesc07.MaxLength = 18;
			this.Columns.Add(this.m_Udesc08);
			this.m_Udesc08.AllowDBNull = true;
			this.m_Udesc08.Unique = false;
			this.m_Udesc08.MaxLength = 18;
			this.Columns.Add(this.m_Udesc09);
			this.m_Udesc09.AllowDBNull = true;
			this.m_Udesc09.Unique = false;
			this.m_Udesc09.MaxLength = 18;
			this.Columns.Add(this.m_Udesc10);
			this.m_Udesc10.AllowDBNull = true;
			this.m_Udesc10.Unique = false;
			this.m_Udesc10.MaxLength = 18;
			this.Columns.Add(this.m_Udesc11);
			this.m_Udesc11.AllowDBNull = true;
			this.m_Udesc11.Unique = false;
			this.m_Udesc11.MaxLength = 18;
			this.Columns.Add(this.m_Udesc12);
			this.m_Udesc12.AllowDBNull = true;
			this.m_Udesc12.Unique = false;
			this.m_Udesc12.MaxLength = 18;
            this.Columns.Add(this.m_Udesc13);
            this.m_Udesc13.AllowDBNull = true;
            this.m_Udesc13.Unique = false;
            this.m_Udesc13.MaxLength = 18;
            this.Columns.Add(this.m_Udesc14);
            this.m_Udesc14.AllowDBNull = true;
            this.m_Udesc14.Unique = false;
            this.m_Udesc14.MaxLength = 18;
            this.Columns.Add(this.m_Udesc15);
            this.m_Udesc15.AllowDBNull = true;
            this.m_Udesc15.Unique = false;
            this.m_Udesc15.MaxLength = 18;
            this.Columns.Add(this.m_Udesc16);
            this.m_Udesc16.AllowDBNull = true;
            this.m_Udesc16.Unique = false;
            this.m_Udesc16.MaxLength = 18;
		}
		
		/// <summary>
		/// Finds each column by its name in this table's Columns. If a column is missing, the name
		/// lookup returns null and the matching field stays null, so later access through that
		/// column fails.
		/// </summary>
		internal void InitVars() {
			this.m_Udesc01 = base.Columns["UDESC01"];
			this.m_Udesc02 = base.Columns["UDESC02"];
			this.m_Udesc03 = base.Columns["UDESC03"];
			this.m_Udesc04 = base.Columns["UDESC04"];
			this.m_Udesc05 = base.Columns["UDESC05"];
			this.m_Udesc06 = base.Columns["UDESC06"];
			this.m_Udesc07 = base.Columns["UDESC07"];
			this.m_Udesc08 = base.Columns["UDESC08"];
			this.m_Udesc09 = base.Columns["UDESC09"];
			this.m_Udesc10 = base.Columns["UDESC10"];
			this.m_Udesc11 = base.Columns["UDESC11"];
            this.m_Udesc12 = base.Columns["UDESC12"];
            this.m_Udesc13 = base.Columns["UDESC13"];
            this.m_Udesc14 = base.Columns["UDESC14"];
            this.m_Udesc15 = base.Columns["UDESC15"];
            this.m_Udesc16 = base.Columns["UDESC16"];
		}
		
		/// <summary>
		/// The base Clone and Copy use this to create the new table, which makes the copy this
		/// derived type and lets Clone below cast the result.
		/// </summary>
		protected override DataTable CreateInstance() {
			return new PeeESUserDefinedFldNamesDataTable();
		}
		
		public System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
		
		/// <summary>
		/// After the base Clone copies the schema, the clone's fields still point at the columns
		/// built by its own constructor path. InitVars rebinds them by name so that row properties
		/// on the clone index only the clone's columns. Indexing a row with a column from another
		/// table throws ArgumentException.
		/// </summary>
		public override DataTable Clone() {
			PeeESUserDefinedFldNamesDataTable cln = ((PeeESUserDefinedFldNamesDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// The base handler runs first, so plain RowChanged subscribers are notified before the
		/// typed event. The null check skips building event arguments when nobody has subscribed.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.ESUserDefinedFldNamesRowChanged != null)) {
				this.ESUserDefinedFldNamesRowChanged(this, new ESUserDefinedFldNamesRowChangeEvent(((ESUserDefinedFldNamesRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// RowChanging fires before the change is committed. An exception thrown by a typed handler
		/// propagates out of the edit or add that caused it.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.ESUserDefinedFldNamesRowChanging != null)) {
				this.ESUserDefinedFldNamesRowChanging(this, new ESUserDefinedFldNamesRowChangeEvent(((ESUserDefinedFldNamesRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// The cast in the deleted handlers also relies on every row in this table being created by
		/// NewRowFromBuilder.
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.ESUserDefinedFldNamesRowDeleted != null)) {
				this.ESUserDefinedFldNamesRowDeleted(this, new ESUserDefinedFldNamesRowChangeEvent(((ESUserDefinedFldNamesRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Raised before a delete or a Rows.Remove, with the row still readable.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.ESUserDefinedFldNamesRowDeleting != null)) {
				this.ESUserDefinedFldNamesRowDeleting(this, new ESUserDefinedFldNamesRowChangeEvent(((ESUserDefinedFldNamesRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// NewRow returns a detached row that already has this table's schema. It joins Rows only
		/// when passed to AddESUserDefinedFldNamesRow, and before that Count and the indexer do not
		/// include it.
		/// </summary>
		public ESUserDefinedFldNamesRow NewESUserDefinedFldNamesRow() {
			return ((ESUserDefinedFldNamesRow)(this.NewRow()));
		}
		
		/// <summary>
		/// DataTable calls this for every row it creates, including NewRow and rows made while
		/// loading data, so all rows are ESUserDefinedFldNamesRow.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new ESUserDefinedFldNamesRow(builder);
		}
		
		/// <summary>
		/// Reports the typed row class to the base DataTable, for example when it builds arrays of
		/// rows.
		/// </summary>
		protected override System.Type GetRowType() {
			return typeof(ESUserDefinedFldNamesRow);
		}

        /// <summary>
        /// Adding a row that already belongs to this or another table throws ArgumentException. A
        /// value that breaks the 18-character limit fails earlier, when it is assigned.
        /// </summary>
        public void AddESUserDefinedFldNamesRow(ESUserDefinedFldNamesRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out at once, like Delete followed by AcceptChanges, so no
        /// Deleted row is left for later change tracking. It still raises the deleting and deleted
        /// events.
        /// </summary>
        public void RemoveESUserDefinedFldNamesRow(ESUserDefinedFldNamesRow row)
        {
            this.Rows.Remove(row);
        }

		/// <summary>
		/// Typed row whose properties map one to one to the table's sixteen columns.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ESUserDefinedFldNamesRow : DataRow {
			
			/// <summary>
			/// Stores the owning table as its typed class, so each property can reach the internal
			/// column accessors without casting on every access.
			/// </summary>
			private PeeESUserDefinedFldNamesDataTable tablePeeESUserDefinedFldNamesDataTable;

            internal ESUserDefinedFldNamesRow(DataRowBuilder rb) : base(rb)
            {
				// The cast holds because only this table's NewRowFromBuilder constructs this row
				// type.
				this.tablePeeESUserDefinedFldNamesDataTable = ((PeeESUserDefinedFldNamesDataTable)(this.Table));
			}

			/// <summary>
			/// A DBNull value makes the string cast throw InvalidCastException, which is rethrown
			/// as StrongTypingException. Callers should test IsUdesc01Null before reading a column
			/// that may be unset. The setter goes through the DataRow indexer, so the 18-character
			/// limit and the row-changing events apply.
			/// </summary>
			public string Udesc01 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC01Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC01Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC01Column] = value;
				}
			}
			
			/// <summary>
			/// This property and the ones through Udesc15 follow the same pattern as Udesc01, each
			/// bound to its own numbered column.
			/// </summary>
			public string Udesc02 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC02Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC02Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC02Column] = value;
				}
			}
			
			public string Udesc03 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC03Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC03Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC03Column] = value;
				}
			}
			
			public string Udesc04 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC04Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC04Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC04Column] = value;
				}
			}
			
			public string Udesc05 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC05Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC05Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC05Column] = value;
				}
			}
			
			public string Udesc06 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC06Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC06Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC06Column] = value;
				}
			}
			
			public string Udesc07 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC07Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC07Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC07Column] = value;
				}
			}
			
			public string Udesc08 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC08Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC08Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC08Column] = value;
				}
			}
			
			public string Udesc09 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC09Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC09Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC09Column] = value;
				}
			}
			
			public string Udesc10 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC10Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC10Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC10Column] = value;
				}
			}
			
			public string Udesc11 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC11Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC11Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC11Column] = value;
				}
			}
			
			public string Udesc12 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC12Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UDESC12Column\' in table \'tablePeeESUserDefinedFldNamesDataTable" +
								"\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC12Column] = value;
				}
			}
			
			/// <summary>
			/// Udesc13 to Udesc16 behave like the earlier properties: a read of an unset value
			/// raises StrongTypingException and the inner InvalidCastException is kept as the
			/// cause.
			/// </summary>
			public string Udesc13 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC13Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column 'UDESC13Column' in table 'tablePeeESUserDefinedFldNamesDataTable'" +
								" is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC13Column] = value;
				}
			}
			
			public string Udesc14 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC14Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column 'UDESC14Column' in table 'tablePeeESUserDefinedFldNamesDataTable'" +
								" is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC14Column] = value;
				}
			}
			
			public string Udesc15 {
				get {
					try {
						return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC15Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column 'UDESC15Column' in table 'tablePeeESUserDefinedFldNamesDataTable'" +
								" is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC15Column] = value;
				}
			}

            /// <summary>
            /// Udesc16 is the last user-defined column and is bound to UDESC16Column.
            /// </summary>
            public string Udesc16
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC16Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'UDESC16Column' in table 'tablePeeESUserDefinedFldNamesDataTable'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC16Column] = value;
                }
			}
			
			/// <summary>
			/// IsNull reports whether the stored value is DBNull. A new row that was never assigned
			/// this column returns true, because the column allows DBNull and has no default value
			/// set here.
			/// </summary>
			public bool IsUdesc01Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC01Column);
			}
			
			/// <summary>
			/// Writes DBNull through the indexer, which AllowDBNull permits, so this raises the
			/// same row-change events as an ordinary assignment.
			/// </summary>
			public void SetUdesc01Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC01Column] = System.Convert.DBNull;
			}
			
			/// <summary>
			/// The remaining IsUdescNNNull and SetUdescNNNull pairs work like the Udesc01 pair,
			/// each on its own column.
			/// </summary>
			public bool IsUdesc02Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC02Column);
			}
			
			public void SetUdesc02Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC02Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc03Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC03Column);
			}
			
			public void SetUdesc03Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC03Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc04Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC04Column);
			}
			
			public void SetUdesc04Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC04Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc05Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC05Column);
			}
			
			public void SetUdesc05Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC05Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc06Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC06Column);
			}
			
			public void SetUdesc06Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC06Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc07Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC07Column);
			}
			
			public void SetUdesc07Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC07Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc08Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC08Column);
			}
			
			public void SetUdesc08Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC08Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc09Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC09Column);
			}
			
			public void SetUdesc09Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC09Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc10Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC10Column);
			}
			
			public void SetUdesc10Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC10Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc11Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC11Column);
			}
			
			public void SetUdesc11Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC11Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc12Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC12Column);
			}
			
			public void SetUdesc12Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC12Column] = System.Convert.DBNull;
			}
			
			/// <summary>
			/// After SetUdesc13Null, reading Udesc13 throws StrongTypingException until a string is
			/// assigned again.
			/// </summary>
			public bool IsUdesc13Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC13Column);
			}
			
			public void SetUdesc13Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC13Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc14Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC14Column);
			}
			
			public void SetUdesc14Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC14Column] = System.Convert.DBNull;
			}
			
			public bool IsUdesc15Null() {
				return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC15Column);
			}
			
			public void SetUdesc15Null() {
				this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC15Column] = System.Convert.DBNull;
			}

            /// <summary>
            /// IsUdesc16Null is the check to make before reading Udesc16 when the value may be
            /// unset.
            /// </summary>
            public bool IsUdesc16Null()
            {
                return this.IsNull(this.tablePeeESUserDefinedFldNamesDataTable.UDESC16Column);
            }

            /// <summary>
            /// Clears UDESC16 the same way, storing DBNull rather than an empty string.
            /// </summary>
            public void SetUdesc16Null()
            {
                this[this.tablePeeESUserDefinedFldNamesDataTable.UDESC16Column] = System.Convert.DBNull;
            }
		}
		
		/// <summary>
		/// Carries the typed row and the DataRowAction taken from the base event into the typed
		/// event handlers. Both values are fixed when the object is constructed.
		/// </summary>
		public class ESUserDefinedFldNamesRowChangeEvent : EventArgs {
			
			private ESUserDefinedFldNamesRow eventRow;
			
			private DataRowAction eventAction;
			
			public ESUserDefinedFldNamesRowChangeEvent(ESUserDefinedFldNamesRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			/// <summary>
			/// The same row object that the base event reported, cast to the typed row class.
			/// </summary>
			public ESUserDefinedFldNamesRow Row {
				get {
					return this.eventRow;
				}
			}
			
			/// <summary>
			/// The action reported by the base event, such as Add, Change or Delete.
			/// </summary>
			public DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		/// Signature shared by all four typed row events. The sender is the table that raised the
		/// event.
		/// </summary>
		public delegate void ESUserDefinedFldNamesRowChangeEventHandler(object sender, ESUserDefinedFldNamesRowChangeEvent e);
    }
}
