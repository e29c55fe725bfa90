/*
 * Adds a "remove sort" item with Ctrl+Shift+S to the grid's context menu, for one-column and
 * multi-column selections. On activation the agent fetches the grid's facilities object from the
 * working set and registers the items. The handler clears the sort on the grid's data source, then
 * sets double-click sorting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.AOF.Properties;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Adds a right-click menu item which will remove sorting on mutirow, multicolumn selection
    /// </summary>
    [Category("Grid")]
    [Description("Allows the user to turn off sorting")]
    public class GridSortRemovalAgent : GridAgentBaseSyncfusion
    {
        private IGridFacilities _gridFacilities;

        protected override void OnActivate()
        {
            // The working-set key is Constants.GridConfiguration formatted with the grid's name;
            // an entry of another type makes the cast throw.
            _gridFacilities = (IGridFacilities) ((WorkingSetV1) workingSet).GetValue(string.Format(Thread.CurrentThread.CurrentUICulture, Constants.GridConfiguration, GridReference.Name));
            AddMenuItem();
        }

        private void OnRemoveSort(object sender, EventArgs e)
        {
            // DataTable clears the table's default view sort; DataView clears its own sort.
            // Any other source throws.
            if (GridReference.DataSource is DataTable)
            {
                ((DataTable) GridReference.DataSource).DefaultView.Sort = "";
            }
            else if (GridReference.DataSource is DataView)
            {
                ((DataView) GridReference.DataSource).Sort = "";
            }
            else if (GridReference.DataSource is SortableDataView)
            {
                ((SortableDataView) GridReference.DataSource).RemoveSort();
            }
            else
            {
                throw new ArgumentException(Resources.ErrorDataSourceNotSupported);
            }
            // Set after every successful removal, so users can sort again by double-clicking a
            // header.
            GridReference.SortBehavior = GridSortBehavior.DoubleClick;
        }

        private void AddMenuItem()
        {
            // Each selection state gets its own MenuItem instance, and both call the same handler.
            _gridFacilities.AddToMenu(GridSelectionState.MultipleColumns, new MenuItem(Resources.RemoveSort,new EventHandler(OnRemoveSort), Shortcut.CtrlShiftS), true);
            _gridFacilities.AddToMenu(GridSelectionState.OneColumn, new MenuItem(Resources.RemoveSort, new EventHandler(OnRemoveSort), Shortcut.CtrlShiftS), true);
        }
    }
}
