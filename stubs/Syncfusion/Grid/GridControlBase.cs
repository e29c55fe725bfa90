// Stand-in for the Syncfusion grid control base (GridControlBase, GridCurrentCell, GridProperties):
// written from the calls in the suite's grid agents. The control is a Windows Forms DataGridView:
// grid row r is view row r - 1 and grid column c is view column c - 1; row 0 and column 0 are the
// column and row headers. Selections are the model's ranges, drawn by this control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridSortBehavior { None, SingleClick, DoubleClick, SortMultipleColumns, SortOnClickAndUseSortArrow, SingleHeaderClick }
    public enum GridCellActivateAction { None, SetCurrent, SelectAll, DblClickOnCell, ClickOnCell, PositionCaret }

    public abstract partial class GridControlBase : DataGridView
    {
        private GridCurrentCell _currentCell;
        private int _suspend;
        private GridRangeInfo _dragAnchor;
        private bool _dragging;

        protected GridControlBase()
        {
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            MultiSelect = false;
            AllowUserToResizeRows = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            RowHeadersWidth = DefaultRowHeaderWidth;
            BackgroundColor = SystemColors.Window;
        }

        public abstract GridModel Model { get; }

        public new GridCurrentCell CurrentCell { get { return _currentCell ?? (_currentCell = new GridCurrentCell(this)); } }
        public GridModelSelections Selections { get { return Model.Selections; } }
        public GridBaseStylesMap BaseStylesMap { get { return Model.BaseStylesMap; } }
        public GridProperties Properties { get { return _properties ?? (_properties = new GridProperties(this)); } }
        private GridProperties _properties;

        /// <summary>The style of a cell (see GridModel's indexer).</summary>
        public GridStyleInfo this[int rowIndex, int colIndex] { get { return Model[rowIndex, colIndex]; } }

        public int DefaultColWidth { get; set; } = 65;
        public int DefaultRowHeight { get; set; } = 20;
        internal int DefaultRowHeaderWidth { get { return 35; } }
        public GridSortBehavior SortBehavior { get; set; } = GridSortBehavior.DoubleClick;
        public System.Windows.Forms.SelectionMode ListBoxSelectionMode { get; set; } = System.Windows.Forms.SelectionMode.None;
        public GridSelectionFlags AllowSelection { get { return Model.Options.AllowSelection; } set { Model.Options.AllowSelection = value; } }
        public GridControllerOptions ControllerOptions { get { return Model.Options.ControllerOptions; } set { Model.Options.ControllerOptions = value; } }
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get { return Model.Options.ShowCurrentCellBorderBehavior; } set { Model.Options.ShowCurrentCellBorderBehavior = value; } }
        public bool ThemesEnabled { get; set; }
        public bool WantKeys { get; set; } = true;
        public bool WantEscapeKey { get; set; } = true;
        public bool WantEnterKey { get; set; } = true;
        public bool SmartSizeBox { get; set; }
        public bool HScrollPixel { get; set; }
        public bool VScrollPixel { get; set; }
        public GridCellActivateAction ActivateCurrentCellBehavior { get; set; } = GridCellActivateAction.DblClickOnCell;
        public bool AllowDragSelectedCols { get { return AllowUserToOrderColumns; } set { AllowUserToOrderColumns = value; } }
        public bool AllowResizeToFit { get; set; } = true;
        public bool OptimizeInsertRemoveCells { get; set; }
        public bool UseListChangedEvent { get; set; }
        public Point LastMousePosition { get; private set; }

        /// <summary>The first scrolled-in (not frozen) column.</summary>
        public int LeftColIndex { get { return FirstDisplayedScrollingColumnIndex + 1; } }

        public bool Updating { get { return _suspend > 0; } }
        public void BeginUpdate() { SuspendView(); }
        public void EndUpdate() { ResumeView(); }
        public void CancelUpdate() { if (_suspend > 0) { _suspend = 1; ResumeView(); } }

        internal abstract int ViewRowCount { get; }
        internal abstract int ViewColCount { get; }
        /// <summary>Rows that show a record (the add-new row left out).</summary>
        internal abstract int RecordRowCount { get; }
        internal abstract GridStyleInfo GetColumnStyle(int rowIndex, int colIndex);
        internal abstract void FillCellValue(int rowIndex, int colIndex, GridStyleInfo style);
        internal abstract object GetCellValue(int rowIndex, int colIndex);
        internal abstract void SetCellValue(int rowIndex, int colIndex, object value);

        internal void SuspendView() { _suspend++; }
        internal void ResumeView() { if (_suspend > 0 && --_suspend == 0) { ApplyLayout(); Invalidate(); } }

        /// <summary>Commits a pending cell edit and the record's edit.</summary>
        internal virtual void ConfirmChanges() { if (IsCurrentCellInEditMode) EndEdit(); }

        /// <summary>Puts the model's widths, heights, hidden flags and frozen count on the view columns.</summary>
        internal void ApplyLayout()
        {
            if (_suspend > 0) return;
            var model = Model;
            RowHeadersWidth = Math.Max(4, model.ColWidths[0]);
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = Math.Max(4, model.RowHeights[0]);
            int frozen = model.Cols.FrozenCount;
            for (int i = 0; i < Columns.Count; i++)
            {
                var column = Columns[i];
                bool hidden = model.HideCols[i + 1];
                if (column.Visible == hidden) column.Visible = !hidden;
                int width = Math.Max(column.MinimumWidth, model.ColWidths[i + 1]);
                if (column.Width != width) column.Width = width;
                bool freeze = i < frozen;
                if (column.Frozen != freeze) column.Frozen = freeze;
            }
        }

        /// <summary>Grid row and column under a point of the control; -1 outside the cells.</summary>
        public bool PointToRowCol(Point pt, out int rowIndex, out int colIndex)
        {
            var hit = HitTest(pt.X, pt.Y);
            rowIndex = hit.Type == DataGridViewHitTestType.None ? -1 : hit.RowIndex + 1;
            colIndex = hit.Type == DataGridViewHitTestType.None ? -1 : hit.ColumnIndex + 1;
            return rowIndex >= 0 && colIndex >= 0;
        }

        /// <summary>Turns a point of the grid's cell area into a point of the control (the same here).</summary>
        public Point GridPointToClient(Point pt) { return pt; }

        /// <summary>The renderer that draws and edits cells of the given cell's type.</summary>
        public GridCellRendererBase GetCellRenderer(int rowIndex, int colIndex)
        {
            var style = Model.GetViewStyle(rowIndex, colIndex);
            return Model.CellModels[style.CellType].GetRenderer(this);
        }

        /// <summary>Redraws the cells of a range.</summary>
        public void RefreshRange(GridRangeInfo range) { RefreshRange(range, GridRangeOptions.None); }

        /// <summary>Redraws the cells of a range (the stand-in always redraws them at once).</summary>
        public void RefreshRange(GridRangeInfo range, bool invalidateOnly) { RefreshRange(range, GridRangeOptions.None); }

        /// <summary>What the grid shows now.</summary>
        public GridViewLayout ViewLayout { get { return new GridViewLayout(this); } }

        /// <summary>
        /// The options argument is never read here, so the range is redrawn as given; in Syncfusion
        /// the options can widen it to covered, floated or spanned cells.
        /// </summary>
        public void RefreshRange(GridRangeInfo range, GridRangeOptions options)
        {
            if (range == null || range.IsEmpty) return;
            if (range.IsRows || range.IsCells)
                for (int r = range.Top; r <= range.Bottom && r <= RowCount; r++) if (r >= 1) InvalidateRow(r - 1);
            if (range.IsCols || range.IsCells)
                for (int c = range.Left; c <= range.Right && c <= ColumnCount; c++) if (c >= 1) InvalidateColumn(c - 1);
            if (range.IsTable) Invalidate();
        }

        /// <summary>Scrolls the grid so that the cell is shown.</summary>
        public void ScrollCellInView(int rowIndex, int colIndex)
        {
            if (rowIndex < 1 || rowIndex > RowCount || colIndex < 1 || colIndex > ColumnCount || !Columns[colIndex - 1].Visible) return;
            if (!GetCellDisplayRectangle(colIndex - 1, rowIndex - 1, false).IsEmpty) return;
            FirstDisplayedCell = Rows[rowIndex - 1].Cells[colIndex - 1];
        }

        /// <summary>Whether the column is hidden.</summary>
        public bool GetColHidden(int colIndex) { return Model.HideCols[colIndex]; }

        /// <summary>Hides or shows the columns from..to.</summary>
        public void SetColHidden(int from, int to, bool hide)
        {
            for (int col = from; col <= to; col++) Model.HideCols[col] = hide;
        }

        public GridResizeCellsBehavior ResizeRowsBehavior { get; set; }
        public int MinResizeRowSize { get; set; }
        public int MinResizeColSize { get; set; }

        /// <summary>The style the grid's cells fall back to.</summary>
        public GridStyleInfo TableStyle
        {
            get { return Model.TableStyle; }
            set { Model.TableStyle.CopyFrom(value); }
        }

        internal bool InSelection(int rowIndex, int colIndex)
        {
            foreach (GridRangeInfo r in Model.Selections.Ranges) if (r.Contains(rowIndex, colIndex)) return true;
            return false;
        }

        #region events
        public new event GridCellClickEventHandler CellClick;
        public new event GridCellClickEventHandler CellDoubleClick;
        public event GridCellClickEventHandler CheckBoxClick;
        public event GridCellButtonClickedEventHandler CellButtonClicked;
        public event GridPrepareViewStyleInfoEventHandler PrepareViewStyleInfo;
        public event GridDrawCellEventHandler CellDrawn;
        public event GridDrawCellDisplayTextEventHandler DrawCellDisplayText;
        public event GridActivateToolTipEventHandler ActivateToolTip;
        public event GridCurrentCellActivatingEventHandler CurrentCellActivating;

        /// <summary>Raised when a cell has become the current cell.</summary>
        public event EventHandler CurrentCellActivated;
        public event GridCurrentCellMovingEventHandler CurrentCellMoving;
        public event GridCurrentCellMovedEventHandler CurrentCellMoved;
        public event CancelEventHandler CurrentCellStartEditing;
        public event KeyEventHandler CurrentCellKeyDown;
        public event KeyPressEventHandler CurrentCellKeyPress;
        public event GridCurrentCellControlKeyMessageEventHandler CurrentCellControlKeyMessage;
        public event ScrollEventHandler HorizontalScroll;

        /// <summary>Raised when Tab leaves the last cell (Shift+Tab the first); cancelled, the grid doesn't wrap.</summary>
        public event GridWrapCellNextControlInFormEventHandler WrapCellNextControlInForm;
        #endregion

        #region drawing
        /// <summary>The style a cell is drawn with: the model's style after the PrepareViewStyleInfo handlers.</summary>
        internal GridStyleInfo GetDrawStyle(int rowIndex, int colIndex)
        {
            var style = Model.GetViewStyle(rowIndex, colIndex);
            PrepareViewStyleInfo?.Invoke(this, new GridPrepareViewStyleInfoEventArgs(rowIndex, colIndex, style));
            return style;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            int r = e.RowIndex + 1, c = e.ColumnIndex + 1;
            var style = GetDrawStyle(r, c);
            ApplyStyle(style, e.CellStyle, InSelection(r, c));
            if (Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && !Rows[e.RowIndex].IsNewRow)
            {
                e.Value = style.Text;
                e.FormattingApplied = true;
            }
        }

        internal static void ApplyStyle(GridStyleInfo style, DataGridViewCellStyle cellStyle, bool selected)
        {
            Color back = style.BackColor, fore = style.TextColor;
            if (!back.IsEmpty) cellStyle.BackColor = back;
            if (!fore.IsEmpty) cellStyle.ForeColor = style.Enabled ? fore : SystemColors.GrayText;
            // The model's ranges decide what shows as selected, not the view's own cell selection.
            if (selected)
            {
                cellStyle.BackColor = SystemColors.Highlight;
                cellStyle.ForeColor = SystemColors.HighlightText;
            }
            cellStyle.SelectionBackColor = cellStyle.BackColor;
            cellStyle.SelectionForeColor = cellStyle.ForeColor;
            cellStyle.Font = style.GdipFont;
            cellStyle.WrapMode = style.WrapText ? DataGridViewTriState.True : DataGridViewTriState.False;
            int v = style.VerticalAlignment == GridVerticalAlignment.Top ? 0 : style.VerticalAlignment == GridVerticalAlignment.Middle ? 1 : 2;
            int h = style.HorizontalAlignment == GridHorizontalAlignment.Left ? 0 : style.HorizontalAlignment == GridHorizontalAlignment.Center ? 1 : 2;
            cellStyle.Alignment = (DataGridViewContentAlignment)(1 << (v * 4 + h));
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled) return;
            int r = e.RowIndex + 1, c = e.ColumnIndex + 1;
            var style = GetDrawStyle(r, c);
            bool header = r == 0 || c == 0;
            if (header)
            {
                ApplyStyle(style, e.CellStyle, InSelection(r, c));
                e.PaintBackground(e.ClipBounds, InSelection(r, c));
            }
            else e.PaintBackground(e.ClipBounds, true);
            string text = header ? (c == 0 && r > 0 ? string.Empty : style.Text) : Convert.ToString(e.FormattedValue);
            var display = new GridDrawCellDisplayTextEventArgs(e.Graphics, r, c, text, e.CellBounds, style);
            DrawCellDisplayText?.Invoke(this, display);
            if (!display.Cancel)
            {
                if (header && style.CellType == "CheckBox")
                {
                    bool isChecked = style.CellValue is bool && (bool)style.CellValue;
                    var box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
                    ControlPaint.DrawCheckBox(e.Graphics, box, (isChecked ? ButtonState.Checked : ButtonState.Normal) | (style.CheckBoxOptions.FlatLook ? ButtonState.Flat : 0));
                }
                else if (header)
                    TextRenderer.DrawText(e.Graphics, display.DisplayText, e.CellStyle.Font, display.TextRectangle, e.CellStyle.ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (style.HorizontalAlignment == GridHorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : 0));
                else e.PaintContent(e.ClipBounds);
            }
            var drawn = new GridDrawCellEventArgs(e.Graphics, r, c, e.CellBounds, style);
            CellDrawn?.Invoke(this, drawn);
            e.Handled = true;
        }
        #endregion

        #region mouse and selection
        private bool HitCell(Point pt, out int r, out int c)
        {
            var hit = HitTest(pt.X, pt.Y);
            r = hit.RowIndex + 1;
            c = hit.ColumnIndex + 1;
            return hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.ColumnHeader
                || hit.Type == DataGridViewHitTestType.RowHeader || hit.Type == DataGridViewHitTestType.TopLeftHeader;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // a click gives the grid the keyboard focus also where its window holds none (after a modal dialog under Mono)
            if (!ContainsFocus) Focus();
            int r, c;
            if (e.Button == MouseButtons.Left && HitCell(e.Location, out r, out c))
            {
                if (r > 0 && c > 0)
                {
                    var activating = new GridCurrentCellActivatingEventArgs(r, c);
                    CurrentCellActivating?.Invoke(this, activating);
                    if (activating.Cancel) return;
                }
                SelectByMouse(r, c);
            }
            base.OnMouseDown(e);
        }

        private void SelectByMouse(int r, int c)
        {
            var flags = Model.Options.AllowSelection;
            bool ctrl = (ModifierKeys & Keys.Control) != 0, shift = (ModifierKeys & Keys.Shift) != 0;
            GridRangeInfo range = null;
            if (r == 0 && c == 0) range = (flags & GridSelectionFlags.Table) != 0 ? GridRangeInfo.Table() : null;
            else if (r == 0) range = (flags & GridSelectionFlags.Column) != 0 ? GridRangeInfo.Col(c) : null;
            else if (c == 0 || ListBoxSelectionMode != System.Windows.Forms.SelectionMode.None) range = (flags & GridSelectionFlags.Row) != 0 || ListBoxSelectionMode != System.Windows.Forms.SelectionMode.None ? GridRangeInfo.Row(r) : null;
            bool multiple = (flags & GridSelectionFlags.Multiple) != 0 && ListBoxSelectionMode != System.Windows.Forms.SelectionMode.One;
            if (range == null)
            {
                if (!(ctrl && multiple)) Selections.Clear();
                _dragAnchor = GridRangeInfo.Cell(r, c);
                _dragging = (flags & GridSelectionFlags.Cell) != 0;
                return;
            }
            if (shift && multiple && _dragAnchor != null && _dragAnchor.RangeType == range.RangeType)
                range = range.IsRows ? GridRangeInfo.Rows(_dragAnchor.Top, r) : range.IsCols ? GridRangeInfo.Cols(_dragAnchor.Left, c) : range;
            else _dragAnchor = range;
            if (ctrl && multiple && Selections.Ranges.Contains(range)) { Selections.SelectRange(range, false); return; }
            if (!(ctrl && multiple)) Selections.Clear(false);
            Selections.SelectRange(range, true);
        }

        protected override void OnMouseUp(MouseEventArgs e) { _dragging = false; base.OnMouseUp(e); }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            LastMousePosition = e.Location;
            base.OnMouseMove(e);
            int r, c;
            if (_dragging && e.Button == MouseButtons.Left && HitCell(e.Location, out r, out c) && r > 0 && c > 0 && _dragAnchor != null && _dragAnchor.IsCells)
            {
                var range = GridRangeInfo.Cells(_dragAnchor.Top, _dragAnchor.Left, r, c);
                if (Selections.Ranges.Count == 1 && Selections.Ranges[0].Equals(range)) return;
                var last = Selections.Ranges.ActiveRange;
                if (!last.IsEmpty && last.IsCells && last.Top == _dragAnchor.Top && last.Left == _dragAnchor.Left) Selections.Ranges.Remove(last);
                if (r != _dragAnchor.Top || c != _dragAnchor.Left) Selections.SelectRange(range, true);
            }
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            int r = e.RowIndex + 1, c = e.ColumnIndex + 1;
            ActivateToolTip?.Invoke(this, new GridActivateToolTipEventArgs(r, c, Model.GetViewStyle(r, c)));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int r, c;
            if (!HitCell(e.Location, out r, out c)) return;
            var click = new GridCellClickEventArgs(r, c, e);
            CellClick?.Invoke(this, click);
            if (click.Cancel) return;
            if (r == 0 && c > 0 && SortBehavior == GridSortBehavior.SingleClick) SortColumn(c);
            var style = Model.GetViewStyle(r, c);
            if (style.CellType == "CheckBox" && style.Clickable && style.Enabled && (r == 0 || c == 0)) CheckBoxClick?.Invoke(this, click);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int r, c;
            if (!HitCell(e.Location, out r, out c)) return;
            var click = new GridCellClickEventArgs(r, c, e);
            CellDoubleClick?.Invoke(this, click);
            if (!click.Cancel && r == 0 && c > 0 && SortBehavior == GridSortBehavior.DoubleClick) SortColumn(c);
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && (Columns[e.ColumnIndex] is DataGridViewButtonColumn || Columns[e.ColumnIndex] is DataGridViewComboBoxColumn))
                CellButtonClicked?.Invoke(this, new GridCellButtonClickedEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) HorizontalScroll?.Invoke(this, e);
        }

        /// <summary>Sorts by the column; the same column again reverses the order. The direction is kept
        /// in the column header cell's Tag.</summary>
        public abstract void SortColumn(int colIndex);
        #endregion

        #region keys and editing
        protected override void OnKeyDown(KeyEventArgs e)
        {
            CurrentCellKeyDown?.Invoke(this, e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Escape && !WantEscapeKey) return;
            base.OnKeyDown(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.KeyDown -= EditingControl_KeyDown;
            e.Control.KeyDown += EditingControl_KeyDown;
            e.Control.KeyPress -= EditingControl_KeyPress;
            e.Control.KeyPress += EditingControl_KeyPress;
            var text = e.Control as TextBox;
            if (text != null)
            {
                var style = Model.GetViewStyle(CurrentCell.RowIndex, CurrentCell.ColIndex);
                text.MaxLength = style.MaxLength > 0 ? style.MaxLength : 32767;
                text.CharacterCasing = CharacterCasing.Normal;
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e) { CurrentCellKeyDown?.Invoke(this, e); }
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e) { CurrentCellKeyPress?.Invoke(this, e); }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Tab && WrapCellNextControlInForm != null && CurrentCell != null)
            {
                bool forward = (keyData & Keys.Shift) == 0;
                bool atEnd = forward ? CurrentCell.RowIndex == RowCount && CurrentCell.ColIndex == ColumnCount
                    : CurrentCell.RowIndex <= 1 && CurrentCell.ColIndex <= 1;
                if (atEnd)
                {
                    var e = new GridWrapCellNextControlInFormEventArgs(forward);
                    WrapCellNextControlInForm(this, e);
                    if (e.Cancel) return true;
                }
            }
            if ((keyData & Keys.KeyCode) == Keys.Tab)
            {
                // a cell that is not enabled takes no current cell: Tab goes on past it
                bool moved = base.ProcessDialogKey(keyData);
                for (int i = 0; moved && i < ColumnCount && CurrentCellAddress.X >= 0 && CurrentCellAddress.Y >= 0
                    && !GetDrawStyle(CurrentCellAddress.Y + 1, CurrentCellAddress.X + 1).Enabled; i++)
                    moved = base.ProcessDialogKey(keyData);
                return moved;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            CurrentCellKeyPress?.Invoke(this, e);
            if (!e.Handled) base.OnKeyPress(e);
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102;
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_KEYUP || m.Msg == WM_CHAR)
            {
                var e = new GridCurrentCellControlKeyMessageEventArgs(m);
                CurrentCellControlKeyMessage?.Invoke(this, e);
                if (e.Handled) return e.Result;
            }
            return base.ProcessKeyPreview(ref m);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (e.Cancel) return;
            var style = Model.GetViewStyle(e.RowIndex + 1, e.ColumnIndex + 1);
            PrepareViewStyleInfo?.Invoke(this, new GridPrepareViewStyleInfoEventArgs(e.RowIndex + 1, e.ColumnIndex + 1, style));
            if (Model.ReadOnly || style.ReadOnly || !style.Enabled || style.CellType == "Static") { e.Cancel = true; return; }
            var start = new CancelEventArgs();
            CurrentCellStartEditing?.Invoke(this, start);
            e.Cancel = start.Cancel;
        }

        /// <summary>Text typed into a cell goes through the model's SaveCellFormattedText handlers and the
        /// column's value type.</summary>
        protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            base.OnCellParsing(e);
            if (e.ParsingApplied || !(e.Value is string)) return;
            int r = e.RowIndex + 1, c = e.ColumnIndex + 1;
            var style = Model.GetViewStyle(r, c);
            try
            {
                if (Model.RaiseSaveCellText(style, (string)e.Value, true)) e.Value = style.CellValue;
                else e.Value = style.ParseText((string)e.Value);
                if (e.Value == null) e.Value = DBNull.Value;
                e.ParsingApplied = true;
                CurrentCell.Exception = null;
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                CurrentCell.Exception = ex;
            }
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            CurrentCell.Exception = e.Exception;
            e.ThrowException = false;
            base.OnDataError(false, e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            CurrentCell.SyncFromView();
            base.OnCurrentCellChanged(e);
            CurrentCellMoved?.Invoke(this, new GridCurrentCellMovedEventArgs(CurrentCell.RowIndex, CurrentCell.ColIndex));
            if (CurrentCell.HasCurrentCell) CurrentCellActivated?.Invoke(this, EventArgs.Empty);
        }

        internal bool RaiseCurrentCellMoving(int rowIndex, int colIndex)
        {
            var e = new GridCurrentCellMovingEventArgs(rowIndex, colIndex);
            CurrentCellMoving?.Invoke(this, e);
            return !e.Cancel;
        }
        #endregion
    }

    /// <summary>The grid's current cell.</summary>
    public partial class GridCurrentCell
    {
        private readonly GridControlBase _grid;
        private int _row = -1, _col = -1;

        internal GridCurrentCell(GridControlBase grid) { _grid = grid; }

        public int RowIndex { get { return _row; } }
        public int ColIndex { get { return _col; } }
        public bool HasCurrentCell { get { return _row >= 0 && _col >= 0; } }
        public bool IsEditing { get { return _grid.IsCurrentCellInEditMode; } }
        public bool IsActive { get { return _grid.IsCurrentCellInEditMode; } }

        /// <summary>Whether the editor holds a change not yet stored; setting false forgets that the text changed.</summary>
        public bool IsModified
        {
            get { return _grid.IsCurrentCellDirty; }
            set { if (!value && _grid.IsCurrentCellDirty) _grid.NotifyCurrentCellDirty(false); }
        }

        /// <summary>The last error met while storing the current cell's text.</summary>
        public Exception Exception { get; set; }

        public GridCellRendererBase Renderer { get { return HasCurrentCell ? _grid.GetCellRenderer(_row, _col) : null; } }

        internal void SyncFromView()
        {
            var a = _grid.CurrentCellAddress;
            if (a.Y >= 0 && a.X >= 0) { _row = a.Y + 1; _col = a.X + 1; }
        }

        /// <summary>Makes the cell current without starting to edit it. On a row header or a hidden column
        /// the view's current cell is the row's first shown one (so that a click elsewhere moves it again);
        /// indexes outside the data rows are kept as the position only.</summary>
        public void SetCurrentCellNoActivate(int rowIndex, int colIndex)
        {
            if (rowIndex >= 1 && rowIndex <= _grid.RowCount)
            {
                var column = colIndex >= 1 && colIndex <= _grid.ColumnCount && _grid.Columns[colIndex - 1].Visible
                    ? _grid.Columns[colIndex - 1] : _grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(each => each.Visible);
                var cell = column == null ? null : _grid.Rows[rowIndex - 1].Cells[column.Index];
                if (cell != null && !ReferenceEquals(((DataGridView)_grid).CurrentCell, cell))
                {
                    if (_grid.IsCurrentCellInEditMode) _grid.EndEdit();
                    ((DataGridView)_grid).CurrentCell = cell;
                }
            }
            _row = rowIndex;
            _col = colIndex;
        }

        /// <summary>Moves to the cell (see <see cref="MoveTo(int, int)"/>), giving the grid the focus when asked.</summary>
        public bool MoveTo(int rowIndex, int colIndex, GridSetCurrentCellOptions options, bool scrollInView)
        {
            // Only the SetFocus flag of options is read, and scrollInView is ignored: the
            // two-argument MoveTo always scrolls the row into view, whereas Syncfusion scrolls
            // only when scrollInView is true.
            bool moved = MoveTo(rowIndex, colIndex);
            if ((options & GridSetCurrentCellOptions.SetFocus) != 0) _grid.Focus();
            return moved;
        }

        /// <summary>Moves to the cell when the CurrentCellMoving handlers allow it.</summary>
        public bool MoveTo(int rowIndex, int colIndex)
        {
            if (!_grid.RaiseCurrentCellMoving(rowIndex, colIndex)) return false;
            SetCurrentCellNoActivate(rowIndex, colIndex);
            ScrollInView();
            return _row == rowIndex && _col == colIndex;
        }

        public void ScrollInView()
        {
            // Only the row is scrolled into view, by setting the first shown row to it, and
            // columns are never scrolled; Syncfusion's ScrollInView also brings the current cell's
            // column into view.
            if (_row < 1 || _row > _grid.RowCount) return;
            int viewRow = _row - 1;
            if (viewRow < _grid.FirstDisplayedScrollingRowIndex || viewRow >= _grid.FirstDisplayedScrollingRowIndex + _grid.DisplayedRowCount(false))
                _grid.FirstDisplayedScrollingRowIndex = viewRow;
        }

        /// <summary>Ends editing, keeping the change unless <paramref name="discardChanges"/> is set.</summary>
        public bool Deactivate(bool discardChanges)
        {
            if (!_grid.IsCurrentCellInEditMode) return true;
            return discardChanges ? _grid.CancelEdit() : _grid.EndEdit();
        }

        public void CancelEdit() { if (_grid.IsCurrentCellInEditMode) _grid.CancelEdit(); }

        /// <summary>Throws away the editor's change and shows the stored value again.</summary>
        public void RejectChanges()
        {
            CancelEdit();
            Exception = null;
            _grid.InvalidateCell(Math.Max(0, _col - 1), Math.Max(0, _row - 1));
        }
    }

    /// <summary>Display settings of the grid.</summary>
    public class GridProperties
    {
        private readonly GridControlBase _grid;
        internal GridProperties(GridControlBase grid) { _grid = grid; }

        public bool RowHeaders { get { return _grid.RowHeadersVisible; } set { _grid.RowHeadersVisible = value; } }
        public bool ColHeaders { get { return _grid.ColumnHeadersVisible; } set { _grid.ColumnHeadersVisible = value; } }
        public Color BackgroundColor { get { return _grid.BackgroundColor; } set { _grid.BackgroundColor = value; } }

        public bool DisplayHorzLines
        {
            get { return _grid.CellBorderStyle == DataGridViewCellBorderStyle.Single || _grid.CellBorderStyle == DataGridViewCellBorderStyle.SingleHorizontal; }
            set { SetLines(value, DisplayVertLines); }
        }

        public bool DisplayVertLines
        {
            get { return _grid.CellBorderStyle == DataGridViewCellBorderStyle.Single || _grid.CellBorderStyle == DataGridViewCellBorderStyle.SingleVertical; }
            set { SetLines(DisplayHorzLines, value); }
        }

        private void SetLines(bool horz, bool vert)
        {
            _grid.CellBorderStyle = horz && vert ? DataGridViewCellBorderStyle.Single
                : horz ? DataGridViewCellBorderStyle.SingleHorizontal
                : vert ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
        }
    }

    /// <summary>The part of a grid on screen.</summary>
    public class GridViewLayout
    {
        private readonly GridControlBase _grid;

        internal GridViewLayout(GridControlBase grid) { _grid = grid; }

        /// <summary>The cells of the rows shown (all columns).</summary>
        public GridRangeInfo VisibleCellsRange
        {
            get
            {
                int first = System.Math.Max(_grid.FirstDisplayedScrollingRowIndex, 0) + 1;
                int count = System.Math.Max(_grid.DisplayedRowCount(true), 1);
                // The range always runs to the last column, hidden or scrolled-out columns
                // included; in Syncfusion it covers only the columns shown.
                return GridRangeInfo.Cells(first, 1, first + count - 1, System.Math.Max(_grid.ColumnCount, 1));
            }
        }
    }
}
