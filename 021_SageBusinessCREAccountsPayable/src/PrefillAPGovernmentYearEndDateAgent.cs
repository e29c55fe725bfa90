using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Diagnostics;

namespace Sage.Business.CRE.AccountsPayable
{
    public class PrefillAPGovernmentYearEndDateAgent : Agent
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// 
        public PrefillAPGovernmentYearEndDateAgent() : base()
        {
        }

        #endregion

        #region Agent Overrides

        /// <summary>
        /// Overridden from Agent... sets the default government year end and fills it in when empty.
        /// </summary>
        /// 
        protected override void OnActivate()
        {
            // get the table
            DataTable dt = GetTable();

            if (dt != null && dt.Columns.Contains(GovernmentYearEndField))
            {
                dt.Columns[GovernmentYearEndField].DefaultValue = DefaultGovernmentYearEnd;
                if (dt.Rows.Count > 0 && typeof(DBNull) == dt.Rows[0][GovernmentYearEndField].GetType())
                {
                    dt.Rows[0].BeginEdit();
                    dt.Rows[0][GovernmentYearEndField] = dt.Columns[GovernmentYearEndField].DefaultValue;
                    dt.Rows[0].EndEdit();
                }
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Name of the working set that the Data Set resides in.
        /// </summary>
        public string DataSetName
        {
            get { return _sDataSetName; }
            set { _sDataSetName = value; }
        }
        private string _sDataSetName = "";


        /// <summary>
        /// Name of the Data Table to examine
        /// </summary>
        public string DataTableName
        {
            get { return _sDataTableName; }
            set { _sDataTableName = value; }
        }
        private string _sDataTableName = "";
        #endregion

        #region private helpers
        /// <summary>
        /// Returns the table associated with DataTableName and DataSetName properties.
        /// </summary>
        /// <returns></returns>
        private DataTable GetTable()
        {
            DataTable dt = null;

            if (DataTableName == null || DataTableName.Length == 0)
                return dt;

            // get the data set
            DataSet ds = null;
            if (DataSetName != null && DataSetName.Length > 0 && workingSet.Contains(DataSetName))
                ds = (DataSet)workingSet.GetValue(DataSetName);

            if (ds != null && ds.Tables.Contains(DataTableName))
                dt = ds.Tables[DataTableName];

            // maybe the table is not inside a data set
            if (dt == null && workingSet.Contains(DataTableName))
                dt = (DataTable)workingSet.GetValue(DataTableName);

            return dt;
        }


        private static string GovernmentYearEndField { get { return "GYREND"; } }
        private static DateTime DefaultGovernmentYearEnd { get { return new DateTime(DateTime.Now.Year, 12, 31); } }
        #endregion
    }
}
