/*
 * Reads and inserts rows in two job-cost tables, JCM_MASTER_COST_CODE and
 * JCM_MASTER_STANDARD_CATEGORY, through an IDataBridge that the caller passes on every call. Each
 * static method first rejects a null bridge. It then builds its own column list and hashtables of
 * parameters or values, and makes a single call to ExecuteScan, ExecuteNonQuery or GetRecordCount.
 * Read methods wrap the returned table in a fresh DataSet and report its row count through the out
 * parameter. Insert methods return the bridge-filled table, or null when it has no columns. No
 * state is shared between methods, so calls can come in any order.
 */
using System;
using System.Data;

namespace Sage.Data.CRE.JobCost
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Looking for Non-Group cost codes only.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCCostCodesByJob(@job String) AS SELECT  PJOB, PEXTRA, PHASE, PDESC, PGPHASE, PUDESC, PCSTACC, PPUDESC, PCTYPE, POVRHT, PSNDBL, PTAXEX, PUEWSL, PTEST FROM    JCM_MASTER_COST_CODE WHERE PJOB = @job AND PGPHASE = False")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[] {
				"PJOB",
				"PEXTRA",
				"PHASE",
				"PDESC",
				"PGPHASE",
				"PUDESC",
				"PCSTACC",
				"PPUDESC",
				"PCTYPE",
				"POVRHT",
				"PSNDBL",
				"PTAXEX",
				"PUEWSL",
				"PTEST"})]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCostCodesByJob [!String:job:Default:@job]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
			"PJOB",
			"PEXTRA",
			"PHASE",
			"PDESC",
			"PGPHASE",
			"PUDESC",
			"PCSTACC",
			"PPUDESC",
			"PCTYPE",
			"POVRHT",
			"PSNDBL",
			"PTAXEX",
			"PUEWSL",
			"PTEST"}, new string[] {
			"PJOB",
			"PEXTRA",
			"PHASE",
			"PDESC",
			"PGPHASE",
			"PUDESC",
			"PCSTACC",
			"PPUDESC",
			"PCTYPE",
			"POVRHT",
			"PSNDBL",
			"PTAXEX",
			"PUEWSL",
			"PTEST"}, new string[] {
			"JCM_MASTER_COST_CODE"}, new string[] {
			"JCM_MASTER_COST_CODE"})]
		public static System.Data.DataSet spJCCostCodesByJob(string __paramjob, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge is the only input checked up front. It fails at once with
			// StoredProcedureException rather than a NullReferenceException later, and no
			// collections have been built yet.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// A new DataSet is created on each call, so callers never share result objects between
			// calls.
			DataSet __dataset = new DataSet();
			// The column list decides which of the table's fields the bridge returns. It must stay
			// in step with the StoredProcedureColumnsAttribute and
			// StoredProcedureAliasInformationAttribute lists above, because nothing in this body
			// reads those attributes.
			System.Collections.Specialized.StringCollection __columnlist = new System.Collections.Specialized.StringCollection();
			__columnlist.Add("PJOB");
			__columnlist.Add("PEXTRA");
			__columnlist.Add("PHASE");
			__columnlist.Add("PDESC");
			__columnlist.Add("PGPHASE");
			__columnlist.Add("PUDESC");
			__columnlist.Add("PCSTACC");
			__columnlist.Add("PPUDESC");
			__columnlist.Add("PCTYPE");
			__columnlist.Add("POVRHT");
			__columnlist.Add("PSNDBL");
			__columnlist.Add("PTAXEX");
			__columnlist.Add("PUEWSL");
			__columnlist.Add("PTEST");
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			// The key must be spelled exactly as the placeholder "__paramjob" in the filter string
			// passed to ExecuteScan, since the key name is the only link between them.
			// Hashtable.Add throws on a duplicate key, so each placeholder is added once.
			__paramhashtable.Add("__paramjob", __paramjob);
			// The order-by and group-by tables are passed empty, so the bridge gets no ordering or
			// grouping request for this scan.
			System.Collections.Hashtable __orderbyhash = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyhash = new System.Collections.Hashtable();
			// The out parameter must be assigned on every path. It starts at zero and is
			// overwritten with the row count only inside the non-null branch below.
			recordsaffected = 0;
			System.Data.DataTable __table = null;
			// The filter keeps only rows whose job matches the argument and whose PGPHASE is
			// False. The matching group read below uses the same text with True, so between them
			// the two methods cover both flag values for one job.
			__table = dbconnection.ExecuteScan("JCM_MASTER_COST_CODE", " PJOB = __paramjob   AND   PGPHASE = False ", __paramhashtable, __orderbyhash, __columnlist, __groupbyhash, Sage.Data.CRE.LockAction.Default, "");
			__dataset.Tables.Add(__table);
			if ((__table != null))
			{
				// An empty Sort string clears any sort on the default view, so views over the
				// table follow the order in which the bridge returned the rows.
				__dataset.Tables[0].DefaultView.Sort = "";
				// The out value is the number of rows returned, not the number changed. For
				// example, a job with three non-group cost codes yields 3.
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}
			return __dataset;
		}

		/// <summary>
		/// The attributes and body match spJCCostCodesByJob except for the PGPHASE value, which is
		/// True here in both the query text and the filter. A change to the columns of one read
		/// usually needs the same change in the other.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[] {
				"PJOB",
				"PEXTRA",
				"PHASE",
				"PDESC",
				"PGPHASE",
				"PUDESC",
				"PCSTACC",
				"PPUDESC",
				"PCTYPE",
				"POVRHT",
				"PSNDBL",
				"PTAXEX",
				"PUEWSL",
				"PTEST"})]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCGroupCostCodesByJob [!String:job:Default:@job]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
			"PJOB",
			"PEXTRA",
			"PHASE",
			"PDESC",
			"PGPHASE",
			"PUDESC",
			"PCSTACC",
			"PPUDESC",
			"PCTYPE",
			"POVRHT",
			"PSNDBL",
			"PTAXEX",
			"PUEWSL",
			"PTEST"}, new string[] {
			"PJOB",
			"PEXTRA",
			"PHASE",
			"PDESC",
			"PGPHASE",
			"PUDESC",
			"PCSTACC",
			"PPUDESC",
			"PCTYPE",
			"POVRHT",
			"PSNDBL",
			"PTAXEX",
			"PUEWSL",
			"PTEST"}, new string[] {
			"JCM_MASTER_COST_CODE"}, new string[] {
			"JCM_MASTER_COST_CODE"})]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCGroupCostCodesByJob(@job String) AS SELECT  PJOB, PEXTRA, PHASE, PDESC, PGPHASE, PUDESC, PCSTACC, PPUDESC, PCTYPE, POVRHT, PSNDBL, PTAXEX, PUEWSL, PTEST FROM    JCM_MASTER_COST_CODE WHERE PJOB = @job AND PGPHASE = True")]
		public static System.Data.DataSet spJCGroupCostCodesByJob(string __paramjob, IDataBridge dbconnection, out int recordsaffected)
		{
			// The same guard as every method in this class: a null bridge throws
			// StoredProcedureException before any work is done.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet __dataset = new DataSet();
			System.Collections.Specialized.StringCollection __columnlist = new System.Collections.Specialized.StringCollection();
			__columnlist.Add("PJOB");
			__columnlist.Add("PEXTRA");
			__columnlist.Add("PHASE");
			__columnlist.Add("PDESC");
			__columnlist.Add("PGPHASE");
			__columnlist.Add("PUDESC");
			__columnlist.Add("PCSTACC");
			__columnlist.Add("PPUDESC");
			__columnlist.Add("PCTYPE");
			__columnlist.Add("POVRHT");
			__columnlist.Add("PSNDBL");
			__columnlist.Add("PTAXEX");
			__columnlist.Add("PUEWSL");
			__columnlist.Add("PTEST");
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			// The key again matches the "__paramjob" placeholder in the filter string below.
			// Renaming one without the other leaves the placeholder unbound.
			__paramhashtable.Add("__paramjob", __paramjob);
			System.Collections.Hashtable __orderbyhash = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyhash = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable __table = null;
			// Only group rows (PGPHASE = True) for the given job are read. Apart from this flag,
			// the table, columns, parameters and lock action match the non-group read.
			__table = dbconnection.ExecuteScan("JCM_MASTER_COST_CODE", " PJOB = __paramjob   AND   PGPHASE = True ", __paramhashtable, __orderbyhash, __columnlist, __groupbyhash, Sage.Data.CRE.LockAction.Default, "");
			__dataset.Tables.Add(__table);
			if ((__table != null))
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				// As in the other reads, the out value is the count of rows returned. For a job
				// that has no group cost codes it is 0.
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}
			return __dataset;
		}

		/// <summary>
		/// The empty alias arrays and the missing columns attribute reflect that the insert returns
		/// no selected columns. Only the table name is recorded.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
		}, new string[] {
		}, new string[] {
			"JCM_MASTER_COST_CODE"}, new string[] {
			"JCM_MASTER_COST_CODE"})]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCCostCodesByJob_INSERT (@PJOB System.String,@PEXTRA System.String,@PHASE System.String,@PDESC System.String,@PGPHASE System.Boolean,@PUDESC System.String,@PCSTACC System.String,@PPUDESC System.String,@PCTYPE System.Int16,@POVRHT System.String,@PSNDBL System.Boolean,@PTAXEX System.String,@PUEWSL System.Boolean) AS insert into JCM_MASTER_COST_CODE ( PJOB, PEXTRA, PHASE, PDESC, PGPHASE, PUDESC, PCSTACC, PPUDESC, PCTYPE, POVRHT, PSNDBL, PTAXEX, PUEWSL) VALUES( @PJOB, @PEXTRA, @PHASE, @PDESC, @PGPHASE, @PUDESC, @PCSTACC, @PPUDESC, @PCTYPE, @POVRHT, @PSNDBL, @PTAXEX, @PUEWSL)")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCostCodesByJob_INSERT [!String:PJOB:Default:@PJOB], [!String:PEXTRA:Default:@PEXTRA], [!String:PHASE:Default:@PHASE], [!String:PDESC:Default:@PDESC], [!Boolean:PGPHASE:Default:@PGPHASE], [!String:PUDESC:Default:@PUDESC], [!String:PCSTACC:Default:@PCSTACC], [!String:PPUDESC:Default:@PPUDESC], [!Int16:PCTYPE:Default:@PCTYPE], [!String:POVRHT:Default:@POVRHT], [!Boolean:PSNDBL:Default:@PSNDBL], [!String:PTAXEX:Default:@PTAXEX], [!Boolean:PUEWSL:Default:@PUEWSL]")]
		public static System.Data.DataTable spJCCostCodesByJob_INSERT(string __paramPJOB, string __paramPEXTRA, string __paramPHASE, string __paramPDESC, bool __paramPGPHASE, string __paramPUDESC, string __paramPCSTACC, string __paramPPUDESC, short __paramPCTYPE, string __paramPOVRHT, bool __paramPSNDBL, string __paramPTAXEX, bool __paramPUEWSL, IDataBridge dbconnection, out int recordsaffected)
		{
			// The bridge is checked before either hashtable is built, so a null bridge costs
			// nothing beyond the exception.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// Set to zero first because ExecuteNonQuery assigns the real count through its own out
			// argument. If the bridge throws, the caller never sees this value.
			recordsaffected = 0;
			// This table maps each real column name to the value to write. PTEST is the one
			// selected column with no entry here, so an inserted row gets no value for it from
			// this method.
			System.Collections.Hashtable __inssethash = new System.Collections.Hashtable();
			__inssethash.Add("PJOB", __paramPJOB);
			__inssethash.Add("PEXTRA", __paramPEXTRA);
			__inssethash.Add("PHASE", __paramPHASE);
			__inssethash.Add("PDESC", __paramPDESC);
			// Boolean and short arguments are boxed as bool and short, matching the System.Boolean
			// and System.Int16 types in the procedure signature above.
			__inssethash.Add("PGPHASE", __paramPGPHASE);
			__inssethash.Add("PUDESC", __paramPUDESC);
			__inssethash.Add("PCSTACC", __paramPCSTACC);
			__inssethash.Add("PPUDESC", __paramPPUDESC);
			__inssethash.Add("PCTYPE", __paramPCTYPE);
			__inssethash.Add("POVRHT", __paramPOVRHT);
			__inssethash.Add("PSNDBL", __paramPSNDBL);
			__inssethash.Add("PTAXEX", __paramPTAXEX);
			__inssethash.Add("PUEWSL", __paramPUEWSL);
			// The second table holds the same thirteen values under "__param"-prefixed names,
			// mirroring the read methods. The filter string passed with it is empty, so no
			// placeholder in this call refers to these keys.
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			__paramhashtable.Add("__paramPJOB", __paramPJOB);
			__paramhashtable.Add("__paramPEXTRA", __paramPEXTRA);
			__paramhashtable.Add("__paramPHASE", __paramPHASE);
			__paramhashtable.Add("__paramPDESC", __paramPDESC);
			__paramhashtable.Add("__paramPGPHASE", __paramPGPHASE);
			__paramhashtable.Add("__paramPUDESC", __paramPUDESC);
			__paramhashtable.Add("__paramPCSTACC", __paramPCSTACC);
			__paramhashtable.Add("__paramPPUDESC", __paramPPUDESC);
			__paramhashtable.Add("__paramPCTYPE", __paramPCTYPE);
			__paramhashtable.Add("__paramPOVRHT", __paramPOVRHT);
			__paramhashtable.Add("__paramPSNDBL", __paramPSNDBL);
			__paramhashtable.Add("__paramPTAXEX", __paramPTAXEX);
			__paramhashtable.Add("__paramPUEWSL", __paramPUEWSL);
			// An empty DataTable is handed to the bridge to fill. The method only looks at whether
			// it gained any columns.
			System.Data.DataTable __table = new System.Data.DataTable();
			// QueryType.Insert with the table name and value map selects the insert path.
			// recordsaffected is passed straight through as the bridge's out argument.
			dbconnection.ExecuteNonQuery("JCM_MASTER_COST_CODE", "", __paramhashtable, __inssethash, Sage.Data.CRE.QueryType.Insert, __table, out recordsaffected);
			// A table the bridge left without columns becomes null. Callers therefore get either a
			// populated table or null, never an empty column-less table.
			if ((__table.Columns.Count > 0))
			{
				return __table;
			}
			return null;
		}

		/// <summary>
		/// The body is the same as spJCCostCodesByJob_INSERT, including the PGPHASE argument. That
		/// flag is written exactly as the caller passes it, since nothing here forces True.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
		}, new string[] {
		}, new string[] {
			"JCM_MASTER_COST_CODE"}, new string[] {
			"JCM_MASTER_COST_CODE"})]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCGroupCostCodesByJob_INSERT [!String:PJOB:Default:@PJOB], [!String:PEXTRA:Default:@PEXTRA], [!String:PHASE:Default:@PHASE], [!String:PDESC:Default:@PDESC], [!Boolean:PGPHASE:Default:@PGPHASE], [!String:PUDESC:Default:@PUDESC], [!String:PCSTACC:Default:@PCSTACC], [!String:PPUDESC:Default:@PPUDESC], [!Int16:PCTYPE:Default:@PCTYPE], [!String:POVRHT:Default:@POVRHT], [!Boolean:PSNDBL:Default:@PSNDBL], [!String:PTAXEX:Default:@PTAXEX], [!Boolean:PUEWSL:Default:@PUEWSL]")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCGroupCostCodesByJob_INSERT (@PJOB System.String,@PEXTRA System.String,@PHASE System.String,@PDESC System.String,@PGPHASE System.Boolean,@PUDESC System.String,@PCSTACC System.String,@PPUDESC System.String,@PCTYPE System.Int16,@POVRHT System.String,@PSNDBL System.Boolean,@PTAXEX System.String,@PUEWSL System.Boolean) AS insert into JCM_MASTER_COST_CODE ( PJOB, PEXTRA, PHASE, PDESC, PGPHASE, PUDESC, PCSTACC, PPUDESC, PCTYPE, POVRHT, PSNDBL, PTAXEX, PUEWSL) VALUES( @PJOB, @PEXTRA, @PHASE, @PDESC, @PGPHASE, @PUDESC, @PCSTACC, @PPUDESC, @PCTYPE, @POVRHT, @PSNDBL, @PTAXEX, @PUEWSL)")]
		public static System.Data.DataTable spJCGroupCostCodesByJob_INSERT(string __paramPJOB, string __paramPEXTRA, string __paramPHASE, string __paramPDESC, bool __paramPGPHASE, string __paramPUDESC, string __paramPCSTACC, string __paramPPUDESC, short __paramPCTYPE, string __paramPOVRHT, bool __paramPSNDBL, string __paramPTAXEX, bool __paramPUEWSL, IDataBridge dbconnection, out int recordsaffected)
		{
			// Null-bridge guard, identical to the other methods.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// Zeroed before the call, with ExecuteNonQuery then assigning the actual count.
			recordsaffected = 0;
			System.Collections.Hashtable __inssethash = new System.Collections.Hashtable();
			__inssethash.Add("PJOB", __paramPJOB);
			__inssethash.Add("PEXTRA", __paramPEXTRA);
			__inssethash.Add("PHASE", __paramPHASE);
			__inssethash.Add("PDESC", __paramPDESC);
			// PGPHASE goes in unchanged from the argument. A caller that passes false through this
			// method inserts a non-group row.
			__inssethash.Add("PGPHASE", __paramPGPHASE);
			__inssethash.Add("PUDESC", __paramPUDESC);
			__inssethash.Add("PCSTACC", __paramPCSTACC);
			__inssethash.Add("PPUDESC", __paramPPUDESC);
			__inssethash.Add("PCTYPE", __paramPCTYPE);
			__inssethash.Add("POVRHT", __paramPOVRHT);
			__inssethash.Add("PSNDBL", __paramPSNDBL);
			__inssethash.Add("PTAXEX", __paramPTAXEX);
			__inssethash.Add("PUEWSL", __paramPUEWSL);
			// Prefixed parameter names mirror the insert-value map key for key.
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			__paramhashtable.Add("__paramPJOB", __paramPJOB);
			__paramhashtable.Add("__paramPEXTRA", __paramPEXTRA);
			__paramhashtable.Add("__paramPHASE", __paramPHASE);
			__paramhashtable.Add("__paramPDESC", __paramPDESC);
			__paramhashtable.Add("__paramPGPHASE", __paramPGPHASE);
			__paramhashtable.Add("__paramPUDESC", __paramPUDESC);
			__paramhashtable.Add("__paramPCSTACC", __paramPCSTACC);
			__paramhashtable.Add("__paramPPUDESC", __paramPPUDESC);
			__paramhashtable.Add("__paramPCTYPE", __paramPCTYPE);
			__paramhashtable.Add("__paramPOVRHT", __paramPOVRHT);
			__paramhashtable.Add("__paramPSNDBL", __paramPSNDBL);
			__paramhashtable.Add("__paramPTAXEX", __paramPTAXEX);
			__paramhashtable.Add("__paramPUEWSL", __paramPUEWSL);
			System.Data.DataTable __table = new System.Data.DataTable();
			// Same insert call as the non-group method, against the same table.
			dbconnection.ExecuteNonQuery("JCM_MASTER_COST_CODE", "", __paramhashtable, __inssethash, Sage.Data.CRE.QueryType.Insert, __table, out recordsaffected);
			// As above, a table with no columns is reported as null.
			if ((__table.Columns.Count > 0))
			{
				return __table;
			}
			return null;
		}

		/// <summary>
		/// The query text counts PHASE over the whole table, with no job filter and no parameters.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCCostCodesCount() AS SELECT  COUNT(PHASE) FROM    JCM_MASTER_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCostCodesCount ")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
			"PHASE"}, new string[] {
			"PHASE"}, new string[] {
			"JCM_MASTER_COST_CODE"}, new string[] {
			"JCM_MASTER_COST_CODE"})]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[] {
				"PHASE"})]
		public static System.Data.DataSet spJCCostCodesCount(IDataBridge dbconnection, out int recordsaffected)
		{
			// Guard shared by every method: a null bridge throws StoredProcedureException.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet __dataset = new DataSet();
			System.Collections.Specialized.StringCollection __columnlist = new System.Collections.Specialized.StringCollection();
			__columnlist.Add("PHASE");
			System.Collections.Hashtable __orderbyhash = new System.Collections.Hashtable();
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyhash = new System.Collections.Hashtable();
			// recordsaffected is never changed after this. It stays zero, and the count itself
			// lives only in the returned table.
			recordsaffected = 0;
			System.Data.DataTable __table = null;
			// Only the table name reaches the bridge. The column list and hashtables built above
			// are not passed, so the layout of the returned table is whatever GetRecordCount
			// produces.
			__table = dbconnection.GetRecordCount("JCM_MASTER_COST_CODE");
			// The table is wrapped without the null check or row count that the scan-based reads
			// perform.
			__dataset.Tables.Add(__table);
			return __dataset;
		}

		/// <summary>
		/// This read selects the same fourteen columns as the by-job reads but takes no job
		/// argument. Its query text and its filter carry the same "_RNF_" condition.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
			"PJOB",
			"PEXTRA",
			"PHASE",
			"PDESC",
			"PGPHASE",
			"PUDESC",
			"PCSTACC",
			"PPUDESC",
			"PCTYPE",
			"POVRHT",
			"PSNDBL",
			"PTAXEX",
			"PUEWSL",
			"PTEST"}, new string[] {
			"PJOB",
			"PEXTRA",
			"PHASE",
			"PDESC",
			"PGPHASE",
			"PUDESC",
			"PCSTACC",
			"PPUDESC",
			"PCTYPE",
			"POVRHT",
			"PSNDBL",
			"PTAXEX",
			"PUEWSL",
			"PTEST"}, new string[] {
			"JCM_MASTER_COST_CODE"}, new string[] {
			"JCM_MASTER_COST_CODE"})]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCCostCodesByJob__SCHEMA ()  AS SELECT  PJOB, PEXTRA, PHASE, PDESC, PGPHASE, PUDESC, PCSTACC, PPUDESC, PCTYPE, POVRHT, PSNDBL, PTAXEX, PUEWSL, PTEST FROM JCM_MASTER_COST_CODE WHERE _RNF_=0,0")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCostCodesByJob__SCHEMA ")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[] {
				"PJOB",
				"PEXTRA",
				"PHASE",
				"PDESC",
				"PGPHASE",
				"PUDESC",
				"PCSTACC",
				"PPUDESC",
				"PCTYPE",
				"POVRHT",
				"PSNDBL",
				"PTAXEX",
				"PUEWSL",
				"PTEST"})]
		public static System.Data.DataSet spJCCostCodesByJob__SCHEMA(IDataBridge dbconnection, out int recordsaffected)
		{
			// Null-bridge guard as in the other reads.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet __dataset = new DataSet();
			System.Collections.Specialized.StringCollection __columnlist = new System.Collections.Specialized.StringCollection();
			// The column list matches the by-job reads one for one. That lets a caller compare or
			// merge tables returned by these methods column by column.
			__columnlist.Add("PJOB");
			__columnlist.Add("PEXTRA");
			__columnlist.Add("PHASE");
			__columnlist.Add("PDESC");
			__columnlist.Add("PGPHASE");
			__columnlist.Add("PUDESC");
			__columnlist.Add("PCSTACC");
			__columnlist.Add("PPUDESC");
			__columnlist.Add("PCTYPE");
			__columnlist.Add("POVRHT");
			__columnlist.Add("PSNDBL");
			__columnlist.Add("PTAXEX");
			__columnlist.Add("PUEWSL");
			__columnlist.Add("PTEST");
			// No parameters are added, because the filter below contains no "__param" placeholder.
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderbyhash = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyhash = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable __table = null;
			// The filter string is passed unchanged. It is the only thing that differs from the
			// by-job scans, apart from the empty parameter table.
			__table = dbconnection.ExecuteScan("JCM_MASTER_COST_CODE", " _RNF_ = 0,0 ", __paramhashtable, __orderbyhash, __columnlist, __groupbyhash, Sage.Data.CRE.LockAction.Default, "");
			__dataset.Tables.Add(__table);
			if ((__table != null))
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				// The row count reflects whatever the bridge returns for this filter.
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}
			return __dataset;
		}
		/// <summary>
		/// This read returns just the two columns SCAT and SCDESC from the standard category table,
		/// with no filter or parameters, unlike spJCStandardCategory, which returns nine.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_STANDARD_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[] {
				"SCAT",
				"SCDESC"})]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;JCCategoryList_Select ")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
			"SCAT",
			"SCDESC"}, new string[] {
			"SCAT",
			"SCDESC"}, new string[] {
			"JCM_MASTER_STANDARD_CATEGORY"}, new string[] {
			"JCM_MASTER_STANDARD_CATEGORY"})]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE JCCategoryList_Select() AS SELECT SCAT, SCDESC FROM JCM_MASTER_STANDARD_CATEGORY")]
		public static System.Data.DataSet JCCategoryList_Select(IDataBridge dbconnection, out int recordsaffected)
		{
			// Null-bridge guard as in the other methods.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet __dataset = new DataSet();
			System.Collections.Specialized.StringCollection __columnlist = new System.Collections.Specialized.StringCollection();
			__columnlist.Add("SCAT");
			__columnlist.Add("SCDESC");
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderbyhash = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyhash = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable __table = null;
			// An empty filter string with no parameters asks the bridge for every row of the
			// table, limited to the two listed columns.
			__table = dbconnection.ExecuteScan("JCM_MASTER_STANDARD_CATEGORY", "", __paramhashtable, __orderbyhash, __columnlist, __groupbyhash, Sage.Data.CRE.LockAction.Default, "");
			__dataset.Tables.Add(__table);
			if ((__table != null))
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				// With no filter, the out value is the number of rows the bridge returned for the
				// whole table.
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}
			return __dataset;
		}

		/// <summary>
		/// The query selects all nine listed category columns with no WHERE clause. The body's
		/// column list must match these names in content for the attributes and the call to agree.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCStandardCategory() AS SELECT  SCAT, SCDESC, SCCTYPE, SCCACCA, SCCACCB, SCCACCC, SCTAXEX, SCUDESC, SCSNDBL FROM    JCM_MASTER_STANDARD_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_STANDARD_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStandardCategory ")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
			"SCAT",
			"SCDESC",
			"SCCTYPE",
			"SCCACCA",
			"SCCACCB",
			"SCCACCC",
			"SCTAXEX",
			"SCUDESC",
			"SCSNDBL"}, new string[] {
			"SCAT",
			"SCDESC",
			"SCCTYPE",
			"SCCACCA",
			"SCCACCB",
			"SCCACCC",
			"SCTAXEX",
			"SCUDESC",
			"SCSNDBL"}, new string[] {
			"JCM_MASTER_STANDARD_CATEGORY"}, new string[] {
			"JCM_MASTER_STANDARD_CATEGORY"})]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[] {
				"SCAT",
				"SCDESC",
				"SCCTYPE",
				"SCCACCA",
				"SCCACCB",
				"SCCACCC",
				"SCTAXEX",
				"SCUDESC",
				"SCSNDBL"})]
		public static System.Data.DataSet spJCStandardCategory(IDataBridge dbconnection, out int recordsaffected)
		{
			// Null-bridge guard as in the other methods.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet __dataset = new DataSet();
			System.Collections.Specialized.StringCollection __columnlist = new System.Collections.Specialized.StringCollection();
			__columnlist.Add("SCAT");
			__columnlist.Add("SCDESC");
			__columnlist.Add("SCCTYPE");
			__columnlist.Add("SCCACCA");
			__columnlist.Add("SCCACCB");
			__columnlist.Add("SCCACCC");
			__columnlist.Add("SCTAXEX");
			__columnlist.Add("SCUDESC");
			__columnlist.Add("SCSNDBL");
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderbyhash = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyhash = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable __table = null;
			// The scan has the same shape as JCCategoryList_Select, just with a wider column list.
			// Both read unfiltered rows of the same table.
			__table = dbconnection.ExecuteScan("JCM_MASTER_STANDARD_CATEGORY", "", __paramhashtable, __orderbyhash, __columnlist, __groupbyhash, Sage.Data.CRE.LockAction.Default, "");
			__dataset.Tables.Add(__table);
			if ((__table != null))
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				// The count is of rows returned, as in the other scan-based reads.
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}
			return __dataset;
		}

		/// <summary>
		/// Like the cost-code inserts, this records the table name with empty alias arrays, since
		/// the insert selects no columns.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
		}, new string[] {
		}, new string[] {
			"JCM_MASTER_STANDARD_CATEGORY"}, new string[] {
			"JCM_MASTER_STANDARD_CATEGORY"})]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCStandardCategory_INSERT (@SCAT System.String, @SCDESC System.String, @SCCTYPE System.Int16, @SCCACCA System.String, @SCCACCB System.String, @SCCACCC System.String, @SCTAXEX System.String, @SCUDESC System.String, @SCSNDBL System.Boolean) AS INSERT INTO JCM_MASTER_STANDARD_CATEGORY ( SCAT, SCDESC, SCCTYPE, SCCACCA, SCCACCB, SCCACCC, SCTAXEX, SCUDESC, SCSNDBL) VALUES( @SCAT, @SCDESC, @SCCTYPE, @SCCACCA, @SCCACCB, @SCCACCC, @SCTAXEX, @SCUDESC, @SCSNDBL)")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStandardCategory_INSERT [!String:SCAT:Default:@SCAT], [!String:SCDESC:Default:@SCDESC], [!Int16:SCCTYPE:Default:@SCCTYPE], [!String:SCCACCA:Default:@SCCACCA], [!String:SCCACCB:Default:@SCCACCB], [!String:SCCACCC:Default:@SCCACCC], [!String:SCTAXEX:Default:@SCTAXEX], [!String:SCUDESC:Default:@SCUDESC], [!Boolean:SCSNDBL:Default:@SCSNDBL]")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("JCM_MASTER_STANDARD_CATEGORY")]
		public static System.Data.DataTable spJCStandardCategory_INSERT(string __paramSCAT, string __paramSCDESC, short __paramSCCTYPE, string __paramSCCACCA, string __paramSCCACCB, string __paramSCCACCC, string __paramSCTAXEX, string __paramSCUDESC, bool __paramSCSNDBL, IDataBridge dbconnection, out int recordsaffected)
		{
			// Null-bridge guard, the same as in the cost-code inserts.
			if ((dbconnection == null))
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			recordsaffected = 0;
			// Nine column-to-value entries, one per argument. SCCTYPE is boxed as short and
			// SCSNDBL as bool, matching Int16 and Boolean in the procedure signature.
			System.Collections.Hashtable __inssethash = new System.Collections.Hashtable();
			__inssethash.Add("SCAT", __paramSCAT);
			__inssethash.Add("SCDESC", __paramSCDESC);
			__inssethash.Add("SCCTYPE", __paramSCCTYPE);
			__inssethash.Add("SCCACCA", __paramSCCACCA);
			__inssethash.Add("SCCACCB", __paramSCCACCB);
			__inssethash.Add("SCCACCC", __paramSCCACCC);
			__inssethash.Add("SCTAXEX", __paramSCTAXEX);
			__inssethash.Add("SCUDESC", __paramSCUDESC);
			__inssethash.Add("SCSNDBL", __paramSCSNDBL);
			// Prefixed parameter names mirror the value map key for key. The empty filter string
			// below means no placeholder refers to them.
			System.Collections.Hashtable __paramhashtable = new System.Collections.Hashtable();
			__paramhashtable.Add("__paramSCAT", __paramSCAT);
			__paramhashtable.Add("__paramSCDESC", __paramSCDESC);
			__paramhashtable.Add("__paramSCCTYPE", __paramSCCTYPE);
			__paramhashtable.Add("__paramSCCACCA", __paramSCCACCA);
			__paramhashtable.Add("__paramSCCACCB", __paramSCCACCB);
			__paramhashtable.Add("__paramSCCACCC", __paramSCCACCC);
			__paramhashtable.Add("__paramSCTAXEX", __paramSCTAXEX);
			__paramhashtable.Add("__paramSCUDESC", __paramSCUDESC);
			__paramhashtable.Add("__paramSCSNDBL", __paramSCSNDBL);
			System.Data.DataTable __table = new System.Data.DataTable();
			// The insert runs against the standard category table, with the bridge setting
			// recordsaffected and optionally filling __table.
			dbconnection.ExecuteNonQuery("JCM_MASTER_STANDARD_CATEGORY", "", __paramhashtable, __inssethash, Sage.Data.CRE.QueryType.Insert, __table, out recordsaffected);
			if ((__table.Columns.Count > 0))
			{
				return __table;
			}
			// A column-less table is reported as null, the same rule as the cost-code inserts.
			return null;
		}
	}
}
