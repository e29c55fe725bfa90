namespace Sage.Configuration
{
    using System.Resources;

    /// <summary>
    /// The texts of Strings.resx: the software country's registry names and the countries'
    /// query strings.
    /// </summary>
    public static class Strings
    {
        private static readonly ResourceManager s_resourceManager = new ResourceManager("Sage.Configuration.Strings", typeof(Strings).Assembly);

        public static string AustraliaQueryString
        {
            get { return s_resourceManager.GetString("AustraliaQueryString"); }
        }

        public static string CanadaQueryString
        {
            get { return s_resourceManager.GetString("CanadaQueryString"); }
        }

        public static string RegKeyCurrentVersion
        {
            get { return s_resourceManager.GetString("RegKeyCurrentVersion"); }
        }

        public static string RegKeyOfficeInstalls
        {
            get { return s_resourceManager.GetString("RegKeyOfficeInstalls"); }
        }

        public static string RegKeyOfficeInstallsNoHKLM
        {
            get { return s_resourceManager.GetString("RegKeyOfficeInstallsNoHKLM"); }
        }

        public static string RegKeySoftwareCountry
        {
            get { return s_resourceManager.GetString("RegKeySoftwareCountry"); }
        }

        public static string USQueryString
        {
            get { return s_resourceManager.GetString("USQueryString"); }
        }
    }
}
