using Sage.AOF;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Runs a write command of a command group with the working set's values as its parameters, on
    /// the transaction's accessor that the working set holds under TransactionName, else on the
    /// default connection.
    /// </summary>
    public class ExecuteNonQueryCommandAgent : Agent
    {
        private string _command = string.Empty;
        private string _commandGroup = string.Empty;
        private string _transactionName = string.Empty;

        public ExecuteNonQueryCommandAgent()
        {
        }

        public string Command
        {
            get { return _command; }
            set { _command = value; }
        }

        public string CommandGroup
        {
            get { return _commandGroup; }
            set { _commandGroup = value; }
        }

        public string TransactionName
        {
            get { return _transactionName; }
            set { _transactionName = value; }
        }

        protected override void OnActivate()
        {
            AgentData.Accessor(workingSet, _transactionName).ExecuteNonQueryCommand(DataAccessor.GetCommandText(_commandGroup, _command), workingSet);
        }
    }
}
