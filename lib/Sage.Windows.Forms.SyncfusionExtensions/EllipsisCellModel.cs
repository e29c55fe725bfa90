using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.SyncfusionExtensions
{
    /// <summary>
    /// A text cell whose value may also be chosen in a dialog: the grid's CellButtonClicked handler opens
    /// it and writes the choice into the cell's editor. Registered by name in a grid model's cell models.
    /// </summary>
    public class EllipsisCellModel : GridTextBoxCellModel
    {
        public EllipsisCellModel(GridModel grid)
            : base(grid)
        {
        }
    }
}
