namespace Sage.DataMgmtSqlServer.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SharedStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SharedStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sage.DataMgmtSqlServer.Resources.SharedStrings", typeof(SharedStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddDatabaseFailed {
            get {
                return ResourceManager.GetString("AddDatabaseFailed", resourceCulture);
            }
        }
        
        internal static string AddLoginFailed {
            get {
                return ResourceManager.GetString("AddLoginFailed", resourceCulture);
            }
        }
        
        internal static string ApplicationLoginConnectionTestMsg {
            get {
                return ResourceManager.GetString("ApplicationLoginConnectionTestMsg", resourceCulture);
            }
        }
        
        internal static string ApplicationLoginConnectionTestNOK {
            get {
                return ResourceManager.GetString("ApplicationLoginConnectionTestNOK", resourceCulture);
            }
        }
        
        internal static string ApplicationLoginConnectionTestOK {
            get {
                return ResourceManager.GetString("ApplicationLoginConnectionTestOK", resourceCulture);
            }
        }
        
        internal static string ApplicationLoginMsg {
            get {
                return ResourceManager.GetString("ApplicationLoginMsg", resourceCulture);
            }
        }
        
        internal static string ApplicationLoginNOK {
            get {
                return ResourceManager.GetString("ApplicationLoginNOK", resourceCulture);
            }
        }
        
        internal static string ApplicationLoginOK {
            get {
                return ResourceManager.GetString("ApplicationLoginOK", resourceCulture);
            }
        }
        
        internal static string CancelledRequiredLoginMsg {
            get {
                return ResourceManager.GetString("CancelledRequiredLoginMsg", resourceCulture);
            }
        }
        
        internal static string CollationChangeCaption {
            get {
                return ResourceManager.GetString("CollationChangeCaption", resourceCulture);
            }
        }
        
        internal static string CollationChangeMsg {
            get {
                return ResourceManager.GetString("CollationChangeMsg", resourceCulture);
            }
        }
        
        internal static string CollationCheckState {
            get {
                return ResourceManager.GetString("CollationCheckState", resourceCulture);
            }
        }
        
        internal static string CollationCheckStateDescription {
            get {
                return ResourceManager.GetString("CollationCheckStateDescription", resourceCulture);
            }
        }
        
        internal static string CollationDefinitionMissingMsg {
            get {
                return ResourceManager.GetString("CollationDefinitionMissingMsg", resourceCulture);
            }
        }
        
        internal static string CollationNotDiscoveredMsg {
            get {
                return ResourceManager.GetString("CollationNotDiscoveredMsg", resourceCulture);
            }
        }
        
        internal static string CollationTestMsg {
            get {
                return ResourceManager.GetString("CollationTestMsg", resourceCulture);
            }
        }
        
        internal static string CollationTestNOK {
            get {
                return ResourceManager.GetString("CollationTestNOK", resourceCulture);
            }
        }
        
        internal static string CollationTestOK {
            get {
                return ResourceManager.GetString("CollationTestOK", resourceCulture);
            }
        }
        
        internal static string ConnectionStringMgrCheckMsg {
            get {
                return ResourceManager.GetString("ConnectionStringMgrCheckMsg", resourceCulture);
            }
        }
        
        internal static string ConnectionStringMgrCheckMsgNOK {
            get {
                return ResourceManager.GetString("ConnectionStringMgrCheckMsgNOK", resourceCulture);
            }
        }
        
        internal static string ConnectionStringMgrCheckMsgOK {
            get {
                return ResourceManager.GetString("ConnectionStringMgrCheckMsgOK", resourceCulture);
            }
        }
        
        internal static string ConnectionTestFailed {
            get {
                return ResourceManager.GetString("ConnectionTestFailed", resourceCulture);
            }
        }
        
        internal static string ConnectionTestMsg {
            get {
                return ResourceManager.GetString("ConnectionTestMsg", resourceCulture);
            }
        }
        
        internal static string ConnectionTestNOK {
            get {
                return ResourceManager.GetString("ConnectionTestNOK", resourceCulture);
            }
        }
        
        internal static string ConnectionTestOK {
            get {
                return ResourceManager.GetString("ConnectionTestOK", resourceCulture);
            }
        }
        
        internal static string ConnectionValidNoSysAdminCaption {
            get {
                return ResourceManager.GetString("ConnectionValidNoSysAdminCaption", resourceCulture);
            }
        }
        
        internal static string ConnectionValidNoSysAdminMsg {
            get {
                return ResourceManager.GetString("ConnectionValidNoSysAdminMsg", resourceCulture);
            }
        }
        
        internal static string DefaultAppConnectionDescription {
            get {
                return ResourceManager.GetString("DefaultAppConnectionDescription", resourceCulture);
            }
        }
        
        internal static string DefaultAppConnectionName {
            get {
                return ResourceManager.GetString("DefaultAppConnectionName", resourceCulture);
            }
        }
        
        internal static string DropLoginFailed {
            get {
                return ResourceManager.GetString("DropLoginFailed", resourceCulture);
            }
        }
        
        internal static string EngineDiscoveryError {
            get {
                return ResourceManager.GetString("EngineDiscoveryError", resourceCulture);
            }
        }
        
        internal static string FoundServerNOK {
            get {
                return ResourceManager.GetString("FoundServerNOK", resourceCulture);
            }
        }
        
        internal static string FoundServerOK {
            get {
                return ResourceManager.GetString("FoundServerOK", resourceCulture);
            }
        }
        
        internal static string InvalidFilePermissions {
            get {
                return ResourceManager.GetString("InvalidFilePermissions", resourceCulture);
            }
        }
        
        internal static string LoginFailedAdminPriviliges {
            get {
                return ResourceManager.GetString("LoginFailedAdminPriviliges", resourceCulture);
            }
        }
        
        internal static string LoginFailedCaption {
            get {
                return ResourceManager.GetString("LoginFailedCaption", resourceCulture);
            }
        }
        
        internal static string LoginFailedExceededMaxConnectionAttemptsMsg {
            get {
                return ResourceManager.GetString("LoginFailedExceededMaxConnectionAttemptsMsg", resourceCulture);
            }
        }
        
        internal static string LoginFailedMsg {
            get {
                return ResourceManager.GetString("LoginFailedMsg", resourceCulture);
            }
        }
        
        internal static string PerformingConnectionTestMsg {
            get {
                return ResourceManager.GetString("PerformingConnectionTestMsg", resourceCulture);
            }
        }
        
        internal static string PerformingConnectionTestNOK {
            get {
                return ResourceManager.GetString("PerformingConnectionTestNOK", resourceCulture);
            }
        }
        
        internal static string PerformingConnectionTestOK {
            get {
                return ResourceManager.GetString("PerformingConnectionTestOK", resourceCulture);
            }
        }
        
        internal static string RequestAdminLoginMsg {
            get {
                return ResourceManager.GetString("RequestAdminLoginMsg", resourceCulture);
            }
        }
        
        internal static string RequestAdminLoginNOK {
            get {
                return ResourceManager.GetString("RequestAdminLoginNOK", resourceCulture);
            }
        }
        
        internal static string RequestAdminLoginOK {
            get {
                return ResourceManager.GetString("RequestAdminLoginOK", resourceCulture);
            }
        }
        
        internal static string RequestAdminLoginUserCaption {
            get {
                return ResourceManager.GetString("RequestAdminLoginUserCaption", resourceCulture);
            }
        }
        
        internal static string RequestAdminLoginUserMsg {
            get {
                return ResourceManager.GetString("RequestAdminLoginUserMsg", resourceCulture);
            }
        }
        
        internal static string RequestAdminLoginUserMsgOK {
            get {
                return ResourceManager.GetString("RequestAdminLoginUserMsgOK", resourceCulture);
            }
        }
        
        internal static string RequestAdminLoginUserMsgOKCaption {
            get {
                return ResourceManager.GetString("RequestAdminLoginUserMsgOKCaption", resourceCulture);
            }
        }
        
        internal static string RequiredDatabaseCheckMsg {
            get {
                return ResourceManager.GetString("RequiredDatabaseCheckMsg", resourceCulture);
            }
        }
        
        internal static string RequiredDatabaseCheckNOK {
            get {
                return ResourceManager.GetString("RequiredDatabaseCheckNOK", resourceCulture);
            }
        }
        
        internal static string RequiredDatabaseCheckOK {
            get {
                return ResourceManager.GetString("RequiredDatabaseCheckOK", resourceCulture);
            }
        }
        
        internal static string RequiresSysAdminRoleMsg {
            get {
                return ResourceManager.GetString("RequiresSysAdminRoleMsg", resourceCulture);
            }
        }
        
        internal static string RequiresSysAdminRoleNOK {
            get {
                return ResourceManager.GetString("RequiresSysAdminRoleNOK", resourceCulture);
            }
        }
        
        internal static string RequiresSysAdminRoleOK {
            get {
                return ResourceManager.GetString("RequiresSysAdminRoleOK", resourceCulture);
            }
        }
        
        internal static string ResetApplicationConnectionNotAdminMsg {
            get {
                return ResourceManager.GetString("ResetApplicationConnectionNotAdminMsg", resourceCulture);
            }
        }
        
        internal static string SanityCheckMsg {
            get {
                return ResourceManager.GetString("SanityCheckMsg", resourceCulture);
            }
        }
        
        internal static string SanityCheckNOK {
            get {
                return ResourceManager.GetString("SanityCheckNOK", resourceCulture);
            }
        }
        
        internal static string SanityCheckOK {
            get {
                return ResourceManager.GetString("SanityCheckOK", resourceCulture);
            }
        }
        
        internal static string SecurityModeChangeCaption {
            get {
                return ResourceManager.GetString("SecurityModeChangeCaption", resourceCulture);
            }
        }
        
        internal static string SecurityModeChangeMsg {
            get {
                return ResourceManager.GetString("SecurityModeChangeMsg", resourceCulture);
            }
        }
        
        internal static string SecurityModeCheckState {
            get {
                return ResourceManager.GetString("SecurityModeCheckState", resourceCulture);
            }
        }
        
        internal static string SecurityModeCheckStateDescription {
            get {
                return ResourceManager.GetString("SecurityModeCheckStateDescription", resourceCulture);
            }
        }
        
        internal static string SecurityModeCheckStateMsg {
            get {
                return ResourceManager.GetString("SecurityModeCheckStateMsg", resourceCulture);
            }
        }
        
        internal static string SecurityModeCheckStateNOK {
            get {
                return ResourceManager.GetString("SecurityModeCheckStateNOK", resourceCulture);
            }
        }
        
        internal static string SecurityModeCheckStateOK {
            get {
                return ResourceManager.GetString("SecurityModeCheckStateOK", resourceCulture);
            }
        }
        
        internal static string SqlServerFactoryDescription {
            get {
                return ResourceManager.GetString("SqlServerFactoryDescription", resourceCulture);
            }
        }
        
        internal static string SqlSysadminCheckState {
            get {
                return ResourceManager.GetString("SqlSysadminCheckState", resourceCulture);
            }
        }
        
        internal static string SqlSysadminCheckStateDescription {
            get {
                return ResourceManager.GetString("SqlSysadminCheckStateDescription", resourceCulture);
            }
        }
        
        internal static string SupportedCollation {
            get {
                return ResourceManager.GetString("SupportedCollation", resourceCulture);
            }
        }
        
        internal static string SysAdminRole {
            get {
                return ResourceManager.GetString("SysAdminRole", resourceCulture);
            }
        }
        
        internal static string UserCancelledLoginDlgCaption {
            get {
                return ResourceManager.GetString("UserCancelledLoginDlgCaption", resourceCulture);
            }
        }
        
        internal static string UserCancelledLoginDlgMsg {
            get {
                return ResourceManager.GetString("UserCancelledLoginDlgMsg", resourceCulture);
            }
        }
        
        internal static string ValidationTestMsg {
            get {
                return ResourceManager.GetString("ValidationTestMsg", resourceCulture);
            }
        }
        
        internal static string ValidationTestNOK {
            get {
                return ResourceManager.GetString("ValidationTestNOK", resourceCulture);
            }
        }
        
        internal static string ValidationTestOK {
            get {
                return ResourceManager.GetString("ValidationTestOK", resourceCulture);
            }
        }
        
        internal static string ValidationTestState {
            get {
                return ResourceManager.GetString("ValidationTestState", resourceCulture);
            }
        }
        
        internal static string ValidationTestStateDescription {
            get {
                return ResourceManager.GetString("ValidationTestStateDescription", resourceCulture);
            }
        }
        
        internal static string WindowsAdminRightsFailedResponse {
            get {
                return ResourceManager.GetString("WindowsAdminRightsFailedResponse", resourceCulture);
            }
        }
        
        internal static string WindowsAdminRightsSuccessResponse {
            get {
                return ResourceManager.GetString("WindowsAdminRightsSuccessResponse", resourceCulture);
            }
        }
        
        internal static string WindowsAdminRightsVerification {
            get {
                return ResourceManager.GetString("WindowsAdminRightsVerification", resourceCulture);
            }
        }
    }
}
