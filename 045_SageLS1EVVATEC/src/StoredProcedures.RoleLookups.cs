/*
 * Runs read-only lookups over the security role, security activity and role-activity link tables
 * through an IDataBridge. Each public static method follows the same path: it rejects a null
 * connection, lists the output columns, builds a parameter table and a filter text, calls
 * ExecuteScan once, and wraps the returned DataTable in a new DataSet. The row count comes back
 * through the out parameter. The methods share no state and do not call each other, so they can be
 * called in any order. The attributes on each method record the query text, columns, aliases,
 * table name and call string that the method body carries out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Joins the activity, role and link tables and returns one row per link, with activity id,
		/// activity name, role id and role name. A link is kept only when its activity and its role
		/// both exist and the role's SRDISPL is true. The method takes no search argument, so the
		/// only inputs are the connection and the out count.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_ActivityRolesAssociations() AS SELECT QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AS SRSAAID, QXM_MASTER_SECURITYACTIVITY.SAACTNM AS SAACTNM, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AS SRSARID, QXM_MASTER_SECURITYROLE.SRRLNAM AS SRRLNAM FROM QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYROLE, QXM_MASTER_SECURITYROLE_ACTIVITY WHERE QXM_MASTER_SECURITYACTIVITY.SAACTID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYROLE.SRDISPL=true" )]
		[StoredProcedureColumnsAttribute(new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYACTIVITY.SAACTNM","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID","QXM_MASTER_SECURITYROLE.SRRLNAM"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"SRSAAID","SAACTNM","SRSARID","SRRLNAM"},new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYACTIVITY.SAACTNM","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID","QXM_MASTER_SECURITYROLE.SRRLNAM"},new string[]{"QXM_MASTER_SECURITYACTIVITY","QXM_MASTER_SECURITYROLE","QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[]{"QXM_MASTER_SECURITYACTIVITY","QXM_MASTER_SECURITYROLE","QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_ActivityRolesAssociations ")]
		public static System.Data.DataSet SecurityRole_ActivityRolesAssociations(IDataBridge dbconnection, out int recordsaffected)
		{
			// The check runs before anything is allocated. Without it, the ExecuteScan call below
			// would fail with a NullReferenceException instead of this StoredProcedureException.
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection");
			System.Data.DataSet DataSetCre = new System.Data.DataSet();
			// Column names are table-qualified because the scan spans three tables. The order here
			// matches the column list in the attribute above.
			System.Collections.Specialized.StringCollection __OutputColumns_StringCollection = new System.Collections.Specialized.StringCollection();
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
			// The original-names table and the search-parameter table stay empty in this method,
			// because its filter has no placeholder to bind.
			System.Collections.Hashtable __OriginalNamesTable = new System.Collections.Hashtable();
			System.Collections.Hashtable __SearchParameters_Hashtable = new System.Collections.Hashtable();
			System.Collections.Hashtable __AliasesTable = new System.Collections.Hashtable();
			// Each qualified column is paired with the short name used in the AS clauses of the
			// attribute query. Hashtable.Add throws on a duplicate key, so listing a column twice
			// here fails at run time.
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE.SRRLNAM","SRRLNAM");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYACTIVITY.SAACTNM","SAACTNM");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID","SRSARID");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","SRSAAID");
			
			// An out parameter must be assigned on every path. Starting at 0 means a null scan
			// result reports zero rows.
			recordsaffected = 0;
			DataTable ScanDataTable = null;
			// The table list is comma-separated. The filter ANDs two join equalities with the
			// display-flag test. LockAction.None and the empty final string are passed the same
			// way by every method in this class.
			ScanDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYROLE,QXM_MASTER_SECURITYROLE_ACTIVITY"," QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYROLE.SRDISPL = true ",__SearchParameters_Hashtable,__OriginalNamesTable,__OutputColumns_StringCollection,__AliasesTable,LockAction.None,"");
			// The scan result is added before the null test below, and becomes Tables[0] of the
			// returned DataSet, its only table.
			DataSetCre.Tables.Add(ScanDataTable);
			
			if (ScanDataTable != null)
			{
				// An empty Sort string leaves the default view unsorted, so code that binds to
				// DefaultView sees rows in the order the scan returned them.
				DataSetCre.Tables[0].DefaultView.Sort = "";
				// For example, if three links pass all three conditions, recordsaffected becomes
				// 3. An empty result table gives 0.
				recordsaffected = DataSetCre.Tables[0].Rows.Count;
			}
			return DataSetCre;
		}

		/// <summary>
		/// Returns SRRGUID for each role whose SRRLNAM equals the given name. Only one table is
		/// scanned, so the column is unqualified and no aliases are needed. If several roles share
		/// the name, every match comes back as a row of Tables[0]; a name that matches nothing
		/// yields an empty table.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityRoleGUIDFromName (@SecurityRoleName System.String) AS SELECT SRRGUID FROM QXM_MASTER_SECURITYROLE WHERE SRRLNAM=@SecurityRoleName" )]
		[StoredProcedureColumnsAttribute(new string[]{"SRRGUID"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"SRRGUID"},new string[]{"SRRGUID"},new string[]{"QXM_MASTER_SECURITYROLE"},new string[]{"QXM_MASTER_SECURITYROLE"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRoleGUIDFromName [!String:SecurityRoleName:Default:@SecurityRoleName]")]
		public static System.Data.DataSet SecurityRoleGUIDFromName(string __paramSecurityRoleName, IDataBridge dbconnection, out int recordsaffected)
		{
			// Same guard as the other methods: the connection is checked before the name, and the
			// name itself is never tested.
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection");
			System.Data.DataSet DataSetCre = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __OutputColumns_StringCollection = new System.Collections.Specialized.StringCollection();
			__OutputColumns_StringCollection.Add("SRRGUID");
			System.Collections.Hashtable __SearchParameters_Hashtable = new System.Collections.Hashtable();
			// The key is spelled exactly like the placeholder in the filter text below, which ties
			// the argument to SRRLNAM; rename both together. A Hashtable accepts a null value, so
			// a null name is handed to ExecuteScan unchanged.
			__SearchParameters_Hashtable.Add(@"__paramSecurityRoleName",__paramSecurityRoleName);
			System.Collections.Hashtable __OriginalNamesTable = new System.Collections.Hashtable();
			// The alias table is left empty because the single output column already carries its
			// plain name.
			System.Collections.Hashtable __AliasesTable = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			DataTable ScanDataTable = null;
			// The leading and trailing spaces in the filter text are part of the literal.
			ScanDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE"," SRRLNAM = __paramSecurityRoleName ",__SearchParameters_Hashtable,__OriginalNamesTable,__OutputColumns_StringCollection,__AliasesTable,LockAction.None,"");
			DataSetCre.Tables.Add(ScanDataTable);
			
			if (ScanDataTable != null)
			{
				DataSetCre.Tables[0].DefaultView.Sort = "";
				// With a unique role name this is 1; with an unknown name it is 0.
				recordsaffected = DataSetCre.Tables[0].Rows.Count;
			}
			return DataSetCre;
		}

		/// <summary>
		/// Same lookup as SecurityRoleGUIDFromName, filtered on SRRLNAM with the same placeholder,
		/// but it returns SRRLID instead of SRRGUID. The output column is the only difference in
		/// the body.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityRoleIdFromName (@SecurityRoleName System.String) as SELECT SRRLID FROM QXM_MASTER_SECURITYROLE WHERE SRRLNAM=@SecurityRoleName" )]
		[StoredProcedureColumnsAttribute(new string[]{"SRRLID"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"SRRLID"},new string[]{"SRRLID"},new string[]{"QXM_MASTER_SECURITYROLE"},new string[]{"QXM_MASTER_SECURITYROLE"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRoleIdFromName [!String:SecurityRoleName:Default:@SecurityRoleName]")]
		public static System.Data.DataSet SecurityRoleIdFromName(string __paramSecurityRoleName, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection");
			System.Data.DataSet DataSetCre = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __OutputColumns_StringCollection = new System.Collections.Specialized.StringCollection();
			// This column name is what callers read from Tables[0] to get the id.
			__OutputColumns_StringCollection.Add("SRRLID");
			System.Collections.Hashtable __SearchParameters_Hashtable = new System.Collections.Hashtable();
			// The parameter key and the filter placeholder match, as in the GUID lookup above.
			__SearchParameters_Hashtable.Add(@"__paramSecurityRoleName",__paramSecurityRoleName);
			System.Collections.Hashtable __OriginalNamesTable = new System.Collections.Hashtable();
			System.Collections.Hashtable __AliasesTable = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			DataTable ScanDataTable = null;
			// Only SRRLNAM is compared; no other role column restricts the match.
			ScanDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE"," SRRLNAM = __paramSecurityRoleName ",__SearchParameters_Hashtable,__OriginalNamesTable,__OutputColumns_StringCollection,__AliasesTable,LockAction.None,"");
			DataSetCre.Tables.Add(ScanDataTable);
			
			if (ScanDataTable != null)
			{
				DataSetCre.Tables[0].DefaultView.Sort = "";
				// A count above 1 means the name is not unique in the role table.
				recordsaffected = DataSetCre.Tables[0].Rows.Count;
			}
			return DataSetCre;
		}

		/// <summary>
		/// The reverse of the GUID lookup: it filters on SRRGUID and returns SRRLNAM. The GUID is
		/// taken as a string, as the System.String type in the attribute query declares.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityRoleNameFromGUID (@SecurityRoleGUID System.String) as SELECT SRRLNAM FROM QXM_MASTER_SECURITYROLE WHERE SRRGUID=@SecurityRoleGUID" )]
		[StoredProcedureColumnsAttribute(new string[]{"SRRLNAM"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"SRRLNAM"},new string[]{"SRRLNAM"},new string[]{"QXM_MASTER_SECURITYROLE"},new string[]{"QXM_MASTER_SECURITYROLE"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRoleNameFromGUID [!String:SecurityRoleGUID:Default:@SecurityRoleGUID]")]
		public static System.Data.DataSet SecurityRoleNameFromGUID(string __paramSecurityRoleGUID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection");
			System.Data.DataSet DataSetCre = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __OutputColumns_StringCollection = new System.Collections.Specialized.StringCollection();
			__OutputColumns_StringCollection.Add("SRRLNAM");
			System.Collections.Hashtable __SearchParameters_Hashtable = new System.Collections.Hashtable();
			// The key __paramSecurityRoleGUID matches the placeholder in the filter text below.
			__SearchParameters_Hashtable.Add(@"__paramSecurityRoleGUID",__paramSecurityRoleGUID);
			System.Collections.Hashtable __OriginalNamesTable = new System.Collections.Hashtable();
			System.Collections.Hashtable __AliasesTable = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			DataTable ScanDataTable = null;
			// The GUID string is compared as given; nothing in this method reformats or validates
			// it first.
			ScanDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE"," SRRGUID = __paramSecurityRoleGUID ",__SearchParameters_Hashtable,__OriginalNamesTable,__OutputColumns_StringCollection,__AliasesTable,LockAction.None,"");
			DataSetCre.Tables.Add(ScanDataTable);
			
			if (ScanDataTable != null)
			{
				DataSetCre.Tables[0].DefaultView.Sort = "";
				// 0 when no role carries this GUID.
				recordsaffected = DataSetCre.Tables[0].Rows.Count;
			}
			return DataSetCre;
		}

		/// <summary>
		/// Filters on SRRLID and returns SRRLNAM. The id arrives as a string, matching the
		/// System.String parameter in the attribute query, so callers holding a number must convert
		/// it before the call.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityRoleNameFromId (@SecurityRoleId System.String) as SELECT SRRLNAM FROM QXM_MASTER_SECURITYROLE WHERE SRRLID=@SecurityRoleId" )]
		[StoredProcedureColumnsAttribute(new string[]{"SRRLNAM"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"SRRLNAM"},new string[]{"SRRLNAM"},new string[]{"QXM_MASTER_SECURITYROLE"},new string[]{"QXM_MASTER_SECURITYROLE"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRoleNameFromId [!String:SecurityRoleId:Default:@SecurityRoleId]")]
		public static System.Data.DataSet SecurityRoleNameFromId(string __paramSecurityRoleId, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection");
			System.Data.DataSet DataSetCre = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __OutputColumns_StringCollection = new System.Collections.Specialized.StringCollection();
			__OutputColumns_StringCollection.Add("SRRLNAM");
			System.Collections.Hashtable __SearchParameters_Hashtable = new System.Collections.Hashtable();
			// The key __paramSecurityRoleId matches the placeholder in the filter text below.
			__SearchParameters_Hashtable.Add(@"__paramSecurityRoleId",__paramSecurityRoleId);
			System.Collections.Hashtable __OriginalNamesTable = new System.Collections.Hashtable();
			System.Collections.Hashtable __AliasesTable = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			DataTable ScanDataTable = null;
			// Single-table scan of the role table, so there are no join conditions.
			ScanDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE"," SRRLID = __paramSecurityRoleId ",__SearchParameters_Hashtable,__OriginalNamesTable,__OutputColumns_StringCollection,__AliasesTable,LockAction.None,"");
			DataSetCre.Tables.Add(ScanDataTable);
			
			if (ScanDataTable != null)
			{
				DataSetCre.Tables[0].DefaultView.Sort = "";
				// 0 when no role has this id.
				recordsaffected = DataSetCre.Tables[0].Rows.Count;
			}
			return DataSetCre;
		}

		/// <summary>
		/// Returns all seven columns of every link row whose activity id SRSAAID equals the
		/// argument. Only the link table is read, so role names are not included; the WithName
		/// variant below adds them.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityActivity__SelectByFKSecurityActivityId (@SecurityActivityId System.String) AS SELECT SRSARID, SRSAAID, SRSALV1, SRSALV2, SRSAOST, SRSADST, SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY WHERE SRSAAID=@SecurityActivityId" )]
		[StoredProcedureColumnsAttribute(new string[]{"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[]{"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectByFKSecurityActivityId [!String:SecurityActivityId:Default:@SecurityActivityId]")]
		public static System.Data.DataSet SecurityRole_SecurityActivity__SelectByFKSecurityActivityId(string __paramSecurityActivityId, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection");
			System.Data.DataSet DataSetCre = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __OutputColumns_StringCollection = new System.Collections.Specialized.StringCollection();
			// Unqualified names are enough because a single table is scanned. The order follows
			// the attribute column list.
			__OutputColumns_StringCollection.Add("SRSARID");
			__OutputColumns_StringCollection.Add("SRSAAID");
			__OutputColumns_StringCollection.Add("SRSALV1");
			__OutputColumns_StringCollection.Add("SRSALV2");
			__OutputColumns_StringCollection.Add("SRSAOST");
			__OutputColumns_StringCollection.Add("SRSADST");
			__OutputColumns_StringCollection.Add("SRSATST");
			System.Collections.Hashtable __SearchParameters_Hashtable = new System.Collections.Hashtable();
			// The key __paramSecurityActivityId matches the placeholder in the filter text below.
			__SearchParameters_Hashtable.Add(@"__paramSecurityActivityId",__paramSecurityActivityId);
			System.Collections.Hashtable __OriginalNamesTable = new System.Collections.Hashtable();
			System.Collections.Hashtable __AliasesTable = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			DataTable ScanDataTable = null;
			// One row comes back for each role linked to the activity. An activity with no links
			// gives an empty table.
			ScanDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_ACTIVITY"," SRSAAID = __paramSecurityActivityId ",__SearchParameters_Hashtable,__OriginalNamesTable,__OutputColumns_StringCollection,__AliasesTable,LockAction.None,"");
			DataSetCre.Tables.Add(ScanDataTable);
			
			if (ScanDataTable != null)
			{
				DataSetCre.Tables[0].DefaultView.Sort = "";
				// For example, an activity linked to two roles gives recordsaffected = 2.
				recordsaffected = DataSetCre.Tables[0].Rows.Count;
			}
			return DataSetCre;
		}

		/// <summary>
		/// Joins the link table to the role table on SRSARID = SRRLID, adding role name and
		/// description to the seven link columns. Unlike SecurityRole_ActivityRolesAssociations,
		/// there is no SRDISPL condition, so roles with any display flag appear. Link rows whose
		/// role id matches no role row drop out of the result.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityActivity__SelectByFKSecurityActivityIdWithName (@SecurityActivityId System.String) AS SELECT QXM_MASTER_SECURITYROLE.SRRLNAM AS SRRLNAM, QXM_MASTER_SECURITYROLE.SRDESC AS SRDESC, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AS SRSARID, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AS SRSAAID, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1 AS SRSALV1, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2 AS SRSALV2, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST AS SRSAOST, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST AS SRSADST, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST AS SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=@SecurityActivityId AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE.SRRLID" )]
		[StoredProcedureColumnsAttribute(new string[]{"QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE.SRDESC","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"SRRLNAM","SRDESC","SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[]{"QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE.SRDESC","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST"},new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY","QXM_MASTER_SECURITYROLE"},new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY","QXM_MASTER_SECURITYROLE"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectByFKSecurityActivityIdWithName [!String:SecurityActivityId:Default:@SecurityActivityId]")]
		public static System.Data.DataSet SecurityRole_SecurityActivity__SelectByFKSecurityActivityIdWithName(string __paramSecurityActivityId, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection");
			System.Data.DataSet DataSetCre = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __OutputColumns_StringCollection = new System.Collections.Specialized.StringCollection();
			// Nine columns, qualified because two tables are scanned. Their order follows the
			// attribute column list.
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE.SRDESC");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST");
			__OutputColumns_StringCollection.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST");
			System.Collections.Hashtable __SearchParameters_Hashtable = new System.Collections.Hashtable();
			// The same placeholder name is used as in the single-table activity lookup. Both the
			// key and the filter text below use it.
			__SearchParameters_Hashtable.Add(@"__paramSecurityActivityId",__paramSecurityActivityId);
			System.Collections.Hashtable __OriginalNamesTable = new System.Collections.Hashtable();
			System.Collections.Hashtable __AliasesTable = new System.Collections.Hashtable();
			// The order of additions does not matter for a Hashtable. What matters is that each of
			// the nine output columns has exactly one alias entry matching its AS name.
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID","SRSARID");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE.SRDESC","SRDESC");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","SRSAAID");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST","SRSATST");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2","SRSALV2");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1","SRSALV1");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST","SRSAOST");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST","SRSADST");
			__AliasesTable.Add(@"QXM_MASTER_SECURITYROLE.SRRLNAM","SRRLNAM");
			
			recordsaffected = 0;
			DataTable ScanDataTable = null;
			// The parameter test and the join equality are ANDed. Dropping the join condition
			// would pair each matching link with every role row.
			ScanDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYROLE"," QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = __paramSecurityActivityId   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE.SRRLID ",__SearchParameters_Hashtable,__OriginalNamesTable,__OutputColumns_StringCollection,__AliasesTable,LockAction.None,"");
			DataSetCre.Tables.Add(ScanDataTable);
			
			if (ScanDataTable != null)
			{
				DataSetCre.Tables[0].DefaultView.Sort = "";
				// Counts joined rows. A link with no matching role is not counted, so this can be
				// lower than the count from the single-table activity lookup.
				recordsaffected = DataSetCre.Tables[0].Rows.Count;
			}
			return DataSetCre;
		}

		/// <summary>
		/// Mirror of the activity-id lookup: it filters the link table on SRSARID and returns the
		/// same seven columns for every activity linked to one role.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityActivity__SelectByFKSecurityRoleId (@SecurityRoleId System.String) AS SELECT SRSARID, SRSAAID, SRSALV1, SRSALV2, SRSAOST, SRSADST, SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY WHERE SRSARID=@SecurityRoleId" )]
		[StoredProcedureColumnsAttribute(new string[]{"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[]{"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectByFKSecurityRoleId [!String:SecurityRoleId:Default:@SecurityRoleId]")]
		public static System.Data.DataSet SecurityRole_SecurityActivity__SelectByFKSecurityRoleId(string __paramSecurityRoleId, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection");
			System.Data.DataSet DataSetCre = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection __OutputColumns_StringCollection = new System.Collections.Specialized.StringCollection();
			__OutputColumns_StringCollection.Add("SRSARID");
			__OutputColumns_StringCollection.Add("SRSAAID");
			__OutputColumns_StringCollection.Add("SRSALV1");
			__OutputColumns_StringCollection.Add("SRSALV2");
			__OutputColumns_StringCollection.Add("SRSAOST");
			__OutputColumns_StringCollection.Add("SRSADST");
			__OutputColumns_StringCollection.Add("SRSATST");
			System.Collections.Hashtable __SearchParameters_Hashtable = new System.Collections.Hashtable();
			// The key __paramSecurityRoleId matches the placeholder in the filter text below. It
			// is the same key name SecurityRoleNameFromId uses, but it binds to a different column
			// here.
			__SearchParameters_Hashtable.Add(@"__paramSecurityRoleId",__paramSecurityRoleId);
			System.Collections.Hashtable __OriginalNamesTable = new System.Collections.Hashtable();
			System.Collections.Hashtable __AliasesTable = new System.Collections.Hashtable();
			
			recordsaffected = 0;
			DataTable ScanDataTable = null;
			// Only the link table is scanned, so activity names are not included in the result.
			ScanDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_ACTIVITY"," SRSARID = __paramSecurityRoleId ",__SearchParameters_Hashtable,__OriginalNamesTable,__OutputColumns_StringCollection,__AliasesTable,LockAction.None,"");
			DataSetCre.Tables.Add(ScanDataTable);
			
			if (ScanDataTable != null)
			{
				DataSetCre.Tables[0].DefaultView.Sort = "";
				// For example, a role linked to five activities gives recordsaffected = 5. A role
				// with no links gives 0.
				recordsaffected = DataSetCre.Tables[0].Rows.Count;
			}
			return DataSetCre;
		}
	}
}
