using System;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Sage.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.AOF.Properties;


namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Adds insert and reorder capabilities to grids, based on a sequence column.
	/// </summary>
	[Category("Grid"),
	Description("Adds insert capabilities to grids, allowing users to order their rows")]
	public class GridInsertRowAgent:GridAgentBaseSyncfusion
	{
		/// <summary>
		/// Name of the DataTable column that holds each row's order. OnActivate throws if the bound
		/// table has no column with this name.
		/// </summary>
		private string _sequenceColumn = "Sequence";
		/// <summary>
		/// Gap left between consecutive sequence numbers. It is also the AutoIncrementStep, so new
		/// rows land Span apart, and inserts use the midpoint of a gap until the gap shrinks to 1.
		/// </summary>
		private int _span = 512;
		IGridFacilities _gridFacilities = null;

		#region properties

		[Category("Agent Properties"),
		Description("The unique, bigint (Int64) DataTable column to store the row sequence/sort.  This is required. f you are binding to pervasive, the business layer should ensure the sequence column's data is unique.")]
		public string SequenceColumn
		{
			get	{		return _sequenceColumn;				}
			set	{		_sequenceColumn = value;			}
		}

		[Category("Agent Properties"),
		Description("This is the space to leave between new rows for the sequence numbering.")]
		public int Span
		{
			get	{		return _span;				}
			set	{		_span = value;			}
		}


		#endregion


		protected override void OnActivate()
		{
			if (GridUtility.GetDataTableFromDataSource(GridReference).Columns.Contains(_sequenceColumn))
			{
				GridReference.MouseDown += new MouseEventHandler(grid_MouseDown);
				// The menu facility is looked up in the working set under a key built from the
				// grid name, so the grid configuration agent has to register it before this agent
				// activates.
				_gridFacilities = (IGridFacilities)workingSet.GetValue(string.Format( CultureInfo.CurrentUICulture, Constants.GridConfiguration, GridReference.Name));
				AddMenuItems();
				// Appended rows get sequences after the current maximum. For example, with a
				// maximum of 2048 and Span 512, the next auto-increment values are 2560, 3072 and
				// so on.
				GridUtility.GetDataTableFromDataSource(GridReference).Columns[_sequenceColumn].AutoIncrement = true;
				GridUtility.GetDataTableFromDataSource(GridReference).Columns[_sequenceColumn].AutoIncrementStep = Span;
				GridUtility.GetDataTableFromDataSource(GridReference).Columns[_sequenceColumn].AutoIncrementSeed = findLargestSequence() + Span; 

			}
			else 
				throw new ArgumentException( string.Format(CultureInfo.CurrentCulture, Strings.ColumnInvalid, _sequenceColumn));

		}


		private void grid_MouseDown(object sender, MouseEventArgs e)
		{
			if( e.Button == MouseButtons.Right)
			{
				// The context-menu items are re-enabled or disabled on every right click, so they
				// reflect the sort order and selected row at the moment the menu opens.
				EnableClipboardCommandsFromGridState();
			}
		}


		/// <summary>
		/// OnInsert is the event handler that applies when the user selects Insert New Row menu item.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Arguments about the event.</param>
		private void OnInsert(object sender, EventArgs e)
		{
			bool sortedAscending;
			
			// Insert only makes sense while the view is sorted on the sequence column; with any
			// other sort the position would be meaningless.
			if (!IsSortedBySequence(out sortedAscending))
				return;

			int currentRowIndex;
			DataRow currentRow;
			long currentSequence, highSideSequence, lowSideSequence, newSequence;
			bool indexRowFound = false;
			currentRowIndex = GridUtility.GetSelectedRow(GridReference);
			currentRow = GridUtility.GetDataRowFromRowIndex(GridReference, currentRowIndex);
			highSideSequence = 0;
			lowSideSequence = 0;
			newSequence = 0;

			//get current sequence
			currentSequence = Convert.ToInt64(currentRow[_sequenceColumn]);

			//get previous sequence
			if (currentRowIndex == 1)		//if user scrolled all the way to the top
			{
				// On the first row of a descending sort the bound sits 2*Span above the current
				// value, so the midpoint is current+Span. On an ascending sort the bound stays 0,
				// and the midpoint falls between 0 and the current value.
				if (!sortedAscending)		//and we're sorted asceding, the new record goes below the current, otherwise it's at the top
					highSideSequence = currentSequence + (Span * 2);
			}
			else		//there's a previous record, use it
			{
				// Row indexes are 1-based grid rows, so the row above is currentRowIndex - 1.
				highSideSequence = Convert.ToInt64(GridUtility.GetDataRowFromRowIndex(GridReference, currentRowIndex - 1)[_sequenceColumn]);
			}

			//pick a new sequence midway between current and preious row
			lowSideSequence = currentSequence - highSideSequence;

			// When the neighbours differ by 1 or less there is no integer between them. The new
			// row is placed Span past the chosen value, and the following rows are renumbered to
			// make room.
			if (Math.Abs(lowSideSequence) <= 1)		//ran out of room
			{
				//We need 2 checks for the exceptional cases here: inserting at top and inserting at bottom
				indexRowFound = true;
				if(sortedAscending)
					newSequence = highSideSequence + Span;
				else
					newSequence = currentSequence + Span;
				
			}
			else
			{
				// Integer midpoint: with a previous row of 1024 and a current row of 1536, the
				// difference is 512 and the new value is 256 + 1024 = 1280.
				newSequence = (lowSideSequence / 2) + highSideSequence;
			}
			
          
			//finally, create the new data row in the selected position
			DataRow newRow;
			newRow = GridUtility.GetDataTableFromDataSource(GridReference).NewRow();
			newRow[_sequenceColumn] = newSequence;
			// The existing rows are renumbered before the new row is added, so the new row is not
			// among the rows being shifted.
			if (indexRowFound)
				resequenceRows(sortedAscending);
			GridUtility.GetDataTableFromDataSource(GridReference).Rows.Add(newRow);
		}

		/// <summary>
		/// OnMoveUp is the event handler that applies when the user selects Move Div/Department Towards Top menu item.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Arguments about the event.</param>
		private void OnMoveUp(object sender, EventArgs e)
		{
			//Get current grid row
			int currentRowIndex = GridUtility.GetSelectedRow(GridReference);

			//Swap sequences of selected row and row before it
			SwapSequenceWithPreviousRow(currentRowIndex);

			//HACK: move focus back to the newly swapped row by moving CurrentCell
			if (currentRowIndex > 1)
			{
				// After a swap the sort moves the row up one place, so the selection follows it to
				// stay on the same record.
				GridUtility.SelectSingleRow(GridReference, currentRowIndex - 1);
			}
		}

		/// <summary>
		/// OnMoveDown is the event handler that applies when the user selects Move Div/Department Down menu item.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Arguments about the event.</param>
		private void OnMoveDown(object sender, EventArgs e)
		{
			//Get current grid row
			int currentRowIndex = GridUtility.GetSelectedRow(GridReference);

			//Swap sequences of selected row and row after it
			SwapSequenceWithPreviousRow(currentRowIndex + 1);

			//HACK: move focus back to the newly swapped row by moving CurrentCell
			if (currentRowIndex < GridUtility.GetDataTableFromDataSource(GridReference).Rows.Count)
			{
				// Moving down is a swap of the next row with this one, so the selection moves to
				// currentRowIndex + 1 to follow the record.
				GridUtility.SelectSingleRow(GridReference, currentRowIndex + 1);
			}
		}

		/// <summary>
		/// Exchanges sequence values with the row above. Index 1 and indexes beyond the row count
		/// are ignored, which also covers Move Down on the last row.
		/// </summary>
		private void SwapSequenceWithPreviousRow(int CurrentRowIndex)
		{
			// validate the current row index
			if (CurrentRowIndex <= 1 || CurrentRowIndex > GridUtility.GetDataTableFromDataSource(GridReference).Rows.Count)
				return;

			// get access to current row and a row just above it
			DataRow currentDataRow = GridUtility.GetDataRowFromRowIndex(GridReference,CurrentRowIndex);
			long currentRowNewSequence	= Convert.ToInt64(currentDataRow[_sequenceColumn]);
			DataRow previousDataRow = GridUtility.GetDataRowFromRowIndex(GridReference,CurrentRowIndex - 1);
 
			// swap sequences with the row just before it
			currentDataRow[_sequenceColumn] = previousDataRow[_sequenceColumn];
			// The current value is held in a local before the first assignment, because that
			// assignment overwrites it.
			previousDataRow[_sequenceColumn] = currentRowNewSequence; 
		}

		/// <summary>
		/// OnReturnToUserSort is the event handler applies when the user selects Return to User Sort menu item.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Arguments about the event.</param>
		private void OnReturnToUserSort(object sender, EventArgs e)
		{
			// we call the sortColumn method of the grid and pass the index of the Sequence column.
			//this will put the grid in its original state.
			GridReference.SortColumn( GridUtility.GetColumnIndex(GridReference,_sequenceColumn));

		}

		/// <summary>
		/// Shifts sequences away from the selected position so the new row's value is not taken.
		/// The scan runs from the table end (ascending) or from row 1 (descending) toward the
		/// selection.
		/// </summary>
		private void resequenceRows(bool ascending)
		{				
			int selectedIndex = GridUtility.GetSelectedRow(GridReference);
			int itr = selectedIndex - 1;
			DataRow currDataRow;
			long nextSeq = 0;
			int tSize = GridUtility.GetDataTableFromDataSource(GridReference).Rows.Count;
			int scanIndex = tSize, delta = -1;
			// With no row above the selection (itr 0), nextSeq stays 0 and renumbering in
			// ascending order starts from Span multiples.
			if (itr > 0)
				nextSeq = Convert.ToInt64(GridUtility.GetDataRowFromRowIndex(GridReference, selectedIndex - 1)[_sequenceColumn]);

			//set up iteration order based on sort order.
			if (!ascending)
			{
				delta *= -1;
				scanIndex = 1;
				// set up the start of the iteration in the reverse direction and filter
				// according to that direction.
				currDataRow = GridUtility.GetDataRowFromRowIndex(GridReference, selectedIndex);
				nextSeq = Convert.ToInt64(currDataRow[_sequenceColumn]);
			}
			//scan from the selected index state queuing renumbering as we go until the seq value isn't changed.
			while(ascending ? scanIndex > itr : scanIndex < selectedIndex)
			{
				currDataRow = GridUtility.GetDataRowFromRowIndex(GridReference, scanIndex);
							
				long newSequence;

				if (ascending)
					newSequence = nextSeq + ((scanIndex - itr + 1) * Span);
				else
					newSequence = nextSeq + ((itr - scanIndex + 1 + 1) * Span);

				// A row is changed only if its neighbour in the scan direction is already below
				// the new value; rows at the table edges are always changed.
				if( scanIndex + delta > 0 && scanIndex + delta < tSize)
				{
					if (Convert.ToInt64(GridUtility.GetDataRowFromRowIndex(GridReference, scanIndex + delta)[_sequenceColumn]) < newSequence)
						currDataRow[_sequenceColumn] = newSequence;
				}
				else
					currDataRow[_sequenceColumn] = newSequence;

				// update the autoincrement seed to the current high or low in the scan
				if( (ascending && scanIndex == tSize) || (!ascending && scanIndex == 1 ))
					GridUtility.GetDataTableFromDataSource(GridReference).Columns[_sequenceColumn].AutoIncrementSeed = Convert.ToInt64(currDataRow[_sequenceColumn]) + Span;

				// Renumbered values at the ends of the table are copied into AutoIncrementSeed, so
				// later appended rows do not collide with them.
				scanIndex += delta;
			}
		}

		private long findLargestSequence()
		{
			long maxSeq = 0;
			// The DataTable expression selects the rows whose sequence equals the column maximum.
			// An empty table returns no rows, and the result is then 0.
			string query = string.Format(CultureInfo.CurrentUICulture, "{0}=Max({1})",_sequenceColumn, _sequenceColumn);
			DataRow[] rows = GridUtility.GetDataTableFromDataSource(GridReference).Select(query);
			
			// Any result count other than one, such as a tie on the maximum, leaves the result at
			// 0.
			if (rows.Length == 1)//should only be one result since we requested the max seq
				maxSeq = Convert.ToInt64(rows[0][_sequenceColumn]);

			return maxSeq;
		}

		private void AddMenuItems()
		{
			// Return to User Sort is added for both row and column selections; the other items are
			// added for single-row selections only.
			_gridFacilities.AddToMenu(GridSelectionState.OneRow, new MenuItem(Resources.ReturnToUserSort, new EventHandler(OnReturnToUserSort), Shortcut.CtrlR), true);
			_gridFacilities.AddToMenu(GridSelectionState.OneColumn, new MenuItem(Resources.ReturnToUserSort, new EventHandler(OnReturnToUserSort), Shortcut.CtrlR), true);			
			_gridFacilities.AddToMenu(GridSelectionState.OneRow, new MenuItem(Resources.RowInsert, new EventHandler(OnInsert), Shortcut.CtrlI), false);
			_gridFacilities.AddToMenu(GridSelectionState.OneRow, new MenuItem(Resources.RowMoveUp, new EventHandler(OnMoveUp), Shortcut.CtrlU), false);
			_gridFacilities.AddToMenu(GridSelectionState.OneRow, new MenuItem(Resources.RowMoveDown, new EventHandler(OnMoveDown), Shortcut.CtrlD), false);
		}

		private void EnableClipboardCommandsFromGridState()
		{

			//variables to enable/disable menu items
			bool enableInsert   = true;
			bool enableMoveUp   = true;
			bool enableMoveDown = true;
			int currRowIndex;

			int rowsInGrid = GridUtility.GetDataTableFromDataSource(GridReference).Rows.Count;

			currRowIndex    = GridUtility.GetSelectedRow(GridReference);

			// if not sorted by sequence or the current row is invalid, disable all but return to user sort.
			if (!IsSortedBySequence() || (currRowIndex > rowsInGrid))
			{
				enableInsert	= false;
				enableMoveUp	= false;
				enableMoveDown	= false;
			}

			// if move to top disable move up enable insert
			if (currRowIndex <= 1)
				enableMoveUp = false;
			
			// if move to bottom, disable movedown enable insert
			if (currRowIndex >= GridUtility.GetDataTableFromDataSource(GridReference).Rows.Count)
				enableMoveDown = false;

			_gridFacilities.SetEnabledState(Resources.RowInsert, enableInsert, GridSelectionState.OneRow);
			_gridFacilities.SetEnabledState(Resources.RowMoveUp, enableMoveUp, GridSelectionState.OneRow);
			_gridFacilities.SetEnabledState(Resources.RowMoveDown, enableMoveDown, GridSelectionState.OneRow);
		}

		private bool IsSortedBySequence()
		{
			bool dontCare;
			return IsSortedBySequence(out dontCare);
		}

		private bool IsSortedBySequence(out bool ascending)
		{
			string sortColumn = GridUtility.GetDataTableFromDataSource(GridReference).DefaultView.Sort;

			// A descending sort is detected by the suffix " DESC" on any bracketed column;
			// ascending is the default.
			if(Regex.Match(sortColumn, @"\[.+\] DESC").Success)
			{
				ascending = false;
			}
			else
			{
				ascending = true;
			}


			// Only an exact match on the bracketed sequence column counts. A multi-column sort or
			// an unbracketed name returns false.
			return(sortColumn.Equals("[" + _sequenceColumn + "]") || sortColumn.Equals("[" + _sequenceColumn + "] DESC"));

		}
	}
}
