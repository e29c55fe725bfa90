/*
 * Requires one named column to hold a value before any other column in the same row may change.
 * Activate checks that the name is set and that the column exists in the table, then hooks
 * ColumnChanging. GetRules_JCTAgent uses this agent with TRANTYP.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class RequiredFirstColumnAgent : IEntityRulesAgent
	{
		private string _requiredColumnName;
		public string RequiredColumnName
		{
			get
			{
				return _requiredColumnName;
			}
			set
			{
				_requiredColumnName = value;
			}
		}

		private WorkingSet _workingSet;

		public RequiredFirstColumnAgent()
		{
		
		}

		public RequiredFirstColumnAgent( string requiredColumnName )
		{
			_requiredColumnName = requiredColumnName;
		}

		public void Activate( WorkingSet workingset, DataTable table )
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( workingset, "workingset", "RequiredFirstColumnAgent:Activate" );
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( table, "table", "RequiredFirstColumnAgent:Activate" );
			if( _requiredColumnName == null || _requiredColumnName.Length == 0 )
			{
				throw new InvalidOperationException(stringTable.REQUIRED_COLUMN_NOT_SET );
			}
			if (!(table.Columns.Contains(_requiredColumnName)))
			{
				throw new InvalidOperationException(string.Format(stringTable.REQUIRED_COLUMN_NOT_FOUND_FORMAT, _requiredColumnName, table.TableName));
			}
			table.ColumnChanging += new DataColumnChangeEventHandler( OnColumnChanging );
			_workingSet = workingset;
		}

		private void OnColumnChanging( object sender, DataColumnChangeEventArgs e )
		{
			// Writing the required column itself is always allowed. Any other write fails while
			// the required column's current value converts to an empty string, which covers both
			// DBNull and empty text. For example, setting TJOB on a row with no TRANTYP is
			// rejected, but it passes once TRANTYP is set.
			if(e.Column.ColumnName != _requiredColumnName && e.Row[_requiredColumnName].ToString().Length == 0)
			{							
				string message = string.Format( stringTable.REQUIRED_FIRST_COLUMN_EXCEPTION_FORMAT , _requiredColumnName );
				// The exception records the column being written, while its message names the
				// required column. It is posted to the validation board and then thrown, which
				// cancels the change.
				RowColumnException exception = new RowColumnException( e.Row,e.Column.ColumnName,message,DataRowAction.Nothing,RowColumnException.MessageType.Error,RowColumnException.MessageHint.NoHint );
				_workingSet.MessageBoard( WorkingSetScope.ThisWorkingSet ).SendMessage(new Sage.Messaging.MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, exception);
				throw exception;
			}
		}
	}
}
