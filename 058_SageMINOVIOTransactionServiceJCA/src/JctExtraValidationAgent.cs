/*
 * Checks the extra column. The base agent looks up the job and extra pair whenever the extra
 * changes and rejects pairs it cannot find; no further check is added here.
 */
using System;
using Sage.Data.AOF;
using Sage.Messaging;
using Sage.Diagnostics;
using Sage.Business.CRE;
using Sage.ELNETIA.JobCost.Public;
using Sage.Business.AOF;
using Sage.MINOVIO.TransactionService;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	[CLSCompliant(false)]
	public class JctExtraValidationAgent : JctBaseJcValidationAgent
	{
		public JctExtraValidationAgent(string transactionTypeColumnName, string jobColumnName, string extraColumnName) : base(transactionTypeColumnName)
		{
			keyColumns.Insert(jobNameIndex, jobColumnName);
			keyColumns.Insert(extraNameIndex, extraColumnName);
			keyColumnIndex = extraNameIndex;

			rowQuery = "EXTRA_ROW_QUERY";

			JctEntityName = "Extras";
			JctEntityOperationName = "GetExtraForValidation";
			tableDescription = "[15I]";
		}


	}
}
