using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using Sage.Business.CRE;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.MINOVIO.Core.Reporting.Proxy;
using Sage.Diagnostics;
using Sage.IO;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Common Utility for Compliance Documents
    /// </summary>
    public class ComplianceUtility
    {
        private readonly FileLocationServices _fileLocationService = new FileLocationServices();
        private readonly string _reportFolder = Sage.Configuration.PathRegistrar.ResolveUrl(@"tsPath://Accounting.Reports");
        private string _fileLocationsReportFolder = string.Empty;
        private string _companyDataFolder = string.Empty;

        /// <summary>
        /// Directory report design (rpt) templates for AP.
        /// </summary>
        public string ReportFolder
        {
            get
            {
                return _reportFolder;
            }
        }

        /// <summary>
        /// Directory report design (rpt) templates for single report type for User Entry.
        /// </summary>
        public string FileLocationsReportFolder
        {
            get
            {
                //lazy load it
                if (string.IsNullOrEmpty(_fileLocationsReportFolder))
                {
                    _fileLocationsReportFolder = _fileLocationService.GetDataFileLocation("RPT");
                }
                return _fileLocationsReportFolder;
            }
        }

        /// <summary>
        /// Directory report desing (RPT) templates reside in.
        /// </summary>
        public string CompanyDataFolder
        {
            get
            {
                //lazy load it
                if (string.IsNullOrEmpty(_companyDataFolder))
                {
                    _companyDataFolder = _fileLocationService.GetDataFileLocation(string.Empty);
                }
                return _companyDataFolder;
            }
        }

        /// <summary>
        /// Get report design filename to display.  No path and no extension.
        /// </summary>
        /// <param name="report"></param>
        /// <returns></returns>
        public string ReportNameForDisplay(string report)
        {
            string filename = report;
            if (!string.IsNullOrEmpty(filename))
            {
                try
                {
                    filename = Path.GetFileNameWithoutExtension(filename);
                }
                catch (Exception ex)
                {
                    InfoTrace.WriteLine(this, ex.Message);
                }
            }
            return filename;
        }

        /// <summary>
        /// Remove the path off the name if our default paths are the same as the path.  Leave it alone otherwise.
        /// </summary>
        /// <param name="report"></param>
        /// <returns></returns>
        public string ReportNameForDB(string report)
        {
            string name = report;
            if (!string.IsNullOrEmpty(name))
            {
                try
                {
                    string path = Path.GetDirectoryName(name);
                    if (!string.IsNullOrEmpty(path))
                    {
                        if (PathUtils.ArePathsSame(path, this.FileLocationsReportFolder) ||
                            PathUtils.ArePathsSame(path, this.ReportFolder) ||
                            PathUtils.ArePathsSame(path, this.CompanyDataFolder))
                        {
                            string filenameonly = Path.GetFileName(name);
                            if (!string.IsNullOrEmpty(filenameonly))
                            {
                                name = filenameonly;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    InfoTrace.WriteLine(this, ex.Message);
                }
            }
            return name;
        }

        /// <summary>
        /// Function to evaluate existing report and return full file path with extension to
        /// be displayed in the file browse dialog.
        /// </summary>
        /// <param name="reportDesignFilename"></param>
        /// <returns></returns>
        public string FullPathForReportDesignFilename(string reportDesignFilename)
        {
            string report = null;

            if (!string.IsNullOrEmpty(reportDesignFilename))
            {
                string filename = reportDesignFilename;
                //append .rpt if no extension present.  this would come from the Account Defaults
                if (!Path.HasExtension(filename))
                {
                    const string rptExt = ".rpt";
                    filename += rptExt;
                }

                string[] pathsSearch = GetReportPathsToSearch();

                // at this point, we should have a fullpathname to search, so start the search
                report = GetReportPath(filename, pathsSearch);
            }
            return report;
        }

        /// <summary>
        /// Gets the paths to search in for the report
        /// </summary>
        private string[] GetReportPathsToSearch()
        {
            List<string> pathsSearch = new List<string>();
            pathsSearch.Add(this.FileLocationsReportFolder);
            pathsSearch.Add(ReportFolder);
            pathsSearch.Add(CompanyDataFolder);

            return pathsSearch.ToArray();
        }

        private string GetReportPath(string reportName, string[] searchPaths)
        {
            string report = reportName;

            string filenameonly = Path.GetFileName(report);

            // if the file name in the full report name doesn't exist, look for it in the other paths
            if (!File.Exists(report))
            {
                foreach (string path in searchPaths)
                {
                    string combined = Path.Combine(path, filenameonly);
                    if (File.Exists(combined))
                    {
                        return combined;
                    }
                }

            }
            else
            {
                return report;
            }

            //still didn't find anything, return sentry value of the original report.
            return reportName;
        }

        /// <summary>
        /// Launches the "Open" Dialog for the user to select a report design.
        /// </summary>
        /// <param name="existingReportDesign">Filename used to navigate to existing design path or initialize the dialog.</param>
        /// <param name="openFileDlgTitle">Title of the Open File Dialog being displayed.</param>
        /// <returns>User-selected design.  The existing design if nothing selected.</returns>
        public string BrowseForReportDesign(IWin32Window owner,
            string existingReportDesign,
            string openFileDlgTitle)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.AddExtension = true;
            openFileDialog.AutoUpgradeEnabled = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            openFileDialog.DefaultExt = "RPT";
            openFileDialog.DereferenceLinks = true;
            openFileDialog.Filter = "RPT Files (*.RPT)|*.RPT";
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.SupportMultiDottedExtensions = true;
            openFileDialog.Title = openFileDlgTitle;
            openFileDialog.ValidateNames = true;
            openFileDialog.FileName = existingReportDesign;

            openFileDialog.FileOk += openFileDialog_FileOk;

            //figure out where we should try to search for the report file (assume rpt ext)
            string path = string.Empty;

            //open to the file locations report folder if it is set and differs from the company dir,
            //otherwise open to the default report folder.
            bool usingCustomDir = !PathUtils.ArePathsSame(CompanyDataFolder, FileLocationsReportFolder) && FileLocationsReportFolder.Length > 0;

            string defaultfoldertocheckfirst;
            if (usingCustomDir)
            {
                defaultfoldertocheckfirst = FileLocationsReportFolder;
            }
            else
            {
                defaultfoldertocheckfirst = ReportFolder;
            }

            if (string.IsNullOrEmpty(existingReportDesign) || string.IsNullOrWhiteSpace(existingReportDesign))
            {
                path = defaultfoldertocheckfirst;
            }

            if (string.IsNullOrEmpty(path))
            {
                try
                {
                    path = Path.GetDirectoryName(existingReportDesign);
                }
                catch (Exception ex)
                {
                    path = defaultfoldertocheckfirst;
                    InfoTrace.WriteLine(this, ex.Message);
                }
            }
            if (string.IsNullOrEmpty(path))
            {
                try
                {
                    //let's check if it exists in File Locations
                    if (usingCustomDir)
                    {
                        string fullpath = Path.Combine(FileLocationsReportFolder, existingReportDesign);
                        if (File.Exists(fullpath))
                        {
                            path = FileLocationsReportFolder;
                        }
                    }

                    if (string.IsNullOrEmpty(path))
                    {
                        //Check if it exists in Our Default rpt folder
                        string apreports = Path.Combine(ReportFolder, existingReportDesign);
                        if (File.Exists(apreports))
                        {
                            path = ReportFolder;
                        }
                    }

                    if (string.IsNullOrEmpty(path))
                    {
                        //Check if it exists in company dir
                        string compdir = Path.Combine(CompanyDataFolder, existingReportDesign);
                        if (File.Exists(compdir))
                        {
                            path = CompanyDataFolder;
                        }
                    }
                }
                catch (Exception ex)
                {
                    path = defaultfoldertocheckfirst;
                    InfoTrace.WriteLine(this, ex.Message);
                }
                if (string.IsNullOrEmpty(path))
                {
                    //if still not found, Just go to folder that is not company and hand back the file name to have it appended
                    if (usingCustomDir)
                    {
                        path = FileLocationsReportFolder;
                    }
                    else
                    {
                        path = ReportFolder;
                    }
                }
            }

            if (!string.IsNullOrEmpty(path))
            {
                openFileDialog.InitialDirectory = path;
            }

            DialogResult dr = openFileDialog.ShowDialog(owner);
            if (dr == DialogResult.OK)
            {
                return openFileDialog.FileName;
            }
            return existingReportDesign;
        }

        void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            OpenFileDialog dialog = (OpenFileDialog)sender;
            if (dialog.FileName.Length > 0)
            {
                //we only want the filename.extension for checking the extension.
                string tempFilename = Path.GetFileName(dialog.FileName);

                if (string.Compare(Path.GetExtension(tempFilename), ".rpt", true) != 0)
                {
                    MessageBox.Show(Resource.IDS_COMPL_SETTINGS_RPT_INVALID_MSG, Resource.IDS_ACCOUNTS_PAYABLE_CAPTION + " - " + Resource.IDS_COMPL_SETTINGS_RPT_INVALID_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
                if (!EnsureCrystalReportUpgraded(dialog.FileName))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Ensures the report template is upgraded to the current
        /// crystal reports version.
        /// </summary>
        /// <param name="strReportFilename"></param>
        private bool EnsureCrystalReportUpgraded(string strReportFilename)
        {
            string strFullPath = this.FullPathForReportDesignFilename(strReportFilename);

            string strUpgradeOutcome = "";
            bool bMissingSqlServer = false;
            bool bUpgradeAll = true;
            ProxyReportFactory factory = new ProxyReportFactory();
            Sage.MINOVIO.Core.Reporting.IReport helper = factory.CreateReport();
            return helper.EnsureCrystalReportUpgraded(strFullPath,
                                        bUpgradeAll, ref strUpgradeOutcome,
                                        ref bMissingSqlServer, true);
        }

        /// <summary>
        /// Determines whether the report needs upgrading to the latest version or not.
        /// </summary>
        /// <param name="strReportFilename">Full path and filename to the report design file.</param>
        /// <returns>True if the given report design needs an upgrade; otherwise false.</returns>
        public bool DoesReportNeedUpgrade(string strReportFilename)
        {
            bool needsUpgrade = false;
            string strFullPath = this.FullPathForReportDesignFilename(strReportFilename);

            ProxyReportFactory factory = new ProxyReportFactory();
            Sage.MINOVIO.Core.Reporting.IReport helper = factory.CreateReport();

            needsUpgrade = helper.DoesReportNeedUpgrade(strFullPath);

            if (needsUpgrade)
            {
                using (Sage.MINOVIO.Core.Reporting.ReportNeedsUpgradingForm form = new Sage.MINOVIO.Core.Reporting.ReportNeedsUpgradingForm(strFullPath))
                {
                    form.ShowDialog();
                    form.Activate();
                }
            }
            return needsUpgrade;
        }
    }
}
