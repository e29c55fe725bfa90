using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;

namespace Sage.Business.CRE.CashManagement
{
	/// <summary>
	/// Reports whether every bank account has a cash account and, for AP bank accounts, a base cash account.
	/// </summary>
	public class CashAccountExistsAgent : Agent
	{
		private string _sDataSetName = "";
		private string _sDataTableName = "";
		private bool _bCashAccountExists = true;
		private bool _bAPBaseCashAccountExists = true;

		/// <summary>
		/// Default constructor
		/// </summary>
		public CashAccountExistsAgent()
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
					if (row != null)
					{
						if (DataRowState.Added == row.RowState
							|| DataRowState.Modified == row.RowState
							|| DataRowState.Unchanged == row.RowState)
						{
							if (typeof(System.DBNull) == row["BGENCSH"].GetType()
								|| row["BGENCSH"].ToString().Length == 0)
							{
								_bCashAccountExists = false;
							}

							if (Convert.ToBoolean(row["BAPVALD"]))
							{
								if (typeof(System.DBNull) == row["BAPCSHB"].GetType()
									|| row["BAPCSHB"].ToString().Length == 0)
								{
									_bAPBaseCashAccountExists = false;
								}
							}
						}
					}
				}
			}
		}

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
		/// provide access to the CashAccountExists property
		/// </summary>
		public bool CashAccountExists
		{
			get { return this._bCashAccountExists; }
			set { this._bCashAccountExists = value; }
		}

		/// <summary>
		/// provide access to the APBaseAccountExists property
		/// </summary>
		public bool APBaseAccountExists
		{
			get { return this._bAPBaseCashAccountExists; }
			set { this._bAPBaseCashAccountExists = value; }
		}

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
	}
}
