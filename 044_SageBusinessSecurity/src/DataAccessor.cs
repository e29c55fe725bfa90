using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using Sage.Business.AOF;
using Sage.Security.Entities;

namespace Sage.Business.Security
{
	/// <summary>
	/// This module contains several API calls that retrieve information
	/// from the SecurityManager cache. In most instances, the respective API call
	/// duplicates the function of another database retrieval routine in SecurityManager,
	/// Activity, Role, and User support classes’ GetEntity() functions.
	/// These API calls are intended for use by applications whose performance is sensitive
	/// to database access requirements, and the information is guaranteed to be up-to-date
	/// as long as database changes are routed through the standard SecurityManager code
	/// and as long as SecurityManager’s ReloadCache and UseCache flags are set such that
	/// the SecurityManager’s cache is updated whenever changes are made to the database.
	/// </summary>
	internal static class DataAccessor
	{

		/// <summary>
		/// The whole in-memory copy of the security tables. It is null until the first load, and it
		/// is replaced as a whole on reload rather than updated row by row.
		/// </summary>
		private static Sage.Security.Entities.SecurityDataSet _security = null;
		private static bool _bUseCache = true;
		private static bool _bReloadCache = false;

		/// <summary>
		/// True once a load has succeeded at least once. It stays true while a reload is pending,
		/// because the old copy is kept until a new one replaces it.
		/// </summary>
		public static bool IsLoaded()
		{
			bool bLoaded = false;
			if (_security != null)
			{
				bLoaded = true;
			}
			return bLoaded;
		}


		// True when the role of a user's role link (a SecurityRole_SecurityUser row) is enabled in
		// the cached Security Data.
		static private bool _RoleEnabled(DataRow userRole)
		{
			return _security.SecurityRole.Select("SRRLID='" + userRole["SRSURID"].ToString() + "' AND SRDSBL='False'").Length > 0;
		}

		// This routine returns True if the specified user has access allowed to
		// any of the Security Activities linked to Security Roles through the alternate
		// Activity Id prefix.  Args must match the format of the begining of the
		// alternate Activity Id (case sensitive).
		static private bool _UserAccessAllowedByAlternateActivityPrefix(IEntityService ies, string sUserName, string sAlternateActivityIdPrefix)
		{
			Hashtable ht = new Hashtable();
			ht["@SecurityUserName"] = sUserName;
			// The prefix is wrapped in '%' on both sides, so the database LIKE matches it at any
			// position in the alternate activity ID.
			ht["@AlternateActivityPrefix"] = "%" + sAlternateActivityIdPrefix + "%";
			Int64 UserActivityRefCnt = DBConvertClass.ToInt64(ies.GetScalarInfo(UserClass.EntityName, "GetUserActivityReferenceCountByAlternateActivityPrefix", ht));

			// Any positive reference count grants access. A null or zero count denies it.
			return UserActivityRefCnt > 0;
		}

		/// <summary>
		/// This is the compatible Synergy API routine for testing the alternate
		/// activity id prefix.
		/// This routine returns True if the specified user has access allowed to
		/// any of the Security Activities linked to Security Roles through the alternate
		/// Activity Id prefix.  Args must match the format of the begining of the
		/// alternate Activity Id (case sensitive).
		/// e.g: (with Synergy legacy AlternateActivityId "COMP, USER")
		/// sAlternateActivityIdPrefix = "COMP" -> check for user access to Companies
		/// sAlternateActivityIdPrefix = "USER" -> check for user access to Users
		/// </summary>
		static public bool UserAccessAllowedByAlternateActivityPrefix(IEntityService ies, string sUserName, string sAlternateActivityIdPrefix)
		{
			// The cached path below checks every enabled activity whose alternate ID contains the
			// prefix. Access is granted as soon as one of them reaches the user through an enabled
			// role.
			if (!UseCache)
				return _UserAccessAllowedByAlternateActivityPrefix(ies, sUserName, sAlternateActivityIdPrefix);

			bool bResult=false;

			if (_security == null || ReloadCache)
				CreateSecurityDataSet();

            // Only enabled activities are considered here. The cached prefix check has no fallback
            // for unknown activities, so no match returns false.
            string strFilter = "SAALTAI LIKE '%" + sAlternateActivityIdPrefix + "%' AND SADSBL='False'"; 
			DataRow[] drowaAct = _security.Tables["SecurityActivity"].Select(strFilter);
			if (drowaAct != null)
			{
				foreach (DataRow drowAct in drowaAct)
				{	
                    // Single quotes are doubled so a name such as O'Brien stays one literal inside
                    // the DataTable filter expression.
                    string strFilter1 = "SUUSRNM='" + sUserName.Replace("'","''") + "' AND SUDSBL='False'";  
					DataRow[] drowa = _security.SecurityUser.Select(strFilter1);
					// A disabled or unknown user finds no row here and is denied. Only the first
					// matching user row is used.
					if (drowa != null && drowa.Length > 0)
					{
                        string strFilter2 = "SRSUUID='" + drowa[0]["SUUSRID"].ToString() + "'";  
						DataRow[] drowa2 = _security.SecurityRole_SecurityUser.Select(strFilter2);
						DataRow[] roleact = null;
						if (drowa2 != null)
						{
							// The search stops at the first enabled role of the user that links to
							// this activity. A disabled match is skipped and the search goes on
							// through the user's other roles.
							foreach (DataRow row in drowa2)
							{
								string strFilterRoleAct = "SRSAAID='" + drowAct["SAACTID"].ToString() + "' AND SRSARID='" + row["SRSURID"].ToString() + "'";  
								roleact = _security.SecurityRole_SecurityActivity.Select(strFilterRoleAct);

								if (roleact != null && roleact.Length > 0 && _RoleEnabled(row))
									break;
							}
						}

						// Is this activity associated with this user?
						if (roleact != null && roleact.Length > 0)
						{
                            string strFilter4 = "SRRLID='" + roleact[0]["SRSARID"].ToString() + "' AND SRDSBL='False'";  
							DataRow[] drowa4 = _security.SecurityRole.Select(strFilter4);

							if (drowa4 != null && drowa4.Length > 0 && !string.IsNullOrEmpty(drowa4[0]["SRRLID"].ToString()))
							{
								bResult=true;
								break;
							}
						}
					}
				}
			}
			return bResult;
		}


