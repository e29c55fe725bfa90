/*
 * Runs six lease lookups against the property-management data bridge, each returning the lease and
 * revision columns of every row in one table whose lease column equals a given lease ID. Every
 * method follows the same path. It rejects a null IDataBridge, builds the list of columns to
 * select, and puts the caller's table name and lease ID into one hashtable whose keys reappear as
 * placeholders in the table argument and the filter text. It then calls ExecuteScan with no lock
 * and wraps the resulting DataTable in a new DataSet. The methods share no state. Each reports the
 * number of rows found through recordsaffected.
 */
using System;
using System.Collections; 
using System.Collections.Specialized;
using System.Data; 
using System.Data.SqlClient; 
using System.Data.OleDb;
namespace Sage.Data.CRE.PropertyManagement
{
	public partial class StoredProcedures
	{        
        [StoredProcedureAliasInformation(new string[] {"OILEASE", "OILSREV"}, new string[]
            {"OILEASE", "OILSREV"}, new string[] {"__parampmtTableName<PMT_CURRENT_OPEN_ITEM>"}, new string[]
                {"__parampmtTableName<PMT_CURRENT_OPEN_ITEM>"})]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spFindOIsForLease [!String:pmtTableName:Default:@pmtTableName], [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureColumns(new string[] {"OILEASE", "OILSREV"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spFindOIsForLease (@pmtTableName String, @leaseID String) AS SELECT OILEASE, OILSREV FROM @pmtTableName<PMT_CURRENT_OPEN_ITEM> WHERE OILEASE=@leaseID")]
        [StoredProcedureTableName("__parampmtTableName<PMT_CURRENT_OPEN_ITEM>")]
        public static DataSet spFindOIsForLease(string __parampmtTableName, string __paramleaseID, IDataBridge dbconnection, out int recordsaffected) 
        {
            // A null bridge fails at once with StoredProcedureException, before any DataSet or
            // parameter table is built.
            if (dbconnection == null) { throw new StoredProcedureException("Bad Connection"); }  
            DataSet __resultDataSet = new DataSet();
            // The fields are selected in the order OILEASE, OILSREV, the same order the
            // StoredProcedureColumns attribute lists.
            StringCollection __selectFields = new StringCollection();
            __selectFields.Add("OILEASE");
            __selectFields.Add("OILSREV");
            // Both caller values go into one table. Its keys are exactly the text used as the
            // table argument ("__parampmtTableName") and as the token in the filter
            // ("__paramleaseID"), so renaming a key means changing those strings too.
            Hashtable __haStrTableNameValues = new Hashtable();
            __haStrTableNameValues.Add("__parampmtTableName", __parampmtTableName);
            __haStrTableNameValues.Add("__paramleaseID", __paramleaseID);
            // These two maps are passed empty, so the scan gets no links to other tables and no
            // table names to lock.
            Hashtable __strTableNameToLinkStrs = new Hashtable();
            Hashtable __haLockTableNames = new Hashtable();
            
            // The count starts at zero so that it stays 0 when the scan returns no table.
            recordsaffected = 0;
            System.Data.DataTable result_table_1 = null;
            
            // The filter compares OILEASE with the lease ID token, and NO_LOCK reads without
            // locking rows.
            result_table_1 = dbconnection.ExecuteScan("__parampmtTableName", " OILEASE = __paramleaseID ", __haStrTableNameValues, __strTableNameToLinkStrs, __selectFields, __haLockTableNames, Sage.Data.CRE.LockAction.NO_LOCK, "");
            
            // The scanned table becomes the first and only table of the DataSet, which is why the
            // lines below use Tables[0].
            __resultDataSet.Tables.Add(result_table_1);
            
            if (result_table_1 != null)
            {
                // An empty Sort leaves the default view in the order the rows were returned. The
                // row count becomes recordsaffected, so three matching rows give 3.
                __resultDataSet.Tables[0].DefaultView.Sort = "";
                recordsaffected = __resultDataSet.Tables[0].Rows.Count;
            }
            

            // The DataSet is returned even when no row matched. Callers tell an empty result by
            // recordsaffected being 0.
            return __resultDataSet;
        }
        
        /// <summary>
        /// This is the same lookup as spFindOIsForLease, but it returns CFLEASE and CFLREV from the
        /// table whose placeholder is tagged PMT_CURRENT_TRANSACTION.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {"CFLEASE", "CFLREV"}, new string[]
            {"CFLEASE", "CFLREV"}, new string[] {"__parampmtTableName<PMT_CURRENT_TRANSACTION>"}, new string[]
                {"__parampmtTableName<PMT_CURRENT_TRANSACTION>"})]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spFindTransForLease [!String:pmtTableName:Default:@pmtTableName], [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureColumns(new string[] {"CFLEASE", "CFLREV"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spFindTransForLease (@pmtTableName String, @leaseID String) AS SELECT CFLEASE, CFLREV FROM @pmtTableName<PMT_CURRENT_TRANSACTION> WHERE CFLEASE=@leaseID")]
        [StoredProcedureTableName("__parampmtTableName<PMT_CURRENT_TRANSACTION>")]
        public static DataSet spFindTransForLease(string __parampmtTableName, string __paramleaseID, IDataBridge dbconnection, out int recordsaffected) 
        {
            // Same guard as the other lookups: no bridge, no query.
            if (dbconnection == null) { throw new StoredProcedureException("Bad Connection"); }  
            DataSet __resultDataSet = new DataSet();
            StringCollection __selectFields = new StringCollection();
            __selectFields.Add("CFLEASE");
            __selectFields.Add("CFLREV");
            Hashtable __haStrTableNameValues = new Hashtable();
            // The keys must match the table argument and the filter token in the ExecuteScan call
            // below.
            __haStrTableNameValues.Add("__parampmtTableName", __parampmtTableName);
            __haStrTableNameValues.Add("__paramleaseID", __paramleaseID);
            Hashtable __strTableNameToLinkStrs = new Hashtable();
            Hashtable __haLockTableNames = new Hashtable();
            
            recordsaffected = 0;
            System.Data.DataTable result_table_1 = null;
            
            // Rows match when CFLEASE equals the caller's lease ID. They are read with NO_LOCK.
            result_table_1 = dbconnection.ExecuteScan("__parampmtTableName", " CFLEASE = __paramleaseID ", __haStrTableNameValues, __strTableNameToLinkStrs, __selectFields, __haLockTableNames, Sage.Data.CRE.LockAction.NO_LOCK, "");
            
            __resultDataSet.Tables.Add(result_table_1);
            
            if (result_table_1 != null)
            {
                __resultDataSet.Tables[0].DefaultView.Sort = "";
                // recordsaffected is the number of matching transaction rows, or it stays 0 if no
                // table came back.
                recordsaffected = __resultDataSet.Tables[0].Rows.Count;
            }
            

            return __resultDataSet;
        }
        
        /// <summary>
        /// This lookup returns LALEASE and LALSREV from the table tagged
        /// PMT_CURRENT_LEDGER_ADJUST_TRANSACTION, for rows whose LALEASE equals the lease ID.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {"LALEASE", "LALSREV"}, new string[]
            {"LALEASE", "LALSREV"}, new string[]
                {"__parampmtTableName<PMT_CURRENT_LEDGER_ADJUST_TRANSACTION>"}, new string[]
                    {"__parampmtTableName<PMT_CURRENT_LEDGER_ADJUST_TRANSACTION>"})]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spFindLAsForLease [!String:pmtTableName:Default:@pmtTableName], [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureColumns(new string[] {"LALEASE", "LALSREV"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spFindLAsForLease (@pmtTableName String, @leaseID String) AS SELECT LALEASE, LALSREV FROM @pmtTableName<PMT_CURRENT_LEDGER_ADJUST_TRANSACTION> WHERE LALEASE=@leaseID")]
        [StoredProcedureTableName("__parampmtTableName<PMT_CURRENT_LEDGER_ADJUST_TRANSACTION>")]
        public static DataSet spFindLAsForLease(string __parampmtTableName, string __paramleaseID, IDataBridge dbconnection, out int recordsaffected) 
        {
            // Same guard as the other lookups.
            if (dbconnection == null) { throw new StoredProcedureException("Bad Connection"); }  
            DataSet __resultDataSet = new DataSet();
            StringCollection __selectFields = new StringCollection();
            __selectFields.Add("LALEASE");
            __selectFields.Add("LALSREV");
            Hashtable __haStrTableNameValues = new Hashtable();
            // The table name and lease ID share one parameter table, keyed by the placeholders
            // used in the scan.
            __haStrTableNameValues.Add("__parampmtTableName", __parampmtTableName);
            __haStrTableNameValues.Add("__paramleaseID", __paramleaseID);
            Hashtable __strTableNameToLinkStrs = new Hashtable();
            Hashtable __haLockTableNames = new Hashtable();
            
            recordsaffected = 0;
            System.Data.DataTable result_table_1 = null;
            
            // The filter compares LALEASE with the lease ID token, and empty link and lock maps
            // keep the scan to a single table.
            result_table_1 = dbconnection.ExecuteScan("__parampmtTableName", " LALEASE = __paramleaseID ", __haStrTableNameValues, __strTableNameToLinkStrs, __selectFields, __haLockTableNames, Sage.Data.CRE.LockAction.NO_LOCK, "");
            
            __resultDataSet.Tables.Add(result_table_1);
            
            if (result_table_1 != null)
            {
                __resultDataSet.Tables[0].DefaultView.Sort = "";
                // The row count of the only table is reported as recordsaffected.
                recordsaffected = __resultDataSet.Tables[0].Rows.Count;
            }
            

            return __resultDataSet;
        }
        
        /// <summary>
        /// This lookup returns ETLEASE and ETREV from the table tagged
        /// PMT_CURRENT_ESCALATION_TRANSACTION, for rows whose ETLEASE equals the lease ID.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {"ETLEASE", "ETREV"}, new string[]
            {"ETLEASE", "ETREV"}, new string[]
                {"__parampmtTableName<PMT_CURRENT_ESCALATION_TRANSACTION>"}, new string[]
                    {"__parampmtTableName<PMT_CURRENT_ESCALATION_TRANSACTION>"})]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spFindEscTransForLease [!String:pmtTableName:Default:@pmtTableName], [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureColumns(new string[] {"ETLEASE", "ETREV"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spFindEscTransForLease (@pmtTableName String, @leaseID String) AS SELECT ETLEASE, ETREV FROM @pmtTableName<PMT_CURRENT_ESCALATION_TRANSACTION> WHERE ETLEASE=@leaseID")]
        [StoredProcedureTableName("__parampmtTableName<PMT_CURRENT_ESCALATION_TRANSACTION>")]
        public static DataSet spFindEscTransForLease(string __parampmtTableName, string __paramleaseID, IDataBridge dbconnection, out int recordsaffected) 
        {
            // Same guard as the other lookups.
            if (dbconnection == null) { throw new StoredProcedureException("Bad Connection"); }  
            DataSet __resultDataSet = new DataSet();
            StringCollection __selectFields = new StringCollection();
            // The revision column is named ETREV here, not ETLSREV, and the selected names must
            // match the attribute's column list.
            __selectFields.Add("ETLEASE");
            __selectFields.Add("ETREV");
            Hashtable __haStrTableNameValues = new Hashtable();
            __haStrTableNameValues.Add("__parampmtTableName", __parampmtTableName);
            __haStrTableNameValues.Add("__paramleaseID", __paramleaseID);
            Hashtable __strTableNameToLinkStrs = new Hashtable();
            Hashtable __haLockTableNames = new Hashtable();
            
            recordsaffected = 0;
            System.Data.DataTable result_table_1 = null;
            
            // This scans the caller's escalation table with NO_LOCK, filtered on ETLEASE.
            result_table_1 = dbconnection.ExecuteScan("__parampmtTableName", " ETLEASE = __paramleaseID ", __haStrTableNameValues, __strTableNameToLinkStrs, __selectFields, __haLockTableNames, Sage.Data.CRE.LockAction.NO_LOCK, "");
            
            __resultDataSet.Tables.Add(result_table_1);
            
            if (result_table_1 != null)
            {
                __resultDataSet.Tables[0].DefaultView.Sort = "";
                // The count of escalation rows found becomes recordsaffected.
                recordsaffected = __resultDataSet.Tables[0].Rows.Count;
            }
            

            return __resultDataSet;
        }
        
        /// <summary>
        /// This lookup returns FPLEASE and FPREV from the table tagged
        /// PMT_CURRENT_FEE_PAYMENT_TRANSACTION, for rows whose FPLEASE equals the lease ID.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {"FPLEASE", "FPREV"}, new string[]
            {"FPLEASE", "FPREV"}, new string[] {"__parampmtTableName<PMT_CURRENT_FEE_PAYMENT_TRANSACTION>"}, new
                string[]
                    {
                        "__parampmtTableName<PMT_CURRENT_FEE_PAYMENT_TRANSACTION>"
                    })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spFindFPsForLease [!String:pmtTableName:Default:@pmtTableName], [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureColumns(new string[] {"FPLEASE", "FPREV"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spFindFPsForLease (@pmtTableName String, @leaseID String) AS SELECT FPLEASE, FPREV FROM @pmtTableName<PMT_CURRENT_FEE_PAYMENT_TRANSACTION> WHERE FPLEASE=@leaseID")]
        [StoredProcedureTableName("__parampmtTableName<PMT_CURRENT_FEE_PAYMENT_TRANSACTION>")]
        public static DataSet spFindFPsForLease(string __parampmtTableName, string __paramleaseID, IDataBridge dbconnection, out int recordsaffected) 
        {
            // Same guard as the other lookups.
            if (dbconnection == null) { throw new StoredProcedureException("Bad Connection"); }  
            DataSet __resultDataSet = new DataSet();
            StringCollection __selectFields = new StringCollection();
            __selectFields.Add("FPLEASE");
            __selectFields.Add("FPREV");
            Hashtable __haStrTableNameValues = new Hashtable();
            // The placeholder keys are shared with the table argument and the filter of the scan
            // below.
            __haStrTableNameValues.Add("__parampmtTableName", __parampmtTableName);
            __haStrTableNameValues.Add("__paramleaseID", __paramleaseID);
            Hashtable __strTableNameToLinkStrs = new Hashtable();
            Hashtable __haLockTableNames = new Hashtable();
            
            recordsaffected = 0;
            System.Data.DataTable result_table_1 = null;
            
            // This scans the caller's fee payment table with NO_LOCK, filtered on FPLEASE.
            result_table_1 = dbconnection.ExecuteScan("__parampmtTableName", " FPLEASE = __paramleaseID ", __haStrTableNameValues, __strTableNameToLinkStrs, __selectFields, __haLockTableNames, Sage.Data.CRE.LockAction.NO_LOCK, "");
            
            __resultDataSet.Tables.Add(result_table_1);
            
            if (result_table_1 != null)
            {
                __resultDataSet.Tables[0].DefaultView.Sort = "";
                // The count of fee payment rows found becomes recordsaffected.
                recordsaffected = __resultDataSet.Tables[0].Rows.Count;
            }
            

            return __resultDataSet;
        }
        
        /// <summary>
        /// This lookup returns SVLEASE and SVREV from the table tagged
        /// PMT_CURRENT_SALES_VOLUME_TRANSACTION, for rows whose SVLEASE equals the lease ID.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {"SVLEASE", "SVREV"}, new string[]
            {"SVLEASE", "SVREV"}, new string[]
                {"__parampmtTableName<PMT_CURRENT_SALES_VOLUME_TRANSACTION>"}, new string[]
                    {"__parampmtTableName<PMT_CURRENT_SALES_VOLUME_TRANSACTION>"})]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spFindSVsForLease [!String:pmtTableName:Default:@pmtTableName], [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureColumns(new string[] {"SVLEASE", "SVREV"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spFindSVsForLease (@pmtTableName String, @leaseID String) AS SELECT SVLEASE, SVREV FROM @pmtTableName<PMT_CURRENT_SALES_VOLUME_TRANSACTION> WHERE SVLEASE=@leaseID")]
        [StoredProcedureTableName("__parampmtTableName<PMT_CURRENT_SALES_VOLUME_TRANSACTION>")]
        public static DataSet spFindSVsForLease(string __parampmtTableName, string __paramleaseID, IDataBridge dbconnection, out int recordsaffected) 
        {
            // Same guard as the other lookups.
            if (dbconnection == null) { throw new StoredProcedureException("Bad Connection"); }  
            DataSet __resultDataSet = new DataSet();
            StringCollection __selectFields = new StringCollection();
            __selectFields.Add("SVLEASE");
            __selectFields.Add("SVREV");
            Hashtable __haStrTableNameValues = new Hashtable();
            // The table name and lease ID are keyed by the placeholders used in the scan.
            __haStrTableNameValues.Add("__parampmtTableName", __parampmtTableName);
            __haStrTableNameValues.Add("__paramleaseID", __paramleaseID);
            Hashtable __strTableNameToLinkStrs = new Hashtable();
            Hashtable __haLockTableNames = new Hashtable();
            
            recordsaffected = 0;
            System.Data.DataTable result_table_1 = null;
            
            // This scans the caller's sales volume table with NO_LOCK, filtered on SVLEASE.
            result_table_1 = dbconnection.ExecuteScan("__parampmtTableName", " SVLEASE = __paramleaseID ", __haStrTableNameValues, __strTableNameToLinkStrs, __selectFields, __haLockTableNames, Sage.Data.CRE.LockAction.NO_LOCK, "");
            
            __resultDataSet.Tables.Add(result_table_1);
            
            if (result_table_1 != null)
            {
                __resultDataSet.Tables[0].DefaultView.Sort = "";
                // The count of sales volume rows found becomes recordsaffected.
                recordsaffected = __resultDataSet.Tables[0].Rows.Count;
            }
            

            return __resultDataSet;
        }
        
        
		/// <summary>
		/// The instance constructor holds no state, since every procedure here is static and needs
		/// only the arguments and the bridge passed to it.
		/// </summary>
		public StoredProcedures()
		{
		}
	}
}
