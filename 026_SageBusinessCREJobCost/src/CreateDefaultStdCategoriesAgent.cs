/*
 * Seeds a standard category table with six default rows, L, M, S, OH, E and O, with cost types 1,
 * 2, 3, 5, 4 and 6. The table comes from a named data set or directly from the working set, and
 * activation fails if neither holds it. Every row gets the same tax-exempt description, SCSNDBL
 * set to true and empty SCCACCA, SCCACCB and SCCACCC columns. Rows already in the table are not
 * checked for.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sage.Data.AOF;
using Sage.Business.AOF;
using Sage.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.Messaging;
using Sage.Business.CRE;

namespace Sage.Business.CRE.JobCost
{
	public class CreateDefaultStdCategoriesAgent : Agent
	{
		private string _dataSetName = "";
		private string _dataTableName = "";

		public CreateDefaultStdCategoriesAgent()
		{
		}

		public string DataSetName
		{
			get { return _dataSetName; }
			set { _dataSetName = value; }
		}

		public string DataTableName
		{
			get { return _dataTableName; }
			set { _dataTableName = value; }
		}

		protected override void OnActivate()
		{
			// DataTableName is required; DataSetName is optional and is used only when it is
			// non-empty and present on the working set.
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", GetType().Name);
			DataTable dt = null;
			if ( DataSetName.Length > 0 && workingSet.Contains(DataSetName) ) {
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				dt = ds.Tables[DataTableName];
			} 
			else if ( workingSet.Contains(DataTableName)) {
				dt = (DataTable)workingSet.GetValue(DataTableName);
			}
			if ( dt == null ) {
				throw new Exception("Standard category table missing from the working set.");
			}


			//Here we use formatting service to get the default tax exempt description
			FormattingService formattingService = new FormattingService();
			string sTaxEx = "";
			// The first custom-list row whose Default flag is true supplies the description. If no
			// row is marked, sTaxEx stays an empty string and every category gets that.
			DataTable customList = formattingService.GetCustomListForFieldCode(369);
			foreach(DataRow cltRow in customList.Rows)
			{
				if ( (bool)cltRow["Default"] ) 
				{
					sTaxEx = cltRow["Description"].ToString();
					break;
				}
			}

			DataRow row1 = dt.NewRow();
			// Each row is filled inside a BeginEdit/EndEdit pair and only then added, so the table
			// receives it with all of its columns already set.
			row1.BeginEdit();
			row1["SCAT"] = "L";
			// The L and E rows take their descriptions from ReplaceDescriptions tokens, while the
			// other four use fixed English text.
			row1["SCDESC"] = formattingService.ReplaceDescriptions("[535I]");
			row1["SCCTYPE"] = 1;
			row1["SCTAXEX"] = sTaxEx;
			// Only the L row gets a unit description, "Hr"; the other five use an empty string.
			row1["SCUDESC"] = "Hr";
			row1["SCSNDBL"] = true;
			row1["SCCACCA"] = "";
			row1["SCCACCB"] = "";
			row1["SCCACCC"] = "";
			row1["SCUDESC"] = "Hr";
			row1.EndEdit();
			dt.Rows.Add(row1);

			DataRow row2 = dt.NewRow();
			row2.BeginEdit();
			row2["SCAT"] = "M";
			row2["SCDESC"] = "Material";
			row2["SCCTYPE"] = 2;
			row2["SCTAXEX"] = sTaxEx;
			row2["SCSNDBL"] = true;
			row2["SCCACCA"] = "";
			row2["SCCACCB"] = "";
			row2["SCCACCC"] = "";
			row2["SCUDESC"] = "";
			row2.EndEdit();
			dt.Rows.Add(row2);

			DataRow row3 = dt.NewRow();
			row3.BeginEdit();
			row3["SCAT"] = "S";
			row3["SCDESC"] = "Subcontract";
			row3["SCCTYPE"] = 3;
			row3["SCTAXEX"] = sTaxEx;
			row3["SCSNDBL"] = true;
			row3["SCCACCA"] = "";
			row3["SCCACCB"] = "";
			row3["SCCACCC"] = "";
			row3["SCUDESC"] = "";
			row3.EndEdit();
			dt.Rows.Add(row3);
			


			DataRow row4 = dt.NewRow();
			row4.BeginEdit();
			row4["SCAT"] = "OH";
			row4["SCDESC"] = "Overhead";
			// OH gets cost type 5 and E gets 4, so the rows are not added in cost-type order.
			row4["SCCTYPE"] = 5;
			row4["SCTAXEX"] = sTaxEx;
			row4["SCSNDBL"] = true;
			row4["SCCACCA"] = "";
			row4["SCCACCB"] = "";
			row4["SCCACCC"] = "";
			row4["SCUDESC"] = "";
			row4.EndEdit();
			dt.Rows.Add(row4);

			DataRow row5 = dt.NewRow();
			row5.BeginEdit();
			row5["SCAT"] = "E";
			row5["SCDESC"] = formattingService.ReplaceDescriptions("[69I]");
			row5["SCCTYPE"] = 4;
			row5["SCTAXEX"] = sTaxEx;
			row5["SCSNDBL"] = true;
			row5["SCCACCA"] = "";
			row5["SCCACCB"] = "";
			row5["SCCACCC"] = "";
			row5["SCUDESC"] = "";
			row5.EndEdit();
			dt.Rows.Add(row5);

			DataRow row6 = dt.NewRow();
			row6.BeginEdit();
			row6["SCAT"] = "O";
			row6["SCDESC"] = "Other";
			row6["SCCTYPE"] = 6;
			row6["SCTAXEX"] = sTaxEx;
			row6["SCSNDBL"] = true;
			row6["SCCACCA"] = "";
			row6["SCCACCB"] = "";
			row6["SCCACCC"] = "";
			row6["SCUDESC"] = "";
			row6.EndEdit();
			dt.Rows.Add(row6);
		}
	}
}
