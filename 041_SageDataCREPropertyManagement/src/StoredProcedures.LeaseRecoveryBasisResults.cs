/*
 * Wraps lease recovery data in static procedure-style methods over an IDataBridge: one insert into
 * the recovery history archive, and a full read, a per-lease read and a keyed delete on the
 * recovery basis results. Reads scan the table with an optional filter, put the result into a new
 * DataSet and report its row count. The delete matches on all six original key values. The insert
 * passes both the raw arguments and a column-keyed map with dates converted, and returns the
 * bridge's result table or null. Each method throws StoredProcedureException first if the
 * connection is null.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
namespace Sage.Data.CRE.PropertyManagement
{
    /// <summary>
    /// Contains stored procedure call to the DBMS.
    /// </summary>
    public partial class StoredProcedures
    {
        /// <summary>
        /// Inserts one recovery history row into PMV_ARCHIVE_LEASE_RECOV_HISTORY and returns the
        /// table the bridge fills, or null when it has no columns.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovHistory_INSERT [!String:RHLEASE:Default:@RHLEASE], [!Byte:RHREV:Default:@RHREV], [!String:RHCT:Default:@RHCT], [!String:RHUNIT:Default:@RHUNIT], [!DateTime:RHFROM:Default:@RHFROM], [!DateTime:RHTO:Default:@RHTO], [!Double:RHAE:Default:@RHAE], [!Double:RHPROJ:Default:@RHPROJ], [!Double:RHRS:Default:@RHRS], [!Double:RHES:Default:@RHES], [!Double:RHFS:Default:@RHFS], [!Double:RHPC:Default:@RHPC], [!Double:RHAA:Default:@RHAA], [!Double:RHEC:Default:@RHEC], [!Double:RHAF:Default:@RHAF], [!String:RHRWID:Default:@RHRWID]")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "PMV_ARCHIVE_LEASE_RECOV_HISTORY" }, new string[] { "PMV_ARCHIVE_LEASE_RECOV_HISTORY" })]
        [StoredProcedureTableNameAttribute("PMV_ARCHIVE_LEASE_RECOV_HISTORY")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRecovHistory_INSERT (@RHLEASE System.String, @RHREV System.Byte, @RHCT System.String, @RHUNIT System.String, @RHFROM System.DateTime, @RHTO System.DateTime, @RHAE System.Double, @RHPROJ System.Double, @RHRS System.Double, @RHES System.Double, @RHFS System.Double, @RHPC System.Double, @RHAA System.Double, @RHEC System.Double, @RHAF System.Double, @RHRWID System.String) AS INSERT INTO PMV_ARCHIVE_LEASE_RECOV_HISTORY (RHLEASE, RHREV, RHCT, RHUNIT, RHFROM, RHTO, RHAE, RHPROJ, RHRS, RHES, RHFS, RHPC, RHAA, RHEC, RHAF, RHRWID) VALUES(@RHLEASE, @RHREV, @RHCT, @RHUNIT, @RHFROM, @RHTO, @RHAE, @RHPROJ, @RHRS, @RHES, @RHFS, @RHPC, @RHAA, @RHEC, @RHAF, @RHRWID)")]
        public static System.Data.DataTable spLeaseRecovHistory_INSERT(System.String __paramRHLEASE, System.Byte __paramRHREV, System.String __paramRHCT, System.String __paramRHUNIT, System.Object __paramRHFROM, System.Object __paramRHTO, System.Double __paramRHAE, System.Double __paramRHPROJ, System.Double __paramRHRS, System.Double __paramRHES, System.Double __paramRHFS, System.Double __paramRHPC, System.Double __paramRHAA, System.Double __paramRHEC, System.Double __paramRHAF, System.String __paramRHRWID, IDataBridge dbconnection, out int recordsaffected)
        {
            if (null == dbconnection)
                throw new StoredProcedureException("Bad Connection");
            recordsaffected = 0;
            // Here "__param" is the column-keyed map, keyed by bare names like "RHLEASE". It takes
            // the data-map position in the ExecuteNonQuery call below.
            System.Collections.Hashtable __param = new System.Collections.Hashtable();
            __param.Add("RHLEASE", __paramRHLEASE);
            __param.Add("RHREV", __paramRHREV);
            __param.Add("RHCT", __paramRHCT);
            __param.Add("RHUNIT", __paramRHUNIT);
            // Null or DBNull dates pass through; other values are converted with
            // Convert.ToDateTime, which throws on input it cannot convert.
            __param.Add("RHFROM", ((__paramRHFROM == null) || (__paramRHFROM is System.DBNull)) ? __paramRHFROM : System.Convert.ToDateTime(__paramRHFROM));
            __param.Add("RHTO", ((__paramRHTO == null) || (__paramRHTO is System.DBNull)) ? __paramRHTO : System.Convert.ToDateTime(__paramRHTO));
            __param.Add("RHAE", ((double)(__paramRHAE)));
            __param.Add("RHPROJ", ((double)(__paramRHPROJ)));
            __param.Add("RHRS", ((double)(__paramRHRS)));
            __param.Add("RHES", ((double)(__paramRHES)));
            __param.Add("RHFS", ((double)(__paramRHFS)));
            __param.Add("RHPC", ((double)(__paramRHPC)));
            __param.Add("RHAA", ((double)(__paramRHAA)));
            __param.Add("RHEC", ((double)(__paramRHEC)));
            __param.Add("RHAF", ((double)(__paramRHAF)));
            __param.Add("RHRWID", __paramRHRWID);
            // Raw arguments under "__param"-prefixed names, passed in the parameter-table position
            // of the call.
            System.Collections.Hashtable _rememberInput = new System.Collections.Hashtable();
            _rememberInput.Add("__paramRHLEASE", __paramRHLEASE);
            _rememberInput.Add("__paramRHREV", __paramRHREV);
            _rememberInput.Add("__paramRHCT", __paramRHCT);
            _rememberInput.Add("__paramRHUNIT", __paramRHUNIT);
            _rememberInput.Add("__paramRHFROM", __paramRHFROM);
            _rememberInput.Add("__paramRHTO", __paramRHTO);
            _rememberInput.Add("__paramRHAE", __paramRHAE);
            _rememberInput.Add("__paramRHPROJ", __paramRHPROJ);
            _rememberInput.Add("__paramRHRS", __paramRHRS);
            _rememberInput.Add("__paramRHES", __paramRHES);
            _rememberInput.Add("__paramRHFS", __paramRHFS);
            _rememberInput.Add("__paramRHPC", __paramRHPC);
            _rememberInput.Add("__paramRHAA", __paramRHAA);
            _rememberInput.Add("__paramRHEC", __paramRHEC);
            _rememberInput.Add("__paramRHAF", __paramRHAF);
            _rememberInput.Add("__paramRHRWID", __paramRHRWID);
            System.Data.DataTable resultTable = new System.Data.DataTable();
            // Argument order is table, filter, raw parameters, column map, query type, result
            // table and out count; swapping the two hashtables would change which map each
            // position gets.
            dbconnection.ExecuteNonQuery("PMV_ARCHIVE_LEASE_RECOV_HISTORY", "", _rememberInput, __param, QueryType.Insert, resultTable, out recordsaffected);
            // An empty result table, one with no columns, becomes null.
            return (resultTable.Columns.Count > 0 ? resultTable : null);
        }

        /// <summary>
        /// Reads every row of the recovery basis results table into a one-table DataSet and reports
        /// the row count.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovBasisResults ")]
        [StoredProcedureColumnsAttribute(new string[] {
                "*"})]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS"}, new string[] {
                "PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRecovBasisResults () AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_BASIS" +
"_RESULTS")]
        [StoredProcedureTableNameAttribute("PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS")]
        public static System.Data.DataSet spLeaseRecovBasisResults(IDataBridge dbconnection, out int recordsaffected)
        {
          if (null == dbconnection)
             throw new StoredProcedureException("Bad Connection");
          System.Data.DataSet dataSet = new System.Data.DataSet();
          System.Collections.Specialized.StringCollection columnsCollection = new System.Collections.Specialized.StringCollection();
          System.Collections.Hashtable __param = new System.Collections.Hashtable();
          // Both hashtables stay empty for an unfiltered scan.
          System.Collections.Hashtable __parammode = new System.Collections.Hashtable();
          System.Collections.Hashtable __paramlen = new System.Collections.Hashtable();
          recordsaffected = 0;
          System.Data.DataTable dataTable = null;
          // Empty filter and LockAction.None return the whole table without locks.
          dataTable = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS", "", __param, __parammode, columnsCollection, __paramlen, Sage.Data.CRE.LockAction.None, "");
          dataSet.Tables.Add(dataTable);
          // Sort and count are only set when the scan returned a table.
          if (null != dataTable)
          {
             dataSet.Tables[0].DefaultView.Sort = "";
             recordsaffected = dataSet.Tables[0].Rows.Count;
          }
          return dataSet;
        }

        /// <summary>
        /// Reads recovery basis results for one lease, matching on BRLEASE.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovBasisResultsForLease [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureColumnsAttribute(new string[] {
                "*"})]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS"}, new string[] {
                "PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRecovBasisResultsForLease (@leaseID String) AS SELECT * FROM PMV_REC" +
"OVERY_LEASE_RECOV_BASIS_RESULTS WHERE BRLEASE=@leaseID")]
        [StoredProcedureTableNameAttribute("PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS")]
        public static System.Data.DataSet spLeaseRecovBasisResultsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
          if (null == dbconnection)
             throw new StoredProcedureException("Bad Connection");
          System.Data.DataSet dataSet = new System.Data.DataSet();
          System.Collections.Specialized.StringCollection columnsCollection = new System.Collections.Specialized.StringCollection();
          System.Collections.Hashtable __param = new System.Collections.Hashtable();
          // Key name must match the token in the filter text.
          __param.Add("__paramleaseID", __paramleaseID);
          System.Collections.Hashtable __parammode = new System.Collections.Hashtable();
          System.Collections.Hashtable __paramlen = new System.Collections.Hashtable();
          recordsaffected = 0;
          System.Data.DataTable dataTable = null;
          // The filter refers to the value by its token, so the value itself is bound from the
          // hashtable.
          dataTable = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS", " BRLEASE = __paramleaseID ", __param, __parammode, columnsCollection, __paramlen, Sage.Data.CRE.LockAction.None, "");
          dataSet.Tables.Add(dataTable);
          if (null != dataTable)
          {
             dataSet.Tables[0].DefaultView.Sort = "";
             recordsaffected = dataSet.Tables[0].Rows.Count;
          }
          return dataSet;
        }

        /// <summary>
        /// Deletes recovery basis rows that match all six original values: lease, revision, the CT,
        /// UNIT and EC columns, and the month date.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovBasisResults_DELETE [!String:BRLEASE:Original:@Original_BRLEASE], [!UInt16:BRREV:Original:@Original_BRREV], [!String:BRCT:Original:@Original_BRCT], [!String:BRUNIT:Original:@Original_BRUNIT], [!String:BREC:Original:@Original_BREC], [!DateTime:BRMY:Original:@Original_BRMY]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                }, new string[] {
                }, new string[] {
                "PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS"}, new string[] {
                "PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS"})]
        [StoredProcedureTableNameAttribute("PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRecovBasisResults_DELETE (@Original_BRLEASE System.String, @Origi" +
"nal_BRREV System.UInt16, @Original_BRCT System.String, @Original_BRUNIT System.String, @Original_BREC System.String, @Original_BRMY System.DateTime" +
") AS DELETE FROM PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS WHERE BRLEASE=@Original_BRLEASE" +
" and BRREV=@Original_BRREV and BRCT=@Original_BRCT and BRUNIT=@Original_BRUNIT and BR" +
"EC=@Original_BREC and BRMY=@Original_BRMY")]
        public static void spLeaseRecovBasisResults_DELETE(System.String __paramOriginal_BRLEASE, System.UInt16 __paramOriginal_BRREV, System.String __paramOriginal_BRCT, System.String __paramOriginal_BRUNIT, System.String __paramOriginal_BREC, System.Object __paramOriginal_BRMY, IDataBridge dbconnection, out int recordsaffected)
        {
          if (null == dbconnection)
             throw new StoredProcedureException("Bad Connection");
          System.Collections.Hashtable __param = new System.Collections.Hashtable();
          __param.Add("__paramOriginal_BRLEASE", __paramOriginal_BRLEASE);
          __param.Add("__paramOriginal_BRREV", __paramOriginal_BRREV);
          __param.Add("__paramOriginal_BRCT", __paramOriginal_BRCT);
          __param.Add("__paramOriginal_BRUNIT", __paramOriginal_BRUNIT);
          __param.Add("__paramOriginal_BREC", __paramOriginal_BREC);
          // The date key is passed as an object without conversion, unlike the insert path.
          __param.Add("__paramOriginal_BRMY", __paramOriginal_BRMY);
          recordsaffected = 0;
          // Six AND-joined conditions; no data map is passed because a delete writes no columns.
          dbconnection.ExecuteNonQuery("PMV_RECOVERY_LEASE_RECOV_BASIS_RESULTS", " BRLEASE = __paramOriginal_BRLEASE " +
"  AND   BRREV = __paramOriginal_BRREV " +
"  AND   BRCT = __paramOriginal_BRCT " +
"  AND   BRUNIT = __paramOriginal_BRUNIT " +
"  AND   BREC = __paramOriginal_BREC " +
"  AND   BRMY = __paramOriginal_BRMY ", __param, (System.Collections.Hashtable)null, Sage.Data.CRE.QueryType.Delete, out recordsaffected);
        }
    }
}
