/*
 * Declares transaction control: begin with a given or default isolation level, then commit or roll
 * back, with IsInTransaction reporting the current state.
 */
using System.Data;
using Sage.AOF;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Summary description for ITransaction.
    /// </summary>
    public interface ITransaction
    {
        bool IsInTransaction
        {
            get;
        }

        void BeginTransaction(IsolationLevel isoLevel);
        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
    }
}
