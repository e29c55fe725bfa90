/*
 * Wraps a set of named procedures over the APM_MASTER_AP_CONTROLS table as static methods that
 * call an IDataBridge. Each reader builds a column list and empty parameter tables, calls
 * ExecuteScan, puts the returned table into a new DataSet and reports its row count through
 * recordsaffected. Each writer puts its arguments into two hashtables, one keyed by column and one
 * by parameter name, then calls ExecuteNonQuery with QueryType.Update and an empty condition
 * string. The methods share no state and can be called in any order, and each one throws
 * StoredProcedureException before doing any work when the bridge is null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Collections;
using Sage.LiveCode.CodeSpace;

namespace Sage.Data.CRE.AccountsPayable

{
	public partial class StoredProcedures
	{
		/// <summary>
		/// The attributes record the equivalent SQL text, the target table, the selected columns,
		/// the alias mapping and a call descriptor. The method body reads none of them, so a column
		/// changed here must also be changed in the list built below.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[] {"YREND","GYREND"})]
		[StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPAccountingPeriods() AS SELECT YREND, GYREND FROM   APM_MASTER_AP_CONTROLS")]
		[StoredProcedureAliasInformationAttribute(new string[] {"YREND","GYREND"},new string[] {"YREND","GYREND"},new string[] {"APM_MASTER_AP_CONTROLS"},new string[] {"APM_MASTER_AP_CONTROLS"} )]
		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPAccountingPeriods ")]
		public static DataSet spAPAccountingPeriods (IDataBridge dbconnection, out int recordsaffected)
		{
			// A missing bridge fails here with "Bad Connection" before any dataset or parameter
			// table is built, so the caller never gets a partial result.
			if (dbconnection == null) { throw new StoredProcedureException("Bad Connection");}
			DataSet datasetinstance = new DataSet();
			// Only these two names, YREND and GYREND, are passed to ExecuteScan. They match the
			// columns given in the attributes above.
			StringCollection columns = new StringCollection();
			columns.Add("YREND");
			columns.Add("GYREND");
			// All three hashtables stay empty, so no where parameters, sort entries or scroll
			// information are sent. The filter text passed to the scan is also empty, so the read
			// is not narrowed to any rows.
			Hashtable whereparams = new Hashtable();
			Hashtable sortorder = new Hashtable();
			Hashtable scrollinfo = new Hashtable();
			// recordsaffected is an out parameter, so it must be set before any return. It stays 0
			// when the scan yields null.
			recordsaffected = 0;
			DataTable tblAPM_MASTER_AP_CONTROLS = null;
			tblAPM_MASTER_AP_CONTROLS = dbconnection.ExecuteScan(@"APM_MASTER_AP_CONTROLS","",whereparams, sortorder, columns, scrollinfo, LockAction.None, "");
			// The scanned table becomes the dataset's only table, which is why the lines below
			// refer to it as Tables[0].
			datasetinstance.Tables.Add(tblAPM_MASTER_AP_CONTROLS);
			if ( tblAPM_MASTER_AP_CONTROLS != null )
			{
			// An empty Sort string leaves the default view unsorted, so rows stay in the order the
			// bridge returned them.
			datasetinstance.Tables[0].DefaultView.Sort = "";
			// This counts rows read, not rows changed. For example, a scan that returns 1 row
			// gives recordsaffected = 1.
			recordsaffected = datasetinstance.Tables[0].Rows.Count; 
			}
			return datasetinstance;
		}

		/// <summary>
		/// Unlike the readers, this writer has empty column alias arrays. Its call descriptor types
		/// both parameters as DateTime.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPAccountingPeriods_UPDATE(@YREND DateTime, @GYREND DateTime) AS UPDATE APM_MASTER_AP_CONTROLS SET    YREND=@YREND, GYREND=@GYREND")]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"APM_MASTER_AP_CONTROLS"},new string[] {"APM_MASTER_AP_CONTROLS"} )]
		[StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPAccountingPeriods_UPDATE [!DateTime:YREND:Default:@YREND], [!DateTime:GYREND:Default:@GYREND]")]
		public static DataTable spAPAccountingPeriods_UPDATE (object __paramYREND, object __paramGYREND, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) { throw new StoredProcedureException("Bad Connection");}
			recordsaffected = 0;
			// ConditionParams maps each column name to its new value. The recorded query has no
			// WHERE clause, and the condition string passed to ExecuteNonQuery below is empty.
			Hashtable ConditionParams = new Hashtable();
			// null and DBNull pass through unconverted, so the column can be set to NULL. Any
			// other value goes through Convert.ToDateTime: a DateTime is kept, a date string is
			// parsed, and a string such as "abc" throws FormatException before the bridge is
			// called.
			ConditionParams.Add("YREND",((__paramYREND == null || __paramYREND is System.DBNull )? __paramYREND:(object)System.Convert.ToDateTime(__paramYREND)));
			ConditionParams.Add("GYREND",((__paramGYREND == null || __paramGYREND is System.DBNull )? __paramGYREND:(object)System.Convert.ToDateTime(__paramGYREND)));
			// RefParams carries the raw arguments, unconverted and keyed by parameter name,
			// alongside the converted column values.
			Hashtable RefParams = new Hashtable();
			RefParams.Add("__paramYREND",__paramYREND);
			RefParams.Add("__paramGYREND",__paramGYREND);
			// The bridge receives this empty table and may fill it with a result.
			DataTable datatableinstance = new DataTable();
			dbconnection.ExecuteNonQuery(@"APM_MASTER_AP_CONTROLS","",RefParams,ConditionParams,QueryType.Update,datatableinstance,out recordsaffected);
			// If the table gained no columns, the update produced no result set, so the caller
			// gets null instead of an empty table.
			if ( datatableinstance.Columns.Count > 0 ) {return datatableinstance;} else {return null;}
		}

		/// <summary>
		/// This reader follows the same pattern as spAPAccountingPeriods, but for the five GL
		/// columns listed in these attributes.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[] {"GLAPPBL","GLSBPBL","GLPOPBL","GLRTPBL","GLDSC"},new string[] {"GLAPPBL","GLSBPBL","GLPOPBL","GLRTPBL","GLDSC"},new string[] {"APM_MASTER_AP_CONTROLS"},new string[] {"APM_MASTER_AP_CONTROLS"} )]
		[StoredProcedureColumnsAttribute(new string[] {"GLAPPBL","GLSBPBL","GLPOPBL","GLRTPBL","GLDSC"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPGLAccounts() AS SELECT GLAPPBL,GLSBPBL,GLPOPBL,GLRTPBL,GLDSC FROM   APM_MASTER_AP_CONTROLS")]
		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPGLAccounts ")]
		[StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
		public static DataSet spAPGLAccounts (IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) { throw new StoredProcedureException("Bad Connection");}
			DataSet datasetinstance = new DataSet();
			// The order of names here matches the order in the column attribute; the count is
			// five.
			StringCollection columns = new StringCollection();
			columns.Add("GLAPPBL");
			columns.Add("GLSBPBL");
			columns.Add("GLPOPBL");
			columns.Add("GLRTPBL");
			columns.Add("GLDSC");
			Hashtable whereparams = new Hashtable();
			Hashtable sortorder = new Hashtable();
			Hashtable scrollinfo = new Hashtable();
			recordsaffected = 0;
			DataTable tblAPM_MASTER_AP_CONTROLS = null;
			tblAPM_MASTER_AP_CONTROLS = dbconnection.ExecuteScan(@"APM_MASTER_AP_CONTROLS","",whereparams, sortorder, columns, scrollinfo, LockAction.None, "");
			datasetinstance.Tables.Add(tblAPM_MASTER_AP_CONTROLS);
			if ( tblAPM_MASTER_AP_CONTROLS != null )
			{
			datasetinstance.Tables[0].DefaultView.Sort = "";
			recordsaffected = datasetinstance.Tables[0].Rows.Count; 
			}
			return datasetinstance;
		}

		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPGLAccounts_UPDATE [!String:GLAPPBL:Default:@GLAPPBL], [!String:GLSBPBL:Default:@GLSBPBL], [!String:GLPOPBL:Default:@GLPOPBL], [!String:GLRTPBL:Default:@GLRTPBL], [!String:GLDSC:Default:@GLDSC]")]

		[StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"APM_MASTER_AP_CONTROLS"},new string[] {"APM_MASTER_AP_CONTROLS"} )]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPGLAccounts_UPDATE(@GLAPPBL String, @GLSBPBL String, @GLPOPBL String, @GLRTPBL String, @GLDSC String) AS UPDATE APM_MASTER_AP_CONTROLS SET    GLAPPBL=@GLAPPBL, GLSBPBL=@GLSBPBL, GLPOPBL=@GLPOPBL, GLRTPBL=@GLRTPBL, GLDSC=@GLDSC")]
		public static DataTable spAPGLAccounts_UPDATE (String __paramGLAPPBL, String __paramGLSBPBL, String __paramGLPOPBL, String __paramGLRTPBL, String __paramGLDSC, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) { throw new StoredProcedureException("Bad Connection");}
			recordsaffected = 0;
			// The string arguments are stored exactly as given, with no conversion, so a null
			// argument reaches the bridge as null.
			Hashtable ConditionParams = new Hashtable();
			ConditionParams.Add("GLAPPBL",(__paramGLAPPBL));
			ConditionParams.Add("GLSBPBL",(__paramGLSBPBL));
			ConditionParams.Add("GLPOPBL",(__paramGLPOPBL));
			ConditionParams.Add("GLRTPBL",(__paramGLRTPBL));
			ConditionParams.Add("GLDSC",(__paramGLDSC));
			// The keys here are parameter names rather than column names, which keeps them
			// separate from ConditionParams.
			Hashtable RefParams = new Hashtable();
			RefParams.Add("__paramGLAPPBL",__paramGLAPPBL);
			RefParams.Add("__paramGLSBPBL",__paramGLSBPBL);
			RefParams.Add("__paramGLPOPBL",__paramGLPOPBL);
			RefParams.Add("__paramGLRTPBL",__paramGLRTPBL);
			RefParams.Add("__paramGLDSC",__paramGLDSC);
			DataTable datatableinstance = new DataTable();
			// This call assigns recordsaffected as an out argument, replacing the 0 set above.
			dbconnection.ExecuteNonQuery(@"APM_MASTER_AP_CONTROLS","",RefParams,ConditionParams,QueryType.Update,datatableinstance,out recordsaffected);
			if ( datatableinstance.Columns.Count > 0 ) {return datatableinstance;} else {return null;}
		}

		/// <summary>
		/// This reader follows the same scan pattern, limited to the GLDTO and GLDFROM columns.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPIntercompanyAccounts() AS SELECT GLDTO, GLDFROM FROM   APM_MASTER_AP_CONTROLS")]
		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPIntercompanyAccounts ")]
		[StoredProcedureColumnsAttribute(new string[] {"GLDTO","GLDFROM"})]
		[StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
		[StoredProcedureAliasInformationAttribute(new string[] {"GLDTO","GLDFROM"},new string[] {"GLDTO","GLDFROM"},new string[] {"APM_MASTER_AP_CONTROLS"},new string[] {"APM_MASTER_AP_CONTROLS"} )]
		public static DataSet spAPIntercompanyAccounts (IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) { throw new StoredProcedureException("Bad Connection");}
			DataSet datasetinstance = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("GLDTO");
			columns.Add("GLDFROM");
			Hashtable whereparams = new Hashtable();
			Hashtable sortorder = new Hashtable();
			Hashtable scrollinfo = new Hashtable();
			recordsaffected = 0;
			DataTable tblAPM_MASTER_AP_CONTROLS = null;
			tblAPM_MASTER_AP_CONTROLS = dbconnection.ExecuteScan(@"APM_MASTER_AP_CONTROLS","",whereparams, sortorder, columns, scrollinfo, LockAction.None, "");
			datasetinstance.Tables.Add(tblAPM_MASTER_AP_CONTROLS);
			if ( tblAPM_MASTER_AP_CONTROLS != null )
			{
			datasetinstance.Tables[0].DefaultView.Sort = "";
			recordsaffected = datasetinstance.Tables[0].Rows.Count; 
			}
			return datasetinstance;
		}

		/// <summary>
		/// This writer is paired with spAPIntercompanyAccounts and updates the same two columns
		/// that reader returns.
		/// </summary>
		[StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPIntercompanyAccounts_UPDATE(@GLDTO String, @GLDFROM String) AS UPDATE APM_MASTER_AP_CONTROLS SET    GLDTO=@GLDTO, GLDFROM=@GLDFROM")]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"APM_MASTER_AP_CONTROLS"},new string[] {"APM_MASTER_AP_CONTROLS"} )]
		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPIntercompanyAccounts_UPDATE [!String:GLDTO:Default:@GLDTO], [!String:GLDFROM:Default:@GLDFROM]")]
		public static DataTable spAPIntercompanyAccounts_UPDATE (String __paramGLDTO, String __paramGLDFROM, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) { throw new StoredProcedureException("Bad Connection");}
			recordsaffected = 0;
			Hashtable ConditionParams = new Hashtable();
			// Values go in unconverted, as in spAPGLAccounts_UPDATE.
			ConditionParams.Add("GLDTO",(__paramGLDTO));
			ConditionParams.Add("GLDFROM",(__paramGLDFROM));
			Hashtable RefParams = new Hashtable();
			RefParams.Add("__paramGLDTO",__paramGLDTO);
			RefParams.Add("__paramGLDFROM",__paramGLDFROM);
			DataTable datatableinstance = new DataTable();
			dbconnection.ExecuteNonQuery(@"APM_MASTER_AP_CONTROLS","",RefParams,ConditionParams,QueryType.Update,datatableinstance,out recordsaffected);
			// As in the other writers, null signals that the update produced no columns.
			if ( datatableinstance.Columns.Count > 0 ) {return datatableinstance;} else {return null;}
		}

		/// <summary>
		/// The recorded query counts TAXUSE values equal to 2 or 3. The body expresses that filter
		/// as condition text instead of through whereparams.
		/// </summary>
		[StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPTaxUsageCount ")]
		[StoredProcedureAliasInformationAttribute(new string[] {"TAXUSE"},new string[] {"TAXUSE"},new string[] {"APM_MASTER_AP_CONTROLS"},new string[] {"APM_MASTER_AP_CONTROLS"} )]
		[StoredProcedureColumnsAttribute(new string[] {"TAXUSE"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPTaxUsageCount() AS SELECT COUNT(TAXUSE) FROM   APM_MASTER_AP_CONTROLS WHERE  TAXUSE=2 OR TAXUSE=3")]
		public static DataSet spAPTaxUsageCount (IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) { throw new StoredProcedureException("Bad Connection");}
			DataSet datasetinstance = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("TAXUSE");
			Hashtable whereparams = new Hashtable();
			Hashtable sortorder = new Hashtable();
			Hashtable scrollinfo = new Hashtable();
			recordsaffected = 0;
			DataTable tblAPM_MASTER_AP_CONTROLS = null;
			// The filter is passed as literal text in the second argument. whereparams stays empty
			// because no value is bound.
			tblAPM_MASTER_AP_CONTROLS = dbconnection.ExecuteScan(@"APM_MASTER_AP_CONTROLS"," TAXUSE = 2   OR   TAXUSE = 3 ",whereparams, sortorder, columns, scrollinfo, LockAction.None, "");
			datasetinstance.Tables.Add(tblAPM_MASTER_AP_CONTROLS);
			if ( tblAPM_MASTER_AP_CONTROLS != null )
			{
			datasetinstance.Tables[0].DefaultView.Sort = "";
			// recordsaffected is taken before the aggregate step, so it counts matching rows. For
			// example, if 4 rows have TAXUSE 2 or 3, it is 4.
			recordsaffected = datasetinstance.Tables[0].Rows.Count; 
			}

		// The filled dataset goes to Aggregates.COUNT after the row count is read. The caller
		// receives the dataset as it stands after that call.
		Aggregates.COUNT (datasetinstance);;
			return datasetinstance;
		}
		/// <summary>
		/// The attributes give "*" as the column set, matching SELECT * in the recorded query.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[] {"*"})]
		[StoredProcedureAliasInformationAttribute(new string[] {"*"},new string[] {"*"},new string[] {"APM_MASTER_AP_CONTROLS"},new string[] {"APM_MASTER_AP_CONTROLS"} )]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPControls () AS SELECT * FROM   APM_MASTER_AP_CONTROLS")]
		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPControls ")]
		[StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
		public static DataSet spAPControls (IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) { throw new StoredProcedureException("Bad Connection");}
			DataSet datasetinstance = new DataSet();
			// Unlike the other readers, this column collection stays empty, so ExecuteScan
			// receives no column names.
			StringCollection columns = new StringCollection();
			Hashtable whereparams = new Hashtable();
			Hashtable sortorder = new Hashtable();
			Hashtable scrollinfo = new Hashtable();
			recordsaffected = 0;
			DataTable tblAPM_MASTER_AP_CONTROLS = null;
			tblAPM_MASTER_AP_CONTROLS = dbconnection.ExecuteScan(@"APM_MASTER_AP_CONTROLS","",whereparams, sortorder, columns, scrollinfo, LockAction.None, "");
			datasetinstance.Tables.Add(tblAPM_MASTER_AP_CONTROLS);
			if ( tblAPM_MASTER_AP_CONTROLS != null )
			{
			datasetinstance.Tables[0].DefaultView.Sort = "";
			recordsaffected = datasetinstance.Tables[0].Rows.Count; 
			}
			// The returned dataset holds the scanned table. recordsaffected holds its row count,
			// or 0 when the scan returned null.
			return datasetinstance;
		}
	}// end of class
}// end of namespace
