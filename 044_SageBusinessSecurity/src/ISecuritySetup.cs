using System.Runtime.InteropServices;
namespace Sage.Business.Security
{
	/// <summary>
	/// This interface defines a set of operations for browsing and updating user and role assignments for activities.
	/// </summary>
	[Guid("B4AAC6DA-6296-4233-B289-4EEC6FC17229")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface ISecuritySetup
	{
		/// <summary>
		/// Get an array of roles and descriptions
		/// </summary>
		/// <returns></returns>
		string[]				GetAllDisplayedRolesAndDescriptions						();
		
		/// <summary>
		/// Get an array of users and descriptions
		/// </summary>
		/// <returns></returns>
		string[] GetAllUsersAndDescriptions();
			
		/// <summary>
		/// Get the name of a role or user by guid
		/// </summary>
		/// <param name="guid"></param>
		/// <returns></returns>
		string					GetNameFromGUID											(string guid);

		/// <summary>
		/// Get the GUID of a role or user by name
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		string					GetGUIDFromName											(string name);

		/// <summary>
		/// Get an array of role names, for all roles defined by user.
		/// </summary>
		/// <returns></returns>
		string[]				GetNonSystemRoles										();

		/// <summary>
		/// Get an array roles for a specific activity
		/// </summary>
		/// <param name="activityName"></param>
		/// <returns></returns>
		string[]				GetActivityRoles										(string activityName);

		/// <summary>
		/// Set up roles for a specific activity
		/// </summary>
		/// <param name="activityName"></param>
		/// <param name="roleNames"></param>
		void					SetActivityRoles										(string activityName, string[] roleNames);

		/// <summary>
		/// Create a new activity by name
		/// </summary>
		/// <param name="activityName"></param>
		/// <returns></returns>
		string					CreateActivity											(string activityName);
		
		/// <summary>
		/// Delete an activity by name
		/// </summary>
		/// <param name="activityName"></param>
		void					DeleteActivity											(string activityName);
	}
}
