using System;
using System.Collections;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Xml;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.SetupCentral
{
    /// <summary>
    /// A company folder as the setup and the services see it: the data files it holds, and its
    /// configuration file "DataFolderConfiguration.xml", which lists the applications installed in the
    /// company (<c>&lt;Application Abbreviation="JC"/&gt;</c>), keeps the settings that setup made before a
    /// module's file exists (<c>&lt;Settings File="CMM" ID="CMGLAccounts" ...&gt;&lt;Value Name="BTTRACT"&gt;...</c>)
    /// and the subscriptions of the applications (<c>&lt;Subscription .../&gt;</c>).
    /// </summary>
    public class DataFolderConfiguration
    {
        /// <summary>The name of the configuration file in the company folder.</summary>
        public const string FileName = "DataFolderConfiguration.xml";

        private const string RootName = "DataFolderConfiguration";

        private readonly string _folder;

        public DataFolderConfiguration(string companyFolder)
        {
            _folder = companyFolder.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The company folder of the working set's default connection (its "dbq").
        /// </summary>
        public static DataFolderConfiguration Of(WorkingSet workingSet)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = AgentData.DefaultConnection(workingSet).ConnectionString;
            object folder;
            if (!builder.TryGetValue("dbq", out folder) || string.IsNullOrEmpty((string)folder))
            {
                throw new InvalidOperationException("The working set's connection names no company folder.");
            }
            return new DataFolderConfiguration((string)folder);
        }

        /// <summary>
        /// True when the company folder holds the data file "name.extension" (in any case).
        /// </summary>
        public bool FileExists(string fileName, string extension)
        {
            string wanted = fileName + "." + extension;
            if (Directory.Exists(_folder))
            {
                foreach (string file in Directory.GetFiles(_folder))
                {
                    if (string.Equals(Path.GetFileName(file), wanted, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True when the company folder holds a data file of the kind (its extension, e.g. "GLT" for
        /// CURRENT.GLT), in any case.
        /// </summary>
        public bool FileIsNamed(string extension)
        {
            if (Directory.Exists(_folder))
            {
                foreach (string file in Directory.GetFiles(_folder))
                {
                    if (string.Equals(Path.GetExtension(file), "." + extension, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True when the configuration lists the application (abbreviation, in any case) as installed.
        /// </summary>
        public bool ApplicationInstalled(string abbreviation)
        {
            foreach (XmlElement application in Load().DocumentElement.SelectNodes("Application"))
            {
                if (string.Equals(application.GetAttribute("Abbreviation"), abbreviation, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the source application passes its entries to the destination in this company:
        /// both are installed.
        /// </summary>
        public bool InterfaceActive(string sourceApplication, string destinationApplication)
        {
            return ApplicationInstalled(sourceApplication) && ApplicationInstalled(destinationApplication);
        }

        /// <summary>
        /// The settings kept for a module file (abbreviation) under an id, each value as text; null
        /// when none are kept.
        /// </summary>
        public Hashtable GetSettings(string file, string id)
        {
            XmlElement settings = Settings(Load(), file, id, false);
            if (settings == null)
            {
                return null;
            }
            Hashtable values = new Hashtable();
            foreach (XmlElement value in settings.SelectNodes("Value"))
            {
                values[value.GetAttribute("Name")] = value.InnerText;
            }
            return values;
        }

        /// <summary>
        /// Keeps settings for a module file under an id, replacing those kept before, with the
        /// attributes that say how they reach the file once it exists.
        /// </summary>
        public void SetSettings(string file, string id, Hashtable attributes, Hashtable values)
        {
            XmlDocument document = Load();
            XmlElement settings = Settings(document, file, id, true);
            settings.RemoveAll();
            settings.SetAttribute("File", file);
            settings.SetAttribute("ID", id);
            foreach (DictionaryEntry attribute in attributes)
            {
                settings.SetAttribute((string)attribute.Key, Convert.ToString(attribute.Value));
            }
            foreach (DictionaryEntry entry in values)
            {
                XmlElement value = document.CreateElement("Value");
                value.SetAttribute("Name", (string)entry.Key);
                value.InnerText = entry.Value is DateTime
                    ? ((DateTime)entry.Value).ToString("s", CultureInfo.InvariantCulture)
                    : Convert.ToString(entry.Value, CultureInfo.InvariantCulture);
                settings.AppendChild(value);
            }
            document.Save(Path.Combine(_folder, FileName));
        }

        /// <summary>
        /// Keeps a subscription (its attributes), replacing one of the same subscriber, interface and class.
        /// </summary>
        public void Subscribe(Hashtable subscription)
        {
            XmlDocument document = Load();
            foreach (XmlElement existing in document.DocumentElement.SelectNodes("Subscription"))
            {
                if (existing.GetAttribute("SubscribingApplicationID") == Convert.ToString(subscription["SubscribingApplicationID"])
                    && existing.GetAttribute("InterfaceID") == Convert.ToString(subscription["InterfaceID"])
                    && existing.GetAttribute("ClassID") == Convert.ToString(subscription["ClassID"]))
                {
                    document.DocumentElement.RemoveChild(existing);
                }
            }
            XmlElement element = document.CreateElement("Subscription");
            foreach (DictionaryEntry attribute in subscription)
            {
                element.SetAttribute((string)attribute.Key, Convert.ToString(attribute.Value));
            }
            document.DocumentElement.AppendChild(element);
            document.Save(Path.Combine(_folder, FileName));
        }

        private XmlDocument Load()
        {
            XmlDocument document = new XmlDocument();
            string path = Path.Combine(_folder, FileName);
            if (File.Exists(path))
            {
                document.Load(path);
            }
            else
            {
                document.AppendChild(document.CreateElement(RootName));
            }
            return document;
        }

        private static XmlElement Settings(XmlDocument document, string file, string id, bool create)
        {
            foreach (XmlElement settings in document.DocumentElement.SelectNodes("Settings"))
            {
                if (string.Equals(settings.GetAttribute("File"), file, StringComparison.OrdinalIgnoreCase) && settings.GetAttribute("ID") == id)
                {
                    return settings;
                }
            }
            if (!create)
            {
                return null;
            }
            XmlElement created = document.CreateElement("Settings");
            document.DocumentElement.AppendChild(created);
            return created;
        }
    }
}
