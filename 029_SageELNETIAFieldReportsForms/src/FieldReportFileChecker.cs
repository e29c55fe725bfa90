using System;
using System.IO;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.ELNETIA.FieldReportsForms.Properties;

namespace Sage.ELNETIA.FieldReportsForms
{
    /// <summary>
    /// Opens the company's data files that field reports work with and keeps them open while report
    /// windows are: the project management (PJM), Job Cost (JCM) and payroll (PRM) master files, and the
    /// Job Cost transaction files (new and current) that a report's progress goes to. A file that the
    /// company folder does not hold is reported to the user (when asked) and the check fails.
    /// </summary>
    public class FieldReportFileChecker
    {
        private const string DefaultNewJCTFileName = "new";
        private const string DefaultCurrentJCTFileName = "current";

        private readonly FileOpenerUtility _opener = new FileOpenerUtility();
        private short _pjmFile;
        private short _jcmFile;
        private short _prmFile;

        /// <summary>The new Job Cost transaction file found by <see cref="CheckJCTFiles"/>.</summary>
        public string NewJCTFileName { get; private set; }

        /// <summary>The current Job Cost transaction file found by <see cref="CheckJCTFiles"/>.</summary>
        public string CurrentJCTFileName { get; private set; }

        /// <summary>True when field reports can start: the project management master file opens.</summary>
        public bool CheckFRFiles()
        {
            bool opened = CheckPJMasterFile(true);
            ClosePJMIfOpen();
            return opened;
        }

        public bool CheckPJMasterFile(bool showMessage)
        {
            return Open("master", "pjm", ref _pjmFile, showMessage);
        }

        public bool CheckJCMasterFile(bool showMessage)
        {
            return Open("master", "jcm", ref _jcmFile, showMessage);
        }

        public bool CheckPRFiles(bool showMessage)
        {
            return Open("master", "prm", ref _prmFile, showMessage);
        }

        /// <summary>
        /// True when the company holds the Job Cost transaction files of the names given (the default new
        /// and current files where a name is empty); their names are kept.
        /// </summary>
        public bool CheckJCTFiles(string newJCTFileName, string currentJCTFileName)
        {
            string newName = string.IsNullOrEmpty(newJCTFileName) ? DefaultNewJCTFileName : newJCTFileName;
            string currentName = string.IsNullOrEmpty(currentJCTFileName) ? DefaultCurrentJCTFileName : currentJCTFileName;
            short newFile = 0;
            short currentFile = 0;
            bool found = Open(newName, "jct", ref newFile, false) && Open(currentName, "jct", ref currentFile, false);
            Close(ref newFile);
            Close(ref currentFile);
            if (found)
            {
                NewJCTFileName = newName;
                CurrentJCTFileName = currentName;
            }
            return found;
        }

        public void ClosePJMIfOpen()
        {
            Close(ref _pjmFile);
        }

        public void CloseJCMIfOpen()
        {
            Close(ref _jcmFile);
        }

        public void ClosePRFilesIfOpen()
        {
            Close(ref _prmFile);
        }

        private bool Open(string name, string extension, ref short fileNumber, bool showMessage)
        {
            if (fileNumber != 0)
            {
                return true;
            }
            try
            {
                fileNumber = _opener.OpenDataFile(name, extension);
                return true;
            }
            catch (FileNotFoundException e)
            {
                if (showMessage)
                {
                    MessageBox.Show(e.Message, Resources.FieldReportCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        private void Close(ref short fileNumber)
        {
            if (fileNumber != 0)
            {
                _opener.CloseDataFile(fileNumber);
                fileNumber = 0;
            }
        }
    }
}
