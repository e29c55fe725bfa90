/*
 * Describes one extra element for the add-user step of the setup wizard. It holds a title, a role
 * name with an optional display name, a description, the role of existing users, and a callback
 * that runs once a user is added. Title and RoleDescription are fixed at construction; the other
 * values can be changed later.
 */
using System;
using Sage.Windows.Forms.ActivitySecurity;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class AddUserUIElementExtensionData
    {
        #region Fields
        private string _title;
        private string _roleName;
        private string _roleDisplayName;
        private string _roleDescription;
        /// <summary>
        /// Starts as an empty string, so the three-argument constructor leaves it empty; the
        /// four-argument constructor can replace it with any value, null included.
        /// </summary>
        private string _existingUsersRoleName = string.Empty;
        private EventHandler<AddUserEventArgs> _onUserAdded;
        #endregion

        #region Constructors
        public AddUserUIElementExtensionData(string title, string roleName, string roleDescription, string existingUsersRoleName)
        {
            _title = title;
            _roleName = roleName;
            _roleDescription = roleDescription;
            _existingUsersRoleName = existingUsersRoleName;
        }

        public AddUserUIElementExtensionData(string title, string roleName, string roleDescription)
        {
            _title = title;
            _roleName = roleName;
            _roleDescription = roleDescription;
        }
        #endregion

        #region Public Properties
        public string Title
        {
            get { return _title; }
        }

        public string RoleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        public string RoleDisplayName
        {
            get
            {
                // Falls back to RoleName when no display name was set or it is empty. For example,
                // with RoleName "Clerks" and no display name, this returns "Clerks".
                if (string.IsNullOrEmpty(_roleDisplayName))
                {
                    return _roleName;
                }
                return _roleDisplayName;
            }
            set { _roleDisplayName = value; }
        }

        public string RoleDescription
        {
            get { return _roleDescription; }
        }

        public string ExistingUsersRoleName
        {
            get { return _existingUsersRoleName; }
            set { _existingUsersRoleName = value; }
        }

        /// <summary>
        /// Only stores the delegate; this class never invokes it, so whoever consumes the data
        /// decides when it fires.
        /// </summary>
        public EventHandler<AddUserEventArgs> OnUserAdded
        {
            get { return _onUserAdded; }
            set { _onUserAdded = value; }
        }
        #endregion
    }
}
