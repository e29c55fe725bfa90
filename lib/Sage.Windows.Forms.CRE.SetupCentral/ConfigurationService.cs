using System;
using System.IO;
using System.Xml;
using Sage.Configuration;
using Sage.Business.CRE.SetupCentral;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.CRE.SetupCentral
{
    /// <summary>Where a setup task (a wizard) stands in a company.</summary>
    public enum SetupTaskState
    {
        NotStarted,
        InProgress,
        Completed,
        NotApplicable
    }

    /// <summary>
    /// The configuration that setup works with: the setup wizards (the file Wizards.xml of the
    /// supporting files of setup, under the shared configuration folder, naming each wizard's class
    /// or pages and its configuration file), the settings that setup keeps for the session's company
    /// folder, and the industry's ready-made lists and code formats.
    /// </summary>
    public class ConfigurationService
    {
        private const string TaskStatePath = "SetupTasks";

        private readonly DataFolderSettings _dataFolderSettings;
        private readonly IndustryConfiguration _industry = new IndustryConfiguration();

        public ConfigurationService()
        {
            _dataFolderSettings = new DataFolderSettings(CRESessionFactory.GetCRESession().CompanyDataFolder);
        }

        /// <summary>The folder of setup's supporting files (wizard configurations, industry lists).</summary>
        public static string SupportingFilesFolder
        {
            get { return Path.Combine(LibraryManager.SharedConfigLocation, "CRE", "SetupCentral", "Supporting Files"); }
        }

        public DataFolderSettings DataFolderSettings
        {
            get { return _dataFolderSettings; }
        }

        public IndustryConfiguration Industry
        {
            get { return _industry; }
        }

        /// <summary>The wizard's entry in Wizards.xml; null when there is none.</summary>
        public static XmlElement GetWizard(string wizardID)
        {
            XmlDocument wizards = new XmlDocument();
            wizards.Load(Path.Combine(SupportingFilesFolder, "Wizards.xml"));
            return (XmlElement)wizards.DocumentElement.SelectSingleNode(string.Format("Wizard[@ID='{0}']", wizardID));
        }

        /// <summary>The configuration file of the wizard: its texts, messages and pages.</summary>
        public string GetConfigFilePath(string wizardID)
        {
            XmlElement wizard = GetWizard(wizardID);
            return Path.Combine(SupportingFilesFolder, wizard == null ? wizardID + ".xml" : wizard.GetAttribute("Config"));
        }

        /// <summary>The wizard's configuration (the root of its configuration file), read anew.</summary>
        public XmlNode GetTaskConfiguration(string wizardID)
        {
            XmlDocument configuration = new XmlDocument();
            configuration.Load(GetConfigFilePath(wizardID));
            return configuration.DocumentElement;
        }

        public SetupTaskState GetSetupTaskState(string wizardID)
        {
            string state = _dataFolderSettings.DataStore.GetValue(TaskStatePath, wizardID);
            return string.IsNullOrEmpty(state) ? SetupTaskState.NotStarted : (SetupTaskState)Enum.Parse(typeof(SetupTaskState), state);
        }

        public void SetSetupTaskState(string wizardID, SetupTaskState state)
        {
            _dataFolderSettings.DataStore.SetValue(TaskStatePath, wizardID, state.ToString());
        }
    }

    /// <summary>The settings that setup keeps for a company folder.</summary>
    public class DataFolderSettings
    {
        private readonly string _folder;
        private readonly DataFolderSettingsStore _dataStore;

        public DataFolderSettings(string companyFolder)
        {
            _folder = companyFolder == null ? null : companyFolder.Replace('\\', Path.DirectorySeparatorChar);
            _dataStore = new DataFolderSettingsStore(_folder == null ? null : Path.Combine(_folder, "SetupSettings.xml"));
        }

        /// <summary>The folder of the company's configuration: the company folder.</summary>
        public string DataFolderConfigFolder
        {
            get { return _folder; }
        }

        public DataFolderSettingsStore DataStore
        {
            get { return _dataStore; }
        }
    }

    /// <summary>
    /// Values kept by path and key in a file of the company folder
    /// (<c>&lt;Settings&gt;&lt;Value Path=".." Key=".."&gt;text&lt;/Value&gt;...</c>).
    /// </summary>
    public class DataFolderSettingsStore
    {
        private readonly string _file;

        public DataFolderSettingsStore(string file)
        {
            _file = file;
        }

        /// <summary>The value kept; empty when there is none.</summary>
        public string GetValue(string path, string key)
        {
            XmlElement value = Find(Load(), path, key);
            return value == null ? string.Empty : value.InnerText;
        }

        public bool GetBooleanValue(string path, string key)
        {
            bool value;
            return bool.TryParse(GetValue(path, key), out value) && value;
        }

        public void SetValue(string path, string key, bool value)
        {
            SetValue(path, key, value.ToString());
        }

        public void SetValue(string path, string key, string value)
        {
            XmlDocument document = Load();
            XmlElement element = Find(document, path, key);
            if (element == null)
            {
                element = document.CreateElement("Value");
                element.SetAttribute("Path", path);
                element.SetAttribute("Key", key);
                document.DocumentElement.AppendChild(element);
            }
            element.InnerText = value ?? string.Empty;
            document.Save(_file);
        }

        private XmlDocument Load()
        {
            XmlDocument document = new XmlDocument();
            if (_file != null && File.Exists(_file))
            {
                document.Load(_file);
            }
            else
            {
                document.AppendChild(document.CreateElement("Settings"));
            }
            return document;
        }

        private static XmlElement Find(XmlDocument document, string path, string key)
        {
            foreach (XmlElement value in document.DocumentElement.SelectNodes("Value"))
            {
                if (value.GetAttribute("Path") == path && value.GetAttribute("Key") == key)
                {
                    return value;
                }
            }
            return null;
        }
    }
}
