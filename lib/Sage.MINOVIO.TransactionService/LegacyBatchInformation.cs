using System;

namespace Sage.MINOVIO.TransactionService
{
    /// <summary>
    /// A batch of a company's transaction file (its batch record) and its running totals.
    /// </summary>
    public class LegacyBatchInformation : IBatchInformation
    {
        public LegacyBatchInformation(string applicationOfOrigin, string batchId, string sourceDescription, DateTime batchDate)
        {
            Origin = applicationOfOrigin;
            BatchId = batchId;
            SourceDescription = sourceDescription;
            BatchDate = batchDate;
        }

        public string Origin { get; private set; }

        public string BatchId { get; private set; }

        public string SourceDescription { get; private set; }

        public DateTime BatchDate { get; private set; }

        /// <summary>The batch source; transactions are entered at source 1.</summary>
        public short Source { get; set; } = 1;

        public short BatchType { get; set; }

        public string BatchDescription { get; set; } = "";

        public int TransactionsEntered { get; set; }

        public double AmountEntered { get; set; }

        public int TransactionsToEnter { get; set; }

        public double AmountToEnter { get; set; }
    }
}
