/*
 * Limits the amount on percent-complete transactions (type 16) to 0 through 999 percent. Activate
 * only hooks ColumnChanging. Each TAMOUNT change on a row whose TRANTYP is 16 is checked, and an
 * out-of-range value is posted to the validation message board and thrown as a RowColumnException.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class PercentCompleteTransactionPercentRangeAgent : IEntityRulesAgent
	{

		private WorkingSet _workingSet;

		public PercentCompleteTransactionPercentRangeAgent()
		{
		}

		#region IEntityRulesAgent Members

		public void Activate( WorkingSet workingset, DataTable table )
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( workingset, "workingset", "RequiredFirstColumnAgent:Activate" );
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( table, "table", "RequiredFirstColumnAgent:Activate" );
			table.ColumnChanging += new DataColumnChangeEventHandler( OnColumnChanging );
			_workingSet = workingset;
		}

		#endregion

		private void OnColumnChanging( object sender, DataColumnChangeEventArgs e )
		{
			// Null amounts are skipped, so this agent never blocks clearing TAMOUNT.
			if( "TAMOUNT" == e.Column.ColumnName && e.ProposedValue != DBNull.Value )
			{
				int tranType = Convert.ToInt16( e.Row[ "TRANTYP" ] );
				if( JctConstants.TransactionTypes.PercentComplete == tranType ) // only relates to Percent Complete
				{	
					// Convert.ToInt16 rounds a fractional amount before the check, so 999.4
					// becomes 999 and passes, and -0.4 becomes 0 and passes.
					int percent = Convert.ToInt16( e.ProposedValue );
					if( percent < 0 || percent > 999 )  // allowed up to 999 %. must be positive
					{
						string message = string.Format( stringTable.NUMBER_NOT_IN_SET_FORMAT, e.ProposedValue.ToString(), e.Column.ColumnName );
						RowColumnException exception = new RowColumnException( e.Row,e.Column.ColumnName,message,DataRowAction.Nothing,RowColumnException.MessageType.Error,RowColumnException.MessageHint.NoHint );
						_workingSet.MessageBoard( WorkingSetScope.ThisWorkingSet ).SendMessage(new Sage.Messaging.MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, exception);
						throw exception;
					}					
				}
			}
		}
	}
}
