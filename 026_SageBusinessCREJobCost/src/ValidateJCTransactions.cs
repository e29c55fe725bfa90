/*
 * Checks every row of a Job Cost transaction table, found in a named data set or directly in the
 * working set. It throws on the first row whose transaction type is empty or is neither 1 nor 24.
 */
using System;
using System.Data;
using Sage.AOF;

namespace Sage.Business.CRE.JobCost
{
	public class ValidateJCTransactions : Agent
	{
        private string _tableName = "";
		private string _dataSetName = "";

        public ValidateJCTransactions()
		{
		}

		// Properties
        public string DataTableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
		public string DataSetName
		{
			get { return _dataSetName; }
			set { _dataSetName = value; }
		}

		protected override void OnActivate() 
		{
            if (DataTableName.Length == 0)
                throw ( new ArgumentException("DataTableName cannot be empty"));

            DataTable tmpTable = null;
			if (DataSetName.Length > 0)
			{
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				tmpTable = ds.Tables[DataTableName];
			}
			else
			{
				tmpTable = (DataTable)workingSet.GetValue(DataTableName);
			}

            // Every row is checked, not only newly added ones; an empty table passes.
            foreach (DataRow aRow in tmpTable.Rows)
            {
                if (aRow["TRANTYP"].ToString().Length == 0) // missing transaction
                    throw ( new Exception("Invalid transaction - missing type"));
                // The TRANTYP column must hold Int16 values for this cast to succeed.
                if ((short)aRow["TRANTYP"] != 1 && (short)aRow["TRANTYP"] != 24)
                    throw (new Exception("Invalid transaction type"));
            }
        }

    }

}
