/*
 * Defines a strongly typed DataTable for item records that keeps its columns in DataColumn fields
 * and exposes them to the rest of the assembly through internal read-only properties. The public
 * constructor names the table, runs InitializeComponent and InitClass, and only then builds a
 * composite primary key from the PHASE, ITEM and CNT columns, so those column fields must already
 * be set when the key is made. A second, internal constructor copies name, locale, namespace,
 * prefix and capacity settings from an existing table that belongs to a DataSet. Rows are read
 * back as ItemRow through the integer indexer. Four events keep row change and delete handlers
 * behind synchronized add and remove accessors.
 */
namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public partial class PeeItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Backing delegate for the ItemRowChanged event. It is null until a first handler is added
        /// and goes back to null when the last one is removed, so any code that raises it through
        /// this field must check for null before invoking.
        /// </summary>
        private PeeItemDataTable.ItemRowChangeEventHandler m_ItemRowChanged;
        
        /// <summary>
        /// Backing delegate for ItemRowChanging, kept the same way: null with no subscribers,
        /// otherwise a multicast delegate that the event accessors replace on every add or remove.
        /// </summary>
        private PeeItemDataTable.ItemRowChangeEventHandler m_ItemRowChanging;
        /// <summary>
        /// Backing delegate for ItemRowDeleted; subscribers join and leave through the synchronized
        /// accessors of that event further down.
        /// </summary>
        private PeeItemDataTable.ItemRowChangeEventHandler m_ItemRowDeleted;
        /// <summary>
        /// Backing delegate for ItemRowDeleting, kept the same way as the three fields above it.
        /// </summary>
        private PeeItemDataTable.ItemRowChangeEventHandler m_ItemRowDeleting;
        /// <summary>
        /// First of the three key columns; the public constructor places it at position 0 of the
        /// primary key array, so key lookups list the PHASE value first.
        /// </summary>
        private global::System.Data.DataColumn m_Phase;
        /// <summary>
        /// Second key column, at position 1 in the primary key array.
        /// </summary>
        private global::System.Data.DataColumn m_Item;
        /// <summary>
        /// Third key column, at position 2 in the key. Two rows may share PHASE and ITEM values as
        /// long as their CNT values differ; only a match on all three key columns is rejected as a
        /// duplicate.
        /// </summary>
        private global::System.Data.DataColumn m_Cnt;
        /// <summary>
        /// From here on each field holds one further column of the table. The constructors shown do
        /// not read these fields; the internal properties below return them as they stand, so a
        /// property gives null if its field has not been assigned.
        /// </summary>
        private global::System.Data.DataColumn m_Otdesc;
        private global::System.Data.DataColumn m_Toqty;
        private global::System.Data.DataColumn m_Qtytyp;
        private global::System.Data.DataColumn m_Qtyorg;
        private global::System.Data.DataColumn m_Qincl;
        private global::System.Data.DataColumn m_Tount;
        private global::System.Data.DataColumn m_Formula;
        private global::System.Data.DataColumn m_Waste;
        private global::System.Data.DataColumn m_Cats;
        private global::System.Data.DataColumn m_Bomcls;
        private global::System.Data.DataColumn m_Bompos;
        private global::System.Data.DataColumn m_Bomdesc;
        private global::System.Data.DataColumn m_Puc;
        private global::System.Data.DataColumn m_Loc;
        private global::System.Data.DataColumn m_Adate;
        private global::System.Data.DataColumn m_Atime;
        private global::System.Data.DataColumn m_Labmhrs;
        private global::System.Data.DataColumn m_Labcnt;
        private global::System.Data.DataColumn m_Eqpmhrs;
        private global::System.Data.DataColumn m_Eqpcnt;
        private global::System.Data.DataColumn m_Asbhead;
        private global::System.Data.DataColumn m_Asbdtl;
        private global::System.Data.DataColumn m_Cftyp;
        private global::System.Data.DataColumn m_Cforg;
        private global::System.Data.DataColumn m_Ttyp;
        private global::System.Data.DataColumn m_Tporg;
        private global::System.Data.DataColumn m_Taorg;
        private global::System.Data.DataColumn m_Subid;
        private global::System.Data.DataColumn m_Subnum;
        private global::System.Data.DataColumn m_Subdesc;
        private global::System.Data.DataColumn m_Vndid;
        private global::System.Data.DataColumn m_Vndnum;
        private global::System.Data.DataColumn m_Vnddesc;
        /// <summary>
        /// Forty fields numbered 01 to 40 with two digits, so sorting the names as text gives the
        /// same order as sorting by number; code that builds these names from an index must pad
        /// single digits with a leading zero to match the WBSnn property names.
        /// </summary>
        private global::System.Data.DataColumn m_Wbs01;
        private global::System.Data.DataColumn m_Wbs02;
        private global::System.Data.DataColumn m_Wbs03;
        private global::System.Data.DataColumn m_Wbs04;
        private global::System.Data.DataColumn m_Wbs05;
        private global::System.Data.DataColumn m_Wbs06;
        private global::System.Data.DataColumn m_Wbs07;
        private global::System.Data.DataColumn m_Wbs08;
        private global::System.Data.DataColumn m_Wbs09;
        private global::System.Data.DataColumn m_Wbs10;
        private global::System.Data.DataColumn m_Wbs11;
        private global::System.Data.DataColumn m_Wbs12;
        private global::System.Data.DataColumn m_Wbs13;
        private global::System.Data.DataColumn m_Wbs14;
        private global::System.Data.DataColumn m_Wbs15;
        private global::System.Data.DataColumn m_Wbs16;
        private global::System.Data.DataColumn m_Wbs17;
        private global::System.Data.DataColumn m_Wbs18;
        private global::System.Data.DataColumn m_Wbs19;
        private global::System.Data.DataColumn m_Wbs20;
        private global::System.Data.DataColumn m_Wbs21;
        private global::System.Data.DataColumn m_Wbs22;
        private global::System.Data.DataColumn m_Wbs23;
        private global::System.Data.DataColumn m_Wbs24;
        private global::System.Data.DataColumn m_Wbs25;
        private global::System.Data.DataColumn m_Wbs26;
        private global::System.Data.DataColumn m_Wbs27;
        private global::System.Data.DataColumn m_Wbs28;
        private global::System.Data.DataColumn m_Wbs29;
        private global::System.Data.DataColumn m_Wbs30;
        private global::System.Data.DataColumn m_Wbs31;
        private global::System.Data.DataColumn m_Wbs32;
        private global::System.Data.DataColumn m_Wbs33;
        private global::System.Data.DataColumn m_Wbs34;
        private global::System.Data.DataColumn m_Wbs35;
        private global::System.Data.DataColumn m_Wbs36;
        private global::System.Data.DataColumn m_Wbs37;
        private global::System.Data.DataColumn m_Wbs38;
        private global::System.Data.DataColumn m_Wbs39;
        private global::System.Data.DataColumn m_Wbs40;
        private global::System.Data.DataColumn m_Itmnote;
        private global::System.Data.DataColumn m_Linkl;
        private global::System.Data.DataColumn m_Linkm;
        private global::System.Data.DataColumn m_Linke;
        private global::System.Data.DataColumn m_Grphase;
        private global::System.Data.DataColumn m_Lvl1phs;
        private global::System.Data.DataColumn m_Lvl2phs;
        private global::System.Data.DataColumn m_Lvl3phs;
        private global::System.Data.DataColumn m_Jccomb;
        private global::System.Data.DataColumn m_Itbname;
        /// <summary>
        /// Start of a block of 21 fields that share the leading L. The same 21 suffixes, from WASTE
        /// through CCI, appear again in the same order behind the leading letters M, S, E and O, so
        /// a column added to one block has no counterpart in the others unless it is added there
        /// too.
        /// </summary>
        private global::System.Data.DataColumn m_Lwaste;
        private global::System.Data.DataColumn m_Lcf;
        private global::System.Data.DataColumn m_Lcfmd;
        private global::System.Data.DataColumn m_Lunit;
        private global::System.Data.DataColumn m_Lrndir;
        private global::System.Data.DataColumn m_Lrnunt;
        private global::System.Data.DataColumn m_Lprice;
        private global::System.Data.DataColumn m_Lamt;
        private global::System.Data.DataColumn m_Lincl;
        private global::System.Data.DataColumn m_Llump;
        private global::System.Data.DataColumn m_Lsc;
        private global::System.Data.DataColumn m_Ltax;
        private global::System.Data.DataColumn m_Ljcphs;
        private global::System.Data.DataColumn m_Ljccat;
        private global::System.Data.DataColumn m_Lutjc;
        private global::System.Data.DataColumn m_Ltyp;
        private global::System.Data.DataColumn m_Lporg;
        private global::System.Data.DataColumn m_Laorg;
        private global::System.Data.DataColumn m_Lpdorg;
        private global::System.Data.DataColumn m_Lnorndp;
        private global::System.Data.DataColumn m_Lcci;
        /// <summary>
        /// Second block of the repeated 21-suffix layout, this time with the leading M; its order
        /// matches the L block field for field.
        /// </summary>
        private global::System.Data.DataColumn m_Mwaste;
        private global::System.Data.DataColumn m_Mcf;
        private global::System.Data.DataColumn m_Mcfmd;
        private global::System.Data.DataColumn m_Munit;
        private global::System.Data.DataColumn m_Mrndir;
        private global::System.Data.DataColumn m_Mrnunt;
        private global::System.Data.DataColumn m_Mprice;
        private global::System.Data.DataColumn m_Mamt;
        private global::System.Data.DataColumn m_Mincl;
        private global::System.Data.DataColumn m_Mlump;
        private global::System.Data.DataColumn m_Msc;
        private global::System.Data.DataColumn m_Mtax;
        private global::System.Data.DataColumn m_Mjcphs;
        private global::System.Data.DataColumn m_Mjccat;
        private global::System.Data.DataColumn m_Mutjc;
        private global::System.Data.DataColumn m_Mtyp;
        private global::System.Data.DataColumn m_Mporg;
        private global::System.Data.DataColumn m_Maorg;
        private global::System.Data.DataColumn m_Mpdorg;
        private global::System.Data.DataColumn m_Mnorndp;
        private global::System.Data.DataColumn m_Mcci;
        /// <summary>
        /// Third block of the layout, with the leading S, in the same order as the L and M blocks.
        /// </summary>
        private global::System.Data.DataColumn m_Swaste;
        private global::System.Data.DataColumn m_Scf;
        private global::System.Data.DataColumn m_Scfmd;
        private global::System.Data.DataColumn m_Sunit;
        private global::System.Data.DataColumn m_Srndir;
        private global::System.Data.DataColumn m_Srnunt;
        private global::System.Data.DataColumn m_Sprice;
        private global::System.Data.DataColumn m_Samt;
        private global::System.Data.DataColumn m_Sincl;
        private global::System.Data.DataColumn m_Slump;
        private global::System.Data.DataColumn m_Ssc;
        private global::System.Data.DataColumn m_Stax;
        private global::System.Data.DataColumn m_Sjcphs;
        private global::System.Data.DataColumn m_Sjccat;
        private global::System.Data.DataColumn m_Sutjc;
        private global::System.Data.DataColumn m_Styp;
        private global::System.Data.DataColumn m_Sporg;
        private global::System.Data.DataColumn m_Saorg;
        private global::System.Data.DataColumn m_Spdorg;
        private global::System.Data.DataColumn m_Snorndp;
        private global::System.Data.DataColumn m_Scci;
        /// <summary>
        /// Fourth block, with the leading E, again in the same suffix order.
        /// </summary>
        private global::System.Data.DataColumn m_Ewaste;
        private global::System.Data.DataColumn m_Ecf;
        private global::System.Data.DataColumn m_Ecfmd;
        private global::System.Data.DataColumn m_Eunit;
        private global::System.Data.DataColumn m_Erndir;
        private global::System.Data.DataColumn m_Ernunt;
        private global::System.Data.DataColumn m_Eprice;
        private global::System.Data.DataColumn m_Eamt;
        private global::System.Data.DataColumn m_Eincl;
        private global::System.Data.DataColumn m_Elump;
        private global::System.Data.DataColumn m_Esc;
        private global::System.Data.DataColumn m_Etax;
        private global::System.Data.DataColumn m_Ejcphs;
        private global::System.Data.DataColumn m_Ejccat;
        private global::System.Data.DataColumn m_Eutjc;
        private global::System.Data.DataColumn m_Etyp;
        private global::System.Data.DataColumn m_Eporg;
        private global::System.Data.DataColumn m_Eaorg;
        private global::System.Data.DataColumn m_Epdorg;
        private global::System.Data.DataColumn m_Enorndp;
        private global::System.Data.DataColumn m_Ecci;
        /// <summary>
        /// Fifth and last block of the layout, with the leading O; OTDESC near the top of the table
        /// also begins with O but sits outside this block and has no counterpart in the other
        /// blocks.
        /// </summary>
        private global::System.Data.DataColumn m_Owaste;
        private global::System.Data.DataColumn m_Ocf;
        private global::System.Data.DataColumn m_Ocfmd;
        private global::System.Data.DataColumn m_Ounit;
        private global::System.Data.DataColumn m_Orndir;
        private global::System.Data.DataColumn m_Ornunt;
        private global::System.Data.DataColumn m_Oprice;
        private global::System.Data.DataColumn m_Oamt;
        private global::System.Data.DataColumn m_Oincl;
        private global::System.Data.DataColumn m_Olump;
        private global::System.Data.DataColumn m_Osc;
        private global::System.Data.DataColumn m_Otax;
        private global::System.Data.DataColumn m_Ojcphs;
        private global::System.Data.DataColumn m_Ojccat;
        private global::System.Data.DataColumn m_Outjc;
        private global::System.Data.DataColumn m_Otyp;
        private global::System.Data.DataColumn m_Oporg;
        private global::System.Data.DataColumn m_Oaorg;
        private global::System.Data.DataColumn m_Opdorg;
        private global::System.Data.DataColumn m_Onorndp;
        private global::System.Data.DataColumn m_Occi;
        /// <summary>
        /// Unlike the five blocks above, the CCIPRD suffix exists only for L and E, so code that
        /// loops over all five leading letters cannot assume an M, S or O version of this column.
        /// </summary>
        private global::System.Data.DataColumn m_Lcciprd;
        private global::System.Data.DataColumn m_Ecciprd;
        private global::System.Data.DataColumn m_Crwseq;
        private global::System.Data.DataColumn m_OtcrewQuote;
        /// <summary>
        /// The L and E prefixes pair up again here: RTSEQ, CTOTPR and CBASPR each exist for L and E
        /// only.
        /// </summary>
        private global::System.Data.DataColumn m_Lrtseq;
        private global::System.Data.DataColumn m_Ertseq;
        private global::System.Data.DataColumn m_Lctotpr;
        private global::System.Data.DataColumn m_Lcbaspr;
        private global::System.Data.DataColumn m_Ectotpr;
        private global::System.Data.DataColumn m_Ecbaspr;
        private global::System.Data.DataColumn m_Toaudit;
        private global::System.Data.DataColumn m_Asbid;
        private global::System.Data.DataColumn m_Asbord;
        private global::System.Data.DataColumn m_Bdgrpid;
        private global::System.Data.DataColumn m_Sbnum;
        private global::System.Data.DataColumn m_Itmdbid;
        private global::System.Data.DataColumn m_Imdlnum;
        private global::System.Data.DataColumn m_Imdlid;
        private global::System.Data.DataColumn m_Xmlid01;
        private global::System.Data.DataColumn m_Bldelid;
        private global::System.Data.DataColumn m_Bldelnm;
        private global::System.Data.DataColumn m_Cadpjid;
        private global::System.Data.DataColumn m_Casmnum;
        private global::System.Data.DataColumn m_Adjcode;
        private global::System.Data.DataColumn m_Adjitem;
        /// <summary>
        /// Two matching sets of fields, IPRO and IPRI, each with UID, SNM, TNM and SUC suffixes;
        /// the TID field of each set sits after both sets rather than inside them.
        /// </summary>
        private global::System.Data.DataColumn m_Iprouid;
        private global::System.Data.DataColumn m_Iprosnm;
        private global::System.Data.DataColumn m_Iprotnm;
        private global::System.Data.DataColumn m_Iprosuc;
        private global::System.Data.DataColumn m_Ipriuid;
        private global::System.Data.DataColumn m_Iprisnm;
        private global::System.Data.DataColumn m_Ipritnm;
        private global::System.Data.DataColumn m_Iprisuc;
        private global::System.Data.DataColumn m_Iprotid;
        private global::System.Data.DataColumn m_Ipritid;
        private global::System.Data.DataColumn m_UpddbQuote;
        /// <summary>
        /// Twenty-five fields in five runs of five, one run each for LAB, MAT, SUB, EQP and OTH
        /// after the MC lead. The runs keep the same order, so the n-th field of one run lines up
        /// with the n-th field of each other run.
        /// </summary>
        private global::System.Data.DataColumn m_Mclabcr;
        private global::System.Data.DataColumn m_Mclabcv;
        private global::System.Data.DataColumn m_Mclabpr;
        private global::System.Data.DataColumn m_Mclabam;
        private global::System.Data.DataColumn m_Mclcpri;
        private global::System.Data.DataColumn m_Mcmatcr;
        private global::System.Data.DataColumn m_Mcmatcv;
        private global::System.Data.DataColumn m_Mcmatpr;
        private global::System.Data.DataColumn m_Mcmatam;
        private global::System.Data.DataColumn m_Mcmcpri;
        private global::System.Data.DataColumn m_Mcsubcr;
        private global::System.Data.DataColumn m_Mcsubcv;
        private global::System.Data.DataColumn m_Mcsubpr;
        private global::System.Data.DataColumn m_Mcsubam;
        private global::System.Data.DataColumn m_Mcscpri;
        private global::System.Data.DataColumn m_Mceqpcr;
        private global::System.Data.DataColumn m_Mceqpcv;
        private global::System.Data.DataColumn m_Mceqppr;
        private global::System.Data.DataColumn m_Mceqpam;
        private global::System.Data.DataColumn m_Mcepri;
        private global::System.Data.DataColumn m_Mcothcr;
        private global::System.Data.DataColumn m_Mcothcv;
        private global::System.Data.DataColumn m_Mcothpr;
        private global::System.Data.DataColumn m_Mcotham;
        private global::System.Data.DataColumn m_Mcocpri;
        
        /// <summary>
        /// Public event for changed item rows. Handlers are stored in m_ItemRowChanged; adding and
        /// removing go through explicit accessors rather than a field-like event so that each
        /// accessor can carry the Synchronized option.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowChanged {
            // MethodImplOptions.Synchronized makes the runtime hold a lock on this table instance
            // for the whole accessor body, so two threads subscribing at once cannot both read the
            // old delegate and lose one handler when they write back. The same lock object also
            // guards the accessors of the other three events.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The += operator builds a new combined delegate from the old one and the handler
                // and stores it; adding the same handler twice puts it in the list twice, so it
                // would run twice each time the event is raised.
                this.m_ItemRowChanged += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // The -= operator removes the last occurrence of the handler from the list;
                // removing one that was never added leaves the field unchanged, and removing the
                // only remaining one sets it to null.
                this.m_ItemRowChanged -= value;
            }
        }
        
        /// <summary>
        /// Same pattern as ItemRowChanged, backed by m_ItemRowChanging; its accessors hold the
        /// instance lock for the same reason.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_ItemRowChanging += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_ItemRowChanging -= value;
            }
        }
        
        /// <summary>
        /// Event for deleted item rows, backed by m_ItemRowDeleted and guarded by the same instance
        /// lock as the other three events, so subscribers to different events also wait on one
        /// another.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_ItemRowDeleted += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_ItemRowDeleted -= value;
            }
        }
        
        /// <summary>
        /// Event for item rows being deleted, backed by m_ItemRowDeleting. Removing a handler from
        /// this event does not affect ItemRowDeleted, even when the same method was added to both.
        /// </summary>
        public event ItemRowChangeEventHandler ItemRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_ItemRowDeleting += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_ItemRowDeleting -= value;
            }
        }
        
        /// <summary>
        /// Builds an empty table ready for use. The order of steps matters: InitializeComponent and
        /// InitClass run first, because the key array below reads m_Phase, m_Item and m_Cnt and
        /// those must hold this table's columns by then.
        /// </summary>
        public PeeItemDataTable() : 
                base("PeeItemDataTable") {
            this.InitializeComponent();
            this.InitClass();
            // The array length of 3 matches the three key columns; its order fixes the order of
            // values expected by key lookups such as Rows.Find with an object array.
            global::System.Data.DataColumn[] pkColumnArray = new System.Data.DataColumn[3];
            pkColumnArray[0] = this.m_Phase;
            pkColumnArray[1] = this.m_Item;
            pkColumnArray[2] = this.m_Cnt;
            // Assigning PrimaryKey makes DataTable add a unique constraint over the three columns
            // and mark them as not allowing DBNull. For example, after a row with key values (P,
            // I, 1) is added, another row with (P, I, 2) is accepted, while a second (P, I, 1)
            // throws a ConstraintException; a row whose key column holds DBNull is refused as
            // well.
            this.PrimaryKey = pkColumnArray;
            // Comparisons in this table, including the unique check on string key columns, treat
            // upper and lower case as different, so if PHASE holds text, keys "A" and "a" count as
            // two separate keys.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Builds a table that takes its settings from an existing one. The source must not be null
        /// and must belong to a DataSet, since table.DataSet is read three times below; each
        /// setting compared against the DataSet is copied only when the source overrides the
        /// DataSet's value.
        /// </summary>
        internal PeeItemDataTable(global::System.Data.DataTable table) {
            // TableName is copied first and without any condition, so the new table answers to the
            // same name as the source.
            this.TableName = table.TableName;
            // CaseSensitive is copied only when the source differs from its DataSet, for example a
            // source set to true inside a DataSet set to false.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their ToString names, so two distinct CultureInfo objects
            // with the same name count as equal and nothing is copied; only a different name, such
            // as the source using one culture while the DataSet uses another, makes the table take
            // the source's Locale.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            // Namespace is copied only when the source sets one that differs from its DataSet's
            // namespace.
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied in all cases, with no comparison against the
            // DataSet.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            // Case-sensitive comparison is set last, giving the same final setting as the public
            // constructor whatever value the source carried.
            this.CaseSensitive = true;
            
        }
        
        /// <summary>
        /// Indexer that returns the row at a zero-based position in Rows as an ItemRow. A position
        /// below zero or at or beyond Rows.Count makes the Rows collection throw, and nothing is
        /// cached, so every call reads the live collection.
        /// </summary>
        public ItemRow this[int index] {
            get {
                // The cast is checked at run time: if the row at that position is not an ItemRow,
                // an InvalidCastException is thrown instead of a null being returned.
                return ((ItemRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Internal accessors like this one return the stored column reference itself, so code in
        /// the same assembly can use it in expressions such as row[PHASEColumn] or change the
        /// column's settings, and the change shows in the table.
        /// </summary>
        internal global::System.Data.DataColumn PHASEColumn {
            get {
                return this.m_Phase;
            }
        }
        
        /// <summary>
        /// ITEMColumn gives the second key column; new values in it are checked against the unique
        /// key together with the PHASE and CNT values of the same row.
        /// </summary>
        internal global::System.Data.DataColumn ITEMColumn {
            get {
                return this.m_Item;
            }
        }
        
        /// <summary>
        /// CNTColumn gives the third key column, the one that separates rows sharing the same PHASE
        /// and ITEM values.
        /// </summary>
        internal global::System.Data.DataColumn CNTColumn {
            get {
                return this.m_Cnt;
            }
        }
        
        /// <summary>
        /// From here the accessors cover columns outside the key; each simply hands back its field,
        /// with no checks and no lazy creation of the column.
        /// </summary>
        internal global::System.Data.DataColumn OTDESCColumn {
            get {
                return this.m_Otdesc;
            }
        }
        
        internal global::System.Data.DataColumn TOQTYColumn {
            get {
                return this.m_Toqty;
            }
        }
        
        internal global::System.Data.DataColumn QTYTYPColumn {
            get {
                return this.m_Qtytyp;
            }
        }
        
        internal global::System.Data.DataColumn QTYORGColumn {
            get {
                return this.m_Qtyorg;
            }
        }
        
        internal global::System.Data.DataColumn QINCLColumn {
            get {
                return this.m_Qincl;
            }
        }
        
        internal global::System.Data.DataColumn TOUNTColumn {
            get {
                return this.m_Tount;
            }
        }
        
        internal global::System.Data.DataColumn FORMULAColumn {
            get {
                return this.m_Formula;
            }
        }
        
        internal global::System.Data.DataColumn WASTEColumn {
            get {
                return this.m_Waste;
            }
        }
        
        internal global::System.Data.DataColumn CATSColumn {
            get {
                return this.m_Cats;
            }
        }
        
        internal global::System.Data.DataColumn BOMCLSColumn {
            get {
                return this.m_Bomcls;
            }
        }
        
        internal global::System.Data.DataColumn BOMPOSColumn {
            get {
                return this.m_Bompos;
            }
        }
        
        internal global::System.Data.DataColumn BOMDESCColumn {
            get {
                return this.m_Bomdesc;
            }
        }
        
        internal global::System.Data.DataColumn PUCColumn {
            get {
                return this.m_Puc;
            }
        }
        
        internal global::System.Data.DataColumn LOCColumn {
            get {
                return this.m_Loc;
            }
        }
        
        internal global::System.Data.DataColumn ADATEColumn {
            get {
                return this.m_Adate;
            }
        }
        
        internal global::System.Data.DataColumn ATIMEColumn {
            get {
                return this.m_Atime;
            }
        }
        
        internal global::System.Data.DataColumn LABMHRSColumn {
            get {
                return this.m_Labmhrs;
            }
        }
        
        internal global::System.Data.DataColumn LABCNTColumn {
            get {
                return this.m_Labcnt;
            }
        }
        
        internal global::System.Data.DataColumn EQPMHRSColumn {
            get {
                return this.m_Eqpmhrs;
            }
        }
        
        internal global::System.Data.DataColumn EQPCNTColumn {
            get {
                return this.m_Eqpcnt;
            }
        }
        
        internal global::System.Data.DataColumn ASBHEADColumn {
            get {
                return this.m_Asbhead;
            }
        }
        
        internal global::System.Data.DataColumn ASBDTLColumn {
            get {
                return this.m_Asbdtl;
            }
        }
        
        internal global::System.Data.DataColumn CFTYPColumn {
            get {
                return this.m_Cftyp;
            }
        }
        
        internal global::System.Data.DataColumn CFORGColumn {
            get {
                return this.m_Cforg;
            }
        }
        
        internal global::System.Data.DataColumn TTYPColumn {
            get {
                return this.m_Ttyp;
            }
        }
        
        internal global::System.Data.DataColumn TPORGColumn {
            get {
                return this.m_Tporg;
            }
        }
        
        internal global::System.Data.DataColumn TAORGColumn {
            get {
                return this.m_Taorg;
            }
        }
        
        internal global::System.Data.DataColumn SUBIDColumn {
            get {
                return this.m_Subid;
            }
        }
        
        internal global::System.Data.DataColumn SUBNUMColumn {
            get {
                return this.m_Subnum;
            }
        }
        
        internal global::System.Data.DataColumn SUBDESCColumn {
            get {
                return this.m_Subdesc;
            }
        }
        
        internal global::System.Data.DataColumn VNDIDColumn {
            get {
                return this.m_Vndid;
            }
        }
        
        internal global::System.Data.DataColumn VNDNUMColumn {
            get {
                return this.m_Vndnum;
            }
        }
        
        internal global::System.Data.DataColumn VNDDESCColumn {
            get {
                return this.m_Vnddesc;
            }
        }
        
        /// <summary>
        /// WBS01Column begins forty accessors, WBS01 to WBS40, each returning the field with the
        /// same number; the number in a property's name always matches the number in its field's
        /// name.
        /// </summary>
        internal global::System.Data.DataColumn WBS01Column {
            get {
                return this.m_Wbs01;
            }
        }
        
        internal global::System.Data.DataColumn WBS02Column {
            get {
                return this.m_Wbs02;
            }
        }
        
        internal global::System.Data.DataColumn WBS03Column {
            get {
                return this.m_Wbs03;
            }
        }
        
        internal global::System.Data.DataColumn WBS04Column {
            get {
                return this.m_Wbs04;
            }
        }
        
        internal global::System.Data.DataColumn WBS05Column {
            get {
                return this.m_Wbs05;
            }
        }
        
        internal global::System.Data.DataColumn WBS06Column {
            get {
                return this.m_Wbs06;
            }
        }
        
        internal global::System.Data.DataColumn WBS07Column {
            get {
                return this.m_Wbs07;
            }
        }
        
        internal global::System.Data.DataColumn WBS08Column {
            get {
                return this.m_Wbs08;
            }
        }
        
        internal global::System.Data.DataColumn WBS09Column {
            get {
                return this.m_Wbs09;
            }
        }
        
        internal global::System.Data.DataColumn WBS10Column {
            get {
                return this.m_Wbs10;
            }
        }
        
        internal global::System.Data.DataColumn WBS11Column {
            get {
                return this.m_Wbs11;
            }
        }
        
        internal global::System.Data.DataColumn WBS12Column {
            get {
                return this.m_Wbs12;
            }
        }
        
        internal global::System.Data.DataColumn WBS13Column {
            get {
                return this.m_Wbs13;
            }
        }
        
        internal global::System.Data.DataColumn WBS14Column {
            get {
                return this.m_Wbs14;
            }
        }
        
        internal global::System.Data.DataColumn WBS15Column {
            get {
                return this.m_Wbs15;
            }
        }
        
        internal global::System.Data.DataColumn WBS16Column {
            get {
                return this.m_Wbs16;
            }
        }
        
        internal global::System.Data.DataColumn WBS17Column {
            get {
                return this.m_Wbs17;
            }
        }
        
        internal global::System.Data.DataColumn WBS18Column {
            get {
                return this.m_Wbs18;
            }
        }
        
        internal global::System.Data.DataColumn WBS19Column {
            get {
                return this.m_Wbs19;
            }
        }
        
        internal global::System.Data.DataColumn WBS20Column {
            get {
                return this.m_Wbs20;
            }
        }
        
        internal global::System.Data.DataColumn WBS21Column {
            get {
                return this.m_Wbs21;
            }
        }
        
        internal global::System.Data.DataColumn WBS22Column {
            get {
                return this.m_Wbs22;
            }
        }
        
        internal global::System.Data.DataColumn WBS23Column {
            get {
                return this.m_Wbs23;
            }
        }
        
        internal global::System.Data.DataColumn WBS24Column {
            get {
                return this.m_Wbs24;
            }
        }
        
        internal global::System.Data.DataColumn WBS25Column {
            get {
                return this.m_Wbs25;
            }
        }
        
        internal global::System.Data.DataColumn WBS26Column {
            get {
                return this.m_Wbs26;
            }
        }
        
        internal global::System.Data.DataColumn WBS27Column {
            get {
                return this.m_Wbs27;
            }
        }
        
        internal global::System.Data.DataColumn WBS28Column {
            get {
                return this.m_Wbs28;
            }
        }
        
        internal global::System.Data.DataColumn WBS29Column {
            get {
                return this.m_Wbs29;
            }
        }
        
        internal global::System.Data.DataColumn WBS30Column {
            get {
                return this.m_Wbs30;
            }
        }
        
        internal global::System.Data.DataColumn WBS31Column {
            get {
                return this.m_Wbs31;
            }
        }
        
        internal global::System.Data.DataColumn WBS32Column {
            get {
                return this.m_Wbs32;
            }
        }
        
        internal global::System.Data.DataColumn WBS33Column {
            get {
                return this.m_Wbs33;
            }
        }
        
        internal global::System.Data.DataColumn WBS34Column {
            get {
                return this.m_Wbs34;
            }
        }
        
        internal global::System.Data.DataColumn WBS35Column {
            get {
                return this.m_Wbs35;
            }
        }
        
        internal global::System.Data.DataColumn WBS36Column {
            get {
                return this.m_Wbs36;
            }
        }
        
        internal global::System.Data.DataColumn WBS37Column {
            get {
                return this.m_Wbs37;
            }
        }
        
        internal global::System.Data.DataColumn WBS38Column {
            get {
                return this.m_Wbs38;
            }
        }
        
        internal global::System.Data.DataColumn WBS39Column {
            get {
                return this.m_Wbs39;
            }
        }
        
        internal global::System.Data.DataColumn WBS40Column {
            get {
                return this.m_Wbs40;
            }
        }
        
        /// <summary>
        /// ITMNOTEColumn and the accessors from LINKLColumn through ITBNAMEColumn follow the WBS
        /// run and come before the L block, in the same order as their fields above.
        /// </summary>
        internal global::System.Data.DataColumn ITMNOTEColumn {
            get {
                return this.m_Itmnote;
            }
        }
        
        internal global::System.Data.DataColumn LINKLColumn {
            get {
                return this.m_Linkl;
            }
        }
        
        internal global::System.Data.DataColumn LINKMColumn {
            get {
                return this.m_Linkm;
            }
        }
        
        internal global::System.Data.DataColumn LINKEColumn {
            get {
                return this.m_Linke;
            }
        }
        
        internal global::System.Data.DataColumn GRPHASEColumn {
            get {
                return this.m_Grphase;
            }
        }
        
        internal global::System.Data.DataColumn LVL1PHSColumn {
            get {
                return this.m_Lvl1phs;
            }
        }
        
        internal global::System.Data.DataColumn LVL2PHSColumn {
            get {
                return this.m_Lvl2phs;
            }
        }
        
        internal global::System.Data.DataColumn LVL3PHSColumn {
            get {
                return this.m_Lvl3phs;
            }
        }
        
        internal global::System.Data.DataColumn JCCOMBColumn {
            get {
                return this.m_Jccomb;
            }
        }
        
        internal global::System.Data.DataColumn ITBNAMEColumn {
            get {
                return this.m_Itbname;
            }
        }
        
        /// <summary>
        /// LWASTEColumn opens the L block of accessors; the 21 accessors from here to LCCIColumn
        /// follow the same order as the L fields.
        /// </summary>
        internal global::System.Data.DataColumn LWASTEColumn {
            get {
                return this.m_Lwaste;
            }
        }
        
        internal global::System.Data.DataColumn LCFColumn {
            get {
                return this.m_Lcf;
            }
        }
        
        internal global::System.Data.DataColumn LCFMDColumn {
            get {
                return this.m_Lcfmd;
            }
        }
        
        internal global::System.Data.DataColumn LUNITColumn {
            get {
                return this.m_Lunit;
            }
        }
        
        internal global::System.Data.DataColumn LRNDIRColumn {
            get {
                return this.m_Lrndir;
            }
        }
        
        internal global::System.Data.DataColumn LRNUNTColumn {
            get {
                return this.m_Lrnunt;
            }
        }
        
        internal global::System.Data.DataColumn LPRICEColumn {
            get {
                return this.m_Lprice;
            }
        }
        
        internal global::System.Data.DataColumn LAMTColumn {
            get {
                return this.m_Lamt;
            }
        }
        
        internal global::System.Data.DataColumn LINCLColumn {
            get {
                return this.m_Lincl;
            }
        }
        
        internal global::System.Data.DataColumn LLUMPColumn {
            get {
                return this.m_Llump;
            }
        }
        
        internal global::System.Data.DataColumn LSCColumn {
            get {
                return this.m_Lsc;
            }
        }
        
        internal global::System.Data.DataColumn LTAXColumn {
            get {
                return this.m_Ltax;
            }
        }
        
        internal global::System.Data.DataColumn LJCPHSColumn {
            get {
                return this.m_Ljcphs;
            }
        }
        
        internal global::System.Data.DataColumn LJCCATColumn {
            get {
                return this.m_Ljccat;
            }
        }
        
        internal global::System.Data.DataColumn LUTJCColumn {
            get {
                return this.m_Lutjc;
            }
        }
        
        internal global::System.Data.DataColumn LTYPColumn {
            get {
                return this.m_Ltyp;
            }
        }
        
        internal global::System.Data.DataColumn LPORGColumn {
            get {
                return this.m_Lporg;
            }
        }
        
        internal global::System.Data.DataColumn LAORGColumn {
            get {
                return this.m_Laorg;
            }
        }
        
        internal global::System.Data.DataColumn LPDORGColumn {
            get {
                return this.m_Lpdorg;
            }
        }
        
        internal global::System.Data.DataColumn LNORNDPColumn {
            get {
                return this.m_Lnorndp;
            }
        }
        
        internal global::System.Data.DataColumn LCCIColumn {
            get {
                return this.m_Lcci;
            }
        }
        
        /// <summary>
        /// MWASTEColumn opens the M block, in the same suffix order as the L block above, so the
        /// n-th accessor here pairs with the n-th accessor there.
        /// </summary>
        internal global::System.Data.DataColumn MWASTEColumn {
            get {
                return this.m_Mwaste;
            }
        }
        
        internal global::System.Data.DataColumn MCFColumn {
            get {
                return this.m_Mcf;
            }
        }
        
        internal global::System.Data.DataColumn MCFMDColumn {
            get {
                return this.m_Mcfmd;
            }
        }
        
        internal global::System.Data.DataColumn MUNITColumn {
            get {
                return this.m_Munit;
            }
        }
        
        internal global::System.Data.DataColumn MRNDIRColumn {
            get {
                return this.m_Mrndir;
            }
        }
        
        internal global::System.Data.DataColumn MRNUNTColumn {
            get {
                return this.m_Mrnunt;
            }
        }
        
        internal global::System.Data.DataColumn MPRICEColumn {
            get {
                return this.m_Mprice;
            }
        }
        
        internal global::System.Data.DataColumn MAMTColumn {
            get {
                return this.m_Mamt;
            }
        }
        
        internal global::System.Data.DataColumn MINCLColumn {
            get {
                return this.m_Mincl;
            }
        }
        
        internal global::System.Data.DataColumn MLUMPColumn {
            get {
                return this.m_Mlump;
            }
        }
        
        internal global::System.Data.DataColumn MSCColumn {
            get {
                return this.m_Msc;
            }
        }
        
        internal global::System.Data.DataColumn MTAXColumn {
            get {
                return this.m_Mtax;
            }
        }
        
        internal global::System.Data.DataColumn MJCPHSColumn {
            get {
                return this.m_Mjcphs;
            }
        }
        
        internal global::System.Data.DataColumn MJCCATColumn {
            get {
                return this.m_Mjccat;
            }
        }
        
        internal global::System.Data.DataColumn MUTJCColumn {
            get {
                return this.m_Mutjc;
            }
        }
        
        internal global::System.Data.DataColumn MTYPColumn {
            get {
                return this.m_Mtyp;
            }
        }
        
        internal global::System.Data.DataColumn MPORGColumn {
            get {
                return this.m_Mporg;
            }
        }
        
        internal global::System.Data.DataColumn MAORGColumn {
            get {
                return this.m_Maorg;
            }
        }
        
        internal global::System.Data.DataColumn MPDORGColumn {
            get {
                return this.m_Mpdorg;
            }
        }
        
        internal global::System.Data.DataColumn MNORNDPColumn {
            get {
                return this.m_Mnorndp;
            }
        }
        
        internal global::System.Data.DataColumn MCCIColumn {
            get {
                return this.m_Mcci;
            }
        }
        
        /// <summary>
        /// SWASTEColumn opens the S block, again in the shared suffix order.
        /// </summary>
        internal global::System.Data.DataColumn SWASTEColumn {
            get {
                return this.m_Swaste;
            }
        }
        
        internal global::System.Data.DataColumn SCFColumn {
            get {
                return this.m_Scf;
            }
        }
        
        internal global::System.Data.DataColumn SCFMDColumn {
            get {
                return this.m_Scfmd;
            }
        }
        
        internal global::System.Data.DataColumn SUNITColumn {
            get {
                return this.m_Sunit;
            }
        }
        
        internal global::System.Data.DataColumn SRNDIRColumn {
            get {
                return this.m_Srndir;
            }
        }
        
        internal global::System.Data.DataColumn SRNUNTColumn {
            get {
                return this.m_Srnunt;
            }
        }
        
        internal global::System.Data.DataColumn SPRICEColumn {
            get {
                return this.m_Sprice;
            }
        }
        
        internal global::System.Data.DataColumn SAMTColumn {
            get {
                return this.m_Samt;
            }
        }
        
        internal global::System.Data.DataColumn SINCLColumn {
            get {
                return this.m_Sincl;
            }
        }
        
        internal global::System.Data.DataColumn SLUMPColumn {
            get {
                return this.m_Slump;
            }
        }
        
        internal global::System.Data.DataColumn SSCColumn {
            get {
                return this.m_Ssc;
            }
        }
        
        internal global::System.Data.DataColumn STAXColumn {
            get {
                return this.m_Stax;
            }
        }
        
        internal global::System.Data.DataColumn SJCPHSColumn {
            get {
                return this.m_Sjcphs;
            }
        }
        
        internal global::System.Data.DataColumn SJCCATColumn {
            get {
                return this.m_Sjccat;
            }
        }
        
        internal global::System.Data.DataColumn SUTJCColumn {
            get {
                return this.m_Sutjc;
            }
        }
        
        internal global::System.Data.DataColumn STYPColumn {
            get {
                return this.m_Styp;
            }
        }
        
        internal global::System.Data.DataColumn SPORGColumn {
            get {
                return this.m_Sporg;
            }
        }
        
        internal global::System.Data.DataColumn SAORGColumn {
            get {
                return this.m_Saorg;
            }
        }
        
        internal global::System.Data.DataColumn SPDORGColumn {
            get {
                return this.m_Spdorg;
            }
        }
        
        internal global::System.Data.DataColumn SNORNDPColumn {
            get {
                return this.m_Snorndp;
            }
        }
        
        internal global::System.Data.DataColumn SCCIColumn {
            get {
                return this.m_Scci;
            }
        }
        
        /// <summary>
        /// EWASTEColumn opens the E block, in the same order as the L, M and S blocks.
        /// </summary>
        internal global::System.Data.DataColumn EWASTEColumn {
            get {
                return this.m_Ewaste;
            }
        }
        
        internal global::System.Data.DataColumn ECFColumn {
            get {
                return this.m_Ecf;
            }
        }
        
        internal global::System.Data.DataColumn ECFMDColumn {
            get {
                return this.m_Ecfmd;
            }
        }
        
        /// <summary>
        /// EUNITColumn, like the other accessors, returns whatever m_Eunit holds at the moment of
        /// the call.
        /// </summary>
        internal global::System.Data.DataColumn EUNITColumn {
            get {
                return this.m_Eunit;
            }
        }
    }
}
