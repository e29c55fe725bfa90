using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Diagnostics;
using Sage.Messaging;
using Sage.Business.AOF;
using Sage.Business.CRE.JobCost.Common;
using Sage.Business.CRE;


namespace Sage.Business.CRE.JobCost
{
	public class DeleteCostCodeValidationAgent : Agent
	{
		private DataTable _dt;
		private string _sDataSetName = "";
		private string _sDataTableName = "";
		private StringCollection _CCsToBeDeleted = new StringCollection();

		public DeleteCostCodeValidationAgent()
		{
		}

		public string DataSetName
		{
			get { return _sDataSetName; }
			set { _sDataSetName = value; }
		}

		public string DataTableName
		{
			get { return _sDataTableName; }
			set { _sDataTableName = value; }
		}

		public StringCollection CCsToBeDeleted 
		{
			get { return _CCsToBeDeleted; }
			set { _CCsToBeDeleted = value; }
		}

		public string DetailCCErrorMessage
		{
			get
			{
				string err = "Detail [18P] exist for this group [18].  Please delete all related detail [18P], and then delete the group [18].";
				return new FormattingService().ReplaceDescriptions(err);
			}
		}

		protected override void OnActivate()
		{
			_GetDataTable();
			if ( _dt == null ) {
				throw new Exception("Standard cost code table missing from the working set.");
			}
			_dt.RowDeleting += new DataRowChangeEventHandler(_dt_RowDeleting);
		}

		private void _GetDataTable() {
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", GetType().Name);
			if (DataSetName.Length > 0 && workingSet.Contains(DataSetName)) {
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				_dt = ds.Tables[DataTableName];
			} 
			else if ( workingSet.Contains(DataTableName) ) {
				_dt = (DataTable)workingSet.GetValue(DataTableName);
			}
		}

		private void _dt_RowDeleting(object sender, DataRowChangeEventArgs e)
		{
			if (_CCsToBeDeleted.Count > 0 && DetailCostCodesExist(e.Row))
			{
				RowColumnException rce = new RowColumnException(e.Row, "SPHASE", DetailCCErrorMessage, DataRowAction.Nothing);
				Sage.Messaging.Message msg = new MessageTypeDescriptor("Validator").Xml;
				MessageBoard mb = workingSet.MessageBoard(WorkingSetScope.Immediate);
				mb.SendMessage(msg, rce);
				throw rce;
			}
		}

		/// <summary>
		/// This method checks to see if this cost code (ccrow) is a group, if so
		/// we want to check if any cost codes still exist in the table above this one
		/// and are a detail AND has this 'parent code' as the group.  Also be sure not to use
		/// any (if any) cost codes that are scheduled to also be deleted in this same transaction
		/// </summary>
		/// <param name="ccrow"></param>
		/// <returns>true if a detail cost code still points to a CC that was marked for deletion</returns>
		public bool DetailCostCodesExist(DataRow ccrow)
		{
			string ccID = ccrow["SPHASE"].ToString();
			int lowestGrpCCSegmentIdx = 0;
			if (!CostCodeInfo.IsGroupCostCode(workingSet, ccID, out lowestGrpCCSegmentIdx))
			{
				//not a group cost code
				return false;
			}

			foreach (DataRow dr in _dt.Rows)
			{
				if (dr != ccrow && dr.RowState != DataRowState.Deleted)
				{
					string sthaseCode = dr["SPHASE"].ToString();
					if (_CCsToBeDeleted.Contains(sthaseCode))
					{
						//this one is also scheduled to be deleted
						//so nothing to do
					}
					else 
					{
						if (dr.RowState != DataRowState.Detached)
						{
							string strGrpCC = CostCodeInfo.GetGroupCC(workingSet, sthaseCode, lowestGrpCCSegmentIdx, -1);
							if (strGrpCC == ccID)
							{
								//we found a detail cost code above the one we are deleting and it references 
								//the same group cc
								//we can't delete this one
								return true;							
							}
						}
					}
				}
			}
			//remove the CC just in case everything earlier is correct...
			_CCsToBeDeleted.Remove(ccID);
			return false;
		}
	}
}
