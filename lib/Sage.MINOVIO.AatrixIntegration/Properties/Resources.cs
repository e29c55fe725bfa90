/*
 * Reads named texts from the resource set embedded in this assembly, through one ResourceManager
 * that every property shares.
 */
using System.Resources;

namespace Sage.MINOVIO.AatrixIntegration.Properties
{
    /// <summary>The texts of the 1099 integration.</summary>
    public static class Resources
    {
        private static readonly ResourceManager s_resources = new ResourceManager("Sage.MINOVIO.AatrixIntegration.Properties.Resources", typeof(Resources).Assembly);

        public static string ErrorFailedToLaunchAatrix
        {
            // GetString uses the current UI culture and gives null when no resource has this name.
            get { return s_resources.GetString("ErrorFailedToLaunchAatrix"); }
        }
    }
}
