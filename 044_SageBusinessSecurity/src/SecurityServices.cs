/*
 * Keeps the signed-in user's identity in a session held at AppDomain scope and answers security
 * questions from it. InstantiateUserCredentials writes the user's name, description, token and
 * GUID as session strings. The CurrentUser* getters read them back, and logout, password
 * validation, role membership and access checks all build on those getters. Access checks first
 * ask EnforceSecurityRestrictions whether security is on, then try escalation licenses kept as a
 * list in the session, then per-user caches. Limitation queries fetch the current user's
 * limitation rows for an activity and reduce them to one row through a LimitationConditional
 * delegate.
 */
using System;
using System.Collections;
using System.Data;
using Sage.Diagnostics;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Security.Cryptography;
using System.Threading;
using System.Reflection;
using System.Security.Principal;
using Sage.Configuration;

namespace Sage.Business.Security
{
	/// <summary>
	/// Session-dependent members fetch the session through GetAppDomainSession on every call rather
	/// than holding it. Without a session they return false, an empty string, null or zero, unless
	/// an earlier check has already returned.
	/// </summary>
	public class SecurityServices
	{
		/// <summary>
		/// Reducer used by ActivityLimitation, called once per limitation row. It receives the row
		/// under test, the row chosen so far (null on the first call) and caller data. Returning
		/// true makes the current row the new choice.
		/// </summary>
		public delegate bool LimitationConditional(DataRow drCurrentRow, DataRow drCurrentMin, object oAdditionalInfo);

		/// <summary>
		/// The administrative activity set. ValidAdministratorExists needs every entry to have a
		/// user. IsAdministrator needs the user in any one entry.
		/// IsLinkedWindowsUserAnAdministrator needs the user allowed for all of them.
		/// </summary>
		private static string[] saAdministratorActivities = new string[]
		{
			UserServices.AddDeleteActivityName,
			UserServices.UpdateActivityName,
			RoleServices.AddDeleteActivityName,
			RoleServices.AddRemoveActivityAssociationActivityName,
			RoleServices.AddRemoveUserAssociationActivityName,
			PasswordAuthenticationPolicyAttributes.UpdatePolicyActivityName
		};

		/// <summary>
		/// Private so the type is reached only through its static members.
		/// </summary>
		private SecurityServices() {}

		/// <summary>
		/// Reads the session from the AppDomain scope of a new WorkingSet. A missing entry yields
		/// null, and the "as" cast also yields null if the stored value is not an ISession.
		/// </summary>
		internal static ISession GetAppDomainSession()
		{
			WorkingSet wsWorkingSet = new WorkingSet();
			if (wsWorkingSet.Contains( Sage.AOF.Constants.Session, Sage.AOF.WorkingSetScope.AppDomain) )
			{
				return wsWorkingSet.GetValue( Sage.AOF.Constants.Session, Sage.AOF.WorkingSetScope.AppDomain ) as ISession;
			}
			return null;
		}
		internal static void InstantiateUserCredentials(UserAggregateClass uac, bool bNotify)
		{
			// A null aggregate fails here, before the session is touched; with no session the
			// method writes nothing.
			ArgumentValidator.ValidateNonNullReference(uac, "user aggregate class", typeof(SecurityServices).Name);

			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				// These four session strings are read back by CurrentUserIdentifier,
				// CurrentUserDescription, CurrentUserAuthenticationToken and CurrentUserGUID.
				// _Logout overwrites them by calling this method with a freshly constructed
				// aggregate.
				isSession.SetString(CurrentUserIdentifierSessionString, uac.UserName);
				isSession.SetString(CurrentUserDescriptionSessionString, uac.Description);
                // If we have a user ID we'll use it. This allows us to support the misbehaviors of a web user that has a
                // potentially sharded identity.
                if (!string.IsNullOrEmpty(uac.UserId))
                {
                    isSession.SetString(CurrentUserAuthenticationTokenSessionString, new SecurityState().UserTokenFromId(uac.UserId));
                }
                else
                {
                    isSession.SetString(CurrentUserAuthenticationTokenSessionString, new SecurityState().UserToken(uac.UserName) );
                }
                isSession.SetString(CurrentUserGUIDSessionString, uac.UserGUID);
			}
		}
		/// <summary>
		/// Session key names shared by the writer and the readers in this class; changing one here
		/// changes it for both sides at once.
		/// </summary>
		internal static string CurrentUserIdentifierSessionString
		{
			get
			{
				return "CurrentUserIdentifier";
			}
		}

