/*
 * COM-visible wrapper that gathers session rows, shows them in a modal session dialog and then
 * reports what the user picked. InitSessionDialog must be called first: it creates the dialog and
 * sets the flag that every other method checks. Rows are then added through AddValidSessionRow and
 * AddLockedSessionRow, and ProcessSession shows the dialog. The getters return values only after
 * ProcessSession ends with OK; otherwise they return an empty string or zero.
 */
using System;
using Sage.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.CRE.AccountsPayable.SessionManager
{
    /// <summary>
    /// Summary description for PayablesInvoiceSessionManager.
    /// </summary>  
    [Guid("C2B3CB3C-AC15-43e5-886E-9B7429390A8B")]
    [ProgId("PayablesInvoiceSessionManager")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PayablesInvoiceSessionManager : IPayablesInvoiceSessionManager
    {
        /// <summary>
        /// Set only by InitSessionDialog and never cleared; while false, the row methods do nothing
        /// and the other methods return false, empty or zero.
        /// </summary>
        private bool _bInitialized;
        private bool _bSingleInvoice;
        private SessionManagerDlg _sessionDialog;
        private bool _bProcessSessionSuccessful; // Setting to false so that error during mapping process does not reset initialization.
        private IntPtr _parentWindowHandle;

        public PayablesInvoiceSessionManager()
        {
        } //constructor

        /// <summary>
        /// Each call builds a new dialog, so rows added before a later call are dropped.
        /// </summary>
        public void InitSessionDialog(bool bSingleInvoice, IntPtr parentHandle)
        {

            try
            {
                _bInitialized = true;
                _bSingleInvoice = bSingleInvoice;

                _sessionDialog = new SessionManagerDlg();
                _sessionDialog.InitializeSessionDlgInfo(this, _bSingleInvoice);
                this._parentWindowHandle = parentHandle;
            }
            catch (Exception ex)
            {
                EventLogger.WriteMessage("PayablesInvoiceSessionManager::InitInitSessionDialog", ex.Message, MessageType.Error);
                // Rethrown after logging so the COM caller still sees the failure.
                throw;
            }
        }

        public void AddValidSessionRow(string strValidSession, string strValidSessionDate)
        {
            // Rows added before initialization are silently ignored rather than raising an error.
            if (!_bInitialized)
            {
                return;
            }

            _sessionDialog.AddSessionCmbBoxItem(strValidSession, strValidSessionDate);
            
        }

        public void AddLockedSessionRow(string strLockedSession)
        {
            if (!_bInitialized)
            {
                return;
            }

            _sessionDialog.AddLockedSessionListItem(strLockedSession);
        }

        public bool ProcessSession()
        {
            // Checking if SessionDialog is initialized..
            if (!_bInitialized)
            {
                return false;
            }

            // Cleared before showing the dialog so a cancelled rerun does not leave the previous
            // selection readable through the getters.
            _bProcessSessionSuccessful = false;
            DialogResult result;

            try
            {

                //  To Show the Session Information Group
                if (_parentWindowHandle == IntPtr.Zero)
                {
                    // With no parent handle the dialog is shown without an explicit owner.
                    result = _sessionDialog.ShowDialog();
                }
                else
                {
                    // FromHandle finds a managed control only for a WinForms window in this
                    // process; any other handle is wrapped in Win32Window so a native parent can
                    // still own the modal dialog.
                    Control control = Control.FromHandle(_parentWindowHandle);
                    IWin32Window owner = (control != null) ? (IWin32Window)control : new Sage.UI.WindowsAPI.Win32Window(_parentWindowHandle);
                    result = _sessionDialog.ShowDialog(owner);
                }

                // Any result other than OK, such as Cancel or closing the window, leaves the flag
                // false.
                if (result.Equals(DialogResult.OK))
                {
                    _bProcessSessionSuccessful = true;
                }

                return _bProcessSessionSuccessful;
            }
            catch (Exception ex)
            {
                EventLogger.WriteMessage("PayablesInvoiceSessionManager::ProcessSession", ex.Message, MessageType.Error);
                throw;
            }
        }

        public string GetSelectedSession()
        {
            // Returns an empty string unless the last ProcessSession ended with OK.
            if (!_bInitialized || !_bProcessSessionSuccessful)
            {
                return "";
            }

            return _sessionDialog.GetSessionCmbBoxText();
        }

        public string GetSelectedAlphaDate()
        {
            if (!_bInitialized || !_bProcessSessionSuccessful)
            {
                return "";
            }

            return _sessionDialog.GetAlphaSessionDate();
        }

        public int GetAdditionalSessionsCount()
        {
            // Returns zero unless the last ProcessSession ended with OK.
            if (!_bInitialized || !_bProcessSessionSuccessful)
            {
                return 0;
            }

            return _sessionDialog.GetOtherSelectedSessionsCount();
        }

        public string GetAdditionalSessionsRow(int j)
        {
            if (_bInitialized == false
                || _bProcessSessionSuccessful == false)
            {
                return "";
            }

            // Presuming Additional Sessions Count does not exceeds JElement
            int count = _sessionDialog.GetOtherSelectedSessionsCount();
            // The index is zero-based: with a count of 3, j of 0 to 2 is passed on, while 3 or -1
            // returns an empty string.
            if (count == 0
                || j >= count
                || j < 0)
            {
                return "";
            }

            return _sessionDialog.GetOtherSelectedSessionsRow(j);
        }
    }
}
