using System.Collections.ObjectModel;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Represents the persisted sort and layout state of a grid.
	/// Mainly used to allow Xml serialization.
	/// </summary>
	public class GridState
	{
		/// <summary>
		/// The list starts empty, so a new state serializes with no column entries rather than a
		/// null element. The setter accepts null, and readers then get null back.
		/// </summary>
		private Collection<ColState> _columns = new Collection<ColState>();
		private int _frozenCount;
		/// <summary>
		/// Stored as a plain index with no range check, so it is not guaranteed to name an entry in
		/// Columns.
		/// </summary>
		private int _sortColumn;
		private int _rowHeaderHeight;
		/// <summary>
		/// The direction is written as its enum member name and must match a ListSortDirection
		/// member when read back.
		/// </summary>
		private System.ComponentModel.ListSortDirection _sortDirection;

		/// <summary>
		/// Gets or sets the frozen col count
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int FrozenCount
		{
			get { return _frozenCount; }
			set { _frozenCount = value; }
		}

		/// <summary>
		/// Gets or sets the SortColumn
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int SortColumn
		{
			get { return _sortColumn; }
			set { _sortColumn = value; }
		}

		/// <summary>
		/// Gets or sets the RowHeaderHeight
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int RowHeaderHeight
		{
			get { return _rowHeaderHeight; }
			set { _rowHeaderHeight = value; }
		}

		/// <summary>
		/// Gets or sets the SortDirection
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public System.ComponentModel.ListSortDirection SortDirection
		{
			get { return _sortDirection; }
			set { _sortDirection = value; }
		}

		/// <summary>
		/// Gets or sets the collection of columns
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem(typeof(ColState))]
		public Collection<ColState> Columns
		{
			get { return _columns; }
			set { _columns = value; }
		}
	}
}
