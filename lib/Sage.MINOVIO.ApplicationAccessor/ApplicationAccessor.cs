using Sage.Business.CRE.SetupCentral;
using Sage.Data.CRE;

namespace Sage.MINOVIO.ApplicationAccessor
{
    /// <summary>
    /// The applications installed in the company of the session (see DataFolderConfiguration).
    /// </summary>
    public static class ApplicationAccessor
    {
        /// <summary>True when the application (abbreviation) is installed in the session's company.</summary>
        public static bool IsApplicationInstalled(string abbreviation)
        {
            string folder = CRESessionFactory.GetCRESession().CompanyDataFolder;
            return !string.IsNullOrEmpty(folder) && new DataFolderConfiguration(folder).ApplicationInstalled(abbreviation);
        }
    }
}