		// This routine returns True if the specified user has access allowed to
		// the Security Activities linked to Security Roles through the alternate
		// Activity Id.
		static private bool _UserAccessAllowedByAlternateActivityId(IEntityService ies, string sUserName, string sAlternateActivityId)
		{
			Hashtable ht = new Hashtable();
			ht["@SecurityUserName"]=sUserName;
			ht["@AlternateActivityId"]=sAlternateActivityId;
			Int64 UserActivityRefCnt = DBConvertClass.ToInt64(ies.GetScalarInfo(UserClass.EntityName, "GetUserActivityReferenceCountByAlternateActivityId", ht));


			// If an Alt ActId doesn't exist in our DB, then 7.0 Act Id should return True
			if (!(UserActivityRefCnt > 0))
			{
				DataTable dtAct = ActivityClass.GetActivityForAlternateActivityId(ies, sAlternateActivityId);

				if (dtAct == null || dtAct.Rows.Count == 0)
					return true;
			}
		
			return UserActivityRefCnt > 0;

		}

		/// <summary>
		/// This is the compatible Synergy API routine
		/// This routine returns True if the specified user has access allowed to
		/// the Security Activities linked to Security Roles through the alternate
		/// Activity Id.
		/// e.g: (with Synergy legacy AlternateActivityId "COMP, USER")
		/// sAlternateActivityId = "COMP" or "USER"
		/// </summary>
		static public bool UserAccessAllowedByAlternateActivityId(IEntityService ies, string sUserName, string sAlternateActivityId)
		{
			if (!UseCache)
				return _UserAccessAllowedByAlternateActivityId(ies, sUserName, sAlternateActivityId);

			bool bResult=false;

			DataRow[] drowaAct;

			if (_security == null || ReloadCache)
				CreateSecurityDataSet();

            // A match must be exact on the alternate ID. A prefix match is handled by
            // UserAccessAllowedByAlternateActivityPrefix.
            string strFilter = "SAALTAI = '" + sAlternateActivityId + "' AND SADSBL='False'"; 

			DataTable dtAct = _security.Tables["SecurityActivity"]; 
			drowaAct = dtAct.Select(strFilter);

			//  if an Activity exists in our cached Security Data, then test it
			if (drowaAct != null && drowaAct.Length > 0)
			{								
                string strFilter1 = "SUUSRNM='" + sUserName.Replace("'","''") + "' AND SUDSBL='False'";  
				DataRow[] drowa = _security.SecurityUser.Select(strFilter1);
				if (drowa != null && drowa.Length > 0)
				{
                    string strFilter2 = "SRSUUID='" + drowa[0]["SUUSRID"].ToString() + "'";  
					DataRow[] drowa2 = _security.SecurityRole_SecurityUser.Select(strFilter2);
					DataRow[] roleact = null;
					if (drowa2 != null)
					{
						foreach (DataRow row in drowa2)
						{
							string strFilterRoleAct = "SRSAAID='" + drowaAct[0]["SAACTID"].ToString() + "' AND SRSARID='" + row["SRSURID"].ToString() + "'";  
							roleact = _security.SecurityRole_SecurityActivity.Select(strFilterRoleAct);

							if (roleact != null && roleact.Length > 0 && _RoleEnabled(row))
								break;
						}
					}

					// Is this activity associated with this user?
					if (roleact != null && roleact.Length > 0)
					{
                        string strFilter4 = "SRRLID='" + roleact[0]["SRSARID"].ToString() + "' AND SRDSBL='False'";  
						DataRow[] drowa4 = _security.SecurityRole.Select(strFilter4);

						if (drowa4 != null && drowa4.Length > 0 && !string.IsNullOrEmpty(drowa4[0]["SRRLID"].ToString()))
							bResult=true;
					}
				}
			}
			//  if no enabled activity exists in our cached Security Data, then look for a disabled one
			else
			{
                strFilter = "SAALTAI = '" + sAlternateActivityId + "' AND SADSBL='True'";  
				drowaAct = dtAct.Select(strFilter);
				if (drowaAct != null && drowaAct.Length > 0)
					bResult=false;
				else
					bResult=true;
			}
			return bResult;
		}

