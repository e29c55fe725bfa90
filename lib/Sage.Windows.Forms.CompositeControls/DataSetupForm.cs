/*
 * A setup form that pairs a list of records with the details of one record, both supplied through
 * Initialize. The data manager's optional interfaces (INewRow, ICopyRow, IDeleteRow, ISave) and
 * the details' IEditableDetails decide which commands appear and work. Every command and every
 * change of list selection first passes through OfferToSave, so unsaved details are saved, dropped
 * or kept before anything else is shown. After an add, copy, delete or save, ShowChange relists
 * the manager's view and selects the row named by LastDataChange. SelectedRow is the form's own
 * record of what the details show, and it is kept apart from the list's selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>The list and the details of a setup form, side by side.</summary>
    public class DataSetupControl : SplitContainer
    {
    }

    /// <summary>
    /// The suite's setup form: a list of records beside the details of the selected one, with New,
    /// Copy and Delete (when the data manager offers them and the form displays them), Save and
    /// Cancel. Unsaved details are offered for saving before another record is shown or the form
    /// closes. With the list hidden the form edits one record, and Save closes it.
    /// </summary>
    public class DataSetupForm : Form
    {
        /// <summary>
        /// The toolstrip holds New, Copy and Delete; it is hidden when none of the three applies.
        /// </summary>
        private readonly ToolStrip _toolStrip = new ToolStrip();
        private readonly ToolStripButton _newButton = new ToolStripButton("New");
        private readonly ToolStripButton _copyButton = new ToolStripButton("Copy");
        private readonly ToolStripButton _deleteButton = new ToolStripButton("Delete");
        private readonly DataSetupControl _split = new DataSetupControl();
        private readonly Label _listHeaderLabel = new Label();
        private readonly Label _detailHeaderLabel = new Label();
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel();
        private readonly Button _saveButton = new Button();
        private readonly Button _cancelButton = new Button();
        /// <summary>
        /// Used in the default title and headings, and lower-cased in the delete question.
        /// </summary>
        private string _itemName;
        private Control _list;
        private Control _details;
        /// <summary>
        /// Queried with "as" or "is" for each optional capability, so a manager may implement any
        /// subset of them.
        /// </summary>
        private IDataManager _manager;
        private int _defaultListWidth = 200;
        /// <summary>
        /// True only while a one-record form is being cancelled, so that OnFormClosing skips the
        /// offer to save.
        /// </summary>
        private bool _discard;

        public DataSetupForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            // With both boxes off, WinForms can show the title bar help button that Initialize may
            // turn on.
            MinimizeBox = false;
            MaximizeBox = false;
            // Everything is allowed by default; Initialize also requires the manager to support
            // each command.
            DisplayAddButton = DisplayCopyButton = DisplayDeleteButton = DisplaySaveButton = DisplayCancelButton = true;

            _toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            _toolStrip.Items.AddRange(new ToolStripItem[] { _newButton, _copyButton, _deleteButton });
            _newButton.Click += delegate { AddNewRow(); };
            _copyButton.Click += delegate { CopyRow(); };
            _deleteButton.Click += delegate { DeleteRow(); };

            _listHeaderLabel.Dock = DockStyle.Top;
            _listHeaderLabel.Font = new Font(Font, FontStyle.Bold);
            _detailHeaderLabel.Dock = DockStyle.Top;
            _detailHeaderLabel.Font = new Font(Font, FontStyle.Bold);
            _split.Dock = DockStyle.Fill;
            _split.Panel1.Controls.Add(_listHeaderLabel);
            _split.Panel2.Controls.Add(_detailHeaderLabel);

            _saveButton.Text = "&Save";
            _saveButton.Click += delegate { Save(); };
            _cancelButton.Text = "&Cancel";
            _cancelButton.Click += delegate { CancelOrClose(); };
            _buttons.FlowDirection = FlowDirection.RightToLeft;
            _buttons.Dock = DockStyle.Bottom;
            _buttons.Height = 36;
            _buttons.Padding = new Padding(4);
            _buttons.Controls.Add(_cancelButton);
            _buttons.Controls.Add(_saveButton);

            // Docking runs from the last control added to the first, so the toolstrip and the
            // button bar claim their edges before the split fills what is left.
            Controls.Add(_split);
            Controls.Add(_buttons);
            Controls.Add(_toolStrip);
        }

        public bool DisplayAddButton { get; set; }

        public bool DisplayCopyButton { get; set; }

        public bool DisplayDeleteButton { get; set; }

        public bool DisplaySaveButton { get; set; }

        public bool DisplayCancelButton { get; set; }

        /// <summary>When set, only the details show: the form edits one record.</summary>
        public bool HideList { get; set; }

        public string HelpFile { get; set; }

        public string HelpTopicPage { get; set; }

        /// <summary>The width of the list side.</summary>
        public int DefaultListWidth
        {
            get { return _defaultListWidth; }
            set { _defaultListWidth = value; }
        }

        /// <summary>The window's title; by default "&lt;item&gt; Setup".</summary>
        public string WindowTitle { get; set; }

        /// <summary>The heading over the list; by default the item name, pluralized by "s".</summary>
        public string ListHeader { get; set; }

        /// <summary>The heading over the details; by default "&lt;item&gt; Details".</summary>
        public string DetailHeader { get; set; }

        /// <summary>
        /// Lays out the list and the details of the item's records, kept by the data manager, and
        /// shows the first record.
        /// </summary>
        public void Initialize(string itemName, Control list, Control details, IDataManager manager)
        {
            _itemName = itemName;
            _list = list;
            _details = details;
            _manager = manager;

            // Each heading uses its property when one is set, otherwise a default built from the
            // item name, for example "Account" gives "Account Setup", "Accounts" and "Account
            // Details".
            Text = WindowTitle ?? string.Format(CultureInfo.CurrentCulture, "{0} Setup", itemName);
            _listHeaderLabel.Text = ListHeader ?? itemName + "s";
            _detailHeaderLabel.Text = DetailHeader ?? string.Format(CultureInfo.CurrentCulture, "{0} Details", itemName);

            list.Dock = DockStyle.Fill;
            _split.Panel1.Controls.Add(list);
            // BringToFront moves the filled control to the front, so it docks after its Top header
            // label and sits below it instead of under it.
            list.BringToFront();
            details.Dock = DockStyle.Fill;
            _split.Panel2.Controls.Add(details);
            details.BringToFront();
            _split.Panel1Collapsed = HideList;
            if (!HideList)
            {
                // Keeps at least 50 pixels for the details; for example, width 400 gives min(200,
                // 350) = 200, width 220 gives 170, and width 30 gives 0.
                _split.SplitterDistance = Math.Min(_defaultListWidth, Math.Max(0, _split.Width - 50));
            }

            bool add = DisplayAddButton && manager is INewRow;
            // Copy and Delete act on the list's selected record, so a one-record form never shows
            // them.
            bool copy = DisplayCopyButton && manager is ICopyRow && !HideList;
            bool delete = DisplayDeleteButton && manager is IDeleteRow && !HideList;
            _newButton.Visible = add;
            _copyButton.Visible = copy;
            _deleteButton.Visible = delete;
            _toolStrip.Visible = add || copy || delete;
            // Save needs both a manager that saves and details that can be edited; OfferToSave
            // uses this visibility to decide whether an offer can be made at all.
            _saveButton.Visible = DisplaySaveButton && manager is ISave && details is IEditableDetails;
            _cancelButton.Visible = DisplayCancelButton || !HideList;
            // On a one-record form the button cancels without saving; next to the list it closes
            // the form and offers to save first.
            _cancelButton.Text = HideList ? "&Cancel" : "&Close";
            AcceptButton = _saveButton.Visible ? _saveButton : null;
            CancelButton = _cancelButton;
            // Any HelpButton already set is kept; a topic page turns it on.
            HelpButton = HelpButton || !string.IsNullOrEmpty(HelpTopicPage);

            IDataList dataList = list as IDataList;
            if (dataList != null)
            {
                dataList.SelectionChanging += List_SelectionChanging;
                dataList.SelectionChanged += List_SelectionChanged;
                // The list raises SelectionChanged, and List_SelectionChanged shows that row in
                // the details and sets SelectedRow.
                if (!HideList && manager.ListDataView != null && manager.ListDataView.Count > 0)
                {
                    dataList.SelectRow(manager.ListDataView[0].Row);
                }
            }
            // Nothing got selected, because the list is hidden, empty or not an IDataList, so the
            // details start blank.
            if (SelectedRow == null)
            {
                ((IDetails)details).DisplayBlank();
            }
        }

        /// <summary>The record whose details show.</summary>
        public DataRow SelectedRow { get; private set; }

        /// <summary>Shows the record: selected in the list and in the details.</summary>
        public void SelectRow(DataRow row)
        {
            IDataList dataList = _list as IDataList;
            // The list matches the row by its listed column values; when it finds one, its
            // SelectionChanged has already shown the listed row.
            if (dataList != null && !HideList)
            {
                dataList.SelectRow(row);
            }
            // Shows the given row itself unless the list already showed this very object, so a row
            // that only matched another one is still displayed.
            if (SelectedRow != row)
            {
                Display(row);
            }
        }

        /// <summary>Adds a new record through the data manager and shows it.</summary>
        public void AddNewRow()
        {
            INewRow newRow = _manager as INewRow;
            string reason;
            // A refused offer to save, or a save that failed, leaves the current record showing
            // and adds nothing.
            if (newRow == null || !OfferToSave())
            {
                return;
            }
            if (!newRow.CanAddNewRow(out reason))
            {
                Refuse(reason);
                return;
            }
            newRow.AddNewRow();
            // The new row is expected as the manager's LastDataChange, so ShowChange selects it.
            ShowChange();
        }

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            // Cancelling stops the what's-this help cursor; the help page opens straight away
            // instead.
            e.Cancel = true;
            new Sage.UI.Help.HelpProvider().ShowHelpPage(this, HelpFile, HelpTopicPage);
            base.OnHelpButtonClicked(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A save with the list hidden sets OK, and CancelOrClose on a one-record form sets
            // _discard; any other close offers to save and stays open when the user cancels or the
            // save fails.
            if (DialogResult != DialogResult.OK && !_discard && !OfferToSave())
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        private void CopyRow()
        {
            ICopyRow copyRow = _manager as ICopyRow;
            string reason;
            // Copying needs a selected record, and unsaved edits are settled first so the copy is
            // taken from the saved state.
            if (copyRow == null || SelectedRow == null || !OfferToSave())
            {
                return;
            }
            if (!copyRow.CanCopyRow(SelectedRow, out reason))
            {
                Refuse(reason);
                return;
            }
            copyRow.CopyRow(SelectedRow);
            ShowChange();
        }

        private void DeleteRow()
        {
            IDeleteRow deleteRow = _manager as IDeleteRow;
            string reason;
            if (deleteRow == null || SelectedRow == null)
            {
                return;
            }
            if (!deleteRow.CanDeleteRow(SelectedRow, out reason))
            {
                Refuse(reason);
                return;
            }
            // For example, item "Account" asks "Delete this account?"; any answer other than Yes
            // leaves the record.
            if (MessageBox.Show(this, string.Format(CultureInfo.CurrentCulture, "Delete this {0}?", _itemName.ToLower(CultureInfo.CurrentCulture)),
                Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            deleteRow.DeleteRow(SelectedRow);
            // Cleared first so that ShowChange, which skips removals, falls back to the first
            // listed row or a blank form.
            SelectedRow = null;
            ShowChange();
        }

        /// <summary>
        /// Hands the details' checked changes to the data manager; true when they were saved (or
        /// there was nothing to save).
        /// </summary>
        private bool Save()
        {
            IEditableDetails editable = _details as IEditableDetails;
            ISave save = _manager as ISave;
            object data;
            // Validation failure returns false without saving, and OfferToSave passes that on so
            // the pending move or close does not happen.
            if (editable == null || save == null || !editable.ValidateAndGetChanges(out data))
            {
                return false;
            }
            save.SaveChanges(data);
            // A one-record form is done once saved, so it closes with OK, which OnFormClosing
            // takes as nothing to offer.
            if (HideList)
            {
                DialogResult = DialogResult.OK;
                Close();
                return true;
            }
            ShowChange();
            return true;
        }

        /// <summary>Cancel leaves a one-record form without saving; Close leaves the list, offering to save.</summary>
        private void CancelOrClose()
        {
            // Only a one-record form discards; next to the list the close still goes through
            // OfferToSave in OnFormClosing.
            _discard = HideList;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Offers to save the details' unsaved changes; false when the user cancels, or the save
        /// failed.
        /// </summary>
        private bool OfferToSave()
        {
            IEditableDetails editable = _details as IEditableDetails;
            // Returns true (go ahead) when nothing can be saved or nothing changed, so no question
            // is asked.
            if (editable == null || !_saveButton.Visible || !editable.HasDataChanged())
            {
                return true;
            }
            // Yes saves and No reverts the details; closing the message box counts as Cancel and
            // returns false.
            switch (MessageBox.Show(this, "Do you want to save your changes?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return Save();
                case DialogResult.No:
                    editable.CancelChanges();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Relists the manager's records and shows the row of its last change.</summary>
        private void ShowChange()
        {
            DataSetupListControl listControl = _list as DataSetupListControl;
            if (listControl != null)
            {
                // Reassigning the view makes the list rebind and keep its selection; lists of
                // other types are not relisted.
                listControl.DataView = _manager.ListDataView;
            }
            DataChange change = _manager.LastDataChange;
            // Removals are skipped because their row is no longer listed.
            if (change != null && change.Row != null && !change.IsRemoval)
            {
                SelectRow(change.Row);
            }
            else if (_manager.ListDataView != null && _manager.ListDataView.Count > 0 && !HideList)
            {
                SelectRow(_manager.ListDataView[0].Row);
            }
            else
            {
                // No record to show: a removal on a one-record form, or an empty list.
                SelectedRow = null;
                ((IDetails)_details).DisplayBlank();
            }
        }

        private void Display(DataRow row)
        {
            SelectedRow = row;
            ((IDetails)_details).DisplayRow(row);
        }

        private void Refuse(string reason)
        {
            MessageBox.Show(this, reason, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void List_SelectionChanging(object sender, CancelEventArgs e)
        {
            // The list asks before moving its selection; refusing or failing to save makes it put
            // its selection back.
            e.Cancel = !OfferToSave();
        }

        private void List_SelectionChanged(object sender, SelectionEventArgs e)
        {
            // A repeat of the row already shown is ignored, so the details are not reloaded.
            if (e.Row != SelectedRow)
            {
                Display(e.Row);
            }
        }
    }
}
