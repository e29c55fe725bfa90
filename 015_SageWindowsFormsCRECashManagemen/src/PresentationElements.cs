/*
 * Reads a JPEG embedded in this assembly's manifest and returns it as an Image through a static
 * property; the class cannot be instantiated.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Sage.Windows.Forms.CRE.CashManagement
{
    /// <summary>
    /// Class containing static fields for accessing resources such as images, text, etc.
    /// You would use these in other parts of a UI that need to have a matching look/feel.
    /// </summary>
    public sealed class PresentationElements
    {
        /// <summary>
        /// Gets the application image.
        /// </summary>
        /// <value>The application image.</value>
        public static System.Drawing.Image ApplicationImage
        {
            // Each read opens a new stream and builds a new Image, so every caller gets its own
            // image and should dispose it.
            get
            {
                // get the assembly
                Assembly asm = Assembly.GetExecutingAssembly();
                if( asm != null )
                {
                    // open the stream
                    Stream manifestStream = asm.GetManifestResourceStream( "Sage.Windows.Forms.CRE.CashManagement.Resources.CashManagement.jpg" );
                    // The stream is left open because Image.FromStream needs it for as long as the
                    // image is used.
                    if( manifestStream != null )
                    {
                        // create an image out of it
                        return Image.FromStream( manifestStream );
                    }
                }
                // Reached when no embedded resource has this exact name.
                return null;
            }
        }
        private PresentationElements() 
        {
        }
    }
}
