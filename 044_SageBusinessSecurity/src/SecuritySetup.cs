/*
 * Two COM-visible classes give the security services a flat, string-based face. SecuritySetup
 * lists roles and users, maps names to GUIDs and back, and creates, deletes or re-links activities
 * to roles. SecurityState answers access and role questions, records activity start and end
 * events, and authenticates users. Methods that touch entities first get a session: one stored at
 * process scope in the working set is reused when it has a system connection, and otherwise the
 * session factory supplies one. Many SecurityState members pass straight to the static
 * SecurityServices and so share its current-user state, which the authentication methods set.
 */
using Sage.AOF;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Security;

namespace Sage.Business.Security
{

	/// <summary>
	/// COM-interop version of the Security Setup Services object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),Guid("5B317D32-FBAA-4eaf-AD1F-C922117F57CE"),ProgId("Sage.Business.Security.SecuritySetup"),ComVisible(true)]
	public sealed class SecuritySetup : Sage.Business.Security.ISecuritySetup
	{
        /// <summary>
        /// Retrieves all roles and then displays their names and descriptions only.
        /// </summary>
        /// <returns>All roles' names and descriptions</returns>
        public string[] GetAllDisplayedRolesAndDescriptions()
        {
            RoleServices roleServices = new RoleServices();
            // The session must be set before the query is run.
            roleServices.SessionInfo = SecuritySetup.RetrieveSession();
            DataTable roles = roleServices.GetDisplayedNonSystemRoles();
            // The result is flat, with three slots per role: GUID, then name, then description.
            // With two roles the array holds 6 entries, and the second role's name sits at 1*3+1 =
            // 4. No roles gives an empty array.
            string[] result = new string[roles.Rows.Count * 3];
            for (int index = 0; index < roles.Rows.Count; index++)
            {
                RoleClass role = new RoleClass();
                role.LoadValues(roles.Rows[index]);
                result[index * 3] = role.RoleGUID;
                result[index * 3 + 1] = role.RoleName;
                result[index * 3 + 2] = role.Description;
            }
            return result;
        }

        /// <summary>
        /// Retrieves all users and then displays their names and descriptions only.
        /// </summary>
        /// <returns>All users' names and descriptions</returns>
        public string[] GetAllUsersAndDescriptions()
        {
            DataTable users = UserEntityInteractions.GetUsers(Sage.Business.AOF.EntityServiceFactory.Create(SecuritySetup.RetrieveSession()));
            // Same three-slot layout as the role list: index*3 holds the user GUID, +1 the name
            // and +2 the description.
            string[] result = new string[users.Rows.Count * 3];
            for (int index = 0; index < users.Rows.Count; index++)
            {
                UserClass user = new UserClass();
                user.LoadValues(users.Rows[index]);
                result[index * 3] = user.UserGUID;
                result[index * 3 + 1] = user.UserName;
                result[index * 3 + 2] = user.Description;
            }
            return result;
        }

        /// <summary>
        /// Receives a userGuid or roleGuid and returns the name of the role or user
        /// </summary>
        /// <returns>The name of the role or user</returns>
        public string GetNameFromGUID(string guid)
        {
            string result = string.Empty;

            // A null or empty GUID returns the empty string without creating a session.
            if (!string.IsNullOrEmpty(guid))
            {
                Sage.Business.AOF.IEntityService entityService = Sage.Business.AOF.EntityServiceFactory.Create(SecuritySetup.RetrieveSession());
                result = RoleClass.GetNameFromGUID(entityService, guid);
                // Roles are searched first, and users only when the role lookup returns null or
                // empty, so a GUID that resolves as a role never reaches the user lookup.
                if (string.IsNullOrEmpty(result))
                {
                    result = UserClass.GetNameFromGUID(entityService, guid);
                }
            }

            return result;
        }

