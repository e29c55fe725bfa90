/*
 * Defines a DataTable subclass that holds rows of 42 typed columns, along with its row class, an
 * event-args class and a handler delegate for row events. The constructor builds the column
 * objects and adds them to Columns in a fixed order, with defaults and string length limits. It
 * keeps one field per column, so rows index by DataColumn instead of by name. NewRowFromBuilder is
 * overridden, so the rows this table creates are GeneralRow objects whose properties cast each
 * stored value to the column's type. The table also re-raises the base row events as typed events,
 * and it reports a constant record type, record number and file type through the record interface
 * it implements.
 */
namespace Sage.EstBusinessObjects.Pes {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.Serializable()]
    public class PesGeneralDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Backing delegate for GeneralRowChanging. It is null while no handler is attached, which
        /// is why OnRowChanging checks it before invoking.
        /// </summary>
        private GeneralRowChangeEventHandler generalRowChanging;
        
        /// <summary>
        /// Invocation list for GeneralRowChanged. The event accessors build it up and cut it down
        /// with Delegate.Combine and Delegate.Remove, and OnRowChanged reads it only after the base
        /// RowChanged event has run.
        /// </summary>
        private GeneralRowChangeEventHandler generalRowChanged;
        
        /// <summary>
        /// Handlers for GeneralRowDeleting, invoked from OnRowDeleting while a row deletion is
        /// still pending.
        /// </summary>
        private GeneralRowChangeEventHandler generalRowDeleting;
        
        /// <summary>
        /// Handlers for GeneralRowDeleted, invoked from OnRowDeleted once the base table has marked
        /// the row deleted.
        /// </summary>
        private GeneralRowChangeEventHandler generalRowDeleted;
        
        /// <summary>
        /// One field per column, 42 in all. InitializeComponent creates each DataColumn, and
        /// InitVars can later rebind the field to the column of the same name in Columns. Every
        /// GeneralRow property reads through these fields, so a field left null makes that property
        /// fail when used.
        /// </summary>
        private global::System.Data.DataColumn columnCMPNYID;
        
        private global::System.Data.DataColumn columnSUFFIX2;
        
        private global::System.Data.DataColumn columnSUFFIX;
        
        private global::System.Data.DataColumn columnMEANSDB;
        
        private global::System.Data.DataColumn columnRPTHRS;
        
        private global::System.Data.DataColumn columnHRSDAY;
        
        private global::System.Data.DataColumn columnHRSWEEK;
        
        private global::System.Data.DataColumn columnCREWPRC;
        
        private global::System.Data.DataColumn columnJCAPPL;
        
        private global::System.Data.DataColumn columnJCAPNAM;
        
        private global::System.Data.DataColumn columnJCXMLID;
        
        private global::System.Data.DataColumn columnJCDIR;
        
        private global::System.Data.DataColumn columnESSTYLE;
        
        private global::System.Data.DataColumn columnLJCCAT;
        
        private global::System.Data.DataColumn columnMJCCAT;
        
        private global::System.Data.DataColumn columnSJCCAT;
        
        private global::System.Data.DataColumn columnEJCCAT;
        
        private global::System.Data.DataColumn columnOJCCAT;
        
        private global::System.Data.DataColumn columnCADUNIT;
        
        private global::System.Data.DataColumn columnJCUNITS;
        
        private global::System.Data.DataColumn columnHRSMNTH;
        
        private global::System.Data.DataColumn columnLRTSEQ;
        
        private global::System.Data.DataColumn columnERTSEQ;
        
        private global::System.Data.DataColumn columnGOLDPTH;
        
        private global::System.Data.DataColumn columnGLDRFDT;
        
        private global::System.Data.DataColumn columnJCJLENS;
        
        private global::System.Data.DataColumn columnJCJSEPS;
        
        private global::System.Data.DataColumn columnJCPLENS;
        
        private global::System.Data.DataColumn columnJCPSEPS;
        
        private global::System.Data.DataColumn columnINTGRTD;
        
        private global::System.Data.DataColumn columnJCJSDS1;
        
        private global::System.Data.DataColumn columnJCJSDS2;
        
        private global::System.Data.DataColumn columnJCJSDS3;
        
        private global::System.Data.DataColumn columnJCPSDS1;
        
        private global::System.Data.DataColumn columnJCPSDS2;
        
        private global::System.Data.DataColumn columnJCPSDS3;
        
        private global::System.Data.DataColumn columnJCPSDS4;
        
        private global::System.Data.DataColumn columnJCJCAPS;
        
        private global::System.Data.DataColumn columnJCPCAPS;
        
        private global::System.Data.DataColumn columnDEFTEMP;
        
        private global::System.Data.DataColumn columnMCDBBC;
        
        private global::System.Data.DataColumn columnFLPHAS;
        
        /// <summary>
        /// Typed counterpart of the base RowChanged event. It fires from OnRowChanged after the
        /// base handlers, with the row already cast to GeneralRow.
        /// </summary>
        public event GeneralRowChangeEventHandler GeneralRowChanged {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new delegate and leaves the old one unchanged, so the
                // field must be reassigned. The Synchronized attribute makes the accessor lock on
                // this table instance, so concurrent adds and removes don't overwrite each other.
                this.generalRowChanged = ((GeneralRowChangeEventHandler)(global::System.Delegate.Combine(this.generalRowChanged, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching entry in the list. Removing a handler
                // that was never added leaves the field as it was, and removing the only handler
                // sets the field back to null.
                this.generalRowChanged = ((GeneralRowChangeEventHandler)(global::System.Delegate.Remove(this.generalRowChanged, value)));
            }
        }
        
        /// <summary>
        /// Fires from OnRowChanging, after the base RowChanging handlers and before the change is
        /// committed to the row.
        /// </summary>
        public event GeneralRowChangeEventHandler GeneralRowChanging {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Same Combine-and-reassign pattern as the GeneralRowChanged accessor, under the
                // same instance lock.
                this.generalRowChanging = ((GeneralRowChangeEventHandler)(global::System.Delegate.Combine(this.generalRowChanging, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.generalRowChanging = ((GeneralRowChangeEventHandler)(global::System.Delegate.Remove(this.generalRowChanging, value)));
            }
        }
        
        /// <summary>
        /// Fires from OnRowDeleted. Its accessors follow the same Combine/Remove pattern and
        /// instance lock as GeneralRowChanged.
        /// </summary>
        public event GeneralRowChangeEventHandler GeneralRowDeleted {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.generalRowDeleted = ((GeneralRowChangeEventHandler)(global::System.Delegate.Combine(this.generalRowDeleted, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.generalRowDeleted = ((GeneralRowChangeEventHandler)(global::System.Delegate.Remove(this.generalRowDeleted, value)));
            }
        }
        
        /// <summary>
        /// Fires from OnRowDeleting, before the deletion takes effect. It carries the row and the
        /// action reported by the base event.
        /// </summary>
        public event GeneralRowChangeEventHandler GeneralRowDeleting {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.generalRowDeleting = ((GeneralRowChangeEventHandler)(global::System.Delegate.Combine(this.generalRowDeleting, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.generalRowDeleting = ((GeneralRowChangeEventHandler)(global::System.Delegate.Remove(this.generalRowDeleting, value)));
            }
        }
        
        /// <summary>
        /// Builds an empty table named PesGeneralDataTable with all 42 columns in place and no
        /// rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PesGeneralDataTable() : 
                base("PesGeneralDataTable") {
            // Creates the column objects first. InitClass adds these same objects to Columns, so
            // swapping the two calls would pass null columns to Columns.Add.
            this.InitializeComponent();
            // Attaches the columns in their fixed order and applies their null, uniqueness,
            // default and length rules.
            this.InitClass();
            // String comparisons in this table, such as those in Select filters, sorting and
            // searching, respect letter case.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Builds a table that copies naming and locale settings from another DataTable but adds no
        /// columns. The column fields stay null until InitVars binds them to columns present in
        /// Columns. The source table must belong to a DataSet, because its DataSet's settings are
        /// read for comparison.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal PesGeneralDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where the source table overrides
            // its DataSet's value. A setting the source merely inherits is therefore not pinned on
            // the new table.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their culture-name strings. For example, an en-US table in
            // an en-US DataSet copies nothing, while an fr-FR table in that same DataSet has its
            // Locale copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // Overrides whatever the earlier check copied, so a table built this way always ends
            // up case sensitive, as the public constructor also does.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Returns the row at a zero-based position in Rows, cast to GeneralRow. The cast holds
        /// because this table creates its rows through NewRowFromBuilder. A position outside 0 to
        /// Count-1 makes Rows throw, and rows marked deleted but not yet accepted still occupy
        /// positions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GeneralRow this[int index] {
            get {
                return ((GeneralRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Column accessors are internal, so only code in this assembly can use them with DataRow
        /// indexers or IsNull. Each returns the field as last set by InitializeComponent or
        /// InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn CMPNYIDColumn {
            get {
                return this.columnCMPNYID;
            }
        }
        
        /// <summary>
        /// The column behind Suffix2 and its null helpers, typed ushort with a default of 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn SUFFIX2Column {
            get {
                return this.columnSUFFIX2;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn SUFFIXColumn {
            get {
                return this.columnSUFFIX;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn MEANSDBColumn {
            get {
                return this.columnMEANSDB;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn RPTHRSColumn {
            get {
                return this.columnRPTHRS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn HRSDAYColumn {
            get {
                return this.columnHRSDAY;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn HRSWEEKColumn {
            get {
                return this.columnHRSWEEK;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn CREWPRCColumn {
            get {
                return this.columnCREWPRC;
            }
        }
        
        /// <summary>
        /// The column behind Jcappl, limited to a single character.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCAPPLColumn {
            get {
                return this.columnJCAPPL;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCAPNAMColumn {
            get {
                return this.columnJCAPNAM;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCXMLIDColumn {
            get {
                return this.columnJCXMLID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCDIRColumn {
            get {
                return this.columnJCDIR;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn ESSTYLEColumn {
            get {
                return this.columnESSTYLE;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn LJCCATColumn {
            get {
                return this.columnLJCCAT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn MJCCATColumn {
            get {
                return this.columnMJCCAT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn SJCCATColumn {
            get {
                return this.columnSJCCAT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn EJCCATColumn {
            get {
                return this.columnEJCCAT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn OJCCATColumn {
            get {
                return this.columnOJCCAT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn CADUNITColumn {
            get {
                return this.columnCADUNIT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCUNITSColumn {
            get {
                return this.columnJCUNITS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn HRSMNTHColumn {
            get {
                return this.columnHRSMNTH;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn LRTSEQColumn {
            get {
                return this.columnLRTSEQ;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn ERTSEQColumn {
            get {
                return this.columnERTSEQ;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn GOLDPTHColumn {
            get {
                return this.columnGOLDPTH;
            }
        }
        
        /// <summary>
        /// The only DateTime column in the table, whose default is a fixed timestamp rather than
        /// the time of row creation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn GLDRFDTColumn {
            get {
                return this.columnGLDRFDT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCJLENSColumn {
            get {
                return this.columnJCJLENS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCJSEPSColumn {
            get {
                return this.columnJCJSEPS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCPLENSColumn {
            get {
                return this.columnJCPLENS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCPSEPSColumn {
            get {
                return this.columnJCPSEPS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn INTGRTDColumn {
            get {
                return this.columnINTGRTD;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCJSDS1Column {
            get {
                return this.columnJCJSDS1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCJSDS2Column {
            get {
                return this.columnJCJSDS2;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCJSDS3Column {
            get {
                return this.columnJCJSDS3;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCPSDS1Column {
            get {
                return this.columnJCPSDS1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCPSDS2Column {
            get {
                return this.columnJCPSDS2;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCPSDS3Column {
            get {
                return this.columnJCPSDS3;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCPSDS4Column {
            get {
                return this.columnJCPSDS4;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCJCAPSColumn {
            get {
                return this.columnJCJCAPS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn JCPCAPSColumn {
            get {
                return this.columnJCPCAPS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn DEFTEMPColumn {
            get {
                return this.columnDEFTEMP;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn MCDBBCColumn {
            get {
                return this.columnMCDBBC;
            }
        }
        
        /// <summary>
        /// The last column added in InitClass, so it sits at ordinal 41 in Columns and last in
        /// every row's ItemArray.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.DataColumn FLPHASColumn {
            get {
                return this.columnFLPHAS;
            }
        }
        
        /// <summary>
        /// Number of entries in Rows. This includes rows marked deleted until their changes are
        /// accepted, so it can exceed the number of live rows. Browsable(false) keeps it out of
        /// property grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Constant for every instance, whatever rows the table holds, so the record interface
        /// always sees this table as the Record kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
          get { return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        /// <summary>
        /// Always 1 for this table, regardless of how many rows it has or what they contain.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short RecordNumber
        {
          get { return 1; }
        }

        /// <summary>
        /// Constant file type reported through the record interface. It does not depend on the
        /// table's data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Sage.EstPervasiveDriver.DataFileType FileType
        {
          get { return global::Sage.EstPervasiveDriver.DataFileType.PeWinStandards; }
        }

        /// <summary>
        /// Creates one DataColumn per field, with its name and .NET type, all mapped as XML
        /// elements. It only builds the objects, and InitClass is what attaches them to the table.
        /// The types used are string, ushort, uint, bool and double, plus one DateTime column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeComponent() {
            this.columnCMPNYID = new global::System.Data.DataColumn("CMPNYID", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnSUFFIX2 = new global::System.Data.DataColumn("SUFFIX2", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.columnSUFFIX = new global::System.Data.DataColumn("SUFFIX", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.columnMEANSDB = new global::System.Data.DataColumn("MEANSDB", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnRPTHRS = new global::System.Data.DataColumn("RPTHRS", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnHRSDAY = new global::System.Data.DataColumn("HRSDAY", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnHRSWEEK = new global::System.Data.DataColumn("HRSWEEK", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnCREWPRC = new global::System.Data.DataColumn("CREWPRC", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCAPPL = new global::System.Data.DataColumn("JCAPPL", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCAPNAM = new global::System.Data.DataColumn("JCAPNAM", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCXMLID = new global::System.Data.DataColumn("JCXMLID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnJCDIR = new global::System.Data.DataColumn("JCDIR", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnESSTYLE = new global::System.Data.DataColumn("ESSTYLE", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnLJCCAT = new global::System.Data.DataColumn("LJCCAT", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnMJCCAT = new global::System.Data.DataColumn("MJCCAT", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnSJCCAT = new global::System.Data.DataColumn("SJCCAT", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnEJCCAT = new global::System.Data.DataColumn("EJCCAT", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnOJCCAT = new global::System.Data.DataColumn("OJCCAT", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnCADUNIT = new global::System.Data.DataColumn("CADUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCUNITS = new global::System.Data.DataColumn("JCUNITS", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnHRSMNTH = new global::System.Data.DataColumn("HRSMNTH", typeof(double), null, global::System.Data.MappingType.Element);
            this.columnLRTSEQ = new global::System.Data.DataColumn("LRTSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnERTSEQ = new global::System.Data.DataColumn("ERTSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnGOLDPTH = new global::System.Data.DataColumn("GOLDPTH", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnGLDRFDT = new global::System.Data.DataColumn("GLDRFDT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.columnJCJLENS = new global::System.Data.DataColumn("JCJLENS", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnJCJSEPS = new global::System.Data.DataColumn("JCJSEPS", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCPLENS = new global::System.Data.DataColumn("JCPLENS", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnJCPSEPS = new global::System.Data.DataColumn("JCPSEPS", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnINTGRTD = new global::System.Data.DataColumn("INTGRTD", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnJCJSDS1 = new global::System.Data.DataColumn("JCJSDS1", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCJSDS2 = new global::System.Data.DataColumn("JCJSDS2", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCJSDS3 = new global::System.Data.DataColumn("JCJSDS3", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCPSDS1 = new global::System.Data.DataColumn("JCPSDS1", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCPSDS2 = new global::System.Data.DataColumn("JCPSDS2", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCPSDS3 = new global::System.Data.DataColumn("JCPSDS3", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCPSDS4 = new global::System.Data.DataColumn("JCPSDS4", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnJCJCAPS = new global::System.Data.DataColumn("JCJCAPS", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnJCPCAPS = new global::System.Data.DataColumn("JCPCAPS", typeof(bool), null, global::System.Data.MappingType.Element);
            this.columnDEFTEMP = new global::System.Data.DataColumn("DEFTEMP", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnMCDBBC = new global::System.Data.DataColumn("MCDBBC", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnFLPHAS = new global::System.Data.DataColumn("FLPHAS", typeof(bool), null, global::System.Data.MappingType.Element);
        }

        /// <summary>
        /// Adds the columns in declaration order, which fixes their ordinals and the order of
        /// ItemArray values, then sets the rules for each column. Every column allows DBNull and
        /// none is unique. String columns get a MaxLength and no default, while numeric, bool and
        /// date columns get a default value and no length limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.Columns.Add(this.columnCMPNYID);
            // AllowDBNull is true on every column, which is what lets the SetXNull methods on
            // GeneralRow store DBNull without an exception.
            this.columnCMPNYID.AllowDBNull = true;
            // Unique is false on every column, so duplicates are accepted. For example, two rows
            // with the same CMPNYID are allowed, and no primary key is set.
            this.columnCMPNYID.Unique = false;
            // A CMPNYID longer than 36 characters is rejected with an ArgumentException when it is
            // assigned to a row. New rows hold DBNull here because no default is set.
            this.columnCMPNYID.MaxLength = 36;
            this.Columns.Add(this.columnSUFFIX2);
            this.columnSUFFIX2.AllowDBNull = true;
            this.columnSUFFIX2.Unique = false;
            // Convert.ToUInt16 makes the default a ushort that matches the column type, so a new
            // row's Suffix2 reads back as 0 without a cast failure.
            this.columnSUFFIX2.DefaultValue = System.Convert.ToUInt16(0);
            this.Columns.Add(this.columnSUFFIX);
            this.columnSUFFIX.AllowDBNull = true;
            this.columnSUFFIX.Unique = false;
            this.columnSUFFIX.DefaultValue = System.Convert.ToUInt16(0);
            this.Columns.Add(this.columnMEANSDB);
            this.columnMEANSDB.AllowDBNull = true;
            this.columnMEANSDB.Unique = false;
            this.columnMEANSDB.DefaultValue = false;
            this.Columns.Add(this.columnRPTHRS);
            this.columnRPTHRS.AllowDBNull = true;
            this.columnRPTHRS.Unique = false;
            // A MaxLength of 1 allows only a single character: assigning "Y" succeeds, while
            // assigning "YN" throws.
            this.columnRPTHRS.MaxLength = 1;
            this.Columns.Add(this.columnHRSDAY);
            this.columnHRSDAY.AllowDBNull = true;
            this.columnHRSDAY.Unique = false;
            // HRSDAY, HRSWEEK and HRSMNTH all start at zero in new rows.
            this.columnHRSDAY.DefaultValue = 0;
            this.Columns.Add(this.columnHRSWEEK);
            this.columnHRSWEEK.AllowDBNull = true;
            this.columnHRSWEEK.Unique = false;
            this.columnHRSWEEK.DefaultValue = 0;
            this.Columns.Add(this.columnCREWPRC);
            this.columnCREWPRC.AllowDBNull = true;
            this.columnCREWPRC.Unique = false;
            this.columnCREWPRC.MaxLength = 1;
            this.Columns.Add(this.columnJCAPPL);
            this.columnJCAPPL.AllowDBNull = true;
            this.columnJCAPPL.Unique = false;
            this.columnJCAPPL.MaxLength = 1;
            this.Columns.Add(this.columnJCAPNAM);
            this.columnJCAPNAM.AllowDBNull = true;
            this.columnJCAPNAM.Unique = false;
            this.columnJCAPNAM.MaxLength = 30;
            this.Columns.Add(this.columnJCXMLID);
            this.columnJCXMLID.AllowDBNull = true;
            this.columnJCXMLID.Unique = false;
            // The uint columns JCXMLID, LRTSEQ, ERTSEQ, JCJLENS, JCPLENS and DEFTEMP all default
            // to 0, converted to uint so that the type matches the column.
            this.columnJCXMLID.DefaultValue = System.Convert.ToUInt32(0);
            this.Columns.Add(this.columnJCDIR);
            this.columnJCDIR.AllowDBNull = true;
            this.columnJCDIR.Unique = false;
            // JCDIR and GOLDPTH are the longest string columns, at 256 characters each.
            this.columnJCDIR.MaxLength = 256;
            this.Columns.Add(this.columnESSTYLE);
            this.columnESSTYLE.AllowDBNull = true;
            this.columnESSTYLE.Unique = false;
            // ESSTYLE is the only bool column whose default is true. MEANSDB, JCUNITS, INTGRTD,
            // JCJCAPS, JCPCAPS and FLPHAS all default to false.
            this.columnESSTYLE.DefaultValue = true;
            this.Columns.Add(this.columnLJCCAT);
            this.columnLJCCAT.AllowDBNull = true;
            this.columnLJCCAT.Unique = false;
            // LJCCAT, MJCCAT, SJCCAT, EJCCAT and OJCCAT all share a 3-character limit, so "ABCD"
            // is rejected on assignment.
            this.columnLJCCAT.MaxLength = 3;
            this.Columns.Add(this.columnMJCCAT);
            this.columnMJCCAT.AllowDBNull = true;
            this.columnMJCCAT.Unique = false;
            this.columnMJCCAT.MaxLength = 3;
            this.Columns.Add(this.columnSJCCAT);
            this.columnSJCCAT.AllowDBNull = true;
            this.columnSJCCAT.Unique = false;
            this.columnSJCCAT.MaxLength = 3;
            this.Columns.Add(this.columnEJCCAT);
            this.columnEJCCAT.AllowDBNull = true;
            this.columnEJCCAT.Unique = false;
            this.columnEJCCAT.MaxLength = 3;
            this.Columns.Add(this.columnOJCCAT);
            this.columnOJCCAT.AllowDBNull = true;
            this.columnOJCCAT.Unique = false;
            this.columnOJCCAT.MaxLength = 3;
            this.Columns.Add(this.columnCADUNIT);
            this.columnCADUNIT.AllowDBNull = true;
            this.columnCADUNIT.Unique = false;
            this.columnCADUNIT.MaxLength = 4;
            this.Columns.Add(this.columnJCUNITS);
            this.columnJCUNITS.AllowDBNull = true;
            this.columnJCUNITS.Unique = false;
            this.columnJCUNITS.DefaultValue = false;
            this.Columns.Add(this.columnHRSMNTH);
            this.columnHRSMNTH.AllowDBNull = true;
            this.columnHRSMNTH.Unique = false;
            this.columnHRSMNTH.DefaultValue = 0;
            this.Columns.Add(this.columnLRTSEQ);
            this.columnLRTSEQ.AllowDBNull = true;
            this.columnLRTSEQ.Unique = false;
            this.columnLRTSEQ.DefaultValue = System.Convert.ToUInt32(0);
            this.Columns.Add(this.columnERTSEQ);
            this.columnERTSEQ.AllowDBNull = true;
            this.columnERTSEQ.Unique = false;
            this.columnERTSEQ.DefaultValue = System.Convert.ToUInt32(0);
            this.Columns.Add(this.columnGOLDPTH);
            this.columnGOLDPTH.AllowDBNull = true;
            this.columnGOLDPTH.Unique = false;
            this.columnGOLDPTH.MaxLength = 256;
            this.Columns.Add(this.columnGLDRFDT);
            this.columnGLDRFDT.AllowDBNull = true;
            this.columnGLDRFDT.Unique = false;
            // The default is a fixed timestamp, parsed once with the invariant culture when the
            // table is built, so parsing does not depend on the machine's regional settings. Every
            // new row gets that same value until GLDRFDT is set.
            this.columnGLDRFDT.DefaultValue = System.Convert.ToDateTime("12/29/2008 3:12:07 PM", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.columnJCJLENS);
            this.columnJCJLENS.AllowDBNull = true;
            this.columnJCJLENS.Unique = false;
            this.columnJCJLENS.DefaultValue = System.Convert.ToUInt32(0);
            this.Columns.Add(this.columnJCJSEPS);
            this.columnJCJSEPS.AllowDBNull = true;
            this.columnJCJSEPS.Unique = false;
            this.columnJCJSEPS.MaxLength = 3;
            this.Columns.Add(this.columnJCPLENS);
            this.columnJCPLENS.AllowDBNull = true;
            this.columnJCPLENS.Unique = false;
            this.columnJCPLENS.DefaultValue = System.Convert.ToUInt32(0);
            this.Columns.Add(this.columnJCPSEPS);
            this.columnJCPSEPS.AllowDBNull = true;
            this.columnJCPSEPS.Unique = false;
            this.columnJCPSEPS.MaxLength = 3;
            this.Columns.Add(this.columnINTGRTD);
            this.columnINTGRTD.AllowDBNull = true;
            this.columnINTGRTD.Unique = false;
            this.columnINTGRTD.DefaultValue = false;
            this.Columns.Add(this.columnJCJSDS1);
            this.columnJCJSDS1.AllowDBNull = true;
            this.columnJCJSDS1.Unique = false;
            // The seven JCJSDS and JCPSDS columns share a 20-character limit.
            this.columnJCJSDS1.MaxLength = 20;
            this.Columns.Add(this.columnJCJSDS2);
            this.columnJCJSDS2.AllowDBNull = true;
            this.columnJCJSDS2.Unique = false;
            this.columnJCJSDS2.MaxLength = 20;
            this.Columns.Add(this.columnJCJSDS3);
            this.columnJCJSDS3.AllowDBNull = true;
            this.columnJCJSDS3.Unique = false;
            this.columnJCJSDS3.MaxLength = 20;
            this.Columns.Add(this.columnJCPSDS1);
            this.columnJCPSDS1.AllowDBNull = true;
            this.columnJCPSDS1.Unique = false;
            this.columnJCPSDS1.MaxLength = 20;
            this.Columns.Add(this.columnJCPSDS2);
            this.columnJCPSDS2.AllowDBNull = true;
            this.columnJCPSDS2.Unique = false;
            this.columnJCPSDS2.MaxLength = 20;
            this.Columns.Add(this.columnJCPSDS3);
            this.columnJCPSDS3.AllowDBNull = true;
            this.columnJCPSDS3.Unique = false;
            this.columnJCPSDS3.MaxLength = 20;
            this.Columns.Add(this.columnJCPSDS4);
            this.columnJCPSDS4.AllowDBNull = true;
            this.columnJCPSDS4.Unique = false;
            this.columnJCPSDS4.MaxLength = 20;
            this.Columns.Add(this.columnJCJCAPS);
            this.columnJCJCAPS.AllowDBNull = true;
            this.columnJCJCAPS.Unique = false;
            this.columnJCJCAPS.DefaultValue = false;
            this.Columns.Add(this.columnJCPCAPS);
            this.columnJCPCAPS.AllowDBNull = true;
            this.columnJCPCAPS.Unique = false;
            this.columnJCPCAPS.DefaultValue = false;
            this.Columns.Add(this.columnDEFTEMP);
            this.columnDEFTEMP.AllowDBNull = true;
            this.columnDEFTEMP.Unique = false;
            this.columnDEFTEMP.DefaultValue = System.Convert.ToUInt32(0);
            this.Columns.Add(this.columnMCDBBC);
            this.columnMCDBBC.AllowDBNull = true;
            this.columnMCDBBC.Unique = false;
            this.columnMCDBBC.MaxLength = 3;
            this.Columns.Add(this.columnFLPHAS);
            this.columnFLPHAS.AllowDBNull = true;
            this.columnFLPHAS.Unique = false;
            this.columnFLPHAS.DefaultValue = false;
        }
        
        /// <summary>
        /// Rebinds every column field to the column of the same name in Columns. Clone calls it so
        /// the fields refer to the clone's own columns. A name missing from Columns yields null,
        /// and the matching row property then fails when read or written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The lookup is by name, not by ordinal, so it still finds the right column if Columns
            // is ordered differently.
            this.columnCMPNYID = base.Columns["CMPNYID"];
            this.columnSUFFIX2 = base.Columns["SUFFIX2"];
            this.columnSUFFIX = base.Columns["SUFFIX"];
            this.columnMEANSDB = base.Columns["MEANSDB"];
            this.columnRPTHRS = base.Columns["RPTHRS"];
            this.columnHRSDAY = base.Columns["HRSDAY"];
            this.columnHRSWEEK = base.Columns["HRSWEEK"];
            this.columnCREWPRC = base.Columns["CREWPRC"];
            this.columnJCAPPL = base.Columns["JCAPPL"];
            this.columnJCAPNAM = base.Columns["JCAPNAM"];
            this.columnJCXMLID = base.Columns["JCXMLID"];
            this.columnJCDIR = base.Columns["JCDIR"];
            this.columnESSTYLE = base.Columns["ESSTYLE"];
            this.columnLJCCAT = base.Columns["LJCCAT"];
            this.columnMJCCAT = base.Columns["MJCCAT"];
            this.columnSJCCAT = base.Columns["SJCCAT"];
            this.columnEJCCAT = base.Columns["EJCCAT"];
            this.columnOJCCAT = base.Columns["OJCCAT"];
            this.columnCADUNIT = base.Columns["CADUNIT"];
            this.columnJCUNITS = base.Columns["JCUNITS"];
            this.columnHRSMNTH = base.Columns["HRSMNTH"];
            this.columnLRTSEQ = base.Columns["LRTSEQ"];
            this.columnERTSEQ = base.Columns["ERTSEQ"];
            this.columnGOLDPTH = base.Columns["GOLDPTH"];
            this.columnGLDRFDT = base.Columns["GLDRFDT"];
            this.columnJCJLENS = base.Columns["JCJLENS"];
            this.columnJCJSEPS = base.Columns["JCJSEPS"];
            this.columnJCPLENS = base.Columns["JCPLENS"];
            this.columnJCPSEPS = base.Columns["JCPSEPS"];
            this.columnINTGRTD = base.Columns["INTGRTD"];
            this.columnJCJSDS1 = base.Columns["JCJSDS1"];
            this.columnJCJSDS2 = base.Columns["JCJSDS2"];
            this.columnJCJSDS3 = base.Columns["JCJSDS3"];
            this.columnJCPSDS1 = base.Columns["JCPSDS1"];
            this.columnJCPSDS2 = base.Columns["JCPSDS2"];
            this.columnJCPSDS3 = base.Columns["JCPSDS3"];
            this.columnJCPSDS4 = base.Columns["JCPSDS4"];
            this.columnJCJCAPS = base.Columns["JCJCAPS"];
            this.columnJCPCAPS = base.Columns["JCPCAPS"];
            this.columnDEFTEMP = base.Columns["DEFTEMP"];
            this.columnMCDBBC = base.Columns["MCDBBC"];
            this.columnFLPHAS = base.Columns["FLPHAS"];
        }

        /// <summary>
        /// Called by the DataTable base when it needs a new empty table of the same kind, as in
        /// Clone. Copies therefore stay PesGeneralDataTable, with columns built by the public
        /// constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new PesGeneralDataTable();
        }

        /// <summary>
        /// Enumerates Rows directly, so a foreach over the table yields GeneralRow objects typed as
        /// object, including rows marked deleted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Produces a new table with this table's schema but no rows, and rebinds the new table's
        /// column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            // The cast is valid because the base clone is obtained through CreateInstance.
            PesGeneralDataTable cln = ((PesGeneralDataTable)(base.Clone()));
            // Ties the clone's fields by name to the columns actually held in the clone's Columns,
            // whatever the base clone did with the columns the constructor made. Rows of the clone
            // then read and write through the clone's own columns.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Lets the base raise RowChanged first, then raises GeneralRowChanged with the same row
        /// and action, so standard handlers run before typed ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            // Skipped when no handler is attached, because the field is null then.
            if ((this.generalRowChanged != null)) {
                // The cast to GeneralRow holds for this table's rows because NewRowFromBuilder
                // creates them as GeneralRow.
                this.generalRowChanged(this, new GeneralRowChangeEvent(((GeneralRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same order for changes in progress: base RowChanging handlers first, then
        /// GeneralRowChanging, before the new values are committed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.generalRowChanging != null)) {
                this.generalRowChanging(this, new GeneralRowChangeEvent(((GeneralRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raises GeneralRowDeleted after the base RowDeleted event, once the row is already marked
        /// deleted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.generalRowDeleted != null)) {
                this.generalRowDeleted(this, new GeneralRowChangeEvent(((GeneralRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raises GeneralRowDeleting after the base RowDeleting handlers, while the deletion is
        /// still pending.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.generalRowDeleting != null)) {
                this.generalRowDeleting(this, new GeneralRowChangeEvent(((GeneralRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row with this table's columns and defaults applied. It is not in Rows
        /// until it is passed to AddGeneralRow. For example, a fresh row reads Suffix as 0 and
        /// Esstyle as true, while Cmpnyid holds DBNull and throws StrongTypingException until it is
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GeneralRow NewGeneralRow() {
            return ((GeneralRow)(this.NewRow()));
        }
        
        /// <summary>
        /// The base calls this whenever it builds a row, including through NewRow, so each row this
        /// table creates is a GeneralRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new GeneralRow(builder);
        }
        
        /// <summary>
        /// Reports GeneralRow to the DataTable base as this table's row type, matching what
        /// NewRowFromBuilder creates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(GeneralRow);
        }
        
        /// <summary>
        /// Appends the row to Rows. Rows.Add rejects, with an exception, a row that already belongs
        /// to a table, whether this one or another.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddGeneralRow(GeneralRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Takes the row out of Rows entirely instead of marking it deleted, so no pending deletion
        /// is left for later change tracking to find.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveGeneralRow(GeneralRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GeneralRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, captured at construction. Every property and null helper indexes
            /// through its column fields instead of looking columns up by name.
            /// </summary>
            private PesGeneralDataTable tablePesGeneralDataTable;
            
            /// <summary>
            /// Internal, so outside code gets rows from the table's NewRowFromBuilder path, which
            /// supplies the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GeneralRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already set Table from the builder, so this cast reads
                // the owning table, whose NewRowFromBuilder is what creates GeneralRow objects.
                this.tablePesGeneralDataTable = ((PesGeneralDataTable)(this.Table));
            }
            
            /// <summary>
            /// Cmpnyid maps CMPNYID, a string of up to 36 characters with no default, so a new row
            /// throws here until a value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cmpnyid {
                get {
                    // The column converts values to its type on assignment, so the only stored
                    // value this cast can fail on is DBNull.
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.CMPNYIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException is wrapped in a StrongTypingException and kept
                        // as its inner exception. Callers avoid it by checking IsCmpnyidNull
                        // first.
                        throw new global::System.Data.StrongTypingException("The value for column \'CMPNYIDColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                // A string longer than 36 characters is rejected here by the column's MaxLength
                // before it is stored.
                set {
                    this[this.tablePesGeneralDataTable.CMPNYIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Suffix2 maps SUFFIX2 as a ushort. Its default is 0, so it reads normally on new rows
            /// and throws only after SetSuffix2Null has stored DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort Suffix2 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesGeneralDataTable.SUFFIX2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUFFIX2Column\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.SUFFIX2Column] = value;
                }
            }
            
            /// <summary>
            /// Suffix maps SUFFIX, also a ushort that defaults to 0. As with every getter here,
            /// DBNull surfaces as a StrongTypingException rather than as a fallback value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort Suffix {
                get {
                    try {
                        return ((ushort)(this[this.tablePesGeneralDataTable.SUFFIXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUFFIXColumn\' in table \'tablePesGeneralDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.SUFFIXColumn] = value;
                }
            }
            
            /// <summary>
            /// Meansdb maps the MEANSDB bool, which is false on new rows. The getter throws only
            /// once the value has been set to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Meansdb {
                get {
                    try {
                        return ((bool)(this[this.tablePesGeneralDataTable.MEANSDBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEANSDBColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.MEANSDBColumn] = value;
                }
            }
            
            /// <summary>
            /// Rpthrs maps a one-character string with no default, so a row made by NewGeneralRow
            /// must be given a value before this getter is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rpthrs {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.RPTHRSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RPTHRSColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.RPTHRSColumn] = value;
                }
            }
            
            /// <summary>
            /// Hrsday returns the HRSDAY double, which is zero on new rows. After SetHrsdayNull,
            /// reading it throws instead of returning zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Hrsday {
                get {
                    try {
                        return ((double)(this[this.tablePesGeneralDataTable.HRSDAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HRSDAYColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.HRSDAYColumn] = value;
                }
            }
            
            /// <summary>
            /// Hrsweek returns HRSWEEK as a double. It is zero until set, and it throws only after
            /// it has been explicitly nulled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Hrsweek {
                get {
                    try {
                        return ((double)(this[this.tablePesGeneralDataTable.HRSWEEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HRSWEEKColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.HRSWEEKColumn] = value;
                }
            }
            
            /// <summary>
            /// Crewprc maps a one-character string with no default. Assigning two or more
            /// characters throws, and reading a new row throws until a value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Crewprc {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.CREWPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREWPRCColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.CREWPRCColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcappl maps a one-character string with no default, so the same rules apply as for
            /// Rpthrs and Crewprc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcappl {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCAPPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCAPPLColumn\' in table \'tablePesGeneralDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCAPPLColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcapnam maps a string of up to 30 characters. It starts as DBNull, so check
            /// IsJcapnamNull before reading rows that may not have it set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcapnam {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCAPNAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCAPNAMColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCAPNAMColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcxmlid maps a uint that defaults to 0. Because the setter takes a uint, negative
            /// values are ruled out at compile time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Jcxmlid {
                get {
                    try {
                        return ((uint)(this[this.tablePesGeneralDataTable.JCXMLIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCXMLIDColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCXMLIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcdir maps a string of up to 256 characters with no default. Longer values are
            /// rejected when assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcdir {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCDIRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCDIRColumn\' in table \'tablePesGeneralDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCDIRColumn] = value;
                }
            }
            
            /// <summary>
            /// Esstyle maps the one bool column that defaults to true, so a new row reads true here
            /// unless it is changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Esstyle {
                get {
                    try {
                        return ((bool)(this[this.tablePesGeneralDataTable.ESSTYLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESSTYLEColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.ESSTYLEColumn] = value;
                }
            }
            
            /// <summary>
            /// Ljccat maps a string of at most 3 characters with no default, like the other four
            /// JCCAT properties that follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ljccat {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.LJCCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LJCCATColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.LJCCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Mjccat maps MJCCAT, a string of up to 3 characters. It holds DBNull on new rows, so
            /// reading it throws until a value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mjccat {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.MJCCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MJCCATColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.MJCCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Sjccat maps SJCCAT, with the same 3-character limit and no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sjccat {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.SJCCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SJCCATColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.SJCCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Ejccat maps EJCCAT, which is limited to 3 characters and starts as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ejccat {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.EJCCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EJCCATColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.EJCCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Ojccat maps OJCCAT, the last of the five 3-character JCCAT strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ojccat {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.OJCCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OJCCATColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.OJCCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Cadunit maps a string of up to 4 characters with no default. For example, "ABCD" is
            /// accepted and "ABCDE" is rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cadunit {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.CADUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CADUNITColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.CADUNITColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcunits maps a bool that defaults to false on new rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Jcunits {
                get {
                    try {
                        return ((bool)(this[this.tablePesGeneralDataTable.JCUNITSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCUNITSColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCUNITSColumn] = value;
                }
            }
            
            /// <summary>
            /// Hrsmnth maps a double that starts at zero, like Hrsday and Hrsweek.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Hrsmnth {
                get {
                    try {
                        return ((double)(this[this.tablePesGeneralDataTable.HRSMNTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HRSMNTHColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.HRSMNTHColumn] = value;
                }
            }
            
            /// <summary>
            /// Lrtseq maps a uint that defaults to 0, with DBNull reachable only through
            /// SetLrtseqNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Lrtseq {
                get {
                    try {
                        return ((uint)(this[this.tablePesGeneralDataTable.LRTSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LRTSEQColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.LRTSEQColumn] = value;
                }
            }
            
            /// <summary>
            /// Ertseq maps a uint that defaults to 0, mirroring Lrtseq.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Ertseq {
                get {
                    try {
                        return ((uint)(this[this.tablePesGeneralDataTable.ERTSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ERTSEQColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.ERTSEQColumn] = value;
                }
            }
            
            /// <summary>
            /// Goldpth maps a string of up to 256 characters with no default, so it starts as
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Goldpth {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.GOLDPTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GOLDPTHColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.GOLDPTHColumn] = value;
                }
            }
            
            /// <summary>
            /// Gldrfdt returns the DateTime stored in GLDRFDT. On new rows this is the fixed
            /// default set in InitClass, not the time the row was created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Gldrfdt {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePesGeneralDataTable.GLDRFDTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GLDRFDTColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.GLDRFDTColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcjlens maps a uint that defaults to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Jcjlens {
                get {
                    try {
                        return ((uint)(this[this.tablePesGeneralDataTable.JCJLENSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJLENSColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCJLENSColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcjseps maps a string of up to 3 characters that starts as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcjseps {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCJSEPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJSEPSColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCJSEPSColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcplens maps a uint that defaults to 0, paired in shape with Jcjlens.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Jcplens {
                get {
                    try {
                        return ((uint)(this[this.tablePesGeneralDataTable.JCPLENSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPLENSColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCPLENSColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcpseps maps a string of up to 3 characters, paired in shape with Jcjseps.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcpseps {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCPSEPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSEPSColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCPSEPSColumn] = value;
                }
            }
            
            /// <summary>
            /// Intgrtd maps a bool that is false on new rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Intgrtd {
                get {
                    try {
                        return ((bool)(this[this.tablePesGeneralDataTable.INTGRTDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INTGRTDColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.INTGRTDColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcjsds1 maps a string of up to 20 characters. Like the other six JCJSDS and JCPSDS
            /// properties, it has no default and throws when read before being set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcjsds1 {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCJSDS1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJSDS1Column\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCJSDS1Column] = value;
                }
            }
            
            /// <summary>
            /// Jcjsds2 maps JCJSDS2, limited to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcjsds2 {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCJSDS2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJSDS2Column\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCJSDS2Column] = value;
                }
            }
            
            /// <summary>
            /// Jcjsds3 maps JCJSDS3, limited to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcjsds3 {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCJSDS3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJSDS3Column\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCJSDS3Column] = value;
                }
            }
            
            /// <summary>
            /// Jcpsds1 maps JCPSDS1, limited to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcpsds1 {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCPSDS1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSDS1Column\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCPSDS1Column] = value;
                }
            }
            
            /// <summary>
            /// Jcpsds2 maps JCPSDS2, limited to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcpsds2 {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCPSDS2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSDS2Column\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCPSDS2Column] = value;
                }
            }
            
            /// <summary>
            /// Jcpsds3 maps JCPSDS3, limited to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcpsds3 {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCPSDS3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSDS3Column\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCPSDS3Column] = value;
                }
            }
            
            /// <summary>
            /// Jcpsds4 maps JCPSDS4, the fourth JCPSDS string and also limited to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jcpsds4 {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.JCPSDS4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSDS4Column\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCPSDS4Column] = value;
                }
            }
            
            /// <summary>
            /// Jcjcaps maps a bool that defaults to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Jcjcaps {
                get {
                    try {
                        return ((bool)(this[this.tablePesGeneralDataTable.JCJCAPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJCAPSColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCJCAPSColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcpcaps maps a bool that defaults to false, paired in shape with Jcjcaps.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Jcpcaps {
                get {
                    try {
                        return ((bool)(this[this.tablePesGeneralDataTable.JCPCAPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPCAPSColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.JCPCAPSColumn] = value;
                }
            }
            
            /// <summary>
            /// Deftemp maps a uint that defaults to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Deftemp {
                get {
                    try {
                        return ((uint)(this[this.tablePesGeneralDataTable.DEFTEMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEFTEMPColumn\' in table \'tablePesGeneralDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.DEFTEMPColumn] = value;
                }
            }
            
            /// <summary>
            /// Mcdbbc maps a string of up to 3 characters with no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mcdbbc {
                get {
                    try {
                        return ((string)(this[this.tablePesGeneralDataTable.MCDBBCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MCDBBCColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.MCDBBCColumn] = value;
                }
            }
            
            /// <summary>
            /// Flphas maps the last column, a bool that defaults to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Flphas {
                get {
                    try {
                        return ((bool)(this[this.tablePesGeneralDataTable.FLPHASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLPHASColumn\' in table \'tablePesGeneralDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesGeneralDataTable.FLPHASColumn] = value;
                }
            }
            
            /// <summary>
            /// True when CMPNYID holds DBNull, which is the case on every new row until Cmpnyid is
            /// set. Checking this first avoids the StrongTypingException from the getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCmpnyidNull() {
                return this.IsNull(this.tablePesGeneralDataTable.CMPNYIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull, which every column accepts because AllowDBNull is true. After this
            /// call, reading Cmpnyid throws until it is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCmpnyidNull() {
                this[this.tablePesGeneralDataTable.CMPNYIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For a column with a default such as SUFFIX2, this is false on new rows and becomes
            /// true only after SetSuffix2Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuffix2Null() {
                return this.IsNull(this.tablePesGeneralDataTable.SUFFIX2Column);
            }
            
            /// <summary>
            /// Nulling does not restore the default later: once this is called, Suffix2 stays
            /// DBNull until it is explicitly assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuffix2Null() {
                this[this.tablePesGeneralDataTable.SUFFIX2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuffixNull() {
                return this.IsNull(this.tablePesGeneralDataTable.SUFFIXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuffixNull() {
                this[this.tablePesGeneralDataTable.SUFFIXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeansdbNull() {
                return this.IsNull(this.tablePesGeneralDataTable.MEANSDBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeansdbNull() {
                this[this.tablePesGeneralDataTable.MEANSDBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRpthrsNull() {
                return this.IsNull(this.tablePesGeneralDataTable.RPTHRSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRpthrsNull() {
                this[this.tablePesGeneralDataTable.RPTHRSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHrsdayNull() {
                return this.IsNull(this.tablePesGeneralDataTable.HRSDAYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHrsdayNull() {
                this[this.tablePesGeneralDataTable.HRSDAYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHrsweekNull() {
                return this.IsNull(this.tablePesGeneralDataTable.HRSWEEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHrsweekNull() {
                this[this.tablePesGeneralDataTable.HRSWEEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCrewprcNull() {
                return this.IsNull(this.tablePesGeneralDataTable.CREWPRCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCrewprcNull() {
                this[this.tablePesGeneralDataTable.CREWPRCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcapplNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCAPPLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcapplNull() {
                this[this.tablePesGeneralDataTable.JCAPPLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcapnamNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCAPNAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcapnamNull() {
                this[this.tablePesGeneralDataTable.JCAPNAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcxmlidNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCXMLIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcxmlidNull() {
                this[this.tablePesGeneralDataTable.JCXMLIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcdirNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCDIRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcdirNull() {
                this[this.tablePesGeneralDataTable.JCDIRColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Esstyle starts true, so this returns false on new rows unless SetEsstyleNull has
            /// been called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEsstyleNull() {
                return this.IsNull(this.tablePesGeneralDataTable.ESSTYLEColumn);
            }
            
            /// <summary>
            /// After this call, Esstyle neither reads true nor false but throws, so callers that
            /// assume the true default must check IsEsstyleNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEsstyleNull() {
                this[this.tablePesGeneralDataTable.ESSTYLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLjccatNull() {
                return this.IsNull(this.tablePesGeneralDataTable.LJCCATColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLjccatNull() {
                this[this.tablePesGeneralDataTable.LJCCATColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMjccatNull() {
                return this.IsNull(this.tablePesGeneralDataTable.MJCCATColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMjccatNull() {
                this[this.tablePesGeneralDataTable.MJCCATColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSjccatNull() {
                return this.IsNull(this.tablePesGeneralDataTable.SJCCATColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSjccatNull() {
                this[this.tablePesGeneralDataTable.SJCCATColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEjccatNull() {
                return this.IsNull(this.tablePesGeneralDataTable.EJCCATColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEjccatNull() {
                this[this.tablePesGeneralDataTable.EJCCATColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOjccatNull() {
                return this.IsNull(this.tablePesGeneralDataTable.OJCCATColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOjccatNull() {
                this[this.tablePesGeneralDataTable.OJCCATColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCadunitNull() {
                return this.IsNull(this.tablePesGeneralDataTable.CADUNITColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCadunitNull() {
                this[this.tablePesGeneralDataTable.CADUNITColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcunitsNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCUNITSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcunitsNull() {
                this[this.tablePesGeneralDataTable.JCUNITSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHrsmnthNull() {
                return this.IsNull(this.tablePesGeneralDataTable.HRSMNTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHrsmnthNull() {
                this[this.tablePesGeneralDataTable.HRSMNTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLrtseqNull() {
                return this.IsNull(this.tablePesGeneralDataTable.LRTSEQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLrtseqNull() {
                this[this.tablePesGeneralDataTable.LRTSEQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErtseqNull() {
                return this.IsNull(this.tablePesGeneralDataTable.ERTSEQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErtseqNull() {
                this[this.tablePesGeneralDataTable.ERTSEQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoldpthNull() {
                return this.IsNull(this.tablePesGeneralDataTable.GOLDPTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoldpthNull() {
                this[this.tablePesGeneralDataTable.GOLDPTHColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on new rows, because GLDRFDT is filled with its fixed default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGldrfdtNull() {
                return this.IsNull(this.tablePesGeneralDataTable.GLDRFDTColumn);
            }
            
            /// <summary>
            /// Clears the fixed default as well, so Gldrfdt throws on read until a DateTime is
            /// stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGldrfdtNull() {
                this[this.tablePesGeneralDataTable.GLDRFDTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcjlensNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCJLENSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcjlensNull() {
                this[this.tablePesGeneralDataTable.JCJLENSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcjsepsNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCJSEPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcjsepsNull() {
                this[this.tablePesGeneralDataTable.JCJSEPSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcplensNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCPLENSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcplensNull() {
                this[this.tablePesGeneralDataTable.JCPLENSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcpsepsNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCPSEPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcpsepsNull() {
                this[this.tablePesGeneralDataTable.JCPSEPSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIntgrtdNull() {
                return this.IsNull(this.tablePesGeneralDataTable.INTGRTDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIntgrtdNull() {
                this[this.tablePesGeneralDataTable.INTGRTDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcjsds1Null() {
                return this.IsNull(this.tablePesGeneralDataTable.JCJSDS1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcjsds1Null() {
                this[this.tablePesGeneralDataTable.JCJSDS1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcjsds2Null() {
                return this.IsNull(this.tablePesGeneralDataTable.JCJSDS2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcjsds2Null() {
                this[this.tablePesGeneralDataTable.JCJSDS2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcjsds3Null() {
                return this.IsNull(this.tablePesGeneralDataTable.JCJSDS3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcjsds3Null() {
                this[this.tablePesGeneralDataTable.JCJSDS3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcpsds1Null() {
                return this.IsNull(this.tablePesGeneralDataTable.JCPSDS1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcpsds1Null() {
                this[this.tablePesGeneralDataTable.JCPSDS1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcpsds2Null() {
                return this.IsNull(this.tablePesGeneralDataTable.JCPSDS2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcpsds2Null() {
                this[this.tablePesGeneralDataTable.JCPSDS2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcpsds3Null() {
                return this.IsNull(this.tablePesGeneralDataTable.JCPSDS3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcpsds3Null() {
                this[this.tablePesGeneralDataTable.JCPSDS3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcpsds4Null() {
                return this.IsNull(this.tablePesGeneralDataTable.JCPSDS4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcpsds4Null() {
                this[this.tablePesGeneralDataTable.JCPSDS4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcjcapsNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCJCAPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcjcapsNull() {
                this[this.tablePesGeneralDataTable.JCJCAPSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJcpcapsNull() {
                return this.IsNull(this.tablePesGeneralDataTable.JCPCAPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJcpcapsNull() {
                this[this.tablePesGeneralDataTable.JCPCAPSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeftempNull() {
                return this.IsNull(this.tablePesGeneralDataTable.DEFTEMPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeftempNull() {
                this[this.tablePesGeneralDataTable.DEFTEMPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMcdbbcNull() {
                return this.IsNull(this.tablePesGeneralDataTable.MCDBBCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMcdbbcNull() {
                this[this.tablePesGeneralDataTable.MCDBBCColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on new rows, because FLPHAS starts as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlphasNull() {
                return this.IsNull(this.tablePesGeneralDataTable.FLPHASColumn);
            }
            
            /// <summary>
            /// Stores DBNull in the last column, after which Flphas throws until it is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlphasNull() {
                this[this.tablePesGeneralDataTable.FLPHASColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class GeneralRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the event concerns, stored by reference, so handlers see the live row
            /// object.
            /// </summary>
            private GeneralRow eventRow;
            
            /// <summary>
            /// The DataRowAction passed on from the base event, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Both values are fixed at construction, and the class exposes no setters for them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeneralRowChangeEvent(GeneralRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeneralRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature shared by all four typed row events. The sender passed by the On* overrides is
        /// the table itself.
        /// </summary>
        public delegate void GeneralRowChangeEventHandler(object sender, GeneralRowChangeEvent e);
    }
}
#pragma warning restore 1591
