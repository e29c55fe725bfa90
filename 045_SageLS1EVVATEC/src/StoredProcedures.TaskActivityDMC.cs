/*
 * Reads task rows from QXM_MASTER_SECURITYACTIVITYCATEGORY through one IDataBridge scan, keeping
 * only rows where both SACTRCK and SACDSPL are true, and returns them in a DataSet whose single
 * table has its default view sorted by the Task alias.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC 
{
	public partial class StoredProcedures
	{
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity__GetActivitiesForTaskActivityDMC [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		[StoredProcedureColumnsAttribute(new string[] {"SACDESC", "SACID"})]
		[StoredProcedureAliasInformationAttribute(
			new string[] {"Task", "SecurityActivityCategoryId"},
			new string[] {"SACDESC", "SACID"},
			new string[] {"QXM_MASTER_SECURITYACTIVITYCATEGORY"},
			new string[] {"QXM_MASTER_SECURITYACTIVITYCATEGORY"})]
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityActivity__GetActivitiesForTaskActivityDMC() ( @WhereClause System.String ) AS SELECT SACDESC as Task, SACID as SecurityActivityCategoryId FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE SACTRCK=true AND SACDSPL=true ORDER BY Task")]
		public static DataSet SecurityActivity__GetActivitiesForTaskActivityDMC ( String __paramWhereClause, IDataBridge dbconnection, out int recordsaffected )
		{
			// Without a bridge there is nothing to scan, so the call fails with
			// StoredProcedureException before any other work.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 


			DataSet result = new DataSet();
			StringCollection fieldlist = new StringCollection();
			fieldlist.Add("SACDESC");
			fieldlist.Add("SACID");

			Hashtable queryDictionary = new Hashtable();
			Hashtable sortDictionary = new Hashtable();
			Hashtable hashedSortColumnMapping = new Hashtable();
			// Pairs each physical column with its alias from the original query; the sort key
			// "Task" used below is the alias of SACDESC, not a column name.
			hashedSortColumnMapping.Add("SACID", "SecurityActivityCategoryId");
			hashedSortColumnMapping.Add("SACDESC", "Task");
			queryDictionary.Add("__paramWhereClause", __paramWhereClause);
			recordsaffected = 0;
			DataTable table = null;
			// The filter string is fixed and matches the WHERE of the original query; the
			// where-clause argument reaches the bridge only as an entry in queryDictionary.
			table = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", " SACTRCK = true   AND   SACDSPL = true ", queryDictionary, sortDictionary, fieldlist, hashedSortColumnMapping, LockAction.Default, "Task");
			result.Tables.Add(table);

			if (table != null)
			{
				// Setting DefaultView.Sort orders only the view; the rows inside the table keep
				// the order the scan returned them in.
				result.Tables[0].DefaultView.Sort = "Task";
				// recordsaffected becomes the row count only when the scan returned a table;
				// otherwise it stays at the 0 set above.
				recordsaffected = result.Tables[0].Rows.Count;
			}
			return result;
		}
	}
}