		//This routine returns True if the specified user has access allowed to
		//the Security Activities named in the association table (entity could be
		//a role, object, etc.) defined by the Security Activity name.
		static private bool _UserAccessAllowedByActivityName(IEntityService ies, string sUserName, string sActivityName)
		{
			Hashtable ht = new Hashtable();
			ht["@SecurityUserName"]=sUserName;
			ht["@SecurityActivityName"]= sActivityName;
			Int64 UserActivityRefCnt = DBConvertClass.ToInt64(ies.GetScalarInfo(UserClass.EntityName, "GetUserActivityReferenceCountBySecurityActivityName", ht));
	
			// If an Act Nm doesn't exist in our DB, then 7.0 Act Id should return True
			if (!(UserActivityRefCnt > 0))
			{
				ActivityDecoder oActDecoder = new ActivityDecoder(ies);
				if (String.IsNullOrEmpty(oActDecoder.GetIdFromName(sActivityName)))
					return true;
			}
		
			return UserActivityRefCnt > 0;
		}

		//This routine returns True if the specified user has access allowed to
		//the Security Activities named in the association table (entity could be
		//a role, object, etc.) defined by the Security Activity name.
		static public bool UserAccessAllowedByActivityName(IEntityService ies, string sUserName, string sActivityName)
		{
			if (!UseCache)
				return _UserAccessAllowedByActivityName(ies, sUserName, sActivityName);

			bool bResult=false;
			DataRow[] drowaAct;

			if (_security == null || ReloadCache)
				CreateSecurityDataSet();

            // Only the first enabled activity with this name is tested. Names that match a
            // disabled activity only fall to the else branch below.
            string strFilter = "SAACTNM = '" + sActivityName.Replace("'","''") + "' AND SADSBL='False'";  
			DataTable dtAct = _security.Tables["SecurityActivity"];
			drowaAct = dtAct.Select(strFilter);

			//  if an Activity exists in our cached Security Data, then test it
			if (drowaAct != null && drowaAct.Length > 0)
			{								
                string strFilter1 = "SUUSRNM='" + sUserName.Replace("'","''") + "' AND SUDSBL='False'";  
				DataRow[] drowa = _security.SecurityUser.Select(strFilter1);
				if (drowa != null && drowa.Length > 0)
				{
                    string strFilter2 = "SRSUUID='" + drowa[0]["SUUSRID"].ToString() + "'";  
					DataRow[] drowa2 = _security.SecurityRole_SecurityUser.Select(strFilter2);
					DataRow[] roleact = null;
					if (drowa2 != null)
					{
						foreach (DataRow row in drowa2)
						{
							string strFilterRoleAct = "SRSAAID='" + drowaAct[0]["SAACTID"].ToString() + "' AND SRSARID='" + row["SRSURID"].ToString() + "'";  
							roleact = _security.SecurityRole_SecurityActivity.Select(strFilterRoleAct);

							if (roleact != null && roleact.Length > 0 && _RoleEnabled(row))
								break;
						}
					}

					// Is this activity associated with this user?
					if (roleact != null && roleact.Length > 0)
					{
                        string strFilter4 = "SRRLID='" + roleact[0]["SRSARID"].ToString() + "' AND SRDSBL='False'";  
						DataRow[] drowa4 = _security.SecurityRole.Select(strFilter4);

						if (drowa4 != null && drowa4.Length > 0 && !string.IsNullOrEmpty(drowa4[0]["SRRLID"].ToString()))
							bResult=true;
					}
				}
			}
			//  if no enabled activity exists in our cached Security Data, then look for a disabled one
			else
			{
                strFilter = "SAACTNM = '" + sActivityName.Replace("'","''") + "' AND SADSBL='True'";
				drowaAct = dtAct.Select(strFilter);
				if (drowaAct != null && drowaAct.Length > 0)
					bResult=false;
				else
					bResult=true;
			}
			return bResult;
		}


