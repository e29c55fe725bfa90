/*
 * Event argument types for user, role, role-membership and password-policy changes. The
 * cancellable ones derive from CancelEventArgs, so a handler sets Cancel to ask that the change be
 * stopped. The user and role cancel variants also carry a message and details as plain text. Each
 * type carries the service or settings objects exactly as its constructors or setters supply them.
 * Only the role cancel type fetches anything itself: when it was built from a name, it loads its
 * role on demand.
 */
using System;
using Sage.Business.Security;
using System.ComponentModel;


namespace Sage.Windows.Forms.ActivitySecurity
{
    public class UserCancelEventHandlerArgs : CancelEventArgs
    {
        private UserServices _userServices;
        private string _cancelMessage;
        private string _cancelMessageDetails;

        /// <summary>
        /// The default constructor leaves UserServices null until the setter supplies it.
        /// </summary>
        public UserCancelEventHandlerArgs()
            : base()
        {
        }

        public UserCancelEventHandlerArgs(UserServices userServices)
            : base()
        {
            _userServices = userServices;
        }

        public UserServices UserServices
        {
            get { return _userServices; }
            set { _userServices = value; }
        }

        /// <summary>
        /// CancelMessage and CancelMessageDetails are independent of Cancel; setting them does not
        /// set Cancel, and both start as null.
        /// </summary>
        public string CancelMessage
        {
            get { return _cancelMessage; }
            set { _cancelMessage = value; }
        }

        public string CancelMessageDetails
        {
            get { return _cancelMessageDetails; }
            set { _cancelMessageDetails = value; }
        }
    }

    /// <summary>
    /// The non-cancellable counterpart carries only the services object.
    /// </summary>
    public class UserEventHandlerArgs : EventArgs
    {
        private UserServices _userServices;

        public UserEventHandlerArgs()
            : base()
        {
        }

        public UserEventHandlerArgs(UserServices userServices)
            : base()
        {
            _userServices = userServices;
        }

        public UserServices UserServices
        {
            get { return _userServices; }
            set { _userServices = value; }
        }
    }

    public class RoleCancelEventHandlerArgs : CancelEventArgs
    {
        private RoleServices _roleServices;
        private string _roleName;
        private string _cancelMessage;
        private string _cancelMessageDetails;

        public RoleCancelEventHandlerArgs()
            : base()
        {
        }

        public RoleCancelEventHandlerArgs(RoleServices roleServices)
            : base()
        {
            _roleServices = roleServices;
        }

        /// <summary>
        /// Built from a name alone; the RoleServices getter later loads the role with this name.
        /// </summary>
        public RoleCancelEventHandlerArgs(string roleName)
            : base()
        {
            _roleName = roleName;
        }        

        public RoleServices RoleServices
        {
            set { _roleServices = value; }
            get
            {
                // When no services object was supplied, the first read creates one with the
                // session from SessionHelper, loads the role by _roleName and keeps the result for
                // later reads.
                if (_roleServices == null)
                {
                    _roleServices = new RoleServices();
                    _roleServices.SessionInfo = Sage.Windows.Forms.ActivitySecurity.Internal.SessionHelper.RetrieveSession();
                    _roleServices.GetRoleByName(_roleName);
                }
                return _roleServices;
            }
        }

        public string RoleName
        {
            get { 
                // Once services exist, whether supplied or loaded by the getter above, the name
                // comes from the cached role instead of the stored string. Reading RoleServices
                // therefore switches this property over to the loaded value.
                if (_roleServices != null)
                    return _roleServices.CachedRole.RoleName;
                else
                    return _roleName; 
            }
        }

        public string CancelMessage
        {
            get { return _cancelMessage; }
            set { _cancelMessage = value; }
        }

        public string CancelMessageDetails
        {
            get { return _cancelMessageDetails; }
            set { _cancelMessageDetails = value; }
        }
    }

    public class RoleEventHandlerArgs : EventArgs
    {
        private RoleServices _roleServices;

        public RoleEventHandlerArgs()
            : base()
        {
        }

        public RoleEventHandlerArgs(RoleServices roleServices)
            : base()
        {
            _roleServices = roleServices;
        }

        public RoleServices RoleServices
        {
            set { _roleServices = value; }
            get { return _roleServices; }
        }
    }

    /// <summary>
    /// Cancellable arguments that name a role and the user id to add to or remove from it; both
    /// constructors start with Cancel false.
    /// </summary>
    public class AddOrRemoveUserEventHandlerArgs : CancelEventArgs
    {
        private RoleServices _roleServices;
        private string _userId;

        public AddOrRemoveUserEventHandlerArgs()
            : base()
        {
        }

        public AddOrRemoveUserEventHandlerArgs(RoleServices roleServices, string userId)
        {
            _roleServices = roleServices;
            _userId = userId;
        }

        public RoleServices RoleServices
        {
            set { _roleServices = value; }
            get { return _roleServices; }
        }

        public string UserId
        {
            set { _userId = value; }
            get { return _userId; }
        }
    }

    /// <summary>
    /// Holds the password policy before and after a change as two separate values, each settable on
    /// its own; nothing here compares them.
    /// </summary>
    public class SecuritySettingsEventArgs : EventArgs
    {
        private PasswordAuthenticationPolicyAttributes _originalSettings;
        private PasswordAuthenticationPolicyAttributes _currentSettings;

        public SecuritySettingsEventArgs()
            : base()
        {
        }

        public SecuritySettingsEventArgs(PasswordAuthenticationPolicyAttributes originalSettings, PasswordAuthenticationPolicyAttributes currentSettings)
        {
            _originalSettings = originalSettings;
            _currentSettings = currentSettings;
        }

        public PasswordAuthenticationPolicyAttributes OriginalSettings
        {
            set { _originalSettings = value; }
            get { return _originalSettings; }
        }

        public PasswordAuthenticationPolicyAttributes CurrentSettings
        {
            set { _currentSettings = value; }
            get { return _currentSettings; }
        }
    }
}
