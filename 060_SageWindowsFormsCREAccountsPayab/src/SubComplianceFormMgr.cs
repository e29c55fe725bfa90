using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Interop.APPresentationLayer;
using Sage.AOF;
using Sage.Data.CRE;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.UI.Help;


namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Manages dispatching launches of the SubCompliance form.
    /// </summary>
    public class SubComplianceFormMgr
    {
        private Thread _thread;
        private SynchronizationContext mainContext;
        private readonly AutoResetEvent _showEvent = new AutoResetEvent(false);
        SubComplianceComUtility _subComplianceComUtility = new SubComplianceComUtilityClass();

        /// <summary>
        /// Launch the ComplianceManagementForm in a modal context.
        /// </summary>
        /// <param name="taskId">The task to normally be launched from.  Only used for context.</param>
        /// <param name="_apmFileNum">The file handle for the Vendor task's open database file.</param>
        /// <param name="_jcmFileNum">The file handle for the Job task's open database file.</param>
        /// <param name="job">The job id.</param>
        /// <param name="vendor">The vendor id.</param>
        public void LaunchModalForm(short taskId, int _apmFileNum, int _jcmFileNum, string job, string vendor)
        {
            _LaunchModalForm(taskId, _apmFileNum, _jcmFileNum, job, vendor, 0);
        }

        /// <summary>
        /// Launch the ComplianceManagementForm in a modal context and vendor is locked.
        /// </summary>
        /// <param name="taskId">The task to normally be launched from.  Only used for context.</param>
        /// <param name="_apmFileNum">The file handle for the Vendor task's open database file.</param>
        /// <param name="_jcmFileNum">The file handle for the Job task's open database file.</param>
        /// <param name="job">The job id.</param>
        /// <param name="vendor">The vendor id.</param>
        /// <param name="_apmFileNumWithVendorLock">If task is launched in preview mode, and file is open in edit mode, we will do vendor lock.</param>
        public void LaunchModalForm(short taskId, int _apmFileNum, int _jcmFileNum, string job, string vendor, int _apmFileNumWithVendorLock)
        {
            _LaunchModalForm(taskId, _apmFileNum, _jcmFileNum, job, vendor, _apmFileNumWithVendorLock);
        }

        /// <summary>
        /// Launch the ComplianceManagementForm in a modal context.
        /// </summary>
        /// <param name="taskId">The task to normally be launched from.  Only used for context.</param>
        /// <param name="apmFileNum">The file handle for the Vendor task's open database file.</param>
        /// <param name="jcmFileNum">The file handle for the Job task's open database file.</param>
        /// <param name="job">The job id.</param>
        /// <param name="vendor">The vendor id.</param>
        /// <param name="apmFileNumWithVendorLock">If task is launched in preview mode, and file is open in edit mode, we will do vendor lock.</param>
        private void _LaunchModalForm(short taskId, int apmFileNum, int jcmFileNum, string job, string vendor, int apmFileNumWithVendorLock)
        {
            FileOpenerUtility fileOpener = new FileOpenerUtility();
            short cmmFileNum = fileOpener.OpenDataFile("master", "cmm");
            short apmFile;
            if(apmFileNum == 0)
            {
                apmFile = fileOpener.OpenDataFile("master", "apm");
            }
            else
            {
                apmFile = (short)apmFileNum;
            }


            bool isJCinstalled = ApplicationAccessor.IsApplicationInstalled("JC");
            short jcmFile;
            if (jcmFileNum == 0 && isJCinstalled)
            {
                jcmFile = fileOpener.OpenDataFile("master", "jcm");
            }
            else
            {
                jcmFile = (short)jcmFileNum;
            }
            _subComplianceComUtility = new SubComplianceComUtilityClass();
            if ((_subComplianceComUtility as ISubComplianceComUtility) == null)
            {
                return;
            }


            if (cmmFileNum != 0 && apmFile != 0 && (jcmFile != 0 || !isJCinstalled))
            {
                ComplianceMgmtModalForm modalForm = new ComplianceMgmtModalForm();
                if (modalForm.InitializeData(taskId, apmFile, jcmFile, cmmFileNum, job, vendor, this))
                {
                    //if vendor lock requested, set vendor lock
                    bool retVal = true;
                    if (apmFileNumWithVendorLock != 0)
                    {
                        retVal = modalForm.SetVendorLockInformation(vendor, apmFileNumWithVendorLock);
                    }

                    if (retVal)
                    {
                        modalForm.ShowDialog();
                    }
                }
                modalForm.Dispose();
            }
            if (cmmFileNum != 0)
            {
                fileOpener.CloseDataFile(cmmFileNum);
            }

            if (apmFileNum == 0 && apmFile != 0)
            {
                fileOpener.CloseDataFile(apmFile);
            }

            if (jcmFileNum == 0 && jcmFile != 0)
            {
                fileOpener.CloseDataFile(jcmFile);
            }

        }

        /// <summary>
        /// Launch the SubCompliance form modelessly on a separate thread.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="applicationAbbr">The application abbreviation.</param>
        public void LaunchModelessForm(short taskId, string applicationAbbr)
        {
            ComplianceMgmtForm complianceMgmtForm = new ComplianceMgmtForm();

            mainContext = SynchronizationContext.Current;
            complianceMgmtForm.Dispose();
            if (mainContext == null)
            {
                MessageBox.Show("Unable to launch dialog, there is not a current synchronization context object.");
                return;
            }

            ISubComplianceComUtility subComplianceComUtility = _subComplianceComUtility as ISubComplianceComUtility;
            if (subComplianceComUtility == null)
            {
                return;
            }
            //Set Task Id for SubComplianceComUtilityClass
            subComplianceComUtility.SetTaskId(taskId);

            if (((ITaskComUtility)_subComplianceComUtility).StartTask())
            {
                if (_thread == null)
                {

                    _thread = new Thread(unused =>
                                             ShowModelessAPSubCompliance(taskId, applicationAbbr, mainContext));

                    _thread.SetApartmentState(ApartmentState.STA);
                    _thread.IsBackground = true;

                    // Start the "Sub Compliance" window in a new thread.
                    _thread.Start();
                }
                else
                {
                    // Wake up the existing "Sub Compliance" thread and show the window.
                    _showEvent.Set();
                }
            }
        }

        /// <summary>
        /// Show the SubCompliance modeless window.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="applAbbr">The application abbreviation.</param>
        /// <param name="context"></param>
        private void ShowModelessAPSubCompliance(short taskId, string applAbbr, SynchronizationContext context)
        {
            while (true)
            {
                ComplianceMgmtForm complianceMgmtForm = new ComplianceMgmtForm();
                if (complianceMgmtForm.InitializeData(taskId, applAbbr, this))
                {
                    Application.Run(complianceMgmtForm);
                }
                complianceMgmtForm.Dispose();
                HtmlHelpWrapper.CloseAllOpenHtmlHelpFiles(IntPtr.Zero);
                // Put ourself to sleep when the form is closed.
                _showEvent.WaitOne();
            }
        }

        /// <summary>
        /// Gets the open JCM file number.
        /// </summary>
        /// <returns></returns>
        public int GetJCMFileNum()
        {
            if (_subComplianceComUtility != null)
            {
                ISubComplianceComUtility subComplianceComUtility = _subComplianceComUtility as ISubComplianceComUtility;
                if (subComplianceComUtility != null)
                {
                    return subComplianceComUtility.GetJCMFileNum();
                }
            }
            return 0;
        }

        /// <summary>
        /// Gets the open APM file number.
        /// </summary>
        /// <returns></returns>
        public int GetAPMFileNum()
        {
            if (_subComplianceComUtility != null)
            {
                ISubComplianceComUtility subComplianceComUtility = _subComplianceComUtility as ISubComplianceComUtility;
                if (subComplianceComUtility != null)
                {
                    return subComplianceComUtility.GetAPMFileNum();
                }
            }
            return 0;
        }

        /// <summary>
        /// Gets the open CMM file number.
        /// </summary>
        /// <returns></returns>
        public int GetCMMFileNum()
        {
            if (_subComplianceComUtility != null)
            {
                ISubComplianceComUtility subComplianceComUtility = _subComplianceComUtility as ISubComplianceComUtility;
                if (subComplianceComUtility != null)
                {
                    return subComplianceComUtility.GetCMMFileNum();
                }
            }
            return 0;
        }

        /// <summary>
        /// Gets the company data folder.
        /// </summary>
        /// <returns></returns>
        public string GetDataFolder()
        {
            if (_subComplianceComUtility != null)
            {
                ISubComplianceComUtility subComplianceComUtility = _subComplianceComUtility as ISubComplianceComUtility;
                if (subComplianceComUtility != null)
                {
                    return subComplianceComUtility.GetDataFolder();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Sets the external print flag in LWA Components record.
        /// </summary>
        public void EndTask()
        {
            // A launch made while the window was open does not show it again once it closes.
            _showEvent.Reset();
            if (_subComplianceComUtility != null)
            {
                ((ITaskComUtility)_subComplianceComUtility).EndTask();
            }
        }

        #region Crystal integration

        private const string tsCrystalDllName = "tsCrystal.dll";

        /// <summary>
        /// Prints lien waivers.
        /// </summary>
        /// <param name="ids">The lien waiver ids.</param>
        /// <param name="reportDesign">Which design to use for printing.</param>
        /// <param name="callback">Called when printing has completed.</param>
        public void PrintLienWaivers(double[] ids, string reportDesign, Action callback)
        {
            LienWaiverPrintData state = new LienWaiverPrintData();
            state.LienWaiverIds = ids;
            state.ReportDesign = reportDesign;
            state.PrintCompleted = callback;

            if (mainContext != null)
            {
                mainContext.Post(MarshalledPrintLienWaivers, state);
            }
            else
            {
                MarshalledPrintLienWaivers(state);
            }
        }

        /// <summary>
        /// Performs this instance's work on the main thread, using the supplied instance state information.
        /// </summary>
        /// <param name="state">Instance state, we need to pull our local state out of this.</param>
        private void MarshalledPrintLienWaivers(object state)
        {
            LienWaiverPrintData data = state as LienWaiverPrintData;
            if (data != null)
            {
                PrintLienWaivers(data.LienWaiverIds, data.LienWaiverIds.Length, data.ReportDesign, data.PrintCompleted);
            }
        }

        /// <summary>
        /// Prints lien waivers.
        /// </summary>
        /// <param name="lienWaiverIDs">The lien waiver ids.</param>
        /// <param name="lienWaiverIDsLength">The lien waiver ids length.</param>
        /// <param name="report"></param>
        [DllImport(tsCrystalDllName)]
        public static extern void PrintLienWaivers(
            [MarshalAs(UnmanagedType.LPArray)]
            double[] lienWaiverIDs,
            int lienWaiverIDsLength,
            [MarshalAs(UnmanagedType.LPWStr)] 
            string report,
            [MarshalAs(UnmanagedType.FunctionPtr)] 
            Action IsTaskCompleted);
        #endregion

        private class LienWaiverPrintData
        {
            public double[] LienWaiverIds { get; set; }
            public string ReportDesign { get; set; }
            public Action PrintCompleted { get; set; }
        }
    }
}
