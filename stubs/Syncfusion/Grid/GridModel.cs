// Stand-in for the Syncfusion grid model (GridModel, GridDataBoundGridModel and the row/column,
// selection, clipboard and text-exchange helpers it hands out): written from the calls in the
// suite's grid agents. The model keeps sizes, hidden flags, styles and selections; the data lives
// in the list the grid is bound to, and the drawing is done by the grid control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Syncfusion.ComponentModel;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    [Flags]
    public enum GridSelectionFlags { None = 0, Cell = 1, Row = 2, Column = 4, Table = 8, Multiple = 16, Shift = 32, Keyboard = 64, AlphaBlend = 128, Any = 255 }
    public enum GridSelectionReason { Clear, MouseDown, MouseMove, MouseUp, SelectRange, SetCurrentCell, KeyPressed, ArrowDown, ArrowUp }
    [Flags]
    public enum GridResizeToFitOptions { None = 0, IncludeHeaders = 1, NoShrinkSize = 2 }
    [Flags]
    public enum GridRangeOptions { None = 0, Style = 1, RefreshRowGroup = 2 }
    public enum GridWrapCellBehavior { None, NextControlInForm, WrapRow, AutoSizeColumnToCell }
    public enum GridDirectionType { None, Left, Right, Up, Down }
    public enum GridShowCurrentCellBorder { AlwaysVisible, WhenGridActive, GrayWhenLostFocus, HideAlways, ThinFrame, HideKeyboard, NoBorder, Persistent, VisibleAlways, MarkerOnly, GridSelectionBorder, BlockInactive, LostFocus = GrayWhenLostFocus, GridBorder, GrayOnLostFocusWithoutGridFocus, RecordSelected }

    /// <summary>How the user may resize rows or columns.</summary>
    public enum GridResizeCellsBehavior { None, ResizeSingle, OutlineHeaders, InsideGrid }

    /// <summary>What moving the current cell also does.</summary>
    [System.Flags]
    public enum GridSetCurrentCellOptions { None = 0, ScrollInView = 1, SetFocus = 2, EnsureVisible = 4, BeginEndUpdate = 8 }
    [Flags]
    public enum GridControllerOptions { None = 0, ClickCells = 1, DragSelectRowOrColumn = 2, ResizeCells = 4, SelectCells = 8, OleDataSource = 16, OleDropTarget = 32, ExcelLikeSelection = 64, DragColumnHeader = 128, All = 255 }

    /// <summary>The grid's data and layout: row and column counts, sizes, hidden flags, styles, selections.</summary>
    public partial class GridModel
    {
        internal readonly GridControlBase Grid;
        private readonly Dictionary<long, GridStyleInfo> _cellStore = new Dictionary<long, GridStyleInfo>();
        private int _updateDepth;

        internal GridModel(GridControlBase grid)
        {
            Grid = grid;
            TableStyle = new GridStyleInfo { Model = this };
            BaseStylesMap = new GridBaseStylesMap(TableStyle);
            Cols = new GridModelRowColOperations(this, true);
            Rows = new GridModelRowColOperations(this, false);
            ColWidths = new GridModelRowColSizeIndexer(this, true);
            RowHeights = new GridModelRowColSizeIndexer(this, false);
            HideCols = new GridModelHideRowColsIndexer(this, true);
            HideRows = new GridModelHideRowColsIndexer(this, false);
            ColStyles = new GridModelColStylesIndexer(this);
            Options = new GridModelOptions();
            Selections = new GridModelSelections(this);
            CommandStack = new GridModelCommandManager(this);
            CutPaste = new GridModelCutPaste(this);
            TextDataExchange = new GridModelTextDataExchange(this);
            CellModels = new GridCellModelCollection(this);
        }

        public GridStyleInfo TableStyle { get; }
        public GridBaseStylesMap BaseStylesMap { get; }
        public GridModelRowColOperations Cols { get; }
        public GridModelRowColOperations Rows { get; }
        public GridModelRowColSizeIndexer ColWidths { get; }
        public GridModelRowColSizeIndexer RowHeights { get; }
        public GridModelHideRowColsIndexer HideCols { get; }
        public GridModelHideRowColsIndexer HideRows { get; }
        public GridModelColStylesIndexer ColStyles { get; }
        public GridModelOptions Options { get; }
        public GridModelSelections Selections { get; }
        public GridRangeInfoList SelectedRanges { get { return Selections.Ranges; } }
        public GridModelCommandManager CommandStack { get; }
        public GridModelCutPaste CutPaste { get; }
        public GridModelTextDataExchange TextDataExchange { get; }
        public GridCellModelCollection CellModels { get; }

        /// <summary>When true no cell takes a new value from the user, the clipboard or a fill.</summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Setting RowCount or ColCount does nothing in this stub, because both counts are read
        /// from the grid's view. In Syncfusion, setting them changes the number of rows and columns
        /// of the grid.
        /// </summary>
        public virtual int RowCount { get { return Grid.ViewRowCount; } set { } }
        public virtual int ColCount { get { return Grid.ViewColCount; } set { } }

        /// <summary>The style of a cell, built from the cell's own settings, its column and the base styles.
        /// Setting its value or text changes the data behind the cell.</summary>
        public GridStyleInfo this[int rowIndex, int colIndex]
        {
            get
            {
                var style = GetViewStyle(rowIndex, colIndex);
                style.BoundToCell = true;
                return style;
            }
        }

        /// <summary>The style a cell is drawn with, after QueryCellInfo; changes to it stay with it.</summary>
        internal GridStyleInfo GetViewStyle(int rowIndex, int colIndex)
        {
            GridStyleInfo below = Grid.GetColumnStyle(rowIndex, colIndex);
            var style = new GridStyleInfo
            {
                Model = this,
                RowIndex = rowIndex,
                ColIndex = colIndex,
                Fallback = () =>
                {
                    var cell = GetCellStore(rowIndex, colIndex, false);
                    if (cell == null) return below;
                    cell.Fallback = () => below;
                    return cell;
                }
            };
            style.CellStore = new CellStoreWriter(this, rowIndex, colIndex);
            Grid.FillCellValue(rowIndex, colIndex, style);
            QueryCellInfo?.Invoke(this, new GridQueryCellInfoEventArgs(rowIndex, colIndex, style));
            return style;
        }

        private sealed class CellStoreWriter : GridStyleInfo
        {
            private readonly GridModel _model;
            private readonly int _row, _col;
            public CellStoreWriter(GridModel model, int row, int col) { _model = model; _row = row; _col = col; }
            protected override void Set(string name, object value) { _model.GetCellStore(_row, _col, true).SetValue(name, value); }
        }

        internal GridStyleInfo GetCellStore(int row, int col, bool create)
        {
            long key = ((long)row << 32) | (uint)col;
            GridStyleInfo s;
            if (!_cellStore.TryGetValue(key, out s) && create)
            {
                s = new GridStyleInfo { Model = this };
                _cellStore[key] = s;
            }
            return s;
        }

        /// <summary>Forgets the settings kept for single cells (the rows they named have moved).</summary>
        internal void ClearCellStore(bool keepHeaders)
        {
            var keys = new List<long>(_cellStore.Keys);
            foreach (var k in keys) if (!keepHeaders || (k >> 32) != 0) _cellStore.Remove(k);
        }

        internal void SetCellValue(int row, int col, object value)
        {
            object old = Grid.GetCellValue(row, col);
            if (Equals(old, value)) return;
            Grid.SetCellValue(row, col, value);
            RaiseCellsChanged(row, col, old);
            // While undoing or redoing, the stack files this under the other stack.
            CommandStack.Push(new GridChangeCellsCommand(this, row, col, old));
        }

        /// <summary>Raised for SaveCellText; returns true when a handler took care of the text.</summary>
        internal bool RaiseSaveCellText(GridStyleInfo style, string text, bool formatted)
        {
            var e = new GridCellTextEventArgs(style, text);
            (formatted ? SaveCellFormattedText : SaveCellText)?.Invoke(this, e);
            return e.Handled;
        }

        public bool Updating { get { return _updateDepth > 0; } }
        public void BeginUpdate() { BeginUpdate(BeginUpdateOptions.Invalidate); }
        public void BeginUpdate(BeginUpdateOptions options) { _updateDepth++; Grid.SuspendView(); }
        public void EndUpdate()
        {
            if (_updateDepth == 0) return;
            if (--_updateDepth == 0) Grid.ResumeView();
        }
        public void CancelUpdate()
        {
            if (_updateDepth == 0) return;
            _updateDepth = 0;
            Grid.ResumeView();
        }

        public void Refresh() { Grid.Refresh(); }

        /// <summary>Commits the pending edit of the current cell and record.</summary>
        public void ConfirmChanges() { Grid.ConfirmChanges(); }

        public GridCellRendererBase CurrentCellRenderer { get { return Grid.CurrentCell.Renderer; } }

        public IGraphicsProvider GetGraphicsProvider() { return new GridGraphicsProvider(Grid); }

        /// <summary>Empties the cells of the ranges (values become null) as one undoable step.</summary>
        public bool ClearCells(GridRangeInfoList rangeList, bool clearStyle)
        {
            if (rangeList == null) return false;
            if (!inClearingCells)
            {
                var e = new GridClearingCellsEventArgs(rangeList, clearStyle);
                ClearingCells?.Invoke(this, e);
                if (e.Handled) return e.Result;
            }
            CommandStack.BeginTrans("ClearCells");
            try
            {
                foreach (GridRangeInfo range in rangeList)
                {
                    var cells = range.ExpandRange(Rows.HeaderCount + 1, Cols.HeaderCount + 1, RowCount, ColCount);
                    for (int r = cells.Top; r <= cells.Bottom; r++)
                        for (int c = cells.Left; c <= cells.Right; c++)
                        {
                            var style = this[r, c];
                            // In this stub the clearStyle argument is ignored, so only the cell
                            // value is emptied. In Syncfusion, passing true also clears the cells'
                            // own style settings.
                            if (!style.ReadOnly && style.Enabled && !HideCols[c]) style.CellValue = DBNull.Value;
                        }
                }
            }
            finally { CommandStack.CommitTrans(); }
            Grid.Invalidate();
            return true;
        }

        public void RaiseSelectionChanged(GridSelectionChangedEventArgs e) { SelectionChanged?.Invoke(this, e); }

        internal void RaiseColsHidden(int from, int to) { ColsHidden?.Invoke(this, new GridRowColHiddenEventArgs(from, to)); }
        internal bool RaiseHiding(bool cols, int from, int to)
        {
            var e = new GridRowColHidingEventArgs(from, to);
            (cols ? ColsHiding : RowsHiding)?.Invoke(this, e);
            return !e.Cancel;
        }
        /// <summary>
        /// In this stub only columns raise size events. Row heights never raise QueryRowHeight,
        /// RowHeightsChanging or RowHeightsChanged, which Syncfusion raises for rows just as it
        /// does for columns.
        /// </summary>
        internal int RaiseQuerySize(bool cols, int index, int size)
        {
            if (!cols || QueryColWidth == null) return size;
            var e = new GridRowColSizeEventArgs(index, size);
            QueryColWidth(this, e);
            return e.Handled ? e.Size : size;
        }
        internal bool RaiseSizeChanging(bool cols, int from, int to, int[] values)
        {
            if (!cols) return true;
            var e = new GridRowColSizeChangingEventArgs(from, to, values);
            ColWidthsChanging?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void RaiseSizeChanged(bool cols, int from, int to)
        {
            if (cols) ColWidthsChanged?.Invoke(this, new GridRowColSizeChangedEventArgs(from, to));
        }
        internal void RaiseCommandStackChanged() { CommandStackChanged?.Invoke(this, EventArgs.Empty); }
        internal bool RaisePasteCellText(int row, int col, ref string text, GridStyleInfo style)
        {
            var e = new GridPasteCellTextEventArgs(row, col, text, style);
            PasteCellText?.Invoke(this, e);
            text = e.Text;
            return !e.Cancel;
        }
        internal GridCutPasteEventArgs RaiseClipboard(GridCutPasteEventHandler handler, GridRangeInfoList ranges)
        {
            var e = new GridCutPasteEventArgs(ranges, CutPaste.ClipboardFlags);
            handler?.Invoke(this, e);
            return e;
        }

        // Re-entry guards: set while a handler of ClipboardCut or ClearingCells does the work
        // itself, so the inner call does not raise the event again.
        private bool inClipboardCut;
        private bool inClearingCells;
        internal bool InClipboardCut { get { return inClipboardCut; } }

        internal void RaiseColsMoved(int from, int to, int target) { ColsMoved?.Invoke(this, new GridRangeMovedEventArgs(from, to, target)); }
        internal void RaiseFrozenColCountChanged(int oldCount, int newCount) { FrozenColCountChanged?.Invoke(this, new GridCountChangedEventArgs(oldCount, newCount)); }
        internal void RaiseRowsInserted(int insertAt, int count) { RowsInserted?.Invoke(this, new GridRangeInsertedEventArgs(insertAt, count)); }

        internal void RaiseCellsChanged(int row, int col, object oldValue)
        {
            CellsChanged?.Invoke(this, new GridCellsChangedEventArgs(GridRangeInfo.Cell(row, col), new[] { new GridStyleInfo { CellValue = oldValue } }));
        }

        /// <summary>Raised after the value of cells changed (in the view or through the model).</summary>
        public event GridCellsChangedEventHandler CellsChanged;
        public event GridRangeMovedEventHandler ColsMoved;
        public event GridCountChangedEventHandler FrozenColCountChanged;
        public event GridRangeInsertedEventHandler RowsInserted;
        public event GridQueryCellInfoEventHandler QueryCellInfo;
        public event GridSelectionChangedEventHandler SelectionChanged;
        public event GridRowColHidingEventHandler ColsHiding;
        public event GridRowColHidingEventHandler RowsHiding;
        public event GridRowColHiddenEventHandler ColsHidden;
        public event GridRowColSizeEventHandler QueryColWidth;
        public event GridRowColSizeChangingEventHandler ColWidthsChanging;
        public event GridRowColSizeChangedEventHandler ColWidthsChanged;
        public event EventHandler CommandStackChanged;
        public event GridCellTextEventHandler SaveCellText;
        public event GridCellTextEventHandler SaveCellFormattedText;
        public event GridPasteCellTextEventHandler PasteCellText;
        public event GridClearingCellsEventHandler ClearingCells;
        public event GridCutPasteEventHandler ClipboardCanCopy;
        public event GridCutPasteEventHandler ClipboardCanCut;
        public event GridCutPasteEventHandler ClipboardCanPaste;
        public event GridCutPasteEventHandler ClipboardCopy;
        public event GridCutPasteEventHandler ClipboardCut;
        public event GridCutPasteEventHandler ClipboardPaste;
        public event GridCutPasteEventHandler ClipboardPasted;

        internal GridCutPasteEventHandler ClipboardCanCopyHandler { get { return ClipboardCanCopy; } }
        internal GridCutPasteEventHandler ClipboardCanCutHandler { get { return ClipboardCanCut; } }
        internal GridCutPasteEventHandler ClipboardCanPasteHandler { get { return ClipboardCanPaste; } }
        internal GridCutPasteEventHandler ClipboardCopyHandler { get { return ClipboardCopy; } }
        internal GridCutPasteEventHandler ClipboardCutHandler { get { return ClipboardCut; } }
        internal GridCutPasteEventHandler ClipboardPasteHandler { get { return ClipboardPaste; } }
        internal GridCutPasteEventHandler ClipboardPastedHandler { get { return ClipboardPasted; } }
    }

    /// <summary>The model of a data-bound grid: the binder maps grid rows and columns to records and fields.</summary>
    public partial class GridDataBoundGridModel : GridModel
    {
        internal GridDataBoundGridModel(GridDataBoundGrid grid) : base(grid)
        {
            Binder = new GridModelDataBinder(grid);
        }

        public GridModelDataBinder Binder { get; }

        /// <summary>Grid column of the field with that mapping name, or -1.</summary>
        public int NameToColIndex(string name) { return Binder.NameToColIndex(name); }
    }

    /// <summary>Row or column settings of the model: header count and frozen columns.</summary>
    public class GridModelRowColOperations
    {
        private readonly GridModel _model;
        private readonly bool _cols;
        private int _frozen;

        /// <summary>
        /// In this stub, HeaderCount below is fixed at 0 and has no setter. In Syncfusion it can be
        /// raised to give the grid more header rows or columns.
        /// </summary>
        internal GridModelRowColOperations(GridModel model, bool cols) { _model = model; _cols = cols; }

        /// <summary>Index of the last header row or column (0: one header).</summary>
        public int HeaderCount { get { return 0; } }

        public int FrozenCount { get { return _frozen; } set { SetFrozenCount(value, true); } }

        public GridModelHideRowColsIndexer Hidden { get { return _cols ? _model.HideCols : _model.HideRows; } }
        public GridModelRowColSizeIndexer Size { get { return _cols ? _model.ColWidths : _model.RowHeights; } }

        public void SetFrozenCount(int count, bool update)
        {
            int old = _frozen;
            _frozen = Math.Max(0, count);
            if (update) _model.Grid.ApplyLayout();
            if (_cols && old != _frozen) _model.RaiseFrozenColCountChanged(old, _frozen);
        }

        /// <summary>Freezes the columns (or rows) from 1 through <paramref name="to"/>.</summary>
        public void FreezeRange(int from, int to) { SetFrozenCount(to, true); }

        /// <summary>Freezes up to the right edge (or bottom) of the selected columns (or rows).</summary>
        public void FreezeSelection()
        {
            int last = 0;
            foreach (GridRangeInfo r in _model.Selections.Ranges)
                last = Math.Max(last, _cols ? (r.IsCols || r.IsCells ? r.Right : 0) : (r.IsRows || r.IsCells ? r.Bottom : 0));
            if (last == 0) last = _cols ? _model.Grid.CurrentCell.ColIndex : _model.Grid.CurrentCell.RowIndex;
            SetFrozenCount(last, true);
        }
    }

    /// <summary>Hidden flags of columns (or rows), by index or, for columns, by mapping name.</summary>
    public class GridModelHideRowColsIndexer
    {
        private readonly GridModel _model;
        private readonly bool _cols;
        private readonly Dictionary<int, bool> _hidden = new Dictionary<int, bool>();

        internal GridModelHideRowColsIndexer(GridModel model, bool cols) { _model = model; _cols = cols; }

        public bool this[int index]
        {
            get { bool h; return _hidden.TryGetValue(index, out h) && h; }
            set { SetRange(index, index, value); }
        }

        public bool this[string mappingName]
        {
            get { int i = ((GridDataBoundGridModel)_model).NameToColIndex(mappingName); return i >= 0 && this[i]; }
            set { int i = ((GridDataBoundGridModel)_model).NameToColIndex(mappingName); if (i >= 0) this[i] = value; }
        }

        /// <summary>The flags of indexes <paramref name="from"/> through <paramref name="to"/>, both included.</summary>
        public bool[] GetRange(int from, int to)
        {
            var result = new bool[Math.Max(0, to - from + 1)];
            for (int i = 0; i < result.Length; i++) result[i] = this[from + i];
            return result;
        }

        public void SetRange(int from, int to, bool value)
        {
            var values = new bool[Math.Max(0, to - from + 1)];
            for (int i = 0; i < values.Length; i++) values[i] = value;
            SetRange(from, to, values, true);
        }

        /// <summary>Sets the flags from an array (position 0 is index <paramref name="from"/>); hiding asks
        /// the model's ColsHiding handlers first, one index at a time when <paramref name="each"/> is set.</summary>
        public void SetRange(int from, int to, bool[] values, bool each)
        {
            bool changed = false;
            for (int i = from; i <= to && i - from < values.Length; i++)
            {
                bool v = values[i - from];
                if (this[i] == v) continue;
                if (v && !_model.RaiseHiding(_cols, i, i)) continue;
                _hidden[i] = v;
                changed = true;
                if (_cols && v) _model.RaiseColsHidden(i, i);
            }
            if (changed) _model.Grid.ApplyLayout();
        }

        internal void Reset() { _hidden.Clear(); }
    }

    /// <summary>Column widths (or row heights) by index or, for columns, by mapping name.</summary>
    public class GridModelRowColSizeIndexer
    {
        private readonly GridModel _model;
        private readonly bool _cols;
        private readonly Dictionary<int, int> _sizes = new Dictionary<int, int>();

        internal GridModelRowColSizeIndexer(GridModel model, bool cols) { _model = model; _cols = cols; }

        internal int Stored(int index)
        {
            int s;
            return _sizes.TryGetValue(index, out s) ? s : DefaultSize(index);
        }

        private int DefaultSize(int index)
        {
            if (_cols) return index == 0 ? _model.Grid.DefaultRowHeaderWidth : _model.Grid.DefaultColWidth;
            return _model.Grid.DefaultRowHeight;
        }

        public int this[int index]
        {
            get { return _model.RaiseQuerySize(_cols, index, Stored(index)); }
            set { SetRange(index, index, value); }
        }

        public int this[string mappingName]
        {
            get { int i = ((GridDataBoundGridModel)_model).NameToColIndex(mappingName); return i >= 0 ? this[i] : 0; }
            set { int i = ((GridDataBoundGridModel)_model).NameToColIndex(mappingName); if (i >= 0) this[i] = value; }
        }

        public void SetRange(int from, int to, int size)
        {
            var values = new int[Math.Max(0, to - from + 1)];
            for (int i = 0; i < values.Length; i++) values[i] = size;
            if (!_model.RaiseSizeChanging(_cols, from, to, values)) return;
            for (int i = 0; i < values.Length; i++) _sizes[from + i] = Math.Max(0, values[i]);
            _model.Grid.ApplyLayout();
            _model.RaiseSizeChanged(_cols, from, to);
        }

        /// <summary>The sizes of indexes <paramref name="from"/> through <paramref name="to"/>, both included.</summary>
        public int[] GetRange(int from, int to)
        {
            var result = new int[Math.Max(0, to - from + 1)];
            for (int i = 0; i < result.Length; i++) result[i] = this[from + i];
            return result;
        }

        /// <summary>Sum of the sizes of the visible indexes from <paramref name="from"/> through <paramref name="to"/>.</summary>
        public int GetTotal(int from, int to)
        {
            int total = 0;
            var hidden = _cols ? _model.HideCols : _model.HideRows;
            for (int i = from; i <= to; i++) if (!hidden[i]) total += this[i];
            return total;
        }

        public void ResetSize(int index)
        {
            _sizes.Remove(index);
            _model.Grid.ApplyLayout();
        }

        /// <summary>Sizes the columns (or rows) of the range to their widest (tallest) text.</summary>
        public void ResizeToFit(GridRangeInfo range, GridResizeToFitOptions options)
        {
            int count = _cols ? _model.ColCount : _model.RowCount;
            int first = _cols ? (range.IsRows || range.IsTable ? 0 : range.Left) : (range.IsCols || range.IsTable ? 0 : range.Top);
            int last = _cols ? (range.IsRows || range.IsTable ? count : range.Right) : (range.IsCols || range.IsTable ? count : range.Bottom);
            using (Graphics g = _model.Grid.CreateGraphics())
            {
                for (int i = Math.Max(first, (options & GridResizeToFitOptions.IncludeHeaders) != 0 ? 0 : 1); i <= last; i++)
                {
                    int size = 0;
                    int others = _cols ? _model.RowCount : _model.ColCount;
                    for (int j = (options & GridResizeToFitOptions.IncludeHeaders) != 0 ? 0 : 1; j <= others; j++)
                    {
                        var style = _cols ? _model.GetViewStyle(j, i) : _model.GetViewStyle(i, j);
                        SizeF s = g.MeasureString(style.Text, style.GdipFont);
                        size = Math.Max(size, (int)Math.Ceiling(_cols ? s.Width : s.Height) + 6);
                    }
                    if ((options & GridResizeToFitOptions.NoShrinkSize) != 0) size = Math.Max(size, Stored(i));
                    _sizes[i] = size;
                }
            }
            _model.Grid.ApplyLayout();
        }
    }

    /// <summary>The style of each column; cells of the column fall back to it.</summary>
    public class GridModelColStylesIndexer
    {
        private readonly GridModel _model;
        internal GridModelColStylesIndexer(GridModel model) { _model = model; }
        public GridStyleInfo this[int colIndex] { get { return _model.Grid.GetColumnStyle(1, colIndex); } }
    }

    public class GridModelOptions
    {
        public GridSelectionFlags AllowSelection { get; set; } = GridSelectionFlags.Any & ~GridSelectionFlags.AlphaBlend;
        public bool WrapCell { get; set; }
        public GridWrapCellBehavior WrapCellBehavior { get; set; }
        public GridDirectionType EnterKeyBehavior { get; set; } = GridDirectionType.Down;
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }
        public GridControllerOptions ControllerOptions { get; set; } = GridControllerOptions.All;
        public bool AllowDragSelectedCols { get; set; }
    }

    /// <summary>The selected ranges of the grid.</summary>
    public partial class GridModelSelections : IEnumerable
    {
        private readonly GridModel _model;

        internal GridModelSelections(GridModel model)
        {
            _model = model;
            Ranges.Changed += delegate { _model.Grid.Invalidate(); };
        }

        public GridRangeInfoList Ranges { get; } = new GridRangeInfoList();

        public IEnumerator GetEnumerator() { return Ranges.GetEnumerator(); }

        public int Count { get { return Ranges.Count; } }

        public void Add(GridRangeInfo range) { SelectRange(range, true); }

        public void Clear() { Clear(true); }

        public void Clear(bool notify)
        {
            if (Ranges.Count == 0) return;
            Ranges.Clear();
            if (notify) _model.RaiseSelectionChanged(new GridSelectionChangedEventArgs(GridRangeInfo.Empty, null, GridSelectionReason.Clear));
        }

        /// <summary>Adds (or, with <paramref name="select"/> false, takes away) a range.</summary>
        public void SelectRange(GridRangeInfo range, bool select)
        {
            if (range == null || range.IsEmpty) return;
            if (select) { if (!Ranges.Contains(range)) Ranges.Add(range); }
            else Ranges.Remove(range);
            _model.RaiseSelectionChanged(new GridSelectionChangedEventArgs(range, null, GridSelectionReason.SelectRange));
        }

        /// <summary>The selected ranges; with nothing selected and <paramref name="considerCurrentCell"/> set,
        /// the current cell alone. Returns false when the list is empty.</summary>
        public bool GetSelectedRanges(out GridRangeInfoList list, bool considerCurrentCell)
        {
            list = Ranges.Clone();
            var cc = _model.Grid.CurrentCell;
            if (list.Count == 0 && considerCurrentCell && cc.HasCurrentCell)
                list.Add(GridRangeInfo.Cell(cc.RowIndex, cc.ColIndex));
            return list.Count > 0;
        }

        /// <summary>The selected whole-row ranges; with <paramref name="considerCurrentCell"/> set and
        /// no row selected, the current cell's row.</summary>
        public GridRangeInfoList GetSelectedRows(bool allowRangeRows, bool considerCurrentCell)
        {
            var result = new GridRangeInfoList();
            foreach (GridRangeInfo r in Ranges) if (r.IsRows && (allowRangeRows || r.Top == r.Bottom)) result.Add(r);
            var cc = _model.Grid.CurrentCell;
            if (result.Count == 0 && considerCurrentCell && cc.HasCurrentCell && cc.RowIndex > 0) result.Add(GridRangeInfo.Row(cc.RowIndex));
            return result;
        }

        /// <summary>The selected whole-column ranges; with <paramref name="considerCurrentCell"/> set and
        /// no column selected, the current cell's column.</summary>
        public GridRangeInfoList GetSelectedCols(bool allowRangeCols, bool considerCurrentCell)
        {
            var result = new GridRangeInfoList();
            foreach (GridRangeInfo r in Ranges) if (r.IsCols && (allowRangeCols || r.Left == r.Right)) result.Add(r);
            var cc = _model.Grid.CurrentCell;
            if (result.Count == 0 && considerCurrentCell && cc.HasCurrentCell && cc.ColIndex > 0) result.Add(GridRangeInfo.Col(cc.ColIndex));
            return result;
        }
    }

    /// <summary>Cut, copy and paste of the selected cells as tab-separated text.</summary>
    public partial class GridModelCutPaste
    {
        /// <summary>Clipboard format flag for text.</summary>
        public const int TextFlag = 8;
        private readonly GridModel _model;

        internal GridModelCutPaste(GridModel model) { _model = model; }

        public int ClipboardFlags { get; set; } = TextFlag;

        private GridRangeInfoList Target()
        {
            GridRangeInfoList list;
            _model.Selections.GetSelectedRanges(out list, true);
            return list;
        }

        private bool Ask(GridCutPasteEventHandler handler, bool defaultResult)
        {
            var e = _model.RaiseClipboard(handler, Target());
            return e.Handled ? e.Result : defaultResult;
        }

        public bool CanCopy() { return Ask(_model.ClipboardCanCopyHandler, Target().Count > 0); }
        public bool CanCut() { return Ask(_model.ClipboardCanCutHandler, Target().Count > 0 && !_model.ReadOnly); }
        /// <summary>False while the clipboard is empty (Mono then gives no data object); else as the handlers answer.</summary>
        public bool CanPaste()
        {
            IDataObject data = null;
            try { data = Clipboard.GetDataObject(); } catch (Exception) { }
            if (data == null) return false;
            bool hasText = false;
            try { hasText = Clipboard.ContainsText(); } catch (Exception) { }
            return Ask(_model.ClipboardCanPasteHandler, hasText && !_model.ReadOnly);
        }

        /// <summary>Puts the selected cells (or the current cell) on the clipboard as tab-separated text.</summary>
        public bool Copy()
        {
            var e = _model.RaiseClipboard(_model.ClipboardCopyHandler, Target());
            if (e.Handled) return e.Result;
            string text = _model.TextDataExchange.GetText(e.RangeList);
            if (text == null) return false;
            // This stub puts only plain text on the clipboard, whatever ClipboardFlags holds.
            // Syncfusion can also put the cells' styles on the clipboard in its own format.
            Clipboard.SetDataObject(new DataObject(DataFormats.UnicodeText, text), true);
            return true;
        }

        /// <summary>Copies the selected cells, then empties them.</summary>
        public bool Cut()
        {
            GridRangeInfoList ranges = Target();
            if (!_model.InClipboardCut)
            {
                var e = _model.RaiseClipboard(_model.ClipboardCutHandler, ranges);
                if (e.Handled) return e.Result;
                ranges = e.RangeList;
            }
            if (_model.ReadOnly) return false;
            string text = _model.TextDataExchange.GetText(ranges);
            if (text == null) return false;
            Clipboard.SetDataObject(new DataObject(DataFormats.UnicodeText, text), true);
            return _model.ClearCells(ranges, false);
        }

        /// <summary>Pastes tab-separated clipboard text from the top left of the selection (or the current cell).</summary>
        public bool Paste()
        {
            var target = Target();
            var e = _model.RaiseClipboard(_model.ClipboardPasteHandler, target);
            if (!e.Handled)
            {
                e.Result = false;
                string text = null;
                try { text = Clipboard.GetText(); } catch (Exception) { }
                if (!string.IsNullOrEmpty(text) && !_model.ReadOnly && target.Count > 0)
                {
                    var first = target.GetOuterRange(target.ActiveRange).ExpandRange(1, 1, _model.RowCount, _model.ColCount);
                    e.Result = _model.TextDataExchange.PasteText(first.Top, first.Left, text);
                }
            }
            _model.ClipboardPastedHandler?.Invoke(_model, e);
            return e.Result;
        }
    }

    /// <summary>Turns cell ranges into tab-separated text and back.</summary>
    public partial class GridModelTextDataExchange
    {
        private readonly GridModel _model;

        internal GridModelTextDataExchange(GridModel model) { _model = model; }

        /// <summary>Splits text into rows (lines) of values (tab-separated); a trailing line break ends the last row.</summary>
        public ArrayList CreateTableFromCVSBuffer(string buffer, out int rows, out int cols, OperationFeedback feedback)
        {
            var table = new ArrayList();
            rows = cols = 0;
            if (buffer == null) return table;
            string[] lines = buffer.Replace("\r\n", "\n").Split('\n');
            int count = lines.Length;
            if (count > 0 && lines[count - 1].Length == 0) count--;
            for (int i = 0; i < count; i++)
            {
                var values = new ArrayList(lines[i].Split('\t'));
                cols = Math.Max(cols, values.Count);
                table.Add(values);
            }
            rows = table.Count;
            return table;
        }

        /// <summary>Sets a cell from pasted text; PasteCellText handlers may change or refuse the text.
        /// Returns false when the paste has to stop.</summary>
        public bool PasteTextRowCol(int rowIndex, int colIndex, string text)
        {
            var style = _model[rowIndex, colIndex];
            if (!_model.RaisePasteCellText(rowIndex, colIndex, ref text, style)) return false;
            if (style.ReadOnly || !style.Enabled) return true;
            style.FormattedText = text;
            return true;
        }

        internal bool PasteText(int top, int left, string text)
        {
            int rows, cols;
            ArrayList table = CreateTableFromCVSBuffer(text, out rows, out cols, null);
            _model.CommandStack.BeginTrans("Paste");
            try
            {
                for (int r = 0; r < table.Count && top + r <= _model.RowCount; r++)
                {
                    var values = (ArrayList)table[r];
                    int col = left;
                    foreach (string value in values)
                    {
                        while (col <= _model.ColCount && _model.HideCols[col]) col++;
                        if (col > _model.ColCount) break;
                        if (!PasteTextRowCol(top + r, col, value)) return false;
                        col++;
                    }
                }
            }
            finally { _model.CommandStack.CommitTrans(); }
            _model.Grid.Invalidate();
            return true;
        }

        /// <summary>The text of the ranges: rows by line break, visible columns by tab. Null when empty.</summary>
        internal string GetText(GridRangeInfoList ranges)
        {
            if (ranges == null || ranges.Count == 0) return null;
            var sb = new StringBuilder();
            foreach (GridRangeInfo range in ranges)
            {
                var cells = range.ExpandRange(1, 1, _model.RowCount, _model.ColCount);
                for (int r = cells.Top; r <= cells.Bottom; r++)
                {
                    bool first = true;
                    for (int c = cells.Left; c <= cells.Right; c++)
                    {
                        if (_model.HideCols[c]) continue;
                        if (!first) sb.Append('\t');
                        sb.Append(_model.GetViewStyle(r, c).Text);
                        first = false;
                    }
                    sb.Append("\r\n");
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>Hands out a Graphics for measuring text in the grid.</summary>
    internal sealed class GridGraphicsProvider : IGraphicsProvider
    {
        private readonly Control _control;
        private Graphics _graphics;
        public GridGraphicsProvider(Control control) { _control = control; }
        public Graphics Graphics { get { return _graphics ?? (_graphics = _control.CreateGraphics()); } }
    }
}
