using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.SetupCentral
{
    /// <summary>
    /// Fills a module's GL account columns (the first row of DataTableName, in the DataSet
    /// DataSetName) with the default accounts that the GL setup chose: the working-set view (or table)
    /// DataViewName holds one row per default account, its name in "FieldEnum" and its account in
    /// "Value"; DataMapper maps a default account's name to the module's column. The accounts are
    /// those of the GL table that GLBaseAccountsDataTableName (base accounts) or
    /// GLFullAccountsDataTableName (full accounts) names.
    /// </summary>
    public class PrefillHeaderBaseAccountsAgent : Agent
    {
        private Hashtable _dataMapper = new Hashtable();
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private string _dataViewName = string.Empty;
        private string _glBaseAccountsDataTableName = string.Empty;
        private string _glFullAccountsDataTableName = string.Empty;

        public PrefillHeaderBaseAccountsAgent()
        {
        }

        /// <summary>Default account name → column of the module's table.</summary>
        public Hashtable DataMapper
        {
            get { return _dataMapper; }
            set { _dataMapper = value; }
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

        public string DataViewName
        {
            get { return _dataViewName; }
            set { _dataViewName = value; }
        }

        public string GLBaseAccountsDataTableName
        {
            get { return _glBaseAccountsDataTableName; }
            set { _glBaseAccountsDataTableName = value; }
        }

        public string GLFullAccountsDataTableName
        {
            get { return _glFullAccountsDataTableName; }
            set { _glFullAccountsDataTableName = value; }
        }

        protected override void OnActivate()
        {
            object defaults = workingSet.GetValue(_dataViewName);
            DataView view = defaults as DataView ?? (defaults is DataTable ? ((DataTable)defaults).DefaultView : null);
            DataTable table = AgentData.Table(workingSet, _dataSetName, _dataTableName);
            if (view == null || table == null)
            {
                return;
            }
            DataRow[] rows = table.Select();
            DataRow row = rows.Length > 0 ? rows[0] : table.Rows.Add();
            foreach (DataRowView account in view)
            {
                string column = _dataMapper[account["FieldEnum"].ToString()] as string;
                if (column != null && table.Columns.Contains(column))
                {
                    row[column] = account["Value"];
                }
            }
        }
    }
}
