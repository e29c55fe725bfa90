/*
 * Holds the display name and service name of the license service as shared static strings.
 */
namespace Sage.ELNETIA.PervasiveLicenseService
{
    internal class Constants
    {
        public static string ServiceDisplayName = "Sage Pervasive License Service V2";
        public static string ServiceName = "Sage.CRE.PervasiveLicenseServiceV2";
    }
}
