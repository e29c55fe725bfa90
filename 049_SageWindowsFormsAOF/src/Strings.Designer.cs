//------------------------------------------------------------------------------
// Strongly typed access to the resources Sage.Windows.Forms.AOF.Strings (written in the form the resource
// generator gives).
//------------------------------------------------------------------------------
namespace Sage.Windows.Forms.AOF {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Sage.Windows.Forms.AOF.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up a localized string similar to The column {0} is not in the grid..</summary>
        internal static string ColumnInvalid {
            get { return ResourceManager.GetString("ColumnInvalid", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The formatting service is not initialized..</summary>
        internal static string FormattingServiceNotInitialized {
            get { return ResourceManager.GetString("FormattingServiceNotInitialized", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The saved grid state is not valid..</summary>
        internal static string InvalidGridState {
            get { return ResourceManager.GetString("InvalidGridState", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to &quot;{0}&quot; is not in the list..</summary>
        internal static string InvalidListOption_FORMAT {
            get { return ResourceManager.GetString("InvalidListOption_FORMAT", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The value &quot;{0}&quot; could not be pasted into {1}..</summary>
        internal static string PasteFailed {
            get { return ResourceManager.GetString("PasteFailed", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The {0} requires a task session..</summary>
        internal static string RequiresATaskSession {
            get { return ResourceManager.GetString("RequiresATaskSession", resourceCulture); }
        }
    }
}
