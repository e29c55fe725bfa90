namespace Sage.DataMgmtSqlServer.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SSVHelp {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SSVHelp() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sage.DataMgmtSqlServer.Resources.SSVHelp", typeof(SSVHelp).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread&apos;s CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string BuildMissingWindowsServicesFailure {
            get {
                return ResourceManager.GetString("BuildMissingWindowsServicesFailure", resourceCulture);
            }
        }
        
        internal static string BuildMissingWindowsServicesUri {
            get {
                return ResourceManager.GetString("BuildMissingWindowsServicesUri", resourceCulture);
            }
        }
        
        internal static string CollationFailure {
            get {
                return ResourceManager.GetString("CollationFailure", resourceCulture);
            }
        }
        
        internal static string CollationFailureUri {
            get {
                return ResourceManager.GetString("CollationFailureUri", resourceCulture);
            }
        }
        
        internal static string DatabaseAccess {
            get {
                return ResourceManager.GetString("DatabaseAccess", resourceCulture);
            }
        }
        
        internal static string DatabaseStatusFailure {
            get {
                return ResourceManager.GetString("DatabaseStatusFailure", resourceCulture);
            }
        }
        
        internal static string DatabaseStatusFailureUri {
            get {
                return ResourceManager.GetString("DatabaseStatusFailureUri", resourceCulture);
            }
        }
        
        internal static string FirewallTroubleshooting {
            get {
                return ResourceManager.GetString("FirewallTroubleshooting", resourceCulture);
            }
        }
        
        internal static string FirewallTroubleshootingUri {
            get {
                return ResourceManager.GetString("FirewallTroubleshootingUri", resourceCulture);
            }
        }
        
        internal static string MissingDatabase {
            get {
                return ResourceManager.GetString("MissingDatabase", resourceCulture);
            }
        }
        
        internal static string MissingDatabaseUri {
            get {
                return ResourceManager.GetString("MissingDatabaseUri", resourceCulture);
            }
        }
        
        internal static string MissingLogin {
            get {
                return ResourceManager.GetString("MissingLogin", resourceCulture);
            }
        }
        
        internal static string MissingLoginUri {
            get {
                return ResourceManager.GetString("MissingLoginUri", resourceCulture);
            }
        }
        
        internal static string NetworkProtocolFailure {
            get {
                return ResourceManager.GetString("NetworkProtocolFailure", resourceCulture);
            }
        }
        
        internal static string NetworkProtocolFailureUri {
            get {
                return ResourceManager.GetString("NetworkProtocolFailureUri", resourceCulture);
            }
        }
        
        internal static string RegistrySettingsFailure {
            get {
                return ResourceManager.GetString("RegistrySettingsFailure", resourceCulture);
            }
        }
        
        internal static string RegistrySettingsFailureUri {
            get {
                return ResourceManager.GetString("RegistrySettingsFailureUri", resourceCulture);
            }
        }
        
        internal static string RemoteServerNotFoundEngineFailure {
            get {
                return ResourceManager.GetString("RemoteServerNotFoundEngineFailure", resourceCulture);
            }
        }
        
        internal static string RemoteServerNotFoundEngineFailureUri {
            get {
                return ResourceManager.GetString("RemoteServerNotFoundEngineFailureUri", resourceCulture);
            }
        }
        
        internal static string SageCRERequirementsFailure {
            get {
                return ResourceManager.GetString("SageCRERequirementsFailure", resourceCulture);
            }
        }
        
        internal static string SageCRERequirementsFailureUri {
            get {
                return ResourceManager.GetString("SageCRERequirementsFailureUri", resourceCulture);
            }
        }
        
        internal static string SecurityModeFailure {
            get {
                return ResourceManager.GetString("SecurityModeFailure", resourceCulture);
            }
        }
        
        internal static string SecurityModeFailureUri {
            get {
                return ResourceManager.GetString("SecurityModeFailureUri", resourceCulture);
            }
        }
        
        internal static string ServerFoundEngineFailure {
            get {
                return ResourceManager.GetString("ServerFoundEngineFailure", resourceCulture);
            }
        }
        
        internal static string ServerFoundEngineFailureUri {
            get {
                return ResourceManager.GetString("ServerFoundEngineFailureUri", resourceCulture);
            }
        }
        
        internal static string ServicePackFailure {
            get {
                return ResourceManager.GetString("ServicePackFailure", resourceCulture);
            }
        }
        
        internal static string ServicePackFailureUri {
            get {
                return ResourceManager.GetString("ServicePackFailureUri", resourceCulture);
            }
        }
        
        internal static string SideBySideFailure {
            get {
                return ResourceManager.GetString("SideBySideFailure", resourceCulture);
            }
        }
        
        internal static string SideBySideFailureUri {
            get {
                return ResourceManager.GetString("SideBySideFailureUri", resourceCulture);
            }
        }
        
        internal static string SqlGuideUri {
            get {
                return ResourceManager.GetString("SqlGuideUri", resourceCulture);
            }
        }
        
        internal static string WindowsAdminFailure {
            get {
                return ResourceManager.GetString("WindowsAdminFailure", resourceCulture);
            }
        }
        
        internal static string WindowsAdminFailureUri {
            get {
                return ResourceManager.GetString("WindowsAdminFailureUri", resourceCulture);
            }
        }
        
        internal static string WindowsServiceFailure {
            get {
                return ResourceManager.GetString("WindowsServiceFailure", resourceCulture);
            }
        }
        
        internal static string WindowsServiceFailureUri {
            get {
                return ResourceManager.GetString("WindowsServiceFailureUri", resourceCulture);
            }
        }
    }
}
