/*
 * Blocks non-empty writes to the columns named through SetValidEntries, unless a table extended
 * property switches the check off. Activate needs at least one column name and hooks
 * ColumnChanging. A rejected write is posted to the validation message board and thrown as a
 * RowColumnException with the text Read Only.
 */
using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class ReadOnlyColumnAgent : IEntityRulesAgent
	{
		private WorkingSet _workingSet;
		private ArrayList _list = new ArrayList();
		/// <summary>
		/// Extended property key on the DataTable. Setting it to true lets code write to read-only
		/// columns; setting it to false or removing it restores the check.
		/// </summary>
		private static string _readOnlyColumnBypassKey = "JCTREADONLYBYPASS";
		public static string ReadOnlyColumnBypassKey
		{
			get
			{
				return _readOnlyColumnBypassKey;
			}
		}

		public ReadOnlyColumnAgent()
		{

		}

		public void SetValidEntries( params string[] values )
		{
			foreach( string value in values )
			{
				_list.Add( value );
			}
		}

		public void Activate( WorkingSet workingset, DataTable table )
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( workingset, "workingset", "RequiredFirstColumnAgent:Activate" );
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( table, "table", "RequiredFirstColumnAgent:Activate" );
			if( _list.Count == 0 )
			{
				throw new InvalidOperationException(stringTable.READ_ONLY_COLUMN_NOT_SET );
			}
			table.ColumnChanging += new DataColumnChangeEventHandler( OnColumnChanging );
			this._workingSet = workingset;
		}

		private void OnColumnChanging( object sender, DataColumnChangeEventArgs e )
		{
			// DBNull and empty strings pass, so read-only columns can still be cleared; only
			// non-empty values are tested against the list.
			if( e.ProposedValue.GetType() != typeof( DBNull ) && e.ProposedValue.ToString().Length > 0  && _list.Contains( e.Column.ColumnName ) )
			{
				bool bypass = false;
				if(e.Row.Table.ExtendedProperties.Contains(ReadOnlyColumnBypassKey))
				{
					// The property value is cast to bool, so it must be stored as a boolean.
					bypass = (bool)e.Row.Table.ExtendedProperties[ReadOnlyColumnBypassKey];
				}
				if (!bypass)
				{					
					RowColumnException exception = new RowColumnException( e.Row,e.Column.ColumnName,"Read Only",DataRowAction.Nothing,RowColumnException.MessageType.Error,RowColumnException.MessageHint.NoHint );
					_workingSet.MessageBoard( WorkingSetScope.ThisWorkingSet ).SendMessage(new Sage.Messaging.MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, exception);
					throw exception;
				}
			}
		}
	}
}
