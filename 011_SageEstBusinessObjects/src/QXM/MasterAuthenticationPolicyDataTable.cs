/*
 * Holds authentication-policy settings in a typed ADO.NET table of eighteen columns: seven bool,
 * eight double, one string and two DateTime. A nested row class exposes each column as a property.
 * The parameterless constructor creates the column objects and then adds them with their defaults
 * and constraints. NewRowFromBuilder makes every row this table builds an AuthenticationPolicyRow,
 * which is what lets the indexer, the enumerator users and the typed events cast rows safely. Four
 * typed row events are raised after the matching standard DataTable events, and Clone rebinds the
 * cached column fields through InitVars. The IPervasiveRecord members return fixed values that do
 * not depend on the table's contents.
 */
namespace Sage.EstBusinessObjects.QXM {
    using System.Data;

    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class MasterAuthenticationPolicyDataTable : DataTable, System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Backing delegate for AuthenticationPolicyRowChanged; it stays null until a handler
        /// subscribes, which is why OnRowChanged checks it before invoking.
        /// </summary>
        private AuthenticationPolicyRowChangeEventHandler authenticationPolicyRowChangedHandler;

        /// <summary>
        /// Backing delegate for AuthenticationPolicyRowChanging, invoked from OnRowChanging while
        /// the change is still pending.
        /// </summary>
        private AuthenticationPolicyRowChangeEventHandler authenticationPolicyRowChangingHandler;

        /// <summary>
        /// Backing delegate for AuthenticationPolicyRowDeleted, invoked from OnRowDeleted.
        /// </summary>
        private AuthenticationPolicyRowChangeEventHandler authenticationPolicyRowDeletedHandler;

        /// <summary>
        /// Backing delegate for AuthenticationPolicyRowDeleting, invoked from OnRowDeleting before
        /// the row is marked deleted.
        /// </summary>
        private AuthenticationPolicyRowChangeEventHandler authenticationPolicyRowDeletingHandler;

        /// <summary>
        /// Each column field is created in InitializeComponent, added to Columns by InitClass and
        /// reassigned by name in InitVars; the ...Column properties and every row accessor read
        /// these fields, so they must refer to columns in this table's own collection.
        /// </summary>
        private DataColumn m_Athebl;
        
        private DataColumn m_Usewnd;
        
        private DataColumn m_Custpwd;
        
        private DataColumn m_Rathwnd;
        
        private DataColumn m_Minpwdl;
        
        private DataColumn m_Maxpwdl;
        
        private DataColumn m_Pwdwarn;
        
        private DataColumn m_Pwdexpr;
        
        private DataColumn m_Minpwdd;
        
        private DataColumn m_Enfpwdc;
        
        private DataColumn m_Pwdhstc;
        
        private DataColumn m_Actrtrl;
        
        private DataColumn m_Actlod;
        
        private DataColumn m_Rlsgble;
        
        private DataColumn m_Rlsblnk;
        
        private DataColumn m_Plcyost;
        
        private DataColumn m_Plcydst;
        
        private DataColumn m_Plcytst;
        
