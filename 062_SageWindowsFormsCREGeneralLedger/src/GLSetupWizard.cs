/*
 * Runs the General Ledger setup wizard inside a setup host. CheckPreconditions decides whether the
 * wizard may start. HostControl then lazily builds a wizard host control seeded with values from
 * the injected working set. The host's Close and Finish events are relayed as WizardEvents, and on
 * finish the code may first create the accounting files and then run an external statement
 * builder. WorkingSet must be assigned before HostControl or CheckPreconditions is used, because
 * both read _wSet.
 */
using System;
using System.Collections.Generic;

using Sage.Windows.Forms.Controls.WizardComponent;
using System.Windows.Forms;

using Sage.Windows.Forms.CRE.Shared;
using Sage.Business.CRE.SetupCentral;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Business.Shared;
using Sage.Business.CRE.GeneralLedger;
using Sage.ELNETIA.GeneralLedger.Public;
using System.Diagnostics;
using System.Threading;
using Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages;
using Sage.AOF;
using Sage.Data.CRE;
using System.Collections;
using Sage.Configuration;
using Sage.Business.CRE;
using Sage.Data.AOF;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard
{
    using Environment = System.Environment;
    using CREPervasiveConnectionInfo = Sage.Data.CRE.AccountingConnectionInfo;

    /// <summary>
    /// Acts as the setup-central wizard for General Ledger, but all page flow lives in
    /// WizardHostControl; this class only gates the launch, wires events and does the post-finish
    /// work.
    /// </summary>
    [System.CLSCompliant(false)]
    public class GLSetupWizard:
        IWizard,
        IRequireWorkingSet
    {
        #region AOF.IRequireWorkingSet Members

        /// <summary>
        /// Stays null until HostControl is first read, so CanClose and OnContentWindowClose treat
        /// null as no host having been shown.
        /// </summary>
        private WizardHostControl _wizardHost;
        /// <summary>
        /// Holds the caller's working set, which supplies AppShell, ChecklistTaskLauncher and
        /// AccountingConnection to the host and the accounting connection to the checks and file
        /// creation.
        /// </summary>
        private WorkingSet _wSet;

        private string _wizardID = "";
        /// <summary>
        /// Serves as the task ID: it is passed to the host as WizTaskID, keys the config file path
        /// and setup task state, and is sent in both outgoing events.
        /// </summary>
        public string WizardID
        {
            get { return _wizardID; }
            set { _wizardID = value; }
        }

        #endregion

        #region SetupCentral.IWizard Members

        /// <summary>
        /// Raised at the end of WizardHost_Finish whether or not the database and designs were
        /// created.
        /// </summary>
        public event WizardEvent Finish;
        public event WizardEvent Close;

        /// <summary>
        /// Values are read from _wSet only once, when the host is first built, so later changes to
        /// the working set do not reach an existing host.
        /// </summary>
        public System.Windows.Forms.Control HostControl
        {
            get
            {
                //
                // Add a reference to the Task ID in the working set
                // so WizardControl can pass it along.
                //
                if (_wizardHost == null)
                {
                    _wizardHost = new WizardHostControl();
                    ((WorkingSetV1)_wizardHost.workingSet).AddValue("AppShell", ((WorkingSetV1)_wSet).GetValue("AppShell"));
                    ((WorkingSetV1)_wizardHost.workingSet).AddValue("WizTaskID", this.WizardID);
                    ((WorkingSetV1)_wizardHost.workingSet).AddValue("ChecklistTaskLauncher", ((WorkingSetV1)_wSet).GetValue("ChecklistTaskLauncher"));
                    ((WorkingSetV1)_wizardHost.workingSet).AddValue("AccountingConnection", ((WorkingSetV1)_wSet).GetValue("AccountingConnection"));
                    // Subscribed inside the null check, so each handler is attached exactly once
                    // for the life of this instance.
                    _wizardHost.Close += new WizardHostEvent(WizardHost_Close);
                    _wizardHost.Finish += new WizardHostEvent(WizardHost_Finish);
                }

                return _wizardHost;
            }
        }

        /// <summary>
        /// Preview is not supported, so PreviewMode always reads false and ignores assignments.
        /// </summary>
        public bool HasPreviewMode
        {
            get { return false; }
        }

        public bool PreviewMode
        {
            get { return false; }
            set { }
        }

        private const String _sPrefixSectionsCountOutputParameterName = "PrefixSectionCount";

        private const String _sPrefixSectionsCountRetrievalCommand = "GL_Entity_Commands:GetPrefixSectionCount";

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing a configured
        /// error text and returning false. It uses a fresh working set holding only a service proxy
        /// and configuration service, built from the accounting connection in _wSet, for the shared
        /// page helpers.
        /// </summary>
        public bool CheckPreconditions()
        {
            WorkingSet workingSet = new WorkingSet();
            ServiceProxy proxy = new ServiceProxy(
                SharedStaticHelpers.GetAccountingConnection(this._wSet));
            ((WorkingSetV1)workingSet).SetValue("ServiceProxy", proxy);

            ConfigurationService configSvc = new ConfigurationService();
            ((WorkingSetV1)workingSet).SetValue("ConfigurationService", configSvc);
            // Error texts come from this wizard's configuration file and are looked up by
            // path-like keys.
            TextService configTextService = new TextService(configSvc.GetConfigFilePath(this.WizardID));

            // Execute and return cannot be called twice. So, changing the proxy to exccute the command and return both at the same time.
            string[] outputParmNames = new String[1];

            //Check the preconditions
            bool glmExists = WizardPages.SharedPageHelpers.GLMExists(workingSet);
            string financialReportingNeeds = WizardPages.SharedPageHelpers.FinancialReportingNeeds(workingSet);

            // An existing GL master only blocks the wizard when the financial reporting needs
            // value is null or empty; with any non-empty value the check passes.
            if (glmExists == true)
            {
                if (financialReportingNeeds == null || financialReportingNeeds.Length == 0)
                {
                    MessageBox.Show(
                        configTextService.GetText("//ErrorsAndWarnings//Errors//GLMAlreadyExists"),
                        "General Ledger Setup", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }
            }

            CompanyInfoServices companyInfoSvc = new CompanyInfoServices();
            CompanyInfo companyInfo = companyInfoSvc.GetCompanyInfo();

            // A company set to the Both accounting method is rejected outright.
            if (companyInfo.AccountingMethod == AccountingMethodEnum.Both)
            {
                MessageBox.Show(
                    configTextService.GetText("//ErrorsAndWarnings//Errors//BothAccountingMethod"),
                    "General Ledger Setup", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }

            outputParmNames[0] = _sPrefixSectionsCountOutputParameterName;
            // The command's single output comes back in a Hashtable keyed by parameter name. A
            // missing entry yields null, which Convert.ToInt16 turns into 0, so it fails the next
            // test.
            Hashtable outputParms = proxy.ExecuteAndReturn(_sPrefixSectionsCountRetrievalCommand, outputParmNames);
            Int16 iPrefixSectionsCount = Convert.ToInt16(outputParms[outputParmNames[0]]);

            // Only a count of exactly 2 passes; for example a count of 3, or the 0 from a missing
            // output, shows InvalidPrefixFormat and returns false.
            if (iPrefixSectionsCount != 2)
            {
                // Business requirements state that in the v3.0 release, the system
                // must support two-section prefixes, strictly.

                MessageBox.Show(
                    configTextService.GetText("//ErrorsAndWarnings//Errors//InvalidPrefixFormat"),
                    "General Ledger Setup", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }

            // The last gate: if the helper reports a prefix A record for argument 1, the wizard
            // refuses to start.
            if (WizardPages.SharedPageHelpers.PrefixAExists(workingSet, 1) == true)
            {
                MessageBox.Show(
                    configTextService.GetText("//ErrorsAndWarnings//Errors//MultiplePrefixARecords"),
                    "General Ledger Setup", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Delegates to the host once it exists; before the host is shown, closing is always
        /// allowed.
        /// </summary>
        public bool CanClose()
        {
            if (_wizardHost != null)
                return _wizardHost.CanClose();

            return true;
        }

        public void OnContentWindowClose()
        {
            if (_wizardHost != null)
                _wizardHost.OnContentWindowClose();
        }

        /// <summary>
        /// Re-raises the host's close as a WizardEvent carrying the wizard ID, if anyone is
        /// subscribed.
        /// </summary>
        private void WizardHost_Close(object sender, EventArgs args)
        {
            if (Close != null)
                Close(this, new WizardEventArgs(this.WizardID));
        }

        private void WizardHost_Finish(object sender, EventArgs args)
        {
            //Check to see if the Setup Task has been marked as complete
            ConfigurationService configSvc = new ConfigurationService();
            // Database and design creation run for any task state other than NotApplicable;
            // database creation runs first, on an STA worker, then the designs.
            if (SetupTaskState.NotApplicable != configSvc.GetSetupTaskState(this.WizardID))
            {
                WaitProgress.ShowDialog(new WorkerDelegate(CreateDatabase), "Please wait while your database is created", ApartmentState.STA);

                WaitProgress.ShowDialog(new WorkerDelegate(CreateDesigns), "Please wait while your financial statements are created");
            }
            //
            // Launch the General Ledger Task List
            //
            if (Finish != null)
                Finish(this, new WizardEventArgs(this.WizardID));
        }

        /// <summary>
        /// A false result from CreateAllFiles only produces a warning and does not stop the finish
        /// sequence, so CreateDesigns still runs afterwards.
        /// </summary>
        private void CreateDatabase(object sender, WorkerEventArgs args)
        {
            FileCreationService fileCreationService = new FileCreationService(
                SharedStaticHelpers.GetAccountingConnection(this.WorkingSet));

            if (!fileCreationService.CreateAllFiles())
            {
                // assume failure is due to missing metadata
                // warn the user about the potential problem
                ConfigurationService configSvc = new ConfigurationService();
                TextService configTextService = new TextService(configSvc.GetConfigFilePath(this.WizardID));

                MessageBox.Show(
                    configTextService.GetText("//ErrorsAndWarnings//Warnings//FileCreationWarning"),
                    "General Ledger Setup", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs the statement builder twice, first with CreateDesigns and then with
        /// CreatePrefixGroups, from the accounting database folder. Any exception becomes a single
        /// warning, and the process-wide current directory is restored in all cases.
        /// </summary>
        private void CreateDesigns(object sender, WorkerEventArgs args)
        {
            const string statementBuilderPath = @"tsPath://Accounting/FS.exe";
            const string createDesigns = "CreateDesigns";
            const string createPrefixGroups = "CreatePrefixGroups";
            string oldCurrentDirectory = Environment.CurrentDirectory;
            AccountingConnectionInfo accountingInfo = (AccountingConnectionInfo)CurrentConnectionInfo.GetAccountingInfo();

            try
            {
                // The working directory is changed only when connection info exists and its
                // Database path is non-empty; otherwise the builder inherits the current
                // directory.
                if (accountingInfo != null && ((CREPervasiveConnectionInfo)accountingInfo).Database.Length > 0)
                {
                    Environment.CurrentDirectory = ((CREPervasiveConnectionInfo)accountingInfo).Database;
                }
                // The tsPath URL is resolved to a real executable path before launch, and the exit
                // code is not examined, so a builder that fails without throwing produces no
                // warning.
                Process process = Process.Start(PathRegistrar.ResolveUrl(statementBuilderPath), createDesigns);
                process.WaitForExit();
                process.Dispose();

                // Run the statement builder again to create prefix groups.
                process = Process.Start(PathRegistrar.ResolveUrl(statementBuilderPath), createPrefixGroups);
                // Waiting here ensures the prefix group run starts only after the design run has
                // exited.
                process.WaitForExit();
                process.Dispose();
            }
            catch
            {
                ConfigurationService configSvc = new ConfigurationService();
                TextService configTextService = new TextService(configSvc.GetConfigFilePath(this.WizardID));

                MessageBox.Show(
                    configTextService.GetText("//ErrorsAndWarnings//Warnings//StatementCreationWarning"),
                    "General Ledger Setup", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                // Restored in finally because Environment.CurrentDirectory is shared by the whole
                // process.
                Environment.CurrentDirectory = oldCurrentDirectory;
            }
        }

        /// <summary>
        /// Set by the host before use; HostControl, CheckPreconditions and CreateDatabase all read
        /// through this value.
        /// </summary>
        public WorkingSet WorkingSet
        {
            get { return _wSet; }
            set { _wSet = value; }
        }

        #endregion
    }
}
