/*
 * Rejects values in one integer column that are neither in an explicit list nor inside any
 * configured inclusive range. Entries and ranges are added before Activate. Activate checks that
 * the column name is set, that the column exists, and that at least one entry or range is
 * configured, then hooks ColumnChanging on the table. A rejected value is posted to the working
 * set's validation message board and thrown as a RowColumnException, which stops the change.
 */
using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class NumberInSetAgent : IEntityRulesAgent
	{
		private string _columnName;
		public string ColumnName
		{
			get
			{
				return _columnName;
			}
			set
			{
				_columnName = value;
			}
		}

		private WorkingSet _workingSet;
		/// <summary>
		/// Explicit allowed values, stored as boxed ints. _minValues and _maxValues are parallel
		/// lists, where index i of each holds one range.
		/// </summary>
		private ArrayList _list = new ArrayList();
		private ArrayList _minValues = new ArrayList();
		private ArrayList _maxValues = new ArrayList();

		public NumberInSetAgent()
		{

		}

		public NumberInSetAgent( string columnName )
		{
			_columnName = columnName;
		}

		/// <summary>
		/// Appends to the list, so repeated calls accumulate and duplicate entries do no harm.
		/// </summary>
		public void SetValidEntries( params int[] values )
		{
			foreach( int value in values )
			{
				_list.Add( value );
			}
		}

		public void SetValidRange(int min, int max)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( min, "min", "SetValidRange" );
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( max, "max", "SetValidRange" );
			// Equal bounds are allowed, giving a one-value range such as 5 to 5.
			if( (max) < min) 
			{
				throw new ArgumentException(stringTable.MIN_LARGER_THAN_MAX,"min > max");
			}
			_minValues.Add(min);
			_maxValues.Add( max );
		}

		public void Activate( WorkingSet workingset, DataTable table )
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( workingset, "workingset", "RequiredFirstColumnAgent:Activate" );
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( table, "table", "RequiredFirstColumnAgent:Activate" );
			if( _columnName == null || _columnName.Length == 0 )
			{
				throw new InvalidOperationException(stringTable.REQUIRED_COLUMN_NOT_SET );
			}
			if (!(table.Columns.Contains(_columnName)))
			{
				throw new InvalidOperationException(string.Format(stringTable.REQUIRED_COLUMN_NOT_FOUND_FORMAT, _columnName, table.TableName));
			}
			// Activation fails only when both the list and the ranges are empty.
			if (_list.Count == 0 && _minValues.Count == 0)
			{
				throw new InvalidOperationException(stringTable.VALID_ENTRIES_NOT_SET);
			}
			table.ColumnChanging += new DataColumnChangeEventHandler( OnColumnChanging );
			// Kept for the handler, which posts rejections to this working set's message board.
			_workingSet = workingset;
		}

		private void OnColumnChanging( object sender, DataColumnChangeEventArgs e )
		{
			// Only the configured column is checked. A value passes if the list contains it or any
			// range covers it: with list {1,2} and range 10 to 20, 15 is accepted and 7 is
			// rejected.
			if(e.Column.ColumnName == _columnName && !_list.Contains(Convert.ToInt32(e.ProposedValue)) && ! _ValueInRange(Convert.ToInt16(e.ProposedValue)))
			{							
				string message = string.Format( stringTable.NUMBER_NOT_IN_SET_FORMAT, e.ProposedValue, _columnName );
				RowColumnException exception = new RowColumnException( e.Row,e.Column.ColumnName,message,DataRowAction.Nothing,RowColumnException.MessageType.Error,RowColumnException.MessageHint.NoHint );
				_workingSet.MessageBoard( WorkingSetScope.ThisWorkingSet ).SendMessage(new Sage.Messaging.MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, exception);
				throw exception;
			}
		}

		private bool _ValueInRange(int proposedValue)
		{

			bool result = false;
			int recordsCount = _minValues.Count;
			// The counter runs from 1 to Count and is shifted to a zero-based index. With no
			// ranges the loop is skipped and the result is false.
			for (int ctr =1; ctr <= recordsCount; ctr++ )
			{
				int currentIndex = ctr-1;
				if(proposedValue >= Convert.ToInt16(_minValues[currentIndex])  && proposedValue <= Convert.ToInt16(_maxValues[currentIndex]) )
				{
					result = true;
					break;
				}
			}
			return result;
		}
	}	
}
