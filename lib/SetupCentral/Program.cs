using System;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.CRE;
using Sage.UI.AppShell;

namespace Sage.Windows.Forms.CRE.SetupCentral
{
    /// <summary>
    /// Runs a setup wizard on the session's company (setting SAGE_COMPANY_FOLDER): opens the data
    /// session, hands the wizard the app shell and the company-data connection, and shows it until it
    /// is finished or closed. Exit code 1 when the wizard's preconditions do not hold.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: SetupCentral.exe <wizard id>");
                return 1;
            }
            Application.EnableVisualStyles();
            new WorkingSet().SetValue(Constants.Session, SessionFactoryLoader.GetSession(), WorkingSetScope.Process);
            WorkingSet host = new WorkingSet();
            host.SetValue("AppShell", new AppShell());
            host.SetValue("AccountingConnection", CRESessionFactory.GetCRESession().CompanyDataFolderConnection);
            Form window = SetupWizards.CreateWindow(args[0], host);
            if (window == null)
            {
                return 1;
            }
            Application.Run(window);
            return 0;
        }
    }
}
