using System;
using System.Windows.Forms;
using System.Data;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Business.AOF
{
	/// <summary>
	/// Provides a filter property value from a data-bound scope, which can
	/// be either a Grid control (inheriting from GridDataBoundGrid), or a 
	/// DataRow in a DataTable.
	/// </summary>
	public class DataboundFilterPropertyProvider: IFilterPropertyProvider
	{
		private DataTable _table;
		private DataRow _row;
		private string _columnName;
		private CurrencyManager _currencyMgr;

		/// <summary>
		/// Constructs a DataboundFilterPropertyProvider for the specified Row and
		/// ColumnName.
		/// </summary>
		/// <param name="table">Table containing the column for which we need values</param>
		/// <param name="row">The DataRow from which to get a property's value from</param>
		/// <param name="columnName">The column in the row whose value will be returned</param>
		public DataboundFilterPropertyProvider(DataTable table, DataRow row, string columnName)
		{
			// The table's ColumnChanged event is subscribed here and never unsubscribed, so the
			// table keeps this provider alive for as long as the table lives.
			_table = table;
			_row = row;
			_columnName = columnName;
			table.ColumnChanged += new DataColumnChangeEventHandler(Table_ColumnChanged);
		}



		/// <summary>
		/// Constructs a DataBoundFilterPropertyProvider for the specified object.  This
		/// object must be a GridDataBoundGrid (or derive from GridDataBoundGrid).
		/// </summary>
		/// <param name="grid">The grid from which values will be derived</param>
		/// <param name="columnName">The column in the row whose value will be returned</param>
		public DataboundFilterPropertyProvider(GridDataBoundGrid grid, string columnName)
		{
			_columnName = columnName;
			// The table comes from the bound list's DataView, or else from a DataTable data source;
			// any other source leaves _table null, and GetProperty then throws whenever a current row exists.
			CurrencyManager boundMgr = grid.BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager;
			_table = (boundMgr != null && boundMgr.List is DataView) ? ((DataView)boundMgr.List).Table : grid.DataSource as DataTable;
			if(_table != null)
				_table.ColumnChanged += new DataColumnChangeEventHandler(Table_ColumnChanged);
			// The currency manager is looked up through the grid's BindingContext, so it must be
			// reached after the grid has a binding context; a null result means position changes
			// are never reported.
			_currencyMgr = grid.BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager;
			if( _currencyMgr != null)
				_currencyMgr.PositionChanged +=new EventHandler(CurrencyMgr_PositionChanged);
		}

		private void CurrencyMgr_PositionChanged(object sender, EventArgs e)
		{
			if( PropertyChanged != null)
			{
				// The row can be null when the position is -1 or the current item is not a
				// DataRowView; listeners then receive a null value.
				DataRow row = this.Row;
				PropertyChanged(this, new FilterPropertyChangedEventArgs(row != null ? row[_columnName] : null));
			}
		}

		private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// ProposedValue is raised before the change is committed, so listeners see the new
			// value even if the edit is later cancelled.
			if( PropertyChanged != null && e.Column.ColumnName == _columnName && e.Row == this.Row)
				PropertyChanged(this, new FilterPropertyChangedEventArgs(e.ProposedValue));
		}

		/// <summary>
		/// Returns the row in the table which contains this component's bindings
		/// </summary>
		private DataRow Row
		{
			get
			{
				// The 'Row' is only needed if the Grid is the DataBoundFilterPropertyProvider's scope
				if(_row != null)
					return _row;
				else if( _currencyMgr != null && _currencyMgr.Position >=0 && _currencyMgr.Current.GetType() == typeof(DataRowView))
					return ((DataRowView)_currencyMgr.Current).Row;
				else
					return null;
			}
		}

		#region IFilterPropertyProvider Implementation
		/// <summary>
		/// Occurs when the filter property has changed (eg. new data has been
		/// loaded into a grid).
		/// </summary>
		public event EventHandler<FilterPropertyChangedEventArgs> PropertyChanged;

		/// <summary>
		/// Gets the value of this property.
		/// </summary>
		/// <param name="context">A row of data from which we can compare a value</param>
		/// <returns>The value based on the Column and the Row available to this Bound component</returns>
		public object GetProperty(DataRow context)
		{
			// Row is read again on each use; in grid mode it follows the current position, so each
			// read can see a different row.
			if (this.Row == null)
				return null;

			// A row from any other table than the one given or bound raises
			// InvalidOperationException instead of returning a value.
			if (this.Row.Table == _table)
				return this.Row[_columnName];
			else
				throw new InvalidOperationException();
		}

		#endregion
	}
}
