namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	// System
	using System;

    // System.Windows.Forms
    using System.Windows.Forms;

	// Sage.UI.WindowsAPI
	using Sage.UI;

	// Sage.AOF
	using Sage.AOF;

	// Sage.CRE.JobCost.Public
	using Sage.ELNETIA.JobCost.Public;

    // Sage.Data.AOF
    using Sage.Data.AOF;

	// Sage.Data.CRE
	using Sage.Data.CRE;

	// Sage.Business.CRE.JobCost
	using Sage.Business.CRE.JobCost;

	// Sage.UI.AppShell
	using Sage.UI.AppShell;
	
    /// <summary>
    /// Launches the Job Central wizard as a task.
    /// </summary>
    public class JobCentralTask
    {
        private IAppShell _appShell;
        private AccountingConnectionInfo _accountingConnection;
        private WorkingSet _workingSet;
		private JobCentralInterfaceSettingsAgent _interfaceSettingsAgent;
        private JobCentralDataFileAccessibilityChecker _fileAccessibilityChecker;

		// The following fields are to be used by Setup Central
		public string database = "";
		public string userID = "";
		public string password = "";

		public JobCentralTask(IAppShell appShell)
		{
			//Remember the app shell to be used later
			_appShell = appShell;

			//Set up the workingset & accounting connection
			_workingSet = new WorkingSet();
			InitializeAccountingConnection();

			// do the mapping of the record set to working set
			_interfaceSettingsAgent = new JobCentralInterfaceSettingsAgent();
			FillWorkingSet();

			_fileAccessibilityChecker = new JobCentralDataFileAccessibilityChecker(_workingSet);
		}

		public void LaunchJobCentralWizard(string strJobID)
		{
			FillWorkingSet();

			if (_fileAccessibilityChecker.CheckDataAccessOKAndReserveFiles(_workingSet))
			{
                // Validation for attachments
                JobCentralJobValidator validator = new JobCentralJobValidator(_accountingConnection, "Job Central");
                bool result = true;
                if ((strJobID != null) && (strJobID != ""))
				{
                    result = validator.ValidateAndLock(strJobID);
                }

                if (result)
                {
                    // Run Job Central on the Submodule selected by the user
                    JobCentralFrame jobCentralForm = new JobCentralFrame(_appShell, _accountingConnection, _workingSet, FormBorderStyle.Sizable, false, strJobID, validator.ContractID);
					jobCentralForm.ShowDialog();
					jobCentralForm.Dispose();
				}
			}
		}

		public void ReleaseResources()
		{
			if(_fileAccessibilityChecker != null )
				_fileAccessibilityChecker.ReleaseFiles();
		}

		private void InitializeAccountingConnection()
		{
			CRESession session = CRESessionFactory.GetCRESession();
			ConnectionProvider.EstablishCoreConnection(session);
			session.CompanyDataFolderConnection.SetFlag("GUID", Guid.NewGuid().ToString());
			_accountingConnection = session.CompanyDataFolderConnection;
		}

        private void FillWorkingSet()
		{
			//Clear the workingset leaving the core items in tact.
			_workingSet.Clear(WorkingSetScope.ModuleAndDown);  // do not remove the core values (accounting connection string is required for Quickbill)

			_workingSet.SetValue("AccountingConnectionKey", _accountingConnection);

			if(_appShell == null) //Use this way ONLY as a stand alone task 
			{
				_workingSet.SetValue("DatabaseKey", database);
				_workingSet.SetValue("UserIDKey", userID);
				_workingSet.SetValue("PasswordKey", password);
			}
			else
			{
					_workingSet.SetValue("DatabaseKey", InternalGetGlobalDataProp(_appShell, "DataFolder") + @"\");
					_workingSet.SetValue("UserIDKey", InternalGetGlobalDataProp(_appShell, "UserID"));
					_workingSet.SetValue("PasswordKey", InternalGetGlobalDataProp(_appShell, "Password"));
			}

			_interfaceSettingsAgent.Activate(_workingSet);
		}

		//Summary: Gets global data values from the appShell object
		private string InternalGetGlobalDataProp(IAppShell appShell, string prop)
		{
			string result = string.Empty;

			if (appShell!= null)
			{
				string key = appShell.ID + prop;
				if (appShell.GlobalDataStore.Contains(key))
				{
					result = appShell.GlobalDataStore.GetData(key) as string;
				}
			}

			return result;
		}
    }
}
