/*
 * Defines what UserSetup lets add-ins do. They can add or remove tabs, named by title and loaded
 * by assembly, control name and optional codebase. They can react to saving, deleting and role
 * removal: the in-progress events use cancel-style argument types, and the completed events use
 * plain user arguments. They can also list extra activities to copy when one account is copied
 * from another.
 */
using System;
using System.Collections.Specialized;

namespace Sage.Windows.Forms.ActivitySecurity
{    
    /// <summary>
    /// A set of methods used by UserSetup in order to add extra functionality,
    /// such as that added by the Activity Reviewer.
    /// </summary>
    public interface IUserSetupExtensions
    {
        /// <summary>
        /// Allows caller to extend the list of User Setup Tabs.
        /// </summary>
        /// <param name="tabTitle">Tab Title</param>
        /// <param name="assemblyName">The assembly name of the control.</param>
        /// <param name="controlName">The name of the control.</param>
        /// <param name="codebase">Path to the assembly name. No value for none. </param>
        void AddUserSetupTab(string tabTitle, string assemblyName, string controlName, string codebase);

        /// <summary>
        /// Allow RemoveUserSetupTab to extend where New Users also have a serials/modules or activities tab
        /// </summary>
        /// <param name="tabTitle">Tab Title</param>
        void RemoveUserSetupTab(string tabTitle);

        /// <summary>
        /// Allows the caller to extend the actions that happen when UserSetup
        /// is in the process of saving a user.
        /// </summary>
        event EventHandler<UserCancelEventHandlerArgs> SavingUser;

        /// <summary>
        /// Allows the caller to extend the actions that happen when UserSetup
        /// is has successfully saved a user.
        /// </summary>
        event EventHandler<UserEventHandlerArgs> SavedUser;

        /// <summary>
        /// Allows the caller to extend the actions that happen when UserSetup
        /// is in the process of deleting a user.
        /// </summary>
        event EventHandler<UserCancelEventHandlerArgs> DeletingUser;
        /// <summary>
        /// Allows the caller to extend the actions that happen after UserSetup has deleted a user.
        /// It pairs with DeletingUser the way SavedUser pairs with SavingUser and takes the
        /// non-cancel argument type.
        /// </summary>
        event EventHandler<UserEventHandlerArgs> DeletedUser;

        /// <summary>
        /// Allows the caller to extend the actions that happen when UserSetup
        /// is in the process of removing a user-role relationship.
        /// </summary>
        event EventHandler<RoleCancelEventHandlerArgs> RemovingUserRoleRelationship;

        /// <summary>
        /// Gets a list of activities that customizers have indicated because they
        /// have something that needs to be copied when the account is being
        /// copied from some other account.
        /// </summary>
        StringCollection AdditionalCopyUserActivities { get; }
    }
}
