/*
 * Wraps the current cell of a Syncfusion grid to the opposite edge when the user arrows or tabs
 * past the first or last data column. OnActivate looks the grid up in the working set under the
 * name held in Grid, then hooks KeyDown for the Left and Right arrows and KeyUp for Tab and
 * Shift+Tab. Both handlers compare the current cell with the model's ColCount and RowCount. Column
 * 1 is treated as the first data column and ColCount as the last, so column 0, the row header, is
 * never a wrap target.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Sage.AOF;

using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
    [
    Category("Grid"),
    Description("Sets current cell to other side of grid when user tabs or arrows past edge of grid.")
    , AgentInput("Grid", "Syncfusion.Windows.Forms.Grid.GridControlBase")
    ]

    public class GridKeyControlsAgent : Agent
    {
        /// <summary>
        /// Working-set key for the grid; it is read only in OnActivate, so changing it afterwards
        /// has no effect.
        /// </summary>
        private string _gridName = "Grid";
        /// <summary>
        /// Set once in OnActivate; both key handlers assume it is not null.
        /// </summary>
        private GridControlBase _grid;
        protected override void OnActivate()
        {
            try
            {
                // A missing entry or a value that is not a GridControlBase ends up in the catch
                // below.
                _grid = (GridControlBase)workingSet.GetValue(_gridName);
                AddEventHandlers();
            }
            catch (Exception ex)
            {
                // Any lookup or hookup failure is rethrown as an ArgumentException that keeps only
                // the original message text, not the original exception.
                throw new ArgumentException(String.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "KeyWrapperCaps: Error attempting to retrieve or connect to grid component: {0}", ex.Message));
            }
        }

        [Description("The name of the grid that will be found in the workingset")
        , Category("Agent Properties")
        ]
        public string Grid
        {
            get { return _gridName; }
            set { _gridName = value; }
        }
        #region PrivateMethods

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (_grid.CurrentCell.ColIndex == 1 && e.KeyCode == Keys.Left && _grid.CurrentCell.RowIndex > 1)
            {
                // Targets column ColCount + 1 on the previous row, so the grid's own Left move
                // that follows lands on the last column, ColCount. The first row does not wrap.
                _grid.CurrentCell.SetCurrentCellNoActivate(_grid.CurrentCell.RowIndex - 1, _grid.Model.ColCount + 1);
                _grid.CurrentCell.ScrollInView();
            }
            else
                if (_grid.CurrentCell.ColIndex == _grid.Model.ColCount && e.KeyCode == Keys.Right && _grid.CurrentCell.RowIndex < _grid.Model.RowCount - 1)
                {
                    // Mirrors the Left case. The cell goes to column 1 of the next row so
                    // ScrollInView brings the start of that row into view, then moves to column 0
                    // so the grid's own Right move lands on column 1. Wrapping needs RowIndex <
                    // RowCount - 1: with RowCount 10, rows 1 to 8 wrap and rows 9 and 10 do not.
                    _grid.CurrentCell.SetCurrentCellNoActivate(_grid.CurrentCell.RowIndex + 1, 1);
                    _grid.CurrentCell.ScrollInView();
                    _grid.CurrentCell.SetCurrentCellNoActivate(_grid.CurrentCell.RowIndex, 0);
                }
        }
        private void grid_KeyUp(object sender, KeyEventArgs e)
        {
            // Tab is handled on key up and only when the current cell is already in the last
            // column, ColCount.
            if (_grid.CurrentCell.ColIndex == _grid.Model.ColCount && e.KeyCode == Keys.Tab && e.Shift == false)
            {
                // Uses the same row limit as the Right arrow: with RowCount 10, Tab in rows 9 and
                // 10 does not wrap.
                if (_grid.CurrentCell.RowIndex < _grid.Model.RowCount - 1)
                {
                    _grid.CurrentCell.SetCurrentCellNoActivate(_grid.CurrentCell.RowIndex + 1, 1);
                    _grid.CurrentCell.ScrollInView();
                }
            }
            else
                if (_grid.CurrentCell.ColIndex == 1 && e.KeyCode == Keys.Tab && e.Shift == true && _grid.CurrentCell.RowIndex > 1)
                {
                    // Shift+Tab on the first row does not wrap.
                    _grid.CurrentCell.SetCurrentCellNoActivate(_grid.CurrentCell.RowIndex - 1, _grid.Model.ColCount);
                    _grid.CurrentCell.ScrollInView();
                }
        }

        private void AddEventHandlers()
        {
            // The handlers are never removed here, so they stay attached for the grid's lifetime.
            _grid.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
            _grid.KeyUp += new System.Windows.Forms.KeyEventHandler(grid_KeyUp);
        }

        #endregion //PrivateMethod
    }
}