        /// <summary>
        /// Receives the name of a role/user and returns the GUID of the role/user
        /// </summary>
        /// <returns>The GUID of the role or user</returns>
        public string GetGUIDFromName(string name)
        {
            string result = string.Empty;

            if (!string.IsNullOrEmpty(name))
            {
                Sage.Business.AOF.IEntityService entityService = Sage.Business.AOF.EntityServiceFactory.Create(SecuritySetup.RetrieveSession());
                result = RoleClass.GetGUIDFromName(entityService, name);
                // A name shared by a role and a user resolves to the role's GUID, because the user
                // lookup runs only when the role lookup comes back null or empty.
                if (string.IsNullOrEmpty(result))
                {
                    result = UserClass.GetGUIDFromName(entityService, name);
                }
            }

            return result;
        }

		public string[] GetNonSystemRoles()
		{
			RoleServices roleServices = new RoleServices();
			roleServices.SessionInfo = SecuritySetup.RetrieveSession();
			DataTable roles = roleServices.GetDisplayedNonSystemRoles();
			
			// Unlike GetAllDisplayedRolesAndDescriptions, this array has one slot per role and
			// holds only the name.
			string[] result = new string[roles.Rows.Count];
			for (int index = 0; index < roles.Rows.Count; index++)
			{
				RoleClass role = new RoleClass();
				role.LoadValues(roles.Rows[index]);
				result[index] = role.RoleName;
			}
			
			return result;
		}

		/// <summary>
		/// Get the assigned roles for a particular activity.
		/// </summary>
		public string[] GetActivityRoles(string activityName)
		{
			ActivityServices	activityServices = new ActivityServices();
			activityServices.SessionInfo = SecuritySetup.RetrieveSession();
			
			// GetActivityByName loads the activity into the services object, and
			// CachedActivityRoles is read from that loaded state, so the lookup must come first.
			activityServices.GetActivityByName(activityName);
			DataTable roles = activityServices.CachedActivityRoles;
			// result stays null when no role table is cached, so callers get null rather than an
			// empty array. A table with no rows gives an empty array.
			string[] result = null;
			if (roles != null)
			{
				result = new string[roles.Rows.Count];
				for (int index = 0; index < roles.Rows.Count; index++)
				{
					// Each entry is the value of the column named by RoleClass.RoleIdentifierName,
					// converted with ToString.
					string role = roles.Rows[index][RoleClass.RoleIdentifierName].ToString();
					result[index] = role;
				}
			}
			
			return result;
		}

		/// <summary>
		/// Change the assigned roles for a particular activity.
		/// </summary>
		public void SetActivityRoles(string activityName, string[] roleNames)
		{
			ActivityServices activityServices = new ActivityServices();
			activityServices.SessionInfo = SecuritySetup.RetrieveSession();
			
			// The activity must be loaded before its relations object and cached roles are read.
			activityServices.GetActivityByName(activityName);
			IRelationsServices roles = activityServices.ActivityRolesRelations;
			DataTable currentRoles = activityServices.CachedActivityRoles;
			
			// Strip out the current roles.
			if (currentRoles != null)
			{
				// Every existing association is removed first, so the saved set is replaced by
				// roleNames rather than added to.
				foreach (System.Data.DataRow roleRow in currentRoles.Rows)
				{
					// The new relation object is used only to get the child column name, which
					// holds the id passed to RemoveAssociationById.
					ActivityRoleRelationClass dummyObject = new ActivityRoleRelationClass();
					string relationId = roleRow[dummyObject.ChildColumnName()].ToString();
					roles.RemoveAssociationById(relationId);
				}
			}
			
			// Add the requested roles.
			foreach (string roleName in roleNames)
			{
				// A name is added only when no association by that name is reported as existing.
				if (!roles.AssociationExistsByName(roleName))
				{
					roles.AddAssociationByName(roleName);
				}
			}

            // Two escalation licences are invoked before SaveActivity and expired after it in
            // reverse order, so the save runs with both in force.
            SecurityServices.InvokePrivilegeEscalationLicense("90C35BB2-2F7F-4EFB-A824-3BF890426084");
            SecurityServices.InvokePrivilegeEscalationLicense("4DBAF3C0-E5B8-4465-AC2D-14324AA99AB8");
			
			activityServices.SaveActivity();
            
            SecurityServices.ExpirePrivilegeEscalationLicense("4DBAF3C0-E5B8-4465-AC2D-14324AA99AB8");
            SecurityServices.ExpirePrivilegeEscalationLicense("90C35BB2-2F7F-4EFB-A824-3BF890426084");
		}

