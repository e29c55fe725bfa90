/*
 * Sets up an invoice header table by attaching three agents in order: pretax handling, the state
 * guard that rejects edits to the State column, and row deletion. If any of them throws, the
 * failure is logged with the table name and the exception is rethrown to the caller.
 */
using System;
using System.Data;
using System.Reflection;
using System.Resources;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Business.CRE;

using Sage.Diagnostics;

namespace Sage.Business.CRE.AccountsPayable
{
	public class GetRules_Invoice : IEntityRulesAgent
	{
		private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());

		public GetRules_Invoice()
		{
		}

		public void Activate(WorkingSet workingset, DataTable table)
		{
			try
			{
				APPretaxAgent moSWAgent = new APPretaxAgent();
				moSWAgent.Activate(workingset, table);

				InvoiceStateAgent moISAgent = new InvoiceStateAgent();
				moISAgent.Activate(workingset, table);

				RowDeletionAgent moRowDelActor = new RowDeletionAgent();
				moRowDelActor.Activate(workingset, table);
			}
			catch (Exception exp)
			{
				string strMessage = String.Format(StringTable.ERROR_OCCURED_ACTIVATING_RULES, table.TableName);
				EventLogger.WriteMessage("GetRules_Invoice", strMessage, MessageType.Error);
				throw exp;
			}
		}
	}	// end of class: GetRules_Invoice
}
