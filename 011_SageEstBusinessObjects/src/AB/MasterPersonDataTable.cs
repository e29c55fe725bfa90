/*
 * Defines a typed table of person records keyed by a required, unique string column PCTID,
 * together with a row class that has typed accessors and an event-argument type for row changes.
 * The public constructor must run three steps in order: InitializeComponent creates the twenty-one
 * columns, InitClass attaches them with their lengths, nullability and defaults, and then PCTID
 * becomes the primary key. The base table creates rows through NewRowFromBuilder, so every row it
 * builds is a PersonRow. Each PersonRow reads and writes through the table's column fields. The
 * table reports fixed record metadata through the record interface it implements, and it re-raises
 * each row change and delete as a typed event after the base DataTable event.
 */
#pragma warning disable 1591

namespace Sage.EstBusinessObjects.AB {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class MasterPersonDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Backing delegate for PersonRowChanged. It stays null until a handler is added.
        /// OnRowChanged checks it for null, then invokes it after the base RowChanged event has
        /// run.
        /// </summary>
        private PersonRowChangeEventHandler PersonRowChangedDelegate;
        
        /// <summary>
        /// Backing delegate for PersonRowChanging. It is invoked from OnRowChanging before a change
        /// is committed.
        /// </summary>
        private PersonRowChangeEventHandler PersonRowChangingDelegate;
        
        /// <summary>
        /// Backing delegate for PersonRowDeleted. It is invoked from OnRowDeleted.
        /// </summary>
        private PersonRowChangeEventHandler PersonRowDeletedDelegate;
        
        /// <summary>
        /// Backing delegate for PersonRowDeleting. It is invoked from OnRowDeleting.
        /// </summary>
        private PersonRowChangeEventHandler PersonRowDeletingDelegate;
        
        /// <summary>
        /// Column fields are shared by the table and every PersonRow through the internal ...Column
        /// properties. The public constructor sets them in InitializeComponent, and InitVars
        /// rebinds them by name. InitClass makes this column the table's only required and unique
        /// column.
        /// </summary>
        private global::System.Data.DataColumn m_Pctid;
        
        private global::System.Data.DataColumn m_Pname;
        
        private global::System.Data.DataColumn m_Psortas;
        
        private global::System.Data.DataColumn m_Pjobttl;
        
        private global::System.Data.DataColumn m_Pdept;
        
        private global::System.Data.DataColumn m_Pbusph;
        
        private global::System.Data.DataColumn m_Pbusfax;
        
        private global::System.Data.DataColumn m_Pmobph;
        
        private global::System.Data.DataColumn m_Ppager;
        
        private global::System.Data.DataColumn m_Pothph1;
        
        private global::System.Data.DataColumn m_Pothph2;
        
        private global::System.Data.DataColumn m_Pemail;
        
        private global::System.Data.DataColumn m_Pweb;
        
        /// <summary>
        /// This is the only short-typed column. InitClass gives it a default of 1 instead of a
        /// MaxLength.
        /// </summary>
        private global::System.Data.DataColumn m_Psndvia;
        
        private global::System.Data.DataColumn m_Pcctid;
        
        private global::System.Data.DataColumn m_Pcsorta;
        
        /// <summary>
        /// This is the only bool column. New rows get false from its column default.
        /// </summary>
        private global::System.Data.DataColumn m_Pinactv;
        
        private global::System.Data.DataColumn m_Pbusext;
        
        private global::System.Data.DataColumn m_Postmp;
        
        /// <summary>
        /// PDSTMP and PTSTMP are the two DateTime columns. Each defaults to the same fixed value
        /// set in InitClass.
        /// </summary>
        private global::System.Data.DataColumn m_Pdstmp;
        
        private global::System.Data.DataColumn m_Ptstmp;
        
