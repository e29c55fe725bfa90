/*
 * Defines a typed ADO.NET DataTable whose schema is built in code. InitializeComponent creates one
 * DataColumn per field, InitClass adds those columns to the table with their nullability,
 * uniqueness, length limits and defaults, and the constructor then makes IOID the primary key. The
 * nested WSBuyoutItemsRow class reads and writes each column through a typed property that turns a
 * DBNull read into StrongTypingException, and offers IsXNull and SetXNull helpers for every
 * nullable column. Rows are created through NewRowFromBuilder, so the table's row casts hold, and
 * the four row-event overrides re-raise each change as a typed event. Clone re-binds the column
 * fields by name through InitVars. The table also enumerates its rows through IEnumerable and
 * reports fixed constants to an external record interface.
 */
namespace Sage.EstBusinessObjects.Bow {
    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowWSBuyoutItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {
        /// <summary>
        /// IOID column, typed uint. InitClass makes it non-nullable and unique with default 0, and
        /// the constructor makes it the table's primary key, which is the key FindByIoid searches.
        /// </summary>
        private global::System.Data.DataColumn m_Ioid;

        /// <summary>
        /// IPHASE column: a string of up to 20 characters, nullable and given no default, so a new
        /// row holds DBNull in it.
        /// </summary>
        private global::System.Data.DataColumn m_Iphase;

        /// <summary>
        /// IITEM column: a string of up to 15 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Iitem;

        /// <summary>
        /// ICAT column: ushort, so its values range from 0 to 65535; nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Icat;

        /// <summary>
        /// IESTSEQ column: uint, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Iestseq;

        /// <summary>
        /// IDESC column: a string of up to 151 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Idesc;

        /// <summary>
        /// IQSNAME column: a string of up to 71 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Iqsname;

        /// <summary>
        /// IGRPHAS column: a string of up to 21 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Igrphas;

        /// <summary>
        /// IBOMCLS column: a string of up to 21 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Ibomcls;

        /// <summary>
        /// IBOMPOS column: uint, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Ibompos;

        /// <summary>
        /// IBOMDES column: a string of up to 151 characters, the same cap as IDESC; nullable, with
        /// no default.
        /// </summary>
        private global::System.Data.DataColumn m_Ibomdes;

        /// <summary>
        /// ILOC column: a string of up to 16 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Iloc;

        /// <summary>
        /// IPUC column: a string of up to 21 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Ipuc;

        /// <summary>
        /// ITAXQuote column: bool, nullable, with default false.
        /// </summary>
        private global::System.Data.DataColumn m_ItaxQuote;

        /// <summary>
        /// ILUMPQuote column: bool, nullable, with default false.
        /// </summary>
        private global::System.Data.DataColumn m_IlumpQuote;

        /// <summary>
        /// I1TIMQuote column: bool, nullable, with default false.
        /// </summary>
        private global::System.Data.DataColumn m_I1timQuote;

        /// <summary>
        /// IRNDIR column: a string of at most one character, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Irndir;

        /// <summary>
        /// IRNINCR column: double, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Irnincr;

        /// <summary>
        /// ITKQTY column: double, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Itkqty;

        /// <summary>
        /// ITKUNIT column: a string of up to 4 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Itkunit;

        /// <summary>
        /// ITKCONV column: double, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Itkconv;

        /// <summary>
        /// ITKWAST column: double, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Itkwast;

        /// <summary>
        /// IESTQTY column: double, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Iestqty;

        /// <summary>
        /// IQZERIN column: ushort, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Iqzerin;

        /// <summary>
        /// IESTUNT column: a string of up to 4 characters, the same cap as ITKUNIT; nullable, with
        /// no default.
        /// </summary>
        private global::System.Data.DataColumn m_Iestunt;

        /// <summary>
        /// IESTPRI column: double, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Iestpri;

        /// <summary>
        /// IPZERIN column: ushort, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Ipzerin;

        /// <summary>
        /// IESTAMT column: double, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Iestamt;

        /// <summary>
        /// IJCPHAS column: a string of up to 21 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Ijcphas;

        /// <summary>
        /// IJCJOB column: a string of up to 13 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Ijcjob;

        /// <summary>
        /// IJCCAT column: a string of up to 9 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Ijccat;

        /// <summary>
        /// IJCEXTR column: a string of up to 20 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Ijcextr;

        /// <summary>
        /// ITAXGRP column: a string of up to 10 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Itaxgrp;

        /// <summary>
        /// IESTOID column: uint, nullable, with default 0. Unlike IOID it has no unique constraint,
        /// so any number of rows may share a value.
        /// </summary>
        private global::System.Data.DataColumn m_Iestoid;

        /// <summary>
        /// IASMOID column: typed double rather than an integer type; nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Iasmoid;

        /// <summary>
        /// IASMCOD column: a string of up to 21 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Iasmcod;

        /// <summary>
        /// IASMSEQ column: uint, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Iasmseq;

        /// <summary>
        /// First of the forty columns IWBS01 to IWBS40. InitClass sets up all forty alike: a string
        /// of up to 21 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs01;

        /// <summary>
        /// IWBS02 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs02;

        /// <summary>
        /// IWBS03 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs03;

        /// <summary>
        /// IWBS04 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs04;

        /// <summary>
        /// IWBS05 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs05;

        /// <summary>
        /// IWBS06 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs06;

        /// <summary>
        /// IWBS07 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs07;

        /// <summary>
        /// IWBS08 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs08;

        /// <summary>
        /// IWBS09 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs09;

        /// <summary>
        /// IWBS10 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs10;

        /// <summary>
        /// IWBS11 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs11;

        /// <summary>
        /// IWBS12 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs12;

        /// <summary>
        /// IWBS13 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs13;

        /// <summary>
        /// IWBS14 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs14;

        /// <summary>
        /// IWBS15 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs15;

        /// <summary>
        /// IWBS16 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs16;

        /// <summary>
        /// IWBS17 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs17;

        /// <summary>
        /// IWBS18 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs18;

        /// <summary>
        /// IWBS19 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs19;

        /// <summary>
        /// IWBS20 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs20;

        /// <summary>
        /// IWBS21 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs21;

        /// <summary>
        /// IWBS22 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs22;

        /// <summary>
        /// IWBS23 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs23;

        /// <summary>
        /// IWBS24 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs24;

        /// <summary>
        /// IWBS25 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs25;

        /// <summary>
        /// IWBS26 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs26;

        /// <summary>
        /// IWBS27 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs27;

        /// <summary>
        /// IWBS28 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs28;

        /// <summary>
        /// IWBS29 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs29;

        /// <summary>
        /// IWBS30 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs30;

        /// <summary>
        /// IWBS31 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs31;

        /// <summary>
        /// IWBS32 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs32;

        /// <summary>
        /// IWBS33 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs33;

        /// <summary>
        /// IWBS34 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs34;

        /// <summary>
        /// IWBS35 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs35;

        /// <summary>
        /// IWBS36 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs36;

        /// <summary>
        /// IWBS37 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs37;

        /// <summary>
        /// IWBS38 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs38;

        /// <summary>
        /// IWBS39 column, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs39;

        /// <summary>
        /// IWBS40 column, the last of the WBS block, set up like IWBS01.
        /// </summary>
        private global::System.Data.DataColumn m_Iwbs40;

        /// <summary>
        /// IMCCR column: a string of up to 3 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Imccr;

        /// <summary>
        /// IMCCV column: a string of up to 10 characters, nullable, with no default.
        /// </summary>
        private global::System.Data.DataColumn m_Imccv;

        /// <summary>
        /// IMCPR column: double, nullable, with default 0.
        /// </summary>
        private global::System.Data.DataColumn m_Imcpr;

        /// <summary>
        /// IMCAM column: double, nullable, with default 0. InitClass adds it last, so it has the
        /// highest ordinal in Columns.
        /// </summary>
        private global::System.Data.DataColumn m_Imcam;

        /// <summary>
        /// Builds the schema in three steps whose order matters. InitializeComponent creates the
        /// column objects, and InitClass adds them with their constraints. Only after that can
        /// PrimaryKey name IOID, because DataTable refuses a key column that does not belong to the
        /// table.
        /// </summary>
        public BowWSBuyoutItemsDataTable() : 
                base("BowWSBuyoutItemsDataTable")
        {
            // Must run before InitClass, which adds these fields to Columns. Called the other way
            // round, InitClass would try to add fields that are still null.
            this.InitializeComponent();
            // Adds the columns in declaration order and sets their rules; IOID becomes ordinal 0.
            this.InitClass();
            // Making IOID the primary key lets FindByIoid use Rows.Find, which throws
            // MissingPrimaryKeyException on a table with no key.
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                            this.m_Ioid};
        }

