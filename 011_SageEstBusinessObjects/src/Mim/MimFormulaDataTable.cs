/*
 * Holds formula records as a typed ADO.NET table: a required, unique 20-character FMLNM key, seven
 * nullable 60-character text columns (FMLTX1 to FMLTX7) and two nullable 80-character columns
 * (FMLPVAR, FMLPVC), all strings. The public constructor builds the columns in two steps and then
 * makes FMLNM the primary key, which FindByFmlnm depends on. Every row the table creates is a
 * nested FormulaRow, which wraps column access in typed properties and null helpers. The four row
 * notifications DataTable raises are passed on as typed Formula* events. Through IPervasiveRecord
 * the table reports a fixed record type, record number 4 and a fixed data file type.
 */
namespace Sage.EstBusinessObjects.Mim {
    using System;
    using System.Data;

    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimFormulaDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Key column FMLNM: InitClass makes it non-null, unique and at most 20 characters, and the
        /// constructor makes it the primary key.
        /// </summary>
        private DataColumn m_Fmlnm;
        
        /// <summary>
        /// FMLTX1 to FMLTX7 share one shape: nullable, non-unique strings of at most 60 characters.
        /// </summary>
        private DataColumn m_Fmltx1;
        
        private DataColumn m_Fmltx2;
        
        private DataColumn m_Fmltx3;
        
        private DataColumn m_Fmltx4;
        
        private DataColumn m_Fmltx5;
        
        private DataColumn m_Fmltx6;
        
        private DataColumn m_Fmltx7;
        
        /// <summary>
        /// FMLPVAR and the next field, FMLPVC, are nullable strings of at most 80 characters.
        /// </summary>
        private DataColumn m_Fmlpvar;
        
        private DataColumn m_Fmlpvc;
        
        /// <summary>
        /// Raised only when at least one handler is attached, and only after DataTable's own
        /// RowChanged handlers have run.
        /// </summary>
        public event FormulaRowChangeEventHandler FormulaRowChanged;

        public event FormulaRowChangeEventHandler FormulaRowChanging;

        public event FormulaRowChangeEventHandler FormulaRowDeleted;

        public event FormulaRowChangeEventHandler FormulaRowDeleting;
        