		public string CreateActivity(string activityName)
		{
		    ActivityServices activityServices= new ActivityServices();
		    activityServices.SessionInfo = SecuritySetup.RetrieveSession();

		    // NewActivity creates the cached activity that the next line names, and SaveActivity
		    // then stores it with one escalation licence that is expired right after.
		    activityServices.NewActivity();
		    activityServices.CachedActivity.ActivityName = activityName; 
            SecurityServices.InvokePrivilegeEscalationLicense("4DBAF3C0-E5B8-4465-AC2D-14324AA99AB8");
		    activityServices.SaveActivity(); 
            SecurityServices.ExpirePrivilegeEscalationLicense("4DBAF3C0-E5B8-4465-AC2D-14324AA99AB8");
		    // Returns the name passed in, not a value read back after the save.
		    return activityName;
		}

        public void DeleteActivity(string activityName)
        {
            ActivityServices activityServices = new ActivityServices();
            activityServices.SessionInfo = SecuritySetup.RetrieveSession();

            // DeleteActivity acts on whichever activity GetActivityByName loaded, so the lookup
            // must come first.
            activityServices.GetActivityByName(activityName);
            activityServices.DeleteActivity();
        }

		/// <summary>
		/// Reuses the process-scope session from the working set only when the stored value casts
		/// to ISession and its SystemConnection object is set. If the value is missing, not an
		/// ISession (the as cast yields null), or has no connection, the session comes from
		/// SessionFactoryLoader.GetSession.
		/// </summary>
		public static ISession RetrieveSession()
		{
		    WorkingSetV1 ws = new WorkingSet();
		    ISession session = null;
		    if (ws.Contains(Constants.Session, WorkingSetScope.Process))
		    {
		        session = ws.GetValue(Constants.Session, WorkingSetScope.Process) as ISession;
		    }
		    
            if (session != null)
            {
                if (session.GetObject("SystemConnection") != null)
                {
                    return session; // ok to use it
                }
            }

            return Sage.Business.AOF.SessionFactoryLoader.GetSession();
		}
	}

	/// <summary>
	/// COM-interop version of the Security State services object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),Guid("BDAD3A05-CD34-4716-8E03-5119B3130842"),ProgId("Sage.Business.Security.SecurityState"),ComVisible(true)]
	public sealed class SecurityState : Sage.Business.Security.ISecurityState
	{
        /// <summary>
        /// Same lookup as SecuritySetup.RetrieveSession, kept private here: a working-set session
        /// with a SystemConnection is reused, and otherwise the factory supplies one.
        /// </summary>
        private static ISession RetrieveSession()
		{
		    WorkingSetV1 ws = new WorkingSet();
		    ISession session = null;
		    if (ws.Contains(Constants.Session, WorkingSetScope.Process))
		    {
		        session = ws.GetValue(Constants.Session, WorkingSetScope.Process) as ISession;
		    }
		    
		    if (session != null)
		    {
		        if (session.GetObject("SystemConnection") != null)
		        {
		            return session; // ok to use it
		        }
		    }

		    return Sage.Business.AOF.SessionFactoryLoader.GetSession();
		}

        public bool AccessAllowed(short iTask, string sApplicationAbbreviation)
        {
            return SecurityServices.AccessAllowed(iTask, sApplicationAbbreviation);
        }
        public bool AccessAllowed(string sActivityName)
        {
            return SecurityServices.AccessAllowed(sActivityName);
        }
        /// <summary>
        /// Application access is checked through the alternate-activity-prefix test, with the
        /// abbreviation passed as the prefix.
        /// </summary>
        public bool ApplicationAllowed(string sApplicationAbbreviation)
        {
            return SecurityServices.AccessAllowedAlternateActivityPrefix(sApplicationAbbreviation);
        }
        public bool IsAdministrator(string sUserName)
        {
            return SecurityServices.IsAdministrator(sUserName);
        }

