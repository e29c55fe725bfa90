using System;
using System.Data;
using Sage.AOF;
using Sage.Diagnostics;

namespace Sage.Business.CRE.JobCost
{
	/// <summary>
	/// Copies predefined standard cost code data from the data table to a new data set.
	/// </summary>
	public class PrefillStdCostCodesAgent : Agent
	{
		// Private members
		private string _sDataViewName = "";
        private string _sDataSetName = "";
		private string _sDataTableName = "";

		// Properties
        public string DataViewName 
        {
            get { return _sDataViewName; }
            set { _sDataViewName = value; }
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

		protected override void OnActivate() 
		{
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", this.GetType().Name);			
            
			DataTable newTable = null;            
            if (DataSetName.Length > 0 && workingSet.Contains(DataSetName))
            {
                DataSet newSet = (DataSet)workingSet.GetValue(DataSetName);
                newTable = newSet.Tables[DataTableName];
            }
            else if (workingSet.Contains(DataTableName))
            {
                newTable = (DataTable)workingSet.GetValue(DataTableName);
            }
			
			if ( newTable == null)
			{
				throw new Exception("Standard category table missing from the working set.");
			}
			else  // Empty the table.
			{
				newTable.Rows.Clear();
			}
			
			DataView dataView1 = null;
            if (DataViewName.Length > 0 && workingSet.Contains(DataViewName))
			{
				dataView1 = (DataView)workingSet.GetValue(DataViewName);
			}
			
			if ( dataView1 != null)
			{
				for (int x= 0; x <dataView1.Count; x++)
				{
					// Copy Standard Cost Codes.
					DataRow newRow = newTable.NewRow();
					newRow.BeginEdit();
					
					// Mandantory fields.
					newRow["SPHASE"] = dataView1[x]["SPHASE"];
					string desc = dataView1[x]["SPDESC"].ToString();

					// Make sure desc does not exceed 30 chars.
					if(desc.Length > 30)
						desc = desc.Substring(0, 30);

					newRow["SPDESC"] = desc;
					
					if (dataView1[x]["SPGPHAS"].ToString() == "true")
						newRow["SPGPHAS"] = true;
					if (dataView1[x]["SPUDESC"].ToString().Length > 0 )
						newRow["SPUDESC"] = dataView1[x]["SPUDESC"];
					if (dataView1[x]["SPCAT1"].ToString().Length > 0)
						newRow["SPCAT1"] = dataView1[x]["SPCAT1"];
					if (dataView1[x]["SPCAT2"].ToString().Length > 0)
						newRow["SPCAT2"] = dataView1[x]["SPCAT2"];
					if (dataView1[x]["SPCAT3"].ToString().Length > 0)
						newRow["SPCAT3"] = dataView1[x]["SPCAT3"];
					if (dataView1[x]["SPCAT4"].ToString().Length > 0)
						newRow["SPCAT4"] = dataView1[x]["SPCAT4"];
					if (dataView1[x]["SPCAT5"].ToString().Length > 0 )
						newRow["SPCAT5"] = dataView1[x]["SPCAT5"];
					if (dataView1[x]["SPCAT6"].ToString().Length > 0)
						newRow["SPCAT6"] = dataView1[x]["SPCAT6"];
					
					
					newRow.EndEdit();
					newTable.Rows.Add(newRow);
				}
			}
		
		}

	}

}
