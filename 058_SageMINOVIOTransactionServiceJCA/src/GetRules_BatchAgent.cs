/*
 * Guards batch rule activation: Activate rejects a null working set and throws unless the working
 * set holds a CalledByTransactionService entry. It attaches no rules to the table.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class GetRules_BatchAgent : IEntityRulesAgent
	{
		#region IEntityRulesAgent Members

		public GetRules_BatchAgent()
		{
		}

		public void Activate( WorkingSet workingSet, DataTable dataTable )
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( workingSet, "workingSet", "GetRules_Batch:Activate" );
			if(!workingSet.Contains("CalledByTransactionService"))
			{
				throw new Exception(stringTable.NEEDS_TRANSACTION_SERVICE);
			}
		}

		#endregion

	}
}
