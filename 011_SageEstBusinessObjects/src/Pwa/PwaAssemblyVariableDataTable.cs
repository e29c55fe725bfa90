/*
 * Defines a typed ADO.NET table of assembly-variable records, with 17 typed columns, a composite
 * primary key of AVASM plus AVVAR, and a nested row class with typed accessors. The constructor
 * builds the columns in InitializeComponent, adds them and their rules in InitClass, and only then
 * sets the primary key, because the key can only use columns that already belong to the table.
 * Rows created through NewRow come back as AssemblyVariableRow through NewRowFromBuilder, so the
 * casts in the indexer, the finder and the row events succeed. After Clone, InitVars rebinds the
 * column fields by name so the typed accessors read the clone's columns. The table also implements
 * IPervasiveRecord through three fixed properties: record type, record number and data file type.
 */
using System;
using System.Data;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;
namespace Sage.EstBusinessObjects.Pwa {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PwaAssemblyVariableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, IPervasiveRecord {
        
        /// <summary>
        /// Holds the AVASM column, the first part of the primary key. InitializeComponent creates
        /// it and InitVars rebinds it by name. The row accessors reach it through AVASMColumn.
        /// </summary>
        private global::System.Data.DataColumn m_Avasm;
        
        /// <summary>
        /// Holds the AVVAR column, the second part of the primary key. Its strings are limited to
        /// 70 characters and compared case-sensitively.
        /// </summary>
        private global::System.Data.DataColumn m_Avvar;
        
        private global::System.Data.DataColumn m_Avcad;
        
        private global::System.Data.DataColumn m_Avhelp1;
        
        private global::System.Data.DataColumn m_Avhelp2;
        
        private global::System.Data.DataColumn m_Avhelp3;
        
        private global::System.Data.DataColumn m_Avhelp4;
        
        private global::System.Data.DataColumn m_Avhelp5;
        
        /// <summary>
        /// Holds the bool column that InitializeComponent creates just before the double column
        /// AVDEF. The MIN and MAX columns follow the same bool-then-double pattern.
        /// </summary>
        private global::System.Data.DataColumn m_AvdefQuote;
        
        private global::System.Data.DataColumn m_Avdef;
        
        private global::System.Data.DataColumn m_AvminQuote;
        
        private global::System.Data.DataColumn m_Avmin;
        
        private global::System.Data.DataColumn m_AvmaxQuote;
        
        private global::System.Data.DataColumn m_Avmax;
        
        private global::System.Data.DataColumn m_Avunit;
        
        private global::System.Data.DataColumn m_Avdigi;
        
        /// <summary>
        /// Holds the last column that InitClass adds. It is a nullable uint column with a default
        /// of 0.
        /// </summary>
        private global::System.Data.DataColumn m_Xmlid06;
        
        /// <summary>
        /// The call order matters. InitializeComponent creates the column objects, InitClass
        /// attaches them with their rules, and the primary key is set last from the same fields.
        /// </summary>
        public PwaAssemblyVariableDataTable() : 
                base("PwaAssemblyVariableDataTable") {
            this.InitializeComponent();
			this.InitClass();
			// Key order is AVASM then AVVAR. FindByAvasmAvvar must pass its values in this order.
			// Setting the key also makes both columns reject DBNull.
			DataColumn[] pkColumns = new DataColumn[2];
			pkColumns[0] = this.m_Avasm;
			pkColumns[1] = this.m_Avvar;
			this.PrimaryKey = pkColumns;
			// Makes string comparisons in the key case-sensitive. For example, a row with AVVAR
			// "Len" is not found by a lookup for "LEN", and the two can coexist under the same
			// AVASM.
			this.CaseSensitive = true;
		}
        
        /// <summary>
        /// Copies table-level settings from an existing table but creates no columns. The column
        /// fields stay null until InitVars runs after columns exist. The source table must belong
        /// to a DataSet, because its DataSet properties are read without a null check.
        /// </summary>
        internal PwaAssemblyVariableDataTable(DataTable table) {
            this.TableName = table.TableName;
			// Copies the case setting only when the source table differs from its DataSet. The
			// last line of this constructor sets it to true whatever happens here.
			if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by their string form, so two CultureInfo objects for the same
			// culture name count as equal and nothing is copied.
			if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
				this.Locale = table.Locale;
			}
			if ((table.Namespace != table.DataSet.Namespace)) {
				this.Namespace = table.Namespace;
			}
			// Prefix and MinimumCapacity are copied whatever their values; only the three settings
			// above are conditional.
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
			// Leaves CaseSensitive true whatever the source table had, matching the public
			// constructor.
			this.CaseSensitive = true;
		}
       
