/*
 * Lets the user set a new location for each old attachment folder in a bound grid, then hands the
 * edited table back through AttachmentPathList. Four DataTables hold the working copy shown in the
 * grid, the untouched input that Cancel restores, a snapshot of the user's edits kept while
 * defaults are shown, and a copy with every new path set to the default location. Every action
 * that swaps the working table rebinds the grid and then reruns HideUnwantedRows and
 * PaintReadOnlyCellsAndControls, because a fresh binding starts with visible, unshaded rows.
 * Migrate validates each editable row's new path and closes with OK only if no check throws.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Sage.Business.MINOVIO.Exceptions;
using Sage.Business.MINOVIO.ServerMigrator;
using Sage.UI.Help;
using Constants = Sage.Business.MINOVIO.ServerMigrator.Constants;

namespace Sage.MINOVIO.ServerDataMigrator
{
    public partial class AttachmentPathListForm : Form
    {
        /// <summary>
        /// Working table that is bound to the grid and returned by AttachmentPathList; Cancel, the
        /// default toggle and Replace each replace the instance rather than editing it in place.
        /// </summary>
        private DataTable _attachmentPathList = new DataTable();
        /// <summary>
        /// Copy of the constructor input; it is read only by Cancel.
        /// </summary>
        private DataTable _originalAttachmentPathList = new DataTable();
        /// <summary>
        /// Holds the user's paths while the default locations are shown, so the toggle can bring
        /// them back; it starts as a copy of the input.
        /// </summary>
        private DataTable _modifiedAttachmentPathList = new DataTable();
        /// <summary>
        /// Built once in the constructor, with every NewAttachmentPath set to the default location.
        /// </summary>
        private DataTable _defaultAttachmentPathList = new DataTable();
        /// <summary>
        /// False while the grid shows the user's paths and true while it shows the defaults; only
        /// ToggleButtonUseDefaultLocation flips it.
        /// </summary>
        private bool _useDefaultLocationButtonState;

        private Sage.UI.Help.HelpProvider helpProvider = new Sage.UI.Help.HelpProvider();

        public AttachmentPathListForm(DataTable attachmentPathList)
        {
            InitializeComponent();

            this.Text = StringsCustomerFacing.MessageBoxTitle + " - " + StringsCustomerFacing.Message_SubTitle_AttachmentPaths;
            RefreshUseDefaultLocationButtonText();

            helpProvider.FormHelpFile = "ServerMigration.chm";
            helpProvider.FormHelpTopicPage = "AttachmentPathListForm.htm";
            helpProvider.Parent = null;

            // The grid edits copies, so the caller's table stays as passed in and edits reach the
            // caller only through AttachmentPathList.
            _attachmentPathList = attachmentPathList.Copy();
            _originalAttachmentPathList = attachmentPathList.Copy();
            _modifiedAttachmentPathList = attachmentPathList.Copy();

            // Must run before binding, because it copies _attachmentPathList in its current state.
            PrefillWithDefaultGlobalLocation();
            dataGridViewAttachmentPathLocations.DataSource = _attachmentPathList;


            //Hide and make hidden columns in the datagridview readonly.
            foreach (DataGridViewColumn col in dataGridViewAttachmentPathLocations.Columns)
            {
                // These flag columns come from the DataTable, not from the four designer columns,
                // so the grid generates them when DataSource is set; the code reads them per row,
                // and they are kept out of view and out of editing.
                if ((col.DataPropertyName == "OldPathIsNotUNC") ||
                    (col.DataPropertyName == "OldPathIsNotAccessible") ||
                     col.DataPropertyName == "ApplicableDataFolders" ||
                     col.DataPropertyName == "HideThisRow")
                {
                    col.ReadOnly = true;
                    col.Visible = false;
                }
            }

            PopulateRichTextBox();


            // Row hiding and shading wait for Shown, after the binding above has created the grid
            // rows.
            this.Shown += new EventHandler(AttachmentPathListForm_Shown);
            dataGridViewAttachmentPathLocations.EditingControlShowing += dataGridViewAttachmentPathLocations_EditingControlShowing;
        }

        private void PopulateRichTextBox()
        {
            // Each SelectedRtf assignment inserts its fragment at the caret, which then moves past
            // it, so the fragments appear in call order.
            richTextBox1.SelectedRtf = @"{\rtf1\ansi To migrate attachments, change the \b New attachment path\b0 " +
                                       @" to the desired new location. You can:\line}";
            richTextBox1.SelectedRtf =
                @"{\rtf1\ansi     •  Click [\b Use default location\b0] to change the \b New attachment path\b0  for all rows " +
                @"to the default location.\line}";

            richTextBox1.SelectedRtf =
                @"{\rtf1\ansi             \b Note:\b0  If attachments in different paths on the old server have the same " +
                @"file name, either\line}";
            richTextBox1.SelectedRtf = @"{\rtf1\ansi             rename those attachments before migrating or specify different new locations.\line}";

            richTextBox1.SelectedRtf = @"{\rtf1\ansi     •  Select the check box in the rows to change and then click [\b Replace selected\b0]" +
                                       @" to replace portions of the new paths in those rows.\line}";
            richTextBox1.SelectedRtf = @"{\rtf1\ansi     •  Type a new path in the \b New attachment path\b0  column.\par\line\line}";
            richTextBox1.SelectedRtf = @"{\rtf1\ansi When the rows display the desired new attachment paths, click [\b Migrate attachments\b0].\line\line}";
            richTextBox1.SelectedRtf = @"{\rtf1\ansi View the log file to confirm that the attachments were migrated successfully.\par\line}";
        }

        private void dataGridViewAttachmentPathLocations_EditingControlShowing(object sender, 
                                                                               DataGridViewEditingControlShowingEventArgs e)
        {
            int colIndex = dataGridViewAttachmentPathLocations.CurrentCell.ColumnIndex;

            // Autocomplete is turned on only for the new path editor; other columns keep their
            // default editing control.
            if (dataGridViewAttachmentPathLocations.Columns[colIndex].DataPropertyName.Equals("NewAttachmentPath"))
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    // AllSystemSources suggests entries from the file system and URL history as
                    // the user types a path.
                    tb.AutoCompleteSource = AutoCompleteSource.AllSystemSources;
                }
            }
        }

        private void AttachmentPathListForm_Shown(object sender, EventArgs e)
        {
            // Hiding runs first so that painting skips the rows it has just hidden.
            HideUnwantedRows();
            PaintReadOnlyCellsAndControls();
            dataGridViewAttachmentPathLocations.Focus();
        }

        private void PaintReadOnlyCellsAndControls()
        {
            // These ordinals index DataRow values; grid cells are indexed separately through the
            // grid's own columns below.
            int oldPathIsNotUNColIdx = _attachmentPathList.Columns["OldPathIsNotUNC"].Ordinal;
            int oldPathIsNotAccessibleColIdx =
                _attachmentPathList.Columns["OldPathIsNotAccessible"].Ordinal;


            foreach (DataGridViewRow dgvRow in dataGridViewAttachmentPathLocations.Rows)
            {
                if (dgvRow.Visible)
                {
                    DataRow dataRow = GetDataRowFromDataGridViewRow(dgvRow);

                    if (dataRow != null)
                    {
                        // Flags are compared as text: a bool true prints "True", while DBNull
                        // prints an empty string, so a missing flag counts as false here.
                        if ((dataRow[oldPathIsNotUNColIdx].ToString() == "True") ||
                            (dataRow[oldPathIsNotAccessibleColIdx].ToString() == "True"))
                        {
                            // A row whose old path is not UNC or not accessible is locked whole,
                            // shaded in every cell, and has its Change button disabled; continue
                            // skips the per-column shading below.
                            dgvRow.ReadOnly = true;

                            foreach (DataGridViewColumn column in dataGridViewAttachmentPathLocations.Columns)
                            {
                                dgvRow.Cells[column.Index].Style.BackColor = Constants.ReadOnlyCellBackgroundColor;
                            }

                            ((DataGridViewDisableButtonCell)dgvRow.Cells["Change"]).Enabled = false;
                            // Invalidate makes the grid repaint, so the disabled button is drawn
                            // grayed.
                            dataGridViewAttachmentPathLocations.Invalidate();

                            continue;
                        }
                    }

                    // An editable row shades only the columns that are read-only, such as
                    // OldAttachmentPath.
                    foreach (DataGridViewColumn column in dataGridViewAttachmentPathLocations.Columns)
                    {
                        if (column.ReadOnly)
                        {
                            dgvRow.Cells[column.DataPropertyName].Style.BackColor = Constants.ReadOnlyCellBackgroundColor;
                        }
                    }
                }
            }
        }

        private void HideUnwantedRows()
        {
            int hideRowColIdx = _attachmentPathList.Columns["HideThisRow"].Ordinal;

            // The grid refuses to hide the row that holds the current cell, so the current cell is
            // cleared first.
            dataGridViewAttachmentPathLocations.CurrentCell = null;

            foreach (DataGridViewRow dgvRow in dataGridViewAttachmentPathLocations.Rows)
            {
                DataRow dataRow = GetDataRowFromDataGridViewRow(dgvRow);

                if ((dataRow != null) && (dataRow[hideRowColIdx].ToString() == "True"))
                {
                    dgvRow.Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns null for a grid row that is not bound to a DataRowView; callers skip such rows.
        /// </summary>
        private DataRow GetDataRowFromDataGridViewRow(DataGridViewRow dgvRow)
        {
            DataRow dr = null;
            DataRowView drv = dgvRow.DataBoundItem as DataRowView;
            if (drv != null)
            {
                dr = drv.Row;
            }

            return dr;
        }

        /// <summary>
        /// The instance changes with every rebind and Cancel, so callers should read it after the
        /// dialog closes.
        /// </summary>
        public DataTable AttachmentPathList
        {
            get
            {
                return _attachmentPathList;
            }
        }

        private void dataGridViewAttachmentPathLocations_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewAttachmentPathLocations.Columns[e.ColumnIndex].Name == "Change")
            {
                // A disabled cell still raises content clicks, so this handler checks the Enabled
                // flag itself.
                if (!((DataGridViewDisableButtonCell)dataGridViewAttachmentPathLocations.Rows[e.RowIndex].Cells[e.ColumnIndex]).Enabled)
                {
                    return;
                }

                DataRow clickedRow = GetDataRowFromDataGridViewRow(dataGridViewAttachmentPathLocations.Rows[e.RowIndex]);
                if (clickedRow == null)
                {
                    return;
                }

                int oldAttachColIdx = _attachmentPathList.Columns["OldAttachmentPath"].Ordinal;
                int newAttachColIdx = _attachmentPathList.Columns["NewAttachmentPath"].Ordinal;
                string oldPath = clickedRow[oldAttachColIdx].ToString();
                string newPath = clickedRow[newAttachColIdx].ToString();

                var selectAttachmentPathForm = new SelectAttachmentPathForm(oldPath, newPath);

                // Any result other than OK leaves every row unchanged.
                if (DialogResult.OK == selectAttachmentPathForm.ShowDialog())
                {
                    //Use same path for all selected rows in grid.
                    if (selectAttachmentPathForm.UseSamePathForAll)
                    {
                        // Every table row whose SelectColumn reads "True" gets the new path and is
                        // unticked, and the clicked row changes only if it is ticked. For example,
                        // with rows 1 and 3 ticked, Change on row 2 updates rows 1 and 3 only.
                        foreach (DataRow attmtRow in _attachmentPathList.Rows)
                        {
                            if (attmtRow[_attachmentPathList.Columns[
                                         "SelectColumn"]].ToString() == "True")
                            {
                                attmtRow[newAttachColIdx] = selectAttachmentPathForm.NewPath;
                                attmtRow[_attachmentPathList.Columns["SelectColumn"]] = false;
                            }
                        }
                    }
                    else
                    {
                        clickedRow[newAttachColIdx] = selectAttachmentPathForm.NewPath;
                    }
                }

                // Repaints the grid so that values written straight to the DataRows appear.
                dataGridViewAttachmentPathLocations.Refresh();
            }
        }

        private void _btnMigrateAttchmtsStartButton_Click(object sender, EventArgs e)
        {
            try
            {
                int newAttachColIdx = _attachmentPathList.Columns["NewAttachmentPath"].Ordinal;
                int oldPathIsNotUNCColIdx = _attachmentPathList.Columns["OldPathIsNotUNC"].Ordinal;
                int oldPathIsNotAccessibleColIdx = _attachmentPathList.Columns["OldPathIsNotAccessible"].Ordinal;
                int hideRowColIdx = _attachmentPathList.Columns["HideThisRow"].Ordinal;


                foreach (DataRow attmtRow in _attachmentPathList.Rows)
                {
                    // Only rows that are shown and have a UNC, accessible old path are checked;
                    // because the test is for the text "False", a DBNull flag also skips the row.
                    if ((attmtRow[hideRowColIdx].ToString() == "False")
                        && (attmtRow[oldPathIsNotUNCColIdx].ToString() == "False")
                        && (attmtRow[oldPathIsNotAccessibleColIdx].ToString() == "False"))
                    {
                        // The first path that fails validation throws, which ends the loop; the
                        // catch shows the message and the dialog stays open.
                        Utility.ValidateAttachmentPath(attmtRow[newAttachColIdx].ToString(), true, true);//throws  ApplicationException                         
                    }                
                }

                // Reached only when every checked row has passed.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
            }
        }

        private void _btnCancelButton_Click(object sender, EventArgs e)
        {
            // Rebinding to a fresh copy of the input makes AttachmentPathList return the paths as
            // they were passed in.
            _attachmentPathList.Clear();
            _attachmentPathList = _originalAttachmentPathList.Copy();
            dataGridViewAttachmentPathLocations.DataSource = _attachmentPathList;

            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void CheckIfAttachmentPathsAreSelected()
        {
            if (TotalNumAttachmentPathsSelected == 0)
            {
                // Thrown so that the Replace handler's catch shows the message instead of opening
                // the find-and-replace dialog.
                throw new Business.MINOVIO.Exceptions.ApplicationException(StringsCustomerFacing.Message_NoAttachmentPathsSelected,
                                                                        new Business.MINOVIO.Exceptions.ApplicationException());
            }
        }

        private int TotalNumAttachmentPathsSelected
        {
            get
            {
                int numSelected = 0;
                // Counts every table row, hidden ones included.
                foreach (DataRow attmtRow in _attachmentPathList.Rows)
                {
                    if (attmtRow[_attachmentPathList.Columns["SelectColumn"]].ToString() == "True")
                    {
                        numSelected++;
                    }
                }
                return numSelected;
            }
        }

        private void _btnHelpButton_Click(object sender, EventArgs e)
        {
            helpProvider.ShowFormHelp();
        }

        /// <summary>
        /// When useDefault is true, the current edits are saved to _modifiedAttachmentPathList and
        /// the default copy is shown; when false, that snapshot is shown again. For example, if the
        /// user types X in row 1 and clicks Use default location, row 1 shows the default and the
        /// snapshot holds X; Restore previous locations brings X back.
        /// </summary>
        private void PrefillNewAttachmentPathNameColumn(bool useDefault)
        {
            if (useDefault)
            {
                _modifiedAttachmentPathList.Clear();
                _modifiedAttachmentPathList = _attachmentPathList.Copy();

                _attachmentPathList.Clear();
                _attachmentPathList = _defaultAttachmentPathList.Copy();

                dataGridViewAttachmentPathLocations.DataSource = _attachmentPathList;
            }
            else
            {
                _attachmentPathList.Clear();
                _attachmentPathList = _modifiedAttachmentPathList.Copy();

                dataGridViewAttachmentPathLocations.DataSource = _attachmentPathList;
            }

            // Rebinding resets row visibility and cell styles, so both are applied again.
            HideUnwantedRows();
            PaintReadOnlyCellsAndControls();
            dataGridViewAttachmentPathLocations.Focus();
        }

        private void PrefillWithDefaultGlobalLocation()
        {
            _defaultAttachmentPathList.Clear();
            // Copied from the constructor-time table, so only NewAttachmentPath differs from the
            // input; later edits never reach this copy.
            _defaultAttachmentPathList = _attachmentPathList.Copy();

            int newAttachPathColIdx = _defaultAttachmentPathList.Columns["NewAttachmentPath"].Ordinal;
            foreach (DataRow attmentRow in _defaultAttachmentPathList.Rows)
            {
                attmentRow[newAttachPathColIdx] = Utility.DefaultGlobalLocationForAttachments;
            }
        }

        private void _btnReplaceSelected_Click(object sender, EventArgs e)
        {
            try
            {
                CheckIfAttachmentPathsAreSelected();//throws exception
                // The dialog receives the live working table; only an OK result is copied back.
                FindAndReplaceForm findAndReplaceText = new FindAndReplaceForm(_attachmentPathList);
                if (findAndReplaceText.ShowDialog() == DialogResult.OK)
                {
                    _attachmentPathList.Clear();
                    // A copy of the dialog's table becomes the working table, and the grid is
                    // rebound to it.
                    _attachmentPathList = findAndReplaceText.AttachmentPathList.Copy();
                    dataGridViewAttachmentPathLocations.DataSource = _attachmentPathList;

                    HideUnwantedRows();
                    PaintReadOnlyCellsAndControls();

                    dataGridViewAttachmentPathLocations.Focus();
                }
            }
            catch (MINOVIOAccountingException exc)
            {
                MessageBox.Show(this, exc.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
            }
        }

        private void _btnUseDefaultLocation_Click(object sender, EventArgs e)
        {
            // Toggling first lets the new state choose which table is shown and keeps the button
            // text in step.
            ToggleButtonUseDefaultLocation();
            PrefillNewAttachmentPathNameColumn(_useDefaultLocationButtonState);
        }

        private void ToggleButtonUseDefaultLocation()
        {
            _useDefaultLocationButtonState = !_useDefaultLocationButtonState;
            RefreshUseDefaultLocationButtonText();
        }

        private void RefreshUseDefaultLocationButtonText()
        {
            // The text names what the next click will do.
            if (_useDefaultLocationButtonState)
            {                
                _btnUseDefaultLocation.Text = "Restore previous locations";
            }
            else
            {                
                _btnUseDefaultLocation.Text = "Use default location";
            }
        }
    }
}
