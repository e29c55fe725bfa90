/*
 * Shows the same compliance user control in a modal window. The caller passes the AP, JC and CM
 * file numbers directly and may also pass initial job and vendor filters and a vendor lock.
 * InitializeData opens a repository in the manager's data folder for each nonzero file number,
 * fills the control's ComplianceData with a fixed AP caption and abbreviation, restores settings
 * saved under ComplianceManagementModalPrefills, and then applies any filters.
 * SetVendorLockInformation reads the folder stored by InitializeData, so it must be called
 * afterwards. Enter-as-Tab filtering is registered on Load and removed on FormClosing, and
 * FormClosed saves the control's settings; nothing in this form ends a task.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Business.CRE;
using Sage.Diagnostics;
using Sage.Windows.Forms.Controls;

using Resource = Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource;

using Sage.Data.CRE.AccountsPayable;
using Sage.Business.CRE.AccountsPayable;
using Sage.UI.WindowsAPI;

using Sage.CRE300.Accounting;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.MINOVIO.Core;
using tsxCoreManaged;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public partial class ComplianceMgmtModalForm : Form, IMessageFilter
    {        
        private string _dataFolder;
        private APMasterRepository _apMasterRepository;
        /// <summary>
        /// A separate AP repository that SetVendorLockInformation opens on its own file number and
        /// hands only to the control's vendor lock; it is null until then.
        /// </summary>
        private APMasterRepository _apmRepositoryVendorLock;
        private JCMasterRepository _jcMasterRepository;
        private CMMasterRepository _cmMasterRepository;
                
        private short m_taskId = 0;
        private const short PJ_SUB_COMPLIANCE_TASK_ID = 3880;
        private EnterAsTabMessageFilter _msgFilter;
        private string _messageCaption = string.Empty;
        private Icon _icon;
        private IntPtr _hIcon = IntPtr.Zero;

        #region windows methods

        /// <summary>
        /// DllImport for the ExtractIconEx
        /// </summary>
        [DllImport("Shell32", CharSet = CharSet.Auto)]
        internal static extern int ExtractIconEx([MarshalAs(UnmanagedType.LPTStr)] string lpszFile, int nIconIndex, IntPtr[] phIconLarge, IntPtr[] phIconSmall, int nIcons);

        /// <summary>
        /// DllImport for the DestroyIcon
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern bool DestroyIcon(IntPtr phIcon);

        #endregion - windows methods

        #region ComplianceMgmtForm


        /// <summary>
        /// constructor
        /// </summary>
        public ComplianceMgmtModalForm()
        {
            InitializeComponent();
            InitializeIcon();
        }

        /// <summary>
        /// The active-form check stops the application-wide filter from acting on other windows,
        /// including the inactive owner behind this modal.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            return this.Equals(Form.ActiveForm) && _msgFilter.PreFilterMessage(ref m);
        }

        /// <summary>
        /// Passes an empty job and an empty vendor, so the full overload skips its filter step.
        /// </summary>
        public bool InitializeData(short taskId, int apmFileNum, int jcmFileNum, int cmmFileNum, SubComplianceFormMgr formMgr)
        {
            return InitializeData(taskId, apmFileNum, jcmFileNum, cmmFileNum, "", "", formMgr);
        }

        /// <summary>
        /// If any repository fails to open, reports the error and returns false without ending a
        /// task; otherwise returns true.
        /// </summary>
        public bool InitializeData(short taskId, int apmFileNum, int jcmFileNum, int cmmFileNum, string job, string vendor, SubComplianceFormMgr formMgr)
        {
            bool returnValue = true;
            m_taskId = taskId;

            // The caption is always the AP one, whatever taskId is passed.
            _messageCaption = Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_ACCOUNTS_PAYABLE_CAPTION;
            // Trailing backslashes are removed, and SetVendorLockInformation later reads this
            // field.
            _dataFolder = formMgr.GetDataFolder().TrimEnd(new char[]{'\\'});

            // A zero file number or an empty folder leaves this repository null, and
            // ComplianceData receives that null.
            if ((apmFileNum != 0) && (!string.IsNullOrEmpty(_dataFolder)))
            {
                _apMasterRepository = new APMasterRepository();
                try
                {
                    _apMasterRepository.OpenSession(_dataFolder, apmFileNum);
                }
                catch (Exception ex)
                {
                    // If neither handler accepts the exception, HandleException rethrows it, so
                    // the false return is never reached.
                    HandleException(ex);
                    return false;
                }
            }

            if ((jcmFileNum != 0) && (!string.IsNullOrEmpty(_dataFolder)))
            {
                _jcMasterRepository = new JCMasterRepository();
                try
                {
                    // No EnableRLS call is made here, whatever the task id.
                    _jcMasterRepository.OpenSession(_dataFolder, jcmFileNum);                    

                }
                catch (Exception ex)
                {
                    HandleException(ex);
                    return false;
                }
            }

            if ((cmmFileNum != 0) && (!string.IsNullOrEmpty(_dataFolder)))
            {
                _cmMasterRepository = new CMMasterRepository();
                try
                {
                    _cmMasterRepository.OpenSession(_dataFolder, cmmFileNum);

                }
                catch (Exception ex) 
                {
                    HandleException(ex);
                    return false;
                }
            }
                       
            this.complianceMgmtUserControl.ComplianceData.JCMFileNum = jcmFileNum;
            this.complianceMgmtUserControl.ComplianceData.JCMRepository = _jcMasterRepository;
            this.complianceMgmtUserControl.ComplianceData.APMRepository = _apMasterRepository;
            this.complianceMgmtUserControl.ComplianceData.CMMRepository = _cmMasterRepository;
            this.complianceMgmtUserControl.ComplianceData.MessageCaption = _messageCaption;
            // The abbreviation is fixed to AP rather than supplied by the caller.
            this.complianceMgmtUserControl.ComplianceData.ApplAbbr = "AP";
            this.complianceMgmtUserControl.ComplianceData.SubComplianceFormMgr = formMgr;

            // The modal folder name differs from the standalone form's, so the two windows keep
            // separate saved values; the same name is used by the window-state component and by
            // the save in FormClosed.
            this.complianceMgmtUserControl.LoadPersistedValues("ComplianceManagementModalPrefills");

            // Runs after the persisted values are loaded, and only when job or vendor is
            // non-empty; an empty job with a vendor set still passes the empty job on.
            if ((!string.IsNullOrEmpty(job) || (!string.IsNullOrEmpty(vendor))))
            {
                complianceMgmtUserControl.SetInitialFilters(job, vendor);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns true without doing anything when the file number is zero or _dataFolder is null
        /// or empty, which includes any call made before InitializeData; returns false after
        /// reporting a failed open.
        /// </summary>
        public bool SetVendorLockInformation(string vendor, int apmFileNumWithVendorLock)
        {
            if ((apmFileNumWithVendorLock != 0) &&
                (!string.IsNullOrEmpty(_dataFolder)))
            {
                // A lock set again reopens the same repository, whose OpenSession ends the earlier
                // session, so the control and its vendor insurance keep a repository in use.
                if (_apmRepositoryVendorLock == null)
                {
                    _apmRepositoryVendorLock = new APMasterRepository();
                }
                try
                {
                    _apmRepositoryVendorLock.OpenSession(_dataFolder, apmFileNumWithVendorLock);
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                    return false;
                }

                // The control gets the vendor and the separate repository only after that open
                // succeeded.
                this.complianceMgmtUserControl.SetVendorLockInformation(vendor, _apmRepositoryVendorLock);
            }
            
            return true;
        }
        #endregion - ComplianceMgmtForm

        #region private methods

        /// <summary>
        /// Handle the exception with exception handlers
        /// </summary>
        /// <param name="ex"></param>
        private void HandleException(Exception ex)
        {
            // Tries the data access handler first, then the Pervasive handler, both reporting with
            // this form's caption; an exception that neither accepts is traced and rethrown.
            bool handled = ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, _messageCaption, new Sage.Diagnostics.ReportError(TaskMessageBox.ReportError));

            if (!handled)
            {
                PervasiveExceptionHandler handler = new PervasiveExceptionHandler();
                handled = handler.HandleException(ex, _messageCaption, new Sage.Diagnostics.ReportError(TaskMessageBox.ReportError));
                if (!handled)
                {
                    ErrorTrace.WriteLine(this, "Unexpected exception, {0}. {1}", ex.GetType().ToString(), ex.Message);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Displays the error message in the message caption
        /// </summary>
        /// <param name="errorMsg"></param>
        private void DisplayErrorMessage(string errorMsg)
        {
            MessageBox.Show(errorMsg, _messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void ComplianceMgmtModalForm_Load(object sender, EventArgs e)
        {
            if (_icon != null)
            {                
                this.Icon = _icon;
            }

            // The filter is created before registration, so PreFilterMessage never meets a null
            // _msgFilter.
            _msgFilter = new EnterAsTabMessageFilter();
            Application.AddMessageFilter((IMessageFilter)this);
        }

        /// <summary>
        /// Requests one small icon at index 0 from the running executable; if none is found, _icon
        /// stays null and Load keeps the default icon.
        /// </summary>
        private void InitializeIcon()
        {
            IntPtr[] hIcon = new IntPtr[1] { IntPtr.Zero };
            int retVal = 0;

            retVal = ExtractIconEx(Application.ExecutablePath, 0, null, hIcon, 1);

            if (hIcon[0] != IntPtr.Zero)
            {
                _hIcon = hIcon[0];
                _icon = (Icon)Icon.FromHandle(_hIcon).Clone();
                DestroyIcon(_hIcon);
            }
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so the filter is removed before the settings are
        /// saved.
        /// </summary>
        private void ComplianceMgmtModalForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            Cleanup();
        }

        private void Cleanup()
        {

            Application.RemoveMessageFilter((IMessageFilter)this);

        }
        #endregion

        /// <summary>
        /// Saves under the same name that InitializeData loaded, and does not end any task.
        /// </summary>
        private void ComplianceMgmtModalForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.complianceMgmtUserControl.PersistComplianceManagementSettings("ComplianceManagementModalPrefills");
        }
    }

    
}
