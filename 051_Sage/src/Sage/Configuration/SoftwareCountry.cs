namespace Sage.Configuration
{
    using System;
    using Microsoft.Win32;

    /// <summary>
    /// The country the installed software is made for, as the query string of its culture
    /// ("en-us", "en-ca", "en-au"). The installation records it as the value "Software Country"
    /// of the key of its current version under HKLM\Software\Sage\Office Installs.
    /// </summary>
    public static class SoftwareCountry
    {
        /// <summary>
        /// The installed software's country; the United States when the registry does not name
        /// one.
        /// </summary>
        public static string RetrieveCurrentSoftwareCountry()
        {
            try
            {
                string version = (string)Registry.GetValue(Strings.RegKeyOfficeInstalls, Strings.RegKeyCurrentVersion, null);
                string code = (string)Registry.GetValue(Strings.RegKeyOfficeInstalls + version, Strings.RegKeySoftwareCountry, null);
                return GetCountryString((MinovioCountryCode)int.Parse(code));
            }
            catch (Exception)
            {
                return Strings.USQueryString;
            }
        }

        /// <summary>
        /// The query string of the country code; the United States for a code it does not know.
        /// </summary>
        public static string GetCountryString(MinovioCountryCode code)
        {
            switch (code)
            {
                case MinovioCountryCode.Canada:
                    return Strings.CanadaQueryString;
                case MinovioCountryCode.Australia:
                    return Strings.AustraliaQueryString;
                default:
                    return Strings.USQueryString;
            }
        }
    }
}
