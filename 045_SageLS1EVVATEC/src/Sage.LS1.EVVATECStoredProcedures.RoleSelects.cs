/*
 * Runs security lookups as static methods, each mirroring a named stored procedure. The attributes
 * on each method hold the procedure's SQL text, target table, call string and column aliases, and
 * the body rebuilds that query as arguments to IDataBridge.ExecuteScan. Each method rejects a null
 * connection, fills a column list, a parameter table and a sort table, runs one scan, puts the
 * table in a new DataSet, clears the view's sort and reports the row count through
 * recordsaffected. Two methods follow links from activity to role to user, and the other four read
 * QXM_MASTER_SECURITYROLE alone. No state is kept between calls, so they can run in any order.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using Sage.Data.CRE;
using CRE=Sage.Data.CRE;

namespace Sage.LS1.EVVATEC
{
	public partial class StoredProcedures
	{
	/// <summary>
	/// The stored query counts enabled users who reach the named, enabled activity through an
	/// enabled role. The alias and column attributes use "*" because the result is an aggregate
	/// rather than a set of named columns.
	/// </summary>
	[StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"QXM_MASTER_SECURITYACTIVITY", "QXM_MASTER_SECURITYROLE_ACTIVITY", "QXM_MASTER_SECURITYROLE", "QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYUSER"}, new string[] {"QXM_MASTER_SECURITYACTIVITY", "QXM_MASTER_SECURITYROLE_ACTIVITY", "QXM_MASTER_SECURITYROLE", "QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYUSER"})]
	[StoredProcedureOriginalQueryAttribute(@"create procedure SecurityActivityUserReferences (@SecurityActivityName System.String) as SELECT COUNT(*) FROM QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYROLE, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYUSER WHERE QXM_MASTER_SECURITYACTIVITY.SAACTNM=@SecurityActivityName AND QXM_MASTER_SECURITYACTIVITY.SADSBL=false AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=QXM_MASTER_SECURITYACTIVITY.SAACTID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYROLE.SRDSBL=false AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYUSER.SUUSRID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID AND QXM_MASTER_SECURITYUSER.SUDSBL=false")]
	[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivityUserReferences [!String:SecurityActivityName:Default:@SecurityActivityName]")]
	[StoredProcedureColumnsAttribute(new string[] {"*"})]
	public static DataSet SecurityActivityUserReferences(System.String __paramSecurityActivityName, IDataBridge dbconnection, out Int32 recordsaffected)
	{
		// A missing bridge is reported as a StoredProcedureException before any collection is
		// built or any scan is started.
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		
		DataSet resultSet = new DataSet();
		
		// Left empty, unlike the other methods here, which list each column they fetch; the column
		// attribute for this query names only "*".
		StringCollection columnlist = new StringCollection();
		
		Hashtable parameters = new Hashtable();
		// The key is spelled exactly like the bare token __paramSecurityActivityName in the filter
		// text below, so renaming one side without the other breaks the match between value and
		// condition.
		parameters.Add("__paramSecurityActivityName", __paramSecurityActivityName);
		
		// This filter needs no environment values, so an empty table is passed.
		Hashtable envParameters = new Hashtable();
		
		Hashtable sortCols = new Hashtable();
		
		// An out parameter must be assigned before the method returns; it stays 0 when the scan
		// gives back no table.
		recordsaffected = 0;
		
		System.Data.DataTable table0 = null;
		// The five tables are joined through the filter rather than JOIN clauses. The activity row
		// must match SAACTNM and have SADSBL false; its SAACTID links role-activity rows by
		// SRSAAID. Each such row's SRSARID must equal an enabled role's SRRLID and also a
		// role-user row's SRSURID, whose SRSUUID must equal an enabled user's SUUSRID. For
		// example, an activity granted to two enabled roles holding three enabled users in total
		// gives three joined rows.
		table0 = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYROLE,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYUSER", @" QXM_MASTER_SECURITYACTIVITY.SAACTNM = __paramSecurityActivityName   AND   QXM_MASTER_SECURITYACTIVITY.SADSBL = false   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYROLE.SRDSBL = false   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYUSER.SUUSRID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID   AND   QXM_MASTER_SECURITYUSER.SUDSBL = false ", parameters, envParameters, columnlist, sortCols, LockAction.None, "");
		resultSet.Tables.Add(table0);
		if (table0 != null)
		{
			// An empty sort string clears any ordering on the default view, so the view shows rows
			// in the order the table holds them.
			resultSet.Tables[0].DefaultView.Sort = @"";
			
			// Counts the joined rows as the scan returned them.
			recordsaffected = resultSet.Tables[0].Rows.Count;
		}
		// Runs only after recordsaffected has been taken, so the out value is the scan's row count
		// whatever this step does to the DataSet.
		Sage.LiveCode.CodeSpace.Aggregates.COUNT(resultSet);

		
		return resultSet;
	}
	
	/// <summary>
	/// Uses the same five-table join as SecurityActivityUserReferences, but the stored query
	/// returns the DISTINCT set of fourteen QXM_MASTER_SECURITYUSER columns, each aliased to its
	/// bare column name.
	/// </summary>
	[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
	[StoredProcedureColumnsAttribute(new string[] {"QXM_MASTER_SECURITYUSER.SUUSRID", "QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYUSER.SUPWHSH", "QXM_MASTER_SECURITYUSER.SUDESC", "QXM_MASTER_SECURITYUSER.SUINIT", "QXM_MASTER_SECURITYUSER.SUDSBL", "QXM_MASTER_SECURITYUSER.SULCKD", "QXM_MASTER_SECURITYUSER.SUSYSUR", "QXM_MASTER_SECURITYUSER.SULWUSR", "QXM_MASTER_SECURITYUSER.SULDUSR", "QXM_MASTER_SECURITYUSER.SUGUID", "QXM_MASTER_SECURITYUSER.SUOSTMP", "QXM_MASTER_SECURITYUSER.SUDSTMP", "QXM_MASTER_SECURITYUSER.SUTSTMP"})]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivityUsers [!String:SecurityActivityName:Default:@SecurityActivityName]")]
	[StoredProcedureAliasInformationAttribute(new string[] {"SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP"}, new string[] {"QXM_MASTER_SECURITYUSER.SUUSRID", "QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYUSER.SUPWHSH", "QXM_MASTER_SECURITYUSER.SUDESC", "QXM_MASTER_SECURITYUSER.SUINIT", "QXM_MASTER_SECURITYUSER.SUDSBL", "QXM_MASTER_SECURITYUSER.SULCKD", "QXM_MASTER_SECURITYUSER.SUSYSUR", "QXM_MASTER_SECURITYUSER.SULWUSR", "QXM_MASTER_SECURITYUSER.SULDUSR", "QXM_MASTER_SECURITYUSER.SUGUID", "QXM_MASTER_SECURITYUSER.SUOSTMP", "QXM_MASTER_SECURITYUSER.SUDSTMP", "QXM_MASTER_SECURITYUSER.SUTSTMP"}, new string[] {"QXM_MASTER_SECURITYACTIVITY", "QXM_MASTER_SECURITYROLE_ACTIVITY", "QXM_MASTER_SECURITYROLE", "QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYUSER"}, new string[] {"QXM_MASTER_SECURITYACTIVITY", "QXM_MASTER_SECURITYROLE_ACTIVITY", "QXM_MASTER_SECURITYROLE", "QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYUSER"})]
	[StoredProcedureOriginalQueryAttribute(@"create procedure SecurityActivityUsers (@SecurityActivityName System.String) as SELECT DISTINCT QXM_MASTER_SECURITYUSER.SUUSRID AS SUUSRID, QXM_MASTER_SECURITYUSER.SUUSRNM AS SUUSRNM, QXM_MASTER_SECURITYUSER.SUPWHSH AS SUPWHSH, QXM_MASTER_SECURITYUSER.SUDESC AS SUDESC, QXM_MASTER_SECURITYUSER.SUINIT AS SUINIT, QXM_MASTER_SECURITYUSER.SUDSBL AS SUDSBL, QXM_MASTER_SECURITYUSER.SULCKD AS SULCKD, QXM_MASTER_SECURITYUSER.SUSYSUR AS SUSYSUR, QXM_MASTER_SECURITYUSER.SULWUSR AS SULWUSR, QXM_MASTER_SECURITYUSER.SULDUSR AS SULDUSR, QXM_MASTER_SECURITYUSER.SUGUID AS SUGUID, QXM_MASTER_SECURITYUSER.SUOSTMP AS SUOSTMP, QXM_MASTER_SECURITYUSER.SUDSTMP AS SUDSTMP, QXM_MASTER_SECURITYUSER.SUTSTMP AS SUTSTMP FROM QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYROLE, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYUSER WHERE QXM_MASTER_SECURITYACTIVITY.SAACTNM=@SecurityActivityName AND QXM_MASTER_SECURITYACTIVITY.SADSBL=false AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=QXM_MASTER_SECURITYACTIVITY.SAACTID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYROLE.SRDSBL=false AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYUSER.SUUSRID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID AND QXM_MASTER_SECURITYUSER.SUDSBL=false")]
	public static DataSet SecurityActivityUsers(System.String __paramSecurityActivityName, IDataBridge dbconnection, out Int32 recordsaffected)
	{
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		
		DataSet resultSet = new DataSet();
		
		// Names are qualified with the table because five tables are scanned together and only the
		// user table's columns are wanted. Keep this list in step with the column attribute, entry
		// for entry.
		StringCollection columnlist = new StringCollection();
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUUSRID");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUUSRNM");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUPWHSH");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUDESC");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUINIT");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUDSBL");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SULCKD");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUSYSUR");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SULWUSR");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SULDUSR");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUGUID");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUOSTMP");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUDSTMP");
		columnlist.Add("QXM_MASTER_SECURITYUSER.SUTSTMP");
		
		Hashtable parameters = new Hashtable();
		// The key must match the __paramSecurityActivityName token in the filter text below.
		parameters.Add("__paramSecurityActivityName", __paramSecurityActivityName);
		
		Hashtable envParameters = new Hashtable();
		
		Hashtable sortCols = new Hashtable();
		// Maps each qualified column to the alias the stored query gives it, for all fourteen
		// columns. A Hashtable does not keep insertion order, so nothing can rely on the order of
		// these Add calls.
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUDSTMP", "SUDSTMP");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SULCKD", "SULCKD");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUOSTMP", "SUOSTMP");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUDESC", "SUDESC");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUPWHSH", "SUPWHSH");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUDSBL", "SUDSBL");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUGUID", "SUGUID");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SULWUSR", "SULWUSR");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUUSRID", "SUUSRID");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUUSRNM", "SUUSRNM");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUINIT", "SUINIT");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUSYSUR", "SUSYSUR");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SULDUSR", "SULDUSR");
		sortCols.Add("QXM_MASTER_SECURITYUSER.SUTSTMP", "SUTSTMP");
		
		// Stays 0 if the scan gives back no table, because the count is only read inside the null
		// check.
		recordsaffected = 0;
		
		System.Data.DataTable table0 = null;
		// The filter text is identical to the counting method's, so both agree on which paths
		// match. Because each user-role path is its own row, a user holding two enabled roles that
		// both carry the activity shows up twice at this point.
		table0 = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYROLE,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYUSER", @" QXM_MASTER_SECURITYACTIVITY.SAACTNM = __paramSecurityActivityName   AND   QXM_MASTER_SECURITYACTIVITY.SADSBL = false   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYROLE.SRDSBL = false   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYUSER.SUUSRID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID   AND   QXM_MASTER_SECURITYUSER.SUDSBL = false ", parameters, envParameters, columnlist, sortCols, LockAction.None, "");
		resultSet.Tables.Add(table0);
		if (table0 != null)
		{
			// The stored query asks for DISTINCT, and this step's result replaces resultSet. From
			// here on, Tables[0] is read from the returned DataSet, not necessarily the one that
			// table0 was added to.
			resultSet = Sage.LiveCode.CodeSpace.Distinct.ApplyDistinct(resultSet);

			resultSet.Tables[0].DefaultView.Sort = @"";
			
			// Taken after the distinct step, so it counts the rows of the replaced DataSet rather
			// than the raw join.
			recordsaffected = resultSet.Tables[0].Rows.Count;
		}
		
		return resultSet;
	}
	
	/// <summary>
	/// Single-table lookup of all ten QXM_MASTER_SECURITYROLE columns where SRRGUID equals the
	/// argument. The aliases equal the column names, so no renaming takes place.
	/// </summary>
	[StoredProcedureOriginalQueryAttribute(@"create procedure SecurityRole__SelectByRoleGUID (@SecurityRoleGUID System.String) AS SELECT SRRLID, SRRLNAM, SRDESC, SRDSBL, SRSYSRL, SRDISPL, SRRGUID, SROSTMP, SRDSTMP, SRTSTMP FROM QXM_MASTER_SECURITYROLE WHERE SRRGUID=@SecurityRoleGUID")]
	[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole__SelectByRoleGUID [!String:SecurityRoleGUID:Default:@SecurityRoleGUID]")]
	[StoredProcedureAliasInformationAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"QXM_MASTER_SECURITYROLE"}, new string[] {"QXM_MASTER_SECURITYROLE"})]
	[StoredProcedureColumnsAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"})]
	public static DataSet SecurityRole__SelectByRoleGUID(System.String __paramSecurityRoleGUID, IDataBridge dbconnection, out Int32 recordsaffected)
	{
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		
		DataSet resultSet = new DataSet();
		
		// Unqualified names are enough because only one table is scanned; this list must stay in
		// step with the column attribute.
		StringCollection columnlist = new StringCollection();
		columnlist.Add("SRRLID");
		columnlist.Add("SRRLNAM");
		columnlist.Add("SRDESC");
		columnlist.Add("SRDSBL");
		columnlist.Add("SRSYSRL");
		columnlist.Add("SRDISPL");
		columnlist.Add("SRRGUID");
		columnlist.Add("SROSTMP");
		columnlist.Add("SRDSTMP");
		columnlist.Add("SRTSTMP");
		
		Hashtable parameters = new Hashtable();
		// The key matches the __paramSecurityRoleGUID token in the filter text passed to the scan.
		parameters.Add("__paramSecurityRoleGUID", __paramSecurityRoleGUID);
		
		Hashtable envParameters = new Hashtable();
		
		// Left empty, so no sort mapping is passed for this lookup.
		Hashtable sortCols = new Hashtable();
		
		recordsaffected = 0;
		
		System.Data.DataTable table0 = null;
		// The filter does not limit the result to one row, so every role whose SRRGUID matches is
		// returned.
		table0 = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE", @" SRRGUID = __paramSecurityRoleGUID ", parameters, envParameters, columnlist, sortCols, LockAction.None, "");
		resultSet.Tables.Add(table0);
		if (table0 != null)
		{
			resultSet.Tables[0].DefaultView.Sort = @"";
			
			// A value of 0 tells the caller that no role carries that GUID, so the caller need not
			// inspect the table's rows.
			recordsaffected = resultSet.Tables[0].Rows.Count;
		}
		
		return resultSet;
	}
	
	/// <summary>
	/// Same shape as the GUID lookup, with SRRLNAM as the key column and the role name as the only
	/// argument.
	/// </summary>
	[StoredProcedureAliasInformationAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"QXM_MASTER_SECURITYROLE"}, new string[] {"QXM_MASTER_SECURITYROLE"})]
	[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole__SelectByRoleName [!String:SecurityRoleName:Default:@SecurityRoleName]")]
	[StoredProcedureColumnsAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"})]
	[StoredProcedureOriginalQueryAttribute(@"create procedure SecurityRole__SelectByRoleName (@SecurityRoleName System.String) AS SELECT SRRLID, SRRLNAM, SRDESC, SRDSBL, SRSYSRL, SRDISPL, SRRGUID, SROSTMP, SRDSTMP, SRTSTMP FROM QXM_MASTER_SECURITYROLE WHERE SRRLNAM=@SecurityRoleName")]
	public static DataSet SecurityRole__SelectByRoleName(System.String __paramSecurityRoleName, IDataBridge dbconnection, out Int32 recordsaffected)
	{
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		
		DataSet resultSet = new DataSet();
		
		StringCollection columnlist = new StringCollection();
		columnlist.Add("SRRLID");
		columnlist.Add("SRRLNAM");
		columnlist.Add("SRDESC");
		columnlist.Add("SRDSBL");
		columnlist.Add("SRSYSRL");
		columnlist.Add("SRDISPL");
		columnlist.Add("SRRGUID");
		columnlist.Add("SROSTMP");
		columnlist.Add("SRDSTMP");
		columnlist.Add("SRTSTMP");
		
		Hashtable parameters = new Hashtable();
		// The key matches the __paramSecurityRoleName token used in the filter below.
		parameters.Add("__paramSecurityRoleName", __paramSecurityRoleName);
		
		Hashtable envParameters = new Hashtable();
		
		Hashtable sortCols = new Hashtable();
		
		recordsaffected = 0;
		
		System.Data.DataTable table0 = null;
		// Nothing here limits the matches to one, so two roles with the same SRRLNAM would both be
		// returned and counted.
		table0 = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE", @" SRRLNAM = __paramSecurityRoleName ", parameters, envParameters, columnlist, sortCols, LockAction.None, "");
		resultSet.Tables.Add(table0);
		if (table0 != null)
		{
			resultSet.Tables[0].DefaultView.Sort = @"";
			
			// Reports how many roles carry the requested name, or 0 when none do.
			recordsaffected = resultSet.Tables[0].Rows.Count;
		}
		
		return resultSet;
	}
	
	/// <summary>
	/// Lookup by SRRLID. The procedure's parameter is declared as System.String, and the method
	/// takes a string to match.
	/// </summary>
	[StoredProcedureAliasInformationAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"QXM_MASTER_SECURITYROLE"}, new string[] {"QXM_MASTER_SECURITYROLE"})]
	[StoredProcedureOriginalQueryAttribute(@"create procedure SecurityRole__SelectBySecurityRoleId (@SecurityRoleId System.String) AS SELECT SRRLID, SRRLNAM, SRDESC, SRDSBL, SRSYSRL, SRDISPL, SRRGUID, SROSTMP, SRDSTMP, SRTSTMP FROM QXM_MASTER_SECURITYROLE WHERE SRRLID=@SecurityRoleId")]
	[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole__SelectBySecurityRoleId [!String:SecurityRoleId:Default:@SecurityRoleId]")]
	[StoredProcedureColumnsAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"})]
	public static DataSet SecurityRole__SelectBySecurityRoleId(System.String __paramSecurityRoleId, IDataBridge dbconnection, out Int32 recordsaffected)
	{
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		
		DataSet resultSet = new DataSet();
		
		StringCollection columnlist = new StringCollection();
		columnlist.Add("SRRLID");
		columnlist.Add("SRRLNAM");
		columnlist.Add("SRDESC");
		columnlist.Add("SRDSBL");
		columnlist.Add("SRSYSRL");
		columnlist.Add("SRDISPL");
		columnlist.Add("SRRGUID");
		columnlist.Add("SROSTMP");
		columnlist.Add("SRDSTMP");
		columnlist.Add("SRTSTMP");
		
		Hashtable parameters = new Hashtable();
		// The id stays a string and is compared with SRRLID as passed; the key matches the
		// __paramSecurityRoleId token in the filter.
		parameters.Add("__paramSecurityRoleId", __paramSecurityRoleId);
		
		Hashtable envParameters = new Hashtable();
		
		Hashtable sortCols = new Hashtable();
		
		recordsaffected = 0;
		
		System.Data.DataTable table0 = null;
		// The filter tests SRRLID alone, so a disabled role (SRDSBL true) is still returned for
		// its id.
		table0 = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE", @" SRRLID = __paramSecurityRoleId ", parameters, envParameters, columnlist, sortCols, LockAction.None, "");
		resultSet.Tables.Add(table0);
		if (table0 != null)
		{
			resultSet.Tables[0].DefaultView.Sort = @"";
			
			// Reports how many roles carry that id, or 0 when none match.
			recordsaffected = resultSet.Tables[0].Rows.Count;
		}
		
		return resultSet;
	}
	
	/// <summary>
	/// Takes no parameters. The stored query selects every role whose SRDISPL is true, whether or
	/// not it is disabled or a system role.
	/// </summary>
	[StoredProcedureOriginalQueryAttribute(@"create procedure SecurityRole__SelectDisplayed() as SELECT SRRLID, SRRLNAM, SRDESC, SRDSBL, SRSYSRL, SRDISPL, SRRGUID, SROSTMP, SRDSTMP, SRTSTMP FROM QXM_MASTER_SECURITYROLE WHERE SRDISPL=true")]
	[StoredProcedureColumnsAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"})]
	[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole__SelectDisplayed ")]
	[StoredProcedureAliasInformationAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"QXM_MASTER_SECURITYROLE"}, new string[] {"QXM_MASTER_SECURITYROLE"})]
	public static DataSet SecurityRole__SelectDisplayed(IDataBridge dbconnection, out Int32 recordsaffected)
	{
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		
		DataSet resultSet = new DataSet();
		
		StringCollection columnlist = new StringCollection();
		columnlist.Add("SRRLID");
		columnlist.Add("SRRLNAM");
		columnlist.Add("SRDESC");
		columnlist.Add("SRDSBL");
		columnlist.Add("SRSYSRL");
		columnlist.Add("SRDISPL");
		columnlist.Add("SRRGUID");
		columnlist.Add("SROSTMP");
		columnlist.Add("SRDSTMP");
		columnlist.Add("SRTSTMP");
		
		// Stays empty because the filter compares SRDISPL with the literal true rather than with a
		// parameter token.
		Hashtable parameters = new Hashtable();
		
		Hashtable envParameters = new Hashtable();
		
		Hashtable sortCols = new Hashtable();
		
		recordsaffected = 0;
		
		System.Data.DataTable table0 = null;
		// Only SRDISPL is tested, so SRSYSRL and SRDSBL do not affect which roles come back.
		table0 = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE", @" SRDISPL = true ", parameters, envParameters, columnlist, sortCols, LockAction.None, "");
		resultSet.Tables.Add(table0);
		if (table0 != null)
		{
			resultSet.Tables[0].DefaultView.Sort = @"";
			
			// Counts all displayed roles returned by the scan.
			recordsaffected = resultSet.Tables[0].Rows.Count;
		}
		
		return resultSet;
	}
	
	/// <summary>
	/// Works like SecurityRole__SelectDisplayed with one more condition: SRSYSRL must be false, so
	/// displayed system roles are left out. For example, with three displayed roles of which one
	/// has SRSYSRL true, two rows come back and recordsaffected is 2.
	/// </summary>
	[StoredProcedureAliasInformationAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"}, new string[] {"QXM_MASTER_SECURITYROLE"}, new string[] {"QXM_MASTER_SECURITYROLE"})]
	[StoredProcedureColumnsAttribute(new string[] {"SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP"})]
	[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole__SelectDisplayedNonSystem ")]
	[StoredProcedureOriginalQueryAttribute(@"create procedure SecurityRole__SelectDisplayedNonSystem() as SELECT SRRLID, SRRLNAM, SRDESC, SRDSBL, SRSYSRL, SRDISPL, SRRGUID, SROSTMP, SRDSTMP, SRTSTMP FROM QXM_MASTER_SECURITYROLE WHERE SRSYSRL=false AND SRDISPL=true")]
	public static DataSet SecurityRole__SelectDisplayedNonSystem(IDataBridge dbconnection, out Int32 recordsaffected)
	{
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		
		DataSet resultSet = new DataSet();
		
		StringCollection columnlist = new StringCollection();
		columnlist.Add("SRRLID");
		columnlist.Add("SRRLNAM");
		columnlist.Add("SRDESC");
		columnlist.Add("SRDSBL");
		columnlist.Add("SRSYSRL");
		columnlist.Add("SRDISPL");
		columnlist.Add("SRRGUID");
		columnlist.Add("SROSTMP");
		columnlist.Add("SRDSTMP");
		columnlist.Add("SRTSTMP");
		
		// Empty because both conditions compare with literals rather than parameter tokens.
		Hashtable parameters = new Hashtable();
		
		Hashtable envParameters = new Hashtable();
		
		Hashtable sortCols = new Hashtable();
		
		recordsaffected = 0;
		
		System.Data.DataTable table0 = null;
		// The two conditions are joined by AND in the same order as the stored query. SRDSBL is
		// not tested, so a disabled role that is displayed and not a system role still appears.
		table0 = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE", @" SRSYSRL = false   AND   SRDISPL = true ", parameters, envParameters, columnlist, sortCols, LockAction.None, "");
		resultSet.Tables.Add(table0);
		if (table0 != null)
		{
			resultSet.Tables[0].DefaultView.Sort = @"";
			
			// Counts only the displayed, non-system roles that survive both conditions.
			recordsaffected = resultSet.Tables[0].Rows.Count;
		}
		
		return resultSet;
	}
	}
}
