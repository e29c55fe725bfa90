using System.ComponentModel;
using System.Threading;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// GridDataBoundGridChangeSortCommand will combine together all the syncfusion commands that are needed
	/// to complete the undo of a sorting on a data bound grid
	/// </summary>
	internal class GridDataBoundGridChangeSortCommand : GridModelCommand
	{
		GridDataBoundGrid _grid;
        private int _sortCol = -1;
		PropertyDescriptor _sort = null;
		ListSortDirection _sortDirection;

		public GridDataBoundGridChangeSortCommand(GridDataBoundGrid grid ) : base( grid.Model )
		{
			_grid = grid;

			// The sort is captured at construction, so the command restores the sort in effect
			// when it was created, not when it runs.
			SaveSortInfo();

			// When a list sort was saved, _sortCol stays -1 and the description shows -1.
			SetDescription( string.Format(Thread.CurrentThread.CurrentUICulture, "ChangeSortToColumn {0}", _sortCol ) );
		}

		/// <summary>
		/// Save the state of how the grid is sorted now
		/// </summary>
		void SaveSortInfo()
		{
			// Find the column that is sorted
			int sortedColumn = -1;
			// Scans data columns for a header cell tagged with a sort direction, stopping at the
			// first one found; the column at ColCount is included.
			for( int i = _grid.Model.Cols.HeaderCount; i <= _grid.Model.ColCount && sortedColumn == -1; i++ )
			{
				if( _grid.Model[0, i].Tag is ListSortDirection )
					sortedColumn = i;
			}

			// A tag found at the header-count column counts as no column sort, same as finding
			// none.
			if( sortedColumn <= _grid.Model.Cols.HeaderCount )
			{
				// No column is sorted, so we need to save the IBindingList sorted info
				// Get the first data row
				GridBoundRecordState record = _grid.Binder.GetRecordStateAtRowIndex( _grid.Model.Rows.HeaderCount + 1 );

				// and check if the view is an IBindingList w/ it being sorted
				if( record.Table is IBindingList )
				{
					// The list's sort property and direction are kept so Execute can reapply them
					// with ApplySort.
					_sort = ((IBindingList)record.Table).SortProperty;
					_sortDirection = ((IBindingList)record.Table).SortDirection;
				}
				else // not sorted at all (or at least, not our column)
					_sortCol = _grid.Model.Cols.HeaderCount + 1;
			}
			else // if it's a column, then save it so we can sort that way
				_sortCol = sortedColumn;
		}

		/// <summary>
		/// Execute the sort, using the sort currently stored in the grid
		/// </summary>
		public override void Execute()
		{
			// First push another command on the undo stack !!!IMPORTANT that the undo stack is
			// populated from within this command!!!  Otherwise the undo behavior is not the way that
			// we expect.
			_grid.Model.CommandStack.Push( new GridDataBoundGridChangeSortCommand( _grid ) );

			// Based on the sort info, do the sorting
			if( _sortCol > _grid.Model.Cols.HeaderCount )
			{
				// A sort column is only applied when it lies past the header columns; otherwise
				// the saved list sort is reapplied.
				_grid.SortColumn( _sortCol );
			}
			else
			{
				GridBoundRecordState record = _grid.Binder.GetRecordStateAtRowIndex( _grid.Model.Rows.HeaderCount + 1 );

				if( record.Table is IBindingList )
				{
					if( _sort != null )
						((IBindingList)record.Table).ApplySort( _sort, _sortDirection );
					else if( ((IBindingList)record.Table).IsSorted )
						((IBindingList)record.Table).RemoveSort();
				}
			}
		}
			
	}
}
