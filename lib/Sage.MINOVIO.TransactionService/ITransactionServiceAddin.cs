using System;
using System.Data;
using Interop.tsAuthInterfaces;
using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.MINOVIO.TransactionService
{
    /// <summary>
    /// An application's add-in, through which the transaction service enters and posts the
    /// application's transactions of a company.
    /// </summary>
    public interface ITransactionServiceAddin
    {
        /// <summary>Called once when the add-in is loaded.</summary>
        void Setup(string transactionAbbr, IEntityService entityService, WorkingSet sessionState);

        /// <summary>True when the security manager's user may enter (task 1) or post (task 2) the transactions.</summary>
        [CLSCompliant(false)]
        bool ValidateSecurity(ISecurity securityManager, long taskSecurityId);

        /// <summary>Enters the new rows of the operation set into the batch.</summary>
        void ProcessTransactions(DataSet operationSet, WorkingSet sessionState, IBatchInformation batch);

        void PostTransactions(WorkingSet workingSet, IBatchInformation batch);

        /// <summary>Called when the add-in is unloaded.</summary>
        void ReleaseSchema(string transactionAbbr, WorkingSet sessionState);
    }

    /// <summary>
    /// An add-in whose transactions are kept in the company's data files.
    /// </summary>
    public interface ILegacyFileManagement
    {
        /// <summary>Puts the add-in's files into the working set (the transaction abbreviation + <see cref="TransactionService.FileNameHashTableKey"/>).</summary>
        void SetFiles(string transactionAbbr, WorkingSet sessionState);
    }

    /// <summary>
    /// An add-in that numbers its batches itself.
    /// </summary>
    public interface ILegacyBatchManagement
    {
        IBatchInformation CreateNewBatch(WorkingSet sessionState, IBatchInformation parentBatch);

        IBatchInformation CreateNewBatch(WorkingSet sessionState, string applicationOfOrigin, string sourceDescription, DateTime batchDate);
    }
}
