using System;
using System.Data;
using System.IO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.MINOVIO.ServerMigrator;
using Sage.Business.Security;

namespace Sage.Business.CRE
{
    public partial class CompanyManagementService
    {
        /// <summary>
        /// Each company of the installation with each of its data folders that is there: columns
        /// CompanyName, CompanyId, Description and DataFolderPath.
        /// </summary>
        public DataTable GetValidCompaniesandFolders()
        {
            DataTable table = new DataTable("Companies");
            table.Locale = System.Globalization.CultureInfo.InvariantCulture;
            table.Columns.Add("CompanyName", typeof(string));
            table.Columns.Add("CompanyId", typeof(string));
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("DataFolderPath", typeof(string));
            foreach (Company company in CompanyList.GetList().Companies)
            {
                foreach (DataFolderHintPath folder in company.DataFolders)
                {
                    if (Directory.Exists(folder.DataFolderPath))
                    {
                        table.Rows.Add(company.Name, company.Name, company.Description ?? string.Empty, folder.DataFolderPath);
                    }
                }
            }
            return table;
        }
    }

    public partial class CompanySecurityRole
    {
        private readonly ISession _securitySession;

        /// <summary>The company roles as kept in the security store of the session.</summary>
        public CompanySecurityRole(ISession session)
        {
            _securitySession = session;
        }

        private IEntityService EntityService
        {
            get { return EntityServiceFactory.Create(_securitySession); }
        }

        /// <summary>Adds the role of each company and data folder that has none yet.</summary>
        public void AddMissingCompanyRoles()
        {
            DataTable companies = new CompanyManagementService().GetValidCompaniesandFolders();
            foreach (DataRow company in companies.Rows)
            {
                string companyName = (string)company["CompanyName"];
                string dataFolderPath = (string)company["DataFolderPath"];
                if (!CompanyRoleExists(companyName, dataFolderPath))
                {
                    RoleServices roleServices = new RoleServices();
                    roleServices.SessionInfo = _securitySession;
                    roleServices.NewRole();
                    roleServices.CachedRole.RoleName = CompanyToRoleName(companyName, dataFolderPath);
                    roleServices.CachedRole.Description = (string)company["Description"];
                    roleServices.SaveRole();
                }
            }
        }

        /// <summary>Whether the security store holds the role of the company and data folder.</summary>
        public bool CompanyRoleExists(string companyName, string dataFolderPath)
        {
            return RoleClass.GetIdFromName(EntityService, CompanyToRoleName(companyName, dataFolderPath)).Length > 0;
        }

        /// <summary>The company name of a company role ("name (folder)"); empty for another role.</summary>
        public string RoleToCompanyName(string roleName)
        {
            int split = CompanyRoleSplit(roleName);
            return split < 0 ? string.Empty : roleName.Substring(0, split);
        }

        /// <summary>The data folder of a company role ("name (folder)"); empty for another role.</summary>
        public string RoleToCompanyPath(string roleName)
        {
            int split = CompanyRoleSplit(roleName);
            return split < 0 ? string.Empty : roleName.Substring(split + 2, roleName.Length - split - 3);
        }

        private static int CompanyRoleSplit(string roleName)
        {
            if (string.IsNullOrEmpty(roleName) || !roleName.EndsWith(")", StringComparison.Ordinal))
            {
                return -1;
            }
            return roleName.LastIndexOf(" (", StringComparison.Ordinal);
        }

        /// <summary>
        /// Gives the company's role members their access to its data. Here the company data is not
        /// behind database logins of its own: the role membership, which 044 checks, is the access.
        /// </summary>
        public void RefreshCompanyUsers(string companyName, string dataFolderPath)
        {
        }

        /// <summary>
        /// Takes a removed user's database login out of the company databases. Here the company
        /// data is not behind database logins, so there is none to remove.
        /// </summary>
        public void RemoveDatabaseUserFromDatabases(string databaseUser)
        {
        }
    }
}