        /// <summary>
        /// Copies table-level settings from another table but creates no columns and does not call
        /// InitVars. The column fields therefore stay null, and so do the internal column
        /// properties, until InitVars runs against a Columns collection holding the expected names.
        /// The source table must belong to a DataSet, because its DataSet is read in each
        /// comparison below.
        /// </summary>
        internal BowWSBuyoutItemsDataTable(global::System.Data.DataTable table)
        {
            // The name is always taken from the source, unlike the three settings that follow.
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where the source's value differs
            // from its DataSet's. A source that shares its DataSet's value leaves this table with
            // its own default for that setting.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their culture names through ToString: for example, "en-US"
            // against "en-US" counts as equal, and the copy is skipped.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            // Same rule as the two settings above: the namespace is copied only when the source's
            // differs from its DataSet's.
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied unconditionally.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        #region Column Properties

        /// <summary>
        /// These internal accessors hand WSBuyoutItemsRow the DataColumn objects it indexes by.
        /// Each returns whatever its field holds at that moment; after Clone, that is the column
        /// InitVars looked up by name.
        /// </summary>
        internal global::System.Data.DataColumn IOIDColumn
        {
            get { return this.m_Ioid; }
        }

        internal global::System.Data.DataColumn IPHASEColumn
        {
            get { return this.m_Iphase; }
        }

        internal global::System.Data.DataColumn IITEMColumn
        {
            get { return this.m_Iitem; }
        }

        internal global::System.Data.DataColumn ICATColumn
        {
            get { return this.m_Icat; }
        }

        internal global::System.Data.DataColumn IESTSEQColumn
        {
            get { return this.m_Iestseq; }
        }

        internal global::System.Data.DataColumn IDESCColumn
        {
            get { return this.m_Idesc; }
        }

        internal global::System.Data.DataColumn IQSNAMEColumn
        {
            get { return this.m_Iqsname; }
        }

        internal global::System.Data.DataColumn IGRPHASColumn
        {
            get { return this.m_Igrphas; }
        }

        internal global::System.Data.DataColumn IBOMCLSColumn
        {
            get { return this.m_Ibomcls; }
        }

        internal global::System.Data.DataColumn IBOMPOSColumn
        {
            get { return this.m_Ibompos; }
        }

        internal global::System.Data.DataColumn IBOMDESColumn
        {
            get { return this.m_Ibomdes; }
        }

        internal global::System.Data.DataColumn ILOCColumn
        {
            get { return this.m_Iloc; }
        }

        internal global::System.Data.DataColumn IPUCColumn
        {
            get { return this.m_Ipuc; }
        }

        /// <summary>
        /// The three bool columns are exposed the same way; their values default to false, not
        /// DBNull.
        /// </summary>
        internal global::System.Data.DataColumn ITAXQuoteColumn
        {
            get { return this.m_ItaxQuote; }
        }

        internal global::System.Data.DataColumn ILUMPQuoteColumn
        {
            get { return this.m_IlumpQuote; }
        }

        internal global::System.Data.DataColumn I1TIMQuoteColumn
        {
            get { return this.m_I1timQuote; }
        }

        /// <summary>
        /// IRNDIR is the only column capped at a single character; the cap comes from InitClass,
        /// not from this accessor.
        /// </summary>
        internal global::System.Data.DataColumn IRNDIRColumn
        {
            get { return this.m_Irndir; }
        }

        internal global::System.Data.DataColumn IRNINCRColumn
        {
            get { return this.m_Irnincr; }
        }

        internal global::System.Data.DataColumn ITKQTYColumn
        {
            get { return this.m_Itkqty; }
        }

        internal global::System.Data.DataColumn ITKUNITColumn
        {
            get { return this.m_Itkunit; }
        }

        internal global::System.Data.DataColumn ITKCONVColumn
        {
            get { return this.m_Itkconv; }
        }

        internal global::System.Data.DataColumn ITKWASTColumn
        {
            get { return this.m_Itkwast; }
        }

        internal global::System.Data.DataColumn IESTQTYColumn
        {
            get { return this.m_Iestqty; }
        }

        internal global::System.Data.DataColumn IQZERINColumn
        {
            get { return this.m_Iqzerin; }
        }

        internal global::System.Data.DataColumn IESTUNTColumn
        {
            get { return this.m_Iestunt; }
        }

        internal global::System.Data.DataColumn IESTPRIColumn
        {
            get { return this.m_Iestpri; }
        }

        internal global::System.Data.DataColumn IPZERINColumn
        {
            get { return this.m_Ipzerin; }
        }

        internal global::System.Data.DataColumn IESTAMTColumn
        {
            get { return this.m_Iestamt; }
        }

        internal global::System.Data.DataColumn IJCPHASColumn
        {
            get { return this.m_Ijcphas; }
        }

        internal global::System.Data.DataColumn IJCJOBColumn
        {
            get { return this.m_Ijcjob; }
        }

        internal global::System.Data.DataColumn IJCCATColumn
        {
            get { return this.m_Ijccat; }
        }

        internal global::System.Data.DataColumn IJCEXTRColumn
        {
            get { return this.m_Ijcextr; }
        }

        internal global::System.Data.DataColumn ITAXGRPColumn
        {
            get { return this.m_Itaxgrp; }
        }

        internal global::System.Data.DataColumn IESTOIDColumn
        {
            get { return this.m_Iestoid; }
        }

        internal global::System.Data.DataColumn IASMOIDColumn
        {
            get { return this.m_Iasmoid; }
        }

        internal global::System.Data.DataColumn IASMCODColumn
        {
            get { return this.m_Iasmcod; }
        }

        internal global::System.Data.DataColumn IASMSEQColumn
        {
            get { return this.m_Iasmseq; }
        }

        /// <summary>
        /// The forty accessors IWBS01Column to IWBS40Column follow the same pattern, one field per
        /// column, with no indexing by number.
        /// </summary>
        internal global::System.Data.DataColumn IWBS01Column
        {
            get { return this.m_Iwbs01; }
        }

        internal global::System.Data.DataColumn IWBS02Column
        {
            get { return this.m_Iwbs02; }
        }

        internal global::System.Data.DataColumn IWBS03Column
        {
            get { return this.m_Iwbs03; }
        }

        internal global::System.Data.DataColumn IWBS04Column
        {
            get { return this.m_Iwbs04; }
        }

        internal global::System.Data.DataColumn IWBS05Column
        {
            get { return this.m_Iwbs05; }
        }

        internal global::System.Data.DataColumn IWBS06Column
        {
            get { return this.m_Iwbs06; }
        }

        internal global::System.Data.DataColumn IWBS07Column
        {
            get { return this.m_Iwbs07; }
        }

        internal global::System.Data.DataColumn IWBS08Column
        {
            get { return this.m_Iwbs08; }
        }

        internal global::System.Data.DataColumn IWBS09Column
        {
            get { return this.m_Iwbs09; }
        }

        internal global::System.Data.DataColumn IWBS10Column
        {
            get { return this.m_Iwbs10; }
        }

        internal global::System.Data.DataColumn IWBS11Column
        {
            get { return this.m_Iwbs11; }
        }

        internal global::System.Data.DataColumn IWBS12Column
        {
            get { return this.m_Iwbs12; }
        }

        internal global::System.Data.DataColumn IWBS13Column
        {
            get { return this.m_Iwbs13; }
        }

        internal global::System.Data.DataColumn IWBS14Column
        {
            get { return this.m_Iwbs14; }
        }

        internal global::System.Data.DataColumn IWBS15Column
        {
            get { return this.m_Iwbs15; }
        }

        internal global::System.Data.DataColumn IWBS16Column
        {
            get { return this.m_Iwbs16; }
        }

        internal global::System.Data.DataColumn IWBS17Column
        {
            get { return this.m_Iwbs17; }
        }

        internal global::System.Data.DataColumn IWBS18Column
        {
            get { return this.m_Iwbs18; }
        }

        internal global::System.Data.DataColumn IWBS19Column
        {
            get { return this.m_Iwbs19; }
        }

        internal global::System.Data.DataColumn IWBS20Column
        {
            get { return this.m_Iwbs20; }
        }

        internal global::System.Data.DataColumn IWBS21Column
        {
            get { return this.m_Iwbs21; }
        }

        internal global::System.Data.DataColumn IWBS22Column
        {
            get { return this.m_Iwbs22; }
        }

        internal global::System.Data.DataColumn IWBS23Column
        {
            get { return this.m_Iwbs23; }
        }

        internal global::System.Data.DataColumn IWBS24Column
        {
            get { return this.m_Iwbs24; }
        }

        internal global::System.Data.DataColumn IWBS25Column
        {
            get { return this.m_Iwbs25; }
        }

        internal global::System.Data.DataColumn IWBS26Column
        {
            get { return this.m_Iwbs26; }
        }

        internal global::System.Data.DataColumn IWBS27Column
        {
            get { return this.m_Iwbs27; }
        }

        internal global::System.Data.DataColumn IWBS28Column
        {
            get { return this.m_Iwbs28; }
        }

        internal global::System.Data.DataColumn IWBS29Column
        {
            get { return this.m_Iwbs29; }
        }

        internal global::System.Data.DataColumn IWBS30Column
        {
            get { return this.m_Iwbs30; }
        }

        internal global::System.Data.DataColumn IWBS31Column
        {
            get { return this.m_Iwbs31; }
        }

        internal global::System.Data.DataColumn IWBS32Column
        {
            get { return this.m_Iwbs32; }
        }

        internal global::System.Data.DataColumn IWBS33Column
        {
            get { return this.m_Iwbs33; }
        }

        internal global::System.Data.DataColumn IWBS34Column
        {
            get { return this.m_Iwbs34; }
        }

        internal global::System.Data.DataColumn IWBS35Column
        {
            get { return this.m_Iwbs35; }
        }

        internal global::System.Data.DataColumn IWBS36Column
        {
            get { return this.m_Iwbs36; }
        }

        internal global::System.Data.DataColumn IWBS37Column
        {
            get { return this.m_Iwbs37; }
        }

        internal global::System.Data.DataColumn IWBS38Column
        {
            get { return this.m_Iwbs38; }
        }

        internal global::System.Data.DataColumn IWBS39Column
        {
            get { return this.m_Iwbs39; }
        }

        internal global::System.Data.DataColumn IWBS40Column
        {
            get { return this.m_Iwbs40; }
        }

        /// <summary>
        /// The last four accessors, IMCCRColumn to IMCAMColumn, cover two short string columns and
        /// two double columns.
        /// </summary>
        internal global::System.Data.DataColumn IMCCRColumn
        {
            get { return this.m_Imccr; }
        }

        internal global::System.Data.DataColumn IMCCVColumn
        {
            get { return this.m_Imccv; }
        }

        internal global::System.Data.DataColumn IMCPRColumn
        {
            get { return this.m_Imcpr; }
        }

        /// <summary>
        /// Last column accessor; the row properties below use these in the same order.
        /// </summary>
        internal global::System.Data.DataColumn IMCAMColumn
        {
            get { return this.m_Imcam; }
        }
        #endregion

        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSBuyoutItemsRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Owning table, cast once in the constructor so that each property reaches its column
            /// through a typed field instead of casting Table on every access.
            /// </summary>
            private BowWSBuyoutItemsDataTable tableBowWSBuyoutItemsDataTable;

            /// <summary>
            /// Reached when the table builds a row through its NewRowFromBuilder override. That
            /// override is why this.Table is always a BowWSBuyoutItemsDataTable here.
            /// </summary>
            internal WSBuyoutItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableBowWSBuyoutItemsDataTable = ((BowWSBuyoutItemsDataTable)(this.Table));
            }

            #region Pi Properties

