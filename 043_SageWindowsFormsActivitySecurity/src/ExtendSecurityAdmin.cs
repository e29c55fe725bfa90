/*
 * Bundles every extension point handed to the security administration screens: user, role,
 * activity, security-settings and setup-wizard extenders, the admin role name, a task switch, an
 * activity description, a formatter and a launch-origin marker. Dialogs such as FilteredRoleSetup
 * read handlers from these extenders while building their forms. The default constructor gives
 * each extender a fresh empty instance. The four-argument constructor replaces the user, role and
 * settings extenders with the values passed in and keeps the default wizard extender.
 */
using System.Collections.Generic;
using Sage.Windows.Forms.ActivitySecurity;
using Sage.Windows.Forms.ActivitySecurity.Internal;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class ExtendSecurityAdmin
    {

        /// <summary>
        /// CashMgtReconcile is an alias of Set, so both equal 1. Because they are the same value,
        /// they cannot appear as separate switch cases, and ToString on 1 may give either name.
        /// </summary>
        public enum LaunchedFromDM : int
        { Set = 1, NotSet = 0, Role = 2, CashMgtReconcile = Set }

        public ExtendSecurityAdmin.LaunchedFromDM _LaunchedFromDM;

        public ExtendSecurityAdmin.LaunchedFromDM LaunchedFromDMValue
        {
            get
            {
                return _LaunchedFromDM;
            }
            set
            {
                _LaunchedFromDM = value;
            }
        }
        #region Fields
        private ExtendUserSetup _extendUserSetup = new ExtendUserSetup();
        private ExtendRoleSetup _extendRoleSetup = new ExtendRoleSetup();
        /// <summary>
        /// Keyed by ExtendActivitySetup.ActivityType, so each activity type can have only one
        /// extender.
        /// </summary>
        private Dictionary<string, ExtendActivitySetup> _extendActivitySetup = new Dictionary<string, ExtendActivitySetup>();
        private ExtendSecuritySettings _extendSecuritySettings = new ExtendSecuritySettings();
        /// <summary>
        /// The four-argument constructor does not replace this, so the wizard extender always
        /// starts as a fresh instance.
        /// </summary>
        private ExtendSetupWizard _extendSetupWizard = new ExtendSetupWizard();
        private string _adminRole = string.Empty;
        private bool _turnOffTask = false;
        /// <summary>
        /// Starts as the resource default, so it is never empty unless a caller assigns an empty
        /// value.
        /// </summary>
        private string _activityDescription = Strings.DefaultActivityDescription;
        private IFormat _formatter;
        #endregion

        #region Constructors
        public ExtendSecurityAdmin()
        {
        }

        public ExtendSecurityAdmin(ExtendUserSetup extendUserSetup, ExtendRoleSetup extendRoleSetup,
            ExtendActivitySetup extendActivitySetup, ExtendSecuritySettings extendSecuritySettings)
        {
            // The arguments are stored as given, so passing null here leaves these properties
            // null, unlike the default constructor.
            _extendUserSetup = extendUserSetup;
            _extendRoleSetup = extendRoleSetup;
            if (extendActivitySetup != null)
            {
                // Registers the single activity extender under its ActivityType. A null
                // ActivityType makes Dictionary.Add throw ArgumentNullException.
                _extendActivitySetup.Add(extendActivitySetup.ActivityType, extendActivitySetup);
            }
            _extendSecuritySettings = extendSecuritySettings;
        }
        #endregion

        #region Public Properties
        public ExtendUserSetup UserSetupExtender
        {
            get { return _extendUserSetup; }
            set { _extendUserSetup = value; }
        }

        public ExtendRoleSetup RoleSetupExtender
        {
            get { return _extendRoleSetup; }
            set { _extendRoleSetup = value; }
        }

        public Dictionary<string, ExtendActivitySetup> ActivitySetupExtenders
        {
            get { return _extendActivitySetup; }
            set { _extendActivitySetup = value; }
        }

        public string AdminRole
        {
            get { return _adminRole; }
            set { _adminRole = value; }
        }

        public bool TurnOffTask
        {
            get { return _turnOffTask; }
            set { _turnOffTask = value; }
        }

        public string ActivityDescription
        {
            get { return _activityDescription; }
            set { _activityDescription = value; }
        }

        public IFormat Formatter
        {
            get
            {
                // Created on first read, so the getter never returns null. Setting the property to
                // null just means a new no-op formatter is created on the next read.
                if (_formatter == null)
                {
                    _formatter = new NoOperationFormatter();
                }
                return _formatter;
            }
            set { _formatter = value; }
        }

        public ExtendSecuritySettings SecuritySettingsExtender
        {
            get { return _extendSecuritySettings; }
            set { _extendSecuritySettings = value; }
        }

        public ExtendSetupWizard SetupWizardExtender
        {
            get { return _extendSetupWizard; }
            set { _extendSetupWizard = value; }
        }
        #endregion
    }
}
