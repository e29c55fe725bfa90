using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// The model of the grids' numeric cells (cell type "NumericEdit"): a text cell whose value is
	/// a number of the column's type.
	/// </summary>
	public class NumericEditCellModel : GridTextBoxCellModel
	{
		public NumericEditCellModel(GridModel grid)
			: base(grid)
		{
		}
	}
}
