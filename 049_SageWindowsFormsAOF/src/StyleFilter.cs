using System.Collections;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// A style that the cells of a grid's rows take when the row meets the criteria (an expression
	/// over the row's columns, such as "[TrackUnits].ToString().Length == 0"): in the columns of the
	/// column set, or in every column when the set is empty.
	/// </summary>
	public class StyleFilter
	{
		private readonly ArrayList _columnSet = new ArrayList();
		private readonly GridStyleInfo _style = new GridStyleInfo();

		public string Criteria { get; set; }

		public ArrayList ColumnSet
		{
			get { return _columnSet; }
		}

		public GridStyleInfo Style
		{
			get { return _style; }
		}
	}
}
