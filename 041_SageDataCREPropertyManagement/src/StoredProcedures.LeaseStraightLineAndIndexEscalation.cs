/*
 * Wraps three lease tables (straight-line controls, straight-line adjustments and index escalation
 * controls) in static methods, each of which checks the IDataBridge, packs its arguments into
 * hashtables and makes exactly one ExecuteScan or ExecuteNonQuery call. Scans put the returned
 * table into a new DataSet and report its row count through recordsaffected. Deletes match every
 * key column of a single row. Inserts build a column map and a parameter map, write to
 * PML_ARCHIVE_ tables rather than the PML_LEASE_ tables used by the scans and deletes, and return
 * the table the bridge fills, or null. The methods share no state and build their own collections
 * on every call, so they can be called in any order.
 */
namespace Sage.Data.CRE.PropertyManagement
{
    
    
    /// <summary>
    /// Represents the a Stored Procedure provider.
    /// </summary>
    public partial class StoredProcedures
    {
        
        /// <summary>
        /// Executes Stored Procedure spLeaseStraightLineCntrlsForLease
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseStraightLineCntrlsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS WHERE SLLEASE=@leaseID")]
        [StoredProcedureColumnsAttribute("*")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseStraightLineCntrlsForLease [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS"}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS"})]
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS")]
        public static System.Data.DataSet spLeaseStraightLineCntrlsForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            // Every method opens with this guard, so a missing bridge surfaces as a
            // StoredProcedureException before any collection is built or any query is issued.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataset = new System.Data.DataSet();
            // The keyword list, sort map and join map stay empty and are passed only because
            // ExecuteScan takes them, so the scan runs with no keywords, no sort key and no joins.
            System.Collections.Specialized.StringCollection kewords = new System.Collections.Specialized.StringCollection();
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            // The key must read exactly __paramleaseID because the filter text below names that
            // same token; renaming one without the other leaves the filter token with no value to
            // match.
            parameters.Add("__paramleaseID", __paramleaseID);
            System.Collections.Hashtable sortKey = new System.Collections.Hashtable();
            System.Collections.Hashtable validJoins = new System.Collections.Hashtable();
            // The count is set to 0 first because recordsaffected is an out parameter and the row
            // count below is taken only when a table comes back; with no table the caller sees 0.
            recordsaffected = 0;
            System.Data.DataTable datatable = null;
            // The filter is a text expression comparing SLLEASE with the lease argument, using
            // LockAction.None and an empty trailing string, so every control row whose SLLEASE
            // equals the given lease ID is fetched unlocked.
            datatable = dbconnection.ExecuteScan("PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS", " SLLEASE = __paramleaseID ", parameters, sortKey, kewords, validJoins, LockAction.None, "");
            // Wrapping the result gives callers a DataSet whose table at index 0 is the scan
            // result, which is what the two lines below index into.
            dataset.Tables.Add(datatable);
            if ((datatable != null))
            {
                // Clearing the view's sort leaves DefaultView in the order the rows were returned;
                // sortKey was empty, so no other order was asked for.
                dataset.Tables[0].DefaultView.Sort = "";
                // This is a count of rows read, not rows changed; for example, a lease with three
                // control rows yields 3, and a lease with none yields 0 with an empty table still
                // in the DataSet.
                recordsaffected = dataset.Tables[0].Rows.Count;
            }
            // Each call returns a new DataSet, so the caller owns it and may change it without
            // affecting other calls.
            return dataset;
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseStraightLineCntrls_DELETE
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseStraightLineCntrls_DELETE (@Original_SLLEASE System.String, @Original_SLREV System.UInt16, @Original_SLSEQ System.Byte) AS DELETE FROM PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS WHERE SLLEASE=@Original_SLLEASE and SLREV=@Original_SLREV and SLSEQ=@Original_SLSEQ")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS"}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS"})]
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseStraightLineCntrls_DELETE [!String:SLLEASE:Original:@Original_SLLEASE], [!UInt16:SLREV:Original:@Original_SLREV], [!Byte:SLSEQ:Original:@Original_SLSEQ]")]
        public static void spLeaseStraightLineCntrls_DELETE(string __paramOriginal_SLLEASE, ushort __paramOriginal_SLREV, byte __paramOriginal_SLSEQ, IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // The three keys match the tokens in the delete filter below; Hashtable.Add accepts
            // each key only once and throws ArgumentException on a repeat, so every name here must
            // stay distinct.
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters.Add("__paramOriginal_SLLEASE", __paramOriginal_SLLEASE);
            parameters.Add("__paramOriginal_SLREV", __paramOriginal_SLREV);
            parameters.Add("__paramOriginal_SLSEQ", __paramOriginal_SLSEQ);
            // The bridge's out argument on the next call overwrites this value with the count of
            // deleted rows.
            recordsaffected = 0;
            // The filter ANDs lease, revision and sequence, so one call targets the single row
            // keyed by all three. No column map is passed (null) because a delete sets no values.
            // The bridge writes the number of removed rows into recordsaffected, which is 0 when
            // no row matched.
            dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS", " SLLEASE = __paramOriginal_SLLEASE   AND   SLREV = __paramOriginal_SLREV   AND   SLSEQ = __paramOriginal_SLSEQ ", parameters, null, QueryType.Delete, out recordsaffected);
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseStraightLineCntrls_INSERT
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseStraightLineCntrls_INSERT (@SLLEASE System.String, @SLREV System.UInt16, @SLSEQ System.Byte, @SLCT1 System.String, @SLU1 System.String, @SLCT2 System.String, @SLU2 System.String, @SLCT3 System.String, @SLU3 System.String, @SLCT4 System.String, @SLU4 System.String, @SLCT5 System.String, @SLU5 System.String, @SLCT6 System.String, @SLU6 System.String, @SLCT7 System.String, @SLU7 System.String, @SLCT8 System.String, @SLU8 System.String, @SLCT9 System.String, @SLU9 System.String, @SLCT10 System.String, @SLU10 System.String, @SLSTART System.DateTime, @SLENDD System.DateTime, @SLREXTR System.Double, @SLBALFW System.Double, @SLRVACC System.String, @SLUEACC System.String, @SLMOACC System.Double, @SLACAMT System.Double, @SLPTD System.DateTime, @SLRWID System.String) AS INSERT INTO PML_ARCHIVE_LEASE_STRAIGHT_LINE_CNTRLS (SLLEASE, SLREV, SLSEQ, SLCT1, SLU1, SLCT2, SLU2, SLCT3, SLU3, SLCT4, SLU4, SLCT5, SLU5, SLCT6, SLU6, SLCT7, SLU7, SLCT8, SLU8, SLCT9, SLU9, SLCT10, SLU10, SLSTART, SLENDD, SLREXTR, SLBALFW, SLRVACC, SLUEACC, SLMOACC, SLACAMT, SLPTD, SLRWID) VALUES(@SLLEASE, @SLREV, @SLSEQ, @SLCT1, @SLU1, @SLCT2, @SLU2, @SLCT3, @SLU3, @SLCT4, @SLU4, @SLCT5, @SLU5, @SLCT6, @SLU6, @SLCT7, @SLU7, @SLCT8, @SLU8, @SLCT9, @SLU9, @SLCT10, @SLU10, @SLSTART, @SLENDD, @SLREXTR, @SLBALFW, @SLRVACC, @SLUEACC, @SLMOACC, @SLACAMT, @SLPTD, @SLRWID)")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {
                "PML_ARCHIVE_LEASE_STRAIGHT_LINE_CNTRLS"}, new string[] {
                "PML_ARCHIVE_LEASE_STRAIGHT_LINE_CNTRLS"})]
        [StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_STRAIGHT_LINE_CNTRLS")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseStraightLineCntrls_INSERT [!String:SLLEASE:Default:@SLLEASE], [!UInt16:SLREV:Default:@SLREV], [!Byte:SLSEQ:Default:@SLSEQ], [!String:SLCT1:Default:@SLCT1], [!String:SLU1:Default:@SLU1], [!String:SLCT2:Default:@SLCT2], [!String:SLU2:Default:@SLU2], [!String:SLCT3:Default:@SLCT3], [!String:SLU3:Default:@SLU3], [!String:SLCT4:Default:@SLCT4], [!String:SLU4:Default:@SLU4], [!String:SLCT5:Default:@SLCT5], [!String:SLU5:Default:@SLU5], [!String:SLCT6:Default:@SLCT6], [!String:SLU6:Default:@SLU6], [!String:SLCT7:Default:@SLCT7], [!String:SLU7:Default:@SLU7], [!String:SLCT8:Default:@SLCT8], [!String:SLU8:Default:@SLU8], [!String:SLCT9:Default:@SLCT9], [!String:SLU9:Default:@SLU9], [!String:SLCT10:Default:@SLCT10], [!String:SLU10:Default:@SLU10], [!DateTime:SLSTART:Default:@SLSTART], [!DateTime:SLENDD:Default:@SLENDD], [!Double:SLREXTR:Default:@SLREXTR], [!Double:SLBALFW:Default:@SLBALFW], [!String:SLRVACC:Default:@SLRVACC], [!String:SLUEACC:Default:@SLUEACC], [!Double:SLMOACC:Default:@SLMOACC], [!Double:SLACAMT:Default:@SLACAMT], [!DateTime:SLPTD:Default:@SLPTD], [!String:SLRWID:Default:@SLRWID]")]
        public static System.Data.DataTable spLeaseStraightLineCntrls_INSERT(string __paramSLLEASE, ushort __paramSLREV, byte __paramSLSEQ, string __paramSLCT1, string __paramSLU1, string __paramSLCT2, string __paramSLU2, string __paramSLCT3, string __paramSLU3, string __paramSLCT4, string __paramSLU4, string __paramSLCT5, string __paramSLU5, string __paramSLCT6, string __paramSLU6, string __paramSLCT7, string __paramSLU7, string __paramSLCT8, string __paramSLU8, string __paramSLCT9, string __paramSLU9, string __paramSLCT10, string __paramSLU10, object __paramSLSTART, object __paramSLENDD, double __paramSLREXTR, double __paramSLBALFW, string __paramSLRVACC, string __paramSLUEACC, double __paramSLMOACC, double __paramSLACAMT, object __paramSLPTD, string __paramSLRWID, IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // The count is reset before the insert; the out argument on the ExecuteNonQuery call
            // below replaces it with the bridge's count.
            recordsaffected = 0;
            // This map, from column name to value, supplies the row to insert, while the
            // parameters map built below keeps the raw arguments under their __param names; the
            // two are passed to the bridge together.
            System.Collections.Hashtable columns = new System.Collections.Hashtable();
            // The key values (lease, revision as ushort and sequence as byte) go in with their own
            // types, so the column map keeps the same types the parameter list declares.
            columns.Add("SLLEASE", __paramSLLEASE);
            columns.Add("SLREV", __paramSLREV);
            columns.Add("SLSEQ", __paramSLSEQ);
            // The ten SLCT/SLU pairs are stored exactly as given, with no trimming, padding or
            // null replacement.
            columns.Add("SLCT1", __paramSLCT1);
            columns.Add("SLU1", __paramSLU1);
            columns.Add("SLCT2", __paramSLCT2);
            columns.Add("SLU2", __paramSLU2);
            columns.Add("SLCT3", __paramSLCT3);
            columns.Add("SLU3", __paramSLU3);
            columns.Add("SLCT4", __paramSLCT4);
            columns.Add("SLU4", __paramSLU4);
            columns.Add("SLCT5", __paramSLCT5);
            columns.Add("SLU5", __paramSLU5);
            columns.Add("SLCT6", __paramSLCT6);
            columns.Add("SLU6", __paramSLU6);
            columns.Add("SLCT7", __paramSLCT7);
            columns.Add("SLU7", __paramSLU7);
            columns.Add("SLCT8", __paramSLCT8);
            columns.Add("SLU8", __paramSLU8);
            columns.Add("SLCT9", __paramSLCT9);
            columns.Add("SLU9", __paramSLU9);
            columns.Add("SLCT10", __paramSLCT10);
            columns.Add("SLU10", __paramSLU10);
            // Dates arrive as object so a caller can pass null or DBNull for an empty date. Those
            // two pass through unchanged, and any other value goes through Convert.ToDateTime: a
            // DateTime stays as it is, a parsable date string becomes a DateTime, and an
            // unconvertible value throws here, before the database is reached.
            columns.Add("SLSTART", ((__paramSLSTART == null) 
                        || (__paramSLSTART is System.DBNull)) ? __paramSLSTART : System.Convert.ToDateTime(__paramSLSTART));
            // The end date follows the same null/DBNull pass-through and conversion rule as the
            // start date above.
            columns.Add("SLENDD", ((__paramSLENDD == null) 
                        || (__paramSLENDD is System.DBNull)) ? __paramSLENDD : System.Convert.ToDateTime(__paramSLENDD));
            // The cast to double applies to a value already typed double, so it leaves the amount
            // unchanged; the same holds for the other double columns below.
            columns.Add("SLREXTR", ((double)(__paramSLREXTR)));
            columns.Add("SLBALFW", ((double)(__paramSLBALFW)));
            columns.Add("SLRVACC", __paramSLRVACC);
            columns.Add("SLUEACC", __paramSLUEACC);
            columns.Add("SLMOACC", ((double)(__paramSLMOACC)));
            columns.Add("SLACAMT", ((double)(__paramSLACAMT)));
            // SLPTD follows the same null/DBNull rule as SLSTART and SLENDD, so any of the three
            // dates can be left empty independently.
            columns.Add("SLPTD", ((__paramSLPTD == null) 
                        || (__paramSLPTD is System.DBNull)) ? __paramSLPTD : System.Convert.ToDateTime(__paramSLPTD));
            columns.Add("SLRWID", __paramSLRWID);
            // Unlike the column map, this map keeps the three date arguments unconverted, so for
            // the same field the two maps can hold different objects, for example a string here
            // and a DateTime in columns.
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters.Add("__paramSLLEASE", __paramSLLEASE);
            parameters.Add("__paramSLREV", __paramSLREV);
            parameters.Add("__paramSLSEQ", __paramSLSEQ);
            parameters.Add("__paramSLCT1", __paramSLCT1);
            parameters.Add("__paramSLU1", __paramSLU1);
            parameters.Add("__paramSLCT2", __paramSLCT2);
            parameters.Add("__paramSLU2", __paramSLU2);
            parameters.Add("__paramSLCT3", __paramSLCT3);
            parameters.Add("__paramSLU3", __paramSLU3);
            parameters.Add("__paramSLCT4", __paramSLCT4);
            parameters.Add("__paramSLU4", __paramSLU4);
            parameters.Add("__paramSLCT5", __paramSLCT5);
            parameters.Add("__paramSLU5", __paramSLU5);
            parameters.Add("__paramSLCT6", __paramSLCT6);
            parameters.Add("__paramSLU6", __paramSLU6);
            parameters.Add("__paramSLCT7", __paramSLCT7);
            parameters.Add("__paramSLU7", __paramSLU7);
            parameters.Add("__paramSLCT8", __paramSLCT8);
            parameters.Add("__paramSLU8", __paramSLU8);
            parameters.Add("__paramSLCT9", __paramSLCT9);
            parameters.Add("__paramSLU9", __paramSLU9);
            parameters.Add("__paramSLCT10", __paramSLCT10);
            parameters.Add("__paramSLU10", __paramSLU10);
            parameters.Add("__paramSLSTART", __paramSLSTART);
            parameters.Add("__paramSLENDD", __paramSLENDD);
            parameters.Add("__paramSLREXTR", __paramSLREXTR);
            parameters.Add("__paramSLBALFW", __paramSLBALFW);
            parameters.Add("__paramSLRVACC", __paramSLRVACC);
            parameters.Add("__paramSLUEACC", __paramSLUEACC);
            parameters.Add("__paramSLMOACC", __paramSLMOACC);
            parameters.Add("__paramSLACAMT", __paramSLACAMT);
            parameters.Add("__paramSLPTD", __paramSLPTD);
            parameters.Add("__paramSLRWID", __paramSLRWID);
            // An empty table is handed to the bridge to be filled with whatever the insert
            // produces; its column count decides the return value below.
            System.Data.DataTable returntable = new System.Data.DataTable();
            // The target is the PML_ARCHIVE_ table named in the attributes, not the PML_LEASE_
            // table the scan and delete use. The filter is empty because an insert selects no
            // existing rows.
            dbconnection.ExecuteNonQuery("PML_ARCHIVE_LEASE_STRAIGHT_LINE_CNTRLS", "", parameters, columns, QueryType.Insert, returntable, out recordsaffected);
            // A table with no columns is treated as no result, so the caller gets null rather than
            // an empty table and must check for null before reading rows.
            if ((returntable.Columns.Count > 0))
            {
                return returntable;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseStraightLineAdjs
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseStraightLineAdjs () AS SELECT * FROM PML_LEASE_LEASE_STRAIGHT_LINE_ADJS")]
        [StoredProcedureColumnsAttribute("*")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseStraightLineAdjs ")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_ADJS"}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_ADJS"})]
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_STRAIGHT_LINE_ADJS")]
        public static System.Data.DataSet spLeaseStraightLineAdjs(IDataBridge dbconnection, out int recordsaffected)
        {
            // The same guard as the other methods applies before the unfiltered scan below.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataset = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection kewords = new System.Collections.Specialized.StringCollection();
            // Nothing is added to parameters because this scan has no filter tokens to fill.
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            System.Collections.Hashtable sortKey = new System.Collections.Hashtable();
            System.Collections.Hashtable validJoins = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable datatable = null;
            // The filter is empty and no parameters are supplied, so every row of the
            // straight-line adjustments table is fetched with no lock.
            datatable = dbconnection.ExecuteScan("PML_LEASE_LEASE_STRAIGHT_LINE_ADJS", "", parameters, sortKey, kewords, validJoins, LockAction.None, "");
            // As in the other scans, the result becomes table 0 of a new DataSet.
            dataset.Tables.Add(datatable);
            if ((datatable != null))
            {
                dataset.Tables[0].DefaultView.Sort = "";
                // The count covers the whole table; for an empty table it is 0, and the caller
                // still gets a DataSet holding one table.
                recordsaffected = dataset.Tables[0].Rows.Count;
            }
            return dataset;
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseStraightLineAdjsForLease
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseStraightLineAdjsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_STRAIGHT_LINE_ADJS WHERE SLALEAS=@leaseID")]
        [StoredProcedureColumnsAttribute("*")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseStraightLineAdjsForLease [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_ADJS"}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_ADJS"})]
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_STRAIGHT_LINE_ADJS")]
        public static System.Data.DataSet spLeaseStraightLineAdjsForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataset = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection kewords = new System.Collections.Specialized.StringCollection();
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            // The key must match the __paramleaseID token in the filter below, exactly as in the
            // controls scan.
            parameters.Add("__paramleaseID", __paramleaseID);
            System.Collections.Hashtable sortKey = new System.Collections.Hashtable();
            System.Collections.Hashtable validJoins = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable datatable = null;
            // The adjustments table is filtered on SLALEAS, its own lease column, not on the
            // SLLEASE column used by the controls table; both scans take the same lease argument.
            datatable = dbconnection.ExecuteScan("PML_LEASE_LEASE_STRAIGHT_LINE_ADJS", " SLALEAS = __paramleaseID ", parameters, sortKey, kewords, validJoins, LockAction.None, "");
            dataset.Tables.Add(datatable);
            if ((datatable != null))
            {
                dataset.Tables[0].DefaultView.Sort = "";
                // The row count is taken only when a table came back, so recordsaffected stays 0
                // otherwise.
                recordsaffected = dataset.Tables[0].Rows.Count;
            }
            return dataset;
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseStraightLineAdjs_DELETE
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseStraightLineAdjs_DELETE (@Original_SLALEAS System.String, @Original_SLAREV System.UInt16, @Original_SLASEQ System.Byte, @Original_SLADATE System.DateTime) AS DELETE FROM PML_LEASE_LEASE_STRAIGHT_LINE_ADJS WHERE SLALEAS=@Original_SLALEAS and SLAREV=@Original_SLAREV and SLASEQ=@Original_SLASEQ and SLADATE=@Original_SLADATE")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_ADJS"}, new string[] {
                "PML_LEASE_LEASE_STRAIGHT_LINE_ADJS"})]
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_STRAIGHT_LINE_ADJS")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseStraightLineAdjs_DELETE [!String:SLALEAS:Original:@Original_SLALEAS], [!UInt16:SLAREV:Original:@Original_SLAREV], [!Byte:SLASEQ:Original:@Original_SLASEQ], [!DateTime:SLADATE:Original:@Original_SLADATE]")]
        public static void spLeaseStraightLineAdjs_DELETE(string __paramOriginal_SLALEAS, ushort __paramOriginal_SLAREV, byte __paramOriginal_SLASEQ, object __paramOriginal_SLADATE, IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            // The four keys name the tokens used in the delete filter below and must match them
            // character for character.
            parameters.Add("__paramOriginal_SLALEAS", __paramOriginal_SLALEAS);
            parameters.Add("__paramOriginal_SLAREV", __paramOriginal_SLAREV);
            parameters.Add("__paramOriginal_SLASEQ", __paramOriginal_SLASEQ);
            // The date is passed as the caller gave it, with no Convert.ToDateTime step, unlike
            // the column map in the adjustments insert, so the bridge receives the original
            // object.
            parameters.Add("__paramOriginal_SLADATE", __paramOriginal_SLADATE);
            recordsaffected = 0;
            // Lease, revision, sequence and date together pick the row. Without the date term, the
            // delete would cover every adjustment that shares the other three values.
            // recordsaffected reports the number of removed rows.
            dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_STRAIGHT_LINE_ADJS", " SLALEAS = __paramOriginal_SLALEAS   AND   SLAREV = __paramOriginal_SLAREV   AND   SLASEQ = __paramOriginal_SLASEQ   AND   SLADATE = __paramOriginal_SLADATE ", parameters, null, QueryType.Delete, out recordsaffected);
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseStraightLineAdjs_INSERT
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseStraightLineAdjs_INSERT (@SLALEAS System.String, @SLAREV System.UInt16, @SLASEQ System.Byte, @SLADATE System.DateTime, @SLCHGS System.Double, @SLAAMT System.Double, @SLARWID System.String) AS INSERT INTO PML_ARCHIVE_LEASE_STRAIGHT_LINE_ADJS (SLALEAS, SLAREV, SLASEQ, SLADATE, SLCHGS, SLAAMT, SLARWID) VALUES(@SLALEAS, @SLAREV, @SLASEQ, @SLADATE, @SLCHGS, @SLAAMT, @SLARWID)")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseStraightLineAdjs_INSERT [!String:SLALEAS:Default:@SLALEAS], [!UInt16:SLAREV:Default:@SLAREV], [!Byte:SLASEQ:Default:@SLASEQ], [!DateTime:SLADATE:Default:@SLADATE], [!Double:SLCHGS:Default:@SLCHGS], [!Double:SLAAMT:Default:@SLAAMT], [!String:SLARWID:Default:@SLARWID]")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {
                "PML_ARCHIVE_LEASE_STRAIGHT_LINE_ADJS"}, new string[] {
                "PML_ARCHIVE_LEASE_STRAIGHT_LINE_ADJS"})]
        [StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_STRAIGHT_LINE_ADJS")]
        public static System.Data.DataTable spLeaseStraightLineAdjs_INSERT(string __paramSLALEAS, ushort __paramSLAREV, byte __paramSLASEQ, object __paramSLADATE, double __paramSLCHGS, double __paramSLAAMT, string __paramSLARWID, IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // The count is reset before the insert; the bridge call below overwrites it.
            recordsaffected = 0;
            System.Collections.Hashtable columns = new System.Collections.Hashtable();
            // The column names here (SLALEAS, SLAREV, SLASEQ and so on) must match the
            // PML_ARCHIVE_ adjustments table, because this map supplies the inserted row.
            columns.Add("SLALEAS", __paramSLALEAS);
            columns.Add("SLAREV", __paramSLAREV);
            columns.Add("SLASEQ", __paramSLASEQ);
            // The adjustment date follows the same rule as the control dates: null or DBNull
            // passes through, and anything else is converted with Convert.ToDateTime, which throws
            // on an unconvertible value before the insert runs.
            columns.Add("SLADATE", ((__paramSLADATE == null) 
                        || (__paramSLADATE is System.DBNull)) ? __paramSLADATE : System.Convert.ToDateTime(__paramSLADATE));
            // Both amounts are already doubles, so the casts leave the values unchanged.
            columns.Add("SLCHGS", ((double)(__paramSLCHGS)));
            columns.Add("SLAAMT", ((double)(__paramSLAAMT)));
            columns.Add("SLARWID", __paramSLARWID);
            // This map keeps the raw arguments, including the unconverted date, under their
            // __param names alongside the column map.
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters.Add("__paramSLALEAS", __paramSLALEAS);
            parameters.Add("__paramSLAREV", __paramSLAREV);
            parameters.Add("__paramSLASEQ", __paramSLASEQ);
            parameters.Add("__paramSLADATE", __paramSLADATE);
            parameters.Add("__paramSLCHGS", __paramSLCHGS);
            parameters.Add("__paramSLAAMT", __paramSLAAMT);
            parameters.Add("__paramSLARWID", __paramSLARWID);
            // The bridge fills this empty table with whatever the insert returns.
            System.Data.DataTable returntable = new System.Data.DataTable();
            // The insert goes to the archive adjustments table with an empty filter and passes
            // both maps to the bridge.
            dbconnection.ExecuteNonQuery("PML_ARCHIVE_LEASE_STRAIGHT_LINE_ADJS", "", parameters, columns, QueryType.Insert, returntable, out recordsaffected);
            // With no columns in the returned table, the method returns null instead of the empty
            // table, the same rule the controls insert follows.
            if ((returntable.Columns.Count > 0))
            {
                return returntable;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseIndexEscalCntls
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseIndexEscalCntls () AS SELECT * FROM PML_LEASE_LEASE_INDEX_ESCAL_CNTLS")]
        [StoredProcedureColumnsAttribute("*")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseIndexEscalCntls ")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "PML_LEASE_LEASE_INDEX_ESCAL_CNTLS"}, new string[] {
                "PML_LEASE_LEASE_INDEX_ESCAL_CNTLS"})]
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INDEX_ESCAL_CNTLS")]
        public static System.Data.DataSet spLeaseIndexEscalCntls(IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataset = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection kewords = new System.Collections.Specialized.StringCollection();
            // No parameters are added because the scan has no filter.
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            System.Collections.Hashtable sortKey = new System.Collections.Hashtable();
            System.Collections.Hashtable validJoins = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable datatable = null;
            // The empty filter fetches every row of the index escalation controls table.
            datatable = dbconnection.ExecuteScan("PML_LEASE_LEASE_INDEX_ESCAL_CNTLS", "", parameters, sortKey, kewords, validJoins, LockAction.None, "");
            // The scan result becomes table 0 of a new DataSet, as in the other scans.
            dataset.Tables.Add(datatable);
            if ((datatable != null))
            {
                dataset.Tables[0].DefaultView.Sort = "";
                // The value is the number of escalation rows read across all leases, taken only
                // when a table came back.
                recordsaffected = dataset.Tables[0].Rows.Count;
            }
            return dataset;
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseIndexEscalCntlsForLease
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseIndexEscalCntlsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_INDEX_ESCAL_CNTLS WHERE IELEASE=@leaseID")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseIndexEscalCntlsForLease [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "PML_LEASE_LEASE_INDEX_ESCAL_CNTLS"}, new string[] {
                "PML_LEASE_LEASE_INDEX_ESCAL_CNTLS"})]
        [StoredProcedureColumnsAttribute("*")]
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INDEX_ESCAL_CNTLS")]
        public static System.Data.DataSet spLeaseIndexEscalCntlsForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataset = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection kewords = new System.Collections.Specialized.StringCollection();
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            // The key matches the __paramleaseID token in the IELEASE filter below.
            parameters.Add("__paramleaseID", __paramleaseID);
            System.Collections.Hashtable sortKey = new System.Collections.Hashtable();
            System.Collections.Hashtable validJoins = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable datatable = null;
            // The escalation table is keyed by IELEASE, so this fetches only the rows whose lease
            // column equals the argument.
            datatable = dbconnection.ExecuteScan("PML_LEASE_LEASE_INDEX_ESCAL_CNTLS", " IELEASE = __paramleaseID ", parameters, sortKey, kewords, validJoins, LockAction.None, "");
            dataset.Tables.Add(datatable);
            if ((datatable != null))
            {
                dataset.Tables[0].DefaultView.Sort = "";
                // The count is the number of escalation rows for that lease, for example 0 when
                // the lease has none.
                recordsaffected = dataset.Tables[0].Rows.Count;
            }
            return dataset;
        }
        
        /// <summary>
        /// Executes Stored Procedure spLeaseIndexEscalCntls_DELETE
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseIndexEscalCntls_DELETE (@Original_IELEASE System.String, @Original_IEREV System.UInt16, @Original_IECT System.String, @Original_IECU System.String) AS DELETE FROM PML_LEASE_LEASE_INDEX_ESCAL_CNTLS WHERE IELEASE=@Original_IELEASE and IEREV=@Original_IEREV and IECT=@Original_IECT and IECU=@Original_IECU")]
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INDEX_ESCAL_CNTLS")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseIndexEscalCntls_DELETE [!String:IELEASE:Original:@Original_IELEASE], [!UInt16:IEREV:Original:@Original_IEREV], [!String:IECT:Original:@Original_IECT], [!String:IECU:Original:@Original_IECU]")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {
                "PML_LEASE_LEASE_INDEX_ESCAL_CNTLS"}, new string[] {
                "PML_LEASE_LEASE_INDEX_ESCAL_CNTLS"})]
        public static void spLeaseIndexEscalCntls_DELETE(string __paramOriginal_IELEASE, ushort __paramOriginal_IEREV, string __paramOriginal_IECT, string __paramOriginal_IECU, IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            // These four keys match the tokens in the delete filter below. Hashtable.Add rejects a
            // duplicate key, so each name must stay distinct.
            parameters.Add("__paramOriginal_IELEASE", __paramOriginal_IELEASE);
            parameters.Add("__paramOriginal_IEREV", __paramOriginal_IEREV);
            parameters.Add("__paramOriginal_IECT", __paramOriginal_IECT);
            parameters.Add("__paramOriginal_IECU", __paramOriginal_IECU);
            recordsaffected = 0;
            // The row is identified by lease, revision and the two string columns IECT and IECU,
            // with no sequence number as the other tables use. A call that matches nothing leaves
            // recordsaffected at whatever the bridge reports, which is 0 when no rows were
            // removed.
            dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_INDEX_ESCAL_CNTLS", " IELEASE = __paramOriginal_IELEASE   AND   IEREV = __paramOriginal_IEREV   AND   IECT = __paramOriginal_IECT   AND   IECU = __paramOriginal_IECU ", parameters, null, QueryType.Delete, out recordsaffected);
        }
    }
}