        /// <summary>
        /// Is to record a "start" event for an activity, recorded for audit database purposes.
        /// </summary>
        /// <param name="iTask">Activity (module) in the form of enumeration {TASK_GENERAL_LEDGER, etc}</param>
        /// <param name="sApplicatioAbbreviation">Application abbreviation "GL", "IC", "OE", ... </param>
        public void ActivityStart(short iTask, string sApplicatioAbbreviation)
        {
            SecurityServices.ActivityStart(iTask, sApplicatioAbbreviation);
        }

        /// <summary>
        /// Is to record a "start" event for an activity, recorded for audit database purposes. The name
        /// parameter of the method is the first two characters (the application) followed by a slash "/"
        /// followed by the name of an app-defined string. E.g. "GL/New", "GL/Delete", "GL/GLAmend"
        /// </summary>
        /// <param name="sActivityName"></param>
        /// <example>
        ///			if ( app-has-code-for-new-record and app-has-sent-a-new-record )
        ///			{
        ///				m_SecurityState.ActivityStart("GL/New");
        ///				m_SecurityState.ActivityEnd("GL/New");
        ///			}
        ///			
        ///			if ( app-has-code-for-delete-record and app-has-sent-a-deleted-record )
        ///			{
        ///				m_SecurityState.ActivityStart("GL/Delete");
        ///				m_SecurityState.ActivityEnd("GL/Delete");
        ///			}
        ///			
        ///			if ( app-has-code-for-amend-record and app-has-sent-an-origin-and-destination-record )
        ///			{
        ///				m_SecurityState.ActivityStart("GL/Amend");
        ///				m_SecurityState.ActivityEnd("GL/Amend");
        ///			}
        /// </example>
        public void ActivityStart(string sActivityName)
        {
            SecurityServices.ActivityStart( sActivityName);
        }

        /// <summary>
        /// Is to record the "end" event for an activity, recorded for audit database purposes.
        /// </summary>
        /// <param name="iTask">Activity (module) in the form of enumeration {TASK_GENERAL_LEDGER, etc}</param>
        /// <param name="sApplicationAbbreviation">Application abbreviation "GL", "IC", "OE", ... </param>
        public void ActivityEnd(short iTask, string sApplicationAbbreviation)
        {
            SecurityServices.ActivityEnd(iTask, sApplicationAbbreviation);
        }

        /// <summary>
        /// Is to record a "end" event for an activity, recorded for audit database purposes. The name
        /// parameter of the method is the first two characters (the application) followed by a slash "/"
        /// followed by the name of an app-defined string. E.g. "GL/New", "GL/Delete", "GL/GLAmend"
        /// </summary>
        /// <param name="sActivityName"></param>
        /// <example>
        ///			if ( app-has-code-for-new-record and app-has-sent-a-new-record )
        ///			{
        ///				m_SecurityState.ActivityStart("GL/New");
        ///				m_SecurityState.ActivityEnd("GL/New");
        ///			}
        ///			
        ///			if ( app-has-code-for-delete-record and app-has-sent-a-deleted-record )
        ///			{
        ///				m_SecurityState.ActivityStart("GL/Delete");
        ///				m_SecurityState.ActivityEnd("GL/Delete");
        ///			}
        ///			
        ///			if ( app-has-code-for-amend-record and app-has-sent-an-origin-and-destination-record )
        ///			{
        ///				m_SecurityState.ActivityStart("GL/Amend");
        ///				m_SecurityState.ActivityEnd("GL/Amend");
        ///			}
        /// </example>
        public void ActivityEnd(string sActivityName)
        {
            SecurityServices.ActivityEnd(sActivityName);
        }

