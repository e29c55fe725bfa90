using System;
using System.IO;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE
{
    /// <summary>
    /// Makes sure that the data files a page is about to work on can be opened in the company folder,
    /// telling the user when one can't.
    /// </summary>
    public class DataFileAccessibilityChecker
    {
        private readonly string _companyFolder;

        public DataFileAccessibilityChecker(string companyFolder)
        {
            _companyFolder = companyFolder.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>True when the company folder's file (any case) opens for reading; else says why and returns false.</summary>
        public bool EnsureSingleFileAccessibility(string fileName)
        {
            string file = Directory.Exists(_companyFolder)
                ? Array.Find(Directory.GetFiles(_companyFolder), f => string.Equals(Path.GetFileName(f), fileName, StringComparison.OrdinalIgnoreCase))
                : null;
            try
            {
                using (File.OpenRead(file ?? Path.Combine(_companyFolder, fileName)))
                {
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("The data file {0} can't be opened: {1}", fileName, e.Message), "Archive", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
    }
}
