using System;
using System.Xml;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;

namespace Sage.Business.CRE.CashManagement
{
	/// <summary>
	/// This agent will provide validation when a record is added/changed to DW_BANKS database table
	/// to make sure that when bank account is set for AP/BGENCSH col) no empty value is asigned to the 
	/// BAPCSHB column when user specify 1 for AP/BankAccount and Base Cash Account column on maintainning
	/// bank account.
	/// </summary>
	public class APBaseCashAccountAgent : Agent
	{
		private string _sDataSetName = "";
		private string _sDataTableName = "";

		private static string APBankAccountColumnName { get { return "BAPVALD"; } }
		private static string PRBankAccountColumnName { get { return "BPRVALD"; } }
		private static string ARBankAccountColumnName { get { return "BRECVLD"; } }
		private static string MultipleCashAccountColumnName { get { return "BMLTCSH"; } }
		private static string BaseCashAccountColumnName { get { return "BAPCSHB"; } }
		private static string APFullOrBaseColumnName { get { return "BAPCABF"; } }
		private static string PRFullCashAccountColumnName { get { return "BPRCASH"; } }
		private static string ARFullCashAccountColumnName { get { return "BRCCASH"; } }
		private static string FullCashAccountColumnName { get { return "BGENCSH"; } }


		/// <summary>
		/// Default constructor
		/// </summary>
		public APBaseCashAccountAgent()
			: base()
		{

		}

		/// <summary>
		/// Override OnActivate so we can hook DataTable events.
		/// </summary>
		protected override void OnActivate()
		{
			DataTable dt = GetBankAccountsTable();
			if (dt != null)
			{
				dt.ColumnChanged += new DataColumnChangeEventHandler(this.dt_ColumnChanged);
				dt.RowChanging += new DataRowChangeEventHandler(this.dt_RowChanging);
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


		private void ReportError(DataRow oRow, string oColumnID, string oError)
		{
			RowColumnException oRCException = new RowColumnException(oRow, oColumnID, oError); // default severity is DataRowAction.Nothing
			workingSet.MessageBoard().SendMessage(new MessageTypeDescriptor("Validator").Xml, oRCException);
			throw oRCException;
		}

		private void dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			string columnName = e.Column.ColumnName;
			// first tackle the reset of the Base Cash Account if Bank Account not set for AP
			if ((columnName.Equals(APBankAccountColumnName)))
			{
				if (false == Convert.ToBoolean(e.ProposedValue.ToString()))
				{
					e.Row[BaseCashAccountColumnName] = "";	// reset the base cash account
				}
			}

			if (columnName.Equals(BaseCashAccountColumnName))
			{
				bool bHasBaseCAssh = e.ProposedValue.ToString().Length > 0;
				e.Row[MultipleCashAccountColumnName] = bHasBaseCAssh;
				e.Row[APFullOrBaseColumnName] = bHasBaseCAssh ? 2 : 1; // 2 = Base cash specified then set AP full or base, else 1 = Full 
			}

			// check for column name anything that changes the full cash account possibilities
			if ((columnName.Equals(MultipleCashAccountColumnName))
				|| (columnName.Equals(PRBankAccountColumnName))
				|| (columnName.Equals(ARBankAccountColumnName))
				|| (columnName.Equals(FullCashAccountColumnName)))
			{
				bool bMultipleCashAcct = System.Convert.ToBoolean(ColumnChangeRowValue(e, MultipleCashAccountColumnName).ToString());
				bool bPRModule = System.Convert.ToBoolean(ColumnChangeRowValue(e, PRBankAccountColumnName).ToString());
				bool bARModule = System.Convert.ToBoolean(ColumnChangeRowValue(e, ARBankAccountColumnName).ToString());
				e.Row[PRFullCashAccountColumnName] = (bMultipleCashAcct && bPRModule) ? ColumnChangeRowValue(e, FullCashAccountColumnName).ToString() : "";
				e.Row[ARFullCashAccountColumnName] = (bMultipleCashAcct && bARModule) ? ColumnChangeRowValue(e, FullCashAccountColumnName).ToString() : "";
			}

		}

		/// <summary>
		/// Returns the proposed value when the column is the changed one, otherwise the row's value.
		/// </summary>
		/// <param name="e"></param>
		/// <param name="sDataRowColumnName"></param>
		/// <returns></returns>
		private object ColumnChangeRowValue(DataColumnChangeEventArgs e, string sDataRowColumnName)
		{
			if (sDataRowColumnName.Equals(e.Column.ToString()))
				return e.ProposedValue;
			else
				return e.Row[sDataRowColumnName];
		}

		private void dt_RowChanging(object sender, DataRowChangeEventArgs e)
		{
			DataRow oChangedRow = e.Row;

			if (oChangedRow != null && e.Action != DataRowAction.Delete && oChangedRow.RowState != DataRowState.Deleted)
			{
				if (Convert.ToBoolean(oChangedRow[APBankAccountColumnName])
					&& oChangedRow[BaseCashAccountColumnName].ToString().Length == 0)
				{
					ReportError(oChangedRow, BaseCashAccountColumnName, "This is a required entry.");
				}
			}
		}
	}
}
