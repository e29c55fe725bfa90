/*
 * Checks the job column. After the base agent loads the job row, this class asks listeners to
 * accept a closed job and requires the quick-bill method for scheduled-value transactions.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;
using Sage.Diagnostics;
using Sage.ELNETIA.JobCost.Public;
using Sage.Business.AOF;
using Sage.Business.CRE.JobCost;
using Sage.Business.CRE;
using Sage.MINOVIO.TransactionService;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	[CLSCompliant(false)]
	public class JctJobValidationAgent : JctBaseJcValidationAgent 
	{

		public JctJobValidationAgent(string transactionTypeColumnName, string jobColumnName) : base(transactionTypeColumnName)
		{
			keyColumns.Insert(jobNameIndex, jobColumnName);
			// The job is the only key, so the lookup uses the proposed job value alone.
			keyColumnIndex = jobNameIndex;

			rowQuery = "JOB_ROW_QUERY";

			JctEntityName = "Jobs";
			JctEntityOperationName = "GetJcJobForValidation";
			tableDescription = "[16I]";
			// When job record-level security is on, this adds the security warning to the base
			// agent's "not found" message.
			addRLSToMessage = true;

		}

		public override void PerformColumnSpecificValidation(object sender, DataColumnChangeEventArgs e, DataRow jcInfo)
		{
			// The following Actions need to check the job status.
			Int16 jobStatus = Convert.ToInt16(jcInfo["JSTATUS"]);

			if (JcmConstants.Job.Status.JobStatus_Closed == jobStatus)
			{
				FormattingService fs = new FormattingService();
				string message = fs.ReplaceDescriptions(stringTable.CLOSED_JOB_WARNING);
				RowColumnException rce = new RowColumnException(e.Row,
						e.Column.ColumnName,
						message,
						DataRowAction.Nothing,
						RowColumnException.MessageType.Informational);
				// Listeners may accept a closed job. Their responses are parsed, and if none
				// reports success, the throw cancels the change.
				string manualCancel = workingSet.MessageBoard(WorkingSetScope.Application).SendMessage(new MessageTypeDescriptor("ClosedJobWarning").Xml, rce);
				MessageResponseCollection manualCancelMrc = new MessageResponseCollection(manualCancel);
				// If there were no successes, throw the exception - which will cause a cancel.
				if (0 == manualCancelMrc.SuccessCount)
				{
					throw rce;
				}
			}
			Int16 transactionType = Convert.ToInt16(e.Row["TRANTYP"]);
			if (transactionType == JctConstants.TransactionTypes.ScheduledValue)
			{
				// The job check runs first, so a closed job that is rejected never reaches the
				// billing check.
				_ScheduledValueCheck(jcInfo);
			}
		}

		private void _ScheduledValueCheck(DataRow jcInfo)
		{
			Int16 jbMeth = Convert.ToInt16(jcInfo["JBMETH"]);

			if (JCServiceConstants.JobBillingMethod_UseQuickBill != jbMeth)
			{
				string message = fs.ReplaceDescriptions(stringTable.INVALID_BILLING_METHOD);
				// The error is raised against the looked-up job row and its JBMETH column, not the
				// transaction row being edited.
				RowColumnException rce = new RowColumnException(jcInfo,
									"JBMETH",
									message,
									DataRowAction.Nothing,
									RowColumnException.MessageType.Error);
				workingSet.MessageBoard(WorkingSetScope.Application).SendMessage(new MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, rce);
				throw rce;
			}
		}
	}
}
