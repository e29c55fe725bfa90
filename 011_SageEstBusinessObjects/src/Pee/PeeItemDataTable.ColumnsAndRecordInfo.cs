/*
 * Defines a typed DataTable that exposes its item columns through internal read-only accessors and
 * reports fixed record metadata through the IPervasiveRecord interface. Each accessor returns the
 * column object held in a matching m_ field, and no accessor checks that field, so an accessor
 * read before its field is assigned returns null. Row storage, row state and change tracking all
 * come from the DataTable base class; Count only mirrors the base row collection. RecordType,
 * RecordNumber and FileType are constants, so every instance reports the same values no matter
 * what rows it holds. Compiler warning 1591, which flags public members without XML documentation,
 * is turned off for the whole file and turned back on at its end.
 */
#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PeeItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord{
        /// <summary>
        /// ERNDIR through ECCI form an E-prefixed group of seventeen columns. The same suffixes, in
        /// the same order, recur in the O-prefixed group from ORNDIR to OCCI. When a column in one
        /// group is added, removed or retyped, check the twin with the same suffix so the two
        /// groups stay aligned.
        /// </summary>
        internal global::System.Data.DataColumn ERNDIRColumn {
            get {
                // Returns the field's own DataColumn object rather than a copy, so changing its
                // properties, such as caption, default value or read-only flag, changes the table
                // itself. A DataColumn reference can index a DataRow directly, which skips the
                // lookup by column name. Every accessor below follows this pattern and is
                // internal, so only code in the same assembly can reach the columns this way.
                return this.m_Erndir;
            }
        }
        
        internal global::System.Data.DataColumn ERNUNTColumn {
            get {
                return this.m_Ernunt;
            }
        }
        
        internal global::System.Data.DataColumn EPRICEColumn {
            get {
                return this.m_Eprice;
            }
        }
        
        internal global::System.Data.DataColumn EAMTColumn {
            get {
                return this.m_Eamt;
            }
        }
        
        internal global::System.Data.DataColumn EINCLColumn {
            get {
                return this.m_Eincl;
            }
        }
        
        internal global::System.Data.DataColumn ELUMPColumn {
            get {
                return this.m_Elump;
            }
        }
        
        internal global::System.Data.DataColumn ESCColumn {
            get {
                return this.m_Esc;
            }
        }
        
        internal global::System.Data.DataColumn ETAXColumn {
            get {
                return this.m_Etax;
            }
        }
        
        internal global::System.Data.DataColumn EJCPHSColumn {
            get {
                return this.m_Ejcphs;
            }
        }
        
        internal global::System.Data.DataColumn EJCCATColumn {
            get {
                return this.m_Ejccat;
            }
        }
        
        internal global::System.Data.DataColumn EUTJCColumn {
            get {
                return this.m_Eutjc;
            }
        }
        
        internal global::System.Data.DataColumn ETYPColumn {
            get {
                return this.m_Etyp;
            }
        }
        
        internal global::System.Data.DataColumn EPORGColumn {
            get {
                return this.m_Eporg;
            }
        }
        
        internal global::System.Data.DataColumn EAORGColumn {
            get {
                return this.m_Eaorg;
            }
        }
        
        internal global::System.Data.DataColumn EPDORGColumn {
            get {
                return this.m_Epdorg;
            }
        }
        
        internal global::System.Data.DataColumn ENORNDPColumn {
            get {
                return this.m_Enorndp;
            }
        }
        
        internal global::System.Data.DataColumn ECCIColumn {
            get {
                return this.m_Ecci;
            }
        }
        
        /// <summary>
        /// OWASTE, OCF, OCFMD and OUNIT open the O-prefixed run but have no E-prefixed twin. The
        /// one-for-one pairing with the E group therefore starts at ORNDIR, not here.
        /// </summary>
        internal global::System.Data.DataColumn OWASTEColumn {
            get {
                return this.m_Owaste;
            }
        }
        
        internal global::System.Data.DataColumn OCFColumn {
            get {
                return this.m_Ocf;
            }
        }
        
        internal global::System.Data.DataColumn OCFMDColumn {
            get {
                return this.m_Ocfmd;
            }
        }
        
        internal global::System.Data.DataColumn OUNITColumn {
            get {
                return this.m_Ounit;
            }
        }
        
        /// <summary>
        /// From here to OCCI, each suffix matches the E group in order: ORNDIR pairs with ERNDIR,
        /// ORNUNT with ERNUNT, and so on down to OCCI with ECCI.
        /// </summary>
        internal global::System.Data.DataColumn ORNDIRColumn {
            get {
                return this.m_Orndir;
            }
        }
        
        internal global::System.Data.DataColumn ORNUNTColumn {
            get {
                return this.m_Ornunt;
            }
        }
        
        internal global::System.Data.DataColumn OPRICEColumn {
            get {
                return this.m_Oprice;
            }
        }
        
        internal global::System.Data.DataColumn OAMTColumn {
            get {
                return this.m_Oamt;
            }
        }
        
        internal global::System.Data.DataColumn OINCLColumn {
            get {
                return this.m_Oincl;
            }
        }
        
        internal global::System.Data.DataColumn OLUMPColumn {
            get {
                return this.m_Olump;
            }
        }
        
        internal global::System.Data.DataColumn OSCColumn {
            get {
                return this.m_Osc;
            }
        }
        
        internal global::System.Data.DataColumn OTAXColumn {
            get {
                return this.m_Otax;
            }
        }
        
        internal global::System.Data.DataColumn OJCPHSColumn {
            get {
                return this.m_Ojcphs;
            }
        }
        
        internal global::System.Data.DataColumn OJCCATColumn {
            get {
                return this.m_Ojccat;
            }
        }
        
        internal global::System.Data.DataColumn OUTJCColumn {
            get {
                return this.m_Outjc;
            }
        }
        
        internal global::System.Data.DataColumn OTYPColumn {
            get {
                return this.m_Otyp;
            }
        }
        
        internal global::System.Data.DataColumn OPORGColumn {
            get {
                return this.m_Oporg;
            }
        }
        
        internal global::System.Data.DataColumn OAORGColumn {
            get {
                return this.m_Oaorg;
            }
        }
        
        internal global::System.Data.DataColumn OPDORGColumn {
            get {
                return this.m_Opdorg;
            }
        }
        
        internal global::System.Data.DataColumn ONORNDPColumn {
            get {
                return this.m_Onorndp;
            }
        }
        
        internal global::System.Data.DataColumn OCCIColumn {
            get {
                return this.m_Occi;
            }
        }
        
        /// <summary>
        /// LCCIPRD and ECCIPRD, LRTSEQ and ERTSEQ, and LCTOTPR, LCBASPR, ECTOTPR and ECBASPR come
        /// in L and E pairs. CRWSEQ and OTCREWQuote sit among them and have no L or E partner.
        /// </summary>
        internal global::System.Data.DataColumn LCCIPRDColumn {
            get {
                return this.m_Lcciprd;
            }
        }
        
        internal global::System.Data.DataColumn ECCIPRDColumn {
            get {
                return this.m_Ecciprd;
            }
        }
        
        internal global::System.Data.DataColumn CRWSEQColumn {
            get {
                return this.m_Crwseq;
            }
        }
        
        /// <summary>
        /// Both the property and its field carry the Quote suffix, so code must ask for
        /// OTCREWQuoteColumn, not OTCREWColumn. UPDDBQuoteColumn further down follows the same
        /// naming.
        /// </summary>
        internal global::System.Data.DataColumn OTCREWQuoteColumn {
            get {
                return this.m_OtcrewQuote;
            }
        }
        
        internal global::System.Data.DataColumn LRTSEQColumn {
            get {
                return this.m_Lrtseq;
            }
        }
        
        internal global::System.Data.DataColumn ERTSEQColumn {
            get {
                return this.m_Ertseq;
            }
        }
        
        internal global::System.Data.DataColumn LCTOTPRColumn {
            get {
                return this.m_Lctotpr;
            }
        }
        
        internal global::System.Data.DataColumn LCBASPRColumn {
            get {
                return this.m_Lcbaspr;
            }
        }
        
        internal global::System.Data.DataColumn ECTOTPRColumn {
            get {
                return this.m_Ectotpr;
            }
        }
        
        internal global::System.Data.DataColumn ECBASPRColumn {
            get {
                return this.m_Ecbaspr;
            }
        }
        
        /// <summary>
        /// TOAUDIT through CASMNUM are single columns with no prefixed twin. BLDELID and BLDELNM,
        /// and ITMDBID, IMDLNUM and IMDLID, share stems that differ only in an ID, NM or NUM
        /// ending.
        /// </summary>
        internal global::System.Data.DataColumn TOAUDITColumn {
            get {
                return this.m_Toaudit;
            }
        }
        
        internal global::System.Data.DataColumn ASBIDColumn {
            get {
                return this.m_Asbid;
            }
        }
        
        internal global::System.Data.DataColumn ASBORDColumn {
            get {
                return this.m_Asbord;
            }
        }
        
        internal global::System.Data.DataColumn BDGRPIDColumn {
            get {
                return this.m_Bdgrpid;
            }
        }
        
        internal global::System.Data.DataColumn SBNUMColumn {
            get {
                return this.m_Sbnum;
            }
        }
        
        internal global::System.Data.DataColumn ITMDBIDColumn {
            get {
                return this.m_Itmdbid;
            }
        }
        
        internal global::System.Data.DataColumn IMDLNUMColumn {
            get {
                return this.m_Imdlnum;
            }
        }
        
        internal global::System.Data.DataColumn IMDLIDColumn {
            get {
                return this.m_Imdlid;
            }
        }
        
        internal global::System.Data.DataColumn XMLID01Column {
            get {
                return this.m_Xmlid01;
            }
        }
        
        internal global::System.Data.DataColumn BLDELIDColumn {
            get {
                return this.m_Bldelid;
            }
        }
        
        internal global::System.Data.DataColumn BLDELNMColumn {
            get {
                return this.m_Bldelnm;
            }
        }
        
        internal global::System.Data.DataColumn CADPJIDColumn {
            get {
                return this.m_Cadpjid;
            }
        }
        
        internal global::System.Data.DataColumn CASMNUMColumn {
            get {
                return this.m_Casmnum;
            }
        }
        
        /// <summary>
        /// ADJCODE and ADJITEM share the ADJ stem and are the only two columns that use it.
        /// </summary>
        internal global::System.Data.DataColumn ADJCODEColumn {
            get {
                return this.m_Adjcode;
            }
        }
        
        internal global::System.Data.DataColumn ADJITEMColumn {
            get {
                return this.m_Adjitem;
            }
        }
        
        internal global::System.Data.DataColumn IPROUIDColumn {
            get {
                return this.m_Iprouid;
            }
        }
        
        internal global::System.Data.DataColumn IPROSNMColumn {
            get {
                return this.m_Iprosnm;
            }
        }
        
        internal global::System.Data.DataColumn IPROTNMColumn {
            get {
                return this.m_Iprotnm;
            }
        }
        
        internal global::System.Data.DataColumn IPROSUCColumn {
            get {
                return this.m_Iprosuc;
            }
        }
        
        internal global::System.Data.DataColumn IPRIUIDColumn {
            get {
                return this.m_Ipriuid;
            }
        }
        
        internal global::System.Data.DataColumn IPRISNMColumn {
            get {
                return this.m_Iprisnm;
            }
        }
        
        internal global::System.Data.DataColumn IPRITNMColumn {
            get {
                return this.m_Ipritnm;
            }
        }
        
        internal global::System.Data.DataColumn IPRISUCColumn {
            get {
                return this.m_Iprisuc;
            }
        }
        
        internal global::System.Data.DataColumn IPROTIDColumn {
            get {
                return this.m_Iprotid;
            }
        }
        
        internal global::System.Data.DataColumn IPRITIDColumn {
            get {
                return this.m_Ipritid;
            }
        }
        
        internal global::System.Data.DataColumn UPDDBQuoteColumn {
            get {
                return this.m_UpddbQuote;
            }
        }
        
        /// <summary>
        /// The MC columns form five groups, LAB, MAT, SUB, EQP and OTH. Each group holds CR, CV, PR
        /// and AM columns in that order, followed by one column ending in PRI.
        /// </summary>
        internal global::System.Data.DataColumn MCLABCRColumn {
            get {
                return this.m_Mclabcr;
            }
        }
        
        internal global::System.Data.DataColumn MCLABCVColumn {
            get {
                return this.m_Mclabcv;
            }
        }
        
        internal global::System.Data.DataColumn MCLABPRColumn {
            get {
                return this.m_Mclabpr;
            }
        }
        
        internal global::System.Data.DataColumn MCLABAMColumn {
            get {
                return this.m_Mclabam;
            }
        }
        
        internal global::System.Data.DataColumn MCLCPRIColumn {
            get {
                return this.m_Mclcpri;
            }
        }
        
        internal global::System.Data.DataColumn MCMATCRColumn {
            get {
                return this.m_Mcmatcr;
            }
        }
        
        internal global::System.Data.DataColumn MCMATCVColumn {
            get {
                return this.m_Mcmatcv;
            }
        }
        
        internal global::System.Data.DataColumn MCMATPRColumn {
            get {
                return this.m_Mcmatpr;
            }
        }
        
        internal global::System.Data.DataColumn MCMATAMColumn {
            get {
                return this.m_Mcmatam;
            }
        }
        
        internal global::System.Data.DataColumn MCMCPRIColumn {
            get {
                return this.m_Mcmcpri;
            }
        }
        
        internal global::System.Data.DataColumn MCSUBCRColumn {
            get {
                return this.m_Mcsubcr;
            }
        }
        
        internal global::System.Data.DataColumn MCSUBCVColumn {
            get {
                return this.m_Mcsubcv;
            }
        }
        
        internal global::System.Data.DataColumn MCSUBPRColumn {
            get {
                return this.m_Mcsubpr;
            }
        }
        
        internal global::System.Data.DataColumn MCSUBAMColumn {
            get {
                return this.m_Mcsubam;
            }
        }
        
        internal global::System.Data.DataColumn MCSCPRIColumn {
            get {
                return this.m_Mcscpri;
            }
        }
        
        internal global::System.Data.DataColumn MCEQPCRColumn {
            get {
                return this.m_Mceqpcr;
            }
        }
        
        internal global::System.Data.DataColumn MCEQPCVColumn {
            get {
                return this.m_Mceqpcv;
            }
        }
        
        internal global::System.Data.DataColumn MCEQPPRColumn {
            get {
                return this.m_Mceqppr;
            }
        }
        
        internal global::System.Data.DataColumn MCEQPAMColumn {
            get {
                return this.m_Mceqpam;
            }
        }
        
        /// <summary>
        /// The other four PRI columns read MCLCPRI, MCMCPRI, MCSCPRI and MCOCPRI, but this one is
        /// MCEPRI, with no C before PRI. A search for names ending in CPRI will miss it.
        /// </summary>
        internal global::System.Data.DataColumn MCEPRIColumn {
            get {
                return this.m_Mcepri;
            }
        }
        
        internal global::System.Data.DataColumn MCOTHCRColumn {
            get {
                return this.m_Mcothcr;
            }
        }
        
        internal global::System.Data.DataColumn MCOTHCVColumn {
            get {
                return this.m_Mcothcv;
            }
        }
        
        internal global::System.Data.DataColumn MCOTHPRColumn {
            get {
                return this.m_Mcothpr;
            }
        }
        
        internal global::System.Data.DataColumn MCOTHAMColumn {
            get {
                return this.m_Mcotham;
            }
        }
        
        internal global::System.Data.DataColumn MCOCPRIColumn {
            get {
                return this.m_Mcocpri;
            }
        }

        /// <summary>
        /// Counts every entry in the base Rows collection, so an empty table gives 0. Rows marked
        /// Deleted stay in that collection until their changes are accepted, so this count can be
        /// larger than the number of live rows. Rows created with NewRow but never added to Rows
        /// are not counted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Always Normal, whatever the table holds, so every instance reports the same record kind
        /// to code that uses it as an IPervasiveRecord.
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
		    get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
	    }
        
        /// <summary>
        /// Fixed at 1 for every instance. The value does not change with the row count, so it
        /// cannot tell individual rows apart.
        /// </summary>
        public short RecordNumber {
            get { return 1;}
        }

		/// <summary>
		/// Always PEEITEM, which ties every instance to that one data file type regardless of its
		/// contents or row count.
		/// </summary>
		public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get { return global::Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; }
        }
	}
}

#pragma warning restore 1591