        public MimFormulaDataTable() : 
                base("MimFormulaDataTable") {
            // InitializeComponent must run first, because InitClass adds and configures the column
            // objects it creates.
            this.InitializeComponent();
			this.InitClass();
			// The primary key is set only after FMLNM is part of the table; without it Rows.Find
			// in FindByFmlnm has no key to search.
			DataColumn[] pkColumns = new DataColumn[1];
			pkColumns[0] = m_Fmlnm;
			this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        /// Copies only table-level settings from another table; it creates no columns and binds no
        /// column fields. The source table must belong to a DataSet, since its DataSet is
        /// dereferenced for each comparison.
        /// </summary>
        internal MimFormulaDataTable(DataTable table) {
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only when the source overrides its
            // DataSet's value; otherwise this table keeps its own.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string names, not by reference.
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
        /// The cast holds because NewRowFromBuilder makes every row a FormulaRow; an index outside
        /// 0 to Count-1 throws from Rows.
        /// </summary>
        public FormulaRow this[int index] {
            get {
                return ((FormulaRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// The internal column accessors are how FormulaRow finds its cells; after Clone they are
        /// correct only because Clone calls InitVars.
        /// </summary>
        internal DataColumn FMLNMColumn {
            get {
                return this.m_Fmlnm;
            }
        }
        
        internal DataColumn FMLTX1Column {
            get {
                return this.m_Fmltx1;
            }
        }
        
        internal DataColumn FMLTX2Column {
            get {
                return this.m_Fmltx2;
            }
        }
        
        internal DataColumn FMLTX3Column {
            get {
                return this.m_Fmltx3;
            }
        }
        
        internal DataColumn FMLTX4Column {
            get {
                return this.m_Fmltx4;
            }
        }
        
        internal DataColumn FMLTX5Column {
            get {
                return this.m_Fmltx5;
            }
        }
        
        internal DataColumn FMLTX6Column {
            get {
                return this.m_Fmltx6;
            }
        }
        
        internal DataColumn FMLTX7Column {
            get {
                return this.m_Fmltx7;
            }
        }
        
        internal DataColumn FMLPVARColumn {
            get {
                return this.m_Fmlpvar;
            }
        }
        
        internal DataColumn FMLPVCColumn {
            get {
                return this.m_Fmlpvc;
            }
        }
        
		/// <summary>
		/// Counts every entry in Rows, including rows marked deleted but not yet accepted.
		/// </summary>
		public int Count {
			get {
				return this.Rows.Count;
			}
		}

		/// <summary>
		/// The IPervasiveRecord values are constants that do not depend on the rows held.
		/// </summary>
		public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
			get {
				return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
			}
		}

		public short RecordNumber {
			get {
				return 4;
			}
		}

		public Sage.EstPervasiveDriver.DataFileType FileType {
			get {
				return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData;
			}
		}    
        
        /// <summary>
        /// Creates the ten string columns without attaching them; InitClass adds them to the table.
        /// </summary>
        private void InitializeComponent() {
            this.m_Fmlnm = new DataColumn("FMLNM", typeof(string));
            this.m_Fmltx1 = new DataColumn("FMLTX1", typeof(string));
            this.m_Fmltx2 = new DataColumn("FMLTX2", typeof(string));
            this.m_Fmltx3 = new DataColumn("FMLTX3", typeof(string));
            this.m_Fmltx4 = new DataColumn("FMLTX4", typeof(string));
            this.m_Fmltx5 = new DataColumn("FMLTX5", typeof(string));
            this.m_Fmltx6 = new DataColumn("FMLTX6", typeof(string));
            this.m_Fmltx7 = new DataColumn("FMLTX7", typeof(string));
            this.m_Fmlpvar = new DataColumn("FMLPVAR", typeof(string));
            this.m_Fmlpvc = new DataColumn("FMLPVC", typeof(string));
        }
        
        /// <summary>
        /// Adds the columns in this fixed order and then sets constraints, so column ordinals run
        /// from 0 for FMLNM to 9 for FMLPVC.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.m_Fmlnm);
            base.Columns.Add(this.m_Fmltx1);
            base.Columns.Add(this.m_Fmltx2);
            base.Columns.Add(this.m_Fmltx3);
            base.Columns.Add(this.m_Fmltx4);
            base.Columns.Add(this.m_Fmltx5);
            base.Columns.Add(this.m_Fmltx6);
            base.Columns.Add(this.m_Fmltx7);
            base.Columns.Add(this.m_Fmlpvar);
            base.Columns.Add(this.m_Fmlpvc);
            // The final false means this unique constraint is not created as the primary key; the
            // constructor sets PrimaryKey separately.
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {this.m_Fmlnm }, false));
			this.m_Fmlnm.AllowDBNull = false;
			this.m_Fmlnm.Unique = true;
			// A string longer than MaxLength is rejected when assigned, so a 21-character FMLNM
			// cannot be stored.
			this.m_Fmlnm.MaxLength = 20;
			// The text columns allow DBNull, so a row needs only FMLNM to be added.
			this.m_Fmltx1.AllowDBNull = true;
			this.m_Fmltx1.Unique = false;
			this.m_Fmltx1.MaxLength = 60;
			this.m_Fmltx2.AllowDBNull = true;
			this.m_Fmltx2.Unique = false;
			this.m_Fmltx2.MaxLength = 60;
			this.m_Fmltx3.AllowDBNull = true;
			this.m_Fmltx3.Unique = false;
			this.m_Fmltx3.MaxLength = 60;
			this.m_Fmltx4.AllowDBNull = true;
			this.m_Fmltx4.Unique = false;
			this.m_Fmltx4.MaxLength = 60;
			this.m_Fmltx5.AllowDBNull = true;
			this.m_Fmltx5.Unique = false;
			this.m_Fmltx5.MaxLength = 60;
			this.m_Fmltx6.AllowDBNull = true;
			this.m_Fmltx6.Unique = false;
			this.m_Fmltx6.MaxLength = 60;
			this.m_Fmltx7.AllowDBNull = true;
			this.m_Fmltx7.Unique = false;
			this.m_Fmltx7.MaxLength = 60;
			// FMLPVAR and FMLPVC allow 80 characters, 20 more than the FMLTX columns.
			this.m_Fmlpvar.AllowDBNull = true;
			this.m_Fmlpvar.Unique = false;
			this.m_Fmlpvar.MaxLength = 80;
			this.m_Fmlpvc.AllowDBNull = true;
			this.m_Fmlpvc.Unique = false;
			this.m_Fmlpvc.MaxLength = 80;
        }

        /// <summary>
        /// Rebinds each column field by name lookup in Columns. A name not present leaves its field
        /// null, so these names must match those used in InitializeComponent.
        /// </summary>
        internal void InitVars() {
            this.m_Fmlnm = base.Columns["FMLNM"];
            this.m_Fmltx1 = base.Columns["FMLTX1"];
            this.m_Fmltx2 = base.Columns["FMLTX2"];
            this.m_Fmltx3 = base.Columns["FMLTX3"];
            this.m_Fmltx4 = base.Columns["FMLTX4"];
            this.m_Fmltx5 = base.Columns["FMLTX5"];
            this.m_Fmltx6 = base.Columns["FMLTX6"];
            this.m_Fmltx7 = base.Columns["FMLTX7"];
            this.m_Fmlpvar = base.Columns["FMLPVAR"];
            this.m_Fmlpvc = base.Columns["FMLPVC"];
        }
        
        /// <summary>
        /// DataTable calls this when it needs a new empty table of the same kind, for example
        /// inside base.Clone, so the copy is a MimFormulaDataTable and not a plain DataTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new MimFormulaDataTable();
        }
        
        /// <summary>
        /// Yields the entries of Rows as objects, each one a FormulaRow. Rows marked deleted are
        /// included, and reading their fields throws.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// The copy made by base.Clone ends up with copies of this table's columns, so its fields
        /// may not point at the columns it actually holds; InitVars looks them up again by name
        /// before the clone is returned.
        /// </summary>
        public override DataTable Clone() {
            MimFormulaDataTable cln = ((MimFormulaDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// The base call comes first, so plain RowChanged subscribers are notified before the typed
        /// FormulaRowChanged subscribers.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.FormulaRowChanged != null)) {
                this.FormulaRowChanged(this, new FormulaRowChangeEvent(((FormulaRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Runs before the change is applied; an exception thrown by a FormulaRowChanging handler
        /// propagates to the code that made the change.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.FormulaRowChanging != null)) {
                this.FormulaRowChanging(this, new FormulaRowChangeEvent(((FormulaRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The row passed on is already marked deleted, so handlers should not read its field
        /// properties.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.FormulaRowDeleted != null)) {
                this.FormulaRowDeleted(this, new FormulaRowChangeEvent(((FormulaRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before the row is marked deleted, while its values can still be read.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.FormulaRowDeleting != null)) {
                this.FormulaRowDeleting(this, new FormulaRowChangeEvent(((FormulaRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The new row is detached and takes the table's column defaults (DBNull unless a default
        /// is set). It must be added through AddFormulaRow(FormulaRow) before FindByFmlnm can
        /// return it.
        /// </summary>
        public FormulaRow NewFormulaRow() {
            return ((FormulaRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Sets only the key, so all other columns are DBNull. Example: AddFormulaRow("A") followed
        /// by AddFormulaRow("A") makes the second Rows.Add throw a ConstraintException from the
        /// FMLNM unique key.
        /// </summary>
        public FormulaRow AddFormulaRow(string fmlnm) {
            FormulaRow rowFormulaRow = ((FormulaRow)(this.NewRow()));
            rowFormulaRow.Fmlnm = fmlnm;
            this.Rows.Add(rowFormulaRow);
            return rowFormulaRow;
        }
        
        /// <summary>
        /// Used by NewRow, so every row this table creates, including rows loaded by DataTable, is
        /// a FormulaRow; each cast to FormulaRow in this file depends on it.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new FormulaRow(builder);
        }
        
        protected override Type GetRowType() {
            return typeof(FormulaRow);
        }

        /// <summary>
        /// The row must come from this table's NewFormulaRow and must have its FMLNM set, because
        /// the key column does not accept DBNull.
        /// </summary>
        public void AddFormulaRow(FormulaRow row) {
	            this.Rows.Add(row);
        }

        /// <summary>
        /// Removes the row outright rather than marking it deleted, so the removal is not kept as a
        /// pending change.
        /// </summary>
        public void RemoveFormulaRow(FormulaRow row) {
	            this.Rows.Remove(row);
        }

        /// <summary>
        /// Searches through the primary key index set in the constructor and returns null when no
        /// row has the key. Example: after AddFormulaRow("A"), FindByFmlnm("A") returns that row
        /// and FindByFmlnm("B") returns null; whether "a" also matches depends on CaseSensitive.
        /// </summary>
        public FormulaRow FindByFmlnm(string fmlnm) {
	        return ((FormulaRow)(this.Rows.Find(new object[] {
                    fmlnm })));
        }
        
        /// <summary>
        /// Typed wrapper for one row, created only by the table through NewRowFromBuilder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FormulaRow : DataRow {
            
            /// <summary>
            /// Cached once in the constructor so each property reaches its column through the
            /// owning table's column accessors.
            /// </summary>
            private MimFormulaDataTable tableMimFormulaDataTable;
            
            internal FormulaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimFormulaDataTable = ((MimFormulaDataTable)(this.Table));
            }
            
            /// <summary>
            /// Casting DBNull to string raises InvalidCastException, which is rethrown as
            /// StrongTypingException. FMLNM can be DBNull only in a row from NewFormulaRow whose
            /// key has not yet been set.
            /// </summary>
            public string Fmlnm {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLNMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLNMColumn\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                // Renaming the key of a row already in the table is checked against the unique
                // constraint and fails if another row already has the new key.
                set {
                    this[this.tableMimFormulaDataTable.FMLNMColumn] = value;
                }
            }
            
            /// <summary>
            /// Each nullable text property throws StrongTypingException when its cell holds DBNull,
            /// so callers should check the matching Is...Null method before reading.
            /// </summary>
            public string Fmltx1 {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLTX1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLTX1Column\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                // Values longer than 60 characters are rejected when assigned.
                set {
                    this[this.tableMimFormulaDataTable.FMLTX1Column] = value;
                }
            }
            
            public string Fmltx2 {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLTX2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLTX2Column\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimFormulaDataTable.FMLTX2Column] = value;
                }
            }
            
            public string Fmltx3 {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLTX3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLTX3Column\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimFormulaDataTable.FMLTX3Column] = value;
                }
            }
            
            public string Fmltx4 {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLTX4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLTX4Column\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimFormulaDataTable.FMLTX4Column] = value;
                }
            }
            
            public string Fmltx5 {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLTX5Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLTX5Column\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimFormulaDataTable.FMLTX5Column] = value;
                }
            }
            
            public string Fmltx6 {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLTX6Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLTX6Column\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimFormulaDataTable.FMLTX6Column] = value;
                }
            }
            
            public string Fmltx7 {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLTX7Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLTX7Column\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimFormulaDataTable.FMLTX7Column] = value;
                }
            }
            
            /// <summary>
            /// Like the FMLTX properties, but the column allows up to 80 characters.
            /// </summary>
            public string Fmlpvar {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLPVARColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLPVARColumn\' in table \'tableMimFormulaDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMimFormulaDataTable.FMLPVARColumn] = value;
                }
            }
            
            public string Fmlpvc {
                get {
                    try {
                        return ((string)(this[this.tableMimFormulaDataTable.FMLPVCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FMLPVCColumn\' in table \'tableMimFormulaDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimFormulaDataTable.FMLPVCColumn] = value;
                }
            }
            
            /// <summary>
            /// Reports DBNull in the cell; the getter would throw in exactly this case.
            /// </summary>
            public bool IsFmltx1Null() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLTX1Column);
            }
            
            /// <summary>
            /// Stores DBNull rather than an empty string, so Fmltx1 throws until a new value is
            /// set.
            /// </summary>
            public void SetFmltx1Null() {
                this[this.tableMimFormulaDataTable.FMLTX1Column] = System.Convert.DBNull;
            }
            
            public bool IsFmltx2Null() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLTX2Column);
            }
            
            public void SetFmltx2Null() {
                this[this.tableMimFormulaDataTable.FMLTX2Column] = System.Convert.DBNull;
            }
            
            public bool IsFmltx3Null() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLTX3Column);
            }
            
            public void SetFmltx3Null() {
                this[this.tableMimFormulaDataTable.FMLTX3Column] = System.Convert.DBNull;
            }
            
            public bool IsFmltx4Null() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLTX4Column);
            }
            
            public void SetFmltx4Null() {
                this[this.tableMimFormulaDataTable.FMLTX4Column] = System.Convert.DBNull;
            }
            
            public bool IsFmltx5Null() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLTX5Column);
            }
            
            public void SetFmltx5Null() {
                this[this.tableMimFormulaDataTable.FMLTX5Column] = System.Convert.DBNull;
            }
            
            public bool IsFmltx6Null() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLTX6Column);
            }
            
            public void SetFmltx6Null() {
                this[this.tableMimFormulaDataTable.FMLTX6Column] = System.Convert.DBNull;
            }
            
            public bool IsFmltx7Null() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLTX7Column);
            }
            
            public void SetFmltx7Null() {
                this[this.tableMimFormulaDataTable.FMLTX7Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// FMLPVAR and FMLPVC have matching null helpers.
            /// </summary>
            public bool IsFmlpvarNull() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLPVARColumn);
            }
            
            public void SetFmlpvarNull() {
                this[this.tableMimFormulaDataTable.FMLPVARColumn] = System.Convert.DBNull;
            }
            
            public bool IsFmlpvcNull() {
                return this.IsNull(this.tableMimFormulaDataTable.FMLPVCColumn);
            }
            
            public void SetFmlpvcNull() {
                this[this.tableMimFormulaDataTable.FMLPVCColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data passed to the typed row events: the affected row and the DataRowAction
        /// reported by DataTable.
        /// </summary>
        public class FormulaRowChangeEvent : EventArgs {
            
            private FormulaRow eventRow;
            
            private DataRowAction eventAction;
            
            public FormulaRowChangeEvent(FormulaRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FormulaRow Row {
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
        /// Handler type for the four Formula* events; the sender is always the table that raised
        /// the event.
        /// </summary>
        public delegate void FormulaRowChangeEventHandler(object sender, FormulaRowChangeEvent e);
    }
}
