/*
 * A strongly typed DataTable of AddonRow objects, keyed by the ushort ADDSEQ column, which also
 * reports a fixed record identity through IPervasiveRecord. The public constructor creates the
 * columns, has InitClass add them with their nullability, defaults, length limits and a unique
 * constraint, then makes ADDSEQ the primary key that FindByAddseq searches. NewRowFromBuilder
 * builds the table's rows as AddonRow, so the typed casts in the indexer, events and lookup
 * succeed. AddonRow reads cells through its table's column fields, which Clone rebinds with
 * InitVars, and reports DBNull cells as StrongTypingException. Standard row notifications are
 * re-raised as typed events after the base handlers run.
 */
namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeAddonDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        /// <summary>
        /// Key column holding a ushort (0 to 65535). InitClass makes it non-null and unique, and
        /// the public constructor makes it the primary key, so each row has a distinct ADDSEQ.
        /// </summary>
        private DataColumn m_Addseq;

        /// <summary>
        /// A short column that defaults to 0 but, unlike ADDSEQ, may be set to DBNull through
        /// SetAddonNull.
        /// </summary>
        private DataColumn m_Addon;

        /// <summary>
        /// A string column limited to 30 characters with no default value. New rows therefore start
        /// with DBNull here, and the Desc getter throws until a value is assigned.
        /// </summary>
        private DataColumn m_Desc;

        /// <summary>
        /// Boolean column that defaults to false. AALLOC, TAXABLE, ARECALC, BAONLY and BASERTQuote
        /// are the boolean columns, and each starts as false on a new row.
        /// </summary>
        private DataColumn m_Aalloc;

        private DataColumn m_Ajcph;

        private DataColumn m_Ajccat;

        private DataColumn m_Basis;

        private DataColumn m_Select;

        private DataColumn m_Taxable;

        /// <summary>
        /// A double column defaulting to 0D. RATE, RSUM, the PCT/AMT pairs, BASEAMT and LUMP all
        /// use this same double-with-zero-default setup.
        /// </summary>
        private DataColumn m_Rate;

        private DataColumn m_Code;

        /// <summary>
        /// An unsigned 32-bit column defaulting to 0, so it holds values from 0 to 4294967295 and
        /// rejects negatives.
        /// </summary>
        private DataColumn m_Break;

        private DataColumn m_Rchoice;

        private DataColumn m_Rwbs;

        private DataColumn m_Rmin;

        private DataColumn m_Rmax;

        private DataColumn m_Rsum;

        /// <summary>
        /// PCT1 through PCT5 and AMT1 through AMT5 form five interleaved pairs of double columns.
        /// They are added to the table in the order PCT1, AMT1, PCT2, AMT2 and so on, and that
        /// order sets their column positions.
        /// </summary>
        private DataColumn m_Pct1;

        private DataColumn m_Amt1;

        private DataColumn m_Pct2;

        private DataColumn m_Amt2;

        private DataColumn m_Pct3;

        private DataColumn m_Amt3;

        private DataColumn m_Pct4;

        private DataColumn m_Amt4;

        private DataColumn m_Pct5;

        private DataColumn m_Amt5;

        private DataColumn m_Arecalc;

        private DataColumn m_Baseamt;

        private DataColumn m_Lump;

        private DataColumn m_Type;

        private DataColumn m_Baonly;

        private DataColumn m_BasertQuote;

        /// <summary>
        /// ADDDBID and XMLID03 are uint columns that default to 0 and allow DBNull.
        /// </summary>
        private DataColumn m_Adddbid;

        private DataColumn m_Xmlid03;

        /// <summary>
        /// Raised after a row change has been applied, once the standard RowChanged handlers have
        /// run. It carries the row already cast to AddonRow.
        /// </summary>
        public event AddonRowChangeEventHandler AddonRowChanged;

        /// <summary>
        /// Raised before a change is applied. An exception thrown by a handler propagates to the
        /// code that was changing the row.
        /// </summary>
        public event AddonRowChangeEventHandler AddonRowChanging;

        /// <summary>
        /// Raised after a row has been deleted. Code reading the row here must not read its current
        /// values, because a deleted row has none.
        /// </summary>
        public event AddonRowChangeEventHandler AddonRowDeleted;

        /// <summary>
        /// Raised before a row is deleted, after the base RowDeleting handlers.
        /// </summary>
        public event AddonRowChangeEventHandler AddonRowDeleting;

        /// <summary>
        /// Builds a complete, keyed table. The steps run in a fixed order: the column objects must
        /// exist before InitClass adds them, and they must belong to the table before they can form
        /// the primary key.
        /// </summary>
        public PeeAddonDataTable() : 
                base("PeeAddonDataTable") {
            // Creates unattached DataColumn objects and stores them in the fields. Without this
            // step, InitClass would pass null to Columns.Add.
            this.InitializeComponent();
            // Adds the columns to the table with their constraints, defaults and length limits.
            this.InitClass();
            // A one-element key array holding ADDSEQ. Rows.Find, and so FindByAddseq, relies on
            // this key. Without it, Find throws MissingPrimaryKeyException.
            DataColumn[] PKColumns = new DataColumn[1];
            PKColumns[0] = this.m_Addseq;
            this.PrimaryKey = PKColumns;
            // String comparisons inside this table, such as Select filters and sorts on string
            // columns, distinguish upper case from lower case.
            this.CaseSensitive = true;
        }

        /// <summary>
        /// Copies table-level settings from an existing table. The source table must belong to a
        /// DataSet, because its DataSet's CaseSensitive, Locale and Namespace are read for
        /// comparison.
        /// </summary>
        internal PeeAddonDataTable(DataTable table) {
            this.TableName = table.TableName;
            // Only a setting that differs from the owning DataSet is copied onto this table. The
            // CaseSensitive value copied here is overwritten by the unconditional assignment at
            // the end of the constructor.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their culture names as strings, so two CultureInfo objects
            // with the same name count as equal.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            // Namespace is copied only when the source table overrides its DataSet's namespace.
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied unconditionally.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // Whatever was copied above, the table ends up case-sensitive, the same as a table
            // built with the public constructor.
            this.CaseSensitive = true;
        }

        /// <summary>
        /// Positional access by index into Rows, cast to AddonRow. An index outside 0 to Count-1
        /// throws IndexOutOfRangeException from the row collection.
        /// </summary>
        public AddonRow this[int index] {
            get {
                return ((AddonRow)(this.Rows[index]));
            }
        }

        /// <summary>
        /// These internal accessors are the only path AddonRow uses to reach the columns. After
        /// Clone they point at the clone's columns because InitVars has refreshed the fields.
        /// </summary>
        internal DataColumn ADDSEQColumn {
            get {
                return this.m_Addseq;
            }
        }

        internal DataColumn ADDONColumn {
            get {
                return this.m_Addon;
            }
        }

        internal DataColumn DESCColumn {
            get {
                return this.m_Desc;
            }
        }

        internal DataColumn AALLOCColumn {
            get {
                return this.m_Aalloc;
            }
        }

        internal DataColumn AJCPHColumn {
            get {
                return this.m_Ajcph;
            }
        }

        internal DataColumn AJCCATColumn {
            get {
                return this.m_Ajccat;
            }
        }

        internal DataColumn BASISColumn {
            get {
                return this.m_Basis;
            }
        }

        internal DataColumn SELECTColumn {
            get {
                return this.m_Select;
            }
        }

        internal DataColumn TAXABLEColumn {
            get {
                return this.m_Taxable;
            }
        }

        internal DataColumn RATEColumn {
            get {
                return this.m_Rate;
            }
        }

        internal DataColumn CODEColumn {
            get {
                return this.m_Code;
            }
        }

        internal DataColumn BREAKColumn {
            get {
                return this.m_Break;
            }
        }

        internal DataColumn RCHOICEColumn {
            get {
                return this.m_Rchoice;
            }
        }

        internal DataColumn RWBSColumn {
            get {
                return this.m_Rwbs;
            }
        }

        internal DataColumn RMINColumn {
            get {
                return this.m_Rmin;
            }
        }

        internal DataColumn RMAXColumn {
            get {
                return this.m_Rmax;
            }
        }

        internal DataColumn RSUMColumn {
            get {
                return this.m_Rsum;
            }
        }

        internal DataColumn PCT1Column {
            get {
                return this.m_Pct1;
            }
        }

        internal DataColumn AMT1Column {
            get {
                return this.m_Amt1;
            }
        }

        internal DataColumn PCT2Column {
            get {
                return this.m_Pct2;
            }
        }

        internal DataColumn AMT2Column {
            get {
                return this.m_Amt2;
            }
        }

        internal DataColumn PCT3Column {
            get {
                return this.m_Pct3;
            }
        }

        internal DataColumn AMT3Column {
            get {
                return this.m_Amt3;
            }
        }

        internal DataColumn PCT4Column {
            get {
                return this.m_Pct4;
            }
        }

        internal DataColumn AMT4Column {
            get {
                return this.m_Amt4;
            }
        }

        internal DataColumn PCT5Column {
            get {
                return this.m_Pct5;
            }
        }

        internal DataColumn AMT5Column {
            get {
                return this.m_Amt5;
            }
        }

        internal DataColumn ARECALCColumn {
            get {
                return this.m_Arecalc;
            }
        }

        internal DataColumn BASEAMTColumn {
            get {
                return this.m_Baseamt;
            }
        }

        internal DataColumn LUMPColumn {
            get {
                return this.m_Lump;
            }
        }

        internal DataColumn TYPEColumn {
            get {
                return this.m_Type;
            }
        }

        internal DataColumn BAONLYColumn {
            get {
                return this.m_Baonly;
            }
        }

        /// <summary>
        /// Exposes the column whose name keeps the mixed-case spelling "BASERTQuote". InitVars must
        /// look it up with exactly that spelling.
        /// </summary>
        internal DataColumn BASERTQuoteColumn {
            get {
                return this.m_BasertQuote;
            }
        }

        internal DataColumn ADDDBIDColumn {
            get {
                return this.m_Adddbid;
            }
        }

        internal DataColumn XMLID03Column {
            get {
                return this.m_Xmlid03;
            }
        }

        /// <summary>
        /// Counts every row in the Rows collection, including rows marked Deleted that have not yet
        /// been accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        ///<summary>
        /// Gets the Pervasive RecordType
        ///</summary>
        ///<value>The Pervasive RecordType</value>
        public TsioRecordType RecordType {
            // The value is constant for every instance, so each PeeAddonDataTable reports the same
            // record type to the Pervasive driver.
            get {
                return TsioRecordType.Record;
            }
        }

        ///<summary>
        /// Gets the Pervasive RecordNumber
        ///</summary>
        ///<value>The Pervasive RecordNumber</value>
        public short RecordNumber {
            // Returns the fixed number 3 for every instance. Together with RecordType and
            // FileType, it forms this table's record identity for IPervasiveRecord.
            get {
                return 3;
            }
        }

        ///<summary>
        /// Gets the Pervasive DataFileType
        ///</summary>
        ///<value>The Pervasive DataFileType</value>
        public DataFileType FileType {
            // A fixed file type, shared by all instances of this table.
            get {
                return DataFileType.PeWinEstimate;
            }
        }

        /// <summary>
        /// Creates the columns of the table
        /// </summary>
        private void InitializeComponent() {
            this.m_Addseq = new DataColumn("ADDSEQ", typeof(ushort));
            this.m_Addon = new DataColumn("ADDON", typeof(short));
            this.m_Desc = new DataColumn("DESC", typeof(string));
            this.m_Aalloc = new DataColumn("AALLOC", typeof(bool));
            this.m_Ajcph = new DataColumn("AJCPH", typeof(string));
            this.m_Ajccat = new DataColumn("AJCCAT", typeof(string));
            this.m_Basis = new DataColumn("BASIS", typeof(string));
            this.m_Select = new DataColumn("SELECT", typeof(string));
            this.m_Taxable = new DataColumn("TAXABLE", typeof(bool));
            this.m_Rate = new DataColumn("RATE", typeof(double));
            this.m_Code = new DataColumn("CODE", typeof(string));
            this.m_Break = new DataColumn("BREAK", typeof(uint));
            this.m_Rchoice = new DataColumn("RCHOICE", typeof(string));
            this.m_Rwbs = new DataColumn("RWBS", typeof(string));
            this.m_Rmin = new DataColumn("RMIN", typeof(string));
            this.m_Rmax = new DataColumn("RMAX", typeof(string));
            this.m_Rsum = new DataColumn("RSUM", typeof(double));
            this.m_Pct1 = new DataColumn("PCT1", typeof(double));
            this.m_Amt1 = new DataColumn("AMT1", typeof(double));
            this.m_Pct2 = new DataColumn("PCT2", typeof(double));
            this.m_Amt2 = new DataColumn("AMT2", typeof(double));
            this.m_Pct3 = new DataColumn("PCT3", typeof(double));
            this.m_Amt3 = new DataColumn("AMT3", typeof(double));
            this.m_Pct4 = new DataColumn("PCT4", typeof(double));
            this.m_Amt4 = new DataColumn("AMT4", typeof(double));
            this.m_Pct5 = new DataColumn("PCT5", typeof(double));
            this.m_Amt5 = new DataColumn("AMT5", typeof(double));
            this.m_Arecalc = new DataColumn("ARECALC", typeof(bool));
            this.m_Baseamt = new DataColumn("BASEAMT", typeof(double));
            this.m_Lump = new DataColumn("LUMP", typeof(double));
            this.m_Type = new DataColumn("TYPE", typeof(string));
            this.m_Baonly = new DataColumn("BAONLY", typeof(bool));
            this.m_BasertQuote = new DataColumn("BASERTQuote", typeof(bool));
            this.m_Adddbid = new DataColumn("ADDDBID", typeof(uint));
            this.m_Xmlid03 = new DataColumn("XMLID03", typeof(uint));
        }

        /// <summary>
        /// Initializes the class' members
        /// </summary>
        private void InitClass() {
            // Each column is added before its properties are set. ADDSEQ is added first, so it is
            // column 0, and the other columns follow in the order of the statements below.
            this.Columns.Add(this.m_Addseq);
            // The third argument, false, creates this as an ordinary unique constraint named
            // "Dataset1Key1". The constructor makes the column the primary key only afterwards.
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Addseq}, false));
            // ADDSEQ rejects DBNull. For that reason AddonRow offers IsXNull and SetXNull helpers
            // for every column except this one.
            this.m_Addseq.AllowDBNull = false;
            // Uniqueness means two rows cannot share an ADDSEQ value. For example, if a row with
            // ADDSEQ 4 exists, adding or changing another row to 4 throws ConstraintException.
            this.m_Addseq.Unique = true;
            // New rows start with ADDSEQ 0. Adding two rows without assigning their keys makes the
            // second Rows.Add fail with ConstraintException, because both hold 0.
            this.m_Addseq.DefaultValue = 0;
            // Every column after ADDSEQ allows DBNull and is non-unique. The columns differ only
            // in whether they set a DefaultValue or a MaxLength.
            this.Columns.Add(this.m_Addon);
            this.m_Addon.AllowDBNull = true;
            this.m_Addon.Unique = false;
            // With a default of 0, a row from NewAddonRow reads Addon as 0 rather than throwing.
            this.m_Addon.DefaultValue = 0;
            // String columns set MaxLength and no DefaultValue. Their cells start as DBNull, so
            // IsDescNull and its siblings should be checked before reading.
            this.Columns.Add(this.m_Desc);
            this.m_Desc.AllowDBNull = true;
            this.m_Desc.Unique = false;
            // Assigning a string longer than 30 characters to DESC throws ArgumentException
            // instead of truncating it. A 31-character description is rejected.
            this.m_Desc.MaxLength = 30;
            // Boolean columns default to false, so their getters return false on a fresh row
            // rather than throwing.
            this.Columns.Add(this.m_Aalloc);
            this.m_Aalloc.AllowDBNull = true;
            this.m_Aalloc.Unique = false;
            this.m_Aalloc.DefaultValue = false;
            this.Columns.Add(this.m_Ajcph);
            this.m_Ajcph.AllowDBNull = true;
            this.m_Ajcph.Unique = false;
            // AJCPH accepts at most 20 characters.
            this.m_Ajcph.MaxLength = 20;
            this.Columns.Add(this.m_Ajccat);
            this.m_Ajccat.AllowDBNull = true;
            this.m_Ajccat.Unique = false;
            // AJCCAT accepts at most 3 characters. "ABCD" is rejected, "ABC" is accepted.
            this.m_Ajccat.MaxLength = 3;
            this.Columns.Add(this.m_Basis);
            this.m_Basis.AllowDBNull = true;
            this.m_Basis.Unique = false;
            // BASIS holds a single character. CODE, RCHOICE and TYPE use the same one-character
            // limit.
            this.m_Basis.MaxLength = 1;
            this.Columns.Add(this.m_Select);
            this.m_Select.AllowDBNull = true;
            this.m_Select.Unique = false;
            // SELECT accepts at most 5 characters.
            this.m_Select.MaxLength = 5;
            this.Columns.Add(this.m_Taxable);
            this.m_Taxable.AllowDBNull = true;
            this.m_Taxable.Unique = false;
            this.m_Taxable.DefaultValue = false;
            // Double columns default to 0D, written with the D suffix so the default is stored as
            // a double rather than an int.
            this.Columns.Add(this.m_Rate);
            this.m_Rate.AllowDBNull = true;
            this.m_Rate.Unique = false;
            this.m_Rate.DefaultValue = 0D;
            this.Columns.Add(this.m_Code);
            this.m_Code.AllowDBNull = true;
            this.m_Code.Unique = false;
            this.m_Code.MaxLength = 1;
            // BREAK is a uint column. Its default is written as the int literal 0, as are the
            // defaults of ADDON, ADDDBID and XMLID03.
            this.Columns.Add(this.m_Break);
            this.m_Break.AllowDBNull = true;
            this.m_Break.Unique = false;
            this.m_Break.DefaultValue = 0;
            this.Columns.Add(this.m_Rchoice);
            this.m_Rchoice.AllowDBNull = true;
            this.m_Rchoice.Unique = false;
            this.m_Rchoice.MaxLength = 1;
            this.Columns.Add(this.m_Rwbs);
            this.m_Rwbs.AllowDBNull = true;
            this.m_Rwbs.Unique = false;
            // RWBS accepts at most 10 characters.
            this.m_Rwbs.MaxLength = 10;
            this.Columns.Add(this.m_Rmin);
            this.m_Rmin.AllowDBNull = true;
            this.m_Rmin.Unique = false;
            // RMIN and RMAX are strings of up to 20 characters, even though RSUM next to them is
            // numeric.
            this.m_Rmin.MaxLength = 20;
            this.Columns.Add(this.m_Rmax);
            this.m_Rmax.AllowDBNull = true;
            this.m_Rmax.Unique = false;
            this.m_Rmax.MaxLength = 20;
            this.Columns.Add(this.m_Rsum);
            this.m_Rsum.AllowDBNull = true;
            this.m_Rsum.Unique = false;
            this.m_Rsum.DefaultValue = 0D;
            // Each PCT and AMT column is added with the same three settings: DBNull allowed,
            // non-unique, default 0D.
            this.Columns.Add(this.m_Pct1);
            this.m_Pct1.AllowDBNull = true;
            this.m_Pct1.Unique = false;
            this.m_Pct1.DefaultValue = 0D;
            this.Columns.Add(this.m_Amt1);
            this.m_Amt1.AllowDBNull = true;
            this.m_Amt1.Unique = false;
            this.m_Amt1.DefaultValue = 0D;
            this.Columns.Add(this.m_Pct2);
            this.m_Pct2.AllowDBNull = true;
            this.m_Pct2.Unique = false;
            this.m_Pct2.DefaultValue = 0D;
            this.Columns.Add(this.m_Amt2);
            this.m_Amt2.AllowDBNull = true;
            this.m_Amt2.Unique = false;
            this.m_Amt2.DefaultValue = 0D;
            this.Columns.Add(this.m_Pct3);
            this.m_Pct3.AllowDBNull = true;
            this.m_Pct3.Unique = false;
            this.m_Pct3.DefaultValue = 0D;
            this.Columns.Add(this.m_Amt3);
            this.m_Amt3.AllowDBNull = true;
            this.m_Amt3.Unique = false;
            this.m_Amt3.DefaultValue = 0D;
            this.Columns.Add(this.m_Pct4);
            this.m_Pct4.AllowDBNull = true;
            this.m_Pct4.Unique = false;
            this.m_Pct4.DefaultValue = 0D;
            this.Columns.Add(this.m_Amt4);
            this.m_Amt4.AllowDBNull = true;
            this.m_Amt4.Unique = false;
            this.m_Amt4.DefaultValue = 0D;
            this.Columns.Add(this.m_Pct5);
            this.m_Pct5.AllowDBNull = true;
            this.m_Pct5.Unique = false;
            this.m_Pct5.DefaultValue = 0D;
            this.Columns.Add(this.m_Amt5);
            this.m_Amt5.AllowDBNull = true;
            this.m_Amt5.Unique = false;
            this.m_Amt5.DefaultValue = 0D;
            // ARECALC defaults to false like the other boolean columns.
            this.Columns.Add(this.m_Arecalc);
            this.m_Arecalc.AllowDBNull = true;
            this.m_Arecalc.Unique = false;
            this.m_Arecalc.DefaultValue = false;
            this.Columns.Add(this.m_Baseamt);
            this.m_Baseamt.AllowDBNull = true;
            this.m_Baseamt.Unique = false;
            this.m_Baseamt.DefaultValue = 0D;
            this.Columns.Add(this.m_Lump);
            this.m_Lump.AllowDBNull = true;
            this.m_Lump.Unique = false;
            this.m_Lump.DefaultValue = 0D;
            // TYPE is a one-character string. Its property on AddonRow is also named Type.
            this.Columns.Add(this.m_Type);
            this.m_Type.AllowDBNull = true;
            this.m_Type.Unique = false;
            this.m_Type.MaxLength = 1;
            this.Columns.Add(this.m_Baonly);
            this.m_Baonly.AllowDBNull = true;
            this.m_Baonly.Unique = false;
            this.m_Baonly.DefaultValue = false;
            // The column name "BASERTQuote" is mixed case. The same spelling must be used in
            // InitializeComponent and InitVars.
            this.Columns.Add(this.m_BasertQuote);
            this.m_BasertQuote.AllowDBNull = true;
            this.m_BasertQuote.Unique = false;
            this.m_BasertQuote.DefaultValue = false;
            // ADDDBID and XMLID03 close the column list as uint columns defaulting to 0.
            this.Columns.Add(this.m_Adddbid);
            this.m_Adddbid.AllowDBNull = true;
            this.m_Adddbid.Unique = false;
            this.m_Adddbid.DefaultValue = 0;
            this.Columns.Add(this.m_Xmlid03);
            this.m_Xmlid03.AllowDBNull = true;
            this.m_Xmlid03.Unique = false;
            this.m_Xmlid03.DefaultValue = 0;
        }

        /// <summary>
        /// Re-reads every column field from the table's own Columns collection by name. A table
        /// whose columns were copied rather than created by InitializeComponent, such as a clone,
        /// then has accessors that point at its own DataColumn objects.
        /// </summary>
        internal void InitVars() {
            // Each name here must match the name given in InitializeComponent. A name that matches
            // no column leaves its field null, and the matching AddonRow property then fails.
            this.m_Addseq = base.Columns["ADDSEQ"];
            this.m_Addon = base.Columns["ADDON"];
            this.m_Desc = base.Columns["DESC"];
            this.m_Aalloc = base.Columns["AALLOC"];
            this.m_Ajcph = base.Columns["AJCPH"];
            this.m_Ajccat = base.Columns["AJCCAT"];
            this.m_Basis = base.Columns["BASIS"];
            this.m_Select = base.Columns["SELECT"];
            this.m_Taxable = base.Columns["TAXABLE"];
            this.m_Rate = base.Columns["RATE"];
            this.m_Code = base.Columns["CODE"];
            this.m_Break = base.Columns["BREAK"];
            this.m_Rchoice = base.Columns["RCHOICE"];
            this.m_Rwbs = base.Columns["RWBS"];
            this.m_Rmin = base.Columns["RMIN"];
            this.m_Rmax = base.Columns["RMAX"];
            this.m_Rsum = base.Columns["RSUM"];
            this.m_Pct1 = base.Columns["PCT1"];
            this.m_Amt1 = base.Columns["AMT1"];
            this.m_Pct2 = base.Columns["PCT2"];
            this.m_Amt2 = base.Columns["AMT2"];
            this.m_Pct3 = base.Columns["PCT3"];
            this.m_Amt3 = base.Columns["AMT3"];
            this.m_Pct4 = base.Columns["PCT4"];
            this.m_Amt4 = base.Columns["AMT4"];
            this.m_Pct5 = base.Columns["PCT5"];
            this.m_Amt5 = base.Columns["AMT5"];
            this.m_Arecalc = base.Columns["ARECALC"];
            this.m_Baseamt = base.Columns["BASEAMT"];
            this.m_Lump = base.Columns["LUMP"];
            this.m_Type = base.Columns["TYPE"];
            this.m_Baonly = base.Columns["BAONLY"];
            // The lookup uses the same mixed-case name "BASERTQuote" given when the column was
            // created.
            this.m_BasertQuote = base.Columns["BASERTQuote"];
            this.m_Adddbid = base.Columns["ADDDBID"];
            this.m_Xmlid03 = base.Columns["XMLID03"];
        }

        /// <summary>
        /// Creates a new instance of <see cref="PeeAddonDataTable"/> type
        /// </summary>
        /// <returns><see cref="PeeAddonDataTable"/> The newly created instance</returns>
        protected override DataTable CreateInstance() {
            // DataTable calls this when it needs a new table of the same kind, for example in
            // Clone. Returning the typed class keeps the result castable to PeeAddonDataTable, and
            // because the public constructor is used, the new table starts fully keyed.
            return new PeeAddonDataTable();
        }

        ///<summary>
        /// Enumerates the DataTable an returns the enumerator to the caller.
        ///</summary>
        ///<returns>The DataRow enumerator.</returns>
        public System.Collections.IEnumerator GetEnumerator() {
            // Lets foreach run over the table directly. It yields the Rows entries as objects,
            // which are AddonRow instances because NewRowFromBuilder creates every row.
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Copies all the current table's structure (columns and constraints) into a new table and returns its reference
        /// </summary>
        /// <returns>A clone of the current table with all structure but no data</returns>
        public override DataTable Clone() {
            // The cast relies on CreateInstance returning a PeeAddonDataTable.
            PeeAddonDataTable cln = ((PeeAddonDataTable)(base.Clone()));
            // Rebinds the fields to the clone's columns. Without this, accessors on the clone
            // could refer to DataColumn objects that belong to this table.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Raises the AddonRowChanged event
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            // The base handlers run first, and the typed event follows only if a subscriber is
            // attached.
            base.OnRowChanged(e);
            if ((this.AddonRowChanged != null)) {
                // The cast to AddonRow succeeds because every row of this table is built by
                // NewRowFromBuilder. e.Action carries the DataRowAction, such as Add, Change or
                // Commit.
                this.AddonRowChanged(this, new AddonRowChangeEvent(((AddonRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same order as OnRowChanged: standard RowChanging handlers run before AddonRowChanging.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.AddonRowChanging != null)) {
                this.AddonRowChanging(this, new AddonRowChangeEvent(((AddonRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raises AddonRowDeleted after the base RowDeleted handlers, wrapping the row and action
        /// like the other three overrides.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.AddonRowDeleted != null)) {
                this.AddonRowDeleted(this, new AddonRowChangeEvent(((AddonRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Base RowDeleting handlers run before AddonRowDeleting.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.AddonRowDeleting != null)) {
                this.AddonRowDeleting(this, new AddonRowChangeEvent(((AddonRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Builds a detached row through NewRow, which calls NewRowFromBuilder, so the cast is
        /// safe. The row carries the column defaults but is not in Rows until it is added.
        /// </summary>
        public AddonRow NewAddonRow() {
            return ((AddonRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Adds a new row with the specified key
        /// </summary>
        /// <param name="addseq"><see cref="ushort"/> The Dataset1Key1 column Value</param>
        /// <returns>
        /// The newly added row.
        /// </returns>
        public AddonRow AddAddonRow(ushort addseq) {
            // The new row starts with every default from InitClass: ADDSEQ 0, numeric columns 0,
            // booleans false, and string columns DBNull.
            AddonRow row = this.NewAddonRow();
		    // The key is set before the row is added, so the uniqueness check in Rows.Add compares
		    // the real key rather than the default 0.
		    row.Addseq = addseq;
            // Throws ConstraintException if another row already has this ADDSEQ, and the table is
            // left unchanged. For example, calling AddAddonRow(7) twice fails on the second call.
            this.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// DataTable calls this for each row it creates. Returning AddonRow is what makes every row
        /// in this table strongly typed.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new AddonRow(builder);
        }

        /// <summary>
        /// Reports AddonRow as the row type, consistent with NewRowFromBuilder.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(AddonRow);
        }

        /// <summary>
        /// Adds a row the caller has already filled, typically one taken from NewAddonRow. Adding a
        /// row that already belongs to a table, or one whose ADDSEQ is already present, throws.
        /// </summary>
        public void AddAddonRow(AddonRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Removes the specified row from the table
        /// </summary>
        public void RemoveAddonRow(AddonRow row) {
            // Rows.Remove drops the row outright instead of marking it Deleted, so no pending
            // deletion is kept for AcceptChanges or RejectChanges. The deleting and deleted events
            // still fire.
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Finds and returns the row with the specified key
        /// </summary>
        /// <param name="addseq">The Dataset1Key1 column Value</param>
        /// <returns>
        /// The row that has the specified values or <c>null</c>
        /// </returns>
        public AddonRow FindByAddseq(ushort addseq) {
            // Searches the primary key set by the public constructor. Rows.Find returns null when
            // no row matches, and casting null gives null. For example, FindByAddseq(12) returns
            // the row whose ADDSEQ is 12, or null.
            return ((AddonRow)(this.Rows.Find(new object[] {
                        addseq})));
        }
        
        /// <summary>
        /// Typed row for PeeAddonDataTable. Each property reads or writes one cell through the
        /// owning table's column field, and the IsXNull and SetXNull pairs test or clear the
        /// nullable cells.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AddonRow : DataRow {
            
            /// <summary>
            /// The owning table is cached as its typed class once, at construction, so each
            /// property can reach the column accessors without a cast.
            /// </summary>
            private PeeAddonDataTable tablePeeAddonDataTable;
            
            /// <summary>
            /// Only DataTable creates rows, through NewRowFromBuilder. The builder ties the row to
            /// its table before the cast on the next line runs.
            /// </summary>
            internal AddonRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because the table that calls NewRowFromBuilder is a
                // PeeAddonDataTable.
                this.tablePeeAddonDataTable = ((PeeAddonDataTable)(this.Table));
            }
            
            /// <summary>
            /// ADDSEQ is declared non-null, so this getter normally succeeds. A fresh row already
            /// holds the default 0.
            /// </summary>
            public ushort Addseq {
                get {
                    // Each cell holds either a value of the column's type or DBNull, so unboxing
                    // fails only on DBNull. That failure is reported as StrongTypingException with
                    // the original exception inside.
                    try {
                        return ((ushort)(this[this.tablePeeAddonDataTable.ADDSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        // The message names the column accessor and the cached field, which
                        // identifies the failing property.
                        throw new StrongTypingException("The value for column \'ADDSEQColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The row's indexer applies the column rules on assignment. If the row is in a
                    // table and another row already uses the value, the assignment throws
                    // ConstraintException.
                    this[this.tablePeeAddonDataTable.ADDSEQColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the short stored in ADDON. It throws StrongTypingException only after
            /// SetAddonNull has stored DBNull.
            /// </summary>
            public short Addon {
                get {
                    try {
                        return ((short)(this[this.tablePeeAddonDataTable.ADDONColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ADDONColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.ADDONColumn] = value;
                }
            }
            
            /// <summary>
            /// DESC has no default, so on a new row this getter throws until a string is assigned.
            /// Use IsDescNull to test first.
            /// </summary>
            public string Desc {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.DESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DESCColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Strings longer than 30 characters are rejected by the column's MaxLength
                    // with ArgumentException.
                    this[this.tablePeeAddonDataTable.DESCColumn] = value;
                }
            }
            
            /// <summary>
            /// A boolean cell that starts as false. It throws only when DBNull has been stored
            /// through SetAallocNull.
            /// </summary>
            public bool Aalloc {
                get {
                    try {
                        return ((bool)(this[this.tablePeeAddonDataTable.AALLOCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AALLOCColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.AALLOCColumn] = value;
                }
            }
            
            public string Ajcph {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.AJCPHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AJCPHColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.AJCPHColumn] = value;
                }
            }
            
            public string Ajccat {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.AJCCATColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AJCCATColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.AJCCATColumn] = value;
                }
            }
            
            public string Basis {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.BASISColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BASISColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.BASISColumn] = value;
                }
            }
            
            /// <summary>
            /// The property is named Select and reads the SELECT column, which allows at most 5
            /// characters.
            /// </summary>
            public string Select {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.SELECTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SELECTColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.SELECTColumn] = value;
                }
            }
            
            public bool Taxable {
                get {
                    try {
                        return ((bool)(this[this.tablePeeAddonDataTable.TAXABLEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TAXABLEColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.TAXABLEColumn] = value;
                }
            }
            
            /// <summary>
            /// Doubles are unboxed as doubles. The column type fixes the stored type, so no
            /// conversion from other numeric types happens here.
            /// </summary>
            public double Rate {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.RATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RATEColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.RATEColumn] = value;
                }
            }
            
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.CODEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CODEColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.CODEColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes a uint. Setting it requires a uint value, so negative numbers cannot be
            /// expressed.
            /// </summary>
            public uint Break {
                get {
                    try {
                        return ((uint)(this[this.tablePeeAddonDataTable.BREAKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BREAKColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.BREAKColumn] = value;
                }
            }
            
            public string Rchoice {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.RCHOICEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RCHOICEColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.RCHOICEColumn] = value;
                }
            }
            
            public string Rwbs {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.RWBSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RWBSColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.RWBSColumn] = value;
                }
            }
            
            /// <summary>
            /// RMIN is stored as a string of up to 20 characters and starts as DBNull on new rows.
            /// </summary>
            public string Rmin {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.RMINColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RMINColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.RMINColumn] = value;
                }
            }
            
            public string Rmax {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.RMAXColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RMAXColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.RMAXColumn] = value;
                }
            }
            
            public double Rsum {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.RSUMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RSUMColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.RSUMColumn] = value;
                }
            }
            
            /// <summary>
            /// PCT1 through AMT5 share one pattern: a double read that throws only when the cell
            /// holds DBNull.
            /// </summary>
            public double Pct1 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.PCT1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PCT1Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.PCT1Column] = value;
                }
            }
            
            public double Amt1 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.AMT1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AMT1Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.AMT1Column] = value;
                }
            }
            
            public double Pct2 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.PCT2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PCT2Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.PCT2Column] = value;
                }
            }
            
            public double Amt2 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.AMT2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AMT2Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.AMT2Column] = value;
                }
            }
            
            public double Pct3 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.PCT3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PCT3Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.PCT3Column] = value;
                }
            }
            
            public double Amt3 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.AMT3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AMT3Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.AMT3Column] = value;
                }
            }
            
            public double Pct4 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.PCT4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PCT4Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.PCT4Column] = value;
                }
            }
            
            public double Amt4 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.AMT4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AMT4Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.AMT4Column] = value;
                }
            }
            
            public double Pct5 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.PCT5Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PCT5Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.PCT5Column] = value;
                }
            }
            
            public double Amt5 {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.AMT5Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AMT5Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.AMT5Column] = value;
                }
            }
            
            /// <summary>
            /// Boolean with a false default, so it throws only after SetArecalcNull.
            /// </summary>
            public bool Arecalc {
                get {
                    try {
                        return ((bool)(this[this.tablePeeAddonDataTable.ARECALCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ARECALCColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.ARECALCColumn] = value;
                }
            }
            
            public double Baseamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.BASEAMTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BASEAMTColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.BASEAMTColumn] = value;
                }
            }
            
            public double Lump {
                get {
                    try {
                        return ((double)(this[this.tablePeeAddonDataTable.LUMPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LUMPColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.LUMPColumn] = value;
                }
            }
            
            /// <summary>
            /// TYPE is a one-character string with no default, so this throws on a new row until it
            /// is set.
            /// </summary>
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tablePeeAddonDataTable.TYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TYPEColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.TYPEColumn] = value;
                }
            }
            
            public bool Baonly {
                get {
                    try {
                        return ((bool)(this[this.tablePeeAddonDataTable.BAONLYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BAONLYColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.BAONLYColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the column named "BASERTQuote" through BASERTQuoteColumn.
            /// </summary>
            public bool BasertQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeAddonDataTable.BASERTQuoteColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BASERTQuoteColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.BASERTQuoteColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the uint ADDDBID value, defaulting to 0 on new rows.
            /// </summary>
            public uint Adddbid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeAddonDataTable.ADDDBIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ADDDBIDColumn\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.ADDDBIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The last typed property. It reads XMLID03 as uint, defaulting to 0.
            /// </summary>
            public uint Xmlid03 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeAddonDataTable.XMLID03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID03Column\' in table \'tablePeeAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeAddonDataTable.XMLID03Column] = value;
                }
            }
            
            /// <summary>
            /// Null checks and setters exist for every column except ADDSEQ, the one column that
            /// rejects DBNull.
            /// </summary>
            public bool IsAddonNull() {
                return this.IsNull(this.tablePeeAddonDataTable.ADDONColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ADDON. Afterwards the Addon getter throws StrongTypingException and
            /// IsAddonNull returns true.
            /// </summary>
            public void SetAddonNull() {
                this[this.tablePeeAddonDataTable.ADDONColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true for a new row, because DESC has no default value.
            /// </summary>
            public bool IsDescNull() {
                return this.IsNull(this.tablePeeAddonDataTable.DESCColumn);
            }
            
            /// <summary>
            /// Writing DBNull passes the column checks, since DESC allows nulls. It still raises
            /// the row-changing and row-changed events.
            /// </summary>
            public void SetDescNull() {
                this[this.tablePeeAddonDataTable.DESCColumn] = System.Convert.DBNull;
            }
            
            public bool IsAallocNull() {
                return this.IsNull(this.tablePeeAddonDataTable.AALLOCColumn);
            }
            
            public void SetAallocNull() {
                this[this.tablePeeAddonDataTable.AALLOCColumn] = System.Convert.DBNull;
            }
            
            public bool IsAjcphNull() {
                return this.IsNull(this.tablePeeAddonDataTable.AJCPHColumn);
            }
            
            public void SetAjcphNull() {
                this[this.tablePeeAddonDataTable.AJCPHColumn] = System.Convert.DBNull;
            }
            
            public bool IsAjccatNull() {
                return this.IsNull(this.tablePeeAddonDataTable.AJCCATColumn);
            }
            
            public void SetAjccatNull() {
                this[this.tablePeeAddonDataTable.AJCCATColumn] = System.Convert.DBNull;
            }
            
            public bool IsBasisNull() {
                return this.IsNull(this.tablePeeAddonDataTable.BASISColumn);
            }
            
            public void SetBasisNull() {
                this[this.tablePeeAddonDataTable.BASISColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// SELECT starts as DBNull, so this returns true until a value is written.
            /// </summary>
            public bool IsSelectNull() {
                return this.IsNull(this.tablePeeAddonDataTable.SELECTColumn);
            }
            
            public void SetSelectNull() {
                this[this.tablePeeAddonDataTable.SELECTColumn] = System.Convert.DBNull;
            }
            
            public bool IsTaxableNull() {
                return this.IsNull(this.tablePeeAddonDataTable.TAXABLEColumn);
            }
            
            public void SetTaxableNull() {
                this[this.tablePeeAddonDataTable.TAXABLEColumn] = System.Convert.DBNull;
            }
            
            public bool IsRateNull() {
                return this.IsNull(this.tablePeeAddonDataTable.RATEColumn);
            }
            
            public void SetRateNull() {
                this[this.tablePeeAddonDataTable.RATEColumn] = System.Convert.DBNull;
            }
            
            public bool IsCodeNull() {
                return this.IsNull(this.tablePeeAddonDataTable.CODEColumn);
            }
            
            public void SetCodeNull() {
                this[this.tablePeeAddonDataTable.CODEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false on a new row, because BREAK defaults to 0.
            /// </summary>
            public bool IsBreakNull() {
                return this.IsNull(this.tablePeeAddonDataTable.BREAKColumn);
            }
            
            public void SetBreakNull() {
                this[this.tablePeeAddonDataTable.BREAKColumn] = System.Convert.DBNull;
            }
            
            public bool IsRchoiceNull() {
                return this.IsNull(this.tablePeeAddonDataTable.RCHOICEColumn);
            }
            
            public void SetRchoiceNull() {
                this[this.tablePeeAddonDataTable.RCHOICEColumn] = System.Convert.DBNull;
            }
            
            public bool IsRwbsNull() {
                return this.IsNull(this.tablePeeAddonDataTable.RWBSColumn);
            }
            
            public void SetRwbsNull() {
                this[this.tablePeeAddonDataTable.RWBSColumn] = System.Convert.DBNull;
            }
            
            public bool IsRminNull() {
                return this.IsNull(this.tablePeeAddonDataTable.RMINColumn);
            }
            
            public void SetRminNull() {
                this[this.tablePeeAddonDataTable.RMINColumn] = System.Convert.DBNull;
            }
            
            public bool IsRmaxNull() {
                return this.IsNull(this.tablePeeAddonDataTable.RMAXColumn);
            }
            
            public void SetRmaxNull() {
                this[this.tablePeeAddonDataTable.RMAXColumn] = System.Convert.DBNull;
            }
            
            public bool IsRsumNull() {
                return this.IsNull(this.tablePeeAddonDataTable.RSUMColumn);
            }
            
            public void SetRsumNull() {
                this[this.tablePeeAddonDataTable.RSUMColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// The PCT and AMT null helpers follow one pattern: test with IsNull, or write DBNull
            /// through the column field.
            /// </summary>
            public bool IsPct1Null() {
                return this.IsNull(this.tablePeeAddonDataTable.PCT1Column);
            }
            
            public void SetPct1Null() {
                this[this.tablePeeAddonDataTable.PCT1Column] = System.Convert.DBNull;
            }
            
            public bool IsAmt1Null() {
                return this.IsNull(this.tablePeeAddonDataTable.AMT1Column);
            }
            
            public void SetAmt1Null() {
                this[this.tablePeeAddonDataTable.AMT1Column] = System.Convert.DBNull;
            }
            
            public bool IsPct2Null() {
                return this.IsNull(this.tablePeeAddonDataTable.PCT2Column);
            }
            
            public void SetPct2Null() {
                this[this.tablePeeAddonDataTable.PCT2Column] = System.Convert.DBNull;
            }
            
            public bool IsAmt2Null() {
                return this.IsNull(this.tablePeeAddonDataTable.AMT2Column);
            }
            
            public void SetAmt2Null() {
                this[this.tablePeeAddonDataTable.AMT2Column] = System.Convert.DBNull;
            }
            
            public bool IsPct3Null() {
                return this.IsNull(this.tablePeeAddonDataTable.PCT3Column);
            }
            
            public void SetPct3Null() {
                this[this.tablePeeAddonDataTable.PCT3Column] = System.Convert.DBNull;
            }
            
            public bool IsAmt3Null() {
                return this.IsNull(this.tablePeeAddonDataTable.AMT3Column);
            }
            
            public void SetAmt3Null() {
                this[this.tablePeeAddonDataTable.AMT3Column] = System.Convert.DBNull;
            }
            
            public bool IsPct4Null() {
                return this.IsNull(this.tablePeeAddonDataTable.PCT4Column);
            }
            
            public void SetPct4Null() {
                this[this.tablePeeAddonDataTable.PCT4Column] = System.Convert.DBNull;
            }
            
            public bool IsAmt4Null() {
                return this.IsNull(this.tablePeeAddonDataTable.AMT4Column);
            }
            
            public void SetAmt4Null() {
                this[this.tablePeeAddonDataTable.AMT4Column] = System.Convert.DBNull;
            }
            
            public bool IsPct5Null() {
                return this.IsNull(this.tablePeeAddonDataTable.PCT5Column);
            }
            
            public void SetPct5Null() {
                this[this.tablePeeAddonDataTable.PCT5Column] = System.Convert.DBNull;
            }
            
            public bool IsAmt5Null() {
                return this.IsNull(this.tablePeeAddonDataTable.AMT5Column);
            }
            
            public void SetAmt5Null() {
                this[this.tablePeeAddonDataTable.AMT5Column] = System.Convert.DBNull;
            }
            
            public bool IsArecalcNull() {
                return this.IsNull(this.tablePeeAddonDataTable.ARECALCColumn);
            }
            
            public void SetArecalcNull() {
                this[this.tablePeeAddonDataTable.ARECALCColumn] = System.Convert.DBNull;
            }
            
            public bool IsBaseamtNull() {
                return this.IsNull(this.tablePeeAddonDataTable.BASEAMTColumn);
            }
            
            public void SetBaseamtNull() {
                this[this.tablePeeAddonDataTable.BASEAMTColumn] = System.Convert.DBNull;
            }
            
            public bool IsLumpNull() {
                return this.IsNull(this.tablePeeAddonDataTable.LUMPColumn);
            }
            
            public void SetLumpNull() {
                this[this.tablePeeAddonDataTable.LUMPColumn] = System.Convert.DBNull;
            }
            
            public bool IsTypeNull() {
                return this.IsNull(this.tablePeeAddonDataTable.TYPEColumn);
            }
            
            public void SetTypeNull() {
                this[this.tablePeeAddonDataTable.TYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsBaonlyNull() {
                return this.IsNull(this.tablePeeAddonDataTable.BAONLYColumn);
            }
            
            public void SetBaonlyNull() {
                this[this.tablePeeAddonDataTable.BAONLYColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the "BASERTQuote" cell, which starts as false rather than DBNull.
            /// </summary>
            public bool IsBasertQuoteNull() {
                return this.IsNull(this.tablePeeAddonDataTable.BASERTQuoteColumn);
            }
            
            public void SetBasertQuoteNull() {
                this[this.tablePeeAddonDataTable.BASERTQuoteColumn] = System.Convert.DBNull;
            }
            
            public bool IsAdddbidNull() {
                return this.IsNull(this.tablePeeAddonDataTable.ADDDBIDColumn);
            }
            
            public void SetAdddbidNull() {
                this[this.tablePeeAddonDataTable.ADDDBIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests XMLID03, the last column in the table's order.
            /// </summary>
            public bool IsXmlid03Null() {
                return this.IsNull(this.tablePeeAddonDataTable.XMLID03Column);
            }
            
            /// <summary>
            /// Writing DBNull is allowed because XMLID03 was left nullable in InitClass.
            /// </summary>
            public void SetXmlid03Null() {
                this[this.tablePeeAddonDataTable.XMLID03Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Carries a row and its action to the typed event handlers. The two values are set only in
        /// the constructor and exposed read-only.
        /// </summary>
        public class AddonRowChangeEvent : EventArgs {
            
            /// <summary>
            /// The row that changed, already cast to AddonRow by the table's On... overrides.
            /// </summary>
            private AddonRow eventRow;

            private DataRowAction eventAction;

            /// <summary>
            /// The table calls this for each typed event, passing the row from the standard event
            /// arguments together with its DataRowAction.
            /// </summary>
            public AddonRowChangeEvent(AddonRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The affected row. For deletion events, reading its current values fails.
            /// </summary>
            public AddonRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction copied from the standard event arguments, for example Add, Change,
            /// Delete or Commit.
            /// </summary>
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Handler signature for the four typed row events. The sender is the PeeAddonDataTable
        /// that raised the event.
        /// </summary>
        public delegate void AddonRowChangeEventHandler(object sender, AddonRowChangeEvent e);
    }
}
#pragma warning restore 1591