		// This routine returns all the users associated with an activity, defined
		// by name. Because an activity may only be associated with an
		// entity by a name in the association table, the Security Activity name is
		// necessary to locate the users associated with the activity via roles and role group
		// associations.
		static private DataTable _GetUsersForActivity(IEntityService ies, string sActivityName)
		{
			return UserEntityInteractions.GetActivityUsers(ies, sActivityName);
		}

		// This routine returns a list of users for the activity specified,
		// otherwise returns null
		static public DataTable GetUsersForActivity(IEntityService ies, string sActivityName)
		{
			if (!UseCache)
				return _GetUsersForActivity(ies, sActivityName);

			// The result always has the SecurityUser schema. It is returned empty rather than null
			// when nothing matches.
			SecurityDataSet.SecurityUserDataTable table = new SecurityDataSet.SecurityUserDataTable();
		
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();
		
			string strFilter = string.Format("SAACTNM='{0}' AND SADSBL='false'",
                sActivityName.Replace("'","''"));

			DataRow[] rows = _security.SecurityActivity.Select(strFilter);
			// The activity name must match exactly one enabled activity. Zero matches, or
			// duplicates, give an empty result.
			if (rows != null && 1 == rows.Length)
			{
				SecurityDataSet.SecurityActivityRow row = rows[0] as SecurityDataSet.SecurityActivityRow;
				if (row != null)
				{	
					strFilter = string.Format("SRSAAID='{0}'", row.SAACTID);
					DataRow[] roleActivityRows = _security.SecurityRole_SecurityActivity.Select(strFilter);
					if (roleActivityRows != null)
					{							
						foreach (DataRow roleActivityRow in roleActivityRows)
						{
							SecurityDataSet.SecurityRole_SecurityActivityRow roleActivity = roleActivityRow as SecurityDataSet.SecurityRole_SecurityActivityRow;
							if (roleActivity != null)
							{							
								strFilter = string.Format("SRRLID='{0}' AND SRDSBL='false'",
									roleActivity.SRSARID);
								DataRow[] roleRows = _security.SecurityRole.Select(strFilter);
								// Disabled roles, and role IDs that match more than one role row,
								// contribute no users.
								if (roleRows != null && 1 == roleRows.Length)
								{								
									SecurityDataSet.SecurityRoleRow roleRow = roleRows[0] as SecurityDataSet.SecurityRoleRow;
									strFilter = string.Format("SRSURID='{0}'",
										roleRow.SRRLID);
									DataRow[] roleUserRows = _security.SecurityRole_SecurityUser.Select(strFilter);
									foreach (DataRow roleUserRow in roleUserRows)
									{
										SecurityDataSet.SecurityRole_SecurityUserRow roleUser = roleUserRow as SecurityDataSet.SecurityRole_SecurityUserRow;
									
										strFilter = string.Format("SUUSRID='{0}' AND SUDSBL='false'", roleUser.SRSUUID);

										// Disabled users are skipped here.
										DataRow[] userRows = _security.SecurityUser.Select(strFilter);
										
										foreach (DataRow userRow in userRows)
										{
											// The same user-ID filter is reused against the result
											// table so a user reached through several roles is
											// imported once. For example, if user 7 holds roles A
											// and B that both grant the activity, only one row for
											// user 7 is kept.
											DataRow[] importedUserRows = table.Select(strFilter);
											if (importedUserRows.Length == 0)
												table.ImportRow(userRow);
										}
									}
								}
							}
						}
					}
				}
			}
			return table;
		}


		// This routine retrieves the limitation values of the activity, defined by name,
		// for the specified user from the database. It is used by
		// GetUserActivityLimitationBySecurityActivityName() when UseCache is false.
		static private DataSet _GetUserActivityLimitationBySecurityActivityName(IEntityService ies, string sUserName, string sActivityName)
		{
			Hashtable ht = new Hashtable();
			// A null user name is sent as an empty string, so the database query still receives a
			// value.
			ht["@SecurityUserName"] = sUserName == null ? "" : sUserName;
			ht["@SecurityActivityName"]= sActivityName;
			return ies.GetEntity(UserClass.EntityName, "GetUserActivityLimitationBySecurityActivityName", ht);

		}
		
