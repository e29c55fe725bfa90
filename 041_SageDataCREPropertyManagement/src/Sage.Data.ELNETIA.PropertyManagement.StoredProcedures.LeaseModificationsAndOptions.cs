/*
 * Static wrappers, one per data-store procedure, for lease deposits, lease modifications and lease
 * options; each carries attributes with its procedure text, target table, call string and alias
 * lists, and its body does the work directly through the IDataBridge passed in. Three shapes
 * recur: scans pass an empty or one-column filter to ExecuteScan and wrap the result in a DataSet
 * whose count is its row count; inserts build a column-value Hashtable plus a token Hashtable and
 * call ExecuteNonQuery with QueryType.Insert; deletes put the key values in tokens and pass a
 * filter that names them. The two inserts write to PML_ARCHIVE_* tables, while the scans and
 * deletes read and remove rows in PML_LEASE_* tables. No state is kept between calls, and every
 * method first rejects a null connection.
 */
namespace Sage.Data.CRE.PropertyManagement {
    using System;
    using System.Collections.Specialized;
    using System.Data;
    using System.Collections;
    
    public partial class StoredProcedures
    {


        
            /// <summary>
            /// Inserts one lease deposit row into PML_ARCHIVE_LEASE_DEPOSIT; the parameters follow
            /// the column order in the call string, the three date columns are typed object so a
            /// missing date can be passed as null or DBNull, and the returned table is null unless
            /// the bridge fills it with columns.
            /// </summary>
            [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseDeposits_INSERT (@LDLEASE System.String, @LDREV System.UInt16, @LDDTYPE System.String, @LDUNIT System.String, @LDREF System.Boolean, @LDINTRT System.String, @LDINTBS System.Int16, @LDCOMP System.Int16, @LDPAYTM System.Int16, @LDSTACC System.DateTime, @LDACCTH System.DateTime, @LDLCMPD System.DateTime, @LDBAL System.Double, @LDINTBL System.Double, @LDINTPD System.Double, @LDINTLY System.Double, @LDINTNY System.Double, @LDREFED System.Double, @LDAPPED System.Double, @LDFFTED System.Double, @LDTFRED System.Double, @LDLTCRD System.Boolean, @LDAMTLC System.Double, @LDBNKLC System.String, @LDDTYPN System.UInt16, @LDRWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE_DEPOSIT (LDLEASE, LDREV, LDDTYPE, LDUNIT, LDREF, LDINTRT, LDINTBS, LDCOMP, LDPAYTM, LDSTACC, LDACCTH, LDLCMPD, LDBAL, LDINTBL, LDINTPD, LDINTLY, LDINTNY, LDREFED, LDAPPED, LDFFTED, LDTFRED, LDLTCRD, LDAMTLC, LDBNKLC, LDDTYPN, LDRWID, __NOTES__, __LINKS__) VALUES(@LDLEASE, @LDREV, @LDDTYPE, @LDUNIT, @LDREF, @LDINTRT, @LDINTBS, @LDCOMP, @LDPAYTM, @LDSTACC, @LDACCTH, @LDLCMPD, @LDBAL, @LDINTBL, @LDINTPD, @LDINTLY, @LDINTNY, @LDREFED, @LDAPPED, @LDFFTED, @LDTFRED, @LDLTCRD, @LDAMTLC, @LDBNKLC, @LDDTYPN, @LDRWID, @__NOTES__, @__LINKS__)")]
            [StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_DEPOSIT")]
            [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseDeposits_INSERT [!String:LDLEASE:Default:@LDLEASE], [!UInt16:LDREV:Default:@LDREV], [!String:LDDTYPE:Default:@LDDTYPE], [!String:LDUNIT:Default:@LDUNIT], [!Boolean:LDREF:Default:@LDREF], [!String:LDINTRT:Default:@LDINTRT], [!Int16:LDINTBS:Default:@LDINTBS], [!Int16:LDCOMP:Default:@LDCOMP], [!Int16:LDPAYTM:Default:@LDPAYTM], [!DateTime:LDSTACC:Default:@LDSTACC], [!DateTime:LDACCTH:Default:@LDACCTH], [!DateTime:LDLCMPD:Default:@LDLCMPD], [!Double:LDBAL:Default:@LDBAL], [!Double:LDINTBL:Default:@LDINTBL], [!Double:LDINTPD:Default:@LDINTPD], [!Double:LDINTLY:Default:@LDINTLY], [!Double:LDINTNY:Default:@LDINTNY], [!Double:LDREFED:Default:@LDREFED], [!Double:LDAPPED:Default:@LDAPPED], [!Double:LDFFTED:Default:@LDFFTED], [!Double:LDTFRED:Default:@LDTFRED], [!Boolean:LDLTCRD:Default:@LDLTCRD], [!Double:LDAMTLC:Default:@LDAMTLC], [!String:LDBNKLC:Default:@LDBNKLC], [!UInt16:LDDTYPN:Default:@LDDTYPN], [!String:LDRWID:Default:@LDRWID], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]")]
            [StoredProcedureAliasInformationAttribute(new string[0], new string[0], new string[] {
                        "PML_ARCHIVE_LEASE_DEPOSIT"}, new string[] {
                        "PML_ARCHIVE_LEASE_DEPOSIT"})]
        public static System.Data.DataTable spLeaseDeposits_INSERT(System.String __paramLDLEASE, System.UInt16 __paramLDREV, System.String __paramLDDTYPE, System.String __paramLDUNIT, System.Boolean __paramLDREF, System.String __paramLDINTRT, System.Int16 __paramLDINTBS, System.Int16 __paramLDCOMP, System.Int16 __paramLDPAYTM, System.Object __paramLDSTACC, System.Object __paramLDACCTH, System.Object __paramLDLCMPD, System.Double __paramLDBAL, System.Double __paramLDINTBL, System.Double __paramLDINTPD, System.Double __paramLDINTLY, System.Double __paramLDINTNY, System.Double __paramLDREFED, System.Double __paramLDAPPED, System.Double __paramLDFFTED, System.Double __paramLDTFRED, System.Boolean __paramLDLTCRD, System.Double __paramLDAMTLC, System.String __paramLDBNKLC, System.UInt16 __paramLDDTYPN, System.String __paramLDRWID, System.String __param__NOTES__, System.String __param__LINKS__, IDataBridge dbconnection, out int recordsaffected ) {
            
            // A null bridge fails at once with StoredProcedureException, before recordsaffected is
            // assigned or any Hashtable is built.
            if (dbconnection == null ) {
                throw new StoredProcedureException( "Bad Connection" );
            }
            // Zeroed first; the out value from ExecuteNonQuery then replaces it.
            recordsaffected = 0;
            // Column values keyed by bare column name, the form the insert's value list uses;
            // Hashtable.Add throws on a repeated key, so each column may appear only once.
            Hashtable __sqlParams = new Hashtable();
            __sqlParams.Add("LDLEASE", __paramLDLEASE);
            __sqlParams.Add("LDREV", __paramLDREV);
            __sqlParams.Add("LDDTYPE", __paramLDDTYPE);
            __sqlParams.Add("LDUNIT", __paramLDUNIT);
            __sqlParams.Add("LDREF", __paramLDREF);
            __sqlParams.Add("LDINTRT", __paramLDINTRT);
            __sqlParams.Add("LDINTBS", __paramLDINTBS);
            __sqlParams.Add("LDCOMP", __paramLDCOMP);
            __sqlParams.Add("LDPAYTM", __paramLDPAYTM);
            // Null and DBNull pass through untouched to stand for an empty date; any other value
            // goes through Convert.ToDateTime, so a DateTime stays as it is, a string is parsed
            // with the current culture, and a value that is not a date throws before anything is
            // written.
            __sqlParams.Add("LDSTACC", ((((__paramLDSTACC == null) || (__paramLDSTACC is System.DBNull))) ? __paramLDSTACC : System.Convert.ToDateTime(__paramLDSTACC)));
            __sqlParams.Add("LDACCTH", ((((__paramLDACCTH == null) || (__paramLDACCTH is System.DBNull))) ? __paramLDACCTH : System.Convert.ToDateTime(__paramLDACCTH)));
            __sqlParams.Add("LDLCMPD", ((((__paramLDLCMPD == null) || (__paramLDLCMPD is System.DBNull))) ? __paramLDLCMPD : System.Convert.ToDateTime(__paramLDLCMPD)));
            // The casts on Double parameters change nothing; the values are boxed as double, just
            // like the uncast Int16, UInt16 and Boolean ones.
            __sqlParams.Add("LDBAL", ((System.Double)(__paramLDBAL)));
            __sqlParams.Add("LDINTBL", ((System.Double)(__paramLDINTBL)));
            __sqlParams.Add("LDINTPD", ((System.Double)(__paramLDINTPD)));
            __sqlParams.Add("LDINTLY", ((System.Double)(__paramLDINTLY)));
            __sqlParams.Add("LDINTNY", ((System.Double)(__paramLDINTNY)));
            __sqlParams.Add("LDREFED", ((System.Double)(__paramLDREFED)));
            __sqlParams.Add("LDAPPED", ((System.Double)(__paramLDAPPED)));
            __sqlParams.Add("LDFFTED", ((System.Double)(__paramLDFFTED)));
            __sqlParams.Add("LDTFRED", ((System.Double)(__paramLDTFRED)));
            // Boolean, UInt16 and string arguments go in unconverted, and a null string is stored
            // as a null entry in the table.
            __sqlParams.Add("LDLTCRD", __paramLDLTCRD);
            __sqlParams.Add("LDAMTLC", ((System.Double)(__paramLDAMTLC)));
            __sqlParams.Add("LDBNKLC", __paramLDBNKLC);
            __sqlParams.Add("LDDTYPN", __paramLDDTYPN);
            __sqlParams.Add("LDRWID", __paramLDRWID);
            __sqlParams.Add("__NOTES__", __param__NOTES__);
            __sqlParams.Add("__LINKS__", __param__LINKS__);
            // Second table keyed by the parameter names with the __param prefix and holding the
            // raw arguments, dates unconverted; this is the token form that filter expressions in
            // this class refer to, as in the scans and deletes below.
            Hashtable __inputTokens = new Hashtable();
            __inputTokens.Add("__paramLDLEASE", __paramLDLEASE);
            __inputTokens.Add("__paramLDREV", __paramLDREV);
            __inputTokens.Add("__paramLDDTYPE", __paramLDDTYPE);
            __inputTokens.Add("__paramLDUNIT", __paramLDUNIT);
            __inputTokens.Add("__paramLDREF", __paramLDREF);
            __inputTokens.Add("__paramLDINTRT", __paramLDINTRT);
            __inputTokens.Add("__paramLDINTBS", __paramLDINTBS);
            __inputTokens.Add("__paramLDCOMP", __paramLDCOMP);
            __inputTokens.Add("__paramLDPAYTM", __paramLDPAYTM);
            __inputTokens.Add("__paramLDSTACC", __paramLDSTACC);
            __inputTokens.Add("__paramLDACCTH", __paramLDACCTH);
            __inputTokens.Add("__paramLDLCMPD", __paramLDLCMPD);
            __inputTokens.Add("__paramLDBAL", __paramLDBAL);
            __inputTokens.Add("__paramLDINTBL", __paramLDINTBL);
            __inputTokens.Add("__paramLDINTPD", __paramLDINTPD);
            __inputTokens.Add("__paramLDINTLY", __paramLDINTLY);
            __inputTokens.Add("__paramLDINTNY", __paramLDINTNY);
            __inputTokens.Add("__paramLDREFED", __paramLDREFED);
            __inputTokens.Add("__paramLDAPPED", __paramLDAPPED);
            __inputTokens.Add("__paramLDFFTED", __paramLDFFTED);
            __inputTokens.Add("__paramLDTFRED", __paramLDTFRED);
            __inputTokens.Add("__paramLDLTCRD", __paramLDLTCRD);
            __inputTokens.Add("__paramLDAMTLC", __paramLDAMTLC);
            __inputTokens.Add("__paramLDBNKLC", __paramLDBNKLC);
            __inputTokens.Add("__paramLDDTYPN", __paramLDDTYPN);
            __inputTokens.Add("__paramLDRWID", __paramLDRWID);
            __inputTokens.Add("__param__NOTES__", __param__NOTES__);
            __inputTokens.Add("__param__LINKS__", __param__LINKS__);
            DataTable __tmptable;
            // Empty table handed to the bridge; whether it receives columns is decided inside
            // ExecuteNonQuery.
            __tmptable = new System.Data.DataTable();
            // Empty filter, since an insert targets no existing rows; the bridge receives both the
            // tokens and the column values.
            dbconnection.ExecuteNonQuery(@"PML_ARCHIVE_LEASE_DEPOSIT", "",__inputTokens, __sqlParams, QueryType.Insert, __tmptable, out recordsaffected);
            // A table without columns means the bridge returned no row data and the caller gets
            // null, so callers must check for null before reading the result.
            if (__tmptable.Columns.Count > 0) {
                return __tmptable;
            }
            return null;
        }
        
        
        
            /// <summary>
            /// Reads every column of every row of PML_LEASE_LEASE_MODIFICATION, with no filter and
            /// no sort.
            /// </summary>
            [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_MODIFICATION")]
            [StoredProcedureColumnsAttribute(new string[] {
                        "*"})]
            [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseModifications ")]
            [StoredProcedureAliasInformationAttribute(new string[] {
                        "*"}, new string[] {
                        "*"}, new string[] {
                        "PML_LEASE_LEASE_MODIFICATION"}, new string[] {
                        "PML_LEASE_LEASE_MODIFICATION"})]
            [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseModifications () AS SELECT * FROM PML_LEASE_LEASE_MODIFICATION")]
            public static System.Data.DataSet spLeaseModifications(IDataBridge dbconnection, out int recordsaffected ) {
                if (dbconnection == null ) {
                    throw new StoredProcedureException( "Bad Connection" );
                }
                // The result DataSet is created fresh on each call, and every collection passed to
                // the scan is empty: no filter values, tokens, sort columns or output parameters.
                System.Data.DataSet retValue = new System.Data.DataSet();
                StringCollection sortColumns = new StringCollection();
                Hashtable inputValues = new Hashtable();
                Hashtable inputTokens = new Hashtable();
                Hashtable outputParams = new Hashtable();
                
                recordsaffected = 0;
                DataTable tempTable = null;
                // Empty filter and LockAction.None ask for all rows without taking locks.
                tempTable = dbconnection.ExecuteScan(@"PML_LEASE_LEASE_MODIFICATION", "", inputValues, inputTokens, sortColumns, outputParams, LockAction.None, "");
                // The scan's table becomes the only table of the returned DataSet, so callers read
                // Tables[0].
                retValue.Tables.Add(tempTable);
                if (tempTable != null) {
                    // No sort is applied, so rows keep the order in which the bridge returned
                    // them.
                    retValue.Tables[0].DefaultView.Sort = "";
                    // For a scan the count is the number of rows read, so 7 modification rows give
                    // recordsaffected 7, not a count of changed rows.
                    recordsaffected = retValue.Tables[0].Rows.Count;
                }
                return retValue;
            }
            
            
            
                /// <summary>
                /// Same scan as spLeaseModifications but limited to rows whose LMLEASE equals the
                /// given lease ID.
                /// </summary>
                [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_MODIFICATION")]
                [StoredProcedureColumnsAttribute(new string[] {
                            "*"})]
                [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseModificationsForLease [!String:leaseID:Default:@leaseID]")]
                [StoredProcedureAliasInformationAttribute(new string[] {
                            "*"}, new string[] {
                            "*"}, new string[] {
                            "PML_LEASE_LEASE_MODIFICATION"}, new string[] {
                            "PML_LEASE_LEASE_MODIFICATION"})]
                [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseModificationsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_MODIFICATION WHERE LMLEASE=@leaseID")]
                public static System.Data.DataSet spLeaseModificationsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected ) {
                    
                    if (dbconnection == null ) {
                        throw new StoredProcedureException( "Bad Connection" );
                    }
                    System.Data.DataSet retValue = new System.Data.DataSet();
                    StringCollection sortColumns = new StringCollection();
                    Hashtable inputValues = new Hashtable();
                    // Unlike the inserts, the lease ID goes into inputValues, under exactly the
                    // name the filter text uses; renaming either side breaks the match.
                    inputValues.Add("__paramleaseID", __paramleaseID);
                    Hashtable inputTokens = new Hashtable();
                    Hashtable outputParams = new Hashtable();
                    
                    recordsaffected = 0;
                    DataTable tempTable = null;
                    // The filter names __paramleaseID instead of inlining the value, so the bridge
                    // supplies it; with lease ID "L100" only rows whose LMLEASE is "L100" are
                    // asked for.
                    tempTable = dbconnection.ExecuteScan(@"PML_LEASE_LEASE_MODIFICATION", " LMLEASE = __paramleaseID ", inputValues, inputTokens, sortColumns, outputParams, LockAction.None, "");
                    retValue.Tables.Add(tempTable);
                    if (tempTable != null) {
                        retValue.Tables[0].DefaultView.Sort = "";
                        recordsaffected = retValue.Tables[0].Rows.Count;
                    }
                    return retValue;
                }
                
                
            
            /// <summary>
            /// Deletes the lease modification rows matching all four key columns; the call string
            /// tags each argument as the Original version of its column rather than Default.
            /// </summary>
            [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_MODIFICATION")]
            [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseModifications_DELETE [!String:LMLEASE:Original:@Original_LMLEASE], [!UInt16:LMREV:Original:@Original_LMREV], [!DateTime:LMDATE:Original:@Original_LMDATE], [!UInt16:LMNUM:Original:@Original_LMNUM]")]
            [StoredProcedureAliasInformationAttribute(new string[0], new string[0], new string[] {
                        "PML_LEASE_LEASE_MODIFICATION"}, new string[] {
                        "PML_LEASE_LEASE_MODIFICATION"})]
            [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseModifications_DELETE (@Original_LMLEASE System.String, @Original_LMREV System.UInt16, @Original_LMDATE System.DateTime, @Original_LMNUM System.UInt16) AS DELETE FROM PML_LEASE_LEASE_MODIFICATION WHERE LMLEASE=@Original_LMLEASE and LMREV=@Original_LMREV and LMDATE=@Original_LMDATE and LMNUM=@Original_LMNUM")]
            public static void spLeaseModifications_DELETE(System.String __paramOriginal_LMLEASE, System.UInt16 __paramOriginal_LMREV, System.Object __paramOriginal_LMDATE, System.UInt16 __paramOriginal_LMNUM, IDataBridge dbconnection, out int recordsaffected ) {
                
                if (dbconnection == null ) {
                    throw new StoredProcedureException( "Bad Connection" );
                }
                // Only tokens are built; no column values are needed because nothing is written.
                Hashtable __inputTokens = new Hashtable();
                __inputTokens.Add("__paramOriginal_LMLEASE", __paramOriginal_LMLEASE);
                __inputTokens.Add("__paramOriginal_LMREV", __paramOriginal_LMREV);
                // The date key is passed exactly as given, without the Convert.ToDateTime step the
                // inserts apply.
                __inputTokens.Add("__paramOriginal_LMDATE", __paramOriginal_LMDATE);
                __inputTokens.Add("__paramOriginal_LMNUM", __paramOriginal_LMNUM);
                recordsaffected = 0;
                // The four columns are joined with AND, so a row is removed only if lease,
                // revision, date and number all match; null goes in place of the value table, and
                // the bridge's count comes back through recordsaffected.
                dbconnection.ExecuteNonQuery(@"PML_LEASE_LEASE_MODIFICATION", " LMLEASE = __paramOriginal_LMLEASE   AND   LMREV = __paramOriginal_LMREV   AND   LMDATE = __paramOriginal_LMDATE   AND   LMNUM = __paramOriginal_LMNUM ", __inputTokens, null, QueryType.Delete, out recordsaffected);
            }
            
            
        
            /// <summary>
            /// Inserts one lease modification row into PML_ARCHIVE_LEASE_MODIFICATION, not the
            /// PML_LEASE_LEASE_MODIFICATION table the scans and the delete use; it follows the same
            /// steps as spLeaseDeposits_INSERT, with nine object-typed date parameters.
            /// </summary>
            [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseModifications_INSERT (@LMLEASE System.String, @LMREV System.UInt16, @LMDATE System.DateTime, @LMNUM System.UInt16, @LMNLS System.String, @LMNREV System.UInt16, @LMOLCMB System.String, @LMOSTAT System.Int16, @LMNLCMB System.String, @LMOST System.DateTime, @LMNST System.DateTime, @LMOTERM System.DateTime, @LMNTERM System.DateTime, @LMOIMI System.DateTime, @LMNIMI System.DateTime, @LMOIMO System.DateTime, @LMNIMO System.DateTime, @LMTYPE System.Int16, @LMRWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE_MODIFICATION (LMLEASE, LMREV, LMDATE, LMNUM, LMNLS, LMNREV, LMOLCMB, LMOSTAT, LMNLCMB, LMOST, LMNST, LMOTERM, LMNTERM, LMOIMI, LMNIMI, LMOIMO, LMNIMO, LMTYPE, LMRWID, __NOTES__, __LINKS__) VALUES(@LMLEASE, @LMREV, @LMDATE, @LMNUM, @LMNLS, @LMNREV, @LMOLCMB, @LMOSTAT, @LMNLCMB, @LMOST, @LMNST, @LMOTERM, @LMNTERM, @LMOIMI, @LMNIMI, @LMOIMO, @LMNIMO, @LMTYPE, @LMRWID, @__NOTES__, @__LINKS__)")]
            [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseModifications_INSERT [!String:LMLEASE:Default:@LMLEASE], [!UInt16:LMREV:Default:@LMREV], [!DateTime:LMDATE:Default:@LMDATE], [!UInt16:LMNUM:Default:@LMNUM], [!String:LMNLS:Default:@LMNLS], [!UInt16:LMNREV:Default:@LMNREV], [!String:LMOLCMB:Default:@LMOLCMB], [!Int16:LMOSTAT:Default:@LMOSTAT], [!String:LMNLCMB:Default:@LMNLCMB], [!DateTime:LMOST:Default:@LMOST], [!DateTime:LMNST:Default:@LMNST], [!DateTime:LMOTERM:Default:@LMOTERM], [!DateTime:LMNTERM:Default:@LMNTERM], [!DateTime:LMOIMI:Default:@LMOIMI], [!DateTime:LMNIMI:Default:@LMNIMI], [!DateTime:LMOIMO:Default:@LMOIMO], [!DateTime:LMNIMO:Default:@LMNIMO], [!Int16:LMTYPE:Default:@LMTYPE], [!String:LMRWID:Default:@LMRWID], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]")]
            [StoredProcedureAliasInformationAttribute(new string[0], new string[0], new string[] {
                        "PML_ARCHIVE_LEASE_MODIFICATION"}, new string[] {
                        "PML_ARCHIVE_LEASE_MODIFICATION"})]
            [StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_MODIFICATION")]
        public static System.Data.DataTable spLeaseModifications_INSERT(System.String __paramLMLEASE, System.UInt16 __paramLMREV, System.Object __paramLMDATE, System.UInt16 __paramLMNUM, System.String __paramLMNLS, System.UInt16 __paramLMNREV, System.String __paramLMOLCMB, System.Int16 __paramLMOSTAT, System.String __paramLMNLCMB, System.Object __paramLMOST, System.Object __paramLMNST, System.Object __paramLMOTERM, System.Object __paramLMNTERM, System.Object __paramLMOIMI, System.Object __paramLMNIMI, System.Object __paramLMOIMO, System.Object __paramLMNIMO, System.Int16 __paramLMTYPE, System.String __paramLMRWID, System.String __param__NOTES__, System.String __param__LINKS__, IDataBridge dbconnection, out int recordsaffected ) {
            
            if (dbconnection == null ) {
                throw new StoredProcedureException( "Bad Connection" );
            }
            // As in the deposit insert, the out count is zeroed before the bridge overwrites it.
            recordsaffected = 0;
            Hashtable __sqlParams = new Hashtable();
            __sqlParams.Add("LMLEASE", __paramLMLEASE);
            __sqlParams.Add("LMREV", __paramLMREV);
            // LMDATE gets the same null and DBNull pass-through and Convert.ToDateTime step as the
            // other date columns, so a value that cannot convert throws before the bridge is
            // called.
            __sqlParams.Add("LMDATE", ((((__paramLMDATE == null) || (__paramLMDATE is System.DBNull))) ? __paramLMDATE : System.Convert.ToDateTime(__paramLMDATE)));
            __sqlParams.Add("LMNUM", __paramLMNUM);
            __sqlParams.Add("LMNLS", __paramLMNLS);
            __sqlParams.Add("LMNREV", __paramLMNREV);
            __sqlParams.Add("LMOLCMB", __paramLMOLCMB);
            __sqlParams.Add("LMOSTAT", __paramLMOSTAT);
            __sqlParams.Add("LMNLCMB", __paramLMNLCMB);
            // The eight remaining date columns are handled one by one in the same way.
            __sqlParams.Add("LMOST", ((((__paramLMOST == null) || (__paramLMOST is System.DBNull))) ? __paramLMOST : System.Convert.ToDateTime(__paramLMOST)));
            __sqlParams.Add("LMNST", ((((__paramLMNST == null) || (__paramLMNST is System.DBNull))) ? __paramLMNST : System.Convert.ToDateTime(__paramLMNST)));
            __sqlParams.Add("LMOTERM", ((((__paramLMOTERM == null) || (__paramLMOTERM is System.DBNull))) ? __paramLMOTERM : System.Convert.ToDateTime(__paramLMOTERM)));
            __sqlParams.Add("LMNTERM", ((((__paramLMNTERM == null) || (__paramLMNTERM is System.DBNull))) ? __paramLMNTERM : System.Convert.ToDateTime(__paramLMNTERM)));
            __sqlParams.Add("LMOIMI", ((((__paramLMOIMI == null) || (__paramLMOIMI is System.DBNull))) ? __paramLMOIMI : System.Convert.ToDateTime(__paramLMOIMI)));
            __sqlParams.Add("LMNIMI", ((((__paramLMNIMI == null) || (__paramLMNIMI is System.DBNull))) ? __paramLMNIMI : System.Convert.ToDateTime(__paramLMNIMI)));
            __sqlParams.Add("LMOIMO", ((((__paramLMOIMO == null) || (__paramLMOIMO is System.DBNull))) ? __paramLMOIMO : System.Convert.ToDateTime(__paramLMOIMO)));
            __sqlParams.Add("LMNIMO", ((((__paramLMNIMO == null) || (__paramLMNIMO is System.DBNull))) ? __paramLMNIMO : System.Convert.ToDateTime(__paramLMNIMO)));
            __sqlParams.Add("LMTYPE", __paramLMTYPE);
            __sqlParams.Add("LMRWID", __paramLMRWID);
            __sqlParams.Add("__NOTES__", __param__NOTES__);
            __sqlParams.Add("__LINKS__", __param__LINKS__);
            // Tokens again carry the raw, unconverted arguments under their __param names.
            Hashtable __inputTokens = new Hashtable();
            __inputTokens.Add("__paramLMLEASE", __paramLMLEASE);
            __inputTokens.Add("__paramLMREV", __paramLMREV);
            __inputTokens.Add("__paramLMDATE", __paramLMDATE);
            __inputTokens.Add("__paramLMNUM", __paramLMNUM);
            __inputTokens.Add("__paramLMNLS", __paramLMNLS);
            __inputTokens.Add("__paramLMNREV", __paramLMNREV);
            __inputTokens.Add("__paramLMOLCMB", __paramLMOLCMB);
            __inputTokens.Add("__paramLMOSTAT", __paramLMOSTAT);
            __inputTokens.Add("__paramLMNLCMB", __paramLMNLCMB);
            __inputTokens.Add("__paramLMOST", __paramLMOST);
            __inputTokens.Add("__paramLMNST", __paramLMNST);
            __inputTokens.Add("__paramLMOTERM", __paramLMOTERM);
            __inputTokens.Add("__paramLMNTERM", __paramLMNTERM);
            __inputTokens.Add("__paramLMOIMI", __paramLMOIMI);
            __inputTokens.Add("__paramLMNIMI", __paramLMNIMI);
            __inputTokens.Add("__paramLMOIMO", __paramLMOIMO);
            __inputTokens.Add("__paramLMNIMO", __paramLMNIMO);
            __inputTokens.Add("__paramLMTYPE", __paramLMTYPE);
            __inputTokens.Add("__paramLMRWID", __paramLMRWID);
            __inputTokens.Add("__param__NOTES__", __param__NOTES__);
            __inputTokens.Add("__param__LINKS__", __param__LINKS__);
            DataTable __tmptable;
            __tmptable = new System.Data.DataTable();
            // Empty filter and QueryType.Insert, as for deposits.
            dbconnection.ExecuteNonQuery(@"PML_ARCHIVE_LEASE_MODIFICATION", "",__inputTokens, __sqlParams, QueryType.Insert, __tmptable, out recordsaffected);
            // As with deposits, a table left without columns gives the caller null.
            if (__tmptable.Columns.Count > 0) {
                return __tmptable;
            }
            return null;
        }
        
        
        
            /// <summary>
            /// Reads every row of PML_LEASE_LEASE_OPTION the same way spLeaseModifications reads
            /// modifications.
            /// </summary>
            [StoredProcedureAliasInformationAttribute(new string[] {
                        "*"}, new string[] {
                        "*"}, new string[] {
                        "PML_LEASE_LEASE_OPTION"}, new string[] {
                        "PML_LEASE_LEASE_OPTION"})]
            [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseOptions () AS SELECT * FROM PML_LEASE_LEASE_OPTION")]
            [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOptions ")]
            [StoredProcedureColumnsAttribute(new string[] {
                        "*"})]
            [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_OPTION")]
            public static System.Data.DataSet spLeaseOptions(IDataBridge dbconnection, out int recordsaffected ) {
                
                if (dbconnection == null ) {
                    throw new StoredProcedureException( "Bad Connection" );
                }
                // Fresh DataSet and empty collections on each call, as in the other full scan.
                System.Data.DataSet retValue = new System.Data.DataSet();
                StringCollection sortColumns = new StringCollection();
                Hashtable inputValues = new Hashtable();
                Hashtable inputTokens = new Hashtable();
                Hashtable outputParams = new Hashtable();
                
                recordsaffected = 0;
                DataTable tempTable = null;
                // An empty filter with no tokens or values asks for the whole table.
                tempTable = dbconnection.ExecuteScan(@"PML_LEASE_LEASE_OPTION", "", inputValues, inputTokens, sortColumns, outputParams, LockAction.None, "");
                retValue.Tables.Add(tempTable);
                if (tempTable != null) {
                    retValue.Tables[0].DefaultView.Sort = "";
                    // Row count of the scan, not a count of changes.
                    recordsaffected = retValue.Tables[0].Rows.Count;
                }
                return retValue;
            }
            
            
            
                /// <summary>
                /// Option rows for one lease, selected by LOLEASE.
                /// </summary>
                [StoredProcedureColumnsAttribute(new string[] {
                            "*"})]
                [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_OPTION")]
                [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOptionsForLease [!String:leaseID:Default:@leaseID]")]
                [StoredProcedureAliasInformationAttribute(new string[] {
                            "*"}, new string[] {
                            "*"}, new string[] {
                            "PML_LEASE_LEASE_OPTION"}, new string[] {
                            "PML_LEASE_LEASE_OPTION"})]
                [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseOptionsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_OPTION WHERE LOLEASE=@leaseID")]
                public static System.Data.DataSet spLeaseOptionsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected ) {
                    
                    if (dbconnection == null ) {
                        throw new StoredProcedureException( "Bad Connection" );
                    }
                    System.Data.DataSet retValue = new System.Data.DataSet();
                    StringCollection sortColumns = new StringCollection();
                    Hashtable inputValues = new Hashtable();
                    // The key of this value must equal the __paramleaseID token in the filter text
                    // below.
                    inputValues.Add("__paramleaseID", __paramleaseID);
                    Hashtable inputTokens = new Hashtable();
                    Hashtable outputParams = new Hashtable();
                    
                    recordsaffected = 0;
                    DataTable tempTable = null;
                    // Same substitution as the modification lookup, applied to LOLEASE.
                    tempTable = dbconnection.ExecuteScan(@"PML_LEASE_LEASE_OPTION", " LOLEASE = __paramleaseID ", inputValues, inputTokens, sortColumns, outputParams, LockAction.None, "");
                    retValue.Tables.Add(tempTable);
                    if (tempTable != null) {
                        retValue.Tables[0].DefaultView.Sort = "";
                        recordsaffected = retValue.Tables[0].Rows.Count;
                    }
                    return retValue;
                }
                
                
            
                /// <summary>
                /// Deletes lease option rows keyed by lease, revision and sequence; all three must
                /// match, and the call string tags the arguments as Original.
                /// </summary>
                [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseOptions_DELETE (@Original_LOLEASE System.String, @Original_LOREV System.UInt16, @Original_LOSEQ System.UInt16) AS DELETE FROM PML_LEASE_LEASE_OPTION WHERE LOLEASE=@Original_LOLEASE and LOREV=@Original_LOREV and LOSEQ=@Original_LOSEQ")]
                [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_OPTION")]
                [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOptions_DELETE [!String:LOLEASE:Original:@Original_LOLEASE], [!UInt16:LOREV:Original:@Original_LOREV], [!UInt16:LOSEQ:Original:@Original_LOSEQ]")]
                [StoredProcedureAliasInformationAttribute(new string[0], new string[0], new string[] {
                            "PML_LEASE_LEASE_OPTION"}, new string[] {
                            "PML_LEASE_LEASE_OPTION"})]
            public static void spLeaseOptions_DELETE(System.String __paramOriginal_LOLEASE, System.UInt16 __paramOriginal_LOREV, System.UInt16 __paramOriginal_LOSEQ, IDataBridge dbconnection, out int recordsaffected ) {
                
                if (dbconnection == null ) {
                    throw new StoredProcedureException( "Bad Connection" );
                }
                // Three key tokens only; nothing is written, so no column values are built.
                Hashtable __inputTokens = new Hashtable();
                __inputTokens.Add("__paramOriginal_LOLEASE", __paramOriginal_LOLEASE);
                __inputTokens.Add("__paramOriginal_LOREV", __paramOriginal_LOREV);
                __inputTokens.Add("__paramOriginal_LOSEQ", __paramOriginal_LOSEQ);
                recordsaffected = 0;
                // Null for the value table together with QueryType.Delete and the three-column
                // filter removes the matching rows, and the bridge's count comes back through
                // recordsaffected.
                dbconnection.ExecuteNonQuery(@"PML_LEASE_LEASE_OPTION", " LOLEASE = __paramOriginal_LOLEASE   AND   LOREV = __paramOriginal_LOREV   AND   LOSEQ = __paramOriginal_LOSEQ ", __inputTokens, null, QueryType.Delete, out recordsaffected);
            }
    }
}
