using System.Data;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE
{
    /// <summary>
    /// Keeps the formatted code fields of a working-set table (DataTableWorkingSetName, in the DataSet
    /// DataSetWorkingSetName when one is named) in the company's stored form: a code typed with "-"
    /// between its sections is stored as the company's formatting of the field in SourceTableName
    /// lays it out (see <see cref="FormattingService"/>).
    /// </summary>
    public class FormattingAgent : Agent
    {
        private string _sourceTableName = string.Empty;
        private string _dataSetWorkingSetName = string.Empty;
        private string _dataTableWorkingSetName = string.Empty;
        private FormattingService _formatting;

        public FormattingAgent()
        {
        }

        public string SourceTableName
        {
            get { return _sourceTableName; }
            set { _sourceTableName = value; }
        }

        public string DataSetWorkingSetName
        {
            get { return _dataSetWorkingSetName; }
            set { _dataSetWorkingSetName = value; }
        }

        public string DataTableWorkingSetName
        {
            get { return _dataTableWorkingSetName; }
            set { _dataTableWorkingSetName = value; }
        }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, _dataSetWorkingSetName, _dataTableWorkingSetName);
            if (table == null)
            {
                return;
            }
            _formatting = new FormattingService(AgentData.DefaultConnection(workingSet));
            table.ColumnChanging += new DataColumnChangeEventHandler(Table_ColumnChanging);
        }

        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            string text = e.ProposedValue as string;
            if (text != null)
            {
                e.ProposedValue = _formatting.UnformatText(_sourceTableName, e.Column.ColumnName, text);
            }
        }
    }
}
