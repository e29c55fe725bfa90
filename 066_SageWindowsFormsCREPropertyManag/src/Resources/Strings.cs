/*
 * Reads the property-management screen texts from the Strings resources through one shared
 * ResourceManager. The manager is created the first time a text is asked for. Each property looks
 * up the resource with its own name in Culture at every read, so a change of Culture takes effect
 * at the next read.
 */
using System.Globalization;
using System.Resources;

namespace Sage.Windows.Forms.CRE.PropertyManagement.Resources
{
    /// <summary>The texts of the property-management screens (Strings.resx).</summary>
    internal class Strings
    {
        private static ResourceManager s_resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The first read creates the manager, and later reads reuse it.
                if (s_resourceManager == null)
                {
                    s_resourceManager = new ResourceManager("Sage.Windows.Forms.CRE.PropertyManagement.Resources.Strings", typeof(Strings).Assembly);
                }
                return s_resourceManager;
            }
        }

        /// <summary>
        /// Left null, the lookups use the thread's current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string IDS_AP_NOT_INSTALLED_VERBIAGE { get { return ResourceManager.GetString("IDS_AP_NOT_INSTALLED_VERBIAGE", Culture); } }
        internal static string IDS_FOREIGN_ENTITY_PAYER { get { return ResourceManager.GetString("IDS_FOREIGN_ENTITY_PAYER", Culture); } }
        internal static string IDS_NO_LEASES_INTEREST { get { return ResourceManager.GetString("IDS_NO_LEASES_INTEREST", Culture); } }
        internal static string IDS_NO_LEASES_PROCESSED { get { return ResourceManager.GetString("IDS_NO_LEASES_PROCESSED", Culture); } }
        internal static string IDS_NO_LEASES_REPORTING { get { return ResourceManager.GetString("IDS_NO_LEASES_REPORTING", Culture); } }
        internal static string IDS_NO_LEASES_SELECTED { get { return ResourceManager.GetString("IDS_NO_LEASES_SELECTED", Culture); } }
        internal static string IDS_NO_PROPS_SELECTED { get { return ResourceManager.GetString("IDS_NO_PROPS_SELECTED", Culture); } }
        internal static string IDS_PROPS_DIFFER_DATES { get { return ResourceManager.GetString("IDS_PROPS_DIFFER_DATES", Culture); } }
        internal static string IDS_PROPS_DIFFER_FE { get { return ResourceManager.GetString("IDS_PROPS_DIFFER_FE", Culture); } }
        internal static string IDS_PROP_INVALID_DATE { get { return ResourceManager.GetString("IDS_PROP_INVALID_DATE", Culture); } }
    }
}
