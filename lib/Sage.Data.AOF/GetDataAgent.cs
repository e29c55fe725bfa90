using System;
using System.Data;
using Sage.AOF;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Runs a read command on the working set's default connection (the IConnectionInfo held under
    /// the key that the value "DefaultConnectionKey" names), with the working set's values as its
    /// parameters. The result table, named ResultingTableName, goes into the working set's DataSet
    /// ParentDataSetName when one is named (made when missing), else into the working set under
    /// ResultingObjectName (else ResultingTableName, else "Table"); that name is added to the
    /// "OutputParameterNames" of the request when it has them.
    /// The command text is the command of the command group (DataAccessor.GetCommandText: the group's
    /// command provider; "RAW_DB_COMMANDS" takes the command as the text). When the working set holds a
    /// DataAccessor under TransactionName, the command runs on it (in its transaction).
    /// </summary>
    public class GetDataAgent : Agent
    {
        /// <summary>The group whose commands are command texts.</summary>
        public const string RawCommandGroup = "RAW_DB_COMMANDS";

        private string _command = string.Empty;
        private string _commandGroup = string.Empty;
        private string _resultingTableName = string.Empty;
        private string _resultingObjectName = string.Empty;
        private string _parentDataSetName = string.Empty;
        private string _transactionName = string.Empty;

        public GetDataAgent()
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

        public string ResultingTableName
        {
            get { return _resultingTableName; }
            set { _resultingTableName = value; }
        }

        public string ResultingObjectName
        {
            get { return _resultingObjectName; }
            set { _resultingObjectName = value; }
        }

        public string ParentDataSetName
        {
            get { return _parentDataSetName; }
            set { _parentDataSetName = value; }
        }

        public string TransactionName
        {
            get { return _transactionName; }
            set { _transactionName = value; }
        }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Accessor(workingSet, _transactionName).GetDataTable(DataAccessor.GetCommandText(_commandGroup, _command), workingSet);
            table.TableName = _resultingTableName.Length > 0 ? _resultingTableName : "Table";
            if (_parentDataSetName.Length > 0)
            {
                DataSet parent = workingSet.GetValue(_parentDataSetName) as DataSet;
                if (parent == null)
                {
                    parent = new DataSet(_parentDataSetName);
                    workingSet.SetValue(_parentDataSetName, parent);
                }
                if (parent.Tables.Contains(table.TableName))
                {
                    parent.Tables.Remove(table.TableName);
                }
                table.DataSet.Tables.Remove(table);
                parent.Tables.Add(table);
                AgentData.AddOutput(workingSet, _parentDataSetName);
                return;
            }
            string name = _resultingObjectName.Length > 0 ? _resultingObjectName : table.TableName;
            workingSet.SetValue(name, table);
            AgentData.AddOutput(workingSet, name);
        }
    }
}
