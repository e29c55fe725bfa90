using System;
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The commitment costs of the job cost transactions not yet posted (the JCT file's
    /// JCT_NEW_COMMITMENT_TRANSACTION records); amounts are in dollars.
    /// </summary>
    public class JCTransactionRepository : Repository
    {
        private const string CommitmentTransactionTable = "JCT_NEW_COMMITMENT_TRANSACTION";

        public double GetTransactionsTotalForCommitment(string commitment)
        {
            double total = 0;
            foreach (CommitmentTransaction transaction in Read<CommitmentTransaction>(CommitmentTransactionTable, "COMMITMENT = __param0", commitment))
            {
                total += transaction.Amount;
            }
            return total;
        }

        private class CommitmentTransaction
        {
            public string Commitment { get; set; }
            public double Amount { get; set; }
        }
    }
}
