namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	using System.Data;
	using Sage.AOF;
	using Sage.ELNETIA.JobCost.Public;

	/// <summary>
	/// Gives a job's contract (CNData) its defaults from the job: when the contract's number is set,
	/// its description (CCDESC) and GL prefix (CCPREFX) take the job's (JDESC, JPREFIX) while they are
	/// blank; a contract item added is the job's (IIJOB) and takes the contract's status (IISTAT from CCSTAT), and a status
	/// set on the contract becomes the status of its items. The data manager stops it while it changes the contract itself.
	/// </summary>
	public class JobCentralContractDataDefaultAgent : Agent
	{
		private DataTable _jobTable;
		private DataTable _contractTable;
		private DataTable _itemTable;

		/// <summary>The working-set key of the company-data connection.</summary>
		public string ConnectionKey { get; set; }

		protected override void OnActivate()
		{
			DataSet jobData = (DataSet)workingSet.GetValue(JCServiceConstants.DataSetName);
			DataSet contractData = (DataSet)workingSet.GetValue("CNData");
			_jobTable = jobData.Tables[JCServiceConstants.JobTableName];
			_contractTable = contractData.Tables["CNC_ACTIVE_CONTRACT"];
			_itemTable = contractData.Tables["CNC_ACTIVE_CONTRACT_ITEM"];
			_itemTable.TableNewRow -= ItemTable_TableNewRow;
			_itemTable.TableNewRow += ItemTable_TableNewRow;
			ReqisterForContractColChanging(true);
		}

		/// <summary>Starts (true) or stops (false) following the changes of the contract.</summary>
		public void ReqisterForContractColChanging(bool register)
		{
			_contractTable.ColumnChanging -= ContractTable_ColumnChanging;
			_contractTable.ColumnChanged -= ContractTable_ColumnChanged;
			if (register)
			{
				_contractTable.ColumnChanging += ContractTable_ColumnChanging;
				_contractTable.ColumnChanged += ContractTable_ColumnChanged;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _contractTable != null)
			{
				ReqisterForContractColChanging(false);
				_itemTable.TableNewRow -= ItemTable_TableNewRow;
			}
			base.Dispose(disposing);
		}

		private void ItemTable_TableNewRow(object sender, DataTableNewRowEventArgs e)
		{
			if (_jobTable.Rows.Count > 0)
			{
				e.Row["IIJOB"] = _jobTable.Rows[0]["JOB"];
			}
			if (_contractTable.Rows.Count > 0)
			{
				e.Row["IISTAT"] = _contractTable.Rows[0]["CCSTAT"];
			}
		}

		// a status set that differs from the contract's (a binding writing back the value it shows changes nothing)
		private void ContractTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column.ColumnName == "CCSTAT" && e.ProposedValue.ToString() != e.Row["CCSTAT"].ToString())
			{
				foreach (DataRow item in _itemTable.Select())
				{
					item["IISTAT"] = e.ProposedValue;
				}
			}
		}

		private void ContractTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column.ColumnName != "CCC" || _jobTable.Rows.Count == 0)
			{
				return;
			}
			DataRow job = _jobTable.Rows[0];
			if (e.Row["CCDESC"].ToString().Length == 0)
			{
				e.Row["CCDESC"] = job["JDESC"];
			}
			if (e.Row["CCPREFX"].ToString().Length == 0)
			{
				e.Row["CCPREFX"] = job["JPREFIX"];
			}
		}
	}
}
