/*
 * Collects user-setup extensions: extra tabs stored as ControlFactory entries under a unique
 * title, extra activity names used when a user is copied, and five user events. Each event has a
 * property that returns a read-only snapshot of its handlers, or null when none are attached, so
 * other code can copy those handlers onto the objects that raise them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class ExtendUserSetup : IUserSetupExtensions
    {
        #region Fields
        /// <summary>
        /// Keyed by tab title with case-sensitive comparison, so titles that differ only in case
        /// count as separate tabs.
        /// </summary>
        private Dictionary<string, ControlFactory> _additionalUserTabs = new Dictionary<string, ControlFactory>();
        /// <summary>
        /// A StringCollection that allows duplicates and keeps them in the order added.
        /// </summary>
        private StringCollection _additionalCopyUserActivities = new StringCollection();
        #endregion

        #region Events
        public event EventHandler<UserCancelEventHandlerArgs> SavingUser;

        /// <summary>
        /// Builds the array at the moment of the call, so handlers added afterwards are not in it.
        /// Returns null instead of an empty collection when there are no handlers.
        /// </summary>
        public ReadOnlyCollection<Delegate> SavingUserInvocationList
        {
            get
            {
                if (SavingUser != null)
                {
                    return Array.AsReadOnly<Delegate>(SavingUser.GetInvocationList());
                }
                return null;
            }
        }

        public event EventHandler<UserEventHandlerArgs> SavedUser;

        public ReadOnlyCollection<Delegate> SavedUserInvocationList
        {
            get
            {
                if (SavedUser != null)
                {
                    return Array.AsReadOnly<Delegate>(SavedUser.GetInvocationList());
                }
                return null;
            }
        }

        public event EventHandler<UserCancelEventHandlerArgs> DeletingUser;

        public ReadOnlyCollection<Delegate> DeletingUserInvocationList
        {
            get
            {
                if (DeletingUser != null)
                {
                    return Array.AsReadOnly<Delegate>(DeletingUser.GetInvocationList());
                }
                return null;
            }
        }

        public event EventHandler<UserEventHandlerArgs> DeletedUser;

        public ReadOnlyCollection<Delegate> DeletedUserInvocationList
        {
            get
            {
                if (DeletedUser != null)
                {
                    return Array.AsReadOnly<Delegate>(DeletedUser.GetInvocationList());
                }
                return null;
            }
        }

        /// <summary>
        /// Uses role cancel arguments even though it is a user-side event, the same argument type
        /// as the role setup's SavingRole.
        /// </summary>
        public event EventHandler<RoleCancelEventHandlerArgs> RemovingUserRoleRelationship;

        public ReadOnlyCollection<Delegate> RemovingUserRoleRelationshipInvocationList
        {
            get
            {
                if (RemovingUserRoleRelationship != null)
                {
                    return Array.AsReadOnly<Delegate>(RemovingUserRoleRelationship.GetInvocationList());
                }
                return null;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// A duplicate title throws ArgumentException, with the title as the parameter name, and
        /// the existing tab is kept.
        /// </summary>
        public void AddUserSetupTab(string tabTitle, string assemblyName, string controlName, string codebase)
        {
            if (!_additionalUserTabs.ContainsKey(tabTitle))
            {
                _additionalUserTabs.Add(tabTitle, new ControlFactory(
                    assemblyName,
                    controlName,
                    codebase));
            }
            else
            {
                throw new System.ArgumentException(Strings.Exception_TitleMustBeUnique, tabTitle);
            }
        }

        /// <summary>
        /// Removing a title that is not present does nothing.
        /// </summary>
        public void RemoveUserSetupTab(string tabTitle)
        {
            if (_additionalUserTabs.ContainsKey(tabTitle))
            {
                _additionalUserTabs.Remove(tabTitle);
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns the live dictionary, so changes made through it skip the duplicate check in
        /// AddUserSetupTab.
        /// </summary>
        public Dictionary<string, ControlFactory> AdditionalUserTabs
        {
            get { return _additionalUserTabs; }
        }

        public StringCollection AdditionalCopyUserActivities
        {
            get { return _additionalCopyUserActivities; }
        }
        #endregion
    }
}
