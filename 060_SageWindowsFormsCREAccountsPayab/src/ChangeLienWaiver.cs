/*
 * Shows a form for browsing and changing the current lien waivers, held in a DataTable bound
 * through one BindingSource to read-only key boxes and editable amount, date and type controls.
 * Load starts a COM task, gets a file name from it, builds a LienWaiverEntity, reads the waivers
 * and only then initializes controls and bindings; any failure along that path closes the form.
 * Navigator hooks, attachment launch and closing all save a dirty current row first;
 * SaveCurrentRow checks for concurrent changes, saves the whole table and calls RequeryData, which
 * reloads the table and repositions by waiver id. Every position change refreshes enabled states
 * and the description labels, which use per-key lookup caches. FormClosed ends the COM task that
 * Load started.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sage.AOF;
using Sage.UI.WindowsAPI;
using Sage.UI.Help;
using Sage.Business.CRE;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Interop.APPresentationLayer;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// This class provides management of lien waiver functionality
    /// </summary>
    public partial class ChangeLienWaiver : GetMessageHookForm
    {
        /// <summary>
        /// Built in Load only after the task starts and a file name is returned; used for every
        /// read, save, delete and concurrency check, and disposed in Dispose(true).
        /// </summary>
        private LienWaiverEntity _lienWaiverEntity;
        /// <summary>
        /// StartTask is called on it in Load and EndTask in FormClosed; it is also handed to the
        /// entity and to the navigator extension.
        /// </summary>
        private ChangeLienWaiverComUtility _lienWaiverComUtility;

        /// <summary>
        /// Keeps the public Dispose from running Dispose(true) and GC.SuppressFinalize more than
        /// once.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Used by InitializeIcon to pull the small icon at index 0 out of the running executable.
        /// </summary>
        [DllImport("Shell32", CharSet = CharSet.Auto)]
        static internal extern int ExtractIconEx([MarshalAs(UnmanagedType.LPTStr)] string lpszFile,
          int nIconIndex, IntPtr[] phIconLarge, IntPtr[] phIconSmall, int nIcons);

        /// <summary>
        /// Releases the native icon handle from ExtractIconEx; Dispose calls it on both the
        /// disposing and finalizer paths because the handle is unmanaged.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static internal extern bool DestroyIcon(IntPtr phIcon);

        /// <summary>
        /// Set only when extraction returned a non-zero handle; Load applies it as the form icon.
        /// </summary>
        private Icon _icon;
        private IntPtr _hIcon = IntPtr.Zero;
        /// <summary>
        /// Bound to _lienWaiverBindingSource; RequeryData replaces both this field and the
        /// DataSource together so they always refer to the same table.
        /// </summary>
        private DataTable _lienWaiversTable;

        /// <summary>
        /// Starts true and is overwritten in Load from the COM utility; it decides whether the
        /// returned date picker is enabled.
        /// </summary>
        private bool _auditActivity = true;
        /// <summary>
        /// Shared by both agents; InitializeControls stores the "ControlContainer" and
        /// "ControlExtender" values, the same names the designer assigns to
        /// controlInitializationAgent.
        /// </summary>
        private TaskSession _taskSession = new TaskSession();
        /// <summary>
        /// Expands the bracketed description tokens used for payment labels in
        /// RefreshPaymentControls.
        /// </summary>
        private FormattingService _fs = new FormattingService();

        /// <summary>
        /// Caches from key to description for the lifetime of the form; only lookups that return
        /// exactly one row are cached, so a key that matched nothing is queried again on each
        /// refresh.
        /// </summary>
        private Hashtable _jobsHashTable = new Hashtable();
        private Hashtable _vendorsHashTable = new Hashtable();
        private Hashtable _commitmentsHashTable = new Hashtable();
        private Hashtable _bankAccountsHashTable = new Hashtable();
        /// <summary>
        /// Keyed by the numeric card id and holding the whole DataRow, so both card number and name
        /// come from one query.
        /// </summary>
        private Hashtable _creditCardsHashTable = new Hashtable(); 

        /// <summary>
        /// This is the default constructor
        /// </summary>
        public ChangeLienWaiver()
        {
            EnableHook = true;

            InitializeComponent();
            // The icon is extracted here but only assigned to the form in Load.
            InitializeIcon();
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~ChangeLienWaiver()
        {
            // The finalizer path skips managed objects and only destroys the native icon handle
            // before calling the base.
            Dispose(false);
        }

        /// <summary>
        /// Saves the current lien waiver, if changed, before attachments are launched.
        /// </summary>
        /// <returns>True if the save failed.</returns>
        public bool OnBeforeAttachmentsLaunch()
        {
            // Pushes any pending control edits into the DataRow so its RowState reflects them
            // before the dirty check.
            _lienWaiverBindingSource.EndEdit();

            bool hasSaveFailed = false;
            // Returns true only when a dirty row was found and could not be saved; a clean row or
            // a successful save returns false.
            if (IsCurrentRowDirty())
            {
                hasSaveFailed = !SaveCurrentRow();
            }

            return hasSaveFailed;
        }

        /// <summary>
        /// This method is used to intercept the enter key when it is pressed.
        /// </summary>
        /// <param name="sender">The object the raised this event.</param>
        /// <param name="args">Information about the event.</param>
        protected override void OnGetMessageHookEvent(object sender, GetMessageHookEventArgs args)
        {
            // Hook code value greater than or equal to zero indicates a pending message that can be changed or replaced.
            if (args.HookCode >= 0 && args.RemoveFromMsgQueue)
            {
                // LParam points to the queued MSG structure; it is copied here for reading, while
                // the change below is written back through the pointer.
                IntPtr lpMsg = args.LParam;
                MSG msg = (MSG)Marshal.PtrToStructure(lpMsg, typeof(MSG));
                // Only Enter key-down messages are considered; every other message passes through
                // unchanged.
                if ((msg.message == (int)MessageValue.WM_KEYDOWN) && (msg.wParam.ToInt32() == (int)Keys.Enter))
                {
                    // The message must target the form itself or one of its descendant windows, so
                    // Enter pressed in any other window is left alone.
                    if ((msg.hwnd.ToInt32() == Handle.ToInt32()) || IsWindowHandleAChildControl(this.Controls, msg.hwnd.ToInt32()))
                    {
                        // Overwrites wParam in the queued message so the control receives Tab
                        // instead of Enter, moving focus to the next field rather than triggering
                        // AcceptButton.
                        Marshal.WriteInt32(lpMsg, (int)Marshal.OffsetOf(typeof(MSG), "wParam"), (int)Keys.Tab);
                    }
                }
            }

            // The base handler runs for every message, rewritten or not.
            base.OnGetMessageHookEvent(sender, args);
        }

        /// <summary>
        /// Depth-first search of the control tree comparing each window handle with hwnd; reading
        /// Handle forces creation of any control whose handle did not exist yet.
        /// </summary>
        private bool IsWindowHandleAChildControl(Control.ControlCollection controls, Int32 hwnd)
        {
            foreach (Control control in controls)
            {
                if (control.Handle.ToInt32() == hwnd)
                {
                    return true;
                }

                if (control.HasChildren)
                {
                    if (IsWindowHandleAChildControl( control.Controls, hwnd))
                    {
                        return true;
                    }
                }
            }

            // An empty collection or a handle not found at any depth returns false.
            return false;
        }

        /// <summary>
        /// Dispose Form
        /// </summary>
        public new void Dispose()
        {
            if (!_disposed)
            {
                Dispose(true);
                _disposed = true;
                // Finalization is no longer needed once managed and native resources are released
                // here.
                GC.SuppressFinalize(this);
            }
        }

        private void InitializeIcon()
        {
            // One slot receives the small icon; passing null for the large array extracts no large
            // icon.
            IntPtr[] hIcons = new IntPtr[1] { IntPtr.Zero };
            // The return count is ignored; success is detected by the slot holding a non-zero
            // handle.
            ExtractIconEx(Application.ExecutablePath, 0, null, hIcons, 1);
            if (hIcons[0] != IntPtr.Zero)
            {
                _hIcon = hIcons[0];
                _icon = Icon.FromHandle(_hIcon);
            }
        }

        private void ChangeLienWaiver_Load(object sender, EventArgs e)
        {
            // When extraction failed the form keeps its default icon.
            if (_icon != null)
            {
                Icon = _icon;
            }

            _lienWaiverComUtility = new ChangeLienWaiverComUtilityClass();
            // If the task does not start the form closes; FormClosed still calls EndTask on this
            // utility.
            if (_lienWaiverComUtility.StartTask())
            {
                // GetAPLFile is reached only through the interface; if the cast yields null the
                // name stays empty and the form closes.
                IChangeLienWaiverComUtility lienWaiverComUtility = _lienWaiverComUtility as IChangeLienWaiverComUtility;

                string aplFileName = string.Empty;
                if (lienWaiverComUtility != null)
                {
                    aplFileName = lienWaiverComUtility.GetAPLFile();
                }

                if (!string.IsNullOrEmpty(aplFileName))
                {
                    // Read before the entity is created because its constructor takes the audit
                    // flag.
                    _auditActivity = _lienWaiverComUtility.IsAuditActivityActive();
                    _lienWaiverEntity = new LienWaiverEntity(_auditActivity, _lienWaiverComUtility);

                    if (_lienWaiverEntity.Initialize(aplFileName))
                    {
                        // The table must exist before InitializeBindings, which binds to it;
                        // controls are initialized first so the agents are active when bindings
                        // are added.
                        _lienWaiversTable = _lienWaiverEntity.GetCurrentLienWaivers();
                        InitializeControls();
                        InitializeBindings();
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        private void InitializeControls()
        {
            minovioBindingNavigator.ParentForm = this;
            // Order matters: the session values are added after the combo agent is activated but
            // before the initialization agent, which is configured by name to look them up.
            comboDropGridAgent1.Activate(_taskSession);
            _taskSession.AddValue("ControlContainer", Controls);
            _taskSession.AddValue("ControlExtender", agentControlExtender);
            controlInitializationAgent.Activate(_taskSession);

            // Clears the designer placeholder texts so nothing stale shows before bindings and
            // feedback refresh fill them.
            JobFeedbackLbl.Text = string.Empty;
            VendorFeedbackLbl.Text = string.Empty;
            CommitmentFeedbackLbl.Text = string.Empty;
            PaymentAccountFeedbackLbl.Text = string.Empty;
            JobTextBox.Text = string.Empty;
            VendorTextBox.Text = string.Empty;
            CommitmentTextBox.Text = string.Empty;
            BankAccountTextBox.Text = string.Empty;
            CreditCardTextBox.Text = string.Empty;
			// Both pickers start blank; the bindings then supply the current row's dates.
			IssueDateTimePickerExt2.IsNullDate = true;
			ReturnedDateTimePickerExt2.IsNullDate = true;

            // Attaches the help provider to this form so HelpBtn can show the form topic.
            helpProvider.Parent = this;
        }

        private void InitializeBindings()
        {
            // With a null table no bindings are added, and the refresh calls below disable the
            // editable controls because there are no rows.
            if (_lienWaiversTable != null)
            {
                _lienWaiverBindingSource.DataSource = _lienWaiversTable;
                // Subscribed once; RequeryData later swaps only the DataSource of the same
                // BindingSource, so this handler stays attached.
                _lienWaiverBindingSource.PositionChanged += _lienWaiverBindingSource_PositionChanged;
                minovioBindingNavigator.BindingSource = _lienWaiverBindingSource;
                // The extension receives the binding source, the COM utility and this form.
                minovioBindingNavigator.NavigatorExtension = new ChangeLienWaiverNavigatorExtension(_lienWaiverBindingSource, _lienWaiverComUtility, this);

                // Hook up the handlers for the various events.
                minovioBindingNavigator.BeforeRowChangeHandler = MINOVIOBindingNavigator_OnBeforeRowChange;
                minovioBindingNavigator.BeforeAddNewHandler = MINOVIOBindingNavigator_OnBeforeAddNew;
                minovioBindingNavigator.BeforeDeleteHandler = MINOVIOBindingNavigator_OnBeforeDelete;
                minovioBindingNavigator.AddNewObjectHandler = MINOVIOBindingNavigator_AddNewObject;

                // Establish the bindings for the fields that are editable.
                JobTextBox.DataBindings.Add(new Binding("Text", _lienWaiverBindingSource, LWConstants.Job, true));
                VendorTextBox.DataBindings.Add(new Binding("Text", _lienWaiverBindingSource, LWConstants.Vendor, true));
                CommitmentTextBox.DataBindings.Add(new Binding("Text", _lienWaiverBindingSource, LWConstants.Commitment, true));
                BankAccountTextBox.DataBindings.Add(new Binding("Text", _lienWaiverBindingSource, LWConstants.BankAccount, true));
                CheckTextBox.DataBindings.Add(new Binding("Text", _lienWaiverBindingSource, LWConstants.Check, true));
                CreditCardReferenceTextBox.DataBindings.Add(new Binding("Text", _lienWaiverBindingSource, LWConstants.CreditCardReference, true));
                EFTReferenceTextBox.DataBindings.Add(new Binding("Text", _lienWaiverBindingSource, LWConstants.EftReference, true));
                AmountTextBox.DataBindings.Add(new Binding("Text", _lienWaiverBindingSource, LWConstants.Amount, true));
                // Date pickers bind their Value, so an issue or returned date flows through the
                // nullable picker.
                IssueDateTimePickerExt2.DataBindings.Add(new Binding("Value", _lienWaiverBindingSource, LWConstants.IssueDate, true));
                ReturnedDateTimePickerExt2.DataBindings.Add(new Binding("Value", _lienWaiverBindingSource, LWConstants.ReturnedDate, true));
                // The designer tags Partial as "1" and Final as "2" and starts with Selected = 1
                // and Partial checked; the Type column drives Selected.
                TypeBindableRadioGroupBox.DataBindings.Add(new Binding("Selected", _lienWaiverBindingSource, LWConstants.Type, true));
            }

            // Runs after bindings exist so the feedback lookups read the bound key texts of the
            // first row.
            RefreshReadOnlyStatusForControls();
            RefreshKeyFeedbackControls();
        }

        private void _lienWaiverBindingSource_PositionChanged(object sender, EventArgs e)
        {
            RefreshReadOnlyStatusForControls();
            RefreshKeyFeedbackControls();
        }

        private void RefreshReadOnlyStatusForControls()
        {
            bool rowControlsEnabled = false;  // should all the size/date/type controls be enabled (irrespective of the auditing setting)
            bool controlsEditableInAudit = false; // are the controls that are always editable, editable in audit.

            // Controls enable only when rows exist; the returned date also needs auditing. With 3
            // rows and audit off, amount, issue date and type are enabled but returned date is
            // not; with no rows all four are disabled.
            if (_lienWaiversTable != null && _lienWaiversTable.Rows.Count > 0)
            {
                rowControlsEnabled = true;
                controlsEditableInAudit = _auditActivity;
            }

            AmountTextBox.Enabled = rowControlsEnabled;
            IssueDateTimePickerExt2.Enabled = rowControlsEnabled;
            ReturnedDateTimePickerExt2.Enabled = controlsEditableInAudit;
            TypeBindableRadioGroupBox.Enabled = rowControlsEnabled;
        }

        private void ChangeLienWaiver_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits pending edits so a change made just before closing counts as dirty.
            _lienWaiverBindingSource.EndEdit();

            if (IsCurrentRowDirty())
            {
                // Saving happens only when Validate succeeds; a failed save sets Cancel so the
                // form stays open on that row.
                if (Validate())
                {
                    if (!SaveCurrentRow())
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void ChangeLienWaiver_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with StartTask in Load.
            _lienWaiverComUtility.EndTask();
        }

        /// <summary>
        /// Returns true only when a dirty row could not be saved; a clean row returns false without
        /// touching storage.
        /// </summary>
        private bool MINOVIOBindingNavigator_OnBeforeRowChange(object sender, EventArgs e)
        {
            bool hasSaveFailed = false;

            if (IsCurrentRowDirty())
            {
                hasSaveFailed = !SaveCurrentRow();
            }

            return hasSaveFailed;
        }

        /// <summary>
        /// Same rule as a row change: a dirty current row is saved before the add dialog opens.
        /// </summary>
        private bool MINOVIOBindingNavigator_OnBeforeAddNew(object sender, EventArgs e)
        {
            //If the row is dirty wants save.
            bool hasSaveFailed = false;
            if (IsCurrentRowDirty())
            {
                hasSaveFailed = !SaveCurrentRow();
            }
            
            return hasSaveFailed;
        }

        private bool MINOVIOBindingNavigator_OnBeforeDelete(object sender, EventArgs e)
        {
            // This function returns true if the logic to move the item to the newly created 
            // ADD NEW row is to be overridden and false if the we want the standard .Net 
            // behavior when the last item of the binding source is deleted (an empty control 
            // set). However, in this control we are overriding the default deletionclick and 
            // providing our own behavior. Returning a 'true' here when we don't want the 
            // default functionality will result in two 'deletions' being performed  on the 
            // navigators binding source object.

            bool hasSaveFailed = true;
            object o = _lienWaiverBindingSource.Current;
            DataRowView rowView = o as DataRowView;

            if (rowView != null)
            {
                // Holds the id of the row before the current one so that, after deletion,
                // RequeryData selects it; deleting at position 3 selects the row that was at
                // position 2, and deleting at position 0 leaves it null so the first row is
                // selected.
                object idToSelect = null;

                // Look for the previous row
                if (_lienWaiverBindingSource.Position > 0)
                {
                    DataRowView prior = _lienWaiverBindingSource[_lienWaiverBindingSource.Position - 1] as DataRowView;
                    if (prior != null)
                    {
                        idToSelect = prior.Row[LWConstants.LienWaiverId];
                    }
                }

                // The id is unboxed as a double to match GetLienWaiver's parameter.
                double lienWaiverId = (double)rowView.Row[LWConstants.LienWaiverId];
                // Rereads the waiver from storage; confirmation and deletion happen only if it
                // still exists, otherwise the data is simply requeried.
                DataTable lienWaiverTable = _lienWaiverEntity.GetLienWaiver(lienWaiverId);

                if ((lienWaiverTable != null) && (lienWaiverTable.Rows.Count > 0))
                {
                    DialogResult deleteDialogResult = MessageBox.Show(string.Format(Resources.Resource.IDS_CONFIRM_DELETE, "this lien waiver"),
                                        Resources.Resource.IDS_CONFIRM_DELETE_CAPTION,
                                        MessageBoxButtons.YesNo);

                    if (DialogResult.Yes == deleteDialogResult)
                    {
                        // Delete only marks the row; SaveDataTable writes the whole table,
                        // including that deletion.
                        rowView.Row.Delete();
                        _lienWaiverEntity.SaveDataTable(_lienWaiversTable);
                    }
                    else
                    {
                        // Answering No leaves the row and position as they were, without a
                        // requery.
                        return hasSaveFailed;
                    }
                }

                RequeryData(idToSelect);
            }

            // hasSaveFailed is never changed, so every path returns true.
            return hasSaveFailed;
        }

        private object MINOVIOBindingNavigator_AddNewObject(object sender, EventArgs e)
        {
            // The dialog is given the same entity so it validates against the same data source.
            AddNewLienWaiver addNewLienWaiver = new AddNewLienWaiver(_lienWaiverEntity);

            Cursor.Current = Cursors.WaitCursor;

            // A row is added only when the dialog returns OK and produced a validated waiver;
            // cancelling changes nothing.
            if (DialogResult.OK == addNewLienWaiver.ShowDialog() &&
                addNewLienWaiver.ValidatedLienWaiver != null)
            {
                // The new row is created from the bound table so it has the same columns, filled
                // by the validated waiver, then added and saved.
                DataRow row = _lienWaiversTable.NewRow();
                addNewLienWaiver.ValidatedLienWaiver.SaveValuesToDataRow(row);
                _lienWaiversTable.Rows.Add(row);

                try
                {
                    _lienWaiverEntity.SaveDataTable(_lienWaiversTable);
                    // The row's id after saving is used to select the new waiver in the reloaded
                    // table.
                    RequeryData(row[LWConstants.LienWaiverId]);
                }
                catch (InvalidOperationException exp)
                {
                    DisplayErrorMessage(exp.Message);
                }
            }

            // Refreshed because adding the first waiver turns an empty table into one with rows,
            // which enables the editable controls.
            RefreshReadOnlyStatusForControls();
            AmountTextBox.Focus();
 
            // Always null; the new row was already added to the table directly.
            return null;
        }

        private bool IsCurrentRowDirty()
        {
            bool isDirty = false;

            object o = _lienWaiverBindingSource.Current;
            DataRowView rowView = o as DataRowView;
            // Any state other than Unchanged, including Added and Modified, counts as dirty; no
            // current row, as with an empty table, counts as clean.
            if ((rowView != null) && rowView.Row.RowState != DataRowState.Unchanged)
            {
                isDirty = true;
            }

            return isDirty;
        }

        private bool SaveCurrentRow()
        {
            bool saveRowReturnValue = true;
            bool requeryData = false;

            object o = _lienWaiverBindingSource.Current;
            DataRowView rowView = o as DataRowView;
            if (rowView != null)
            {
                // If stored data changed since it was read, the edit is not saved and the method
                // returns false; the requery below then replaces the table, so the local edit is
                // discarded and stored values are shown.
                if (_lienWaiverEntity.HasDataChangedUnderneath(rowView.Row))
                {
                    DisplayErrorMessage(Resources.Resource.IDS_LIEN_WAIVER_CONCURRENCY);
                    saveRowReturnValue = false;
                    requeryData = true;
                }
                else
                {
                    // Saves the whole table, not just the current row.
                    _lienWaiverEntity.SaveDataTable(_lienWaiversTable);
                    requeryData = true;
                }

                // Requery the data.
                if (requeryData)
                {
                    // The id is read from the old row before RequeryData replaces the table it
                    // belongs to.
                    object idToSelect = rowView.Row[LWConstants.LienWaiverId];
                    RequeryData(idToSelect);
                }
            }

            // Also true when there is no current row, since nothing needed saving.
            return saveRowReturnValue;
        }

        private void RequeryData(object id)
        {
            // Reloads from storage and rebinds, which discards any unsaved changes in the old
            // table.
            _lienWaiversTable = _lienWaiverEntity.GetCurrentLienWaivers();
            _lienWaiverBindingSource.DataSource = _lienWaiversTable;

            // A null id selects index 0; an id absent from the new table makes Find return -1,
            // which is passed on as is.
            int index = 0;
            if (id != null)
            {
                index = _lienWaiverBindingSource.Find(LWConstants.LienWaiverId, id);
            }

            minovioBindingNavigator.SetBindingSourcePosition(index);

            RefreshReadOnlyStatusForControls();
            RefreshKeyFeedbackControls();
        }

        /// <summary>
        /// Example: job "100" is queried once and its JDESC cached; later calls for "100" use the
        /// cache. An empty key, zero rows or several rows yield an empty string, and nothing is
        /// cached.
        /// </summary>
        private string RetrieveJobDescription(string job)
        {
            string description = string.Empty;

            if (!string.IsNullOrEmpty(job))
            {
                if (_jobsHashTable.Contains(job))
                {
                    description = _jobsHashTable[job].ToString();
                }
                else
                {
                    JCJobDataProvider jobDataProvider = new JCJobDataProvider();
                    DataTable queryResult = jobDataProvider.QueryForJob(job);
                    if (queryResult.Rows.Count == 1)
                    {
                        description = queryResult.Rows[0]["JDESC"].ToString();
                        _jobsHashTable.Add(job, description);
                    }
                }
            }

            return description;
        }

        /// <summary>
        /// Same caching rule as jobs, reading VNAME from the vendor query.
        /// </summary>
        private string RetrieveVendorName(string vendor)
        {
            string vendorName = string.Empty;

            if (!string.IsNullOrEmpty(vendor))
            {
                if (_vendorsHashTable.Contains(vendor))
                {
                    vendorName = _vendorsHashTable[vendor].ToString();
                }
                else
                {
                    APVendorDataProvider vendorDataProvider = new APVendorDataProvider();
                    DataTable queryResult = vendorDataProvider.QueryForVendor(vendor);
                    if (queryResult.Rows.Count == 1)
                    {
                        vendorName = queryResult.Rows[0]["VNAME"].ToString();
                        _vendorsHashTable.Add(vendor, vendorName);
                    }
                }
            }

            return vendorName;
        }

        /// <summary>
        /// Same caching rule, reading SDESC from the commitment query.
        /// </summary>
        private string RetrieveCommitmentDescription(string commitment)
        {
            string description = string.Empty;

            if (!string.IsNullOrEmpty(commitment))
            {
                if (_commitmentsHashTable.Contains(commitment))
                {
                    description = _commitmentsHashTable[commitment].ToString();
                }
                else
                {
                    JCCommitmentByVendorDataProvider commitmentsDataProvider = new JCCommitmentByVendorDataProvider();
                    DataTable queryResult = commitmentsDataProvider.QueryForCommitment(commitment);
                    if (queryResult.Rows.Count == 1)
                    {
                        description = queryResult.Rows[0]["SDESC"].ToString();
                        _commitmentsHashTable.Add(commitment, description);
                    }
                }
            }

            return description;
        }

        /// <summary>
        /// Same caching rule, reading BDESC from the bank account query; used for both check and
        /// electronic payments.
        /// </summary>
        private string RetrieveBankAccountDescription(string bankAccount)
        {
            string description = string.Empty;

            if (!string.IsNullOrEmpty(bankAccount))
            {
                if (_bankAccountsHashTable.Contains(bankAccount))
                {
                    description = _bankAccountsHashTable[bankAccount].ToString();
                }
                else
                {
                    BankAccountDataProvider bankAccountsDataProvider = new BankAccountDataProvider();
                    DataTable queryResult = bankAccountsDataProvider.QueryForBankAccount(bankAccount);
                    if (queryResult.Rows.Count == 1)
                    {
                        description = queryResult.Rows[0]["BDESC"].ToString();
                        _bankAccountsHashTable.Add(bankAccount, description);
                    }
                }
            }

            return description;
        }

        /// <summary>
        /// Both outputs start empty and stay empty for an id of 0 or below, including the 0 left by
        /// a failed parse in the caller, or when the query does not return exactly one row.
        /// </summary>
        private void RetrieveCreditCardInfo(double creditCardId, out string creditCard, out string creditCardName)
        {
            DataRow row = null;
            
            creditCard = string.Empty;
            creditCardName = string.Empty;
            
            if (creditCardId > 0)
            {
                if (_creditCardsHashTable.Contains(creditCardId))
                {
                    row = _creditCardsHashTable[creditCardId] as DataRow;
                }
                else
                {
                    APCreditCardDataProvider creditCardDataProvider = new APCreditCardDataProvider();
                    DataTable queryResult = creditCardDataProvider.QueryForCreditCard(creditCardId);
                    if (queryResult.Rows.Count == 1)
                    {
                        row = queryResult.Rows[0];
                        _creditCardsHashTable.Add(creditCardId, row);
                    }
                }

                if (row != null)
                {
                    creditCard = row[CCConstants.CreditCard].ToString();
                    creditCardName = row[CCConstants.Name].ToString();
                }
            }
        }

        /// <summary>
        /// Reads the bound text boxes, so it must run after the binding has moved to the new row.
        /// </summary>
        private void RefreshKeyFeedbackControls()
        {
            JobFeedbackLbl.Text = RetrieveJobDescription(JobTextBox.Text);
            VendorFeedbackLbl.Text = RetrieveVendorName(VendorTextBox.Text);
            CommitmentFeedbackLbl.Text = RetrieveCommitmentDescription(CommitmentTextBox.Text);
            RefreshPaymentControls();
        }

        /// <summary>
        /// Starts at PaymentType_None; if the type matches none of the three branches, visibility
        /// and labels are left as the previous row set them.
        /// </summary>
        private void RefreshPaymentControls()
        {
            // Initialize the datarow and payment type.
            short paymentType = LWConstants.PaymentType_None;
            
            // Find the current bind row.
            object o = _lienWaiverBindingSource.Current;
            DataRowView rowView = o as DataRowView;
            
            // If the bind row is found.
            if (rowView != null)
            {
                paymentType = (short)rowView.Row[LWConstants.PaymentType];
            }

            // Each branch shows two of the five payment boxes and hides the other three; the
            // designer stacks them at the same positions, so only one account box and one
            // reference box show at a time.
            if (LWConstants.PaymentType_Check == paymentType)
            {
                BankAccountTextBox.Visible = true;
                CheckTextBox.Visible = true;
                // Token strings are expanded into descriptions by the formatting service before
                // display.
                PaymentTypeTextBox.Text = _fs.ReplaceDescriptions("[8I]");
                PaymentAccountLbl.Text = _fs.ReplaceDescriptions("[7F]:");
                PaymentReferenceLbl.Text = _fs.ReplaceDescriptions("[8F]:");
                CreditCardTextBox.Visible = false;
                CreditCardReferenceTextBox.Visible = false;
                EFTReferenceTextBox.Visible = false;
            }
            else if (LWConstants.PaymentType_CreditCard == paymentType)
            {
                CreditCardTextBox.Visible = true;
                CreditCardReferenceTextBox.Visible = true;
                PaymentTypeTextBox.Text = _fs.ReplaceDescriptions("[200I]");
                PaymentAccountLbl.Text = _fs.ReplaceDescriptions("[200F]:");
                PaymentReferenceLbl.Text = _fs.ReplaceDescriptions("[200F] reference:");
                BankAccountTextBox.Visible = false;
                CheckTextBox.Visible = false;
                EFTReferenceTextBox.Visible = false;
            }
            else if (LWConstants.PaymentType_Electronic == paymentType)
            {
                BankAccountTextBox.Visible = true;
                EFTReferenceTextBox.Visible = true;
                PaymentTypeTextBox.Text = _fs.ReplaceDescriptions("Electronic");
                PaymentAccountLbl.Text = _fs.ReplaceDescriptions("[7F]:");
                PaymentReferenceLbl.Text = _fs.ReplaceDescriptions("Electronic reference:");
                CreditCardTextBox.Visible = false;
                CreditCardReferenceTextBox.Visible = false;
                CheckTextBox.Visible = false;
            }

            // Refresh the controls after the payment type has been retrieved.
             RefreshPaymentFeedbackControl(paymentType, rowView);
        }

        private void RefreshPaymentFeedbackControl(short paymentType, DataRowView rowView)
        {
            // Cleared first so a row with no matching payment type leaves the label empty.
            PaymentAccountFeedbackLbl.Text = string.Empty; // clear old values.
            if (LWConstants.PaymentType_Check == paymentType ||
                LWConstants.PaymentType_Electronic == paymentType)
            {
                PaymentAccountFeedbackLbl.Text = RetrieveBankAccountDescription(BankAccountTextBox.Text);
            }
            else if (LWConstants.PaymentType_CreditCard == paymentType)
            {
                try
                {
                    if (rowView != null)
                    {
                        double creditCardId = 0.0;
                        // A value that does not parse leaves the id at 0, which yields empty card
                        // text and name.
                        double.TryParse(rowView.Row[LWConstants.CreditCardId].ToString(), out creditCardId);
                        string creditCard;
                        string creditCardName;
                        RetrieveCreditCardInfo(creditCardId, out creditCard, out creditCardName);

                        PaymentAccountFeedbackLbl.Text = creditCardName;
                        CreditCardTextBox.Text = creditCard;
                    }
                    else
                    {
                        PaymentAccountFeedbackLbl.Text = string.Empty;
                        CreditCardTextBox.Text = string.Empty;
                    }
                }
                catch (Exception)
                {
                    // Any failure while reading the card id or its data blanks both fields instead
                    // of stopping the refresh.
                    PaymentAccountFeedbackLbl.Text = string.Empty;
                    CreditCardTextBox.Text = string.Empty;
                }
            }
        }

        private void DisplayErrorMessage(string errorMsg)
        {
            // Shared by save, concurrency and add failures, all under the Accounts Payable
            // caption.
            MessageBox.Show(errorMsg,
                            Resources.Resource.IDS_ACCOUNTS_PAYABLE_CAPTION,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Shows the help topic configured on helpProvider in the designer.
            helpProvider.ShowFormHelp();
        }
        #region Disposer
        /// <summary>
        /// IDisposable Members
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only on the explicit dispose path, never from the
            // finalizer.
            if (disposing)
            {
                if (_icon != null)
                {
                    _icon.Dispose();
                    _icon = null;
                }
                if (_lienWaiverEntity != null)
                {
                    _lienWaiverEntity.Dispose();
                    _lienWaiverEntity = null;
                }
            }
            // The native handle is destroyed on both paths and zeroed so a second call does
            // nothing.
            if (_hIcon != IntPtr.Zero)
            {
                DestroyIcon(_hIcon);
                _hIcon = IntPtr.Zero;
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base form disposes its controls afterwards.
            base.Dispose(disposing);
        }
        #endregion
    } // End class ChangeLienWaiver
}
