/*
 * Holds the internal name and display name of the licensing service.
 */
namespace Sage.ELNETIA.PervasiveLicenseService
{
    class Constants
    {
        public static string ServiceName = "Sage.CRE.PervasiveLicenseServiceV2";
        public static string ServiceDisplayName = "Sage Pervasive License Service V2";
    }
}
