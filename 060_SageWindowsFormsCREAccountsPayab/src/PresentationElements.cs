/*
 * Loads the application image from a JPEG embedded in the executing assembly. Each read creates a
 * new Image, and null is returned when the resource is missing.
 */
using System.IO;
using System.Drawing;
using System.Reflection;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Application specific presentation (UI) elements.
    /// </summary>
    public sealed class PresentationElements
    {
        private PresentationElements() { }

        /// <summary>
        /// Get the image of the application.
        /// </summary>
        public static Image ApplicationImage
        {
            get
            {
                Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                if (null != thisExe)
                {
                    // The name must match the embedded resource's full manifest name, or the
                    // stream is null.
                    Stream file = thisExe.GetManifestResourceStream("Sage.Windows.Forms.CRE.AccountsPayable.Resources.AccountsPayable.jpg");
                    if (null != file)
                    {
                        // Image.FromStream needs the stream to stay open for as long as the image
                        // is used.
                        return Image.FromStream(file);
                    }
                }

                return null;
            }  // Get
        } //ApplicationImage
    }
}
