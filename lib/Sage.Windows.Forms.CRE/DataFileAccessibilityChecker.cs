using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Sage.UI.AppShell;

namespace Sage.Windows.Forms.CRE
{
    /// <summary>
    /// Makes sure that the data files a task is about to work on can be opened in the company folder,
    /// telling the user when one can't: one file, or the files of a list gathered first.
    /// </summary>
    public class DataFileAccessibilityChecker
    {
        private readonly string _companyFolder;
        private readonly List<string> _fileList = new List<string>();

        public DataFileAccessibilityChecker(string companyFolder)
        {
            _companyFolder = companyFolder.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>The checker of the company folder (the database), as the user of the password works on it.</summary>
        public DataFileAccessibilityChecker(string database, string userID, string password, bool showMessages)
            : this(database)
        {
        }

        /// <summary>The checker of the company folder of the app shell's session.</summary>
        public DataFileAccessibilityChecker(IAppShell appShell, bool showMessages)
            : this(Convert.ToString(appShell.GlobalDataStore.GetData(appShell.ID + "DataFolder")))
        {
        }

        /// <summary>Adds a file (a name in the company folder, or a full path) to the list to check.</summary>
        public void AddDataFileToFileList(string fileName)
        {
            _fileList.Add(fileName);
        }

        /// <summary>True when every file of the list opens; else says which one can't and returns false.</summary>
        public bool EnsureFileListAccessibility()
        {
            foreach (string fileName in _fileList)
            {
                if (!EnsureSingleFileAccessibility(fileName))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Empties the list of files.</summary>
        public void ReleaseFiles()
        {
            _fileList.Clear();
        }

        /// <summary>True when the company folder's file (any case) opens for reading; else says why and returns false.</summary>
        public bool EnsureSingleFileAccessibility(string fileName)
        {
            fileName = fileName.Replace('\\', Path.DirectorySeparatorChar);
            string folder = Path.IsPathRooted(fileName) ? Path.GetDirectoryName(fileName) : _companyFolder;
            string name = Path.GetFileName(fileName);
            string file = Directory.Exists(folder)
                ? Array.Find(Directory.GetFiles(folder), f => string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase))
                : null;
            try
            {
                using (File.OpenRead(file ?? Path.Combine(folder, name)))
                {
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("The data file {0} can't be opened: {1}", name, e.Message), "Data Accessibility Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
    }
}
