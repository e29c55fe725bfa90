// Stand-in for the Telerik Windows Forms grid (RadGridView, its columns, cells and the events the
// suite's agents handle): written from the calls in the consistent Telerik-based agents of the
// Windows Forms agents framework (column saver, facilities, row commands, find/replace, export,
// GridUtility). The grid is a Windows Forms DataGridView; column and row indexes start at 0.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>Finds the grid element (a cell) under a point of the grid.</summary>
    public class ComponentInputBehavior
    {
        private readonly UI.RadGridView _grid;
        internal ComponentInputBehavior(UI.RadGridView grid) { _grid = grid; }

        /// <summary>The cell under the point (client coordinates), or null.</summary>
        public object GetElementAtPoint(Point point)
        {
            var hit = _grid.HitTest(point.X, point.Y);
            return hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.ColumnHeader
                ? new UI.GridCellElement(hit.RowIndex, hit.ColumnIndex) : null;
        }
    }
}

namespace Telerik.WinControls.UI
{
    public enum RadSortOrder { None, Ascending, Descending }

    public delegate void GridViewRowCancelEventHandler(object sender, GridViewRowCancelEventArgs e);

    public class GridViewRowCancelEventArgs : CancelEventArgs
    {
        public GridViewRowCancelEventArgs(int rowIndex) { RowIndex = rowIndex; }
        public int RowIndex { get; }
    }

    /// <summary>A cell of the grid, by row and column index.</summary>
    public class GridCellElement
    {
        public GridCellElement(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }

    public class GridViewIndexInfo
    {
        internal GridViewIndexInfo(int index) { Index = index; }
        public int Index { get; }
    }

    /// <summary>A selected cell: its row and column.</summary>
    public class GridViewCellInfo
    {
        internal GridViewCellInfo(int rowIndex, int columnIndex) { RowInfo = new GridViewIndexInfo(rowIndex); ColumnInfo = new GridViewIndexInfo(columnIndex); }
        public GridViewIndexInfo RowInfo { get; }
        public GridViewIndexInfo ColumnInfo { get; }
    }

    /// <summary>The table part of the grid: the header row height.</summary>
    public class GridTableElement
    {
        private readonly RadGridView _grid;
        internal GridTableElement(RadGridView grid) { _grid = grid; }

        public int TableHeaderHeight
        {
            get { return _grid.ColumnHeadersHeight; }
            set
            {
                _grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                _grid.ColumnHeadersHeight = Math.Max(4, value);
            }
        }
    }

    public class GridViewColumn
    {
        internal GridViewColumn(DataGridViewColumn view) { View = view; }

        internal DataGridViewColumn View { get; }
        public string Name { get { return View.Name; } set { View.Name = value; } }
        public string HeaderText { get { return View.HeaderText; } set { View.HeaderText = value; } }
        public int Index { get { return View.Index; } }
        public bool IsVisible { get { return View.Visible; } set { View.Visible = value; } }
        public int Width { get { return View.Width; } set { View.Width = Math.Max(View.MinimumWidth, value); } }
        public int MinWidth { get { return View.MinimumWidth; } set { View.MinimumWidth = Math.Max(2, value); } }
        public bool IsPinned { get { return View.Frozen; } set { View.Frozen = value; } }
        public object Tag { get { return View.Tag; } set { View.Tag = value; } }
    }

    /// <summary>A column bound to a field of the data source.</summary>
    public partial class GridViewDataColumn : GridViewColumn
    {
        public GridViewDataColumn() : this(new DataGridViewTextBoxColumn()) { }
        public GridViewDataColumn(string fieldName) : this() { FieldName = fieldName; Name = fieldName; }
        internal GridViewDataColumn(DataGridViewColumn view) : base(view) { }

        public string FieldName { get { return View.DataPropertyName; } set { View.DataPropertyName = value; } }

        /// <summary>Sorts the grid by this column (None leaves the order as it is).</summary>
        public void Sort(RadSortOrder order, bool multiSortMode)
        {
            var grid = View.DataGridView;
            if (grid == null || order == RadSortOrder.None) return;
            grid.Sort(View, order == RadSortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
        }
    }

