using Sage.AOF;
using Sage.Windows.Forms.AOF.Properties;
using Syncfusion.Windows.Forms.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
    public static class GridUtility
    {
        /// <summary>
        /// Sentinel for "no row or column". The lookups below return it when nothing matches, and
        /// CheckState resets its out values to it.
        /// </summary>
        private const int UndefinedRowCol = -1;

        /// <summary>
        /// Gets the index for a given column name.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="name">The columnname.</param>
        /// <returns></returns>
        public static int GetColumnIndex(GridDataBoundGrid grid, string name)
        {
            // If no header text matches, the name is passed through as a mapping name. Callers can
            // therefore pass either header text or a mapping name, and a header match wins.
            var mappingName = name;

            foreach (GridBoundColumn gbc in grid.Binder.InternalColumns)
            {
                if (gbc.HeaderText == name)
                {
                    mappingName = gbc.MappingName;
                    break;
                }
            }

            // A name that is neither a header nor a mapping name is left for NameToColIndex to
            // resolve. TranslateNamesToIds treats -1 from it as "not found".
            return grid.Binder.NameToColIndex(mappingName);
        }

        /// <summary>
        /// Gets the index for the given Column name for the passed DataGridView
        /// </summary>
        /// <param name="grid">DataGridView instance</param>
        /// <param name="name">Column Name</param>
        /// <returns>Column index</returns>
        public static int GetColumnIndex(DataGridView grid, string name)
        {
            foreach (DataGridViewColumn gbc in grid.Columns)
            {
                if (gbc.HeaderText == name)
                {
                    return gbc.Index;
                }
            }

            return UndefinedRowCol;
        }

        /// <summary>
        /// Gets the index for the given Column name for the passed RadGridView
        /// </summary>
        /// <param name="grid">RadGridView instance</param>
        /// <param name="name">Column Name</param>
        /// <returns>Column index</returns>
        public static int GetColumnIndex(RadGridView grid, string name)
        {
            foreach (GridViewColumn gbc in grid.Columns)
            {
                if (gbc.HeaderText == name)
                {
                    return gbc.Index;
                }
            }

            return UndefinedRowCol;
        }

        /// <summary>
        /// Gets the name of column given an index
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="colIndex">Index of the column.</param>
        /// <returns></returns>
        public static string GetColumnName(GridDataBoundGrid grid, int colIndex)
        {
            // Converts a grid column index into a field index. A negative result, such as for a
            // column with no field, gives an empty name.
            int col = grid.Binder.ColIndexToField(colIndex);
            if (col >= 0)
            {
                GridBoundColumn gbc = grid.Binder.InternalColumns[col];
                if (gbc != null)
                {
                    return gbc.MappingName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the index for the currently selected column.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static int GetSelectedColumn(GridDataBoundGrid grid)
        {
            var nCol = UndefinedRowCol;

            CheckState(grid, out nCol, true);

            return nCol;
        }

        /// <summary>
        /// Gets the index of the selected Row.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static int GetSelectedRow(GridDataBoundGrid grid)
        {
            var nRow = UndefinedRowCol;

            CheckState(grid, out nRow, false);

            return nRow;
        }

        /// <summary>
        /// Sets the grid to allow single row selection, and
        /// selects the specified row in the grid.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="nRow">The row index to select.</param>
        public static void SelectSingleRow(GridDataBoundGrid grid, int nRow)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            UnselectAllRows(grid);

            // Checkbox grids keep their selection in a Hashtable in grid.Tag, keyed by DataRow,
            // where the value "1" means checked. Grid Selections are not used for them.
            if (CheckBoxSelectionGrid(grid))
            {
                var list = new List<int> {nRow};
                SetRowChecks(grid, list);
            }
            else
            {
                grid.Selections.SelectRange(GridRangeInfo.Row(nRow), true);
                // Moving the binder position makes the selected row the current row, so
                // ScrollInView brings that row into view.
                grid.Binder.CurrentPosition = grid.Binder.RowIndexToPosition(nRow);
                grid.CurrentCell.ScrollInView();
            }
        }

        /// <summary>
        /// Gets the indexes of a selected Column range.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static List<int> GetSelectedColumns(GridDataBoundGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            List<int> allSelectedColumns = new List<int>();
            foreach (GridRangeInfo range in grid.Selections)
            {
                // Only whole-column or whole-table ranges count. Any row or cell range makes the
                // whole result null, which tells the caller the selection is not a column
                // selection.
                if (range.IsCols || range.IsTable)
                {
                    int start = range.Left;
                    int end = range.Right;

                    if (range.IsTable)
                    {
                        start = 0;
                        // A table range is taken as columns 0 through ColCount inclusive, so
                        // column 0 (the row header) is included.
                        end = grid.Model.ColCount;
                    }

                    // Range bounds are inclusive, hence end + 1. Columns covered by overlapping
                    // ranges are added only once.
                    for (int i = start; i < (end + 1); i++)
                    {
                        if (!allSelectedColumns.Contains(i))
                        {
                            allSelectedColumns.Add(i);
                        }
                    }
                }
                else
                {
                    allSelectedColumns = null;
                    break;
                }
            }

            return allSelectedColumns;
        }
     
        /// <summary>
        /// Hide the control columns.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="controlColumns">The columns to hide.</param>
        public static void HideControlColumns(GridDataBoundGrid grid, StringCollection controlColumns)
        {
            // The array starts at column 0, so array positions match grid column indexes. Ids from
            // TranslateNamesToIds never include -1, because unknown names are dropped there.
            var hiddenCols = grid.Model.HideCols.GetRange(0, grid.Model.ColCount);
            var controlIds = TranslateNamesToIds(grid, controlColumns);
            foreach (var i in controlIds)
            {
                hiddenCols[i] = true;
            }

            // The whole range is written back in one call, after all flags are set, rather than
            // once per column.
            grid.Model.HideCols.SetRange(0, grid.Model.ColCount, hiddenCols, true);
            grid.Refresh();
            grid.Update();
        }

        /// <summary>
        /// Hide the control columns for RadGridView control.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="controlColumns">The columns to hide.</param>
        public static void HideControlColumns(RadGridView grid, StringCollection controlColumns)
        {
        }

        /// <summary>
        /// Gets the indexes of the selected rows.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static List<int> GetSelectedRows(GridDataBoundGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            // For checkbox grids the result comes from the checked rows in the Hashtable, not from
            // highlighted ranges. An empty list means nothing is checked.
            if (CheckBoxSelectionGrid(grid))
            {
                return GetCheckedRows(grid);
            }

            // An empty grid gives null, the same result as a selection that is not made of whole
            // rows.
            if (grid.Model.RowCount <= 0)
            {
                return null;
            }

            var allSelectedRows = new List<int>();
            foreach (GridRangeInfo range in grid.Selections)
            {
                if (range.IsRows || range.IsTable)
                {
                    int start = range.Top;
                    int end = range.Bottom;

                    if (range.IsTable)
                    {
                        start = 1;
                        // A table range covers the data rows 1 through RowCount inclusive, so row 0
                        // (the header) is left out of the result.
                        end = grid.Model.RowCount;
                    }

                    for (int i = start; i < (end + 1); i++)
                    {
                        if (!allSelectedRows.Contains(i))
                        {
                            allSelectedRows.Add(i);
                        }
                    }
                }
                else
                {
                    // A cell or column range anywhere in the selection makes the result null, even
                    // if earlier ranges were whole rows.
                    allSelectedRows = null;
                    break;
                }
            }

            return allSelectedRows;
        }

        /// <summary>
        /// Returns the row numbers for ANY selection, including a single cell click.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static List<int> GetRowNumbersForAnySelection(GridDataBoundGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            if (grid.Model.RowCount <= 0)
            {
                return null;
            }

            List<int> allSelectedRows = new List<int>();
            foreach (GridRangeInfo range in grid.Selections)
            {
                // Unlike GetSelectedRows, cell ranges count too. A single clicked cell yields its
                // own row.
                int start = range.Top;
                int end = range.Bottom;

                //Handle Select All and Select By Column... Return back ALL rows...
                if (range.IsTable || range.IsCols)
                {
                    start = 0;
                    end = grid.Model.RowCount;
                }

                // Bounds are inclusive. A row covered by two ranges appears once, in the order
                // first seen.
                for (int i = start; i < (end + 1); i++)
                {
                    if (!allSelectedRows.Contains(i))
                    {
                        allSelectedRows.Add(i);
                    }
                }
            }

            return allSelectedRows;
        }

        /// <summary>
        /// Selects multiple rows for a grid.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="selectRows">The rows to highlight.</param>
        public static void SelectMultipleRows(GridDataBoundGrid grid, List<int> selectRows)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            if (CheckBoxSelectionGrid(grid))
            {
                // Checks are added on top of existing ones and nothing is cleared first.
                // SelectSingleRow calls UnselectAllRows before this for that reason.
                SetRowChecks(grid, selectRows);
            }
            else
            {
                // Cleared first so the highlighted rows are exactly the given list.
                grid.Selections.Clear();

                foreach (int nRow in selectRows)
                {
                    grid.Selections.Add(GridRangeInfo.Row(nRow));
                }
            }
        }

        /// <summary>
        /// Highlights the all rows for a grid.
        /// </summary>
        /// <param name="grid">The grid.</param>
        public static void SelectAllRows(GridDataBoundGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            if (CheckBoxSelectionGrid(grid))
            {         
                SelectAllCheckBoxes(grid);
            }
            else
            { 
                // In single-selection modes the call does nothing, so highlighting every row is
                // never forced onto a grid that allows only one row.
                if ((grid.ListBoxSelectionMode == SelectionMode.MultiSimple) || (grid.ListBoxSelectionMode == SelectionMode.MultiExtended))
                {
                    // Data rows run from 1 to RowCount, since row 0 is the header.
                    grid.Selections.SelectRange(GridRangeInfo.Rows(1, grid.Model.RowCount), true);
                }
            }
        }

        /// <summary>
        /// Unhighlights the all rows for a grid.
        /// </summary>
        /// <param name="grid">The grid.</param>
        public static void UnselectAllRows(GridDataBoundGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            if (CheckBoxSelectionGrid(grid))
            {
                var ht = grid.Tag as Hashtable;

                // Without a Hashtable there is nothing to clear, and this method returns quietly.
                // The other checkbox helpers throw in that case.
                if (ht != null)
                {
                    ht.Clear();
                    // The check marks are drawn from the Hashtable, so the grid must repaint to
                    // show the cleared state.
                    grid.Invalidate();
                }
            }
            else
            {
                grid.Selections.Clear();
            }
        }

        /// <summary>
        /// Presumes you've already set up the grid with AdjustColumnWidths set to false, and called
        /// ResizeColumnsToContent with a bFitToContent = false;  We instead modify the columns before starting
        /// up the grid so as to allow better codability, and increased flexibility for the 2 column widths within
        /// each form.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="bResizeToFitContent">if set to <c>true</c> [b resize to fit content].</param>
        public static void ResizeColumnsToContent(GridDataBoundGrid grid, bool bResizeToFitContent)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            if (bResizeToFitContent)
            {
                //Resizes ALL columns to FIT the data within column. 
                grid.Model.ColWidths.ResizeToFit(GridRangeInfo.Table(), GridResizeToFitOptions.IncludeHeaders | GridResizeToFitOptions.NoShrinkSize);
            }
            else
            {
                //Find the graphics based upon the font used for the grid.
                var g = grid.Model.GetGraphicsProvider().Graphics;

                //Resizes and increases width of a single column to provide more extra room.
                //New Column Width = 3 x (# of characters in the headertext for that column)
                foreach (GridBoundColumn gbc in grid.Binder.InternalColumns)
                {
                    // Widths are set by mapping name and depend only on header length, not on the
                    // data in the column.
                    grid.Model.ColWidths[gbc.MappingName] = CalculateColWidth(grid, gbc, g);
                }
            }

            grid.Refresh();
        }

        /// <summary>
        /// Presumes you've already set up the grid with AdjustColumnWidths set to false, and called
        /// ResizeColumnsToContent with a bFitToContent = false;  We instead modify the columns before starting
        /// up the grid so as to allow better codability, and increased flexibility for the 2 column widths within
        /// each form.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="bResizeToFitContent">if set to <c>true</c> [b resize to fit content].</param>
        public static void ResizeColumnsToContent(RadGridView grid, bool bResizeToFitContent)
        {
        }

        /// <summary>
        /// Calculates the width of the col.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="gbc">The gbc.</param>
        /// <param name="g">The g.</param>
        /// <returns></returns>
        public static int CalculateColWidth(GridDataBoundGrid grid, GridBoundColumn gbc, Graphics g)
        {
            var si = grid.Binder.InternalColumns[gbc.MappingName].StyleInfo;

            var strTemp = "";
            // One "W" per header character. For example, a header "Name" is measured as "WWWW" in
            // the column's font. An empty header gives an empty string and a width of 0.
            var tempArray = new string[gbc.HeaderText.Length];
            for (var i = 0; i < gbc.HeaderText.Length; i++)
            {
                tempArray.SetValue("W", i); //Using a W just seems to render a relative decent average based upon tests.
            }

            strTemp = string.Concat(tempArray);

            // MeasureString returns a float, and Convert.ToInt32 rounds it to the nearest whole
            // pixel.
            return Convert.ToInt32(g.MeasureString(strTemp, si.GdipFont).Width);
        }

        /// <summary>
        /// Calculates the width of the col for a RadGridView control.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="column">The column.</param>
        /// <param name="g">The g.</param>
        /// <returns></returns>
        public static int CalculateColWidth(RadGridView grid, GridViewDataColumn column, Graphics g)
        {
            var strTemp = "";
            var tempArray = new string[column.HeaderText.Length];
            for (var i = 0; i < column.HeaderText.Length; i++)
            {
                tempArray.SetValue("W", i); //Using a W just seems to render a relative decent average based upon tests.
            }

            strTemp = string.Concat(tempArray);

            // Uses the grid's font, since no per-column style is read for RadGridView.
            return Convert.ToInt32(g.MeasureString(strTemp, grid.Font).Width);
        }
        
        /// <summary>
        /// Selects all check boxes.
        /// </summary>
        /// <param name="grid">The grid.</param>
        private static void SelectAllCheckBoxes(GridDataBoundGrid grid)
        {
            // Selection state lives in grid.Tag. A grid set up for checkbox selection must have a
            // Hashtable there, or this throws.
            var ht = grid.Tag as Hashtable;
            if (ht == null)
            {
                throw new ArgumentException(Resources.NeedSelectionHash);
            }

            // Grid rows are 1-based, with row 0 being the header. Rows with no DataRow behind them
            // are skipped.
            for (var i = 1; i <= grid.Model.RowCount; i++)
            {
                var dr = GetDataRowFromRowIndex(grid, i);
                if (dr != null)
                {
                    // An existing entry is overwritten, so a row that was unchecked (with a value
                    // other than "1") becomes checked.
                    if (ht.Contains(dr))
                    {
                        ht[dr] = "1";
                    }
                    else
                    {
                        ht.Add(dr, "1");
                    }
                }
            }

            grid.Invalidate();
        }

        /// <summary>
        /// Gets the checked rows.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        private static List<int> GetCheckedRows(GridDataBoundGrid grid)
        {
            var ret = new List<int>();

            var ht = grid.Tag as Hashtable;
            if (ht == null)
            {
                throw new ArgumentException(Resources.NeedSelectionHash);
            }

            for (var i = 1; i <= grid.Model.RowCount; i++)
            {
                var dr = GetDataRowFromRowIndex(grid, i);

                // A row counts as checked only when its stored value is the string "1". Any other
                // value reads as unchecked.
                if (ht.Contains(dr) && ht[dr].ToString() == "1")
                {
                    ret.Add(i);
                }
            }

            return ret;
        }

        /// <summary>
        /// Sets the row checks.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="rowCollection">The row collection.</param>
        private static void SetRowChecks(GridDataBoundGrid grid, List<int> rowCollection)
        {
            var ht = grid.Tag as Hashtable;
            if (ht == null)
            {
                throw new ArgumentException(Resources.NeedSelectionHash);
            }

            foreach (var index in rowCollection)
            {
                var dr = GetDataRowFromRowIndex(grid, index);

                if (dr != null)
                {
                    // The indexer both adds and overwrites, so indexes already checked stay
                    // checked. Out-of-range indexes yield no DataRow and are ignored.
                    ht[dr] = "1";
                }
            }

            // Repaints so the new check marks show.
            grid.Invalidate();
        }

        /// <summary>
        /// Gets the underlying selected rows. Needed for scenarios where the grid
        /// data isn't in the same order as the underlying data.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static List<int> GetUnderlyingSelectedRows(GridDataBoundGrid grid)
        {
            // Null here means the selection is not made of whole rows, or the grid is empty. It is
            // passed straight back.
            var selectedRowIndexes = GetSelectedRows(grid);

            if (selectedRowIndexes == null)
            {
                //there are no selected rows.
                return null;
            }

            var underlyingindexes = new List<int>();

            var table = GetDataTableFromDataSource(grid);
            // The CurrencyManager list is in the grid's display order, which may be sorted
            // differently from the table.
            var cm = (CurrencyManager) grid.BindingContext[grid.DataSource, grid.DataMember];
            if ((cm != null) && (cm.Count > 0))
            {
                // The add-new row (past the list's end) has no item and is left out.
                foreach (var gridindex in selectedRowIndexes.Where(index => index <= cm.Count))
                {
                    // Grid row i is list item i - 1 because of the header row. IndexOf then gives
                    // the row's position in the table. For example, grid row 1 in a sorted view
                    // may map to table row 5.
                    var underlyingindex = table.Rows.IndexOf(((DataRowView) cm.List[gridindex - 1]).Row);
                    underlyingindexes.Add(underlyingindex);
                }
            }

            return underlyingindexes;
        }

        /// <summary>
        /// Gets the selected DataRow collection.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static List<DataRow> GetSelectedDataRowCollection(GridDataBoundGrid grid)
        {
            var selectedRowIndexes = GetSelectedRows(grid);

            if (selectedRowIndexes == null)
            {
                //there are no selected rows.
                return null;
            }

            var selectedRows = new List<DataRow>();

            var cm = (CurrencyManager) grid.BindingContext[grid.DataSource, grid.DataMember];
            // With an empty data source the result is an empty list, not null.
            if ((cm != null) && (cm.Count > 0))
            {
                // The add-new row (past the list's end) has no item and is left out.
                foreach (var gridindex in selectedRowIndexes.Where(index => index <= cm.Count))
                {
                    // Grid index to list index is off by one because row 0 is the header.
                    selectedRows.Add(((DataRowView) cm.List[gridindex - 1]).Row);
                }
            }

            return selectedRows;
        }

        /// <summary>
        /// Gets the DataRow instance from row index.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="gridRow">The grid row.</param>
        /// <returns></returns>
        public static DataRow GetDataRowFromRowIndex(GridDataBoundGrid grid, int gridRow)
        {
            // Header or out-of-range rows return null rather than throwing.
            if ((grid.Model.RowCount <= 0) || (gridRow > grid.Model.RowCount))
            {
                return null;
            }

            DataRow row = null;

            var cm = (CurrencyManager) grid.BindingContext[grid.DataSource, grid.DataMember];
            if (cm != null)
            {
                var count = cm.Count;
                // Ensures gridRow - 1 is a valid list index. Items that are not DataRowViews give
                // null.
                if ((count > 0) && (gridRow > 0) && (count >= gridRow))
                {
                    if (cm.List[gridRow - 1] is DataRowView dataRow)
                    {
                        row = dataRow.Row;
                    }
                }
            }

            return row;
        }

        /// <summary>
        /// Gets the row index from grid using Row instance. This method should be used instead of DataRow.RowIndex because that 
        /// always returns the row index in data instance and not relative to sorted datasource.
        /// </summary>
        /// <param name="grid">grid instance</param>
        /// <param name="row">DataRow instance</param>
        /// <returns>Row Index as per the grid.</returns>
        public static int GetRowIndexFromDataRow(GridDataBoundGrid grid, DataRow row)
        {
            if (grid.Model.RowCount <= 0)
            {
                // Returns 0 for "not found". Row 0 is the header, so 0 never names a data row.
                return 0;
            }

            var nRow = 0;

            if (row != null)
            {
                var cm = (CurrencyManager) grid.BindingContext[grid.DataSource, grid.DataMember];
                if (cm != null)
                {
                    var count = cm.Count;
                    if (count > 0)
                    {
                        // Linear scan of the display list, so the cost grows with the row count.
                        // Reference equality is used on the DataRow.
                        for (var i = 1; i <= grid.Model.RowCount; i++)
                        {
                            if (cm.List[i - 1] is DataRowView dataRow && (row == dataRow.Row))
                            {
                                nRow = i;
                                break;
                            }
                        }
                    }
                }
            }

            return nRow;
        }

        /// <summary>
        /// Gets the data table from Grid's datasource
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static DataTable GetDataTableFromDataSource(GridDataBoundGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            if (grid.DataSource is DataTable table)
            {
                return table;
            }

            if (grid.DataSource is DataView view)
            {
                return view.Table;
            }

            // A SortableDataView is unwrapped to the table behind its underlying DataView.
            if (grid.DataSource is SortableDataView view1)
            {
                return view1.UnderlyingDataView.Table;
            }

            // Any other data source type is rejected. Callers relying on a DataTable must bind one
            // of the three types above.
            throw new ArgumentException(Resources.ErrorDataSourceNotSupported);
        }

        /// <summary>
        /// Gets the data table from Grid's datasource
        /// </summary>
        /// <param name="grid">RadGridView instance.</param>
        /// <returns>DataTable instance.</returns>
        public static DataTable GetDataTableFromDataSource(RadGridView grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            if (grid.DataSource is DataTable table)
            {
                return table;
            }

            if (grid.DataSource is DataView view)
            {
                return view.Table;
            }

            if (grid.DataSource is SortableDataView view1)
            {
                return view1.UnderlyingDataView.Table;
            }

            throw new ArgumentException(Resources.ErrorDataSourceNotSupported);
        }

        /// <summary>
        /// Gets the selected data row info.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="row">The row.</param>
        /// <param name="col">The col.</param>
        /// <returns></returns>
        public static SelectedDataInfo GetSelectedDataRowInfo(GridDataBoundGrid grid, int row, int col)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            // Converts grid coordinates into a list position and a field index. Header cells give
            // negative values, which the checks below turn into null Row or Column.
            var nRow = grid.Binder.RowIndexToPosition(row);
            var nCol = grid.Binder.ColIndexToField(col);

            var cm = (CurrencyManager) grid.BindingContext[grid.DataSource, grid.DataMember];

            var sdi = new SelectedDataInfo {Table = GetDataTableFromDataSource(grid)};

            // Row and Column stay null when they fall outside the table. The Table is always
            // filled, or GetDataTableFromDataSource throws first.
            if ((sdi.Table != null) && (nRow < sdi.Table.Rows.Count))
            {
                if ((nRow >= 0) && (cm.List.Count > 0) && (cm.List.Count > nRow))
                {
                    // Row is taken from the display list so a sorted grid returns the row actually
                    // shown at that position.
                    sdi.Row = ((DataRowView) cm.List[nRow]).Row;
                }

                if ((nCol >= 0) && (sdi.Table.Columns.Count > nCol))
                {
                    sdi.Column = sdi.Table.Columns[nCol];
                }
            }

            return sdi;
        }

        /// <summary>
        /// Gets the selected data row info.
        /// </summary>
        /// <param name="grid">RadGridView instance.</param>
        /// <param name="row">The row.</param>
        /// <param name="col">The col.</param>
        /// <returns>SelectedDataInfo instance.</returns>
        public static SelectedDataInfo GetSelectedDataRowInfo(RadGridView grid, int row, int col)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            // RadGridView indexes are used as given, with no header offset.
            var nRow = row;
            var nCol = col;

            var cm = (CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember];

            var sdi = new SelectedDataInfo { Table = GetDataTableFromDataSource(grid) };

            if ((sdi.Table != null) && (nRow < sdi.Table.Rows.Count))
            {
                if ((nRow >= 0) && (cm.List.Count > 0) && (cm.List.Count > nRow))
                {
                    sdi.Row = ((DataRowView)cm.List[nRow]).Row;
                }

                if ((nCol >= 0) && (sdi.Table.Columns.Count > nCol))
                {
                    sdi.Column = sdi.Table.Columns[nCol];
                }
            }

            return sdi;
        }

        /// <summary>
        /// Checks the state of the grid
        /// </summary>
        /// <param name="grid">GridDataBoundGrid instance.</param>
        /// <returns>The selection state within the data bound grid.</returns>
        public static GridSelectionState CheckState(GridDataBoundGrid grid)
        {
            var selectedColumn = UndefinedRowCol;
            var selectedRow = UndefinedRowCol;
            return CheckState(grid, out selectedColumn, out selectedRow);
        }

        /// <summary>
        /// Checks the state of the grid
        /// </summary>
        /// <param name="grid">RadGridView instance.</param>
        /// <returns>The selection state within the data bound grid.</returns>
        public static GridSelectionState CheckState(RadGridView grid)
        {
            var selectedColumn = UndefinedRowCol;
            var selectedRow = UndefinedRowCol;
            return CheckState(grid, out selectedColumn, out selectedRow);
        }

        /// <summary>
        /// Checks the state of the grid based upon the current selection.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="selection">The selection.</param>
        /// <param name="bColumn">if set to <c>true</c> [b column].</param>
        /// <returns></returns>
        public static GridSelectionState CheckState(GridDataBoundGrid grid, out int selection, bool bColumn)
        {
            if (bColumn)
            {
                var selectedRow = UndefinedRowCol;
                return CheckState(grid, out selection, out selectedRow);
            }

            var selectedColumn = UndefinedRowCol;
            return CheckState(grid, out selectedColumn, out selection);
        }

        /// <summary>
        /// Checks the state of the grid based upon the current selection.
        /// </summary>
        /// <param name="grid">RadGridView instance.</param>
        /// <param name="selection">The selection.</param>
        /// <param name="bColumn">if set to <c>true</c> [b column].</param>
        /// <returns>GridSelectionState instance.</returns>
        public static GridSelectionState CheckState(RadGridView grid, out int selection, bool bColumn)
        {
            if (bColumn)
            {
                var selectedRow = UndefinedRowCol;
                return CheckState(grid, out selection, out selectedRow);
            }

            var selectedColumn = UndefinedRowCol;
            return CheckState(grid, out selectedColumn, out selection);
        }

        /// <summary>
        /// Checks the state of the grid.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="selectedColumn">The selected column.</param>
        /// <param name="selectedRow">The selected row.</param>
        /// <returns></returns>
        public static GridSelectionState CheckState(GridDataBoundGrid grid, out int selectedColumn, out int selectedRow)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }
            selectedRow = UndefinedRowCol;
            selectedColumn = UndefinedRowCol;
            var state = GridSelectionState.Nothing;

            // An active edit with no ranges selected is reported as Editing before anything else
            // is examined.
            if (grid.CurrentCell.IsEditing && (grid.Selections.Ranges.Count == 0))
            {
                return GridSelectionState.Editing;
            } 
            
            var rangesProcessed = new ArrayList();

            var validationList = new ArrayList();

            var selections = grid.Selections;
            // A whole-table range anywhere wins over every other range.
            foreach (GridRangeInfo obj in selections.Ranges)
            {
                if (obj.IsTable)
                {
                    return GridSelectionState.EntireTable;
                }
            }
            int singleCellColumn = UndefinedRowCol;
            
            #region Grid Selections Check Loop

            foreach (GridRangeInfo range in selections.Ranges)
            {
                //Assume the default of 'unknown state'.
                var thisSelection = GridSelectionState.Nothing;

                // Ranges with identical bounds are counted once, so a duplicate cannot turn OneRow
                // into MultipleRows.
                if (InList(range, rangesProcessed))
                {
                    //Never process the same selection twice.
                    continue;
                }

                rangesProcessed.Add(range);

                if (range.IsRows)
                {
                    //Row selections.
                    thisSelection = GridSelectionState.MultipleRows;

                    if (range.Top == range.Bottom)
                    {
                        thisSelection = GridSelectionState.OneRow;
                        selectedRow = range.Top;
                    }
                }
                else
                {
                    if (range.IsCols)
                    {
                        //column selections.
                        thisSelection = GridSelectionState.MultipleColumns;
                        if (range.Left == range.Right)
                        {
                            thisSelection = GridSelectionState.OneColumn;
                            selectedColumn = range.Left;
                        }
                    }
                    else
                    {
                        if (range.IsCells)
                        {
                            //Cell selections. 
                            //  1) Multiple Cell Selection, or testing single selections in the same column.
                            thisSelection = GridSelectionState.GridSection;
                            
                            // Only the first single cell records its column. A later single cell
                            // falls to the branch below. If it is in the same column it becomes
                            // CellsInColumn, and in any other column it becomes GridSection.
                            if ((range.Left == range.Right) && (range.Top == range.Bottom) && (singleCellColumn == UndefinedRowCol))
                            {
                                thisSelection = GridSelectionState.SingleCell;
                                singleCellColumn = range.Left;
                            }
                            else
                            {
                                // A range of several cells in one column also reads as
                                // CellsInColumn, as long as it matches the column of any earlier
                                // single-column range.
                                if (range.Left == range.Right)
                                {
                                    thisSelection = GridSelectionState.CellsInColumn;
                                    if (singleCellColumn == UndefinedRowCol)
                                    {
                                        singleCellColumn = range.Left;
                                    }
                                    else
                                    {
                                        //Not the same column - that is, not in the first single cell.
                                        if (range.Left != singleCellColumn)
                                        {
                                            thisSelection = GridSelectionState.GridSection;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                validationList.Add(thisSelection);
            }

            #endregion

            if (validationList.Count == 0)
            {
                // No ranges at all means only the current cell is active, which is reported as
                // SingleCell.
                state = GridSelectionState.SingleCell;
            }
            else
            {
                var first = (GridSelectionState) validationList[0];
                var combine = true;

                // Folds the per-range states left to right. OneRow plus OneRow gives MultipleRows,
                // and column plus column gives MultipleColumns. SingleCell or CellsInColumn
                // followed by CellsInColumn stays CellsInColumn. Any other mix becomes
                // GridSection.
                for (var i = 1; i < validationList.Count; i++)
                {
                    bool pRowRow = (first == GridSelectionState.OneRow || first == GridSelectionState.MultipleRows);
                    bool cRowRow = ((GridSelectionState) validationList[i] == GridSelectionState.OneRow) || ((GridSelectionState) validationList[i] == GridSelectionState.MultipleRows);
                    bool pColCol = (first == GridSelectionState.OneColumn || first == GridSelectionState.MultipleColumns);
                    bool cColCol = ((GridSelectionState) validationList[i] == GridSelectionState.OneColumn) || ((GridSelectionState) validationList[i] == GridSelectionState.MultipleColumns);
                    
                    if (pColCol && cColCol)
                    {
                        first = GridSelectionState.MultipleColumns;
                    }
                    else if (pRowRow && cRowRow)
                    {
                        first = GridSelectionState.MultipleRows;
                    }
                    else
                    {
                        if (first == GridSelectionState.SingleCell || first == GridSelectionState.CellsInColumn)
                        {
                            if ((GridSelectionState) validationList[i] == GridSelectionState.CellsInColumn)
                            {
                                first = GridSelectionState.CellsInColumn;
                                continue;
                            }
                        }

                        combine = false;
                        break;
                    }
                }

                if (!combine)
                {
                    state = GridSelectionState.GridSection;
                }
                else
                {
                    state = first;
                }
            }

            // The out values are meaningful only for OneColumn and OneRow. In every other state
            // they are reset to -1, even if a range set them earlier.
            if (state != GridSelectionState.OneColumn)
            {
                selectedColumn = UndefinedRowCol;
            }

            if (state != GridSelectionState.OneRow)
            {
                selectedRow = UndefinedRowCol;
            }

            return state;
        }

        /// <summary>
        /// Checks the state of the grid based upon the current selection.
        /// </summary>
        /// <param name="grid">RadGridView instance</param>
        /// <param name="selectedColumn">The selected column.</param>
        /// <param name="selectedRow">The selected row.</param>
        /// <returns>The selection state within the data bound grid.</returns>
        public static GridSelectionState CheckState(RadGridView grid, out int selectedColumn, out int selectedRow)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            selectedRow = UndefinedRowCol;
            selectedColumn = UndefinedRowCol;

            if (grid.IsInEditMode && (grid.SelectedCells.Count == 0))
            {
                return GridSelectionState.Editing;
            }

            var validationList = new ArrayList();

            var selections = grid.SelectedCells;

            // When the selected-cell count equals rows times columns, the state is EntireTable. An
            // empty grid with nothing selected also meets this, since 0 equals 0.
            if (grid.SelectedCells.Count == (grid.Rows.Count * grid.Columns.Count))
            {
                return GridSelectionState.EntireTable;
            }
            int singleCellColumn = UndefinedRowCol;

            #region Grid Selections Check Loop

            var thisSelection = GridSelectionState.Nothing;

            // The distinct rows and columns are listed once, so the counts below do not enumerate
            // SelectedCells again.
            var selectedRows = selections.Select(cell => cell.RowInfo.Index).Distinct().ToList();
            var selectedColumns = selections.Select(cell => cell.ColumnInfo.Index).Distinct().ToList();
            // Whole rows are selected when every column of each selected row is selected, and
            // whole columns likewise.
            var wholeRows = (selectedColumns.Count() == grid.Columns.Count) && (selections.Count == selectedRows.Count() * grid.Columns.Count);
            var wholeColumns = (selectedRows.Count() == grid.Rows.Count) && (selections.Count == selectedColumns.Count() * grid.Rows.Count);

            // Every non-empty selection that is not made of whole rows or whole columns is
            // handled here as a cell selection.
            if (selectedColumns.Any() && selectedRows.Any() && !wholeRows && !wholeColumns)
            {
                //Cell selections. 
                //  1) Multiple Cell Selection, or testing single selections in the same column.
                thisSelection = GridSelectionState.GridSection;

                if ((selections.Count() == 1) && (singleCellColumn == UndefinedRowCol))
                {
                    thisSelection = GridSelectionState.SingleCell;
                    singleCellColumn = 0;
                }
                else if (selectedColumns.Count() == 1)
                {
                    thisSelection = GridSelectionState.CellsInColumn;
                    if (singleCellColumn == UndefinedRowCol)
                    {
                        singleCellColumn = 0;
                    }
                    else
                    {
                        //Not the same column - that is, not in the first single cell.
                        if (singleCellColumn != 0)
                        {
                            thisSelection = GridSelectionState.GridSection;
                        }
                    }
                }
            }
            else if (selectedRows.Count() == 1)
            {
                //Row selections.
                thisSelection = GridSelectionState.OneRow;
                selectedRow = selectedRows.First();
            }
            else if (selectedColumns.Count() == 1)
            {
                //column selections.
                thisSelection = GridSelectionState.OneColumn;
                selectedColumn = selectedColumns.First();
            }
            else if (selectedRows.Count() > 1)
            {
                //Multiple row selections.
                thisSelection = GridSelectionState.MultipleRows;
            }
            else if (selectedColumns.Count() > 1)
            {
                //Multiple column selections.
                thisSelection = GridSelectionState.MultipleColumns;
            }

            // Only one state is ever added here, so the fold below does not run and the state is
            // the one just worked out.
            validationList.Add(thisSelection);

            #endregion

            var state = (GridSelectionState)validationList[0];
            var combine = true;

            for (var i = 1; i < validationList.Count; i++)
            {
                bool pRowRow = (state == GridSelectionState.OneRow || state == GridSelectionState.MultipleRows);
                bool cRowRow = ((GridSelectionState)validationList[i] == GridSelectionState.OneRow) || ((GridSelectionState)validationList[i] == GridSelectionState.MultipleRows);
                bool pColCol = (state == GridSelectionState.OneColumn || state == GridSelectionState.MultipleColumns);
                bool cColCol = ((GridSelectionState)validationList[i] == GridSelectionState.OneColumn) || ((GridSelectionState)validationList[i] == GridSelectionState.MultipleColumns);

                if (pColCol && cColCol)
                {
                    state = GridSelectionState.MultipleColumns;
                }
                else if (pRowRow && cRowRow)
                {
                    state = GridSelectionState.MultipleRows;
                }
                else
                {
                    if (state == GridSelectionState.SingleCell || state == GridSelectionState.CellsInColumn)
                    {
                        if ((GridSelectionState)validationList[i] == GridSelectionState.CellsInColumn)
                        {
                            state = GridSelectionState.CellsInColumn;
                            continue;
                        }
                    }

                    combine = false;
                    break;
                }
            }

            var returnState = combine ? state : GridSelectionState.GridSection;

            if (returnState != GridSelectionState.OneColumn)
            {
                selectedColumn = UndefinedRowCol;
            }

            if (returnState != GridSelectionState.OneRow)
            {
                selectedRow = UndefinedRowCol;
            }

            return returnState;
        }

        /// <summary>
        /// Checks if the grid has the check box selection.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static bool CheckBoxSelectionGrid(GridDataBoundGrid grid)
        {
            // A checkbox-selection grid is recognised by its row-header base style having the
            // checkbox cell type. Every checkbox branch in this class relies on this test.
            if (grid.BaseStylesMap[Resources.RowHeader].StyleInfo.CellType == Resources.CheckBox) 
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Is the specified range in the list?
        /// </summary>
        /// <param name="range">The range.</param>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        private static bool InList(GridRangeInfo range, ArrayList list)
        {
            var retVal = false;
            
            foreach (GridRangeInfo currRange in list)
            {
                if (currRange.Top == range.Top && currRange.Bottom == range.Bottom &&
                    currRange.Left == range.Left && currRange.Right == range.Right)
                {
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets the hidden column indexes.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static List<int> GetHiddenColumnIndexes(GridDataBoundGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }
            var listHiddenColumnIndexes = new List<int>();

            //Careful of the +1 on this array size creation - it changes the indexes within the array.
            bool[] hiddenCols = grid.Model.HideCols.GetRange(1, grid.Model.ColCount + 1);
            for (var k = 0; k < hiddenCols.Length; k++)
            {
                if (hiddenCols[k])
                {
                    // Adds 1 to map the array position back to the grid column index.
                    listHiddenColumnIndexes.Add(k + 1);
                }
            }
            return listHiddenColumnIndexes;
        }

        /// <summary>
        /// Gets the visible column indexes.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public static List<int> GetVisibleColumnIndexes(GridDataBoundGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            var listVisibleColumnIndexes = new List<int>();

            //Careful of the +1 on this array size creation - it changes the indexes within the array.
            bool[] hiddenCols = grid.Model.HideCols.GetRange(1, grid.Model.ColCount + 1);
            
            for (var k = 0; k < hiddenCols.Length; k++)
            {
                if (!hiddenCols[k])
                {
                    // The same offset as in GetHiddenColumnIndexes. Column 0 is never listed.
                    listVisibleColumnIndexes.Add(k + 1);
                }
            }

            return listVisibleColumnIndexes;
        }

        /// <summary>
        /// Determines whether the specified index is in collection.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="index">The index.</param>
        /// <param name="collection">The collection.</param>
        /// <returns>
        /// 	<c>true</c> if the specified index is in collection; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsInCollection(GridDataBoundGrid grid, int index, StringCollection collection)
        {
            if (collection == null)
            {
                // A null collection means "not in it". It is checked before the grid, so a null
                // grid passes here without throwing.
                return false;
            }
            
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGrid);
            }

            foreach (string col in collection)
            {
                //Translate the name into an id on the fly
                var id = grid.DataBoundGridModel.NameToColIndex(col);
                if (index == id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Translates names to ids.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="names">The names.</param>
        /// <returns></returns>
        public static List<int> TranslateNamesToIds(GridDataBoundGrid grid, StringCollection names)
        {
            if (names == null)
            {
                return new List<int>();
            }

            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGridForTranslations);
            }

            var ids = new List<int>();
            foreach (string colName in names)
            {
                //Translate mapping names / fields into ids.
                var colIndex = grid.DataBoundGridModel.NameToColIndex(colName);
                // Names the grid does not know are dropped, so the result can be shorter than the
                // input.
                if (colIndex != UndefinedRowCol)
                {
                    ids.Add(colIndex);
                }
            }

            return ids;
        }

        /// <summary>
        /// Gets the name for the specified id.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="id">The id.</param>
        /// <param name="names">The names.</param>
        /// <returns></returns>
        public static string GetNameForId(GridDataBoundGrid grid, int id, StringCollection names)
        {
            // With no names to search the result is empty, whatever the grid.
            if (names == null)
            {
                //We're just not going to find the name, so drop out here.
                return string.Empty;
            }
            
            if (grid == null)
            {
                throw new ArgumentException(Resources.NeedGridForTranslations);
            }

            foreach (string colName in names)
            {
                var colIndex = grid.DataBoundGridModel.NameToColIndex(colName);
                if (colIndex == id)
                {
                    return colName;
                }
            }

            return "";
        }

        /// <summary>
        /// Determines whether the given control is related to a particular grid control - either the grid
        /// itself, or the currently edited cell control.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="control">The control.</param>
        /// <returns>
        ///   <c>true</c> if [is related control] [the specified grid]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsRelatedControl(GridDataBoundGrid grid, Control control)
        {
            if (grid == null || grid.Visible == false)
            {
                return false;
            }

            // Contains also covers child controls, such as an active cell editor. A hidden grid is
            // never treated as related.
            return (control == grid) || grid.Contains(control);
        }

        /// <summary>
        /// Exports to excel.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="sFileName">Name of the s file.</param>
        /// <param name="bSelectedOnly">if set to <c>true</c> [b selected only].</param>
        /// <param name="bVisibleColumnsOnly">if set to <c>true</c> [b visible columns only].</param>
        public static void ExportToExcel(GridDataBoundGrid grid, string sFileName, bool bSelectedOnly, bool bVisibleColumnsOnly)
        {
            var bRemoveTempGrid = false;
            GridDataBoundGrid exportGrid;

            // Null means neither filter was requested, and the live grid is exported as it is.
            var table = CreateDataTableInstanceForSelectedVisible(grid, bSelectedOnly, bVisibleColumnsOnly);
            if(table != null)
            {
                // The temporary grid is hidden and added to the same parent so it shares the
                // form's binding context. It is removed again after the export.
                exportGrid = new GridDataBoundGrid {Visible = false};
                //Adjust the date format before exporting.
                exportGrid.Model.QueryCellInfo += OnAdjustDateFormatForExport;
                grid.Parent.Controls.Add(exportGrid);
                bRemoveTempGrid = true;

                exportGrid.DataSource = table.DefaultView;

                //Set the StyleInfo and columns from the given grid.
                foreach (GridBoundColumn gbc in grid.Binder.InternalColumns)
                {
                    // Null when the column was removed from the table as hidden. Only bound
                    // columns take the source grid's style and header.
                    var exportGridColumn = exportGrid.Binder.InternalColumns[gbc.MappingName];

                    if (exportGridColumn != null)
                    {
                        exportGridColumn.StyleInfo = gbc.StyleInfo;
                        exportGridColumn.HeaderText = gbc.HeaderText;
                    }
                }
            }
            else
            {
                exportGrid = grid;
            }

            try
            {
                exportGrid.Refresh();

                var excelGridConverter = new Syncfusion.GridExcelConverter.GridExcelConverterControl();
                // Visible limits the spreadsheet to visible cells, and RowHeaders includes the header
                // row and column.
                excelGridConverter.GridToExcel(exportGrid.Model, sFileName,
                    Syncfusion.GridExcelConverter.ConverterOptions.RowHeaders |
                    Syncfusion.GridExcelConverter.ConverterOptions.Visible);
            }
            finally
            {
                if (bRemoveTempGrid)
                {
                    // The handler is detached so the static method keeps no hold on the temporary
                    // grid.
                    exportGrid.Model.QueryCellInfo -= OnAdjustDateFormatForExport;
                    grid.Parent.Controls.Remove(exportGrid);
                    exportGrid.Dispose();
                }
            }
        }

        /// <summary>
        /// Called when adjusts the date format for export.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventArgs"/> instance containing the event data.</param>
        private static void OnAdjustDateFormatForExport(object sender, GridQueryCellInfoEventArgs e)
        {
            // Header cells (row or column 0) are skipped. A date's value type is changed to
            // string, holding the displayed text, so the spreadsheet shows the grid's date format.
            if ((e.RowIndex > 0) && (e.ColIndex > 0) && (e.Style.CellValueType == typeof(DateTime)))
            {
                var date = e.Style.FormattedText;
                //This makes it translate correctly into excel so the file loads properly.
                e.Style.CellValueType = typeof(string);
                e.Style.Text = date;
            }
        }

        /// <summary>
        /// Exports to XML.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="sFileName">Name of the s file.</param>
        /// <param name="bSelectedOnly">if set to <c>true</c> [b selected only].</param>
        /// <param name="bVisibleColumnsOnly">if set to <c>true</c> [b visible columns only].</param>
        /// <param name="bOpenInExcel">if set to <c>true</c> [b open in excel].</param>
        public static void ExportToXml(GridDataBoundGrid grid, string sFileName, bool bSelectedOnly, bool bVisibleColumnsOnly, bool bOpenInExcel)
        {
           var dt = CreateDataTableInstanceForSelectedVisible(grid, bSelectedOnly, bVisibleColumnsOnly);

            if(dt != null)
            {
                foreach (DataColumn column in dt.Columns)
                {
                    //XML Column names have no spaces...
                    string mappingName = column.Caption.Replace(" ", string.Empty);
                    column.ColumnName = mappingName;
                }

                dt.WriteXml(sFileName);
                
                if (bOpenInExcel)
                {
                    string enconding;
                    string xmldoc;

                    using (StreamReader sr = new StreamReader(sFileName))
                    {
                        // The first line is taken as the XML declaration. The processing
                        // instruction is written straight after it, then the rest of the document.
                        enconding = sr.ReadLine();

                        xmldoc = sr.ReadToEnd();
                    }

                    string applicationDeclaration = Resources.ExcelMsoApplication;
                    // FileMode.Create truncates the file written above before it is rewritten.
                    var outputStream = new FileStream(sFileName, FileMode.Create, FileAccess.Write, FileShare.Read);

                    using (StreamWriter writer = new StreamWriter(outputStream))
                    {
                        writer.WriteLine(enconding);
                        writer.WriteLine(applicationDeclaration);
                        writer.Write(xmldoc);
                        writer.Flush();
                    }

                    outputStream.Close();
                }
            }
        }

        /// <summary>
        /// Exports to XML.
        /// </summary>
        /// <param name="grid">RadGridView instance</param>
        /// <param name="sFileName">Name of the s file.</param>
        /// <param name="bSelectedOnly">if set to <c>true</c> [b selected only].</param>
        /// <param name="bVisibleColumnsOnly">if set to <c>true</c> [b visible columns only].</param>
        /// <param name="bOpenInExcel">if set to <c>true</c> [b open in excel].</param>
        public static void ExportToXml(RadGridView grid, string sFileName, bool bSelectedOnly, bool bVisibleColumnsOnly, bool bOpenInExcel)
        {
            var dt = (grid.DataSource as DataTable)?.Copy();

            if (dt != null)
            {
                if (bSelectedOnly)
                {
                    dt.Rows.Clear();
                    foreach (int rowIndex in grid.SelectedCells.Select(cell => cell.RowInfo.Index).Distinct())
                    {
                        if (grid.Rows[rowIndex].DataBoundItem is DataRowView rowView)
                        {
                            dt.ImportRow(rowView.Row);
                        }
                    }
                }

                if (bVisibleColumnsOnly)
                {
                    dt.Constraints.Clear();
                    foreach (GridViewDataColumn gridColumn in grid.Columns)
                    {
                        if (!gridColumn.IsVisible && dt.Columns.Contains(gridColumn.FieldName))
                        {
                            dt.Columns.Remove(gridColumn.FieldName);
                        }
                    }
                }

                foreach (DataColumn column in dt.Columns)
                {
                    //XML Column names have no spaces...
                    string mappingName = column.Caption.Replace(" ", string.Empty);
                    // The table is a copy of the grid's data source, so the bound table keeps its
                    // column names.
                    column.ColumnName = mappingName;
                }

                dt.WriteXml(sFileName);

                if (bOpenInExcel)
                {
                    string enconding;
                    string xmldoc;

                    using (StreamReader sr = new StreamReader(sFileName))
                    {
                        enconding = sr.ReadLine();

                        xmldoc = sr.ReadToEnd();
                    }

                    string applicationDeclaration = Resources.ExcelMsoApplication;
                    var outputStream = new FileStream(sFileName, FileMode.Create, FileAccess.Write, FileShare.Read);

                    using (StreamWriter writer = new StreamWriter(outputStream))
                    {
                        writer.WriteLine(enconding);
                        writer.WriteLine(applicationDeclaration);
                        writer.Write(xmldoc);
                        writer.Flush();
                    }

                    outputStream.Close();
                }
            }
        }

        /// <summary>
        /// Creates the data table instance for selected visible columns.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="bSelectedOnly">if set to <c>true</c> [b selected only].</param>
        /// <param name="bVisibleColumnsOnly">if set to <c>true</c> [b visible columns only].</param>
        /// <returns></returns>
        public static DataTable CreateDataTableInstanceForSelectedVisible(GridDataBoundGrid grid, bool bSelectedOnly, bool bVisibleColumnsOnly)
        {
            if(!bSelectedOnly && !bVisibleColumnsOnly)
            {
                return null;
            }
            
            // ToTable copies the view with its current sort and filter, so the changes below never
            // touch the bound table.
            var dt = GetDataTableFromDataSource(grid).DefaultView.ToTable();
            int columnIndex;
            if (bSelectedOnly)
            {
                // Clearing keeps the schema. ImportRow then copies each selected row in display
                // order, along with its values and state.
                dt.Rows.Clear();
                var selectedDataRows = GetSelectedDataRowCollection(grid);
                if (selectedDataRows != null && selectedDataRows.Count > 0)
                {
                    foreach (DataRow dr in selectedDataRows)
                    {
                        dt.ImportRow(dr);
                    }
                }
            }
            
            //re-order the columns of the datatable instance in the grid's column order.
            columnIndex = 0;
            foreach (GridBoundColumn gbc in grid.Binder.InternalColumns)
            {
                // Grid column indexes start at 1 because column 0 is the row header, hence the -1.
                // For example, grid column 3 becomes ordinal 2.
                columnIndex = GetColumnIndex(grid, gbc.MappingName);
                dt.Columns[gbc.MappingName].SetOrdinal(columnIndex - 1);
            }

            if (bVisibleColumnsOnly)
            {
                //Delete the non-visible columns in the grid instance in the given grid.
                var hiddenColumnNames = new List<string>();
                
                //Remove any constraints in the data, because it gets corrupted by excel if we don't.
                dt.Constraints.Clear();
                
                foreach (DataColumn dc in dt.Columns)
                {
                    // Columns with no bound grid column, or hidden in the grid, are removed. Names
                    // are gathered first because the collection cannot change while it is being
                    // enumerated.
                    if (grid.Binder.InternalColumns[dc.ColumnName] == null || grid.Model.HideCols[dc.ColumnName]) 
                    {
                        //Remove every column that isn't in the Col.Visible column name - should just leave the
                        //datasource mapping names - this is why the excel comes out with mapping names and
                        //XML column names are messed up...
                        hiddenColumnNames.Add(dc.ColumnName);
                    }
                    
                }

                foreach (string colName in hiddenColumnNames)
                {
                    dt.Columns.Remove(colName);
                }
            }
            return dt;
        }

        /// <summary>
        /// Sets the given date format to 
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="sFormat"></param>
        public static void SetDateFormats(GridDataBoundGrid grid, string sFormat)
        {
            SetDateFormatOnSpecificColumn(grid, sFormat, null);
        }

        /// <summary>
        /// Sets the date formats on specified columns.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="columnFormats">The column formats.</param>
        public static void SetDateFormatsOnSpecifiedColumns(GridDataBoundGrid grid, Dictionary<string, string> columnFormats)
        {
            if (columnFormats != null && columnFormats.Count > 0)
            {
                foreach (string columnName in columnFormats.Keys)
                {
                    // Each key is a mapping name. Keys not found in the grid, and non-date
                    // columns, are skipped.
                    SetDateFormatOnSpecificColumn(grid, columnFormats[columnName], columnName);
                }
            }
        }

        /// <summary>
        /// Sets the date format on specific column.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="sFormat">The Date format i.e. MM/dd/yyyy.</param>
        /// <param name="sColumnName">Name of the s column.  If null/empty, then the format is set for all columns.</param>
        public static void SetDateFormatOnSpecificColumn(GridDataBoundGrid grid, string sFormat, string sColumnName)
        {
            // A null or empty format leaves every column unchanged.
            if (string.IsNullOrEmpty(sFormat))
            {
                return;
            }

            if (string.IsNullOrEmpty(sColumnName))
            {
                //set the date formats on all columns.
                foreach (GridBoundColumn gbc in grid.Binder.InternalColumns)
                {
                    // Only columns whose value type is DateTime get the format. Other columns keep
                    // theirs.
                    if(gbc.StyleInfo.CellValueType == typeof(DateTime))
                    {
                        gbc.StyleInfo.Format = sFormat;
                    }
                }
            }
            else
            {
                GridBoundColumn gbc = grid.Binder.InternalColumns[sColumnName];

                if(gbc != null && gbc.StyleInfo.CellValueType == typeof(DateTime))
                {
                    gbc.StyleInfo.Format = sFormat;
                }
            }
        }
    }
}