        /// <summary>
        /// The add and remove accessors are marked Synchronized, so they lock on this table
        /// instance and two threads subscribing at once cannot overwrite each other's += or -=.
        /// </summary>
        public event AuthenticationPolicyRowChangeEventHandler AuthenticationPolicyRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.authenticationPolicyRowChangedHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.authenticationPolicyRowChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// Raised from OnRowChanging, after the standard RowChanging event, while the change has
        /// not yet been committed.
        /// </summary>
        public event AuthenticationPolicyRowChangeEventHandler AuthenticationPolicyRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.authenticationPolicyRowChangingHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.authenticationPolicyRowChangingHandler -= value;
            }
        }

        /// <summary>
        /// Raised from OnRowDeleted, after the standard RowDeleted event, once the row is marked
        /// deleted.
        /// </summary>
        public event AuthenticationPolicyRowChangeEventHandler AuthenticationPolicyRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.authenticationPolicyRowDeletedHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.authenticationPolicyRowDeletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Raised from OnRowDeleting, after the standard RowDeleting event, before the deletion
        /// takes effect.
        /// </summary>
        public event AuthenticationPolicyRowChangeEventHandler AuthenticationPolicyRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.authenticationPolicyRowDeletingHandler += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.authenticationPolicyRowDeletingHandler -= value;
            }
        }
        
        /// <summary>
        /// InitializeComponent must run before InitClass because InitClass adds the column objects
        /// that InitializeComponent creates; in the reverse order Columns.Add would receive null
        /// fields.
        /// </summary>
        public MasterAuthenticationPolicyDataTable() {
            this.TableName = "MasterAuthenticationPolicyDataTable";
            this.InitializeComponent();
            this.InitClass();
        }
        
        /// <summary>
        /// Copies only table-level settings from another table; it adds no columns and does not
        /// assign the column fields. CaseSensitive, Locale and Namespace are copied only when the
        /// source's value differs from its DataSet's value, so matching values are left at this
        /// table's own settings.
        /// </summary>
        internal MasterAuthenticationPolicyDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their culture name strings, so two equal cultures held as
            // different objects count as the same.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied unconditionally, unlike the three settings
            // above.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// Returns the row at a zero-based position in Rows; an index outside 0 to Count-1 throws
        /// from the underlying collection. The cast holds because NewRowFromBuilder builds this
        /// table's rows as AuthenticationPolicyRow.
        /// </summary>
        public AuthenticationPolicyRow this[int index] {
            get {
                return ((AuthenticationPolicyRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// These internal properties hand out the cached column objects so AuthenticationPolicyRow
        /// can index its values by DataColumn rather than by name.
        /// </summary>
        internal global::System.Data.DataColumn ATHEBLColumn {
            get {
                return this.m_Athebl;
            }
        }
        
        internal global::System.Data.DataColumn USEWNDColumn {
            get {
                return this.m_Usewnd;
            }
        }
        
        internal global::System.Data.DataColumn CUSTPWDColumn {
            get {
                return this.m_Custpwd;
            }
        }
        
        internal global::System.Data.DataColumn RATHWNDColumn {
            get {
                return this.m_Rathwnd;
            }
        }
        
        internal global::System.Data.DataColumn MINPWDLColumn {
            get {
                return this.m_Minpwdl;
            }
        }
        
        internal global::System.Data.DataColumn MAXPWDLColumn {
            get {
                return this.m_Maxpwdl;
            }
        }
        
        internal global::System.Data.DataColumn PWDWARNColumn {
            get {
                return this.m_Pwdwarn;
            }
        }
        
        internal global::System.Data.DataColumn PWDEXPRColumn {
            get {
                return this.m_Pwdexpr;
            }
        }
        
        internal global::System.Data.DataColumn MINPWDDColumn {
            get {
                return this.m_Minpwdd;
            }
        }
        
        internal global::System.Data.DataColumn ENFPWDCColumn {
            get {
                return this.m_Enfpwdc;
            }
        }
        
        internal global::System.Data.DataColumn PWDHSTCColumn {
            get {
                return this.m_Pwdhstc;
            }
        }
        
        internal global::System.Data.DataColumn ACTRTRLColumn {
            get {
                return this.m_Actrtrl;
            }
        }
        
        internal global::System.Data.DataColumn ACTLODColumn {
            get {
                return this.m_Actlod;
            }
        }
        
        internal global::System.Data.DataColumn RLSGBLEColumn {
            get {
                return this.m_Rlsgble;
            }
        }
        
        internal global::System.Data.DataColumn RLSBLNKColumn {
            get {
                return this.m_Rlsblnk;
            }
        }
        
        internal global::System.Data.DataColumn PLCYOSTColumn {
            get {
                return this.m_Plcyost;
            }
        }
        
        internal global::System.Data.DataColumn PLCYDSTColumn {
            get {
                return this.m_Plcydst;
            }
        }
        
        internal global::System.Data.DataColumn PLCYTSTColumn {
            get {
                return this.m_Plcytst;
            }
        }
        
        /// <summary>
        /// Mirrors Rows.Count, so rows marked Deleted but not yet accepted are still counted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Gets the type of record this object represents (DataRecord)
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Gets the designated record number for this record (1)
        /// </summary>
        public short RecordNumber {
            // Returns 1 however many rows the table holds.
            get {
                return 1;
            }
        }

        /// <summary>
        /// Gets the DataFileType that identifies the built-in table this class was generated from.
        /// </summary>
        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            // Fixed value; every instance reports the same file type.
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.SecurityQXM;
            }
        }

        /// <summary>
        /// Creates the eighteen column objects with their names and CLR types but does not attach
        /// them to the table. These names are also the keys InitVars looks up, so renaming a column
        /// means changing both places.
        /// </summary>
        private void InitializeComponent() {
            this.m_Athebl = new System.Data.DataColumn("ATHEBL", typeof(bool));
            this.m_Usewnd = new System.Data.DataColumn("USEWND", typeof(bool));
            this.m_Custpwd = new System.Data.DataColumn("CUSTPWD", typeof(bool));
            this.m_Rathwnd = new System.Data.DataColumn("RATHWND", typeof(bool));
            this.m_Minpwdl = new System.Data.DataColumn("MINPWDL", typeof(double));
            this.m_Maxpwdl = new System.Data.DataColumn("MAXPWDL", typeof(double));
            this.m_Pwdwarn = new System.Data.DataColumn("PWDWARN", typeof(double));
            this.m_Pwdexpr = new System.Data.DataColumn("PWDEXPR", typeof(double));
            this.m_Minpwdd = new System.Data.DataColumn("MINPWDD", typeof(double));
            this.m_Enfpwdc = new System.Data.DataColumn("ENFPWDC", typeof(bool));
            this.m_Pwdhstc = new System.Data.DataColumn("PWDHSTC", typeof(double));
            this.m_Actrtrl = new System.Data.DataColumn("ACTRTRL", typeof(double));
            this.m_Actlod = new System.Data.DataColumn("ACTLOD", typeof(double));
            this.m_Rlsgble = new System.Data.DataColumn("RLSGBLE", typeof(bool));
            this.m_Rlsblnk = new System.Data.DataColumn("RLSBLNK", typeof(bool));
            this.m_Plcyost = new System.Data.DataColumn("PLCYOST", typeof(string));
            this.m_Plcydst = new System.Data.DataColumn("PLCYDST", typeof(global::System.DateTime));
            this.m_Plcytst = new System.Data.DataColumn("PLCYTST", typeof(global::System.DateTime));
        }
        
        /// <summary>
        /// Adds each column to Columns and sets its rules. Every column accepts DBNull and none is
        /// unique, so any number of rows may share or omit a value. Bool columns default to false,
        /// double columns to 0 and both DateTime columns to one fixed timestamp, so a row from
        /// NewRow already holds those values.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Athebl);
            this.m_Athebl.AllowDBNull = true;
            this.m_Athebl.Unique = false;
            this.m_Athebl.DefaultValue = false;
            this.Columns.Add(this.m_Usewnd);
            this.m_Usewnd.AllowDBNull = true;
            this.m_Usewnd.Unique = false;
            this.m_Usewnd.DefaultValue = false;
            this.Columns.Add(this.m_Custpwd);
            this.m_Custpwd.AllowDBNull = true;
            this.m_Custpwd.Unique = false;
            this.m_Custpwd.DefaultValue = false;
            this.Columns.Add(this.m_Rathwnd);
            this.m_Rathwnd.AllowDBNull = true;
            this.m_Rathwnd.Unique = false;
            this.m_Rathwnd.DefaultValue = false;
            this.Columns.Add(this.m_Minpwdl);
            this.m_Minpwdl.AllowDBNull = true;
            this.m_Minpwdl.Unique = false;
            // The int literal 0 is converted to the column's double type when assigned as
            // DefaultValue, so new rows hold 0.0 in this and the other double columns.
            this.m_Minpwdl.DefaultValue = 0;
            this.Columns.Add(this.m_Maxpwdl);
            this.m_Maxpwdl.AllowDBNull = true;
            this.m_Maxpwdl.Unique = false;
            this.m_Maxpwdl.DefaultValue = 0;
            this.Columns.Add(this.m_Pwdwarn);
            this.m_Pwdwarn.AllowDBNull = true;
            this.m_Pwdwarn.Unique = false;
            this.m_Pwdwarn.DefaultValue = 0;
            this.Columns.Add(this.m_Pwdexpr);
            this.m_Pwdexpr.AllowDBNull = true;
            this.m_Pwdexpr.Unique = false;
            this.m_Pwdexpr.DefaultValue = 0;
            this.Columns.Add(this.m_Minpwdd);
            this.m_Minpwdd.AllowDBNull = true;
            this.m_Minpwdd.Unique = false;
            this.m_Minpwdd.DefaultValue = 0;
            this.Columns.Add(this.m_Enfpwdc);
            this.m_Enfpwdc.AllowDBNull = true;
            this.m_Enfpwdc.Unique = false;
            this.m_Enfpwdc.DefaultValue = false;
            this.Columns.Add(this.m_Pwdhstc);
            this.m_Pwdhstc.AllowDBNull = true;
            this.m_Pwdhstc.Unique = false;
            this.m_Pwdhstc.DefaultValue = 0;
            this.Columns.Add(this.m_Actrtrl);
            this.m_Actrtrl.AllowDBNull = true;
            this.m_Actrtrl.Unique = false;
            this.m_Actrtrl.DefaultValue = 0;
            this.Columns.Add(this.m_Actlod);
            this.m_Actlod.AllowDBNull = true;
            this.m_Actlod.Unique = false;
            this.m_Actlod.DefaultValue = 0;
            this.Columns.Add(this.m_Rlsgble);
            this.m_Rlsgble.AllowDBNull = true;
            this.m_Rlsgble.Unique = false;
            this.m_Rlsgble.DefaultValue = false;
            this.Columns.Add(this.m_Rlsblnk);
            this.m_Rlsblnk.AllowDBNull = true;
            this.m_Rlsblnk.Unique = false;
            this.m_Rlsblnk.DefaultValue = false;
            // PLCYOST gets no DefaultValue, so a new row holds DBNull here and reading Plcyost
            // throws StrongTypingException until a value is assigned.
            this.Columns.Add(this.m_Plcyost);
            this.m_Plcyost.AllowDBNull = true;
            this.m_Plcyost.Unique = false;
            // Assigning a string longer than 20 characters to this column makes the DataColumn
            // throw an ArgumentException.
            this.m_Plcyost.MaxLength = 20;
            this.Columns.Add(this.m_Plcydst);
            this.m_Plcydst.AllowDBNull = true;
            this.m_Plcydst.Unique = false;
            // Both DateTime columns share the same constant default, so every new row starts with
            // identical timestamps in PLCYDST and PLCYTST.
            this.m_Plcydst.DefaultValue = new global::System.DateTime(2008, 12, 29, 18, 37, 8);
            this.Columns.Add(this.m_Plcytst);
            this.m_Plcytst.AllowDBNull = true;
            this.m_Plcytst.Unique = false;
            this.m_Plcytst.DefaultValue = new global::System.DateTime(2008, 12, 29, 18, 37, 8);
        }
        
        /// <summary>
        /// Reassigns every column field by looking it up by name in the current Columns collection,
        /// so the fields point at this instance's columns. A name that is not present yields null
        /// from the DataColumnCollection indexer and leaves that field null.
        /// </summary>
        internal void InitVars() {
            this.m_Athebl = base.Columns["ATHEBL"];
            this.m_Usewnd = base.Columns["USEWND"];
            this.m_Custpwd = base.Columns["CUSTPWD"];
            this.m_Rathwnd = base.Columns["RATHWND"];
            this.m_Minpwdl = base.Columns["MINPWDL"];
            this.m_Maxpwdl = base.Columns["MAXPWDL"];
            this.m_Pwdwarn = base.Columns["PWDWARN"];
            this.m_Pwdexpr = base.Columns["PWDEXPR"];
            this.m_Minpwdd = base.Columns["MINPWDD"];
            this.m_Enfpwdc = base.Columns["ENFPWDC"];
            this.m_Pwdhstc = base.Columns["PWDHSTC"];
            this.m_Actrtrl = base.Columns["ACTRTRL"];
            this.m_Actlod = base.Columns["ACTLOD"];
            this.m_Rlsgble = base.Columns["RLSGBLE"];
            this.m_Rlsblnk = base.Columns["RLSBLNK"];
            this.m_Plcyost = base.Columns["PLCYOST"];
            this.m_Plcydst = base.Columns["PLCYDST"];
            this.m_Plcytst = base.Columns["PLCYTST"];
        }
        
        /// <summary>
        /// The DataTable base calls this when it needs a fresh instance, as in base.Clone.
        /// Returning the typed class keeps copies typed and gives them this class's row type.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new MasterAuthenticationPolicyDataTable();
        }

        /// <summary>
        /// Enumerates Rows directly, so the items are DataRow objects that callers cast to
        /// AuthenticationPolicyRow.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Copies the schema but no rows. The cast is valid because base.Clone gets its instance
        /// from CreateInstance. InitVars then rebinds the column fields to the columns the copy
        /// actually holds.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            MasterAuthenticationPolicyDataTable cln = ((MasterAuthenticationPolicyDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Base handling runs first, so standard RowChanged subscribers hear of the change before
        /// typed ones. The cast to AuthenticationPolicyRow relies on NewRowFromBuilder creating
        /// every row of this table.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.authenticationPolicyRowChangedHandler != null)) {
                this.authenticationPolicyRowChangedHandler(this, new AuthenticationPolicyRowChangeEvent(((AuthenticationPolicyRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same order as OnRowChanged; an exception thrown by a typed handler propagates out of the
        /// assignment or Add that triggered it.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.authenticationPolicyRowChangingHandler != null)) {
                this.authenticationPolicyRowChangingHandler(this, new AuthenticationPolicyRowChangeEvent(((AuthenticationPolicyRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Typed handlers receive the row after it has been marked deleted, so reading its current
        /// column values at this point throws from DataRow.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.authenticationPolicyRowDeletedHandler != null)) {
                this.authenticationPolicyRowDeletedHandler(this, new AuthenticationPolicyRowChangeEvent(((AuthenticationPolicyRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Runs before the row is marked deleted, so handlers here can still read its current
        /// values.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.authenticationPolicyRowDeletingHandler != null)) {
                this.authenticationPolicyRowDeletingHandler(this, new AuthenticationPolicyRowChangeEvent(((AuthenticationPolicyRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row already holding the column defaults; it joins the table only when
        /// passed to AddAuthenticationPolicyRow.
        /// </summary>
        public AuthenticationPolicyRow NewAuthenticationPolicyRow() {
            return ((AuthenticationPolicyRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this to construct each new row, which is what makes the casts to
        /// AuthenticationPolicyRow elsewhere in the class valid.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new AuthenticationPolicyRow(builder);
        }
        
        /// <summary>
        /// Tells the base class which row type this table uses; it must match the type
        /// NewRowFromBuilder creates.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(AuthenticationPolicyRow);
        }
        
        /// <summary>
        /// DataRowCollection.Add throws if the row is already in this table or belongs to another
        /// table.
        /// </summary>
        public void AddAuthenticationPolicyRow(AuthenticationPolicyRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out of the collection entirely, so it does not stay in Rows as
        /// a Deleted row waiting for AcceptChanges.
        /// </summary>
        public void RemoveAuthenticationPolicyRow(AuthenticationPolicyRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AuthenticationPolicyRow : DataRow {
            
            /// <summary>
            /// The owning table is cached at construction so each accessor reaches the column
            /// fields without casting Table on every call.
            /// </summary>
            private MasterAuthenticationPolicyDataTable tableMasterAuthenticationPolicyDataTable;

            /// <summary>
            /// Only NewRowFromBuilder reaches this constructor; the cast of Table holds because the
            /// builder comes from this table type.
            /// </summary>
            internal AuthenticationPolicyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterAuthenticationPolicyDataTable = ((MasterAuthenticationPolicyDataTable)(this.Table));
            }

            /// <summary>
            /// Reading a DBNull value makes the unboxing cast fail with InvalidCastException, which
            /// is rethrown as StrongTypingException; call IsAtheblNull first when the column may be
            /// null. A fresh row holds false here from the column default.
            /// </summary>
            public bool Athebl {
                get {
                    try {
                        return ((bool)(this[this.tableMasterAuthenticationPolicyDataTable.ATHEBLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ATHEBLColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                // Assigning through the DataRow indexer on a row in the table raises the row
                // change events, or defers them to EndEdit while the row is inside BeginEdit.
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.ATHEBLColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern as Athebl: false on a fresh row, StrongTypingException only after
            /// SetUsewndNull or a DBNull load.
            /// </summary>
            public bool Usewnd {
                get {
                    try {
                        return ((bool)(this[this.tableMasterAuthenticationPolicyDataTable.USEWNDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'USEWNDColumn\' in table \'tableMasterAuthenticationPolicyDa" +
                                "taTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.USEWNDColumn] = value;
                }
            }

            public bool Custpwd {
                get {
                    try {
                        return ((bool)(this[this.tableMasterAuthenticationPolicyDataTable.CUSTPWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CUSTPWDColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.CUSTPWDColumn] = value;
                }
            }
            
            public bool Rathwnd {
                get {
                    try {
                        return ((bool)(this[this.tableMasterAuthenticationPolicyDataTable.RATHWNDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RATHWNDColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.RATHWNDColumn] = value;
                }
            }

            /// <summary>
            /// Double columns default to 0, so this returns 0.0 on a fresh row; the getter throws
            /// only after SetMinpwdlNull or a DBNull value has been stored.
            /// </summary>
            public double Minpwdl {
                get {
                    try {
                        return ((double)(this[this.tableMasterAuthenticationPolicyDataTable.MINPWDLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MINPWDLColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.MINPWDLColumn] = value;
                }
            }

            /// <summary>
            /// Nothing here relates this value to Minpwdl; any double is accepted, including one
            /// smaller than Minpwdl.
            /// </summary>
            public double Maxpwdl {
                get {
                    try {
                        return ((double)(this[this.tableMasterAuthenticationPolicyDataTable.MAXPWDLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MAXPWDLColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.MAXPWDLColumn] = value;
                }
            }

            public double Pwdwarn {
                get {
                    try {
                        return ((double)(this[this.tableMasterAuthenticationPolicyDataTable.PWDWARNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PWDWARNColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.PWDWARNColumn] = value;
                }
            }

            public double Pwdexpr {
                get {
                    try {
                        return ((double)(this[this.tableMasterAuthenticationPolicyDataTable.PWDEXPRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PWDEXPRColumn\' in table \'tableMasterAuthenticationPolicyDa" +
                                "taTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.PWDEXPRColumn] = value;
                }
            }

            public double Minpwdd {
                get {
                    try {
                        return ((double)(this[this.tableMasterAuthenticationPolicyDataTable.MINPWDDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MINPWDDColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.MINPWDDColumn] = value;
                }
            }

            /// <summary>
            /// Bool getter like Athebl; the unboxing cast accepts only a stored bool, and a DBNull
            /// value surfaces as StrongTypingException.
            /// </summary>
            public bool Enfpwdc {
                get {
                    try {
                        return ((bool)(this[this.tableMasterAuthenticationPolicyDataTable.ENFPWDCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ENFPWDCColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.ENFPWDCColumn] = value;
                }
            }

            public double Pwdhstc {
                get {
                    try {
                        return ((double)(this[this.tableMasterAuthenticationPolicyDataTable.PWDHSTCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PWDHSTCColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.PWDHSTCColumn] = value;
                }
            }

            public double Actrtrl {
                get {
                    try {
                        return ((double)(this[this.tableMasterAuthenticationPolicyDataTable.ACTRTRLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ACTRTRLColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.ACTRTRLColumn] = value;
                }
            }

            /// <summary>
            /// Double getter like Minpwdl; values are returned exactly as stored, with no rounding
            /// or range check.
            /// </summary>
            public double Actlod {
                get {
                    try {
                        return ((double)(this[this.tableMasterAuthenticationPolicyDataTable.ACTLODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ACTLODColumn\' in table \'tableMasterAuthenticationPolicyDa" +
                                "taTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.ACTLODColumn] = value;
                }
            }

            public bool Rlsgble {
                get {
                    try {
                        return ((bool)(this[this.tableMasterAuthenticationPolicyDataTable.RLSGBLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RLSGBLEColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.RLSGBLEColumn] = value;
                }
            }
            
            public bool Rlsblnk {
                get {
                    try {
                        return ((bool)(this[this.tableMasterAuthenticationPolicyDataTable.RLSBLNKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RLSBLNKColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.RLSBLNKColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the other columns, this one starts as DBNull, so reading it on a fresh row
            /// throws StrongTypingException until a string has been assigned.
            /// </summary>
            public string Plcyost {
                get {
                    try {
                        return ((string)(this[this.tableMasterAuthenticationPolicyDataTable.PLCYOSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PLCYOSTColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                // The assigned string is subject to the 20-character MaxLength set in InitClass.
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.PLCYOSTColumn] = value;
                }
            }

            /// <summary>
            /// Returns the stored DateTime unchanged; a fresh row holds the column's fixed default
            /// timestamp.
            /// </summary>
            public System.DateTime Plcydst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterAuthenticationPolicyDataTable.PLCYDSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PLCYDSTColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.PLCYDSTColumn] = value;
                }
            }

            /// <summary>
            /// Starts at the same default as Plcydst; the two columns are set independently
            /// afterwards.
            /// </summary>
            public System.DateTime Plcytst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterAuthenticationPolicyDataTable.PLCYTSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PLCYTSTColumn\' in table \'tableMasterAuthenticationPolicyD" +
                                "ataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAuthenticationPolicyDataTable.PLCYTSTColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull reports true for DBNull; this is the guard to call before reading
            /// Athebl.
            /// </summary>
            public bool IsAtheblNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.ATHEBLColumn);
            }
            
            /// <summary>
            /// Stores DBNull, after which the Athebl getter throws until a value is set again;
            /// every column has AllowDBNull set to true, so this does not break that rule.
            /// </summary>
            public void SetAtheblNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.ATHEBLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUsewndNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.USEWNDColumn);
            }
            
            public void SetUsewndNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.USEWNDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCustpwdNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.CUSTPWDColumn);
            }
            
            public void SetCustpwdNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.CUSTPWDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRathwndNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.RATHWNDColumn);
            }
            
            public void SetRathwndNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.RATHWNDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false on a fresh row because the double default of 0 is present.
            /// </summary>
            public bool IsMinpwdlNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.MINPWDLColumn);
            }
            
            public void SetMinpwdlNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.MINPWDLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMaxpwdlNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.MAXPWDLColumn);
            }
            
            public void SetMaxpwdlNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.MAXPWDLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPwdwarnNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.PWDWARNColumn);
            }
            
            public void SetPwdwarnNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.PWDWARNColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPwdexprNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.PWDEXPRColumn);
            }
            
            public void SetPwdexprNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.PWDEXPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMinpwddNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.MINPWDDColumn);
            }
            
            public void SetMinpwddNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.MINPWDDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEnfpwdcNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.ENFPWDCColumn);
            }
            
            public void SetEnfpwdcNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.ENFPWDCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPwdhstcNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.PWDHSTCColumn);
            }
            
            public void SetPwdhstcNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.PWDHSTCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsActrtrlNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.ACTRTRLColumn);
            }
        
            public void SetActrtrlNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.ACTRTRLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsActlodNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.ACTLODColumn);
            }
            
            public void SetActlodNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.ACTLODColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRlsgbleNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.RLSGBLEColumn);
            }
            
            public void SetRlsgbleNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.RLSGBLEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRlsblnkNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.RLSBLNKColumn);
            }
            
            public void SetRlsblnkNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.RLSBLNKColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// PLCYOST is the one column that starts as DBNull in a new row, so this returns true
            /// until a value is first assigned.
            /// </summary>
            public bool IsPlcyostNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.PLCYOSTColumn);
            }
            
            /// <summary>
            /// Returns the column to the same DBNull state a new row starts in.
            /// </summary>
            public void SetPlcyostNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.PLCYOSTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPlcydstNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.PLCYDSTColumn);
            }
            
            public void SetPlcydstNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.PLCYDSTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false on a fresh row because the DateTime default is present.
            /// </summary>
            public bool IsPlcytstNull() {
                return this.IsNull(this.tableMasterAuthenticationPolicyDataTable.PLCYTSTColumn);
            }
            
            public void SetPlcytstNull() {
                this[this.tableMasterAuthenticationPolicyDataTable.PLCYTSTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event arguments carrying the affected row and the DataRowAction; both are set once in
        /// the constructor and only exposed for reading.
        /// </summary>
        public class AuthenticationPolicyRowChangeEvent : global::System.EventArgs {
            
            private AuthenticationPolicyRow eventRow;

            private DataRowAction eventAction;

            public AuthenticationPolicyRowChangeEvent(AuthenticationPolicyRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public AuthenticationPolicyRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The action is passed straight through from the base DataRowChangeEventArgs, for
            /// example Add when a row is added, Change on an edit and Delete for a deletion.
            /// </summary>
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature shared by all four typed row events; the sender is the table raising them.
        /// </summary>
        public delegate void AuthenticationPolicyRowChangeEventHandler(object sender, AuthenticationPolicyRowChangeEvent e);
    }
}
