/*
 * Defines a typed DataTable whose rows pair a source code with a destination code and carry three
 * settings, two of them flags and one a short number. Through IPervasiveRecord it reports itself
 * as record 2 of the control file. The public constructor creates the five columns, adds them with
 * their limits and defaults, then sets a two-column primary key on SRCAPPL and DSTAPPL, which
 * FindBySrcapplDstappl depends on. Rows are built as the nested INTERFACESRow, whose properties
 * reach their cells through the table's column fields. Clone keeps those fields valid by calling
 * InitVars, and every base row event is raised again as a typed INTERFACESRowChangeEvent.
 */
namespace Sage.EstBusinessObjects.CTL {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TsINTERFACESDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private INTERFACESRowChangeEventHandler iw;
        
        private INTERFACESRowChangeEventHandler ix;
        
        private INTERFACESRowChangeEventHandler iy;
        
        private INTERFACESRowChangeEventHandler iz;
        
        private global::System.Data.DataColumn m_Srcappl;
        
        private global::System.Data.DataColumn m_Dstappl;
        
        private global::System.Data.DataColumn m_Crtentr;
        
        private global::System.Data.DataColumn m_Updctrl;
        
        private global::System.Data.DataColumn m_Ctrltot;

        /// <summary>
        /// Handlers are kept in iw and called from OnRowChanged after the base DataTable handlers.
        /// The Synchronized accessors lock the table instance, so concurrent add and remove calls
        /// are serialized.
        /// </summary>
        public event INTERFACESRowChangeEventHandler INTERFACESRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.iw += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.iw -= value;
            }
        }

        /// <summary>
        /// Kept in ix and raised from OnRowChanging before a change is committed, so an exception
        /// from a handler stops that change.
        /// </summary>
        public event INTERFACESRowChangeEventHandler INTERFACESRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ix += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ix -= value;
            }
        }

        /// <summary>
        /// Kept in iy and raised from OnRowDeleted after the row has been marked deleted.
        /// </summary>
        public event INTERFACESRowChangeEventHandler INTERFACESRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.iy += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.iy -= value;
            }
        }

        /// <summary>
        /// Kept in iz and raised from OnRowDeleting while the row can still be read normally.
        /// </summary>
        public event INTERFACESRowChangeEventHandler INTERFACESRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.iz += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.iz -= value;
            }
        }

        /// <summary>
        /// InitializeComponent must run before InitClass, because InitClass adds the columns it
        /// creates. The primary key must come last, since it can name only columns already in the
        /// table. The key order is source then destination, and FindBySrcapplDstappl passes its
        /// arguments in that order.
        /// </summary>
        public TsINTERFACESDataTable() : 
                base("TsINTERFACESDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[2];
            pkColumns[0] = this.m_Srcappl;
            pkColumns[1] = this.m_Dstappl;
            this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        /// Copies the table name, prefix and capacity from another table. Case sensitivity, locale
        /// and namespace are taken only where they differ from the source's DataSet, so the source
        /// must belong to a DataSet. No columns are created here, and the column fields stay null
        /// until InitVars binds them.
        /// </summary>
        internal TsINTERFACESDataTable(global::System.Data.DataTable table) : 
                base(table.TableName) {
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
		/// Casts the row at the given position; an index outside 0 to Count - 1 throws from the
		/// Rows collection.
		/// </summary>
		public INTERFACESRow this[int index] {
            get {
                return ((INTERFACESRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// These column properties are what INTERFACESRow uses to address its cells, so each must
        /// refer to a column in this table's Columns collection.
        /// </summary>
        internal global::System.Data.DataColumn SRCAPPLColumn {
            get {
                return this.m_Srcappl;
            }
        }
        
        internal global::System.Data.DataColumn DSTAPPLColumn {
            get {
                return this.m_Dstappl;
            }
        }
        
        internal global::System.Data.DataColumn CRTENTRColumn {
            get {
                return this.m_Crtentr;
            }
        }
        
        internal global::System.Data.DataColumn UPDCTRLColumn {
            get {
                return this.m_Updctrl;
            }
        }
        
        internal global::System.Data.DataColumn CTRLTOTColumn {
            get {
                return this.m_Ctrltot;
            }
        }
		
		public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// The IPervasiveRecord members return fixed values: each instance describes a plain record
        /// numbered 2 in the control file.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber {
            get { return 2; }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.ControlFile; }
        }


        /// <summary>
        /// Only creates the five column objects with their types; none belongs to the table until
        /// InitClass adds it.
        /// </summary>
        private void InitializeComponent() {
			this.m_Srcappl = new global::System.Data.DataColumn("SRCAPPL", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Dstappl = new global::System.Data.DataColumn("DSTAPPL", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Crtentr = new global::System.Data.DataColumn("CRTENTR", typeof(bool), null, global::System.Data.MappingType.Element);
			this.m_Updctrl = new global::System.Data.DataColumn("UPDCTRL", typeof(short), null, global::System.Data.MappingType.Element);
			this.m_Ctrltot = new global::System.Data.DataColumn("CTRLTOT", typeof(bool), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// SRCAPPL and DSTAPPL are required and hold at most three characters each; assigning a
        /// longer string throws ArgumentException.
        /// </summary>
        private void InitClass() {
            base.Columns.Add(this.m_Srcappl);
			this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                this.m_Srcappl}, false));
            this.m_Srcappl.AllowDBNull = false;
            this.m_Srcappl.Unique = false;
            this.m_Srcappl.MaxLength = 3;
            base.Columns.Add(this.m_Dstappl);
			this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                this.m_Dstappl}, false));
            this.m_Dstappl.AllowDBNull = false;
            this.m_Dstappl.Unique = false;
            this.m_Dstappl.MaxLength = 3;
            // The three remaining columns accept DBNull, but a row from NewRow starts with CRTENTR
            // false, UPDCTRL 1 and CTRLTOT false. So AddINTERFACESRow(string, string) gives rows
            // with these values unless they are changed.
            base.Columns.Add(this.m_Crtentr);
            this.m_Crtentr.AllowDBNull = true;
            this.m_Crtentr.Unique = false;
            this.m_Crtentr.DefaultValue = false;
            base.Columns.Add(this.m_Updctrl);
            this.m_Updctrl.AllowDBNull = true;
            this.m_Updctrl.Unique = false;
            this.m_Updctrl.DefaultValue = 1;
            base.Columns.Add(this.m_Ctrltot);
            this.m_Ctrltot.AllowDBNull = true;
            this.m_Ctrltot.Unique = false;
            this.m_Ctrltot.DefaultValue = false;
        }

        /// <summary>
        /// Rebinds every column field by name after Clone; a missing column name leaves its field
        /// null, and the row property for it then fails.
        /// </summary>
        internal void InitVars() {
            this.m_Srcappl = base.Columns["SRCAPPL"];
            this.m_Dstappl = base.Columns["DSTAPPL"];
            this.m_Crtentr = base.Columns["CRTENTR"];
            this.m_Updctrl = base.Columns["UPDCTRL"];
            this.m_Ctrltot = base.Columns["CTRLTOT"];
        }
        
        /// <summary>
        /// Lets Clone and other DataTable methods create this typed table instead of a plain
        /// DataTable.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new TsINTERFACESDataTable();
        }

        /// <summary>Get the enumerator.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
  
        /// <summary>
        /// Clones the schema only, not the rows; InitVars points the clone's column fields at the
        /// columns it actually holds.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            TsINTERFACESDataTable cln = ((TsINTERFACESDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// The cast to INTERFACESRow holds because NewRowFromBuilder builds every row of this table
        /// as that type.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.iw != null)) {
                this.iw(this, new INTERFACESRowChangeEvent(((INTERFACESRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Called before a change is committed; base handlers run first, then the typed
        /// INTERFACESRowChanging handlers.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ix != null)) {
                this.ix(this, new INTERFACESRowChangeEvent(((INTERFACESRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after the row state becomes Deleted, so the typed handlers receive a deleted row.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.iy != null)) {
                this.iy(this, new INTERFACESRowChangeEvent(((INTERFACESRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before the deletion; base handlers run ahead of the typed INTERFACESRowDeleting
        /// handlers.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.iz != null)) {
                this.iz(this, new INTERFACESRowChangeEvent(((INTERFACESRow)(e.Row)), e.Action));
            }
        }

		/// <summary>
		/// The row is detached and already holds the column defaults; it joins the table only
		/// through AddINTERFACESRow(INTERFACESRow).
		/// </summary>
		public INTERFACESRow NewINTERFACESRow() {
            return ((INTERFACESRow)(this.NewRow()));
        }

		/// <summary>
		/// Only the two key columns are set; the others keep their defaults. If a row with the same
		/// source and destination pair is already present, Rows.Add throws and nothing is added.
		/// </summary>
		public INTERFACESRow AddINTERFACESRow(string srcappl, string dstappl) {
            INTERFACESRow rowINTERFACESRow = ((INTERFACESRow)(this.NewRow()));
            rowINTERFACESRow.Srcappl = srcappl;
            rowINTERFACESRow.Dstappl = dstappl;
            this.Rows.Add(rowINTERFACESRow);
            return rowINTERFACESRow;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new INTERFACESRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(INTERFACESRow);
        }

        /// <summary>
        /// The row should come from NewINTERFACESRow; Rows.Add throws if the row already belongs to
        /// a table.
        /// </summary>
        public void AddINTERFACESRow(INTERFACESRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove removes the row from the collection at once, instead of leaving it marked
        /// Deleted.
        /// </summary>
        public void RemoveINTERFACESRow(INTERFACESRow row) {
            this.Rows.Remove(row);
        }	    

        /// <summary>
        /// The arguments must follow the primary key order, source then destination: swapping them
        /// looks up a different pair. Matching follows the table's CaseSensitive setting, which is
        /// false for a table created outside a DataSet, so codes that differ only in letter case
        /// count as equal. Returns null when no row matches.
        /// </summary>
        public INTERFACESRow FindBySrcapplDstappl(string srcappl, string dstappl) {
            return ((INTERFACESRow)(this.Rows.Find(new object[] {
                        srcappl,
                        dstappl})));
        }
        
        /// <summary>
        /// Signature shared by the four typed row events; the sender is the table that raised the
        /// event.
        /// </summary>
        public delegate void INTERFACESRowChangeEventHandler(object sender, INTERFACESRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class INTERFACESRow : global::System.Data.DataRow {
                        
            /// <summary>
            /// Set once in the constructor so that each property can reach the owning table's
            /// column fields.
            /// </summary>
            private TsINTERFACESDataTable tableTsINTERFACESDataTable;
            
            internal INTERFACESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTsINTERFACESDataTable = ((TsINTERFACESDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull cell fails the cast, and the resulting InvalidCastException is rethrown as
            /// a StrongTypingException that keeps the original as its inner exception.
            /// </summary>
            public string Srcappl {
                get {
                    try {
                        return ((string)(this[this.tableTsINTERFACESDataTable.SRCAPPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SRCAPPLColumn\' in table \'tableTsINTERFACESDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTsINTERFACESDataTable.SRCAPPLColumn] = value;
                }
            }
            
            public string Dstappl {
                get {
                    try {
                        return ((string)(this[this.tableTsINTERFACESDataTable.DSTAPPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DSTAPPLColumn\' in table \'tableTsINTERFACESDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTsINTERFACESDataTable.DSTAPPLColumn] = value;
                }
            }
            
            /// <summary>
            /// CRTENTR can hold DBNull after SetCrtentrNull; check IsCrtentrNull before reading, or
            /// the getter throws StrongTypingException.
            /// </summary>
            public bool Crtentr {
                get {
                    try {
                        return ((bool)(this[this.tableTsINTERFACESDataTable.CRTENTRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CRTENTRColumn\' in table \'tableTsINTERFACESDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTsINTERFACESDataTable.CRTENTRColumn] = value;
                }
            }
            
            /// <summary>
            /// Starts at 1 for rows made by NewRow; after SetUpdctrlNull, reading this property
            /// throws until a value is assigned again.
            /// </summary>
            public short Updctrl {
                get {
                    try {
                        return ((short)(this[this.tableTsINTERFACESDataTable.UPDCTRLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPDCTRLColumn\' in table \'tableTsINTERFACESDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsINTERFACESDataTable.UPDCTRLColumn] = value;
                }
            }
            
            /// <summary>
            /// Like Crtentr, this defaults to false but throws StrongTypingException when its cell
            /// holds DBNull.
            /// </summary>
            public bool Ctrltot {
                get {
                    try {
                        return ((bool)(this[this.tableTsINTERFACESDataTable.CTRLTOTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTRLTOTColumn\' in table \'tableTsINTERFACESDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTsINTERFACESDataTable.CTRLTOTColumn] = value;
                }
            }
            
            /// <summary>
            /// Each Is...Null and Set...Null pair applies only to the three non-key columns, the
            /// ones that accept DBNull.
            /// </summary>
            public bool IsCrtentrNull() {
                return this.IsNull(this.tableTsINTERFACESDataTable.CRTENTRColumn);
            }
            
            public void SetCrtentrNull() {
                this[this.tableTsINTERFACESDataTable.CRTENTRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUpdctrlNull() {
                return this.IsNull(this.tableTsINTERFACESDataTable.UPDCTRLColumn);
            }
            
            public void SetUpdctrlNull() {
                this[this.tableTsINTERFACESDataTable.UPDCTRLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCtrltotNull() {
                return this.IsNull(this.tableTsINTERFACESDataTable.CTRLTOTColumn);
            }
            
            public void SetCtrltotNull() {
                this[this.tableTsINTERFACESDataTable.CTRLTOTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Holds the row, already cast to INTERFACESRow, and the DataRowAction from the base event,
        /// both fixed at construction.
        /// </summary>
        public class INTERFACESRowChangeEvent : global::System.EventArgs {
            
            private INTERFACESRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public INTERFACESRowChangeEvent(INTERFACESRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public INTERFACESRow Row {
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
    }
}
