namespace Sage.EstPervasiveDriver {
    /// Strongly Typed Resource Class
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }

        /// Returns the cached ResourceManager instance used by this class.
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sage.EstPervasiveDriver.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// Looks up a localized string similar to Database Options.
        internal static string BoWinDatabaseOptions {
            get {
                return ResourceManager.GetString("BoWinDatabaseOptions", resourceCulture);
            }
        }
        
        /// Looks up a localized string similar to Please choose a database from the list below to delete it..
        internal static string ChooseDatabase {
            get {
                return ResourceManager.GetString("ChooseDatabase", resourceCulture);
            }
        }
        
        /// Looks up a localized string similar to Pervasive Server.
        internal static string PervasiveServerProductName {
            get {
                return ResourceManager.GetString("PervasiveServerProductName", resourceCulture);
            }
        }

        /// Looks up a localized string similar to Pervasive Server.
        internal static string PervasiveWorkstationProductName {
            get {
                return ResourceManager.GetString("PervasiveWorkstationProductName", resourceCulture);
            }
        }
        
        /// Looks up a localized string similar to Database Options.
        internal static string PeWinDatabaseOptions {
            get {
                return ResourceManager.GetString("PeWinDatabaseOptions", resourceCulture);
            }
        }

        /// Looks up a localized string similar to Sage Solvinor Office.
        internal static string SolvinorOfficeSuiteName {
            get {
                return ResourceManager.GetString("SolvinorOfficeSuiteName", resourceCulture);
            }
        }
    }
}
