using System;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Diagnostics;
using Sage.Messaging;
using Sage.MINOVIO.TransactionService;
using Sage.ELNETIA.JobCost.Public;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class JctValueIgnoredWarningAgent : IEntityRulesAgent
	{
		private WorkingSet _workingSet;

		public JctValueIgnoredWarningAgent() 
		{
		}

		#region IEntityRulesAgent Members

		public void Activate(WorkingSet workingset, DataTable table)
		{
			ArgumentValidator.ValidateNonNullReference(workingset, "workingset", "RequiredFirstColumnAgent:Activate");
			ArgumentValidator.ValidateNonNullReference(table, "table", "RequiredFirstColumnAgent:Activate");

			_workingSet = workingset;

			//Attach to the ColumnChanging event for the table
			table.ColumnChanging += OnColumnChanging;
		}


		public void OnColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			// First check to see if the value is NULL - skip if so.
			if (e.ProposedValue != DBNull.Value)
			{
				// Column names are hard coded in - but only getting worked on if they match a column name we need to check for.
				if (e.Column.ColumnName == "TUNITS" || e.Column.ColumnName == "TUNTCST" || e.Column.ColumnName == "TAMOUNT")
				{
					//Act on the modification if the name has been printed over the one we are checking
					int transType = Convert.ToInt16(e.Row["TRANTYP"]);
					switch (transType)
					{
						case JctConstants.TransactionTypes.ScheduledValue:
							_WarnOnTwoColumns(e, "TUNITS", "TUNTCST");
							break;
						case JctConstants.TransactionTypes.PercentComplete:
							_WarnOnTwoColumns(e, "TUNITS", "TUNTCST");
							break;
						case JctConstants.TransactionTypes.EstimatedProductionUnits:
							_WarnOnTwoColumns(e, "TUNTCST", "TAMOUNT");
							break;
						case JctConstants.TransactionTypes.ProductionUnitsInPlace:
							_WarnOnTwoColumns(e, "TUNTCST", "TAMOUNT");
							break;
						case JctConstants.TransactionTypes.MiscWorksheet1:
						case JctConstants.TransactionTypes.MiscWorksheet2:
						case JctConstants.TransactionTypes.MiscWorksheet3:
						case JctConstants.TransactionTypes.MiscWorksheet4:
						case JctConstants.TransactionTypes.MiscWorksheet5:
						case JctConstants.TransactionTypes.MiscWorksheet6:
							_WarnOnTwoColumns(e, "TUNTCST", "TUNITS");
							break;
						default:
							break;
					}
				}
			}
		}

		private void _WarnOnTwoColumns(DataColumnChangeEventArgs e, string columnOneName, string columnTwoName)
		{
			if (e.Column.ColumnName == columnOneName || e.Column.ColumnName == columnTwoName)
			{
				if (Convert.ToDecimal(e.ProposedValue) != 0)
				{
					// Send the warning.
					string warningMessage = stringTable.NO_VALUE_NEEDED_WARNING;
					_workingSet.MessageBoard(WorkingSetScope.Application).PostMessage(new MessageTypeDescriptor("Warnings").Xml, warningMessage, null);
					e.ProposedValue = 0d;
					e.Row[e.Column.ColumnName] = 0d;
				}
			}
		}
		#endregion
	}
}
