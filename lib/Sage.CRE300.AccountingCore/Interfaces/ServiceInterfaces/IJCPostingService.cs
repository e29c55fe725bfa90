namespace Sage.CRE300.AccountingCore.Interfaces.ServiceInterfaces
{
    /// <summary>
    /// Posts job cost batches of the company's JCT files.
    /// </summary>
    public interface IJCPostingService
    {
        /// <summary>False once a post failed or left part of a batch unposted.</summary>
        bool PostSucceeded { get; }

        /// <summary>Posts one batch; the error text is empty when it posted.</summary>
        void PostOneJCBatch(string strApplication, string strBatchID, short batchSource, out string outErrorText);

        /// <summary>Posts one batch and prints the post journal, whose path it returns.</summary>
        void PostOneJCBatchWithJournal(string strApplication, string strBatchID, short batchSource, out string outErrorText, out string outJrnlPath);
    }
}