        public bool ActivityExists(string activityName)
        {
            // Null or empty names return false without calling SecurityServices.
            return string.IsNullOrEmpty(activityName) ? false : SecurityServices.ActivityExists( activityName);
        }

	    /// <summary>
	    /// Authenticates the user's identifier and password.
	    /// </summary>
	    /// <param name="sUserName"></param>
	    /// <param name="sPassword"></param>
	    /// <returns></returns>
	    public bool Authenticate(string sUserName, string sPassword)
	    { 
		    // Both public Authenticate entry points share _Authenticate. The flag selects the
		    // UserServices method and whether events are logged here.
		    return _Authenticate(sUserName, sPassword, false);
	    }

	    /// <summary>
	    /// Authenticates the user's identifier and password silently.
	    /// </summary>
	    /// <param name="sUserName"></param>
	    /// <param name="sPassword"></param>
	    /// <returns></returns>
	    public bool Authenticate_Silent(string sUserName, string sPassword)
	    { 
		    return _Authenticate(sUserName, sPassword, true);
	    }

	    /// <summary>
	    /// processedLocation is updated before each stage so that any exception is logged with the
	    /// stage it came from and then rethrown unchanged by throw. An exception inside an inner
	    /// try is logged by that inner catch and again by the outer catch, under two different
	    /// prefixes.
	    /// </summary>
	    private bool _Authenticate(string sUserName, string sPassword, bool silent)
	    { 
            // Only non-silent calls write the user ID to the event log.
            if (!silent)
            {
                LogWrapper.LogEvent(string.Format("Authenticating user ID '{0}'", sUserName));
            }

		    // We process exceptions in a manner that leaves the exception details intact, but also provides some context as to _where_ within Authenticate things happened.
		    string processedLocation = "creating UserServices instance"; // When an exception happens later, it knows exactly what it was doing.
		    try 
		    {                    
			    UserServices us = new UserServices();
			    SecureString password;
			    try
			    {
				    // The entity service is set before UserIdentifier, and both come before the
				    // password is attached.
				    us.EntityService = Sage.Business.AOF.EntityServiceFactory.Create(RetrieveSession());
				    us.UserIdentifier = sUserName;
			    }
			    catch (Exception ex)
			    {
				    LogWrapper.LogError("Caught exception getting session information:  " + ex.Message);
				    throw;
			    }

			    processedLocation = "creating SecureString instance";
			    password = new SecureString();

			    processedLocation = "processing password";
			    try
			    {
				    // The password is copied one character at a time into the SecureString. A null
				    // or empty password leaves ClearTextPassword unassigned.
				    if (string.IsNullOrEmpty(sPassword) == false)
				    {
					    CharEnumerator ce = sPassword.GetEnumerator();
					    while (ce.MoveNext()) { password.AppendChar(ce.Current); }

					    us.ClearTextPassword = password;
				    }

				    // Silent mode calls AuthenticateSilent and logs nothing around it. The normal
				    // path logs before the call and logs the boolean result after it.
				    if (silent) 
				    { 
					    processedLocation = "calling us.AuthenticateSilent()";
					    return us.AuthenticateSilent();
				    }
				    else
				    {
					    processedLocation = "calling us.Authenticate()";
					    LogWrapper.LogEvent("Calling UserServices.Authenticate()...");
					    bool authenticateResult = us.Authenticate();
					    LogWrapper.LogEvent(string.Format("UserServices.Authenticate() Result = {0}.", (authenticateResult ? "true" : "false")));

					    return authenticateResult;
				    }
			    }
			    catch(Exception ex)
			    {
				    // Log where the exception occurred, then rethrow it unchanged.
				    LogWrapper.LogError("Caught exception " + processedLocation + ":  " + ex.Message);
				    throw;
			    }
			    finally
			    {
				    // The finally runs on every exit, including the returns inside the try.
				    // processedLocation is set first so that a Dispose failure is reported under
				    // that stage by the outer catch.
				    processedLocation = "disposing SecureString instance";
				    password.Dispose();
			    }
		    }
		    catch(Exception ex) 
		    { 
			    // Log where the exception occurred, then rethrow it unchanged.
			    LogWrapper.LogError("Exception caught " + processedLocation + ":  " + ex.Message);
			    throw;
		    }
	    }

