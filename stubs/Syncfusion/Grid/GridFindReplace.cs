// Stand-in for the Syncfusion grid's find and replace engine: written from the suite's replace panel.
using System;
using Syncfusion.ComponentModel;

namespace Syncfusion.Windows.Forms.Grid
{
    [Flags]
    public enum GridFindTextOptions { None = 0, MatchCase = 1, MatchWholeCell = 2, SearchUp = 4, SelectionOnly = 8, ColumnOnly = 16, WholeTable = 32 }

    public class GridFindReplaceEventArgs : EventArgs
    {
        public GridFindReplaceEventArgs(string text, string replaceText, GridFindTextOptions options, OperationFeedback feedback)
        {
            Text = text ?? string.Empty;
            ReplaceText = replaceText ?? string.Empty;
            Options = options;
            Feedback = feedback;
        }

        public string Text { get; }
        public string ReplaceText { get; }
        public GridFindTextOptions Options { get; }
        public OperationFeedback Feedback { get; }
    }

    public interface IGridFindReplaceDialogSink
    {
        /// <summary>Moves the current cell to the next cell (after the current one) whose text matches.</summary>
        void Find(GridFindReplaceEventArgs e);
        /// <summary>Replaces the matching text in every cell of the search area.</summary>
        void ReplaceAll(GridFindReplaceEventArgs e);
    }

    /// <summary>Finds and replaces cell text of a grid: in the current column, the selection or the whole
    /// table, down or up, matching case and whole cells as asked.</summary>
    public class GridFindReplaceDialogSink : IGridFindReplaceDialogSink
    {
        private readonly GridControlBase _grid;

        public GridFindReplaceDialogSink(GridControlBase grid) { _grid = grid; }

        private bool InArea(int row, int col, GridFindReplaceEventArgs e, int column)
        {
            if (_grid.Model.HideCols[col]) return false;
            if ((e.Options & GridFindTextOptions.ColumnOnly) != 0) return col == column;
            if ((e.Options & GridFindTextOptions.SelectionOnly) != 0) return _grid.InSelection(row, col);
            return true;
        }

        private bool Matches(string cellText, GridFindReplaceEventArgs e)
        {
            var cmp = (e.Options & GridFindTextOptions.MatchCase) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if ((e.Options & GridFindTextOptions.MatchWholeCell) != 0) return string.Equals(cellText, e.Text, cmp);
            return e.Text.Length > 0 && cellText.IndexOf(e.Text, cmp) >= 0;
        }

        public void Find(GridFindReplaceEventArgs e)
        {
            int rows = _grid.Model.RowCount, cols = _grid.Model.ColCount;
            if (rows < 1 || cols < 1) return;
            bool up = (e.Options & GridFindTextOptions.SearchUp) != 0;
            int row = Math.Max(1, Math.Min(rows, _grid.CurrentCell.RowIndex)), col = Math.Max(1, Math.Min(cols, _grid.CurrentCell.ColIndex));
            int column = col;
            for (int step = 0; step < rows * cols; step++)
            {
                if (up) { if (--col < 1) { col = cols; if (--row < 1) row = rows; } }
                else { if (++col > cols) { col = 1; if (++row > rows) row = 1; } }
                if (InArea(row, col, e, column) && Matches(_grid.Model.GetViewStyle(row, col).Text, e))
                {
                    _grid.CurrentCell.MoveTo(row, col);
                    return;
                }
            }
        }

        public void ReplaceAll(GridFindReplaceEventArgs e)
        {
            int column = _grid.CurrentCell.ColIndex;
            var cmp = (e.Options & GridFindTextOptions.MatchCase) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int row = 1; row <= _grid.Model.RowCount; row++)
                for (int col = 1; col <= _grid.Model.ColCount; col++)
                {
                    if (!InArea(row, col, e, column)) continue;
                    var style = _grid.Model[row, col];
                    string text = style.Text;
                    if (!Matches(text, e) || style.ReadOnly || !style.Enabled) continue;
                    style.Text = (e.Options & GridFindTextOptions.MatchWholeCell) != 0 ? e.ReplaceText : ReplaceText(text, e.Text, e.ReplaceText, cmp);
                }
        }

        private static string ReplaceText(string text, string find, string replace, StringComparison cmp)
        {
            int i;
            int start = 0;
            while ((i = text.IndexOf(find, start, cmp)) >= 0)
            {
                text = text.Substring(0, i) + replace + text.Substring(i + find.Length);
                start = i + replace.Length;
            }
            return text;
        }
    }
}
