using System.Data;
using Sage.AOF;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Activates its agents in one transaction: a data accessor on the working set's default
    /// connection, held in the working set under TransactionName while they run (the data agents of
    /// that TransactionName run on it), committed when they all succeed, rolled back when one throws.
    /// Inside a transaction of the same name that is already open, the agents simply run in it.
    /// </summary>
    public class CompositeTranWrapperAgent : CompositeAgent
    {
        private string _transactionName = string.Empty;

        public CompositeTranWrapperAgent()
        {
        }

        public string TransactionName
        {
            get { return _transactionName; }
            set { _transactionName = value; }
        }

        protected override void OnActivate()
        {
            if (workingSet.GetValue(_transactionName) is DataAccessor)
            {
                base.OnActivate();
                return;
            }
            using (DataAccessor accessor = new DataAccessor(AgentData.DefaultConnection(workingSet)))
            {
                accessor.BeginTransaction(IsolationLevel.Unspecified);
                workingSet.SetValue(_transactionName, accessor);
                try
                {
                    base.OnActivate();
                    accessor.CommitTransaction();
                }
                catch
                {
                    accessor.RollbackTransaction();
                    throw;
                }
                finally
                {
                    workingSet.RemoveValue(_transactionName);
                }
            }
        }
    }
}
