namespace Sage.DataMgmtSqlServer.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EnterpriseInstallationMsg {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EnterpriseInstallationMsg() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sage.DataMgmtSqlServer.Resources.EnterpriseInstallationMsg", typeof(EnterpriseInstallationMsg).Assembly);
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
        
        internal static string ChooseAnotherServerMsg {
            get {
                return ResourceManager.GetString("ChooseAnotherServerMsg", resourceCulture);
            }
        }
        
        internal static string ConnectRemoteServer {
            get {
                return ResourceManager.GetString("ConnectRemoteServer", resourceCulture);
            }
        }
        
        internal static string ConnectRemoteServerMsg {
            get {
                return ResourceManager.GetString("ConnectRemoteServerMsg", resourceCulture);
            }
        }
        
        internal static string ConnectRemoteServerNOK {
            get {
                return ResourceManager.GetString("ConnectRemoteServerNOK", resourceCulture);
            }
        }
        
        internal static string ConnectRemoteServerOK {
            get {
                return ResourceManager.GetString("ConnectRemoteServerOK", resourceCulture);
            }
        }
        
        internal static string ConnectRemoteServerState {
            get {
                return ResourceManager.GetString("ConnectRemoteServerState", resourceCulture);
            }
        }
        
        internal static string ConnectRemoteServerStateDescription {
            get {
                return ResourceManager.GetString("ConnectRemoteServerStateDescription", resourceCulture);
            }
        }
        
        internal static string DatabaseCheckMsg {
            get {
                return ResourceManager.GetString("DatabaseCheckMsg", resourceCulture);
            }
        }
        
        internal static string DatabaseCheckNOK {
            get {
                return ResourceManager.GetString("DatabaseCheckNOK", resourceCulture);
            }
        }
        
        internal static string DatabaseCheckOK {
            get {
                return ResourceManager.GetString("DatabaseCheckOK", resourceCulture);
            }
        }
        
        internal static string DatabasesCheckState {
            get {
                return ResourceManager.GetString("DatabasesCheckState", resourceCulture);
            }
        }
        
        internal static string DatabasesCheckStateDescription {
            get {
                return ResourceManager.GetString("DatabasesCheckStateDescription", resourceCulture);
            }
        }
        
        internal static string EnterpriseInstallationDescription {
            get {
                return ResourceManager.GetString("EnterpriseInstallationDescription", resourceCulture);
            }
        }
        
        internal static string EnterpriseInstallationName {
            get {
                return ResourceManager.GetString("EnterpriseInstallationName", resourceCulture);
            }
        }
        
        internal static string FindRemoteServer {
            get {
                return ResourceManager.GetString("FindRemoteServer", resourceCulture);
            }
        }
        
        internal static string FindRemoteServerMsg {
            get {
                return ResourceManager.GetString("FindRemoteServerMsg", resourceCulture);
            }
        }
        
        internal static string FindRemoteServerNOK {
            get {
                return ResourceManager.GetString("FindRemoteServerNOK", resourceCulture);
            }
        }
        
        internal static string FindRemoteServerOK {
            get {
                return ResourceManager.GetString("FindRemoteServerOK", resourceCulture);
            }
        }
        
        internal static string FindRemoteServerState {
            get {
                return ResourceManager.GetString("FindRemoteServerState", resourceCulture);
            }
        }
        
        internal static string FindRemoteServerStateDescription {
            get {
                return ResourceManager.GetString("FindRemoteServerStateDescription", resourceCulture);
            }
        }
        
        internal static string FindRemoteServerWarning {
            get {
                return ResourceManager.GetString("FindRemoteServerWarning", resourceCulture);
            }
        }
        
        internal static string FindRemoteServerWarningCategory {
            get {
                return ResourceManager.GetString("FindRemoteServerWarningCategory", resourceCulture);
            }
        }
        
        internal static string InitializationState {
            get {
                return ResourceManager.GetString("InitializationState", resourceCulture);
            }
        }
        
        internal static string InitializationStateDescription {
            get {
                return ResourceManager.GetString("InitializationStateDescription", resourceCulture);
            }
        }
        
        internal static string InitializationStateMsg {
            get {
                return ResourceManager.GetString("InitializationStateMsg", resourceCulture);
            }
        }
        
        internal static string InstallationFailedCaption {
            get {
                return ResourceManager.GetString("InstallationFailedCaption", resourceCulture);
            }
        }
        
        internal static string InstallationFailedMsg {
            get {
                return ResourceManager.GetString("InstallationFailedMsg", resourceCulture);
            }
        }
        
        internal static string InstallationSuccessfulCaption {
            get {
                return ResourceManager.GetString("InstallationSuccessfulCaption", resourceCulture);
            }
        }
        
        internal static string InstallationSuccessfulMsg {
            get {
                return ResourceManager.GetString("InstallationSuccessfulMsg", resourceCulture);
            }
        }
        
        internal static string InvalidRemoteServerCaption {
            get {
                return ResourceManager.GetString("InvalidRemoteServerCaption", resourceCulture);
            }
        }
        
        internal static string PingRemoteServerMsg {
            get {
                return ResourceManager.GetString("PingRemoteServerMsg", resourceCulture);
            }
        }
        
        internal static string PingRemoteServerNOK {
            get {
                return ResourceManager.GetString("PingRemoteServerNOK", resourceCulture);
            }
        }
        
        internal static string PingRemoteServerOK {
            get {
                return ResourceManager.GetString("PingRemoteServerOK", resourceCulture);
            }
        }
        
        internal static string RemoteServerLocalhost {
            get {
                return ResourceManager.GetString("RemoteServerLocalhost", resourceCulture);
            }
        }
        
        internal static string RemoteServerNotReachable {
            get {
                return ResourceManager.GetString("RemoteServerNotReachable", resourceCulture);
            }
        }
        
        internal static string RemoteServerValue {
            get {
                return ResourceManager.GetString("RemoteServerValue", resourceCulture);
            }
        }
        
        internal static string RemoteServerValueInvalid {
            get {
                return ResourceManager.GetString("RemoteServerValueInvalid", resourceCulture);
            }
        }
        
        internal static string RemoteServerValueMsg {
            get {
                return ResourceManager.GetString("RemoteServerValueMsg", resourceCulture);
            }
        }
        
        internal static string RemoteServerValueNOK {
            get {
                return ResourceManager.GetString("RemoteServerValueNOK", resourceCulture);
            }
        }
        
        internal static string RemoteServerValueNotFoundMsg {
            get {
                return ResourceManager.GetString("RemoteServerValueNotFoundMsg", resourceCulture);
            }
        }
        
        internal static string RemoteServerValueOK {
            get {
                return ResourceManager.GetString("RemoteServerValueOK", resourceCulture);
            }
        }
        
        internal static string RemoteServerValueState {
            get {
                return ResourceManager.GetString("RemoteServerValueState", resourceCulture);
            }
        }
        
        internal static string RemoteServerValueStateDescription {
            get {
                return ResourceManager.GetString("RemoteServerValueStateDescription", resourceCulture);
            }
        }
    }
}
