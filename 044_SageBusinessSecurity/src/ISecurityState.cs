using System.Runtime.InteropServices;

namespace Sage.Business.Security
{
    /// <summary>
    /// This interface defines a set of operations that deal with role-based and limitation-based security in the system.
    /// </summary>
    [GuidAttribute("EF00A383-1309-4c83-BD85-85DA1D233F3D")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [AutomationProxy(true)]
    public interface ISecurityState
	{
		/// <summary>
		/// Determine whether current user has permission to access the Activity indicated by the task and application
		/// </summary>
		/// <param name="iTask"></param>
		/// <param name="sApplicationAbbreviation"></param>
		/// <returns></returns>
		bool													AccessAllowed											(short iTask, string sApplicationAbbreviation);
	
		/// <summary>
		/// Determine whether current user has permission to access a specified Activity
		/// </summary>
		/// <param name="sActivityName"></param>
		/// <returns></returns>
		bool													AccessAllowed											(string sActivityName);
	
		/// <summary>
		/// Determine whether an application can be started in the current state
		/// </summary>
		/// <param name="sApplicationAbbreviation"></param>
		/// <returns></returns>
		bool													ApplicationAllowed										(string sApplicationAbbreviation);

		/// <summary>
		/// Determines whether the specified user is a member of the built-in
		/// administrator role.
		/// </summary>
		/// <param name="sUserName">Name of the user.</param>
		/// <returns></returns>
		bool													IsAdministrator											(string sUserName);
		
		/// <summary>
		/// Indicate that an activity has started
		/// </summary>
		/// <param name="iTask"></param>
		/// <param name="sApplicationAbbreviation"></param>
		void													ActivityStart											(short iTask, string sApplicationAbbreviation);
		
		/// <summary>
		/// Indicate that an activity has started by name
		/// </summary>
		/// <param name="sActivityName"></param>
		void													ActivityStart											(string sActivityName);

		/// <summary>
		/// Indicate that an activity has ended
		/// </summary>
		/// <param name="iTask"></param>
		/// <param name="sApplicationAbbreviation"></param>
		void													ActivityEnd												(short iTask, string sApplicationAbbreviation);

		/// <summary>
		/// Indicate that an activity has ended by name
		/// </summary>
		/// <param name="sActivityName"></param>
		void													ActivityEnd												(string sActivityName);
		
		/// <summary>
		/// Indicates whether an activity exists.
		/// </summary>
		/// <param name="activityName">Name of the activity to check existence of.</param>
		/// <returns>True if the specified activity exists.</returns>
		bool													ActivityExists											(string activityName);

		/// <summary>
		/// Authenticate a user as valid given a name and password
		/// </summary>
		/// <param name="sUserName"></param>
		/// <param name="sPassword"></param>
		/// <returns></returns>
		bool													Authenticate											(string sUserName, string sPassword);

		/// <summary>
		/// Authenticate a user as valid given a name and password (slient, i.e., don't show Authentication Failed
		/// message box)
		/// </summary>
		/// <param name="sUserName"></param>
		/// <param name="sPassword"></param>
		/// <returns></returns>
		bool													Authenticate_Silent										(string sUserName, string sPassword);

		/// <summary>
		/// Authenticate a user as valid given previously authenticated user name and session token.
		/// </summary>
		/// <param name="sUserName">Authenticated user name</param>
		/// <param name="sPassword">Password session token which could be a previous password or a previous session token</param>
		/// <returns>True if the supplied pass token is valid for the specified user name</returns>
		bool													AuthenticateToken										(string sUserName, string sPassword);
		
		/// <summary>
		/// Authenticate current Windows user as valid
		/// </summary>
		/// <returns></returns>
		bool													AuthenticateCurrentWindowsUser							();
	
		/// <summary>
		/// Get the current Windows logged in user as &lt;domain&gt;/&lt;user&gt;
		/// </summary>
		/// <returns></returns>
		string													CurrentLoggedInUser										();
	
		/// <summary>
		/// Get the current Windows logged in user description after
		/// authenticating current windows user.
		/// </summary>
		/// <returns></returns>
		string													CurrentLoggedInUserDescription();
	
		/// <summary>
		/// Get the current validated Windows logged in user's token after
		/// authenticating current windows user.
		/// </summary>
		/// <returns></returns>
		string													CurrentLoggedInUserToken								();
	
		/// <summary>
		/// Returns the GUID for the current user
		/// </summary>
		/// <returns></returns>
		string													CurrentUserGUID											();
		
		/// <summary>
		/// Indicate whether the current user is a member of the specified
		/// role or role GUID.
		/// </summary>
		/// <param name="sRoleNameOrGuid">Role name or GUID to check for role membership.</param>
		/// <returns>
		/// True if the current user is a member of the specified role, false otherwise.
		/// </returns>
		bool													CurrentUserIsRoleMember									(string sRoleNameOrGuid);
		
		/// <summary>
		/// Determine if current user has access to a Limitation1 for the specified Activity
		/// </summary>
		/// <param name="sActivityName"></param>
		/// <param name="sLimitation1Value"></param>
		/// <returns></returns>
		bool													CurrentUserCanAccessLimitation1							(string sActivityName, string sLimitation1Value);

		/// <summary>
		/// Determine if current user has access to a Limitation2 for the specified Activity
		/// </summary>
		/// <param name="sActivityName"></param>
		/// <param name="sLimitation2Value"></param>
		/// <returns></returns>
		bool													CurrentUserCanAccessLimitation2							(string sActivityName, string sLimitation2Value);
		
		/// <summary>
		/// Determine if password belongs to the current user
		/// </summary>
		/// <param name="sPassword"></param>
		/// <returns></returns>
		bool													ValidCurrentUserPassword								(string sPassword);
		
		/// <summary>
		/// Determine if password belongs to current user (silently, i.e., don't show Invalid Password
		/// message box)
		/// </summary>
		/// <param name="sPassword"></param>
		/// <returns></returns>
		bool													ValidCurrentUserPassword_Silent							(string sPassword);
		
		/// <summary>
		/// Get user description given username
		/// </summary>
		/// <param name="sUserName"></param>
		/// <returns></returns>
		string													UserDescription											(string sUserName);

		/// <summary>
		/// Get user token given user name
		/// </summary>
		/// <param name="sUserName"></param>
		/// <returns></returns>
		string													UserToken												(string sUserName);

		/// <summary>
		/// Determine if user is a member of the specified role
		/// </summary>
		/// <param name="sUserName"></param>
		/// <param name="sRoleName"></param>
		/// <returns></returns>
		bool													UserIsRoleMember										(string sUserName, string sRoleName);
		
		/// <summary>
		/// Determine if user is a member of the specified role guid
		/// </summary>
		/// <param name="sUserName"></param>
		/// <param name="sRoleGuid"></param>
		/// <returns></returns>
		bool													UserIsRoleGuidMember									(string sUserName, string sRoleGuid);

		/// <summary>
		/// Get array of roles (by name) that the named user is a member of
		/// </summary>
		/// <param name="sUserName"></param>
		/// <returns></returns>
		string[]												UserRoles												(string sUserName);

		/// <summary>
		/// Determine whether named user exists
		/// </summary>
		/// <param name="sUserName"></param>
		/// <returns></returns>
		bool													UserExists												(string sUserName);
	
		/// <summary>
		/// Determine whether named role exists
		/// </summary>
		/// <param name="sRoleName"></param>
		/// <returns></returns>
		bool													RoleExists												(string sRoleName);

		/// <summary>
		/// Logout current user
		/// </summary>
		void													Logout													();
        
        /// <summary>
        /// Logout current user (without message box)
        /// </summary>
        void                                                    LogoutSilent                                            ();
    }
}
