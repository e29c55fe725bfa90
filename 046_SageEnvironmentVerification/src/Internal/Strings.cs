/*
 * Looks up the library's message texts by name from a resource table embedded in this assembly,
 * with one property per message. Each property reads its text again on every access through a
 * single shared ResourceManager, in the current UI culture. A change of that culture between two
 * reads therefore changes the text returned.
 */
using System.Globalization;
using System.Resources;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// The library's messages, from Strings.resx.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// The base name must match the manifest name of the compiled resources in this assembly;
        /// if nothing matches, the first lookup throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager s_resources = new ResourceManager("Sage.Environment.Verification.Internal.Strings", typeof(Strings).Assembly);

        private static string get(string name)
        {
            // GetString returns null for a name the table lacks, so a misspelt key in a property
            // gives null instead of an exception.
            return s_resources.GetString(name, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// The texts ending in Format are composite format strings: DetailsItem fills this one with
        /// the parameter name and the type-qualified constructor name.
        /// </summary>
        internal static string EmptyStringErrorFormat { get { return get("EmptyStringErrorFormat"); } }
        internal static string NullReferenceErrorFormat { get { return get("NullReferenceErrorFormat"); } }
        internal static string InvalidAnchorTagErrorFormat { get { return get("InvalidAnchorTagErrorFormat"); } }
        internal static string SystemCheckUnhandledException { get { return get("SystemCheckUnhandledException"); } }
        internal static string FixIsAvailable { get { return get("FixIsAvailable"); } }
        internal static string RequiredFilesCheckTitle { get { return get("RequiredFilesCheckTitle"); } }
        internal static string RequiredFilesCheckPassed { get { return get("RequiredFilesCheckPassed"); } }
        internal static string RequiredFilesCheckFailed { get { return get("RequiredFilesCheckFailed"); } }
        internal static string RequiredFilesFix { get { return get("RequiredFilesFix"); } }
        internal static string FileFoundFormat { get { return get("FileFoundFormat"); } }
        internal static string FileNotFoundFormat { get { return get("FileNotFoundFormat"); } }
        internal static string SSVSettingsFile { get { return get("SSVSettingsFile"); } }
        internal static string MessageBox_HelpFileNotFoundFormat { get { return get("MessageBox_HelpFileNotFoundFormat"); } }
        internal static string MessageBox_HelpFileNotFoundCaption { get { return get("MessageBox_HelpFileNotFoundCaption"); } }
    }
}
