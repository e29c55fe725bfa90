using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;

namespace Sage.Business.CRE.CashManagement
{
	/// <summary>
	/// Reports whether any bank account is set up for PR.
	/// </summary>
	public class PRBankExistsAgent : Agent
	{
		#region member variables
		private bool _bPRBankExists = false;
		private string _sDataSetName = "";
		private string _sDataTableName = "";
		#endregion

		#region constructor
		/// <summary>
		/// Default constructor
		/// </summary>
		public PRBankExistsAgent()
		{
		}

		/// <summary>
		/// Override OnActivate so we can check the bank accounts table.
		/// </summary>
		protected override void OnActivate()
		{
			DataTable dt = GetBankAccountsTable();
			if (dt != null)
			{
				foreach (DataRow row in dt.Rows)
				{
					if (row != null
						&& row.RowState != DataRowState.Deleted
						&&  typeof(System.DBNull) != row["BPRVALD"].GetType()
						&& (bool)row["BPRVALD"] == true)
					{
						_bPRBankExists = true;
						return;
					}
				}
			}
		}
		#endregion

		#region public properties
		/// <summary>
		/// provide access to the data set name property
		/// </summary>
		public string DataSetName
		{
			get { return this._sDataSetName; }
			set { this._sDataSetName = value; }
		}

		/// <summary>
		/// provide access to the data table name property
		/// </summary>
		public string DataTableName
		{
			get { return this._sDataTableName; }
			set { this._sDataTableName = value; }
		}

		/// <summary>
		/// returns whether or not banks maintenance has a PR Bank account specified
		/// </summary>
		public bool PRBankExists
		{
			get { return this._bPRBankExists; }
			set { this._bPRBankExists = value; }
		}
		#endregion

		#region private methods
		/// <summary>
		/// Provide link to BankAccounts Maintenance data table
		/// </summary>
		/// <returns></returns>
		private DataTable GetBankAccountsTable()
		{
			DataTable oDT = null;

			if (DataTableName == null || DataTableName.Length == 0)
				return oDT;

			DataSet oDS = null;

			if (DataSetName != null && DataSetName.Length > 0 && workingSet.Contains(DataSetName))
				oDS = (DataSet)workingSet.GetValue(DataSetName);

			if (oDS != null && oDS.Tables.Contains(DataTableName))
				oDT = oDS.Tables[DataTableName];

			if (oDT == null && workingSet.Contains(DataTableName))
				oDT = (DataTable)workingSet.GetValue(DataTableName);

			return oDT;
		}
		#endregion
	}
}
