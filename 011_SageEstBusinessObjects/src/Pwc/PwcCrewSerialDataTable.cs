/*
 * Holds a typed DataTable of three string columns, SERIAL, CHGPSWD and CPYRGHT, that also reports
 * itself as a single record of a fixed data file type. InitializeComponent creates the column
 * objects, InitClass attaches them with their length limits, and InitVars finds them again by name
 * after a clone, so the three column fields point at columns of the current instance. New rows
 * come from NewRowFromBuilder as CrewSerialRow objects, whose properties read and write through
 * those column fields. The four base row notifications are passed on as typed events that carry
 * the row and its action.
 */
namespace Sage.EstBusinessObjects.Pwc {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PwcCrewSerialDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {       
        
        /// <summary>
        /// Backing delegate for CrewSerialRowChanged. The fields ta, tb, tc and td each back one of
        /// the four events below, and the matching On... override invokes each one only when it is
        /// not null.
        /// </summary>
        private CrewSerialRowChangeEventHandler ta;
        
        private CrewSerialRowChangeEventHandler tb;
        
        private CrewSerialRowChangeEventHandler tc;
        private CrewSerialRowChangeEventHandler td;

        private global::System.Data.DataColumn m_Serial;
        
        private global::System.Data.DataColumn m_Chgpswd;
        
        private global::System.Data.DataColumn m_Cpyrght;

        public event CrewSerialRowChangeEventHandler CrewSerialRowChanged {
            // Synchronized makes add and remove lock on this table instance, so handlers added or
            // removed at the same time from different threads are not lost.
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ta += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ta -= value;
            }
        }
        
