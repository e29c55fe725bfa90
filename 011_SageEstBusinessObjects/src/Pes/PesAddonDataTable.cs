/*
 * Holds add-on rows in memory as a typed ADO.NET table keyed by the unsigned 16-bit ADDON column,
 * and reports the fixed record description that the Pervasive driver's IPervasiveRecord interface
 * reads. The public constructor first creates 27 column objects, then adds them to the table with
 * their null, length and default rules, and finally makes ADDON the primary key, which inserts and
 * FindByAddon rely on. The nested row class reads and writes each column through the table's
 * cached column fields, and turns a failed cast of a null cell into a StrongTypingException. Row
 * change and delete notifications from the base table are raised again as typed events that carry
 * the row as an AddonRow. Clone and InitVars keep the cached column fields pointing at the columns
 * that the current instance owns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver.PInvoke;


//ignore the warning that this class comes from.  Good or bad, this is how the method is generated.
#pragma warning disable 1591
namespace  Sage.EstBusinessObjects.Pes
{

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PesAddonDataTable: global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
    
        /// <summary>
        /// Backing delegate for the AddonRowChanging event. It stays null until a handler is added,
        /// and OnRowChanging checks for null before invoking it.
        /// </summary>
        private AddonRowChangeEventHandler AddonRowChangingEvent;
        
        /// <summary>
        /// Backing delegate for AddonRowChanged, invoked by OnRowChanged after the base handling.
        /// </summary>
        private AddonRowChangeEventHandler AddonRowChangedEvent;

        /// <summary>
        /// Backing delegate for AddonRowDeleting, invoked by OnRowDeleting.
        /// </summary>
        private AddonRowChangeEventHandler AddonRowDeletingEvent;

        /// <summary>
        /// Backing delegate for AddonRowDeleted, invoked by OnRowDeleted.
        /// </summary>
        private AddonRowChangeEventHandler AddonRowDeletedEvent;

        /// <summary>
        /// Cached column objects, one for each table column. InitializeComponent creates them,
        /// InitClass adds them to Columns, and InitVars rebinds them by name. Every row accessor
        /// and the primary key read these fields, so they must point at columns that belong to this
        /// table instance.
        /// </summary>
        private global::System.Data.DataColumn m_Addon;
        private global::System.Data.DataColumn m_Adesc;
        private global::System.Data.DataColumn m_Aalloc;
        private global::System.Data.DataColumn m_Ajcph;
        private global::System.Data.DataColumn m_Ajccat;
        private global::System.Data.DataColumn m_Basis;
        private global::System.Data.DataColumn m_Select;
        private global::System.Data.DataColumn m_Taxable;
        private global::System.Data.DataColumn m_Rate;
        private global::System.Data.DataColumn m_Code;
        private global::System.Data.DataColumn m_Break;
        private global::System.Data.DataColumn m_Rchoice;
        private global::System.Data.DataColumn m_Rwbs;
        private global::System.Data.DataColumn m_Rmin;
        private global::System.Data.DataColumn m_Rmax;
        private global::System.Data.DataColumn m_Pct1;
        private global::System.Data.DataColumn m_Amt1;
        private global::System.Data.DataColumn m_Pct2;
        private global::System.Data.DataColumn m_Amt2;
        private global::System.Data.DataColumn m_Pct3;
        private global::System.Data.DataColumn m_Amt3;
        private global::System.Data.DataColumn m_Pct4;
        private global::System.Data.DataColumn m_Amt4;
        private global::System.Data.DataColumn m_Pct5;
        private global::System.Data.DataColumn m_Amt5;
        private global::System.Data.DataColumn m_BasertQuote;
        private global::System.Data.DataColumn m_Xmlid03;


        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AddonRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast to the typed class once so that each property reaches its
            /// column through the internal column accessors without casting Table again.
            /// </summary>
            private PesAddonDataTable tablePesAddonDataTable;
            
            internal AddonRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because, in this class, rows are only built by NewRowFromBuilder,
                // which passes this table's builder.
                this.tablePesAddonDataTable = ((PesAddonDataTable)(this.Table));
            }

            /// <summary>
            /// ADDON disallows DBNull and defaults to 0, so a row from NewRow reads 0 here until it
            /// is set. For the same reason no IsAddonNull or SetAddonNull pair is offered.
            /// </summary>
            public ushort Addon {
                get {
                    try {
                        // The stored object is unboxed straight to ushort. A DBNull cell cannot be
                        // unboxed, which raises the InvalidCastException caught below.
                        return ((ushort)(this[this.tablePesAddonDataTable.ADDONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The cast failure is thrown again as a StrongTypingException with the
                        // cast error as its inner exception. Every getter in this class follows
                        // the same pattern.
                        throw new global::System.Data.StrongTypingException("The value for column \'ADDONColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Assignment goes through the DataRow indexer, so the column's type, null rule
                    // and unique constraint all apply. Giving a row that is already in the table
                    // an ADDON used by another row throws ConstraintException.
                    this[this.tablePesAddonDataTable.ADDONColumn] = value;
                }
                
            }
            
            /// <summary>
            /// Nullable text of at most 30 characters. Reading a DBNull ADESC throws
            /// StrongTypingException, so check IsAdescNull first. Assigning a 31-character string
            /// throws ArgumentException because of the column's MaxLength.
            /// </summary>
            public string Adesc {
                get {
                    try {
                        return ((string)(this[this.tablePesAddonDataTable.ADESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADESCColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.ADESCColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable flag whose column defaults to false, so a row from NewRow reads false
            /// instead of throwing. The getter throws StrongTypingException only after
            /// SetAallocNull or after a null is loaded.
            /// </summary>
            public bool Aalloc {
                get {
                    try {
                        return ((bool)(this[this.tablePesAddonDataTable.AALLOCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AALLOCColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.AALLOCColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable text limited to 20 characters, with the same null and length rules as
            /// Adesc.
            /// </summary>
            public string Ajcph {
                get {
                    try {
                        return ((string)(this[this.tablePesAddonDataTable.AJCPHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AJCPHColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.AJCPHColumn] = value;
                }
            }
            
            /// <summary>
            /// Limited to 3 characters. For example, assigning a four-character value throws
            /// ArgumentException, while DBNull is allowed and reported by IsAjccatNull.
            /// </summary>
            public string Ajccat {
                get {
                    try {
                        return ((string)(this[this.tablePesAddonDataTable.AJCCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AJCCATColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.AJCCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Single-character text column (MaxLength 1), so any longer string is rejected on
            /// assignment. It has no default, so a fresh row holds DBNull here and the getter
            /// throws until a value is set.
            /// </summary>
            public string Basis {
                get {
                    try {
                        return ((string)(this[this.tablePesAddonDataTable.BASISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BASISColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.BASISColumn] = value;
                }
            }
            
            /// <summary>
            /// Up to 5 characters with no default. A fresh row reads as null here, so IsSelectNull
            /// returns true until a value is assigned.
            /// </summary>
            public string Select {
                get {
                    try {
                        return ((string)(this[this.tablePesAddonDataTable.SELECTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SELECTColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.SELECTColumn] = value;
                }
            }
            
            /// <summary>
            /// Defaults to false like Aalloc, so it reads false on new rows and throws only once it
            /// has been set to DBNull.
            /// </summary>
            public bool Taxable {
                get {
                    try {
                        return ((bool)(this[this.tablePesAddonDataTable.TAXABLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TAXABLEColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.TAXABLEColumn] = value;
                }
            }
            
            /// <summary>
            /// Double column whose default of 0 is converted to the column type when InitClass sets
            /// it, so a new row reads 0.0.
            /// </summary>
            public double Rate {
                get {
                    try {
                        return ((double)(this[this.tablePesAddonDataTable.RATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATEColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.RATEColumn] = value;
                }
            }
            
            /// <summary>
            /// One character at most and no default, so a new row holds DBNull here.
            /// </summary>
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tablePesAddonDataTable.CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODEColumn\' in table \'tablePesAddonDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesAddonDataTable.CODEColumn] = value;
                }
            }

            /// <summary>
            /// Typed as uint, so this property accepts only values from 0 to 4294967295. The column
            /// defaults to 0, so new rows read 0.
            /// </summary>
            public uint Break
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePesAddonDataTable.BREAKColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BREAKColumn' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.BREAKColumn] = value;
                }
            }

            /// <summary>
            /// Single character with no default, so this holds DBNull on a new row.
            /// </summary>
            public string Rchoice
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePesAddonDataTable.RCHOICEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RCHOICEColumn' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.RCHOICEColumn] = value;
                }
            }

            /// <summary>
            /// Up to 10 characters with no default.
            /// </summary>
            public string Rwbs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePesAddonDataTable.RWBSColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RWBSColumn' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.RWBSColumn] = value;
                }
            }

            /// <summary>
            /// Up to 20 characters with no default, so a new row holds DBNull. ClearPhases sets it
            /// to an empty string instead, which IsRminNull reports as not null.
            /// </summary>
            public string Rmin
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePesAddonDataTable.RMINColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RMINColumn' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.RMINColumn] = value;
                }
            }

            /// <summary>
            /// Paired with Rmin under the same 20-character limit. ClearPhases empties both
            /// together.
            /// </summary>
            public string Rmax
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePesAddonDataTable.RMAXColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RMAXColumn' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.RMAXColumn] = value;
                }
            }

            /// <summary>
            /// Pct1 to Pct5 and Amt1 to Amt5 are ten double columns, each defaulting to 0. On new
            /// rows all ten read 0.0 without a null check and throw only after one of their SetNull
            /// methods has stored DBNull.
            /// </summary>
            public double Pct1
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.PCT1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PCT1Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.PCT1Column] = value;
                }
            }

            public double Amt1
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.AMT1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AMT1Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.AMT1Column] = value;
                }
            }

            public double Pct2
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.PCT2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PCT2Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.PCT2Column] = value;
                }
            }

            public double Amt2
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.AMT2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AMT2Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.AMT2Column] = value;
                }
            }

            public double Pct3
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.PCT3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PCT3Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.PCT3Column] = value;
                }
            }

            public double Amt3
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.AMT3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AMT3Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.AMT3Column] = value;
                }
            }

            public double Pct4
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.PCT4Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PCT4Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.PCT4Column] = value;
                }
            }

            public double Amt4
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.AMT4Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AMT4Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.AMT4Column] = value;
                }
            }

            public double Pct5
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.PCT5Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PCT5Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.PCT5Column] = value;
                }
            }

            public double Amt5
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePesAddonDataTable.AMT5Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AMT5Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.AMT5Column] = value;
                }
            }

            /// <summary>
            /// Flag defaulting to false. Its column name is BASERTQuote in mixed case, and
            /// InitializeComponent and InitVars both use that exact name.
            /// </summary>
            public bool BasertQuote
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePesAddonDataTable.BASERTQuoteColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BASERTQuoteColumn' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.BASERTQuoteColumn] = value;
                }
            }

            /// <summary>
            /// Unsigned 32-bit column defaulting to 0, like Break.
            /// </summary>
            public uint Xmlid03
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePesAddonDataTable.XMLID03Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XMLID03Column' in table 'tablePesAddonDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesAddonDataTable.XMLID03Column] = value;
                }
            }

            /// <summary>
            /// DataRow.IsNull tests the current value for DBNull. Call this before reading Adesc,
            /// whose getter throws on DBNull.
            /// </summary>
            public bool IsAdescNull() {
                return this.IsNull(this.tablePesAddonDataTable.ADESCColumn);
            }

            /// <summary>
            /// Stores DBNull, which the column allows. Afterwards the Adesc getter throws
            /// StrongTypingException until a value is assigned.
            /// </summary>
            public void SetAdescNull() {
                this[this.tablePesAddonDataTable.ADESCColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Aalloc starts as false, so this returns true only after SetAallocNull or after a
            /// null is loaded.
            /// </summary>
            public bool IsAallocNull() {
                    return this.IsNull(this.tablePesAddonDataTable.AALLOCColumn);
            }
            
            /// <summary>
            /// After this call the Aalloc getter throws until a flag is assigned again.
            /// </summary>
            public void SetAallocNull() {
                    this[this.tablePesAddonDataTable.AALLOCColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True on a fresh row, because AJCPH has no default.
            /// </summary>
            public bool IsAjcphNull() {
                return this.IsNull(this.tablePesAddonDataTable.AJCPHColumn);
            }

            public void SetAjcphNull() {
                this[this.tablePesAddonDataTable.AJCPHColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True on a fresh row, because AJCCAT has no default.
            /// </summary>
            public bool IsAjccatNull() {
                    return this.IsNull(this.tablePesAddonDataTable.AJCCATColumn);
            }
            
            public void SetAjccatNull() {
                    this[this.tablePesAddonDataTable.AJCCATColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True on a fresh row, because BASIS has no default.
            /// </summary>
            public bool IsBasisNull() {
                    return this.IsNull(this.tablePesAddonDataTable.BASISColumn);
            }
            
            public void SetBasisNull() {
                    this[this.tablePesAddonDataTable.BASISColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSelectNull() {
                    return this.IsNull(this.tablePesAddonDataTable.SELECTColumn);
            }
            
            public void SetSelectNull() {
                    this[this.tablePesAddonDataTable.SELECTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// TAXABLE defaults to false, so this is false on new rows.
            /// </summary>
            public bool IsTaxableNull() {
                    return this.IsNull(this.tablePesAddonDataTable.TAXABLEColumn);
            }
            
            public void SetTaxableNull() {
                    this[this.tablePesAddonDataTable.TAXABLEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// RATE defaults to 0, so this is false until SetRateNull stores DBNull.
            /// </summary>
            public bool IsRateNull() {
                    return this.IsNull(this.tablePesAddonDataTable.RATEColumn);
            }
            
            public void SetRateNull() {
                this[this.tablePesAddonDataTable.RATEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCodeNull() {
                    return this.IsNull(this.tablePesAddonDataTable.CODEColumn);
            }
            
            public void SetCodeNull() {
                    this[this.tablePesAddonDataTable.CODEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// BREAK defaults to 0, so this is false on new rows.
            /// </summary>
            public bool IsBreakNull()
            {
                return this.IsNull(this.tablePesAddonDataTable.BREAKColumn);
            }

            public void SetBreakNull()
            {
                this[this.tablePesAddonDataTable.BREAKColumn] = global::System.Convert.DBNull;
            }

            public bool IsRchoiceNull()
            {
                return this.IsNull(this.tablePesAddonDataTable.RCHOICEColumn);
            }

            public void SetRchoiceNull()
            {
                this[this.tablePesAddonDataTable.RCHOICEColumn] = global::System.Convert.DBNull;
            }

            public bool IsRwbsNull()
            {
                return this.IsNull(this.tablePesAddonDataTable.RWBSColumn);
            }

            public void SetRwbsNull()
            {
                this[this.tablePesAddonDataTable.RWBSColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns false after ClearPhases, because that method stores empty strings rather
            /// than DBNull.
            /// </summary>
            public bool IsRminNull()
            {
                return this.IsNull(this.tablePesAddonDataTable.RMINColumn);
            }

            /// <summary>
            /// Use this rather than ClearPhases when the range must read as null instead of empty.
            /// </summary>
            public void SetRminNull()
            {
                this[this.tablePesAddonDataTable.RMINColumn] = global::System.Convert.DBNull;
            }

            public bool IsRmaxNull()
            {
                return this.IsNull(this.tablePesAddonDataTable.RMAXColumn);
            }

            public void SetRmaxNull()
            {
                this[this.tablePesAddonDataTable.RMAXColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The PCT and AMT columns default to 0, so this check and its siblings are false on
            /// new rows until a SetNull method stores DBNull.
            /// </summary>
            public bool IsPct1Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.PCT1Column);
            }

            public void SetPct1Null()
            {
                this[this.tablePesAddonDataTable.PCT1Column] = global::System.Convert.DBNull;
            }

            public bool IsAmt1Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.AMT1Column);
            }

            public void SetAmt1Null()
            {
                this[this.tablePesAddonDataTable.AMT1Column] = global::System.Convert.DBNull;
            }

            public bool IsPct2Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.PCT2Column);
            }

            public void SetPct2Null()
            {
                this[this.tablePesAddonDataTable.PCT2Column] = global::System.Convert.DBNull;
            }

            public bool IsAmt2Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.AMT2Column);
            }

            public void SetAmt2Null()
            {
                this[this.tablePesAddonDataTable.AMT2Column] = global::System.Convert.DBNull;
            }

            public bool IsPct3Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.PCT3Column);
            }

            public void SetPct3Null()
            {
                this[this.tablePesAddonDataTable.PCT3Column] = global::System.Convert.DBNull;
            }

            public bool IsAmt3Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.AMT3Column);
            }

            public void SetAmt3Null()
            {
                this[this.tablePesAddonDataTable.AMT3Column] = global::System.Convert.DBNull;
            }

            public bool IsPct4Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.PCT4Column);
            }

            public void SetPct4Null()
            {
                this[this.tablePesAddonDataTable.PCT4Column] = global::System.Convert.DBNull;
            }

            public bool IsAmt4Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.AMT4Column);
            }

            public void SetAmt4Null()
            {
                this[this.tablePesAddonDataTable.AMT4Column] = global::System.Convert.DBNull;
            }

            public bool IsPct5Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.PCT5Column);
            }

            public void SetPct5Null()
            {
                this[this.tablePesAddonDataTable.PCT5Column] = global::System.Convert.DBNull;
            }

            public bool IsAmt5Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.AMT5Column);
            }

            public void SetAmt5Null()
            {
                this[this.tablePesAddonDataTable.AMT5Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// BASERTQuote defaults to false, so this is false on new rows.
            /// </summary>
            public bool IsBasertQuoteNull()
            {
                return this.IsNull(this.tablePesAddonDataTable.BASERTQuoteColumn);
            }

            public void SetBasertQuoteNull()
            {
                this[this.tablePesAddonDataTable.BASERTQuoteColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// XMLID03 defaults to 0, so this is false on new rows.
            /// </summary>
            public bool IsXmlid03Null()
            {
                return this.IsNull(this.tablePesAddonDataTable.XMLID03Column);
            }

            public void SetXmlid03Null()
            {
                this[this.tablePesAddonDataTable.XMLID03Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Clears the minimum and maximum phase range
            /// </summary>
            public void ClearPhases()
            {
                // Empty strings are stored rather than DBNull, so afterwards Rmin and Rmax read
                // back as empty strings and their IsNull checks return false. Each assignment goes
                // through the property setter, so the 20-character limit still applies.
                this.Rmin = "";
                this.Rmax = "";
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class AddonRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row this notification refers to, fixed at construction.
            /// </summary>
            private AddonRow eventRow;

            /// <summary>
            /// What happened to the row, passed through unchanged from the base table's
            /// DataRowChangeEventArgs.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The four OnRow overrides build this with the row already cast to AddonRow.
            /// </summary>
            public AddonRowChangeEvent(AddonRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public AddonRow Row {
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
        ///Represents the method that handles addon row events.
        ///</summary>
        public delegate void AddonRowChangeEventHandler(object sender, AddonRowChangeEvent e);

        /// <summary>
        ///Raised after an addon row has changed.
        ///</summary>
        public event AddonRowChangeEventHandler AddonRowChanged {
            // Handlers are chained with Delegate.Combine, so adding the same handler twice makes
            // it run twice. Removal drops the last matching occurrence.
            add {
                this.AddonRowChangedEvent = ((AddonRowChangeEventHandler)(global::System.Delegate.Combine(this.AddonRowChangedEvent, value)));
            }
            remove {
                this.AddonRowChangedEvent = ((AddonRowChangeEventHandler)(global::System.Delegate.Remove(this.AddonRowChangedEvent, value)));
            }
        }

        /// <summary>
        ///Raised while an addon row is changing.
        ///</summary>
        public event AddonRowChangeEventHandler AddonRowChanging {
            // Same chaining as AddonRowChanged, but on the delegate that OnRowChanging invokes.
            add {
                this.AddonRowChangingEvent = ((AddonRowChangeEventHandler)(global::System.Delegate.Combine(this.AddonRowChangingEvent, value)));
            }
            remove {
                this.AddonRowChangingEvent = ((AddonRowChangeEventHandler)(global::System.Delegate.Remove(this.AddonRowChangingEvent, value)));
            }
        }

        /// <summary>
        ///Raised after an addon row has been deleted.
        ///</summary>
        public event AddonRowChangeEventHandler AddonRowDeleted {
            // Same chaining, on the delegate that OnRowDeleted invokes.
            add {
                this.AddonRowDeletedEvent = ((AddonRowChangeEventHandler)(global::System.Delegate.Combine(this.AddonRowDeletedEvent, value)));
            }
            remove {
                this.AddonRowDeletedEvent = ((AddonRowChangeEventHandler)(global::System.Delegate.Remove(this.AddonRowDeletedEvent, value)));
            }
        }

        /// <summary>
        ///Raised while an addon row is being deleted.
        ///</summary>
        public event AddonRowChangeEventHandler AddonRowDeleting {
            // Same chaining, on the delegate that OnRowDeleting invokes.
            add {
                this.AddonRowDeletingEvent = ((AddonRowChangeEventHandler)(global::System.Delegate.Combine(this.AddonRowDeletingEvent, value)));
            }
            remove {
                this.AddonRowDeletingEvent = ((AddonRowChangeEventHandler)(global::System.Delegate.Remove(this.AddonRowDeletingEvent, value)));
            }
        }

        /// <summary>
        /// The base constructor names the table PesAddonDataTable. InitializeComponent must run
        /// before InitClass, because InitClass adds the column fields to Columns and they are null
        /// until created. The primary key is set last, once ADDON is already in Columns.
        /// </summary>
        public PesAddonDataTable() :
                base("PesAddonDataTable") {
            InitializeComponent();
            InitClass();

            // Making ADDON the primary key is what lets FindByAddon use Rows.Find. Without a
            // primary key that call throws MissingPrimaryKeyException.
            this.PrimaryKey = new global::System.Data.DataColumn[] { this.m_Addon };
            // String comparisons in this table, such as Select filter expressions and sorting,
            // treat upper and lower case as different.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies table-level settings from an existing table but creates no columns and sets no
        /// primary key, so the column fields stay null until InitVars binds them to columns present
        /// in Columns. It reads table.DataSet, so the source table must belong to a DataSet, or a
        /// NullReferenceException is thrown.
        /// </summary>
        internal PesAddonDataTable(global::System.Data.DataTable table) 
        {
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only when they differ from the
            // owning DataSet's values. When they are equal, this table keeps its own values.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) 
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string names rather than as objects.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) 
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) 
            {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied whatever their values.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // Whatever was copied above, the table ends up case-sensitive, the same as after the
            // public constructor.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Access by position in Rows, cast to AddonRow. An index outside 0 to Count minus 1 throws
        /// IndexOutOfRangeException. Rows marked Deleted are still returned here, and reading their
        /// values throws DeletedRowInaccessibleException.
        /// </summary>
        public AddonRow this[int index] {
            get {
                return ((AddonRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Internal column accessors used by AddonRow. Each returns the cached field, so it is null
        /// if that field has not been set by InitializeComponent or InitVars.
        /// </summary>
        internal global::System.Data.DataColumn ADDONColumn {
            get {
                return this.m_Addon;
            }
        }
        
        internal global::System.Data.DataColumn ADESCColumn {
            get {
                return this.m_Adesc;
            }
        }
        
        internal global::System.Data.DataColumn AALLOCColumn {
            get {
                return this.m_Aalloc;
            }
        }
        
        internal global::System.Data.DataColumn AJCPHColumn {
            get {
                return this.m_Ajcph;
            }
        }
        
        internal global::System.Data.DataColumn AJCCATColumn {
            get {
                return this.m_Ajccat;
            }
        }
        
        internal global::System.Data.DataColumn BASISColumn {
            get {
                return this.m_Basis;
            }
        }
        
        internal global::System.Data.DataColumn SELECTColumn {
            get {
                return this.m_Select;
            }
        }
        
        internal global::System.Data.DataColumn TAXABLEColumn {
            get {
                return this.m_Taxable;
            }
        }
        
        internal global::System.Data.DataColumn RATEColumn {
            get {
                return this.m_Rate;
            }
        }
        
        internal global::System.Data.DataColumn CODEColumn {
            get {
                return this.m_Code;
            }
        }
        
        internal global::System.Data.DataColumn BREAKColumn {
            get {
                return this.m_Break;
            }
        }

        internal global::System.Data.DataColumn RCHOICEColumn {
            get {
                return this.m_Rchoice;
            }
        }

        internal global::System.Data.DataColumn RWBSColumn {
            get {
                return this.m_Rwbs;
            }
        }

        internal global::System.Data.DataColumn RMINColumn {
            get {
                return this.m_Rmin;
            }
        }

        internal global::System.Data.DataColumn RMAXColumn {
            get {
                return this.m_Rmax;
            }
        }

        internal global::System.Data.DataColumn PCT1Column {
            get {
                return this.m_Pct1;
            }
        }

        internal global::System.Data.DataColumn AMT1Column {
            get {
                return this.m_Amt1;
            }
        }

        internal global::System.Data.DataColumn PCT2Column {
            get {
                return this.m_Pct2;
            }
        }

        internal global::System.Data.DataColumn AMT2Column {
            get {
                return this.m_Amt2;
            }
        }

        internal global::System.Data.DataColumn PCT3Column {
            get {
                return this.m_Pct3;
            }
        }

        internal global::System.Data.DataColumn AMT3Column {
            get {
                return this.m_Amt3;
            }
        }

        internal global::System.Data.DataColumn PCT4Column {
            get {
                return this.m_Pct4;
            }
        }

        internal global::System.Data.DataColumn AMT4Column {
            get {
                return this.m_Amt4;
            }
        }

        internal global::System.Data.DataColumn PCT5Column {
            get {
                return this.m_Pct5;
            }
        }

        internal global::System.Data.DataColumn AMT5Column {
            get {
                return this.m_Amt5;
            }
        }

        internal global::System.Data.DataColumn BASERTQuoteColumn {
            get {
                return this.m_BasertQuote;
            }
        }

        internal global::System.Data.DataColumn XMLID03Column {
            get {
                return this.m_Xmlid03;
            }
        }

        #region IPervasiveRecord

        /// <summary>
        /// Counts every row in Rows, including rows marked Deleted that AcceptChanges has not yet
        /// removed.
        /// </summary>
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Every instance returns TsioRecordType.Record, whatever rows it holds.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get 
            {
                return TsioRecordType.Record;
            }
        }

        /// <summary>
        /// A constant. No row or table state affects it.
        /// </summary>
        public short RecordNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Every instance reports DataFileType.PeWinStandards as its data file type.
        /// </summary>
        public global::Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return DataFileType.PeWinStandards;
            }
        }
        #endregion

        /// <summary>
        /// Creates the 27 column objects with their names, CLR types and element mapping, but does
        /// not add them to the table, which is InitClass's job. These names are the keys that
        /// InitVars later looks up, so renaming a column means changing both places.
        /// </summary>
        private void InitializeComponent() {
            this.m_Addon = new global::System.Data.DataColumn("ADDON", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.m_Adesc = new global::System.Data.DataColumn("ADESC", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Aalloc = new global::System.Data.DataColumn("AALLOC", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Ajcph = new global::System.Data.DataColumn("AJCPH", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Ajccat = new global::System.Data.DataColumn("AJCCAT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Basis = new global::System.Data.DataColumn("BASIS", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Select = new global::System.Data.DataColumn("SELECT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Taxable = new global::System.Data.DataColumn("TAXABLE", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Rate = new global::System.Data.DataColumn("RATE", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Code = new global::System.Data.DataColumn("CODE", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Break = new global::System.Data.DataColumn("BREAK", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Rchoice = new global::System.Data.DataColumn("RCHOICE", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Rwbs = new global::System.Data.DataColumn("RWBS", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Rmin = new global::System.Data.DataColumn("RMIN", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Rmax = new global::System.Data.DataColumn("RMAX", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pct1 = new global::System.Data.DataColumn("PCT1", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Amt1 = new global::System.Data.DataColumn("AMT1", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Pct2 = new global::System.Data.DataColumn("PCT2", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Amt2 = new global::System.Data.DataColumn("AMT2", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Pct3 = new global::System.Data.DataColumn("PCT3", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Amt3 = new global::System.Data.DataColumn("AMT3", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Pct4 = new global::System.Data.DataColumn("PCT4", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Amt4 = new global::System.Data.DataColumn("AMT4", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Pct5 = new global::System.Data.DataColumn("PCT5", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Amt5 = new global::System.Data.DataColumn("AMT5", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_BasertQuote = new global::System.Data.DataColumn("BASERTQuote", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Xmlid03 = new global::System.Data.DataColumn("XMLID03", typeof(uint), null, global::System.Data.MappingType.Element);
            
        }
        
        /// <summary>
        /// Adds each column in a fixed order, which becomes the column ordinal order, and sets its
        /// rules. Only ADDON is non-null and unique, and every other column allows DBNull. String
        /// columns get a MaxLength and no default, so new rows hold DBNull in them, while numeric
        /// and flag columns get a default of 0 or false.
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Addon);
            // The unique constraint named Dataset1Key1 is created with isPrimaryKey set to false.
            // The public constructor makes ADDON the primary key afterwards.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Addon}, false));
            this.m_Addon.AllowDBNull = false;
            this.m_Addon.Unique = true;
            // Every new row starts with ADDON 0. So adding two rows without setting ADDON fails:
            // the first gets key 0, and Rows.Add throws ConstraintException for the second, a
            // duplicate.
            this.m_Addon.DefaultValue = 0;
            this.Columns.Add(this.m_Adesc);
            this.m_Adesc.AllowDBNull = true;
            this.m_Adesc.Unique = false;
            // Assigning a string longer than 30 characters to ADESC throws ArgumentException.
            this.m_Adesc.MaxLength = 30;
            this.Columns.Add(this.m_Aalloc);
            this.m_Aalloc.AllowDBNull = true;
            this.m_Aalloc.Unique = false;
            this.m_Aalloc.DefaultValue = false;
            this.Columns.Add(this.m_Ajcph);
            this.m_Ajcph.AllowDBNull = true;
            this.m_Ajcph.Unique = false;
            this.m_Ajcph.MaxLength = 20;
            this.Columns.Add(this.m_Ajccat);
            this.m_Ajccat.AllowDBNull = true;
            this.m_Ajccat.Unique = false;
            this.m_Ajccat.MaxLength = 3;
            this.Columns.Add(this.m_Basis);
            this.m_Basis.AllowDBNull = true;
            this.m_Basis.Unique = false;
            this.m_Basis.MaxLength = 1;
            this.Columns.Add(this.m_Select);
            this.m_Select.AllowDBNull = true;
            this.m_Select.Unique = false;
            this.m_Select.MaxLength = 5;
            this.Columns.Add(this.m_Taxable);
            this.m_Taxable.AllowDBNull = true;
            this.m_Taxable.Unique = false;
            this.m_Taxable.DefaultValue = false;
            this.Columns.Add(this.m_Rate);
            this.m_Rate.AllowDBNull = true;
            this.m_Rate.Unique = false;
            // The default is given as an int 0 and converted to the column type, here double.
            this.m_Rate.DefaultValue = 0;
            this.Columns.Add(this.m_Code);
            this.m_Code.AllowDBNull = true;
            this.m_Code.Unique = false;
            this.m_Code.MaxLength = 1;
            this.Columns.Add(this.m_Break);
            this.m_Break.AllowDBNull = true;
            this.m_Break.Unique = false;
            // The int 0 is converted to a uint 0 for the BREAK column.
            this.m_Break.DefaultValue = 0;
            this.Columns.Add(this.m_Rchoice);
            this.m_Rchoice.AllowDBNull = true;
            this.m_Rchoice.Unique = false;
            this.m_Rchoice.MaxLength = 1;
            this.Columns.Add(this.m_Rwbs);
            this.m_Rwbs.AllowDBNull = true;
            this.m_Rwbs.Unique = false;
            this.m_Rwbs.MaxLength = 10;
            this.Columns.Add(this.m_Rmin);
            this.m_Rmin.AllowDBNull = true;
            this.m_Rmin.Unique = false;
            this.m_Rmin.MaxLength = 20;
            this.Columns.Add(this.m_Rmax);
            this.m_Rmax.AllowDBNull = true;
            this.m_Rmax.Unique = false;
            this.m_Rmax.MaxLength = 20;
            this.Columns.Add(this.m_Pct1);
            this.m_Pct1.AllowDBNull = true;
            this.m_Pct1.Unique = false;
            this.m_Pct1.DefaultValue = 0;
            this.Columns.Add(this.m_Amt1);
            this.m_Amt1.AllowDBNull = true;
            this.m_Amt1.Unique = false;
            this.m_Amt1.DefaultValue = 0;
            this.Columns.Add(this.m_Pct2);
            this.m_Pct2.AllowDBNull = true;
            this.m_Pct2.Unique = false;
            this.m_Pct2.DefaultValue = 0;
            this.Columns.Add(this.m_Amt2);
            this.m_Amt2.AllowDBNull = true;
            this.m_Amt2.Unique = false;
            this.m_Amt2.DefaultValue = 0;
            this.Columns.Add(this.m_Pct3);
            this.m_Pct3.AllowDBNull = true;
            this.m_Pct3.Unique = false;
            this.m_Pct3.DefaultValue = 0;
            this.Columns.Add(this.m_Amt3);
            this.m_Amt3.AllowDBNull = true;
            this.m_Amt3.Unique = false;
            this.m_Amt3.DefaultValue = 0;
            this.Columns.Add(this.m_Pct4);
            this.m_Pct4.AllowDBNull = true;
            this.m_Pct4.Unique = false;
            this.m_Pct4.DefaultValue = 0;
            this.Columns.Add(this.m_Amt4);
            this.m_Amt4.AllowDBNull = true;
            this.m_Amt4.Unique = false;
            this.m_Amt4.DefaultValue = 0;
            this.Columns.Add(this.m_Pct5);
            this.m_Pct5.AllowDBNull = true;
            this.m_Pct5.Unique = false;
            this.m_Pct5.DefaultValue = 0;
            this.Columns.Add(this.m_Amt5);
            this.m_Amt5.AllowDBNull = true;
            this.m_Amt5.Unique = false;
            this.m_Amt5.DefaultValue = 0;
            this.Columns.Add(this.m_BasertQuote);
            this.m_BasertQuote.AllowDBNull = true;
            this.m_BasertQuote.Unique = false;
            this.m_BasertQuote.DefaultValue = false;
            this.Columns.Add(this.m_Xmlid03);
            this.m_Xmlid03.AllowDBNull = true;
            this.m_Xmlid03.Unique = false;
            this.m_Xmlid03.DefaultValue = 0;
        }

        /// <summary>
        /// Rebinds every cached column field to the column of the same name in Columns. A name that
        /// is not present yields null, and the matching row accessor then fails when used. Clone
        /// calls it so that the copy's fields refer to the copy's own columns.
        /// </summary>
        internal void InitVars() {
            this.m_Addon = base.Columns["ADDON"];
            this.m_Adesc = base.Columns["ADESC"];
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
            this.m_BasertQuote = base.Columns["BASERTQuote"];
            this.m_Xmlid03 = base.Columns["XMLID03"];
        }

        /// <summary>
        /// Called by base DataTable code such as Clone to make an empty instance of this typed
        /// class. That instance runs the full public constructor.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PesAddonDataTable();
        }

        /// <summary>
        /// Enumerates Rows, including rows marked Deleted. Each item is an AddonRow typed as
        /// object.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// base.Clone builds a new instance through CreateInstance and copies the schema into it.
        /// InitVars then points the copy's column fields at the columns the copy now holds, so
        /// typed access on the clone works on its own columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            PesAddonDataTable cln = ((PesAddonDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Runs the base handling first, so untyped RowChanged subscribers hear of the change
        /// before the typed AddonRowChanged handlers. The cast to AddonRow holds because
        /// NewRowFromBuilder creates only AddonRow instances.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.AddonRowChangedEvent != null)) {
                this.AddonRowChangedEvent(this, new AddonRowChangeEvent(((AddonRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same order as OnRowChanged: base RowChanging handlers run first, then the typed
        /// AddonRowChanging handlers.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.AddonRowChangingEvent != null)) {
                this.AddonRowChangingEvent(this, new AddonRowChangeEvent(((AddonRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Base RowDeleted handlers run first, then AddonRowDeleted with the deleted row and its
        /// action.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.AddonRowDeletedEvent != null)) {
                this.AddonRowDeletedEvent(this, new AddonRowChangeEvent(((AddonRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Base RowDeleting handlers run first, then AddonRowDeleting, while the row is still
        /// readable.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.AddonRowDeletingEvent != null)) {
                this.AddonRowDeletingEvent(this, new AddonRowChangeEvent(((AddonRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row filled with column defaults: ADDON 0, flags false, numbers 0 and
        /// text DBNull. It is not in the table until AddAddonRow or Rows.Add is called.
        /// </summary>
        public AddonRow NewAddonRow() {
            return ((AddonRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Sets only ADDON before adding, so every other column keeps its default. A duplicate
        /// addon value makes Rows.Add throw ConstraintException, and the row is not added.
        /// </summary>
        public AddonRow AddAddonRow(ushort addon) {
            AddonRow rowAddonRow = ((AddonRow)(this.NewRow()));
            rowAddonRow.Addon = addon;
            this.Rows.Add(rowAddonRow);
            return rowAddonRow;
        }
        
        /// <summary>
        /// Makes every row created by NewRow an AddonRow, which the casts throughout this class
        /// depend on.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new AddonRow(builder);
        }
        
        /// <summary>
        /// Tells the base DataTable the row type of this table, which it uses when it builds typed
        /// row arrays.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(AddonRow);
        }
        
        /// <summary>
        /// Adds a row made by NewAddonRow. Rows.Add rejects, with an exception, a row that already
        /// belongs to a table or one whose ADDON duplicates another row's.
        /// </summary>
        public void AddAddonRow(AddonRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection entirely, the same as Delete followed by
        /// AcceptChanges, so no Deleted row is left for change tracking.
        /// </summary>
        public void RemoveAddonRow(AddonRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Looks up a row by primary key value and returns null when no row has that ADDON. For
        /// example, after AddAddonRow(5), FindByAddon(5) returns that row and FindByAddon(6)
        /// returns null. It relies on the primary key set by the public constructor.
        /// </summary>
        public AddonRow FindByAddon(ushort addon)
        {
            // The key array holds one value because the primary key has a single column, ADDON.
            return ((AddonRow)(this.Rows.Find(new object[] { addon})));
        }
    }
}
#pragma warning restore 1591
