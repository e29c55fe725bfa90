/*
 * Five static lookups read security-user data through IDataBridge.ExecuteScan, and each returns a
 * DataSet holding one result table plus its row count in the out parameter. Every method follows
 * the same sequence: reject a null bridge, list the columns to fetch, put the argument values in a
 * Hashtable, optionally map qualified columns to display aliases, run one scan with
 * LockAction.None, then add the table to the DataSet and set its default view's sort. Nothing is
 * shared between calls, because each invocation builds its own collections. The attributes above
 * each method repeat its SQL text, column list, aliases and call path, so they must be edited
 * together with the body.
 */
using System;
using Sage.Data.CRE;
using System.Collections;
using System.Data;

namespace Sage.LS1.EVVATEC
{
	public partial class StoredProcedures
	{                                                      
		/// <summary>             
		///               
		/// 	SecurityUser__SelectByLinkedWindowsUser SELECT * FROM SecurityUser WHERE SULWUSR=LinkedWindowsUser 
		///               
		/// </summary>             

		[StoredProcedureOriginalQuery("create procedure SecurityUser__SelectByLinkedWindowsUser (@LinkedWindowsUser System.String) AS SELECT SUUSRID, SUUSRNM, SUPWHSH, SUDESC, SUINIT, SUDSBL, SULCKD, SUSYSUR, SULWUSR, SULDUSR, SUGUID, SUOSTMP, SUDSTMP, SUTSTMP FROM QXM_MASTER_SECURITYUSER WHERE SULWUSR=@LinkedWindowsUser")]
		[StoredProcedureAliasInformation(new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" }, new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" }, new string[] { "QXM_MASTER_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYUSER" })]
		[StoredProcedureColumns(new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" })]
		[StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUser__SelectByLinkedWindowsUser [!String:LinkedWindowsUser:Default:@LinkedWindowsUser]")]
		public static DataSet SecurityUser__SelectByLinkedWindowsUser (	System.String __paramLinkedWindowsUser	,
		                                                               	IDataBridge dbconnection,
		                                                               	out int recordsaffected)
		{
			// Fails fast with StoredProcedureException("Bad Connection") before any work is done,
			// instead of failing later at the ExecuteScan call.
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
        
			// The DataSet exists only to wrap the single scan result, which callers then find at
			// Tables[0].
			DataSet __results = new DataSet(); 
			
			// These fourteen names are in the same order as the StoredProcedureColumns attribute,
			// so a column added here should also be added there and to the alias attribute.
			System.Collections.Specialized.StringCollection requestedfields = new System.Collections.Specialized.StringCollection();
			requestedfields.Add("SUUSRID");
			requestedfields.Add("SUUSRNM");
			requestedfields.Add("SUPWHSH");
			requestedfields.Add("SUDESC");
			requestedfields.Add("SUINIT");
			requestedfields.Add("SUDSBL");
			requestedfields.Add("SULCKD");
			requestedfields.Add("SUSYSUR");
			requestedfields.Add("SULWUSR");
			requestedfields.Add("SULDUSR");
			requestedfields.Add("SUGUID");
			requestedfields.Add("SUOSTMP");
			requestedfields.Add("SUDSTMP");
			requestedfields.Add("SUTSTMP");										

			// The key is spelled exactly like the placeholder in the filter text given to
			// ExecuteScan (" SULWUSR = __paramLinkedWindowsUser "), so renaming either one means
			// renaming the other.
			Hashtable mcParams = new Hashtable();
			mcParams.Add("__paramLinkedWindowsUser", __paramLinkedWindowsUser);
			// orderby and aliasInfo stay empty here, so no ordering is requested and the columns
			// keep their raw names such as SUUSRID.
			Hashtable orderby = new System.Collections.Hashtable();
			Hashtable aliasInfo = new System.Collections.Hashtable();
			
			// Starts at zero and is overwritten only by the row count below, so a result with no
			// rows reports 0.
			recordsaffected = 0;

            DataTable __outDataTable = null;
							
			// Filters the single table QXM_MASTER_SECURITYUSER on the Windows-user column.
			// LockAction.None requests no lock on the rows read, and the trailing empty string
			// asks for no sort.
			__outDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", " SULWUSR = __paramLinkedWindowsUser ", mcParams, orderby, requestedfields, aliasInfo, LockAction.None, "");
                   
			// The scan result becomes Tables[0], and the lines below depend on that index.
			__results.Tables.Add(__outDataTable);

			if(__outDataTable != null)
			{
				// An empty sort expression leaves the default view in the order the scan returned
				// the rows.
				__results.Tables[0].DefaultView.Sort = "";
				// Nothing here limits the result to one row: if two security users share the same
				// SULWUSR value, recordsaffected is 2 and both rows are returned, so callers must
				// decide which one to use.
				recordsaffected = __results.Tables[0].Rows.Count;
			}                    
			
			// The DataSet is returned even when it contains no rows, so callers should check
			// recordsaffected or the row count rather than testing for null.
			return __results;

		}
	            
		/// <summary>             
		///               
		/// 	SecurityUser__SelectBySecurityUserId SELECT * FROM SecurityUser WHERE SUUSRID=SecurityUserId 
		///               
		/// </summary>             

		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUser__SelectBySecurityUserId [!String:SecurityUserId:Default:@SecurityUserId]")]
		[StoredProcedureColumns(new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" })]
		[StoredProcedureOriginalQuery("create procedure SecurityUser__SelectBySecurityUserId (@SecurityUserId System.String) AS SELECT SUUSRID, SUUSRNM, SUPWHSH, SUDESC, SUINIT, SUDSBL, SULCKD, SUSYSUR, SULWUSR, SULDUSR, SUGUID, SUOSTMP, SUDSTMP, SUTSTMP FROM QXM_MASTER_SECURITYUSER WHERE SUUSRID=@SecurityUserId")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
		[StoredProcedureAliasInformation(new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" }, new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" }, new string[] { "QXM_MASTER_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYUSER" })]
		public static DataSet SecurityUser__SelectBySecurityUserId (	System.String __paramSecurityUserId	,
		                                                            	IDataBridge dbconnection,
		                                                            	out int recordsaffected)
		{
			// Same guard as in the other lookups: a null bridge raises StoredProcedureException
			// before the DataSet is built.
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
        
			DataSet __results = new DataSet(); 
			
			// Fetches the same fourteen columns as the Windows-user lookup, so both methods return
			// rows with identical shape.
			System.Collections.Specialized.StringCollection requestedfields = new System.Collections.Specialized.StringCollection();
			requestedfields.Add("SUUSRID");
			requestedfields.Add("SUUSRNM");
			requestedfields.Add("SUPWHSH");
			requestedfields.Add("SUDESC");
			requestedfields.Add("SUINIT");
			requestedfields.Add("SUDSBL");
			requestedfields.Add("SULCKD");
			requestedfields.Add("SUSYSUR");
			requestedfields.Add("SULWUSR");
			requestedfields.Add("SULDUSR");
			requestedfields.Add("SUGUID");
			requestedfields.Add("SUOSTMP");
			requestedfields.Add("SUDSTMP");
			requestedfields.Add("SUTSTMP");										

			Hashtable mcParams = new Hashtable();
			// The key "__paramSecurityUserId" matches the placeholder in the SUUSRID filter below,
			// and the two must stay identical.
			mcParams.Add("__paramSecurityUserId", __paramSecurityUserId);
			Hashtable orderby = new System.Collections.Hashtable();
			Hashtable aliasInfo = new System.Collections.Hashtable();
			
			recordsaffected = 0;

            DataTable __outDataTable = null;
							
			// Only the filter column differs from the Windows-user lookup: the value is matched
			// against SUUSRID instead of SULWUSR.
			__outDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", " SUUSRID = __paramSecurityUserId ", mcParams, orderby, requestedfields, aliasInfo, LockAction.None, "");
                   
			__results.Tables.Add(__outDataTable);

			if(__outDataTable != null)
			{
				__results.Tables[0].DefaultView.Sort = "";
				// For example, an id that matches one user gives recordsaffected = 1, and an
				// unknown id leaves it at 0.
				recordsaffected = __results.Tables[0].Rows.Count;
			}                    
			
			return __results;

		}
	            
		/// <summary>             
		///               
		/// 	SecurityUser__SelectByUserName SELECT * FROM SecurityUser WHERE SUUSRNM=SecurityUserName 
		///               
		/// </summary>             

		[StoredProcedureOriginalQuery("create procedure SecurityUser__SelectByUserName (@SecurityUserName System.String) AS SELECT SUUSRID, SUUSRNM, SUPWHSH, SUDESC, SUINIT, SUDSBL, SULCKD, SUSYSUR, SULWUSR, SULDUSR, SUGUID, SUOSTMP, SUDSTMP, SUTSTMP FROM QXM_MASTER_SECURITYUSER WHERE SUUSRNM=@SecurityUserName")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUser__SelectByUserName [!String:SecurityUserName:Default:@SecurityUserName]")]
		[StoredProcedureAliasInformation(new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" }, new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" }, new string[] { "QXM_MASTER_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYUSER" })]
		[StoredProcedureColumns(new string[] { "SUUSRID", "SUUSRNM", "SUPWHSH", "SUDESC", "SUINIT", "SUDSBL", "SULCKD", "SUSYSUR", "SULWUSR", "SULDUSR", "SUGUID", "SUOSTMP", "SUDSTMP", "SUTSTMP" })]
		public static DataSet SecurityUser__SelectByUserName (	System.String __paramSecurityUserName	,
		                                                      	IDataBridge dbconnection,
		                                                      	out int recordsaffected)
		{
			// A null bridge is rejected here, as in every method of this class.
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
        
			DataSet __results = new DataSet(); 
			
			// The column list is identical to the two lookups above, so code that reads rows by
			// column name works with all three.
			System.Collections.Specialized.StringCollection requestedfields = new System.Collections.Specialized.StringCollection();
			requestedfields.Add("SUUSRID");
			requestedfields.Add("SUUSRNM");
			requestedfields.Add("SUPWHSH");
			requestedfields.Add("SUDESC");
			requestedfields.Add("SUINIT");
			requestedfields.Add("SUDSBL");
			requestedfields.Add("SULCKD");
			requestedfields.Add("SUSYSUR");
			requestedfields.Add("SULWUSR");
			requestedfields.Add("SULDUSR");
			requestedfields.Add("SUGUID");
			requestedfields.Add("SUOSTMP");
			requestedfields.Add("SUDSTMP");
			requestedfields.Add("SUTSTMP");										

			Hashtable mcParams = new Hashtable();
			// The key must equal the placeholder "__paramSecurityUserName" used in the SUUSRNM
			// filter.
			mcParams.Add("__paramSecurityUserName", __paramSecurityUserName);
			Hashtable orderby = new System.Collections.Hashtable();
			Hashtable aliasInfo = new System.Collections.Hashtable();
			
			recordsaffected = 0;

            DataTable __outDataTable = null;
							
			// Matches the user name column SUUSRNM against the argument and returns every column
			// of each matching security user row.
			__outDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", " SUUSRNM = __paramSecurityUserName ", mcParams, orderby, requestedfields, aliasInfo, LockAction.None, "");
                   
			__results.Tables.Add(__outDataTable);

			if(__outDataTable != null)
			{
				__results.Tables[0].DefaultView.Sort = "";
				// If more than one row has this user name, the count shows it, since this method
				// does not limit the result to one row.
				recordsaffected = __results.Tables[0].Rows.Count;
			}                    
			
			return __results;

		}
	            
		/// <summary>             
		///               
		/// 	SecurityUser__SelectUsersExtended for User Maintenance            
		///               
		/// </summary>             

		[StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
		[StoredProcedureColumns(new string[] { "QXM_MASTER_SECURITYUSER.SUUSRID", "QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYUSER.SUDESC", "QXM_MASTER_SECURITYUSER.SULWUSR", "QXM_MASTER_USERAUTHENTICATION.UALSLD", "QXM_MASTER_USERAUTHENTICATION.UALSLT", "QXM_MASTER_USERAUTHENTICATION.UALLOD", "QXM_MASTER_USERAUTHENTICATION.UALLOT", "QXM_MASTER_SECURITYUSER.SUDSBL", "QXM_MASTER_USERAUTHENTICATION.UAENBLD", "QXM_MASTER_USERAUTHENTICATION.UADBLD", "QXM_MASTER_SECURITYUSER.SULCKD", "QXM_MASTER_USERAUTHENTICATION.UALFLD", "QXM_MASTER_USERAUTHENTICATION.UALFLT", "QXM_MASTER_USERAUTHENTICATION.UALILD", "QXM_MASTER_USERAUTHENTICATION.UALILT", "QXM_MASTER_USERAUTHENTICATION.UAFPWUD", "QXM_MASTER_USERAUTHENTICATION.UAEPWCG", "QXM_MASTER_USERAUTHENTICATION.UAPWNE" })]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUser__SelectUsersExtended [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureAliasInformation(new string[] { "SecurityUserId", "User Name", "Description", "Windows User", "Last Logon", "Last Logon Time", "Last Logout", "Last Logout Time", "Account is Unavailable", "Account Start Date", "Account End Date", "Locked", "Last Failed Logon", "Last Failed Logon Time", "Date Locked", "Time Locked", "Change Password at Logon", "Can Change Password", "Password Never Expires" }, new string[] { "QXM_MASTER_SECURITYUSER.SUUSRID", "QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYUSER.SUDESC", "QXM_MASTER_SECURITYUSER.SULWUSR", "QXM_MASTER_USERAUTHENTICATION.UALSLD", "QXM_MASTER_USERAUTHENTICATION.UALSLT", "QXM_MASTER_USERAUTHENTICATION.UALLOD", "QXM_MASTER_USERAUTHENTICATION.UALLOT", "QXM_MASTER_SECURITYUSER.SUDSBL", "QXM_MASTER_USERAUTHENTICATION.UAENBLD", "QXM_MASTER_USERAUTHENTICATION.UADBLD", "QXM_MASTER_SECURITYUSER.SULCKD", "QXM_MASTER_USERAUTHENTICATION.UALFLD", "QXM_MASTER_USERAUTHENTICATION.UALFLT", "QXM_MASTER_USERAUTHENTICATION.UALILD", "QXM_MASTER_USERAUTHENTICATION.UALILT", "QXM_MASTER_USERAUTHENTICATION.UAFPWUD", "QXM_MASTER_USERAUTHENTICATION.UAEPWCG", "QXM_MASTER_USERAUTHENTICATION.UAPWNE" }, new string[] { "QXM_MASTER_SECURITYUSER", "QXM_MASTER_USERAUTHENTICATION" }, new string[] { "QXM_MASTER_SECURITYUSER", "QXM_MASTER_USERAUTHENTICATION" })]
		[StoredProcedureOriginalQuery("create procedure SecurityUser__SelectUsersExtended() ( @WhereClause System.String ) as SELECT QXM_MASTER_SECURITYUSER.SUUSRID       as SecurityUserId, QXM_MASTER_SECURITYUSER.SUUSRNM       as User Name, QXM_MASTER_SECURITYUSER.SUDESC        as Description, QXM_MASTER_SECURITYUSER.SULWUSR       as Windows User, QXM_MASTER_USERAUTHENTICATION.UALSLD  as Last Logon, QXM_MASTER_USERAUTHENTICATION.UALSLT  as Last Logon Time, QXM_MASTER_USERAUTHENTICATION.UALLOD  as Last Logout, QXM_MASTER_USERAUTHENTICATION.UALLOT  as Last Logout Time, QXM_MASTER_SECURITYUSER.SUDSBL        as Account is Unavailable, QXM_MASTER_USERAUTHENTICATION.UAENBLD as Account Start Date, QXM_MASTER_USERAUTHENTICATION.UADBLD  as Account End Date, QXM_MASTER_SECURITYUSER.SULCKD        as Locked, QXM_MASTER_USERAUTHENTICATION.UALFLD  as Last Failed Logon, QXM_MASTER_USERAUTHENTICATION.UALFLT  as Last Failed Logon Time, QXM_MASTER_USERAUTHENTICATION.UALILD  as Date Locked, QXM_MASTER_USERAUTHENTICATION.UALILT  as Time Locked, QXM_MASTER_USERAUTHENTICATION.UAFPWUD as Change Password at Logon, QXM_MASTER_USERAUTHENTICATION.UAEPWCG as Can Change Password, QXM_MASTER_USERAUTHENTICATION.UAPWNE  as Password Never Expires FROM QXM_MASTER_SECURITYUSER, QXM_MASTER_USERAUTHENTICATION WHERE QXM_MASTER_SECURITYUSER.SUUSRID=QXM_MASTER_USERAUTHENTICATION.UAUSRID ORDER BY User Name")]
		public static DataSet SecurityUser__SelectUsersExtended (	System.String __paramWhereClause	,
		                                                         	IDataBridge dbconnection,
		                                                         	out int recordsaffected)
		{
			// Same null-bridge guard as the single-table lookups.
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
        
			DataSet __results = new DataSet(); 
			
			// Columns are qualified with their table names because this scan reads two tables:
			// four columns come from the security user table and fifteen from the authentication
			// table.
			System.Collections.Specialized.StringCollection requestedfields = new System.Collections.Specialized.StringCollection();
			requestedfields.Add("QXM_MASTER_SECURITYUSER.SUUSRID");
			requestedfields.Add("QXM_MASTER_SECURITYUSER.SUUSRNM");
			requestedfields.Add("QXM_MASTER_SECURITYUSER.SUDESC");
			requestedfields.Add("QXM_MASTER_SECURITYUSER.SULWUSR");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UALSLD");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UALSLT");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UALLOD");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UALLOT");
			requestedfields.Add("QXM_MASTER_SECURITYUSER.SUDSBL");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UAENBLD");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UADBLD");
			requestedfields.Add("QXM_MASTER_SECURITYUSER.SULCKD");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UALFLD");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UALFLT");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UALILD");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UALILT");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UAFPWUD");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UAEPWCG");
			requestedfields.Add("QXM_MASTER_USERAUTHENTICATION.UAPWNE");										

			Hashtable mcParams = new Hashtable();
			mcParams.Add("__paramWhereClause", __paramWhereClause);
			Hashtable orderby = new System.Collections.Hashtable();
			
			// Maps each qualified column to the display label declared in
			// StoredProcedureAliasInformation. Hashtable order has no effect, so the order of
			// these Add calls does not matter, but each key must exactly match an entry in
			// requestedfields.
			Hashtable aliasInfo = new System.Collections.Hashtable();
			aliasInfo.Add("QXM_MASTER_SECURITYUSER.SUUSRNM", "User Name");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UAFPWUD", "Change Password at Logon");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UALSLD", "Last Logon");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UALFLD", "Last Failed Logon");
			aliasInfo.Add("QXM_MASTER_SECURITYUSER.SULWUSR", "Windows User");
			aliasInfo.Add("QXM_MASTER_SECURITYUSER.SUDESC", "Description");
			aliasInfo.Add("QXM_MASTER_SECURITYUSER.SULCKD", "Locked");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UALLOD", "Last Logout");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UALLOT", "Last Logout Time");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UALILD", "Date Locked");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UAPWNE", "Password Never Expires");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UAENBLD", "Account Start Date");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UALILT", "Time Locked");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UALSLT", "Last Logon Time");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UALFLT", "Last Failed Logon Time");
			aliasInfo.Add("QXM_MASTER_SECURITYUSER.SUDSBL", "Account is Unavailable");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UAEPWCG", "Can Change Password");
			// The id column is labelled "SecurityUserId" with no space, while most other labels,
			// such as "User Name", contain spaces.
			aliasInfo.Add("QXM_MASTER_SECURITYUSER.SUUSRID", "SecurityUserId");
			aliasInfo.Add("QXM_MASTER_USERAUTHENTICATION.UADBLD", "Account End Date");

			recordsaffected = 0;

            DataTable __outDataTable = null;
						
			// Lists both tables separated by a comma and joins them only through the filter that
			// equates SUUSRID with UAUSRID. A security user with no matching authentication row
			// therefore does not appear, and the final argument asks for ordering by the "User
			// Name" alias.
			__outDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER,QXM_MASTER_USERAUTHENTICATION", 	" QXM_MASTER_SECURITYUSER.SUUSRID = QXM_MASTER_USERAUTHENTICATION.UAUSRID ",
					 mcParams, orderby, requestedfields, aliasInfo,
					 LockAction.None, "User Name");
                   
			__results.Tables.Add(__outDataTable);

			if(__outDataTable != null)
			{
				// Sorting the default view by "User Name" requires the returned table to use the
				// alias as a column name, because DataView rejects a sort expression that names an
				// unknown column.
				__results.Tables[0].DefaultView.Sort = "User Name";
				// Counts one row per security user that has a matching authentication row. For
				// example, three users where one has no authentication row give 2.
				recordsaffected = __results.Tables[0].Rows.Count;
			}                    
			
			return __results;

		}
	            
		/// <summary>             
		///               
		/// 	SecurityUserActivityLimitationByActivityName Gets activity limitation information for an activity by SecurityUserName and by Security Activity Name            
		///               
		/// </summary>             

		[StoredProcedureOriginalQuery("create procedure SecurityUserActivityLimitationByActivityName (@SecurityUserName System.String, @SecurityActivityName System.String) as SELECT QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1 as LimitationValue1, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2 as LimitationValue2 FROM QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYACTIVITY.SAACTNM=@SecurityActivityName AND QXM_MASTER_SECURITYACTIVITY.SADSBL=false AND QXM_MASTER_SECURITYUSER.SUUSRNM=@SecurityUserName AND QXM_MASTER_SECURITYUSER.SUDSBL=false AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=QXM_MASTER_SECURITYACTIVITY.SAACTID AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYROLE.SRDSBL=false")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserActivityLimitationByActivityName [!String:SecurityUserName:Default:@SecurityUserName], [!String:SecurityActivityName:Default:@SecurityActivityName]")]
		[StoredProcedureAliasInformation(new string[] { "LimitationValue1", "LimitationValue2" }, new string[] { "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1", "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2" }, new string[] { "QXM_MASTER_SECURITYACTIVITY", "QXM_MASTER_SECURITYUSER", "QXM_MASTER_SECURITYROLE_ACTIVITY", "QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYROLE" }, new string[] { "QXM_MASTER_SECURITYACTIVITY", "QXM_MASTER_SECURITYUSER", "QXM_MASTER_SECURITYROLE_ACTIVITY", "QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYROLE" })]
		[StoredProcedureColumns(new string[] { "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1", "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2" })]
		public static DataSet SecurityUserActivityLimitationByActivityName (	System.String __paramSecurityUserName	,
		                                                                    	System.String __paramSecurityActivityName	,
		                                                                    	IDataBridge dbconnection,
		                                                                    	out int recordsaffected)
		{
			// A null bridge is rejected here before the five-table scan is prepared.
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
        
			DataSet __results = new DataSet(); 
			
			// Only the two limitation values are fetched. The activity, user and role columns are
			// used for filtering and are not returned.
			System.Collections.Specialized.StringCollection requestedfields = new System.Collections.Specialized.StringCollection();
			requestedfields.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1");
			requestedfields.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2");										

			// Two placeholders are bound here. The filter below uses __paramSecurityActivityName
			// in its first condition and __paramSecurityUserName in its third, and both keys must
			// match those names.
			Hashtable mcParams = new Hashtable();
			mcParams.Add("__paramSecurityUserName", __paramSecurityUserName);
			mcParams.Add("__paramSecurityActivityName", __paramSecurityActivityName);
			Hashtable orderby = new System.Collections.Hashtable();
			// The aliases rename SRSALV1 and SRSALV2 to LimitationValue1 and LimitationValue2,
			// matching the names in the StoredProcedureOriginalQuery text.
			Hashtable aliasInfo = new System.Collections.Hashtable();
			aliasInfo.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2", "LimitationValue2");
			aliasInfo.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1", "LimitationValue1");

			
			recordsaffected = 0;

            DataTable __outDataTable = null;
						
			// Each result row is one role that links the named user to the named activity. The
			// activity matches SAACTNM and is not disabled, the user matches SUUSRNM and is not
			// disabled, the role-user link points to that user, the role-activity link points to
			// that activity and shares the same role id, and that role is not disabled. Removing
			// any of the equality conditions would turn part of this five-table join into a cross
			// product.
			__outDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE",
					 " QXM_MASTER_SECURITYACTIVITY.SAACTNM = __paramSecurityActivityName   AND   QXM_MASTER_SECURITYACTIVITY.SADSBL = false   AND   QXM_MASTER_SECURITYUSER.SUUSRNM = __paramSecurityUserName   AND   QXM_MASTER_SECURITYUSER.SUDSBL = false   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYROLE.SRDSBL = false ",
					 mcParams, orderby, requestedfields, aliasInfo,
					 LockAction.None, "");
                   
			__results.Tables.Add(__outDataTable);

			if(__outDataTable != null)
			{
				// No sort is applied, so when several roles grant the activity, their rows appear
				// in scan order.
				__results.Tables[0].DefaultView.Sort = "";
				// For example, a user in two enabled roles that both grant the enabled activity
				// gives 2, and each row carries that role's own pair of limitation values. The
				// count is 0 when the user, the activity or every linking role is disabled or
				// missing.
				recordsaffected = __results.Tables[0].Rows.Count;
			}                    
			
			return __results;

		}
	                
	}
}
