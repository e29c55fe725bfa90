using System.Drawing;
using System.IO;
using System.Reflection;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>Reads images embedded in an assembly.</summary>
    public static class ResourceHelpers
    {
        /// <summary>
        /// The image of the named manifest resource (an icon gives its bitmap), or null when the
        /// assembly has no such resource.
        /// </summary>
        public static Image LoadImageFromResource(Assembly assembly, string resourceName)
        {
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    return null;
                }
                if (resourceName.EndsWith(".ico", System.StringComparison.OrdinalIgnoreCase))
                {
                    using (Icon icon = new Icon(stream))
                    {
                        return icon.ToBitmap();
                    }
                }
                return new Bitmap(Image.FromStream(stream));
            }
        }
    }
}
