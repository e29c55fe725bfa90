/*
 * Shows and edits vendors' miscellaneous compliance items in a data-bound grid. OnLoad stores the
 * repositories and builds the columns. RefreshData reads items by vendor, or by the vendors of a
 * job's commitments, filters them by status and binds them. Every change goes through Save,
 * whether from a row being left, the receive, duplicate and attachment actions, or a new row. A
 * DateTimeStamp of DateTime.MinValue marks an item that has never been stored, so Save adds it
 * rather than updating it. Errors are routed to the ComplianceData host when one is set, else
 * shown in a message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sage.Attachments;
using Sage.Business.Security;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Windows.Forms.CRE.Controls;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// The grid of the vendors' miscellaneous compliance items (APM_MASTER_VENDOR_MISC), as the vendor
    /// miscellaneous window and the compliance window's miscellaneous tab show it: the items of the
    /// vendor filter (else of the vendors of the job's commitments) that the status keeps, each row
    /// saved when it is left; selected rows are received (or unreceived), deleted or duplicated.
    /// Columns are named as VMColumns names them.
    /// </summary>
    public class VendorMiscDataGridView : DataGridView
    {
        /// <summary>The status filter, as the hosts' status lists order it.</summary>
        private enum StatusItems
        {
            /// <summary>
            /// The numeric values (0 to 4) are what RefreshData's status argument is compared
            /// against.
            /// </summary>
            Outstanding,
            Received,
            Expired,
            OutstandingOrExpired,
            All
        }

        private readonly BindingSource _bindingSource = new BindingSource();
        private IAPMasterRepository _apmRepository;
        private IJCMasterRepository _jcmRepository;
        /// <summary>
        /// Used as the caption of this grid's own message boxes.
        /// </summary>
        private string _messageCaption = string.Empty;
        /// <summary>
        /// The vendor most recently passed to RefreshData, given as the default vendor of rows the
        /// user adds.
        /// </summary>
        private string _vendorFilter = string.Empty;

        public VendorMiscDataGridView()
        {
            // Only the columns built in OnLoad appear, not one for every item property.
            AutoGenerateColumns = false;
            _bindingSource.AddingNew += BindingSource_AddingNew;
            RowValidating += VendorMiscDataGridView_RowValidating;
            CellContentClick += VendorMiscDataGridView_CellContentClick;
            // Attaching any handler stops the grid showing its default error dialog, and
            // ThrowException = false keeps a bad cell value from being rethrown.
            DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComplianceMgmtData ComplianceData { get; set; }

        /// <summary>The vendors that the vendor column's list offers.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<object> GetVendorDataSource { get; set; }

        /// <summary>Checks a vendor typed into a row; none means any vendor goes.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<string, bool> ValidateVendor { get; set; }

        /// <summary>Called after each save.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action UpdateLastSaved { get; set; }

        /// <summary>
        /// Read only in OnLoad, so it must be set before OnLoad to take effect. The same holds for
        /// ShowVendorColumn.
        /// </summary>
        public bool ShowVendorMiscAttachments { get; set; }

        public bool ShowVendorColumn { get; set; }

        /// <summary>Builds the columns; the repositories are those the rows are read from and saved to.</summary>
        public void OnLoad(IAPMasterRepository apmRepository, IJCMasterRepository jcmRepository, string messageCaption)
        {
            _apmRepository = apmRepository;
            _jcmRepository = jcmRepository;
            _messageCaption = messageCaption ?? string.Empty;
            // Clearing first lets OnLoad run again without duplicating columns.
            Columns.Clear();

            DataGridViewButtonColumn attachments = new DataGridViewButtonColumn();
            attachments.Name = VMColumns.AttachmentsBtn;
            attachments.HeaderText = " ";
            attachments.Text = "...";
            attachments.UseColumnTextForButtonValue = true;
            attachments.Width = 30;
            attachments.Visible = ShowVendorMiscAttachments;
            Columns.Add(attachments);

            Columns.Add(CheckColumn(VMColumns.Received, "Received", "VMReceived"));

            DataGridViewTextboxWithListColumn vendor = new DataGridViewTextboxWithListColumn();
            vendor.Name = VMColumns.Vendor;
            vendor.HeaderText = "Vendor";
            vendor.DataPropertyName = "VMVendor";
            vendor.ListText = "Vendor List";
            vendor.ListColumns = new List<ListSelectorColumn> { new ListSelectorColumn("Vendor", "Vendor", "", false), new ListSelectorColumn("Name", "Name", "", false) };
            // The delegate is read when the list opens, not here, so GetVendorDataSource may be
            // set after OnLoad. With none set, the list gets null.
            vendor.ListGetDataSource = () => GetVendorDataSource == null ? null : GetVendorDataSource();
            // The vendor list's items must implement IVendorComboItem. The chosen item's Vendor
            // code becomes the cell text.
            vendor.ListSelectedItemText = item => ((IVendorComboItem)item).Vendor;
            vendor.Visible = ShowVendorColumn;
            Columns.Add(vendor);

            Columns.Add(TextColumn(VMColumns.ComplianceType, "Compliance Type", "VMComplianceType"));
            Columns.Add(TextColumn(VMColumns.Description, "Description", "VMDescription"));
            Columns.Add(TextColumn(VMColumns.CertificateNumber, "Certificate Number", "VMCertificateNumber"));
            Columns.Add(TextColumn(VMColumns.Jurisdiction, "Jurisdiction", "VMJurisdiction"));
            Columns.Add(TextColumn(VMColumns.EffectiveDate, "Effective Date", "VMEffectiveDate"));
            Columns.Add(TextColumn(VMColumns.DateExpired, "Date Expired", "VMDateExpired"));
            Columns.Add(CheckColumn(VMColumns.Required, "Required", "VMRequired"));
            Columns.Add(CheckColumn(VMColumns.RequiredOnJob, RepTermCodeWrapper.ReplaceCustomDescriptions("Required on [16I]"), "VMRequiredOnJob"));
            Columns.Add(CheckColumn(VMColumns.RequiredForFinalCompliance, "Required for Final Compliance", "VMRequiredForFinalCompliance"));
            Columns.Add(TextColumn(VMColumns.DateReceived, "Date Received", "VMDateReceived"));
            DataGridViewTextBoxColumn receivedBy = TextColumn(VMColumns.ReceivedBy, "Received By", "VMReceivedBy");
            // Only ReceiveSelectedRows fills this column, so it is not editable.
            receivedBy.ReadOnly = true;
            Columns.Add(receivedBy);
            Columns.Add(CheckColumn(VMColumns.Override, "Override", "VMOverride"));
        }

        /// <summary>Reads the items again and shows those of the filters.</summary>
        public void RefreshData(string job, string vendor, int status)
        {
            _vendorFilter = vendor ?? string.Empty;
            // Both sources are cleared first, so every early return below leaves the grid empty
            // rather than showing stale rows.
            _bindingSource.DataSource = null;
            DataSource = null;
            if (_apmRepository == null)
            {
                return;
            }
            IEnumerable<IVendorMiscFlat> items;
            // A vendor filter takes precedence over the job. With neither set, nothing is shown.
            if (!string.IsNullOrEmpty(vendor))
            {
                items = _apmRepository.GetVendorMiscByVendor(vendor);
            }
            else if (!string.IsNullOrEmpty(job) && _jcmRepository != null)
            {
                List<string> vendors = _jcmRepository.GetAllCommitmentComboItemsForJobAndVendor(job, string.Empty).Select(c => c.Vendor).ToList();
                // Vendor codes are matched ignoring case, against the vendors of every commitment
                // on the job.
                items = _apmRepository.GetAllVendorMisc().Where(m => vendors.Contains(m.VMVendor, StringComparer.CurrentCultureIgnoreCase));
            }
            else
            {
                return;
            }
            // Each Where passes everything unless its status is the one requested, so All (4) or
            // any value outside the enum keeps every item. For example, status 3 keeps items that
            // are required and not received, or that expired before today. An item expiring today
            // does not count as expired.
            items = items.Where(m => status != (int)StatusItems.Outstanding || (m.VMRequired && !m.VMReceived))
                .Where(m => status != (int)StatusItems.Received || m.VMReceived)
                .Where(m => status != (int)StatusItems.Expired || (m.VMDateExpired != null && m.VMDateExpired < DateTime.Today))
                .Where(m => status != (int)StatusItems.OutstandingOrExpired || (m.VMRequired && !m.VMReceived)
                    || (m.VMDateExpired != null && m.VMDateExpired < DateTime.Today))
                .OrderBy(m => m.VMVendor);
            // Cast requires the repository's items to be VendorMiscFlat instances. The sortable
            // list lets column headers sort the rows.
            _bindingSource.DataSource = new SortableBindingList<VendorMiscFlat>(items.Cast<VendorMiscFlat>().ToList());
            DataSource = _bindingSource;
        }

        /// <summary>Receives the selected items, or unreceives them when all of them are received.</summary>
        public void ReceiveSelectedRows()
        {
            // The receive/unreceive choice is made once for the whole selection. Without
            // ComplianceData, items are always received.
            bool unreceive = ComplianceData != null && ComplianceData.CanUnreceive(this, VMColumns.Received);
            foreach (VendorMiscFlat item in SelectedItems())
            {
                item.VMReceived = !unreceive;
                item.VMDateReceived = unreceive ? (DateTime?)null : DateTime.Today;
                item.VMReceivedBy = unreceive ? string.Empty : SecurityServices.CurrentUserDescription();
                // Each item is saved on its own, so one refused by Save keeps its new values in
                // the grid while the others are stored.
                Save(item);
            }
            Refresh();
        }

        public void DeleteSelectedRows()
        {
            List<VendorMiscFlat> items = SelectedItems();
            if (items.Count == 0 || MessageBox.Show(this, "Delete the selected items?", _messageCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            foreach (VendorMiscFlat item in items)
            {
                try
                {
                    // An item that was never stored is only dropped from the list.
                    if (item.DateTimeStamp != DateTime.MinValue)
                    {
                        _apmRepository.Remove(item);
                    }
                    _bindingSource.Remove(item);
                }
                catch (DataConflictWithObjectException)
                {
                    // After a conflict the row stays, and the loop carries on with the remaining
                    // items.
                    ShowError(string.Format(Resources.Resource.IDS_CONCURRENCY_ERROR, "item"));
                }
            }
        }

        /// <summary>Saves a copy of each selected item as a new item.</summary>
        public void DuplicateSelectedRows()
        {
            foreach (VendorMiscFlat item in SelectedItems())
            {
                VendorMiscFlat copy = new VendorMiscFlat();
                copy.CopyData(item);
                // Clearing the stamp makes Save add the copy as a new item.
                copy.DateTimeStamp = DateTime.MinValue;
                if (Save(copy))
                {
                    // The copy joins the grid only if it was stored.
                    _bindingSource.Add(copy);
                }
            }
        }

        private List<VendorMiscFlat> SelectedItems()
        {
            // Rows with no VendorMiscFlat behind them, such as the grid's new-row placeholder, are
            // skipped.
            return SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as VendorMiscFlat).Where(i => i != null).ToList();
        }

        private void BindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            VendorMiscFlat item = new VendorMiscFlat();
            // A row added while a vendor filter is set starts with that vendor, and with an empty
            // vendor otherwise.
            item.VMVendor = _vendorFilter;
            item.VMJurisdiction = "Not Specified";
            item.DateTimeStamp = DateTime.MinValue;
            e.NewObject = item;
        }

        private void VendorMiscDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Rows the user did not change are not saved again when left.
            if (!IsCurrentRowDirty)
            {
                return;
            }
            // Commits the cell being edited, so the item holds its value before it is saved.
            EndEdit();
            VendorMiscFlat item = Rows[e.RowIndex].DataBoundItem as VendorMiscFlat;
            if (item != null && !Save(item))
            {
                // Cancelling keeps the user on the row until it can be saved or the edit is
                // undone.
                e.Cancel = true;
            }
        }

        private void VendorMiscDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and clicks in other columns are ignored.
            if (e.RowIndex < 0 || Columns[e.ColumnIndex].Name != VMColumns.AttachmentsBtn)
            {
                return;
            }
            VendorMiscFlat item = Rows[e.RowIndex].DataBoundItem as VendorMiscFlat;
            if (item == null)
            {
                return;
            }
            AttachmentsManagedUI ui = new AttachmentsManagedUI();
            ui.ReadOnly = ReadOnly;
            // The dialog is given a copy of the links, so the item changes only through the
            // Attachments assignment below.
            ui.Links = new ArrayList(item.Links);
            ui.Notes = item.Notes;
            ui.LaunchAttachmentsDialog(Handle, RepTermCodeWrapper.ReplaceCustomDescriptions("[6I] Miscellaneous"));
            // The item is saved only when the dialog reports a change to notes or links.
            if (ui.HasNotesOrFileLinksChanged)
            {
                item.Attachments = AttachmentsHelper.FormatAttachments(ui.Notes, ui.Links);
                Save(item);
            }
        }

        /// <summary>Adds or updates the item; false (and the reason shown) when it is refused.</summary>
        private bool Save(VendorMiscFlat item)
        {
            // The required fields are checked before ValidateVendor, so an empty vendor gets this
            // message without the callback being called.
            if (string.IsNullOrEmpty(item.VMVendor))
            {
                ShowError("Vendor is required.");
                return false;
            }
            if (string.IsNullOrEmpty(item.VMComplianceType))
            {
                ShowError("Compliance type is required.");
                return false;
            }
            // When ValidateVendor refuses a vendor, the item is not saved and no message is shown
            // from this method.
            if (ValidateVendor != null && !ValidateVendor(item.VMVendor))
            {
                return false;
            }
            try
            {
                if (item.DateTimeStamp == DateTime.MinValue)
                {
                    _apmRepository.Add(item);
                }
                else
                {
                    _apmRepository.Update(item);
                }
            }
            catch (DataConflictWithObjectException conflict)
            {
                ShowError(string.Format(Resources.Resource.IDS_CONCURRENCY_ERROR, "item"));
                VendorMiscFlat stored = conflict.Data as VendorMiscFlat;
                if (stored != null)
                {
                    // After a conflict the row takes the stored values carried by the exception,
                    // so the grid shows what is saved.
                    item.CopyData(stored);
                }
                return false;
            }
            // The grid's own UpdateLastSaved takes precedence. ComplianceData's is used only when
            // that one is unset.
            if (UpdateLastSaved != null)
            {
                UpdateLastSaved();
            }
            else if (ComplianceData != null && ComplianceData.UpdateLastSaved != null)
            {
                ComplianceData.UpdateLastSaved();
            }
            return true;
        }

        private void ShowError(string message)
        {
            if (ComplianceData != null)
            {
                ComplianceData.DisplayErrorMessage(message);
            }
            else
            {
                MessageBox.Show(this, message, _messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The column Name is the VMColumns key used for lookups, and DataPropertyName binds it to
        /// the item property of that name. CheckColumn works the same way.
        /// </summary>
        private static DataGridViewTextBoxColumn TextColumn(string name, string header, string property)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.HeaderText = header;
            column.DataPropertyName = property;
            return column;
        }

        private static DataGridViewCheckBoxColumn CheckColumn(string name, string header, string property)
        {
            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            column.Name = name;
            column.HeaderText = header;
            column.DataPropertyName = property;
            return column;
        }
    }
}