		//This routine takes the same parameter list as GetActivityForLimitation() but 
		// builds a different kind of data set.
		static public DataSet GetUserActivityLimitationBySecurityActivityName(IEntityService ies, string sUserName, string sActivityName)
		{
			if (!UseCache)
				return _GetUserActivityLimitationBySecurityActivityName(ies, sUserName, sActivityName);

			// This stays null unless at least one limitation row is found. Callers must handle a
			// null DataSet, not just an empty one.
			DataSet ds = null;
			DataRow[] drowaAct;

			if (_security == null || ReloadCache)
				CreateSecurityDataSet();

            string strFilter = "SAACTNM = '" + sActivityName.Replace("'","''") + "' AND SADSBL='False'";  
			drowaAct = _security.SecurityActivity.Select(strFilter);

			//  if an Activity exists in our cached Security Data, then test it
			if (drowaAct != null && drowaAct.Length > 0)
			{								
                string strFilter1 = "SUUSRNM='" + (sUserName == null ? "" : sUserName).Replace("'","''") + "' AND SUDSBL='False'";  
				DataRow[] drowa = _security.SecurityUser.Select(strFilter1);
				if (drowa != null && drowa.Length > 0)
				{
                    string strFilter2 = "SRSUUID='" + drowa[0]["SUUSRID"].ToString() + "'";  
					DataRow[] drowa2 = _security.SecurityRole_SecurityUser.Select(strFilter2);
					DataRow[] roleact = null;
					if (drowa2 != null)
					{
						// Unlike the access checks, this loop does not stop at the first role.
						// Every role of the user linked to the activity adds its rows.
						foreach (DataRow row in drowa2)
						{
							string strFilterRoleAct = "SRSAAID='" + drowaAct[0]["SAACTID"].ToString() + "' AND SRSARID='" + row["SRSURID"].ToString() + "'";  
							roleact = _security.SecurityRole_SecurityActivity.Select(strFilterRoleAct);

							// Is this activity associated with this user?
							if (roleact != null)
							{
								foreach (DataRow roleActivityRow in roleact)
								{
                                    string strFilter4 = "SRRLID='" + roleact[0]["SRSARID"].ToString() + "' AND SRDSBL='False'";  
									DataRow[] drowa4 = _security.SecurityRole.Select(strFilter4);

									if (drowa4 != null && drowa4.Length > 0 && !string.IsNullOrEmpty(drowa4[0]["SRRLID"].ToString()))
									{
										// The result table is built on first use with two untyped
										// columns, LimitationValue1 and LimitationValue2.
										if (ds == null)
										{
											ds = new DataSet("SecurityUser");
											ds.Tables.Add("SecurityUser");
											ds.Tables["SecurityUser"].Columns.Add("LimitationValue1");
											ds.Tables["SecurityUser"].Columns.Add("LimitationValue2");
										}

										// One output row is added per role-activity link, copying
										// that link's two limitation values. Two roles granting
										// the same activity give two rows.
										DataRow newrow = ds.Tables[0].NewRow();
										newrow["LimitationValue1"] = roleActivityRow["SRSALV1"];
										newrow["LimitationValue2"] = roleActivityRow["SRSALV2"];
										ds.Tables[0].Rows.Add(newrow);
									}
								}
							}
						}
					}
				}
			}
			return ds;
		}

		// This routine returns a security role’s system ID if a security role
		// with the matching security role name is found, otherwise returns null.
		// Security role names are user-completable, but IDs are not and are
		// system known values.
		//
		// This routine duplicates the RoleIDFromName function in Role.cs
		static private object _GetRoleIdFromName(IEntityService ies, string sSecurityRoleName)
		{
			Hashtable ht = new Hashtable();
			ht["@SecurityRoleName"] = sSecurityRoleName;
			return ies.GetScalarInfo(RoleClass.EntityName, "GetRoleIdFromName", ht);
		}

		// This routine is identical to GetRoleIdFromName() but it retrieves values from
		// SecurityManager’s cache, rather than going to the database, if UseCache is true.
		// By default, UseCache is true if the application has not
		// explicitly set UseCache to false.
		// At application startup, call one of the Login()
		// API overrides for SecurityManager, which will automatically cache the entire
		// security database structure if UseCache is true.
		static public object GetRoleIdFromName(IEntityService ies, string sSecurityRoleName)
		{
			if (!UseCache)
				return _GetRoleIdFromName(ies, sSecurityRoleName);


			object objResult = null;
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();

            // Role names are matched exactly, with no enabled check, so disabled roles still
            // resolve. When names repeat, the first row wins.
            string strFilter = "SRRLNAM = '" + sSecurityRoleName.Replace("'","''") + "'";  
			DataRow[] drowa = _security.SecurityRole.Select(strFilter);
			if (drowa != null && drowa.Length > 0)
				objResult =  drowa[0]["SRRLID"];

			return objResult;
		}
	
		// This routine returns a security role’s GUID if a security role
		// with the matching security role name is found, otherwise returns null.
		// Security role names are user-completable, but IDs are not and are
		// system known values.
		//
		// This routine duplicates the RoleGUIDFromName function in Role.cs
		static private object _GetRoleGUIDFromName(IEntityService ies, string sSecurityRoleName)
		{
			Hashtable ht = new Hashtable();
			ht["@SecurityRoleName"] = sSecurityRoleName;
			return ies.GetScalarInfo(RoleClass.EntityName, "GetRoleGUIDFromName", ht);
		}

