/*
 * Windows Forms helpers for picking Pervasive data files. MakeDataFileType maps a file name to a
 * DataFileType by checking its extension and then matching its base name against the enum names.
 * The browse methods show an open-file or folder dialog and return null on cancel; the folder
 * version also collects the supported files it finds. PervasiveDataFileFilter builds the open-file
 * filter string from the extension for each file type.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;

using System.Windows.Forms;

namespace Sage.EstPervasiveDriverUtils.UI
{
    public class PervasiveDataBrowser
    {
        #region Provide A Programmatic Wrapper On The DataFileType.
        public static EstPervasiveDriver.DataFileType MakeDataFileType(string dataFileName)
        {
            // A null name maps to Unknown before any Path call is made.
            if (dataFileName == null)
                return EstPervasiveDriver.DataFileType.Unknown;

            string fileWithoutExtension = Path.GetFileNameWithoutExtension(dataFileName).ToLower();
            string extension = Path.GetExtension(dataFileName).ToLower();
            // The extension is checked first, so a base name that matches an enum name still
            // yields Unknown when its extension is unsupported.
            if (!EstPervasiveDriver.PervasiveDataFileDefs.IsSupportedExtension(extension))
            {
                return EstPervasiveDriver.DataFileType.Unknown;
            }

            Array arrValues = Enum.GetValues(typeof(EstPervasiveDriver.DataFileType));
            // Each boxed enum value is unboxed as int, which holds only while the underlying type
            // of DataFileType is int.
            foreach (int i in arrValues)
            {
                EstPervasiveDriver.DataFileType dataFileType = (EstPervasiveDriver.DataFileType)i;

                // The comparison is case-insensitive, so a path whose base name is "controlfile"
                // with a supported extension returns DataFileType.ControlFile. The first enum
                // value that matches wins.
                if (String.Compare(dataFileType.ToString(), fileWithoutExtension, true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                    return dataFileType;
            }

            return EstPervasiveDriver.DataFileType.Unknown;

        }
        #endregion
        #region Open Dialogs

        public static string BrowseForDatabaseFile()
        {
            // A null folder leaves InitialDirectory unset, so the dialog chooses its own starting
            // folder.
            return BrowseForDatabaseFile(null);
        }
        public static string BrowseForDatabaseFile(string initialFolder)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Title = Strings.ChooseDatabaseFile;
            openFileDlg.Filter = PervasiveDataFileFilter;
            openFileDlg.Multiselect = false;
            openFileDlg.InitialDirectory = initialFolder;
            // Any dialog result other than OK, such as Cancel, returns null.
            if (openFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return openFileDlg.FileName;
            }

            return null;
        }

        /// <summary>
        /// This creates a throwaway collection for callers that need only the folder path and not
        /// the list of matched files.
        /// </summary>
        public static string BrowseForDatabaseFolder()
        {
            StringCollection foundFiles = new StringCollection();
            return BrowseForDatabaseFolder(foundFiles);
        }
        public static string BrowseForDatabaseFolder(string initialFolder)
        {
            StringCollection foundFiles = new StringCollection();
            return BrowseForDatabaseFolder(initialFolder, foundFiles);
        }
        public static string BrowseForDatabaseFolder(StringCollection foundDatabaseFiles)
        {
            return BrowseForDatabaseFolder(null, foundDatabaseFiles);
        }
        public static string BrowseForDatabaseFolder(string initialFolder, StringCollection foundDatabaseFiles)
        {
            // The list is required because the matched file paths are appended to it and its count
            // decides the result.
            if (foundDatabaseFiles == null)
                throw new ArgumentNullException("foundDatabaseFiles");

            FolderBrowserDialog folderBrowserDlg = new FolderBrowserDialog();
            folderBrowserDlg.Description = Strings.ChooseDatabaseFolder;
            folderBrowserDlg.SelectedPath = initialFolder;
            // A cancelled dialog returns null and leaves the caller's collection untouched.
            if (folderBrowserDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }

            string folderPath;
            
            try
            {
                //  We have a folder so now identify whether there is at least one D*B
                //  database in the folder and then return it back to the caller
                string[] filesInFolder = Directory.GetFiles(folderBrowserDlg.SelectedPath);
                // Directory.GetFiles is not recursive, so only files directly in the chosen folder
                // are examined.
                for (int i = 0; i < filesInFolder.Length; i++)
                {
                    string extension = Path.GetExtension(filesInFolder[i]);
                    // Path.GetExtension includes the leading dot, and that dotted form is what is
                    // passed to IsSupportedExtension.
                    if (EstPervasiveDriver.PervasiveDataFileDefs.IsSupportedExtension(extension))
                    {
                        foundDatabaseFiles.Add(filesInFolder[i]);
                    }
                }

                if (foundDatabaseFiles.Count > 0)
                    folderPath = folderBrowserDlg.SelectedPath;
                else
                    folderPath = null;
            }
            catch
            {
                // Any exception while listing the folder, such as denied access, gives null
                // instead of propagating.
                folderPath = null;
            }

            return folderPath;
        }

        #endregion
        #region Properties

        /// <summary>
        /// The filter is rebuilt on each get. Every entry has the form "Description (*ext)|*ext",
        /// and several entries share the ControlFile extension, so they show the same files under
        /// different labels.
        /// </summary>
        public static string PervasiveDataFileFilter
        {
            get
            {
                string[] extensionList = new string[] 
			    { 
				    String.Format("Standard Database Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.ControlFile)),
				    String.Format("Estimating Database Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.ControlFile)),
				    String.Format("Buyout Work Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.BoWinWorkfile)),
				    String.Format("Means Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.MiWinMeansData)),
				    String.Format("Estimating Option Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.PeWinOptions)),
				    String.Format("Buyout Option Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.BoWinOptions)),
				    String.Format("Address Book Files1 (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.AddressBookMaster)),
				    String.Format("Address Book Files2 (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.SubscriptionBookMaster)),
				    String.Format("Job Cost Master Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.JobCostMaster)),
				    String.Format("Job Cost Transaction Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.JobCostTransaction)),
				    String.Format("Accounting Control Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.ControlFile)),
				    String.Format("Accounts Payable Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.AccountsPayableMaster)),
                    String.Format("Security1 Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.SecurityQXM)),
                    String.Format("Security2 Files (*{0})|*{0}", EstPervasiveDriver.PervasiveDataFileDefs.GetExtensionByDataFileType(EstPervasiveDriver.DataFileType.SecurityQYM)),
			    };

                StringBuilder sBuilder = new StringBuilder();
                foreach (string extension in extensionList)
                {
                    // The separator is added only between entries, so there is no leading bar. For
                    // example, "A (*.x)|*.x" and "B (*.y)|*.y" join to "A (*.x)|*.x|B (*.y)|*.y",
                    // the alternating label and pattern pairs that OpenFileDialog expects.
                    if (sBuilder.Length > 0)
                        sBuilder.Append("|");

                    sBuilder.Append(extension);
                }

                return sBuilder.ToString();
            }
        }
        #endregion		
    }
}
