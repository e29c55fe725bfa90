#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PeeItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        /// <summary>
        /// Binds each column field by looking the column up by name in this table's Columns
        /// collection. The lookup gives null for a name that is not present, so a renamed or
        /// missing column shows up only later, as a failure in the matching row property. Clone
        /// calls this again, so the method must read only from base.Columns and keep no other
        /// state.
        /// </summary>
        internal void InitVars() {
            // Phase, Item and Cnt are the key fields that FindByPhaseItemCnt and
            // AddItemRow(string, string, uint) expect.
            this.m_Phase = base.Columns[@"PHASEColumn"];
            this.m_Item = base.Columns[@"ITEMColumn"];
            this.m_Cnt = base.Columns[@"CNTColumn"];
            this.m_Otdesc = base.Columns[@"OTDESCColumn"];
            this.m_Toqty = base.Columns[@"TOQTYColumn"];
            this.m_Qtytyp = base.Columns[@"QTYTYPColumn"];
            this.m_Qtyorg = base.Columns[@"QTYORGColumn"];
            this.m_Qincl = base.Columns[@"QINCLColumn"];
            this.m_Tount = base.Columns[@"TOUNTColumn"];
            this.m_Formula = base.Columns[@"FORMULAColumn"];
            this.m_Waste = base.Columns[@"WASTEColumn"];
            this.m_Cats = base.Columns[@"CATSColumn"];
            this.m_Bomcls = base.Columns[@"BOMCLSColumn"];
            this.m_Bompos = base.Columns[@"BOMPOSColumn"];
            this.m_Bomdesc = base.Columns[@"BOMDESCColumn"];
            this.m_Puc = base.Columns[@"PUCColumn"];
            this.m_Loc = base.Columns[@"LOCColumn"];
            this.m_Adate = base.Columns[@"ADATEColumn"];
            this.m_Atime = base.Columns[@"ATIMEColumn"];
            this.m_Labmhrs = base.Columns[@"LABMHRSColumn"];
            this.m_Labcnt = base.Columns[@"LABCNTColumn"];
            this.m_Eqpmhrs = base.Columns[@"EQPMHRSColumn"];
            this.m_Eqpcnt = base.Columns[@"EQPCNTColumn"];
            this.m_Asbhead = base.Columns[@"ASBHEADColumn"];
            this.m_Asbdtl = base.Columns[@"ASBDTLColumn"];
            this.m_Cftyp = base.Columns[@"CFTYPColumn"];
            this.m_Cforg = base.Columns[@"CFORGColumn"];
            this.m_Ttyp = base.Columns[@"TTYPColumn"];
            this.m_Tporg = base.Columns[@"TPORGColumn"];
            this.m_Taorg = base.Columns[@"TAORGColumn"];
            this.m_Subid = base.Columns[@"SUBIDColumn"];
            this.m_Subnum = base.Columns[@"SUBNUMColumn"];
            this.m_Subdesc = base.Columns[@"SUBDESCColumn"];
            this.m_Vndid = base.Columns[@"VNDIDColumn"];
            this.m_Vndnum = base.Columns[@"VNDNUMColumn"];
            this.m_Vnddesc = base.Columns[@"VNDDESCColumn"];
            this.m_Wbs01 = base.Columns[@"WBS01Column"];
            this.m_Wbs02 = base.Columns[@"WBS02Column"];
            this.m_Wbs03 = base.Columns[@"WBS03Column"];
            this.m_Wbs04 = base.Columns[@"WBS04Column"];
            this.m_Wbs05 = base.Columns[@"WBS05Column"];
            this.m_Wbs06 = base.Columns[@"WBS06Column"];
            this.m_Wbs07 = base.Columns[@"WBS07Column"];
            this.m_Wbs08 = base.Columns[@"WBS08Column"];
            this.m_Wbs09 = base.Columns[@"WBS09Column"];
            this.m_Wbs10 = base.Columns[@"WBS10Column"];
            this.m_Wbs11 = base.Columns[@"WBS11Column"];
            this.m_Wbs12 = base.Columns[@"WBS12Column"];
            this.m_Wbs13 = base.Columns[@"WBS13Column"];
            this.m_Wbs14 = base.Columns[@"WBS14Column"];
            this.m_Wbs15 = base.Columns[@"WBS15Column"];
            this.m_Wbs16 = base.Columns[@"WBS16Column"];
            this.m_Wbs17 = base.Columns[@"WBS17Column"];
            this.m_Wbs18 = base.Columns[@"WBS18Column"];
            this.m_Wbs19 = base.Columns[@"WBS19Column"];
            this.m_Wbs20 = base.Columns[@"WBS20Column"];
            this.m_Wbs21 = base.Columns[@"WBS21Column"];
            this.m_Wbs22 = base.Columns[@"WBS22Column"];
            this.m_Wbs23 = base.Columns[@"WBS23Column"];
            this.m_Wbs24 = base.Columns[@"WBS24Column"];
            this.m_Wbs25 = base.Columns[@"WBS25Column"];
            this.m_Wbs26 = base.Columns[@"WBS26Column"];
            this.m_Wbs27 = base.Columns[@"WBS27Column"];
            this.m_Wbs28 = base.Columns[@"WBS28Column"];
            this.m_Wbs29 = base.Columns[@"WBS29Column"];
            this.m_Wbs30 = base.Columns[@"WBS30Column"];
            this.m_Wbs31 = base.Columns[@"WBS31Column"];
            this.m_Wbs32 = base.Columns[@"WBS32Column"];
            this.m_Wbs33 = base.Columns[@"WBS33Column"];
            this.m_Wbs34 = base.Columns[@"WBS34Column"];
            this.m_Wbs35 = base.Columns[@"WBS35Column"];
            this.m_Wbs36 = base.Columns[@"WBS36Column"];
            this.m_Wbs37 = base.Columns[@"WBS37Column"];
            this.m_Wbs38 = base.Columns[@"WBS38Column"];
            this.m_Wbs39 = base.Columns[@"WBS39Column"];
            this.m_Wbs40 = base.Columns[@"WBS40Column"];
            this.m_Itmnote = base.Columns[@"ITMNOTEColumn"];
            this.m_Linkl = base.Columns[@"LINKLColumn"];
            this.m_Linkm = base.Columns[@"LINKMColumn"];
            this.m_Linke = base.Columns[@"LINKEColumn"];
            this.m_Grphase = base.Columns[@"GRPHASEColumn"];
            this.m_Lvl1phs = base.Columns[@"LVL1PHSColumn"];
            this.m_Lvl2phs = base.Columns[@"LVL2PHSColumn"];
            this.m_Lvl3phs = base.Columns[@"LVL3PHSColumn"];
            this.m_Jccomb = base.Columns[@"JCCOMBColumn"];
            this.m_Itbname = base.Columns[@"ITBNAMEColumn"];
            this.m_Lwaste = base.Columns[@"LWASTEColumn"];
            this.m_Lcf = base.Columns[@"LCFColumn"];
            this.m_Lcfmd = base.Columns[@"LCFMDColumn"];
            this.m_Lunit = base.Columns[@"LUNITColumn"];
            this.m_Lrndir = base.Columns[@"LRNDIRColumn"];
            this.m_Lrnunt = base.Columns[@"LRNUNTColumn"];
            this.m_Lprice = base.Columns[@"LPRICEColumn"];
            this.m_Lamt = base.Columns[@"LAMTColumn"];
            this.m_Lincl = base.Columns[@"LINCLColumn"];
            this.m_Llump = base.Columns[@"LLUMPColumn"];
            this.m_Lsc = base.Columns[@"LSCColumn"];
            this.m_Ltax = base.Columns[@"LTAXColumn"];
            this.m_Ljcphs = base.Columns[@"LJCPHSColumn"];
            this.m_Ljccat = base.Columns[@"LJCCATColumn"];
            this.m_Lutjc = base.Columns[@"LUTJCColumn"];
            this.m_Ltyp = base.Columns[@"LTYPColumn"];
            this.m_Lporg = base.Columns[@"LPORGColumn"];
            this.m_Laorg = base.Columns[@"LAORGColumn"];
            this.m_Lpdorg = base.Columns[@"LPDORGColumn"];
            this.m_Lnorndp = base.Columns[@"LNORNDPColumn"];
            this.m_Lcci = base.Columns[@"LCCIColumn"];
            this.m_Mwaste = base.Columns[@"MWASTEColumn"];
            this.m_Mcf = base.Columns[@"MCFColumn"];
            this.m_Mcfmd = base.Columns[@"MCFMDColumn"];
            this.m_Munit = base.Columns[@"MUNITColumn"];
            this.m_Mrndir = base.Columns[@"MRNDIRColumn"];
            this.m_Mrnunt = base.Columns[@"MRNUNTColumn"];
            this.m_Mprice = base.Columns[@"MPRICEColumn"];
            this.m_Mamt = base.Columns[@"MAMTColumn"];
            this.m_Mincl = base.Columns[@"MINCLColumn"];
            this.m_Mlump = base.Columns[@"MLUMPColumn"];
            this.m_Msc = base.Columns[@"MSCColumn"];
            this.m_Mtax = base.Columns[@"MTAXColumn"];
            this.m_Mjcphs = base.Columns[@"MJCPHSColumn"];
            this.m_Mjccat = base.Columns[@"MJCCATColumn"];
            this.m_Mutjc = base.Columns[@"MUTJCColumn"];
            this.m_Mtyp = base.Columns[@"MTYPColumn"];
            this.m_Mporg = base.Columns[@"MPORGColumn"];
            this.m_Maorg = base.Columns[@"MAORGColumn"];
            this.m_Mpdorg = base.Columns[@"MPDORGColumn"];
            this.m_Mnorndp = base.Columns[@"MNORNDPColumn"];
            this.m_Mcci = base.Columns[@"MCCIColumn"];
            this.m_Swaste = base.Columns[@"SWASTEColumn"];
            this.m_Scf = base.Columns[@"SCFColumn"];
            this.m_Scfmd = base.Columns[@"SCFMDColumn"];
            this.m_Sunit = base.Columns[@"SUNITColumn"];
            this.m_Srndir = base.Columns[@"SRNDIRColumn"];
            this.m_Srnunt = base.Columns[@"SRNUNTColumn"];
            this.m_Sprice = base.Columns[@"SPRICEColumn"];
            this.m_Samt = base.Columns[@"SAMTColumn"];
            this.m_Sincl = base.Columns[@"SINCLColumn"];
            this.m_Slump = base.Columns[@"SLUMPColumn"];
            this.m_Ssc = base.Columns[@"SSCColumn"];
            this.m_Stax = base.Columns[@"STAXColumn"];
            this.m_Sjcphs = base.Columns[@"SJCPHSColumn"];
            this.m_Sjccat = base.Columns[@"SJCCATColumn"];
            this.m_Sutjc = base.Columns[@"SUTJCColumn"];
            this.m_Styp = base.Columns[@"STYPColumn"];
            this.m_Sporg = base.Columns[@"SPORGColumn"];
            this.m_Saorg = base.Columns[@"SAORGColumn"];
            this.m_Spdorg = base.Columns[@"SPDORGColumn"];
            this.m_Snorndp = base.Columns[@"SNORNDPColumn"];
            this.m_Scci = base.Columns[@"SCCIColumn"];
            this.m_Ewaste = base.Columns[@"EWASTEColumn"];
            this.m_Ecf = base.Columns[@"ECFColumn"];
            this.m_Ecfmd = base.Columns[@"ECFMDColumn"];
            this.m_Eunit = base.Columns[@"EUNITColumn"];
            this.m_Erndir = base.Columns[@"ERNDIRColumn"];
            this.m_Ernunt = base.Columns[@"ERNUNTColumn"];
            this.m_Eprice = base.Columns[@"EPRICEColumn"];
            this.m_Eamt = base.Columns[@"EAMTColumn"];
            this.m_Eincl = base.Columns[@"EINCLColumn"];
            this.m_Elump = base.Columns[@"ELUMPColumn"];
            this.m_Esc = base.Columns[@"ESCColumn"];
            this.m_Etax = base.Columns[@"ETAXColumn"];
            this.m_Ejcphs = base.Columns[@"EJCPHSColumn"];
            this.m_Ejccat = base.Columns[@"EJCCATColumn"];
            this.m_Eutjc = base.Columns[@"EUTJCColumn"];
            this.m_Etyp = base.Columns[@"ETYPColumn"];
            this.m_Eporg = base.Columns[@"EPORGColumn"];
            this.m_Eaorg = base.Columns[@"EAORGColumn"];
            this.m_Epdorg = base.Columns[@"EPDORGColumn"];
            this.m_Enorndp = base.Columns[@"ENORNDPColumn"];
            this.m_Ecci = base.Columns[@"ECCIColumn"];
            this.m_Owaste = base.Columns[@"OWASTEColumn"];
            this.m_Ocf = base.Columns[@"OCFColumn"];
            this.m_Ocfmd = base.Columns[@"OCFMDColumn"];
            this.m_Ounit = base.Columns[@"OUNITColumn"];
            this.m_Orndir = base.Columns[@"ORNDIRColumn"];
            this.m_Ornunt = base.Columns[@"ORNUNTColumn"];
            this.m_Oprice = base.Columns[@"OPRICEColumn"];
            this.m_Oamt = base.Columns[@"OAMTColumn"];
            this.m_Oincl = base.Columns[@"OINCLColumn"];
            this.m_Olump = base.Columns[@"OLUMPColumn"];
            this.m_Osc = base.Columns[@"OSCColumn"];
            this.m_Otax = base.Columns[@"OTAXColumn"];
            this.m_Ojcphs = base.Columns[@"OJCPHSColumn"];
            this.m_Ojccat = base.Columns[@"OJCCATColumn"];
            this.m_Outjc = base.Columns[@"OUTJCColumn"];
            this.m_Otyp = base.Columns[@"OTYPColumn"];
            this.m_Oporg = base.Columns[@"OPORGColumn"];
            this.m_Oaorg = base.Columns[@"OAORGColumn"];
            this.m_Opdorg = base.Columns[@"OPDORGColumn"];
            this.m_Onorndp = base.Columns[@"ONORNDPColumn"];
            this.m_Occi = base.Columns[@"OCCIColumn"];
            this.m_Lcciprd = base.Columns[@"LCCIPRDColumn"];
            this.m_Ecciprd = base.Columns[@"ECCIPRDColumn"];
            this.m_Crwseq = base.Columns[@"CRWSEQColumn"];
            this.m_OtcrewQuote = base.Columns[@"OTCREWQuoteColumn"];
            this.m_Lrtseq = base.Columns[@"LRTSEQColumn"];
            this.m_Ertseq = base.Columns[@"ERTSEQColumn"];
            this.m_Lctotpr = base.Columns[@"LCTOTPRColumn"];
            this.m_Lcbaspr = base.Columns[@"LCBASPRColumn"];
            this.m_Ectotpr = base.Columns[@"ECTOTPRColumn"];
            this.m_Ecbaspr = base.Columns[@"ECBASPRColumn"];
            this.m_Toaudit = base.Columns[@"TOAUDITColumn"];
            this.m_Asbid = base.Columns[@"ASBIDColumn"];
            this.m_Asbord = base.Columns[@"ASBORDColumn"];
            this.m_Bdgrpid = base.Columns[@"BDGRPIDColumn"];
            this.m_Sbnum = base.Columns[@"SBNUMColumn"];
            this.m_Itmdbid = base.Columns[@"ITMDBIDColumn"];
            this.m_Imdlnum = base.Columns[@"IMDLNUMColumn"];
            this.m_Imdlid = base.Columns[@"IMDLIDColumn"];
            this.m_Xmlid01 = base.Columns[@"XMLID01Column"];
            this.m_Bldelid = base.Columns[@"BLDELIDColumn"];
            this.m_Bldelnm = base.Columns[@"BLDELNMColumn"];
            this.m_Cadpjid = base.Columns[@"CADPJIDColumn"];
            this.m_Casmnum = base.Columns[@"CASMNUMColumn"];
            this.m_Adjcode = base.Columns[@"ADJCODEColumn"];
            this.m_Adjitem = base.Columns[@"ADJITEMColumn"];
            this.m_Iprouid = base.Columns[@"IPROUIDColumn"];
            this.m_Iprosnm = base.Columns[@"IPROSNMColumn"];
            this.m_Iprotnm = base.Columns[@"IPROTNMColumn"];
            this.m_Iprosuc = base.Columns[@"IPROSUCColumn"];
            this.m_Ipriuid = base.Columns[@"IPRIUIDColumn"];
            this.m_Iprisnm = base.Columns[@"IPRISNMColumn"];
            this.m_Ipritnm = base.Columns[@"IPRITNMColumn"];
            this.m_Iprisuc = base.Columns[@"IPRISUCColumn"];
            this.m_Iprotid = base.Columns[@"IPROTIDColumn"];
            this.m_Ipritid = base.Columns[@"IPRITIDColumn"];
            this.m_UpddbQuote = base.Columns[@"UPDDBQuoteColumn"];
            this.m_Mclabcr = base.Columns[@"MCLABCRColumn"];
            this.m_Mclabcv = base.Columns[@"MCLABCVColumn"];
            this.m_Mclabpr = base.Columns[@"MCLABPRColumn"];
            this.m_Mclabam = base.Columns[@"MCLABAMColumn"];
            this.m_Mclcpri = base.Columns[@"MCLCPRIColumn"];
            this.m_Mcmatcr = base.Columns[@"MCMATCRColumn"];
            this.m_Mcmatcv = base.Columns[@"MCMATCVColumn"];
            this.m_Mcmatpr = base.Columns[@"MCMATPRColumn"];
            this.m_Mcmatam = base.Columns[@"MCMATAMColumn"];
            this.m_Mcmcpri = base.Columns[@"MCMCPRIColumn"];
            this.m_Mcsubcr = base.Columns[@"MCSUBCRColumn"];
            this.m_Mcsubcv = base.Columns[@"MCSUBCVColumn"];
            this.m_Mcsubpr = base.Columns[@"MCSUBPRColumn"];
            this.m_Mcsubam = base.Columns[@"MCSUBAMColumn"];
            this.m_Mcscpri = base.Columns[@"MCSCPRIColumn"];
            this.m_Mceqpcr = base.Columns[@"MCEQPCRColumn"];
            this.m_Mceqpcv = base.Columns[@"MCEQPCVColumn"];
            this.m_Mceqppr = base.Columns[@"MCEQPPRColumn"];
            this.m_Mceqpam = base.Columns[@"MCEQPAMColumn"];
            this.m_Mcepri = base.Columns[@"MCEPRIColumn"];
            this.m_Mcothcr = base.Columns[@"MCOTHCRColumn"];
            this.m_Mcothcv = base.Columns[@"MCOTHCVColumn"];
            this.m_Mcothpr = base.Columns[@"MCOTHPRColumn"];
            this.m_Mcotham = base.Columns[@"MCOTHAMColumn"];
            this.m_Mcocpri = base.Columns[@"MCOCPRIColumn"];
        }
        
        /// <summary>Creates a new instance of <see cref="PeeItemDataTable"/>.</summary>
        protected override global::System.Data.DataTable CreateInstance() {
            // DataTable.Clone and Copy call this to create the new table, so copies stay
            // PeeItemDataTable instead of a plain DataTable.
            return new PeeItemDataTable();
        }
        
        /// <summary>
        /// Gets an enumerator that can iterate through the System.Data.DataRowCollection.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator for the System.Data.DataRowCollection.</returns>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>Clones the structure of the System.Data.DataTable, including all System.Data.DataTable schemas and constraints.</summary>
        public override global::System.Data.DataTable Clone() {
            // base.Clone builds the copy through CreateInstance and copies only the schema. The
            // new table's column fields start unset until InitVars runs on it.
            PeeItemDataTable cln = ((PeeItemDataTable)(base.Clone()));
            // Re-binds the column fields to the clone's own columns. Without this, accessors on
            // the clone's rows would use null fields and fail.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>Overrides <see cref="global::System.Data.DataTable.OnRowChanged"/>.</summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            // The base handler runs first, so plain DataTable.RowChanged subscribers are notified
            // before ItemRowChanged.
            base.OnRowChanged(e);
            // The event is raised only when there is at least one subscriber. e.Action passes
            // through unchanged, such as Add, Change or Commit.
            if ((this.m_ItemRowChanged != null)) {
                this.m_ItemRowChanged(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>Overrides <see cref="global::System.Data.DataTable.OnRowChanging"/>.</summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            // The base handler runs first. An exception thrown by a subscriber here stops the
            // pending change from being applied.
            base.OnRowChanging(e);
            if ((this.m_ItemRowChanging != null)) {
                this.m_ItemRowChanging(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>Overrides <see cref="global::System.Data.DataTable.OnRowDeleted"/>.</summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            // By this point the row is in the Deleted state, so its current values can no longer
            // be read through the typed properties.
            base.OnRowDeleted(e);
            if ((this.m_ItemRowDeleted != null)) {
                this.m_ItemRowDeleted(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>Overrides <see cref="global::System.Data.DataTable.OnRowDeleting"/>.</summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            // The base handler runs first. A subscriber can still read the row's values here
            // because the delete has not happened yet.
            base.OnRowDeleting(e);
            if ((this.m_ItemRowDeleting != null)) {
                this.m_ItemRowDeleting(this, new ItemRowChangeEvent(((ItemRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>Creates a new, empty <see cref="ItemRow"/>.</summary>
        public ItemRow NewItemRow() {
            // The new row takes column defaults and stays detached until it is passed to Rows.Add.
            // Its typed getters throw for columns that still hold DBNull.
            return ((ItemRow)(this.NewRow()));
        }
        
        /// <summary>Creates a new <see cref="ItemRow"/> with the given values and adds it to this <see cref="PeeItemDataTable"/>.</summary>
        public ItemRow AddItemRow(string phase, string item, uint cnt) {
            // Only the three key fields are set. All other columns keep their defaults until the
            // caller sets them.
            ItemRow rowItemRow = this.NewItemRow();
            rowItemRow.Phase = phase;
            rowItemRow.Item = item;
            rowItemRow.Cnt = cnt;
            // Rows.Add checks the table's constraints. If a primary key is defined, a second row
            // with the same phase, item and cnt is rejected with a ConstraintException and is not
            // added.
            this.Rows.Add(rowItemRow);
            // Returns the row that is now attached, so the caller can set its remaining fields.
            // Those edits raise change events on this table.
            return rowItemRow;
        }
        
        /// <summary>Creates a new row from a DataRowBuilder.</summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            // Every row this table creates comes from here, which is why the event handlers and
            // NewItemRow can cast rows to ItemRow.
            return new ItemRow(builder);
        }
        
        /// <summary>Gets the type of the current row.</summary>
        protected override global::System.Type GetRowType() {
            // Tells DataTable which row type to use when it builds arrays of rows, so those arrays
            // hold ItemRow.
            return typeof(ItemRow);
        }
        
        /// <summary>Adds a <see cref="ItemRow"/> to this <see cref="PeeItemDataTable"/>.</summary>
        public void AddItemRow(ItemRow row) {
            // Adding a row that already belongs to this or another table throws. Create the row
            // with NewItemRow on this table first.
            this.Rows.Add(row);
        }
        
        /// <summary>Removes a <see cref="ItemRow"/> from this <see cref="PeeItemDataTable"/>.</summary>
        public void RemoveItemRow(ItemRow row) {
            // Rows.Remove deletes the row and accepts the change immediately. No Deleted row is
            // left for later change tracking, unlike row.Delete().
            this.Rows.Remove(row);
        }
        
        /// <summary>Finds the <see cref="ItemRow"/> with the given phase, item and count.</summary>
        public ItemRow FindByPhaseItemCnt(string phase, string item, uint cnt) {
            // Rows.Find needs a primary key on the table and throws MissingPrimaryKeyException
            // without one. The values must follow the key's column order. Returns null when no row
            // matches.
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
            /// Caches the owning table so property accessors can reach its column fields without
            /// casting this.Table on every read or write.
            /// </summary>
            private PeeItemDataTable tablePeeItemDataTable;
            
            internal ItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast always succeeds here because only PeeItemDataTable.NewRowFromBuilder
                // constructs ItemRow instances.
                this.tablePeeItemDataTable = ((PeeItemDataTable)(this.Table));
            }

            /// <summary>Gets or sets the value of the Phase property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Phase property is <c>null</c>.</exception>
            public string Phase {
                get {
                    try {
                        // Reading DBNull through the string cast raises InvalidCastException,
                        // which is rethrown below as StrongTypingException.
                        return ((string)(this[this.tablePeeItemDataTable.PHASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message always says DBNull. A stored value of a different type fails
                        // the same cast and gets the same message.
                        throw new global::System.Data.StrongTypingException("The value for column \'PHASEColumn\' in table \'tablePeeItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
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
                    this[this.tablePeeItemDataTable.ITEMColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Cnt property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Cnt property is <c>null</c>.</exception>
            public uint Cnt {
                get {
                    try {
                        // Unboxing needs the stored value to be a boxed uint. A value of another
                        // numeric type, such as int, fails here just like DBNull does.
                        return ((uint)(this[this.tablePeeItemDataTable.CNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Cnt is part of the row key. Changing it on an attached row changes which key
                    // Find matches and can clash with another row's key.
                    this[this.tablePeeItemDataTable.CNTColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Otdesc property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Otdesc property is <c>null</c>.</exception>
            public string Otdesc {
                get {
                    try {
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
                        return ((double)(this[this.tablePeeItemDataTable.TOQTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOQTYColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.TOQTYColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Qtytyp property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Qtytyp property is <c>null</c>.</exception>
            public string Qtytyp {
                get {
                    try {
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
                        // Unboxing needs an exact boxed ushort. A value stored as another integer
                        // type is reported as DBNull.
                        return ((ushort)(this[this.tablePeeItemDataTable.QINCLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QINCLColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.QINCLColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Tount property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Tount property is <c>null</c>.</exception>
            public string Tount {
                get {
                    try {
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
                        // Waste is held as a ushort, so it only takes whole numbers from 0 to
                        // 65535.
                        return ((ushort)(this[this.tablePeeItemDataTable.WASTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WASTEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.WASTEColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Cats property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Cats property is <c>null</c>.</exception>
            public string Cats {
                get {
                    try {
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
                        return ((uint)(this[this.tablePeeItemDataTable.BOMPOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMPOSColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.BOMPOSColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Bomdesc property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Bomdesc property is <c>null</c>.</exception>
            public string Bomdesc {
                get {
                    try {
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
                        // Adate and Atime are separate DateTime columns. Each keeps the full
                        // DateTime value it was given, and neither getter combines them.
                        return ((global::System.DateTime)(this[this.tablePeeItemDataTable.ADATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADATEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.ADATEColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Atime property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Atime property is <c>null</c>.</exception>
            public System.DateTime Atime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePeeItemDataTable.ATIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ATIMEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.ATIMEColumn] = value;
                }
            }
            
            /// <summary>Gets or sets the value of the Labmhrs property.</summary>
            /// <exception cref="System.Data.StrongTypingException">The value of the Labmhrs property is <c>null</c>.</exception>
            public double Labmhrs {
                get {
                    try {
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
                        return ((string)(this[this.tablePeeItemDataTable.SUBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUBIDColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.SUBIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
