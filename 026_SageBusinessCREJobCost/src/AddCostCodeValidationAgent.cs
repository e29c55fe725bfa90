using System;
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
	public class AddCostCodeValidationAgent : Agent
	{
		private DataTable _dt;
		private string _sDataSetName = "";
		private string _sDataTableName = "";
		private FormattingService _fs = new FormattingService();

		public AddCostCodeValidationAgent()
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

		public void HookupColumnHandlers()
		{
			if (_dt == null){
				throw new Exception("Must activate add validation agent prior to calling this.");
			}
			_dt.ColumnChanging += new DataColumnChangeEventHandler(_dt_ColumnChanging);
			_dt.ColumnChanged += new DataColumnChangeEventHandler(_dt_ColumnChanged);
		}

		public void UnhookColumnHandlers()
		{
			if (_dt == null)
			{
				throw new Exception("Must activate add validation agent prior to calling this.");
			}
			_dt.ColumnChanging -= new DataColumnChangeEventHandler(_dt_ColumnChanging);
			_dt.ColumnChanged -= new DataColumnChangeEventHandler(_dt_ColumnChanged);
		}

		protected override void OnActivate()
		{
			_GetDataTable();
			if (_dt == null){
				throw new Exception("Standard cost code table missing from the working set.");
			}
			HookupColumnHandlers();
		}

		//check to see that the new cost code has valid sections
		//and that its group cost code already exists
		private void _dt_ColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column.ColumnName == "SPHASE")
			{
				if (!_ValidSections(e.ProposedValue.ToString()))
				{
					string sMsg = new FormattingService().ReplaceDescriptions("This [18] has invalid sections. The group [18] section must contain digits and cannot be all 0s.");
					RowColumnException rce = new RowColumnException(e.Row, e.Column.ColumnName, sMsg, DataRowAction.Nothing);
					Message msg = new MessageTypeDescriptor("Validator").Xml;
					MessageBoard mb = workingSet.MessageBoard(WorkingSetScope.Immediate);
					mb.SendMessage(msg, rce);
					throw rce;
				}
				if (e.ProposedValue.ToString().Length > 0 && !_HasGroupCostCode(e.ProposedValue.ToString(), e.Row))
				{
                    string sMsg = new FormattingService().ReplaceDescriptions("A group [18] must be set up before a detail [18] can be added. Please add a group [18], and then add a detail [18].");
					RowColumnException rce = new RowColumnException(e.Row, e.Column.ColumnName, sMsg, DataRowAction.Nothing);
					Message msg = new MessageTypeDescriptor("Validator").Xml;
					MessageBoard mb = workingSet.MessageBoard(WorkingSetScope.Immediate);
					mb.SendMessage(msg, rce);
					throw rce;
				}
			}
		}

		//if the cost code is valid, check to see if it is a group cost code and mark SPGPHAS appropriately
		private void _dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column.ColumnName == "SPHASE" && e.ProposedValue.ToString().Length > 0)
			{
				int lowestGrpCCSegmentIdx;

				if (CostCodeInfo.IsGroupCostCode(workingSet, e.ProposedValue.ToString(), out lowestGrpCCSegmentIdx)) 
				{
					e.Row["SPGPHAS"] = true;
				}
				else 
				{
					e.Row["SPGPHAS"] = false;
				}
			}
		}

		private void _GetDataTable()
		{
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", GetType().Name);
			if (DataSetName.Length > 0 && workingSet.Contains(DataSetName))
			{
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				_dt = ds.Tables[DataTableName];
			}
			else if (workingSet.Contains(DataTableName))
			{
				_dt = (DataTable)workingSet.GetValue(DataTableName);
			}
		}

		// This method determines whether all groups for a given cost code exist or not
		private bool _HasGroupCostCode(string ccID, DataRow currentRow)
		{
			// Get the number of sections from the Cost Code mask
			int totalSections = _fs.GetSectionCount("JCM_MASTER_STANDARD_COST_CODE", "SPHASE");
		
			// if there is no mask then return true
			if(totalSections == 0)
				return true;

			// strGrpCC is the value of the group we are looking for...
			string strGrpCC = "";

			int idxSectionFound = 0;
			bool bGrpCC = CostCodeInfo.IsGroupCostCode(workingSet, ccID, out idxSectionFound);

			// if the cc we are checking is a group but not a detail, we want the next PARENT cc above it
			if (bGrpCC && idxSectionFound > 2)
			{
				strGrpCC = CostCodeInfo.GetGroupCC(workingSet, ccID, idxSectionFound-1, totalSections);
			}
			// if it is a top-level group, there is no group above it to check
			else if (bGrpCC && (idxSectionFound == 2))
			{
				return true;
			}
			// otherwise, we want the group cc from the bottom.
			else
			{
				strGrpCC = CostCodeInfo.GetGroupCC(workingSet, ccID, (totalSections+1), totalSections);
			}
			// a group cost code above the current cost code must exist in our table for the new changes
			// if it doesn't exist then you must first add it before allowing the user to add this newly typed cost code
			foreach (DataRow dr in _dt.Rows)
			{
				if ( dr != currentRow )
				{
					string sthaseCode = dr["SPHASE"].ToString();
					if (sthaseCode == strGrpCC)
					{
						return true;
					}
				}
			}
			return false;
		}

		// Returns true if all of the sections are valid throughout the cost code
		private bool _ValidSections(string costCodeID)
		{
			// Get the number of sections from the Cost Code mask
			int totalSections = _fs.GetSectionCount("JCM_MASTER_STANDARD_COST_CODE", "SPHASE");
		
			// if there is no mask then return true
			if(totalSections == 0)
				return true;
			int section = totalSections +1;
			// look at each section starting from the bottom 
			// find the first one that isn't 0s
			// if any sections above that is 0s then you have an invalid cost code
			while ( section > 1 )
			{
				string strValue = _fs.GetSection("JCM_MASTER_STANDARD_COST_CODE","SPHASE",section,costCodeID);
				int sectionLength = _fs.GetSectionLength(18,section);
				string strZeros = "";
				strZeros = strZeros.PadRight(sectionLength,'0');
				if (strValue == strZeros)
				{
					section--;
				}
				else
				{
					//this is the first one we found !0
					for (int i=(section -1); i>1;i--)
					{
						strValue = _fs.GetSection("JCM_MASTER_STANDARD_COST_CODE","SPHASE",i,costCodeID);
						sectionLength = _fs.GetSectionLength(18,i);
						strZeros = "";
						strZeros = strZeros.PadRight(sectionLength,'0');
						if (strValue == strZeros)
						{
							return false;
						}
					}
					//we are done.  we found the 1 section as a normal section
					break;
				}
			}
			//we reached the end. either it is all 0s or it is not.
			string strMaskValue = _fs.GetSection("JCM_MASTER_STANDARD_COST_CODE","SPHASE",1,costCodeID);
			int iSectionLength = _fs.GetSectionLength(18,1);
			string strMaskZeros = "";
			strMaskZeros = strMaskZeros.PadRight(iSectionLength,'0');
			if (strMaskValue == strMaskZeros)
			{
				return false;
			}
			return true;
		}
	}
}
