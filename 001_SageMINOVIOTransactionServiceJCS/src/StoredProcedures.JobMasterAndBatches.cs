/*
 * Runs single-row lookups on the job, extra, cost code and category master tables, and reads every
 * row of the cost-controls table. It also selects, inserts and updates rows in a batch table whose
 * name is resolved at run time. Every method rejects a null IDataBridge with
 * StoredProcedureException. Each then builds a column list, a Hashtable of named parameters and a
 * filter string whose tokens match those parameter names, and hands them to ExecuteScan or
 * ExecuteNonQuery. Selects wrap the scanned DataTable in a new DataSet and report its row count.
 * Writes return the table the bridge filled, or null when it gained no columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Specialized;
using Sage.Data.CRE;

namespace Sage.MINOVIO.TransactionServiceJCStoredProcedures 
{
    public partial class StoredProcedures
    {
        #region JcmMasterJobSingleSelect

		/// <summary>
		/// Looks up JCM_MASTER_JOB rows whose JOB equals the given job and returns JOB, JSTATUS,
		/// JBMETH and JBLEVEL in a one-table DataSet, with recordsaffected set to the row count.
		/// The attributes on each method record its table, columns, aliases, call string and the
		/// query it stands for. Keep them and the body in step when changing either, since both
		/// describe the same columns and filter.
		/// </summary>
		[StoredProcedureTableName("JCM_MASTER_JOB")]
		[StoredProcedureColumns(new String[] {"JOB", "JSTATUS", "JBMETH", "JBLEVEL"})]
		[StoredProcedureAliasInformation(new String[] {"JOB", "JSTATUS", "JBMETH", "JBLEVEL"}, new String[] {"JOB", "JSTATUS", "JBMETH", "JBLEVEL"}, new String[] {"JCM_MASTER_JOB"}, new String[] {"JCM_MASTER_JOB"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JcmMasterJobSingleSelect [!String:job:Default:@job]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JcmMasterJobSingleSelect(@job String) AS SELECT JOB, JSTATUS, JBMETH, JBLEVEL FROM   JCM_MASTER_JOB WHERE  JOB = @job")]
		public static DataSet JcmMasterJobSingleSelect(string __paramjob, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge is rejected before anything is built, so the caller gets
			// StoredProcedureException rather than a NullReferenceException from the scan call;
			// recordsaffected is left unassigned on this path.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			DataSet results = new DataSet();
			// Only these columns are requested from the scan; a column named in the attributes but
			// missing here is not fetched.
			StringCollection columns = new StringCollection();
			columns.Add("JOB");
			columns.Add("JSTATUS");
			columns.Add("JBMETH");
			columns.Add("JBLEVEL");

			// Keys must match the tokens in the filter string exactly: the filter says __paramjob,
			// so the value is stored under that key. Renaming one side means the token no longer
			// matches any key.
			Hashtable findParams = new Hashtable();
			findParams.Add("__paramjob", __paramjob);

			// Both alias tables stay empty for selects; in this class only the insert and update
			// methods fill aliases, there with column-to-value pairs.
			Hashtable aliases = new Hashtable();
			Hashtable noFormatAliases = new Hashtable();
			
			// Set before the scan so the out parameter holds 0 unless a result table comes back
			// and its rows are counted.
			recordsaffected = 0;
			DataTable resultTable = null;
			// Scans JCM_MASTER_JOB with the filter JOB = __paramjob, asking only for the four
			// listed columns; with job "A100" the findParams entry supplies "A100" for that token.
			resultTable = dbconnection.ExecuteScan("JCM_MASTER_JOB", " JOB = __paramjob ", findParams, aliases, columns, noFormatAliases, LockAction.DynaForm, "");
			results.Tables.Add(resultTable);
			
			// Clearing the default view's sort leaves the view in table order; recordsaffected
			// then becomes the row count, for example 1 when a single job matches and 0 when none
			// does.
			if (resultTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
        #endregion JcmMasterJobSingleSelect
	
		#region JcmMasterExtraSingleSelect

		/// <summary>
		/// Same pattern as the job lookup, applied to JCM_MASTER_EXTRA and keyed by both job and
		/// extra; both values must match for a row to be returned.
		/// </summary>
		[StoredProcedureTableName("JCM_MASTER_EXTRA")]
		[StoredProcedureColumns(new String[] {"XJOB", "EXTRA"})]
		[StoredProcedureAliasInformation(new String[] {"XJOB", "EXTRA"}, new String[] {"XJOB", "EXTRA"}, new String[] {"JCM_MASTER_EXTRA"}, new String[] {"JCM_MASTER_EXTRA"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JcmMasterExtraSingleSelect [!String:job:Default:@job], [!String:extra:Default:@extra]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JcmMasterExtraSingleSelect(@job String, @extra String) AS SELECT XJOB, EXTRA FROM   JCM_MASTER_EXTRA WHERE  XJOB = @job and EXTRA = @extra")]
		public static DataSet JcmMasterExtraSingleSelect(string __paramjob, string __paramextra, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			DataSet results = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("XJOB");
			columns.Add("EXTRA");

			Hashtable findParams = new Hashtable();
			// Two parameters for two filter tokens joined by AND; each key appears once in the
			// filter passed to ExecuteScan.
			findParams.Add("__paramjob", __paramjob);
			findParams.Add("__paramextra", __paramextra);

			Hashtable aliases = new Hashtable();
			Hashtable noFormatAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable resultTable = null;
			resultTable = dbconnection.ExecuteScan("JCM_MASTER_EXTRA", " XJOB = __paramjob   AND   EXTRA = __paramextra ", findParams, aliases, columns, noFormatAliases, LockAction.DynaForm, "");
			results.Tables.Add(resultTable);
			
			if (resultTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		#endregion JcmMasterExtraSingleSelect
	
		#region JcmMasterCostCodeSingleSelect

		/// <summary>
		/// Looks up a row in JCM_MASTER_COST_CODE; the costcode argument is matched against the
		/// PHASE column, so PHASE holds the cost code in this table.
		/// </summary>
		[StoredProcedureTableName("JCM_MASTER_COST_CODE")]
		[StoredProcedureColumns(new String[] {"PJOB", "PEXTRA", "PHASE"})]
		[StoredProcedureAliasInformation(new String[] {"PJOB", "PEXTRA", "PHASE"}, new String[] {"PJOB", "PEXTRA", "PHASE"}, new String[] {"JCM_MASTER_COST_CODE"}, new String[] {"JCM_MASTER_COST_CODE"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JcmMasterCostCodeSingleSelect [!String:job:Default:@job], [!String:extra:Default:@extra], [!String:costcode:Default:@costcode]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JcmMasterCostCodeSingleSelect(@job String, @extra String, @costcode String) AS SELECT PJOB, PEXTRA, PHASE FROM   JCM_MASTER_COST_CODE WHERE  PJOB = @job and PEXTRA = @extra and PHASE = @costcode")]
		public static DataSet JcmMasterCostCodeSingleSelect(string __paramjob, string __paramextra, string __paramcostcode, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			DataSet results = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("PJOB");
			columns.Add("PEXTRA");
			columns.Add("PHASE");

			Hashtable findParams = new Hashtable();
			findParams.Add("__paramjob", __paramjob);
			findParams.Add("__paramextra", __paramextra);
			findParams.Add("__paramcostcode", __paramcostcode);

			Hashtable aliases = new Hashtable();
			Hashtable noFormatAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable resultTable = null;
			// Three equality tests joined by AND: PJOB, PEXTRA and PHASE against the job, extra
			// and cost code parameters in that order.
			resultTable = dbconnection.ExecuteScan("JCM_MASTER_COST_CODE", " PJOB = __paramjob   AND   PEXTRA = __paramextra   AND   PHASE = __paramcostcode ", findParams, aliases, columns, noFormatAliases, LockAction.DynaForm, "");
			results.Tables.Add(resultTable);
			
			if (resultTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		#endregion JcmMasterCostCodeSingleSelect
	
		#region JcmMasterCategorySingleSelect

		/// <summary>
		/// Looks up a row in JCM_MASTER_CATEGORY by the full four-part key: job, extra, cost code
		/// (column CPHASE) and category (column CAT).
		/// </summary>
		[StoredProcedureTableName("JCM_MASTER_CATEGORY")]
		[StoredProcedureColumns(new String[] {"CJOB", "CEXTRA", "CPHASE", "CAT"})]
		[StoredProcedureAliasInformation(new String[] {"CJOB", "CEXTRA", "CPHASE", "CAT"}, new String[] {"CJOB", "CEXTRA", "CPHASE", "CAT"}, new String[] {"JCM_MASTER_CATEGORY"}, new String[] {"JCM_MASTER_CATEGORY"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JcmMasterCategorySingleSelect [!String:job:Default:@job], [!String:extra:Default:@extra], [!String:costcode:Default:@costcode], [!String:category:Default:@category]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JcmMasterCategorySingleSelect(@job String, @extra String, @costcode String, @category String) AS SELECT CJOB, CEXTRA, CPHASE, CAT FROM   JCM_MASTER_CATEGORY WHERE  CJOB = @job and CEXTRA = @extra and CPHASE = @costcode and CAT = @category")]
		public static DataSet JcmMasterCategorySingleSelect(string __paramjob, string __paramextra, string __paramcostcode, string __paramcategory, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			DataSet results = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("CJOB");
			columns.Add("CEXTRA");
			columns.Add("CPHASE");
			columns.Add("CAT");

			Hashtable findParams = new Hashtable();
			findParams.Add("__paramjob", __paramjob);
			findParams.Add("__paramextra", __paramextra);
			findParams.Add("__paramcostcode", __paramcostcode);
			findParams.Add("__paramcategory", __paramcategory);

			Hashtable aliases = new Hashtable();
			Hashtable noFormatAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable resultTable = null;
			// All four tokens need a findParams entry. Dropping a parameter from the method means
			// removing both its key above and its AND clause here.
			resultTable = dbconnection.ExecuteScan("JCM_MASTER_CATEGORY", " CJOB = __paramjob   AND   CEXTRA = __paramextra   AND   CPHASE = __paramcostcode   AND   CAT = __paramcategory ", findParams, aliases, columns, noFormatAliases, LockAction.DynaForm, "");
			results.Tables.Add(resultTable);
			
			if (resultTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		#endregion JcmMasterCategorySingleSelect
	
		#region JcmMasterCostControlsSelect

		/// <summary>
		/// Reads every row of JCM_MASTER_JC_COST_CONTROLS with no filter and no parameters,
		/// returning the eight listed columns; recordsaffected is the number of rows found.
		/// </summary>
		[StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
		[StoredProcedureColumns(new String[] {"PTRACKX", "CCATUSG", "FPAMT1L", "FPAMT2L", "FPAMT3L", "FPAMT4L", "FPAMT5L", "FPAMT6L"})]
		[StoredProcedureAliasInformation(new String[] {"PTRACKX", "CCATUSG", "FPAMT1L", "FPAMT2L", "FPAMT3L", "FPAMT4L", "FPAMT5L", "FPAMT6L"}, new String[] {"PTRACKX", "CCATUSG", "FPAMT1L", "FPAMT2L", "FPAMT3L", "FPAMT4L", "FPAMT5L", "FPAMT6L"}, new String[] {"JCM_MASTER_JC_COST_CONTROLS"}, new String[] {"JCM_MASTER_JC_COST_CONTROLS"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JcmMasterCostControlsSelect ")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JcmMasterCostControlsSelect() AS SELECT  PTRACKX, CCATUSG, FPAMT1L, FPAMT2L, FPAMT3L, FPAMT4L, FPAMT5L, FPAMT6L FROM    JCM_MASTER_JC_COST_CONTROLS")]
		public static DataSet JcmMasterCostControlsSelect(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			DataSet results = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("PTRACKX");
			columns.Add("CCATUSG");
			columns.Add("FPAMT1L");
			columns.Add("FPAMT2L");
			columns.Add("FPAMT3L");
			columns.Add("FPAMT4L");
			columns.Add("FPAMT5L");
			columns.Add("FPAMT6L");

			// Left empty because the filter has no tokens to bind.
			Hashtable findParams = new Hashtable();

			Hashtable aliases = new Hashtable();
			Hashtable noFormatAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable resultTable = null;
			// An empty filter string is passed, so no row is excluded by a condition.
			resultTable = dbconnection.ExecuteScan("JCM_MASTER_JC_COST_CONTROLS", "", findParams, aliases, columns, noFormatAliases, LockAction.DynaForm, "");
			results.Tables.Add(resultTable);
			
			if (resultTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
        #endregion JcmMasterCostControlsSelect
	
        #region JctNewBatchSelect

		/// <summary>
		/// Reads from a batch table whose name comes from the caller and is resolved at run time;
		/// the attribute's table name carries the __paramJCTNewFile token with the
		/// JCT_NEW_BATCH|BATCH pair. The filter compares BAPPL with a fixed literal, so the file
		/// name is the only caller value used.
		/// </summary>
		[StoredProcedureTableName("__paramJCTNewFile<JCT_NEW_BATCH|BATCH>")]
		[StoredProcedureColumns(new String[] {"BAPPL","BATCH","BSOURCE","BSDESC","BTYPE","BDESC","BDATE","BTRAN","BAMT","BTRPST","BAMTPST"})]
		[StoredProcedureAliasInformation(new String[] {"BAPPL","BATCH","BSOURCE","BSDESC","BTYPE","BDESC","BDATE","BTRAN","BAMT","BTRPST","BAMTPST"}, new String[] {"BAPPL","BATCH","BSOURCE","BSDESC","BTYPE","BDESC","BDATE","BTRAN","BAMT","BTRPST","BAMTPST"}, new String[] {"__paramJCTNewFile<JCT_NEW_BATCH|BATCH>"}, new String[] {"__paramJCTNewFile<JCT_NEW_BATCH|BATCH>"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JctNewBatchSelect [!String:JCTNewFile:Default:@JCTNewFile]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JctNewBatchSelect(@JCTNewFile String) AS SELECT    BAPPL, BATCH, BSOURCE, BSDESC, BTYPE, BDESC, BDATE, BTRAN, BAMT, BTRPST, BAMTPST FROM  @JCTNewFile<JCT_NEW_BATCH|BATCH> WHERE     BAPPL=\"-+-&\"")]
		public static DataSet JctNewBatchSelect(string __paramJCTNewFile, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			DataSet results = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("BAPPL");
			columns.Add("BATCH");
			columns.Add("BSOURCE");
			columns.Add("BSDESC");
			columns.Add("BTYPE");
			columns.Add("BDESC");
			columns.Add("BDATE");
			columns.Add("BTRAN");
			columns.Add("BAMT");
			columns.Add("BTRPST");
			columns.Add("BAMTPST");

			// GetTableName turns the caller's file argument into the table name, with BATCH as its
			// second argument. It must run before the value goes into findParams, because
			// findParams stores whatever the variable holds at that moment.
			__paramJCTNewFile = dbconnection.GetTableName(__paramJCTNewFile, "BATCH");

			Hashtable findParams = new Hashtable();
			// The resolved table name is the only parameter; the filter below has no tokens of its
			// own.
			findParams.Add("__paramJCTNewFile", __paramJCTNewFile);

			Hashtable aliases = new Hashtable();
			Hashtable noFormatAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable resultTable = null;
			// The table argument is the literal key __paramJCTNewFile, not a table name; the name
			// resolved above sits in findParams under that same key. BAPPL is compared with a
			// quoted literal written straight into the filter, not with a parameter.
			resultTable = dbconnection.ExecuteScan("__paramJCTNewFile", " BAPPL = \"-+-&\" ", findParams, aliases, columns, noFormatAliases, LockAction.DynaForm, "");
			results.Tables.Add(resultTable);
			
			if (resultTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
        #endregion JctNewBatchSelect
	
		#region JctNewBatchSelectByApplBatch

		/// <summary>
		/// Returns batch rows whose BAPPL and BATCH equal the given values, from the run-time
		/// resolved batch table, with the same eleven columns as JctNewBatchSelect.
		/// </summary>
		[StoredProcedureTableName("__paramJCTNewFile<JCT_NEW_BATCH|BATCH>")]
		[StoredProcedureColumns(new String[] {"BAPPL","BATCH","BSOURCE","BSDESC","BTYPE","BDESC","BDATE","BTRAN","BAMT","BTRPST","BAMTPST"})]
		[StoredProcedureAliasInformation(new String[] {"BAPPL","BATCH","BSOURCE","BSDESC","BTYPE","BDESC","BDATE","BTRAN","BAMT","BTRPST","BAMTPST"}, new String[] {"BAPPL","BATCH","BSOURCE","BSDESC","BTYPE","BDESC","BDATE","BTRAN","BAMT","BTRPST","BAMTPST"}, new String[] {"__paramJCTNewFile<JCT_NEW_BATCH|BATCH>"}, new String[] {"__paramJCTNewFile<JCT_NEW_BATCH|BATCH>"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JctNewBatchSelectByApplBatch [!String:JCTNewFile:Default:@JCTNewFile], [!String:BAPPL:Default:@BAPPL], [!String:BATCH:Default:@BATCH]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JctNewBatchSelectByApplBatch(@JCTNewFile String, @BAPPL System.String, @BATCH System.String) AS SELECT    BAPPL, BATCH, BSOURCE, BSDESC, BTYPE, BDESC, BDATE, BTRAN, BAMT, BTRPST, BAMTPST FROM  @JCTNewFile<JCT_NEW_BATCH|BATCH> WHERE     BAPPL=@BAPPL and BATCH=@BATCH")]
		public static DataSet JctNewBatchSelectByApplBatch(string __paramJCTNewFile, string __paramBAPPL, string __paramBATCH, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			DataSet results = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("BAPPL");
			columns.Add("BATCH");
			columns.Add("BSOURCE");
			columns.Add("BSDESC");
			columns.Add("BTYPE");
			columns.Add("BDESC");
			columns.Add("BDATE");
			columns.Add("BTRAN");
			columns.Add("BAMT");
			columns.Add("BTRPST");
			columns.Add("BAMTPST");

			// Resolved before findParams is filled, as in JctNewBatchSelect, so the stored value
			// is the resolved name.
			__paramJCTNewFile = dbconnection.GetTableName(__paramJCTNewFile, "BATCH");

			Hashtable findParams = new Hashtable();
			findParams.Add("__paramJCTNewFile", __paramJCTNewFile);
			findParams.Add("__paramBAPPL", __paramBAPPL);
			findParams.Add("__paramBATCH", __paramBATCH);

			Hashtable aliases = new Hashtable();
			Hashtable noFormatAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable resultTable = null;
			// Both filter tokens bind to the caller's strings, so a batch stored under another
			// BAPPL is not returned.
			resultTable = dbconnection.ExecuteScan("__paramJCTNewFile", " BAPPL = __paramBAPPL   AND   BATCH = __paramBATCH ", findParams, aliases, columns, noFormatAliases, LockAction.DynaForm, "");
			results.Tables.Add(resultTable);
			
			if (resultTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		#endregion JctNewBatchSelectByApplBatch
	
		#region JctNewBatchInsert

		/// <summary>
		/// Inserts one batch row into the resolved batch table. aliases carries the column-to-value
		/// pairs and findParams carries every parameter, including the table name. Returns the
		/// DataTable filled by the bridge, or null if the bridge added no columns to it.
		/// </summary>
		[StoredProcedureTableName("__paramJCTNewFile<JCT_NEW_BATCH|BATCH>")]
		[StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] {"__paramJCTNewFile<JCT_NEW_BATCH|BATCH>"}, new String[] {"__paramJCTNewFile<JCT_NEW_BATCH|BATCH>"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JctNewBatchInsert [!String:JCTNewFile:Default:@JCTNewFile], [!String:BAPPL:Default:@BAPPL], [!String:BATCH:Default:@BATCH], [!Int16:BSOURCE:Default:@BSOURCE], [!String:BSDESC:Default:@BSDESC], [!Int16:BTYPE:Default:@BTYPE], [!String:BDESC:Default:@BDESC], [!DateTime:BDATE:Default:@BDATE], [!UInt32:BTRAN:Default:@BTRAN], [!Double:BAMT:Default:@BAMT], [!UInt32:BTRPST:Default:@BTRPST], [!Double:BAMTPST:Default:@BAMTPST]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JctNewBatchInsert (@JCTNewFile String, @BAPPL System.String, @BATCH System.String, @BSOURCE System.Int16, @BSDESC System.String, @BTYPE System.Int16, @BDESC System.String, @BDATE System.DateTime, @BTRAN System.UInt32, @BAMT System.Double, @BTRPST System.UInt32, @BAMTPST System.Double) AS INSERT INTO @JCTNewFile<JCT_NEW_BATCH|BATCH> (BAPPL, BATCH, BSOURCE, BSDESC, BTYPE, BDESC, BDATE, BTRAN, BAMT, BTRPST, BAMTPST) VALUES(@BAPPL, @BATCH, @BSOURCE, @BSDESC, @BTYPE, @BDESC, @BDATE, @BTRAN, @BAMT, @BTRPST, @BAMTPST)")]
		public static DataTable JctNewBatchInsert(string __paramJCTNewFile, string __paramBAPPL, string __paramBATCH, short __paramBSOURCE, string __paramBSDESC, short __paramBTYPE, string __paramBDESC, Object __paramBDATE, uint __paramBTRAN, double __paramBAMT, uint __paramBTRPST, double __paramBAMTPST, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			// Assigned before the bridge call; ExecuteNonQuery then overwrites it through its own
			// out parameter.
			recordsaffected = 0;
			
			// Keys here are column names, not __param names, and they mirror the column list of
			// the INSERT in the attribute.
			Hashtable aliases = new Hashtable();
			aliases.Add("BAPPL", __paramBAPPL);
			aliases.Add("BATCH", __paramBATCH);
			aliases.Add("BSOURCE", __paramBSOURCE);
			aliases.Add("BSDESC", __paramBSDESC);
			aliases.Add("BTYPE", __paramBTYPE);
			aliases.Add("BDESC", __paramBDESC);
			// Null and DBNull pass through unchanged so the date can be written empty. Any other
			// object goes through Convert.ToDateTime, so a DateTime or a parsable date string is
			// accepted and anything else throws before the bridge is called.
			aliases.Add("BDATE", (__paramBDATE == null || __paramBDATE is DBNull) ? __paramBDATE : System.Convert.ToDateTime(__paramBDATE));
			// These Convert calls receive values that already have the target type, so they return
			// them unchanged.
			aliases.Add("BTRAN", System.Convert.ToUInt32(__paramBTRAN));
			aliases.Add("BAMT", System.Convert.ToDouble(__paramBAMT));
			aliases.Add("BTRPST", System.Convert.ToUInt32(__paramBTRPST));
			aliases.Add("BAMTPST", System.Convert.ToDouble(__paramBAMTPST));
			// Resolved after aliases are built but before findParams is filled, and findParams is
			// the only place the resolved name is stored.
			__paramJCTNewFile = dbconnection.GetTableName(__paramJCTNewFile, "BATCH");
			// findParams keeps BDATE as the raw object the caller passed, not the converted value
			// placed in aliases.
			Hashtable findParams = new Hashtable();
			findParams.Add("__paramJCTNewFile", __paramJCTNewFile);
			findParams.Add("__paramBAPPL", __paramBAPPL);
			findParams.Add("__paramBATCH", __paramBATCH);
			findParams.Add("__paramBSOURCE", __paramBSOURCE);
			findParams.Add("__paramBSDESC", __paramBSDESC);
			findParams.Add("__paramBTYPE", __paramBTYPE);
			findParams.Add("__paramBDESC", __paramBDESC);
			findParams.Add("__paramBDATE", __paramBDATE);
			findParams.Add("__paramBTRAN", __paramBTRAN);
			findParams.Add("__paramBAMT", __paramBAMT);
			findParams.Add("__paramBTRPST", __paramBTRPST);
			findParams.Add("__paramBAMTPST", __paramBAMTPST);

			// A fresh, empty table is handed to the bridge for it to fill with any result.
			DataTable resultTable = new DataTable();
			// The empty filter reflects that an insert matches no existing rows. QueryType.Insert
			// selects the operation, and recordsaffected comes back from the bridge.
			dbconnection.ExecuteNonQuery("__paramJCTNewFile", "", findParams, aliases, QueryType.Insert, resultTable, out recordsaffected);
			
			// When the bridge put no columns into the result, callers get null rather than an
			// empty DataTable.
			if (resultTable.Columns.Count > 0)
				return resultTable;
			
			return null;									
		}
		#endregion JctNewBatchInsert
	
		#region JctNewBatchUpdate

		/// <summary>
		/// Updates a batch row by matching on its earlier values. Every column has a new value and
		/// an Original_ value. The new values go into aliases, and the filter requires each column
		/// to equal its Original_ value. A row whose stored values differ from the Original_ set in
		/// any column is therefore not matched.
		/// </summary>
		[StoredProcedureTableName("__paramJCTNewFile<JCT_NEW_BATCH|BATCH>")]
		[StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] {"__paramJCTNewFile<JCT_NEW_BATCH|BATCH>"}, new String[] {"__paramJCTNewFile<JCT_NEW_BATCH|BATCH>"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JctNewBatchUpdate [!String:JCTNewFile:Default:@JCTNewFile], [!String:BAPPL:Default:@BAPPL], [!String:BAPPL:Original:@Original_BAPPL], [!String:BATCH:Default:@BATCH], [!String:BATCH:Original:@Original_BATCH], [!Int16:BSOURCE:Default:@BSOURCE], [!Int16:BSOURCE:Original:@Original_BSOURCE], [!String:BSDESC:Default:@BSDESC], [!String:BSDESC:Original:@Original_BSDESC], [!Int16:BTYPE:Default:@BTYPE], [!Int16:BTYPE:Original:@Original_BTYPE], [!String:BDESC:Default:@BDESC], [!String:BDESC:Original:@Original_BDESC], [!DateTime:BDATE:Default:@BDATE], [!DateTime:BDATE:Original:@Original_BDATE], [!UInt32:BTRAN:Default:@BTRAN], [!UInt32:BTRAN:Original:@Original_BTRAN], [!Double:BAMT:Default:@BAMT], [!Double:BAMT:Original:@Original_BAMT], [!UInt32:BTRPST:Default:@BTRPST], [!UInt32:BTRPST:Original:@Original_BTRPST], [!Double:BAMTPST:Default:@BAMTPST], [!Double:BAMTPST:Original:@Original_BAMTPST]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JctNewBatchUpdate (@JCTNewFile String, @BAPPL System.String, @Original_BAPPL System.String, @BATCH System.String, @Original_BATCH System.String, @BSOURCE System.Int16, @Original_BSOURCE System.Int16, @BSDESC System.String, @Original_BSDESC System.String, @BTYPE System.Int16, @Original_BTYPE System.Int16, @BDESC System.String, @Original_BDESC System.String, @BDATE System.DateTime, @Original_BDATE System.DateTime, @BTRAN System.UInt32, @Original_BTRAN System.UInt32, @BAMT System.Double, @Original_BAMT System.Double, @BTRPST System.UInt32, @Original_BTRPST System.UInt32, @BAMTPST System.Double, @Original_BAMTPST System.Double) AS UPDATE @JCTNewFile<JCT_NEW_BATCH|BATCH> SET BAPPL=@BAPPL, BATCH=@BATCH, BSOURCE=@BSOURCE, BSDESC=@BSDESC, BTYPE=@BTYPE, BDESC=@BDESC, BDATE=@BDATE, BTRAN=@BTRAN, BAMT=@BAMT, BTRPST=@BTRPST, BAMTPST=@BAMTPST WHERE BAPPL=@Original_BAPPL and BATCH=@Original_BATCH and BSOURCE=@Original_BSOURCE and BSDESC=@Original_BSDESC and BTYPE=@Original_BTYPE and BDESC=@Original_BDESC and BDATE=@Original_BDATE and BTRAN=@Original_BTRAN and BAMT=@Original_BAMT and BTRPST=@Original_BTRPST and BAMTPST=@Original_BAMTPST")]
		public static DataTable JctNewBatchUpdate(string __paramJCTNewFile, string __paramBAPPL, string __paramOriginal_BAPPL, string __paramBATCH, string __paramOriginal_BATCH, short __paramBSOURCE, short __paramOriginal_BSOURCE, string __paramBSDESC, string __paramOriginal_BSDESC, short __paramBTYPE, short __paramOriginal_BTYPE, string __paramBDESC, string __paramOriginal_BDESC, Object __paramBDATE, Object __paramOriginal_BDATE, uint __paramBTRAN, uint __paramOriginal_BTRAN, double __paramBAMT, double __paramOriginal_BAMT, uint __paramBTRPST, uint __paramOriginal_BTRPST, double __paramBAMTPST, double __paramOriginal_BAMTPST, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			recordsaffected = 0;
			
			// Only new values go into aliases; Original_ values are used solely through findParams
			// for the filter.
			Hashtable aliases = new Hashtable();
			aliases.Add("BAPPL", __paramBAPPL);
			aliases.Add("BATCH", __paramBATCH);
			aliases.Add("BSOURCE", __paramBSOURCE);
			aliases.Add("BSDESC", __paramBSDESC);
			aliases.Add("BTYPE", __paramBTYPE);
			aliases.Add("BDESC", __paramBDESC);
			aliases.Add("BDATE", (__paramBDATE == null || __paramBDATE is DBNull) ? __paramBDATE : System.Convert.ToDateTime(__paramBDATE));
			aliases.Add("BTRAN", System.Convert.ToUInt32(__paramBTRAN));
			aliases.Add("BAMT", System.Convert.ToDouble(__paramBAMT));
			aliases.Add("BTRPST", System.Convert.ToUInt32(__paramBTRPST));
			aliases.Add("BAMTPST", System.Convert.ToDouble(__paramBAMTPST));
			// The resolved name must be in place before findParams stores it.
			__paramJCTNewFile = dbconnection.GetTableName(__paramJCTNewFile, "BATCH");
			// Both new and Original_ values are stored. The filter names only the Original_ keys,
			// so the new-value keys here have no token to bind.
			Hashtable findParams = new Hashtable();
			findParams.Add("__paramJCTNewFile", __paramJCTNewFile);
			findParams.Add("__paramBAPPL", __paramBAPPL);
			findParams.Add("__paramOriginal_BAPPL", __paramOriginal_BAPPL);
			findParams.Add("__paramBATCH", __paramBATCH);
			findParams.Add("__paramOriginal_BATCH", __paramOriginal_BATCH);
			findParams.Add("__paramBSOURCE", __paramBSOURCE);
			findParams.Add("__paramOriginal_BSOURCE", __paramOriginal_BSOURCE);
			findParams.Add("__paramBSDESC", __paramBSDESC);
			findParams.Add("__paramOriginal_BSDESC", __paramOriginal_BSDESC);
			findParams.Add("__paramBTYPE", __paramBTYPE);
			findParams.Add("__paramOriginal_BTYPE", __paramOriginal_BTYPE);
			findParams.Add("__paramBDESC", __paramBDESC);
			findParams.Add("__paramOriginal_BDESC", __paramOriginal_BDESC);
			findParams.Add("__paramBDATE", __paramBDATE);
			findParams.Add("__paramOriginal_BDATE", __paramOriginal_BDATE);
			findParams.Add("__paramBTRAN", __paramBTRAN);
			findParams.Add("__paramOriginal_BTRAN", __paramOriginal_BTRAN);
			findParams.Add("__paramBAMT", __paramBAMT);
			findParams.Add("__paramOriginal_BAMT", __paramOriginal_BAMT);
			findParams.Add("__paramBTRPST", __paramBTRPST);
			findParams.Add("__paramOriginal_BTRPST", __paramOriginal_BTRPST);
			findParams.Add("__paramBAMTPST", __paramBAMTPST);
			findParams.Add("__paramOriginal_BAMTPST", __paramOriginal_BAMTPST);

			DataTable resultTable = new DataTable();
			// All eleven columns appear in the filter, so a change to any of them after the caller
			// read the row makes the filter miss that row.
			dbconnection.ExecuteNonQuery("__paramJCTNewFile", " BAPPL = __paramOriginal_BAPPL   AND   BATCH = __paramOriginal_BATCH   AND   BSOURCE = __paramOriginal_BSOURCE   AND   BSDESC = __paramOriginal_BSDESC   AND   BTYPE = __paramOriginal_BTYPE   AND   BDESC = __paramOriginal_BDESC   AND   BDATE = __paramOriginal_BDATE   AND   BTRAN = __paramOriginal_BTRAN   AND   BAMT = __paramOriginal_BAMT   AND   BTRPST = __paramOriginal_BTRPST   AND   BAMTPST = __paramOriginal_BAMTPST ", findParams, aliases, QueryType.Update, resultTable, out recordsaffected);
			
			// Same null-or-table return as the insert.
			if (resultTable.Columns.Count > 0)
				return resultTable;
			
			return null;									
		}
		#endregion JctNewBatchUpdate

	}
}
