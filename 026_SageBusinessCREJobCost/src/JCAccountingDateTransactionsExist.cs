/*
 * Turns the JCCurrentTransactionCount working-set value into a flag, JCCurrentTransactionsExist.
 * It is set to 1 when the count is positive and to 0 when the count is zero, negative or absent.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Business.CRE.JobCost
{
	public class JCAccountingDateTransactionsExist : Agent
	{
		public JCAccountingDateTransactionsExist()
		{
		}

		protected override void OnActivate()
		{
			int currentTransCount = 0;
			if (workingSet.Contains("JCCurrentTransactionCount"))
			{
				if (System.Convert.ToInt32(workingSet.GetValue("JCCurrentTransactionCount")) > 0)
				{
					currentTransCount = 1;
				}
			}
			
			workingSet.SetValue("JCCurrentTransactionsExist", currentTransCount);
		}
	}
}