            /// <summary>
            /// Primary-key value. Its column rejects DBNull and defaults to 0, so the getter
            /// returns 0 on a new row instead of throwing, and there is no IsIoidNull or
            /// SetIoidNull. Once the row is in Rows and constraints are enforced, assigning a value
            /// already held by another row throws ConstraintException.
            /// </summary>
            public uint Ioid
            {
                get
                {
                    // Every getter in this class works the same way: it unboxes the stored object
                    // to the column's exact type. A DBNull fails that cast with
                    // InvalidCastException, which is rethrown as StrongTypingException. Its
                    // message names the property's column accessor and the table field, for
                    // example 'IOIDColumn', not the column name IOID. Other exceptions, such as
                    // reading a deleted row, pass through untranslated.
                    try
                    {
                        return ((uint)(this[this.tableBowWSBuyoutItemsDataTable.IOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IOIDColumn\' in table \'tableBowWSBuyoutItemsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                // The DataRow indexer stores the value, checks constraints and raises RowChanging
                // and RowChanged; the table's overrides forward those as typed events.
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IOIDColumn] = value;
                }
            }

            /// <summary>
            /// IPHASE has no default, so on a new row this getter throws StrongTypingException
            /// until a value is set; check IsIphaseNull first. The setter refuses strings over 20
            /// characters: a 21-character value raises ArgumentException from the column's
            /// MaxLength check.
            /// </summary>
            public string Iphase
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IPHASEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPHASEColumn\' in table \'tableBowWSBuyoutItemsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IPHASEColumn] = value;
                }
            }

            /// <summary>
            /// Throws StrongTypingException while IITEM holds DBNull, as it does on every new row.
            /// Writes are capped at 15 characters, so "ABCDEFGHIJKLMNO" (15 characters) is stored
            /// and a 16-character value is refused.
            /// </summary>
            public string Iitem
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IITEMColumn\' in table \'tableBowWSBuyoutItemsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IITEMColumn] = value;
                }
            }

            /// <summary>
            /// Returns 0 on a new row because ICAT defaults to 0; it throws only after SetIcatNull
            /// or another DBNull write. The ushort type itself limits values to 0 through 65535.
            /// </summary>
            public ushort Icat
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tableBowWSBuyoutItemsDataTable.ICATColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ICATColumn\' in table \'tableBowWSBuyoutItemsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ICATColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0 on a new row from the column default. The uint parameter keeps values within
            /// 0 to 4294967295, so no negative sequence value can be stored.
            /// </summary>
            public uint Iestseq
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tableBowWSBuyoutItemsDataTable.IESTSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IESTSEQColumn\' in table \'tableBowWSBuyoutItemsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IESTSEQColumn] = value;
                }
            }

            /// <summary>
            /// DBNull on a new row, so reading before assignment throws; the setter accepts up to
            /// 151 characters.
            /// </summary>
            public string Idesc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDESCColumn\' in table \'tableBowWSBuyoutItemsDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IDESCColumn] = value;
                }
            }

            /// <summary>
            /// Throws StrongTypingException until set, since IQSNAME has no default; accepts
            /// strings of up to 71 characters.
            /// </summary>
            public string Iqsname
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IQSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IQSNAMEColumn\' in table \'tableBowWSBuyoutItemsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IQSNAMEColumn] = value;
                }
            }

            /// <summary>
            /// Throws while the column holds DBNull, as it does on a new row; writes are limited to
            /// 21 characters.
            /// </summary>
            public string Igrphas
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IGRPHASColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IGRPHASColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IGRPHASColumn] = value;
                }
            }

            /// <summary>
            /// DBNull on a new row, so check IsIbomclsNull before reading; up to 21 characters may
            /// be written.
            /// </summary>
            public string Ibomcls
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IBOMCLSColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IBOMCLSColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IBOMCLSColumn] = value;
                }
            }

            /// <summary>
            /// Defaults to 0, so a new row reads 0; reading throws only after SetIbomposNull.
            /// </summary>
            public uint Ibompos
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tableBowWSBuyoutItemsDataTable.IBOMPOSColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IBOMPOSColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IBOMPOSColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; accepts up to 151 characters, the same cap as Idesc.
            /// </summary>
            public string Ibomdes
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IBOMDESColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IBOMDESColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IBOMDESColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; strings longer than 16 characters are refused, so a
            /// 17-character location raises ArgumentException.
            /// </summary>
            public string Iloc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.ILOCColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ILOCColumn\' in table \'tableBowWSBuyoutItemsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ILOCColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; strings longer than 21 characters are refused.
            /// </summary>
            public string Ipuc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IPUCColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPUCColumn\' in table \'tableBowWSBuyoutItemsDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IPUCColumn] = value;
                }
            }

            /// <summary>
            /// Reads false on a new row from the column default instead of throwing; the getter
            /// throws only after SetItaxQuoteNull has stored DBNull.
            /// </summary>
            public bool ItaxQuote
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableBowWSBuyoutItemsDataTable.ITAXQuoteColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITAXQuoteColumn\' in table \'tableBowWSBuyoutItemsDataTabl" +
                                "e\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ITAXQuoteColumn] = value;
                }
            }

            /// <summary>
            /// Also starts false on a new row. Because the default fills the column,
            /// IsIlumpQuoteNull is false on a new row and turns true only after SetIlumpQuoteNull.
            /// </summary>
            public bool IlumpQuote
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableBowWSBuyoutItemsDataTable.ILUMPQuoteColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ILUMPQuoteColumn\' in table \'tableBowWSBuyoutItemsDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ILUMPQuoteColumn] = value;
                }
            }

            /// <summary>
            /// Starts false on a new row like the other two flag columns; reading throws only once
            /// DBNull has been stored.
            /// </summary>
            public bool I1timQuote
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableBowWSBuyoutItemsDataTable.I1TIMQuoteColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'I1TIMQuoteColumn\' in table \'tableBowWSBuyoutItemsDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.I1TIMQuoteColumn] = value;
                }
            }

            /// <summary>
            /// Holds at most one character: "X" is stored and "XY" raises ArgumentException. With
            /// no default, a new row holds DBNull and this getter throws.
            /// </summary>
            public string Irndir
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IRNDIRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IRNDIRColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IRNDIRColumn] = value;
                }
            }

            /// <summary>
            /// A double with default 0, so a new row reads 0.0. NaN and the infinities are ordinary
            /// double values and are stored as given.
            /// </summary>
            public double Irnincr
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.IRNINCRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IRNINCRColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IRNINCRColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0.0 on a new row; throws only after SetItkqtyNull.
            /// </summary>
            public double Itkqty
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.ITKQTYColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITKQTYColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ITKQTYColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; at most 4 characters, so "ABCD" fits and "ABCDE" is refused.
            /// </summary>
            public string Itkunit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.ITKUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITKUNITColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ITKUNITColumn] = value;
                }
            }

            /// <summary>
            /// Default 0, so a new row reads 0.0. No property in this class does arithmetic with
            /// this or any other column: values are stored and returned as given.
            /// </summary>
            public double Itkconv
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.ITKCONVColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITKCONVColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ITKCONVColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0.0 on a new row; after SetItkwastNull the getter throws
            /// StrongTypingException.
            /// </summary>
            public double Itkwast
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.ITKWASTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITKWASTColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ITKWASTColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0.0 on a new row. It is not derived from Itkqty, Itkconv or Itkwast here,
            /// because each property reads only its own column.
            /// </summary>
            public double Iestqty
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.IESTQTYColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IESTQTYColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IESTQTYColumn] = value;
                }
            }

            /// <summary>
            /// A ushort with default 0; the ushort setter parameter rules out values above 65535.
            /// </summary>
            public ushort Iqzerin
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tableBowWSBuyoutItemsDataTable.IQZERINColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IQZERINColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IQZERINColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; up to 4 characters, the same cap as Itkunit.
            /// </summary>
            public string Iestunt
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IESTUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IESTUNTColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IESTUNTColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0.0 on a new row from the column default.
            /// </summary>
            public double Iestpri
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.IESTPRIColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IESTPRIColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IESTPRIColumn] = value;
                }
            }

            /// <summary>
            /// A ushort defaulting to 0, so IsIpzerinNull is false on a new row.
            /// </summary>
            public ushort Ipzerin
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tableBowWSBuyoutItemsDataTable.IPZERINColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPZERINColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IPZERINColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0.0 on a new row. The table does not compute it from Iestqty or Iestpri; it
            /// returns whatever was stored.
            /// </summary>
            public double Iestamt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.IESTAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IESTAMTColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IESTAMTColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; up to 21 characters.
            /// </summary>
            public string Ijcphas
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IJCPHASColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IJCPHASColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IJCPHASColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; a 14-character value exceeds the 13-character cap and is
            /// refused.
            /// </summary>
            public string Ijcjob
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IJCJOBColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IJCJOBColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IJCJOBColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; at most 9 characters.
            /// </summary>
            public string Ijccat
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IJCCATColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IJCCATColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IJCCATColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; at most 20 characters.
            /// </summary>
            public string Ijcextr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IJCEXTRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IJCEXTRColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IJCEXTRColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; at most 10 characters.
            /// </summary>
            public string Itaxgrp
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.ITAXGRPColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITAXGRPColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.ITAXGRPColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0 on a new row. The column is neither unique nor a key, so FindByIoid does not
            /// search it and duplicates are allowed.
            /// </summary>
            public uint Iestoid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tableBowWSBuyoutItemsDataTable.IESTOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IESTOIDColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IESTOIDColumn] = value;
                }
            }

            /// <summary>
            /// A double column, read with an exact double unbox; it defaults to 0, so a new row
            /// reads 0.0. A double holds whole numbers exactly only up to 2^53.
            /// </summary>
            public double Iasmoid
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.IASMOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IASMOIDColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IASMOIDColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; at most 21 characters.
            /// </summary>
            public string Iasmcod
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IASMCODColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IASMCODColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IASMCODColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0 on a new row from the uint default.
            /// </summary>
            public uint Iasmseq
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tableBowWSBuyoutItemsDataTable.IASMSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IASMSEQColumn\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IASMSEQColumn] = value;
                }
            }

            /// <summary>
            /// First of the forty WBS properties, which all behave alike. A new row holds DBNull,
            /// so the getter throws StrongTypingException until assigned, and writes are capped at
            /// 21 characters. Each property maps to exactly one column through its own accessor.
            /// </summary>
            public string Iwbs01
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS01Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS01Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS01Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS02; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs02
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS02Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS02Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS02Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS03; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs03
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS03Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS03Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS03Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS04; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs04
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS04Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS04Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS04Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS05; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs05
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS05Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS05Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS05Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS06; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs06
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS06Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS06Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS06Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS07; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs07
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS07Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS07Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS07Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS08; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs08
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS08Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS08Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS08Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS09; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs09
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS09Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS09Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS09Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS10. A 21-character string fits exactly; a 22-character one raises
            /// ArgumentException.
            /// </summary>
            public string Iwbs10
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS10Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS10Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS10Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS11; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs11
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS11Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS11Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS11Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS12; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs12
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS12Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS12Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS12Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS13; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs13
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS13Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS13Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS13Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS14; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs14
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS14Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS14Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS14Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS15; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs15
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS15Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS15Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS15Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS16; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs16
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS16Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS16Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS16Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS17; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs17
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS17Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS17Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS17Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS18; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs18
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS18Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS18Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS18Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS19; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs19
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS19Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS19Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS19Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS20; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs20
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS20Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS20Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS20Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS21; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs21
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS21Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS21Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS21Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS22; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs22
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS22Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS22Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS22Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS23; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs23
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS23Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS23Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS23Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS24; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs24
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS24Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS24Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS24Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS25; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs25
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS25Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS25Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS25Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS26; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs26
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS26Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS26Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS26Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS27; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs27
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS27Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS27Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS27Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS28; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs28
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS28Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS28Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS28Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS29; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs29
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS29Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS29Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS29Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS30; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs30
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS30Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS30Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS30Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS31; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs31
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS31Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS31Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS31Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS32; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs32
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS32Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS32Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS32Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS33; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs33
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS33Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS33Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS33Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS34; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs34
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS34Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS34Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS34Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS35; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs35
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS35Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS35Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS35Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS36; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs36
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS36Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS36Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS36Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS37; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs37
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS37Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS37Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS37Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS38; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs38
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS38Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS38Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS38Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS39; throws while DBNull and accepts up to 21 characters.
            /// </summary>
            public string Iwbs39
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS39Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS39Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS39Column] = value;
                }
            }

            /// <summary>
            /// Reads IWBS40, the last WBS column; throws while DBNull and accepts up to 21
            /// characters.
            /// </summary>
            public string Iwbs40
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IWBS40Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IWBS40Column\' in table \'tableBowWSBuyoutItemsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IWBS40Column] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; at most 3 characters, so "ABC" fits and "ABCD" is refused.
            /// </summary>
            public string Imccr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IMCCRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMCCRColumn\' in table \'tableBowWSBuyoutItemsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IMCCRColumn] = value;
                }
            }

            /// <summary>
            /// Throws until assigned; at most 10 characters.
            /// </summary>
            public string Imccv
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSBuyoutItemsDataTable.IMCCVColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMCCVColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IMCCVColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0.0 on a new row from the column default.
            /// </summary>
            public double Imcpr
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.IMCPRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMCPRColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IMCPRColumn] = value;
                }
            }

            /// <summary>
            /// Reads 0.0 on a new row. Like every numeric column here, it is stored independently
            /// of the others.
            /// </summary>
            public double Imcam
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableBowWSBuyoutItemsDataTable.IMCAMColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMCAMColumn\' in table \'tableBowWSBuyoutItemsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSBuyoutItemsDataTable.IMCAMColumn] = value;
                }
            }
            #endregion

            #region Null methods
            /// <summary>
            /// Each IsXNull asks DataRow.IsNull whether the column currently holds DBNull; it is
            /// the check to make before reading the typed property. IPHASE has no default, so this
            /// returns true on every new row until a string is assigned.
            /// </summary>
            public bool IsIphaseNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IPHASEColumn);
            }

            /// <summary>
            /// Writes Convert.DBNull, which the column accepts because AllowDBNull is true; after
            /// this, the Iphase getter throws until a string is assigned. IOID has no such setter
            /// because its column rejects DBNull.
            /// </summary>
            public void SetIphaseNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IPHASEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True on a new row, since IITEM has no default.
            /// </summary>
            public bool IsIitemNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IITEMColumn);
            }

            /// <summary>
            /// Clears IITEM back to DBNull; reading Iitem then throws StrongTypingException.
            /// </summary>
            public void SetIitemNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IITEMColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// False on a new row, since ICAT starts at 0; it becomes true only after SetIcatNull
            /// or a DBNull written through the indexer.
            /// </summary>
            public bool IsIcatNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ICATColumn);
            }

            /// <summary>
            /// Replaces the 0 default with DBNull; the Icat getter then throws, because DBNull
            /// cannot be unboxed to ushort.
            /// </summary>
            public void SetIcatNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ICATColumn] = global::System.Convert.DBNull;
            }

            public bool IsIestseqNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IESTSEQColumn);
            }

            public void SetIestseqNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IESTSEQColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True on a new row; IDESC has no default.
            /// </summary>
            public bool IsIdescNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IDESCColumn);
            }

            public void SetIdescNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IDESCColumn] = global::System.Convert.DBNull;
            }

            public bool IsIqsnameNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IQSNAMEColumn);
            }

            public void SetIqsnameNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IQSNAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsIgrphasNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IGRPHASColumn);
            }

            public void SetIgrphasNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IGRPHASColumn] = global::System.Convert.DBNull;
            }

            public bool IsIbomclsNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IBOMCLSColumn);
            }

            public void SetIbomclsNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IBOMCLSColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// False on a new row; IBOMPOS starts at 0.
            /// </summary>
            public bool IsIbomposNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IBOMPOSColumn);
            }

            public void SetIbomposNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IBOMPOSColumn] = global::System.Convert.DBNull;
            }

            public bool IsIbomdesNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IBOMDESColumn);
            }

            public void SetIbomdesNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IBOMDESColumn] = global::System.Convert.DBNull;
            }

            public bool IsIlocNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ILOCColumn);
            }

            public void SetIlocNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ILOCColumn] = global::System.Convert.DBNull;
            }

            public bool IsIpucNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IPUCColumn);
            }

            public void SetIpucNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IPUCColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// False on a new row, since the column default is false; a flag is null only after an
            /// explicit SetItaxQuoteNull.
            /// </summary>
            public bool IsItaxQuoteNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ITAXQuoteColumn);
            }

            /// <summary>
            /// Stores DBNull over the flag, so ItaxQuote no longer reads false but throws
            /// StrongTypingException.
            /// </summary>
            public void SetItaxQuoteNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ITAXQuoteColumn] = global::System.Convert.DBNull;
            }

            public bool IsIlumpQuoteNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ILUMPQuoteColumn);
            }

            public void SetIlumpQuoteNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ILUMPQuoteColumn] = global::System.Convert.DBNull;
            }

            public bool IsI1timQuoteNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.I1TIMQuoteColumn);
            }

            public void SetI1timQuoteNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.I1TIMQuoteColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True on a new row; IRNDIR has no default.
            /// </summary>
            public bool IsIrndirNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IRNDIRColumn);
            }

            /// <summary>
            /// Clears the single-character IRNDIR value to DBNull.
            /// </summary>
            public void SetIrndirNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IRNDIRColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// False on a new row, since IRNINCR defaults to 0.
            /// </summary>
            public bool IsIrnincrNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IRNINCRColumn);
            }

            public void SetIrnincrNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IRNINCRColumn] = global::System.Convert.DBNull;
            }

            public bool IsItkqtyNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ITKQTYColumn);
            }

            public void SetItkqtyNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ITKQTYColumn] = global::System.Convert.DBNull;
            }

            public bool IsItkunitNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ITKUNITColumn);
            }

            public void SetItkunitNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ITKUNITColumn] = global::System.Convert.DBNull;
            }

            public bool IsItkconvNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ITKCONVColumn);
            }

            public void SetItkconvNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ITKCONVColumn] = global::System.Convert.DBNull;
            }

            public bool IsItkwastNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ITKWASTColumn);
            }

            public void SetItkwastNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ITKWASTColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// False on a new row; IESTQTY defaults to 0, so 0.0 and "no value" are distinct only
            /// after SetIestqtyNull.
            /// </summary>
            public bool IsIestqtyNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IESTQTYColumn);
            }

            public void SetIestqtyNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IESTQTYColumn] = global::System.Convert.DBNull;
            }

            public bool IsIqzerinNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IQZERINColumn);
            }

            public void SetIqzerinNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IQZERINColumn] = global::System.Convert.DBNull;
            }

            public bool IsIestuntNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IESTUNTColumn);
            }

            public void SetIestuntNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IESTUNTColumn] = global::System.Convert.DBNull;
            }

            public bool IsIestpriNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IESTPRIColumn);
            }

            public void SetIestpriNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IESTPRIColumn] = global::System.Convert.DBNull;
            }

            public bool IsIpzerinNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IPZERINColumn);
            }

            public void SetIpzerinNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IPZERINColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// False on a new row; IESTAMT defaults to 0.
            /// </summary>
            public bool IsIestamtNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IESTAMTColumn);
            }

            /// <summary>
            /// After this call Iestamt throws instead of returning 0.0.
            /// </summary>
            public void SetIestamtNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IESTAMTColumn] = global::System.Convert.DBNull;
            }

            public bool IsIjcphasNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IJCPHASColumn);
            }

            public void SetIjcphasNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IJCPHASColumn] = global::System.Convert.DBNull;
            }

            public bool IsIjcjobNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IJCJOBColumn);
            }

            public void SetIjcjobNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IJCJOBColumn] = global::System.Convert.DBNull;
            }

            public bool IsIjccatNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IJCCATColumn);
            }

            public void SetIjccatNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IJCCATColumn] = global::System.Convert.DBNull;
            }

            public bool IsIjcextrNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IJCEXTRColumn);
            }

            public void SetIjcextrNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IJCEXTRColumn] = global::System.Convert.DBNull;
            }

            public bool IsItaxgrpNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.ITAXGRPColumn);
            }

            public void SetItaxgrpNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.ITAXGRPColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// False on a new row; IESTOID defaults to 0.
            /// </summary>
            public bool IsIestoidNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IESTOIDColumn);
            }

            public void SetIestoidNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IESTOIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsIasmoidNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IASMOIDColumn);
            }

            public void SetIasmoidNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IASMOIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsIasmcodNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IASMCODColumn);
            }

            public void SetIasmcodNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IASMCODColumn] = global::System.Convert.DBNull;
            }

            public bool IsIasmseqNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IASMSEQColumn);
            }

            public void SetIasmseqNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IASMSEQColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True on a new row for each of the forty WBS columns, which have no default.
            /// </summary>
            public bool IsIwbs01Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS01Column);
            }

            /// <summary>
            /// Clears IWBS01 to DBNull; the other thirty-nine WBS columns are untouched.
            /// </summary>
            public void SetIwbs01Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS01Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs02Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS02Column);
            }

            public void SetIwbs02Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS02Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs03Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS03Column);
            }

            public void SetIwbs03Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS03Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs04Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS04Column);
            }

            public void SetIwbs04Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS04Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs05Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS05Column);
            }

            public void SetIwbs05Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS05Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs06Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS06Column);
            }

            public void SetIwbs06Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS06Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs07Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS07Column);
            }

            public void SetIwbs07Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS07Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs08Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS08Column);
            }

            public void SetIwbs08Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS08Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs09Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS09Column);
            }

            public void SetIwbs09Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS09Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs10Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS10Column);
            }

            public void SetIwbs10Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS10Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs11Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS11Column);
            }

            public void SetIwbs11Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS11Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs12Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS12Column);
            }

            public void SetIwbs12Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS12Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs13Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS13Column);
            }

            public void SetIwbs13Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS13Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs14Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS14Column);
            }

            public void SetIwbs14Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS14Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs15Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS15Column);
            }

            public void SetIwbs15Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS15Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs16Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS16Column);
            }

            public void SetIwbs16Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS16Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs17Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS17Column);
            }

            public void SetIwbs17Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS17Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs18Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS18Column);
            }

            public void SetIwbs18Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS18Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs19Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS19Column);
            }

            public void SetIwbs19Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS19Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs20Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS20Column);
            }

            public void SetIwbs20Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS20Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs21Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS21Column);
            }

            public void SetIwbs21Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS21Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs22Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS22Column);
            }

            public void SetIwbs22Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS22Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs23Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS23Column);
            }

            public void SetIwbs23Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS23Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs24Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS24Column);
            }

            public void SetIwbs24Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS24Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs25Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS25Column);
            }

            public void SetIwbs25Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS25Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs26Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS26Column);
            }

            public void SetIwbs26Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS26Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs27Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS27Column);
            }

            public void SetIwbs27Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS27Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs28Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS28Column);
            }

            public void SetIwbs28Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS28Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs29Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS29Column);
            }

            public void SetIwbs29Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS29Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs30Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS30Column);
            }

            public void SetIwbs30Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS30Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs31Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS31Column);
            }

            public void SetIwbs31Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS31Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs32Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS32Column);
            }

            public void SetIwbs32Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS32Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs33Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS33Column);
            }

            public void SetIwbs33Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS33Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs34Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS34Column);
            }

            public void SetIwbs34Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS34Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs35Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS35Column);
            }

            public void SetIwbs35Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS35Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs36Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS36Column);
            }

            public void SetIwbs36Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS36Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs37Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS37Column);
            }

            public void SetIwbs37Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS37Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs38Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS38Column);
            }

            public void SetIwbs38Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS38Column] = global::System.Convert.DBNull;
            }

            public bool IsIwbs39Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS39Column);
            }

            public void SetIwbs39Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS39Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True on a new row, like the other WBS checks.
            /// </summary>
            public bool IsIwbs40Null()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IWBS40Column);
            }

            /// <summary>
            /// Clears only IWBS40.
            /// </summary>
            public void SetIwbs40Null()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IWBS40Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True on a new row; IMCCR has no default.
            /// </summary>
            public bool IsImccrNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IMCCRColumn);
            }

            public void SetImccrNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IMCCRColumn] = global::System.Convert.DBNull;
            }

            public bool IsImccvNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IMCCVColumn);
            }

            public void SetImccvNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IMCCVColumn] = global::System.Convert.DBNull;
            }

            public bool IsImcprNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IMCPRColumn);
            }

            public void SetImcprNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IMCPRColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// False on a new row; IMCAM defaults to 0.
            /// </summary>
            public bool IsImcamNull()
            {
                return this.IsNull(this.tableBowWSBuyoutItemsDataTable.IMCAMColumn);
            }

            /// <summary>
            /// Last null setter. The Iimcam getter pattern applies: after this call, reading Imcam
            /// throws StrongTypingException.
            /// </summary>
            public void SetImcamNull()
            {
                this[this.tableBowWSBuyoutItemsDataTable.IMCAMColumn] = global::System.Convert.DBNull;
            }
            #endregion
        }

        /// <summary>
        /// Row event argument class.
        /// </summary>
        public class WSBuyoutItemsRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// The row that changed: the same object as in the base DataRowChangeEventArgs, typed
            /// as WSBuyoutItemsRow.
            /// </summary>
            private WSBuyoutItemsRow eventRow;

            /// <summary>
            /// The action DataTable reported for the change, for example Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built by the table's four row-event overrides from the base event's row and action.
            /// </summary>
            public WSBuyoutItemsRowChangeEvent(WSBuyoutItemsRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only; the row is fixed when the argument object is built.
            /// </summary>
            public WSBuyoutItemsRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Read-only action copied from the base event.
            /// </summary>
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Handler signature shared by the four typed row events declared below.
        /// </summary>
        public delegate void WSBuyoutItemsRowChangeEventHandler(object sender, WSBuyoutItemsRowChangeEvent e);

        /// <summary>
        /// Only constructs the DataColumn objects, with their names and CLR types, and stores them
        /// in the fields; nothing is added to the table here, because InitClass does that. The name
        /// strings must match those used in InitVars, which Clone relies on to find each column
        /// again.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_Ioid = new global::System.Data.DataColumn("IOID", typeof(uint));
            this.m_Iphase = new global::System.Data.DataColumn("IPHASE", typeof(string));
            this.m_Iitem = new global::System.Data.DataColumn("IITEM", typeof(string));
            this.m_Icat = new global::System.Data.DataColumn("ICAT", typeof(ushort));
            this.m_Iestseq = new global::System.Data.DataColumn("IESTSEQ", typeof(uint));
            this.m_Idesc = new global::System.Data.DataColumn("IDESC", typeof(string));
            this.m_Iqsname = new global::System.Data.DataColumn("IQSNAME", typeof(string));
            this.m_Igrphas = new global::System.Data.DataColumn("IGRPHAS", typeof(string));
            this.m_Ibomcls = new global::System.Data.DataColumn("IBOMCLS", typeof(string));
            this.m_Ibompos = new global::System.Data.DataColumn("IBOMPOS", typeof(uint));
            this.m_Ibomdes = new global::System.Data.DataColumn("IBOMDES", typeof(string));
            this.m_Iloc = new global::System.Data.DataColumn("ILOC", typeof(string));
            this.m_Ipuc = new global::System.Data.DataColumn("IPUC", typeof(string));
            this.m_ItaxQuote = new global::System.Data.DataColumn("ITAXQuote", typeof(bool));
            this.m_IlumpQuote = new global::System.Data.DataColumn("ILUMPQuote", typeof(bool));
            this.m_I1timQuote = new global::System.Data.DataColumn("I1TIMQuote", typeof(bool));
            this.m_Irndir = new global::System.Data.DataColumn("IRNDIR", typeof(string));
            this.m_Irnincr = new global::System.Data.DataColumn("IRNINCR", typeof(double));
            this.m_Itkqty = new global::System.Data.DataColumn("ITKQTY", typeof(double));
            this.m_Itkunit = new global::System.Data.DataColumn("ITKUNIT", typeof(string));
            this.m_Itkconv = new global::System.Data.DataColumn("ITKCONV", typeof(double));
            this.m_Itkwast = new global::System.Data.DataColumn("ITKWAST", typeof(double));
            this.m_Iestqty = new global::System.Data.DataColumn("IESTQTY", typeof(double));
            this.m_Iqzerin = new global::System.Data.DataColumn("IQZERIN", typeof(ushort));
            this.m_Iestunt = new global::System.Data.DataColumn("IESTUNT", typeof(string));
            this.m_Iestpri = new global::System.Data.DataColumn("IESTPRI", typeof(double));
            this.m_Ipzerin = new global::System.Data.DataColumn("IPZERIN", typeof(ushort));
            this.m_Iestamt = new global::System.Data.DataColumn("IESTAMT", typeof(double));
            this.m_Ijcphas = new global::System.Data.DataColumn("IJCPHAS", typeof(string));
            this.m_Ijcjob = new global::System.Data.DataColumn("IJCJOB", typeof(string));
            this.m_Ijccat = new global::System.Data.DataColumn("IJCCAT", typeof(string));
            this.m_Ijcextr = new global::System.Data.DataColumn("IJCEXTR", typeof(string));
            this.m_Itaxgrp = new global::System.Data.DataColumn("ITAXGRP", typeof(string));
            this.m_Iestoid = new global::System.Data.DataColumn("IESTOID", typeof(uint));
            this.m_Iasmoid = new global::System.Data.DataColumn("IASMOID", typeof(double));
            this.m_Iasmcod = new global::System.Data.DataColumn("IASMCOD", typeof(string));
            this.m_Iasmseq = new global::System.Data.DataColumn("IASMSEQ", typeof(uint));
            this.m_Iwbs01 = new global::System.Data.DataColumn("IWBS01", typeof(string));
            this.m_Iwbs02 = new global::System.Data.DataColumn("IWBS02", typeof(string));
            this.m_Iwbs03 = new global::System.Data.DataColumn("IWBS03", typeof(string));
            this.m_Iwbs04 = new global::System.Data.DataColumn("IWBS04", typeof(string));
            this.m_Iwbs05 = new global::System.Data.DataColumn("IWBS05", typeof(string));
            this.m_Iwbs06 = new global::System.Data.DataColumn("IWBS06", typeof(string));
            this.m_Iwbs07 = new global::System.Data.DataColumn("IWBS07", typeof(string));
            this.m_Iwbs08 = new global::System.Data.DataColumn("IWBS08", typeof(string));
            this.m_Iwbs09 = new global::System.Data.DataColumn("IWBS09", typeof(string));
            this.m_Iwbs10 = new global::System.Data.DataColumn("IWBS10", typeof(string));
            this.m_Iwbs11 = new global::System.Data.DataColumn("IWBS11", typeof(string));
            this.m_Iwbs12 = new global::System.Data.DataColumn("IWBS12", typeof(string));
            this.m_Iwbs13 = new global::System.Data.DataColumn("IWBS13", typeof(string));
            this.m_Iwbs14 = new global::System.Data.DataColumn("IWBS14", typeof(string));
            this.m_Iwbs15 = new global::System.Data.DataColumn("IWBS15", typeof(string));
            this.m_Iwbs16 = new global::System.Data.DataColumn("IWBS16", typeof(string));
            this.m_Iwbs17 = new global::System.Data.DataColumn("IWBS17", typeof(string));
            this.m_Iwbs18 = new global::System.Data.DataColumn("IWBS18", typeof(string));
            this.m_Iwbs19 = new global::System.Data.DataColumn("IWBS19", typeof(string));
            this.m_Iwbs20 = new global::System.Data.DataColumn("IWBS20", typeof(string));
            this.m_Iwbs21 = new global::System.Data.DataColumn("IWBS21", typeof(string));
            this.m_Iwbs22 = new global::System.Data.DataColumn("IWBS22", typeof(string));
            this.m_Iwbs23 = new global::System.Data.DataColumn("IWBS23", typeof(string));
            this.m_Iwbs24 = new global::System.Data.DataColumn("IWBS24", typeof(string));
            this.m_Iwbs25 = new global::System.Data.DataColumn("IWBS25", typeof(string));
            this.m_Iwbs26 = new global::System.Data.DataColumn("IWBS26", typeof(string));
            this.m_Iwbs27 = new global::System.Data.DataColumn("IWBS27", typeof(string));
            this.m_Iwbs28 = new global::System.Data.DataColumn("IWBS28", typeof(string));
            this.m_Iwbs29 = new global::System.Data.DataColumn("IWBS29", typeof(string));
            this.m_Iwbs30 = new global::System.Data.DataColumn("IWBS30", typeof(string));
            this.m_Iwbs31 = new global::System.Data.DataColumn("IWBS31", typeof(string));
            this.m_Iwbs32 = new global::System.Data.DataColumn("IWBS32", typeof(string));
            this.m_Iwbs33 = new global::System.Data.DataColumn("IWBS33", typeof(string));
            this.m_Iwbs34 = new global::System.Data.DataColumn("IWBS34", typeof(string));
            this.m_Iwbs35 = new global::System.Data.DataColumn("IWBS35", typeof(string));
            this.m_Iwbs36 = new global::System.Data.DataColumn("IWBS36", typeof(string));
            this.m_Iwbs37 = new global::System.Data.DataColumn("IWBS37", typeof(string));
            this.m_Iwbs38 = new global::System.Data.DataColumn("IWBS38", typeof(string));
            this.m_Iwbs39 = new global::System.Data.DataColumn("IWBS39", typeof(string));
            this.m_Iwbs40 = new global::System.Data.DataColumn("IWBS40", typeof(string));
            this.m_Imccr = new global::System.Data.DataColumn("IMCCR", typeof(string));
            this.m_Imccv = new global::System.Data.DataColumn("IMCCV", typeof(string));
            this.m_Imcpr = new global::System.Data.DataColumn("IMCPR", typeof(double));
            this.m_Imcam = new global::System.Data.DataColumn("IMCAM", typeof(double));
        }

        /// <summary>
        /// Initialize class
        /// </summary>
        private void InitClass()
        {
            // Adding IOID first gives it ordinal 0; the order of the Add calls below is the order
            // of Columns and of each row's ItemArray.
            this.Columns.Add(this.m_Ioid);
            // The constraint named Dataset1Key1 covers IOID alone. Its false argument means it is
            // not a primary key here; the constructor sets PrimaryKey afterwards.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Ioid}, false));
            // IOID refuses DBNull, so a row whose IOID is DBNull is rejected with
            // NoNullAllowedException when it is added or edited.
            this.m_Ioid.AllowDBNull = false;
            this.m_Ioid.Unique = true;
            // Default 0 means every new row starts with IOID 0. Two rows added without assigning
            // an IOID therefore collide, and the second Add throws ConstraintException.
            this.m_Ioid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Iphase);
            this.m_Iphase.AllowDBNull = true;
            this.m_Iphase.Unique = false;
            // MaxLength applies to string values: a 21-character IPHASE value is refused with
            // ArgumentException.
            this.m_Iphase.MaxLength = 20;
            this.Columns.Add(this.m_Iitem);
            this.m_Iitem.AllowDBNull = true;
            this.m_Iitem.Unique = false;
            // Cap of 15 for IITEM, the smallest cap among the first group of string columns.
            this.m_Iitem.MaxLength = 15;
            this.Columns.Add(this.m_Icat);
            this.m_Icat.AllowDBNull = true;
            this.m_Icat.Unique = false;
            // Only non-string columns get a DefaultValue in this method, and no string column gets
            // one, so strings start as DBNull and numbers and flags start at 0 or false.
            this.m_Icat.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Iestseq);
            this.m_Iestseq.AllowDBNull = true;
            this.m_Iestseq.Unique = false;
            this.m_Iestseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Idesc);
            this.m_Idesc.AllowDBNull = true;
            this.m_Idesc.Unique = false;
            // A cap of 151 characters for IDESC; IBOMDES below uses the same cap.
            this.m_Idesc.MaxLength = 151;
            this.Columns.Add(this.m_Iqsname);
            this.m_Iqsname.AllowDBNull = true;
            this.m_Iqsname.Unique = false;
            // IQSNAME is capped at 71 characters.
            this.m_Iqsname.MaxLength = 71;
            this.Columns.Add(this.m_Igrphas);
            this.m_Igrphas.AllowDBNull = true;
            this.m_Igrphas.Unique = false;
            this.m_Igrphas.MaxLength = 21;
            this.Columns.Add(this.m_Ibomcls);
            this.m_Ibomcls.AllowDBNull = true;
            this.m_Ibomcls.Unique = false;
            this.m_Ibomcls.MaxLength = 21;
            this.Columns.Add(this.m_Ibompos);
            this.m_Ibompos.AllowDBNull = true;
            this.m_Ibompos.Unique = false;
            this.m_Ibompos.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Ibomdes);
            this.m_Ibomdes.AllowDBNull = true;
            this.m_Ibomdes.Unique = false;
            this.m_Ibomdes.MaxLength = 151;
            this.Columns.Add(this.m_Iloc);
            this.m_Iloc.AllowDBNull = true;
            this.m_Iloc.Unique = false;
            // ILOC is capped at 16 characters.
            this.m_Iloc.MaxLength = 16;
            this.Columns.Add(this.m_Ipuc);
            this.m_Ipuc.AllowDBNull = true;
            this.m_Ipuc.Unique = false;
            this.m_Ipuc.MaxLength = 21;
            this.Columns.Add(this.m_ItaxQuote);
            this.m_ItaxQuote.AllowDBNull = true;
            this.m_ItaxQuote.Unique = false;
            // The three bool flags, ITAXQuote, ILUMPQuote and I1TIMQuote, all default to false.
            this.m_ItaxQuote.DefaultValue = false;
            this.Columns.Add(this.m_IlumpQuote);
            this.m_IlumpQuote.AllowDBNull = true;
            this.m_IlumpQuote.Unique = false;
            this.m_IlumpQuote.DefaultValue = false;
            this.Columns.Add(this.m_I1timQuote);
            this.m_I1timQuote.AllowDBNull = true;
            this.m_I1timQuote.Unique = false;
            this.m_I1timQuote.DefaultValue = false;
            this.Columns.Add(this.m_Irndir);
            this.m_Irndir.AllowDBNull = true;
            this.m_Irndir.Unique = false;
            // IRNDIR holds at most one character: an empty string or a single character passes,
            // and two characters are refused.
            this.m_Irndir.MaxLength = 1;
            this.Columns.Add(this.m_Irnincr);
            this.m_Irnincr.AllowDBNull = true;
            this.m_Irnincr.Unique = false;
            // Double defaults are written as (double)(0) so that the stored default matches the
            // column type exactly.
            this.m_Irnincr.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Itkqty);
            this.m_Itkqty.AllowDBNull = true;
            this.m_Itkqty.Unique = false;
            this.m_Itkqty.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Itkunit);
            this.m_Itkunit.AllowDBNull = true;
            this.m_Itkunit.Unique = false;
            // ITKUNIT is capped at 4 characters, as IESTUNT is below.
            this.m_Itkunit.MaxLength = 4;
            this.Columns.Add(this.m_Itkconv);
            this.m_Itkconv.AllowDBNull = true;
            this.m_Itkconv.Unique = false;
            this.m_Itkconv.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Itkwast);
            this.m_Itkwast.AllowDBNull = true;
            this.m_Itkwast.Unique = false;
            this.m_Itkwast.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Iestqty);
            this.m_Iestqty.AllowDBNull = true;
            this.m_Iestqty.Unique = false;
            this.m_Iestqty.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Iqzerin);
            this.m_Iqzerin.AllowDBNull = true;
            this.m_Iqzerin.Unique = false;
            // IQZERIN gets a ushort default, matching its column type.
            this.m_Iqzerin.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Iestunt);
            this.m_Iestunt.AllowDBNull = true;
            this.m_Iestunt.Unique = false;
            this.m_Iestunt.MaxLength = 4;
            this.Columns.Add(this.m_Iestpri);
            this.m_Iestpri.AllowDBNull = true;
            this.m_Iestpri.Unique = false;
            this.m_Iestpri.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Ipzerin);
            this.m_Ipzerin.AllowDBNull = true;
            this.m_Ipzerin.Unique = false;
            this.m_Ipzerin.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Iestamt);
            this.m_Iestamt.AllowDBNull = true;
            this.m_Iestamt.Unique = false;
            this.m_Iestamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Ijcphas);
            this.m_Ijcphas.AllowDBNull = true;
            this.m_Ijcphas.Unique = false;
            this.m_Ijcphas.MaxLength = 21;
            this.Columns.Add(this.m_Ijcjob);
            this.m_Ijcjob.AllowDBNull = true;
            this.m_Ijcjob.Unique = false;
            // IJCJOB is capped at 13 characters, so a 14-character value is refused.
            this.m_Ijcjob.MaxLength = 13;
            this.Columns.Add(this.m_Ijccat);
            this.m_Ijccat.AllowDBNull = true;
            this.m_Ijccat.Unique = false;
            // IJCCAT is capped at 9 characters.
            this.m_Ijccat.MaxLength = 9;
            this.Columns.Add(this.m_Ijcextr);
            this.m_Ijcextr.AllowDBNull = true;
            this.m_Ijcextr.Unique = false;
            // IJCEXTR is capped at 20 characters, one fewer than IJCPHAS above.
            this.m_Ijcextr.MaxLength = 20;
            this.Columns.Add(this.m_Itaxgrp);
            this.m_Itaxgrp.AllowDBNull = true;
            this.m_Itaxgrp.Unique = false;
            // ITAXGRP is capped at 10 characters.
            this.m_Itaxgrp.MaxLength = 10;
            this.Columns.Add(this.m_Iestoid);
            this.m_Iestoid.AllowDBNull = true;
            this.m_Iestoid.Unique = false;
            this.m_Iestoid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Iasmoid);
            this.m_Iasmoid.AllowDBNull = true;
            this.m_Iasmoid.Unique = false;
            // IASMOID is a double column, so its default is the double 0.
            this.m_Iasmoid.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Iasmcod);
            this.m_Iasmcod.AllowDBNull = true;
            this.m_Iasmcod.Unique = false;
            this.m_Iasmcod.MaxLength = 21;
            this.Columns.Add(this.m_Iasmseq);
            this.m_Iasmseq.AllowDBNull = true;
            this.m_Iasmseq.Unique = false;
            this.m_Iasmseq.DefaultValue = ((uint)(0));
            // The forty WBS columns are added in number order, IWBS01 to IWBS40, each with the
            // same three settings.
            this.Columns.Add(this.m_Iwbs01);
            this.m_Iwbs01.AllowDBNull = true;
            this.m_Iwbs01.Unique = false;
            // 21 is the cap for every WBS column.
            this.m_Iwbs01.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs02);
            this.m_Iwbs02.AllowDBNull = true;
            this.m_Iwbs02.Unique = false;
            this.m_Iwbs02.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs03);
            this.m_Iwbs03.AllowDBNull = true;
            this.m_Iwbs03.Unique = false;
            this.m_Iwbs03.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs04);
            this.m_Iwbs04.AllowDBNull = true;
            this.m_Iwbs04.Unique = false;
            this.m_Iwbs04.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs05);
            this.m_Iwbs05.AllowDBNull = true;
            this.m_Iwbs05.Unique = false;
            this.m_Iwbs05.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs06);
            this.m_Iwbs06.AllowDBNull = true;
            this.m_Iwbs06.Unique = false;
            this.m_Iwbs06.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs07);
            this.m_Iwbs07.AllowDBNull = true;
            this.m_Iwbs07.Unique = false;
            this.m_Iwbs07.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs08);
            this.m_Iwbs08.AllowDBNull = true;
            this.m_Iwbs08.Unique = false;
            this.m_Iwbs08.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs09);
            this.m_Iwbs09.AllowDBNull = true;
            this.m_Iwbs09.Unique = false;
            this.m_Iwbs09.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs10);
            this.m_Iwbs10.AllowDBNull = true;
            this.m_Iwbs10.Unique = false;
            this.m_Iwbs10.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs11);
            this.m_Iwbs11.AllowDBNull = true;
            this.m_Iwbs11.Unique = false;
            this.m_Iwbs11.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs12);
            this.m_Iwbs12.AllowDBNull = true;
            this.m_Iwbs12.Unique = false;
            this.m_Iwbs12.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs13);
            this.m_Iwbs13.AllowDBNull = true;
            this.m_Iwbs13.Unique = false;
            this.m_Iwbs13.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs14);
            this.m_Iwbs14.AllowDBNull = true;
            this.m_Iwbs14.Unique = false;
            this.m_Iwbs14.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs15);
            this.m_Iwbs15.AllowDBNull = true;
            this.m_Iwbs15.Unique = false;
            this.m_Iwbs15.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs16);
            this.m_Iwbs16.AllowDBNull = true;
            this.m_Iwbs16.Unique = false;
            this.m_Iwbs16.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs17);
            this.m_Iwbs17.AllowDBNull = true;
            this.m_Iwbs17.Unique = false;
            this.m_Iwbs17.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs18);
            this.m_Iwbs18.AllowDBNull = true;
            this.m_Iwbs18.Unique = false;
            this.m_Iwbs18.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs19);
            this.m_Iwbs19.AllowDBNull = true;
            this.m_Iwbs19.Unique = false;
            this.m_Iwbs19.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs20);
            this.m_Iwbs20.AllowDBNull = true;
            this.m_Iwbs20.Unique = false;
            this.m_Iwbs20.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs21);
            this.m_Iwbs21.AllowDBNull = true;
            this.m_Iwbs21.Unique = false;
            this.m_Iwbs21.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs22);
            this.m_Iwbs22.AllowDBNull = true;
            this.m_Iwbs22.Unique = false;
            this.m_Iwbs22.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs23);
            this.m_Iwbs23.AllowDBNull = true;
            this.m_Iwbs23.Unique = false;
            this.m_Iwbs23.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs24);
            this.m_Iwbs24.AllowDBNull = true;
            this.m_Iwbs24.Unique = false;
            this.m_Iwbs24.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs25);
            this.m_Iwbs25.AllowDBNull = true;
            this.m_Iwbs25.Unique = false;
            this.m_Iwbs25.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs26);
            this.m_Iwbs26.AllowDBNull = true;
            this.m_Iwbs26.Unique = false;
            this.m_Iwbs26.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs27);
            this.m_Iwbs27.AllowDBNull = true;
            this.m_Iwbs27.Unique = false;
            this.m_Iwbs27.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs28);
            this.m_Iwbs28.AllowDBNull = true;
            this.m_Iwbs28.Unique = false;
            this.m_Iwbs28.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs29);
            this.m_Iwbs29.AllowDBNull = true;
            this.m_Iwbs29.Unique = false;
            this.m_Iwbs29.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs30);
            this.m_Iwbs30.AllowDBNull = true;
            this.m_Iwbs30.Unique = false;
            this.m_Iwbs30.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs31);
            this.m_Iwbs31.AllowDBNull = true;
            this.m_Iwbs31.Unique = false;
            this.m_Iwbs31.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs32);
            this.m_Iwbs32.AllowDBNull = true;
            this.m_Iwbs32.Unique = false;
            this.m_Iwbs32.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs33);
            this.m_Iwbs33.AllowDBNull = true;
            this.m_Iwbs33.Unique = false;
            this.m_Iwbs33.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs34);
            this.m_Iwbs34.AllowDBNull = true;
            this.m_Iwbs34.Unique = false;
            this.m_Iwbs34.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs35);
            this.m_Iwbs35.AllowDBNull = true;
            this.m_Iwbs35.Unique = false;
            this.m_Iwbs35.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs36);
            this.m_Iwbs36.AllowDBNull = true;
            this.m_Iwbs36.Unique = false;
            this.m_Iwbs36.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs37);
            this.m_Iwbs37.AllowDBNull = true;
            this.m_Iwbs37.Unique = false;
            this.m_Iwbs37.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs38);
            this.m_Iwbs38.AllowDBNull = true;
            this.m_Iwbs38.Unique = false;
            this.m_Iwbs38.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs39);
            this.m_Iwbs39.AllowDBNull = true;
            this.m_Iwbs39.Unique = false;
            this.m_Iwbs39.MaxLength = 21;
            this.Columns.Add(this.m_Iwbs40);
            this.m_Iwbs40.AllowDBNull = true;
            this.m_Iwbs40.Unique = false;
            // Last WBS column, IWBS40.
            this.m_Iwbs40.MaxLength = 21;
            this.Columns.Add(this.m_Imccr);
            this.m_Imccr.AllowDBNull = true;
            this.m_Imccr.Unique = false;
            // IMCCR is the tightest string cap after IRNDIR: three characters.
            this.m_Imccr.MaxLength = 3;
            this.Columns.Add(this.m_Imccv);
            this.m_Imccv.AllowDBNull = true;
            this.m_Imccv.Unique = false;
            // IMCCV is capped at 10 characters.
            this.m_Imccv.MaxLength = 10;
            this.Columns.Add(this.m_Imcpr);
            this.m_Imcpr.AllowDBNull = true;
            this.m_Imcpr.Unique = false;
            this.m_Imcpr.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Imcam);
            this.m_Imcam.AllowDBNull = true;
            this.m_Imcam.Unique = false;
            // IMCAM is the last column added, with default 0.
            this.m_Imcam.DefaultValue = ((double)(0));
        }

        /// <summary>
        /// Re-points every column field at the column of the same name in Columns. Columns[name]
        /// returns null when no column has that name, so a column renamed in one place but not here
        /// leaves its field null, and any row property using it fails.
        /// </summary>
        internal void InitVars()
        {
            // Each lookup uses the same literal name that InitializeComponent gives the column.
            this.m_Ioid = base.Columns["IOID"];
            this.m_Iphase = base.Columns["IPHASE"];
            this.m_Iitem = base.Columns["IITEM"];
            this.m_Icat = base.Columns["ICAT"];
            this.m_Iestseq = base.Columns["IESTSEQ"];
            this.m_Idesc = base.Columns["IDESC"];
            this.m_Iqsname = base.Columns["IQSNAME"];
            this.m_Igrphas = base.Columns["IGRPHAS"];
            this.m_Ibomcls = base.Columns["IBOMCLS"];
            this.m_Ibompos = base.Columns["IBOMPOS"];
            this.m_Ibomdes = base.Columns["IBOMDES"];
            this.m_Iloc = base.Columns["ILOC"];
            this.m_Ipuc = base.Columns["IPUC"];
            // DataColumnCollection name lookups fall back to a case-insensitive match when no
            // exact match exists, so the mixed-case ITAXQuote is found either way.
            this.m_ItaxQuote = base.Columns["ITAXQuote"];
            this.m_IlumpQuote = base.Columns["ILUMPQuote"];
            this.m_I1timQuote = base.Columns["I1TIMQuote"];
            this.m_Irndir = base.Columns["IRNDIR"];
            this.m_Irnincr = base.Columns["IRNINCR"];
            this.m_Itkqty = base.Columns["ITKQTY"];
            this.m_Itkunit = base.Columns["ITKUNIT"];
            this.m_Itkconv = base.Columns["ITKCONV"];
            this.m_Itkwast = base.Columns["ITKWAST"];
            this.m_Iestqty = base.Columns["IESTQTY"];
            this.m_Iqzerin = base.Columns["IQZERIN"];
            this.m_Iestunt = base.Columns["IESTUNT"];
            this.m_Iestpri = base.Columns["IESTPRI"];
            this.m_Ipzerin = base.Columns["IPZERIN"];
            this.m_Iestamt = base.Columns["IESTAMT"];
            this.m_Ijcphas = base.Columns["IJCPHAS"];
            this.m_Ijcjob = base.Columns["IJCJOB"];
            this.m_Ijccat = base.Columns["IJCCAT"];
            this.m_Ijcextr = base.Columns["IJCEXTR"];
            this.m_Itaxgrp = base.Columns["ITAXGRP"];
            this.m_Iestoid = base.Columns["IESTOID"];
            this.m_Iasmoid = base.Columns["IASMOID"];
            this.m_Iasmcod = base.Columns["IASMCOD"];
            this.m_Iasmseq = base.Columns["IASMSEQ"];
            // IWBS01 to IWBS40 are looked up one by one. A further WBS column would need an entry
            // here as well as in InitializeComponent, InitClass and the row class.
            this.m_Iwbs01 = base.Columns["IWBS01"];
            this.m_Iwbs02 = base.Columns["IWBS02"];
            this.m_Iwbs03 = base.Columns["IWBS03"];
            this.m_Iwbs04 = base.Columns["IWBS04"];
            this.m_Iwbs05 = base.Columns["IWBS05"];
            this.m_Iwbs06 = base.Columns["IWBS06"];
            this.m_Iwbs07 = base.Columns["IWBS07"];
            this.m_Iwbs08 = base.Columns["IWBS08"];
            this.m_Iwbs09 = base.Columns["IWBS09"];
            this.m_Iwbs10 = base.Columns["IWBS10"];
            this.m_Iwbs11 = base.Columns["IWBS11"];
            this.m_Iwbs12 = base.Columns["IWBS12"];
            this.m_Iwbs13 = base.Columns["IWBS13"];
            this.m_Iwbs14 = base.Columns["IWBS14"];
            this.m_Iwbs15 = base.Columns["IWBS15"];
            this.m_Iwbs16 = base.Columns["IWBS16"];
            this.m_Iwbs17 = base.Columns["IWBS17"];
            this.m_Iwbs18 = base.Columns["IWBS18"];
            this.m_Iwbs19 = base.Columns["IWBS19"];
            this.m_Iwbs20 = base.Columns["IWBS20"];
            this.m_Iwbs21 = base.Columns["IWBS21"];
            this.m_Iwbs22 = base.Columns["IWBS22"];
            this.m_Iwbs23 = base.Columns["IWBS23"];
            this.m_Iwbs24 = base.Columns["IWBS24"];
            this.m_Iwbs25 = base.Columns["IWBS25"];
            this.m_Iwbs26 = base.Columns["IWBS26"];
            this.m_Iwbs27 = base.Columns["IWBS27"];
            this.m_Iwbs28 = base.Columns["IWBS28"];
            this.m_Iwbs29 = base.Columns["IWBS29"];
            this.m_Iwbs30 = base.Columns["IWBS30"];
            this.m_Iwbs31 = base.Columns["IWBS31"];
            this.m_Iwbs32 = base.Columns["IWBS32"];
            this.m_Iwbs33 = base.Columns["IWBS33"];
            this.m_Iwbs34 = base.Columns["IWBS34"];
            this.m_Iwbs35 = base.Columns["IWBS35"];
            this.m_Iwbs36 = base.Columns["IWBS36"];
            this.m_Iwbs37 = base.Columns["IWBS37"];
            this.m_Iwbs38 = base.Columns["IWBS38"];
            this.m_Iwbs39 = base.Columns["IWBS39"];
            this.m_Iwbs40 = base.Columns["IWBS40"];
            this.m_Imccr = base.Columns["IMCCR"];
            this.m_Imccv = base.Columns["IMCCV"];
            this.m_Imcpr = base.Columns["IMCPR"];
            // Last lookup; once it runs, all column properties refer to this table's current
            // Columns.
            this.m_Imcam = base.Columns["IMCAM"];
        }

        /// <summary>
        /// DataTable's Clone and Copy create their result through this override, so the copy is a
        /// BowWSBuyoutItemsDataTable rather than a plain DataTable; it runs the full default
        /// constructor, columns included.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Builds a fresh table with the full default schema.
            return new BowWSBuyoutItemsDataTable();
        }

        /// <summary>
        /// Enumerates Rows directly, so foreach over the table yields the WSBuyoutItemsRow objects,
        /// typed as object.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// base.Clone builds the copy through CreateInstance and copies this table's schema into
        /// it, without rows. InitVars then looks the columns up by name, so the copy's typed
        /// accessors address the copy's own columns.
        /// </summary>
        public override global::System.Data.DataTable Clone()
        {
            BowWSBuyoutItemsDataTable cln = ((BowWSBuyoutItemsDataTable)(base.Clone()));
            // This binding by name is what lets WSBuyoutItemsRow properties on the clone index the
            // clone's columns through its fields.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// base runs first, so handlers of the plain RowChanged event run before the typed
        /// WSBuyoutItemsRowChanged handlers. e.Row is cast to WSBuyoutItemsRow, which holds because
        /// NewRowFromBuilder builds every row of this table as that type.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.WSBuyoutItemsRowChanged != null))
            {
                this.WSBuyoutItemsRowChanged(this, new WSBuyoutItemsRowChangeEvent(((WSBuyoutItemsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raised before a change is applied, plain event first; an exception thrown by any handler
        /// propagates out of this method to the code that made the change.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.WSBuyoutItemsRowChanging != null))
            {
                this.WSBuyoutItemsRowChanging(this, new WSBuyoutItemsRowChangeEvent(((WSBuyoutItemsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raised after the row has been marked Deleted. Reading its typed properties then hits the
        /// DataRow indexer's deleted-row check, which throws DeletedRowInaccessibleException, and
        /// the getters do not translate it.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.WSBuyoutItemsRowDeleted != null))
            {
                this.WSBuyoutItemsRowDeleted(this, new WSBuyoutItemsRowChangeEvent(((WSBuyoutItemsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raised before the row is marked Deleted, so typed handlers can still read its current
        /// values.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.WSBuyoutItemsRowDeleting != null))
            {
                this.WSBuyoutItemsRowDeleting(this, new WSBuyoutItemsRowChangeEvent(((WSBuyoutItemsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Counts every row in Rows, including rows marked Deleted but not yet accepted.
        /// </summary>
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Positional access into Rows, cast to the row type. An index outside 0 to Count - 1
        /// throws IndexOutOfRangeException: with 3 rows, this[2] is the last row and this[3]
        /// throws.
        /// </summary>
        public WSBuyoutItemsRow this[int index]
        {
            get
            {
                return ((WSBuyoutItemsRow)(this.Rows[index]));
            }
        }

        /// <summary>
        /// The four typed events are raised only by the row-event overrides above, each after its
        /// plain counterpart.
        /// </summary>
        public event WSBuyoutItemsRowChangeEventHandler WSBuyoutItemsRowChanged;

        public event WSBuyoutItemsRowChangeEventHandler WSBuyoutItemsRowChanging;

        public event WSBuyoutItemsRowChangeEventHandler WSBuyoutItemsRowDeleted;

        public event WSBuyoutItemsRowChangeEventHandler WSBuyoutItemsRowDeleting;

        /// <summary>
        /// Returns a detached row with the column defaults applied: IOID 0, numbers 0, flags false
        /// and strings DBNull. It is not in Rows until one of the Add methods is called.
        /// </summary>
        public WSBuyoutItemsRow NewWSBuyoutItemsRow()
        {
            return ((WSBuyoutItemsRow)(this.NewRow()));
        }

        /// <summary>
        /// Sets the key before adding, so the unique check on IOID sees the intended value. For
        /// example, calling this with ioid 7 twice throws ConstraintException on the second call.
        /// </summary>
        public WSBuyoutItemsRow AddWSBuyoutItemsRow(uint ioid)
        {
            WSBuyoutItemsRow rowWSBuyoutItemsRow = this.NewWSBuyoutItemsRow();
            // Only IOID is assigned; every other column keeps its default, so the string
            // properties of the returned row throw until they are set.
            rowWSBuyoutItemsRow.Ioid = ioid;
            // Adding raises RowChanging and RowChanged with action Add, which the overrides
            // forward as typed events.
            this.Rows.Add(rowWSBuyoutItemsRow);
            return rowWSBuyoutItemsRow;
        }

        /// <summary>
        /// Hook through which DataTable creates the rows of this table, making each one a
        /// WSBuyoutItemsRow; the row casts in this file depend on it.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new WSBuyoutItemsRow(builder);
        }

        /// <summary>
        /// Tells DataTable which row class this table holds.
        /// </summary>
        protected override global::System.Type GetRowType()
        {
            return typeof(WSBuyoutItemsRow);
        }

        /// <summary>
        /// Adds an existing row. It must be detached and belong to this table, otherwise
        /// DataRowCollection.Add throws ArgumentException, and its IOID must not already be in use.
        /// </summary>
        public void AddWSBuyoutItemsRow(WSBuyoutItemsRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Removes the row from Rows outright instead of marking it Deleted, so no pending deletion
        /// is left for GetChanges to report.
        /// </summary>
        public void RemoveWSBuyoutItemsRow(WSBuyoutItemsRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Looks a row up through the primary key set in the constructor and returns null when no
        /// row has that IOID. For example, after AddWSBuyoutItemsRow(5), FindByIoid(5) returns that
        /// row and FindByIoid(6) returns null.
        /// </summary>
        public WSBuyoutItemsRow FindByIoid(uint ioid)
        {
            // Find matches the array's values against the PrimaryKey columns in order; the key is
            // IOID alone, so the array holds one element.
            return ((WSBuyoutItemsRow)(this.Rows.Find(new object[] {
                        ioid})));
        }

        #region Pi Imps

        /// <summary>
        /// Fixed value reported to the external record interface; it does not depend on the rows
        /// held.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        /// <summary>
        /// Always 1, whatever the table contains.
        /// </summary>
        public short RecordNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Constant file type reported to the record interface; the same for every instance.
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.BoWinWorkfile; }
        }
        #endregion

    }
}
