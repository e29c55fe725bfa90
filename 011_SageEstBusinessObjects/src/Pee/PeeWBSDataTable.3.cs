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
        /// instance that receives copied columns; Clone does this. The names carry a "Column"
        /// suffix, so the lookup strings here must match the names given when the columns were
        /// added. The table has forty groups of four columns (D, S, T, U for each level, 01 through
        /// 40), followed by the sequence, hours, crew-price and job-cost columns.
        /// </summary>
        internal void InitVars() {
            this.m_Wbsd01 = base.Columns["WBSD01Column"];
            this.m_Wbss01 = base.Columns["WBSS01Column"];
            this.m_Wbst01 = base.Columns["WBST01Column"];
            this.m_Wbsu01 = base.Columns["WBSU01Column"];
            this.m_Wbsd02 = base.Columns["WBSD02Column"];
            this.m_Wbss02 = base.Columns["WBSS02Column"];
            this.m_Wbst02 = base.Columns["WBST02Column"];
            this.m_Wbsu02 = base.Columns["WBSU02Column"];
            this.m_Wbsd03 = base.Columns["WBSD03Column"];
            this.m_Wbss03 = base.Columns["WBSS03Column"];
            this.m_Wbst03 = base.Columns["WBST03Column"];
            this.m_Wbsu03 = base.Columns["WBSU03Column"];
            this.m_Wbsd04 = base.Columns["WBSD04Column"];
            this.m_Wbss04 = base.Columns["WBSS04Column"];
            this.m_Wbst04 = base.Columns["WBST04Column"];
            this.m_Wbsu04 = base.Columns["WBSU04Column"];
            this.m_Wbsd05 = base.Columns["WBSD05Column"];
            this.m_Wbss05 = base.Columns["WBSS05Column"];
            this.m_Wbst05 = base.Columns["WBST05Column"];
            this.m_Wbsu05 = base.Columns["WBSU05Column"];
            this.m_Wbsd06 = base.Columns["WBSD06Column"];
            this.m_Wbss06 = base.Columns["WBSS06Column"];
            this.m_Wbst06 = base.Columns["WBST06Column"];
            this.m_Wbsu06 = base.Columns["WBSU06Column"];
            this.m_Wbsd07 = base.Columns["WBSD07Column"];
            this.m_Wbss07 = base.Columns["WBSS07Column"];
            this.m_Wbst07 = base.Columns["WBST07Column"];
            this.m_Wbsu07 = base.Columns["WBSU07Column"];
            this.m_Wbsd08 = base.Columns["WBSD08Column"];
            this.m_Wbss08 = base.Columns["WBSS08Column"];
            this.m_Wbst08 = base.Columns["WBST08Column"];
            this.m_Wbsu08 = base.Columns["WBSU08Column"];
            this.m_Wbsd09 = base.Columns["WBSD09Column"];
            this.m_Wbss09 = base.Columns["WBSS09Column"];
            this.m_Wbst09 = base.Columns["WBST09Column"];
            this.m_Wbsu09 = base.Columns["WBSU09Column"];
            this.m_Wbsd10 = base.Columns["WBSD10Column"];
            this.m_Wbss10 = base.Columns["WBSS10Column"];
            this.m_Wbst10 = base.Columns["WBST10Column"];
            this.m_Wbsu10 = base.Columns["WBSU10Column"];
            this.m_Wbsd11 = base.Columns["WBSD11Column"];
            this.m_Wbss11 = base.Columns["WBSS11Column"];
            this.m_Wbst11 = base.Columns["WBST11Column"];
            this.m_Wbsu11 = base.Columns["WBSU11Column"];
            this.m_Wbsd12 = base.Columns["WBSD12Column"];
            this.m_Wbss12 = base.Columns["WBSS12Column"];
            this.m_Wbst12 = base.Columns["WBST12Column"];
            this.m_Wbsu12 = base.Columns["WBSU12Column"];
            this.m_Wbsd13 = base.Columns["WBSD13Column"];
            this.m_Wbss13 = base.Columns["WBSS13Column"];
            this.m_Wbst13 = base.Columns["WBST13Column"];
            this.m_Wbsu13 = base.Columns["WBSU13Column"];
            this.m_Wbsd14 = base.Columns["WBSD14Column"];
            this.m_Wbss14 = base.Columns["WBSS14Column"];
            this.m_Wbst14 = base.Columns["WBST14Column"];
            this.m_Wbsu14 = base.Columns["WBSU14Column"];
            this.m_Wbsd15 = base.Columns["WBSD15Column"];
            this.m_Wbss15 = base.Columns["WBSS15Column"];
            this.m_Wbst15 = base.Columns["WBST15Column"];
            this.m_Wbsu15 = base.Columns["WBSU15Column"];
            this.m_Wbsd16 = base.Columns["WBSD16Column"];
            this.m_Wbss16 = base.Columns["WBSS16Column"];
            this.m_Wbst16 = base.Columns["WBST16Column"];
            this.m_Wbsu16 = base.Columns["WBSU16Column"];
            this.m_Wbsd17 = base.Columns["WBSD17Column"];
            this.m_Wbss17 = base.Columns["WBSS17Column"];
            this.m_Wbst17 = base.Columns["WBST17Column"];
            this.m_Wbsu17 = base.Columns["WBSU17Column"];
            this.m_Wbsd18 = base.Columns["WBSD18Column"];
            this.m_Wbss18 = base.Columns["WBSS18Column"];
            this.m_Wbst18 = base.Columns["WBST18Column"];
            this.m_Wbsu18 = base.Columns["WBSU18Column"];
            this.m_Wbsd19 = base.Columns["WBSD19Column"];
            this.m_Wbss19 = base.Columns["WBSS19Column"];
            this.m_Wbst19 = base.Columns["WBST19Column"];
            this.m_Wbsu19 = base.Columns["WBSU19Column"];
            this.m_Wbsd20 = base.Columns["WBSD20Column"];
            this.m_Wbss20 = base.Columns["WBSS20Column"];
            this.m_Wbst20 = base.Columns["WBST20Column"];
            this.m_Wbsu20 = base.Columns["WBSU20Column"];
            this.m_Wbsd21 = base.Columns["WBSD21Column"];
            this.m_Wbss21 = base.Columns["WBSS21Column"];
            this.m_Wbst21 = base.Columns["WBST21Column"];
            this.m_Wbsu21 = base.Columns["WBSU21Column"];
            this.m_Wbsd22 = base.Columns["WBSD22Column"];
            this.m_Wbss22 = base.Columns["WBSS22Column"];
            this.m_Wbst22 = base.Columns["WBST22Column"];
            this.m_Wbsu22 = base.Columns["WBSU22Column"];
            this.m_Wbsd23 = base.Columns["WBSD23Column"];
            this.m_Wbss23 = base.Columns["WBSS23Column"];
            this.m_Wbst23 = base.Columns["WBST23Column"];
            this.m_Wbsu23 = base.Columns["WBSU23Column"];
            this.m_Wbsd24 = base.Columns["WBSD24Column"];
            this.m_Wbss24 = base.Columns["WBSS24Column"];
            this.m_Wbst24 = base.Columns["WBST24Column"];
            this.m_Wbsu24 = base.Columns["WBSU24Column"];
            this.m_Wbsd25 = base.Columns["WBSD25Column"];
            this.m_Wbss25 = base.Columns["WBSS25Column"];
            this.m_Wbst25 = base.Columns["WBST25Column"];
            this.m_Wbsu25 = base.Columns["WBSU25Column"];
            this.m_Wbsd26 = base.Columns["WBSD26Column"];
            this.m_Wbss26 = base.Columns["WBSS26Column"];
            this.m_Wbst26 = base.Columns["WBST26Column"];
            this.m_Wbsu26 = base.Columns["WBSU26Column"];
            this.m_Wbsd27 = base.Columns["WBSD27Column"];
            this.m_Wbss27 = base.Columns["WBSS27Column"];
            this.m_Wbst27 = base.Columns["WBST27Column"];
            this.m_Wbsu27 = base.Columns["WBSU27Column"];
            this.m_Wbsd28 = base.Columns["WBSD28Column"];
            this.m_Wbss28 = base.Columns["WBSS28Column"];
            this.m_Wbst28 = base.Columns["WBST28Column"];
            this.m_Wbsu28 = base.Columns["WBSU28Column"];
            this.m_Wbsd29 = base.Columns["WBSD29Column"];
            this.m_Wbss29 = base.Columns["WBSS29Column"];
            this.m_Wbst29 = base.Columns["WBST29Column"];
            this.m_Wbsu29 = base.Columns["WBSU29Column"];
            this.m_Wbsd30 = base.Columns["WBSD30Column"];
            this.m_Wbss30 = base.Columns["WBSS30Column"];
            this.m_Wbst30 = base.Columns["WBST30Column"];
            this.m_Wbsu30 = base.Columns["WBSU30Column"];
            this.m_Wbsd31 = base.Columns["WBSD31Column"];
            this.m_Wbss31 = base.Columns["WBSS31Column"];
            this.m_Wbst31 = base.Columns["WBST31Column"];
            this.m_Wbsu31 = base.Columns["WBSU31Column"];
            this.m_Wbsd32 = base.Columns["WBSD32Column"];
            this.m_Wbss32 = base.Columns["WBSS32Column"];
            this.m_Wbst32 = base.Columns["WBST32Column"];
            this.m_Wbsu32 = base.Columns["WBSU32Column"];
            this.m_Wbsd33 = base.Columns["WBSD33Column"];
            this.m_Wbss33 = base.Columns["WBSS33Column"];
            this.m_Wbst33 = base.Columns["WBST33Column"];
            this.m_Wbsu33 = base.Columns["WBSU33Column"];
            this.m_Wbsd34 = base.Columns["WBSD34Column"];
            this.m_Wbss34 = base.Columns["WBSS34Column"];
            this.m_Wbst34 = base.Columns["WBST34Column"];
            this.m_Wbsu34 = base.Columns["WBSU34Column"];
            this.m_Wbsd35 = base.Columns["WBSD35Column"];
            this.m_Wbss35 = base.Columns["WBSS35Column"];
            this.m_Wbst35 = base.Columns["WBST35Column"];
            this.m_Wbsu35 = base.Columns["WBSU35Column"];
            this.m_Wbsd36 = base.Columns["WBSD36Column"];
            this.m_Wbss36 = base.Columns["WBSS36Column"];
            this.m_Wbst36 = base.Columns["WBST36Column"];
            this.m_Wbsu36 = base.Columns["WBSU36Column"];
            this.m_Wbsd37 = base.Columns["WBSD37Column"];
            this.m_Wbss37 = base.Columns["WBSS37Column"];
            this.m_Wbst37 = base.Columns["WBST37Column"];
            this.m_Wbsu37 = base.Columns["WBSU37Column"];
            this.m_Wbsd38 = base.Columns["WBSD38Column"];
            this.m_Wbss38 = base.Columns["WBSS38Column"];
            this.m_Wbst38 = base.Columns["WBST38Column"];
            this.m_Wbsu38 = base.Columns["WBSU38Column"];
            this.m_Wbsd39 = base.Columns["WBSD39Column"];
            this.m_Wbss39 = base.Columns["WBSS39Column"];
            this.m_Wbst39 = base.Columns["WBST39Column"];
            this.m_Wbsu39 = base.Columns["WBSU39Column"];
            this.m_Wbsd40 = base.Columns["WBSD40Column"];
            this.m_Wbss40 = base.Columns["WBSS40Column"];
            this.m_Wbst40 = base.Columns["WBST40Column"];
            this.m_Wbsu40 = base.Columns["WBSU40Column"];
            // From here on, the fields cover the single-valued settings: sequence names, hours,
            // crew pricing, and job-cost link options. Each one follows the same by-name rule as
            // the level groups above.
            this.m_Seq = base.Columns["SEQColumn"];
            this.m_Sqname1 = base.Columns["SQNAME1Column"];
            this.m_Sqname2 = base.Columns["SQNAME2Column"];
            this.m_Sqname3 = base.Columns["SQNAME3Column"];
            this.m_Sqname4 = base.Columns["SQNAME4Column"];
            this.m_Lastseq = base.Columns["LASTSEQColumn"];
            this.m_Suffix2 = base.Columns["SUFFIX2Column"];
            this.m_Suffix = base.Columns["SUFFIXColumn"];
            this.m_Hrsday = base.Columns["HRSDAYColumn"];
            this.m_Hrsweek = base.Columns["HRSWEEKColumn"];
            this.m_Hrsmnth = base.Columns["HRSMNTHColumn"];
            this.m_Crewprc = base.Columns["CREWPRCColumn"];
            this.m_Jcappl = base.Columns["JCAPPLColumn"];
            this.m_Jcapnam = base.Columns["JCAPNAMColumn"];
            this.m_Jcxmlid = base.Columns["JCXMLIDColumn"];
            this.m_Jcdir = base.Columns["JCDIRColumn"];
            this.m_Esstyle = base.Columns["ESSTYLEColumn"];
            this.m_Labjcat = base.Columns["LABJCATColumn"];
            this.m_Matjcat = base.Columns["MATJCATColumn"];
            this.m_Subjcat = base.Columns["SUBJCATColumn"];
            this.m_Eqpjcat = base.Columns["EQPJCATColumn"];
            this.m_Othjcat = base.Columns["OTHJCATColumn"];
            this.m_Jcunits = base.Columns["JCUNITSColumn"];
            this.m_Estmtid = base.Columns["ESTMTIDColumn"];
            this.m_Jcjlens = base.Columns["JCJLENSColumn"];
            this.m_Jcjseps = base.Columns["JCJSEPSColumn"];
            this.m_Jcplens = base.Columns["JCPLENSColumn"];
            this.m_Jcpseps = base.Columns["JCPSEPSColumn"];
            this.m_Jcjsds1 = base.Columns["JCJSDS1Column"];
            this.m_Jcjsds2 = base.Columns["JCJSDS2Column"];
            this.m_Jcjsds3 = base.Columns["JCJSDS3Column"];
            this.m_Jcpsds1 = base.Columns["JCPSDS1Column"];
            this.m_Jcpsds2 = base.Columns["JCPSDS2Column"];
            this.m_Jcpsds3 = base.Columns["JCPSDS3Column"];
            this.m_Jcpsds4 = base.Columns["JCPSDS4Column"];
            this.m_Jcjcaps = base.Columns["JCJCAPSColumn"];
            this.m_Jcpcaps = base.Columns["JCPCAPSColumn"];
        }
        
        /// <summary>
        /// DataTable.Clone and Copy build their result through this override. Without it they would
        /// produce a plain DataTable, and the cast in Clone would throw.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new PeeWBSDataTable();
        }

        /// <summary>
        /// Enumerates every row in Rows, including rows marked Deleted. A caller reading typed
        /// properties during enumeration has to skip those rows by RowState.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// base.Clone copies the schema into a new instance obtained through CreateInstance, but
        /// the cached m_ column fields of that new instance are still unset. InitVars must run
        /// before the clone is returned, or the typed column accessors of the clone and every
        /// WBSRow created in it lose their column references.
        /// </summary>
        public override DataTable Clone() {
            PeeWBSDataTable cln = ((PeeWBSDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// The base call runs first, so handlers attached to the untyped RowChanged event see the
        /// change before the typed WBSRowChanged handlers do. The cast to WBSRow holds only because
        /// NewRowFromBuilder builds every row of this table as a WBSRow. If that override is
        /// changed to return a plain DataRow, every row event fails with an InvalidCastException.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WBSRowChanged != null)) {
                this.WBSRowChanged(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires before the proposed value is committed, so handlers see the row with its old
        /// current values. Throwing from a handler cancels the change. Because a single setter call
        /// raises both Changing and Changed, a handler that writes a column on the same row
        /// re-enters these events.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WBSRowChanging != null)) {
                this.WBSRowChanging(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// This runs after the row has been marked deleted. A WBSRowDeleted handler that reads a
        /// typed property on e.Row reads the current version of a deleted row, which throws a
        /// DeletedRowInaccessibleException rather than the StrongTypingException the getters wrap.
        /// Handlers that need values should read the Original version, or use WBSRowDeleting, where
        /// the values are still current.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WBSRowDeleted != null)) {
                this.WBSRowDeleted(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires before the row is marked deleted, so handlers here can still read every column
        /// through the typed properties. An exception thrown from a handler stops the delete.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WBSRowDeleting != null)) {
                this.WBSRowDeleting(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The row is detached. It belongs to this table's schema but is not yet in Rows, so it
        /// raises no row events until AddWBSRow. Columns without a default hold DBNull, so their
        /// typed getters throw until they are set.
        /// </summary>
        public WBSRow NewWBSRow() {
            return ((WBSRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this for every NewRow, and also when it loads or merges rows, so every
        /// row in this table is a WBSRow. The row event overrides and NewWBSRow both cast on that
        /// basis.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new WBSRow(builder);
        }
        
        /// <summary>
        /// Must name the same type that NewRowFromBuilder creates. DataTable uses it when it makes
        /// row arrays, for example in Select, and those arrays are typed by it.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(WBSRow);
        }
        
        /// <summary>
        /// Rows.Add throws if the row was created by another table or is already in a collection,
        /// and it throws if a constraint is violated. On success it raises the Changing and Changed
        /// events with the Add action.
        /// </summary>
        public void AddWBSRow(WBSRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove deletes the row and accepts that deletion at once, so the row leaves the
        /// collection with no Deleted state left behind. An adapter update will therefore never see
        /// it as a pending delete. It throws if the row is not in this table.
        /// </summary>
        public void RemoveWBSRow(WBSRow row) {
            this.Rows.Remove(row);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WBSRow : DataRow {
            
            /// <summary>
            /// Cached once at construction. It works because a row built by a DataRowBuilder of
            /// this table keeps that table for its whole life.
            /// </summary>
            private PeeWBSDataTable tablePeeWBSDataTable;

            /// <summary>
            /// Only DataTable reaches this, through NewRowFromBuilder. The row already knows its
            /// table here, which is why the cast of Table succeeds.
            /// </summary>
            internal WBSRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeWBSDataTable = ((PeeWBSDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each getter follows the same pattern. A DBNull value makes the string cast fail with
            /// an InvalidCastException, and that exception is rewrapped as a StrongTypingException.
            /// Any other non-string value stored in the column takes the same path, so the message
            /// names DBNull even when the stored value is of a different type. The column name in
            /// the message must match the column the getter reads.
            /// </summary>
            public string Wbsd01 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSD01Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // A null assigned through the DataRow indexer is stored as DBNull, so setting null
                // here makes the getter throw afterwards rather than return null. Storing an empty
                // string keeps it readable.
                set {
                    this[this.tablePeeWBSDataTable.WBSD01Column] = value;
                }
            }
            
            /// <summary>
            /// The cast is an unbox, so it succeeds only if the column's DataType is UInt16. A
            /// value stored as Int32 or any other numeric type throws here even though it is not
            /// null. The range is 0 to 65535.
            /// </summary>
            public ushort Wbss01 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS01Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // The ushort is boxed as UInt16, which matches a UInt16 column directly. If the
                // column's DataType were changed, the assignment would be converted on set, but
                // the getter's unbox above would then fail.
                set {
                    this[this.tablePeeWBSDataTable.WBSS01Column] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull rule as Wbsd01. It reads the T column of level 01.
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
            /// Same DBNull rule as Wbsd01. It reads the U column of level 01.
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
            /// The level 02 group repeats the level 01 pattern exactly. Each property must
            /// reference its own level's column, because a copied accessor left pointing at the 01
            /// column would compile and run silently.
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
            /// Same unbox rule as Wbss01. The column must be UInt16.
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
            /// Same unbox rule as Wbss01. The column must be UInt16.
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
            /// Same unbox rule as Wbss01. The column must be UInt16.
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
            
            /// <summary>
            /// Same unbox rule as Wbss01. The column must be UInt16.
            /// </summary>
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
            
            /// <summary>
            /// Same unbox rule as Wbss01. The column must be UInt16.
            /// </summary>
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
            
            /// <summary>
            /// Same unbox rule as Wbss01. The column must be UInt16.
            /// </summary>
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
            
            /// <summary>
            /// Same unbox rule as Wbss01. The column must be UInt16.
            /// </summary>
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
            
            /// <summary>
            /// Same unbox rule as Wbss01. The column must be UInt16.
            /// </summary>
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
            /// Level 10 follows the same pattern. The column field behind each property is bound in
            /// InitVars, so that field must not be null.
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
            /// Same unbox rule as Wbss01. The column must be UInt16.
            /// </summary>
            public ushort Wbss10 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS10Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WBSS10Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS10Column] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
