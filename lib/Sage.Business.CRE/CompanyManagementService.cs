using System;
using System.IO;
using Sage.Business.MINOVIO.ServerMigrator;
using Sage.Data.CRE;

namespace Sage.Business.CRE
{
    /// <summary>
    /// The companies of the installation (the company list of the accounting global folder) and the
    /// company that the process works on (the CRE session's company).
    /// </summary>
    public partial class CompanyManagementService
    {
        /// <summary>
        /// The session of the process opens the company's data folder as the user given, who is signed
        /// in to the suite's security (when a user is given).
        /// </summary>
        public void PublishCompanyConnection(string companyName, string dataFolderPath, string userName, string password)
        {
            if (!string.IsNullOrEmpty(userName))
            {
                new Sage.Business.Security.SecurityState().Authenticate_Silent(userName, password);
            }
            CRESession session = CRESessionFactory.GetCRESession();
            session.UserName = userName;
            session.Password = password;
            session.CompanyDataFolder = dataFolderPath;
        }

        /// <summary>The name of the company whose data is in the folder; empty when none is listed there.</summary>
        public string CompanyNameForDataFolderPath(string dataFolderPath)
        {
            foreach (Company company in CompanyList.GetList().Companies)
            {
                foreach (DataFolderHintPath folder in company.DataFolders)
                {
                    if (string.Equals(folder.DataFolderPath, dataFolderPath, StringComparison.OrdinalIgnoreCase))
                    {
                        return company.Name;
                    }
                }
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// The security role of a company: the users who may open its data, while the suite's security
    /// is enforced, are the members of the role named after the company and its data folder.
    /// </summary>
    public partial class CompanySecurityRole
    {
        private readonly CRESession _session;

        public CompanySecurityRole(CRESession session)
        {
            _session = session;
        }

        /// <summary>The role of the company of that name and data folder.</summary>
        public static string CompanyToRoleName(string companyName, string dataFolderPath)
        {
            return companyName + " (" + dataFolderPath + ")";
        }

        /// <summary>Whether the signed-in user may open the company's data.</summary>
        public bool CurrentUserCanAccessCompany(string companyName, string dataFolderPath)
        {
            if (!Sage.Business.Security.SecurityServices.EnforceSecurityRestrictions())
            {
                return true;
            }
            return Sage.Business.Security.SecurityServices.CurrentUserIsRoleMember(CompanyToRoleName(companyName, dataFolderPath));
        }
    }

    /// <summary>
    /// Where the files that programs make from a company's data are kept: the session's company, or the
    /// company folder of the connection given.
    /// </summary>
    public class FileLocationServices
    {
        private readonly AccountingConnectionInfo _connection;

        public FileLocationServices()
        {
        }

        public FileLocationServices(Sage.Data.AOF.IConnectionInfo connectionInfo)
        {
            _connection = connectionInfo as AccountingConnectionInfo;
        }

        /// <summary>The folder of the files of a kind ("JCE"): the company's data folder.</summary>
        public string GetDataFileLocation(string fileKind)
        {
            return _connection != null ? _connection.Database : CRESessionFactory.GetCRESession().CompanyDataFolder;
        }

        /// <summary>Whether the folder of the files of the kind holds a file with that extension (in any case).</summary>
        public bool IsFileNamed(string fileExtension)
        {
            string folder = GetDataFileLocation(fileExtension);
            folder = folder == null ? null : folder.Replace('\\', Path.DirectorySeparatorChar);
            return !string.IsNullOrEmpty(folder) && Directory.Exists(folder)
                && Array.Exists(Directory.GetFiles(folder), file => string.Equals(Path.GetExtension(file), "." + fileExtension, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The printouts folder: "Printouts" in the session company's folder (made when missing), with a
        /// separator at its end.
        /// </summary>
        public string GetPrintoutsLocation()
        {
            string folder = Path.Combine(CRESessionFactory.GetCRESession().CompanyDataFolder.Replace('\\', Path.DirectorySeparatorChar), "Printouts");
            Directory.CreateDirectory(folder);
            return folder + Path.DirectorySeparatorChar;
        }
    }
}
