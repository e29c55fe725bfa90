using System;
using System.IO;
using System.Xml;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Business.CRE.SetupCentral
{
    /// <summary>
    /// Creates company data files in the company folder of a connection, as setup's wizards ask: a
    /// dictionary's master file (e.g. MASTER.GLM of GLM: its records are the GLM tables of the data
    /// store); all files: the general ledger's, MASTER.GLM.
    /// </summary>
    public class FileCreationService
    {
        private static readonly string[] Dictionaries = { "GLM" };

        private readonly IConnectionInfo _connection;

        public FileCreationService(IConnectionInfo connection)
        {
            _connection = connection;
        }

        /// <summary>Creates the master file of the dictionary (e.g. "GLM": MASTER.GLM) unless it exists.</summary>
        public void CreateFile(string dictionary)
        {
            using (DataBridge bridge = new DataBridge(((AccountingConnectionInfo)_connection).Database))
            {
                bridge.CreateFile("MASTER." + dictionary.ToUpperInvariant(), dictionary, 0);
            }
        }

        /// <summary>
        /// Creates every GL file that doesn't exist; false when one can't be made (the data store
        /// lacks its dictionary).
        /// </summary>
        public bool CreateAllFiles()
        {
            try
            {
                foreach (string dictionary in Dictionaries)
                {
                    CreateFile(dictionary);
                }
                return true;
            }
            catch (StoredProcedureException)
            {
                return false;
            }
        }
    }

}

namespace Sage.Business.CRE.GeneralLedger
{
    /// <summary>
    /// Keeps the settings that a setup task overrides (a node of its configuration's CustomSettings,
    /// e.g. the suspense account's description) in the company folder's DefaultOverrides.xml, under
    /// the task: <c>&lt;DefaultOverrides&gt;&lt;Task ID=".."&gt;&lt;SUSPACC Description=".."/&gt;...</c>.
    /// </summary>
    public class DefaultOverridesXmlCreator
    {
        public const string FileName = "DefaultOverrides.xml";

        /// <summary>Writes the node under the task, replacing the task's node of the same name.</summary>
        public void WriteSingleNode(string taskID, XmlNode node)
        {
            string folder = CurrentConnectionInfo.GetAccountingInfo().Database.Replace('\\', Path.DirectorySeparatorChar);
            string path = Path.Combine(folder, FileName);
            XmlDocument document = new XmlDocument();
            if (File.Exists(path))
            {
                document.Load(path);
            }
            else
            {
                document.AppendChild(document.CreateElement("DefaultOverrides"));
            }
            XmlElement task = null;
            foreach (XmlElement existing in document.DocumentElement.SelectNodes("Task"))
            {
                if (existing.GetAttribute("ID") == taskID)
                {
                    task = existing;
                }
            }
            if (task == null)
            {
                task = document.CreateElement("Task");
                task.SetAttribute("ID", taskID);
                document.DocumentElement.AppendChild(task);
            }
            XmlNode old = task.SelectSingleNode(node.Name);
            if (old != null)
            {
                task.RemoveChild(old);
            }
            task.AppendChild(document.ImportNode(node, true));
            document.Save(path);
        }
    }
}
