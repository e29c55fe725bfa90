using System.Collections;
using System.IO;
using System.Xml;
using Sage.Business.CRE.SetupCentral;
using Sage.Data.CRE;

namespace Sage.MINOVIO.ApplicationAccessor
{
    /// <summary>An application of the suite (job cost, payables, ...).</summary>
    public interface IApplication
    {
        /// <summary>Its abbreviation ("JC").</summary>
        string FieldApplicationAbbreviation { get; }

        /// <summary>Its name as the screens show it.</summary>
        string ApplicationFullName { get; }
    }

    /// <summary>
    /// The applications installed in the company of the session (see DataFolderConfiguration: each
    /// <c>&lt;Application Abbreviation="JC" Name="Job Cost"/&gt;</c>; without a name, the abbreviation names it).
    /// </summary>
    public static class ApplicationAccessor
    {
        /// <summary>True when the application (abbreviation) is installed in the session's company.</summary>
        public static bool IsApplicationInstalled(string abbreviation)
        {
            string folder = CRESessionFactory.GetCRESession().CompanyDataFolder;
            return !string.IsNullOrEmpty(folder) && new DataFolderConfiguration(folder).ApplicationInstalled(abbreviation);
        }

        /// <summary>The applications (<see cref="IApplication"/>) installed in the session's company.</summary>
        public static ArrayList ActiveApplications
        {
            get
            {
                ArrayList applications = new ArrayList();
                string folder = CRESessionFactory.GetCRESession().CompanyDataFolder;
                string file = string.IsNullOrEmpty(folder) ? null : Path.Combine(folder.Replace('\\', Path.DirectorySeparatorChar), DataFolderConfiguration.FileName);
                if (file != null && File.Exists(file))
                {
                    XmlDocument configuration = new XmlDocument();
                    configuration.Load(file);
                    foreach (XmlElement element in configuration.DocumentElement.SelectNodes("Application"))
                    {
                        applications.Add(new Application(element.GetAttribute("Abbreviation"), element.GetAttribute("Name")));
                    }
                }
                return applications;
            }
        }

        /// <summary>The installed application of that abbreviation (in any case); null when it isn't installed.</summary>
        public static IApplication GetApplicationByAbbrev(string abbreviation)
        {
            foreach (IApplication application in ActiveApplications)
            {
                if (string.Equals(application.FieldApplicationAbbreviation, abbreviation, System.StringComparison.OrdinalIgnoreCase))
                {
                    return application;
                }
            }
            return null;
        }

        private sealed class Application : IApplication
        {
            private readonly string _abbreviation;
            private readonly string _name;

            public Application(string abbreviation, string name)
            {
                _abbreviation = abbreviation;
                _name = string.IsNullOrEmpty(name) ? abbreviation : name;
            }

            public string FieldApplicationAbbreviation
            {
                get { return _abbreviation; }
            }

            public string ApplicationFullName
            {
                get { return _name; }
            }
        }
    }
}