        /// <summary>
        /// Returns the row at a position in Rows, cast to the typed row. An index outside 0 to
        /// Count-1 throws from the Rows collection.
        /// </summary>
        public AssemblyVariableRow this[int index] {
            get {
                return ((AssemblyVariableRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// The column accessors are internal and return the fields as they stand. The row class
        /// uses them, so they return null until the constructor or InitVars has set the fields.
        /// </summary>
        internal global::System.Data.DataColumn AVASMColumn {
            get {
                return this.m_Avasm;
            }
        }
        
        internal global::System.Data.DataColumn AVVARColumn {
            get {
                return this.m_Avvar;
            }
        }
        
        internal global::System.Data.DataColumn AVCADColumn {
            get {
                return this.m_Avcad;
            }
        }
        
        internal global::System.Data.DataColumn AVHELP1Column {
            get {
                return this.m_Avhelp1;
            }
        }
        
        internal global::System.Data.DataColumn AVHELP2Column {
            get {
                return this.m_Avhelp2;
            }
        }
        
        internal global::System.Data.DataColumn AVHELP3Column {
            get {
                return this.m_Avhelp3;
            }
        }
        
        internal global::System.Data.DataColumn AVHELP4Column {
            get {
                return this.m_Avhelp4;
            }
        }
        
        internal global::System.Data.DataColumn AVHELP5Column {
            get {
                return this.m_Avhelp5;
            }
        }
        
        internal global::System.Data.DataColumn AVDEFQuoteColumn {
            get {
                return this.m_AvdefQuote;
            }
        }
        
        internal global::System.Data.DataColumn AVDEFColumn {
            get {
                return this.m_Avdef;
            }
        }
        
        internal global::System.Data.DataColumn AVMINQuoteColumn {
            get {
                return this.m_AvminQuote;
            }
        }
        
        internal global::System.Data.DataColumn AVMINColumn {
            get {
                return this.m_Avmin;
            }
        }
        
        internal global::System.Data.DataColumn AVMAXQuoteColumn {
            get {
                return this.m_AvmaxQuote;
            }
        }
        
        internal global::System.Data.DataColumn AVMAXColumn {
            get {
                return this.m_Avmax;
            }
        }
        
        internal global::System.Data.DataColumn AVUNITColumn {
            get {
                return this.m_Avunit;
            }
        }
        
        internal global::System.Data.DataColumn AVDIGIColumn {
            get {
                return this.m_Avdigi;
            }
        }
        
        internal global::System.Data.DataColumn XMLID06Column {
            get {
                return this.m_Xmlid06;
            }
        }

		/// <summary>
		/// Raised from OnRowChanged after the base DataTable has raised its own RowChanged event.
		/// The event args carry the typed row and the DataRowAction.
		/// </summary>
		public event AssemblyVariableRowChangeEventHandler AssemblyVariableRowChanged;
		
		/// <summary>
		/// Raised from OnRowChanging before a change is applied. An exception thrown by a handler
		/// propagates to the code that made the change.
		/// </summary>
		public event AssemblyVariableRowChangeEventHandler AssemblyVariableRowChanging;
		
		public event AssemblyVariableRowChangeEventHandler AssemblyVariableRowDeleted;
		
		public event AssemblyVariableRowChangeEventHandler AssemblyVariableRowDeleting;
		
        /// <summary>
        /// Counts the rows in Rows, including any marked Deleted that have not yet been accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

		/// <summary>
		/// These three IPervasiveRecord members return constants and read no row data, so every
		/// instance reports the same values.
		/// </summary>
		public TsioRecordType RecordType
		{
			get { return TsioRecordType.Record; }
		}

		/// <summary>
		/// A fixed record number, the same for every instance of this table.
		/// </summary>
		public short RecordNumber
		{
			get { return 6; }
		}

		/// <summary>
		/// Names the data file type this record type belongs to, which is the same for every
		/// instance.
		/// </summary>
		public DataFileType FileType
		{
			get { return DataFileType.PeWinAssembly; }
		}
        /// <summary>
        /// Only creates the column objects with their names and .NET types. The null argument means
        /// no computed expression, and MappingType.Element makes each column an XML element when
        /// the table is serialized. Nothing is added to the table here.
        /// </summary>
        private void InitializeComponent() {
            this.m_Avasm = new global::System.Data.DataColumn("AVASM", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Avvar = new global::System.Data.DataColumn("AVVAR", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Avcad = new global::System.Data.DataColumn("AVCAD", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.m_Avhelp1 = new global::System.Data.DataColumn("AVHELP1", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Avhelp2 = new global::System.Data.DataColumn("AVHELP2", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Avhelp3 = new global::System.Data.DataColumn("AVHELP3", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Avhelp4 = new global::System.Data.DataColumn("AVHELP4", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Avhelp5 = new global::System.Data.DataColumn("AVHELP5", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_AvdefQuote = new global::System.Data.DataColumn("AVDEFQuote", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Avdef = new global::System.Data.DataColumn("AVDEF", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_AvminQuote = new global::System.Data.DataColumn("AVMINQuote", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Avmin = new global::System.Data.DataColumn("AVMIN", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_AvmaxQuote = new global::System.Data.DataColumn("AVMAXQuote", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Avmax = new global::System.Data.DataColumn("AVMAX", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Avunit = new global::System.Data.DataColumn("AVUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Avdigi = new global::System.Data.DataColumn("AVDIGI", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.m_Xmlid06 = new global::System.Data.DataColumn("XMLID06", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// Adds each column, then sets its rules. Key columns get AllowDBNull false, strings get
        /// MaxLength, and other columns get a default so new rows start with a value instead of
        /// DBNull.
        /// </summary>
        private void InitClass() {
			base.Columns.Add(this.m_Avasm);
			// The constraint is added after its column, because a constraint over a column not yet
			// in the table cannot be added. The false argument means it is not registered as the
			// primary key; the constructor sets the key later.
			this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                        this.m_Avasm}, false));
			// A row whose AVASM is DBNull is refused when it is added or its edit is ended.
			this.m_Avasm.AllowDBNull = false;
			this.m_Avasm.Unique = false;
			// New rows start with AVASM = 0, so the typed getter works before a value is assigned.
			this.m_Avasm.DefaultValue = ((uint)(0));
			base.Columns.Add(this.m_Avvar);
			// Like the AVASM constraint, this is added after AVVAR joins the table and is not
			// marked as the primary key.
			this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                        this.m_Avvar}, false));
			this.m_Avvar.AllowDBNull = false;
			this.m_Avvar.Unique = false;
			// AVVAR has no default value, so a new row holds DBNull here until it is assigned.
			// Because AllowDBNull is false, adding the row without setting AVVAR fails. Strings
			// longer than 70 characters are refused when assigned.
			this.m_Avvar.MaxLength = 70;
			base.Columns.Add(this.m_Avcad);
			// The columns from here on accept DBNull. The Is…Null and Set…Null methods of the row
			// class exist only for these columns.
			this.m_Avcad.AllowDBNull = true;
			this.m_Avcad.Unique = false;
			this.m_Avcad.DefaultValue = ((ushort)(0));
			base.Columns.Add(this.m_Avhelp1);
			this.m_Avhelp1.AllowDBNull = true;
			this.m_Avhelp1.Unique = false;
			// The AVHELP1 to AVHELP5 columns have no default, so their typed getters throw on a
			// new row until a string is assigned. Each holds at most 40 characters.
			this.m_Avhelp1.MaxLength = 40;
			base.Columns.Add(this.m_Avhelp2);
			this.m_Avhelp2.AllowDBNull = true;
			this.m_Avhelp2.Unique = false;
			this.m_Avhelp2.MaxLength = 40;
			base.Columns.Add(this.m_Avhelp3);
			this.m_Avhelp3.AllowDBNull = true;
			this.m_Avhelp3.Unique = false;
			this.m_Avhelp3.MaxLength = 40;
			base.Columns.Add(this.m_Avhelp4);
			this.m_Avhelp4.AllowDBNull = true;
			this.m_Avhelp4.Unique = false;
			this.m_Avhelp4.MaxLength = 40;
			base.Columns.Add(this.m_Avhelp5);
			this.m_Avhelp5.AllowDBNull = true;
			this.m_Avhelp5.Unique = false;
			this.m_Avhelp5.MaxLength = 40;
			base.Columns.Add(this.m_AvdefQuote);
			this.m_AvdefQuote.AllowDBNull = true;
			this.m_AvdefQuote.Unique = false;
			// Each Quote column starts as false and its paired double column starts at 0, so both
			// getters work on a fresh row.
			this.m_AvdefQuote.DefaultValue = ((bool)(false));
			base.Columns.Add(this.m_Avdef);
			this.m_Avdef.AllowDBNull = true;
			this.m_Avdef.Unique = false;
			this.m_Avdef.DefaultValue = ((double)(0));
			base.Columns.Add(this.m_AvminQuote);
			this.m_AvminQuote.AllowDBNull = true;
			this.m_AvminQuote.Unique = false;
			this.m_AvminQuote.DefaultValue = ((bool)(false));
			base.Columns.Add(this.m_Avmin);
			this.m_Avmin.AllowDBNull = true;
			this.m_Avmin.Unique = false;
			this.m_Avmin.DefaultValue = ((double)(0));
			base.Columns.Add(this.m_AvmaxQuote);
			this.m_AvmaxQuote.AllowDBNull = true;
			this.m_AvmaxQuote.Unique = false;
			this.m_AvmaxQuote.DefaultValue = ((bool)(false));
			base.Columns.Add(this.m_Avmax);
			this.m_Avmax.AllowDBNull = true;
			this.m_Avmax.Unique = false;
			this.m_Avmax.DefaultValue = ((double)(0));
			base.Columns.Add(this.m_Avunit);
			this.m_Avunit.AllowDBNull = true;
			this.m_Avunit.Unique = false;
			// Strings longer than 4 characters are refused. For example, assigning "mm" works, but
			// assigning "meter" (5 characters) throws on the assignment.
			this.m_Avunit.MaxLength = 4;
			base.Columns.Add(this.m_Avdigi);
			this.m_Avdigi.AllowDBNull = true;
			this.m_Avdigi.Unique = false;
			this.m_Avdigi.DefaultValue = ((ushort)(0));
			base.Columns.Add(this.m_Xmlid06);
			this.m_Xmlid06.AllowDBNull = true;
			this.m_Xmlid06.Unique = false;
			// XMLID06 starts at 0 on new rows, so reading it does not throw unless SetXmlid06Null
			// has been called.
			this.m_Xmlid06.DefaultValue = ((uint)(0));
        }

        /// <summary>
        /// Rebinds every column field by looking up its column name in this table. Call it after
        /// the columns have been copied in, as Clone does. A name that is not present leaves its
        /// field null.
        /// </summary>
        internal void InitVars() {
            this.m_Avasm = base.Columns["AVASM"];
            this.m_Avvar = base.Columns["AVVAR"];
            this.m_Avcad = base.Columns["AVCAD"];
            this.m_Avhelp1 = base.Columns["AVHELP1"];
            this.m_Avhelp2 = base.Columns["AVHELP2"];
            this.m_Avhelp3 = base.Columns["AVHELP3"];
            this.m_Avhelp4 = base.Columns["AVHELP4"];
            this.m_Avhelp5 = base.Columns["AVHELP5"];
            this.m_AvdefQuote = base.Columns["AVDEFQuote"];
            this.m_Avdef = base.Columns["AVDEF"];
            this.m_AvminQuote = base.Columns["AVMINQuote"];
            this.m_Avmin = base.Columns["AVMIN"];
            this.m_AvmaxQuote = base.Columns["AVMAXQuote"];
            this.m_Avmax = base.Columns["AVMAX"];
            this.m_Avunit = base.Columns["AVUNIT"];
            this.m_Avdigi = base.Columns["AVDIGI"];
            this.m_Xmlid06 = base.Columns["XMLID06"];
        }
        
        /// <summary>
        /// Called by DataTable when it needs a new empty table of the same type. It runs the full
        /// public constructor, so the new table gets this class's columns and key.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PwaAssemblyVariableDataTable();
        }
        
        /// <summary>
        /// Enumerates the objects in Rows, which are AssemblyVariableRow instances, so foreach over
        /// the table yields typed rows once they are cast.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// Copies the schema without rows and then calls InitVars. Without InitVars, the typed
        /// accessors of the clone would not be bound to the clone's columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
			PwaAssemblyVariableDataTable cln = ((PwaAssemblyVariableDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Each override calls the base first so that the plain DataTable event fires, then raises
        /// the typed event. The cast of e.Row holds because every row is built by
        /// NewRowFromBuilder.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.AssemblyVariableRowChanged != null)) {
                this.AssemblyVariableRowChanged(this, new AssemblyVariableRowChangeEvent(((AssemblyVariableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// A typed handler runs after the base RowChanging handlers and before the change is
        /// applied.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.AssemblyVariableRowChanging != null)) {
                this.AssemblyVariableRowChanging(this, new AssemblyVariableRowChangeEvent(((AssemblyVariableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after a row has been marked Deleted. The row can still be reached through the
        /// event args, but reading its current values may fail.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.AssemblyVariableRowDeleted != null)) {
                this.AssemblyVariableRowDeleted(this, new AssemblyVariableRowChangeEvent(((AssemblyVariableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before the row is marked Deleted, while its values can still be read.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.AssemblyVariableRowDeleting != null)) {
                this.AssemblyVariableRowDeleting(this, new AssemblyVariableRowChangeEvent(((AssemblyVariableRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row that has not yet been added to Rows. Defaulted columns already
        /// hold their values, AVVAR and the AVHELP columns are DBNull, and the caller must set
        /// AVVAR before adding the row.
        /// </summary>
        public AssemblyVariableRow NewAssemblyVariableRow() {
            return ((AssemblyVariableRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Fills both key columns before Rows.Add, so the not-null and key checks pass. A second
        /// call with the same AVASM and AVVAR (same case) fails on the primary key. Every other
        /// column keeps its default or DBNull.
        /// </summary>
        public AssemblyVariableRow AddAssemblyVariableRow(uint avasm, string avvar) {
            AssemblyVariableRow rowAssemblyVariableRow = ((AssemblyVariableRow)(this.NewRow()));
            rowAssemblyVariableRow.Avasm = avasm;
            rowAssemblyVariableRow.Avvar = avvar;
            this.Rows.Add(rowAssemblyVariableRow);
            return rowAssemblyVariableRow;
        }

		/// <summary>
		/// Every row the table creates passes through here, which is why casts to
		/// AssemblyVariableRow elsewhere are valid.
		/// </summary>
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			return new AssemblyVariableRow(builder);
		}
        
        /// <summary>
        /// Reports the typed row class to DataTable so that rows created internally use the same
        /// type.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(AssemblyVariableRow);
        }
		
		/// <summary>
		/// Adds an already built row, for example one from NewAssemblyVariableRow. The row must be
		/// detached, must have AVVAR set, and must not duplicate an existing key.
		/// </summary>
		public void AddAssemblyVariableRow(AssemblyVariableRow row) {
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Rows.Remove takes the row out immediately, instead of marking it Deleted as Delete does,
		/// so no Deleted entry remains for change tracking.
		/// </summary>
		public void RemoveAssemblyVariableRow(AssemblyVariableRow row) {
			this.Rows.Remove(row);
		}
        
        /// <summary>
        /// Looks the row up through the primary key index, passing the values in key order (AVASM,
        /// then AVVAR). It returns null when no row matches. For example, FindByAvasmAvvar(7,
        /// "Len") matches only AVASM 7 with "Len" in exactly that case.
        /// </summary>
        public AssemblyVariableRow FindByAvasmAvvar(uint avasm, string avvar) {
            return ((AssemblyVariableRow)(this.Rows.Find(new object[] {
                        avasm,
                        avvar})));
        }
        
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssemblyVariableRow : global::System.Data.DataRow 
		{        
            /// <summary>
            /// The table the row was built for, cached once in the constructor so that each
            /// accessor can reach the column fields.
            /// </summary>
            private PwaAssemblyVariableDataTable tablePwaAssemblyVariableDataTable;
            
            internal AssemblyVariableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
				// The cast holds because rows are only built by NewRowFromBuilder of this table
				// type.
				this.tablePwaAssemblyVariableDataTable = ((PwaAssemblyVariableDataTable)(this.Table));
            }
            
            /// <summary>
            /// Primary key part. The column rejects DBNull once the row is in the table, but a
            /// detached row can still hold DBNull until it is added.
            /// </summary>
            public uint Avasm {
                get {
                    // Unboxing DBNull to uint throws InvalidCastException, which the catch turns
                    // into a StrongTypingException.
                    try {
                        return ((uint)(this[this.tablePwaAssemblyVariableDataTable.AVASMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVASMColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVASMColumn] = value;
                }
            }
            
            /// <summary>
            /// String key part. The setter is refused for strings over 70 characters, and the
            /// getter throws on a detached row whose AVVAR was never set.
            /// </summary>
            public string Avvar {
                get {
                    try {
                        return ((string)(this[this.tablePwaAssemblyVariableDataTable.AVVARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVVARColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVVARColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable ushort column. The getter returns 0 on a new row because of the column
            /// default, but it throws after SetAvcadNull.
            /// </summary>
            public ushort Avcad{
                get {
                    try {
                        return ((ushort)(this[this.tablePwaAssemblyVariableDataTable.AVCADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVCADColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVCADColumn] = value;
                }
            }
            
            /// <summary>
            /// Has no default, so the getter throws on any row where this text was never assigned.
            /// Check IsAvhelp1Null first. AVHELP2 to AVHELP5 behave the same way.
            /// </summary>
            public string Avhelp1 {
                get {
                    try {
                        return ((string)(this[this.tablePwaAssemblyVariableDataTable.AVHELP1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVHELP1Column\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVHELP1Column] = value;
                }
            }
            
            public string Avhelp2 {
                get {
                    try {
                        return ((string)(this[this.tablePwaAssemblyVariableDataTable.AVHELP2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVHELP2Column\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVHELP2Column] = value;
                }
            }
            
            public string Avhelp3 {
                get {
                    try {
                        return ((string)(this[this.tablePwaAssemblyVariableDataTable.AVHELP3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVHELP3Column\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVHELP3Column] = value;
                }
            }
            
            public string Avhelp4 {
                get {
                    try {
                        return ((string)(this[this.tablePwaAssemblyVariableDataTable.AVHELP4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVHELP4Column\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVHELP4Column] = value;
                }
            }
            
            public string Avhelp5 {
                get {
                    try {
                        return ((string)(this[this.tablePwaAssemblyVariableDataTable.AVHELP5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVHELP5Column\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVHELP5Column] = value;
                }
            }
            
            /// <summary>
            /// Starts as false. It is read independently of Avdef; no accessor here links the two.
            /// </summary>
            public bool AvdefQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePwaAssemblyVariableDataTable.AVDEFQuoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVDEFQuoteColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVDEFQuoteColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as double with a default of 0, so the getter returns 0.0 on a new row.
            /// </summary>
            public double Avdef {
                get {
                    try {
                        return ((double)(this[this.tablePwaAssemblyVariableDataTable.AVDEFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVDEFColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVDEFColumn] = value;
                }
            }
            
            public bool AvminQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePwaAssemblyVariableDataTable.AVMINQuoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVMINQuoteColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVMINQuoteColumn] = value;
                }
            }
            
            public double Avmin {
                get {
                    try {
                        return ((double)(this[this.tablePwaAssemblyVariableDataTable.AVMINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVMINColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVMINColumn] = value;
                }
            }
            
            public bool AvmaxQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePwaAssemblyVariableDataTable.AVMAXQuoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVMAXQuoteColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVMAXQuoteColumn] = value;
                }
            }
            
            public double Avmax {
                get {
                    try {
                        return ((double)(this[this.tablePwaAssemblyVariableDataTable.AVMAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVMAXColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVMAXColumn] = value;
                }
            }
            
            /// <summary>
            /// Has no default and allows at most 4 characters. The getter throws until a value is
            /// set, and the setter is refused for longer strings.
            /// </summary>
            public string Avunit {
                get {
                    try {
                        return ((string)(this[this.tablePwaAssemblyVariableDataTable.AVUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVUNITColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVUNITColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable ushort column that defaults to 0. The setter accepts any ushort, 0 to
            /// 65535.
            /// </summary>
            public ushort Avdigi {
                get {
                    try {
                        return ((ushort)(this[this.tablePwaAssemblyVariableDataTable.AVDIGIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AVDIGIColumn\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.AVDIGIColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable uint column that defaults to 0. It throws only after SetXmlid06Null.
            /// </summary>
            public uint Xmlid06 {
                get {
                    try {
                        return ((uint)(this[this.tablePwaAssemblyVariableDataTable.XMLID06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'XMLID06Column\' in table \'tablePwaAssemblyVariableDataTable\' is DBNull.", e);
					}
                }
                set {
                    this[this.tablePwaAssemblyVariableDataTable.XMLID06Column] = value;
                }
            }
            
            /// <summary>
            /// Use this before reading Avcad when the column may have been cleared; the getter
            /// would throw on DBNull.
            /// </summary>
            public bool IsAvcadNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVCADColumn);
            }
            
            /// <summary>
            /// Stores DBNull and not the column default, so the Avcad getter throws until a new
            /// value is set.
            /// </summary>
            public void SetAvcadNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVCADColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The AVHELP checks matter more than the others, because these columns have no default
            /// and start as DBNull on every new row.
            /// </summary>
            public bool IsAvhelp1Null() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVHELP1Column);
            }
            
            public void SetAvhelp1Null() {
                this[this.tablePwaAssemblyVariableDataTable.AVHELP1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAvhelp2Null() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVHELP2Column);
            }
            
            public void SetAvhelp2Null() {
                this[this.tablePwaAssemblyVariableDataTable.AVHELP2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAvhelp3Null() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVHELP3Column);
            }
            
            public void SetAvhelp3Null() {
                this[this.tablePwaAssemblyVariableDataTable.AVHELP3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAvhelp4Null() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVHELP4Column);
            }
            
            public void SetAvhelp4Null() {
                this[this.tablePwaAssemblyVariableDataTable.AVHELP4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAvhelp5Null() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVHELP5Column);
            }
            
            public void SetAvhelp5Null() {
                this[this.tablePwaAssemblyVariableDataTable.AVHELP5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAvdefQuoteNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVDEFQuoteColumn);
            }
            
            public void SetAvdefQuoteNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVDEFQuoteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAvdefNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVDEFColumn);
            }
            
            public void SetAvdefNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVDEFColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAvminQuoteNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVMINQuoteColumn);
            }
            
            public void SetAvminQuoteNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVMINQuoteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAvminNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVMINColumn);
            }
            
            public void SetAvminNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVMINColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAvmaxQuoteNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVMAXQuoteColumn);
            }
            
            public void SetAvmaxQuoteNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVMAXQuoteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAvmaxNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVMAXColumn);
            }
            
            public void SetAvmaxNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVMAXColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// AVUNIT also starts as DBNull, so this returns true on a new row until a unit string
            /// is assigned.
            /// </summary>
            public bool IsAvunitNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVUNITColumn);
            }
            
            public void SetAvunitNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAvdigiNull() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.AVDIGIColumn);
            }
            
            /// <summary>
            /// After this call, IsAvdigiNull returns true and the Avdigi getter throws, until a new
            /// value is set.
            /// </summary>
            public void SetAvdigiNull() {
                this[this.tablePwaAssemblyVariableDataTable.AVDIGIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid06Null() {
                return this.IsNull(this.tablePwaAssemblyVariableDataTable.XMLID06Column);
            }
            
            public void SetXmlid06Null() {
                this[this.tablePwaAssemblyVariableDataTable.XMLID06Column] = global::System.Convert.DBNull;
            }
        }
		
		/// <summary>
		/// Event arguments for the four typed row events. They pair the affected row with the
		/// DataRowAction that DataTable reported, and both are fixed at construction.
		/// </summary>
		public class AssemblyVariableRowChangeEvent : global::System.EventArgs {
			
			private AssemblyVariableRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			/// <summary>
			/// Stores the row and action unchanged; a null row is not checked here.
			/// </summary>
			public AssemblyVariableRowChangeEvent(AssemblyVariableRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public AssemblyVariableRow Row {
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

		/// <summary>
		/// Signature for handlers of the four typed events. The sender is the table that raised the
		/// event.
		/// </summary>
		public delegate void AssemblyVariableRowChangeEventHandler(object sender, AssemblyVariableRowChangeEvent e);
    }
}
