/*
 * Defines a strongly typed DataTable whose rows are ItemRow objects, with one typed property per
 * column and helpers that create, add, remove and find rows by the three-part Phase, Item and Cnt
 * key. InitVars caches each column's DataColumn in a field, and the row properties read and write
 * through those fields rather than looking columns up by name. Every row is built through
 * NewRowFromBuilder, so any row in the table can be cast to ItemRow, and the four row-event
 * overrides pass each base event on to a matching typed handler when one is attached. Getters turn
 * an InvalidCastException, raised by DBNull or by a value of another boxed type, into
 * StrongTypingException. Warning 1591, the missing XML comment warning, is turned off for the
 * whole file and restored at the end.
 */
#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PeeItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Binds each cached column field to the DataColumn of the same name in this table's
        /// Columns collection, so the property getters and setters can index rows by column object
        /// instead of repeating a name lookup on each access. The string indexer of
        /// DataColumnCollection returns null for a name it does not find, so a column missing from
        /// the schema leaves its field null and only fails later, when a property uses it. Clone
        /// calls this again on the copy because the copy owns its own DataColumn objects.
        /// </summary>
        internal void InitVars() {
            // PHASE, ITEM and CNT are the three columns that AddItemRow(string, string, uint)
            // fills in and whose values FindByPhaseItemCnt passes to Rows.Find, in that order.
            this.m_Phase = base.Columns[@"PHASE"];
            this.m_Item = base.Columns[@"ITEM"];
            this.m_Cnt = base.Columns[@"CNT"];
            this.m_Otdesc = base.Columns[@"OTDESC"];
            this.m_Toqty = base.Columns[@"TOQTY"];
            this.m_Qtytyp = base.Columns[@"QTYTYP"];
            this.m_Qtyorg = base.Columns[@"QTYORG"];
            this.m_Qincl = base.Columns[@"QINCL"];
            this.m_Tount = base.Columns[@"TOUNT"];
            this.m_Formula = base.Columns[@"FORMULA"];
            this.m_Waste = base.Columns[@"WASTE"];
            this.m_Cats = base.Columns[@"CATS"];
            this.m_Bomcls = base.Columns[@"BOMCLS"];
            this.m_Bompos = base.Columns[@"BOMPOS"];
            this.m_Bomdesc = base.Columns[@"BOMDESC"];
            this.m_Puc = base.Columns[@"PUC"];
            this.m_Loc = base.Columns[@"LOC"];
            this.m_Adate = base.Columns[@"ADATE"];
            this.m_Atime = base.Columns[@"ATIME"];
            this.m_Labmhrs = base.Columns[@"LABMHRS"];
            this.m_Labcnt = base.Columns[@"LABCNT"];
            this.m_Eqpmhrs = base.Columns[@"EQPMHRS"];
            this.m_Eqpcnt = base.Columns[@"EQPCNT"];
            this.m_Asbhead = base.Columns[@"ASBHEAD"];
            this.m_Asbdtl = base.Columns[@"ASBDTL"];
            this.m_Cftyp = base.Columns[@"CFTYP"];
            this.m_Cforg = base.Columns[@"CFORG"];
            this.m_Ttyp = base.Columns[@"TTYP"];
            this.m_Tporg = base.Columns[@"TPORG"];
            this.m_Taorg = base.Columns[@"TAORG"];
            this.m_Subid = base.Columns[@"SUBID"];
            this.m_Subnum = base.Columns[@"SUBNUM"];
            this.m_Subdesc = base.Columns[@"SUBDESC"];
            this.m_Vndid = base.Columns[@"VNDID"];
            this.m_Vndnum = base.Columns[@"VNDNUM"];
            this.m_Vnddesc = base.Columns[@"VNDDESC"];
            // Forty consecutive columns WBS01 through WBS40 follow, each cached in its own field;
            // the numbering is two digits with a leading zero, so the lookup for the first is
            // "WBS01", not "WBS1".
            this.m_Wbs01 = base.Columns[@"WBS01"];
            this.m_Wbs02 = base.Columns[@"WBS02"];
            this.m_Wbs03 = base.Columns[@"WBS03"];
            this.m_Wbs04 = base.Columns[@"WBS04"];
            this.m_Wbs05 = base.Columns[@"WBS05"];
            this.m_Wbs06 = base.Columns[@"WBS06"];
            this.m_Wbs07 = base.Columns[@"WBS07"];
            this.m_Wbs08 = base.Columns[@"WBS08"];
            this.m_Wbs09 = base.Columns[@"WBS09"];
            this.m_Wbs10 = base.Columns[@"WBS10"];
            this.m_Wbs11 = base.Columns[@"WBS11"];
            this.m_Wbs12 = base.Columns[@"WBS12"];
            this.m_Wbs13 = base.Columns[@"WBS13"];
            this.m_Wbs14 = base.Columns[@"WBS14"];
            this.m_Wbs15 = base.Columns[@"WBS15"];
            this.m_Wbs16 = base.Columns[@"WBS16"];
            this.m_Wbs17 = base.Columns[@"WBS17"];
            this.m_Wbs18 = base.Columns[@"WBS18"];
            this.m_Wbs19 = base.Columns[@"WBS19"];
            this.m_Wbs20 = base.Columns[@"WBS20"];
            this.m_Wbs21 = base.Columns[@"WBS21"];
            this.m_Wbs22 = base.Columns[@"WBS22"];
            this.m_Wbs23 = base.Columns[@"WBS23"];
            this.m_Wbs24 = base.Columns[@"WBS24"];
            this.m_Wbs25 = base.Columns[@"WBS25"];
            this.m_Wbs26 = base.Columns[@"WBS26"];
            this.m_Wbs27 = base.Columns[@"WBS27"];
            this.m_Wbs28 = base.Columns[@"WBS28"];
            this.m_Wbs29 = base.Columns[@"WBS29"];
            this.m_Wbs30 = base.Columns[@"WBS30"];
            this.m_Wbs31 = base.Columns[@"WBS31"];
            this.m_Wbs32 = base.Columns[@"WBS32"];
            this.m_Wbs33 = base.Columns[@"WBS33"];
            this.m_Wbs34 = base.Columns[@"WBS34"];
            this.m_Wbs35 = base.Columns[@"WBS35"];
            this.m_Wbs36 = base.Columns[@"WBS36"];
            this.m_Wbs37 = base.Columns[@"WBS37"];
            this.m_Wbs38 = base.Columns[@"WBS38"];
            this.m_Wbs39 = base.Columns[@"WBS39"];
            this.m_Wbs40 = base.Columns[@"WBS40"];
            this.m_Itmnote = base.Columns[@"ITMNOTE"];
            this.m_Linkl = base.Columns[@"LINKL"];
            this.m_Linkm = base.Columns[@"LINKM"];
            this.m_Linke = base.Columns[@"LINKE"];
            this.m_Grphase = base.Columns[@"GRPHASE"];
            this.m_Lvl1phs = base.Columns[@"LVL1PHS"];
            this.m_Lvl2phs = base.Columns[@"LVL2PHS"];
            this.m_Lvl3phs = base.Columns[@"LVL3PHS"];
            this.m_Jccomb = base.Columns[@"JCCOMB"];
            this.m_Itbname = base.Columns[@"ITBNAME"];
            // From here the same twenty-one suffixes (WASTE, CF, CFMD, UNIT, RNDIR, RNUNT, PRICE,
            // AMT, INCL, LUMP, SC, TAX, JCPHS, JCCAT, UTJC, TYP, PORG, AORG, PDORG, NORNDP, CCI)
            // repeat in the same order under five prefixes, L, M, S, E and O. A column added to
            // one group needs its own field and lookup line; nothing here derives one group from
            // another.
            this.m_Lwaste = base.Columns[@"LWASTE"];
            this.m_Lcf = base.Columns[@"LCF"];
            this.m_Lcfmd = base.Columns[@"LCFMD"];
            this.m_Lunit = base.Columns[@"LUNIT"];
            this.m_Lrndir = base.Columns[@"LRNDIR"];
            this.m_Lrnunt = base.Columns[@"LRNUNT"];
            this.m_Lprice = base.Columns[@"LPRICE"];
            this.m_Lamt = base.Columns[@"LAMT"];
            this.m_Lincl = base.Columns[@"LINCL"];
            this.m_Llump = base.Columns[@"LLUMP"];
            this.m_Lsc = base.Columns[@"LSC"];
            this.m_Ltax = base.Columns[@"LTAX"];
            this.m_Ljcphs = base.Columns[@"LJCPHS"];
            this.m_Ljccat = base.Columns[@"LJCCAT"];
            this.m_Lutjc = base.Columns[@"LUTJC"];
            this.m_Ltyp = base.Columns[@"LTYP"];
            this.m_Lporg = base.Columns[@"LPORG"];
            this.m_Laorg = base.Columns[@"LAORG"];
            this.m_Lpdorg = base.Columns[@"LPDORG"];
            this.m_Lnorndp = base.Columns[@"LNORNDP"];
            this.m_Lcci = base.Columns[@"LCCI"];
            // Second group of the same twenty-one suffixes, with the M prefix, in the same order
            // as the L group above.
            this.m_Mwaste = base.Columns[@"MWASTE"];
            this.m_Mcf = base.Columns[@"MCF"];
            this.m_Mcfmd = base.Columns[@"MCFMD"];
            this.m_Munit = base.Columns[@"MUNIT"];
            this.m_Mrndir = base.Columns[@"MRNDIR"];
            this.m_Mrnunt = base.Columns[@"MRNUNT"];
            this.m_Mprice = base.Columns[@"MPRICE"];
            this.m_Mamt = base.Columns[@"MAMT"];
            this.m_Mincl = base.Columns[@"MINCL"];
            this.m_Mlump = base.Columns[@"MLUMP"];
            this.m_Msc = base.Columns[@"MSC"];
            this.m_Mtax = base.Columns[@"MTAX"];
            this.m_Mjcphs = base.Columns[@"MJCPHS"];
            this.m_Mjccat = base.Columns[@"MJCCAT"];
            this.m_Mutjc = base.Columns[@"MUTJC"];
            this.m_Mtyp = base.Columns[@"MTYP"];
            this.m_Mporg = base.Columns[@"MPORG"];
            this.m_Maorg = base.Columns[@"MAORG"];
            this.m_Mpdorg = base.Columns[@"MPDORG"];
            this.m_Mnorndp = base.Columns[@"MNORNDP"];
            this.m_Mcci = base.Columns[@"MCCI"];
            // Third group of the repeated suffixes, with the S prefix.
            this.m_Swaste = base.Columns[@"SWASTE"];
            this.m_Scf = base.Columns[@"SCF"];
            this.m_Scfmd = base.Columns[@"SCFMD"];
            this.m_Sunit = base.Columns[@"SUNIT"];
            this.m_Srndir = base.Columns[@"SRNDIR"];
            this.m_Srnunt = base.Columns[@"SRNUNT"];
            this.m_Sprice = base.Columns[@"SPRICE"];
            this.m_Samt = base.Columns[@"SAMT"];
            this.m_Sincl = base.Columns[@"SINCL"];
            this.m_Slump = base.Columns[@"SLUMP"];
            this.m_Ssc = base.Columns[@"SSC"];
            this.m_Stax = base.Columns[@"STAX"];
            this.m_Sjcphs = base.Columns[@"SJCPHS"];
            this.m_Sjccat = base.Columns[@"SJCCAT"];
            this.m_Sutjc = base.Columns[@"SUTJC"];
            this.m_Styp = base.Columns[@"STYP"];
            this.m_Sporg = base.Columns[@"SPORG"];
            this.m_Saorg = base.Columns[@"SAORG"];
            this.m_Spdorg = base.Columns[@"SPDORG"];
            this.m_Snorndp = base.Columns[@"SNORNDP"];
            this.m_Scci = base.Columns[@"SCCI"];
            // Fourth group of the repeated suffixes, with the E prefix.
            this.m_Ewaste = base.Columns[@"EWASTE"];
            this.m_Ecf = base.Columns[@"ECF"];
            this.m_Ecfmd = base.Columns[@"ECFMD"];
            this.m_Eunit = base.Columns[@"EUNIT"];
            this.m_Erndir = base.Columns[@"ERNDIR"];
            this.m_Ernunt = base.Columns[@"ERNUNT"];
            this.m_Eprice = base.Columns[@"EPRICE"];
            this.m_Eamt = base.Columns[@"EAMT"];
            this.m_Eincl = base.Columns[@"EINCL"];
            this.m_Elump = base.Columns[@"ELUMP"];
            this.m_Esc = base.Columns[@"ESC"];
            this.m_Etax = base.Columns[@"ETAX"];
            this.m_Ejcphs = base.Columns[@"EJCPHS"];
            this.m_Ejccat = base.Columns[@"EJCCAT"];
            this.m_Eutjc = base.Columns[@"EUTJC"];
            this.m_Etyp = base.Columns[@"ETYP"];
            this.m_Eporg = base.Columns[@"EPORG"];
            this.m_Eaorg = base.Columns[@"EAORG"];
            this.m_Epdorg = base.Columns[@"EPDORG"];
            this.m_Enorndp = base.Columns[@"ENORNDP"];
            this.m_Ecci = base.Columns[@"ECCI"];
            // Fifth and last group of the repeated suffixes, with the O prefix; it ends at OCCI.
            this.m_Owaste = base.Columns[@"OWASTE"];
            this.m_Ocf = base.Columns[@"OCF"];
            this.m_Ocfmd = base.Columns[@"OCFMD"];
            this.m_Ounit = base.Columns[@"OUNIT"];
            this.m_Orndir = base.Columns[@"ORNDIR"];
            this.m_Ornunt = base.Columns[@"ORNUNT"];
            this.m_Oprice = base.Columns[@"OPRICE"];
            this.m_Oamt = base.Columns[@"OAMT"];
            this.m_Oincl = base.Columns[@"OINCL"];
            this.m_Olump = base.Columns[@"OLUMP"];
            this.m_Osc = base.Columns[@"OSC"];
            this.m_Otax = base.Columns[@"OTAX"];
            this.m_Ojcphs = base.Columns[@"OJCPHS"];
            this.m_Ojccat = base.Columns[@"OJCCAT"];
            this.m_Outjc = base.Columns[@"OUTJC"];
            this.m_Otyp = base.Columns[@"OTYP"];
            this.m_Oporg = base.Columns[@"OPORG"];
            this.m_Oaorg = base.Columns[@"OAORG"];
            this.m_Opdorg = base.Columns[@"OPDORG"];
            this.m_Onorndp = base.Columns[@"ONORNDP"];
            this.m_Occi = base.Columns[@"OCCI"];
            // The columns from here to the end do not follow the repeating group pattern, so each
            // name stands alone.
            this.m_Lcciprd = base.Columns[@"LCCIPRD"];
            this.m_Ecciprd = base.Columns[@"ECCIPRD"];
            this.m_Crwseq = base.Columns[@"CRWSEQ"];
            // The lookup string is written with a mixed-case ending, unlike the all-capital names
            // around it, and is used exactly as written.
            this.m_OtcrewQuote = base.Columns[@"OTCREWQuote"];
            this.m_Lrtseq = base.Columns[@"LRTSEQ"];
            this.m_Ertseq = base.Columns[@"ERTSEQ"];
            this.m_Lctotpr = base.Columns[@"LCTOTPR"];
            this.m_Lcbaspr = base.Columns[@"LCBASPR"];
            this.m_Ectotpr = base.Columns[@"ECTOTPR"];
            this.m_Ecbaspr = base.Columns[@"ECBASPR"];
            this.m_Toaudit = base.Columns[@"TOAUDIT"];
            this.m_Asbid = base.Columns[@"ASBID"];
            this.m_Asbord = base.Columns[@"ASBORD"];
            this.m_Bdgrpid = base.Columns[@"BDGRPID"];
            this.m_Sbnum = base.Columns[@"SBNUM"];
            this.m_Itmdbid = base.Columns[@"ITMDBID"];
            this.m_Imdlnum = base.Columns[@"IMDLNUM"];
            this.m_Imdlid = base.Columns[@"IMDLID"];
            this.m_Xmlid01 = base.Columns[@"XMLID01"];
            this.m_Bldelid = base.Columns[@"BLDELID"];
            this.m_Bldelnm = base.Columns[@"BLDELNM"];
            this.m_Cadpjid = base.Columns[@"CADPJID"];
            this.m_Casmnum = base.Columns[@"CASMNUM"];
            this.m_Adjcode = base.Columns[@"ADJCODE"];
            this.m_Adjitem = base.Columns[@"ADJITEM"];
            this.m_Iprouid = base.Columns[@"IPROUID"];
            this.m_Iprosnm = base.Columns[@"IPROSNM"];
            this.m_Iprotnm = base.Columns[@"IPROTNM"];
            this.m_Iprosuc = base.Columns[@"IPROSUC"];
            this.m_Ipriuid = base.Columns[@"IPRIUID"];
            this.m_Iprisnm = base.Columns[@"IPRISNM"];
            this.m_Ipritnm = base.Columns[@"IPRITNM"];
            this.m_Iprisuc = base.Columns[@"IPRISUC"];
            this.m_Iprotid = base.Columns[@"IPROTID"];
            this.m_Ipritid = base.Columns[@"IPRITID"];
            // Like OTCREWQuote above, this lookup uses a mixed-case column name exactly as
            // written.
            this.m_UpddbQuote = base.Columns[@"UPDDBQuote"];
            // Five groups of five MC columns follow, for LAB, MAT, SUB, EQP and OTH, each with the
            // suffixes CR, CV, PR and AM. The fifth name in each group differs from group to group
            // (MCLCPRI, MCMCPRI, MCSCPRI, MCEPRI, MCOCPRI), so copying a line from one group to
            // build another needs the exact name.
            this.m_Mclabcr = base.Columns[@"MCLABCR"];
            this.m_Mclabcv = base.Columns[@"MCLABCV"];
            this.m_Mclabpr = base.Columns[@"MCLABPR"];
            this.m_Mclabam = base.Columns[@"MCLABAM"];
            this.m_Mclcpri = base.Columns[@"MCLCPRI"];
            this.m_Mcmatcr = base.Columns[@"MCMATCR"];
            this.m_Mcmatcv = base.Columns[@"MCMATCV"];
            this.m_Mcmatpr = base.Columns[@"MCMATPR"];
            this.m_Mcmatam = base.Columns[@"MCMATAM"];
            this.m_Mcmcpri = base.Columns[@"MCMCPRI"];
            this.m_Mcsubcr = base.Columns[@"MCSUBCR"];
            this.m_Mcsubcv = base.Columns[@"MCSUBCV"];
            this.m_Mcsubpr = base.Columns[@"MCSUBPR"];
            this.m_Mcsubam = base.Columns[@"MCSUBAM"];
            this.m_Mcscpri = base.Columns[@"MCSCPRI"];
            this.m_Mceqpcr = base.Columns[@"MCEQPCR"];
            this.m_Mceqpcv = base.Columns[@"MCEQPCV"];
            this.m_Mceqppr = base.Columns[@"MCEQPPR"];
            this.m_Mceqpam = base.Columns[@"MCEQPAM"];
            this.m_Mcepri = base.Columns[@"MCEPRI"];
            this.m_Mcothcr = base.Columns[@"MCOTHCR"];
            this.m_Mcothcv = base.Columns[@"MCOTHCV"];
            this.m_Mcothpr = base.Columns[@"MCOTHPR"];
            this.m_Mcotham = base.Columns[@"MCOTHAM"];
            // The last lookup; every field this method sets is assigned here only, so any new
            // column needs a matching line in this method or its field stays unset.
            this.m_Mcocpri = base.Columns[@"MCOCPRI"];
        }
        
        /// <summary>Creates a new instance of <see cref="PeeItemDataTable"/>.</summary>
        protected override global::System.Data.DataTable CreateInstance() {
            // DataTable calls this factory when it needs an empty table of the same kind, as Clone
            // does, so the copy is a PeeItemDataTable and not a plain DataTable. This is what
            // makes the cast in Clone valid.
            return new PeeItemDataTable();
        }
        
        /// <summary>
        /// Gets an enumerator that can iterate through the System.Data.DataRowCollection.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator for the System.Data.DataRowCollection.</returns>
        public global::System.Collections.IEnumerator GetEnumerator() {
            // Lets foreach run directly over the table and yield its rows, as object values that
            // can be cast to ItemRow. The Rows collection also holds rows that are marked Deleted
            // but not yet accepted, and reading a column of such a row throws
            // DeletedRowInaccessibleException.
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>Clones the structure of the System.Data.DataTable, including all System.Data.DataTable schemas and constraints.</summary>
        public override global::System.Data.DataTable Clone() {
            // base.Clone copies schema and constraints but no rows, and builds the new table
            // through CreateInstance above, so the cast to PeeItemDataTable holds.
            PeeItemDataTable cln = ((PeeItemDataTable)(base.Clone()));
            // The copied schema holds new DataColumn objects, so the cached fields must be bound
            // to them; skipping this leaves the clone's fields unset, or pointing at columns it
            // does not own.
            cln.InitVars();
            // The result has this table's columns and constraints but no rows; DataTable.Copy is
            // the call that also copies data.
            return cln;
        }
        
        /// <summary>Overrides <see cref="global::System.Data.DataTable.OnRowChanged"/>.</summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            // The base call runs first, so handlers on the plain RowChanged event see the change
            // before the typed handler does.
            base.OnRowChanged(e);
            // The typed handler field may be null when no one has subscribed, and invoking a null
            // delegate would throw NullReferenceException, so the typed event is raised only when
            // the field is set.
            if ((this.m_ItemRowChanged != null)) {
                // e.Row can be cast to ItemRow because NewRowFromBuilder creates every row of this
                // table as an ItemRow. e.Action is passed on unchanged, so the handler can tell
                // Add, Change, Commit and the other DataRowAction values apart.
                this.m_ItemRowChanged(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>Overrides <see cref="global::System.Data.DataTable.OnRowChanging"/>.</summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            // RowChanging fires before the change is committed to the row; an exception thrown
            // from a handler here, base or typed, stops the pending change from being applied.
            base.OnRowChanging(e);
            if ((this.m_ItemRowChanging != null)) {
                // The typed handler runs after the base RowChanging handlers and gets the same row
                // and action, wrapped in an ItemRowChangeEvent.
                this.m_ItemRowChanging(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>Overrides <see cref="global::System.Data.DataTable.OnRowDeleted"/>.</summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            // OnRowDeleted runs after the row is marked Deleted. Reading most columns of that row
            // throws DeletedRowInaccessibleException unless the Original version is requested
            // explicitly.
            base.OnRowDeleted(e);
            if ((this.m_ItemRowDeleted != null)) {
                // The row passed here is already in the Deleted state, so a typed handler that
                // reads ItemRow properties from it gets DeletedRowInaccessibleException from the
                // indexer before any cast takes place.
                this.m_ItemRowDeleted(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>Overrides <see cref="global::System.Data.DataTable.OnRowDeleting"/>.</summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            // OnRowDeleting runs before the row is marked Deleted, so a handler can still read
            // current values here; throwing from a handler stops the deletion.
            base.OnRowDeleting(e);
            if ((this.m_ItemRowDeleting != null)) {
                // Same forwarding pattern as the other three overrides: base handlers first, then
                // the typed handler if one is attached.
                this.m_ItemRowDeleting(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>Creates a new, empty <see cref="ItemRow"/>.</summary>
        public ItemRow NewItemRow() {
            // NewRow builds the row through NewRowFromBuilder, so the cast to ItemRow holds. The
            // row gets the schema's default values and stays Detached, outside Rows, until
            // AddItemRow or Rows.Add attaches it.
            return ((ItemRow)(this.NewRow()));
        }
        
        /// <summary>Creates a new <see cref="ItemRow"/> with the given values and adds it to this <see cref="PeeItemDataTable"/>.</summary>
        public ItemRow AddItemRow(string phase, string item, uint cnt) {
            // Only the three key columns are filled; every other column keeps its schema default,
            // often DBNull, so reading its property before setting it can throw
            // StrongTypingException.
            ItemRow rowItemRow = this.NewItemRow();
            // The key values are set while the row is still Detached, so these assignments are
            // checked only against the column types; uniqueness is checked when the row is added.
            rowItemRow.Phase = phase;
            rowItemRow.Item = item;
            rowItemRow.Cnt = cnt;
            // The row is attached only here. If the table has a primary key on PHASE, ITEM and
            // CNT, adding a second row with the same three values, for example "01", "A", 3,
            // throws ConstraintException and the row stays Detached.
            this.Rows.Add(rowItemRow);
            // The returned row is the attached instance itself, so later property sets on it
            // change the table's data and raise the change events.
            return rowItemRow;
        }
        
        /// <summary>Creates a new row from a DataRowBuilder.</summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            // DataTable calls this for every row it creates, through NewRow, through loads and
            // through merges, which is why ItemRow's internal constructor is the only path by
            // which rows of this table are built.
            return new ItemRow(builder);
        }
        
        /// <summary>Gets the type of the current row.</summary>
        protected override global::System.Type GetRowType() {
            // Reports ItemRow as the row type, matching what NewRowFromBuilder creates, so
            // DataTable can create row arrays of that type.
            return typeof(ItemRow);
        }
        
        /// <summary>Adds a <see cref="ItemRow"/> to this <see cref="PeeItemDataTable"/>.</summary>
        public void AddItemRow(ItemRow row) {
            // Rows.Add throws ArgumentException if the row already belongs to this or another
            // table, and ConstraintException if it breaks a uniqueness constraint; it is not a way
            // to re-add an existing row.
            this.Rows.Add(row);
        }
        
        /// <summary>Removes a <see cref="ItemRow"/> from this <see cref="PeeItemDataTable"/>.</summary>
        public void RemoveItemRow(ItemRow row) {
            // DataRowCollection.Remove deletes the row and accepts the change at once, so the row
            // leaves Rows without staying behind in the Deleted state. Code that later reads
            // changes from the table does not see this removal; ItemRow.Delete keeps the row as
            // Deleted until AcceptChanges.
            this.Rows.Remove(row);
        }
        
        /// <summary>Finds the <see cref="ItemRow"/> with the given phase, item and count.</summary>
        public ItemRow FindByPhaseItemCnt(string phase, string item, uint cnt) {
            // Rows.Find matches the values against the table's PrimaryKey columns in order, so
            // this needs a three-column primary key in the order PHASE, ITEM, CNT; with no primary
            // key it throws MissingPrimaryKeyException. When nothing matches it returns null, and
            // the cast passes null through, so FindByPhaseItemCnt("01", "A", 3) returns null when
            // no such row exists.
            return ((ItemRow)(this.Rows.Find(new object[] {
                        phase,
                        item,
                        cnt})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached once in the constructor so each property reaches its DataColumn field without
            /// casting the Table property on every access.
            /// </summary>
            private PeeItemDataTable tablePeeItemDataTable;
            
            /// <summary>
            /// Internal, and taking a DataRowBuilder that only DataTable supplies, so rows are
            /// created through the table's NewRow or NewItemRow, never directly.
            /// </summary>
            internal ItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The Table property is already set by the base constructor, so the cast is valid
                // at this point; the row keeps this reference for as long as it lives.
                this.tablePeeItemDataTable = ((PeeItemDataTable)(this.Table));
            }

            /// <summary>Gets or sets the value of the Phase property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Phase property is <c>null</c>.</exception>
            public string Phase {
                get {
                    try {
                        // The indexer returns DBNull.Value for a null column, and casting that to
                        // string throws InvalidCastException, which the catch below turns into
                        // StrongTypingException with the original exception as its inner
                        // exception.
                        return ((string)(this[this.tablePeeItemDataTable.PHASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text names the column and the table field; the two string
                        // literals are joined with + only to split the line.
                        throw new global::System.Data.StrongTypingException("The value for column \'PHASEColumn\' in table \'tablePeeItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    // On a row already in the table and outside BeginEdit, each assignment raises
                    // RowChanging and RowChanged with action Change, which reach OnRowChanging and
                    // OnRowChanged in this class. Changing Phase also changes the key that
                    // FindByPhaseItemCnt looks up.
                    this[this.tablePeeItemDataTable.PHASEColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Item property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Item property is <c>null</c>.</exception>
            public string Item {
                get {
                    try {
                        return ((string)(this[this.tablePeeItemDataTable.ITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEMColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // ITEM is the second key value; a new value that, with Phase and Cnt, equals
                    // another row's key breaks a primary key constraint if one is set.
                    this[this.tablePeeItemDataTable.ITEMColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Cnt property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Cnt property is <c>null</c>.</exception>
            public uint Cnt {
                get {
                    try {
                        // Unboxing needs the stored object to be exactly a uint, so both DBNull
                        // and a boxed value of another numeric type end in the catch and come out
                        // as StrongTypingException with the DBNull message.
                        return ((uint)(this[this.tablePeeItemDataTable.CNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Cnt is the third key value; the uint parameter keeps it in the range 0 to
                    // 4294967295, so negative counts cannot be stored through this property.
                    this[this.tablePeeItemDataTable.CNTColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Otdesc property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Otdesc property is <c>null</c>.</exception>
            public string Otdesc {
                get {
                    try {
                        // Same getter pattern as Phase: a DBNull value in OTDESC is reported as
                        // StrongTypingException, not as a null string.
                        return ((string)(this[this.tablePeeItemDataTable.OTDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OTDESCColumn\' in table \'tablePeeItemDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.OTDESCColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Toqty property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Toqty property is <c>null</c>.</exception>
            public double Toqty {
                get {
                    try {
                        // The unbox to double succeeds only when the column stores a boxed double;
                        // a stored float or decimal also fails the cast and is reported as DBNull.
                        return ((double)(this[this.tablePeeItemDataTable.TOQTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOQTYColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The double is boxed before it is stored; DataRow checks it against the
                    // column's type and throws ArgumentException if it cannot be stored there.
                    this[this.tablePeeItemDataTable.TOQTYColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Qtytyp property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Qtytyp property is <c>null</c>.</exception>
            public string Qtytyp {
                get {
                    try {
                        // Same string getter pattern; QTYTYP holds DBNull until it is set, since
                        // AddItemRow(string, string, uint) fills only the three key columns.
                        return ((string)(this[this.tablePeeItemDataTable.QTYTYPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTYTYPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.QTYTYPColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Qtyorg property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Qtyorg property is <c>null</c>.</exception>
            public double Qtyorg {
                get {
                    try {
                        // Same double unboxing as Toqty: the stored value must be exactly a double
                        // to be read.
                        return ((double)(this[this.tablePeeItemDataTable.QTYORGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTYORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.QTYORGColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Qincl property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Qincl property is <c>null</c>.</exception>
            public ushort Qincl {
                get {
                    try {
                        // Unboxes to ushort, so the column must store a UInt16; a value stored as
                        // any other type, int included, fails the cast.
                        return ((ushort)(this[this.tablePeeItemDataTable.QINCLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QINCLColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The ushort parameter keeps the value between 0 and 65535 before it reaches
                    // the column.
                    this[this.tablePeeItemDataTable.QINCLColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Tount property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Tount property is <c>null</c>.</exception>
            public string Tount {
                get {
                    try {
                        // String getter like Phase; the column value is returned as stored, with
                        // no trimming or padding.
                        return ((string)(this[this.tablePeeItemDataTable.TOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOUNTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.TOUNTColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Formula property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Formula property is <c>null</c>.</exception>
            public string Formula {
                get {
                    try {
                        // Returns the column text as stored; nothing here parses or evaluates it.
                        return ((string)(this[this.tablePeeItemDataTable.FORMULAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FORMULAColumn\' in table \'tablePeeItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.FORMULAColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Waste property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Waste property is <c>null</c>.</exception>
            public ushort Waste {
                get {
                    try {
                        // Same ushort unboxing as Qincl, so only values stored as UInt16 can be
                        // read.
                        return ((ushort)(this[this.tablePeeItemDataTable.WASTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WASTEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The ushort parameter limits the value to 0 to 65535.
                    this[this.tablePeeItemDataTable.WASTEColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Cats property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Cats property is <c>null</c>.</exception>
            public string Cats {
                get {
                    try {
                        // String getter like Phase; a DBNull value raises StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.CATSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CATSColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.CATSColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Bomcls property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Bomcls property is <c>null</c>.</exception>
            public string Bomcls {
                get {
                    try {
                        // String getter like Phase; a DBNull value raises StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.BOMCLSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMCLSColumn\' in table \'tablePeeItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.BOMCLSColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Bompos property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Bompos property is <c>null</c>.</exception>
            public uint Bompos {
                get {
                    try {
                        // Same exact-type uint unboxing as Cnt; a value of another boxed type is
                        // reported with the DBNull message.
                        return ((uint)(this[this.tablePeeItemDataTable.BOMPOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMPOSColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The uint parameter keeps the value at zero or above.
                    this[this.tablePeeItemDataTable.BOMPOSColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Bomdesc property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Bomdesc property is <c>null</c>.</exception>
            public string Bomdesc {
                get {
                    try {
                        // String getter like Phase; a DBNull value raises StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.BOMDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMDESCColumn\' in table \'tablePeeItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.BOMDESCColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Puc property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Puc property is <c>null</c>.</exception>
            public string Puc {
                get {
                    try {
                        // String getter like Phase; a DBNull value raises StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.PUCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PUCColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.PUCColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Loc property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Loc property is <c>null</c>.</exception>
            public string Loc {
                get {
                    try {
                        // String getter like Phase; a DBNull value raises StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.LOCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOCColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.LOCColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Adate property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Adate property is <c>null</c>.</exception>
            public System.DateTime Adate {
                get {
                    try {
                        // Unboxes to DateTime, so the column must store a DateTime; DBNull or a
                        // date held as a string fails and becomes StrongTypingException.
                        return ((global::System.DateTime)(this[this.tablePeeItemDataTable.ADATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADATEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the full DateTime value, date and time of day, boxed; nothing in this
                    // setter strips either part.
                    this[this.tablePeeItemDataTable.ADATEColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Atime property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Atime property is <c>null</c>.</exception>
            public System.DateTime Atime {
                get {
                    try {
                        // Same DateTime unboxing as Adate; ADATE and ATIME are separate columns,
                        // each read and written on its own.
                        return ((global::System.DateTime)(this[this.tablePeeItemDataTable.ATIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ATIMEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the full DateTime value, boxed, like Adate.
                    this[this.tablePeeItemDataTable.ATIMEColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Labmhrs property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Labmhrs property is <c>null</c>.</exception>
            public double Labmhrs {
                get {
                    try {
                        // Double unboxing; a DBNull value raises StrongTypingException, not a 0.0
                        // result.
                        return ((double)(this[this.tablePeeItemDataTable.LABMHRSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LABMHRSColumn\' in table \'tablePeeItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.LABMHRSColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Labcnt property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Labcnt property is <c>null</c>.</exception>
            public double Labcnt {
                get {
                    try {
                        // Double unboxing like Labmhrs; although the name ends in cnt, the column
                        // is read as double, not as an integer type.
                        return ((double)(this[this.tablePeeItemDataTable.LABCNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LABCNTColumn\' in table \'tablePeeItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.LABCNTColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Eqpmhrs property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Eqpmhrs property is <c>null</c>.</exception>
            public double Eqpmhrs {
                get {
                    try {
                        // Double unboxing; a DBNull value raises StrongTypingException.
                        return ((double)(this[this.tablePeeItemDataTable.EQPMHRSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EQPMHRSColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.EQPMHRSColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Eqpcnt property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Eqpcnt property is <c>null</c>.</exception>
            public double Eqpcnt {
                get {
                    try {
                        // Double unboxing like Eqpmhrs; a DBNull value raises
                        // StrongTypingException.
                        return ((double)(this[this.tablePeeItemDataTable.EQPCNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EQPCNTColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.EQPCNTColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Asbhead property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Asbhead property is <c>null</c>.</exception>
            public uint Asbhead {
                get {
                    try {
                        // uint unboxing like Cnt; the stored value must be exactly a UInt32.
                        return ((uint)(this[this.tablePeeItemDataTable.ASBHEADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASBHEADColumn\' in table \'tablePeeItemDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.ASBHEADColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Asbdtl property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Asbdtl property is <c>null</c>.</exception>
            public uint Asbdtl {
                get {
                    try {
                        // uint unboxing like Asbhead; the stored value must be exactly a UInt32.
                        return ((uint)(this[this.tablePeeItemDataTable.ASBDTLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASBDTLColumn\' in table \'tablePeeItemDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.ASBDTLColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Cftyp property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Cftyp property is <c>null</c>.</exception>
            public string Cftyp {
                get {
                    try {
                        // String getter like Phase; a DBNull value raises StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.CFTYPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CFTYPColumn\' in table \'tablePeeItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.CFTYPColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Cforg property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Cforg property is <c>null</c>.</exception>
            public double Cforg {
                get {
                    try {
                        // Double unboxing; a DBNull value raises StrongTypingException.
                        return ((double)(this[this.tablePeeItemDataTable.CFORGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CFORGColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.CFORGColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Ttyp property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Ttyp property is <c>null</c>.</exception>
            public string Ttyp {
                get {
                    try {
                        // String getter like Phase; a DBNull value raises StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.TTYPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TTYPColumn\' in table \'tablePeeItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.TTYPColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Tporg property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Tporg property is <c>null</c>.</exception>
            public double Tporg {
                get {
                    try {
                        // Double unboxing; a DBNull value raises StrongTypingException.
                        return ((double)(this[this.tablePeeItemDataTable.TPORGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TPORGColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.TPORGColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Taorg property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Taorg property is <c>null</c>.</exception>
            public double Taorg {
                get {
                    try {
                        // Double unboxing like Tporg; a DBNull value raises StrongTypingException.
                        return ((double)(this[this.tablePeeItemDataTable.TAORGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TAORGColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.TAORGColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Subid property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Subid property is <c>null</c>.</exception>
            public string Subid {
                get {
                    try {
                        // String getter like Phase; a DBNull value raises StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.SUBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUBIDColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    // As with every setter here, an assignment on an attached row raises
                    // RowChanging and RowChanged, so any typed handler on the table runs once per
                    // property set.
                    this[this.tablePeeItemDataTable.SUBIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
