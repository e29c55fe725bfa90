using System;
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using Sage.AOF;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Backing and editor storage for Cut and Copy handlers in a Grid Agent.  Note:
	/// Implemented as a Class to enable serialization for real-time config changes
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GridCutCopyOptions : GridClipboardOptions
	{
        /// <summary>
        /// The base rules run first; the currency check below can then set Handled on its own.
        /// </summary>
        internal override void EnableClipboardOperation(GridDataBoundGrid grid,
            GridSelectionState state, GridCutPasteEventArgs e)
        {
            base.EnableClipboardOperation(grid, state, e);

            // currency check
            if (state == GridSelectionState.Editing || state == GridSelectionState.SingleCell)
            {
                // Cut and copy on a single Currency cell are marked handled without setting
                // Result, which leaves Result at its existing value.
                if (grid.CurrentCell != null && grid.CurrentCell.HasCurrentCell &&
                    grid[grid.CurrentCell.RowIndex, grid.CurrentCell.ColIndex].CellType.Equals("Currency"))
                {
                    e.Handled = true;
                }
            }
        }
	}
}
