/*
 * Decides whether a paste into a data-bound grid may go ahead, extending the base class checks.
 * After the base class it rejects a clipboard without text; in current-cell-only mode it then
 * rejects pastes that ignore the current cell or whose text spans more than one cell, and
 * otherwise rejects pastes whose first target cell is read-only or disabled unless that cell is in
 * the last row and the binder allows new rows. A rejection sets Handled to true and Result to
 * false.
 */
using System;
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using System.Windows.Forms;
using System.Data;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Backing and editor storage for the Paste handler in a Grid Agent.  Note:
    /// Implemented as a Class to enable serialization for real-time config changes
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridPasteOptions : GridClipboardOptions
    {
        /// <summary>
        /// Caches the clipboard text last checked for a current-cell paste, with whether it fitted
        /// one cell, so repeated requests for the same text skip the parse.
        /// </summary>
        private string _lastCurrentCellPasteData = "";
        private bool _canPasteLastCurrentCellPasteData = true;
        internal override void EnableClipboardOperation(GridDataBoundGrid grid,
            Sage.AOF.GridSelectionState state, GridCutPasteEventArgs e)
        {
            base.EnableClipboardOperation(grid, state, e);

            if (e.Handled == false)
            {
                CheckForEmptyClipboard(e);
            }

            if (e.Handled == false)
            {
                if (this.EnabledOption == ClipboardEnabledOptions.CurrentCellOnly)
                {
                    if (e.IgnoreCurrentCell)
                    {
                        e.Handled = true;
                        e.Result = false;
                        return;
                    }
                    CheckClipboardContentsValidForCurrentCellPaste(grid, e);
                }
                else
                {
                    CheckFirstCellCanPaste(grid, e);
                }
            }
        }

        private static void CheckFirstCellCanPaste(GridDataBoundGrid grid, GridCutPasteEventArgs e)
        {
            GridRangeInfoList list;
            if (!grid.Selections.GetSelectedRanges(out list, true))
            {
                e.Handled = true;
                e.Result = false;
                return;
            }
            // Header counts are added so the active range is expanded into cell bounds inside the
            // data area; range.Top and range.Left then name the first cell that would receive the
            // paste.
            int topRow = grid.Model.Rows.HeaderCount + 1;
            int leftCol = grid.Model.Cols.HeaderCount + 1;
            GridRangeInfo range = list.GetOuterRange(list.ActiveRange)
                .ExpandRange(topRow, leftCol, grid.Model.RowCount, grid.Model.ColCount);

            GridStyleInfo info = grid[range.Top, range.Left];
            if (info.ReadOnly || info.Enabled == false)
            {
                // A read-only or disabled first cell is still accepted only when it sits in the
                // last row and the binder allows adding records.
                if (range.Top != grid.Model.RowCount || !grid.Binder.AllowAddNew)
                {
                    e.Handled = true;
                    e.Result = false;
                }
            }
        }
        private static void CheckForEmptyClipboard(GridCutPasteEventArgs e)
        {
            // Neither Unicode nor plain text on the clipboard means nothing to paste, so the paste
            // is refused.
            IDataObject obj = Clipboard.GetDataObject();
            if (!obj.GetDataPresent(DataFormats.UnicodeText) && !obj.GetDataPresent(DataFormats.Text))
            {
                e.Handled = true;
                e.Result = false;
            }
        }

        private void CheckClipboardContentsValidForCurrentCellPaste(GridDataBoundGrid grid, GridCutPasteEventArgs e)
        {
            string textData = null;
            IDataObject obj = Clipboard.GetDataObject();
            if (obj.GetDataPresent(DataFormats.UnicodeText))
            {
                textData = obj.GetData(DataFormats.UnicodeText) as string;
            }
            else if (obj.GetDataPresent(DataFormats.Text))
            {
                textData = obj.GetData(DataFormats.Text) as string;
            }
            if (textData != null)
            {
                if (textData == this._lastCurrentCellPasteData)
                {
                    if (!this._canPasteLastCurrentCellPasteData)
                    {
                        e.Handled = true;
                        e.Result = false;
                        return;
                    }
                }
                else
                {
                    this._lastCurrentCellPasteData = textData;
                    int rowCount;
                    int colCount;
                    // The text is parsed only to count rows and columns; e.g. 1 row by 2 columns
                    // is refused and cached as refused, while 1 by 1 is allowed.
                    grid.Model.TextDataExchange.CreateTableFromCVSBuffer(textData, out rowCount, out colCount, null);
                    if (rowCount > 1 || colCount > 1)
                    {
                        this._canPasteLastCurrentCellPasteData = false;
                        e.Handled = true;
                        e.Result = false;
                        return;
                    }
                    this._canPasteLastCurrentCellPasteData = true;
                }
            }
        }
    }
}
