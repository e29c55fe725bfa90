/*
 * Read-only job cost queries, each a static procedure that mirrors the SQL in its
 * StoredProcedureOriginalQuery attribute. Each procedure checks the bridge and lists the columns
 * to read. It puts any caller value into a Hashtable under the placeholder name its filter text
 * uses, then calls ExecuteScan with LockAction.LockNone. The result table becomes Tables[0] and
 * its row count goes to recordsaffected. In a few procedures this differs: spJCJobCount uses
 * GetRecordCount instead, spJCJobExists passes its rows through Aggregates.COUNT, and the two
 * contract-link procedures swap in the dataset returned by ApplyDistinct.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using StringCollection = System.Collections.Specialized.StringCollection;
using Sage.LiveCode;
using Sage.LiveCode.CodeSpace;
using Sage.Data.CRE;


namespace Sage.Data.CRE.JobCost
{
	public partial class StoredProcedures
	{


		/// <summary>
		/// Reads the CGLPRFX column from every row of the cost controls table; the four alias
		/// arrays only repeat that column and table name.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCUsePrefix ")]
		[StoredProcedureAliasInformation(new string[] {"CGLPRFX"}, new string[] {"CGLPRFX"}, new string[] {"JCM_MASTER_JC_COST_CONTROLS"}, new string[] {"JCM_MASTER_JC_COST_CONTROLS"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCUsePrefix() AS SELECT CGLPRFX FROM JCM_MASTER_JC_COST_CONTROLS")]
		[StoredProcedureColumns(new string[] {"CGLPRFX"})]
		[StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
			
		public static DataSet spJCUsePrefix(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			// A null bridge throws StoredProcedureException before any work is done, and
			// recordsaffected is not assigned on that path.
			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// A new DataSet is made on each call, and the caller owns the one returned.
			DataSet dataset = new DataSet();

			// Only the columns listed here are requested from the scan, in the same order as the
			// StoredProcedureColumns attribute.
			StringCollection columns = new StringCollection();
			columns.Add("CGLPRFX");

			// There is no filter value, so parameters stays empty; aliases and keyvalues are
			// passed empty as well.
			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			// This starts at 0 and is overwritten only by the row count below.
			recordsaffected = 0;
			DataTable temp = null;
			
			// An empty filter string means there is no WHERE condition, so every row of the table
			// is read.
			temp = dbconnection.ExecuteScan("JCM_MASTER_JC_COST_CONTROLS","",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			// The scanned table becomes Tables[0], the index that the lines below and callers rely
			// on.
			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				// An empty Sort leaves the default view unsorted, so it lists rows in scan order.
				dataset.Tables[0].DefaultView.Sort = "";

				// This is the row count; for example, a controls table holding one record gives 1.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			// The returned dataset has the scan result as its only table.
			return dataset;

		}





		/// <summary>
		/// Same shape as spJCUsePrefix, but it reads only PBLEVEL from every row of the cost
		/// controls table.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCBillingLevel ")]
		[StoredProcedureAliasInformation(new string[] {"PBLEVEL"}, new string[] {"PBLEVEL"}, new string[] {"JCM_MASTER_JC_COST_CONTROLS"}, new string[] {"JCM_MASTER_JC_COST_CONTROLS"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCBillingLevel() AS SELECT PBLEVEL FROM JCM_MASTER_JC_COST_CONTROLS")]
		[StoredProcedureColumns(new string[] {"PBLEVEL"})]
		[StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
			
		public static DataSet spJCBillingLevel(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			StringCollection columns = new StringCollection();
			columns.Add("PBLEVEL");

			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// This uses the same empty filter as spJCUsePrefix, so one row comes back for each
			// cost controls record.
			temp = dbconnection.ExecuteScan("JCM_MASTER_JC_COST_CONTROLS","",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				dataset.Tables[0].DefaultView.Sort = "";

				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}





		/// <summary>
		/// Looks up rows whose JOB equals the given job. recordsaffected is the number of matching
		/// rows, so 0 means the job is absent and 1 means one row carries it.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCJobExists [!String:job:Default:@job]")]
		[StoredProcedureAliasInformation(new string[] {"JOB"}, new string[] {"JOB"}, new string[] {"JCM_MASTER_JOB"}, new string[] {"JCM_MASTER_JOB"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCJobExists(@job String) AS SELECT  COUNT(JOB) FROM    JCM_MASTER_JOB WHERE   JOB = @job")]
		[StoredProcedureColumns(new string[] {"JOB"})]
		[StoredProcedureTableName("JCM_MASTER_JOB")]
			
		public static DataSet spJCJobExists(string __paramjob,Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			// JOB is both the filter column and the only column read.
			StringCollection columns = new StringCollection();
			columns.Add("JOB");

			Hashtable parameters = new Hashtable();
			// Keep this key and the filter token spelled alike, because the job value is passed
			// only under this key.
			parameters.Add("__paramjob", __paramjob);
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			temp = dbconnection.ExecuteScan("JCM_MASTER_JOB"," JOB = __paramjob ",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				dataset.Tables[0].DefaultView.Sort = "";

				// This is counted before Aggregates.COUNT runs, so it holds the number of matching
				// rows, for example 0 for an unknown job.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}

// COUNT runs on the dataset that is returned next; recordsaffected is already set and is not
// changed by it.
Sage.LiveCode.CodeSpace.Aggregates.COUNT(dataset);
			return dataset;

		}





		/// <summary>
		/// Counts every row of the job master, with no filter.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCJobCount ")]
		[StoredProcedureAliasInformation(new string[] {"JOB"}, new string[] {"JOB"}, new string[] {"JCM_MASTER_JOB"}, new string[] {"JCM_MASTER_JOB"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCJobCount() AS SELECT  COUNT(JOB) FROM    JCM_MASTER_JOB")]
		[StoredProcedureColumns(new string[] {"JOB"})]
		[StoredProcedureTableName("JCM_MASTER_JOB")]
			
		public static DataSet spJCJobCount(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			StringCollection columns = new StringCollection();
			columns.Add("JOB");

			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// The count comes back as a table from GetRecordCount rather than from a scan, so no
			// column list or filter is involved.
			temp = dbconnection.GetRecordCount("JCM_MASTER_JOB"	);


			dataset.Tables.Add(temp);

			

			// recordsaffected is never updated in this procedure and stays 0; the count exists
			// only in the returned table.
			return dataset;

		}





		/// <summary>
		/// Lists the contract values (IIC) linked to one job, taking only items whose IIExtra is
		/// the empty string, with DISTINCT applied.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spCNUniqueJobContractLinks [!String:job:Default:@job]")]
		[StoredProcedureAliasInformation(new string[] {"IIC"}, new string[] {"IIC"}, new string[] {"CNC_ACTIVE_CONTRACT_ITEM"}, new string[] {"CNC_ACTIVE_CONTRACT_ITEM"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spCNUniqueJobContractLinks(@job String) AS SELECT  DISTINCT IIC FROM    CNC_ACTIVE_CONTRACT_ITEM WHERE   IIJob = @job AND IIExtra = ''")]
		[StoredProcedureColumns(new string[] {"IIC"})]
		[StoredProcedureTableName("CNC_ACTIVE_CONTRACT_ITEM")]
			
		public static DataSet spCNUniqueJobContractLinks(string __paramjob,Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			StringCollection columns = new StringCollection();
			columns.Add("IIC");

			Hashtable parameters = new Hashtable();
			// The job value is passed under __paramjob, the token that the filter below refers to.
			parameters.Add("__paramjob", __paramjob);
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// Two conditions are joined by AND: IIJob must equal the job, and IIExtra must equal
			// ''.
			temp = dbconnection.ExecuteScan("CNC_ACTIVE_CONTRACT_ITEM"," IIJob = __paramjob   AND   IIExtra = '' ",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				// ApplyDistinct returns a dataset that replaces the scanned one, and that
				// replacement is what the procedure returns.
				dataset = Sage.LiveCode.CodeSpace.Distinct.ApplyDistinct(dataset);
				dataset.Tables[0].DefaultView.Sort = "";

				// The count is taken after ApplyDistinct, so recordsaffected is the row count of
				// the returned dataset, not of the scan.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}





		/// <summary>
		/// The reverse lookup: the job and extra pairs linked to one contract, with DISTINCT over
		/// both columns in the query attribute, so one job can appear once for each of its extras.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spCNUniqueContractJobLinks [!String:contract:Default:@contract]")]
		[StoredProcedureAliasInformation(new string[] {"IIJOB","IIEXTRA"}, new string[] {"IIJOB","IIEXTRA"}, new string[] {"CNC_ACTIVE_CONTRACT_ITEM"}, new string[] {"CNC_ACTIVE_CONTRACT_ITEM"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spCNUniqueContractJobLinks(@contract String) AS SELECT  DISTINCT IIJOB,IIEXTRA FROM    CNC_ACTIVE_CONTRACT_ITEM WHERE   IIC = @contract")]
		[StoredProcedureColumns(new string[] {"IIJOB","IIEXTRA"})]
		[StoredProcedureTableName("CNC_ACTIVE_CONTRACT_ITEM")]
			
		public static DataSet spCNUniqueContractJobLinks(string __paramcontract,Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			StringCollection columns = new StringCollection();
			// IIJOB and IIEXTRA are read; IIC, the filter column, is not among them.
			columns.Add("IIJOB");
			columns.Add("IIEXTRA");

			Hashtable parameters = new Hashtable();
			// The contract value is passed under __paramcontract, the token that the filter text
			// names.
			parameters.Add("__paramcontract", __paramcontract);
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// Only IIC is tested, so rows with any IIExtra, including '', are kept.
			temp = dbconnection.ExecuteScan("CNC_ACTIVE_CONTRACT_ITEM"," IIC = __paramcontract ",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				// As in spCNUniqueJobContractLinks, the dataset returned by ApplyDistinct replaces
				// the scanned one before the rows are counted.
				dataset = Sage.LiveCode.CodeSpace.Distinct.ApplyDistinct(dataset);
				dataset.Tables[0].DefaultView.Sort = "";

				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}





		/// <summary>
		/// Reads XJOB, EXTRA, XDESC and XSTATUS for every record of the extras table, with no
		/// parameter and no filter.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllExtrasGeneralInfo ")]
		[StoredProcedureAliasInformation(new string[] {"XJOB","EXTRA","XDESC","XSTATUS"}, new string[] {"XJOB","EXTRA","XDESC","XSTATUS"}, new string[] {"JCM_MASTER_EXTRA"}, new string[] {"JCM_MASTER_EXTRA"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCAllExtrasGeneralInfo() AS SELECT  XJOB, EXTRA, XDESC, XSTATUS FROM    JCM_MASTER_EXTRA")]
		[StoredProcedureColumns(new string[] {"XJOB","EXTRA","XDESC","XSTATUS"})]
		[StoredProcedureTableName("JCM_MASTER_EXTRA")]
			
		public static DataSet spJCAllExtrasGeneralInfo(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			StringCollection columns = new StringCollection();
			columns.Add("XJOB");
			columns.Add("EXTRA");
			columns.Add("XDESC");
			columns.Add("XSTATUS");

			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// With no filter, every extra record comes back.
			temp = dbconnection.ExecuteScan("JCM_MASTER_EXTRA","",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				dataset.Tables[0].DefaultView.Sort = "";

				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}





		/// <summary>
		/// Reads PJOB, PEXTRA, PHASE and PDESC for every cost code row, with no filter.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllCostCodesGeneralInfo ")]
		[StoredProcedureAliasInformation(new string[] {"PJOB","PEXTRA","PHASE","PDESC"}, new string[] {"PJOB","PEXTRA","PHASE","PDESC"}, new string[] {"JCM_MASTER_COST_CODE"}, new string[] {"JCM_MASTER_COST_CODE"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCAllCostCodesGeneralInfo() AS SELECT  PJOB, PEXTRA, PHASE, PDESC FROM    JCM_MASTER_COST_CODE")]
		[StoredProcedureColumns(new string[] {"PJOB","PEXTRA","PHASE","PDESC"})]
		[StoredProcedureTableName("JCM_MASTER_COST_CODE")]
			
		public static DataSet spJCAllCostCodesGeneralInfo(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			StringCollection columns = new StringCollection();
			columns.Add("PJOB");
			columns.Add("PEXTRA");
			columns.Add("PHASE");
			columns.Add("PDESC");

			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// This is an unfiltered scan, so the whole cost code table comes back however large it
			// is.
			temp = dbconnection.ExecuteScan("JCM_MASTER_COST_CODE","",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				dataset.Tables[0].DefaultView.Sort = "";

				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}





		/// <summary>
		/// Reads fourteen columns of every cost code row, with no filter; the first four are the
		/// same as in spJCAllCostCodesGeneralInfo.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllCostCodesForSCA ")]
		[StoredProcedureAliasInformation(new string[] {"PJOB","PEXTRA","PHASE","PDESC","PSTATUS","PGPHASE","PCTYPE","PTLEST","PTMEST","PTSEST","PTEEST","PTBEST","PTOEST","PPUDESC"}, new string[] {"PJOB","PEXTRA","PHASE","PDESC","PSTATUS","PGPHASE","PCTYPE","PTLEST","PTMEST","PTSEST","PTEEST","PTBEST","PTOEST","PPUDESC"}, new string[] {"JCM_MASTER_COST_CODE"}, new string[] {"JCM_MASTER_COST_CODE"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCAllCostCodesForSCA() AS SELECT  PJOB, PEXTRA, PHASE, PDESC, PSTATUS, PGPHASE, PCTYPE, PTLEST, PTMEST, PTSEST, PTEEST, PTBEST, PTOEST, PPUDESC FROM    JCM_MASTER_COST_CODE")]
		[StoredProcedureColumns(new string[] {"PJOB","PEXTRA","PHASE","PDESC","PSTATUS","PGPHASE","PCTYPE","PTLEST","PTMEST","PTSEST","PTEEST","PTBEST","PTOEST","PPUDESC"})]
		[StoredProcedureTableName("JCM_MASTER_COST_CODE")]
			
		public static DataSet spJCAllCostCodesForSCA(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			// Column order here matches the attribute arrays, so keep both in step when adding a
			// column.
			StringCollection columns = new StringCollection();
			columns.Add("PJOB");
			columns.Add("PEXTRA");
			columns.Add("PHASE");
			columns.Add("PDESC");
			columns.Add("PSTATUS");
			columns.Add("PGPHASE");
			columns.Add("PCTYPE");
			columns.Add("PTLEST");
			columns.Add("PTMEST");
			columns.Add("PTSEST");
			columns.Add("PTEEST");
			columns.Add("PTBEST");
			columns.Add("PTOEST");
			columns.Add("PPUDESC");

			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// Same unfiltered scan as spJCAllCostCodesGeneralInfo, with ten more columns
			// requested.
			temp = dbconnection.ExecuteScan("JCM_MASTER_COST_CODE","",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				dataset.Tables[0].DefaultView.Sort = "";

				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}





		/// <summary>
		/// Reads two columns of the standard cost codes whose SPGPHAS is False; these are the same
		/// rows spJCStandardCostCode returns with more columns.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;JCCostCodeList_Select ")]
		[StoredProcedureAliasInformation(new string[] {"SPHASE","SPDESC"}, new string[] {"SPHASE","SPDESC"}, new string[] {"JCM_MASTER_STANDARD_COST_CODE"}, new string[] {"JCM_MASTER_STANDARD_COST_CODE"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JCCostCodeList_Select() AS SELECT SPHASE, SPDESC FROM JCM_MASTER_STANDARD_COST_CODE WHERE SPGPHAS = False")]
		[StoredProcedureColumns(new string[] {"SPHASE","SPDESC"})]
		[StoredProcedureTableName("JCM_MASTER_STANDARD_COST_CODE")]
			
		public static DataSet JCCostCodeList_Select(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			StringCollection columns = new StringCollection();
			columns.Add("SPHASE");
			columns.Add("SPDESC");

			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// SPGPHAS = False keeps exactly the rows that spJCStandardGroupCostCode leaves out.
			temp = dbconnection.ExecuteScan("JCM_MASTER_STANDARD_COST_CODE"," SPGPHAS = False ",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				dataset.Tables[0].DefaultView.Sort = "";

				// Counts only the rows with SPGPHAS False.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}





		/// <summary>
		/// Reads all 37 listed columns of the standard cost codes with SPGPHAS False: 13 general
		/// ones, SPCAT1 to SPCAT12 and SPUD1 to SPUD12.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStandardCostCode ")]
		[StoredProcedureAliasInformation(new string[] {"SPHASE","SPDESC","SPGPHAS","SPCTYPE","SPOVRHT","SPUDESC","SPCUDSC","SPSNDBL","SPCACCA","SPCACCB","SPCACCC","SPTAXEX","SPUEWSL","SPCAT1","SPCAT2","SPCAT3","SPCAT4","SPCAT5","SPCAT6","SPCAT7","SPCAT8","SPCAT9","SPCAT10","SPCAT11","SPCAT12","SPUD1","SPUD2","SPUD3","SPUD4","SPUD5","SPUD6","SPUD7","SPUD8","SPUD9","SPUD10","SPUD11","SPUD12"}, new string[] {"SPHASE","SPDESC","SPGPHAS","SPCTYPE","SPOVRHT","SPUDESC","SPCUDSC","SPSNDBL","SPCACCA","SPCACCB","SPCACCC","SPTAXEX","SPUEWSL","SPCAT1","SPCAT2","SPCAT3","SPCAT4","SPCAT5","SPCAT6","SPCAT7","SPCAT8","SPCAT9","SPCAT10","SPCAT11","SPCAT12","SPUD1","SPUD2","SPUD3","SPUD4","SPUD5","SPUD6","SPUD7","SPUD8","SPUD9","SPUD10","SPUD11","SPUD12"}, new string[] {"JCM_MASTER_STANDARD_COST_CODE"}, new string[] {"JCM_MASTER_STANDARD_COST_CODE"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCStandardCostCode() AS SELECT  SPHASE, SPDESC, SPGPHAS, SPCTYPE, SPOVRHT, SPUDESC, SPCUDSC, SPSNDBL, SPCACCA, SPCACCB, SPCACCC, SPTAXEX, SPUEWSL, SPCAT1,SPCAT2,SPCAT3,SPCAT4,SPCAT5,SPCAT6,SPCAT7,SPCAT8,SPCAT9,SPCAT10,SPCAT11,SPCAT12,SPUD1,SPUD2,SPUD3,SPUD4,SPUD5,SPUD6,SPUD7,SPUD8,SPUD9,SPUD10,SPUD11,SPUD12 FROM    JCM_MASTER_STANDARD_COST_CODE WHERE SPGPHAS = False")]
		[StoredProcedureColumns(new string[] {"SPHASE","SPDESC","SPGPHAS","SPCTYPE","SPOVRHT","SPUDESC","SPCUDSC","SPSNDBL","SPCACCA","SPCACCB","SPCACCC","SPTAXEX","SPUEWSL","SPCAT1","SPCAT2","SPCAT3","SPCAT4","SPCAT5","SPCAT6","SPCAT7","SPCAT8","SPCAT9","SPCAT10","SPCAT11","SPCAT12","SPUD1","SPUD2","SPUD3","SPUD4","SPUD5","SPUD6","SPUD7","SPUD8","SPUD9","SPUD10","SPUD11","SPUD12"})]
		[StoredProcedureTableName("JCM_MASTER_STANDARD_COST_CODE")]
			
		public static DataSet spJCStandardCostCode(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			// Column order follows the attribute arrays, which list the same 37 names.
			StringCollection columns = new StringCollection();
			columns.Add("SPHASE");
			columns.Add("SPDESC");
			columns.Add("SPGPHAS");
			columns.Add("SPCTYPE");
			columns.Add("SPOVRHT");
			columns.Add("SPUDESC");
			columns.Add("SPCUDSC");
			columns.Add("SPSNDBL");
			columns.Add("SPCACCA");
			columns.Add("SPCACCB");
			columns.Add("SPCACCC");
			columns.Add("SPTAXEX");
			columns.Add("SPUEWSL");
			columns.Add("SPCAT1");
			columns.Add("SPCAT2");
			columns.Add("SPCAT3");
			columns.Add("SPCAT4");
			columns.Add("SPCAT5");
			columns.Add("SPCAT6");
			columns.Add("SPCAT7");
			columns.Add("SPCAT8");
			columns.Add("SPCAT9");
			columns.Add("SPCAT10");
			columns.Add("SPCAT11");
			columns.Add("SPCAT12");
			columns.Add("SPUD1");
			columns.Add("SPUD2");
			columns.Add("SPUD3");
			columns.Add("SPUD4");
			columns.Add("SPUD5");
			columns.Add("SPUD6");
			columns.Add("SPUD7");
			columns.Add("SPUD8");
			columns.Add("SPUD9");
			columns.Add("SPUD10");
			columns.Add("SPUD11");
			columns.Add("SPUD12");

			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// Same filter as JCCostCodeList_Select.
			temp = dbconnection.ExecuteScan("JCM_MASTER_STANDARD_COST_CODE"," SPGPHAS = False ",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				dataset.Tables[0].DefaultView.Sort = "";

				// This is the row count of the SPGPHAS False rows, the same figure
				// JCCostCodeList_Select reports on the same data.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}





		/// <summary>
		/// Reads the rows with SPGPHAS True and only the first 13 of spJCStandardCostCode's
		/// columns; no SPCAT or SPUD columns are read.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStandardGroupCostCode ")]
		[StoredProcedureAliasInformation(new string[] {"SPHASE","SPDESC","SPGPHAS","SPCTYPE","SPOVRHT","SPUDESC","SPCUDSC","SPSNDBL","SPCACCA","SPCACCB","SPCACCC","SPTAXEX","SPUEWSL"}, new string[] {"SPHASE","SPDESC","SPGPHAS","SPCTYPE","SPOVRHT","SPUDESC","SPCUDSC","SPSNDBL","SPCACCA","SPCACCB","SPCACCC","SPTAXEX","SPUEWSL"}, new string[] {"JCM_MASTER_STANDARD_COST_CODE"}, new string[] {"JCM_MASTER_STANDARD_COST_CODE"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCStandardGroupCostCode() AS SELECT  SPHASE, SPDESC, SPGPHAS, SPCTYPE, SPOVRHT, SPUDESC, SPCUDSC, SPSNDBL, SPCACCA, SPCACCB, SPCACCC, SPTAXEX, SPUEWSL FROM    JCM_MASTER_STANDARD_COST_CODE WHERE SPGPHAS = True")]
		[StoredProcedureColumns(new string[] {"SPHASE","SPDESC","SPGPHAS","SPCTYPE","SPOVRHT","SPUDESC","SPCUDSC","SPSNDBL","SPCACCA","SPCACCB","SPCACCC","SPTAXEX","SPUEWSL"})]
		[StoredProcedureTableName("JCM_MASTER_STANDARD_COST_CODE")]
			
		public static DataSet spJCStandardGroupCostCode(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{

			if( null == dbconnection )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			DataSet dataset = new DataSet();

			// These are the same first 13 names as in spJCStandardCostCode, in the same order.
			StringCollection columns = new StringCollection();
			columns.Add("SPHASE");
			columns.Add("SPDESC");
			columns.Add("SPGPHAS");
			columns.Add("SPCTYPE");
			columns.Add("SPOVRHT");
			columns.Add("SPUDESC");
			columns.Add("SPCUDSC");
			columns.Add("SPSNDBL");
			columns.Add("SPCACCA");
			columns.Add("SPCACCB");
			columns.Add("SPCACCC");
			columns.Add("SPTAXEX");
			columns.Add("SPUEWSL");

			Hashtable parameters = new Hashtable();
			Hashtable aliases = new Hashtable();
			Hashtable keyvalues = new Hashtable();

			recordsaffected = 0;
			DataTable temp = null;
			
			// This uses True where the two procedures above use False, so each standard cost code
			// whose SPGPHAS is true or false lands in exactly one of the two lists.
			temp = dbconnection.ExecuteScan("JCM_MASTER_STANDARD_COST_CODE"," SPGPHAS = True ",parameters,aliases,columns,keyvalues, LockAction.LockNone,"");


			dataset.Tables.Add(temp);

			


			if( null != temp )
			{
				dataset.Tables[0].DefaultView.Sort = "";

				// This is the number of rows with SPGPHAS True.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}

			return dataset;

		}






	}
}