		// This routine is identical to GetRoleGUIDFromName() but it retrieves values from
		// SecurityManager’s cache, rather than going to the database, if UseCache is true.
		// By default, UseCache is true if the application has not
		// explicitly set UseCache to false.
		// At application startup, call one of the Login()
		// API overrides for SecurityManager, which will automatically cache the entire
		// security database structure if UseCache is true.
		static public object GetRoleGUIDFromName(IEntityService ies, string sSecurityRoleName)
		{
			if (!UseCache)
				return _GetRoleGUIDFromName(ies, sSecurityRoleName);


			object objResult = null;
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();

            string strFilter = "SRRLNAM = '" + sSecurityRoleName.Replace("'","''") + "'";  
			DataRow[] drowa = _security.SecurityRole.Select(strFilter);
			if (drowa != null && drowa.Length > 0)
				objResult =  drowa[0]["SRRGUID"];

			return objResult;
		}

		// This routine returns a security role’s security role name if a security
		// role with the matching security role ID is found, otherwise returns null.
		// 
		// This routine duplicates the RoleNameFromId function in Role.cs
		static private object _GetRoleNameFromId(IEntityService ies, string sSecurityRoleId)
		{
			Hashtable ht = new Hashtable();
			ht["@SecurityRoleId"] = sSecurityRoleId;
			return ies.GetScalarInfo(RoleClass.EntityName, "GetRoleNameFromId", ht);
		}

		// This routine is identical to GetRoleNameFromId() but it retrieves values from
		// SecurityManager’s cache, rather than going to the database, if UseCache is true.
		// By default, UseCache is true if the application has not
		// explicitly set UseCache to false.
		// At application startup, call one of the Login()
		// API overrides for SecurityManager, which will automatically cache the entire
		// security database structure if UseCache is true.
		static public object GetRoleNameFromId(IEntityService ies, string sSecurityRoleId)
		{
			// A pending reload sends this lookup to the database instead of reloading. ReloadCache
			// therefore stays set for the next cached call.
			if (!UseCache || ReloadCache)
				return _GetRoleNameFromId(ies, sSecurityRoleId);

			object objResult = null;
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();

            string strFilter = "SRRLID = '" + sSecurityRoleId + "'";  
			DataRow[] drowa = _security.SecurityRole.Select(strFilter);
			if (drowa != null && drowa.Length > 0)
				objResult =  drowa[0]["SRRLNAM"];

			return objResult;
		}


		// This routine returns a security user’s security user name if a security
		// user with the matching security user ID is found, otherwise returns null.
		// 
		// This routine duplicates the UserNameFromId function in User.cs
		static private object _GetUserNameFromId(IEntityService ies, string sSecurityUserId)
		{
			Hashtable ht = new Hashtable();
			ht["@SecurityUserId"] = sSecurityUserId;
			return ies.GetScalarInfo(UserClass.EntityName, "GetUserNameFromId", ht);
		}

		// This routine is similar to GetUserNameFromId() but it retrieves values from
		// SecurityManager’s cache, rather than going to the database, if UseCache is true.
		// By default, UseCache is true if the application has not
		// explicitly set UseCache to false.
		// At application startup, call one of the Login()
		// API overrides for SecurityManager, which will automatically cache the entire
		// security database structure if UseCache is true.
		static public object GetUserNameFromId(IEntityService ies, string sSecurityUserId)
		{
			if (!UseCache)
				return _GetUserNameFromId(ies, sSecurityUserId);

			object objResult = null;
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();
		
			string strFilter = "SUUSRID = '" + sSecurityUserId + "'";
			DataRow[] drowa = _security.SecurityUser.Select(strFilter);
			if (drowa != null && drowa.Length > 0)
				objResult = drowa[0]["SUUSRNM"];
		
			return objResult;
		}


		// This routine is similar to GetUserNameFromId() but it returns security
		// user description instead of security user name.
		// Both values come from the cache, not the database.
		// User name must be unique whereas user description is mostly
		// used to connect the security user to an individual´s
		// real name or functional name.
		// Example usage:
		// CollectionEntity ce = new CollectionEntity("CodeTable");
		// ce.GetDataByEntityName(ies);
		// for (int i = 0, n = ce.Entities.Count; n > i; ++i)
		//	Entity ent = ce.Entities[i] as Entity;	
		//	ent.AuditLog.UpdateByName = DataAccessor.GetUserDescriptionFromId(ent.AuditLog.UpdateById);
		// at this point, the Entity.AuditLog.UpdateByName value contains the current 
		// security user's name ready to save to a database, grid, or some such application usage
		// if an array is more appropriate, then do the math for the loop
		static public object GetUserDescriptionFromId(string sSecurityUserId)
		{
			// The cache is never loaded from here. Before the first load this always returns null,
			// whatever the ID.
			if (_security == null )
				return null;

			object objResult = null;
		
