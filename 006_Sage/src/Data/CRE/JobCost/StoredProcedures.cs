/*
 * Each static method runs one fixed read or lock query against a job cost master table and returns
 * the result as a DataSet. Every method follows the same path. It rejects a null IDataBridge,
 * builds a select list and empty parameter, group-by and order-by tables, and calls ExecuteScan
 * once with a table name, a filter string and a LockAction. It then places the returned DataTable
 * in a new DataSet and reports the row count through recordsaffected. The attributes on each
 * method restate the table, columns, call string and query that the body carries out, so the
 * attributes and the body must be edited together. No state is shared between methods, and only
 * spJCLockJob and spJCUnlockJob pass a LockAction other than NoLock.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using Sage.Data.CRE;

namespace Sage.Data.CRE.JobCost
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Reads JOB, JDESC and JSTATUS from every JCM_MASTER_JOB row, with no filter and no lock.
		/// As in every method here, the StoredProcedureColumns and alias attributes list the same
		/// names, in the same order, that the body adds to its select list.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "JOB", "JDESC", "JSTATUS" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "JOB", "JDESC", "JSTATUS" }, new string[] { "JOB", "JDESC", "JSTATUS" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCJobList ")]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCJobList() AS SELECT JOB, JDESC, JSTATUS FROM JCM_MASTER_JOB")]
		public static System.Data.DataSet spJCJobList(IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge is the only input check. The StoredProcedureException is thrown before
			// anything is allocated or assigned, so a caller gets no DataSet and no count in that
			// case.
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			// A new DataSet is made on each call, and it holds only the one table returned by the
			// scan.
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			// The names and their order mirror the SELECT clause in the
			// StoredProcedureOriginalQuery attribute above.
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			__selectfields.Add("JOB");
			__selectfields.Add("JDESC");
			__selectfields.Add("JSTATUS");
			// These three tables stay empty here, so no values are passed for binding, grouping or
			// ordering.
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			// This is assigned before the scan so the out parameter is definitely assigned on
			// every return path; the only other assignment sits inside the conditional below.
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_JOBTable = null;
			// The empty filter string corresponds to the absent WHERE clause of the attribute
			// query, and NoLock asks for a read without a lock.
			JCM_MASTER_JOBTable = dbconnection.ExecuteScan("JCM_MASTER_JOB","",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			// The scanned table becomes Tables[0], which the next lines index directly.
			// DataSet.Tables.Add rejects a DataTable that already belongs to another DataSet.
			__procedureResult.Tables.Add(JCM_MASTER_JOBTable);
			if(JCM_MASTER_JOBTable != null)
			{
				// Clearing Sort leaves the default view in the row order the scan produced.
				__procedureResult.Tables[0].DefaultView.Sort = "";
				// The count is rows read, not rows changed; for example, a scan that returns 25
				// jobs sets recordsaffected to 25.
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Reads five columns from JCM_MASTER_COST_CODE, keeping only rows where PGPHASE is False,
		/// which matches the WHERE clause of the attribute query.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "PJOB", "PEXTRA", "PHASE", "PDESC", "PSTATUS" }, new string[] { "PJOB", "PEXTRA", "PHASE", "PDESC", "PSTATUS" }, new string[] { "JCM_MASTER_COST_CODE" }, new string[] { "JCM_MASTER_COST_CODE" })]
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "PJOB", "PEXTRA", "PHASE", "PDESC", "PSTATUS" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCostCodeList ")]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCCostCodeList() AS SELECT PJOB, PEXTRA, PHASE, PDESC, PSTATUS FROM JCM_MASTER_COST_CODE WHERE PGPHASE = False")]
		public static System.Data.DataSet spJCCostCodeList(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			// These are five entries, matching the five names in each attribute array; a column
			// added here needs adding to both attribute lists as well.
			__selectfields.Add("PJOB");
			__selectfields.Add("PEXTRA");
			__selectfields.Add("PHASE");
			__selectfields.Add("PDESC");
			__selectfields.Add("PSTATUS");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_COST_CODETable = null;
			// The condition is passed as literal filter text with surrounding spaces and no bound
			// parameters. Changing the column or value here without changing the attribute query
			// leaves the two out of step.
			JCM_MASTER_COST_CODETable = dbconnection.ExecuteScan("JCM_MASTER_COST_CODE"," PGPHASE = False ",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_COST_CODETable);
			if(JCM_MASTER_COST_CODETable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				// The count is taken after the PGPHASE filter. For example, 40 cost code rows of
				// which 10 have PGPHASE True gives 30.
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Has the same shape as spJCCostCodeList but runs over JCM_MASTER_STANDARD_COST_CODE,
		/// returning SPHASE and SPDESC for rows where SPGPHAS is False.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "SPHASE", "SPDESC" }, new string[] { "SPHASE", "SPDESC" }, new string[] { "JCM_MASTER_STANDARD_COST_CODE" }, new string[] { "JCM_MASTER_STANDARD_COST_CODE" })]
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "SPHASE", "SPDESC" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_STANDARD_COST_CODE")]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStdCostCodeList ")]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCStdCostCodeList() AS SELECT SPHASE, SPDESC FROM JCM_MASTER_STANDARD_COST_CODE WHERE SPGPHAS = False")]
		public static System.Data.DataSet spJCStdCostCodeList(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			// Only two fields are selected here, against five in the cost code list that this
			// method otherwise mirrors.
			__selectfields.Add("SPHASE");
			__selectfields.Add("SPDESC");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_STANDARD_COST_CODETable = null;
			// The column in this filter is SPGPHAS, as in the attribute query, not the PGPHASE
			// name used for JCM_MASTER_COST_CODE.
			JCM_MASTER_STANDARD_COST_CODETable = dbconnection.ExecuteScan("JCM_MASTER_STANDARD_COST_CODE"," SPGPHAS = False ",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_STANDARD_COST_CODETable);
			if(JCM_MASTER_STANDARD_COST_CODETable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Returns seven columns, CJOB through CCTYPE, for every row of JCM_MASTER_CATEGORY, with
		/// no filter and no lock.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCCategoryList() AS SELECT CJOB, CEXTRA, CPHASE, CAT, CDESC, CSTATUS, CCTYPE FROM JCM_MASTER_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCategoryList ")]
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CSTATUS", "CCTYPE" }, new string[] { "CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CSTATUS", "CCTYPE" }, new string[] { "JCM_MASTER_CATEGORY" }, new string[] { "JCM_MASTER_CATEGORY" })]
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CSTATUS", "CCTYPE" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_CATEGORY")]
		public static System.Data.DataSet spJCCategoryList(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			// These seven entries must stay in step with the seven names in StoredProcedureColumns
			// and in both alias column arrays.
			__selectfields.Add("CJOB");
			__selectfields.Add("CEXTRA");
			__selectfields.Add("CPHASE");
			__selectfields.Add("CAT");
			__selectfields.Add("CDESC");
			__selectfields.Add("CSTATUS");
			__selectfields.Add("CCTYPE");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_CATEGORYTable = null;
			// With no filter, category rows for all jobs come back together in one table, and
			// recordsaffected counts all of them.
			JCM_MASTER_CATEGORYTable = dbconnection.ExecuteScan("JCM_MASTER_CATEGORY","",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_CATEGORYTable);
			if(JCM_MASTER_CATEGORYTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Returns SCAT and SCDESC for every row of JCM_MASTER_STANDARD_CATEGORY. Unlike the
		/// standard cost code list, no flag column limits the rows.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "SCAT", "SCDESC" }, new string[] { "SCAT", "SCDESC" }, new string[] { "JCM_MASTER_STANDARD_CATEGORY" }, new string[] { "JCM_MASTER_STANDARD_CATEGORY" })]
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "SCAT", "SCDESC" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_STANDARD_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStdCategoryList ")]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCStdCategoryList() AS SELECT SCAT, SCDESC FROM JCM_MASTER_STANDARD_CATEGORY")]
		public static System.Data.DataSet spJCStdCategoryList(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			__selectfields.Add("SCAT");
			__selectfields.Add("SCDESC");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_STANDARD_CATEGORYTable = null;
			// The call has the same no-filter, NoLock form as spJCCategoryList, differing only in
			// the table name and the two selected fields.
			JCM_MASTER_STANDARD_CATEGORYTable = dbconnection.ExecuteScan("JCM_MASTER_STANDARD_CATEGORY","",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_STANDARD_CATEGORYTable);
			if(JCM_MASTER_STANDARD_CATEGORYTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Returns eleven columns, JOB through JSTATUS, for every JCM_MASTER_JOB row. It scans the
		/// same table as spJCJobList but with a longer select list.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JSPHN", "JFPHN", "JPHN", "JSTATUS" })]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllJobsSummary ")]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCAllJobsSummary() AS SELECT JOB, JDESC, JADDR1, JADDR2, JCITY, JSTATE, JZIP, JSPHN, JFPHN, JPHN, JSTATUS FROM JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JSPHN", "JFPHN", "JPHN", "JSTATUS" }, new string[] { "JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JSPHN", "JFPHN", "JPHN", "JSTATUS" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
		public static System.Data.DataSet spJCAllJobsSummary(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			// These eleven entries follow the SELECT clause order of the attribute query.
			__selectfields.Add("JOB");
			__selectfields.Add("JDESC");
			__selectfields.Add("JADDR1");
			__selectfields.Add("JADDR2");
			__selectfields.Add("JCITY");
			__selectfields.Add("JSTATE");
			__selectfields.Add("JZIP");
			__selectfields.Add("JSPHN");
			__selectfields.Add("JFPHN");
			__selectfields.Add("JPHN");
			__selectfields.Add("JSTATUS");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_JOBTable = null;
			// The column count does not affect the result count; with 200 jobs, recordsaffected is
			// 200 here, just as in spJCJobList.
			JCM_MASTER_JOBTable = dbconnection.ExecuteScan("JCM_MASTER_JOB","",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_JOBTable);
			if(JCM_MASTER_JOBTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Returns every column of every JCM_MASTER_JOB row; the attributes record its column list
		/// as the single entry "*".
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllJobs ")]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCAllJobs() AS SELECT  * FROM    JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "*" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_JOB")]
		public static System.Data.DataSet spJCAllJobs(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			// No fields are added here, unlike in every other reading method in this class. The
			// empty collection is what this body passes in place of the "*" of the attribute
			// query.
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_JOBTable = null;
			// Apart from the empty select list, this call is identical to the one in spJCJobList.
			JCM_MASTER_JOBTable = dbconnection.ExecuteScan("JCM_MASTER_JOB","",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_JOBTable);
			if(JCM_MASTER_JOBTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Returns only JOB and JDESC for every job, the smallest select list among the unfiltered
		/// job reads.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCAllJobsGeneralInfo() AS SELECT  JOB, JDESC FROM    JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "JOB", "JDESC" }, new string[] { "JOB", "JDESC" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "JOB", "JDESC" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllJobsGeneralInfo ")]
		public static System.Data.DataSet spJCAllJobsGeneralInfo(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			__selectfields.Add("JOB");
			__selectfields.Add("JDESC");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_JOBTable = null;
			// This uses the same table, empty filter and NoLock as the other job list methods;
			// only the two-field select list differs.
			JCM_MASTER_JOBTable = dbconnection.ExecuteScan("JCM_MASTER_JOB","",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_JOBTable);
			if(JCM_MASTER_JOBTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Returns JOB, JDESC, JBMETH and JBLEVEL for every job, with no filter and no lock.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "JOB", "JDESC", "JBMETH", "JBLEVEL" })]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllJobsBillingInfo ")]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCAllJobsBillingInfo() AS SELECT  JOB, JDESC, JBMETH, JBLEVEL FROM    JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "JOB", "JDESC", "JBMETH", "JBLEVEL" }, new string[] { "JOB", "JDESC", "JBMETH", "JBLEVEL" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
		public static System.Data.DataSet spJCAllJobsBillingInfo(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			// JBMETH and JBLEVEL are the two fields that set this list apart from
			// spJCAllJobsGeneralInfo.
			__selectfields.Add("JOB");
			__selectfields.Add("JDESC");
			__selectfields.Add("JBMETH");
			__selectfields.Add("JBLEVEL");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_JOBTable = null;
			JCM_MASTER_JOBTable = dbconnection.ExecuteScan("JCM_MASTER_JOB","",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_JOBTable);
			if(JCM_MASTER_JOBTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Returns forty columns for the JCM_MASTER_JOB rows whose JOB equals __paramjob. The
		/// bracketed part of the StoredProcedureCall string describes this single String parameter
		/// named job, and recordsaffected equals however many rows carry that value, since nothing
		/// here limits it to one.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JTYPE", "JSIZE", "JUDESC", "JSECID", "JSPHN", "JFPHN", "JPHN", "JPRJMGR", "JSTATUS", "JCOMETH", "JESTSD", "JESTCD", "JREVSD", "JREVCD", "JACTSD", "JACTCD", "JBMETH", "JBLEVEL", "JSCOPE", "JPREFIX", "JCSTACC", "JCAGRP", "JWCGRP", "JWRKST", "JWRKCTY", "JCERT", "JARCUST", "JARTGRP", "JREVACT", "JRTNPCT", "JOESTFN", "JOCNT", "JEXTRAS" }, new string[] { "JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JTYPE", "JSIZE", "JUDESC", "JSECID", "JSPHN", "JFPHN", "JPHN", "JPRJMGR", "JSTATUS", "JCOMETH", "JESTSD", "JESTCD", "JREVSD", "JREVCD", "JACTSD", "JACTCD", "JBMETH", "JBLEVEL", "JSCOPE", "JPREFIX", "JCSTACC", "JCAGRP", "JWCGRP", "JWRKST", "JWRKCTY", "JCERT", "JARCUST", "JARTGRP", "JREVACT", "JRTNPCT", "JOESTFN", "JOCNT", "JEXTRAS" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JTYPE", "JSIZE", "JUDESC", "JSECID", "JSPHN", "JFPHN", "JPHN", "JPRJMGR", "JSTATUS", "JCOMETH", "JESTSD", "JESTCD", "JREVSD", "JREVCD", "JACTSD", "JACTCD", "JBMETH", "JBLEVEL", "JSCOPE", "JPREFIX", "JCSTACC", "JCAGRP", "JWCGRP", "JWRKST", "JWRKCTY", "JCERT", "JARCUST", "JARTGRP", "JREVACT", "JRTNPCT", "JOESTFN", "JOCNT", "JEXTRAS" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCJobByJobID [!String:job:Default:@job]")]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCJobByJobID(@job String) AS SELECT JOB, JDESC, JADDR1, JADDR2, JCITY, JSTATE, JZIP, JTYPE, JSIZE, JUDESC, JSECID, JSPHN, JFPHN, JPHN, JPRJMGR, JSTATUS, JCOMETH, JESTSD, JESTCD, JREVSD, JREVCD, JACTSD, JACTCD, JBMETH, JBLEVEL, JSCOPE, JPREFIX, JCSTACC, JCAGRP, JWCGRP, JWRKST, JWRKCTY, JCERT, JARCUST, JARTGRP, JREVACT, JRTNPCT, JOESTFN, JOCNT, JEXTRAS FROM   JCM_MASTER_JOB WHERE  JOB = @job")]
		public static System.Data.DataSet spJCJobByJobID(String __paramjob, IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			// These are forty fields in the same order as both attribute arrays and the query.
			// With a list this long, a dropped or reordered entry is easy to miss, so compare it
			// with StoredProcedureColumns when editing.
			__selectfields.Add("JOB");
			__selectfields.Add("JDESC");
			__selectfields.Add("JADDR1");
			__selectfields.Add("JADDR2");
			__selectfields.Add("JCITY");
			__selectfields.Add("JSTATE");
			__selectfields.Add("JZIP");
			__selectfields.Add("JTYPE");
			__selectfields.Add("JSIZE");
			__selectfields.Add("JUDESC");
			__selectfields.Add("JSECID");
			__selectfields.Add("JSPHN");
			__selectfields.Add("JFPHN");
			__selectfields.Add("JPHN");
			__selectfields.Add("JPRJMGR");
			__selectfields.Add("JSTATUS");
			__selectfields.Add("JCOMETH");
			__selectfields.Add("JESTSD");
			__selectfields.Add("JESTCD");
			__selectfields.Add("JREVSD");
			__selectfields.Add("JREVCD");
			__selectfields.Add("JACTSD");
			__selectfields.Add("JACTCD");
			__selectfields.Add("JBMETH");
			__selectfields.Add("JBLEVEL");
			__selectfields.Add("JSCOPE");
			__selectfields.Add("JPREFIX");
			__selectfields.Add("JCSTACC");
			__selectfields.Add("JCAGRP");
			__selectfields.Add("JWCGRP");
			__selectfields.Add("JWRKST");
			__selectfields.Add("JWRKCTY");
			__selectfields.Add("JCERT");
			__selectfields.Add("JARCUST");
			__selectfields.Add("JARTGRP");
			__selectfields.Add("JREVACT");
			__selectfields.Add("JRTNPCT");
			__selectfields.Add("JOESTFN");
			__selectfields.Add("JOCNT");
			__selectfields.Add("JEXTRAS");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			// The key "__paramjob" is the token the filter text below uses, so the key and the
			// filter must be renamed together. A Hashtable accepts a null value, so a null job is
			// stored rather than rejected here; only a null key would throw.
			__parameters.Add("__paramjob", __paramjob);
			
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_JOBTable = null;
			// The filter names the parameter instead of inserting the job value into the string,
			// so the job text never becomes part of the filter.
			JCM_MASTER_JOBTable = dbconnection.ExecuteScan("JCM_MASTER_JOB"," JOB = __paramjob ",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.NoLock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_JOBTable);
			if(JCM_MASTER_JOBTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				// The count reflects only rows matching the job; a job that does not exist leaves
				// no matching rows to count.
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Reads the JOB column of rows matching __paramjob using LockAction.Lock, which matches
		/// the SELECT AND LOCK of the attribute query. recordsaffected reports how many rows the
		/// locking scan matched.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureColumns(new string[] { "JOB" })]
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] { "JOB" }, new string[] { "JOB" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCLockJob(@job String) AS SELECT AND LOCK JOB FROM   JCM_MASTER_JOB WHERE  JOB = @job")]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCLockJob [!String:job:Default:@job]")]
		public static System.Data.DataSet spJCLockJob(String __paramjob, IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			// A single field is selected here, whereas spJCJobByJobID selects forty from the same
			// rows.
			__selectfields.Add("JOB");
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			// This uses the same parameter key and filter token as spJCJobByJobID, and the two
			// must keep the same pairing.
			__parameters.Add("__paramjob", __paramjob);
			
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_JOBTable = null;
			// LockAction.Lock is the only difference in this call from a plain filtered read. No
			// method here releases the lock except spJCUnlockJob, the only one that passes
			// LockAction.Unlock.
			JCM_MASTER_JOBTable = dbconnection.ExecuteScan("JCM_MASTER_JOB"," JOB = __paramjob ",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.Lock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_JOBTable);
			if(JCM_MASTER_JOBTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
		/// <summary>
		/// Runs a scan of JCM_MASTER_JOB with LockAction.Unlock and no columns, filter or job. It
		/// has no StoredProcedureColumns attribute, and its alias column arrays are empty, matching
		/// the bare UNLOCK of the query.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureTableName("JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureAliasInformation(new string[] {  }, new string[] {  }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
		[Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spJCUnlockJob() AS UNLOCK JCM_MASTER_JOB")]
		[Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCUnlockJob ")]
		public static System.Data.DataSet spJCUnlockJob(IDataBridge dbconnection, out int recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			
			System.Data.DataSet __procedureResult = new System.Data.DataSet();
			// The select list is empty here, as in spJCAllJobs, but the attributes list no columns
			// at all rather than "*".
			System.Collections.Specialized.StringCollection __selectfields = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable __parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable __groupbyFields = new System.Collections.Hashtable();
			System.Collections.Hashtable __orderByFields = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			System.Data.DataTable JCM_MASTER_JOBTable = null;
			// With no filter and no job parameter, nothing in this call ties the unlock to the
			// particular row that an earlier spJCLockJob call matched.
			JCM_MASTER_JOBTable = dbconnection.ExecuteScan("JCM_MASTER_JOB","",__parameters,__groupbyFields,__selectfields,__orderByFields, LockAction.Unlock, "");
			
			__procedureResult.Tables.Add(JCM_MASTER_JOBTable);
			if(JCM_MASTER_JOBTable != null)
			{
				__procedureResult.Tables[0].DefaultView.Sort = "";
				// The row count is still taken from whatever table the unlock scan returns,
				// following the same pattern as the reading methods.
				recordsaffected = __procedureResult.Tables[0].Rows.Count;
			}
			
			return __procedureResult;
		}
	}
}
