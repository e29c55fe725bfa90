/*
 * Runs fixed read queries over the security user, role and activity tables through an IDataBridge,
 * plus a helper that strips duplicate rows from a single-table DataSet. Each query method follows
 * the same path. It lists the qualified columns to return and fills a Hashtable of parameter
 * values and a Hashtable of output aliases. It passes these, with a comma-separated table list and
 * a filter string, to ExecuteScan. The returned DataTable goes into a new DataSet, and its row
 * count comes back through the out parameter. The attributes on each method repeat the same query
 * as SQL text, a call string and column, alias and table metadata, so query changes must be made
 * in both places. The methods share no state and can be called in any order; ApplyDistinct is a
 * separate pass that keeps the first row of each distinct set of values.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.SqlTypes;
using Sage.Data.CRE;
using Sage.LiveCode.CodeSpace;

namespace Sage.LS1.EVVATEC
{
	public partial class StoredProcedures
	{

		/// <summary>
		/// Returns the report activities reachable from one user name. The query joins the user to
		/// its role links, each link to a role, each role to its role-activity rows, and each of
		/// those to the activity row. It keeps only roles with SRDISPL true and activity names
		/// ending in "Report". For example, a user in two displayed roles, each holding three such
		/// activities, yields six rows with the eight aliased columns.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE GetReportsForSecurityUser (@SecurityUserName System.String) AS SELECT QXM_MASTER_SECURITYROLE.SRRLID AS SecurityRoleId, QXM_MASTER_SECURITYROLE.SRRLNAM AS RoleName, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AS SecurityActivityId, QXM_MASTER_SECURITYACTIVITY.SAACTNM AS SecurityActivityName, QXM_MASTER_SECURITYACTIVITY.SADPLNM AS Task, QXM_MASTER_SECURITYACTIVITY.SADESC AS Description, QXM_MASTER_SECURITYACTIVITY.SAALTAI AS AlternateActivityId, QXM_MASTER_SECURITYACTIVITY.SACMPID AS ComponentId FROM QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYACTIVITY WHERE QXM_MASTER_SECURITYUSER.SUUSRNM=@SecurityUserName AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID=QXM_MASTER_SECURITYROLE.SRRLID AND QXM_MASTER_SECURITYROLE.SRDISPL=true AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE.SRRLID AND QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AND QXM_MASTER_SECURITYACTIVITY.SAACTNM like '%Report'")]
		[StoredProcedureAliasInformation(new string[]{"SecurityRoleId","RoleName","SecurityActivityId","SecurityActivityName","Task","Description","AlternateActivityId","ComponentId"},new string[]{"QXM_MASTER_SECURITYROLE.SRRLID","QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYACTIVITY.SAACTNM","QXM_MASTER_SECURITYACTIVITY.SADPLNM","QXM_MASTER_SECURITYACTIVITY.SADESC","QXM_MASTER_SECURITYACTIVITY.SAALTAI","QXM_MASTER_SECURITYACTIVITY.SACMPID"},new string[]{"QXM_MASTER_SECURITYUSER","QXM_MASTER_SECURITYROLE_SECURITYUSER","QXM_MASTER_SECURITYROLE","QXM_MASTER_SECURITYROLE_ACTIVITY","QXM_MASTER_SECURITYACTIVITY"},new string[]{"QXM_MASTER_SECURITYUSER","QXM_MASTER_SECURITYROLE_SECURITYUSER","QXM_MASTER_SECURITYROLE","QXM_MASTER_SECURITYROLE_ACTIVITY","QXM_MASTER_SECURITYACTIVITY"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;GetReportsForSecurityUser [!String:SecurityUserName:Default:@SecurityUserName]")]
		[StoredProcedureColumns(new string[]{"QXM_MASTER_SECURITYROLE.SRRLID","QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYACTIVITY.SAACTNM","QXM_MASTER_SECURITYACTIVITY.SADPLNM","QXM_MASTER_SECURITYACTIVITY.SADESC","QXM_MASTER_SECURITYACTIVITY.SAALTAI","QXM_MASTER_SECURITYACTIVITY.SACMPID"})]
		public static DataSet GetReportsForSecurityUser(string __paramSecurityUserName, IDataBridge dbconnection, out int recordsaffected)
		{			
			// Checked before any collection is built, so a missing connection fails with
			// StoredProcedureException rather than a null dereference at ExecuteScan.
			if(dbconnection == null)
			{
				throw new StoredProcedureException( "Bad Connection" );
			}

			DataSet resultdataset = new DataSet();			
			// The eight qualified columns to fetch. They are the same names that are used as keys
			// in columnAliases below and listed in the StoredProcedureColumns attribute.
			StringCollection selectColumnNames = new StringCollection();
			
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE.SRRLID");
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SADESC");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID");

			Hashtable parameterValues = new Hashtable();
			// The key is spelled exactly like the bare token __paramSecurityUserName in the filter
			// string passed to ExecuteScan, so the two must be renamed together.
			parameterValues.Add("__paramSecurityUserName",__paramSecurityUserName);
			// userParameters is passed empty; only parameterValues carries the user name.
			Hashtable userParameters = new Hashtable();
			Hashtable columnAliases = new Hashtable();

			// Maps each qualified column to the output name given in the SQL text's AS clauses.
			// Hashtable.Add throws ArgumentException on a repeated key, so each column may appear
			// once. Because a Hashtable has no order, the order of these calls need not match
			// selectColumnNames.
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM", "Task");
			columnAliases.Add("QXM_MASTER_SECURITYROLE.SRRLID", "SecurityRoleId");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM", "SecurityActivityName");
			columnAliases.Add("QXM_MASTER_SECURITYROLE.SRRLNAM", "RoleName");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI", "AlternateActivityId");
			columnAliases.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID", "SecurityActivityId");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SADESC", "Description");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID", "ComponentId");

			// Stays 0 unless a table comes back, so a caller that reads it after a successful call
			// always sees a definite count.
			recordsaffected = 0;

			DataTable datatable1 = null;
			// The joins are written as equalities in the filter rather than JOIN clauses, over the
			// five comma-listed tables. LIKE '%Report' matches names that end in Report, so
			// "SalesReport" qualifies but "ReportSales" does not. No lock is requested.
			datatable1 =
			 dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYACTIVITY"," QXM_MASTER_SECURITYUSER.SUUSRNM = __paramSecurityUserName   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID = QXM_MASTER_SECURITYROLE.SRRLID   AND   QXM_MASTER_SECURITYROLE.SRDISPL = true   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE.SRRLID   AND   QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID   AND   QXM_MASTER_SECURITYACTIVITY.SAACTNM LIKE '%Report' ",parameterValues, userParameters, selectColumnNames,columnAliases, LockAction.None,"");
			resultdataset.Tables.Add(datatable1);
			if (datatable1 != null)
			{
				// An empty Sort string leaves the default view in the row order ExecuteScan
				// produced.
				resultdataset.Tables[0].DefaultView.Sort = "";
				// Counts the rows actually returned, not rows changed, despite the parameter's
				// name.
				recordsaffected = resultdataset.Tables[0].Rows.Count;
			}
			else
			{
				recordsaffected = 0;
			}
							
			return resultdataset;
		}

		/// <summary>
		/// Same eight output columns as GetReportsForSecurityUser, but starting from a role id
		/// instead of a user name. The query therefore reads only the role, role-activity and
		/// activity tables. The SRDISPL and '%Report' conditions still apply, so a role with
		/// SRDISPL false returns no rows even when the id matches.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE GetReportsForSecurityRole (@SecurityRoleId System.String) AS SELECT QXM_MASTER_SECURITYROLE.SRRLID AS SecurityRoleId, QXM_MASTER_SECURITYROLE.SRRLNAM AS RoleName, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AS SecurityActivityId, QXM_MASTER_SECURITYACTIVITY.SAACTNM AS SecurityActivityName, QXM_MASTER_SECURITYACTIVITY.SADPLNM AS Task, QXM_MASTER_SECURITYACTIVITY.SADESC AS Description, QXM_MASTER_SECURITYACTIVITY.SAALTAI AS AlternateActivityId, QXM_MASTER_SECURITYACTIVITY.SACMPID AS ComponentId FROM QXM_MASTER_SECURITYROLE, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYACTIVITY WHERE QXM_MASTER_SECURITYROLE.SRRLID = @SecurityRoleId AND QXM_MASTER_SECURITYROLE.SRDISPL=true AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE.SRRLID AND QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AND QXM_MASTER_SECURITYACTIVITY.SAACTNM like '%Report'")]
		[StoredProcedureAliasInformation(new string[]{"SecurityRoleId","RoleName","SecurityActivityId","SecurityActivityName","Task","Description","AlternateActivityId","ComponentId"},new string[]{"QXM_MASTER_SECURITYROLE.SRRLID","QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYACTIVITY.SAACTNM","QXM_MASTER_SECURITYACTIVITY.SADPLNM","QXM_MASTER_SECURITYACTIVITY.SADESC","QXM_MASTER_SECURITYACTIVITY.SAALTAI","QXM_MASTER_SECURITYACTIVITY.SACMPID"},new string[]{"QXM_MASTER_SECURITYROLE","QXM_MASTER_SECURITYROLE_ACTIVITY","QXM_MASTER_SECURITYACTIVITY"},new string[]{"QXM_MASTER_SECURITYROLE","QXM_MASTER_SECURITYROLE_ACTIVITY","QXM_MASTER_SECURITYACTIVITY"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;GetReportsForSecurityRole [!String:SecurityRoleId:Default:@SecurityRoleId]")]
		[StoredProcedureColumns(new string[]{"QXM_MASTER_SECURITYROLE.SRRLID","QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYACTIVITY.SAACTNM","QXM_MASTER_SECURITYACTIVITY.SADPLNM","QXM_MASTER_SECURITYACTIVITY.SADESC","QXM_MASTER_SECURITYACTIVITY.SAALTAI","QXM_MASTER_SECURITYACTIVITY.SACMPID"})]
		public static DataSet GetReportsForSecurityRole(string __paramSecurityRoleId, IDataBridge dbconnection, out int recordsaffected)
		{			
			// Fails fast with StoredProcedureException before any query state is created.
			if(dbconnection == null)
			{
				throw new StoredProcedureException( "Bad Connection" );
			}

			DataSet resultdataset = new DataSet();			
			StringCollection selectColumnNames = new StringCollection();
			
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE.SRRLID");
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SADESC");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID");

			Hashtable parameterValues = new Hashtable();
			// Keyed to match the __paramSecurityRoleId token in the filter passed to ExecuteScan
			// below.
			parameterValues.Add("__paramSecurityRoleId",__paramSecurityRoleId);
			Hashtable userParameters = new Hashtable();
			Hashtable columnAliases = new Hashtable();

			// Same alias mapping as in GetReportsForSecurityUser; keys must stay unique for
			// Hashtable.Add.
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM", "Task");
			columnAliases.Add("QXM_MASTER_SECURITYROLE.SRRLID", "SecurityRoleId");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM", "SecurityActivityName");
			columnAliases.Add("QXM_MASTER_SECURITYROLE.SRRLNAM", "RoleName");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI", "AlternateActivityId");
			columnAliases.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID", "SecurityActivityId");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SADESC", "Description");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID", "ComponentId");

			recordsaffected = 0;

			DataTable datatable1 = null;
			// The role id is the only input, compared by equality with SRRLID, so at most one
			// role's activities are returned.
			datatable1 =
			 dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYACTIVITY"," QXM_MASTER_SECURITYROLE.SRRLID = __paramSecurityRoleId   AND   QXM_MASTER_SECURITYROLE.SRDISPL = true   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE.SRRLID   AND   QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID   AND   QXM_MASTER_SECURITYACTIVITY.SAACTNM LIKE '%Report' ",parameterValues, userParameters, selectColumnNames,columnAliases, LockAction.None,"");
			resultdataset.Tables.Add(datatable1);
			if (datatable1 != null)
			{
				resultdataset.Tables[0].DefaultView.Sort = "";
				// Each returned row is one report activity of the matched role.
				recordsaffected = resultdataset.Tables[0].Rows.Count;
			}
			else
			{
				recordsaffected = 0;
			}
							
			return resultdataset;
		}

		/// <summary>
		/// The same query and column set as GetReportsForSecurityRole, except that the role id is a
		/// literal written into the filter. The method therefore takes no value parameter, and its
		/// call attribute lists no arguments. Rows come back only for a displayed role whose SRRLID
		/// equals that literal.
		/// </summary>
		[StoredProcedureAliasInformation(new string[]{"SecurityRoleId","RoleName","SecurityActivityId","SecurityActivityName","Task","Description","AlternateActivityId","ComponentId"},new string[]{"QXM_MASTER_SECURITYROLE.SRRLID","QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYACTIVITY.SAACTNM","QXM_MASTER_SECURITYACTIVITY.SADPLNM","QXM_MASTER_SECURITYACTIVITY.SADESC","QXM_MASTER_SECURITYACTIVITY.SAALTAI","QXM_MASTER_SECURITYACTIVITY.SACMPID"},new string[]{"QXM_MASTER_SECURITYROLE","QXM_MASTER_SECURITYROLE_ACTIVITY","QXM_MASTER_SECURITYACTIVITY"},new string[]{"QXM_MASTER_SECURITYROLE","QXM_MASTER_SECURITYROLE_ACTIVITY","QXM_MASTER_SECURITYACTIVITY"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;GetReportsForSecurityRole_SchemaOnly ")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE GetReportsForSecurityRole_SchemaOnly () AS SELECT QXM_MASTER_SECURITYROLE.SRRLID AS SecurityRoleId, QXM_MASTER_SECURITYROLE.SRRLNAM AS RoleName, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AS SecurityActivityId, QXM_MASTER_SECURITYACTIVITY.SAACTNM AS SecurityActivityName, QXM_MASTER_SECURITYACTIVITY.SADPLNM AS Task, QXM_MASTER_SECURITYACTIVITY.SADESC AS Description, QXM_MASTER_SECURITYACTIVITY.SAALTAI AS AlternateActivityId, QXM_MASTER_SECURITYACTIVITY.SACMPID AS ComponentId FROM QXM_MASTER_SECURITYROLE, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYACTIVITY WHERE QXM_MASTER_SECURITYROLE.SRRLID = '-1-1-1-1-' AND QXM_MASTER_SECURITYROLE.SRDISPL=true AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE.SRRLID AND QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AND QXM_MASTER_SECURITYACTIVITY.SAACTNM like '%Report'")]
		[StoredProcedureColumns(new string[]{"QXM_MASTER_SECURITYROLE.SRRLID","QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID","QXM_MASTER_SECURITYACTIVITY.SAACTNM","QXM_MASTER_SECURITYACTIVITY.SADPLNM","QXM_MASTER_SECURITYACTIVITY.SADESC","QXM_MASTER_SECURITYACTIVITY.SAALTAI","QXM_MASTER_SECURITYACTIVITY.SACMPID"})]
		public static DataSet GetReportsForSecurityRole_SchemaOnly(IDataBridge dbconnection, out int recordsaffected)
		{			
			// Same connection guard as the other query methods.
			if(dbconnection == null)
			{
				throw new StoredProcedureException( "Bad Connection" );
			}

			DataSet resultdataset = new DataSet();			
			StringCollection selectColumnNames = new StringCollection();
			
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE.SRRLID");
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SADESC");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI");
			selectColumnNames.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID");

			// Left empty because the filter below contains no __param token.
			Hashtable parameterValues = new Hashtable();
			Hashtable userParameters = new Hashtable();
			Hashtable columnAliases = new Hashtable();

			// Aliases match GetReportsForSecurityRole, so both methods produce tables with the
			// same column names.
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM", "Task");
			columnAliases.Add("QXM_MASTER_SECURITYROLE.SRRLID", "SecurityRoleId");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM", "SecurityActivityName");
			columnAliases.Add("QXM_MASTER_SECURITYROLE.SRRLNAM", "RoleName");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI", "AlternateActivityId");
			columnAliases.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID", "SecurityActivityId");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SADESC", "Description");
			columnAliases.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID", "ComponentId");

			recordsaffected = 0;

			DataTable datatable1 = null;
			// The literal role id sits inside the filter text, so changing it here also means
			// changing the StoredProcedureOriginalQuery attribute to keep them in step.
			datatable1 =
			 dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYACTIVITY"," QXM_MASTER_SECURITYROLE.SRRLID = '-1-1-1-1-'   AND   QXM_MASTER_SECURITYROLE.SRDISPL = true   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE.SRRLID   AND   QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID   AND   QXM_MASTER_SECURITYACTIVITY.SAACTNM LIKE '%Report' ",parameterValues, userParameters, selectColumnNames,columnAliases, LockAction.None,"");
			resultdataset.Tables.Add(datatable1);
			if (datatable1 != null)
			{
				resultdataset.Tables[0].DefaultView.Sort = "";
				// Zero when no displayed role has the literal id.
				recordsaffected = resultdataset.Tables[0].Rows.Count;
			}
			else
			{
				recordsaffected = 0;
			}
							
			return resultdataset;
		}

		/// <summary>
		/// Returns only the role ids, aliased to the column's own name SRRLID, for every role
		/// linked to the given user name. Unlike GetReportsForSecurityUser, it has no SRDISPL
		/// condition, so roles are returned whatever that flag holds. Without DISTINCT, a role
		/// linked twice to the same user appears twice.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE GetRolesForSecurityUser (@SecurityUserName System.String) AS SELECT QXM_MASTER_SECURITYROLE.SRRLID AS SRRLID, FROM QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID AND QXM_MASTER_SECURITYUSER.SUUSRNM=@SecurityUserName")]
		[StoredProcedureAliasInformation(new string[]{"SRRLID"},new string[]{"QXM_MASTER_SECURITYROLE.SRRLID"},new string[]{"QXM_MASTER_SECURITYUSER","QXM_MASTER_SECURITYROLE_SECURITYUSER","QXM_MASTER_SECURITYROLE"},new string[]{"QXM_MASTER_SECURITYUSER","QXM_MASTER_SECURITYROLE_SECURITYUSER","QXM_MASTER_SECURITYROLE"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;GetRolesForSecurityUser [!String:SecurityUserName:Default:@SecurityUserName]")]
		[StoredProcedureColumns(new string[]{"QXM_MASTER_SECURITYROLE.SRRLID"})]
		public static DataSet GetRolesForSecurityUser(string __paramSecurityUserName, IDataBridge dbconnection, out int recordsaffected)
		{			
			// Same connection guard as the other query methods.
			if(dbconnection == null)
			{
				throw new StoredProcedureException( "Bad Connection" );
			}

			DataSet resultdataset = new DataSet();			
			StringCollection selectColumnNames = new StringCollection();
			
			// The single column returned; it must match the one key in columnAliases.
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE.SRRLID");

			Hashtable parameterValues = new Hashtable();
			// Keyed to match the __paramSecurityUserName token at the end of the filter below.
			parameterValues.Add("__paramSecurityUserName",__paramSecurityUserName);
			Hashtable userParameters = new Hashtable();
			Hashtable columnAliases = new Hashtable();

			// The alias equals the column's own short name, so the output column is named SRRLID.
			columnAliases.Add("QXM_MASTER_SECURITYROLE.SRRLID", "SRRLID");

			recordsaffected = 0;

			DataTable datatable1 = null;
			// Three tables, joined by role id and user id, are filtered on the user name alone.
			datatable1 =
			 dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE"," QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID   AND   QXM_MASTER_SECURITYUSER.SUUSRNM = __paramSecurityUserName ",parameterValues, userParameters, selectColumnNames,columnAliases, LockAction.None,"");
			resultdataset.Tables.Add(datatable1);
			if (datatable1 != null)
			{
				resultdataset.Tables[0].DefaultView.Sort = "";
				// One row per user-role link that matches the name, for example three rows for a
				// user holding three roles.
				recordsaffected = resultdataset.Tables[0].Rows.Count;
			}
			else
			{
				recordsaffected = 0;
			}
							
			return resultdataset;
		}

		/// <summary>
		/// Takes no parameters and returns SRSARID, SRSALV1 and SRSALV2 from every role-activity
		/// row whose activity name ends in "Company". For example, two roles each linked to one
		/// such activity yield two rows. The activity table is joined only to apply the name
		/// filter, and none of its columns are returned.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE GetSecurityRoleActivitiesForCompany () AS SELECT QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AS SRSARID, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1 AS SRSALV1, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2 AS SRSALV2 FROM QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYROLE_ACTIVITY WHERE QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID AND QXM_MASTER_SECURITYACTIVITY.SAACTNM like '%Company'")]
		[StoredProcedureColumns(new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;GetSecurityRoleActivitiesForCompany ")]
		[StoredProcedureAliasInformation(new string[]{"SRSARID","SRSALV1","SRSALV2"},new string[]{"QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1","QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2"},new string[]{"QXM_MASTER_SECURITYACTIVITY","QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[]{"QXM_MASTER_SECURITYACTIVITY","QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		public static DataSet GetSecurityRoleActivitiesForCompany(IDataBridge dbconnection, out int recordsaffected)
		{			
			// Same connection guard as the other query methods.
			if(dbconnection == null)
			{
				throw new StoredProcedureException( "Bad Connection" );
			}

			DataSet resultdataset = new DataSet();			
			StringCollection selectColumnNames = new StringCollection();
			
			// Only role-activity columns are selected, in this order.
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID");
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1");
			selectColumnNames.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2");

			// Both parameter tables stay empty because the filter has no __param token.
			Hashtable parameterValues = new Hashtable();
			Hashtable userParameters = new Hashtable();
			Hashtable columnAliases = new Hashtable();

			// Each column is aliased to its own short name, so the output drops the table prefix.
			columnAliases.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1", "SRSALV1");
			columnAliases.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2", "SRSALV2");
			columnAliases.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID", "SRSARID");

			recordsaffected = 0;

			DataTable datatable1 = null;
			// LIKE '%Company' keeps activities whose names end in Company; nothing limits the
			// result to one role, so rows from all roles are returned.
			datatable1 =
			 dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYROLE_ACTIVITY"," QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID   AND   QXM_MASTER_SECURITYACTIVITY.SAACTNM LIKE '%Company' ",parameterValues, userParameters, selectColumnNames,columnAliases, LockAction.None,"");
			resultdataset.Tables.Add(datatable1);
			if (datatable1 != null)
			{
				resultdataset.Tables[0].DefaultView.Sort = "";
				// The count covers every matching role-activity row across all roles.
				recordsaffected = resultdataset.Tables[0].Rows.Count;
			}
			else
			{
				recordsaffected = 0;
			}
							
			return resultdataset;
		}

	}
}

namespace Sage.LiveCode.CodeSpace
{
  	// AUTO GENERATED CODE DO NOT CHANGE 
	internal class Distinct
	{
		/// <summary>
		/// Returns a DataSet holding only the first occurrence of each distinct row, in original
		/// order. Any input with zero or several tables comes back unchanged, and so does any input
		/// whose processing throws.
		/// </summary>
		public static DataSet ApplyDistinct (DataSet dataSet)
		{
			// Starts as the input, so any early return or exception hands back the caller's own
			// DataSet.
			DataSet distinctDataSet = dataSet;

			//Check to make sure I'm only doing one table
			if (dataSet.Tables.Count != 1)
				return dataSet;

			//Use a Hashtable to do the filtering
			try
			{
				// Rows are compared by a string key built from all their values, not by reference
				// or primary key.
				DataTable dataTable = dataSet.Tables[0];
				Hashtable hashtable = new Hashtable();
				// A Hashtable has no order, so this list records the first-seen rows in their
				// original sequence.
				ArrayList order = new ArrayList();
				foreach (DataRow row in dataTable.Rows)
				{
					object[] items = row.ItemArray;
					// Each value's ToString is followed by the \x0001 separator, so ("AB","C")
					// gives "AB\x0001C\x0001" and ("A","BC") gives "A\x0001BC\x0001", which stay
					// distinct. DBNull.Value converts to "", so a null cell and an empty string
					// produce the same key, as do values of different types with the same text,
					// such as 1 and "1".
					string key = "";
					foreach (object item in items)
						key += string.Format("{0}\x0001", item.ToString());
					// Later rows with an already-seen key are skipped, so the first occurrence
					// wins.
					if (!hashtable.Contains(key))
					{
						hashtable.Add(key, row);
						order.Add(row);
					}
				}

				{
					DataTable distinctDataTable = new DataTable (dataTable.TableName);
					// Clone copies the columns and constraints without any rows, so the copied
					// values fit the same schema.
					distinctDataTable = dataTable.Clone();
				// Values are re-added through ItemArray because a DataRow that belongs to one
				// table cannot be added to another.
				foreach (DataRow row in order)
					distinctDataTable.Rows.Add(row.ItemArray);

				//Create a Dataset to hold the filtered DataTable
				{
					// A fresh DataSet holds the result, so the input DataSet and its table are
					// left unmodified.
					DataSet distinct = new DataSet();
					distinct.Tables.Add(distinctDataTable);
					distinctDataSet = distinct;
				}
				}
			}
			catch
			{
				//Should anything go wrong I return the original dataset
			}

			// Either the new single-table DataSet or, after a skip or failure, the original one.
			return distinctDataSet;
		}
	}
}
