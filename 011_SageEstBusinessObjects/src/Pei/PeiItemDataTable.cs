/*
 * Holds item records keyed by phase and item in a typed DataTable, along with its typed row class,
 * event data and handler delegate. The parameterless constructor creates every column in
 * InitializeComponent, adds them with their length limits, defaults and null rules in InitClass,
 * and then sets the two-column primary key. Clone and InitVars rebind the column fields by name on
 * copies. ItemRow reads and writes each column through those cached fields, throwing
 * StrongTypingException when a cell holds DBNull, and adds helpers that put a one-character sort
 * marker from ConvertSortByte in front of WBS, group-phase and PUC values. The row-change
 * overrides pass each change on to the typed events after the base handling, and the
 * IPervasiveRecord members return fixed record type, record number and file type values.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.RecordManager;
using ZenmeZa;

namespace Sage.EstBusinessObjects.Pei
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[XmlSchemaProvider("GetTypedTableSchema")] 
	public class PeiItemDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord
	{
		#region Member Variables
		/// <summary>
		/// Column PHASE: a string of at most 20 characters that cannot be null. It is the first of
		/// the two primary-key columns, so FindByPhaseItem expects its value first.
		/// </summary>
		private DataColumn m_Phase; 
		/// <summary>
		/// Column ITEM: a string of at most 15 characters that cannot be null, and the second
		/// primary-key column. A 16-character item is rejected when assigned because of the
		/// column's MaxLength.
		/// </summary>
		private DataColumn m_Item;
        /// <summary>
        /// Column MEANDSC: a nullable string of up to 150 characters with no default, so new rows
        /// hold DBNull here until a value is set.
        /// </summary>
        private DataColumn m_Meandsc;
        /// <summary>
        /// Column TOUNT: a nullable string limited to 4 characters, with no default value.
        /// </summary>
        private DataColumn m_Tount;
        /// <summary>
        /// Column FORMULA: a nullable string of up to 70 characters, with no default value.
        /// </summary>
        private DataColumn m_Formula;
        /// <summary>
        /// Column WASTE: a nullable ushort that new rows start at 0.
        /// </summary>
        private DataColumn m_Waste;
        /// <summary>
        /// Column CATS: a nullable string of up to 5 characters.
        /// </summary>
        private DataColumn m_Cats;
        /// <summary>
        /// Column BOMCLS: a nullable string of up to 21 characters.
        /// </summary>
        private DataColumn m_Bomcls;
        /// <summary>
        /// Column BOMPOS: a nullable uint that new rows start at 10000, the only integer column
        /// here whose default is not zero.
        /// </summary>
        private DataColumn m_Bompos;
        /// <summary>
        /// Column BOMDESC: a nullable string of up to 150 characters, the same limit as MEANDSC.
        /// </summary>
        private DataColumn m_Bomdesc;
        /// <summary>
        /// Column PUC: a nullable string of up to 21 characters. SetPucValue stores one marker
        /// character followed by at most 20 characters of content.
        /// </summary>
        private DataColumn m_Puc;
        /// <summary>
        /// Column WBS01, the first of forty WBS columns. All of them are nullable strings of up to
        /// 21 characters, and SetWbsValue finds them by the names WBS01 to WBS40.
        /// </summary>
        private DataColumn m_Wbs01;
        private DataColumn m_Wbs02;
        private DataColumn m_Wbs03;
        private DataColumn m_Wbs04;
        private DataColumn m_Wbs05;
        private DataColumn m_Wbs06;
        private DataColumn m_Wbs07;
        private DataColumn m_Wbs08;
        private DataColumn m_Wbs09;
        /// <summary>
        /// SetWbsValue builds the column name with two-digit zero padding, so index 10 reaches this
        /// column and index 9 reaches WBS09.
        /// </summary>
        private DataColumn m_Wbs10;
        private DataColumn m_Wbs11;
        private DataColumn m_Wbs12;
        private DataColumn m_Wbs13;
        private DataColumn m_Wbs14;
        private DataColumn m_Wbs15;
        private DataColumn m_Wbs16;
        private DataColumn m_Wbs17;
        private DataColumn m_Wbs18;
        private DataColumn m_Wbs19;
        private DataColumn m_Wbs20;
        private DataColumn m_Wbs21;
        private DataColumn m_Wbs22;
        private DataColumn m_Wbs23;
        private DataColumn m_Wbs24;
        private DataColumn m_Wbs25;
        private DataColumn m_Wbs26;
        private DataColumn m_Wbs27;
        private DataColumn m_Wbs28;
        private DataColumn m_Wbs29;
        private DataColumn m_Wbs30;
        private DataColumn m_Wbs31;
        private DataColumn m_Wbs32;
        private DataColumn m_Wbs33;
        private DataColumn m_Wbs34;
        private DataColumn m_Wbs35;
        private DataColumn m_Wbs36;
        private DataColumn m_Wbs37;
        private DataColumn m_Wbs38;
        private DataColumn m_Wbs39;
        /// <summary>
        /// Last of the WBS columns. SetWbsValue(40, …) reaches it, while index 41 finds no such
        /// column and returns false.
        /// </summary>
        private DataColumn m_Wbs40;
        /// <summary>
        /// Column GRPHASE: a nullable string of up to 21 characters. SetGroupPhaseValue writes it
        /// with the regular sort marker in front.
        /// </summary>
        private DataColumn m_Grphase;
        /// <summary>
        /// Columns LVL1PHS to LVL3PHS: nullable strings of up to 21 characters. No helper in this
        /// class writes them.
        /// </summary>
        private DataColumn m_Lvl1phs;
        private DataColumn m_Lvl2phs;
        private DataColumn m_Lvl3phs;
        /// <summary>
        /// Column JCCOMB: a nullable string of up to 21 characters.
        /// </summary>
        private DataColumn m_Jccomb;
        /// <summary>
        /// Column ITMNOTE: a nullable string of up to 1520 characters, the longest limit in the
        /// table.
        /// </summary>
        private DataColumn m_Itmnote;
        /// <summary>
        /// Columns LINKL, LINKM and LINKE: nullable uints that new rows start at 0.
        /// </summary>
        private DataColumn m_Linkl;
        private DataColumn m_Linkm;
        private DataColumn m_Linke;
        /// <summary>
        /// Column USER: a nullable string of up to 64 characters.
        /// </summary>
        private DataColumn m_User;
        /// <summary>
        /// Start of the L-prefixed block of thirteen columns: WASTE bool, UNIT string(4), CF
        /// double, CFMD string(1), RNDIR string(1), RNUNT double, PRICE double, PRDT DateTime, SC
        /// ushort, TAX bool, JCPHS string(21), JCCAT string(3), UTJC string(1). The M, S, E and O
        /// blocks repeat this layout.
        /// </summary>
        private DataColumn m_Lwaste;
        private DataColumn m_Lunit;
        private DataColumn m_Lcf;
        private DataColumn m_Lcfmd;
        private DataColumn m_Lrndir;
        private DataColumn m_Lrnunt;
        private DataColumn m_Lprice;
        /// <summary>
        /// Column LPRDT: a nullable DateTime whose default is a fixed timestamp literal set in
        /// InitClass, not the time the row is created. The other PRDT columns share the same
        /// literal.
        /// </summary>
        private DataColumn m_Lprdt;
        private DataColumn m_Lsc;
        private DataColumn m_Ltax;
        private DataColumn m_Ljcphs;
        private DataColumn m_Ljccat;
        private DataColumn m_Lutjc;
        /// <summary>
        /// Start of the M-prefixed block. It differs from the others only in that MWASTE and MTAX
        /// default to true instead of false.
        /// </summary>
        private DataColumn m_Mwaste;
        private DataColumn m_Munit;
        private DataColumn m_Mcf;
        private DataColumn m_Mcfmd;
        private DataColumn m_Mrndir;
        private DataColumn m_Mrnunt;
        private DataColumn m_Mprice;
        private DataColumn m_Mprdt;
        private DataColumn m_Msc;
        /// <summary>
        /// Column MTAX: a bool defaulting to true, like MWASTE. Every other WASTE and TAX column
        /// defaults to false.
        /// </summary>
        private DataColumn m_Mtax;
        private DataColumn m_Mjcphs;
        private DataColumn m_Mjccat;
        private DataColumn m_Mutjc;
        /// <summary>
        /// Start of the S-prefixed block, with the same types, limits and defaults as the L block.
        /// </summary>
        private DataColumn m_Swaste;
        private DataColumn m_Sunit;
        private DataColumn m_Scf;
        private DataColumn m_Scfmd;
        private DataColumn m_Srndir;
        private DataColumn m_Srnunt;
        private DataColumn m_Sprice;
        private DataColumn m_Sprdt;
        private DataColumn m_Ssc;
        private DataColumn m_Stax;
        private DataColumn m_Sjcphs;
        private DataColumn m_Sjccat;
        private DataColumn m_Sutjc;
        /// <summary>
        /// Start of the E-prefixed block, with the same types, limits and defaults as the L block.
        /// </summary>
        private DataColumn m_Ewaste;
        private DataColumn m_Eunit;
        private DataColumn m_Ecf;
        private DataColumn m_Ecfmd;
        private DataColumn m_Erndir;
        private DataColumn m_Ernunt;
        private DataColumn m_Eprice;
        private DataColumn m_Eprdt;
        private DataColumn m_Esc;
        private DataColumn m_Etax;
        private DataColumn m_Ejcphs;
        private DataColumn m_Ejccat;
        private DataColumn m_Eutjc;
        /// <summary>
        /// Start of the O-prefixed block, with the same types, limits and defaults as the L block.
        /// </summary>
        private DataColumn m_Owaste;
        private DataColumn m_Ounit;
        private DataColumn m_Ocf;
        private DataColumn m_Ocfmd;
        private DataColumn m_Orndir;
        private DataColumn m_Ornunt;
        private DataColumn m_Oprice;
        private DataColumn m_Oprdt;
        private DataColumn m_Osc;
        private DataColumn m_Otax;
        private DataColumn m_Ojcphs;
        private DataColumn m_Ojccat;
        private DataColumn m_Outjc;
        /// <summary>
        /// Column CRWSEQ: a nullable uint whose default is given as an explicit uint zero.
        /// </summary>
        private DataColumn m_Crwseq;
        /// <summary>
        /// Column XMLID01: a nullable uint defaulting to zero. It is the last column added, so it
        /// has the highest ordinal.
        /// </summary>
        private DataColumn m_Xmlid01;
		#endregion

		#region Events
        /// <summary>
        /// Raised after a row's change is committed, following the base RowChanged event. Handlers
        /// get the row already cast to ItemRow.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowChanged;
        /// <summary>
        /// Raised before a row change is applied. An exception thrown by a handler propagates out
        /// of the assignment or Add call that caused the change.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowChanging;
        /// <summary>
        /// Raised after a row is deleted. The row's current values can no longer be read at that
        /// point.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowDeleted;
        /// <summary>
        /// Raised before a row is deleted, while its values are still readable.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowDeleting;
		#endregion

		#region Constructors
        /// <summary>
        /// Builds the full schema. Columns are created first, then added with their rules, and only
        /// then can they form the primary key, because PrimaryKey accepts only columns that already
        /// belong to this table.
        /// </summary>
        public PeiItemDataTable() : base("PeiItemDataTable")
        {
            // Creates the column objects. InitClass dereferences them, so this call must come
            // first.
            this.InitializeComponent();
            // Adds the columns in their fixed order and applies their null rules, lengths and
            // defaults.
            this.InitClass();
            // The key is PHASE then ITEM. Rows.Find and FindByPhaseItem take their values in this
            // order.
            DataColumn[] pkColumns = new DataColumn[2];

            pkColumns[0] = this.m_Phase;
            pkColumns[1] = this.m_Item;
            // Setting the primary key adds a unique constraint over both columns. A second row
            // with the same (phase, item) pair makes Rows.Add throw ConstraintException.
            this.PrimaryKey = pkColumns;
            // Key lookups and uniqueness checks compare strings exactly, so "A100" and "a100"
            // count as different items.
            this.CaseSensitive = true;
        }

        /// <summary>
        /// Copies table-level settings from an existing table that must belong to a DataSet,
        /// because table.DataSet is read without a null check. Unlike the parameterless
        /// constructor, this one adds no columns and sets no primary key, and the column fields
        /// stay null.
        /// </summary>
        internal PeiItemDataTable(DataTable table)
        {
            this.TableName = table.TableName;
            // Copies case sensitivity only when the source table overrides its DataSet's setting.
            // The assignment at the end overwrites it anyway.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Compares locales by their string names and copies the source's locale only when it
            // differs from the DataSet's locale.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            // The namespace is copied only when it differs from the DataSet's, leaving inherited
            // namespaces alone.
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            // The prefix and minimum capacity are copied without any comparison.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // Runs after the conditional copy above, so the table ends up case-sensitive whatever
            // the source table used.
            this.CaseSensitive = true;
        }

		#endregion

		#region Properties
        /// <summary>
        /// Positional access into Rows in their current order. An index outside 0 to Count-1 throws
        /// IndexOutOfRangeException. Rows marked Deleted are still included, and reading their
        /// values throws.
        /// </summary>
        public ItemRow this[int index]
        {
            get
            {
                return ((ItemRow)(this.Rows[index]));
            }
        }
        /// <summary>
        /// The internal column accessors return the cached field that ItemRow indexes with. They
        /// read the field on every call, so after Clone they return whatever InitVars bound.
        /// </summary>
        internal DataColumn PHASEColumn
        {
            get
            {
                return this.m_Phase;
            }
        }
        /// <summary>
        /// Column object behind the second key part. ItemRow's Item property and FindByPhaseItem's
        /// second argument refer to this column.
        /// </summary>
        internal DataColumn ITEMColumn
        {
            get
            {
                return this.m_Item;
            }
        }
        internal DataColumn MEANDSCColumn
        {
            get
            {
                return this.m_Meandsc;
            }
        }
        internal DataColumn TOUNTColumn
        {
            get
            {
                return this.m_Tount;
            }
        }
        internal DataColumn FORMULAColumn
        {
            get
            {
                return this.m_Formula;
            }
        }
        internal DataColumn WASTEColumn
        {
            get
            {
                return this.m_Waste;
            }
        }
        internal DataColumn CATSColumn
        {
            get
            {
                return this.m_Cats;
            }
        }
        internal DataColumn BOMCLSColumn
        {
            get
            {
                return this.m_Bomcls;
            }
        }
        internal DataColumn BOMPOSColumn
        {
            get
            {
                return this.m_Bompos;
            }
        }
        internal DataColumn BOMDESCColumn
        {
            get
            {
                return this.m_Bomdesc;
            }
        }
        internal DataColumn PUCColumn
        {
            get
            {
                return this.m_Puc;
            }
        }
        /// <summary>
        /// SetWbsValue looks WBS columns up by name through Table.Columns and does not use these
        /// accessors. The accessors serve the typed WbsNN properties.
        /// </summary>
        internal DataColumn WBS01Column
        {
            get
            {
                return this.m_Wbs01;
            }
        }
        internal DataColumn WBS02Column
        {
            get
            {
                return this.m_Wbs02;
            }
        }
        internal DataColumn WBS03Column
        {
            get
            {
                return this.m_Wbs03;
            }
        }
        internal DataColumn WBS04Column
        {
            get
            {
                return this.m_Wbs04;
            }
        }
        internal DataColumn WBS05Column
        {
            get
            {
                return this.m_Wbs05;
            }
        }
        internal DataColumn WBS06Column
        {
            get
            {
                return this.m_Wbs06;
            }
        }
        internal DataColumn WBS07Column
        {
            get
            {
                return this.m_Wbs07;
            }
        }
        internal DataColumn WBS08Column
        {
            get
            {
                return this.m_Wbs08;
            }
        }
        internal DataColumn WBS09Column
        {
            get
            {
                return this.m_Wbs09;
            }
        }
        internal DataColumn WBS10Column
        {
            get
            {
                return this.m_Wbs10;
            }
        }
        internal DataColumn WBS11Column
        {
            get
            {
                return this.m_Wbs11;
            }
        }
        internal DataColumn WBS12Column
        {
            get
            {
                return this.m_Wbs12;
            }
        }
        internal DataColumn WBS13Column
        {
            get
            {
                return this.m_Wbs13;
            }
        }
        internal DataColumn WBS14Column
        {
            get
            {
                return this.m_Wbs14;
            }
        }
        internal DataColumn WBS15Column
        {
            get
            {
                return this.m_Wbs15;
            }
        }
        internal DataColumn WBS16Column
        {
            get
            {
                return this.m_Wbs16;
            }
        }
        internal DataColumn WBS17Column
        {
            get
            {
                return this.m_Wbs17;
            }
        }
        internal DataColumn WBS18Column
        {
            get
            {
                return this.m_Wbs18;
            }
        }
        internal DataColumn WBS19Column
        {
            get
            {
                return this.m_Wbs19;
            }
        }
        internal DataColumn WBS20Column
        {
            get
            {
                return this.m_Wbs20;
            }
        }
        internal DataColumn WBS21Column
        {
            get
            {
                return this.m_Wbs21;
            }
        }
        internal DataColumn WBS22Column
        {
            get
            {
                return this.m_Wbs22;
            }
        }
        internal DataColumn WBS23Column
        {
            get
            {
                return this.m_Wbs23;
            }
        }
        internal DataColumn WBS24Column
        {
            get
            {
                return this.m_Wbs24;
            }
        }
        internal DataColumn WBS25Column
        {
            get
            {
                return this.m_Wbs25;
            }
        }
        internal DataColumn WBS26Column
        {
            get
            {
                return this.m_Wbs26;
            }
        }
        internal DataColumn WBS27Column
        {
            get
            {
                return this.m_Wbs27;
            }
        }
        internal DataColumn WBS28Column
        {
            get
            {
                return this.m_Wbs28;
            }
        }
        internal DataColumn WBS29Column
        {
            get
            {
                return this.m_Wbs29;
            }
        }
        internal DataColumn WBS30Column
        {
            get
            {
                return this.m_Wbs30;
            }
        }
        internal DataColumn WBS31Column
        {
            get
            {
                return this.m_Wbs31;
            }
        }
        internal DataColumn WBS32Column
        {
            get
            {
                return this.m_Wbs32;
            }
        }
        internal DataColumn WBS33Column
        {
            get
            {
                return this.m_Wbs33;
            }
        }
        internal DataColumn WBS34Column
        {
            get
            {
                return this.m_Wbs34;
            }
        }
        internal DataColumn WBS35Column
        {
            get
            {
                return this.m_Wbs35;
            }
        }
        internal DataColumn WBS36Column
        {
            get
            {
                return this.m_Wbs36;
            }
        }
        internal DataColumn WBS37Column
        {
            get
            {
                return this.m_Wbs37;
            }
        }
        internal DataColumn WBS38Column
        {
            get
            {
                return this.m_Wbs38;
            }
        }
        internal DataColumn WBS39Column
        {
            get
            {
                return this.m_Wbs39;
            }
        }
        internal DataColumn WBS40Column
        {
            get
            {
                return this.m_Wbs40;
            }
        }
        /// <summary>
        /// Used by the Grphase property. SetGroupPhaseValue writes through that property and not
        /// directly through this column.
        /// </summary>
        internal DataColumn GRPHASEColumn
        {
            get
            {
                return this.m_Grphase;
            }
        }
        internal DataColumn LVL1PHSColumn
        {
            get
            {
                return this.m_Lvl1phs;
            }
        }
        internal DataColumn LVL2PHSColumn
        {
            get
            {
                return this.m_Lvl2phs;
            }
        }
        internal DataColumn LVL3PHSColumn
        {
            get
            {
                return this.m_Lvl3phs;
            }
        }
        internal DataColumn JCCOMBColumn
        {
            get
            {
                return this.m_Jccomb;
            }
        }
        internal DataColumn ITMNOTEColumn
        {
            get
            {
                return this.m_Itmnote;
            }
        }
        internal DataColumn LINKLColumn
        {
            get
            {
                return this.m_Linkl;
            }
        }
        internal DataColumn LINKMColumn
        {
            get
            {
                return this.m_Linkm;
            }
        }
        internal DataColumn LINKEColumn
        {
            get
            {
                return this.m_Linke;
            }
        }
        internal DataColumn USERColumn
        {
            get
            {
                return this.m_User;
            }
        }
        /// <summary>
        /// Accessors for the thirteen-column blocks follow in L, M, S, E, O order, matching the
        /// fields and InitClass.
        /// </summary>
        internal DataColumn LWASTEColumn
        {
            get
            {
                return this.m_Lwaste;
            }
        }
        internal DataColumn LUNITColumn
        {
            get
            {
                return this.m_Lunit;
            }
        }
        internal DataColumn LCFColumn
        {
            get
            {
                return this.m_Lcf;
            }
        }
        internal DataColumn LCFMDColumn
        {
            get
            {
                return this.m_Lcfmd;
            }
        }
        internal DataColumn LRNDIRColumn
        {
            get
            {
                return this.m_Lrndir;
            }
        }
        internal DataColumn LRNUNTColumn
        {
            get
            {
                return this.m_Lrnunt;
            }
        }
        internal DataColumn LPRICEColumn
        {
            get
            {
                return this.m_Lprice;
            }
        }
        internal DataColumn LPRDTColumn
        {
            get
            {
                return this.m_Lprdt;
            }
        }
        internal DataColumn LSCColumn
        {
            get
            {
                return this.m_Lsc;
            }
        }
        internal DataColumn LTAXColumn
        {
            get
            {
                return this.m_Ltax;
            }
        }
        internal DataColumn LJCPHSColumn
        {
            get
            {
                return this.m_Ljcphs;
            }
        }
        internal DataColumn LJCCATColumn
        {
            get
            {
                return this.m_Ljccat;
            }
        }
        internal DataColumn LUTJCColumn
        {
            get
            {
                return this.m_Lutjc;
            }
        }
        internal DataColumn MWASTEColumn
        {
            get
            {
                return this.m_Mwaste;
            }
        }
        internal DataColumn MUNITColumn
        {
            get
            {
                return this.m_Munit;
            }
        }
        internal DataColumn MCFColumn
        {
            get
            {
                return this.m_Mcf;
            }
        }
        internal DataColumn MCFMDColumn
        {
            get
            {
                return this.m_Mcfmd;
            }
        }
        internal DataColumn MRNDIRColumn
        {
            get
            {
                return this.m_Mrndir;
            }
        }
        internal DataColumn MRNUNTColumn
        {
            get
            {
                return this.m_Mrnunt;
            }
        }
        internal DataColumn MPRICEColumn
        {
            get
            {
                return this.m_Mprice;
            }
        }
        internal DataColumn MPRDTColumn
        {
            get
            {
                return this.m_Mprdt;
            }
        }
        internal DataColumn MSCColumn
        {
            get
            {
                return this.m_Msc;
            }
        }
        internal DataColumn MTAXColumn
        {
            get
            {
                return this.m_Mtax;
            }
        }
        internal DataColumn MJCPHSColumn
        {
            get
            {
                return this.m_Mjcphs;
            }
        }
        internal DataColumn MJCCATColumn
        {
            get
            {
                return this.m_Mjccat;
            }
        }
        internal DataColumn MUTJCColumn
        {
            get
            {
                return this.m_Mutjc;
            }
        }
        internal DataColumn SWASTEColumn
        {
            get
            {
                return this.m_Swaste;
            }
        }
        internal DataColumn SUNITColumn
        {
            get
            {
                return this.m_Sunit;
            }
        }
        internal DataColumn SCFColumn
        {
            get
            {
                return this.m_Scf;
            }
        }
        internal DataColumn SCFMDColumn
        {
            get
            {
                return this.m_Scfmd;
            }
        }
        internal DataColumn SRNDIRColumn
        {
            get
            {
                return this.m_Srndir;
            }
        }
        internal DataColumn SRNUNTColumn
        {
            get
            {
                return this.m_Srnunt;
            }
        }
        internal DataColumn SPRICEColumn
        {
            get
            {
                return this.m_Sprice;
            }
        }
        internal DataColumn SPRDTColumn
        {
            get
            {
                return this.m_Sprdt;
            }
        }
        internal DataColumn SSCColumn
        {
            get
            {
                return this.m_Ssc;
            }
        }
        internal DataColumn STAXColumn
        {
            get
            {
                return this.m_Stax;
            }
        }
        internal DataColumn SJCPHSColumn
        {
            get
            {
                return this.m_Sjcphs;
            }
        }
        internal DataColumn SJCCATColumn
        {
            get
            {
                return this.m_Sjccat;
            }
        }
        internal DataColumn SUTJCColumn
        {
            get
            {
                return this.m_Sutjc;
            }
        }
        internal DataColumn EWASTEColumn
        {
            get
            {
                return this.m_Ewaste;
            }
        }
        internal DataColumn EUNITColumn
        {
            get
            {
                return this.m_Eunit;
            }
        }
        internal DataColumn ECFColumn
        {
            get
            {
                return this.m_Ecf;
            }
        }
        internal DataColumn ECFMDColumn
        {
            get
            {
                return this.m_Ecfmd;
            }
        }
        internal DataColumn ERNDIRColumn
        {
            get
            {
                return this.m_Erndir;
            }
        }
        internal DataColumn ERNUNTColumn
        {
            get
            {
                return this.m_Ernunt;
            }
        }
        internal DataColumn EPRICEColumn
        {
            get
            {
                return this.m_Eprice;
            }
        }
        internal DataColumn EPRDTColumn
        {
            get
            {
                return this.m_Eprdt;
            }
        }
        internal DataColumn ESCColumn
        {
            get
            {
                return this.m_Esc;
            }
        }
        internal DataColumn ETAXColumn
        {
            get
            {
                return this.m_Etax;
            }
        }
        internal DataColumn EJCPHSColumn
        {
            get
            {
                return this.m_Ejcphs;
            }
        }
        internal DataColumn EJCCATColumn
        {
            get
            {
                return this.m_Ejccat;
            }
        }
        internal DataColumn EUTJCColumn
        {
            get
            {
                return this.m_Eutjc;
            }
        }
        internal DataColumn OWASTEColumn
        {
            get
            {
                return this.m_Owaste;
            }
        }
        internal DataColumn OUNITColumn
        {
            get
            {
                return this.m_Ounit;
            }
        }
        internal DataColumn OCFColumn
        {
            get
            {
                return this.m_Ocf;
            }
        }
        internal DataColumn OCFMDColumn
        {
            get
            {
                return this.m_Ocfmd;
            }
        }
        internal DataColumn ORNDIRColumn
        {
            get
            {
                return this.m_Orndir;
            }
        }
        internal DataColumn ORNUNTColumn
        {
            get
            {
                return this.m_Ornunt;
            }
        }
        internal DataColumn OPRICEColumn
        {
            get
            {
                return this.m_Oprice;
            }
        }
        internal DataColumn OPRDTColumn
        {
            get
            {
                return this.m_Oprdt;
            }
        }
        internal DataColumn OSCColumn
        {
            get
            {
                return this.m_Osc;
            }
        }
        internal DataColumn OTAXColumn
        {
            get
            {
                return this.m_Otax;
            }
        }
        internal DataColumn OJCPHSColumn
        {
            get
            {
                return this.m_Ojcphs;
            }
        }
        internal DataColumn OJCCATColumn
        {
            get
            {
                return this.m_Ojccat;
            }
        }
        internal DataColumn OUTJCColumn
        {
            get
            {
                return this.m_Outjc;
            }
        }
        /// <summary>
        /// Column used by the Crwseq property and by IsCrwseqNull and SetCrwseqNull.
        /// </summary>
        internal DataColumn CRWSEQColumn
        {
            get
            {
                return this.m_Crwseq;
            }
        }
        internal DataColumn XMLID01Column
        {
            get
            {
                return this.m_Xmlid01;
            }
        }
		/// <summary>
		/// Property to easily determine the number of rows in the table
		/// </summary>
		public int Count
		{
			get
			{
				// Counts every row in Rows, including rows marked Deleted whose deletion has not
				// yet been accepted.
				return Rows.Count;
			}
		}
		/// <summary>
		/// A constant that does not depend on the table's contents, reported through the
		/// IPervasiveRecord interface.
		/// </summary>
		public TsioRecordType RecordType
		{
			get
			{
                return TsioRecordType.Record;
			}
		}

		/// <summary>
		/// Narrows the ItemRow member of PeiUstwAmtRecordManager.RecordNumber to short. The
		/// member's underlying value must fit in a short.
		/// </summary>
		public short RecordNumber
		{
			get
			{
				return (short)PeiUstwAmtRecordManager.RecordNumber.ItemRow;
			}
		}

		/// <summary>
		/// A constant file type for every instance, whatever rows it holds.
		/// </summary>
		public DataFileType FileType
		{
			get
			{
				return DataFileType.PeWinItem;
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Creates one DataColumn object per column with its name and CLR type, mapped as XML
		/// elements. None of them belongs to the table until InitClass adds it, and the names here
		/// are the ones InitVars and SetWbsValue later look up.
		/// </summary>
		private void InitializeComponent() 
		{
            this.m_Phase = new DataColumn("PHASE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Item = new DataColumn("ITEM", typeof(string), null, MappingType.Element);
            this.m_Meandsc = new DataColumn("MEANDSC", typeof(string), null, MappingType.Element);
            this.m_Tount = new DataColumn("TOUNT", typeof(string), null, MappingType.Element);
            this.m_Formula = new DataColumn("FORMULA", typeof(string), null, MappingType.Element);
            this.m_Waste = new DataColumn("WASTE", typeof(ushort), null, MappingType.Element);
            this.m_Cats = new DataColumn("CATS", typeof(string), null, MappingType.Element);
            this.m_Bomcls = new DataColumn("BOMCLS", typeof(string), null, MappingType.Element);
            this.m_Bompos = new DataColumn("BOMPOS", typeof(uint), null, MappingType.Element);
            this.m_Bomdesc = new DataColumn("BOMDESC", typeof(string), null, MappingType.Element);
            this.m_Puc = new DataColumn("PUC", typeof(string), null, MappingType.Element);
            this.m_Wbs01 = new DataColumn("WBS01", typeof(string), null, MappingType.Element);
            this.m_Wbs02 = new DataColumn("WBS02", typeof(string), null, MappingType.Element);
            this.m_Wbs03 = new DataColumn("WBS03", typeof(string), null, MappingType.Element);
            this.m_Wbs04 = new DataColumn("WBS04", typeof(string), null, MappingType.Element);
            this.m_Wbs05 = new DataColumn("WBS05", typeof(string), null, MappingType.Element);
            this.m_Wbs06 = new DataColumn("WBS06", typeof(string), null, MappingType.Element);
            this.m_Wbs07 = new DataColumn("WBS07", typeof(string), null, MappingType.Element);
            this.m_Wbs08 = new DataColumn("WBS08", typeof(string), null, MappingType.Element);
            this.m_Wbs09 = new DataColumn("WBS09", typeof(string), null, MappingType.Element);
            this.m_Wbs10 = new DataColumn("WBS10", typeof(string), null, MappingType.Element);
            this.m_Wbs11 = new DataColumn("WBS11", typeof(string), null, MappingType.Element);
            this.m_Wbs12 = new DataColumn("WBS12", typeof(string), null, MappingType.Element);
            this.m_Wbs13 = new DataColumn("WBS13", typeof(string), null, MappingType.Element);
            this.m_Wbs14 = new DataColumn("WBS14", typeof(string), null, MappingType.Element);
            this.m_Wbs15 = new DataColumn("WBS15", typeof(string), null, MappingType.Element);
            this.m_Wbs16 = new DataColumn("WBS16", typeof(string), null, MappingType.Element);
            this.m_Wbs17 = new DataColumn("WBS17", typeof(string), null, MappingType.Element);
            this.m_Wbs18 = new DataColumn("WBS18", typeof(string), null, MappingType.Element);
            this.m_Wbs19 = new DataColumn("WBS19", typeof(string), null, MappingType.Element);
            this.m_Wbs20 = new DataColumn("WBS20", typeof(string), null, MappingType.Element);
            this.m_Wbs21 = new DataColumn("WBS21", typeof(string), null, MappingType.Element);
            this.m_Wbs22 = new DataColumn("WBS22", typeof(string), null, MappingType.Element);
            this.m_Wbs23 = new DataColumn("WBS23", typeof(string), null, MappingType.Element);
            this.m_Wbs24 = new DataColumn("WBS24", typeof(string), null, MappingType.Element);
            this.m_Wbs25 = new DataColumn("WBS25", typeof(string), null, MappingType.Element);
            this.m_Wbs26 = new DataColumn("WBS26", typeof(string), null, MappingType.Element);
            this.m_Wbs27 = new DataColumn("WBS27", typeof(string), null, MappingType.Element);
            this.m_Wbs28 = new DataColumn("WBS28", typeof(string), null, MappingType.Element);
            this.m_Wbs29 = new DataColumn("WBS29", typeof(string), null, MappingType.Element);
            this.m_Wbs30 = new DataColumn("WBS30", typeof(string), null, MappingType.Element);
            this.m_Wbs31 = new DataColumn("WBS31", typeof(string), null, MappingType.Element);
            this.m_Wbs32 = new DataColumn("WBS32", typeof(string), null, MappingType.Element);
            this.m_Wbs33 = new DataColumn("WBS33", typeof(string), null, MappingType.Element);
            this.m_Wbs34 = new DataColumn("WBS34", typeof(string), null, MappingType.Element);
            this.m_Wbs35 = new DataColumn("WBS35", typeof(string), null, MappingType.Element);
            this.m_Wbs36 = new DataColumn("WBS36", typeof(string), null, MappingType.Element);
            this.m_Wbs37 = new DataColumn("WBS37", typeof(string), null, MappingType.Element);
            this.m_Wbs38 = new DataColumn("WBS38", typeof(string), null, MappingType.Element);
            this.m_Wbs39 = new DataColumn("WBS39", typeof(string), null, MappingType.Element);
            this.m_Wbs40 = new DataColumn("WBS40", typeof(string), null, MappingType.Element);
            this.m_Grphase = new DataColumn("GRPHASE", typeof(string), null, MappingType.Element);
            this.m_Lvl1phs = new DataColumn("LVL1PHS", typeof(string), null, MappingType.Element);
            this.m_Lvl2phs = new DataColumn("LVL2PHS", typeof(string), null, MappingType.Element);
            this.m_Lvl3phs = new DataColumn("LVL3PHS", typeof(string), null, MappingType.Element);
            this.m_Jccomb = new DataColumn("JCCOMB", typeof(string), null, MappingType.Element);
            this.m_Itmnote = new DataColumn("ITMNOTE", typeof(string), null, MappingType.Element);
            this.m_Linkl = new DataColumn("LINKL", typeof(uint), null, MappingType.Element);
            this.m_Linkm = new DataColumn("LINKM", typeof(uint), null, MappingType.Element);
            this.m_Linke = new DataColumn("LINKE", typeof(uint), null, MappingType.Element);
            this.m_User = new DataColumn("USER", typeof(string), null, MappingType.Element);
            this.m_Lwaste = new DataColumn("LWASTE", typeof(bool), null, MappingType.Element);
            this.m_Lunit = new DataColumn("LUNIT", typeof(string), null, MappingType.Element);
            this.m_Lcf = new DataColumn("LCF", typeof(double), null, MappingType.Element);
            this.m_Lcfmd = new DataColumn("LCFMD", typeof(string), null, MappingType.Element);
            this.m_Lrndir = new DataColumn("LRNDIR", typeof(string), null, MappingType.Element);
            this.m_Lrnunt = new DataColumn("LRNUNT", typeof(double), null, MappingType.Element);
            this.m_Lprice = new DataColumn("LPRICE", typeof(double), null, MappingType.Element);
            this.m_Lprdt = new DataColumn("LPRDT", typeof(DateTime), null, MappingType.Element);
            this.m_Lsc = new DataColumn("LSC", typeof(ushort), null, MappingType.Element);
            this.m_Ltax = new DataColumn("LTAX", typeof(bool), null, MappingType.Element);
            this.m_Ljcphs = new DataColumn("LJCPHS", typeof(string), null, MappingType.Element);
            this.m_Ljccat = new DataColumn("LJCCAT", typeof(string), null, MappingType.Element);
            this.m_Lutjc = new DataColumn("LUTJC", typeof(string), null, MappingType.Element);
            this.m_Mwaste = new DataColumn("MWASTE", typeof(bool), null, MappingType.Element);
            this.m_Munit = new DataColumn("MUNIT", typeof(string), null, MappingType.Element);
            this.m_Mcf = new DataColumn("MCF", typeof(double), null, MappingType.Element);
            this.m_Mcfmd = new DataColumn("MCFMD", typeof(string), null, MappingType.Element);
            this.m_Mrndir = new DataColumn("MRNDIR", typeof(string), null, MappingType.Element);
            this.m_Mrnunt = new DataColumn("MRNUNT", typeof(double), null, MappingType.Element);
            this.m_Mprice = new DataColumn("MPRICE", typeof(double), null, MappingType.Element);
            this.m_Mprdt = new DataColumn("MPRDT", typeof(DateTime), null, MappingType.Element);
            this.m_Msc = new DataColumn("MSC", typeof(ushort), null, MappingType.Element);
            this.m_Mtax = new DataColumn("MTAX", typeof(bool), null, MappingType.Element);
            this.m_Mjcphs = new DataColumn("MJCPHS", typeof(string), null, MappingType.Element);
            this.m_Mjccat = new DataColumn("MJCCAT", typeof(string), null, MappingType.Element);
            this.m_Mutjc = new DataColumn("MUTJC", typeof(string), null, MappingType.Element);
            this.m_Swaste = new DataColumn("SWASTE", typeof(bool), null, MappingType.Element);
            this.m_Sunit = new DataColumn("SUNIT", typeof(string), null, MappingType.Element);
            this.m_Scf = new DataColumn("SCF", typeof(double), null, MappingType.Element);
            this.m_Scfmd = new DataColumn("SCFMD", typeof(string), null, MappingType.Element);
            this.m_Srndir = new DataColumn("SRNDIR", typeof(string), null, MappingType.Element);
            this.m_Srnunt = new DataColumn("SRNUNT", typeof(double), null, MappingType.Element);
            this.m_Sprice = new DataColumn("SPRICE", typeof(double), null, MappingType.Element);
            this.m_Sprdt = new DataColumn("SPRDT", typeof(DateTime), null, MappingType.Element);
            this.m_Ssc = new DataColumn("SSC", typeof(ushort), null, MappingType.Element);
            this.m_Stax = new DataColumn("STAX", typeof(bool), null, MappingType.Element);
            this.m_Sjcphs = new DataColumn("SJCPHS", typeof(string), null, MappingType.Element);
            this.m_Sjccat = new DataColumn("SJCCAT", typeof(string), null, MappingType.Element);
            this.m_Sutjc = new DataColumn("SUTJC", typeof(string), null, MappingType.Element);
            this.m_Ewaste = new DataColumn("EWASTE", typeof(bool), null, MappingType.Element);
            this.m_Eunit = new DataColumn("EUNIT", typeof(string), null, MappingType.Element);
            this.m_Ecf = new DataColumn("ECF", typeof(double), null, MappingType.Element);
            this.m_Ecfmd = new DataColumn("ECFMD", typeof(string), null, MappingType.Element);
            this.m_Erndir = new DataColumn("ERNDIR", typeof(string), null, MappingType.Element);
            this.m_Ernunt = new DataColumn("ERNUNT", typeof(double), null, MappingType.Element);
            this.m_Eprice = new DataColumn("EPRICE", typeof(double), null, MappingType.Element);
            this.m_Eprdt = new DataColumn("EPRDT", typeof(DateTime), null, MappingType.Element);
            this.m_Esc = new DataColumn("ESC", typeof(ushort), null, MappingType.Element);
            this.m_Etax = new DataColumn("ETAX", typeof(bool), null, MappingType.Element);
            this.m_Ejcphs = new DataColumn("EJCPHS", typeof(string), null, MappingType.Element);
            this.m_Ejccat = new DataColumn("EJCCAT", typeof(string), null, MappingType.Element);
            this.m_Eutjc = new DataColumn("EUTJC", typeof(string), null, MappingType.Element);
            this.m_Owaste = new DataColumn("OWASTE", typeof(bool), null, MappingType.Element);
            this.m_Ounit = new DataColumn("OUNIT", typeof(string), null, MappingType.Element);
            this.m_Ocf = new DataColumn("OCF", typeof(double), null, MappingType.Element);
            this.m_Ocfmd = new DataColumn("OCFMD", typeof(string), null, MappingType.Element);
            this.m_Orndir = new DataColumn("ORNDIR", typeof(string), null, MappingType.Element);
            this.m_Ornunt = new DataColumn("ORNUNT", typeof(double), null, MappingType.Element);
            this.m_Oprice = new DataColumn("OPRICE", typeof(double), null, MappingType.Element);
            this.m_Oprdt = new DataColumn("OPRDT", typeof(DateTime), null, MappingType.Element);
            this.m_Osc = new DataColumn("OSC", typeof(ushort), null, MappingType.Element);
            this.m_Otax = new DataColumn("OTAX", typeof(bool), null, MappingType.Element);
            this.m_Ojcphs = new DataColumn("OJCPHS", typeof(string), null, MappingType.Element);
            this.m_Ojccat = new DataColumn("OJCCAT", typeof(string), null, MappingType.Element);
            this.m_Outjc = new DataColumn("OUTJC", typeof(string), null, MappingType.Element);
            this.m_Crwseq = new DataColumn("CRWSEQ", typeof(uint), null, MappingType.Element);
            this.m_Xmlid01 = new DataColumn("XMLID01", typeof(uint), null, MappingType.Element);
        }
        /// <summary>
        /// Adds every column in a fixed order, which sets each column's ordinal and the order of
        /// ItemArray. It then sets each column's null rule, its length limit (strings) or its
        /// default (other types). It must run after InitializeComponent and before the constructor
        /// sets the primary key.
        /// </summary>
        private void InitClass()
        {
            // PHASE is added first, taking ordinal 0. It must be in the table before the
            // constraint below names it.
            this.Columns.Add(this.m_Phase);
            // Adds a unique constraint named Dataset1Key1 over PHASE alone. The third argument,
            // false, marks it as not being the primary key.
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Phase}, false));
            // Rows.Add rejects a row whose PHASE is DBNull, so a row can only be added once it has
            // a phase.
            this.m_Phase.AllowDBNull = false;
            this.m_Phase.Unique = false;
            // A phase longer than 20 characters is rejected when assigned, and that includes
            // results written back by FormatPhase.
            this.m_Phase.MaxLength = 20;
            // ITEM takes ordinal 1, just after PHASE.
            this.Columns.Add(this.m_Item);
            // Adds a unique constraint named Dataset2Key2 over ITEM alone, again not marked as the
            // primary key.
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                            this.m_Item}, false));
            // Like PHASE, ITEM must be set before the row can be added.
            this.m_Item.AllowDBNull = false;
            this.m_Item.Unique = false;
            // Item values, including those written back by FormatItem, must fit in 15 characters.
            this.m_Item.MaxLength = 15;
            // From here on every column allows DBNull. String columns get only a length limit,
            // while numeric, bool and date columns get only a default.
            this.Columns.Add(this.m_Meandsc);
            this.m_Meandsc.AllowDBNull = true;
            this.m_Meandsc.Unique = false;
            // Limits MEANDSC to 150 characters. Longer strings throw ArgumentException when
            // assigned.
            this.m_Meandsc.MaxLength = 150;
            this.Columns.Add(this.m_Tount);
            this.m_Tount.AllowDBNull = true;
            this.m_Tount.Unique = false;
            this.m_Tount.MaxLength = 4;
            this.Columns.Add(this.m_Formula);
            this.m_Formula.AllowDBNull = true;
            this.m_Formula.Unique = false;
            this.m_Formula.MaxLength = 70;
            this.Columns.Add(this.m_Waste);
            this.m_Waste.AllowDBNull = true;
            this.m_Waste.Unique = false;
            // Defaults are applied when NewRow builds a row, so a row from AddItemRow starts with
            // WASTE at 0.
            this.m_Waste.DefaultValue = 0;
            this.Columns.Add(this.m_Cats);
            this.m_Cats.AllowDBNull = true;
            this.m_Cats.Unique = false;
            this.m_Cats.MaxLength = 5;
            this.Columns.Add(this.m_Bomcls);
            this.m_Bomcls.AllowDBNull = true;
            this.m_Bomcls.Unique = false;
            this.m_Bomcls.MaxLength = 21;
            this.Columns.Add(this.m_Bompos);
            this.m_Bompos.AllowDBNull = true;
            this.m_Bompos.Unique = false;
            // A new row starts with BOMPOS at 10000 rather than zero.
            this.m_Bompos.DefaultValue = 10000;
            this.Columns.Add(this.m_Bomdesc);
            this.m_Bomdesc.AllowDBNull = true;
            this.m_Bomdesc.Unique = false;
            this.m_Bomdesc.MaxLength = 150;
            this.Columns.Add(this.m_Puc);
            this.m_Puc.AllowDBNull = true;
            this.m_Puc.Unique = false;
            // SetPucValue puts one marker character in front of the content, leaving 20 characters
            // for the content. A 21-character content becomes 22 characters and is rejected.
            this.m_Puc.MaxLength = 21;
            // WBS01 to WBS40 follow with identical settings. SetWbsValue relies on their names
            // following one another.
            this.Columns.Add(this.m_Wbs01);
            this.m_Wbs01.AllowDBNull = true;
            this.m_Wbs01.Unique = false;
            // WBS values also carry the one-character marker, so 20 characters remain for content.
            this.m_Wbs01.MaxLength = 21;
            this.Columns.Add(this.m_Wbs02);
            this.m_Wbs02.AllowDBNull = true;
            this.m_Wbs02.Unique = false;
            this.m_Wbs02.MaxLength = 21;
            this.Columns.Add(this.m_Wbs03);
            this.m_Wbs03.AllowDBNull = true;
            this.m_Wbs03.Unique = false;
            this.m_Wbs03.MaxLength = 21;
            this.Columns.Add(this.m_Wbs04);
            this.m_Wbs04.AllowDBNull = true;
            this.m_Wbs04.Unique = false;
            this.m_Wbs04.MaxLength = 21;
            this.Columns.Add(this.m_Wbs05);
            this.m_Wbs05.AllowDBNull = true;
            this.m_Wbs05.Unique = false;
            this.m_Wbs05.MaxLength = 21;
            this.Columns.Add(this.m_Wbs06);
            this.m_Wbs06.AllowDBNull = true;
            this.m_Wbs06.Unique = false;
            this.m_Wbs06.MaxLength = 21;
            this.Columns.Add(this.m_Wbs07);
            this.m_Wbs07.AllowDBNull = true;
            this.m_Wbs07.Unique = false;
            this.m_Wbs07.MaxLength = 21;
            this.Columns.Add(this.m_Wbs08);
            this.m_Wbs08.AllowDBNull = true;
            this.m_Wbs08.Unique = false;
            this.m_Wbs08.MaxLength = 21;
            this.Columns.Add(this.m_Wbs09);
            this.m_Wbs09.AllowDBNull = true;
            this.m_Wbs09.Unique = false;
            this.m_Wbs09.MaxLength = 21;
            this.Columns.Add(this.m_Wbs10);
            this.m_Wbs10.AllowDBNull = true;
            this.m_Wbs10.Unique = false;
            this.m_Wbs10.MaxLength = 21;
            this.Columns.Add(this.m_Wbs11);
            this.m_Wbs11.AllowDBNull = true;
            this.m_Wbs11.Unique = false;
            this.m_Wbs11.MaxLength = 21;
            this.Columns.Add(this.m_Wbs12);
            this.m_Wbs12.AllowDBNull = true;
            this.m_Wbs12.Unique = false;
            this.m_Wbs12.MaxLength = 21;
            this.Columns.Add(this.m_Wbs13);
            this.m_Wbs13.AllowDBNull = true;
            this.m_Wbs13.Unique = false;
            this.m_Wbs13.MaxLength = 21;
            this.Columns.Add(this.m_Wbs14);
            this.m_Wbs14.AllowDBNull = true;
            this.m_Wbs14.Unique = false;
            this.m_Wbs14.MaxLength = 21;
            this.Columns.Add(this.m_Wbs15);
            this.m_Wbs15.AllowDBNull = true;
            this.m_Wbs15.Unique = false;
            this.m_Wbs15.MaxLength = 21;
            this.Columns.Add(this.m_Wbs16);
            this.m_Wbs16.AllowDBNull = true;
            this.m_Wbs16.Unique = false;
            this.m_Wbs16.MaxLength = 21;
            this.Columns.Add(this.m_Wbs17);
            this.m_Wbs17.AllowDBNull = true;
            this.m_Wbs17.Unique = false;
            this.m_Wbs17.MaxLength = 21;
            this.Columns.Add(this.m_Wbs18);
            this.m_Wbs18.AllowDBNull = true;
            this.m_Wbs18.Unique = false;
            this.m_Wbs18.MaxLength = 21;
            this.Columns.Add(this.m_Wbs19);
            this.m_Wbs19.AllowDBNull = true;
            this.m_Wbs19.Unique = false;
            this.m_Wbs19.MaxLength = 21;
            this.Columns.Add(this.m_Wbs20);
            this.m_Wbs20.AllowDBNull = true;
            this.m_Wbs20.Unique = false;
            this.m_Wbs20.MaxLength = 21;
            this.Columns.Add(this.m_Wbs21);
            this.m_Wbs21.AllowDBNull = true;
            this.m_Wbs21.Unique = false;
            this.m_Wbs21.MaxLength = 21;
            this.Columns.Add(this.m_Wbs22);
            this.m_Wbs22.AllowDBNull = true;
            this.m_Wbs22.Unique = false;
            this.m_Wbs22.MaxLength = 21;
            this.Columns.Add(this.m_Wbs23);
            this.m_Wbs23.AllowDBNull = true;
            this.m_Wbs23.Unique = false;
            this.m_Wbs23.MaxLength = 21;
            this.Columns.Add(this.m_Wbs24);
            this.m_Wbs24.AllowDBNull = true;
            this.m_Wbs24.Unique = false;
            this.m_Wbs24.MaxLength = 21;
            this.Columns.Add(this.m_Wbs25);
            this.m_Wbs25.AllowDBNull = true;
            this.m_Wbs25.Unique = false;
            this.m_Wbs25.MaxLength = 21;
            this.Columns.Add(this.m_Wbs26);
            this.m_Wbs26.AllowDBNull = true;
            this.m_Wbs26.Unique = false;
            this.m_Wbs26.MaxLength = 21;
            this.Columns.Add(this.m_Wbs27);
            this.m_Wbs27.AllowDBNull = true;
            this.m_Wbs27.Unique = false;
            this.m_Wbs27.MaxLength = 21;
            this.Columns.Add(this.m_Wbs28);
            this.m_Wbs28.AllowDBNull = true;
            this.m_Wbs28.Unique = false;
            this.m_Wbs28.MaxLength = 21;
            this.Columns.Add(this.m_Wbs29);
            this.m_Wbs29.AllowDBNull = true;
            this.m_Wbs29.Unique = false;
            this.m_Wbs29.MaxLength = 21;
            this.Columns.Add(this.m_Wbs30);
            this.m_Wbs30.AllowDBNull = true;
            this.m_Wbs30.Unique = false;
            this.m_Wbs30.MaxLength = 21;
            this.Columns.Add(this.m_Wbs31);
            this.m_Wbs31.AllowDBNull = true;
            this.m_Wbs31.Unique = false;
            this.m_Wbs31.MaxLength = 21;
            this.Columns.Add(this.m_Wbs32);
            this.m_Wbs32.AllowDBNull = true;
            this.m_Wbs32.Unique = false;
            this.m_Wbs32.MaxLength = 21;
            this.Columns.Add(this.m_Wbs33);
            this.m_Wbs33.AllowDBNull = true;
            this.m_Wbs33.Unique = false;
            this.m_Wbs33.MaxLength = 21;
            this.Columns.Add(this.m_Wbs34);
            this.m_Wbs34.AllowDBNull = true;
            this.m_Wbs34.Unique = false;
            this.m_Wbs34.MaxLength = 21;
            this.Columns.Add(this.m_Wbs35);
            this.m_Wbs35.AllowDBNull = true;
            this.m_Wbs35.Unique = false;
            this.m_Wbs35.MaxLength = 21;
            this.Columns.Add(this.m_Wbs36);
            this.m_Wbs36.AllowDBNull = true;
            this.m_Wbs36.Unique = false;
            this.m_Wbs36.MaxLength = 21;
            this.Columns.Add(this.m_Wbs37);
            this.m_Wbs37.AllowDBNull = true;
            this.m_Wbs37.Unique = false;
            this.m_Wbs37.MaxLength = 21;
            this.Columns.Add(this.m_Wbs38);
            this.m_Wbs38.AllowDBNull = true;
            this.m_Wbs38.Unique = false;
            this.m_Wbs38.MaxLength = 21;
            this.Columns.Add(this.m_Wbs39);
            this.m_Wbs39.AllowDBNull = true;
            this.m_Wbs39.Unique = false;
            this.m_Wbs39.MaxLength = 21;
            this.Columns.Add(this.m_Wbs40);
            this.m_Wbs40.AllowDBNull = true;
            this.m_Wbs40.Unique = false;
            // WBS40 gets the same 21-character limit as the other thirty-nine.
            this.m_Wbs40.MaxLength = 21;
            // GRPHASE, the level-phase columns and JCCOMB all share the 21-character limit.
            this.Columns.Add(this.m_Grphase);
            this.m_Grphase.AllowDBNull = true;
            this.m_Grphase.Unique = false;
            this.m_Grphase.MaxLength = 21;
            this.Columns.Add(this.m_Lvl1phs);
            this.m_Lvl1phs.AllowDBNull = true;
            this.m_Lvl1phs.Unique = false;
            this.m_Lvl1phs.MaxLength = 21;
            this.Columns.Add(this.m_Lvl2phs);
            this.m_Lvl2phs.AllowDBNull = true;
            this.m_Lvl2phs.Unique = false;
            this.m_Lvl2phs.MaxLength = 21;
            this.Columns.Add(this.m_Lvl3phs);
            this.m_Lvl3phs.AllowDBNull = true;
            this.m_Lvl3phs.Unique = false;
            this.m_Lvl3phs.MaxLength = 21;
            this.Columns.Add(this.m_Jccomb);
            this.m_Jccomb.AllowDBNull = true;
            this.m_Jccomb.Unique = false;
            this.m_Jccomb.MaxLength = 21;
            this.Columns.Add(this.m_Itmnote);
            this.m_Itmnote.AllowDBNull = true;
            this.m_Itmnote.Unique = false;
            // The note column allows up to 1520 characters.
            this.m_Itmnote.MaxLength = 1520;
            this.Columns.Add(this.m_Linkl);
            this.m_Linkl.AllowDBNull = true;
            this.m_Linkl.Unique = false;
            // LINKL, LINKM and LINKE all start at zero on new rows.
            this.m_Linkl.DefaultValue = 0;
            this.Columns.Add(this.m_Linkm);
            this.m_Linkm.AllowDBNull = true;
            this.m_Linkm.Unique = false;
            this.m_Linkm.DefaultValue = 0;
            this.Columns.Add(this.m_Linke);
            this.m_Linke.AllowDBNull = true;
            this.m_Linke.Unique = false;
            this.m_Linke.DefaultValue = 0;
            this.Columns.Add(this.m_User);
            this.m_User.AllowDBNull = true;
            this.m_User.Unique = false;
            // USER values longer than 64 characters are rejected.
            this.m_User.MaxLength = 64;
            // Start of the L block. Its WASTE flag starts false on new rows.
            this.Columns.Add(this.m_Lwaste);
            this.m_Lwaste.AllowDBNull = true;
            this.m_Lwaste.Unique = false;
            this.m_Lwaste.DefaultValue = false;
            this.Columns.Add(this.m_Lunit);
            this.m_Lunit.AllowDBNull = true;
            this.m_Lunit.Unique = false;
            this.m_Lunit.MaxLength = 4;
            this.Columns.Add(this.m_Lcf);
            this.m_Lcf.AllowDBNull = true;
            this.m_Lcf.Unique = false;
            this.m_Lcf.DefaultValue = 0;
            this.Columns.Add(this.m_Lcfmd);
            this.m_Lcfmd.AllowDBNull = true;
            this.m_Lcfmd.Unique = false;
            // A single-character limit: assigning a two-character string throws. The same applies
            // to every CFMD, RNDIR and UTJC column.
            this.m_Lcfmd.MaxLength = 1;
            this.Columns.Add(this.m_Lrndir);
            this.m_Lrndir.AllowDBNull = true;
            this.m_Lrndir.Unique = false;
            this.m_Lrndir.MaxLength = 1;
            this.Columns.Add(this.m_Lrnunt);
            this.m_Lrnunt.AllowDBNull = true;
            this.m_Lrnunt.Unique = false;
            this.m_Lrnunt.DefaultValue = 0;
            this.Columns.Add(this.m_Lprice);
            this.m_Lprice.AllowDBNull = true;
            this.m_Lprice.Unique = false;
            this.m_Lprice.DefaultValue = 0;
            this.Columns.Add(this.m_Lprdt);
            this.m_Lprdt.AllowDBNull = true;
            this.m_Lprdt.Unique = false;
            // Every new row gets this fixed timestamp in LPRDT, not the current time. The other
            // four PRDT columns use the same literal.
            this.m_Lprdt.DefaultValue = new DateTime(2008, 12, 29, 15, 10, 7);
            this.Columns.Add(this.m_Lsc);
            this.m_Lsc.AllowDBNull = true;
            this.m_Lsc.Unique = false;
            this.m_Lsc.DefaultValue = 0;
            this.Columns.Add(this.m_Ltax);
            this.m_Ltax.AllowDBNull = true;
            this.m_Ltax.Unique = false;
            this.m_Ltax.DefaultValue = false;
            this.Columns.Add(this.m_Ljcphs);
            this.m_Ljcphs.AllowDBNull = true;
            this.m_Ljcphs.Unique = false;
            this.m_Ljcphs.MaxLength = 21;
            this.Columns.Add(this.m_Ljccat);
            this.m_Ljccat.AllowDBNull = true;
            this.m_Ljccat.Unique = false;
            // JCCAT columns in every block allow three characters.
            this.m_Ljccat.MaxLength = 3;
            this.Columns.Add(this.m_Lutjc);
            this.m_Lutjc.AllowDBNull = true;
            this.m_Lutjc.Unique = false;
            this.m_Lutjc.MaxLength = 1;
            // Start of the M block. Unlike the L, S, E and O blocks, its WASTE and TAX flags
            // default to true.
            this.Columns.Add(this.m_Mwaste);
            this.m_Mwaste.AllowDBNull = true;
            this.m_Mwaste.Unique = false;
            // MWASTE starts true on new rows.
            this.m_Mwaste.DefaultValue = true;
            this.Columns.Add(this.m_Munit);
            this.m_Munit.AllowDBNull = true;
            this.m_Munit.Unique = false;
            this.m_Munit.MaxLength = 4;
            this.Columns.Add(this.m_Mcf);
            this.m_Mcf.AllowDBNull = true;
            this.m_Mcf.Unique = false;
            this.m_Mcf.DefaultValue = 0;
            this.Columns.Add(this.m_Mcfmd);
            this.m_Mcfmd.AllowDBNull = true;
            this.m_Mcfmd.Unique = false;
            this.m_Mcfmd.MaxLength = 1;
            this.Columns.Add(this.m_Mrndir);
            this.m_Mrndir.AllowDBNull = true;
            this.m_Mrndir.Unique = false;
            this.m_Mrndir.MaxLength = 1;
            this.Columns.Add(this.m_Mrnunt);
            this.m_Mrnunt.AllowDBNull = true;
            this.m_Mrnunt.Unique = false;
            this.m_Mrnunt.DefaultValue = 0;
            this.Columns.Add(this.m_Mprice);
            this.m_Mprice.AllowDBNull = true;
            this.m_Mprice.Unique = false;
            this.m_Mprice.DefaultValue = 0;
            this.Columns.Add(this.m_Mprdt);
            this.m_Mprdt.AllowDBNull = true;
            this.m_Mprdt.Unique = false;
            // Same fixed timestamp default as LPRDT.
            this.m_Mprdt.DefaultValue = new DateTime(2008, 12, 29, 15, 10, 7);
            this.Columns.Add(this.m_Msc);
            this.m_Msc.AllowDBNull = true;
            this.m_Msc.Unique = false;
            this.m_Msc.DefaultValue = 0;
            this.Columns.Add(this.m_Mtax);
            this.m_Mtax.AllowDBNull = true;
            this.m_Mtax.Unique = false;
            // MTAX starts true on new rows, matching MWASTE.
            this.m_Mtax.DefaultValue = true;
            this.Columns.Add(this.m_Mjcphs);
            this.m_Mjcphs.AllowDBNull = true;
            this.m_Mjcphs.Unique = false;
            this.m_Mjcphs.MaxLength = 21;
            this.Columns.Add(this.m_Mjccat);
            this.m_Mjccat.AllowDBNull = true;
            this.m_Mjccat.Unique = false;
            this.m_Mjccat.MaxLength = 3;
            this.Columns.Add(this.m_Mutjc);
            this.m_Mutjc.AllowDBNull = true;
            this.m_Mutjc.Unique = false;
            this.m_Mutjc.MaxLength = 1;
            // Start of the S block, configured the same way as the L block.
            this.Columns.Add(this.m_Swaste);
            this.m_Swaste.AllowDBNull = true;
            this.m_Swaste.Unique = false;
            this.m_Swaste.DefaultValue = false;
            this.Columns.Add(this.m_Sunit);
            this.m_Sunit.AllowDBNull = true;
            this.m_Sunit.Unique = false;
            this.m_Sunit.MaxLength = 4;
            this.Columns.Add(this.m_Scf);
            this.m_Scf.AllowDBNull = true;
            this.m_Scf.Unique = false;
            this.m_Scf.DefaultValue = 0;
            this.Columns.Add(this.m_Scfmd);
            this.m_Scfmd.AllowDBNull = true;
            this.m_Scfmd.Unique = false;
            this.m_Scfmd.MaxLength = 1;
            this.Columns.Add(this.m_Srndir);
            this.m_Srndir.AllowDBNull = true;
            this.m_Srndir.Unique = false;
            this.m_Srndir.MaxLength = 1;
            this.Columns.Add(this.m_Srnunt);
            this.m_Srnunt.AllowDBNull = true;
            this.m_Srnunt.Unique = false;
            this.m_Srnunt.DefaultValue = 0;
            this.Columns.Add(this.m_Sprice);
            this.m_Sprice.AllowDBNull = true;
            this.m_Sprice.Unique = false;
            this.m_Sprice.DefaultValue = 0;
            this.Columns.Add(this.m_Sprdt);
            this.m_Sprdt.AllowDBNull = true;
            this.m_Sprdt.Unique = false;
            this.m_Sprdt.DefaultValue = new DateTime(2008, 12, 29, 15, 10, 7);
            this.Columns.Add(this.m_Ssc);
            this.m_Ssc.AllowDBNull = true;
            this.m_Ssc.Unique = false;
            this.m_Ssc.DefaultValue = 0;
            this.Columns.Add(this.m_Stax);
            this.m_Stax.AllowDBNull = true;
            this.m_Stax.Unique = false;
            this.m_Stax.DefaultValue = false;
            this.Columns.Add(this.m_Sjcphs);
            this.m_Sjcphs.AllowDBNull = true;
            this.m_Sjcphs.Unique = false;
            this.m_Sjcphs.MaxLength = 21;
            this.Columns.Add(this.m_Sjccat);
            this.m_Sjccat.AllowDBNull = true;
            this.m_Sjccat.Unique = false;
            this.m_Sjccat.MaxLength = 3;
            this.Columns.Add(this.m_Sutjc);
            this.m_Sutjc.AllowDBNull = true;
            this.m_Sutjc.Unique = false;
            this.m_Sutjc.MaxLength = 1;
            // Start of the E block, configured the same way as the L block.
            this.Columns.Add(this.m_Ewaste);
            this.m_Ewaste.AllowDBNull = true;
            this.m_Ewaste.Unique = false;
            this.m_Ewaste.DefaultValue = false;
            this.Columns.Add(this.m_Eunit);
            this.m_Eunit.AllowDBNull = true;
            this.m_Eunit.Unique = false;
            this.m_Eunit.MaxLength = 4;
            this.Columns.Add(this.m_Ecf);
            this.m_Ecf.AllowDBNull = true;
            this.m_Ecf.Unique = false;
            this.m_Ecf.DefaultValue = 0;
            this.Columns.Add(this.m_Ecfmd);
            this.m_Ecfmd.AllowDBNull = true;
            this.m_Ecfmd.Unique = false;
            this.m_Ecfmd.MaxLength = 1;
            this.Columns.Add(this.m_Erndir);
            this.m_Erndir.AllowDBNull = true;
            this.m_Erndir.Unique = false;
            this.m_Erndir.MaxLength = 1;
            this.Columns.Add(this.m_Ernunt);
            this.m_Ernunt.AllowDBNull = true;
            this.m_Ernunt.Unique = false;
            this.m_Ernunt.DefaultValue = 0;
            this.Columns.Add(this.m_Eprice);
            this.m_Eprice.AllowDBNull = true;
            this.m_Eprice.Unique = false;
            this.m_Eprice.DefaultValue = 0;
            this.Columns.Add(this.m_Eprdt);
            this.m_Eprdt.AllowDBNull = true;
            this.m_Eprdt.Unique = false;
            this.m_Eprdt.DefaultValue = new DateTime(2008, 12, 29, 15, 10, 7);
            this.Columns.Add(this.m_Esc);
            this.m_Esc.AllowDBNull = true;
            this.m_Esc.Unique = false;
            this.m_Esc.DefaultValue = 0;
            this.Columns.Add(this.m_Etax);
            this.m_Etax.AllowDBNull = true;
            this.m_Etax.Unique = false;
            this.m_Etax.DefaultValue = false;
            this.Columns.Add(this.m_Ejcphs);
            this.m_Ejcphs.AllowDBNull = true;
            this.m_Ejcphs.Unique = false;
            this.m_Ejcphs.MaxLength = 21;
            this.Columns.Add(this.m_Ejccat);
            this.m_Ejccat.AllowDBNull = true;
            this.m_Ejccat.Unique = false;
            this.m_Ejccat.MaxLength = 3;
            this.Columns.Add(this.m_Eutjc);
            this.m_Eutjc.AllowDBNull = true;
            this.m_Eutjc.Unique = false;
            this.m_Eutjc.MaxLength = 1;
            // Start of the O block, configured the same way as the L block.
            this.Columns.Add(this.m_Owaste);
            this.m_Owaste.AllowDBNull = true;
            this.m_Owaste.Unique = false;
            this.m_Owaste.DefaultValue = false;
            this.Columns.Add(this.m_Ounit);
            this.m_Ounit.AllowDBNull = true;
            this.m_Ounit.Unique = false;
            this.m_Ounit.MaxLength = 4;
            this.Columns.Add(this.m_Ocf);
            this.m_Ocf.AllowDBNull = true;
            this.m_Ocf.Unique = false;
            this.m_Ocf.DefaultValue = 0;
            this.Columns.Add(this.m_Ocfmd);
            this.m_Ocfmd.AllowDBNull = true;
            this.m_Ocfmd.Unique = false;
            this.m_Ocfmd.MaxLength = 1;
            this.Columns.Add(this.m_Orndir);
            this.m_Orndir.AllowDBNull = true;
            this.m_Orndir.Unique = false;
            this.m_Orndir.MaxLength = 1;
            this.Columns.Add(this.m_Ornunt);
            this.m_Ornunt.AllowDBNull = true;
            this.m_Ornunt.Unique = false;
            this.m_Ornunt.DefaultValue = 0;
            this.Columns.Add(this.m_Oprice);
            this.m_Oprice.AllowDBNull = true;
            this.m_Oprice.Unique = false;
            this.m_Oprice.DefaultValue = 0;
            this.Columns.Add(this.m_Oprdt);
            this.m_Oprdt.AllowDBNull = true;
            this.m_Oprdt.Unique = false;
            this.m_Oprdt.DefaultValue = new DateTime(2008, 12, 29, 15, 10, 7);
            this.Columns.Add(this.m_Osc);
            this.m_Osc.AllowDBNull = true;
            this.m_Osc.Unique = false;
            this.m_Osc.DefaultValue = 0;
            this.Columns.Add(this.m_Otax);
            this.m_Otax.AllowDBNull = true;
            this.m_Otax.Unique = false;
            this.m_Otax.DefaultValue = false;
            this.Columns.Add(this.m_Ojcphs);
            this.m_Ojcphs.AllowDBNull = true;
            this.m_Ojcphs.Unique = false;
            this.m_Ojcphs.MaxLength = 21;
            this.Columns.Add(this.m_Ojccat);
            this.m_Ojccat.AllowDBNull = true;
            this.m_Ojccat.Unique = false;
            this.m_Ojccat.MaxLength = 3;
            this.Columns.Add(this.m_Outjc);
            this.m_Outjc.AllowDBNull = true;
            this.m_Outjc.Unique = false;
            this.m_Outjc.MaxLength = 1;
            // CRWSEQ and XMLID01 close the column list.
            this.Columns.Add(this.m_Crwseq);
            this.m_Crwseq.AllowDBNull = true;
            this.m_Crwseq.Unique = false;
            // Cast explicitly to uint here. Other unsigned columns pass a plain integer literal as
            // their default.
            this.m_Crwseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Xmlid01);
            this.m_Xmlid01.AllowDBNull = true;
            this.m_Xmlid01.Unique = false;
            // Gives XMLID01 a uint zero default. As the last column added, it ends up with the
            // highest ordinal.
            this.m_Xmlid01.DefaultValue = ((uint)(0));
        }
        /// <summary>
        /// Points each column field at the column of the same name in base.Columns, matching by
        /// name and not by position. Clone calls it so the fields refer to the clone's columns. If
        /// a name is missing, that field is set to null and the matching typed property throws when
        /// used.
        /// </summary>
        internal void InitVars()
        {
            // The key columns are rebound too, but the primary key itself is whatever the base
            // copy carried over.
            this.m_Phase = base.Columns["PHASE"];
            this.m_Item = base.Columns["ITEM"];
            this.m_Meandsc = base.Columns["MEANDSC"];
            this.m_Tount = base.Columns["TOUNT"];
            this.m_Formula = base.Columns["FORMULA"];
            this.m_Waste = base.Columns["WASTE"];
            this.m_Cats = base.Columns["CATS"];
            this.m_Bomcls = base.Columns["BOMCLS"];
            this.m_Bompos = base.Columns["BOMPOS"];
            this.m_Bomdesc = base.Columns["BOMDESC"];
            this.m_Puc = base.Columns["PUC"];
            this.m_Wbs01 = base.Columns["WBS01"];
            this.m_Wbs02 = base.Columns["WBS02"];
            this.m_Wbs03 = base.Columns["WBS03"];
            this.m_Wbs04 = base.Columns["WBS04"];
            this.m_Wbs05 = base.Columns["WBS05"];
            this.m_Wbs06 = base.Columns["WBS06"];
            this.m_Wbs07 = base.Columns["WBS07"];
            this.m_Wbs08 = base.Columns["WBS08"];
            this.m_Wbs09 = base.Columns["WBS09"];
            this.m_Wbs10 = base.Columns["WBS10"];
            this.m_Wbs11 = base.Columns["WBS11"];
            this.m_Wbs12 = base.Columns["WBS12"];
            this.m_Wbs13 = base.Columns["WBS13"];
            this.m_Wbs14 = base.Columns["WBS14"];
            this.m_Wbs15 = base.Columns["WBS15"];
            this.m_Wbs16 = base.Columns["WBS16"];
            this.m_Wbs17 = base.Columns["WBS17"];
            this.m_Wbs18 = base.Columns["WBS18"];
            this.m_Wbs19 = base.Columns["WBS19"];
            this.m_Wbs20 = base.Columns["WBS20"];
            this.m_Wbs21 = base.Columns["WBS21"];
            this.m_Wbs22 = base.Columns["WBS22"];
            this.m_Wbs23 = base.Columns["WBS23"];
            this.m_Wbs24 = base.Columns["WBS24"];
            this.m_Wbs25 = base.Columns["WBS25"];
            this.m_Wbs26 = base.Columns["WBS26"];
            this.m_Wbs27 = base.Columns["WBS27"];
            this.m_Wbs28 = base.Columns["WBS28"];
            this.m_Wbs29 = base.Columns["WBS29"];
            this.m_Wbs30 = base.Columns["WBS30"];
            this.m_Wbs31 = base.Columns["WBS31"];
            this.m_Wbs32 = base.Columns["WBS32"];
            this.m_Wbs33 = base.Columns["WBS33"];
            this.m_Wbs34 = base.Columns["WBS34"];
            this.m_Wbs35 = base.Columns["WBS35"];
            this.m_Wbs36 = base.Columns["WBS36"];
            this.m_Wbs37 = base.Columns["WBS37"];
            this.m_Wbs38 = base.Columns["WBS38"];
            this.m_Wbs39 = base.Columns["WBS39"];
            this.m_Wbs40 = base.Columns["WBS40"];
            this.m_Grphase = base.Columns["GRPHASE"];
            this.m_Lvl1phs = base.Columns["LVL1PHS"];
            this.m_Lvl2phs = base.Columns["LVL2PHS"];
            this.m_Lvl3phs = base.Columns["LVL3PHS"];
            this.m_Jccomb = base.Columns["JCCOMB"];
            this.m_Itmnote = base.Columns["ITMNOTE"];
            this.m_Linkl = base.Columns["LINKL"];
            this.m_Linkm = base.Columns["LINKM"];
            this.m_Linke = base.Columns["LINKE"];
            this.m_User = base.Columns["USER"];
            this.m_Lwaste = base.Columns["LWASTE"];
            this.m_Lunit = base.Columns["LUNIT"];
            this.m_Lcf = base.Columns["LCF"];
            this.m_Lcfmd = base.Columns["LCFMD"];
            this.m_Lrndir = base.Columns["LRNDIR"];
            this.m_Lrnunt = base.Columns["LRNUNT"];
            this.m_Lprice = base.Columns["LPRICE"];
            this.m_Lprdt = base.Columns["LPRDT"];
            this.m_Lsc = base.Columns["LSC"];
            this.m_Ltax = base.Columns["LTAX"];
            this.m_Ljcphs = base.Columns["LJCPHS"];
            this.m_Ljccat = base.Columns["LJCCAT"];
            this.m_Lutjc = base.Columns["LUTJC"];
            this.m_Mwaste = base.Columns["MWASTE"];
            this.m_Munit = base.Columns["MUNIT"];
            this.m_Mcf = base.Columns["MCF"];
            this.m_Mcfmd = base.Columns["MCFMD"];
            this.m_Mrndir = base.Columns["MRNDIR"];
            this.m_Mrnunt = base.Columns["MRNUNT"];
            this.m_Mprice = base.Columns["MPRICE"];
            this.m_Mprdt = base.Columns["MPRDT"];
            this.m_Msc = base.Columns["MSC"];
            this.m_Mtax = base.Columns["MTAX"];
            this.m_Mjcphs = base.Columns["MJCPHS"];
            this.m_Mjccat = base.Columns["MJCCAT"];
            this.m_Mutjc = base.Columns["MUTJC"];
            this.m_Swaste = base.Columns["SWASTE"];
            this.m_Sunit = base.Columns["SUNIT"];
            this.m_Scf = base.Columns["SCF"];
            this.m_Scfmd = base.Columns["SCFMD"];
            this.m_Srndir = base.Columns["SRNDIR"];
            this.m_Srnunt = base.Columns["SRNUNT"];
            this.m_Sprice = base.Columns["SPRICE"];
            this.m_Sprdt = base.Columns["SPRDT"];
            this.m_Ssc = base.Columns["SSC"];
            this.m_Stax = base.Columns["STAX"];
            this.m_Sjcphs = base.Columns["SJCPHS"];
            this.m_Sjccat = base.Columns["SJCCAT"];
            this.m_Sutjc = base.Columns["SUTJC"];
            this.m_Ewaste = base.Columns["EWASTE"];
            this.m_Eunit = base.Columns["EUNIT"];
            this.m_Ecf = base.Columns["ECF"];
            this.m_Ecfmd = base.Columns["ECFMD"];
            this.m_Erndir = base.Columns["ERNDIR"];
            this.m_Ernunt = base.Columns["ERNUNT"];
            this.m_Eprice = base.Columns["EPRICE"];
            this.m_Eprdt = base.Columns["EPRDT"];
            this.m_Esc = base.Columns["ESC"];
            this.m_Etax = base.Columns["ETAX"];
            this.m_Ejcphs = base.Columns["EJCPHS"];
            this.m_Ejccat = base.Columns["EJCCAT"];
            this.m_Eutjc = base.Columns["EUTJC"];
            this.m_Owaste = base.Columns["OWASTE"];
            this.m_Ounit = base.Columns["OUNIT"];
            this.m_Ocf = base.Columns["OCF"];
            this.m_Ocfmd = base.Columns["OCFMD"];
            this.m_Orndir = base.Columns["ORNDIR"];
            this.m_Ornunt = base.Columns["ORNUNT"];
            this.m_Oprice = base.Columns["OPRICE"];
            this.m_Oprdt = base.Columns["OPRDT"];
            this.m_Osc = base.Columns["OSC"];
            this.m_Otax = base.Columns["OTAX"];
            this.m_Ojcphs = base.Columns["OJCPHS"];
            this.m_Ojccat = base.Columns["OJCCAT"];
            this.m_Outjc = base.Columns["OUTJC"];
            this.m_Crwseq = base.Columns["CRWSEQ"];
            // The last lookup. All column fields declared in this class are rebound by the end of
            // this method.
            this.m_Xmlid01 = base.Columns["XMLID01"];
        }

		#endregion

		#region Overriden Methods

		/// <summary>
		/// Lets DataTable's own copy operations, such as Clone, create a PeiItemDataTable instead
		/// of a plain DataTable. The new instance builds its full schema through the parameterless
		/// constructor.
		/// </summary>
		protected override System.Data.DataTable CreateInstance()
        {
            return new PeiItemDataTable();
        }

        /// <summary>
        /// Implements IEnumerable by enumerating Rows. foreach therefore yields DataRow objects
        /// that are ItemRow instances, including rows marked Deleted.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

		/// <summary>
		/// base.Clone copies the schema into an instance made by CreateInstance but copies no rows.
		/// InitVars then rebinds the column fields by name so that typed access on the clone uses
		/// the clone's own columns.
		/// </summary>
		public override DataTable Clone()
		{
			PeiItemDataTable cln = ((PeiItemDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}

        /// <summary>
        /// Runs the base handling first, which raises the untyped RowChanged event, and then raises
        /// ItemRowChanged. The cast to ItemRow is valid because NewRowFromBuilder creates only
        /// ItemRow rows.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            // With no subscribers, no event data is created and nothing is raised.
            if ((this.ItemRowChanged != null))
            {
                this.ItemRowChanged(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same pattern for the change-before event: the base RowChanging event fires first, then
        /// ItemRowChanging with the same action.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.ItemRowChanging != null))
            {
                this.ItemRowChanging(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// After deletion the row is still passed to handlers, but reading its current values
        /// throws DeletedRowInaccessibleException.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.ItemRowDeleted != null))
            {
                this.ItemRowDeleted(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Fires while the row can still be read, so handlers that need the row's data should use
        /// this event rather than ItemRowDeleted.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.ItemRowDeleting != null))
            {
                this.ItemRowDeleting(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }

        #endregion

		#region Public Methods
        /// <summary>
        /// Returns a detached row that carries the column defaults, with PHASE and ITEM still
        /// DBNull. It joins the table only through AddItemRow(row) or Rows.Add, which fail until
        /// both key columns are set.
        /// </summary>
        public ItemRow NewItemRow()
        {
            return ((ItemRow)(this.NewRow()));
        }

        /// <summary>
        /// Creates, keys and adds a row in one step, leaving other columns at their defaults or
        /// DBNull. A duplicate (phase, item) pair, a null key or a key over its length limit
        /// throws, and nothing is added. Example: AddItemRow("01-100", "A1") gives a row with
        /// BOMPOS 10000, MTAX true and MEANDSC DBNull.
        /// </summary>
        public ItemRow AddItemRow(string phase, string item)
        {
            ItemRow rowItemRow = ((ItemRow)(this.NewRow()));
            rowItemRow.Phase = phase;
            rowItemRow.Item = item;
            this.Rows.Add(rowItemRow);
            return rowItemRow;
        }

        /// <summary>
        /// Every row this table creates, whether through NewRow or through loading, is built here
        /// as an ItemRow. The casts in the typed indexer, the events and FindByPhaseItem depend on
        /// this.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new ItemRow(builder);
        }

        /// <summary>
        /// Tells the base table which row type to expect, consistent with NewRowFromBuilder.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(ItemRow);
        }

        /// <summary>
        /// Adds a row made by NewItemRow. A row that already belongs to a table, or one with a
        /// missing or duplicate key, throws.
        /// </summary>
        public void AddItemRow(ItemRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Removes the row from the collection outright rather than marking it Deleted as
        /// DataRow.Delete would, and the row is detached afterwards.
        /// </summary>
        public void RemoveItemRow(ItemRow row)
        {
            this.Rows.Remove(row);

        }

        /// <summary>
        /// Looks up the primary key with phase first and item second, matching the order the
        /// constructor set, and compares case-sensitively. Returns null when no row matches. On a
        /// table built by the internal constructor, which sets no primary key, Rows.Find throws
        /// MissingPrimaryKeyException.
        /// </summary>
        public ItemRow FindByPhaseItem(string phase, string item)
        {
            return ((ItemRow)(this.Rows.Find(new object[] {
            phase,
            item})));
        }

		#endregion

        #region Inner Classes

		/// <summary>
		/// Typed row for this table. Every column has a property that casts the stored value and
		/// reports DBNull as StrongTypingException, and every nullable column has an IsNull/SetNull
		/// pair. A few helpers manage the leading sort-marker character in WBS, GRPHASE and PUC
		/// values.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemRow : System.Data.DataRow
        {
 			#region Member Variables
           /// <summary>
           /// The owning table, stored with its specific type. It is set once in the constructor,
           /// and every property uses it to reach its column.
           /// </summary>
           PeiItemDataTable tablePeiItemDataTable;
			#endregion

			#region Private Methods			
            /// <summary>
            /// Maps each SortByte member to a one-character marker: SortNull to the NUL character,
            /// and the other nine members to the digits '0' to '8' in the order listed. The helpers
            /// below use only SortRegular ('4') and SortUnassigned ('7') as the first character of
            /// stored values.
            /// </summary>
            private static Char ConvertSortByte(SortByte sb)
            {
                SortByte recSortValue = sb;
                // Each member returns its own character directly, with no fall-through between
                // cases.
                switch (recSortValue)
                {
                    case SortByte.SortNull:
                        return '\0'; 
                    case SortByte.SortFirst:
                        return '0';
                    case SortByte.SortLowFlag:
                        return '1';
                    case SortByte.SortLow:
                        return '2'; 
                    case SortByte.SortFirstAssigned:
                        return '3';
                    case SortByte.SortRegular:
                        return '4'; 
                    case SortByte.SortLastAssigned:
                        return '5'; 
                    case SortByte.SortMultipleAssigned:
                        return '6'; 
                    case SortByte.SortUnassigned:
                        return '7';
                    case SortByte.SortLast:
                        return '8'; 
                    // Any value outside the ten listed members, such as an integer cast to
                    // SortByte, throws ArgumentException.
                    default:
                        throw new ArgumentException("Invalid sort byte value.");
                }
            }

			#endregion

			#region Public Methods

            /// <summary>
            /// Writes one of WBS01 to WBS40, chosen by number, with a leading sort marker. Returns
            /// false and changes nothing when no column has that name, and true otherwise. Example:
            /// (7, "xSITE", true) targets WBS07, drops the first character to leave "SITE", and
            /// stores "4SITE". (7, "", false) stores the unassigned marker '7' alone.
            /// </summary>
            public bool SetWbsValue(int wbsIndex, string wbsValue, bool includesSortByte)
            {
                // d2 pads to at least two digits: 3 gives WBS03, 40 gives WBS40, 41 gives WBS41
                // (no such column) and 0 gives WBS00 (no such column).
                string wbsColName = string.Format("WBS{0:d2}", wbsIndex);
                // The index is checked by whether a column of that name exists, not by numeric
                // range.
                if (this.Table.Columns.Contains(wbsColName))
                {
                    // The incoming value is worked on as a copy. The row is untouched until the
                    // final assignment.
                    string colValue = wbsValue;
                    // When the caller says the value already starts with a marker, that first
                    // character is dropped without checking what it is.
                    if (includesSortByte)
                    {
                        // A value of one character or fewer is only a marker, so it becomes empty.
                        // A null value throws NullReferenceException here, or at the Equals test
                        // below when includesSortByte is false.
                        if (colValue.Length <= 1)
                            colValue="";
                        else
                            colValue = colValue.Substring(1);
                    }
                    // Empty content is stored as the SortUnassigned marker alone, and anything
                    // else as the SortRegular marker followed by the content. Because of the
                    // 21-character limit, content longer than 20 characters makes the assignment
                    // throw.
                    if (colValue.Equals(""))  
                        this[wbsColName] = ConvertSortByte(SortByte.SortUnassigned);
                    else
                        this[wbsColName] = ConvertSortByte(SortByte.SortRegular).ToString().ToString() + colValue;
                    // Reached only after a successful write. A failed assignment throws instead of
                    // returning false.
                    return true;
                }
                else
                    return false;
            }

            /// <summary>
            /// Writes GRPHASE with the regular marker in front, stripping an incoming marker first
            /// if flagged. Unlike SetWbsValue, empty content gets no special case: ("", false) and
            /// ("x", true) both store "4". Always returns true, and an over-long value throws from
            /// the column limit instead of returning false.
            /// </summary>
            public bool SetGroupPhaseValue(string groupPhaseValue, bool includesSortByte)
            {
                string colValue = groupPhaseValue;
                if (includesSortByte)
                {
                    // Same one-character strip rule as SetWbsValue. A null value throws
                    // NullReferenceException when includesSortByte is true.
                    if (colValue.Length <= 1)
                        colValue = "";
                    else
                        colValue = colValue.Substring(1);
                }
                // With a null value and includesSortByte false, concatenation treats null as
                // empty, so "4" is stored.
                Grphase = ConvertSortByte(SortByte.SortRegular).ToString().ToString() + colValue;
                return true;
            }

            /// <summary>
            /// Returns PUC either as stored or with its first (marker) character removed. Example:
            /// a stored "4A12" gives "A12" without the marker and "4A12" with it, and a stored
            /// single marker gives "". If PUC is DBNull, the Puc getter throws
            /// StrongTypingException.
            /// </summary>
            public string GetPucValue(bool includeSortByte)
            {
                // With the marker requested, the raw stored value is returned as is.
                if (includeSortByte)
                    return Puc;
                // One character or fewer is treated as only a marker, so "" is returned instead of
                // calling Substring past the end.
                if (Puc.Length <= 1)
                    return "";
                else
                    return Puc.Substring(1);
            }

            /// <summary>
            /// Strips an incoming marker if flagged, passes the content through
            /// NumericFuncts.RightJustifyIfNumeric with the PUC length constant, then stores it
            /// with a marker as SetWbsValue does. Returns true on every path that does not throw.
            /// </summary>
            public bool SetPucValue(string pucValue, bool includesSortByte)
            {
                string colValue;
                
                // Works on a copy. The stored PUC changes only at the final assignment.
                colValue = pucValue;
                // The marker is removed before justification so that only the content is
                // justified.
                if (includesSortByte)
                {
                    // A value of one character or fewer becomes empty. A null value throws
                    // NullReferenceException when includesSortByte is true.
                    if (colValue.Length <= 1)
                        colValue = "";
                    else
                        colValue = colValue.Substring(1);
                }
                // Justification happens before the empty test, so whether the unassigned marker is
                // stored depends on what RightJustifyIfNumeric returns for its input. Its result
                // plus the one-character marker must fit in PUC's 21 characters.
                colValue = NumericFuncts.RightJustifyIfNumeric(colValue, (short)DataFormatLengths.PUC_LENGTH);

                // Unlike SetWbsValue, the unassigned marker is turned into a string explicitly
                // before it is assigned.
                if (colValue.Equals(""))
                    Puc = ConvertSortByte(SortByte.SortUnassigned).ToString();
                else
                    Puc = ConvertSortByte(SortByte.SortRegular).ToString().ToString() + colValue;
                // Reached only after the assignment succeeds.
                return true;
            }

            /// <summary>
            /// Replaces Phase, Item and Puc with DataFormatFuncts.RemoveAllFormatting of their
            /// current values, in that order. If Puc is DBNull, its getter throws after Phase and
            /// Item have already been rewritten.
            /// </summary>
            public void RemoveAllFormatting()
            {
                // Changing Phase or Item on an attached row changes its primary key, so the
                // results must not match another row's key pair.
                Phase = DataFormatFuncts.RemoveAllFormatting(Phase);
                Item = DataFormatFuncts.RemoveAllFormatting(Item);
                // PUC's marker character goes through the same call as the rest of its value.
                Puc = DataFormatFuncts.RemoveAllFormatting(Puc);
            }
            /// <summary>
            /// Rewrites Item in place with DataFormatFuncts.FormatItem and returns the stored
            /// result. An empty Item is returned as "" and left unchanged. The formatted value must
            /// still fit ITEM's 15 characters.
            /// </summary>
            public string FormatItem()
            {
                if ((this.Item == null) || (this.Item.Equals("")))
                    return "";
                // The formatted value is written back to the row, so calling this method changes
                // the row, and with it the primary key when it is attached.
                Item = Sage.EstBusinessObjects.DataFormatFuncts.FormatItem (Item);
                return this.Item;
            }

            /// <summary>
            /// Rewrites Phase in place through DataFormatFuncts.FormatPhase with the caller's
            /// leading-zero and suffix options, and returns the stored result. The result must fit
            /// PHASE's 20 characters. There is no empty-string shortcut as in FormatItem.
            /// </summary>
            public string FormatPhase(bool stripLeadingZeros, int phaseSuffix)
            {
                Phase = Sage.EstBusinessObjects.DataFormatFuncts.FormatPhase(Phase, stripLeadingZeros, phaseSuffix);
                // Returns the value read back from the row, which is what FormatPhase produced.
                return this.Phase;
            }

			#endregion

			#region Constructors
            /// <summary>
            /// Created only through the table's NewRowFromBuilder. It caches the owning table with
            /// its specific type so the typed properties can reach its column fields without a cast
            /// on every access.
            /// </summary>
            internal ItemRow(System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // this.Table is already set by the base constructor, so the cast finds the
                // PeiItemDataTable that is building this row.
                this.tablePeiItemDataTable = ((PeiItemDataTable)(this.Table));
            }

			#endregion

			#region Properties
            /// <summary>
            /// The first key part, which cannot be null once the row is added. A detached row from
            /// NewItemRow still holds DBNull, so this getter throws StrongTypingException until
            /// Phase is assigned.
            /// </summary>
            public string Phase
            {
                get
                {
                    // Every property here follows this pattern: a DBNull cell makes the cast throw
                    // InvalidCastException, which is rethrown as StrongTypingException with the
                    // original as its inner exception.
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.PHASEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'PHASEColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    // Strings longer than 20 characters are rejected by the column's MaxLength.
                    this[this.tablePeiItemDataTable.PHASEColumn] = value;
                }
            }

            /// <summary>
            /// The second key part, with the same rules as Phase but a 15-character limit. Reading
            /// it on an unkeyed detached row throws StrongTypingException.
            /// </summary>
            public string Item
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.ITEMColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ITEMColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ITEMColumn] = value;
                }
            }

            /// <summary>
            /// Nullable with no default, so reading it on a new row throws until a value is set.
            /// IsMeandscNull tests this first.
            /// </summary>
            public string Meandsc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.MEANDSCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MEANDSCColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MEANDSCColumn] = value;
                }
            }

            /// <summary>
            /// Limited to 4 characters. It starts as DBNull on new rows.
            /// </summary>
            public string Tount
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.TOUNTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'TOUNTColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.TOUNTColumn] = value;
                }
            }

            /// <summary>
            /// Up to 70 characters. A new row has no formula, and this getter throws until one is
            /// set.
            /// </summary>
            public string Formula
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.FORMULAColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'FORMULAColumn\' in table \'tablePeiItemDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.FORMULAColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows, so it reads without throwing unless SetWasteNull or loaded
            /// data put DBNull there.
            /// </summary>
            public ushort Waste
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePeiItemDataTable.WASTEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WASTEColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WASTEColumn] = value;
                }
            }

            /// <summary>
            /// Up to 5 characters, and DBNull until assigned.
            /// </summary>
            public string Cats
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.CATSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'CATSColumn\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.CATSColumn] = value;
                }
            }

            /// <summary>
            /// Up to 21 characters, and DBNull until assigned.
            /// </summary>
            public string Bomcls
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.BOMCLSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'BOMCLSColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.BOMCLSColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 10000 on new rows, so a fresh row reads 10000 rather than throwing.
            /// </summary>
            public uint Bompos
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiItemDataTable.BOMPOSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'BOMPOSColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.BOMPOSColumn] = value;
                }
            }

            /// <summary>
            /// Up to 150 characters, and DBNull until assigned.
            /// </summary>
            public string Bomdesc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.BOMDESCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'BOMDESCColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.BOMDESCColumn] = value;
                }
            }

            /// <summary>
            /// The raw stored PUC, including its leading marker character. GetPucValue and
            /// SetPucValue remove and add that marker, whereas this setter stores exactly what it
            /// is given.
            /// </summary>
            public string Puc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.PUCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'PUCColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.PUCColumn] = value;
                }
            }

            /// <summary>
            /// The raw WBS01 value, including any leading marker. Assigning here skips the marker
            /// handling of SetWbsValue, so a value set here carries no marker unless the caller
            /// includes one.
            /// </summary>
            public string Wbs01
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS01Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS01Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS01Column] = value;
                }
            }

            /// <summary>
            /// WBS02 to WBS39 behave exactly like Wbs01: up to 21 characters, DBNull until
            /// assigned, and raw values with no marker handling.
            /// </summary>
            public string Wbs02
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS02Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS02Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS02Column] = value;
                }
            }

            public string Wbs03
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS03Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS03Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS03Column] = value;
                }
            }

            public string Wbs04
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS04Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS04Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS04Column] = value;
                }
            }

            public string Wbs05
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS05Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS05Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS05Column] = value;
                }
            }

            public string Wbs06
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS06Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS06Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS06Column] = value;
                }
            }

            public string Wbs07
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS07Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS07Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS07Column] = value;
                }
            }

            public string Wbs08
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS08Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS08Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS08Column] = value;
                }
            }

            public string Wbs09
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS09Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS09Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS09Column] = value;
                }
            }

            public string Wbs10
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS10Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS10Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS10Column] = value;
                }
            }

            public string Wbs11
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS11Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS11Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS11Column] = value;
                }
            }

            public string Wbs12
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS12Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS12Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS12Column] = value;
                }
            }

            public string Wbs13
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS13Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS13Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS13Column] = value;
                }
            }

            public string Wbs14
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS14Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS14Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS14Column] = value;
                }
            }

            public string Wbs15
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS15Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS15Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS15Column] = value;
                }
            }

            public string Wbs16
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS16Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS16Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS16Column] = value;
                }
            }

            public string Wbs17
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS17Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS17Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS17Column] = value;
                }
            }

            public string Wbs18
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS18Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS18Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS18Column] = value;
                }
            }

            public string Wbs19
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS19Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS19Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS19Column] = value;
                }
            }

            public string Wbs20
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS20Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS20Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS20Column] = value;
                }
            }

            public string Wbs21
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS21Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS21Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS21Column] = value;
                }
            }

            public string Wbs22
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS22Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS22Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS22Column] = value;
                }
            }

            public string Wbs23
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS23Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS23Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS23Column] = value;
                }
            }

            public string Wbs24
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS24Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS24Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS24Column] = value;
                }
            }

            public string Wbs25
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS25Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS25Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS25Column] = value;
                }
            }

            public string Wbs26
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS26Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS26Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS26Column] = value;
                }
            }

            public string Wbs27
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS27Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS27Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS27Column] = value;
                }
            }

            public string Wbs28
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS28Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS28Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS28Column] = value;
                }
            }

            public string Wbs29
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS29Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS29Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS29Column] = value;
                }
            }

            public string Wbs30
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS30Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS30Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS30Column] = value;
                }
            }

            public string Wbs31
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS31Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS31Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS31Column] = value;
                }
            }

            public string Wbs32
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS32Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS32Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS32Column] = value;
                }
            }

            public string Wbs33
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS33Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS33Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS33Column] = value;
                }
            }

            public string Wbs34
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS34Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS34Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS34Column] = value;
                }
            }

            public string Wbs35
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS35Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS35Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS35Column] = value;
                }
            }

            public string Wbs36
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS36Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS36Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS36Column] = value;
                }
            }

            public string Wbs37
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS37Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS37Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS37Column] = value;
                }
            }

            public string Wbs38
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS38Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS38Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS38Column] = value;
                }
            }

            public string Wbs39
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS39Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS39Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS39Column] = value;
                }
            }

            /// <summary>
            /// The highest-numbered WBS property. SetWbsValue(40, …) writes the same column by
            /// name.
            /// </summary>
            public string Wbs40
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.WBS40Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'WBS40Column\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.WBS40Column] = value;
                }
            }

            /// <summary>
            /// The raw group-phase value. SetGroupPhaseValue writes it with the regular marker,
            /// while this setter stores the value as given.
            /// </summary>
            public string Grphase
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.GRPHASEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'GRPHASEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.GRPHASEColumn] = value;
                }
            }

            /// <summary>
            /// Up to 21 characters and DBNull until assigned. Lvl2phs and Lvl3phs follow the same
            /// rules.
            /// </summary>
            public string Lvl1phs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LVL1PHSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LVL1PHSColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LVL1PHSColumn] = value;
                }
            }

            public string Lvl2phs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LVL2PHSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LVL2PHSColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LVL2PHSColumn] = value;
                }
            }

            public string Lvl3phs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LVL3PHSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LVL3PHSColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LVL3PHSColumn] = value;
                }
            }

            /// <summary>
            /// Up to 21 characters and DBNull until assigned.
            /// </summary>
            public string Jccomb
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.JCCOMBColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'JCCOMBColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.JCCOMBColumn] = value;
                }
            }

            /// <summary>
            /// Up to 1520 characters. A new row has DBNull here.
            /// </summary>
            public string Itmnote
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.ITMNOTEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ITMNOTEColumn\' in table \'tablePeiItemDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ITMNOTEColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows. Linkm and Linke follow the same rules.
            /// </summary>
            public uint Linkl
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiItemDataTable.LINKLColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LINKLColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LINKLColumn] = value;
                }
            }

            public uint Linkm
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiItemDataTable.LINKMColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LINKMColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LINKMColumn] = value;
                }
            }

            public uint Linke
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiItemDataTable.LINKEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LINKEColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LINKEColumn] = value;
                }
            }

            /// <summary>
            /// Up to 64 characters and DBNull until assigned.
            /// </summary>
            public string User
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.USERColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'USERColumn\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.USERColumn] = value;
                }
            }

            /// <summary>
            /// Starts false on new rows, so it reads false rather than throwing.
            /// </summary>
            public bool Lwaste
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.LWASTEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LWASTEColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LWASTEColumn] = value;
                }
            }

            /// <summary>
            /// Up to 4 characters. The same limit applies to Munit, Sunit, Eunit and Ounit.
            /// </summary>
            public string Lunit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LUNITColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LUNITColumn\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LUNITColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows. The property's cast requires the stored value to be a
            /// double, which the column's type ensures.
            /// </summary>
            public double Lcf
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.LCFColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LCFColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LCFColumn] = value;
                }
            }

            /// <summary>
            /// One character at most. Longer strings are rejected on assignment.
            /// </summary>
            public string Lcfmd
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LCFMDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LCFMDColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LCFMDColumn] = value;
                }
            }

            /// <summary>
            /// One character at most, like Lcfmd.
            /// </summary>
            public string Lrndir
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LRNDIRColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LRNDIRColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LRNDIRColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows.
            /// </summary>
            public double Lrnunt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.LRNUNTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LRNUNTColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LRNUNTColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows.
            /// </summary>
            public double Lprice
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.LPRICEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LPRICEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LPRICEColumn] = value;
                }
            }

            /// <summary>
            /// Starts at the fixed timestamp default from InitClass, not the time the row was
            /// created.
            /// </summary>
            public System.DateTime Lprdt
            {
                get
                {
                    try
                    {
                        return ((DateTime)(this[this.tablePeiItemDataTable.LPRDTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LPRDTColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LPRDTColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows.
            /// </summary>
            public ushort Lsc
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePeiItemDataTable.LSCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LSCColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LSCColumn] = value;
                }
            }

            /// <summary>
            /// Starts false on new rows.
            /// </summary>
            public bool Ltax
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.LTAXColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LTAXColumn\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LTAXColumn] = value;
                }
            }

            /// <summary>
            /// Up to 21 characters and DBNull until assigned.
            /// </summary>
            public string Ljcphs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LJCPHSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LJCPHSColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LJCPHSColumn] = value;
                }
            }

            /// <summary>
            /// Up to 3 characters and DBNull until assigned.
            /// </summary>
            public string Ljccat
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LJCCATColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LJCCATColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LJCCATColumn] = value;
                }
            }

            /// <summary>
            /// One character at most, and DBNull until assigned.
            /// </summary>
            public string Lutjc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.LUTJCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'LUTJCColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.LUTJCColumn] = value;
                }
            }

            /// <summary>
            /// Starts true on new rows, unlike the WASTE flags of the other blocks.
            /// </summary>
            public bool Mwaste
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.MWASTEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MWASTEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MWASTEColumn] = value;
                }
            }

            /// <summary>
            /// Up to 4 characters and DBNull until assigned.
            /// </summary>
            public string Munit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.MUNITColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MUNITColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MUNITColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows.
            /// </summary>
            public double Mcf
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.MCFColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MCFColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MCFColumn] = value;
                }
            }

            public string Mcfmd
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.MCFMDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MCFMDColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MCFMDColumn] = value;
                }
            }

            public string Mrndir
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.MRNDIRColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MRNDIRColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MRNDIRColumn] = value;
                }
            }

            public double Mrnunt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.MRNUNTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MRNUNTColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MRNUNTColumn] = value;
                }
            }

            public double Mprice
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.MPRICEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MPRICEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MPRICEColumn] = value;
                }
            }

            /// <summary>
            /// Starts at the same fixed timestamp as Lprdt.
            /// </summary>
            public System.DateTime Mprdt
            {
                get
                {
                    try
                    {
                        return ((DateTime)(this[this.tablePeiItemDataTable.MPRDTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MPRDTColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MPRDTColumn] = value;
                }
            }

            public ushort Msc
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePeiItemDataTable.MSCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MSCColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MSCColumn] = value;
                }
            }

            /// <summary>
            /// Starts true on new rows, matching Mwaste. The other TAX flags start false.
            /// </summary>
            public bool Mtax
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.MTAXColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MTAXColumn\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MTAXColumn] = value;
                }
            }

            public string Mjcphs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.MJCPHSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MJCPHSColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MJCPHSColumn] = value;
                }
            }

            public string Mjccat
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.MJCCATColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MJCCATColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MJCCATColumn] = value;
                }
            }

            public string Mutjc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.MUTJCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'MUTJCColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.MUTJCColumn] = value;
                }
            }

            /// <summary>
            /// Start of the S-block properties, which mirror the L block: Swaste and Stax start
            /// false, and the numeric values start at 0.
            /// </summary>
            public bool Swaste
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.SWASTEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SWASTEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SWASTEColumn] = value;
                }
            }

            public string Sunit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.SUNITColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SUNITColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SUNITColumn] = value;
                }
            }

            public double Scf
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.SCFColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SCFColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SCFColumn] = value;
                }
            }

            public string Scfmd
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.SCFMDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SCFMDColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SCFMDColumn] = value;
                }
            }

            public string Srndir
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.SRNDIRColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SRNDIRColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SRNDIRColumn] = value;
                }
            }

            public double Srnunt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.SRNUNTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SRNUNTColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SRNUNTColumn] = value;
                }
            }

            public double Sprice
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.SPRICEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SPRICEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SPRICEColumn] = value;
                }
            }

            /// <summary>
            /// Starts at the shared fixed timestamp default.
            /// </summary>
            public System.DateTime Sprdt
            {
                get
                {
                    try
                    {
                        return ((DateTime)(this[this.tablePeiItemDataTable.SPRDTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SPRDTColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SPRDTColumn] = value;
                }
            }

            public ushort Ssc
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePeiItemDataTable.SSCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SSCColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SSCColumn] = value;
                }
            }

            public bool Stax
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.STAXColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'STAXColumn\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.STAXColumn] = value;
                }
            }

            public string Sjcphs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.SJCPHSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SJCPHSColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SJCPHSColumn] = value;
                }
            }

            public string Sjccat
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.SJCCATColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SJCCATColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SJCCATColumn] = value;
                }
            }

            public string Sutjc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.SUTJCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SUTJCColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.SUTJCColumn] = value;
                }
            }

            /// <summary>
            /// Start of the E-block properties, which mirror the L block in types, limits and
            /// defaults.
            /// </summary>
            public bool Ewaste
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.EWASTEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'EWASTEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.EWASTEColumn] = value;
                }
            }

            public string Eunit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.EUNITColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'EUNITColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.EUNITColumn] = value;
                }
            }

            public double Ecf
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.ECFColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ECFColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ECFColumn] = value;
                }
            }

            public string Ecfmd
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.ECFMDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ECFMDColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ECFMDColumn] = value;
                }
            }

            public string Erndir
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.ERNDIRColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ERNDIRColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ERNDIRColumn] = value;
                }
            }

            public double Ernunt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.ERNUNTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ERNUNTColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ERNUNTColumn] = value;
                }
            }

            public double Eprice
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.EPRICEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'EPRICEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.EPRICEColumn] = value;
                }
            }

            /// <summary>
            /// Starts at the shared fixed timestamp default.
            /// </summary>
            public System.DateTime Eprdt
            {
                get
                {
                    try
                    {
                        return ((DateTime)(this[this.tablePeiItemDataTable.EPRDTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'EPRDTColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.EPRDTColumn] = value;
                }
            }

            public ushort Esc
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePeiItemDataTable.ESCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ESCColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ESCColumn] = value;
                }
            }

            public bool Etax
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.ETAXColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ETAXColumn\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ETAXColumn] = value;
                }
            }

            public string Ejcphs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.EJCPHSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'EJCPHSColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.EJCPHSColumn] = value;
                }
            }

            public string Ejccat
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.EJCCATColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'EJCCATColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.EJCCATColumn] = value;
                }
            }

            public string Eutjc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.EUTJCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'EUTJCColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.EUTJCColumn] = value;
                }
            }

            /// <summary>
            /// Start of the O-block properties, which mirror the L block in types, limits and
            /// defaults.
            /// </summary>
            public bool Owaste
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.OWASTEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OWASTEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OWASTEColumn] = value;
                }
            }

            public string Ounit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.OUNITColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OUNITColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OUNITColumn] = value;
                }
            }

            public double Ocf
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.OCFColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OCFColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OCFColumn] = value;
                }
            }

            public string Ocfmd
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.OCFMDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OCFMDColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OCFMDColumn] = value;
                }
            }

            public string Orndir
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.ORNDIRColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ORNDIRColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ORNDIRColumn] = value;
                }
            }

            public double Ornunt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.ORNUNTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'ORNUNTColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.ORNUNTColumn] = value;
                }
            }

            public double Oprice
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiItemDataTable.OPRICEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OPRICEColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OPRICEColumn] = value;
                }
            }

            /// <summary>
            /// Starts at the shared fixed timestamp default.
            /// </summary>
            public System.DateTime Oprdt
            {
                get
                {
                    try
                    {
                        return ((DateTime)(this[this.tablePeiItemDataTable.OPRDTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OPRDTColumn\' in table \'tablePeiItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OPRDTColumn] = value;
                }
            }

            public ushort Osc
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePeiItemDataTable.OSCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OSCColumn\' in table \'tablePeiItemDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OSCColumn] = value;
                }
            }

            public bool Otax
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeiItemDataTable.OTAXColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OTAXColumn\' in table \'tablePeiItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OTAXColumn] = value;
                }
            }

            public string Ojcphs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.OJCPHSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OJCPHSColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OJCPHSColumn] = value;
                }
            }

            public string Ojccat
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.OJCCATColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OJCCATColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OJCCATColumn] = value;
                }
            }

            public string Outjc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeiItemDataTable.OUTJCColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'OUTJCColumn\' in table \'tablePeiItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.OUTJCColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows.
            /// </summary>
            public uint Crwseq
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiItemDataTable.CRWSEQColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'CRWSEQColumn\' in table \'tablePeiItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.CRWSEQColumn] = value;
                }
            }

            /// <summary>
            /// Starts at 0 on new rows. It is the last column in ordinal order.
            /// </summary>
            public uint Xmlid01
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiItemDataTable.XMLID01Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID01Column\' in table \'tablePeiItemDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiItemDataTable.XMLID01Column] = value;
                }
            }
			#endregion

			#region IsNull Overriden Methods
            /// <summary>
            /// PHASE and ITEM do not allow DBNull and have no IsNull/SetNull pair, but every other
            /// column does. Calling IsMeandscNull before reading Meandsc avoids the
            /// StrongTypingException the getter throws on DBNull.
            /// </summary>
            public bool IsMeandscNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MEANDSCColumn);
            }

            /// <summary>
            /// Writes DBNull rather than an empty string, so IsMeandscNull returns true afterwards.
            /// </summary>
            public void SetMeandscNull()
            {
                this[this.tablePeiItemDataTable.MEANDSCColumn] = System.Convert.DBNull;
            }

            public bool IsTountNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.TOUNTColumn);
            }

            public void SetTountNull()
            {
                this[this.tablePeiItemDataTable.TOUNTColumn] = System.Convert.DBNull;
            }

            public bool IsFormulaNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.FORMULAColumn);
            }

            public void SetFormulaNull()
            {
                this[this.tablePeiItemDataTable.FORMULAColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Returns false on a fresh row because WASTE starts at 0. It returns true only after
            /// SetWasteNull or when DBNull was loaded.
            /// </summary>
            public bool IsWasteNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.WASTEColumn);
            }

            /// <summary>
            /// Replaces the 0 default with DBNull, after which the Waste getter throws.
            /// </summary>
            public void SetWasteNull()
            {
                this[this.tablePeiItemDataTable.WASTEColumn] = System.Convert.DBNull;
            }

            public bool IsCatsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.CATSColumn);
            }

            public void SetCatsNull()
            {
                this[this.tablePeiItemDataTable.CATSColumn] = System.Convert.DBNull;
            }

            public bool IsBomclsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.BOMCLSColumn);
            }

            public void SetBomclsNull()
            {
                this[this.tablePeiItemDataTable.BOMCLSColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// False on a fresh row because of the 10000 default.
            /// </summary>
            public bool IsBomposNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.BOMPOSColumn);
            }

            /// <summary>
            /// After this call, reading Bompos throws until a number is assigned again.
            /// </summary>
            public void SetBomposNull()
            {
                this[this.tablePeiItemDataTable.BOMPOSColumn] = System.Convert.DBNull;
            }

            public bool IsBomdescNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.BOMDESCColumn);
            }

            public void SetBomdescNull()
            {
                this[this.tablePeiItemDataTable.BOMDESCColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Check this before calling GetPucValue or RemoveAllFormatting, both of which read Puc
            /// through its throwing getter.
            /// </summary>
            public bool IsPucNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.PUCColumn);
            }

            /// <summary>
            /// Leaves PUC as DBNull, after which GetPucValue and RemoveAllFormatting throw
            /// StrongTypingException.
            /// </summary>
            public void SetPucNull()
            {
                this[this.tablePeiItemDataTable.PUCColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// SetWbsValue never leaves DBNull in a WBS column it finds: empty content stores the
            /// unassigned marker. This returns true only for columns never set or set to null
            /// explicitly.
            /// </summary>
            public bool IsWbs01Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS01Column);
            }

            /// <summary>
            /// Clearing a WBS column this way differs from SetWbsValue with empty content, which
            /// stores the unassigned marker instead of DBNull.
            /// </summary>
            public void SetWbs01Null()
            {
                this[this.tablePeiItemDataTable.WBS01Column] = System.Convert.DBNull;
            }

            public bool IsWbs02Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS02Column);
            }

            public void SetWbs02Null()
            {
                this[this.tablePeiItemDataTable.WBS02Column] = System.Convert.DBNull;
            }

            public bool IsWbs03Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS03Column);
            }

            public void SetWbs03Null()
            {
                this[this.tablePeiItemDataTable.WBS03Column] = System.Convert.DBNull;
            }

            public bool IsWbs04Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS04Column);
            }

            public void SetWbs04Null()
            {
                this[this.tablePeiItemDataTable.WBS04Column] = System.Convert.DBNull;
            }

            public bool IsWbs05Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS05Column);
            }

            public void SetWbs05Null()
            {
                this[this.tablePeiItemDataTable.WBS05Column] = System.Convert.DBNull;
            }

            public bool IsWbs06Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS06Column);
            }

            public void SetWbs06Null()
            {
                this[this.tablePeiItemDataTable.WBS06Column] = System.Convert.DBNull;
            }

            public bool IsWbs07Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS07Column);
            }

            public void SetWbs07Null()
            {
                this[this.tablePeiItemDataTable.WBS07Column] = System.Convert.DBNull;
            }

            public bool IsWbs08Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS08Column);
            }

            public void SetWbs08Null()
            {
                this[this.tablePeiItemDataTable.WBS08Column] = System.Convert.DBNull;
            }

            public bool IsWbs09Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS09Column);
            }

            public void SetWbs09Null()
            {
                this[this.tablePeiItemDataTable.WBS09Column] = System.Convert.DBNull;
            }

            public bool IsWbs10Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS10Column);
            }

            public void SetWbs10Null()
            {
                this[this.tablePeiItemDataTable.WBS10Column] = System.Convert.DBNull;
            }

            public bool IsWbs11Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS11Column);
            }

            public void SetWbs11Null()
            {
                this[this.tablePeiItemDataTable.WBS11Column] = System.Convert.DBNull;
            }

            public bool IsWbs12Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS12Column);
            }

            public void SetWbs12Null()
            {
                this[this.tablePeiItemDataTable.WBS12Column] = System.Convert.DBNull;
            }

            public bool IsWbs13Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS13Column);
            }

            public void SetWbs13Null()
            {
                this[this.tablePeiItemDataTable.WBS13Column] = System.Convert.DBNull;
            }

            public bool IsWbs14Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS14Column);
            }

            public void SetWbs14Null()
            {
                this[this.tablePeiItemDataTable.WBS14Column] = System.Convert.DBNull;
            }

            public bool IsWbs15Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS15Column);
            }

            public void SetWbs15Null()
            {
                this[this.tablePeiItemDataTable.WBS15Column] = System.Convert.DBNull;
            }

            public bool IsWbs16Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS16Column);
            }

            public void SetWbs16Null()
            {
                this[this.tablePeiItemDataTable.WBS16Column] = System.Convert.DBNull;
            }

            public bool IsWbs17Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS17Column);
            }

            public void SetWbs17Null()
            {
                this[this.tablePeiItemDataTable.WBS17Column] = System.Convert.DBNull;
            }

            public bool IsWbs18Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS18Column);
            }

            public void SetWbs18Null()
            {
                this[this.tablePeiItemDataTable.WBS18Column] = System.Convert.DBNull;
            }

            public bool IsWbs19Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS19Column);
            }

            public void SetWbs19Null()
            {
                this[this.tablePeiItemDataTable.WBS19Column] = System.Convert.DBNull;
            }

            public bool IsWbs20Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS20Column);
            }

            public void SetWbs20Null()
            {
                this[this.tablePeiItemDataTable.WBS20Column] = System.Convert.DBNull;
            }

            public bool IsWbs21Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS21Column);
            }

            public void SetWbs21Null()
            {
                this[this.tablePeiItemDataTable.WBS21Column] = System.Convert.DBNull;
            }

            public bool IsWbs22Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS22Column);
            }

            public void SetWbs22Null()
            {
                this[this.tablePeiItemDataTable.WBS22Column] = System.Convert.DBNull;
            }

            public bool IsWbs23Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS23Column);
            }

            public void SetWbs23Null()
            {
                this[this.tablePeiItemDataTable.WBS23Column] = System.Convert.DBNull;
            }

            public bool IsWbs24Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS24Column);
            }

            public void SetWbs24Null()
            {
                this[this.tablePeiItemDataTable.WBS24Column] = System.Convert.DBNull;
            }

            public bool IsWbs25Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS25Column);
            }

            public void SetWbs25Null()
            {
                this[this.tablePeiItemDataTable.WBS25Column] = System.Convert.DBNull;
            }

            public bool IsWbs26Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS26Column);
            }

            public void SetWbs26Null()
            {
                this[this.tablePeiItemDataTable.WBS26Column] = System.Convert.DBNull;
            }

            public bool IsWbs27Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS27Column);
            }

            public void SetWbs27Null()
            {
                this[this.tablePeiItemDataTable.WBS27Column] = System.Convert.DBNull;
            }

            public bool IsWbs28Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS28Column);
            }

            public void SetWbs28Null()
            {
                this[this.tablePeiItemDataTable.WBS28Column] = System.Convert.DBNull;
            }

            public bool IsWbs29Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS29Column);
            }

            public void SetWbs29Null()
            {
                this[this.tablePeiItemDataTable.WBS29Column] = System.Convert.DBNull;
            }

            public bool IsWbs30Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS30Column);
            }

            public void SetWbs30Null()
            {
                this[this.tablePeiItemDataTable.WBS30Column] = System.Convert.DBNull;
            }

            public bool IsWbs31Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS31Column);
            }

            public void SetWbs31Null()
            {
                this[this.tablePeiItemDataTable.WBS31Column] = System.Convert.DBNull;
            }

            public bool IsWbs32Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS32Column);
            }

            public void SetWbs32Null()
            {
                this[this.tablePeiItemDataTable.WBS32Column] = System.Convert.DBNull;
            }

            public bool IsWbs33Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS33Column);
            }

            public void SetWbs33Null()
            {
                this[this.tablePeiItemDataTable.WBS33Column] = System.Convert.DBNull;
            }

            public bool IsWbs34Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS34Column);
            }

            public void SetWbs34Null()
            {
                this[this.tablePeiItemDataTable.WBS34Column] = System.Convert.DBNull;
            }

            public bool IsWbs35Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS35Column);
            }

            public void SetWbs35Null()
            {
                this[this.tablePeiItemDataTable.WBS35Column] = System.Convert.DBNull;
            }

            public bool IsWbs36Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS36Column);
            }

            public void SetWbs36Null()
            {
                this[this.tablePeiItemDataTable.WBS36Column] = System.Convert.DBNull;
            }

            public bool IsWbs37Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS37Column);
            }

            public void SetWbs37Null()
            {
                this[this.tablePeiItemDataTable.WBS37Column] = System.Convert.DBNull;
            }

            public bool IsWbs38Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS38Column);
            }

            public void SetWbs38Null()
            {
                this[this.tablePeiItemDataTable.WBS38Column] = System.Convert.DBNull;
            }

            public bool IsWbs39Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS39Column);
            }

            public void SetWbs39Null()
            {
                this[this.tablePeiItemDataTable.WBS39Column] = System.Convert.DBNull;
            }

            public bool IsWbs40Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.WBS40Column);
            }

            /// <summary>
            /// Clears the last WBS column. The same pattern applies to WBS01 to WBS39 above.
            /// </summary>
            public void SetWbs40Null()
            {
                this[this.tablePeiItemDataTable.WBS40Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// After SetGroupPhaseValue this returns false, because that method always writes a
            /// value with a marker, even "4" for empty content.
            /// </summary>
            public bool IsGrphaseNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.GRPHASEColumn);
            }

            /// <summary>
            /// Clears GRPHASE to DBNull, which SetGroupPhaseValue itself never does.
            /// </summary>
            public void SetGrphaseNull()
            {
                this[this.tablePeiItemDataTable.GRPHASEColumn] = System.Convert.DBNull;
            }

            public bool IsLvl1phsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LVL1PHSColumn);
            }

            public void SetLvl1phsNull()
            {
                this[this.tablePeiItemDataTable.LVL1PHSColumn] = System.Convert.DBNull;
            }

            public bool IsLvl2phsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LVL2PHSColumn);
            }

            public void SetLvl2phsNull()
            {
                this[this.tablePeiItemDataTable.LVL2PHSColumn] = System.Convert.DBNull;
            }

            public bool IsLvl3phsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LVL3PHSColumn);
            }

            public void SetLvl3phsNull()
            {
                this[this.tablePeiItemDataTable.LVL3PHSColumn] = System.Convert.DBNull;
            }

            public bool IsJccombNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.JCCOMBColumn);
            }

            public void SetJccombNull()
            {
                this[this.tablePeiItemDataTable.JCCOMBColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// The note column starts as DBNull, so this returns true on a fresh row.
            /// </summary>
            public bool IsItmnoteNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ITMNOTEColumn);
            }

            public void SetItmnoteNull()
            {
                this[this.tablePeiItemDataTable.ITMNOTEColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// False on a fresh row because LINKL starts at 0. LINKM and LINKE behave the same.
            /// </summary>
            public bool IsLinklNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LINKLColumn);
            }

            public void SetLinklNull()
            {
                this[this.tablePeiItemDataTable.LINKLColumn] = System.Convert.DBNull;
            }

            public bool IsLinkmNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LINKMColumn);
            }

            public void SetLinkmNull()
            {
                this[this.tablePeiItemDataTable.LINKMColumn] = System.Convert.DBNull;
            }

            public bool IsLinkeNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LINKEColumn);
            }

            public void SetLinkeNull()
            {
                this[this.tablePeiItemDataTable.LINKEColumn] = System.Convert.DBNull;
            }

            public bool IsUserNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.USERColumn);
            }

            public void SetUserNull()
            {
                this[this.tablePeiItemDataTable.USERColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// False on a fresh row because LWASTE starts false.
            /// </summary>
            public bool IsLwasteNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LWASTEColumn);
            }

            public void SetLwasteNull()
            {
                this[this.tablePeiItemDataTable.LWASTEColumn] = System.Convert.DBNull;
            }

            public bool IsLunitNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LUNITColumn);
            }

            public void SetLunitNull()
            {
                this[this.tablePeiItemDataTable.LUNITColumn] = System.Convert.DBNull;
            }

            public bool IsLcfNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LCFColumn);
            }

            public void SetLcfNull()
            {
                this[this.tablePeiItemDataTable.LCFColumn] = System.Convert.DBNull;
            }

            public bool IsLcfmdNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LCFMDColumn);
            }

            public void SetLcfmdNull()
            {
                this[this.tablePeiItemDataTable.LCFMDColumn] = System.Convert.DBNull;
            }

            public bool IsLrndirNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LRNDIRColumn);
            }

            public void SetLrndirNull()
            {
                this[this.tablePeiItemDataTable.LRNDIRColumn] = System.Convert.DBNull;
            }

            public bool IsLrnuntNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LRNUNTColumn);
            }

            public void SetLrnuntNull()
            {
                this[this.tablePeiItemDataTable.LRNUNTColumn] = System.Convert.DBNull;
            }

            public bool IsLpriceNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LPRICEColumn);
            }

            public void SetLpriceNull()
            {
                this[this.tablePeiItemDataTable.LPRICEColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// False on a fresh row because LPRDT starts at the fixed timestamp default.
            /// </summary>
            public bool IsLprdtNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LPRDTColumn);
            }

            /// <summary>
            /// Removes the timestamp default, after which the Lprdt getter throws.
            /// </summary>
            public void SetLprdtNull()
            {
                this[this.tablePeiItemDataTable.LPRDTColumn] = System.Convert.DBNull;
            }

            public bool IsLscNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LSCColumn);
            }

            public void SetLscNull()
            {
                this[this.tablePeiItemDataTable.LSCColumn] = System.Convert.DBNull;
            }

            public bool IsLtaxNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LTAXColumn);
            }

            public void SetLtaxNull()
            {
                this[this.tablePeiItemDataTable.LTAXColumn] = System.Convert.DBNull;
            }

            public bool IsLjcphsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LJCPHSColumn);
            }

            public void SetLjcphsNull()
            {
                this[this.tablePeiItemDataTable.LJCPHSColumn] = System.Convert.DBNull;
            }

            public bool IsLjccatNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LJCCATColumn);
            }

            public void SetLjccatNull()
            {
                this[this.tablePeiItemDataTable.LJCCATColumn] = System.Convert.DBNull;
            }

            public bool IsLutjcNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.LUTJCColumn);
            }

            public void SetLutjcNull()
            {
                this[this.tablePeiItemDataTable.LUTJCColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// False on a fresh row because MWASTE starts true.
            /// </summary>
            public bool IsMwasteNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MWASTEColumn);
            }

            public void SetMwasteNull()
            {
                this[this.tablePeiItemDataTable.MWASTEColumn] = System.Convert.DBNull;
            }

            public bool IsMunitNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MUNITColumn);
            }

            public void SetMunitNull()
            {
                this[this.tablePeiItemDataTable.MUNITColumn] = System.Convert.DBNull;
            }

            public bool IsMcfNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MCFColumn);
            }

            public void SetMcfNull()
            {
                this[this.tablePeiItemDataTable.MCFColumn] = System.Convert.DBNull;
            }

            public bool IsMcfmdNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MCFMDColumn);
            }

            public void SetMcfmdNull()
            {
                this[this.tablePeiItemDataTable.MCFMDColumn] = System.Convert.DBNull;
            }

            public bool IsMrndirNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MRNDIRColumn);
            }

            public void SetMrndirNull()
            {
                this[this.tablePeiItemDataTable.MRNDIRColumn] = System.Convert.DBNull;
            }

            public bool IsMrnuntNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MRNUNTColumn);
            }

            public void SetMrnuntNull()
            {
                this[this.tablePeiItemDataTable.MRNUNTColumn] = System.Convert.DBNull;
            }

            public bool IsMpriceNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MPRICEColumn);
            }

            public void SetMpriceNull()
            {
                this[this.tablePeiItemDataTable.MPRICEColumn] = System.Convert.DBNull;
            }

            public bool IsMprdtNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MPRDTColumn);
            }

            public void SetMprdtNull()
            {
                this[this.tablePeiItemDataTable.MPRDTColumn] = System.Convert.DBNull;
            }

            public bool IsMscNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MSCColumn);
            }

            public void SetMscNull()
            {
                this[this.tablePeiItemDataTable.MSCColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// False on a fresh row because MTAX starts true.
            /// </summary>
            public bool IsMtaxNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MTAXColumn);
            }

            public void SetMtaxNull()
            {
                this[this.tablePeiItemDataTable.MTAXColumn] = System.Convert.DBNull;
            }

            public bool IsMjcphsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MJCPHSColumn);
            }

            public void SetMjcphsNull()
            {
                this[this.tablePeiItemDataTable.MJCPHSColumn] = System.Convert.DBNull;
            }

            public bool IsMjccatNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MJCCATColumn);
            }

            public void SetMjccatNull()
            {
                this[this.tablePeiItemDataTable.MJCCATColumn] = System.Convert.DBNull;
            }

            public bool IsMutjcNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.MUTJCColumn);
            }

            public void SetMutjcNull()
            {
                this[this.tablePeiItemDataTable.MUTJCColumn] = System.Convert.DBNull;
            }

            public bool IsSwasteNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SWASTEColumn);
            }

            public void SetSwasteNull()
            {
                this[this.tablePeiItemDataTable.SWASTEColumn] = System.Convert.DBNull;
            }

            public bool IsSunitNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SUNITColumn);
            }

            public void SetSunitNull()
            {
                this[this.tablePeiItemDataTable.SUNITColumn] = System.Convert.DBNull;
            }

            public bool IsScfNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SCFColumn);
            }

            public void SetScfNull()
            {
                this[this.tablePeiItemDataTable.SCFColumn] = System.Convert.DBNull;
            }

            public bool IsScfmdNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SCFMDColumn);
            }

            public void SetScfmdNull()
            {
                this[this.tablePeiItemDataTable.SCFMDColumn] = System.Convert.DBNull;
            }

            public bool IsSrndirNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SRNDIRColumn);
            }

            public void SetSrndirNull()
            {
                this[this.tablePeiItemDataTable.SRNDIRColumn] = System.Convert.DBNull;
            }

            public bool IsSrnuntNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SRNUNTColumn);
            }

            public void SetSrnuntNull()
            {
                this[this.tablePeiItemDataTable.SRNUNTColumn] = System.Convert.DBNull;
            }

            public bool IsSpriceNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SPRICEColumn);
            }

            public void SetSpriceNull()
            {
                this[this.tablePeiItemDataTable.SPRICEColumn] = System.Convert.DBNull;
            }

            public bool IsSprdtNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SPRDTColumn);
            }

            public void SetSprdtNull()
            {
                this[this.tablePeiItemDataTable.SPRDTColumn] = System.Convert.DBNull;
            }

            public bool IsSscNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SSCColumn);
            }

            public void SetSscNull()
            {
                this[this.tablePeiItemDataTable.SSCColumn] = System.Convert.DBNull;
            }

            public bool IsStaxNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.STAXColumn);
            }

            public void SetStaxNull()
            {
                this[this.tablePeiItemDataTable.STAXColumn] = System.Convert.DBNull;
            }

            public bool IsSjcphsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SJCPHSColumn);
            }

            public void SetSjcphsNull()
            {
                this[this.tablePeiItemDataTable.SJCPHSColumn] = System.Convert.DBNull;
            }

            public bool IsSjccatNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SJCCATColumn);
            }

            public void SetSjccatNull()
            {
                this[this.tablePeiItemDataTable.SJCCATColumn] = System.Convert.DBNull;
            }

            public bool IsSutjcNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.SUTJCColumn);
            }

            public void SetSutjcNull()
            {
                this[this.tablePeiItemDataTable.SUTJCColumn] = System.Convert.DBNull;
            }

            public bool IsEwasteNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.EWASTEColumn);
            }

            public void SetEwasteNull()
            {
                this[this.tablePeiItemDataTable.EWASTEColumn] = System.Convert.DBNull;
            }

            public bool IsEunitNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.EUNITColumn);
            }

            public void SetEunitNull()
            {
                this[this.tablePeiItemDataTable.EUNITColumn] = System.Convert.DBNull;
            }

            public bool IsEcfNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ECFColumn);
            }

            public void SetEcfNull()
            {
                this[this.tablePeiItemDataTable.ECFColumn] = System.Convert.DBNull;
            }

            public bool IsEcfmdNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ECFMDColumn);
            }

            public void SetEcfmdNull()
            {
                this[this.tablePeiItemDataTable.ECFMDColumn] = System.Convert.DBNull;
            }

            public bool IsErndirNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ERNDIRColumn);
            }

            public void SetErndirNull()
            {
                this[this.tablePeiItemDataTable.ERNDIRColumn] = System.Convert.DBNull;
            }

            public bool IsErnuntNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ERNUNTColumn);
            }

            public void SetErnuntNull()
            {
                this[this.tablePeiItemDataTable.ERNUNTColumn] = System.Convert.DBNull;
            }

            public bool IsEpriceNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.EPRICEColumn);
            }

            public void SetEpriceNull()
            {
                this[this.tablePeiItemDataTable.EPRICEColumn] = System.Convert.DBNull;
            }

            public bool IsEprdtNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.EPRDTColumn);
            }

            public void SetEprdtNull()
            {
                this[this.tablePeiItemDataTable.EPRDTColumn] = System.Convert.DBNull;
            }

            public bool IsEscNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ESCColumn);
            }

            public void SetEscNull()
            {
                this[this.tablePeiItemDataTable.ESCColumn] = System.Convert.DBNull;
            }

            public bool IsEtaxNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ETAXColumn);
            }

            public void SetEtaxNull()
            {
                this[this.tablePeiItemDataTable.ETAXColumn] = System.Convert.DBNull;
            }

            public bool IsEjcphsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.EJCPHSColumn);
            }

            public void SetEjcphsNull()
            {
                this[this.tablePeiItemDataTable.EJCPHSColumn] = System.Convert.DBNull;
            }

            public bool IsEjccatNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.EJCCATColumn);
            }

            public void SetEjccatNull()
            {
                this[this.tablePeiItemDataTable.EJCCATColumn] = System.Convert.DBNull;
            }

            public bool IsEutjcNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.EUTJCColumn);
            }

            public void SetEutjcNull()
            {
                this[this.tablePeiItemDataTable.EUTJCColumn] = System.Convert.DBNull;
            }

            public bool IsOwasteNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OWASTEColumn);
            }

            public void SetOwasteNull()
            {
                this[this.tablePeiItemDataTable.OWASTEColumn] = System.Convert.DBNull;
            }

            public bool IsOunitNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OUNITColumn);
            }

            public void SetOunitNull()
            {
                this[this.tablePeiItemDataTable.OUNITColumn] = System.Convert.DBNull;
            }

            public bool IsOcfNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OCFColumn);
            }

            public void SetOcfNull()
            {
                this[this.tablePeiItemDataTable.OCFColumn] = System.Convert.DBNull;
            }

            public bool IsOcfmdNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OCFMDColumn);
            }

            public void SetOcfmdNull()
            {
                this[this.tablePeiItemDataTable.OCFMDColumn] = System.Convert.DBNull;
            }

            public bool IsOrndirNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ORNDIRColumn);
            }

            public void SetOrndirNull()
            {
                this[this.tablePeiItemDataTable.ORNDIRColumn] = System.Convert.DBNull;
            }

            public bool IsOrnuntNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.ORNUNTColumn);
            }

            public void SetOrnuntNull()
            {
                this[this.tablePeiItemDataTable.ORNUNTColumn] = System.Convert.DBNull;
            }

            public bool IsOpriceNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OPRICEColumn);
            }

            public void SetOpriceNull()
            {
                this[this.tablePeiItemDataTable.OPRICEColumn] = System.Convert.DBNull;
            }

            public bool IsOprdtNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OPRDTColumn);
            }

            public void SetOprdtNull()
            {
                this[this.tablePeiItemDataTable.OPRDTColumn] = System.Convert.DBNull;
            }

            public bool IsOscNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OSCColumn);
            }

            public void SetOscNull()
            {
                this[this.tablePeiItemDataTable.OSCColumn] = System.Convert.DBNull;
            }

            public bool IsOtaxNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OTAXColumn);
            }

            public void SetOtaxNull()
            {
                this[this.tablePeiItemDataTable.OTAXColumn] = System.Convert.DBNull;
            }

            public bool IsOjcphsNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OJCPHSColumn);
            }

            public void SetOjcphsNull()
            {
                this[this.tablePeiItemDataTable.OJCPHSColumn] = System.Convert.DBNull;
            }

            public bool IsOjccatNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OJCCATColumn);
            }

            public void SetOjccatNull()
            {
                this[this.tablePeiItemDataTable.OJCCATColumn] = System.Convert.DBNull;
            }

            public bool IsOutjcNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.OUTJCColumn);
            }

            public void SetOutjcNull()
            {
                this[this.tablePeiItemDataTable.OUTJCColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// False on a fresh row because CRWSEQ starts at zero.
            /// </summary>
            public bool IsCrwseqNull()
            {
                return this.IsNull(this.tablePeiItemDataTable.CRWSEQColumn);
            }

            public void SetCrwseqNull()
            {
                this[this.tablePeiItemDataTable.CRWSEQColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// False on a fresh row because XMLID01 starts at zero.
            /// </summary>
            public bool IsXmlid01Null()
            {
                return this.IsNull(this.tablePeiItemDataTable.XMLID01Column);
            }

            /// <summary>
            /// Clears XMLID01. After this call Xmlid01 throws until a value is assigned.
            /// </summary>
            public void SetXmlid01Null()
            {
                this[this.tablePeiItemDataTable.XMLID01Column] = System.Convert.DBNull;
            }
			#endregion
        }

        /// <summary>
        /// Event data for the four typed row events: the affected ItemRow and the DataRowAction
        /// reported by the base DataTable event. Both are fixed at construction and can only be
        /// read.
        /// </summary>
        public class ItemRowChangeEvent : EventArgs
        {
			#region Event Member Variables
            /// <summary>
            /// The row the event concerns. It is passed on from the base event's row, cast to
            /// ItemRow.
            /// </summary>
            private ItemRow eventRow;
            /// <summary>
            /// The action reported by the base event, such as Add, Change or Delete.
            /// </summary>
            private DataRowAction eventAction;
			#endregion

			#region Constructors
            /// <summary>
            /// Built anew by each of the table's four event overrides for every event it raises.
            /// </summary>
            public ItemRowChangeEvent(ItemRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
			#endregion
			#region Properties

            /// <summary>
            /// For ItemRowDeleted the row has already been deleted, and reading its current values
            /// throws.
            /// </summary>
            public ItemRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The action copied from the base event, so handlers can tell an added row from a
            /// changed or deleted one.
            /// </summary>
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
			#endregion
        }

		/// <summary>
		/// Represents the method that will handle the ItemRowChanging, ItemRowChanged,
        /// ItemRowDeleting, and ItemRowDeleted events.
		/// </summary>
		/// <param name="sender">A PeiItemDataTable object</param>
		/// <param name="e"> A PeiItemDataTable.ItemRowChangeEvent object</param>
        public delegate void ItemRowChangeEventHandler(object sender, ItemRowChangeEvent e);
        #endregion
	}
}
