/*
 * Exception carrying a grid row and column index with a message and type, passing no data row and
 * DataRowAction.Nothing to its base.
 */
namespace Sage.Windows.Forms.AOF
{
	using System.Windows.Forms;
	using Sage.Data.AOF;

	public class GridRowColumnException : RowColumnException
	{
		private int _row = -1;
		private int _col = -1;

		public GridRowColumnException(int row, int col, string message, MessageType type)
			: base(null, "", message, System.Data.DataRowAction.Nothing, type)
		{
			_row = row;
			_col = col;
		}

		public int RowIndex
		{
			get { return _row; }
		}
		public int ColIndex
		{
			get { return _col; }
		}
	}
}
