/*
 * Sets up a tax distribution table by attaching only the row-deletion agent, without the extra
 * columns or the invoice state guard used for other tables. A failure is logged with the table
 * name and the exception is rethrown to the caller.
 */
using System;
using System.Data;
using System.Resources;
using System.Reflection;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Diagnostics;

using Sage.Data.CRE;
using Sage.ELNETIA.GeneralLedger.Public;
using Sage.Business.CRE;

namespace Sage.Business.CRE.AccountsPayable
{
	public class GetRules_TaxDist : IEntityRulesAgent
	{
		private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());

		public GetRules_TaxDist()
		{
		}

		public void Activate(WorkingSet workingset, DataTable table)
		{
			try
			{
				RowDeletionAgent moRowDelActor = new RowDeletionAgent();
				moRowDelActor.Activate(workingset, table);
			}
			catch (Exception exp)
			{
				string strMessage = String.Format(StringTable.ERROR_OCCURED_ACTIVATING_RULES, table.TableName);
				EventLogger.WriteMessage("GetRules_TaxDist", strMessage, MessageType.Error);
				throw exp;
			}

		}
	}	// end of class: GetRules_TaxDist
}
