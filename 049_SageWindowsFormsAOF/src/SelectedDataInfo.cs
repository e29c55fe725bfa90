using System.Data;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// There is a list of these objects for each grid. They are used to map
	/// rows and columns in a grid back to the underlying data source dataset.
	/// These are used by the GridDataBoundGrid class.
	/// </summary>
	public class SelectedDataInfo
	{
		/// <summary>
		/// All three fields start null and are set only through the properties, so callers must
		/// check for null before use.
		/// </summary>
		private DataRow _row = null;
		private DataColumn _column = null;
		private DataTable _table = null;

		/// <summary>
		/// The data row that the value for the given grid resides on.
		/// </summary>
		public DataRow Row
		{
			get{return _row;}
			set{_row = value;}
		}
		
		/// <summary>
		/// The data column that the value for the given grid resides on.
		/// </summary>
		public DataColumn Column
		{
			get{return _column;}
			set{_column = value;}
		}
		
		/// <summary>
		/// The data table taht the row resides on.
		/// </summary>
		public DataTable Table
		{
			get{return _table;}
			set{_table = value;}
		}
	}
}
