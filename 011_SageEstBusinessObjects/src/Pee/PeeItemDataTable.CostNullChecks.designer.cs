#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pee {
    
    
    public partial class PeeItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        public partial class ItemRow : global::System.Data.DataRow {
            
            public void SetMlumpNull() {
                this[this.tablePeeItemDataTable.MLUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMscNull() {
                return this.IsNull(this.tablePeeItemDataTable.MSCColumn);
            }
            
            public void SetMscNull() {
                this[this.tablePeeItemDataTable.MSCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMtaxNull() {
                return this.IsNull(this.tablePeeItemDataTable.MTAXColumn);
            }
            
            public void SetMtaxNull() {
                this[this.tablePeeItemDataTable.MTAXColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMjcphsNull() {
                return this.IsNull(this.tablePeeItemDataTable.MJCPHSColumn);
            }
            
            public void SetMjcphsNull() {
                this[this.tablePeeItemDataTable.MJCPHSColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMjccatNull() {
                return this.IsNull(this.tablePeeItemDataTable.MJCCATColumn);
            }
            
            public void SetMjccatNull() {
                this[this.tablePeeItemDataTable.MJCCATColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMutjcNull() {
                return this.IsNull(this.tablePeeItemDataTable.MUTJCColumn);
            }
            
            public void SetMutjcNull() {
                this[this.tablePeeItemDataTable.MUTJCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMtypNull() {
                return this.IsNull(this.tablePeeItemDataTable.MTYPColumn);
            }
            
            public void SetMtypNull() {
                this[this.tablePeeItemDataTable.MTYPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMporgNull() {
                return this.IsNull(this.tablePeeItemDataTable.MPORGColumn);
            }
            
            public void SetMporgNull() {
                this[this.tablePeeItemDataTable.MPORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMaorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.MAORGColumn);
            }
            
            public void SetMaorgNull() {
                this[this.tablePeeItemDataTable.MAORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMpdorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.MPDORGColumn);
            }
            
            public void SetMpdorgNull() {
                this[this.tablePeeItemDataTable.MPDORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMnorndpNull() {
                return this.IsNull(this.tablePeeItemDataTable.MNORNDPColumn);
            }
            
            public void SetMnorndpNull() {
                this[this.tablePeeItemDataTable.MNORNDPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcciNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCCIColumn);
            }
            
            public void SetMcciNull() {
                this[this.tablePeeItemDataTable.MCCIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSwasteNull() {
                return this.IsNull(this.tablePeeItemDataTable.SWASTEColumn);
            }
            
            public void SetSwasteNull() {
                this[this.tablePeeItemDataTable.SWASTEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsScfNull() {
                return this.IsNull(this.tablePeeItemDataTable.SCFColumn);
            }
            
            public void SetScfNull() {
                this[this.tablePeeItemDataTable.SCFColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsScfmdNull() {
                return this.IsNull(this.tablePeeItemDataTable.SCFMDColumn);
            }
            
            public void SetScfmdNull() {
                this[this.tablePeeItemDataTable.SCFMDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSunitNull() {
                return this.IsNull(this.tablePeeItemDataTable.SUNITColumn);
            }
            
            public void SetSunitNull() {
                this[this.tablePeeItemDataTable.SUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSrndirNull() {
                return this.IsNull(this.tablePeeItemDataTable.SRNDIRColumn);
            }
            
            public void SetSrndirNull() {
                this[this.tablePeeItemDataTable.SRNDIRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSrnuntNull() {
                return this.IsNull(this.tablePeeItemDataTable.SRNUNTColumn);
            }
            
            public void SetSrnuntNull() {
                this[this.tablePeeItemDataTable.SRNUNTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpriceNull() {
                return this.IsNull(this.tablePeeItemDataTable.SPRICEColumn);
            }
            
            public void SetSpriceNull() {
                this[this.tablePeeItemDataTable.SPRICEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSamtNull() {
                return this.IsNull(this.tablePeeItemDataTable.SAMTColumn);
            }
            
            public void SetSamtNull() {
                this[this.tablePeeItemDataTable.SAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSinclNull() {
                return this.IsNull(this.tablePeeItemDataTable.SINCLColumn);
            }
            
            public void SetSinclNull() {
                this[this.tablePeeItemDataTable.SINCLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSlumpNull() {
                return this.IsNull(this.tablePeeItemDataTable.SLUMPColumn);
            }
            
            public void SetSlumpNull() {
                this[this.tablePeeItemDataTable.SLUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSscNull() {
                return this.IsNull(this.tablePeeItemDataTable.SSCColumn);
            }
            
            public void SetSscNull() {
                this[this.tablePeeItemDataTable.SSCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaxNull() {
                return this.IsNull(this.tablePeeItemDataTable.STAXColumn);
            }
            
            public void SetStaxNull() {
                this[this.tablePeeItemDataTable.STAXColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSjcphsNull() {
                return this.IsNull(this.tablePeeItemDataTable.SJCPHSColumn);
            }
            
            public void SetSjcphsNull() {
                this[this.tablePeeItemDataTable.SJCPHSColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSjccatNull() {
                return this.IsNull(this.tablePeeItemDataTable.SJCCATColumn);
            }
            
            public void SetSjccatNull() {
                this[this.tablePeeItemDataTable.SJCCATColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSutjcNull() {
                return this.IsNull(this.tablePeeItemDataTable.SUTJCColumn);
            }
            
            public void SetSutjcNull() {
                this[this.tablePeeItemDataTable.SUTJCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStypNull() {
                return this.IsNull(this.tablePeeItemDataTable.STYPColumn);
            }
            
            public void SetStypNull() {
                this[this.tablePeeItemDataTable.STYPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSporgNull() {
                return this.IsNull(this.tablePeeItemDataTable.SPORGColumn);
            }
            
            public void SetSporgNull() {
                this[this.tablePeeItemDataTable.SPORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSaorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.SAORGColumn);
            }
            
            public void SetSaorgNull() {
                this[this.tablePeeItemDataTable.SAORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpdorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.SPDORGColumn);
            }
            
            public void SetSpdorgNull() {
                this[this.tablePeeItemDataTable.SPDORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSnorndpNull() {
                return this.IsNull(this.tablePeeItemDataTable.SNORNDPColumn);
            }
            
            public void SetSnorndpNull() {
                this[this.tablePeeItemDataTable.SNORNDPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsScciNull() {
                return this.IsNull(this.tablePeeItemDataTable.SCCIColumn);
            }
            
            public void SetScciNull() {
                this[this.tablePeeItemDataTable.SCCIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEwasteNull() {
                return this.IsNull(this.tablePeeItemDataTable.EWASTEColumn);
            }
            
            public void SetEwasteNull() {
                this[this.tablePeeItemDataTable.EWASTEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEcfNull() {
                return this.IsNull(this.tablePeeItemDataTable.ECFColumn);
            }
            
            public void SetEcfNull() {
                this[this.tablePeeItemDataTable.ECFColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEcfmdNull() {
                return this.IsNull(this.tablePeeItemDataTable.ECFMDColumn);
            }
            
            public void SetEcfmdNull() {
                this[this.tablePeeItemDataTable.ECFMDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEunitNull() {
                return this.IsNull(this.tablePeeItemDataTable.EUNITColumn);
            }
            
            public void SetEunitNull() {
                this[this.tablePeeItemDataTable.EUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsErndirNull() {
                return this.IsNull(this.tablePeeItemDataTable.ERNDIRColumn);
            }
            
            public void SetErndirNull() {
                this[this.tablePeeItemDataTable.ERNDIRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsErnuntNull() {
                return this.IsNull(this.tablePeeItemDataTable.ERNUNTColumn);
            }
            
            public void SetErnuntNull() {
                this[this.tablePeeItemDataTable.ERNUNTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEpriceNull() {
                return this.IsNull(this.tablePeeItemDataTable.EPRICEColumn);
            }
            
            public void SetEpriceNull() {
                this[this.tablePeeItemDataTable.EPRICEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEamtNull() {
                return this.IsNull(this.tablePeeItemDataTable.EAMTColumn);
            }
            
            public void SetEamtNull() {
                this[this.tablePeeItemDataTable.EAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEinclNull() {
                return this.IsNull(this.tablePeeItemDataTable.EINCLColumn);
            }
            
            public void SetEinclNull() {
                this[this.tablePeeItemDataTable.EINCLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsElumpNull() {
                return this.IsNull(this.tablePeeItemDataTable.ELUMPColumn);
            }
            
            public void SetElumpNull() {
                this[this.tablePeeItemDataTable.ELUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEscNull() {
                return this.IsNull(this.tablePeeItemDataTable.ESCColumn);
            }
            
            public void SetEscNull() {
                this[this.tablePeeItemDataTable.ESCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEtaxNull() {
                return this.IsNull(this.tablePeeItemDataTable.ETAXColumn);
            }
            
            public void SetEtaxNull() {
                this[this.tablePeeItemDataTable.ETAXColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEjcphsNull() {
                return this.IsNull(this.tablePeeItemDataTable.EJCPHSColumn);
            }
            
            public void SetEjcphsNull() {
                this[this.tablePeeItemDataTable.EJCPHSColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEjccatNull() {
                return this.IsNull(this.tablePeeItemDataTable.EJCCATColumn);
            }
            
            public void SetEjccatNull() {
                this[this.tablePeeItemDataTable.EJCCATColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEutjcNull() {
                return this.IsNull(this.tablePeeItemDataTable.EUTJCColumn);
            }
            
            public void SetEutjcNull() {
                this[this.tablePeeItemDataTable.EUTJCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEtypNull() {
                return this.IsNull(this.tablePeeItemDataTable.ETYPColumn);
            }
            
            public void SetEtypNull() {
                this[this.tablePeeItemDataTable.ETYPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEporgNull() {
                return this.IsNull(this.tablePeeItemDataTable.EPORGColumn);
            }
            
            public void SetEporgNull() {
                this[this.tablePeeItemDataTable.EPORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEaorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.EAORGColumn);
            }
            
            public void SetEaorgNull() {
                this[this.tablePeeItemDataTable.EAORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEpdorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.EPDORGColumn);
            }
            
            public void SetEpdorgNull() {
                this[this.tablePeeItemDataTable.EPDORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEnorndpNull() {
                return this.IsNull(this.tablePeeItemDataTable.ENORNDPColumn);
            }
            
            public void SetEnorndpNull() {
                this[this.tablePeeItemDataTable.ENORNDPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEcciNull() {
                return this.IsNull(this.tablePeeItemDataTable.ECCIColumn);
            }
            
            public void SetEcciNull() {
                this[this.tablePeeItemDataTable.ECCIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOwasteNull() {
                return this.IsNull(this.tablePeeItemDataTable.OWASTEColumn);
            }
            
            public void SetOwasteNull() {
                this[this.tablePeeItemDataTable.OWASTEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOcfNull() {
                return this.IsNull(this.tablePeeItemDataTable.OCFColumn);
            }
            
            public void SetOcfNull() {
                this[this.tablePeeItemDataTable.OCFColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOcfmdNull() {
                return this.IsNull(this.tablePeeItemDataTable.OCFMDColumn);
            }
            
            public void SetOcfmdNull() {
                this[this.tablePeeItemDataTable.OCFMDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOunitNull() {
                return this.IsNull(this.tablePeeItemDataTable.OUNITColumn);
            }
            
            public void SetOunitNull() {
                this[this.tablePeeItemDataTable.OUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOrndirNull() {
                return this.IsNull(this.tablePeeItemDataTable.ORNDIRColumn);
            }
            
            public void SetOrndirNull() {
                this[this.tablePeeItemDataTable.ORNDIRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOrnuntNull() {
                return this.IsNull(this.tablePeeItemDataTable.ORNUNTColumn);
            }
            
            public void SetOrnuntNull() {
                this[this.tablePeeItemDataTable.ORNUNTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOpriceNull() {
                return this.IsNull(this.tablePeeItemDataTable.OPRICEColumn);
            }
            
            public void SetOpriceNull() {
                this[this.tablePeeItemDataTable.OPRICEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOamtNull() {
                return this.IsNull(this.tablePeeItemDataTable.OAMTColumn);
            }
            
            public void SetOamtNull() {
                this[this.tablePeeItemDataTable.OAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOinclNull() {
                return this.IsNull(this.tablePeeItemDataTable.OINCLColumn);
            }
            
            public void SetOinclNull() {
                this[this.tablePeeItemDataTable.OINCLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOlumpNull() {
                return this.IsNull(this.tablePeeItemDataTable.OLUMPColumn);
            }
            
            public void SetOlumpNull() {
                this[this.tablePeeItemDataTable.OLUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOscNull() {
                return this.IsNull(this.tablePeeItemDataTable.OSCColumn);
            }
            
            public void SetOscNull() {
                this[this.tablePeeItemDataTable.OSCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOtaxNull() {
                return this.IsNull(this.tablePeeItemDataTable.OTAXColumn);
            }
            
            public void SetOtaxNull() {
                this[this.tablePeeItemDataTable.OTAXColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOjcphsNull() {
                return this.IsNull(this.tablePeeItemDataTable.OJCPHSColumn);
            }
            
            public void SetOjcphsNull() {
                this[this.tablePeeItemDataTable.OJCPHSColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOjccatNull() {
                return this.IsNull(this.tablePeeItemDataTable.OJCCATColumn);
            }
            
            public void SetOjccatNull() {
                this[this.tablePeeItemDataTable.OJCCATColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOutjcNull() {
                return this.IsNull(this.tablePeeItemDataTable.OUTJCColumn);
            }
            
            public void SetOutjcNull() {
                this[this.tablePeeItemDataTable.OUTJCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOtypNull() {
                return this.IsNull(this.tablePeeItemDataTable.OTYPColumn);
            }
            
            public void SetOtypNull() {
                this[this.tablePeeItemDataTable.OTYPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOporgNull() {
                return this.IsNull(this.tablePeeItemDataTable.OPORGColumn);
            }
            
            public void SetOporgNull() {
                this[this.tablePeeItemDataTable.OPORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOaorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.OAORGColumn);
            }
            
            public void SetOaorgNull() {
                this[this.tablePeeItemDataTable.OAORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOpdorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.OPDORGColumn);
            }
            
            public void SetOpdorgNull() {
                this[this.tablePeeItemDataTable.OPDORGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOnorndpNull() {
                return this.IsNull(this.tablePeeItemDataTable.ONORNDPColumn);
            }
            
            public void SetOnorndpNull() {
                this[this.tablePeeItemDataTable.ONORNDPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOcciNull() {
                return this.IsNull(this.tablePeeItemDataTable.OCCIColumn);
            }
            
            public void SetOcciNull() {
                this[this.tablePeeItemDataTable.OCCIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLcciprdNull() {
                return this.IsNull(this.tablePeeItemDataTable.LCCIPRDColumn);
            }
            
            public void SetLcciprdNull() {
                this[this.tablePeeItemDataTable.LCCIPRDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEcciprdNull() {
                return this.IsNull(this.tablePeeItemDataTable.ECCIPRDColumn);
            }
            
            public void SetEcciprdNull() {
                this[this.tablePeeItemDataTable.ECCIPRDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCrwseqNull() {
                return this.IsNull(this.tablePeeItemDataTable.CRWSEQColumn);
            }
            
            public void SetCrwseqNull() {
                this[this.tablePeeItemDataTable.CRWSEQColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOtcrewQuoteNull() {
                return this.IsNull(this.tablePeeItemDataTable.OTCREWQuoteColumn);
            }
            
            public void SetOtcrewQuoteNull() {
                this[this.tablePeeItemDataTable.OTCREWQuoteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLrtseqNull() {
                return this.IsNull(this.tablePeeItemDataTable.LRTSEQColumn);
            }
            
            public void SetLrtseqNull() {
                this[this.tablePeeItemDataTable.LRTSEQColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsErtseqNull() {
                return this.IsNull(this.tablePeeItemDataTable.ERTSEQColumn);
            }
            
            public void SetErtseqNull() {
                this[this.tablePeeItemDataTable.ERTSEQColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLctotprNull() {
                return this.IsNull(this.tablePeeItemDataTable.LCTOTPRColumn);
            }
            
            public void SetLctotprNull() {
                this[this.tablePeeItemDataTable.LCTOTPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLcbasprNull() {
                return this.IsNull(this.tablePeeItemDataTable.LCBASPRColumn);
            }
            
            public void SetLcbasprNull() {
                this[this.tablePeeItemDataTable.LCBASPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEctotprNull() {
                return this.IsNull(this.tablePeeItemDataTable.ECTOTPRColumn);
            }
            
            public void SetEctotprNull() {
                this[this.tablePeeItemDataTable.ECTOTPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEcbasprNull() {
                return this.IsNull(this.tablePeeItemDataTable.ECBASPRColumn);
            }
            
            public void SetEcbasprNull() {
                this[this.tablePeeItemDataTable.ECBASPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsToauditNull() {
                return this.IsNull(this.tablePeeItemDataTable.TOAUDITColumn);
            }
            
            public void SetToauditNull() {
                this[this.tablePeeItemDataTable.TOAUDITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAsbidNull() {
                return this.IsNull(this.tablePeeItemDataTable.ASBIDColumn);
            }
            
            public void SetAsbidNull() {
                this[this.tablePeeItemDataTable.ASBIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAsbordNull() {
                return this.IsNull(this.tablePeeItemDataTable.ASBORDColumn);
            }
            
            public void SetAsbordNull() {
                this[this.tablePeeItemDataTable.ASBORDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBdgrpidNull() {
                return this.IsNull(this.tablePeeItemDataTable.BDGRPIDColumn);
            }
            
            public void SetBdgrpidNull() {
                this[this.tablePeeItemDataTable.BDGRPIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSbnumNull() {
                return this.IsNull(this.tablePeeItemDataTable.SBNUMColumn);
            }
            
            public void SetSbnumNull() {
                this[this.tablePeeItemDataTable.SBNUMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsItmdbidNull() {
                return this.IsNull(this.tablePeeItemDataTable.ITMDBIDColumn);
            }
            
            public void SetItmdbidNull() {
                this[this.tablePeeItemDataTable.ITMDBIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsImdlnumNull() {
                return this.IsNull(this.tablePeeItemDataTable.IMDLNUMColumn);
            }
            
            public void SetImdlnumNull() {
                this[this.tablePeeItemDataTable.IMDLNUMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsImdlidNull() {
                return this.IsNull(this.tablePeeItemDataTable.IMDLIDColumn);
            }
            
            public void SetImdlidNull() {
                this[this.tablePeeItemDataTable.IMDLIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid01Null() {
                return this.IsNull(this.tablePeeItemDataTable.XMLID01Column);
            }
            
            public void SetXmlid01Null() {
                this[this.tablePeeItemDataTable.XMLID01Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBldelidNull() {
                return this.IsNull(this.tablePeeItemDataTable.BLDELIDColumn);
            }
            
            public void SetBldelidNull() {
                this[this.tablePeeItemDataTable.BLDELIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBldelnmNull() {
                return this.IsNull(this.tablePeeItemDataTable.BLDELNMColumn);
            }
            
            public void SetBldelnmNull() {
                this[this.tablePeeItemDataTable.BLDELNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCadpjidNull() {
                return this.IsNull(this.tablePeeItemDataTable.CADPJIDColumn);
            }
            
            public void SetCadpjidNull() {
                this[this.tablePeeItemDataTable.CADPJIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCasmnumNull() {
                return this.IsNull(this.tablePeeItemDataTable.CASMNUMColumn);
            }
            
            public void SetCasmnumNull() {
                this[this.tablePeeItemDataTable.CASMNUMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAdjcodeNull() {
                return this.IsNull(this.tablePeeItemDataTable.ADJCODEColumn);
            }
            
            public void SetAdjcodeNull() {
                this[this.tablePeeItemDataTable.ADJCODEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAdjitemNull() {
                return this.IsNull(this.tablePeeItemDataTable.ADJITEMColumn);
            }
            
            public void SetAdjitemNull() {
                this[this.tablePeeItemDataTable.ADJITEMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIprouidNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPROUIDColumn);
            }
            
            public void SetIprouidNull() {
                this[this.tablePeeItemDataTable.IPROUIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIprosnmNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPROSNMColumn);
            }
            
            public void SetIprosnmNull() {
                this[this.tablePeeItemDataTable.IPROSNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIprotnmNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPROTNMColumn);
            }
            
            public void SetIprotnmNull() {
                this[this.tablePeeItemDataTable.IPROTNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIprosucNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPROSUCColumn);
            }
            
            public void SetIprosucNull() {
                this[this.tablePeeItemDataTable.IPROSUCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIpriuidNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPRIUIDColumn);
            }
            
            public void SetIpriuidNull() {
                this[this.tablePeeItemDataTable.IPRIUIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIprisnmNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPRISNMColumn);
            }
            
            public void SetIprisnmNull() {
                this[this.tablePeeItemDataTable.IPRISNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIpritnmNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPRITNMColumn);
            }
            
            public void SetIpritnmNull() {
                this[this.tablePeeItemDataTable.IPRITNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIprisucNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPRISUCColumn);
            }
            
            public void SetIprisucNull() {
                this[this.tablePeeItemDataTable.IPRISUCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIprotidNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPROTIDColumn);
            }
            
            public void SetIprotidNull() {
                this[this.tablePeeItemDataTable.IPROTIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIpritidNull() {
                return this.IsNull(this.tablePeeItemDataTable.IPRITIDColumn);
            }
            
            public void SetIpritidNull() {
                this[this.tablePeeItemDataTable.IPRITIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUpddbQuoteNull() {
                return this.IsNull(this.tablePeeItemDataTable.UPDDBQuoteColumn);
            }
            
            public void SetUpddbQuoteNull() {
                this[this.tablePeeItemDataTable.UPDDBQuoteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMclabcrNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCLABCRColumn);
            }
            
            public void SetMclabcrNull() {
                this[this.tablePeeItemDataTable.MCLABCRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMclabcvNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCLABCVColumn);
            }
            
            public void SetMclabcvNull() {
                this[this.tablePeeItemDataTable.MCLABCVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMclabprNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCLABPRColumn);
            }
            
            public void SetMclabprNull() {
                this[this.tablePeeItemDataTable.MCLABPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMclabamNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCLABAMColumn);
            }
            
            public void SetMclabamNull() {
                this[this.tablePeeItemDataTable.MCLABAMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMclcpriNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCLCPRIColumn);
            }
            
            public void SetMclcpriNull() {
                this[this.tablePeeItemDataTable.MCLCPRIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcmatcrNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCMATCRColumn);
            }
            
            public void SetMcmatcrNull() {
                this[this.tablePeeItemDataTable.MCMATCRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcmatcvNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCMATCVColumn);
            }
            
            public void SetMcmatcvNull() {
                this[this.tablePeeItemDataTable.MCMATCVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcmatprNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCMATPRColumn);
            }
            
            public void SetMcmatprNull() {
                this[this.tablePeeItemDataTable.MCMATPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcmatamNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCMATAMColumn);
            }
            
            public void SetMcmatamNull() {
                this[this.tablePeeItemDataTable.MCMATAMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcmcpriNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCMCPRIColumn);
            }
            
            public void SetMcmcpriNull() {
                this[this.tablePeeItemDataTable.MCMCPRIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcsubcrNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCSUBCRColumn);
            }
            
            public void SetMcsubcrNull() {
                this[this.tablePeeItemDataTable.MCSUBCRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcsubcvNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCSUBCVColumn);
            }
            
            public void SetMcsubcvNull() {
                this[this.tablePeeItemDataTable.MCSUBCVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcsubprNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCSUBPRColumn);
            }
            
            public void SetMcsubprNull() {
                this[this.tablePeeItemDataTable.MCSUBPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcsubamNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCSUBAMColumn);
            }
            
            public void SetMcsubamNull() {
                this[this.tablePeeItemDataTable.MCSUBAMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcscpriNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCSCPRIColumn);
            }
            
            public void SetMcscpriNull() {
                this[this.tablePeeItemDataTable.MCSCPRIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMceqpcrNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCEQPCRColumn);
            }
            
            public void SetMceqpcrNull() {
                this[this.tablePeeItemDataTable.MCEQPCRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMceqpcvNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCEQPCVColumn);
            }
            
            public void SetMceqpcvNull() {
                this[this.tablePeeItemDataTable.MCEQPCVColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
