using System.IO;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.CRE.ServiceManagement
{
    /// <summary>
    /// Where the company's files go: its printouts in the folder "Printouts" of the session's company
    /// folder.
    /// </summary>
    public class FileLocationServices
    {
        /// <summary>The printouts folder (made when missing), with a separator at its end.</summary>
        public string GetPrintoutsLocation()
        {
            string folder = Path.Combine(CRESessionFactory.GetCRESession().CompanyDataFolder.Replace('\\', Path.DirectorySeparatorChar), "Printouts");
            Directory.CreateDirectory(folder);
            return folder + Path.DirectorySeparatorChar;
        }
    }
}
