/*
 * Collects role-setup extensions: a per-role table of activity descriptions and five role events.
 * Each event has a paired property that returns a read-only snapshot of its current handlers, or
 * null when there are none. Other code can then copy these handlers onto the objects that actually
 * raise the events; FilteredRoleSetup does this for SavingRole, SavedRole and DeletingRole.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class ExtendRoleSetup : IRoleSetupExtensions
    {
        #region Fields
        /// <summary>
        /// Keyed by role name with the default ordinal, case-sensitive comparison, so "Admin" and
        /// "admin" are separate entries.
        /// </summary>
        private Dictionary<string, string> _systemRoleActivityDescriptions = new Dictionary<string, string>();
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns an empty string for an unknown role rather than null. A null roleName makes the
        /// dictionary lookup throw ArgumentNullException.
        /// </summary>
        public string GetSystemRoleActivityDescription(string roleName)
        {
            if (_systemRoleActivityDescriptions.ContainsKey(roleName))
            {
                return _systemRoleActivityDescriptions[roleName];
            }
            return string.Empty;
        }

        /// <summary>
        /// Inserts or overwrites, so setting the same role twice keeps only the last description.
        /// </summary>
        public void SetSystemRoleActivityDescription(string roleName, string roleActivityDescription)
        {
            if (_systemRoleActivityDescriptions.ContainsKey(roleName))
            {
                _systemRoleActivityDescriptions[roleName] = roleActivityDescription;
            }
            else
            {
                _systemRoleActivityDescriptions.Add(roleName, roleActivityDescription);
            }
        }

        #endregion

        #region Events
        public event EventHandler<RoleCancelEventHandlerArgs> SavingRole;

        /// <summary>
        /// Builds the array at the moment of the call, so handlers added later are not in it. When
        /// there are no subscribers it returns null, not an empty collection, and callers must
        /// check for that.
        /// </summary>
        public ReadOnlyCollection<Delegate> SavingRoleInvocationList
        {
            get
            {
                if (SavingRole != null)
                {
                    return Array.AsReadOnly<Delegate>(SavingRole.GetInvocationList());
                }
                return null;
            }
        }

        public event EventHandler<RoleEventHandlerArgs> SavedRole;

        public ReadOnlyCollection<Delegate> SavedRoleInvocationList
        {
            get
            {
                if (SavedRole != null)
                {
                    return Array.AsReadOnly<Delegate>(SavedRole.GetInvocationList());
                }
                return null;
            }
        }

        public event EventHandler<RoleCancelEventHandlerArgs> DeletingRole;

        public ReadOnlyCollection<Delegate> DeletingRoleInvocationList
        {
            get
            {
                if (DeletingRole != null)
                {
                    return Array.AsReadOnly<Delegate>(DeletingRole.GetInvocationList());
                }
                return null;
            }
        }

        /// <summary>
        /// The argument type here differs from the role save and delete events; the snapshot below
        /// follows the same null-when-empty rule.
        /// </summary>
        public event EventHandler<AddOrRemoveUserEventHandlerArgs> RemovingRoleUserRelationship;

        public ReadOnlyCollection<Delegate> RemovingRoleUserRelationshipInvocationList
        {
            get
            {
                if (RemovingRoleUserRelationship != null)
                {
                    return Array.AsReadOnly<Delegate>(RemovingRoleUserRelationship.GetInvocationList());
                }
                return null;
            }
        }

        public event EventHandler<AddOrRemoveUserEventHandlerArgs> AddingRoleUserRelationship;

        public ReadOnlyCollection<Delegate> AddingRoleUserRelationshipInvocationList
        {
            get
            {
                if (AddingRoleUserRelationship != null)
                {
                    return Array.AsReadOnly<Delegate>(AddingRoleUserRelationship.GetInvocationList());
                }
                return null;
            }
        }
        #endregion
    }
}
