/*
 * Loads the log viewer's severity, details and command images from resources embedded in this
 * assembly under the "Sage.Logging.UI." prefix. Each property read decodes a new Bitmap or Icon
 * from its stream, so every caller receives its own object.
 */
using System.Drawing;

namespace Sage.Logging.UI
{
    /// <summary>
    /// The log viewer's images, embedded files "Sage.Logging.UI.&lt;name&gt;.png" / ".ico" (blank
    /// placeholders: the original art is not in the tree).
    /// </summary>
    internal static class Images
    {
        internal static Bitmap Information
        {
            get { return Image("Information"); }
        }

        internal static Bitmap Warning
        {
            get { return Image("Warning"); }
        }

        internal static Bitmap Critical
        {
            get { return Image("Critical"); }
        }

        internal static Bitmap log_details
        {
            get { return Image("log_details"); }
        }

        internal static Icon prior_yr_16
        {
            get { return new Icon(typeof(Images).Assembly.GetManifestResourceStream("Sage.Logging.UI.prior_yr_16.ico")); }
        }

        internal static Icon backup_database_161
        {
            get { return new Icon(typeof(Images).Assembly.GetManifestResourceStream("Sage.Logging.UI.backup_database_161.ico")); }
        }

        /// <summary>
        /// When no embedded resource has the built name, GetManifestResourceStream returns null and
        /// the Bitmap constructor throws.
        /// </summary>
        private static Bitmap Image(string name)
        {
            return new Bitmap(typeof(Images).Assembly.GetManifestResourceStream("Sage.Logging.UI." + name + ".png"));
        }
    }
}
