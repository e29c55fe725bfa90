// Stand-in for the Syncfusion grid's range types (GridRangeInfo, GridRangeInfoList): written from the
// calls in the suite's grid agents. Row 0 and column 0 are the headers; data starts at 1.
using System;
using System.Collections;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>Kind of a range: a block of cells, whole rows, whole columns, the table, or nothing.</summary>
    public enum GridRangeInfoType { Empty, Cells, Rows, Cols, Table }

    /// <summary>An immutable range of grid cells. Whole rows or columns leave the other dimension open.</summary>
    public class GridRangeInfo : ICloneable
    {
        public static readonly GridRangeInfo Empty = new GridRangeInfo(GridRangeInfoType.Empty, 0, 0, 0, 0);

        private GridRangeInfo(GridRangeInfoType type, int top, int left, int bottom, int right)
        {
            RangeType = type;
            Top = Math.Min(top, bottom);
            Bottom = Math.Max(top, bottom);
            Left = Math.Min(left, right);
            Right = Math.Max(left, right);
        }

        public static GridRangeInfo Cell(int row, int col) { return new GridRangeInfo(GridRangeInfoType.Cells, row, col, row, col); }
        public static GridRangeInfo Cells(int top, int left, int bottom, int right) { return new GridRangeInfo(GridRangeInfoType.Cells, top, left, bottom, right); }
        public static GridRangeInfo Row(int row) { return Rows(row, row); }
        public static GridRangeInfo Rows(int top, int bottom) { return new GridRangeInfo(GridRangeInfoType.Rows, top, 0, bottom, 0); }
        public static GridRangeInfo Col(int col) { return Cols(col, col); }
        public static GridRangeInfo Cols(int left, int right) { return new GridRangeInfo(GridRangeInfoType.Cols, 0, left, 0, right); }
        public static GridRangeInfo Table() { return new GridRangeInfo(GridRangeInfoType.Table, 0, 0, 0, 0); }

        public GridRangeInfoType RangeType { get; }
        public int Top { get; }
        public int Left { get; }
        public int Bottom { get; }
        public int Right { get; }
        public bool IsEmpty { get { return RangeType == GridRangeInfoType.Empty; } }
        public bool IsCells { get { return RangeType == GridRangeInfoType.Cells; } }
        public bool IsRows { get { return RangeType == GridRangeInfoType.Rows; } }
        public bool IsCols { get { return RangeType == GridRangeInfoType.Cols; } }
        public bool IsTable { get { return RangeType == GridRangeInfoType.Table; } }

        private bool RowsOpen { get { return IsCols || IsTable; } }
        private bool ColsOpen { get { return IsRows || IsTable; } }

        /// <summary>True when the given row and column lie in the range.</summary>
        public bool Contains(int row, int col)
        {
            if (IsEmpty) return false;
            return (RowsOpen || (row >= Top && row <= Bottom)) && (ColsOpen || (col >= Left && col <= Right));
        }

        /// <summary>True when the whole of the other range lies in this one.</summary>
        public bool Contains(GridRangeInfo range)
        {
            if (range == null || range.IsEmpty || IsEmpty) return false;
            if (IsTable) return true;
            bool rowsIn = RowsOpen || (!range.RowsOpen && range.Top >= Top && range.Bottom <= Bottom);
            bool colsIn = ColsOpen || (!range.ColsOpen && range.Left >= Left && range.Right <= Right);
            return rowsIn && colsIn;
        }

        /// <summary>True when the two ranges share at least one cell.</summary>
        public bool IntersectsWith(GridRangeInfo range)
        {
            if (range == null || range.IsEmpty || IsEmpty) return false;
            bool rows = RowsOpen || range.RowsOpen || (range.Top <= Bottom && range.Bottom >= Top);
            bool cols = ColsOpen || range.ColsOpen || (range.Left <= Right && range.Right >= Left);
            return rows && cols;
        }

        /// <summary>Turns whole rows, columns or the table into a cell block within the given limits.</summary>
        public GridRangeInfo ExpandRange(int minRow, int minCol, int maxRow, int maxCol)
        {
            switch (RangeType)
            {
                case GridRangeInfoType.Rows: return Cells(Math.Max(Top, minRow), minCol, Math.Min(Bottom, maxRow), maxCol);
                case GridRangeInfoType.Cols: return Cells(minRow, Math.Max(Left, minCol), maxRow, Math.Min(Right, maxCol));
                case GridRangeInfoType.Table: return Cells(minRow, minCol, maxRow, maxCol);
                default: return this;
            }
        }

        /// <summary>First cell of the range; an open dimension starts at 1, the first data row or column.</summary>
        public bool GetFirstCell(out int row, out int col)
        {
            row = RowsOpen ? 1 : Top;
            col = ColsOpen ? 1 : Left;
            return !IsEmpty;
        }

        /// <summary>Next cell along the row, then down; an open dimension is not walked.</summary>
        public bool GetNextCell(ref int row, ref int col)
        {
            return GetNextCell(ref row, ref col, false);
        }

        /// <summary>Next cell, walking down the column first when <paramref name="byRows"/> is true.</summary>
        public bool GetNextCell(ref int row, ref int col, bool byRows)
        {
            if (IsEmpty) return false;
            int firstRow, firstCol;
            GetFirstCell(out firstRow, out firstCol);
            int lastRow = RowsOpen ? firstRow : Bottom;
            int lastCol = ColsOpen ? firstCol : Right;
            if (byRows)
            {
                if (row < lastRow) { row++; return true; }
                if (col < lastCol) { col++; row = firstRow; return true; }
            }
            else
            {
                if (col < lastCol) { col++; return true; }
                if (row < lastRow) { row++; col = firstCol; return true; }
            }
            return false;
        }

        public object Clone() { return new GridRangeInfo(RangeType, Top, Left, Bottom, Right); }

        public override bool Equals(object obj)
        {
            var r = obj as GridRangeInfo;
            return r != null && r.RangeType == RangeType && r.Top == Top && r.Left == Left && r.Bottom == Bottom && r.Right == Right;
        }

        public override int GetHashCode() { return ((int)RangeType * 397) ^ (Top * 31 + Left) ^ (Bottom * 17 + Right); }

        /// <summary>The range as Syncfusion writes it: "R3", "R3:R5" (rows), "C2", "C2:C4" (columns), "R1C2", "R1C2:R3C4" (cells), "Table", "Empty".</summary>
        public override string ToString()
        {
            switch (RangeType)
            {
                case GridRangeInfoType.Rows: return Top == Bottom ? "R" + Top : "R" + Top + ":R" + Bottom;
                case GridRangeInfoType.Cols: return Left == Right ? "C" + Left : "C" + Left + ":C" + Right;
                case GridRangeInfoType.Cells:
                    return Top == Bottom && Left == Right ? string.Format("R{0}C{1}", Top, Left) : string.Format("R{0}C{1}:R{2}C{3}", Top, Left, Bottom, Right);
                default: return RangeType.ToString();
            }
        }
    }

    /// <summary>An ordered list of ranges; the active range is the one added last unless set.</summary>
    public class GridRangeInfoList : CollectionBase, ICloneable
    {
        private GridRangeInfo _active;

        public GridRangeInfo this[int index] { get { return (GridRangeInfo)List[index]; } }

        public GridRangeInfo ActiveRange
        {
            get { return _active != null && List.Contains(_active) ? _active : (Count > 0 ? this[Count - 1] : GridRangeInfo.Empty); }
            set { _active = value; }
        }

        public event EventHandler Changed;

        public int Add(GridRangeInfo range)
        {
            int i = List.Add(range);
            _active = range;
            return i;
        }

        public void Remove(GridRangeInfo range) { List.Remove(range); }

        public bool Contains(GridRangeInfo range) { return List.Contains(range); }

        /// <summary>The range of the list that holds the given range, else the given range itself.</summary>
        public GridRangeInfo GetOuterRange(GridRangeInfo range)
        {
            foreach (GridRangeInfo r in List) if (r.Contains(range)) return r;
            return range;
        }

        public GridRangeInfoList GetRangesIntersecting(GridRangeInfo range)
        {
            var result = new GridRangeInfoList();
            foreach (GridRangeInfo r in List) if (r.IntersectsWith(range)) result.Add(r);
            return result;
        }

        public GridRangeInfoList Clone()
        {
            var copy = new GridRangeInfoList();
            foreach (GridRangeInfo r in List) copy.Add(r);
            copy._active = _active;
            return copy;
        }

        object ICloneable.Clone() { return Clone(); }

        protected override void OnClearComplete() { _active = null; Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnValidate(object value)
        {
            if (!(value is GridRangeInfo)) throw new ArgumentException("GridRangeInfo expected", nameof(value));
        }
    }
}
