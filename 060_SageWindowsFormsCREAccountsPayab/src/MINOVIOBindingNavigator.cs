/*
 * Drives a BindingSource from a navigation toolbar on a transaction screen. The move, add and
 * delete buttons commit pending edits and ask the owner's before-handlers whether to cancel before
 * they change the source; all but delete first validate the parent form. An extension object set
 * through NavigatorExtension chooses which optional items appear. It also supplies the lookup
 * columns, the find, sort, attachment and custom-field dialogs, and the attachment state. A lookup
 * combo lists each row as a display string and maps it back to that row's key through a shared
 * table, which is kept in step with the source's position. One-pixel buttons carry the Alt
 * mnemonics and forward to the toolbar buttons. ParentForm and BindingSource must be set before
 * the extension is assigned or any button is used.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Sage.Windows.Forms.CRE.AccountsPayable.Properties;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// SAGE MINOVIO Binding Navigator, provides navigating and editing control for transaction screen data source.
    /// </summary>
    /// <remarks>
    /// Default Alt Key functions, these are centrally controlled, and not accessible via change requests:
    /// Next - Alt N, Move the current item cursor to next row.
    /// Previous - Alt P, Move the current item cursor to previous row.
    /// Insert or Add New - Alt I, Insert new row.
    /// Delete - Alt D, Delete current item row.
    /// Find - Alt F, Displays Find dialog where current document hashable id can be searched-
    ///              if found number will be returned as current item number. Please see method LaunchFind;
    /// Sort - Alt T, Displays Sort dialog which allows to change sort order ascending or descending.
    /// Attachment - Alt A, Displays Attachment dialog which allows to Add, Edit Alt A and Delete Alt D attachment.
    /// Custom Fields - Alt U, Displays Custom Fields dialog, which allows to Add, Edit Alt A and Delete Alt D 
    ///              custom field for current transaction document.
    /// </remarks>
    public partial class MINOVIOBindingNavigator : UserControl
    {
        /// <summary>
        /// Chooses the text placed in front of a display member's value when BuildLookupItemString
        /// joins several members into one combo entry.
        /// </summary>
        public enum LookupSeperators
        {
            /// <summary>
            /// Adds one blank before the value.
            /// </summary>
            Space,
            /// <summary>
            /// Wraps the value as " (value)".
            /// </summary>
            Parens,
            /// <summary>
            /// Puts " - " before the value.
            /// </summary>
            Dash
        }

        /// <summary> Event to call before EndEdit() in MoveToFirstToolStripButton, MovePreviousToolStripButton,
        /// MoveNextToolStripButton, and MoveToLastToolStripButton.  True if canceled and false otherwise.
        /// </summary>
        internal event MinovioBindingNavigatorEventHandlers OnBeforeRowChange;

        /// <summary>
        /// Event to call before Adding new row, if not canceled new item row will be added to data table
        /// which is treated as the source for the binding navigator.
        /// True if canceled and false otherwise. Only fires if Validate passes. 
        /// </summary>
        internal event MinovioBindingNavigatorEventHandlers OnBeforeAddNew;

        /// <summary> 
        /// Event to call when deleting an item. Deletion processing should occur here. Return true if
        /// further processing is required (cancel processing/display warning messages.).
        /// <see cref="OnBeforeAddNew"/> only fires if Validate passes. 
        /// </summary>
        internal event MinovioBindingNavigatorEventHandlers OnBeforeDelete;

        /// <summary> Event to call an object that supports <see cref="IMinovioRowModel"/> after adding a new row.
        /// Return object to be added to the underlying binding source list. Can safety cast an object to a
        /// transaction row model.
        /// </summary>
        internal event MinovioBindingNavigatorAddNewEventHandlers OnAddNewObject;

        /// <summary>
        /// The list being navigated; every button handler and the lookup code work against its
        /// Position and current row.
        /// </summary>
        private BindingSource _bindingSource;

        /// <summary>
        /// Supplies the lookup columns, sort direction, dialogs and attachment state. It stays null
        /// until NavigatorExtension is assigned, and most paths check for that.
        /// </summary>
        private ISTOBindingNavigatorExtension _navigatorExtension;
        /// <summary>
        /// Maps each combo display string to the text of its row's value-member column, so that a
        /// picked entry can be turned back into a Find key.
        /// </summary>
        private readonly Hashtable _lookupHashTable = new Hashtable();
        /// <summary>
        /// Set to true after BuildLookupItemList refills the combo and cleared by
        /// SyncLookupComboBox, so SetBindingSourcePosition knows when a fresh list still needs its
        /// selection matched to the current row.
        /// </summary>
        private bool _resyncLookupComboItems;

        /// <summary>
        /// Every button handler except delete calls Validate on this form before acting, so it must
        /// be assigned before the toolbar is used.
        /// </summary>
        private Form _ParentForm;

        /// <summary>
        /// Constructor
        /// </summary>
        public MINOVIOBindingNavigator()
        {
            // All optional items (lookup, find, sort, attachments, custom fields) start hidden.
            // Only the extension setter turns them on.
            InitializeComponent();
        }

        /// <summary>
        /// Validate on this form gates navigation, insert, find, attachments and custom fields.
        /// While it returns false, none of these actions run.
        /// </summary>
        public Form ParentForm
        {
            get { return _ParentForm; }
            set { _ParentForm = value; }
        }

        /// <summary>
        /// Validates the parent form, then writes the text of the box being edited to its data
        /// where it is not the text that its data shows (typed, or set by code), as the box's
        /// validation does on Windows: Mono's ContainerControl.Validate validates nothing, its
        /// EndCurrentEdit reads no control, and a tool strip button takes no focus. A box left as
        /// its data shows it is not written, so a row that nobody changed stays unchanged.
        /// </summary>
        private bool ValidateParentForm()
        {
            bool valid = _ParentForm.Validate();
            TextBoxBase edited = _ParentForm.ActiveControl as TextBoxBase;
            if (valid && edited != null)
            {
                string text = edited.Text;
                foreach (Binding binding in edited.DataBindings)
                {
                    binding.ReadValue();
                    if (edited.Modified || edited.Text != text)
                    {
                        edited.Text = text;
                        binding.WriteValue();
                    }
                }
                edited.Modified = false;
            }
            return valid;
        }

        /// <summary>
        /// Passing interface for logic and flow control to extend MINOVIOBindingNavigator.
        /// </summary>
        public ISTOBindingNavigatorExtension NavigatorExtension
        {
            // The value must not be null because it is dereferenced at once. The setter only turns
            // items on and never hides them, so assigning a second extension can add items but
            // cannot remove any.
            set
            {
                _navigatorExtension = value;

                // BuildLookupItemList reads _bindingSource.List here, so the BindingSource has to
                // be assigned before the extension when the lookup combo is enabled.
                if (_navigatorExtension.ShowLookupCombo())
                {
                    LookupLbl.Text = _navigatorExtension.LookupLabel();
                    LookupLbl.Visible = true;
                    LookupToolStripComboBox.Visible = true;
                    LookupToolStripSeparator.Visible = true;

                    // The list is built first so that the sync below has entries to match against
                    // the current row.
                    BuildLookupItemList();
                    SyncLookupComboBox();

                    if (_navigatorExtension.ShowLookupComboSortBtn()) // ability to turn off the combo sort button
                    {
                        LookupSortToolStripButton.Visible = true;  // turn it on
                        // The sort button's Alt+T mnemonic lives on this hidden-looking button,
                        // and a mnemonic only fires from a visible Button, so the two visibilities
                        // move together.
                        DummySortBtn.Visible = true;  // Added to take make Alt+T work. 
                    }

                }

                if (_navigatorExtension.ShowFindButton())
                {
                    FindToolStripButton.Visible = true;
                    DummyFindBtn.Visible = true; // Added to hook Alt+F key.
                }

                if (_navigatorExtension.ShowAttachmentsButton() ||
                    _navigatorExtension.ShowCustomFieldsButton())
                {
                    //Per the spec if Attachments or CustomFields button is Visible, then need to display
                    //Separator too.
                    attachmentsAndCustomFieldsToolStripSeparator.Visible = true;
                }

                if (_navigatorExtension.ShowAttachmentsButton())
                {
                    DummyAttachmentsBtn.Visible = true;// Added to hook Alt+A key.
                    attachmentToolStripButton.Visible = true;
                    // Sets the initial paperclip image for the row that is current when the
                    // extension arrives.
                    ResetAttachmentsExist();
                }

                if (_navigatorExtension.ShowCustomFieldsButton())
                {
                    DummyCustomFieldsBtn.Visible = true;// Added to hook Alt+U key.
                    customFieldsToolStripButton.Visible = true;
                }
            }
        }

        /// <summary> 
        /// BindingSource
        /// </summary>
        public BindingSource BindingSource
        {
            get { return _bindingSource; }
            set
            {
                _bindingSource = value;

                // Once subscribed, the source rebuilds the lookup list when its data is replaced
                // and, on every position change, resyncs the combo and the attachment icon.
                if (_bindingSource != null)
                {
                    _bindingSource.DataSourceChanged += _bindingSource_DataSourceChanged;
                    _bindingSource.PositionChanged += _bindingSource_PositionChanged;
                }
            }
        }

        /// <summary> 
        /// Event to call before EndEdit() in MoveToFirstToolStripButton, MovePreviousToolStripButton,
        /// MoveNextToolStripButton, and MoveToLastToolStripButton.  True if canceled and false otherwise.
        /// </summary>
        public MinovioBindingNavigatorEventHandlers BeforeRowChangeHandler
        {
            // Uses += so each assignment adds a handler rather than replacing one. With several
            // bool-returning handlers attached, Invoke returns only the last handler's value.
            set { OnBeforeRowChange += value; }
        }

        /// <summary>
        /// Event to call before Adding new row, if not canceled new item row will be added to data table
        /// which is treated as the source for the binding navigator.
        /// True if canceled and false otherwise. Only fires if Validate passes. 
        /// </summary>
        public MinovioBindingNavigatorEventHandlers BeforeAddNewHandler
        {
            set { OnBeforeAddNew += value; }
        }


        /// <summary> 
        /// Event to call when deleting an item. Deletion processing should occur here. Return true if
        /// further processing is required (cancel processing/display warning messages.).
        /// <see cref="OnBeforeAddNew"/> only fires if Validate passes. 
        /// </summary>
        public MinovioBindingNavigatorEventHandlers BeforeDeleteHandler
        {
            set { OnBeforeDelete += value; }
        }


        /// <summary>
        /// Event to call an object that supports <see cref="IMinovioRowModel"/> after adding a new row.
        /// Return object to be added to the underlying binding source list. Can safety cast an object to a
        /// transaction row model.
        /// </summary>
        public MinovioBindingNavigatorAddNewEventHandlers AddNewObjectHandler
        {
            set { OnAddNewObject += value; }
        }

        /// <summary>
        /// In some cases user needs to perform control, flow actions for Terms, and other lookup combo box. 
        /// This method exposes BindingSource.CurrentPosition property outside of MINOVIOBindingNavigator control.
        /// </summary>
        public void SetBindingSourcePosition(int position)
        {
            if (_bindingSource != null)
            {
                // The PositionChanged handler already resyncs the combo when the lookup is shown.
                // The extra sync below covers a list that was rebuilt but has not yet been matched
                // to a row.
                _bindingSource.Position = position;  // fires BindingSource PositionChanged
                if (_resyncLookupComboItems)
                {
                    SyncLookupComboBox();
                }
                
                // Refreshes the attachment image for the row now current.
                ResetAttachmentsExist();
            }
        }

        /// <summary> 
        /// Moves to the first object in the list.
        /// </summary>
        private void MoveToFirstToolStripButton_Click(object sender, EventArgs e)
        {
            // The shared move pattern: validate the form, commit edits with EndEdit so the handler
            // sees the final row values, and treat a true return from the handler as cancel.
            // EndEdit runs only when a handler is attached.
            if (ValidateParentForm())
            {
                bool cancel = false;
                if (_bindingSource != null)
                {
                    if (OnBeforeRowChange != null)
                    {
                        _bindingSource.EndEdit();
                        cancel = OnBeforeRowChange.Invoke(this, null);
                    }
                    if (!cancel)
                    {
                        _bindingSource.MoveFirst();
                    }
                }
            }
        }

        /// <summary> 
        /// Moves to the previous object.
        /// </summary>
        private void MovePreviousToolStripButton_Click(object sender, EventArgs e)
        {
            if (ValidateParentForm())
            {
                // At the first row (Position 0) the user gets a message, and neither the
                // before-row-change handler nor the move runs.
                if (_bindingSource.Position == 0)
                {
                    MessageBox.Show("At first", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return; // stop here
                }
                else
                {
                    bool cancel = false;
                    if (_bindingSource != null)
                    {
                        if (OnBeforeRowChange != null)
                        {
                            _bindingSource.EndEdit();
                            cancel = OnBeforeRowChange.Invoke(this, null);
                        }
                        if (!cancel)
                        {
                            _bindingSource.MovePrevious();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the next object.
        /// </summary>
        private void MoveNextToolStripButton_Click(object sender, EventArgs e)
        {
            if (ValidateParentForm())
            {
                // The last row sits at Count - 1; with 5 rows that is index 4.
                if (_bindingSource.Position == _bindingSource.Count - 1)
                {
                    MessageBox.Show("At end", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return; // stop here
                }

                bool cancel = false;
                if (_bindingSource != null)
                {
                    if (OnBeforeRowChange != null)
                    {
                        _bindingSource.EndEdit();
                        cancel = OnBeforeRowChange.Invoke(this, null);
                    }
                    if (!cancel)
                    {
                        _bindingSource.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the last object in the list.
        /// </summary>
        private void MoveToLastToolStripButton_Click(object sender, EventArgs e)
        {
            if (ValidateParentForm())
            {
                bool cancel = false;
                if (_bindingSource != null)
                {
                    if (OnBeforeRowChange != null)
                    {
                        _bindingSource.EndEdit();
                        cancel = OnBeforeRowChange.Invoke(this, null);
                    }
                    if (!cancel)
                    {
                        _bindingSource.MoveLast();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new item in the underlying list.
        /// </summary>
        private void InsertToolStripButton_Click(object sender, EventArgs e)
        {
            // Validation happens autonamtically at row level-if user input is not correct then user
            // wont be allowed to navigate to next control.  That means they can't press the add
            // new button either.
            if (ValidateParentForm())
            {
                bool cancel = false;
                if (_bindingSource != null)
                {
                    if (OnBeforeAddNew != null)
                    {
                        _bindingSource.EndEdit();
                        // A true return stops the insert before any row or object is created.
                        cancel = OnBeforeAddNew.Invoke(this, null);  // return true if we need to cancel
                        // This is not a simple straight rollback. Looks like TS just syncs up with data pushed up
                        // by the privous register, so sometime pulling data into add new causes discrepencies.
                    }
                    if (cancel == false)
                    {
                        // When a factory handler is attached, its object is appended to the list,
                        // and a null return adds nothing. Without one, the BindingSource creates
                        // the new item itself through AddNew.
                        if (OnAddNewObject != null)
                        {
                            object newObject;
                            newObject = OnAddNewObject.Invoke(this, null);
                            if (newObject != null)
                            {
                                _bindingSource.Add(newObject);
                            }
                        }
                        else
                        {
                            _bindingSource.AddNew();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes current row from underlying list.
        /// </summary>
        private void DeleteToolStripButton_Click(object sender, EventArgs e)
        {
            // No form validation runs before a delete; only the before-delete handler's result
            // decides whether the current row is removed.
            bool cancel = false;
            if (_bindingSource != null)
            {
                if (OnBeforeDelete != null)
                {
                    _bindingSource.EndEdit();
                    cancel = OnBeforeDelete.Invoke(this, null);
                }
                if (!cancel)
                {
                    _bindingSource.RemoveCurrent();
                }
            }
        }

        /// <summary>
        /// Moves to the document selected in the lookup combo box.
        /// </summary>
        private void LookupToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Requiring focus means only a user's pick navigates. SyncLookupComboBox sets
            // SelectedIndex from code while the combo normally lacks focus, and that change must
            // not start a move.
            if (LookupToolStripComboBox.Focused && LookupToolStripComboBox.Text.Length > 0)
            {
                // Turns the chosen display string into its key through the table and finds the row
                // whose value-member column matches.
                int index = _bindingSource.Find(_navigatorExtension.LookupValueMember(), _lookupHashTable[LookupToolStripComboBox.Text]);
                if (index != _bindingSource.Position)
                {
                    // The key of the target row is kept so that row can be found again after
                    // EndEdit and the handler have run, even if they reorder the list.
                    object oldId = null;
                    if (_bindingSource[index] is DataRowView)
                    {
                        DataRowView drv = _bindingSource[index] as DataRowView;
                        if (drv != null)
                        {
                            oldId = drv.Row[_navigatorExtension.LookupValueMember()];
                        }
                    }

                    bool cancel = false;
                    if (_bindingSource != null)
                    {
                        if (OnBeforeRowChange != null)
                        {
                            _bindingSource.EndEdit();
                            cancel = OnBeforeRowChange.Invoke(this, null);
                        }
                        // On cancel the combo still shows the entry the user picked, so the list
                        // is rebuilt and reselected to match the row that stayed current.
                        if (cancel)
                        {
                            BuildLookupItemList();
                            SyncLookupComboBox();
                        }
                        else
                        {
                            // A second Find on the saved key, rather than reuse of the earlier
                            // index, sets the position to that row's index after any changes made
                            // by the handler.
                            _bindingSource.Position = _bindingSource.Find(_navigatorExtension.LookupValueMember(),
                                                                        oldId);
                        }
                    }
                }
            }
        }

        private void _bindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // Replacing the data source invalidates every entry, so the combo and key table are
            // rebuilt from the new rows.
            if (_navigatorExtension != null && _navigatorExtension.ShowLookupCombo())
            {
                BuildLookupItemList();
            }
        }

        private void _bindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (_navigatorExtension != null && _navigatorExtension.ShowLookupCombo())
            {
                SyncLookupComboBox();
            }
            // Runs even without a lookup combo, so the attachment image always follows the current
            // row.
            ResetAttachmentsExist();
        }

        private void BuildLookupItemList()
        {
            if (_navigatorExtension != null)
            {
                // The combo and the key table are cleared together so they always hold the same
                // set of display strings.
                LookupToolStripComboBox.Items.Clear();
                _lookupHashTable.Clear();

                // With an empty list both stay empty, and the resync flag is left unchanged.
                if (_bindingSource.List.Count > 0)
                {
                    // store sort order
                    string previousSortOrder = _bindingSource.Sort;
                    
                    // build sort string
                    string newSortOrder = string.Empty;
                    // Builds a sort over every display member in the same direction. Members
                    // Invoice and Vendor with direction ASC give "Invoice ASC, Vendor ASC".
                    string sortDir = _navigatorExtension.LookupSortDirection();
                    foreach (string displayMemeber in _navigatorExtension.LookupDisplayMembers())
                    {
                        if (!string.IsNullOrEmpty(newSortOrder))
                        {
                            newSortOrder += ", ";
                        }
                        newSortOrder += string.Format("{0} {1}", displayMemeber, sortDir);
                    }

                    // sort binding source
                    _bindingSource.Sort = newSortOrder;

                    // to correct combo box we need go thought data source
                    foreach (DataRowView item in _bindingSource)
                    {
                        // Display strings must be unique across rows, because Hashtable.Add throws
                        // ArgumentException on a repeated key. The loop also expects every item to
                        // be a DataRowView.
                        string itemKey = BuildLookupItemString(item);
                        LookupToolStripComboBox.Items.Add(itemKey);
                        // Keys are stored as text, so Find later receives a string for the
                        // value-member column.
                        _lookupHashTable.Add(itemKey, item[_navigatorExtension.LookupValueMember()].ToString());
                    }

                    // restore sort order
                    _bindingSource.Sort = previousSortOrder;

                    // get it ready for next position change
                    _resyncLookupComboItems = true;
                }
            }
        }
        
        private void SyncLookupComboBox()
        {
            // Skips the work when the combo is empty or the source has no current position (-1).
            if (LookupToolStripComboBox.Items.Count > 0
                && _bindingSource.Position >= 0)
            {
                DataRowView item = _bindingSource.Current as DataRowView;
                if (item != null)
                {
                    string itemKey = BuildLookupItemString(item);               
                    if (!string.IsNullOrEmpty(itemKey))
                    {
                        // FindStringExact returns -1 when no entry matches, and setting
                        // SelectedIndex to -1 clears the combo's selection.
                        LookupToolStripComboBox.SelectedIndex =
                            LookupToolStripComboBox.FindStringExact(itemKey);
                    }
                }
                // Cleared whenever the combo has entries and a position exists, even if the
                // current row was not a DataRowView.
                _resyncLookupComboItems = false;
            }
        }

        private string BuildLookupItemString(DataRowView drv)
        {
            string itemKey = string.Empty;
            // Display members that have no entry in this dictionary use a single space as their
            // separator.
            Dictionary<string, LookupSeperators> displaySeperators = _navigatorExtension.LookupDisplaySeperators();
            foreach (string displayMemeber in _navigatorExtension.LookupDisplayMembers())
            {
                LookupSeperators seperator = LookupSeperators.Space;
                if (displaySeperators.Keys.Contains(displayMemeber))
                {
                    seperator = displaySeperators[displayMemeber];
                }
                string pending = drv[displayMemeber].ToString();
                // A separator is added only when text already exists and the next value is
                // non-empty, so empty values leave no stray separators. With members Invoice
                // (Space) and Vendor (Dash) and values "1001" and "Acme", the result is "1001 -
                // Acme". Vendor as Parens gives "1001 (Acme)".
                if (!string.IsNullOrEmpty(itemKey)
                    && !string.IsNullOrEmpty(pending))
                {
                    switch (seperator)
                    {
                        case LookupSeperators.Space:
                            itemKey += " ";
                            break;

                        case LookupSeperators.Dash:
                            itemKey += " - ";
                            break;

                        case LookupSeperators.Parens:
                            itemKey += " (";
                            break;

                        default:
                            itemKey += "  ";
                            break;
                    }
                }
                itemKey += drv[displayMemeber].ToString();
                if (seperator == LookupSeperators.Parens
                    && !string.IsNullOrEmpty(pending) && itemKey.Length > pending.Length)
                {
                    // Closes the bracket opened by the Parens separator for this member.
                    itemKey += ")";
                }
            }
            return itemKey;
        }

        /// <summary>
        /// Attachments dialog allows to Add, Edit and Delete attachments.
        /// </summary>
        private void attachmentToolStripButton_Click(object sender, EventArgs e)
        {
            // Validation happens autonamtically at row level-if user input is not correct then user
            // wont be allowed to navigate to next control.  That means they can't press the add
            // new button either.
            if (ValidateParentForm())
            {
                if (_navigatorExtension != null)
                {
                    _navigatorExtension.LaunchAttachments();
                    // The dialog may have added or removed attachments, so the image is refreshed
                    // for the current row afterwards.
                    ResetAttachmentsExist();
                }
            }
        }

        /// <summary>
        /// Custom fields dialog allows to Add, Edit and Delete custom filds.
        /// </summary>
        private void customFieldsToolStripButton_Click(object sender, EventArgs e)
        {
            // Validation happens autonamtically at row level-if user input is not correct then user
            // wont be allowed to navigate to next control.  That means they can't press the add
            // new button either.
            if (ValidateParentForm())
            {
                if (_navigatorExtension != null)
                {
                    // Unlike attachments, no toolbar state is refreshed after this dialog closes.
                    _navigatorExtension.LaunchCustomFields();
                }
            }
        }
        
        /// <summary>
        /// Changes the state of the attachments button based on if attachments are in the db or not.
        /// </summary>
        private void ResetAttachmentsExist()
        {
            if (_navigatorExtension != null)
            {
                // Does nothing when the attachment button is turned off, so AttachmentsExists is
                // only queried for screens that show it.
                if (_navigatorExtension.ShowAttachmentsButton())
                {
                    bool attachmentsExist = _navigatorExtension.AttachmentsExists();
                    if (attachmentsExist)
                    {
                        // The image is the only signal of the current row's attachment state. It
                        // is reset on position change, in SetBindingSourcePosition, when the
                        // extension is assigned and after the dialog closes.
                        attachmentToolStripButton.Image = Properties.Resources.attach_exist;
                    }
                    else
                    {
                        attachmentToolStripButton.Image = Properties.Resources.attach;
                    }
                }
            }
        }

        #region Dummy Button Fire Off Tool Strip Button

        /// <summary> 
        /// Fires off the MoveNextToolStripButton_Click event for the tool strip button, triggered by the set "Alt + N" key
        /// to emulate a button click.
        /// </summary>
        private void DummyNextBtn_Click(object sender, EventArgs e)
        {
            // Each of these handlers routes its shortcut through PerformClick, so the keyboard
            // path runs the same validation and before-handlers as a mouse click.
            MoveNextToolStripButton.PerformClick();
        }

        /// <summary>
        /// Fires off the MovePreviousToolStripButton_Click event for the tool strip button, triggered by the set "Alt + P" key
        /// to emulate a button click.
        /// </summary>
        private void DummyMovePreviousBtn_Click(object sender, EventArgs e)
        {
            MovePreviousToolStripButton.PerformClick();
        }

        /// <summary> 
        /// Fires off the InsertToolStripButton_Click event for the tool strip button, triggered by the set "Alt + I" key
        /// to emulate a button click.
        /// </summary>
        private void DummyInsertBtn_Click(object sender, EventArgs e)
        {
            InsertToolStripButton.PerformClick();
        }

        /// <summary>
        /// Invokes find by on specified column to find a document via Find dialog.
        /// </summary>
        private void FindToolStripButton_Click(object sender, EventArgs e)
        {
            if (ValidateParentForm())
            {
                if (_navigatorExtension != null)
                {
                    object valueToFind = null;
                    // The dialog hands back the value to locate through its out parameter. Cancel,
                    // or OK with a null value, leaves the position where it was.
                    if (_navigatorExtension.LaunchFind(out valueToFind) == DialogResult.OK)
                    {
                        if (valueToFind != null)
                        {
                            // Searches the value-member column for the returned value. Finding the
                            // current row makes no move.
                            int index = _bindingSource.Find(_navigatorExtension.LookupValueMember(), valueToFind);
                            if (index >= 0 && index != _bindingSource.Position)
                            {
                                // As with the lookup combo, the target's key is kept and found
                                // again after EndEdit and the handler have run, so the move still
                                // lands on that row if they reorder the list.
                                object oldId = null;
                                if (_bindingSource[index] is DataRowView)
                                {
                                    DataRowView drv = _bindingSource[index] as DataRowView;
                                    if (drv != null)
                                    {
                                        oldId = drv.Row[_navigatorExtension.LookupValueMember()];
                                    }
                                }

                                bool cancel = false;
                                if (_bindingSource != null)
                                {
                                    if (OnBeforeRowChange != null)
                                    {
                                        _bindingSource.EndEdit();
                                        cancel = OnBeforeRowChange.Invoke(this, null);
                                    }
                                    if (!cancel)
                                    {
                                        _bindingSource.Position = _bindingSource.Find(_navigatorExtension.LookupValueMember(),
                                                                                    oldId);
                                    }
                                }
                            }
                            // Both return statements simply end the handler; every path leaves the
                            // same way.
                            return;
                        }
                    }
                }
            }
            return;
        }
       
        /// <summary> 
        /// Displays the sort dialog and rebuilds the lookup list, triggered by the set "Alt + T" key
        /// through the dummy sort button.
        /// </summary>
        private void LookupSortToolStripButton_Click(object sender, EventArgs e)
        {
            // Commits pending edits before the sort dialog opens. No form validation or
            // before-row-change handler runs here.
            _bindingSource.EndEdit();
            DialogResult sortDialogResult = _navigatorExtension.LookupComboSortBtnClicked();
            if (sortDialogResult == DialogResult.OK)
            {
                // Rebuilding re-reads the display members and sort direction from the extension,
                // so the combo order follows what the dialog chose. The resync then reselects the
                // current row.
                BuildLookupItemList();
                SyncLookupComboBox();
            }
        }

        private void DummyFindBtn_Click(object sender, EventArgs e)
        {
            // Reached through the Alt+F mnemonic on the one-pixel button, which the extension
            // setter makes visible together with the find button.
            FindToolStripButton.PerformClick();
        }

        private void DummySortBtn_Click(object sender, EventArgs e)
        {
            // Reached through Alt+T. It forwards to the sort button, which runs without form
            // validation.
            LookupSortToolStripButton.PerformClick();
        }

        private void DummyDeleteBtn_Click(object sender, EventArgs e)
        {
            // Reached through Alt+D. The delete path skips form validation and relies on the
            // before-delete handler.
            DeleteToolStripButton.PerformClick();
        }

        private void DummyAttachmentsBtn_Click(object sender, EventArgs e)
        {
            // Reached through Alt+A when the attachments button is enabled by the extension.
            attachmentToolStripButton.PerformClick();
        }

        private void DummyCustomFieldsBtn_Click(object sender, EventArgs e)
        {
            // Reached through Alt+U when the custom fields button is enabled by the extension.
            customFieldsToolStripButton.PerformClick();
        }

        #endregion
    }
}
