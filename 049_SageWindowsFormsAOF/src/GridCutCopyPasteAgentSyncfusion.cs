namespace Sage.Windows.Forms.AOF
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Globalization;
    using Sage.AOF;
    using Sage.Messaging;
    using Syncfusion.Windows.Forms;
    using Syncfusion.Windows.Forms.Grid;
    using System.Collections;
    using Sage.Data.AOF;
    using System.Xml.Serialization;
    using System.Reflection;
    using System.Collections.Generic;
    using Syncfusion.ComponentModel;

	/// <summary>
	/// Provides agent behavior like cut/copy/paste menu
	/// </summary>
	[Category("Grid")]
    [Description("Provides Cut/Copy/Paste menus and adjusts the functionality of these tasks according to agent properties.")]
    [AgentTargetsAttribute("GridCut, GridCopy, GridPaste, GridCutUpdateUI, GridCopyUpdateUI, GridPasteUpdateUI")]
	public class GridCutCopyPasteAgentSyncfusion : GridAgentBaseSyncfusion
	{
		#region Fields
		private IGridFacilities _gridFacilities = null;
		private CommandState _cutState = new CommandState();
		private CommandState _copyState = new CommandState();
		private CommandState _pasteState = new CommandState();
        bool _includeHiddenCols = false;
        private int _pasteWarningRowCountThreshold = 10;
        private GridPasteOptions _pasteOptions = new GridPasteOptions();
        private GridCutCopyOptions _copyOptions = new GridCutCopyOptions();
        private GridCutCopyOptions _cutOptions = new GridCutCopyOptions();
        private int _newRowsPasted = 0;
        private bool _isPasting = false;
        int _lastColumn;
        int _lastRow;
        int _newRow;
        private GridComboBoxListBoxHelper _listBox = null;
        #endregion

        #region Command Targets
        /// <summary>
        /// Grid command target names
        /// </summary>
        [XmlType(TypeName="GridCutCopyPasteAgentCommands")]
        public struct Commands
        {
            /// <summary>
            /// Cut grid cell.
            /// </summary>
            public const string GridCut = "GridCut";
            /// <summary>
            /// Copy grid cell.
            /// </summary>
            public const string GridCopy = "GridCopy";
            /// <summary>
            /// Paste grid cell.
            /// </summary>
            public const string GridPaste = "GridPaste";

            /// <summary>
            /// Update UI of cut command.
            /// </summary>
            public const string GridCutUpdateUI = "GridCutUpdateUI";
            /// <summary>
            /// Update UI of copy command.
            /// </summary>
            public const string GridCopyUpdateUI = "GridCopyUpdateUI";
            /// <summary>
            /// Update UI of paste command.
            /// </summary>
            public const string GridPasteUpdateUI = "GridPasteUpdateUI";
        }
        #endregion

        #region GridControlAgentBase
        // following are inherited methods from base
        /// <summary>
        /// OnActivate. Ease initialization.
        /// </summary>
        protected override void OnActivate()
		{
			try
			{
				// Grid facilities must be found before any menu items are added; AddMenuItems uses
				// them without a null check.
				_gridFacilities = (IGridFacilities)((WorkingSetV1)workingSet).GetValue(String.Format(CultureInfo.CurrentUICulture, Constants.GridConfiguration, GridReference.Name));
				GridReference.MouseMove += new MouseEventHandler(grid_MouseMove);
				GridReference.MouseDown += new MouseEventHandler(grid_MouseDown);

                // The rest of the initialization isn't dependent on the _gridFacilities
                // initialization.  Initialize everything within the try block so that
                // if event initialization fails the error will be reported correctly.
				// Hook up cut/paste events
				GridReference.Model.ClipboardCanPaste += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(Model_ClipboardCanPaste);
				GridReference.Model.ClipboardCanCut += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(Model_ClipboardCanCut);
				GridReference.Model.ClipboardCanCopy += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(Model_ClipboardCanCopy);
				GridReference.Model.ClipboardPaste += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(Model_ClipboardPaste);
				GridReference.Model.ClipboardPasted += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(Model_ClipboardPasted);
				GridReference.Model.ClipboardCut += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(Model_ClipboardCut);
                GridReference.Model.ClipboardCopy += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(Model_ClipboardCopy);

				//hook-up PasteCellText to keep track of rows which are created while paste
                GridReference.Model.PasteCellText += new Syncfusion.Windows.Forms.Grid.GridPasteCellTextEventHandler(Model_PasteCellText);

                // Clear event will come in from the grid$clear command.
                // Also, make it clear cells in the validation framework
                // when they get cleared from the grid.
                GridReference.Model.ClearingCells += new Syncfusion.Windows.Forms.Grid.GridClearingCellsEventHandler(Model_ClearingCells);

                //the text will be saved when user switch away from editing.
                GridReference.Model.SaveCellFormattedText += new Syncfusion.Windows.Forms.Grid.GridCellTextEventHandler(Model_SaveCellFormattedText);

                // Add menu items
                AddMenuItems();
			}
			catch (Exception exc)
			{
				// Every setup failure is reported as an ArgumentException naming this agent and
				// the inner message.
				throw new ArgumentException(
                    String.Format(CultureInfo.CurrentUICulture,
                        Sage.Windows.Forms.AOF.Properties.Resources.AgentFailedToInitialize,
                        "GridCutCopyPasteAgent",
						exc.Message));
			}
		}
		#endregion

        #region Public Properties
        /// <summary>
        /// Indicates whether or not hidden columns should be included in clipboard operations
        /// </summary>
        [Description("Indicates whether or not hidden columns should be included in clipboard operations")]
        [Category("Agent Properties")]
        public bool IncludeHiddenColumns
        {
            get { return _includeHiddenCols; }
            set { _includeHiddenCols = value; }
        }

        /// <summary>
        /// Configure paste operations
        /// </summary>
        [Description("Configure paste operations")]
        [Category("Agent Properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridPasteOptions PasteOptions
        {
            get { return _pasteOptions; }
        }

        /// <summary>
        /// Configure copy operations
        /// </summary>
        [Description("Configure copy operations")]
        [Category("Agent Properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridCutCopyOptions CopyOptions
        {
            get { return _copyOptions; }
        }

        /// <summary>
        /// Configure cut operations
        /// </summary>
        [Description("Configure cut operations")]
        [Category("Agent Properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridCutCopyOptions CutOptions
        {
            get { return _cutOptions; }
        }

        /// <summary>
        /// Indicates if activly in grid paste.
        /// </summary>
        [Browsable(false)]
        public bool IsPasting
        {
            get { return _isPasting; }
        }

        /// <summary>
        /// Gets and sets the threshold for performance warning on paste
        /// </summary>
        [Description("Get/Set the threshold for performance warning on paste")]
        [Category("Agent Properties")]
        public int PasteWarningRowCountThreshold
        {
            get { return _pasteWarningRowCountThreshold; }
            set { _pasteWarningRowCountThreshold = value; }
        }
        #endregion

        #region Private Methods

        private void AddMenuItems()
        {
            if (CutOptions.Show)
            {
                // Only cut passes true to AddToMenu; copy and paste pass false.
                this._gridFacilities.AddToMenu(GridSelectionState.All, 
                    new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.CutMenuItem, new EventHandler(OnCut), Shortcut.CtrlX), 
                    true);
            }
            if (CopyOptions.Show)
            {
                this._gridFacilities.AddToMenu(GridSelectionState.All, 
                    new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.CopyMenuItem, new EventHandler(OnCopy), Shortcut.CtrlC), 
                    false);
            }
            if (PasteOptions.Show)
            {
                this._gridFacilities.AddToMenu(GridSelectionState.All, 
                    new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.PasteMenuItem, new EventHandler(OnPaste), Shortcut.CtrlV), 
                    false);
            }
        }

        //paste/cut/copy grid data as per agent config properties
        private void PrepareRowRangeForClipboardCutCopyOperation(GridCutPasteEventArgs e)
        {
            //if hidden columns are not included then remove them from grid ranges prepared for cut/copy
            if (IncludeHiddenColumns == false)
            {
                //check if any column is hidden, if not dont prepare the range
                bool[] bHidden = this.GridReference.Model.Cols.Hidden.GetRange(0, GridReference.Model.ColCount);
                // Starts after the header columns and runs through the last column.
                for (int col = this.GridReference.Model.Cols.HeaderCount + 1; col <= this.GridReference.Model.ColCount; col++)
                {
                    if (bHidden[col])
                    {
                        //get column range 
                        GridRangeInfo cr = GridRangeInfo.Col(col);

                        //get intersecting grid ranges in the e.RangeList (i.e. cut/copy range prepared by grid)
                        GridRangeInfoList intersecting = e.RangeList.GetRangesIntersecting(cr);
                        // prepare list of ranges to remove from cut/copy list
                        GridRangeInfoList removeList = new GridRangeInfoList();
                        //prepare list of ranges to add to cut copy list
                        GridRangeInfoList addList = new GridRangeInfoList();

                        // Each selected range that touches the hidden column is replaced by the
                        // parts to its left and right; whole-row ranges are split across all data
                        // columns.
                        foreach (GridRangeInfo ri in intersecting)
                        {
                            //remove grid range containing hidden column
                            removeList.Add(ri);

                            //add grid ranges which do not contain hidden column
                            if (ri.IsRows)
                            {
                                // A hidden first data column leaves no left part.
                                if (cr.Left > this.GridReference.Model.Cols.HeaderCount + 1)
                                {
                                    addList.Add(GridRangeInfo.Cells(ri.Top, this.GridReference.Model.Cols.HeaderCount + 1, ri.Bottom, cr.Left - 1));
                                }
                                if (ri.Right < this.GridReference.Model.ColCount)
                                {
                                    addList.Add(GridRangeInfo.Cells(ri.Top, cr.Right + 1, ri.Bottom, this.GridReference.Model.ColCount));
                                }
                            }
                            else
                            {
                                if (ri.Left < cr.Left)
                                {
                                    addList.Add(GridRangeInfo.Cells(ri.Top, ri.Left, ri.Bottom, cr.Left - 1));
                                }
                                if (ri.Right > cr.Right)
                                {
                                    addList.Add(GridRangeInfo.Cells(ri.Top, cr.Right + 1, ri.Bottom, ri.Right));
                                }
                            }
                        }
                        //for cut copy operation to treat remaining range as 
                        //single range and use the rowcol indexes to iterate in the range
                        foreach (GridRangeInfo ri in removeList)
                        {
                            e.RangeList.Remove(ri);
                        }
                        foreach (GridRangeInfo ri in addList)
                        {
                            e.RangeList.Add(ri);
                        }
                    }
                }
            }
        }

        private void Model_PasteCellText(object sender, GridPasteCellTextEventArgs e)
        {
            // Rows at or past RowCount do not exist yet, so each such row is added through the
            // binder before its text is pasted.
            if (e.RowIndex >= GridReference.Model.RowCount)
            {
                if (GridReference.Binder.AllowAddNew)
                {
                    //go to new row, save current Item
                    if (_newRowsPasted > 0)
                    {
                        GridReference.Binder.EndEdit();
                        GridReference.Binder.CurrentPosition += 1;
                    }

                    //go to new row, save current Item
                    GridReference.Binder.AddNew();
                    GridReference.Binder.BeginEdit();
                    if (GridReference.Model.CommandStack.ShouldGenerateUndoInfo)
                    {
                        // Pushes a command that removes this added row, so an undo of the paste
                        // also drops the rows it created.
                        GridReference.Model.CommandStack.Push(new GridDataBoundGridRemovePastedRowCommand(GridReference, e.RowIndex));
                    }

                    _newRowsPasted++;
                }
            }
        }

        /// <summary>
        /// Runs only during a paste; for exclusive combo boxes that take choices from a data
        /// source, text not found exactly in the list throws ArgumentException, which Paste catches
        /// to restore the old value and stop.
        /// </summary>
        private void Model_SaveCellFormattedText(object sender, GridCellTextEventArgs e)
        {
            //if we don't check the ListBox.FindStringExact(e.Text), the empty item(^@^@a, a, ^@^@c, ^@^@e) will be paste to the cell
            if (IsPasting == true)
            {
                if (e.Style.CellType == GridCellTypeName.ComboBox)
                {
                    if (e.Style.ExclusiveChoiceList == true)
                    {
                        // Empty text is let through, so pasting blanks clears a list cell.
                        if (e.Text.Length > 0)
                        {
                            if (e.Style.ChoiceList == null || e.Style.ChoiceList.Count == 0)
                            {
                                if (e.Style.DataSource != null)
                                {
                                    GridComboBoxCellModel model = e.Style.CellModel as GridComboBoxCellModel;
                                    if (model != null)
                                    {
                                        bool cancelled;
                                        // The helper list box is filled from the cell's data
                                        // source so FindStringExact matches the same choices the
                                        // combo box would show.
                                        model.FillWithChoices(ListBox, e.Style, out cancelled);
                                        int found = ListBox.FindStringExact(e.Text);
                                        if (found < 0)
                                        {
                                            throw new ArgumentException(String.Format(CultureInfo.CurrentUICulture, Strings.InvalidListOption_FORMAT, e.Text));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Created on first use and reused for every later check.
        /// </summary>
        private GridComboBoxListBoxHelper ListBox
        {
            get
            {
                if (_listBox == null)
                {
                    _listBox = new GridComboBoxListBoxHelper();
                }
                return _listBox;
            }
        }


        private void Model_ClipboardPasted(object sender, GridCutPasteEventArgs e)
        {
            try
            {
                if (_newRowsPasted > 0)
                    GridReference.Binder.EndEdit();
            }
            finally
            {
                //original cell MUST remain selected
                this.GridReference.CurrentCell.SetCurrentCellNoActivate(_newRow, _lastColumn);

                //dont highlight pasted region
                this.GridReference.Model.RaiseSelectionChanged(
                    new GridSelectionChangedEventArgs(GridRangeInfo.Empty, null, GridSelectionReason.MouseDown));

                //scrolling on paste if not scrolled out of rows/cols
                this.GridReference.CurrentCell.ScrollInView();
                RefreshGrid();
            }
        }

        private void Paste(GridCutPasteEventArgs e)
        {
            // The grid's own paste is always suppressed; Result stays false unless the paste
            // finishes without a stop.
            e.Handled = true;
            e.Result = false;

            // A read-only grid or a binder with editing off takes no paste, and nothing is
            // changed.
            if (GridReference.Model.ReadOnly || GridReference.Binder.EnableEdit == false)
                return;

            GridRangeInfoList sel;
            if (!GridReference.Selections.GetSelectedRanges(out sel, true))
                return;

            //_isPasting MUST be set to true while pasting, since the list text needs to be put into the grid
            Cursor saved = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            _isPasting = true;
            try
            {
                IDataObject dataObject = Clipboard.GetDataObject();

                // query command N with this argument
                int clipboardFlags = e.ClipboardFlags;
                int cFirstRow = GridReference.Model.Rows.HeaderCount + 1;
                int cFirstCol = GridReference.Model.Cols.HeaderCount + 1;

                // First section: Paste Text.
                // Handle Controls - need to leave paste to GridCellRendereBase implementation since it needs to
                // wait until edit did happen. (Then you will repeat this problem.)
                // ---

                // Expand the selection by whole rows/cols if a header row or col is selected.
                GridRangeInfo expanded = sel.GetOuterRange(sel.ActiveRange).ExpandRange(cFirstRow, cFirstCol, GridReference.Model.RowCount, GridReference.Model.ColCount);

                // this is used by GridDataBoundGridRemovePastedRowCommand to get the row index of the added row
                _newRow = expanded.Top;

                // ---- Clipboard.PasteText
                // Only paste when the clipboard flags contain the text format.
                if (Syncfusion.Windows.Forms.Grid.GridUtil.IsSet(clipboardFlags, 8))
                {
                    string CSVclipboard = null;
                    // Unicode text is preferred, plain text used only when Unicode is absent; any
                    // other clipboard content leaves nothing pasted.
                    if (dataObject.GetDataPresent(DataFormats.UnicodeText))
                    {
                        CSVclipboard = dataObject.GetData(DataFormats.UnicodeText) as string;
                    }
                    else if (dataObject.GetDataPresent(DataFormats.Text))
                    {
                        CSVclipboard = dataObject.GetData(DataFormats.Text) as string;
                    }

                    if (CSVclipboard != null)
                    {
                        bool stopped = false;
                        bool updateBegun = false;
                        int pasterows = 0, pastercols = 0;

                        OperationFeedback feedback = new OperationFeedback(GridReference.Model);

                        try
                        {
                            int top = expanded.Top;

                            feedback.AllowRollback = true;
                            feedback.Description = "Pasting Data";
                            feedback.AllowNestedProgress = false;

                            ArrayList table = GridReference.Model.TextDataExchange.CreateTableFromCVSBuffer(CSVclipboard, out pasterows, out pastercols, feedback);

                            // A single value pasted into a cell that is being edited goes to the
                            // editor itself, so it lands at the caret instead of replacing the
                            // cell.
                            if (pasterows == 1 && pastercols == 1 && e != null && e.IgnoreCurrentCell == false)
                            {
                                GridCellRendererBase renderer = GridReference.Model.CurrentCellRenderer;
                                if (renderer != null && renderer.HasFocusControl && renderer.CurrentCell.IsEditing)
                                {
                                    if (renderer.CanPaste())
                                    {
                                        if (renderer.Paste())
                                        {
                                            e.Result = true;
                                            return;
                                        }
                                    }
                                }
                            }

                            // Zero or a negative threshold turns the warning off; the question
                            // appears only when rows exceed it, e.g. 11 rows with the default 10.
                            if (PasteWarningRowCountThreshold > 0)
                            {
                                if (pasterows > PasteWarningRowCountThreshold)
                                {
                                    DialogResult dRes = MessageBox.Show(
                                        Sage.Windows.Forms.AOF.Properties.Resources.PasteMayTakeAwhileWarning,
                                        Sage.Windows.Forms.AOF.Properties.Resources.PasteMessageCaption,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation);
                                    if (dRes == DialogResult.No)
                                    {
                                        return;
                                    }
                                    // The message box restores the normal cursor, so the wait
                                    // cursor is set again.
                                    Cursor.Current = Cursors.WaitCursor;
                                }
                            }

                            // ---
                            // row at which data pasting happens:
                            int rowy = top;

                            // ---
                            // Now paste into the cells:
                            int n = 0, N = pasterows * pastercols;

                            GridReference.Model.BeginUpdate(BeginUpdateOptions.Invalidate);
                            updateBegun = true;

                            // if current cell is in "editing mode" deactivate it and save its value
                            // Storing the value in the cell happens by caching the underlying text
                            // of the cell until it tries to deactivate. Either the value is immediately
                            // set when CellModel allows setting the value (e.g. because it doesnt have
                            // a restriction. Otherwise the value is stored in the cell and the current
                            // editor will remain activated.
                            // The code below deactivates the current editor and stores the value
                            // in the cell.
                            // BeginUpdate has done a PushCurrentCell which remembers the original
                            // current cell and activation state. The code below doesnt change
                            // this because now therere no changes anymore from the standpoint
                            // of the current ui editor.
                            if (GridReference.CurrentCell.HasCurrentCell
                                && GridReference.CurrentCell.IsActive)
                            {
                                // Deactivating with false saves the editor's text into the cell
                                // before pasted values are written over the current cell.
                                GridReference.CurrentCell.Deactivate(false);
                            }

                            // If the current cell has not been changed from an editor,
                            // make sure that changes are confirmed.
                            GridReference.Model.ConfirmChanges();

                            // for multi-row paste: serial number and description are getting changed,
                            // but for BOM they never show the correct data and when moving to next row,
                            // grid thinks data has been changed again and calls new Add service and overwrite original row,
                            // so serial number and description end up the same as orginal.
                            if (pasterows > 1)
                            {
                                // Multi-row pastes first commit the row being edited so values
                                // meant for later rows are not applied to it.
                                GridReference.Binder.EndEdit();
                            }

                            // ---
                            // Begin setting the values of grid cells
                            GridReference.Model.CommandStack.BeginTrans("Paste");

                            //1. go to new row, save current Item
                            if (pasterows == 1 && GridReference.Binder.IsAddNew)
                            {
                                if (GridReference.Model.CommandStack.ShouldGenerateUndoInfo)
                                {
                                    GridReference.Model.CommandStack.Push(new GridDataBoundGridRemovePastedRowCommand(GridReference, rowy));
                                }
                            }

                            for (int rowpaste = 0; stopped == false && rowpaste < table.Count; ++rowpaste)
                            {
                                ArrayList rowvalues = table[rowpaste] as ArrayList;
                                if (rowvalues != null)
                                {
                                    // Determine the column at which we are pasting:
                                    int liney = expanded.Left;
                                    // The starting column also skips hidden columns, so pasted
                                    // values fill only visible ones.
                                    _SkipHiddenColumns(ref liney);

                                    String errorMessage = "";

                                    // Now paste the rowvalues which are part of the table:
                                    for (int colpaste = 0; stopped == false && colpaste < rowvalues.Count; ++colpaste)
                                    {
                                        object oldval = null;
                                        try
                                        {
                                            // cache a copy of the original cell value
                                            oldval = GridReference.Model[rowy, liney].CellValue;
                                        }
                                        catch
                                        {
                                        }

                                        try
                                        {
                                            // PasteTextRowCol calls CellModel.SetCellFormattedText or a cell model overridden
                                            // and calls SetCellValue in GridModel when target cell isnt readonly or disabled
                                            GridStyleInfo pasteInStyle = GridReference.Model[rowy, liney];
                                            string valueToPaste = rowvalues[colpaste] as string;

                                            // Read-only and disabled cells are skipped silently
                                            // and still consume one pasted value.
                                            if (!pasteInStyle.ReadOnly && pasteInStyle.Enabled)
                                                stopped = !GridReference.Model.TextDataExchange.PasteTextRowCol(rowy, liney, valueToPaste);
                                        }
                                        catch (FormatException fexc)
                                        {
                                            // report exception as validation error
                                            if (fexc.Source.StartsWith("Sage"))
                                            {
                                                errorMessage = fexc.Message;
                                            }
                                            stopped = true;
                                        }
                                        catch (ArgumentException)
                                        {
                                            // restore original value so that the pasted value
                                            // doesnt remail in the cell
                                            try
                                            {
                                                if (oldval != null)
                                                    GridReference.Model[rowy, liney].CellValue = oldval;
                                            }
                                            catch
                                            {
                                            }

                                            stopped = true;
                                        }
                                        catch
                                        {
                                            stopped = true;

                                            // Don't pass these exceptions, Base Framework can't properly handle these
                                            throw;
                                        }

                                        // Put as GridRowColumnException
                                        if (stopped)
                                        {
                                            // A stop always ends the paste with a
                                            // GridRowColumnException naming the failing row and
                                            // column; the bound column index drops the header
                                            // columns and the one-based offset, e.g. with one
                                            // header column, grid column 3 maps to bound column 1.
                                            GridBoundColumn pBoundColumn = GridReference.Binder.InternalColumns[liney - 1 - GridReference.Model.Cols.HeaderCount];
                                            if (errorMessage.Length == 0)
                                            {
                                                errorMessage = String.Format(CultureInfo.CurrentUICulture, Sage.Windows.Forms.AOF.Properties.Resources.PasteFailed, (rowvalues[colpaste] as string), pBoundColumn.HeaderText);
                                            }
                                            throw new GridRowColumnException(rowy, liney, errorMessage, Sage.Data.AOF.RowColumnException.MessageType.Validation);
                                        }

                                        // Progress counts cells pasted, e.g. 3 rows by 4 columns
                                        // gives N 12, and the seventh cell reports 50 percent.
                                        feedback.PercentComplete = ((n++) * 100) / N;
                                        if (feedback.ShouldCancel)
                                            stopped = true;

                                        ++liney;
                                        _SkipHiddenColumns(ref liney);
                                    }
                                    ++rowy;
                                }
                            }

                            GridReference.Model.Refresh();

                            // Successfully pasted all data without any error
                            e.Result = !stopped;
                        }
                        finally
                        {
                            // Runs on every exit after BeginTrans, including the thrown
                            // GridRowColumnException; a stopped paste is rolled back only when the
                            // feedback confirmed rollback, otherwise whatever was pasted so far is
                            // committed.
                            if (GridReference.Model.CommandStack.InTransaction)
                            {
                                if (stopped && feedback.RollbackConfirmed)
                                {
                                    GridReference.Model.CommandStack.Rollback();
                                }
                                else
                                {
                                    GridReference.Model.CommandStack.CommitTrans();
                                }
                            }

                            // close here before the EndEdit
                            // so that the binder doesnt get messed up by the progress
                            feedback.Close();

                            if (_newRowsPasted > 0)
                            {
                                // After rows were added, the current cell moves to the last grid
                                // row, index RowCount - 1; for a multi-row paste into existing
                                // rows it moves to the last pasted row, e.g. started at row 4 with
                                // 3 rows gives row 6.
                                _newRow = GridReference.Model.RowCount - 1;
                            }
                            else if (pasterows > 1)
                            {
                                // Uses _lastRow captured in Model_ClipboardCanPaste, not
                                // expanded.Top, so it follows the cell that was current when paste
                                // was checked.
                                _newRow = _lastRow + pasterows - 1;
                            }

                            //original cell MUST remain selected
                            this.GridReference.CurrentCell.SetCurrentCellNoActivate(_newRow, _lastColumn);

                            //dont highlight pasted region
                            this.GridReference.Model.RaiseSelectionChanged(
                                new GridSelectionChangedEventArgs(GridRangeInfo.Empty, null, GridSelectionReason.MouseDown));

                            RefreshGrid();

                            try
                            {
                                // The final row is committed only when the whole multi-row paste
                                // succeeded.
                                if (pasterows > 1 && stopped == false && GridReference.Binder.IsEditing)
                                    GridReference.Binder.EndEdit();
                            }
                            finally
                            {
                                // Pairs with BeginUpdate and runs whenever it was called, even if EndEdit throws.
                                if (updateBegun)
                                    GridReference.Model.EndUpdate();
                            }
                        }
                    }
                }
            }
            finally
            {
                _isPasting = false;
                Cursor.Current = saved;
            }
        }

        //skip columns that should not be copied when 'Include' option not checked
        private void _SkipHiddenColumns(ref int colIndex)
        {
            // Moves the index right past hidden columns; it can end at ColCount when all remaining
            // columns are hidden.
            if (IncludeHiddenColumns == false)
            {
                while (colIndex < GridReference.Model.ColCount && GridReference.Model.Cols.Hidden[colIndex])
                {
                    colIndex = colIndex + 1;
                }
            }
        }

        // update enable state of menu according to grdi state
        private void EnableClipboardCommandsFromGridState()
        {
            _cutState.Enabled = GridReference.Model.CutPaste.CanCut();
            _pasteState.Enabled = GridReference.Model.CutPaste.CanPaste();
            _copyState.Enabled = GridReference.Model.CutPaste.CanCopy();

            _gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.CopyMenuItem, _copyState.Enabled, GridSelectionState.All);
            _gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.CutMenuItem, _cutState.Enabled, GridSelectionState.All);
            _gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.PasteMenuItem, _pasteState.Enabled, GridSelectionState.All);
        }
        #endregion

        #region IGridHandlers Implementations
		#region Commands
		[CommandToolTip("Cuts the selected cells")]
		[CommandText("Cu&t")]
		[CommandShortcut(Shortcut.CtrlX)]
		[CommandIcon("Sage.Windows.Forms.AOF.Cut.ico")]
		private void GridCut(IMessageTypeDescriptorReader reader, object argument)
		{
			OnCut(argument, new EventArgs());
		}

		[CommandToolTip("Copies the selected cells")]
		[CommandText("&Copy")]
		[CommandShortcut(Shortcut.CtrlC)]
		[CommandIcon("Sage.Windows.Forms.AOF.Copy.ico")]
		private void GridCopy(IMessageTypeDescriptorReader reader, object argument)
		{
			OnCopy(argument, new EventArgs());
		}

		[CommandToolTip("Pastes cells from the clipboard")]
		[CommandText("&Paste")]
		[CommandShortcut(Shortcut.CtrlV)]
        [CommandIcon("Sage.Windows.Forms.AOF.Paste.ico")]
        private void GridPaste(IMessageTypeDescriptorReader reader, object argument)
        {
            OnPaste(argument, new EventArgs());
		}
        #endregion

        #region Command State Targets
        /// <summary>
        /// Updates the UI of the Paste command on the grid.
        /// </summary>
        /// <param name="reader">The message reader.</param>
        /// <param name="argument">The argument that will affect the UI.</param>
        /// <returns>The UI information of the grid command but in a string serialized form.</returns>
        [CommandState("GridPaste")]
        string GridPasteUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            string serializedState = SettingsCoordinator.GenericSerialize(_pasteState);

            SuccessResponse resp = new SuccessResponse(reader.MessageId);
            resp.ReturnParams.Add(new ReturnParam("CommandState", serializedState, "Sage.AOF.CommandState"));

            return resp.Xml;
        }

        /// <summary>
        /// Updates the UI of the Copy command on the grid.
        /// </summary>
        /// <param name="reader">The message reader.</param>
        /// <param name="argument">The argument that will affect the UI.</param>
        /// <returns>The UI information of the grid command but in a string serialized form.</returns>
        [CommandState("GridCopy")]
        string GridCopyUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            string serializedState = SettingsCoordinator.GenericSerialize(_copyState);

            SuccessResponse resp = new SuccessResponse(reader.MessageId);
            resp.ReturnParams.Add(new ReturnParam("CommandState", serializedState, "Sage.AOF.CommandState"));

            return resp.Xml;
        }

        /// <summary>
        /// Updates the UI of the Cut command on the grid.
        /// </summary>
        /// <param name="reader">The message reader.</param>
        /// <param name="argument">The argument that will affect the UI.</param>
        /// <returns>The UI information of the grid command but in a string serialized form.</returns>
        [CommandState("GridCut")]
        string GridCutUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            string serializedState = SettingsCoordinator.GenericSerialize(_cutState);

            SuccessResponse resp = new SuccessResponse(reader.MessageId);
            resp.ReturnParams.Add(new ReturnParam("CommandState", serializedState, "Sage.AOF.CommandState"));

            return resp.Xml;
        }
        #endregion

		#region UI Handlers
		private void OnCut(object sender, EventArgs e)
		{
			Cursor saved = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
                this.GridReference.Model.CutPaste.Cut();
			}
			finally
			{
				Cursor.Current = saved;
			}
		}
        
		private void OnCopy(object sender, EventArgs e)
		{
			Cursor saved = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			try
            {
                this.GridReference.Model.CutPaste.Copy();
			}
			finally
			{
				Cursor.Current = saved;
			}
		}

        private void OnPaste(object sender, EventArgs e)
        {
            this.GridReference.Model.CutPaste.Paste();
        }
		#endregion
		#endregion

		#region GridCutPasteEvents
		private void Model_ClipboardCanPaste(object sender, GridCutPasteEventArgs e)
		{
			//get current cell position before paste to keep focus on paste
			_lastColumn = GridReference.CurrentCell.ColIndex;
			_lastRow = GridReference.CurrentCell.RowIndex;

			// Row and column are saved here because this check runs before the paste and the
			// current cell moves while pasting.
			PasteOptions.EnableClipboardOperation(GridReference, _gridFacilities.GetSelectionState(), e);
		}

		private void Model_ClipboardCanCut(object sender, GridCutPasteEventArgs e)
		{
            CutOptions.EnableClipboardOperation(GridReference, _gridFacilities.GetSelectionState(), e);
		}

		private void Model_ClipboardCanCopy(object sender, GridCutPasteEventArgs e)
		{
            CopyOptions.EnableClipboardOperation(GridReference, _gridFacilities.GetSelectionState(), e);
		}

		private void Model_ClipboardPaste(object sender, GridCutPasteEventArgs e)
		{
            // The new-row count is reset for every paste request, since Model_PasteCellText and
            // the end of paste rely on it.
            _newRowsPasted = 0;

            if (e.Handled == false)
            {
                // sync with current selection state
                GridCutPasteEventArgs syncEvent = new GridCutPasteEventArgs(e.IgnoreCurrentCell, e.Result, e.ClipboardFlags, null);
                PasteOptions.EnableClipboardOperation(GridReference, _gridFacilities.GetSelectionState(), syncEvent);

                // if enabled then do what we need
                if (syncEvent.Result && e.Handled == false)
                {
                    Paste (e);
                }
            }
		}

		private void Model_ClipboardCut(object sender, GridCutPasteEventArgs e)
		{
			//paste/cut/copy grid data as per agent config properties
			PrepareRowRangeForClipboardCutCopyOperation(e);

            if (e.Handled == false &&
                !GridReference.Model.ReadOnly && GridReference.Binder.EnableEdit && 
                !e.IgnoreCurrentCell)
            {
                GridRangeInfoList pSelections = null;
                bool bSelected = GridReference.Model.Selections.GetSelectedRanges(out pSelections, false);

                GridTextBoxCellRenderer renderer = GridReference.Model.CurrentCellRenderer as GridTextBoxCellRenderer;
                // With nothing selected and an editing text box that has no selected text, there
                // is nothing to cut, so the event is only marked handled.
                if (bSelected == false &&
                    renderer != null && renderer.HasFocusControl &&
                    renderer.TextBox.SelectionLength == 0)
                {
                    e.Handled = true;
                }
            }

            // Handled == false, cut flag could be true
            if (e.Handled == false)
            {
                // Put a global read-only flag to be true so that no one can change any data on this grid
                FieldInfo pFieldInfo = (typeof(Syncfusion.Windows.Forms.Grid.GridDataBoundGridModel)).GetField("inClipboardCut", BindingFlags.NonPublic | BindingFlags.Instance);
                if (pFieldInfo != null)
                {
                    try
                    {
                        pFieldInfo.SetValue(GridReference.Model, true);
                        e.Handled = true;

                        // Confirmed with Syncfusion, global ReadOnly not working when in Grid_Cut event, therefore continue
                        // to check and continue to manulate grid data if grid is not readonly
                        if (GridReference.Model.ReadOnly || GridReference.Binder.EnableEdit == false)
                            return;

                        GridReference.Model.CutPaste.Cut();
                    }
                    finally
                    {
                        // Always reset in finally, so an exception during Cut cannot leave the
                        // model flagged.
                        pFieldInfo.SetValue(GridReference.Model, false);
                    }
                }
            }
		}

        private void Model_ClipboardCopy(object sender, GridCutPasteEventArgs e)
        {
            //paste/cut/copy grid data as per agent config properties
            PrepareRowRangeForClipboardCutCopyOperation(e);
        }

        void grid_MouseMove(object sender, MouseEventArgs e)
        {
            GridSelectionState pState = this._gridFacilities.GetSelectionState();
            // For a single cell or an editor on a read-only cell, cut and paste are turned off
            // while copy follows the grid.
            if (pState == GridSelectionState.SingleCell || pState == GridSelectionState.Editing)
            {
                if (GridReference.Model[GridReference.CurrentCell.RowIndex, GridReference.CurrentCell.ColIndex].ReadOnly == true)
                {
                    _gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.CutMenuItem, false, GridSelectionState.All);
                    _gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.PasteMenuItem, false, GridSelectionState.All);
                    _cutState.Enabled = false;
                    _pasteState.Enabled = false;
                    _copyState.Enabled = GridReference.Model.CutPaste.CanCopy();
                    _gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.CopyMenuItem, _copyState.Enabled, GridSelectionState.All);
                }
                else
                    EnableClipboardCommandsFromGridState();
            }
            else
            {
                EnableClipboardCommandsFromGridState();
            }
        }

        void grid_MouseDown(object sender, MouseEventArgs e)
        {
            EnableClipboardCommandsFromGridState();
        }
		#endregion

        #region REplaced and extended methods
        private void Model_ClearingCells(object sender, GridClearingCellsEventArgs e)
        {
            if (e.Handled == false)
            {
                // Put a global read-only flag to be true so that no one can change any data on this grid
                FieldInfo pFieldInfo = (typeof(Syncfusion.Windows.Forms.Grid.GridDataBoundGridModel)).GetField("inClearingCells", BindingFlags.NonPublic | BindingFlags.Instance);
                if (pFieldInfo != null)
                {
                    try
                    {
                        pFieldInfo.SetValue(GridReference.Model, true);
                        // Handled is set before the read-only check, so a read-only grid still
                        // suppresses the default clear and leaves e.Result unchanged.
                        e.Handled = true;

                        if (GridReference.Model.ReadOnly || GridReference.Binder.EnableEdit == false)
                            return;

                        e.Result = GridReference.Model.ClearCells(e.RangeList, e.ClearStyle);
                    }
                    finally
                    {
                        pFieldInfo.SetValue(GridReference.Model, false);
                    }
                }
            }
        }
        #endregion
    }
}