        public bool AuthenticateToken(string sUserName, string sPasswordToken)
        {
            // Defaults to reading the user through the cache.
            return AuthenticateToken(sUserName, sPasswordToken, true);
        }

        public bool AuthenticateToken(string sUserName, string sPasswordToken, bool useCache)
        {
            // A null or empty user name or token returns false before any session or user work.
            if (string.IsNullOrEmpty(sUserName))
            {
                return false;
            }
            if (string.IsNullOrEmpty(sPasswordToken))
            {
                return false;
            }

            SecurityState.RetrieveSession();
            UserServices us = new UserServices();
            us.EntityService = Sage.Business.AOF.EntityServiceFactory.Create(SecurityState.RetrieveSession());
            us.UserIdentifier = sUserName;
            // useCache selects RetrieveCachedUser or RetrieveUser. Both are followed by reading
            // CachedUserClass.
            if (useCache)
            {
                us.RetrieveCachedUser();
            }
            else
            {
                us.RetrieveUser();
            }

            // The user must exist and not be disabled, and the token must equal UserTokenFromId of
            // the stored user id, which is at most its first 8 characters. For an id
            // "ABCDEFGH1234", only "ABCDEFGH" passes.
            if ((us.CachedUserClass != null) &&
                (!us.CachedUserIsDisabled()) &&
                (sPasswordToken.Equals(UserTokenFromId(us.CachedUserClass.UserId))))
            {
                // Credentials are instantiated only when the user differs from the current user,
                // so re-authenticating the current user leaves SecurityServices' state untouched.
                if (!us.CachedUserClass.UserName.Equals(SecurityServices.CurrentUserIdentifier()))
                {
                    SecurityServices.InstantiateUserCredentials(us.CachedUserClass, false);
                }

                return true;
            }

            return false;
        }

        public bool AuthenticateCurrentWindowsUser()
        {
            return AuthenticateCurrentWindowsUser(true);
        }

        public bool AuthenticateCurrentWindowsUser(bool useCache)
        {
            // This entity service only maps the current Windows identity to a linked user name.
            // UserServices gets its own service on the next lines.
            Sage.Business.AOF.IEntityService entityService = Sage.Business.AOF.EntityServiceFactory.Create(SecurityState.RetrieveSession());

            UserServices us = new UserServices();
            us.EntityService = Sage.Business.AOF.EntityServiceFactory.Create(SecurityState.RetrieveSession());
            us.UserIdentifier = UserClass.GetNameFromLinkedWindowsUser(entityService,SecurityServices.CurrentWindowsIdentifier());
            if (useCache)
            {
                us.RetrieveCachedUser();
            }
            else
            {
                us.RetrieveUser();
            }

            // Unlike AuthenticateToken, credentials are instantiated whenever the linked user
            // exists and is enabled, even if that user is already current.
            if ((us.CachedUserClass != null) &&
                (!us.CachedUserIsDisabled()))
            {
                SecurityServices.InstantiateUserCredentials(us.CachedUserClass, false);

                return true;
            }

            return false;
        }

        /// <summary>
        /// These getters read the current user held by SecurityServices, which
        /// InstantiateUserCredentials sets in the token and Windows authentication paths.
        /// </summary>
        public string CurrentLoggedInUser()
        {
            return SecurityServices.CurrentUserIdentifier();
        }
        public string CurrentLoggedInUserDescription()
        {
            return SecurityServices.CurrentUserDescription();
        }
        public string CurrentLoggedInUserToken()
        {
            return SecurityServices.CurrentUserAuthenticationToken();
        }
        public string CurrentUserGUID()
        {
            return SecurityServices.CurrentUserGUID();
        }

        public bool CurrentUserIsRoleMember(string sRoleNameOrGuid)
        {
            return SecurityServices.CurrentUserIsRoleMember(sRoleNameOrGuid);
        }