        /// <summary>
        /// The Synchronized accessors lock on this table instance, so concurrent adds and removes
        /// cannot lose each other's handlers. Raising the event in OnRowChanged takes no lock.
        /// </summary>
        public event PersonRowChangeEventHandler PersonRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PersonRowChangedDelegate+=value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PersonRowChangedDelegate-=value;
            }
        }
        
        /// <summary>
        /// This event uses the same locked add and remove as PersonRowChanged. It fires from
        /// OnRowChanging, before the base table commits the change.
        /// </summary>
        public event PersonRowChangeEventHandler PersonRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PersonRowChangingDelegate+=value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PersonRowChangingDelegate-=value;
            }
        }
        
        /// <summary>
        /// This event uses the same locked accessors. It fires from OnRowDeleted, after the base
        /// RowDeleted event.
        /// </summary>
        public event PersonRowChangeEventHandler PersonRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PersonRowDeletedDelegate+=value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PersonRowDeletedDelegate-=value;
            }
        }
        
        /// <summary>
        /// This event uses the same locked accessors. It fires from OnRowDeleting, before the row
        /// is marked deleted.
        /// </summary>
        public event PersonRowChangeEventHandler PersonRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PersonRowDeletingDelegate+=value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PersonRowDeletingDelegate-=value;
            }
        }
        
        /// <summary>
        /// Builds a complete empty table named "MasterPersonDataTable" with all columns, limits,
        /// defaults and the PCTID key.
        /// </summary>
        public MasterPersonDataTable() : 
                base("MasterPersonDataTable") {
            // The columns must exist before InitClass can add them to Columns and set their
            // limits, so this call comes first.
            this.InitializeComponent();
            // The columns must be in this table before PrimaryKey is assigned below, because
            // PrimaryKey accepts only columns the table owns.
            InitClass();

            // The primary key is what lets FindByPctid use Rows.Find. Without it, that lookup
            // throws MissingPrimaryKeyException.
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            pkColumns[0] = this.m_Pctid;
            this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        /// Copies table-level settings from an existing table, but creates no columns and leaves
        /// the column fields unset. InitVars can bind them by name once matching columns exist.
        /// table.DataSet is read without a check, so the source table must belong to a DataSet or a
        /// NullReferenceException follows.
        /// </summary>
        internal MasterPersonDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only where the source table
            // differs from its DataSet. Where they match, they are left unset here and keep being
            // inherited rather than becoming explicit.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string names. Two distinct CultureInfo objects with
            // the same name count as equal, and then nothing is copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied unconditionally, since they are not compared
            // with the DataSet.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        /// <summary>
        /// Gives position-based access into Rows. The cast holds because rows are created as
        /// PersonRow. An index outside 0 to Count-1 throws from Rows. Deleted rows that are not yet
        /// accepted still occupy a position.
        /// </summary>
        public PersonRow this[int index] {
            get {
                return ((PersonRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// The internal column accessors return the fields as they are currently bound. PersonRow's
        /// typed properties, IsXNull and SetXNull all go through these, so a field left null makes
        /// those members fail.
        /// </summary>
        internal global::System.Data.DataColumn PCTIDColumn {
            get {
                return this.m_Pctid;
            }
        }
        
        internal global::System.Data.DataColumn PNAMEColumn {
            get {
                return this.m_Pname;
            }
        }
        
        internal global::System.Data.DataColumn PSORTASColumn {
            get {
                return this.m_Psortas;
            }
        }
        
        internal global::System.Data.DataColumn PJOBTTLColumn {
            get {
                return this.m_Pjobttl;
            }
        }
        
        internal global::System.Data.DataColumn PDEPTColumn {
            get {
                return this.m_Pdept;
            }
        }
        
        internal global::System.Data.DataColumn PBUSPHColumn {
            get {
                return this.m_Pbusph;
            }
        }
        
        internal global::System.Data.DataColumn PBUSFAXColumn {
            get {
                return this.m_Pbusfax;
            }
        }
        
        internal global::System.Data.DataColumn PMOBPHColumn {
            get {
                return this.m_Pmobph;
            }
        }
        
        internal global::System.Data.DataColumn PPAGERColumn {
            get {
                return this.m_Ppager;
            }
        }
        
        internal global::System.Data.DataColumn POTHPH1Column {
            get {
                return this.m_Pothph1;
            }
        }
        
        internal global::System.Data.DataColumn POTHPH2Column {
            get {
                return this.m_Pothph2;
            }
        }
        
        internal global::System.Data.DataColumn PEMAILColumn {
            get {
                return this.m_Pemail;
            }
        }
        
        internal global::System.Data.DataColumn PWEBColumn {
            get {
                return this.m_Pweb;
            }
        }
        
        internal global::System.Data.DataColumn PSNDVIAColumn {
            get {
                return this.m_Psndvia;
            }
        }
        
        internal global::System.Data.DataColumn PCCTIDColumn {
            get {
                return this.m_Pcctid;
            }
        }
        
        internal global::System.Data.DataColumn PCSORTAColumn {
            get {
                return this.m_Pcsorta;
            }
        }
        
        internal global::System.Data.DataColumn PINACTVColumn {
            get {
                return this.m_Pinactv;
            }
        }
        
        internal global::System.Data.DataColumn PBUSEXTColumn {
            get {
                return this.m_Pbusext;
            }
        }
        
        internal global::System.Data.DataColumn POSTMPColumn {
            get {
                return this.m_Postmp;
            }
        }
        
        internal global::System.Data.DataColumn PDSTMPColumn {
            get {
                return this.m_Pdstmp;
            }
        }
        
        internal global::System.Data.DataColumn PTSTMPColumn {
            get {
                return this.m_Ptstmp;
            }
        }
        
        /// <summary>
        /// Same value as Rows.Count. It includes rows marked deleted but not yet accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// The three record-interface members return constants. They depend on no row, column or
        /// table state.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Always returns 6 for this table.
        /// </summary>
        public short RecordNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Always reports AddressBookMaster as the file type.
        /// </summary>
        public global::Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return global::Sage.EstPervasiveDriver.DataFileType.AddressBookMaster;
            }
        }

        /// <summary>
        /// Creates each column with its name and CLR type, but attaches none of them to the table.
        /// Seventeen columns are strings, one is short, one is bool and two are DateTime. Each name
        /// here must match the string InitVars looks up, because Columns returns null for an
        /// unknown name and that field would then be null.
        /// </summary>
        private void InitializeComponent() {
            this.m_Pctid = new global::System.Data.DataColumn("PCTID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pname = new global::System.Data.DataColumn("PNAME", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Psortas = new global::System.Data.DataColumn("PSORTAS", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pjobttl = new global::System.Data.DataColumn("PJOBTTL", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pdept = new global::System.Data.DataColumn("PDEPT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pbusph = new global::System.Data.DataColumn("PBUSPH", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pbusfax = new global::System.Data.DataColumn("PBUSFAX", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pmobph = new global::System.Data.DataColumn("PMOBPH", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Ppager = new global::System.Data.DataColumn("PPAGER", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pothph1 = new global::System.Data.DataColumn("POTHPH1", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pothph2 = new global::System.Data.DataColumn("POTHPH2", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pemail = new global::System.Data.DataColumn("PEMAIL", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pweb = new global::System.Data.DataColumn("PWEB", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Psndvia = new global::System.Data.DataColumn("PSNDVIA", typeof(short), null, global::System.Data.MappingType.Element);
            this.m_Pcctid = new global::System.Data.DataColumn("PCCTID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pcsorta = new global::System.Data.DataColumn("PCSORTA", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pinactv = new global::System.Data.DataColumn("PINACTV", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Pbusext = new global::System.Data.DataColumn("PBUSEXT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Postmp = new global::System.Data.DataColumn("POSTMP", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pdstmp = new global::System.Data.DataColumn("PDSTMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Ptstmp = new global::System.Data.DataColumn("PTSTMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// Adds the columns in the order that fixes their ordinals, from PCTID at 0 to PTSTMP at
        /// 20, and applies each column's rules. MaxLength on a string column makes a longer
        /// assignment throw ArgumentException. For example, a 16-character PBUSPH value exceeds its
        /// limit of 15.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Pctid);
            // This unique constraint on PCTID is added with isPrimaryKey false, before the
            // constructor sets PrimaryKey. Once a row is in the table, a repeated PCTID throws
            // ConstraintException.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Pctid}, false));
            // With AllowDBNull false, adding a row whose PCTID is still DBNull throws
            // NoNullAllowedException. That is why AddPersonRow(string) assigns the key before
            // calling Rows.Add.
            this.m_Pctid.AllowDBNull = false;
            this.m_Pctid.Unique = true;
            // PCTID and PCCTID share the limit of 36 characters.
            this.m_Pctid.MaxLength = 36;
            this.Columns.Add(this.m_Pname);
            this.m_Pname.AllowDBNull = true;
            this.m_Pname.Unique = false;
            this.m_Pname.MaxLength = 30;
            this.Columns.Add(this.m_Psortas);
            this.m_Psortas.AllowDBNull = true;
            this.m_Psortas.Unique = false;
            this.m_Psortas.MaxLength = 30;
            this.Columns.Add(this.m_Pjobttl);
            this.m_Pjobttl.AllowDBNull = true;
            this.m_Pjobttl.Unique = false;
            this.m_Pjobttl.MaxLength = 20;
            this.Columns.Add(this.m_Pdept);
            this.m_Pdept.AllowDBNull = true;
            this.m_Pdept.Unique = false;
            this.m_Pdept.MaxLength = 30;
            this.Columns.Add(this.m_Pbusph);
            this.m_Pbusph.AllowDBNull = true;
            this.m_Pbusph.Unique = false;
            this.m_Pbusph.MaxLength = 15;
            this.Columns.Add(this.m_Pbusfax);
            this.m_Pbusfax.AllowDBNull = true;
            this.m_Pbusfax.Unique = false;
            this.m_Pbusfax.MaxLength = 15;
            this.Columns.Add(this.m_Pmobph);
            this.m_Pmobph.AllowDBNull = true;
            this.m_Pmobph.Unique = false;
            this.m_Pmobph.MaxLength = 15;
            this.Columns.Add(this.m_Ppager);
            this.m_Ppager.AllowDBNull = true;
            this.m_Ppager.Unique = false;
            this.m_Ppager.MaxLength = 15;
            this.Columns.Add(this.m_Pothph1);
            this.m_Pothph1.AllowDBNull = true;
            this.m_Pothph1.Unique = false;
            this.m_Pothph1.MaxLength = 15;
            this.Columns.Add(this.m_Pothph2);
            this.m_Pothph2.AllowDBNull = true;
            this.m_Pothph2.Unique = false;
            this.m_Pothph2.MaxLength = 15;
            this.Columns.Add(this.m_Pemail);
            this.m_Pemail.AllowDBNull = true;
            this.m_Pemail.Unique = false;
            this.m_Pemail.MaxLength = 50;
            this.Columns.Add(this.m_Pweb);
            this.m_Pweb.AllowDBNull = true;
            this.m_Pweb.Unique = false;
            // PWEB has the largest limit, 254 characters. The other string limits range from 5 for
            // PBUSEXT to 50 for PEMAIL.
            this.m_Pweb.MaxLength = 254;
            this.Columns.Add(this.m_Psndvia);
            this.m_Psndvia.AllowDBNull = true;
            this.m_Psndvia.Unique = false;
            // NewRow copies DefaultValue into each fresh row. So a new PersonRow has PSNDVIA equal
            // to 1 rather than DBNull, and IsPsndviaNull returns false until SetPsndviaNull is
            // called.
            this.m_Psndvia.DefaultValue = ((short)(1));
            this.Columns.Add(this.m_Pcctid);
            this.m_Pcctid.AllowDBNull = true;
            this.m_Pcctid.Unique = false;
            this.m_Pcctid.MaxLength = 36;
            this.Columns.Add(this.m_Pcsorta);
            this.m_Pcsorta.AllowDBNull = true;
            this.m_Pcsorta.Unique = false;
            // PCSORTA allows 31 characters, while PSORTAS allows 30. Copying a full PCSORTA value
            // into PSORTAS can therefore exceed the limit.
            this.m_Pcsorta.MaxLength = 31;
            this.Columns.Add(this.m_Pinactv);
            this.m_Pinactv.AllowDBNull = true;
            this.m_Pinactv.Unique = false;
            // New rows start with PINACTV false, so reading Pinactv on a fresh row returns false
            // rather than throwing.
            this.m_Pinactv.DefaultValue = false;
            this.Columns.Add(this.m_Pbusext);
            this.m_Pbusext.AllowDBNull = true;
            this.m_Pbusext.Unique = false;
            this.m_Pbusext.MaxLength = 5;
            this.Columns.Add(this.m_Postmp);
            this.m_Postmp.AllowDBNull = true;
            this.m_Postmp.Unique = false;
            this.m_Postmp.MaxLength = 20;
            this.Columns.Add(this.m_Pdstmp);
            this.m_Pdstmp.AllowDBNull = true;
            this.m_Pdstmp.Unique = false;
            // PDSTMP and PTSTMP default to one constant DateTime, not to the moment a row is
            // created. Code that needs the current time must assign it explicitly.
            this.m_Pdstmp.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 39, 56);
            this.Columns.Add(this.m_Ptstmp);
            this.m_Ptstmp.AllowDBNull = true;
            this.m_Ptstmp.Unique = false;
            this.m_Ptstmp.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 39, 56);
        }
        
        /// <summary>
        /// Rebinds every column field by looking up its name in Columns. A name that is not found
        /// leaves that field null. The typed accessors, Is...Null and Set...Null methods that use
        /// the field then fail. Clone relies on this step.
        /// </summary>
        internal void InitVars() {
            this.m_Pctid = base.Columns["PCTID"];
            this.m_Pname = base.Columns["PNAME"];
            this.m_Psortas = base.Columns["PSORTAS"];
            this.m_Pjobttl = base.Columns["PJOBTTL"];
            this.m_Pdept = base.Columns["PDEPT"];
            this.m_Pbusph = base.Columns["PBUSPH"];
            this.m_Pbusfax = base.Columns["PBUSFAX"];
            this.m_Pmobph = base.Columns["PMOBPH"];
            this.m_Ppager = base.Columns["PPAGER"];
            this.m_Pothph1 = base.Columns["POTHPH1"];
            this.m_Pothph2 = base.Columns["POTHPH2"];
            this.m_Pemail = base.Columns["PEMAIL"];
            this.m_Pweb = base.Columns["PWEB"];
            this.m_Psndvia = base.Columns["PSNDVIA"];
            this.m_Pcctid = base.Columns["PCCTID"];
            this.m_Pcsorta = base.Columns["PCSORTA"];
            this.m_Pinactv = base.Columns["PINACTV"];
            this.m_Pbusext = base.Columns["PBUSEXT"];
            this.m_Postmp = base.Columns["POSTMP"];
            this.m_Pdstmp = base.Columns["PDSTMP"];
            this.m_Ptstmp = base.Columns["PTSTMP"];
        }
        
        /// <summary>
        /// Base DataTable operations that need a new table of this kind, such as Clone, call this
        /// method. Each instance it returns has its own columns, constraint and key, because the
        /// public constructor runs.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new MasterPersonDataTable();
        }
        
        /// <summary>
        /// Enumerates Rows, so foreach over the table yields items typed as object that can be cast
        /// to PersonRow. Rows marked deleted are included, and reading their fields throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// Copies the schema but not the rows. InitVars then rebinds the copy's fields by name so
        /// that each field refers to a column object the copy's own Columns collection holds. The
        /// typed accessors on the copy's rows depend on that.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            MasterPersonDataTable cln = ((MasterPersonDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// The base handler runs first, so plain RowChanged subscribers run before the typed ones.
        /// The cast to PersonRow holds because NewRowFromBuilder creates every row of this table.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.PersonRowChangedDelegate != null)) {
                this.PersonRowChangedDelegate(this, new PersonRowChangeEvent(((PersonRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a change is committed. An exception thrown by a typed handler propagates
        /// out of the assignment or Add that caused the change.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.PersonRowChangingDelegate != null)) {
                this.PersonRowChangingDelegate(this, new PersonRowChangeEvent(((PersonRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Action is passed through unchanged from the base event arguments, so handlers see the
        /// same DataRowAction the base table reported.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.PersonRowDeletedDelegate != null)) {
                this.PersonRowDeletedDelegate(this, new PersonRowChangeEvent(((PersonRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Runs while the row's data is still readable, unlike OnRowDeleted. A typed handler that
        /// reads fields should use this event.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.PersonRowDeletingDelegate != null)) {
                this.PersonRowDeletingDelegate(this, new PersonRowChangeEvent(((PersonRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row with the column defaults filled in and PCTID still DBNull. The
        /// caller must assign Pctid before AddPersonRow(PersonRow), or the add throws
        /// NoNullAllowedException.
        /// </summary>
        public PersonRow NewPersonRow() {
            return ((PersonRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Creates, keys and adds a row in one step. If pctid is already present, Rows.Add throws
        /// ConstraintException and the new row stays detached. A pctid longer than 36 characters
        /// throws at the assignment, before any add.
        /// </summary>
        public PersonRow AddPersonRow(string pctid) {
            PersonRow rowPersonRow = this.NewPersonRow();
            rowPersonRow.Pctid = pctid;
            this.Rows.Add(rowPersonRow);
            return rowPersonRow;
        }
        
        /// <summary>
        /// Together with GetRowType, this makes the base DataTable build PersonRow instances. Every
        /// cast to PersonRow in this file depends on that.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new PersonRow(builder);
        }
        
        /// <summary>
        /// Reports PersonRow as the row type, so base operations that create or import rows make
        /// PersonRow instances.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(PersonRow);
        }
        
        /// <summary>
        /// Adds a row made by NewPersonRow. Rows.Add throws if the row already belongs to a table,
        /// if its PCTID is DBNull, or if its PCTID duplicates an existing key.
        /// </summary>
        public void AddPersonRow(PersonRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection outright. DataRow.Delete, by contrast,
        /// only marks a row deleted until AcceptChanges.
        /// </summary>
        public void RemovePersonRow(PersonRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Looks up the key through the primary-key index. It returns null when no row has that
        /// PCTID. A table whose PrimaryKey was never set makes Rows.Find throw
        /// MissingPrimaryKeyException.
        /// </summary>
        public PersonRow FindByPctid(string pctid) {
            return ((PersonRow)(this.Rows.Find(new object[] {
                        pctid})));
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PersonRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached once in the constructor from Table. The owning table always builds its rows
            /// through NewRowFromBuilder, so the cast in the constructor holds.
            /// </summary>
            private MasterPersonDataTable tableMasterPersonDataTable;
            
            internal PersonRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterPersonDataTable = ((MasterPersonDataTable)(this.Table));
            }
            
            /// <summary>
            /// PCTID has no IsPctidNull or SetPctidNull because the column disallows DBNull. On a
            /// row whose key has not been assigned, the getter still throws StrongTypingException.
            /// </summary>
            public string Pctid {
                get {
                    // Casting DBNull.Value to string raises InvalidCastException. Every getter
                    // catches that and rethrows it as StrongTypingException, keeping the original
                    // as the inner exception.
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PCTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCTIDColumn\' in table \'tableMasterPersonDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                // Writes go through the DataRow indexer, so MaxLength, uniqueness and the changing
                // and changed events all apply on assignment. On a row already in the table and
                // not inside BeginEdit, a duplicate id throws ConstraintException here.
                set {
                    this[this.tableMasterPersonDataTable.PCTIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable column: call IsPnameNull before reading, because the getter throws
            /// StrongTypingException for DBNull instead of returning null.
            /// </summary>
            public string Pname {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PNAMEColumn\' in table \'tableMasterPersonDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PNAMEColumn] = value;
                }
            }
            
            public string Psortas {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PSORTASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PSORTASColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PSORTASColumn] = value;
                }
            }
            
            public string Pjobttl {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PJOBTTLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PJOBTTLColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PJOBTTLColumn] = value;
                }
            }
            
            public string Pdept {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PDEPTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDEPTColumn\' in table \'tableMasterPersonDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PDEPTColumn] = value;
                }
            }
            
            /// <summary>
            /// PBUSPH, PBUSFAX, PMOBPH, PPAGER, POTHPH1 and POTHPH2 share a 15-character limit, so
            /// a longer assignment to any of them throws ArgumentException.
            /// </summary>
            public string Pbusph {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PBUSPHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PBUSPHColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PBUSPHColumn] = value;
                }
            }
            
            public string Pbusfax {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PBUSFAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PBUSFAXColumn\' in table \'tableMasterPersonDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PBUSFAXColumn] = value;
                }
            }
            
            public string Pmobph {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PMOBPHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PMOBPHColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PMOBPHColumn] = value;
                }
            }
            
            public string Ppager {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PPAGERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPAGERColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PPAGERColumn] = value;
                }
            }
            
            public string Pothph1 {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.POTHPH1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POTHPH1Column\' in table \'tableMasterPersonDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.POTHPH1Column] = value;
                }
            }
            
            public string Pothph2 {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.POTHPH2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POTHPH2Column\' in table \'tableMasterPersonDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.POTHPH2Column] = value;
                }
            }
            
            public string Pemail {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PEMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PEMAILColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PEMAILColumn] = value;
                }
            }
            
            /// <summary>
            /// PWEB accepts up to 254 characters, the largest limit in the table.
            /// </summary>
            public string Pweb {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PWEBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PWEBColumn\' in table \'tableMasterPersonDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PWEBColumn] = value;
                }
            }
            
            /// <summary>
            /// Value-type column: an unset value is DBNull, not 0, and the getter throws rather
            /// than returning a default. New rows start at 1 from the column default.
            /// </summary>
            public short Psndvia {
                get {
                    try {
                        return ((short)(this[this.tableMasterPersonDataTable.PSNDVIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PSNDVIAColumn\' in table \'tableMasterPersonDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PSNDVIAColumn] = value;
                }
            }
            
            /// <summary>
            /// PCCTID has the same 36-character limit as PCTID. Unlike PCTID, it is neither
            /// required nor unique, so several rows may hold the same value.
            /// </summary>
            public string Pcctid {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PCCTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCCTIDColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PCCTIDColumn] = value;
                }
            }
            
            public string Pcsorta {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PCSORTAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCSORTAColumn\' in table \'tableMasterPersonDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PCSORTAColumn] = value;
                }
            }
            
            /// <summary>
            /// New rows hold false from the column default. After SetPinactvNull, reading this
            /// property throws until a bool is assigned.
            /// </summary>
            public bool Pinactv {
                get {
                    try {
                        return ((bool)(this[this.tableMasterPersonDataTable.PINACTVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PINACTVColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PINACTVColumn] = value;
                }
            }
            
            /// <summary>
            /// PBUSEXT has the smallest limit, 5 characters. A 6-character value throws on
            /// assignment.
            /// </summary>
            public string Pbusext {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.PBUSEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PBUSEXTColumn\' in table \'tableMasterPersonDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PBUSEXTColumn] = value;
                }
            }
            
            public string Postmp {
                get {
                    try {
                        return ((string)(this[this.tableMasterPersonDataTable.POSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POSTMPColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.POSTMPColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns whatever DateTime was stored, or the fixed column default. Nothing here
            /// computes a time.
            /// </summary>
            public System.DateTime Pdstmp {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterPersonDataTable.PDSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDSTMPColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PDSTMPColumn] = value;
                }
            }
            
            /// <summary>
            /// Same behaviour as Pdstmp: the fixed default stays until assigned, and DBNull makes
            /// the getter throw.
            /// </summary>
            public System.DateTime Ptstmp {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterPersonDataTable.PTSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PTSTMPColumn\' in table \'tableMasterPersonDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterPersonDataTable.PTSTMPColumn] = value;
                }
            }
            
            /// <summary>
            /// Each IsXNull method asks the row whether its column holds DBNull. IsNull reads the
            /// current version, so it throws on a row marked deleted.
            /// </summary>
            public bool IsPnameNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PNAMEColumn);
            }
            
            /// <summary>
            /// Each SetXNull method stores DBNull.Value through the indexer, so it raises the row
            /// change events like any other assignment.
            /// </summary>
            public void SetPnameNull() {
                this[this.tableMasterPersonDataTable.PNAMEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPsortasNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PSORTASColumn);
            }
            
            public void SetPsortasNull() {
                this[this.tableMasterPersonDataTable.PSORTASColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPjobttlNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PJOBTTLColumn);
            }
            
            public void SetPjobttlNull() {
                this[this.tableMasterPersonDataTable.PJOBTTLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPdeptNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PDEPTColumn);
            }
            
            public void SetPdeptNull() {
                this[this.tableMasterPersonDataTable.PDEPTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPbusphNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PBUSPHColumn);
            }
            
            public void SetPbusphNull() {
                this[this.tableMasterPersonDataTable.PBUSPHColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPbusfaxNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PBUSFAXColumn);
            }
            
            public void SetPbusfaxNull() {
                this[this.tableMasterPersonDataTable.PBUSFAXColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPmobphNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PMOBPHColumn);
            }
            
            public void SetPmobphNull() {
                this[this.tableMasterPersonDataTable.PMOBPHColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPpagerNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PPAGERColumn);
            }
            
            public void SetPpagerNull() {
                this[this.tableMasterPersonDataTable.PPAGERColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPothph1Null() {
                return this.IsNull(this.tableMasterPersonDataTable.POTHPH1Column);
            }
            
            public void SetPothph1Null() {
                this[this.tableMasterPersonDataTable.POTHPH1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsPothph2Null() {
                return this.IsNull(this.tableMasterPersonDataTable.POTHPH2Column);
            }
            
            public void SetPothph2Null() {
                this[this.tableMasterPersonDataTable.POTHPH2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsPemailNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PEMAILColumn);
            }
            
            public void SetPemailNull() {
                this[this.tableMasterPersonDataTable.PEMAILColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPwebNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PWEBColumn);
            }
            
            public void SetPwebNull() {
                this[this.tableMasterPersonDataTable.PWEBColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false on a fresh row, because the column default of 1 is already filled in.
            /// </summary>
            public bool IsPsndviaNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PSNDVIAColumn);
            }
            
            /// <summary>
            /// Replaces the value with DBNull, including the default of 1. After this, reading
            /// Psndvia throws until a short is assigned.
            /// </summary>
            public void SetPsndviaNull() {
                this[this.tableMasterPersonDataTable.PSNDVIAColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPcctidNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PCCTIDColumn);
            }
            
            public void SetPcctidNull() {
                this[this.tableMasterPersonDataTable.PCCTIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPcsortaNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PCSORTAColumn);
            }
            
            public void SetPcsortaNull() {
                this[this.tableMasterPersonDataTable.PCSORTAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false on a fresh row, because the column default of false is already filled
            /// in.
            /// </summary>
            public bool IsPinactvNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PINACTVColumn);
            }
            
            public void SetPinactvNull() {
                this[this.tableMasterPersonDataTable.PINACTVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPbusextNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PBUSEXTColumn);
            }
            
            public void SetPbusextNull() {
                this[this.tableMasterPersonDataTable.PBUSEXTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPostmpNull() {
                return this.IsNull(this.tableMasterPersonDataTable.POSTMPColumn);
            }
            
            public void SetPostmpNull() {
                this[this.tableMasterPersonDataTable.POSTMPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false on a fresh row, because the fixed DateTime default is already filled
            /// in.
            /// </summary>
            public bool IsPdstmpNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PDSTMPColumn);
            }
            
            public void SetPdstmpNull() {
                this[this.tableMasterPersonDataTable.PDSTMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPtstmpNull() {
                return this.IsNull(this.tableMasterPersonDataTable.PTSTMPColumn);
            }
            
            /// <summary>
            /// After SetPtstmpNull, reading Ptstmp throws StrongTypingException until a DateTime is
            /// assigned.
            /// </summary>
            public void SetPtstmpNull() {
                this[this.tableMasterPersonDataTable.PTSTMPColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Carries the row and the DataRowAction taken from the base event arguments. Both are
        /// fixed at construction and exposed read-only.
        /// </summary>
        public class PersonRowChangeEvent : global::System.EventArgs {
            
            private PersonRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both arguments as given, without checking either for null.
            /// </summary>
            public PersonRowChangeEvent(PersonRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PersonRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// For the delete events this is the action the base table reported, so handlers can
            /// tell deletes apart from other changes on the same row.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Signature shared by all four typed events. The table passes itself as sender.
        /// </summary>
        public delegate void PersonRowChangeEventHandler(object sender, PersonRowChangeEvent e);
    }
}

#pragma warning restore 1591
