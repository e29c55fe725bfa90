using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Configuration;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.CRE.SetupCentral
{
    /// <summary>
    /// Helpers that setup's wizards and pages share.
    /// </summary>
    public static class SharedStaticHelpers
    {
        /// <summary>
        /// The company-data connection of the wizard: the one setup put in the working set
        /// ("AccountingConnection"), else that of the session's company.
        /// </summary>
        public static AccountingConnectionInfo GetAccountingConnection(WorkingSet workingSet)
        {
            AccountingConnectionInfo connection = workingSet == null ? null : workingSet.GetValue("AccountingConnection") as AccountingConnectionInfo;
            return connection ?? CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
        }

        /// <summary>True when the application (abbreviation) is installed in the wizard's company.</summary>
        public static bool ApplicationInstalled(WorkingSet workingSet, string abbreviation)
        {
#pragma warning disable 618
            EntityService service = new EntityService(GetAccountingConnection(workingSet));
#pragma warning restore 618
            Hashtable inputs = new Hashtable();
            inputs["@abbr"] = abbreviation;
            Hashtable result = service.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", inputs, new string[] { "ApplicationInstalled" });
            return Convert.ToInt32(result["ApplicationInstalled"]) != 0;
        }

        /// <summary>
        /// Starts a task of a task provider of the desktop (an ".acx" file and the task's id). The
        /// desktop, which runs those tasks, is not part of this host: the user is told so.
        /// </summary>
        public static void InvokeProviderTask(WorkingSet workingSet, string providerFile, string taskID, bool modal)
        {
            MessageBox.Show(string.Format("The task {0} of {1} is a task of the desktop, which is not here.", taskID, providerFile),
                "Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Lets the company-data connections see a data file that was just created. The data store
        /// shows a new file's tables to every connection at once, so there is nothing to release.
        /// </summary>
        public static void FlushAllAccountingConnections()
        {
        }

        /// <summary>The file of a topic of a help file, in the help folder beside the shared libraries.</summary>
        public static string GetPathFromChm(WorkingSet workingSet, string helpFile, string topic)
        {
            return Path.Combine(LibraryManager.SharedLibrariesLocation, "Help", Path.GetFileNameWithoutExtension(helpFile), topic ?? string.Empty);
        }
    }
}