        /// <summary>
        /// Limitation 1 is checked with the object-match call, and limitation 2 below with the
        /// string-match call.
        /// </summary>
        public bool CurrentUserCanAccessLimitation1(string sActivityName, string sLimitation1Value)
        {
            return SecurityServices.ObjectMatchActivityLimitation1(sActivityName, sLimitation1Value);
        }

        public bool CurrentUserCanAccessLimitation2(string sActivityName, string sLimitation2Value)
        {
            return SecurityServices.StringMatchActivityLimitation2( sActivityName, sLimitation2Value);
        }

        public bool ValidCurrentUserPassword(string sPassword)
        {
            return SecurityServices.ValidCurrentUserPassword(sPassword);
        }

        public bool ValidCurrentUserPassword_Silent(string sPassword)
        {
            return SecurityServices.ValidCurrentUserPassword_Silent(sPassword);
        }

        public string UserDescription(string sUserName)
        {
            // An empty name, or a user that is not found in the cached lookup, gives an empty
            // string.
            if (string.IsNullOrEmpty(sUserName))
            {
                return "";
            }

            UserServices us = new UserServices();
            us.EntityService = Sage.Business.AOF.EntityServiceFactory.Create(SecurityState.RetrieveSession());
            us.UserIdentifier = sUserName;
            us.RetrieveCachedUser();

            if (us.CachedUserClass != null)
            {
                return us.CachedUserClass.Description;
            }

            return "";
        }

        public string UserToken(string sUserName)
        {
            if (string.IsNullOrEmpty(sUserName))
            {
                return "";
            }

            UserDecoder userDecoder = new UserDecoder(Sage.Business.AOF.EntityServiceFactory.Create(SecurityState.RetrieveSession()));
            // The name is resolved to an id first, because the token is derived from the id and
            // not from the name.
            string userIdentifier = userDecoder.GetIdFromName(sUserName);
            return UserTokenFromId(userIdentifier);
        }

        public string UserTokenFromId(string sUserId)
        {
            // Takes the first 8 characters of the id, or the whole id when it has 8 or fewer.
            // "0123456789AB" gives "01234567". A null id throws on Length.
            if (sUserId.Length > 8)
            {
                return sUserId.Substring(0, 8);
            }

            return sUserId;
        }

        public bool UserIsRoleMember(string sUserName, string sRoleName)
        {
            return SecurityServices.UserIsRoleMember(sUserName, sRoleName);
        }

		public bool UserIsRoleGuidMember(string sUserName, string sRoleGuid)
		{
			return SecurityServices.UserIsRoleGuidMember(sUserName, sRoleGuid);
		}

        public string[] UserRoles(string sUserName)
        {
            // Roles come from UserRolesCache rather than from SecurityServices.
            return UserRolesCache.UserRoles(sUserName);
        }

        public bool UserExists(string sUserName)
        {
            if (string.IsNullOrEmpty(sUserName))
            {
                return false;
            }

            UserDecoder userDecoder = new UserDecoder(Sage.Business.AOF.EntityServiceFactory.Create(SecurityState.RetrieveSession()));
            // A user exists when its name resolves to a non-empty id. RoleExists applies the same
            // test with RoleDecoder.
            return !string.IsNullOrEmpty(userDecoder.GetIdFromName(sUserName));
        }

        public bool RoleExists(string sRoleName)
        {
            if (string.IsNullOrEmpty(sRoleName))
            {
                return false;
            }

            RoleDecoder roleDecoder = new RoleDecoder(Sage.Business.AOF.EntityServiceFactory.Create(SecurityState.RetrieveSession()));
            return !string.IsNullOrEmpty(roleDecoder.GetIdFromName(sRoleName));
        }

        public void Logout()
        {
            SecurityServices.Logout();
        }

        public void LogoutSilent()
        {
            // Differs from Logout only in which SecurityServices method is called.
            SecurityServices.LogoutSilent();
        }
	}
}
