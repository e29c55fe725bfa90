using System;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Extension methods and events for role setup. Used to extend role setup to include
    /// information about roles/user activities and roles/user activities  assembly.
    /// </summary>
    /// <seealso cref="ISecurityAdminExtensions"/>
    public interface IRoleSetupExtensions
    {
        /// <summary>
        /// Gets the activity description for the specified role name.
        /// The method first check to see if the role name passed in represents a system role,
        /// and returns an activity description for that specific system role. If the role name passed in
        /// does not represent a proper system role, method will return the default role activity description.
        /// </summary>
        /// <param name="roleName">The name of the role.</param>
        /// <returns></returns>
        string GetSystemRoleActivityDescription(string roleName);

        /// <summary>
        /// Sets the activity description for the specified role name.
        /// The method first check to see if the role name passed in represents a system role,
        /// and sets an activity description for that specific system role. If the role name passed in
        /// does not represent a proper system role, SetSystemRoleActivityDescription will
        /// set the default role activity description.
        /// </summary>
        /// <param name="roleName"></param>
        /// <param name="roleActivityDescription"></param>
        void SetSystemRoleActivityDescription(string roleName, string roleActivityDescription);

        /// <summary>
        /// Allows the caller to extend the actions that happen when RoleSetup
        /// is in the process of saving a role.
        /// </summary>
        event EventHandler<RoleCancelEventHandlerArgs> SavingRole;

        /// <summary>
        /// Allows the caller to extend the actions that happen when RoleSetup
        /// is has successfully saved a role.
        /// </summary>
        event EventHandler<RoleEventHandlerArgs> SavedRole;

        /// <summary>
        /// Allows the caller to extend the actions that happen when RoleSetup
        /// is in the process of deeleting a role.
        /// </summary>
        event EventHandler<RoleCancelEventHandlerArgs> DeletingRole;

        /// <summary>
        /// Allows the caller to extend the actions needed when a user is removed from a role.
        /// </summary>
        event EventHandler<AddOrRemoveUserEventHandlerArgs> RemovingRoleUserRelationship;

        /// <summary>
        /// Allows the caller to extend the actions needed when a user is added to a role.
        /// </summary>
        event EventHandler<AddOrRemoveUserEventHandlerArgs> AddingRoleUserRelationship;
    }
}
