// Stand-in for the Syncfusion grid's event arguments and handlers: written from the handlers in the
// suite's grid agents. Row and column indexes are grid indexes (0 is the header).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>
    /// Declares handler delegates and the event-argument classes they carry. Each argument class
    /// mostly keeps what its constructor is given. Read-only properties describe the event, while
    /// the settable Cancel, Handled, Result, Text, size and index values are how a handler answers
    /// whoever raised the event. Nothing in these classes reads those answers back or checks any
    /// index or range. The one exception to plain storing is in the clipboard arguments, which turn
    /// a null range list into an empty one.
    /// </summary>
    public delegate void GridCutPasteEventHandler(object sender, GridCutPasteEventArgs e);
    public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);
    public delegate void GridPrepareViewStyleInfoEventHandler(object sender, GridPrepareViewStyleInfoEventArgs e);
    public delegate void GridQueryCellInfoEventHandler(object sender, GridQueryCellInfoEventArgs e);
    public delegate void GridCellTextEventHandler(object sender, GridCellTextEventArgs e);
    public delegate void GridPasteCellTextEventHandler(object sender, GridPasteCellTextEventArgs e);
    public delegate void GridDrawCellEventHandler(object sender, GridDrawCellEventArgs e);
    public delegate void GridDrawCellDisplayTextEventHandler(object sender, GridDrawCellDisplayTextEventArgs e);
    public delegate void GridRowColSizeEventHandler(object sender, GridRowColSizeEventArgs e);
    public delegate void GridRowColSizeChangingEventHandler(object sender, GridRowColSizeChangingEventArgs e);
    public delegate void GridRowColSizeChangedEventHandler(object sender, GridRowColSizeChangedEventArgs e);
    public delegate void GridRowColHidingEventHandler(object sender, GridRowColHidingEventArgs e);
    public delegate void GridRowColHiddenEventHandler(object sender, GridRowColHiddenEventArgs e);
    public delegate void GridClearingCellsEventHandler(object sender, GridClearingCellsEventArgs e);
    public delegate void GridCellButtonClickedEventHandler(object sender, GridCellButtonClickedEventArgs e);
    public delegate void GridWrapCellNextControlInFormEventHandler(object sender, GridWrapCellNextControlInFormEventArgs e);
    public delegate void GridActivateToolTipEventHandler(object sender, GridActivateToolTipEventArgs e);
    public delegate void GridSelectionChangedEventHandler(object sender, GridSelectionChangedEventArgs e);
    public delegate void GridRowRangeEventHandler(object sender, GridRowRangeEventArgs e);
    public delegate void GridRowEventHandler(object sender, GridRowEventArgs e);
    public delegate void GridCurrentCellMovingEventHandler(object sender, GridCurrentCellMovingEventArgs e);
    public delegate void GridCurrentCellMovedEventHandler(object sender, GridCurrentCellMovedEventArgs e);
    public delegate void GridCurrentCellActivatingEventHandler(object sender, GridCurrentCellActivatingEventArgs e);
    public delegate void GridCurrentCellControlKeyMessageEventHandler(object sender, GridCurrentCellControlKeyMessageEventArgs e);
    public delegate void GridRangeInsertedEventHandler(object sender, GridRangeInsertedEventArgs e);
    public delegate void GridRangeMovedEventHandler(object sender, GridRangeMovedEventArgs e);
    public delegate void GridCountChangedEventHandler(object sender, GridCountChangedEventArgs e);
    public delegate void GridCellsChangedEventHandler(object sender, GridCellsChangedEventArgs e);

    /// <summary>The cells whose values changed.</summary>
    public class GridCellsChangedEventArgs : EventArgs
    {
        public GridCellsChangedEventArgs(GridRangeInfo range, GridStyleInfo[] savedCellsInfo) { Range = range; SavedCellsInfo = savedCellsInfo; }
        public GridRangeInfo Range { get; private set; }

        /// <summary>The cells' styles before the change (their former values).</summary>
        public GridStyleInfo[] SavedCellsInfo { get; private set; }
    }

    /// <summary>Rows (or columns) were inserted at InsertAt.</summary>
    public class GridRangeInsertedEventArgs : EventArgs
    {
        public GridRangeInsertedEventArgs(int insertAt, int count) { InsertAt = insertAt; Count = count; }
        public int InsertAt { get; }
        public int Count { get; }
    }

    /// <summary>Columns From..To were moved to Target.</summary>
    public class GridRangeMovedEventArgs : EventArgs
    {
        public GridRangeMovedEventArgs(int from, int to, int target) { From = from; To = to; Target = target; }
        public int From { get; }
        public int To { get; }
        public int Target { get; }
    }

    public class GridCountChangedEventArgs : EventArgs
    {
        public GridCountChangedEventArgs(int oldCount, int newCount) { OldCount = oldCount; NewCount = newCount; }
        public int OldCount { get; }
        public int NewCount { get; }
    }

    /// <summary>A clipboard request: handlers may do the work themselves (Handled) and give the Result.</summary>
    public class GridCutPasteEventArgs : EventArgs
    {
        public GridCutPasteEventArgs(GridRangeInfoList rangeList, int clipboardFlags)
        {
            RangeList = rangeList ?? new GridRangeInfoList();
            ClipboardFlags = clipboardFlags;
        }

        public GridCutPasteEventArgs(bool ignoreCurrentCell, bool result, int clipboardFlags, GridRangeInfoList rangeList)
            : this(rangeList, clipboardFlags)
        {
            IgnoreCurrentCell = ignoreCurrentCell;
            Result = result;
        }

        public GridRangeInfoList RangeList { get; }
        public int ClipboardFlags { get; set; }
        public bool IgnoreCurrentCell { get; set; }
        public bool Handled { get; set; }
        public bool Result { get; set; }
    }

    public class GridCellEventArgsBase : EventArgs
    {
        public GridCellEventArgsBase(int rowIndex, int colIndex) { RowIndex = rowIndex; ColIndex = colIndex; }
        public int RowIndex { get; }
        public int ColIndex { get; }
    }

    public class GridCellClickEventArgs : GridCellEventArgsBase
    {
        public GridCellClickEventArgs(int rowIndex, int colIndex, MouseEventArgs e) : base(rowIndex, colIndex) { MouseEventArgs = e; }
        public MouseEventArgs MouseEventArgs { get; }
        public bool Cancel { get; set; }
    }

    public class GridPrepareViewStyleInfoEventArgs : GridCellEventArgsBase
    {
        public GridPrepareViewStyleInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style) : base(rowIndex, colIndex) { Style = style; }
        public GridStyleInfo Style { get; }
    }

    public class GridQueryCellInfoEventArgs : GridCellEventArgsBase
    {
        public GridQueryCellInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style) : base(rowIndex, colIndex) { Style = style; }
        public GridStyleInfo Style { get; }
        public bool Handled { get; set; }
    }

    /// <summary>Text about to be stored in a cell; a handler that stores it itself sets Handled.</summary>
    public class GridCellTextEventArgs : EventArgs
    {
        public GridCellTextEventArgs(GridStyleInfo style, string text) { Style = style; Text = text; }
        public GridStyleInfo Style { get; }
        public string Text { get; set; }
        public bool Handled { get; set; }
    }

    public class GridPasteCellTextEventArgs : GridCellEventArgsBase
    {
        public GridPasteCellTextEventArgs(int rowIndex, int colIndex, string text, GridStyleInfo style) : base(rowIndex, colIndex) { Text = text; Style = style; }
        public string Text { get; set; }
        public GridStyleInfo Style { get; }
        public bool Cancel { get; set; }
    }

    public class GridDrawCellEventArgs : GridCellEventArgsBase
    {
        public GridDrawCellEventArgs(Graphics graphics, int rowIndex, int colIndex, Rectangle bounds, GridStyleInfo style)
            : base(rowIndex, colIndex) { Graphics = graphics; Bounds = bounds; Style = style; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public GridStyleInfo Style { get; }
        public bool Cancel { get; set; }
    }

    public class GridDrawCellDisplayTextEventArgs : GridCellEventArgsBase
    {
        public GridDrawCellDisplayTextEventArgs(Graphics graphics, int rowIndex, int colIndex, string displayText, Rectangle textRectangle, GridStyleInfo style)
            : base(rowIndex, colIndex) { Graphics = graphics; DisplayText = displayText; TextRectangle = textRectangle; Style = style; }
        public Graphics Graphics { get; }
        public string DisplayText { get; set; }
        public Rectangle TextRectangle { get; set; }
        public GridStyleInfo Style { get; }
        public bool Cancel { get; set; }
    }

    public class GridRowColSizeEventArgs : EventArgs
    {
        public GridRowColSizeEventArgs(int index, int size) { Index = index; Size = size; }
        public int Index { get; }
        public int Size { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>New sizes for From..To; Values[0] is the size for From. Handlers may change or cancel them.</summary>
    public class GridRowColSizeChangingEventArgs : CancelEventArgs
    {
        public GridRowColSizeChangingEventArgs(int from, int to, int[] values) { From = from; To = to; Values = values; }
        public int From { get; }
        public int To { get; }
        public int[] Values { get; }
    }

    public class GridRowColSizeChangedEventArgs : EventArgs
    {
        public GridRowColSizeChangedEventArgs(int from, int to) { From = from; To = to; }
        public int From { get; }
        public int To { get; }
    }

    public class GridRowColHidingEventArgs : CancelEventArgs
    {
        public GridRowColHidingEventArgs(int from, int to) { From = from; To = to; }
        public int From { get; }
        public int To { get; }
    }

    public class GridRowColHiddenEventArgs : EventArgs
    {
        public GridRowColHiddenEventArgs(int from, int to) { From = from; To = to; }
        public int From { get; }
        public int To { get; }
    }

    public class GridClearingCellsEventArgs : EventArgs
    {
        public GridClearingCellsEventArgs(GridRangeInfoList rangeList, bool clearStyle) { RangeList = rangeList; ClearStyle = clearStyle; }
        public GridRangeInfoList RangeList { get; }
        public bool ClearStyle { get; }
        public bool Handled { get; set; }
        public bool Result { get; set; }
    }

    public class GridCellButtonClickedEventArgs : GridCellEventArgsBase
    {
        public GridCellButtonClickedEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
        public bool Cancel { get; set; }
    }

    /// <summary>The pointer rests on a cell; set Cancel to keep the grid's own tip from showing.</summary>
    public class GridActivateToolTipEventArgs : GridCellEventArgsBase
    {
        public GridActivateToolTipEventArgs(int rowIndex, int colIndex, GridStyleInfo style) : base(rowIndex, colIndex) { Style = style; }
        public GridStyleInfo Style { get; }
        public bool Cancel { get; set; }
    }

    public class GridSelectionChangedEventArgs : EventArgs
    {
        public GridSelectionChangedEventArgs(GridRangeInfo range, GridRangeInfoList oldSelections, GridSelectionReason reason)
        {
            Range = range;
            OldSelections = oldSelections;
            Reason = reason;
        }

        public GridRangeInfo Range { get; }
        public GridRangeInfoList OldSelections { get; }
        public GridSelectionReason Reason { get; }
    }

    public class GridRowRangeEventArgs : CancelEventArgs
    {
        public GridRowRangeEventArgs(int from, int to) { From = from; To = to; }
        public int From { get; }
        public int To { get; }
    }

    /// <summary>A grid row is about to be edited or left; Cancel refuses it.</summary>
    public class GridRowEventArgs : CancelEventArgs
    {
        public GridRowEventArgs(int rowIndex) { RowIndex = rowIndex; }
        public int RowIndex { get; }
    }

    public class GridCurrentCellMovingEventArgs : CancelEventArgs
    {
        public GridCurrentCellMovingEventArgs(int rowIndex, int colIndex) { RowIndex = rowIndex; ColIndex = colIndex; }
        public int RowIndex { get; }
        public int ColIndex { get; }
    }

    public class GridCurrentCellMovedEventArgs : EventArgs
    {
        public GridCurrentCellMovedEventArgs(int rowIndex, int colIndex) { RowIndex = rowIndex; ColIndex = colIndex; }
        public int RowIndex { get; }
        public int ColIndex { get; }
    }

    public class GridCurrentCellActivatingEventArgs : CancelEventArgs
    {
        public GridCurrentCellActivatingEventArgs(int rowIndex, int colIndex) { RowIndex = rowIndex; ColIndex = colIndex; }
        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
    }

    /// <summary>A key message of the current cell's editing control.</summary>
    public class GridCurrentCellControlKeyMessageEventArgs : EventArgs
    {
        public GridCurrentCellControlKeyMessageEventArgs(Message msg) { Msg = msg; }
        public Message Msg { get; }
        public bool Handled { get; set; }
        public bool Result { get; set; }
    }

    public class GridWrapCellNextControlInFormEventArgs : CancelEventArgs
    {
        public GridWrapCellNextControlInFormEventArgs(bool forward) { Forward = forward; }

        /// <summary>True for Tab, false for Shift+Tab.</summary>
        public bool Forward { get; }
    }
}
