using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Sage.Data.CRE;

namespace Sage.MINOVIO.AatrixIntegration
{
    /// <summary>
    /// Where the year-end forms of a company go and the text rules of their fields. The forms of an
    /// application, a form type and a payer's federal ID are kept in the folder
    /// &lt;company folder&gt;/Aatrix/&lt;application&gt;/&lt;form type&gt;/&lt;federal ID&gt;: its
    /// file &lt;application&gt;.auf holds the records that the forms viewer opens.
    /// </summary>
    public static class Setup
    {
        private static string s_taskTitle = string.Empty;

        public enum XeEditNameOption
        {
            /// <summary>Letters, digits, spaces and the signs '&amp;', '-', ',' and '.' stay; others go.</summary>
            Zero
        }

        /// <summary>The title of the task's windows and messages.</summary>
        public static string TaskTitle
        {
            get { return s_taskTitle; }
            set { s_taskTitle = value; }
        }

        /// <summary>
        /// The key that the file generator is given for the forms viewer; the viewer's key is not in
        /// the tree, so it is empty and the file is written as plain text.
        /// </summary>
        public static string Key
        {
            get { return string.Empty; }
        }

        /// <summary>The session's company folder.</summary>
        public static string DataFolderPath
        {
            get { return CRESessionFactory.GetCRESession().CompanyDataFolder.Replace('\\', Path.DirectorySeparatorChar); }
        }

        private static string ApplicationFolder(string application)
        {
            return Path.Combine(Path.Combine(DataFolderPath, "Aatrix"), application);
        }

        /// <summary>
        /// The folder (relative to the application's) of the forms of a type for a payer: made when
        /// new forms are created, read as it is for the history.
        /// </summary>
        public static string GetOutputFileGUIDFedIDDirectory(string application, string formType, string federalId, bool nonUSCompany, bool history)
        {
            string folder = Path.Combine(formType, RemoveBadChars(federalId, nonUSCompany));
            if (!history)
            {
                Directory.CreateDirectory(Path.Combine(ApplicationFolder(application), folder));
            }
            return folder;
        }

        /// <summary>The file of the forms' records in a folder of the application.</summary>
        public static string GetOutputFullFilePath(string application, string outputSubFolder)
        {
            return Path.Combine(Path.Combine(ApplicationFolder(application), outputSubFolder), application + ".auf");
        }

        /// <summary>
        /// Gives the forms viewer the payer of a federal ID: the line "federal ID, name" of the file
        /// Aatrix/Payers.txt of the company folder.
        /// </summary>
        public static bool RegisterAatrix(string federalId, string companyName, string outputSubFolder)
        {
            string folder = Path.Combine(DataFolderPath, "Aatrix");
            string file = Path.Combine(folder, "Payers.txt");
            List<string> payers = new List<string>();
            if (File.Exists(file))
            {
                payers.AddRange(File.ReadAllLines(file));
                payers.RemoveAll(line => line.StartsWith(federalId + ","));
            }
            payers.Add(federalId + "," + companyName);
            Directory.CreateDirectory(folder);
            File.WriteAllLines(file, payers.ToArray());
            return true;
        }

        /// <summary>The payers (federal IDs) whose forms of the type were made before, each with its folder.</summary>
        public static Dictionary<string, string> GetFedIDHistoryList(string application, string formType, bool nonUSCompany)
        {
            Dictionary<string, string> history = new Dictionary<string, string>();
            string folder = Path.Combine(ApplicationFolder(application), formType);
            if (Directory.Exists(folder))
            {
                foreach (string payer in Directory.GetDirectories(folder))
                {
                    if (File.Exists(Path.Combine(payer, application + ".auf")))
                    {
                        history[Path.GetFileName(payer)] = Path.Combine(formType, Path.GetFileName(payer));
                    }
                }
            }
            return history;
        }

        /// <summary>A federal ID without its separators: its digits (and letters, for a foreign payer's).</summary>
        public static string RemoveBadChars(string federalId, bool foreignEntity)
        {
            StringBuilder kept = new StringBuilder();
            foreach (char c in federalId ?? string.Empty)
            {
                if (char.IsDigit(c) || (foreignEntity && char.IsLetter(c)))
                {
                    kept.Append(c);
                }
            }
            return kept.ToString();
        }

        /// <summary>A name split at its last space: the words before it, and the last word.</summary>
        public static void ParseFirstAndLastNames(string name, out string firstName, out string lastName)
        {
            name = (name ?? string.Empty).Trim();
            int space = name.LastIndexOf(' ');
            firstName = space < 0 ? string.Empty : name.Substring(0, space).Trim();
            lastName = space < 0 ? name : name.Substring(space + 1);
        }

        /// <summary>A name as the forms take it: only the characters the option keeps, single spaces.</summary>
        public static string XeEditName(string name, XeEditNameOption option)
        {
            StringBuilder kept = new StringBuilder();
            foreach (char c in name ?? string.Empty)
            {
                if (char.IsLetterOrDigit(c) || "&-,.".IndexOf(c) >= 0)
                {
                    kept.Append(c);
                }
                else if (char.IsWhiteSpace(c) && kept.Length > 0 && kept[kept.Length - 1] != ' ')
                {
                    kept.Append(' ');
                }
            }
            return kept.ToString().Trim();
        }

        /// <summary>Shows the wait cursor until the next message is handled.</summary>
        public class WaitCursor
        {
            public WaitCursor()
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }
    }
}
