/*
 * Builds parameter hashtables for lease percentage-rent controls and lease sales categories and
 * hands them to an IDataBridge, which runs the insert, delete or scan against the named table.
 * Each insert fills two hashtables from its arguments: one keyed by bare column names holding
 * converted values, and one keyed by "__param" names holding the raw arguments. It then calls
 * ExecuteNonQuery with QueryType.Insert against an archive table. The delete and the two reads put
 * "__param" tokens into a filter string and supply the matching values in a hashtable, so each
 * token's spelling has to match its key. Every method rejects a null connection before doing
 * anything else, and every method reports a count through recordsaffected.
 */
using System;

namespace Sage.Data.CRE.PropertyManagement
{
public partial class StoredProcedures
{
#region spLeasePctRentControls_INSERT

/// <summary>
/// Inserts one row into PMR_ARCHIVE_LEASE_PCT_RENT_CONTROLS from sixty-two arguments, one per
/// column. Date columns arrive as object so that callers can pass null or DBNull. The method
/// returns the DataTable the bridge filled, or null when the bridge added no columns to it.
/// </summary>
[StoredProcedureTableName("PMR_ARCHIVE_LEASE_PCT_RENT_CONTROLS")]
        [StoredProcedureOriginalQuery(", PRLROC, PRLRTO, PRLRPB, PRLRABC, PRLRNO, PRRWID) VALUES(@PRLEASE, @PRREV, @PRFCYE, @PROVSD, @PROVTD, @PRRETM, @PRRETY, @PRRETOH, @PRSTORE, @PRBFREQ, @PRLBD, @PRNBD, @PRBSTP1, @PRBSTP2, @PRBCT, @PRBCRD, @PRRECFQ, @PRLRD, @PRNRD, @PRRST, @PRRCT, @PRRCCRD, @PRSBTYP, @PRSBRC1, @PRSBU1, @PRSBRC2, @PRSBU2, @PRSBRC3, @PRSBU3, @PRSBRC4, @PRSBU4, @PRSBRC5, @PRSBU5, @PRSBRC6, @PRSBU6, @PRSBRC7, @PRSBU7, @PRSBRC8, @PRSBU8, @PRSBRC9, @PRSBU9, @PRSBR10, @PRSBU10, @PRSBAMT, @PRSSB, @PROVMT, @PROVFM, @PRBPMT, @PRRO, @PRCPTYP, @PRCPAMT, @PRCPFM, @PRCMPCP, @PRLRTS, @PRLROA, @PRLRSB, @PRLROC, @PRLRTO, @PRLRPB, @PRLRABC, @PRLRNO, @PRRWID)")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeasePctRentControls_INSERT [!String:PRLEASE:Default:@PRLEASE], [!UInt16:PRREV:Default:@PRREV], [!DateTime:PRFCYE:Default:@PRFCYE], [!DateTime:PROVSD:Default:@PROVSD], [!DateTime:PROVTD:Default:@PROVTD], [!Byte:PRRETM:Default:@PRRETM], [!Byte:PRRETY:Default:@PRRETY], [!Byte:PRRETOH:Default:@PRRETOH], [!String:PRSTORE:Default:@PRSTORE], [!Byte:PRBFREQ:Default:@PRBFREQ], [!DateTime:PRLBD:Default:@PRLBD], [!DateTime:PRNBD:Default:@PRNBD], [!String:PRBSTP1:Default:@PRBSTP1], [!String:PRBSTP2:Default:@PRBSTP2], [!String:PRBCT:Default:@PRBCT], [!Boolean:PRBCRD:Default:@PRBCRD], [!Byte:PRRECFQ:Default:@PRRECFQ], [!DateTime:PRLRD:Default:@PRLRD], [!DateTime:PRNRD:Default:@PRNRD], [!String:PRRST:Default:@PRRST], [!String:PRRCT:Default:@PRRCT], [!Boolean:PRRCCRD:Default:@PRRCCRD], [!Int16:PRSBTYP:Default:@PRSBTYP], [!String:PRSBRC1:Default:@PRSBRC1], [!String:PRSBU1:Default:@PRSBU1], [!String:PRSBRC2:Default:@PRSBRC2], [!String:PRSBU2:Default:@PRSBU2], [!String:PRSBRC3:Default:@PRSBRC3], [!String:PRSBU3:Default:@PRSBU3], [!String:PRSBRC4:Default:@PRSBRC4], [!String:PRSBU4:Default:@PRSBU4], [!String:PRSBRC5:Default:@PRSBRC5], [!String:PRSBU5:Default:@PRSBU5], [!String:PRSBRC6:Default:@PRSBRC6], [!String:PRSBU6:Default:@PRSBU6], [!String:PRSBRC7:Default:@PRSBRC7], [!String:PRSBU7:Default:@PRSBU7], [!String:PRSBRC8:Default:@PRSBRC8], [!String:PRSBU8:Default:@PRSBU8], [!String:PRSBRC9:Default:@PRSBRC9], [!String:PRSBU9:Default:@PRSBU9], [!String:PRSBR10:Default:@PRSBR10], [!String:PRSBU10:Default:@PRSBU10], [!Double:PRSBAMT:Default:@PRSBAMT], [!Boolean:PRSSB:Default:@PRSSB], [!Int16:PROVMT:Default:@PROVMT], [!String:PROVFM:Default:@PROVFM], [!Int16:PRBPMT:Default:@PRBPMT], [!Int16:PRRO:Default:@PRRO], [!Int16:PRCPTYP:Default:@PRCPTYP], [!Double:PRCPAMT:Default:@PRCPAMT], [!String:PRCPFM:Default:@PRCPFM], [!Int16:PRCMPCP:Default:@PRCMPCP], [!Double:PRLRTS:Default:@PRLRTS], [!Double:PRLROA:Default:@PRLROA], [!Double:PRLRSB:Default:@PRLRSB], [!Double:PRLROC:Default:@PRLROC], [!Double:PRLRTO:Default:@PRLRTO], [!Double:PRLRPB:Default:@PRLRPB], [!Double:PRLRABC:Default:@PRLRABC], [!Double:PRLRNO:Default:@PRLRNO], [!String:PRRWID:Default:@PRRWID]")]
        [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMR_ARCHIVE_LEASE_PCT_RENT_CONTROLS"}, new string[] {"PMR_ARCHIVE_LEASE_PCT_RENT_CONTROLS"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeasePctRentControls_INSERT (@PRLEASE System.String, @PRREV System.UInt16, @PRFCYE System.DateTime, @PROVSD System.DateTime, @PROVTD System.DateTime, @PRRETM System.Byte, @PRRETY System.Byte, @PRRETOH System.Byte, @PRSTORE System.String, @PRBFREQ System.Byte, @PRLBD System.DateTime, @PRNBD System.DateTime, @PRBSTP1 System.String, @PRBSTP2 System.String, @PRBCT System.String, @PRBCRD System.Boolean, @PRRECFQ System.Byte, @PRLRD System.DateTime, @PRNRD System.DateTime, @PRRST System.String, @PRRCT System.String, @PRRCCRD System.Boolean, @PRSBTYP System.Int16, @PRSBRC1 System.String, @PRSBU1 System.String, @PRSBRC2 System.String, @PRSBU2 System.String, @PRSBRC3 System.String, @PRSBU3 System.String, @PRSBRC4 System.String, @PRSBU4 System.String, @PRSBRC5 System.String, @PRSBU5 System.String, @PRSBRC6 System.String, @PRSBU6 System.String, @PRSBRC7 System.String, @PRSBU7 System.String, @PRSBRC8 System.String, @PRSBU8 System.String, @PRSBRC9 System.String, @PRSBU9 System.String, @PRSBR10 System.String, @PRSBU10 System.String, @PRSBAMT System.Double, @PRSSB System.Boolean, @PROVMT System.Int16, @PROVFM System.String, @PRBPMT System.Int16, @PRRO System.Int16, @PRCPTYP System.Int16, @PRCPAMT System.Double, @PRCPFM System.String, @PRCMPCP System.Int16, @PRLRTS System.Double, @PRLROA System.Double, @PRLRSB System.Double, @PRLROC System.Double, @PRLRTO System.Double, @PRLRPB System.Double, @PRLRABC System.Double, @PRLRNO System.Double, @PRRWID System.String) AS INSERT INTO PMR_ARCHIVE_LEASE_PCT_RENT_CONTROLS (PRLEASE, PRREV, PRFCYE, PROVSD, PROVTD, PRRETM, PRRETY, PRRETOH, PRSTORE, PRBFREQ, PRLBD, PRNBD, PRBSTP1, PRBSTP2, PRBCT, PRBCRD, PRRECFQ, PRLRD, PRNRD, PRRST, PRRCT, PRRCCRD, PRSBTYP, PRSBRC1, PRSBU1, PRSBRC2, PRSBU2, PRSBRC3, PRSBU3, PRSBRC4, PRSBU4, PRSBRC5, PRSBU5, PRSBRC6, PRSBU6, PRSBRC7, PRSBU7, PRSBRC8, PRSBU8, PRSBRC9, PRSBU9, PRSBR10, PRSBU10, PRSBAMT, PRSSB, PROVMT, PROVFM, PRBPMT, PRRO, PRCPTYP, PRCPAMT, PRCPFM, PRCMPCP, PRLRTS, PRLROA, PRLRSB")]
        public static System.Data.DataTable spLeasePctRentControls_INSERT(string __paramPRLEASE, ushort __paramPRREV, object __paramPRFCYE, object __paramPROVSD, object __paramPROVTD, byte __paramPRRETM, byte __paramPRRETY, byte __paramPRRETOH, string __paramPRSTORE, byte __paramPRBFREQ, object __paramPRLBD, object __paramPRNBD, string __paramPRBSTP1, string __paramPRBSTP2, string __paramPRBCT, bool __paramPRBCRD, byte __paramPRRECFQ, object __paramPRLRD, object __paramPRNRD, string __paramPRRST, string __paramPRRCT, bool __paramPRRCCRD, short __paramPRSBTYP, string __paramPRSBRC1, string __paramPRSBU1, string __paramPRSBRC2, string __paramPRSBU2, string __paramPRSBRC3, string __paramPRSBU3, string __paramPRSBRC4, string __paramPRSBU4, string __paramPRSBRC5, string __paramPRSBU5, string __paramPRSBRC6, string __paramPRSBU6, string __paramPRSBRC7, string __paramPRSBU7, string __paramPRSBRC8, string __paramPRSBU8, string __paramPRSBRC9, string __paramPRSBU9, string __paramPRSBR10, string __paramPRSBU10, double __paramPRSBAMT, bool __paramPRSSB, short __paramPROVMT, string __paramPROVFM, short __paramPRBPMT, short __paramPRRO, short __paramPRCPTYP, double __paramPRCPAMT, string __paramPRCPFM, short __paramPRCMPCP, double __paramPRLRTS, double __paramPRLROA, double __paramPRLRSB, double __paramPRLROC, double __paramPRLRTO, double __paramPRLRPB, double __paramPRLRABC, double __paramPRLRNO, string __paramPRRWID, IDataBridge dbconnection, out int recordsaffected)
        {
            // The method exits here with a StoredProcedureException, so the bridge is never called
            // and no hashtable is built for a null connection.
            if (dbconnection==null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // An out parameter must be assigned on every path. This zero is then overwritten by
            // the count ExecuteNonQuery writes to its own out argument.
            recordsaffected=0;
            // The keys here are the bare column names from the INSERT column list, and each key
            // must be unique. Hashtable.Add throws ArgumentException on a duplicate key, so a
            // newly added column needs a key that is not already used.
            System.Collections.Hashtable inputparams = new System.Collections.Hashtable();
            inputparams.Add("PRLEASE",__paramPRLEASE);
            inputparams.Add("PRREV",__paramPRREV);
              // Null and DBNull pass through unchanged. Any other value goes through
              // Convert.ToDateTime: a DateTime comes back as is, a string is parsed with the
              // current culture, and an unparseable string such as "abc" throws before the bridge
              // is ever called.
              inputparams.Add("PRFCYE",((__paramPRFCYE)==null||(__paramPRFCYE is DBNull)?__paramPRFCYE:Convert.ToDateTime(__paramPRFCYE))); 
              inputparams.Add("PROVSD",((__paramPROVSD)==null||(__paramPROVSD is DBNull)?__paramPROVSD:Convert.ToDateTime(__paramPROVSD))); 
              inputparams.Add("PROVTD",((__paramPROVTD)==null||(__paramPROVTD is DBNull)?__paramPROVTD:Convert.ToDateTime(__paramPROVTD))); 
            inputparams.Add("PRRETM",__paramPRRETM);
            inputparams.Add("PRRETY",__paramPRRETY);
            inputparams.Add("PRRETOH",__paramPRRETOH);
            inputparams.Add("PRSTORE",__paramPRSTORE);
            inputparams.Add("PRBFREQ",__paramPRBFREQ);
              // These two dates follow the same null/DBNull pass-through and DateTime conversion
              // as the three dates above.
              inputparams.Add("PRLBD",((__paramPRLBD)==null||(__paramPRLBD is DBNull)?__paramPRLBD:Convert.ToDateTime(__paramPRLBD))); 
              inputparams.Add("PRNBD",((__paramPRNBD)==null||(__paramPRNBD is DBNull)?__paramPRNBD:Convert.ToDateTime(__paramPRNBD))); 
            inputparams.Add("PRBSTP1",__paramPRBSTP1);
            inputparams.Add("PRBSTP2",__paramPRBSTP2);
            inputparams.Add("PRBCT",__paramPRBCT);
            inputparams.Add("PRBCRD",__paramPRBCRD);
            inputparams.Add("PRRECFQ",__paramPRRECFQ);
              // These two dates follow the same null/DBNull pass-through and DateTime conversion
              // as the three dates above.
              inputparams.Add("PRLRD",((__paramPRLRD)==null||(__paramPRLRD is DBNull)?__paramPRLRD:Convert.ToDateTime(__paramPRLRD))); 
              inputparams.Add("PRNRD",((__paramPRNRD)==null||(__paramPRNRD is DBNull)?__paramPRNRD:Convert.ToDateTime(__paramPRNRD))); 
            inputparams.Add("PRRST",__paramPRRST);
            inputparams.Add("PRRCT",__paramPRRCT);
            inputparams.Add("PRRCCRD",__paramPRRCCRD);
            inputparams.Add("PRSBTYP",__paramPRSBTYP);
            // The ten code/unit string pairs are added in numbered order. The tenth code key is
            // spelled PRSBR10, matching the column and parameter names in the attributes, so that
            // spelling has to be kept wherever this field is referenced.
            inputparams.Add("PRSBRC1",__paramPRSBRC1);
            inputparams.Add("PRSBU1",__paramPRSBU1);
            inputparams.Add("PRSBRC2",__paramPRSBRC2);
            inputparams.Add("PRSBU2",__paramPRSBU2);
            inputparams.Add("PRSBRC3",__paramPRSBRC3);
            inputparams.Add("PRSBU3",__paramPRSBU3);
            inputparams.Add("PRSBRC4",__paramPRSBRC4);
            inputparams.Add("PRSBU4",__paramPRSBU4);
            inputparams.Add("PRSBRC5",__paramPRSBRC5);
            inputparams.Add("PRSBU5",__paramPRSBU5);
            inputparams.Add("PRSBRC6",__paramPRSBRC6);
            inputparams.Add("PRSBU6",__paramPRSBU6);
            inputparams.Add("PRSBRC7",__paramPRSBRC7);
            inputparams.Add("PRSBU7",__paramPRSBU7);
            inputparams.Add("PRSBRC8",__paramPRSBRC8);
            inputparams.Add("PRSBU8",__paramPRSBU8);
            inputparams.Add("PRSBRC9",__paramPRSBRC9);
            inputparams.Add("PRSBU9",__paramPRSBU9);
            inputparams.Add("PRSBR10",__paramPRSBR10);
            inputparams.Add("PRSBU10",__paramPRSBU10);
            // The double columns are stored as double, so the bridge sees the same boxed type for
            // every one of them.
            inputparams.Add("PRSBAMT",(double)__paramPRSBAMT);
            inputparams.Add("PRSSB",__paramPRSSB);
            inputparams.Add("PROVMT",__paramPROVMT);
            inputparams.Add("PROVFM",__paramPROVFM);
            inputparams.Add("PRBPMT",__paramPRBPMT);
            inputparams.Add("PRRO",__paramPRRO);
            inputparams.Add("PRCPTYP",__paramPRCPTYP);
            inputparams.Add("PRCPAMT",(double)__paramPRCPAMT);
            inputparams.Add("PRCPFM",__paramPRCPFM);
            inputparams.Add("PRCMPCP",__paramPRCMPCP);
            inputparams.Add("PRLRTS",(double)__paramPRLRTS);
            inputparams.Add("PRLROA",(double)__paramPRLROA);
            inputparams.Add("PRLRSB",(double)__paramPRLRSB);
            inputparams.Add("PRLROC",(double)__paramPRLROC);
            inputparams.Add("PRLRTO",(double)__paramPRLRTO);
            inputparams.Add("PRLRPB",(double)__paramPRLRPB);
            inputparams.Add("PRLRABC",(double)__paramPRLRABC);
            inputparams.Add("PRLRNO",(double)__paramPRLRNO);
            // PRRWID is the last value in both the parameter list and the column list of the
            // INSERT.
            inputparams.Add("PRRWID",__paramPRRWID);

            // This second table uses the method's own parameter names, each with the "__param"
            // prefix, and holds the raw arguments. Date fields are not converted here, so for the
            // same field map may hold a string while inputparams holds the parsed DateTime.
            System.Collections.Hashtable map = new System.Collections.Hashtable();
            map.Add("__paramPRLEASE",__paramPRLEASE);
            map.Add("__paramPRREV",__paramPRREV);
              map.Add("__paramPRFCYE",__paramPRFCYE); 
              map.Add("__paramPROVSD",__paramPROVSD); 
              map.Add("__paramPROVTD",__paramPROVTD); 
            map.Add("__paramPRRETM",__paramPRRETM);
            map.Add("__paramPRRETY",__paramPRRETY);
            map.Add("__paramPRRETOH",__paramPRRETOH);
            map.Add("__paramPRSTORE",__paramPRSTORE);
            map.Add("__paramPRBFREQ",__paramPRBFREQ);
              map.Add("__paramPRLBD",__paramPRLBD); 
              map.Add("__paramPRNBD",__paramPRNBD); 
            map.Add("__paramPRBSTP1",__paramPRBSTP1);
            map.Add("__paramPRBSTP2",__paramPRBSTP2);
            map.Add("__paramPRBCT",__paramPRBCT);
            map.Add("__paramPRBCRD",__paramPRBCRD);
            map.Add("__paramPRRECFQ",__paramPRRECFQ);
              map.Add("__paramPRLRD",__paramPRLRD); 
              map.Add("__paramPRNRD",__paramPRNRD); 
            map.Add("__paramPRRST",__paramPRRST);
            map.Add("__paramPRRCT",__paramPRRCT);
            map.Add("__paramPRRCCRD",__paramPRRCCRD);
            map.Add("__paramPRSBTYP",__paramPRSBTYP);
            map.Add("__paramPRSBRC1",__paramPRSBRC1);
            map.Add("__paramPRSBU1",__paramPRSBU1);
            map.Add("__paramPRSBRC2",__paramPRSBRC2);
            map.Add("__paramPRSBU2",__paramPRSBU2);
            map.Add("__paramPRSBRC3",__paramPRSBRC3);
            map.Add("__paramPRSBU3",__paramPRSBU3);
            map.Add("__paramPRSBRC4",__paramPRSBRC4);
            map.Add("__paramPRSBU4",__paramPRSBU4);
            map.Add("__paramPRSBRC5",__paramPRSBRC5);
            map.Add("__paramPRSBU5",__paramPRSBU5);
            map.Add("__paramPRSBRC6",__paramPRSBRC6);
            map.Add("__paramPRSBU6",__paramPRSBU6);
            map.Add("__paramPRSBRC7",__paramPRSBRC7);
            map.Add("__paramPRSBU7",__paramPRSBU7);
            map.Add("__paramPRSBRC8",__paramPRSBRC8);
            map.Add("__paramPRSBU8",__paramPRSBU8);
            map.Add("__paramPRSBRC9",__paramPRSBRC9);
            map.Add("__paramPRSBU9",__paramPRSBU9);
            map.Add("__paramPRSBR10",__paramPRSBR10);
            map.Add("__paramPRSBU10",__paramPRSBU10);
            map.Add("__paramPRSBAMT",__paramPRSBAMT);
            map.Add("__paramPRSSB",__paramPRSSB);
            map.Add("__paramPROVMT",__paramPROVMT);
            map.Add("__paramPROVFM",__paramPROVFM);
            map.Add("__paramPRBPMT",__paramPRBPMT);
            map.Add("__paramPRRO",__paramPRRO);
            map.Add("__paramPRCPTYP",__paramPRCPTYP);
            map.Add("__paramPRCPAMT",__paramPRCPAMT);
            map.Add("__paramPRCPFM",__paramPRCPFM);
            map.Add("__paramPRCMPCP",__paramPRCMPCP);
            map.Add("__paramPRLRTS",__paramPRLRTS);
            map.Add("__paramPRLROA",__paramPRLROA);
            map.Add("__paramPRLRSB",__paramPRLRSB);
            map.Add("__paramPRLROC",__paramPRLROC);
            map.Add("__paramPRLRTO",__paramPRLRTO);
            map.Add("__paramPRLRPB",__paramPRLRPB);
            map.Add("__paramPRLRABC",__paramPRLRABC);
            map.Add("__paramPRLRNO",__paramPRLRNO);
            map.Add("__paramPRRWID",__paramPRRWID);

            // This empty table is handed to the bridge so that the bridge can fill it. Whether it
            // gains columns depends entirely on ExecuteNonQuery.
            System.Data.DataTable table	=new System.Data.DataTable();
            // The filter is empty because an insert selects no existing rows. In this overload map
            // comes before inputparams, and the table is passed in just ahead of the out count.
            dbconnection.ExecuteNonQuery(@"PMR_ARCHIVE_LEASE_PCT_RENT_CONTROLS","",map,inputparams,QueryType.Insert,table, out recordsaffected);
            // Callers get null instead of an empty table when the bridge added no columns, so they
            // must check for null. recordsaffected is set in either case.
            if (table.Columns.Count>0)
            {
                return(table);
            }
            return(null);
        }
#endregion
#region spLeaseSalesCategory

/// <summary>
/// Reads every row of PMR_RETAIL_LEASE_SALES_CATEGORY with no filter and no ordering, and returns
/// it as the single table of a new DataSet.
/// </summary>
[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesCategory () AS SELECT * FROM PMR_RETAIL_LEASE_SALES_CATEGORY")]
        [StoredProcedureColumns(new string[] {"*"})]
        [StoredProcedureTableName("PMR_RETAIL_LEASE_SALES_CATEGORY")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesCategory ")]
        [StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMR_RETAIL_LEASE_SALES_CATEGORY"}, new string[] {"PMR_RETAIL_LEASE_SALES_CATEGORY"})]
        public static System.Data.DataSet spLeaseSalesCategory(IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection==null)
            {
                // The check runs before any collection is created, so a null connection leaves
                // nothing half-built.
                throw new StoredProcedureException("Bad Connection");
            }
            // The column list, map, inputparams and parameters are all passed to the scan empty,
            // since this read has no filter values.
            System.Data.DataSet dataset	=new System.Data.DataSet();
            System.Collections.Specialized.StringCollection	columns	=new System.Collections.Specialized.StringCollection();
            System.Collections.Hashtable map = new System.Collections.Hashtable();
            System.Collections.Hashtable inputparams = new System.Collections.Hashtable();
            System.Collections.Hashtable parameters	=new System.Collections.Hashtable();
            // Zero here is replaced by the row count of the returned table further down.
            recordsaffected=0;
            System.Data.DataTable _PMR_RETAIL_LEASE_SALES_CATEGORY	=null;
            // An empty filter string, LockAction.None and an empty order string ask the bridge for
            // the whole table without locking.
            _PMR_RETAIL_LEASE_SALES_CATEGORY	=dbconnection.ExecuteScan(@"PMR_RETAIL_LEASE_SALES_CATEGORY","",map,inputparams,columns,parameters, LockAction.None,@"");
            // The scanned table becomes Tables[0], which is the index the next lines use.
            dataset.Tables.Add(_PMR_RETAIL_LEASE_SALES_CATEGORY);
            if (_PMR_RETAIL_LEASE_SALES_CATEGORY!=null)
            {
                // An empty Sort leaves the default view in the order the rows were returned in.
                dataset.Tables[0].DefaultView.Sort=@"";
                // For reads the count is the number of rows returned, not a count of changed rows.
                recordsaffected= dataset.Tables[0].Rows.Count;
            }
            return(dataset);
        }
        /// <summary>
        /// Reads the rows of PMR_RETAIL_LEASE_SALES_CATEGORY whose SCLEASE equals the given lease
        /// ID and returns them as Tables[0] of a new DataSet.
        /// </summary>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesCategoryForLease (@leaseID String) AS SELECT * FROM PMR_RETAIL_LEASE_SALES_CATEGORY WHERE SCLEASE=@leaseID")]
        [StoredProcedureColumns(new string[] {"*"})]
        [StoredProcedureTableName("PMR_RETAIL_LEASE_SALES_CATEGORY")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesCategoryForLease [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMR_RETAIL_LEASE_SALES_CATEGORY"}, new string[] {"PMR_RETAIL_LEASE_SALES_CATEGORY"})]
        public static System.Data.DataSet spLeaseSalesCategoryForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection==null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataset	=new System.Data.DataSet();
            System.Collections.Specialized.StringCollection	columns	=new System.Collections.Specialized.StringCollection();
            System.Collections.Hashtable map = new System.Collections.Hashtable();
            // The key must be spelled exactly as the token in the filter text of the scan below,
            // because the bridge looks up the value for "__paramleaseID" by that name.
            map.Add("__paramleaseID",__paramleaseID);
            System.Collections.Hashtable inputparams = new System.Collections.Hashtable();
            System.Collections.Hashtable parameters	=new System.Collections.Hashtable();
            // Zero here is replaced by the row count once a table comes back.
            recordsaffected=0;
            System.Data.DataTable _PMR_RETAIL_LEASE_SALES_CATEGORY	=null;
            // The filter compares SCLEASE with the token __paramleaseID, whose value comes from
            // map. For example, a lease ID of "L1" yields only the rows whose SCLEASE is "L1", and
            // an ID that matches no row gives a table with zero rows.
            _PMR_RETAIL_LEASE_SALES_CATEGORY	=dbconnection.ExecuteScan(@"PMR_RETAIL_LEASE_SALES_CATEGORY",@" SCLEASE = __paramleaseID ",map,inputparams,columns,parameters, LockAction.None,@"");
            dataset.Tables.Add(_PMR_RETAIL_LEASE_SALES_CATEGORY);
            if (_PMR_RETAIL_LEASE_SALES_CATEGORY!=null)
            {
                // As in the unfiltered read, an empty Sort keeps the order the rows were returned
                // in.
                dataset.Tables[0].DefaultView.Sort=@"";
                // recordsaffected ends up as the number of matching rows, for example 3 when three
                // categories exist for the lease.
                recordsaffected= dataset.Tables[0].Rows.Count;
            }
            return(dataset);
        }
        #endregion
        #region spLeaseSalesCategory_DELETE

/// <summary>
/// Deletes from PMR_RETAIL_LEASE_SALES_CATEGORY the rows matching lease, revision and sales
/// category all together. The call attribute marks all three values as Original, and nothing is
/// returned except the count.
/// </summary>
[StoredProcedureTableName("PMR_RETAIL_LEASE_SALES_CATEGORY")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesCategory_DELETE (@Original_SCLEASE System.String, @Original_SCREV System.UInt16, @Original_SCSLCAT System.String) AS DELETE FROM PMR_RETAIL_LEASE_SALES_CATEGORY WHERE SCLEASE=@Original_SCLEASE and SCREV=@Original_SCREV and SCSLCAT=@Original_SCSLCAT")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesCategory_DELETE [!String:SCLEASE:Original:@Original_SCLEASE], [!UInt16:SCREV:Original:@Original_SCREV], [!String:SCSLCAT:Original:@Original_SCSLCAT]")]
        [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMR_RETAIL_LEASE_SALES_CATEGORY"}, new string[] {"PMR_RETAIL_LEASE_SALES_CATEGORY"})]
        public static void spLeaseSalesCategory_DELETE(string __paramOriginal_SCLEASE, ushort __paramOriginal_SCREV, string __paramOriginal_SCSLCAT, IDataBridge dbconnection, out int recordsaffected)
        {
            // The StoredProcedureException is thrown before recordsaffected is assigned, because
            // the method leaves through the exception.
            if (dbconnection==null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Unlike the inserts, these keys carry the "__param" prefix because they are the
            // tokens named in the delete filter rather than column names.
            System.Collections.Hashtable inputparams = new System.Collections.Hashtable();
            inputparams.Add("__paramOriginal_SCLEASE",__paramOriginal_SCLEASE);
            inputparams.Add("__paramOriginal_SCREV",__paramOriginal_SCREV);
            inputparams.Add("__paramOriginal_SCSLCAT",__paramOriginal_SCSLCAT);
            recordsaffected=0;
            // This overload takes no result table: inputparams fills the value slot and null fills
            // the second table slot. With lease "L1", revision 2 and category "A", only a row
            // matching all three is removed, and recordsaffected reports how many rows went.
            dbconnection.ExecuteNonQuery(@"PMR_RETAIL_LEASE_SALES_CATEGORY",@" SCLEASE = __paramOriginal_SCLEASE   AND   SCREV = __paramOriginal_SCREV   AND   SCSLCAT = __paramOriginal_SCSLCAT ",inputparams,null,QueryType.Delete, out recordsaffected);
        }
        #endregion
        #region spLeaseSalesCategory_INSERT

/// <summary>
/// Inserts one row into PMR_ARCHIVE_LEASE_SALES_CATEGORY, the archive table rather than the retail
/// table that the reads and the delete use. It returns the bridge-filled DataTable, or null when
/// the bridge added no columns.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesCategory_INSERT [!String:SCLEASE:Default:@SCLEASE], [!UInt16:SCREV:Default:@SCREV], [!String:SCSLCAT:Default:@SCSLCAT], [!String:SCSFT:Default:@SCSFT], [!Double:SCSFTG:Default:@SCSFTG], [!DateTime:SCSSD:Default:@SCSSD], [!DateTime:SCSED:Default:@SCSED], [!DateTime:SCTSD:Default:@SCTSD], [!DateTime:SCTRD:Default:@SCTRD], [!Boolean:SCCO:Default:@SCCO], [!String:SCRWID:Default:@SCRWID]")]
        [StoredProcedureTableName("PMR_ARCHIVE_LEASE_SALES_CATEGORY")]
        [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMR_ARCHIVE_LEASE_SALES_CATEGORY"}, new string[] {"PMR_ARCHIVE_LEASE_SALES_CATEGORY"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesCategory_INSERT (@SCLEASE System.String, @SCREV System.UInt16, @SCSLCAT System.String, @SCSFT System.String, @SCSFTG System.Double, @SCSSD System.DateTime, @SCSED System.DateTime, @SCTSD System.DateTime, @SCTRD System.DateTime, @SCCO System.Boolean, @SCRWID System.String) AS INSERT INTO PMR_ARCHIVE_LEASE_SALES_CATEGORY (SCLEASE, SCREV, SCSLCAT, SCSFT, SCSFTG, SCSSD, SCSED, SCTSD, SCTRD, SCCO, SCRWID) VALUES(@SCLEASE, @SCREV, @SCSLCAT, @SCSFT, @SCSFTG, @SCSSD, @SCSED, @SCTSD, @SCTRD, @SCCO, @SCRWID)")]
        public static System.Data.DataTable spLeaseSalesCategory_INSERT(string __paramSCLEASE, ushort __paramSCREV, string __paramSCSLCAT, string __paramSCSFT, double __paramSCSFTG, object __paramSCSSD, object __paramSCSED, object __paramSCTSD, object __paramSCTRD, bool __paramSCCO, string __paramSCRWID, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection==null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Assigned up front to satisfy the out rule, then overwritten by the value
            // ExecuteNonQuery writes.
            recordsaffected=0;
            // The keys are the bare column names in INSERT order, and each must be unique because
            // Hashtable.Add rejects duplicates.
            System.Collections.Hashtable inputparams = new System.Collections.Hashtable();
            inputparams.Add("SCLEASE",__paramSCLEASE);
            inputparams.Add("SCREV",__paramSCREV);
            inputparams.Add("SCSLCAT",__paramSCSLCAT);
            inputparams.Add("SCSFT",__paramSCSFT);
            inputparams.Add("SCSFTG",(double)__paramSCSFTG);
              // The four dates pass null and DBNull through as they are and run any other value
              // through Convert.ToDateTime. An unparseable string therefore throws before the
              // insert is attempted.
              inputparams.Add("SCSSD",((__paramSCSSD)==null||(__paramSCSSD is DBNull)?__paramSCSSD:Convert.ToDateTime(__paramSCSSD))); 
              inputparams.Add("SCSED",((__paramSCSED)==null||(__paramSCSED is DBNull)?__paramSCSED:Convert.ToDateTime(__paramSCSED))); 
              inputparams.Add("SCTSD",((__paramSCTSD)==null||(__paramSCTSD is DBNull)?__paramSCTSD:Convert.ToDateTime(__paramSCTSD))); 
              inputparams.Add("SCTRD",((__paramSCTRD)==null||(__paramSCTRD is DBNull)?__paramSCTRD:Convert.ToDateTime(__paramSCTRD))); 
            inputparams.Add("SCCO",__paramSCCO);
            inputparams.Add("SCRWID",__paramSCRWID);

            // The raw arguments are stored again under "__param" names. Unlike inputparams, the
            // date objects here are kept exactly as the caller passed them.
            System.Collections.Hashtable map = new System.Collections.Hashtable();
            map.Add("__paramSCLEASE",__paramSCLEASE);
            map.Add("__paramSCREV",__paramSCREV);
            map.Add("__paramSCSLCAT",__paramSCSLCAT);
            map.Add("__paramSCSFT",__paramSCSFT);
            map.Add("__paramSCSFTG",__paramSCSFTG);
              map.Add("__paramSCSSD",__paramSCSSD); 
              map.Add("__paramSCSED",__paramSCSED); 
              map.Add("__paramSCTSD",__paramSCTSD); 
              map.Add("__paramSCTRD",__paramSCTRD); 
            map.Add("__paramSCCO",__paramSCCO);
            map.Add("__paramSCRWID",__paramSCRWID);

            // The bridge may fill this table during the insert, and its column count decides what
            // the method returns.
            System.Data.DataTable table	=new System.Data.DataTable();
            // Empty filter text, with map before inputparams, as in the percentage-rent insert
            // above.
            dbconnection.ExecuteNonQuery(@"PMR_ARCHIVE_LEASE_SALES_CATEGORY","",map,inputparams,QueryType.Insert,table, out recordsaffected);
            // A table is returned only when the bridge gave it at least one column; otherwise the
            // result is null while recordsaffected still holds the count.
            if (table.Columns.Count>0)
            {
                return(table);
            }
            return(null);
        }
        #endregion

        
    }
}