    /// <summary>The grid's columns in display order; by position or by field (or column) name.</summary>
    public class GridViewColumnCollection : IEnumerable<GridViewDataColumn>
    {
        private readonly RadGridView _grid;
        private readonly Dictionary<DataGridViewColumn, GridViewDataColumn> _wrappers = new Dictionary<DataGridViewColumn, GridViewDataColumn>();

        internal GridViewColumnCollection(RadGridView grid) { _grid = grid; }

        private GridViewDataColumn Wrap(DataGridViewColumn view)
        {
            GridViewDataColumn c;
            if (!_wrappers.TryGetValue(view, out c)) _wrappers[view] = c = new GridViewDataColumn(view);
            return c;
        }

        public int Count { get { return _grid.BaseColumns.Count; } }

        public GridViewDataColumn this[int index] { get { return Wrap(_grid.BaseColumns[index]); } }

        public GridViewDataColumn this[string name]
        {
            get
            {
                foreach (DataGridViewColumn v in _grid.BaseColumns)
                    if (string.Equals(v.DataPropertyName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase))
                        return Wrap(v);
                return null;
            }
        }

        public void Add(GridViewDataColumn column)
        {
            _wrappers[column.View] = column;
            if (column.View.SortMode == DataGridViewColumnSortMode.NotSortable) column.View.SortMode = DataGridViewColumnSortMode.Automatic;
            _grid.BaseColumns.Add(column.View);
        }

        public void AddRange(GridViewDataColumn[] columns) { foreach (var c in columns) Add(c); }

        public void Clear() { _grid.BaseColumns.Clear(); }

        public void Remove(GridViewDataColumn column)
        {
            _wrappers.Remove(column.View);
            _grid.BaseColumns.Remove(column.View);
        }

        public IEnumerator<GridViewDataColumn> GetEnumerator()
        {
            return _grid.BaseColumns.Cast<DataGridViewColumn>().Select(Wrap).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A data grid bound to a DataTable, DataView or other list; one column per field.</summary>
    public partial class RadGridView : DataGridView
    {
        public RadGridView()
        {
            Columns = new GridViewColumnCollection(this);
            TableElement = new GridTableElement(this);
            ElementTree = new ComponentInputBehavior(this);
            AllowUserToAddRows = false;
            base.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        internal DataGridViewColumnCollection BaseColumns { get { return base.Columns; } }

        public new GridViewColumnCollection Columns { get; }
        public GridTableElement TableElement { get; }
        public ComponentInputBehavior ElementTree { get; }

        public bool IsInEditMode { get { return IsCurrentCellInEditMode; } }

        /// <summary>True to stretch the columns over the grid's width.</summary>
        public bool AllowAutoSizeColumns
        {
            get { return base.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
            set { base.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        public new GridCellElement CurrentCell
        {
            get { var a = CurrentCellAddress; return a.X < 0 ? null : new GridCellElement(a.Y, a.X); }
        }

        public new List<GridViewCellInfo> SelectedCells
        {
            get { return base.SelectedCells.Cast<DataGridViewCell>().Select(c => new GridViewCellInfo(c.RowIndex, c.ColumnIndex)).ToList(); }
        }

        /// <summary>Sizes every column to its content.</summary>
        public void BestFitColumns() { AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        public new event GridViewRowCancelEventHandler UserDeletingRow;
        public new event ColumnWidthChangingEventHandler ColumnWidthChanging;
        public new event ColumnWidthChangedEventHandler ColumnWidthChanged;

        private int _widthBefore = -1;

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            var args = new GridViewRowCancelEventArgs(e.Row.Index);
            UserDeletingRow?.Invoke(this, args);
            e.Cancel |= args.Cancel;
        }

        /// <summary>Width changes of a column are offered to ColumnWidthChanging handlers, which may change
        /// the new width or cancel it, then reported through ColumnWidthChanged.</summary>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (_widthBefore >= 0) return;
            var column = e.Column;
            var changing = new ColumnWidthChangingEventArgs(column.Index, column.Width);
            ColumnWidthChanging?.Invoke(this, changing);
            _widthBefore = column.Width;
            try { if (changing.NewWidth != column.Width) column.Width = changing.NewWidth; }
            finally { _widthBefore = -1; }
            ColumnWidthChanged?.Invoke(this, new ColumnWidthChangedEventArgs(column.Index));
        }
    }
}
