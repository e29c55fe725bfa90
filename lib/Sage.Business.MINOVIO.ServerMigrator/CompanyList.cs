using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Sage.Configuration;

namespace Sage.Business.MINOVIO.ServerMigrator
{
    /// <summary>
    /// The companies of the accounting installation and their data folders, kept in Companies.xml
    /// of the accounting global folder: <c>&lt;Companies&gt;&lt;Company Name="" Description=""&gt;&lt;DataFolder
    /// Path="" /&gt;…&lt;/Company&gt;…&lt;/Companies&gt;</c>. A company's first data folder is the one it was
    /// installed to; a migration adds the folder it was copied to.
    /// </summary>
    public class CompanyList
    {
        /// <summary>A company with the data folder it was installed to.</summary>
        public class InstallListCompany
        {
            public string Name { get; set; }

            public string Description { get; set; }

            public string DataFolderPath { get; set; }
        }

        private CompanyList(List<Company> companies)
        {
            Companies = companies;
        }

        public List<Company> Companies { get; private set; }

        private static string ListFile
        {
            get { return Path.Combine(Paths.Accounting.GlobalFolder, "Companies.xml"); }
        }

        /// <summary>The companies with all their data folders; none when there is no list.</summary>
        public static CompanyList GetList()
        {
            List<Company> companies = new List<Company>();
            if (File.Exists(ListFile))
            {
                foreach (XElement element in XDocument.Load(ListFile).Root.Elements("Company"))
                {
                    companies.Add(new Company
                    {
                        Name = (string)element.Attribute("Name"),
                        Description = (string)element.Attribute("Description"),
                        DataFolders = element.Elements("DataFolder").Select(folder => new DataFolderHintPath { DataFolderPath = (string)folder.Attribute("Path") }).ToList()
                    });
                }
            }
            return new CompanyList(companies);
        }

        /// <summary>Each company with the data folder it was installed to.</summary>
        public static List<InstallListCompany> GetInstallPathList()
        {
            return GetList().Companies.Where(company => company.DataFolders.Count > 0)
                .Select(company => new InstallListCompany { Name = company.Name, Description = company.Description, DataFolderPath = company.DataFolders[0].DataFolderPath })
                .ToList();
        }

        /// <summary>Records another data folder of the company.</summary>
        internal static void AddDataFolder(string companyName, string dataFolderPath)
        {
            XDocument document = XDocument.Load(ListFile);
            XElement company = document.Root.Elements("Company").First(element => (string)element.Attribute("Name") == companyName);
            if (!company.Elements("DataFolder").Any(folder => (string)folder.Attribute("Path") == dataFolderPath))
            {
                company.Add(new XElement("DataFolder", new XAttribute("Path", dataFolderPath)));
                document.Save(ListFile);
            }
        }
    }

    /// <summary>A company of the installation.</summary>
    public class Company
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public List<DataFolderHintPath> DataFolders { get; set; }
    }

    /// <summary>One of the folders a company's data is in.</summary>
    public class DataFolderHintPath
    {
        public string DataFolderPath { get; set; }
    }
}
