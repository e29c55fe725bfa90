using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Sage.Configuration;

namespace Sage.MINOVIO.AatrixIntegration
{
    /// <summary>
    /// Starts the forms viewer, the program that turns the file of records into the forms: the
    /// program that the setting SAGE_AATRIX_VIEWER names, else AatrixFormsViewer.exe in the shared
    /// folder.
    /// </summary>
    public static class Run
    {
        /// <summary>
        /// Opens the forms of a type for a payer (the folder of the application's forms) in the viewer;
        /// false when the viewer can't be started.
        /// </summary>
        public static bool LaunchFormsViewer(string federalId, string formType, string application, string outputSubFolder,
            eOperationMode mode, eHistoryFilter filter, bool nonUSCompany)
        {
            string viewer = LibraryManager.Setting("SAGE_AATRIX_VIEWER");
            if (string.IsNullOrEmpty(viewer))
            {
                viewer = PathRegistrar.ResolveUrl("tspath://shared/AatrixFormsViewer.exe");
            }
            if (!File.Exists(viewer))
            {
                return false;
            }
            string arguments = string.Format("\"{0}\" {1} {2} {3} {4}", Setup.GetOutputFullFilePath(application, outputSubFolder), formType, federalId, mode, filter);
            try
            {
                return Process.Start(new ProcessStartInfo(viewer, arguments) { UseShellExecute = false }) != null;
            }
            catch (Win32Exception)
            {
                return false;
            }
        }
    }
}
