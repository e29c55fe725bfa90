/*
 * Looks up a job's billing level in the Jobs table held in the working set. When the job is
 * missing or duplicated, it reports an error against the caller's row and column on the process
 * validation message board, then throws that same exception.
 */
#region usings

using System;
using System.Data;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Data.AOF;
using Sage.Diagnostics;
using Sage.Messaging;
using Sage.MINOVIO.TransactionService;

#endregion

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
    /// <summary>
    ///     Helper Routines to support multiple agents in the TransactionService.
    /// </summary>
    public class AgentHelpers
    {
        public static int GetBillingLevelFromJob(Sage.AOF.WorkingSet workingSet, string jobId, DataRow dr, string dataColumName)
        {
            ArgumentValidator.ValidateNonNullReference(workingSet, "workingSet", "AgentHelpers:GetBillingLevelFromJob");
            ArgumentValidator.ValidateNonEmptyString(jobId, "jobId", "AgentHelpers:GetBillingLevelFromJob");
            ArgumentValidator.ValidateNonNullReference(dr, "dr", "AgentHelpers:GetBillingLevelFromJob");
            ArgumentValidator.ValidateNonEmptyString(dataColumName, "dataColumName", "AgentHelpers:GetBillingLevelFromJob");

            // The working set must already hold a DataTable under "Jobs".
            var jobTable = (DataTable) ((WorkingSetV1) workingSet).GetValue("Jobs");
            var jobRow = string.Format(stringTable.JOB_ROW_QUERY, jobId);
            var jobRows = jobTable.Select(jobRow);
            // Zero matches and more than one match are both treated as not found.
            if (jobRows.Length != 1)
            {
                var formattingService = new FormattingService();
                var text = formattingService.ReplaceDescriptions(string.Format(stringTable.JOB_NOT_FOUND_FORMAT, jobId));
                var cColEx = new RowColumnException(dr, dataColumName, text, DataRowAction.Nothing, RowColumnException.MessageType.Error);
                ((WorkingSetV1) workingSet).MessageBoard(WorkingSetScope.Process).SendMessage(new MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, cColEx);
                // The message is sent before the throw, so the board records it even if the caller
                // catches the exception.
                throw cColEx;
            }

            var drJob = jobRows[0];
            // The value is narrowed to a 16-bit integer and then widened to int, so a DBNull level
            // throws here.
            return Convert.ToInt16(drJob["JBLEVEL"]);
        }
    }
}
