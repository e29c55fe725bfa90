/*
 * Shows the shared compliance user control in a standalone window driven by a
 * SubComplianceFormMgr. InitializeData runs after construction: it gets the data folder and the
 * AP, JC and CM file numbers from the manager, opens a repository for each nonzero number, passes
 * them to the control's ComplianceData, and then restores saved settings. Load registers the form
 * as an application-wide message filter, which hands messages to an EnterAsTabMessageFilter while
 * this form is active. FormClosing removes that filter, and FormClosed saves the control's
 * settings and ends the task through the manager.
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
using System.Collections;
using Sage.CRE300.Accounting;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.MINOVIO.Core;
using tsxCoreManaged;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public partial class ComplianceMgmtForm : Form, IMessageFilter
    {
        /// <summary>
        /// Supplies the file numbers and the data folder, is passed on to the control, and ends the
        /// task on failure or close.
        /// </summary>
        private SubComplianceFormMgr _formMgr;
        private string _dataFolder;
        private APMasterRepository _apMasterRepository;
        private JCMasterRepository _jcMasterRepository;
        private CMMasterRepository _cmMasterRepository;

        /// <summary>
        /// Set by InitializeData; when it equals PJ_SUB_COMPLIANCE_TASK_ID, the form uses the
        /// project management caption and calls EnableRLS on the JC repository.
        /// </summary>
        private short m_taskId = 0;
        private const short PJ_SUB_COMPLIANCE_TASK_ID = 3880;
        private EnterAsTabMessageFilter _msgFilter;
        /// <summary>
        /// Caption for every error box and exception report from this form, and from the control,
        /// which receives it through ComplianceData.
        /// </summary>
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
        public ComplianceMgmtForm()
        {
            InitializeComponent();
            InitializeIcon();
            this.Disposed += new EventHandler(ComplianceMgmtForm_Disposed);
        }

        /// <summary>
        /// Called for every message in the application once Load has registered the form; the
        /// active-form check limits Enter-as-Tab handling to this window, and returning true stops
        /// the message from being dispatched further.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            return this.Equals(Form.ActiveForm) && _msgFilter.PreFilterMessage(ref m);
        }

        /// <summary>
        /// As soon as a repository fails to open, reports the error, ends the task and returns
        /// false; otherwise returns true.
        /// </summary>
        public bool InitializeData(short taskId, string applAbbr, SubComplianceFormMgr mgr)
        {
            bool returnValue = true;
            m_taskId = taskId;

            if (m_taskId == PJ_SUB_COMPLIANCE_TASK_ID)
            {
                _messageCaption = Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_PROJECT_MANAGEMENT_CAPTION;
            }
            else
            {
                _messageCaption = Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_ACCOUNTS_PAYABLE_CAPTION;
            }

            _formMgr = mgr;
            int jcmFileNum = _formMgr.GetJCMFileNum();
            int apmFileNum = _formMgr.GetAPMFileNum();
            int cmmFileNum = _formMgr.GetCMMFileNum();
            // Trailing backslashes are trimmed before the folder reaches OpenSession, so a folder
            // ending in two backslashes loses both.
            _dataFolder = _formMgr.GetDataFolder().TrimEnd(new char[] { '\\' });

            // A zero file number or an empty folder skips this repository, so the field stays null
            // and ComplianceData receives that null.
            if ((apmFileNum != 0) && (!string.IsNullOrEmpty(_dataFolder)))
            {
                _apMasterRepository = new APMasterRepository();
                try
                {
                    _apMasterRepository.OpenSession(_dataFolder, apmFileNum);
                }
                catch (Exception ex)
                {
                    // If neither handler accepts the exception, HandleException rethrows it, and
                    // EndTask and the false return are never reached.
                    HandleException(ex);
                    _formMgr.EndTask();
                    return false;
                }
            }

            if ((jcmFileNum != 0) && (!string.IsNullOrEmpty(_dataFolder)))
            {
                _jcMasterRepository = new JCMasterRepository();
                try
                {
                    _jcMasterRepository.OpenSession(_dataFolder, jcmFileNum);
                    // Only the project management task calls EnableRLS, with a list holding the
                    // single value 1.
                    if (m_taskId == PJ_SUB_COMPLIANCE_TASK_ID)
                    {
                        ArrayList rlsList = new ArrayList();
                        rlsList.Add(1);
                        _jcMasterRepository.EnableRLS(rlsList);
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                    _formMgr.EndTask();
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
                    _formMgr.EndTask();
                    return false;
                }
            }

            // Everything the control uses is placed on ComplianceData before LoadPersistedValues
            // runs.
            this.complianceMgmtUserControl.ComplianceData.JCMFileNum = jcmFileNum;
            this.complianceMgmtUserControl.ComplianceData.JCMRepository = _jcMasterRepository;
            this.complianceMgmtUserControl.ComplianceData.APMRepository = _apMasterRepository;
            this.complianceMgmtUserControl.ComplianceData.CMMRepository = _cmMasterRepository;
            this.complianceMgmtUserControl.ComplianceData.MessageCaption = _messageCaption;
            this.complianceMgmtUserControl.ComplianceData.ApplAbbr = applAbbr;
            this.complianceMgmtUserControl.ComplianceData.SubComplianceFormMgr = _formMgr;

            // Uses the same name as the designer's window-state component and as the save in
            // FormClosed.
            this.complianceMgmtUserControl.LoadPersistedValues("ComplianceManagementPrefills");

            return returnValue;
        }
        #endregion - ComplianceMgmtForm

        #region private methods

        /// <summary>
        /// _msgFilter is created before the form registers itself, so PreFilterMessage never meets
        /// a null filter.
        /// </summary>
        private void ComplianceMgmtForm_Load(object sender, EventArgs e)
        {
            if (_icon != null)
            {
                this.Icon = _icon;
            }

            _msgFilter = new EnterAsTabMessageFilter();
            Application.AddMessageFilter((IMessageFilter)this);
        }

        /// <summary>
        /// Runs after FormClosing has removed the filter; saves under the name used at load, then
        /// ends the task.
        /// </summary>
        private void ComplianceMgmtForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.complianceMgmtUserControl.PersistComplianceManagementSettings("ComplianceManagementPrefills");
            _formMgr.EndTask();
        }

        /// <summary>
        /// Handle the exception with exception handlers
        /// </summary>
        /// <param name="ex"></param>
        private void HandleException(Exception ex)
        {
            // Tries the data access handler first, then the Pervasive handler; both report through
            // TaskMessageBox.ReportError with this form's caption, and an exception that neither
            // accepts is traced and rethrown.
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

        /// <summary>
        /// Requests one small icon at index 0 from the running executable, passing null for the
        /// large-icon array; if none is found, _icon stays null and Load keeps the default icon.
        /// </summary>
        private void InitializeIcon()
        {
            IntPtr[] hIcon = new IntPtr[1] { IntPtr.Zero };
            int retVal = 0;

            retVal = ExtractIconEx(Application.ExecutablePath, 0, null, hIcon, 1);

            if (hIcon[0] != IntPtr.Zero)
            {
                _hIcon = hIcon[0];
                _icon = Icon.FromHandle(_hIcon);
            }
        }

        private void ComplianceMgmtForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cleanup();
        }

        private void ComplianceMgmtForm_Disposed(object sender, EventArgs e)
        {
            if (_hIcon != IntPtr.Zero)
            {
                DestroyIcon(_hIcon);
                _hIcon = IntPtr.Zero;
            }
        }

        private void Cleanup()
        {
            Application.RemoveMessageFilter((IMessageFilter)this);
        }
        #endregion
    }
}