			string strFilter = "SUUSRID = '" + sSecurityUserId + "'";
			DataRow[] drowa = _security.SecurityUser.Select(strFilter);
			if (drowa != null && drowa.Length > 0)
				objResult = drowa[0]["SUDESC"];
		
			return objResult;
		}


		// Called by GetRolesForUser(), this routine performs the database
		// retrieval to return the roles linked to a user. See 
		// GetRolesForUser(IEntityService ies, string sUserId) API definition.
		//
		// This routine duplicates the GetRolesForUser function in UserRoleRelation.cs
		static private DataTable _GetRolesForUser(IEntityService ies, string sUserId)
		{
			UserRoleRelationClass urr = new UserRoleRelationClass();
			urr.SetEntityService(ies);
			return urr.GetAssociations(sUserId);
		}

		// This routine is similar to GetRolesForUser() but it retrieves values from
		// SecurityManager’s cache, rather than going to the database, if UseCache is true.
		// By default, UseCache is true if the application has not
		// explicitly set UseCache to false.
		// At application startup, call one of the Login()
		// API overrides for SecurityManager, which will automatically cache the entire
		// security database structure if UseCache is true.
		static public DataTable GetRolesForUser(IEntityService ies, string sUserId)
		{
			if (!UseCache)
				return _GetRolesForUser(ies, sUserId);

			DataTable dtResult = null;
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();
		
			// Select returns an empty array rather than null when nothing matches, so the result
			// is an empty typed table for an unknown user.
			string strFilter = "SRSUUID = '" + sUserId + "'";

			DataRow[] drowa = _security.SecurityRole_SecurityUser.Select(strFilter);
			if (drowa != null)
			{
				// The rows are copied into a new table so the caller cannot change rows inside the
				// cache.
				dtResult = new SecurityDataSet.SecurityRole_SecurityUserDataTable();
				foreach (DataRow row in drowa)
					dtResult.ImportRow(row);
			}
			
			return dtResult;
		}




		// Called by GetUsersForRole(), this routine performs the database
		// retrieval to return the users linked to a role. See 
		// GetUsersForRole(IEntityService ies, string sRoleId) API definition.
		//
		// This routine duplicates the GetUsersForRole function in RoleUserRelation.cs
		static private DataTable _GetUsersForRole(IEntityService ies, string sRoleId)
		{
			RoleUserRelationClass rur = new RoleUserRelationClass();
			rur.SetEntityService(ies);
			return rur.GetAssociations(sRoleId);
		}

		// This routine is similar to GetUsersForRole() but it retrieves values from
		// SecurityManager’s cache, rather than going to the database, if UseCache is true.
		// By default, UseCache is true if the application has not
		// explicitly set UseCache to false.
		// At application startup, call one of the Login()
		// API overrides for SecurityManager, which will automatically cache the entire
		// security database structure if UseCache is true.
		static public DataTable GetUsersForRole(IEntityService ies, string sRoleId)
		{
			if (!UseCache)
				return _GetUsersForRole(ies, sRoleId);

			DataTable dtResult = null;
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();
		
			// Disabled users and roles are not filtered out. The result is the raw role-user link
			// rows.
			string strFilter = "SRSURID = '" + sRoleId + "'";

			DataRow[] drowa = _security.SecurityRole_SecurityUser.Select(strFilter);
			if (drowa != null)
			{       
				dtResult = new SecurityDataSet.SecurityRole_SecurityUserDataTable();
				foreach (DataRow row in drowa)
					dtResult.ImportRow(row);
			}

			return dtResult;
		}




		// This routine returns a security user’s system ID if a security user
		// with the matching security user name is found, otherwise returns null.
		// Security user names are user-completable, but IDs are not and are
		// system known values.
		//
		// This routine duplicates the UserIDFromName function in User.cs
		static private object _GetUserIdFromName(IEntityService ies, string sSecurityUserName)
		{
			Hashtable ht = new Hashtable();
			ht["@SecurityUserName"] = sSecurityUserName;
			return ies.GetScalarInfo(UserClass.EntityName, "GetUserIdFromName", ht);
		}

		
		// This routine is similar to GetUserIdFromName() but it retrieves values from
		// SecurityManager’s cache, rather than going to the database, if UseCache is true.
		// By default, UseCache is true if the application has not
		// explicitly set UseCache to false.
		// At application startup, call one of the Login()
		// API overrides for SecurityManager, which will automatically cache the entire
		// security database structure if UseCache is true.
		static public object GetUserIdFromName(IEntityService ies, string sSecurityUserName)
		{
			if (!UseCache)
				return _GetUserIdFromName(ies, sSecurityUserName);

			object objResult = null;
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();
		
			// No enabled check is made, so a disabled user still resolves to an ID.
			string strFilter = "SUUSRNM = '" + sSecurityUserName.Replace("'","''") + "'";
			DataRow[] drowa = _security.SecurityUser.Select(strFilter);
			if (drowa != null && drowa.Length > 0)
				objResult = drowa[0]["SUUSRID"];
		
