using System;
using System.Data;
using Sage.AOF;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Writes the changed rows of a working-set table (DataTableName, in the DataSet DataSetName when
    /// one is named) back to where the read command of the command group read them, through the
    /// store's write commands of that read (DataAccessor.UpdateFromDataTable), on the transaction's
    /// accessor that the working set holds under TransactionName, else on the default connection.
    /// </summary>
    public class UpdateFromDataTableAgent : Agent
    {
        private string _command = string.Empty;
        private string _commandGroup = string.Empty;
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private string _transactionName = string.Empty;

        public UpdateFromDataTableAgent()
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

        public string DataSetName
        {
            get { return _dataSetName; }
            set { _dataSetName = value; }
        }

        public string DataTableName
        {
            get { return _dataTableName; }
            set { _dataTableName = value; }
        }

        public string TransactionName
        {
            get { return _transactionName; }
            set { _transactionName = value; }
        }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, _dataSetName, _dataTableName);
            if (table == null)
            {
                throw new InvalidOperationException(string.Format("The working set holds no table '{0}' to update.", _dataTableName));
            }
            AgentData.Accessor(workingSet, _transactionName).UpdateFromDataTable(_commandGroup, _command, table, workingSet);
        }
    }
}
