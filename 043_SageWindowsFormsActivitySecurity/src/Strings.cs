/*
 * Exposes each text of the security screens as a read-only property. Each property looks up the
 * resource with the same name through one shared ResourceManager, in the current UI culture, every
 * time it is read. The class caches nothing beyond the manager itself, so a change to
 * CurrentUICulture shows on the next read.
 */
using System.Globalization;
using System.Resources;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>The texts of the security screens (resource Sage.Windows.Forms.ActivitySecurity.Strings).</summary>
    internal static class Strings
    {
        /// <summary>
        /// The base name, together with the assembly that declares this class, picks the resources
        /// embedded in that assembly. The manager is created once, when the class is first used,
        /// and every property shares it.
        /// </summary>
        private static readonly ResourceManager s_resourceManager = new ResourceManager("Sage.Windows.Forms.ActivitySecurity.Strings", typeof(Strings).Assembly);

        /// <summary>
        /// Each property's resource name matches the property's own name exactly. Renaming a
        /// property or a resource entry without renaming the other makes that lookup fail.
        /// </summary>
        internal static string ActivityControlHTML_ActivityDetails
        {
            get { return Get("ActivityControlHTML_ActivityDetails"); }
        }

        internal static string ActivityControlHTML_ActivityLink
        {
            get { return Get("ActivityControlHTML_ActivityLink"); }
        }

        internal static string ActivityControl_YouCannotEditThisAssociation
        {
            get { return Get("ActivityControl_YouCannotEditThisAssociation"); }
        }

        internal static string ActivityDMC_AutoRefreshOff
        {
            get { return Get("ActivityDMC_AutoRefreshOff"); }
        }

        internal static string ActivityDMC_AutoRefreshOn
        {
            get { return Get("ActivityDMC_AutoRefreshOn"); }
        }

        internal static string ActivitySecurityDetails
        {
            get { return Get("ActivitySecurityDetails"); }
        }

        internal static string ActivitySecuritySetup
        {
            get { return Get("ActivitySecuritySetup"); }
        }

        internal static string ActivitySecuritySetupError
        {
            get { return Get("ActivitySecuritySetupError"); }
        }

        internal static string ActivitySetupAssignedToRoles
        {
            get { return Get("ActivitySetupAssignedToRoles"); }
        }

        internal static string ActivitySetupAvailableToEveryone
        {
            get { return Get("ActivitySetupAvailableToEveryone"); }
        }

        internal static string ActivitySetupDisableActivity
        {
            get { return Get("ActivitySetupDisableActivity"); }
        }

        internal static string ActivitySetupDisableAllActivities
        {
            get { return Get("ActivitySetupDisableAllActivities"); }
        }

        internal static string ActivitySetupSecurity_ActivitiesAreDisabled
        {
            get { return Get("ActivitySetupSecurity_ActivitiesAreDisabled"); }
        }

        internal static string ActivitySetupSecurity_ActivityIsDisabled
        {
            get { return Get("ActivitySetupSecurity_ActivityIsDisabled"); }
        }

        internal static string AddUserUIElement_AddLabel
        {
            get { return Get("AddUserUIElement_AddLabel"); }
        }

        internal static string AddUserUIElement_MustAddAUser_Details
        {
            get { return Get("AddUserUIElement_MustAddAUser_Details"); }
        }

        internal static string AddUserUIElement_MustAddAUser_Instruction
        {
            get { return Get("AddUserUIElement_MustAddAUser_Instruction"); }
        }

        internal static string Assert_InvalidAuthenticationError
        {
            get { return Get("Assert_InvalidAuthenticationError"); }
        }

        internal static string Assert_UnknownAuthenticationError
        {
            get { return Get("Assert_UnknownAuthenticationError"); }
        }

        internal static string Assert_UnknownUpdatePasswordError
        {
            get { return Get("Assert_UnknownUpdatePasswordError"); }
        }

        internal static string Assert_YouShouldNotBeHereAuthenticationNotRequired
        {
            get { return Get("Assert_YouShouldNotBeHereAuthenticationNotRequired"); }
        }

        internal static string Assert_YouShouldNotBeHereInvalidUser
        {
            get { return Get("Assert_YouShouldNotBeHereInvalidUser"); }
        }

        internal static string ChangePassword
        {
            get { return Get("ChangePassword"); }
        }

        internal static string ChangePasswordErrorCannotChangePassword_Instruction
        {
            get { return Get("ChangePasswordErrorCannotChangePassword_Instruction"); }
        }

        internal static string ChangePasswordErrorInvalidUserNameOrPassword_Instruction
        {
            get { return Get("ChangePasswordErrorInvalidUserNameOrPassword_Instruction"); }
        }

        internal static string ChangePasswordErrorNoPermissions_Details
        {
            get { return Get("ChangePasswordErrorNoPermissions_Details"); }
        }

        internal static string ChangePasswordErrorNoPermissions_Instruction
        {
            get { return Get("ChangePasswordErrorNoPermissions_Instruction"); }
        }

        internal static string ChangePasswordErrorSaveError
        {
            get { return Get("ChangePasswordErrorSaveError"); }
        }

        internal static string ChangePasswordYourPasswordChanged
        {
            get { return Get("ChangePasswordYourPasswordChanged"); }
        }

        internal static string ColumnHeading_Description
        {
            get { return Get("ColumnHeading_Description"); }
        }

        internal static string ColumnHeading_UserName
        {
            get { return Get("ColumnHeading_UserName"); }
        }

        internal static string ColumnHeading_WindowsUser
        {
            get { return Get("ColumnHeading_WindowsUser"); }
        }

        internal static string Comma_Separator
        {
            get { return Get("Comma_Separator"); }
        }

        internal static string Confirm
        {
            get { return Get("Confirm"); }
        }

        internal static string CopyOf
        {
            get { return Get("CopyOf"); }
        }

        internal static string CopyOf2
        {
            get { return Get("CopyOf2"); }
        }

        internal static string Custom
        {
            get { return Get("Custom"); }
        }

        internal static string Day
        {
            get { return Get("Day"); }
        }

        internal static string Days
        {
            get { return Get("Days"); }
        }

        internal static string DefaultActivityDescription
        {
            get { return Get("DefaultActivityDescription"); }
        }

        internal static string DetailsDialog_ErrorMessageTitle
        {
            get { return Get("DetailsDialog_ErrorMessageTitle"); }
        }

        internal static string DetailsWindowTitle
        {
            get { return Get("DetailsWindowTitle"); }
        }

        internal static string Exception_InvalidExtensions
        {
            get { return Get("Exception_InvalidExtensions"); }
        }

        internal static string Exception_InvalidUserSecurityDataRow
        {
            get { return Get("Exception_InvalidUserSecurityDataRow"); }
        }

        internal static string Exception_MustCallAddUserElementFirst
        {
            get { return Get("Exception_MustCallAddUserElementFirst"); }
        }

        internal static string Exception_NoActivitySetupExtensionData
        {
            get { return Get("Exception_NoActivitySetupExtensionData"); }
        }

        internal static string Exception_NullCachedUserClass
        {
            get { return Get("Exception_NullCachedUserClass"); }
        }

        internal static string Exception_TitleMustBeUnique
        {
            get { return Get("Exception_TitleMustBeUnique"); }
        }

        internal static string Exception_WorkingSetIsMissingData
        {
            get { return Get("Exception_WorkingSetIsMissingData"); }
        }

        internal static string Internal_UnexpectedTrackBarValue
        {
            get { return Get("Internal_UnexpectedTrackBarValue"); }
        }

        internal static string Internal_UnhandledPasswordStrengthValue
        {
            get { return Get("Internal_UnhandledPasswordStrengthValue"); }
        }

        internal static string LastLogonLabel
        {
            get { return Get("LastLogonLabel"); }
        }

        internal static string Left_Parenthesis
        {
            get { return Get("Left_Parenthesis"); }
        }

        internal static string LogOn
        {
            get { return Get("LogOn"); }
        }

        internal static string LogOnErrorAccountIsDisabled_Details
        {
            get { return Get("LogOnErrorAccountIsDisabled_Details"); }
        }

        internal static string LogOnErrorAccountIsDisabled_Instruction
        {
            get { return Get("LogOnErrorAccountIsDisabled_Instruction"); }
        }

        internal static string LogOnErrorAccountIsLockedDueToMultipleFailures_Details
        {
            get { return Get("LogOnErrorAccountIsLockedDueToMultipleFailures_Details"); }
        }

        internal static string LogOnErrorAutoUnlock_Details
        {
            get { return Get("LogOnErrorAutoUnlock_Details"); }
        }

        internal static string LogOnErrorContactAnAdministrator_Details
        {
            get { return Get("LogOnErrorContactAnAdministrator_Details"); }
        }

        internal static string LogOnErrorDoYouWantToChangePassword_Details
        {
            get { return Get("LogOnErrorDoYouWantToChangePassword_Details"); }
        }

        internal static string LogOnErrorInvalidUserNameOrPassword_Instruction
        {
            get { return Get("LogOnErrorInvalidUserNameOrPassword_Instruction"); }
        }

        internal static string LogOnErrorInvalidUserNameOrPassword_Tip
        {
            get { return Get("LogOnErrorInvalidUserNameOrPassword_Tip"); }
        }

        internal static string LogOnErrorPasswordExpirationWarning_Instruction
        {
            get { return Get("LogOnErrorPasswordExpirationWarning_Instruction"); }
        }

        internal static string LogOnErrorPasswordExpired_Details
        {
            get { return Get("LogOnErrorPasswordExpired_Details"); }
        }

        internal static string LogOnErrorPasswordExpired_Instruction
        {
            get { return Get("LogOnErrorPasswordExpired_Instruction"); }
        }

        internal static string LogonErrorAccountIsLockedDueToOneFailure_Details
        {
            get { return Get("LogonErrorAccountIsLockedDueToOneFailure_Details"); }
        }

        internal static string LogonErrorAccountIsLocked_Instruction
        {
            get { return Get("LogonErrorAccountIsLocked_Instruction"); }
        }

        internal static string LogonErrorAccountIsTemporarilyLocked_Instruction
        {
            get { return Get("LogonErrorAccountIsTemporarilyLocked_Instruction"); }
        }

        internal static string Medium
        {
            get { return Get("Medium"); }
        }

        internal static string Minute
        {
            get { return Get("Minute"); }
        }

        internal static string Minutes
        {
            get { return Get("Minutes"); }
        }

        internal static string NewRoleWindowTitle
        {
            get { return Get("NewRoleWindowTitle"); }
        }

        internal static string NewUserWindowTitle
        {
            get { return Get("NewUserWindowTitle"); }
        }

        internal static string PasswordComplexity
        {
            get { return Get("PasswordComplexity"); }
        }

        internal static string PasswordErrorCannotReuseOldPassword_Instruction
        {
            get { return Get("PasswordErrorCannotReuseOldPassword_Instruction"); }
        }

        internal static string PasswordErrorCannotReuseOldPasswords_Instruction
        {
            get { return Get("PasswordErrorCannotReuseOldPasswords_Instruction"); }
        }

        internal static string PasswordErrorConfirmPasswordError_Instruction
        {
            get { return Get("PasswordErrorConfirmPasswordError_Instruction"); }
        }

        internal static string PasswordErrorPasswordComplexity_Details
        {
            get { return Get("PasswordErrorPasswordComplexity_Details"); }
        }

        internal static string PasswordErrorPasswordComplexity_Instructions
        {
            get { return Get("PasswordErrorPasswordComplexity_Instructions"); }
        }

        internal static string PasswordErrorPasswordLength_Instruction
        {
            get { return Get("PasswordErrorPasswordLength_Instruction"); }
        }

        internal static string PasswordExpirationWaringSingular
        {
            get { return Get("PasswordExpirationWaringSingular"); }
        }

        internal static string PasswordExpirationWarningPlural
        {
            get { return Get("PasswordExpirationWarningPlural"); }
        }

        internal static string PasswordExpiresPlural
        {
            get { return Get("PasswordExpiresPlural"); }
        }

        internal static string PasswordExpiresSingular
        {
            get { return Get("PasswordExpiresSingular"); }
        }

        internal static string PasswordLengthPlural
        {
            get { return Get("PasswordLengthPlural"); }
        }

        internal static string PasswordLengthSingular
        {
            get { return Get("PasswordLengthSingular"); }
        }

        internal static string PasswordMinAgePlural
        {
            get { return Get("PasswordMinAgePlural"); }
        }

        internal static string PasswordMinAgeSingular
        {
            get { return Get("PasswordMinAgeSingular"); }
        }

        internal static string PasswordODBCWarningConfirmPassword
        {
            get { return Get("PasswordODBCWarningConfirmPassword"); }
        }

        internal static string PasswordReusePlural
        {
            get { return Get("PasswordReusePlural"); }
        }

        internal static string PasswordReuseSingular
        {
            get { return Get("PasswordReuseSingular"); }
        }

        internal static string PasswordSettings
        {
            get { return Get("PasswordSettings"); }
        }

        internal static string Right_Parenthesis
        {
            get { return Get("Right_Parenthesis"); }
        }

        internal static string RoleControlHTML_ActivityLink
        {
            get { return Get("RoleControlHTML_ActivityLink"); }
        }

        internal static string RoleControlHTML_ActivityText
        {
            get { return Get("RoleControlHTML_ActivityText"); }
        }

        internal static string RoleControlHTML_CLASSListElement
        {
            get { return Get("RoleControlHTML_CLASSListElement"); }
        }

        internal static string RoleControlHTML_DoubleBreak
        {
            get { return Get("RoleControlHTML_DoubleBreak"); }
        }

        internal static string RoleControlHTML_ListElement
        {
            get { return Get("RoleControlHTML_ListElement"); }
        }

        internal static string RoleControlHTML_RoleLink
        {
            get { return Get("RoleControlHTML_RoleLink"); }
        }

        internal static string RoleControlHTML_RoleText
        {
            get { return Get("RoleControlHTML_RoleText"); }
        }

        internal static string RoleControlHTML_RootActivityLink
        {
            get { return Get("RoleControlHTML_RootActivityLink"); }
        }

        internal static string RoleControlHTML_UserLink
        {
            get { return Get("RoleControlHTML_UserLink"); }
        }

        internal static string RoleControlHTML_UserText
        {
            get { return Get("RoleControlHTML_UserText"); }
        }

        internal static string RoleControl_YouCannotEditThisAssociation
        {
            get { return Get("RoleControl_YouCannotEditThisAssociation"); }
        }

        internal static string RoleSetup
        {
            get { return Get("RoleSetup"); }
        }

        internal static string RoleSetupControlHTML_SelectOneUser
        {
            get { return Get("RoleSetupControlHTML_SelectOneUser"); }
        }

        internal static string RoleSetupControlHTML_UserLink
        {
            get { return Get("RoleSetupControlHTML_UserLink"); }
        }

        internal static string RoleSetupInitialActivityDetailText
        {
            get { return Get("RoleSetupInitialActivityDetailText"); }
        }

        internal static string RoleSetupNewRoleName
        {
            get { return Get("RoleSetupNewRoleName"); }
        }

        internal static string RoleSetupNewRoleName2
        {
            get { return Get("RoleSetupNewRoleName2"); }
        }

        internal static string RoleSetupSystemRoleCannotBeCopied
        {
            get { return Get("RoleSetupSystemRoleCannotBeCopied"); }
        }

        internal static string RoleSetupSystemRoleCannotBeDeleted
        {
            get { return Get("RoleSetupSystemRoleCannotBeDeleted"); }
        }

        internal static string RoleSetupUserInstructions
        {
            get { return Get("RoleSetupUserInstructions"); }
        }

        internal static string RoleSetup_ActivityControl_DialogName
        {
            get { return Get("RoleSetup_ActivityControl_DialogName"); }
        }

        internal static string RoleSetup_InvalidRow
        {
            get { return Get("RoleSetup_InvalidRow"); }
        }

        internal static string RoleSetup_Role
        {
            get { return Get("RoleSetup_Role"); }
        }

        internal static string RolesControl_ActivitySecurityInstructions
        {
            get { return Get("RolesControl_ActivitySecurityInstructions"); }
        }

        internal static string RolesControl_Categories
        {
            get { return Get("RolesControl_Categories"); }
        }

        internal static string RolesControl_InitialRoleDetailText
        {
            get { return Get("RolesControl_InitialRoleDetailText"); }
        }

        internal static string RolesControl_UserInstructions
        {
            get { return Get("RolesControl_UserInstructions"); }
        }

        internal static string RolesControl_Users
        {
            get { return Get("RolesControl_Users"); }
        }

        internal static string SecurityAdministration
        {
            get { return Get("SecurityAdministration"); }
        }

        internal static string SecuritySettings
        {
            get { return Get("SecuritySettings"); }
        }

        internal static string SecuritySetup_InvalidMinPassword
        {
            get { return Get("SecuritySetup_InvalidMinPassword"); }
        }

        internal static string SecuritySetup_InvalidPasswordHistoryCount
        {
            get { return Get("SecuritySetup_InvalidPasswordHistoryCount"); }
        }

        internal static string SetPassword
        {
            get { return Get("SetPassword"); }
        }

        internal static string Setup
        {
            get { return Get("Setup"); }
        }

        internal static string SetupWizard
        {
            get { return Get("SetupWizard"); }
        }

        internal static string SetupWizard_Administrator
        {
            get { return Get("SetupWizard_Administrator"); }
        }

        internal static string SetupWizard_CannotSaveUser
        {
            get { return Get("SetupWizard_CannotSaveUser"); }
        }

        internal static string SetupWizard_CreateUser
        {
            get { return Get("SetupWizard_CreateUser"); }
        }

        internal static string Strong
        {
            get { return Get("Strong"); }
        }

        internal static string TaskSettings_RestartInstruction
        {
            get { return Get("TaskSettings_RestartInstruction"); }
        }

        internal static string TaskSettings_RestartDetails
        {
            get { return Get("TaskSettings_RestartDetails"); }
        }

        internal static string TraceFormat
        {
            get { return Get("TraceFormat"); }
        }

        internal static string Trace_CannotInitializeRoles
        {
            get { return Get("Trace_CannotInitializeRoles"); }
        }

        internal static string Trace_CannotLaunchDialog
        {
            get { return Get("Trace_CannotLaunchDialog"); }
        }

        internal static string Trace_CannotRefreshRoleDetails0
        {
            get { return Get("Trace_CannotRefreshRoleDetails0"); }
        }

        internal static string Trace_ErrorWhileValidatingPasswordSettings
        {
            get { return Get("Trace_ErrorWhileValidatingPasswordSettings"); }
        }

        internal static string Trace_FailedToSaveUser
        {
            get { return Get("Trace_FailedToSaveUser"); }
        }

        internal static string Trace_SecuritySettings_SaveException
        {
            get { return Get("Trace_SecuritySettings_SaveException"); }
        }

        internal static string Trace_UnexpectedLogOnException
        {
            get { return Get("Trace_UnexpectedLogOnException"); }
        }

        internal static string Trace_UnexpectedSaveUserException
        {
            get { return Get("Trace_UnexpectedSaveUserException"); }
        }

        internal static string Trace_UnknownAuthenticationError
        {
            get { return Get("Trace_UnknownAuthenticationError"); }
        }

        internal static string UserActivity_CannotDisabledCurrentUser_Details
        {
            get { return Get("UserActivity_CannotDisabledCurrentUser_Details"); }
        }

        internal static string UserActivity_CannotDisabledCurrentUser_Instruction
        {
            get { return Get("UserActivity_CannotDisabledCurrentUser_Instruction"); }
        }

        internal static string UserActivity_CannotDisabledLastAdministrator_Details
        {
            get { return Get("UserActivity_CannotDisabledLastAdministrator_Details"); }
        }

        internal static string UserActivity_CannotDisabledLastAdministrator_Instruction
        {
            get { return Get("UserActivity_CannotDisabledLastAdministrator_Instruction"); }
        }

        internal static string UserActivity_DenyUserAccessError
        {
            get { return Get("UserActivity_DenyUserAccessError"); }
        }

        internal static string UserControlHTML_UserText
        {
            get { return Get("UserControlHTML_UserText"); }
        }

        internal static string UserControl_CannotAddUser
        {
            get { return Get("UserControl_CannotAddUser"); }
        }

        internal static string UserControl_CannotRemoveUser
        {
            get { return Get("UserControl_CannotRemoveUser"); }
        }

        internal static string UserQuickAdd_CreateUserRadioButton
        {
            get { return Get("UserQuickAdd_CreateUserRadioButton"); }
        }

        internal static string UserQuickAdd_Error
        {
            get { return Get("UserQuickAdd_Error"); }
        }

        internal static string UserQuickAdd_ExistingUserRadioButton
        {
            get { return Get("UserQuickAdd_ExistingUserRadioButton"); }
        }

        internal static string UserQuickAdd_Instructions
        {
            get { return Get("UserQuickAdd_Instructions"); }
        }

        internal static string UserQuickAdd_TitleBar
        {
            get { return Get("UserQuickAdd_TitleBar"); }
        }

        internal static string UserQuickAdd_TitleBarWithVowel
        {
            get { return Get("UserQuickAdd_TitleBarWithVowel"); }
        }

        internal static string UserQuickAdd_UserNameMustBeUnique
        {
            get { return Get("UserQuickAdd_UserNameMustBeUnique"); }
        }

        internal static string UserQuickAdd_WindowsUserNameMustBeUnique
        {
            get { return Get("UserQuickAdd_WindowsUserNameMustBeUnique"); }
        }

        internal static string UserSetup
        {
            get { return Get("UserSetup"); }
        }

        internal static string UserSetupDisableAlertText
        {
            get { return Get("UserSetupDisableAlertText"); }
        }

        internal static string UserSetupEnableAccountDirections
        {
            get { return Get("UserSetupEnableAccountDirections"); }
        }

        internal static string UserSetupEnableAccountDirectionsPeriodExpired
        {
            get { return Get("UserSetupEnableAccountDirectionsPeriodExpired"); }
        }

        internal static string UserSetupLockedAlert
        {
            get { return Get("UserSetupLockedAlert"); }
        }

        internal static string UserSetupLockedAlertOneUnsuccessfulAttempt
        {
            get { return Get("UserSetupLockedAlertOneUnsuccessfulAttempt"); }
        }

        internal static string UserSetupNewUserName
        {
            get { return Get("UserSetupNewUserName"); }
        }

        internal static string UserSetupNewUserName2
        {
            get { return Get("UserSetupNewUserName2"); }
        }

        internal static string UserSetupWarningBeginningDateBeforeEndingDate
        {
            get { return Get("UserSetupWarningBeginningDateBeforeEndingDate"); }
        }

        internal static string UserSetupWarningEndingDateAfterBeginningDate
        {
            get { return Get("UserSetupWarningEndingDateAfterBeginningDate"); }
        }

        internal static string UserSetupWindowsUserList
        {
            get { return Get("UserSetupWindowsUserList"); }
        }

        internal static string UserSetup_User
        {
            get { return Get("UserSetup_User"); }
        }

        internal static string Weak
        {
            get { return Get("Weak"); }
        }

        internal static string WindowsUserControl_MissingWindowsUser
        {
            get { return Get("WindowsUserControl_MissingWindowsUser"); }
        }

        internal static string WindowsUsersList_NetworkErrorFormat
        {
            get { return Get("WindowsUsersList_NetworkErrorFormat"); }
        }

        /// <summary>
        /// GetString returns null when no culture in the fallback chain has the name. It throws
        /// MissingManifestResourceException when no resource set can be found at all.
        /// </summary>
        private static string Get(string name)
        {
            // CurrentUICulture is read on each call rather than captured once, so each property
            // follows the culture of the thread that reads it.
            return s_resourceManager.GetString(name, CultureInfo.CurrentUICulture);
        }
    }
}