			return objResult;
		}

		
		// This routine is similar to GetSecurityUser() in that it returns a 
		// typed data set containing a user’s information. See 
		// GetSecurityUser() API definition for more information.
		// The caveat here is that the authenication info is not loaded
		// and must be retrieved separately using 
		// GetUserAuthenticationForUser
		static public DataSet GetSageUser(string sUserName)
		{
			DataRow sageUser = GetSageUserRow(sUserName);
			if (sageUser != null)
			{
				DataSet ds = new DataSet("SecurityUser");
				SecurityDataSet.SecurityUserDataTable table = new SecurityDataSet.SecurityUserDataTable();
				table.ImportRow(sageUser);
				ds.Tables.Add(table);
				return ds;
			}
			return null;
		}

		/// <summary>
		/// Without a loaded cache and with no reload pending, the row is read through DataReader
		/// instead, even when UseCache is true. The name must match exactly one user row. Duplicate
		/// names return null.
		/// </summary>
		public static DataRow GetSageUserRow(string sUserName)
		{
			if (_security == null && !ReloadCache)
				return DataReader.GetSageUserRow(sUserName);

			if (_security == null || ReloadCache)
				CreateSecurityDataSet();

			string strFilter = "SUUSRNM = '" + sUserName.Replace("'","''") + "'";

			DataRow[] rows = _security.SecurityUser.Select(strFilter);
			if (rows != null && rows.Length == 1)
				return rows[0];
			
			return null;
		}

		// This routine is similar to GetUserAuthenticationRowForUser() in that it returns a 
		// typed data set containing a user’s information. See 
		// GetUserAuthenticationRowForUser() API definition for more information.
		public static DataSet GetUserAuthenticationForUser(string sUserId)
		{
			DataSet ds = null;
			// The cache is used only if it is loaded or a reload was requested. Otherwise the read
			// goes through DataReader and no cache load takes place.
			if (_security == null && !ReloadCache)
				return DataReader.GetUserAuthenticationForUser(sUserId);

			if (_security == null || ReloadCache)
				CreateSecurityDataSet();
			
			// This call rechecks the cache state. The reload above has already cleared
			// ReloadCache, so the cached row is read.
			DataRow row = GetUserAuthenticationRowForUser(sUserId);
			if (row != null)
			{
				SecurityDataSet.SecurityUserAuthenticationDataTable dataTable = new SecurityDataSet.SecurityUserAuthenticationDataTable();
				dataTable.ImportRow(row);
				ds = new DataSet("SecurityUserAuthentication");
				ds.Tables.Add(dataTable);
			}

			return ds;
		}

		public static DataRow GetUserAuthenticationRowForUser(string sUserId)
		{
			if (_security == null && !ReloadCache)
				return DataReader.GetUserAuthenticationRowForUser(sUserId);

			if (_security == null || ReloadCache)
				CreateSecurityDataSet();
			
			// This is a primary-key lookup on the user ID. It returns null when the user has no
			// authentication row.
			return _security.SecurityUserAuthentication.FindByUAUSRID(sUserId);
		}

		/// <summary>
		/// Setting ReloadCache makes the next cached call rebuild the cache. CreateSecurityDataSet
		/// clears the flag only after a successful load.
		/// </summary>
		static public bool ReloadCache 
		{
			get { return _bReloadCache; }
			set { _bReloadCache = value; }
		}

		/// <summary>
		/// When this is false, every public lookup that checks it goes straight to the database
		/// through its private twin, and the cache is neither read nor loaded. GetSageUserRow, the
		/// authentication lookups and GetUserDescriptionFromId never read this flag; they decide by
		/// whether the cache is loaded.
		/// </summary>
		static public bool UseCache 
		{
			get { return _bUseCache; }
			set { _bUseCache = value; }
		}

		/// <summary>
		/// This lets an application load the cache ahead of the first lookup. It does nothing when
		/// the cache is present and no reload is pending.
		/// </summary>
		static public void LoadDataCache()
		{
			if (_security == null || ReloadCache)
				CreateSecurityDataSet();
		}

		/// <summary>
		/// Loads the cache only when it is absent or a reload was requested. Every cached lookup
		/// calls this first, so the first cached call after a reload request pays for the full
		/// load.
		/// </summary>
		static internal void CreateSecurityDataSet()
		{
			if (_security == null || ReloadCache)
			{
				try 
				{
					// ReloadCache is cleared only after the load returns. If it throws, the
					// exception is discarded, _security keeps its previous value (null on a first
					// load) and the flag stays set, so the next cached call tries again.
					_security = DataReader.RetrieveCachedDataStore();
					ReloadCache = false;
				}
				catch
				{}
			}
		}
	}
}