		internal static string CurrentUserDescriptionSessionString
		{
			get
			{
				return "CurrentUserDescription";
			}
		}

		internal static string CurrentUserAuthenticationTokenSessionString
		{
			get
			{
				return "CurrentUserAuthenticationToken";
			}
		}
		internal static string CurrentUserGUIDSessionString
		{
			get
			{
				return "CurrentUserGUID";
			}
		}
		
		/// <summary>
		/// Session key under which EscalationLicenses stores the list of invoked license strings.
		/// </summary>
		internal static string CurrentPrivilegeEscalationLicenseString
		{
			get
			{
				return "CurrentPrivilegeEscalationLicense";
			}
		}

		internal static string ApplicationUserSessionString
		{
			get
			{
				return "ApplicationUserIdentifier";
			}
		}

		/// <summary>
		/// Returns null when there is no session, or when no list is stored and bCreateIfNotExist
		/// is false. With true, an empty list is created and stored in the session under the
		/// license key before being returned.
		/// </summary>
		internal static ArrayList EscalationLicenses( bool bCreateIfNotExist )
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null) 
			{
				ArrayList alReturn = isSession.GetObject( CurrentPrivilegeEscalationLicenseString ) as ArrayList;
				if (bCreateIfNotExist && alReturn == null) 
				{
					alReturn = new ArrayList();
					isSession.SetObject( CurrentPrivilegeEscalationLicenseString, alReturn );
				}
				return alReturn;
			}
			return null;
		}
		// public properties that should be functional regardless of who is logged in or if anyone is logged into the SDK
		
		public static bool CachedRetrievals
		{
			// Pass-through to DataAccessor.UseCache; this class keeps no copy of the flag.
			get
			{
				return DataAccessor.UseCache;
			}
			set
			{
				DataAccessor.UseCache = value;
			}
		}
		
		/// <summary>
		/// Invalidates the activity, category and category-role caches first, then sets ReloadCache
		/// before asking DataAccessor to load, so the load is requested with the reload flag
		/// already set.
		/// </summary>
		public static void ForceCacheRefresh()
		{
			ActivityCache.InvalidateCache();
			ActivityCategoryCache.InvalidateCache();
			ActivityCategoryRolesCache.InvalidateCache();
			DataAccessor.ReloadCache = true;
			DataAccessor.LoadDataCache();
		}

		/// <summary>
		/// Null or empty licenses are ignored, and a license already in the pool is not added
		/// again, so the pool holds each string once.
		/// </summary>
		public static void InvokePrivilegeEscalationLicense(string sEscalationLicense)
		{
			if ( string.IsNullOrEmpty( sEscalationLicense ) ) 
			{
				return;
			}

			ArrayList alLicensePool = EscalationLicenses(true);
			if (alLicensePool != null && !alLicensePool.Contains(sEscalationLicense))
			{
				alLicensePool.Add(sEscalationLicense);
			}
		}

		/// <summary>
		/// Passes false so expiring never creates a list. ArrayList.Remove drops only the first
		/// equal entry, which is enough because Invoke keeps entries unique.
		/// </summary>
		public static void ExpirePrivilegeEscalationLicense(string sEscalationLicense)
		{
			if ( string.IsNullOrEmpty( sEscalationLicense ) ) 
			{
				return;
			}

			ArrayList alLicensePool = EscalationLicenses(false);
			if (alLicensePool != null && alLicensePool.Contains(sEscalationLicense))
			{
				alLicensePool.Remove(sEscalationLicense);
			}
		}

		public static string EntityModifiedRetrievalKey
		{
			get
			{
				return "ModifiedEntity";
			}
		}

		public static string EntityOriginalRetrievalKey
		{
			get
			{
				return "OriginalEntity";
			}
		}
		/// <summary>
		/// The message combines the current user description (empty when nobody is recorded) with
		/// the action text. It is logged before the throw, so the denial is recorded even if the
		/// caller catches the exception.
		/// </summary>
		internal static void ThrowSecurityException( string sActionDescription )
		{
			string sExceptionMessage = string.Format( Properties.Resources.SecurityExceptionError, 
				CurrentUserDescription(), sActionDescription );
			LogWrapper.LogError( sExceptionMessage );
			throw new InvalidOperationException( sExceptionMessage );
		}

		/// <summary>
		/// Builds a new PasswordAuthentication on each call and returns its PasswordPolicies.
		/// </summary>
		public static PasswordAuthenticationPolicyAttributes CachedPasswordPolicy()
		{
			PasswordAuthentication paAuthHandler = new PasswordAuthentication();
			return paAuthHandler.PasswordPolicies;
		}

        public static bool SecurityIsCompatible()
        {
            bool sResult = false;
            try
            {
                // Loads the assembly from the path PathRegistrar resolves, creates the named type,
                // invokes its parameterless IsSecurityCompatible by reflection and unboxes the
                // bool. A null instance, a missing method or a load failure all land in the catch
                // and leave the result false.
                object objTSXCore = Assembly.LoadFrom(PathRegistrar.ResolveUrl("tspath://shared/tsxCoreManaged.dll")).CreateInstance("Sage.GoldInterop.tsxCore");
                sResult = (bool)objTSXCore.GetType().GetMethod("IsSecurityCompatible").Invoke(objTSXCore,null);
            }
            catch (System.Exception)
            {
                LogWrapper.LogWarning("Unable to directly check Security Compatibility, could not load tsxCoreManaged.dll");
            }
            return sResult;
        }
		
		/// <summary>
		/// Called first by the AccessAllowed overloads and the match checks, where false grants
		/// access outright. Each call builds a new PasswordAuthentication.
		/// </summary>
		public static bool EnforceSecurityRestrictions()
		{
            // Use the same process as used by Black & Gold to detect the state of the security settings. This will allow us to
            // achieve consistent response across the whole of Sage 300 and, more importantly, for us to be able to enforce
            // apply security or bypass security in consistently.
            PasswordAuthentication paAuthHandler = new PasswordAuthentication();
            return paAuthHandler.AuthenticationRequired();
		}

        public static bool EnforceSecurityRestrictionsDirect()
        {
            // Starts as true. Unlike SecurityIsCompatible, a reflection failure falls back to
            // EnforceSecurityRestrictions instead of keeping the default.
            bool sResult = true;
            try
            {
                object objTSXCore = Assembly.LoadFrom(PathRegistrar.ResolveUrl("tspath://shared/tsxCoreManaged.dll")).CreateInstance("Sage.GoldInterop.tsxCore");
                sResult = (bool)objTSXCore.GetType().GetMethod("IsSecurityEnabled").Invoke(objTSXCore, null);
            }
			catch
            {
                LogWrapper.LogWarning("Unable to directly check Security Restrictions, could not load tsxCoreManaged.dll");
                sResult = EnforceSecurityRestrictions();
            }
            return sResult;
        }

		public static void Logout()
		{
			_Logout(false);
		}
		
		public static void LogoutSilent()
		{
			_Logout(true);
		}

		private static void _Logout(bool silent)
		{
			// An empty identifier means nobody is recorded in the session, so the whole logout is
			// skipped.
			string sUserIdentifier = CurrentUserIdentifier();
			if ( !string.IsNullOrEmpty( sUserIdentifier ) )
			{
				ISession isSession = GetAppDomainSession();
				if (isSession != null)
				{
					IEntityService esEntityService = EntityServiceFactory.Create( isSession );
					if (esEntityService != null)
					{
						UserServices usUserService = new UserServices();
						usUserService.EntityService = esEntityService;
						usUserService.UserIdentifier = sUserIdentifier;
						// The named mutex serializes logouts among all callers that open this
						// name. If it is not acquired within 1000 ms the user record is left
						// untouched, but the session credentials below are still replaced.
						// ReleaseMutex runs only inside the acquired branch, since releasing an
						// unowned mutex throws.
						using (Mutex mutUserLogout = new Mutex(false, "Sage.Business.Security.SecurityServices.Logout"))
						if (mutUserLogout.WaitOne(1000, false))
						{
							try
							{
								// Logout runs only when the user record for the recorded
								// identifier loads.
								if (usUserService.RetrieveUser())
								{
									usUserService.Logout(silent);
								}
							}
							finally
							{
								mutUserLogout.ReleaseMutex();
							}
						}
					}
				}
				// Runs even when no entity service was created, so the session's user entries are
				// overwritten whenever a user had been recorded.
				InstantiateUserCredentials(new UserAggregateClass(), true);
			}
		}

		public static bool ValidAdministratorExists()
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create(isSession);
				if (esEntityService != null)
				{
					// Returns false at the first activity with zero user references, so all
					// administrative activities need at least one. No session or entity service
					// also gives false.
					foreach (string sActivity in saAdministratorActivities)
					{
						if (ActivityServices.GetActivityUserReferences(esEntityService, sActivity) == 0)
						{
							return false;
						}
					}
					return true;
				}
			}
			return false;
		}

		public static bool IsOnlyAdministrator(string sUserName)
		{
			if ( string.IsNullOrEmpty( sUserName ) )
			{
				return false;
			}

			// The user may be allocated to only one administrative activity.
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create(isSession);
				if ( esEntityService != null)
				{
					UserClass uAppUser = new UserClass();
					foreach (string sActivity in saAdministratorActivities)
					{
						DataTable dtActivityUsers = UserEntityInteractions.GetActivityUsers(esEntityService, sActivity);
						// Only activities with exactly one assigned user count. If user-update has
						// users A and B but role add/delete has only A, then
						// IsOnlyAdministrator("A") is true through the second activity.
						if ( 1 == dtActivityUsers.Rows.Count )
						{
							DataRow drfirstUser = dtActivityUsers.Rows[0];
							uAppUser.LoadValues( drfirstUser );
							if ( uAppUser.UserName.Equals( sUserName ) )
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		public static bool IsAdministrator(string sUserName)
		{
			if ( string.IsNullOrEmpty( sUserName ) )
			{
				return false;
			}

			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create( isSession );
				if ( esEntityService != null)
				{
					UserClass uAppUser = new UserClass();
					foreach (string sActivity in saAdministratorActivities)
					{
						// This is now cached
                        DataTable dtActivityUsers = new DataTable();
                        // Reads from DataAccessor's loaded data when it is available and queries
                        // otherwise; the empty DataTable above is replaced in both branches.
                        if (DataAccessor.IsLoaded())
                        {
                            dtActivityUsers = DataAccessor.GetUsersForActivity(esEntityService, sActivity);
                        }
                        else
                        {
                            dtActivityUsers = UserEntityInteractions.GetActivityUsers(esEntityService, sActivity);
                        }
						// Returns on the first administrative activity that lists the user, so
						// membership in one is enough.
						foreach (DataRow drAppUser in dtActivityUsers.Rows)
						{
							uAppUser.LoadValues( drAppUser );
							if ( uAppUser.UserName.Equals( sUserName ) )
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		public static bool IsLinkedWindowsUserAnAdministrator(string sLinkedWindowsUser)
		{
			if ( string.IsNullOrEmpty( sLinkedWindowsUser ) )
			{
				return false;
			}

			ISession isSession = GetAppDomainSession();
			if (isSession == null)
			{
				return false;
			}
			IEntityService esEntityService = EntityServiceFactory.Create( isSession );
			if (esEntityService == null)
			{
				return false;
			}
			// Maps the Windows account to an application user name; an account with no linked user
			// is not an administrator.
			string sAppUser = UserClass.GetNameFromLinkedWindowsUser(esEntityService, sLinkedWindowsUser);
			if (string.IsNullOrEmpty(sAppUser))
			{
				return false;
			}
			// Stricter than IsAdministrator: a single administrative activity the user is not
			// allowed makes the answer false.
			foreach (string sActivity in saAdministratorActivities)
			{
                // Used cache
				if (!UserAccessAllowCache.AllowedForActivityName(esEntityService, sAppUser, sActivity) )
				{
					return false;
				}
			}
			return true;
		}

		public static string CurrentUserIdentifier()
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				string sReturn = isSession.GetString(CurrentUserIdentifierSessionString);
				if ( !string.IsNullOrEmpty(sReturn) )
				{
					return sReturn;
				}
			}
			// Returns an empty string instead of null when there is no session or value, so
			// callers can test with string.IsNullOrEmpty.
			return "";
		}

		public static string CurrentWindowsIdentifier()
		{
			// Name of the Windows identity for the current thread, or of the process when no
			// impersonation is active.
			WindowsIdentity wiCurrentUser = WindowsIdentity.GetCurrent();
			if ( wiCurrentUser != null )
			{
				return wiCurrentUser.Name;
			}
			return "";
		}

		public static string CurrentUserDescription()
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				string sReturn = isSession.GetString(CurrentUserDescriptionSessionString);
				if ( !string.IsNullOrEmpty(sReturn) )
				{
					return sReturn;
				}
			}
			return "";
		}

		public static string CurrentUserAuthenticationToken()
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				string sReturn = isSession.GetString(CurrentUserAuthenticationTokenSessionString);
				if ( !string.IsNullOrEmpty(sReturn) )
				{
					return sReturn;
				}
			}
			return "";
		}

		public static string CurrentUserGUID()
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				string sReturn = isSession.GetString(CurrentUserGUIDSessionString);
				if ( !string.IsNullOrEmpty(sReturn) )
				{
					return sReturn;
				}
			}
			return "";
		}

		public static bool ValidCurrentUserPassword(string sPassword)
		{
			return ValidCurrentUserPassword(sPassword, false);
		}

		public static bool ValidCurrentUserPassword_Silent(string sPassword)
		{
			return ValidCurrentUserPassword(sPassword, true);
		}

		private static bool ValidCurrentUserPassword(string sPassword, bool silent)
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				UserServices usUserService = new UserServices();
				usUserService.SessionInfo = isSession;
				// Validates against whichever user is recorded in the session; with nobody
				// recorded the identifier passed is empty. The silent flag is forwarded unchanged.
				usUserService.UserIdentifier = CurrentUserIdentifier();
				usUserService.ClearTextPassword = SecureStringHelper.MakeSecureString(sPassword);

                return usUserService.ValidateCredentials(UserServices.AuthenticationIdentifier.SageIdentifier, silent);
            }
			return false;
		}

		public static bool UserIsRoleMember(string sUserName, string sRoleName)
		{
			// Empty arguments return false without consulting the role cache.
			if ( string.IsNullOrEmpty(sUserName) || string.IsNullOrEmpty(sRoleName) )
			{
				return false;
			}
            // Used Cache
			return UserRolesCache.UserIsRoleMember( sUserName, sRoleName );
		}

		public static bool UserIsRoleGuidMember(string sUserName, string sRoleGuid)
		{
			if ( string.IsNullOrEmpty(sUserName) || string.IsNullOrEmpty(sRoleGuid) )
			{
				return false;
			}
            // used cache
			return UserRolesCache.UserIsRoleGUIDMember( sUserName, sRoleGuid );
		}

		public static bool CurrentUserIsRoleMember(string sRoleNameOrGuid)
		{
			// The same string is tried first as a role name and then as a role GUID, and the
			// session is read once for each attempt.
			return UserIsRoleMember( CurrentUserIdentifier(), sRoleNameOrGuid ) ||
				UserIsRoleGuidMember( CurrentUserIdentifier(), sRoleNameOrGuid );
		}

		public static void ActivityStart(short iTask, string sApplicationAbbreviation)
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create( isSession );
				if (esEntityService != null)
				{
					ActivityClass acNewActivity = new ActivityClass();
					// Builds an alternate activity ID from the abbreviation and the task number
					// and looks up its name. When no name is found, a label is made instead:
					// abbreviation "GL" with task 5 gives "GL Task 5".
					acNewActivity.AlternateActivityIdPrefix = sApplicationAbbreviation;
					acNewActivity.AlternateActivityIdPostfix = iTask.ToString();

					string sActivityName = ActivityClass.GetNameFromAlternateId(esEntityService, acNewActivity.AlternateActivityId);
					if( string.IsNullOrEmpty( sActivityName ) )
					{
						ActivityStart( sApplicationAbbreviation + " Task " + iTask.ToString() );
					}
					else
					{
						ActivityStart( sActivityName );						
					}
				}
			}
		}

		public static void ActivityStart(string sActivityName)
		{
		}

		public static void ActivityEnd(short iTask, string sApplicationAbbreviation)
		{
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create( isSession );
				if (esEntityService != null)
				{
					// Same name resolution as ActivityStart, ending in the string overload of
					// ActivityEnd.
					ActivityClass acNewActivity = new ActivityClass();
					acNewActivity.AlternateActivityIdPrefix = sApplicationAbbreviation;
					acNewActivity.AlternateActivityIdPostfix = iTask.ToString();

					string sActivityName = ActivityClass.GetNameFromAlternateId(esEntityService, acNewActivity.AlternateActivityId);
					if( string.IsNullOrEmpty( sActivityName ) )
					{
						ActivityEnd( sApplicationAbbreviation + " Task " + iTask.ToString() );
					}
					else
					{
						ActivityEnd( sActivityName );						
					}
				}
			}
		}

		public static void ActivityEnd(string sActivityName)
		{
		}

		public static bool ActivityExists(string activityName)
		{
			ISession session = GetAppDomainSession();

			if (session != null)
			{
				IEntityService entityService = EntityServiceFactory.Create(session);

				if (entityService != null)
				{
					ActivityDecoder decoder = new ActivityDecoder(entityService);
					// True only when the decoder returns a non-empty ID for the name.
					return ! string.IsNullOrEmpty(decoder.GetIdFromName(activityName));
				}
			}

			return false;
		}

        public static bool AccessAllowed(string sActivityName)
		{
			// Order matters: with enforcement off every name is granted, even an empty one.
			// Escalation licenses are checked before the user cache, so a valid license grants
			// access whatever the user's own roles.
			if (!EnforceSecurityRestrictions())
			{
				return true;
			}
			if ( string.IsNullOrEmpty(sActivityName) )
			{
				return false;
			}

			// privilege escalation licencses have top priority (for example admin logging in)
			ArrayList alLicensePool = EscalationLicenses(false);
			if (alLicensePool != null && alLicensePool.Count > 0)
			{
				foreach (object o in alLicensePool)
				{
					// Each pooled entry is tried first as a role modification license and then as
					// an activity modification license for this activity. Non-string entries
					// become null through the "as" cast.
					if (RoleServices.ValidModificationLicense(SecureStringHelper.MakeSecureString(o as string), sActivityName))
					{
						return true;
					}
					if ( ActivityServices.ValidModificationLicense(SecureStringHelper.MakeSecureString(o as string), sActivityName) )
					{
						return true;
					}
				}
			}

			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create( isSession );
				if (esEntityService != null)
				{
					// Final decision comes from the per-user cache, keyed on the current user
					// identifier.
					return UserAccessAllowCache.AllowedForActivityName( esEntityService, CurrentUserIdentifier(), sActivityName );
				}
			}
			return false;
		}

		public static void AccessAllowedWithException(string sActivityName)
		{
			if ( !AccessAllowed( sActivityName ) )
			{
				ThrowSecurityException( sActivityName );
			}
		}

		public static bool AccessAllowed(short iTaskId, string sApplicationAbbreviation)
		{
			if (!EnforceSecurityRestrictions())
			{
				return true;
			}

			// Members of this role, by name or GUID, bypass the per-user lookup. Escalation
			// licenses are not consulted in this overload.
			if ( CurrentUserIsRoleMember("Application Administrator") )
			{
				return true;
			}

			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create( isSession );
				if (esEntityService != null)
				{
					// Abbreviation and task ID are joined with no separator: "GL" and 12 become
					// "GL12".
					return UserAccessAllowCache.AllowedForAlternateActivityName( esEntityService, CurrentUserIdentifier(), sApplicationAbbreviation + iTaskId.ToString() );
				}
			}
			return false;
		}

		public static void AccessAllowedWithException(short iTaskId, string sApplicationAbbreviation)
		{
			if ( !AccessAllowed( iTaskId, sApplicationAbbreviation ) )
			{
				ThrowSecurityException( sApplicationAbbreviation + " task " + iTaskId.ToString() );
			}
		}

		public static bool AccessAllowedAlternateActivityPrefix(string sPrefix)
		{
			if (!EnforceSecurityRestrictions())
			{
				return true;
			}
			// Checked only after enforcement, so an empty prefix is granted while security is off.
			if ( string.IsNullOrEmpty(sPrefix) )
			{
				return false;
			}
			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create( isSession );
				if (esEntityService != null)
				{
					return UserAccessAllowCache.AllowedForAlternateActivityPrefix( esEntityService, CurrentUserIdentifier(), sPrefix );
				}
			}
			return false;			
		}

		public static DataTable ActivityLimitation(string sActivityName)
		{
			if ( string.IsNullOrEmpty(sActivityName) )
			{
				return null;
			}

			ISession isSession = GetAppDomainSession();
			if (isSession != null)
			{
				IEntityService esEntityService = EntityServiceFactory.Create( isSession );
				if (esEntityService != null)
				{
					// Limitation rows for the current user and activity; null comes back for an
					// empty name or a missing session or entity service.
					return UserClass.UserRoleLimitationByActivityName(esEntityService, CurrentUserIdentifier(), sActivityName);
				}
			}
			return null;
		}

		private static bool MinDataRowComparator(DataRow drCurrent, DataRow drMinRow, object oNull)
		{
			// A null chosen row returns true so the first row is always taken. LimitationValue1 is
			// compared as Int64, and strict less-than keeps the earlier row on ties.
			if (drMinRow == null)
			{
				return true;
			}
			if (drCurrent == null)
			{
				return false;
			}
			return DBConvertClass.ToInt64(drCurrent["LimitationValue1"]) < DBConvertClass.ToInt64(drMinRow["LimitationValue1"]);
		}

		private static bool MaxDataRowComparator(DataRow drCurrent, DataRow drMinRow, object oNull)
		{
			// Mirror of MinDataRowComparator; here drMinRow holds the largest row chosen so far.
			if (drMinRow == null)
			{
				return true;
			}
			if (drCurrent == null)
			{
				return false;
			}
			return DBConvertClass.ToInt64(drCurrent["LimitationValue1"]) > DBConvertClass.ToInt64(drMinRow["LimitationValue1"]);
		}

		private static bool ObjectMatchRowComparator1(DataRow drCurrent, DataRow drPrevRow, object oObjectToMatch)
		{
			if (oObjectToMatch == null || drCurrent == null)
			{
				return false;
			}
			// Equals on the boxed value also compares types, so a boxed Int32 5 does not match a
			// stored Int64 5.
			return oObjectToMatch.Equals(drCurrent["LimitationValue1"]);
		}

		private static bool ObjectMatchRowComparator2(DataRow drCurrent, DataRow drPrevRow, object oObjectToMatch)
		{
			if (oObjectToMatch == null || drCurrent == null)
			{
				return false;
			}
			return oObjectToMatch.Equals(drCurrent["LimitationValue2"]);
		}

		private static bool StringMatchRowComparator2(DataRow drCurrent, DataRow drPrevRow, object oObjectToMatch)
		{ 
			string sStringToMatch = (string)oObjectToMatch;
			if (sStringToMatch == null || drCurrent == null)
			{
				return false;
			}
			// Compared ignoring case under the current culture; oObjectToMatch must be a string or
			// the cast throws.
			return string.Equals(sStringToMatch, (string)drCurrent["LimitationValue2"], StringComparison.CurrentCultureIgnoreCase);
		}

		public static DataRow ActivityLimitation(string sActivityName, LimitationConditional lcDelegate, object oAdditionalInfo, out bool bLimitationsFound)
		{
			DataRow drReturn = null;
			bLimitationsFound = false;
			if ( string.IsNullOrEmpty(sActivityName) || lcDelegate == null )
			{
				return drReturn;
			}
			
			DataTable dtLimitation = ActivityLimitation(sActivityName);
			if (dtLimitation != null && dtLimitation.Rows.Count > 0)
			{
				// The first row is always chosen because bLimitationsFound is still false; later
				// rows replace it only when the delegate returns true. Matching "B" over rows A,
				// B, C yields B; matching "Z" leaves A. bLimitationsFound ends true exactly when
				// the table had a row.
				foreach (DataRow drCurrentRow in dtLimitation.Rows)
				{
					if (lcDelegate(drCurrentRow, drReturn, oAdditionalInfo) || !bLimitationsFound)
					{
						bLimitationsFound = true;
						drReturn = drCurrentRow;
					}
				}
			}
			return drReturn;
		}

		public static long MinActivityLimitation(string sActivityName, out bool bMinValueInitialized)
		{
			bMinValueInitialized = false;
			long iLimitationValue = 0;
			if ( string.IsNullOrEmpty(sActivityName) )
			{
				return iLimitationValue;
			}

			// Returns 0 both for no rows and for a real zero limit; the out flag tells these
			// apart. LimitationValue1 rows 5, 3, 8 keep 5, replace it with 3, then skip 8, giving
			// 3.
			DataRow drMinResults = ActivityLimitation(sActivityName, MinDataRowComparator, null, out bMinValueInitialized);
			if (drMinResults != null)
			{
				iLimitationValue = DBConvertClass.ToInt64(drMinResults["LimitationValue1"]);
			}
			return iLimitationValue;
		}

		public static long MaxActivityLimitation(string sActivityName, out bool bMaxValueInitialized)
		{
			bMaxValueInitialized = false;
			long iLimitationValue = 0;
			if (string.IsNullOrEmpty(sActivityName))
			{
				return iLimitationValue;
			}

			// Rows 5, 3, 8 keep 5, skip 3, then replace with 8, giving 8.
			DataRow drMaxResults = ActivityLimitation(sActivityName, MaxDataRowComparator, null, out bMaxValueInitialized);
			if (drMaxResults != null)
			{
				iLimitationValue = DBConvertClass.ToInt64(drMaxResults["LimitationValue1"]);
			}
			return iLimitationValue;
		}

		public static bool ObjectMatchActivityLimitation1(string sActivityName, object oObjectToMatch)
		{
			if (!EnforceSecurityRestrictions())
			{
				return true;
			}
			if ( string.IsNullOrEmpty(sActivityName) || oObjectToMatch == null )
			{
				return false;
			}
			bool bLimitationsFound = false;
			DataRow drResults = ActivityLimitation(sActivityName, ObjectMatchRowComparator1, oObjectToMatch, out bLimitationsFound);
			// Running the comparator again rejects the first row that ActivityLimitation returns
			// when nothing matched.
			return (bLimitationsFound && drResults != null && ObjectMatchRowComparator1(drResults, null, oObjectToMatch));
		}

		public static bool ObjectMatchActivityLimitation2(string sActivityName, object oObjectToMatch)
		{
			if (!EnforceSecurityRestrictions())
			{
				return true;
			}
			if ( string.IsNullOrEmpty(sActivityName) || oObjectToMatch == null )
			{
				return false;
			}
			bool bLimitationsFound = false;
			DataRow drResults = ActivityLimitation(sActivityName, ObjectMatchRowComparator2, oObjectToMatch, out bLimitationsFound);
			// Same as ObjectMatchActivityLimitation1 but over LimitationValue2; for strings,
			// Equals compares case-sensitively.
			return (bLimitationsFound && drResults != null && ObjectMatchRowComparator2(drResults, null, oObjectToMatch));
		}

		public static bool StringMatchActivityLimitation2(string sActivityName, string sStringToMatch)
		{
			if (!EnforceSecurityRestrictions())
			{
				return true;
			}
			// Unlike the object variants, an empty string is rejected as well as null.
			if ( string.IsNullOrEmpty(sActivityName) || string.IsNullOrEmpty(sStringToMatch))
			{
				return false;
			}
			bool bLimitationsFound = false;
			DataRow drResults = ActivityLimitation(sActivityName, StringMatchRowComparator2, sStringToMatch, out bLimitationsFound);
			// The match is case-insensitive and uses LimitationValue2. The result is checked again
			// because an unmatched table still yields its first row.
			return (bLimitationsFound && drResults != null && StringMatchRowComparator2(drResults, null, sStringToMatch));
		}

	}	// public class SecurityServices
}	// namespace Sage.Business.Security
