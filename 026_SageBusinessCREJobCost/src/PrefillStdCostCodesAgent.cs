/*
 * Refills a job cost table with standard cost codes taken from a data view in the working set.
 * OnActivate finds the target table, inside a data set when one is named and present, or else
 * directly by table name. It throws if the table cannot be found and clears any rows it already
 * holds. It then appends one new row for each row of the view, copying the code and description
 * and only those optional columns that hold text. If no view is found, the table is left empty.
 */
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
			// DataTableName is the only name that must be set; the data set and view names may be
			// empty.
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", this.GetType().Name);			
            
			DataTable newTable = null;            
            // A data set name that is set but not present in the working set falls back to looking
            // up the table by its own name.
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
				// Rows.Clear removes the rows outright rather than marking them as deleted, so
				// earlier contents leave no trace in the table.
				newTable.Rows.Clear();
			}
			
			DataView stdCostCodesView = null;
            if (DataViewName.Length > 0 && workingSet.Contains(DataViewName))
			{
				stdCostCodesView = (DataView)workingSet.GetValue(DataViewName);
			}
			
			if ( stdCostCodesView != null)
			{
				for (int x= 0; x <stdCostCodesView.Count; x++)
				{
					// Copy Standard Cost Codes.
					DataRow newRow = newTable.NewRow();
					newRow.BeginEdit();
					
					// Mandantory fields.
					newRow["SPHASE"] = stdCostCodesView[x]["SPHASE"];
					string desc = stdCostCodesView[x]["SPDESC"].ToString();

					// Make sure desc does not exceed 30 chars.
					if(desc.Length > 30)
						desc = desc.Substring(0, 30);

					// A 35-character description is stored as its first 30 characters; shorter
					// ones are copied unchanged.
					newRow["SPDESC"] = desc;
					
					// SPGPHAS is set only when the source text is exactly "true"; any other value
					// leaves the new row's default in place.
					if (stdCostCodesView[x]["SPGPHAS"].ToString() == "true")
						newRow["SPGPHAS"] = true;
					// Each optional column is copied only when its text is not empty, so a null or
					// empty source value leaves that column at its default.
					if (stdCostCodesView[x]["SPUDESC"].ToString().Length > 0 )
						newRow["SPUDESC"] = stdCostCodesView[x]["SPUDESC"];
					if (stdCostCodesView[x]["SPCAT1"].ToString().Length > 0)
						newRow["SPCAT1"] = stdCostCodesView[x]["SPCAT1"];
					if (stdCostCodesView[x]["SPCAT2"].ToString().Length > 0)
						newRow["SPCAT2"] = stdCostCodesView[x]["SPCAT2"];
					if (stdCostCodesView[x]["SPCAT3"].ToString().Length > 0)
						newRow["SPCAT3"] = stdCostCodesView[x]["SPCAT3"];
					if (stdCostCodesView[x]["SPCAT4"].ToString().Length > 0)
						newRow["SPCAT4"] = stdCostCodesView[x]["SPCAT4"];
					if (stdCostCodesView[x]["SPCAT5"].ToString().Length > 0 )
						newRow["SPCAT5"] = stdCostCodesView[x]["SPCAT5"];
					if (stdCostCodesView[x]["SPCAT6"].ToString().Length > 0)
						newRow["SPCAT6"] = stdCostCodesView[x]["SPCAT6"];
					
					
					newRow.EndEdit();
					newTable.Rows.Add(newRow);
				}
			}
		
		}

	}

}