        public event CrewSerialRowChangeEventHandler CrewSerialRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tb += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tb -= value;
            }
        }
        
        public event CrewSerialRowChangeEventHandler CrewSerialRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tc += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tc -= value;
            }
        }
        
        public event CrewSerialRowChangeEventHandler CrewSerialRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.td += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.td -= value;
            }
        }

        /// <summary>
        /// The two setup calls must stay in this order: InitializeComponent creates the column
        /// objects and InitClass adds them to Columns. Reversed, InitClass would pass null columns
        /// to Columns.Add.
        /// </summary>
        public PwcCrewSerialDataTable() : 
                base("PwcCrewSerialDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies table-level settings from an existing table but creates no columns.
        /// </summary>
        internal PwcCrewSerialDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // Only settings that differ from the owning DataSet are copied. table.DataSet must not
            // be null, or these comparisons throw NullReferenceException.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their names, so two separate culture objects for "en-US"
            // count as equal and nothing is copied.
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
        /// The cast holds because every row of this table is built by NewRowFromBuilder. An index
        /// outside Rows throws from the Rows collection.
        /// </summary>
        public CrewSerialRow this[int index] {
            get {
                return ((CrewSerialRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn SERIALColumn {
            get {
                return this.m_Serial;
            }
        }

        internal global::System.Data.DataColumn CHGPSWDColumn {
            get {
                return this.m_Chgpswd;
            }
        }
        
        internal global::System.Data.DataColumn CPYRGHTColumn {
            get {
                return this.m_Cpyrght;
            }
        }
       
        /// <summary>
        /// Counts every entry in Rows, including rows marked Deleted that have not yet been
        /// accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// RecordType, RecordNumber and FileType are constants for IPervasiveRecord: this table
        /// always describes record number 1 of one file type.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType 
        {
            get 
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber 
        {
            get
            {
                return 1;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType 
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinCrew;
            }
        }

#region Initialization Code
        
        /// <summary>
        ///Initialize Data Columns to the Table Schema
        ///</summary>
        private void InitializeComponent() 
        {
            this.m_Serial = new global::System.Data.DataColumn("SERIAL", typeof(string));
            this.m_Chgpswd = new global::System.Data.DataColumn("CHGPSWD", typeof(string));
            this.m_Cpyrght = new global::System.Data.DataColumn("CPYRGHT", typeof(string));
        }
        
        /// <summary>
        ///Add Data Columns to the table and set their constraints
        ///!!! Watchout: This has to match InitializeComponent() !!!
        ///</summary>
        private void InitClass() {
            // MaxLength on a string column makes a longer value throw ArgumentException on
            // assignment. For example, a 21-character SERIAL is rejected and a 20-character one is
            // stored.
            this.Columns.Add(this.m_Serial);
            // AllowDBNull lets each column hold DBNull, which the row property getters turn into
            // StrongTypingException.
            this.m_Serial.AllowDBNull = true;
            this.m_Serial.Unique = false;
            this.m_Serial.MaxLength = 20;
            
            // CHGPSWD accepts at most 10 characters, so an 11-character value throws.
            this.Columns.Add(this.m_Chgpswd);
            this.m_Chgpswd.AllowDBNull = true;
            this.m_Chgpswd.Unique = false;
            this.m_Chgpswd.MaxLength = 10;

            this.Columns.Add(this.m_Cpyrght);
            this.m_Cpyrght.AllowDBNull = true;
            this.m_Cpyrght.Unique = false;
            this.m_Cpyrght.MaxLength = 20;
        }
        
        /// <summary>
        ///Update Data Columns to Table Instance
        ///</summary>
        internal void InitVars() {
            // Reads the column fields again by name from this instance's Columns, so they refer to
            // columns this table actually holds. A name that is not present leaves its field null.
            // Clone calls this on the new copy.
            this.m_Serial = base.Columns["SERIAL"];
            this.m_Chgpswd = base.Columns["CHGPSWD"];
            this.m_Cpyrght = base.Columns["CPYRGHT"];
        }
#endregion Initialization Code

        /// <summary>
        /// The base Clone and Copy call this override, so their result is this typed class and the
        /// cast in Clone succeeds.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PwcCrewSerialDataTable();
        }

        /// <summary>
        /// Yields the DataRow objects in Rows, including rows marked Deleted.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Without InitVars, the clone's column fields could refer to column objects other than
        /// those in its Columns, and the row properties would then fail.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PwcCrewSerialDataTable cln = ((PwcCrewSerialDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The base RowChanged event is raised first, and the typed handlers run after it with the
        /// same row and action.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ta != null)) {
                this.ta(this, new CrewSerialRowChangeEvent(((CrewSerialRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before the change is committed, so a handler that throws here stops the change.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.tb != null)) {
                this.tb(this, new CrewSerialRowChangeEvent(((CrewSerialRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// At this point the row is in the Deleted state, and reading its fields through the
        /// properties throws DeletedRowInaccessibleException.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.tc != null)) {
                this.tc(this, new CrewSerialRowChangeEvent(((CrewSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.td != null)) {
                this.td(this, new CrewSerialRowChangeEvent(((CrewSerialRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast holds. The row belongs to this
        /// table's schema but is not in Rows until AddCrewSerialRow is called.
        /// </summary>
        public CrewSerialRow NewCrewSerialRow() {
            return ((CrewSerialRow)(this.NewRow()));
        }

        /// <summary>
        /// The base NewRow and load paths call this for every row created in this table.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CrewSerialRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(CrewSerialRow);
        }

        /// <summary>
        /// Raises the Changing and Changed events with the Add action. A row that already belongs
        /// to a table makes Rows.Add throw ArgumentException.
        /// </summary>
        public void AddCrewSerialRow(CrewSerialRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewSerialRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Keeps the owner as the typed table so the accessors can reach its column fields
            /// without casting Table each time.
            /// </summary>
            private PwcCrewSerialDataTable tablePwcCrewSerialDataTable;
            
            internal CrewSerialRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePwcCrewSerialDataTable = ((PwcCrewSerialDataTable)(this.Table));
            }
            
            public string Serial {
                get {
                    try {
                        // A DBNull value cannot be cast to string, so the InvalidCastException is
                        // wrapped as StrongTypingException. Callers should check IsSerialNull
                        // first.
                        return ((string)(this[this.tablePwcCrewSerialDataTable.SERIALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SERIALColumn\' in table \'tablePwcCrewSerialDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    // The value is checked against the 20-character limit set in InitClass.
                    this[this.tablePwcCrewSerialDataTable.SERIALColumn] = value;
                }
            }
            
            public string Chgpswd {
        get 
                {
            try {
                // Throws StrongTypingException when CHGPSWD holds DBNull. Check IsChgpswdNull
                // first.
                return ((string)(this[this.tablePwcCrewSerialDataTable.CHGPSWDColumn]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("The value for column \'CHGPSWDColumn\' in table \'tablePwcCrewSerialDataTable\' is DBN" +
                        "ull.", e);
            }
        }
                set 
                {
                    // The value is checked against the 10-character limit.
                    this[this.tablePwcCrewSerialDataTable.CHGPSWDColumn] = value;
                }
            }
            
        public string Cpyrght {
        get 
                {
            try {
                // Throws StrongTypingException when CPYRGHT holds DBNull. Check IsCpyrghtNull
                // first.
                return ((string)(this[this.tablePwcCrewSerialDataTable.CPYRGHTColumn]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("The value for column \'CPYRGHTColumn\' in table \'tablePwcCrewSerialDataTable\' is DBNu" +
                        "ll.", e);
            }
        }
                set 
                {
                    // The value is checked against the 20-character limit.
                    this[this.tablePwcCrewSerialDataTable.CPYRGHTColumn] = value;
                }
            }

        public bool IsSerialNull() {
                // True when the current value of SERIAL is DBNull, which is the case in which the
                // Serial getter throws.
                return this.IsNull(this.tablePwcCrewSerialDataTable.SERIALColumn);
            }
            
            public void SetSerialNull() {
                // Allowed because AllowDBNull is true for this column. After this call, reading
                // Serial throws until a string is assigned.
                this[this.tablePwcCrewSerialDataTable.SERIALColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsChgpswdNull() {
                return this.IsNull(this.tablePwcCrewSerialDataTable.CHGPSWDColumn);
            }
            
            public void SetChgpswdNull() {
                this[this.tablePwcCrewSerialDataTable.CHGPSWDColumn] = global::System.Convert.DBNull;
            }
            
        public bool IsCpyrghtNull() {
                return this.IsNull(this.tablePwcCrewSerialDataTable.CPYRGHTColumn);
            }
            
            public void SetCpyrghtNull() 
            {
                this[this.tablePwcCrewSerialDataTable.CPYRGHTColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CrewSerialRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Both fields are set only in the constructor, so the arguments do not change while
            /// handlers run.
            /// </summary>
            private CrewSerialRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public CrewSerialRowChangeEvent(CrewSerialRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CrewSerialRow Row {
                get 
                {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get 
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Takes the row out of Rows at once. Delete, by contrast, leaves the row marked Deleted
        /// until AcceptChanges.
        /// </summary>
        public void RemoveCrewSerialRow(CrewSerialRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// This signature is shared by all four row events, and the table passes itself as the
        /// sender.
        /// </summary>
        public delegate void CrewSerialRowChangeEventHandler(object sender, CrewSerialRowChangeEvent e);
    }
    
}
