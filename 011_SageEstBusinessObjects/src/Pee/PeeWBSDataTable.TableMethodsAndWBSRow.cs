/*
 * A typed ADO.NET table for work-breakdown records. It has four columns per level, WBSD, WBSS,
 * WBST and WBSU, for levels 01 to 40, then a run of sequence, hours, crew-price and job-cost
 * columns, and each column object is looked up once by name and cached in a field. Every row the
 * table builds goes through NewRowFromBuilder, so it is a WBSRow. That is what lets the row-event
 * overrides cast e.Row and raise a typed WBSRowChangeEvent after the standard event.
 * CreateInstance and Clone keep schema copies in this type and re-run InitVars. WBSRow turns each
 * column into a typed property whose getter reports a failed cast as a StrongTypingException.
 */
using System;
using System.Data;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Pee {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PeeWBSDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
     
        /// <summary>
        /// Binds each cached column field by name. A name not present in Columns leaves its field
        /// null without any error, so the failure shows up later, when a typed property or row
        /// accessor uses that column. This must run after the columns exist, and again on any new
        /// instance that receives copied columns; Clone does this. The lookup strings here must
        /// match the names given when the columns were added. The table has forty groups of four
        /// columns (D, S, T, U for each level, 01 through 40), followed by the sequence, hours,
        /// crew-price and job-cost columns.
        /// </summary>
        internal void InitVars() {
            // The Columns string indexer falls back to a case-insensitive match when no exact
            // match exists, so this lookup would also bind a column added as wbsd01. The field
            // stays null only when no column of that name exists in any case.
            this.m_Wbsd01 = base.Columns["WBSD01"];
            // On the row, WBSS columns are read and written as ushort, while the WBSD, WBST and
            // WBSU columns are read as string. That split holds for every level whose row
            // properties are declared in this file.
            this.m_Wbss01 = base.Columns["WBSS01"];
            this.m_Wbst01 = base.Columns["WBST01"];
            this.m_Wbsu01 = base.Columns["WBSU01"];
            // Level 02 repeats the level 01 pattern exactly. Each level is four lookups in the
            // fixed order D, S, T, U, with the level number padded to two digits, so 2 becomes
            // "02".
            this.m_Wbsd02 = base.Columns["WBSD02"];
            this.m_Wbss02 = base.Columns["WBSS02"];
            this.m_Wbst02 = base.Columns["WBST02"];
            this.m_Wbsu02 = base.Columns["WBSU02"];
            this.m_Wbsd03 = base.Columns["WBSD03"];
            this.m_Wbss03 = base.Columns["WBSS03"];
            this.m_Wbst03 = base.Columns["WBST03"];
            this.m_Wbsu03 = base.Columns["WBSU03"];
            this.m_Wbsd04 = base.Columns["WBSD04"];
            this.m_Wbss04 = base.Columns["WBSS04"];
            this.m_Wbst04 = base.Columns["WBST04"];
            this.m_Wbsu04 = base.Columns["WBSU04"];
            this.m_Wbsd05 = base.Columns["WBSD05"];
            this.m_Wbss05 = base.Columns["WBSS05"];
            this.m_Wbst05 = base.Columns["WBST05"];
            this.m_Wbsu05 = base.Columns["WBSU05"];
            this.m_Wbsd06 = base.Columns["WBSD06"];
            this.m_Wbss06 = base.Columns["WBSS06"];
            this.m_Wbst06 = base.Columns["WBST06"];
            this.m_Wbsu06 = base.Columns["WBSU06"];
            this.m_Wbsd07 = base.Columns["WBSD07"];
            this.m_Wbss07 = base.Columns["WBSS07"];
            this.m_Wbst07 = base.Columns["WBST07"];
            this.m_Wbsu07 = base.Columns["WBSU07"];
            this.m_Wbsd08 = base.Columns["WBSD08"];
            this.m_Wbss08 = base.Columns["WBSS08"];
            this.m_Wbst08 = base.Columns["WBST08"];
            this.m_Wbsu08 = base.Columns["WBSU08"];
            this.m_Wbsd09 = base.Columns["WBSD09"];
            this.m_Wbss09 = base.Columns["WBSS09"];
            this.m_Wbst09 = base.Columns["WBST09"];
            this.m_Wbsu09 = base.Columns["WBSU09"];
            // Level 10 is the last level in this file that also has typed row properties declared
            // below. Its four fields are the ones those properties reach through the table's
            // column properties.
            this.m_Wbsd10 = base.Columns["WBSD10"];
            this.m_Wbss10 = base.Columns["WBSS10"];
            this.m_Wbst10 = base.Columns["WBST10"];
            this.m_Wbsu10 = base.Columns["WBSU10"];
            this.m_Wbsd11 = base.Columns["WBSD11"];
            this.m_Wbss11 = base.Columns["WBSS11"];
            this.m_Wbst11 = base.Columns["WBST11"];
            this.m_Wbsu11 = base.Columns["WBSU11"];
            this.m_Wbsd12 = base.Columns["WBSD12"];
            this.m_Wbss12 = base.Columns["WBSS12"];
            this.m_Wbst12 = base.Columns["WBST12"];
            this.m_Wbsu12 = base.Columns["WBSU12"];
            this.m_Wbsd13 = base.Columns["WBSD13"];
            this.m_Wbss13 = base.Columns["WBSS13"];
            this.m_Wbst13 = base.Columns["WBST13"];
            this.m_Wbsu13 = base.Columns["WBSU13"];
            this.m_Wbsd14 = base.Columns["WBSD14"];
            this.m_Wbss14 = base.Columns["WBSS14"];
            this.m_Wbst14 = base.Columns["WBST14"];
            this.m_Wbsu14 = base.Columns["WBSU14"];
            this.m_Wbsd15 = base.Columns["WBSD15"];
            this.m_Wbss15 = base.Columns["WBSS15"];
            this.m_Wbst15 = base.Columns["WBST15"];
            this.m_Wbsu15 = base.Columns["WBSU15"];
            this.m_Wbsd16 = base.Columns["WBSD16"];
            this.m_Wbss16 = base.Columns["WBSS16"];
            this.m_Wbst16 = base.Columns["WBST16"];
            this.m_Wbsu16 = base.Columns["WBSU16"];
            this.m_Wbsd17 = base.Columns["WBSD17"];
            this.m_Wbss17 = base.Columns["WBSS17"];
            this.m_Wbst17 = base.Columns["WBST17"];
            this.m_Wbsu17 = base.Columns["WBSU17"];
            this.m_Wbsd18 = base.Columns["WBSD18"];
            this.m_Wbss18 = base.Columns["WBSS18"];
            this.m_Wbst18 = base.Columns["WBST18"];
            this.m_Wbsu18 = base.Columns["WBSU18"];
            this.m_Wbsd19 = base.Columns["WBSD19"];
            this.m_Wbss19 = base.Columns["WBSS19"];
            this.m_Wbst19 = base.Columns["WBST19"];
            this.m_Wbsu19 = base.Columns["WBSU19"];
            // Level 20 sits at the midpoint of the forty groups. The string is built from the same
            // pattern, WBS plus letter plus two-digit level, so "WBSU20" binds m_Wbsu20.
            this.m_Wbsd20 = base.Columns["WBSD20"];
            this.m_Wbss20 = base.Columns["WBSS20"];
            this.m_Wbst20 = base.Columns["WBST20"];
            this.m_Wbsu20 = base.Columns["WBSU20"];
            this.m_Wbsd21 = base.Columns["WBSD21"];
            this.m_Wbss21 = base.Columns["WBSS21"];
            this.m_Wbst21 = base.Columns["WBST21"];
            this.m_Wbsu21 = base.Columns["WBSU21"];
            this.m_Wbsd22 = base.Columns["WBSD22"];
            this.m_Wbss22 = base.Columns["WBSS22"];
            this.m_Wbst22 = base.Columns["WBST22"];
            this.m_Wbsu22 = base.Columns["WBSU22"];
            this.m_Wbsd23 = base.Columns["WBSD23"];
            this.m_Wbss23 = base.Columns["WBSS23"];
            this.m_Wbst23 = base.Columns["WBST23"];
            this.m_Wbsu23 = base.Columns["WBSU23"];
            this.m_Wbsd24 = base.Columns["WBSD24"];
            this.m_Wbss24 = base.Columns["WBSS24"];
            this.m_Wbst24 = base.Columns["WBST24"];
            this.m_Wbsu24 = base.Columns["WBSU24"];
            this.m_Wbsd25 = base.Columns["WBSD25"];
            this.m_Wbss25 = base.Columns["WBSS25"];
            this.m_Wbst25 = base.Columns["WBST25"];
            this.m_Wbsu25 = base.Columns["WBSU25"];
            this.m_Wbsd26 = base.Columns["WBSD26"];
            this.m_Wbss26 = base.Columns["WBSS26"];
            this.m_Wbst26 = base.Columns["WBST26"];
            this.m_Wbsu26 = base.Columns["WBSU26"];
            this.m_Wbsd27 = base.Columns["WBSD27"];
            this.m_Wbss27 = base.Columns["WBSS27"];
            this.m_Wbst27 = base.Columns["WBST27"];
            this.m_Wbsu27 = base.Columns["WBSU27"];
            this.m_Wbsd28 = base.Columns["WBSD28"];
            this.m_Wbss28 = base.Columns["WBSS28"];
            this.m_Wbst28 = base.Columns["WBST28"];
            this.m_Wbsu28 = base.Columns["WBSU28"];
            this.m_Wbsd29 = base.Columns["WBSD29"];
            this.m_Wbss29 = base.Columns["WBSS29"];
            this.m_Wbst29 = base.Columns["WBST29"];
            this.m_Wbsu29 = base.Columns["WBSU29"];
            // Level 30 follows the same four-column pattern. A typo in any one of these literals
            // compiles fine and only leaves the matching field null.
            this.m_Wbsd30 = base.Columns["WBSD30"];
            this.m_Wbss30 = base.Columns["WBSS30"];
            this.m_Wbst30 = base.Columns["WBST30"];
            this.m_Wbsu30 = base.Columns["WBSU30"];
            this.m_Wbsd31 = base.Columns["WBSD31"];
            this.m_Wbss31 = base.Columns["WBSS31"];
            this.m_Wbst31 = base.Columns["WBST31"];
            this.m_Wbsu31 = base.Columns["WBSU31"];
            this.m_Wbsd32 = base.Columns["WBSD32"];
            this.m_Wbss32 = base.Columns["WBSS32"];
            this.m_Wbst32 = base.Columns["WBST32"];
            this.m_Wbsu32 = base.Columns["WBSU32"];
            this.m_Wbsd33 = base.Columns["WBSD33"];
            this.m_Wbss33 = base.Columns["WBSS33"];
            this.m_Wbst33 = base.Columns["WBST33"];
            this.m_Wbsu33 = base.Columns["WBSU33"];
            this.m_Wbsd34 = base.Columns["WBSD34"];
            this.m_Wbss34 = base.Columns["WBSS34"];
            this.m_Wbst34 = base.Columns["WBST34"];
            this.m_Wbsu34 = base.Columns["WBSU34"];
            this.m_Wbsd35 = base.Columns["WBSD35"];
            this.m_Wbss35 = base.Columns["WBSS35"];
            this.m_Wbst35 = base.Columns["WBST35"];
            this.m_Wbsu35 = base.Columns["WBSU35"];
            this.m_Wbsd36 = base.Columns["WBSD36"];
            this.m_Wbss36 = base.Columns["WBSS36"];
            this.m_Wbst36 = base.Columns["WBST36"];
            this.m_Wbsu36 = base.Columns["WBSU36"];
            this.m_Wbsd37 = base.Columns["WBSD37"];
            this.m_Wbss37 = base.Columns["WBSS37"];
            this.m_Wbst37 = base.Columns["WBST37"];
            this.m_Wbsu37 = base.Columns["WBSU37"];
            this.m_Wbsd38 = base.Columns["WBSD38"];
            this.m_Wbss38 = base.Columns["WBSS38"];
            this.m_Wbst38 = base.Columns["WBST38"];
            this.m_Wbsu38 = base.Columns["WBSU38"];
            this.m_Wbsd39 = base.Columns["WBSD39"];
            this.m_Wbss39 = base.Columns["WBSS39"];
            this.m_Wbst39 = base.Columns["WBST39"];
            this.m_Wbsu39 = base.Columns["WBSU39"];
            // Level 40 is the last level group, giving 40 × 4 = 160 per-level lookups in total. A
            // column named for level 41 would not be cached, because no field or lookup exists for
            // it here.
            this.m_Wbsd40 = base.Columns["WBSD40"];
            this.m_Wbss40 = base.Columns["WBSS40"];
            this.m_Wbst40 = base.Columns["WBST40"];
            this.m_Wbsu40 = base.Columns["WBSU40"];
            // From this point the columns are single rather than per level. SEQ and the four
            // SQNAME columns come first, then LASTSEQ and the two suffix columns.
            this.m_Seq = base.Columns["SEQ"];
            this.m_Sqname1 = base.Columns["SQNAME1"];
            this.m_Sqname2 = base.Columns["SQNAME2"];
            this.m_Sqname3 = base.Columns["SQNAME3"];
            this.m_Sqname4 = base.Columns["SQNAME4"];
            this.m_Lastseq = base.Columns["LASTSEQ"];
            this.m_Suffix2 = base.Columns["SUFFIX2"];
            this.m_Suffix = base.Columns["SUFFIX"];
            // Three hours columns are bound in day, week, month order, followed by the crew-price
            // column.
            this.m_Hrsday = base.Columns["HRSDAY"];
            this.m_Hrsweek = base.Columns["HRSWEEK"];
            this.m_Hrsmnth = base.Columns["HRSMNTH"];
            this.m_Crewprc = base.Columns["CREWPRC"];
            // The job-cost block starts here. Its lookups run through JCPCAPS at the end of the
            // method, so a rename in the table schema must be mirrored in the matching string
            // below.
            this.m_Jcappl = base.Columns["JCAPPL"];
            this.m_Jcapnam = base.Columns["JCAPNAM"];
            this.m_Jcxmlid = base.Columns["JCXMLID"];
            this.m_Jcdir = base.Columns["JCDIR"];
            this.m_Esstyle = base.Columns["ESSTYLE"];
            // Five job-cost category columns are bound together, LABJCAT through OTHJCAT, one for
            // each of the five prefixes.
            this.m_Labjcat = base.Columns["LABJCAT"];
            this.m_Matjcat = base.Columns["MATJCAT"];
            this.m_Subjcat = base.Columns["SUBJCAT"];
            this.m_Eqpjcat = base.Columns["EQPJCAT"];
            this.m_Othjcat = base.Columns["OTHJCAT"];
            this.m_Jcunits = base.Columns["JCUNITS"];
            this.m_Estmtid = base.Columns["ESTMTID"];
            // The JCJ and JCP columns come in parallel lens/seps pairs, bound with the JCJ member
            // of each pair first.
            this.m_Jcjlens = base.Columns["JCJLENS"];
            this.m_Jcjseps = base.Columns["JCJSEPS"];
            this.m_Jcplens = base.Columns["JCPLENS"];
            this.m_Jcpseps = base.Columns["JCPSEPS"];
            // There are three JCJSDS columns but four JCPSDS columns. Code that walks both sets
            // cannot share one upper bound.
            this.m_Jcjsds1 = base.Columns["JCJSDS1"];
            this.m_Jcjsds2 = base.Columns["JCJSDS2"];
            this.m_Jcjsds3 = base.Columns["JCJSDS3"];
            this.m_Jcpsds1 = base.Columns["JCPSDS1"];
            this.m_Jcpsds2 = base.Columns["JCPSDS2"];
            this.m_Jcpsds3 = base.Columns["JCPSDS3"];
            this.m_Jcpsds4 = base.Columns["JCPSDS4"];
            this.m_Jcjcaps = base.Columns["JCJCAPS"];
            // JCPCAPS is the last lookup. A column added to the table later is not reachable
            // through a cached field until a matching line is added here.
            this.m_Jcpcaps = base.Columns["JCPCAPS"];
        }
        
        /// <summary>
        /// DataTable.Clone and Copy call CreateInstance to build the empty copy. Returning this
        /// type is what makes the cast in Clone succeed; without this override the base would
        /// produce a plain DataTable and that cast would throw.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new PeeWBSDataTable();
        }

        /// <summary>
        /// The enumerator walks Rows live. Adding or removing rows while a foreach over the table
        /// is running makes the enumerator throw InvalidOperationException. Each item it yields is
        /// a WBSRow because of NewRowFromBuilder.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// base.Clone copies the schema (columns and constraints) but no rows.
        /// </summary>
        public override DataTable Clone() {
            // The cast holds because CreateInstance returns PeeWBSDataTable.
            PeeWBSDataTable cln = ((PeeWBSDataTable)(base.Clone()));
            // The copied columns are new objects, so the cached fields must be re-bound to them.
            // Skipping this would leave the clone's fields null, and its typed row properties
            // could not find their columns.
            cln.InitVars();
            // The returned table has the same column names as this one and zero rows.
            return cln;
        }
        
        /// <summary>
        /// Setting a column on a row attached to this table outside BeginEdit, as the typed setters
        /// below do, raises this after the value is stored, with Action set to Change.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            // The base call runs first, so plain RowChanged subscribers see the change before the
            // typed event fires.
            base.OnRowChanged(e);
            // The null check lets the method run with no typed subscribers. Without it, invoking a
            // null delegate would throw on every row change.
            if ((this.WBSRowChanged != null)) {
                // The cast to WBSRow cannot fail for rows this table created, because
                // NewRowFromBuilder only returns WBSRow instances.
                this.WBSRowChanged(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// This runs before the proposed value is stored. A handler that throws here stops the
        /// change, and RowChanged is not raised for it.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            // Here too, the typed event fires only after the base RowChanging has been raised, and
            // only when a typed handler is attached.
            if ((this.WBSRowChanging != null)) {
                this.WBSRowChanging(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// After deletion the row's current version is gone. A handler that reads a typed property
        /// gets a DeletedRowInaccessibleException from the indexer, which the getters do not catch
        /// because they only catch InvalidCastException.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            // RemoveWBSRow also reaches this method, because Rows.Remove deletes the row before
            // detaching it.
            if ((this.WBSRowDeleted != null)) {
                this.WBSRowDeleted(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// This runs while the row still has its current values, so handlers that need the data
        /// being deleted must read it here rather than in WBSRowDeleted.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WBSRowDeleting != null)) {
                this.WBSRowDeleting(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// NewRow calls NewRowFromBuilder, so the cast always succeeds. The row it returns is
        /// detached, belonging to no rows collection, until AddWBSRow adds it. Until then no row
        /// events are raised for its edits.
        /// </summary>
        public WBSRow NewWBSRow() {
            return ((WBSRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this for every row it creates, whether through NewRow, NewWBSRow or
        /// loading, so every row in the table is a WBSRow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new WBSRow(builder);
        }
        
        /// <summary>
        /// DataTable uses this type when it builds row arrays, for example in Select, so those
        /// arrays can be cast to WBSRow arrays.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(WBSRow);
        }
        
        /// <summary>
        /// Rows.Add throws ArgumentException if the row already belongs to this or another table. A
        /// row made by another table's NewRow cannot be added here.
        /// </summary>
        public void AddWBSRow(WBSRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove deletes the row and accepts the change at once, so the row leaves the table
        /// with no Deleted state left behind for a later update to act on. The deleting and deleted
        /// events still fire.
        /// </summary>
        public void RemoveWBSRow(WBSRow row) {
            this.Rows.Remove(row);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WBSRow : DataRow {
            
            /// <summary>
            /// This holds the owning table, cast once in the constructor, so every property can
            /// reach the table's column properties without recasting Table.
            /// </summary>
            private PeeWBSDataTable tablePeeWBSDataTable;

            /// <summary>
            /// DataRowBuilder can only be obtained by DataTable, so rows are made through
            /// NewRowFromBuilder and not directly by callers. The constructor being internal keeps
            /// it out of other assemblies as well.
            /// </summary>
            internal WBSRow(DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is already set by the base constructor at this point. The cast holds
                // because only PeeWBSDataTable passes a builder to this constructor.
                this.tablePeeWBSDataTable = ((PeeWBSDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every property follows the same shape. The getter reads the current value through
            /// the indexer and casts it, and the setter writes through the indexer. Adding a column
            /// means adding a property of this shape.
            /// </summary>
            public string Wbsd01 {
                get {
                    try {
                        // A stored string comes back unchanged. A DBNull cannot be cast to string,
                        // so it throws InvalidCastException, which the catch below rethrows.
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD01Column]));
                    }
                    catch (InvalidCastException e) {
                        // The original exception is kept as InnerException. The message text names
                        // the column and table by their field-style names, and it is written the
                        // same way for any InvalidCastException caught here.
                        throw new StrongTypingException("The value for column \'WBSD01Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // Writing a value to a row that is in a table raises RowChanging and then
                // RowChanged, unless the row is inside BeginEdit.
                set {
                    this[this.tablePeeWBSDataTable.WBSD01Column] = value;
                }
            }
            
            /// <summary>
            /// A ushort property can only be set to values from 0 to 65535, so out-of-range numbers
            /// fail at the caller's conversion rather than inside the table.
            /// </summary>
            public ushort Wbss01 {
                get {
                    try {
                        // This is an unbox, which succeeds only when the stored object is a boxed
                        // ushort. With a stored ushort of 12 it returns 12. With DBNull it throws
                        // InvalidCastException, which is turned into a StrongTypingException.
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS01Column]));
                    }
                    catch (InvalidCastException e) {
                        // Catching only InvalidCastException means other indexer failures, such as
                        // reading a deleted or detached row's missing version, reach the caller
                        // unchanged.
                        throw new StrongTypingException("The value for column \'WBSS01Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // The value is boxed as a ushort and stored in WBSS01. A later get of the same row
                // returns the same number.
                set {
                    this[this.tablePeeWBSDataTable.WBSS01Column] = value;
                }
            }
            
            /// <summary>
            /// The T column of each level is exposed as string, with the same DBNull handling as
            /// the D column.
            /// </summary>
            public string Wbst01 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST01Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST01Column] = value;
                }
            }
            
            /// <summary>
            /// The U column of each level is exposed as string, again with the same DBNull
            /// handling.
            /// </summary>
            public string Wbsu01 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU01Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU01Column] = value;
                }
            }
            
            /// <summary>
            /// Level 02 properties mirror level 01 exactly, each bound to the level 02 column
            /// property of the table.
            /// </summary>
            public string Wbsd02 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD02Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD02Column] = value;
                }
            }
            
            /// <summary>
            /// Reading a level 02 S value that was never set gives whatever the column stores by
            /// default. If that is DBNull, the getter throws a StrongTypingException.
            /// </summary>
            public ushort Wbss02 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS02Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS02Column] = value;
                }
            }
            
            public string Wbst02 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST02Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST02Column] = value;
                }
            }
            
            public string Wbsu02 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU02Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU02Column] = value;
                }
            }
            
            /// <summary>
            /// Level 03 again uses string for the D, T and U columns and ushort for S.
            /// </summary>
            public string Wbsd03 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD03Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD03Column] = value;
                }
            }
            
            /// <summary>
            /// Same unbox rule as Wbss01: only a boxed ushort in WBSS03 reads back cleanly.
            /// </summary>
            public ushort Wbss03 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS03Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS03Column] = value;
                }
            }
            
            public string Wbst03 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST03Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST03Column] = value;
                }
            }
            
            public string Wbsu03 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU03Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU03Column] = value;
                }
            }
            
            /// <summary>
            /// Level 04 follows the shared four-property pattern. Each property touches only its
            /// own column.
            /// </summary>
            public string Wbsd04 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD04Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD04Column] = value;
                }
            }
            
            /// <summary>
            /// The S property for level 04 has the same DBNull behavior as the S properties of the
            /// other levels.
            /// </summary>
            public ushort Wbss04 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS04Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS04Column] = value;
                }
            }
            
            public string Wbst04 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST04Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST04Column] = value;
                }
            }
            
            public string Wbsu04 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU04Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU04Column] = value;
                }
            }
            
            /// <summary>
            /// Level 05 string getters return the stored string as is, including empty strings, and
            /// fail only on a cast error.
            /// </summary>
            public string Wbsd05 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD05Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD05Column] = value;
                }
            }
            
            public ushort Wbss05 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS05Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS05Column] = value;
                }
            }
            
            public string Wbst05 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST05Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST05Column] = value;
                }
            }
            
            public string Wbsu05 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU05Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU05Column] = value;
                }
            }
            
            /// <summary>
            /// Level 06 D property. The setter raises the row-change events like every other setter
            /// in this class.
            /// </summary>
            public string Wbsd06 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD06Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD06Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD06Column] = value;
                }
            }
            
            public ushort Wbss06 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS06Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS06Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS06Column] = value;
                }
            }
            
            public string Wbst06 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST06Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST06Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST06Column] = value;
                }
            }
            
            public string Wbsu06 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU06Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU06Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU06Column] = value;
                }
            }
            
            /// <summary>
            /// Level 07 follows the same pattern. Callers that might meet DBNull must check before
            /// reading, because the getter has no fallback value.
            /// </summary>
            public string Wbsd07 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD07Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD07Column] = value;
                }
            }
            
            public ushort Wbss07 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS07Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS07Column] = value;
                }
            }
            
            public string Wbst07 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST07Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST07Column] = value;
                }
            }
            
            public string Wbsu07 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU07Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU07Column] = value;
                }
            }
            
            /// <summary>
            /// Level 08 D property, bound to the WBSD08 column reached through the table.
            /// </summary>
            public string Wbsd08 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD08Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD08Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD08Column] = value;
                }
            }
            
            public ushort Wbss08 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS08Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS08Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS08Column] = value;
                }
            }
            
            public string Wbst08 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST08Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST08Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST08Column] = value;
                }
            }
            
            public string Wbsu08 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU08Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU08Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU08Column] = value;
                }
            }
            
            /// <summary>
            /// Level 09 D property. It follows the same read-cast-rethrow path as the other string
            /// getters.
            /// </summary>
            public string Wbsd09 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD09Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD09Column] = value;
                }
            }
            
            public ushort Wbss09 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS09Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS09Column] = value;
                }
            }
            
            public string Wbst09 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBST09Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST09Column] = value;
                }
            }

            public string Wbsu09 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSU09Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU09Column] = value;
                }
            }
            
            /// <summary>
            /// Level 10 is the last level given typed row properties in this class, and these four
            /// properties close it out.
            /// </summary>
            public string Wbsd10 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD10Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD10Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD10Column] = value;
                }
            }
            
            /// <summary>
            /// Level 10 S property, stored and read as ushort.
            /// </summary>
            public ushort Wbss10 {
                get {
                    try {
                        // For example, a stored 40 returns 40, while DBNull or any non-ushort
                        // object ends in the StrongTypingException below.
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS10Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS10Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // This is the last setter declared in WBSRow. It stores the boxed ushort in
                    // WBSS10 and raises the row-change events when the row is attached to the
                    // table.
                    this[this.tablePeeWBSDataTable.WBSS10Column] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
