/*
 * Reads a DataGridView's layout into a GridState and applies one back. Columns are matched by
 * their Name, which is stored as DataName, so a state can be loaded into a grid whose columns
 * differ: unknown names are skipped and places past the end are clamped. The sort is stored as a
 * column index, and the column headers' height is stored in RowHeaderHeight.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// Reads and applies the layout of a DataGridView as a GridState: each column's place, width and
    /// visibility (by its data name), the frozen columns, the sort and the header height.
    /// </summary>
    public class DataGridViewGridStateComponent
    {
        private readonly DataGridView _grid;

        public DataGridViewGridStateComponent(DataGridView grid)
        {
            _grid = grid;
        }

        public GridState RetrieveGridState()
        {
            GridState state = new GridState();
            foreach (DataGridViewColumn column in _grid.Columns)
            {
                ColState columnState = new ColState();
                columnState.DataName = column.Name;
                columnState.Hidden = !column.Visible;
                columnState.Location = column.DisplayIndex;
                columnState.Width = column.Width;
                state.Columns.Add(columnState);
            }
            // Every frozen column counts, visible or not.
            state.FrozenCount = _grid.Columns.Cast<DataGridViewColumn>().Count(column => column.Frozen);
            // -1 marks no sort; SortOrder.None is stored as Ascending.
            state.SortColumn = _grid.SortedColumn != null ? _grid.SortedColumn.Index : -1;
            state.SortDirection = _grid.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            state.RowHeaderHeight = _grid.ColumnHeadersHeight;
            return state;
        }

        public void LoadGridState(GridState state)
        {
            // Placing columns in ascending Location lets each later move settle after the earlier
            // ones.
            foreach (ColState columnState in state.Columns.OrderBy(column => column.Location))
            {
                if (_grid.Columns.Contains(columnState.DataName))
                {
                    DataGridViewColumn column = _grid.Columns[columnState.DataName];
                    // Clamped to the last index: a state saved from six columns, loaded into four,
                    // puts Location 5 at DisplayIndex 3.
                    column.DisplayIndex = System.Math.Min(columnState.Location, _grid.Columns.Count - 1);
                    column.Width = columnState.Width;
                    column.Visible = !columnState.Hidden;
                }
            }
            // After reordering, the first FrozenCount columns in display order are frozen and all
            // others unfrozen.
            List<DataGridViewColumn> displayed = _grid.Columns.Cast<DataGridViewColumn>().OrderBy(column => column.DisplayIndex).ToList();
            for (int i = 0; i < displayed.Count; i++)
            {
                displayed[i].Frozen = i < state.FrozenCount;
            }
            // A height of zero, as in a state that never set one, leaves the grid's height alone.
            if (state.RowHeaderHeight > 0)
            {
                _grid.ColumnHeadersHeight = state.RowHeaderHeight;
            }
            // The stored index is checked against the grid, and a column that can't be sorted is
            // skipped, so Sort is not called on it.
            if (state.SortColumn >= 0 && state.SortColumn < _grid.Columns.Count && _grid.Columns[state.SortColumn].SortMode != DataGridViewColumnSortMode.NotSortable)
            {
                _grid.Sort(_grid.Columns[state.SortColumn], state.SortDirection);
            }
        }
    }
}
