using System;
using System.Data;
using Sage.AOF;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Runs a read command of a command group (as GetDataAgent does) and puts the first value of its
    /// first row, or null when it returns none, into the working set under ResultingObjectName, which
    /// is added to the output names of the request.
    /// </summary>
    public class GetScalarDataAgent : Agent
    {
        private string _command = string.Empty;
        private string _commandGroup = string.Empty;
        private string _resultingObjectName = string.Empty;
        private string _transactionName = string.Empty;

        public GetScalarDataAgent()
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

        public string ResultingObjectName
        {
            get { return _resultingObjectName; }
            set { _resultingObjectName = value; }
        }

        public string TransactionName
        {
            get { return _transactionName; }
            set { _transactionName = value; }
        }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Accessor(workingSet, _transactionName).GetDataTable(DataAccessor.GetCommandText(_commandGroup, _command), workingSet);
            object value = table.Rows.Count > 0 && table.Columns.Count > 0 ? table.Rows[0][0] : null;
            workingSet.SetValue(_resultingObjectName, value is DBNull ? null : value);
            AgentData.AddOutput(workingSet, _resultingObjectName);
        }
    }
}
