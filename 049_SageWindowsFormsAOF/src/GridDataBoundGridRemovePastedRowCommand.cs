/*
 * Removes one record from a data-bound grid as a grid model command, first moving the binder's
 * current position off that record when needed.
 */
using System;
using System.Reflection;
using Syncfusion.Windows.Forms.Grid;
using System.Threading;

namespace Sage.Windows.Forms.AOF
{
    class GridDataBoundGridRemovePastedRowCommand : GridModelCommand
    {
        int row;
        GridModelDataBinder binder;

        public GridDataBoundGridRemovePastedRowCommand(GridDataBoundGrid grid, int row)
            : base(grid.Model)
        {
            this.SetDescription(String.Format(Thread.CurrentThread.CurrentUICulture,
                "RemovePastedRow {0}", row));
            this.binder = grid.Binder;
            // The grid row index is turned into a list manager position once, here, so Execute
            // works on the record position rather than on the visual row.
            this.row = binder.RowIndexToListManagerPosition(row);
        }

        public override void Execute()
        {
            int index = this.row;

            // if the row we are removing is the current item in the listmanager set the selection index
            if (binder.CurrentPosition == index)
            {
                // Moving back one record is preferred; at position 0 with more than one record it
                // moves to 1, and with a single record the position stays.
                if (binder.CurrentPosition > 0)
                    binder.CurrentPosition--;
                else if (binder.RecordCount > 1)
                    binder.CurrentPosition = 1;
            }

            // remove row
            binder.RemoveRecords(index, index);
        }
    }
}
