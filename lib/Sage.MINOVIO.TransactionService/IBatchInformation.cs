using System;

namespace Sage.MINOVIO.TransactionService
{
    /// <summary>
    /// A batch of transactions that the transaction service enters and posts through an add-in.
    /// </summary>
    public interface IBatchInformation
    {
        /// <summary>The application the batch comes from (e.g. "JC").</summary>
        string Origin { get; }

        string BatchId { get; }

        string SourceDescription { get; }

        DateTime BatchDate { get; }
    }
}
