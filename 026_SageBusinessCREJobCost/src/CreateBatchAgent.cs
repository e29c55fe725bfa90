/*
 * Adds one batch header row to a batch table on the working set, filled from the agent's
 * properties and the BatchNumber value, which JCNextAvailableBatchAgent writes. Activation checks
 * the required properties, finds the table in a named data set or directly by name, and requires a
 * non-empty batch number. When TransactionCount is zero it returns before building any row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;
using Sage.Business.AOF;
using Sage.Business.CRE.JobCost;
using Sage.Business.CRE;
using Sage.Diagnostics;

namespace Sage.Business.CRE.JobCost
{
	public class CreateBatchAgent : Agent
	{
		private int _tranCount = 0;
		private double _amount = 0.0;
		private string _applOfOrigin = "";
		private short _source = 0;
		private string _description = "";
		private string _dataSetName = "";
		private string _dataTableName = "";

		public int TransactionCount
		{
			get { return _tranCount; }
			set { _tranCount = value; }
		}

		public double Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		public string ApplicationOfOrigin
		{
			get { return _applOfOrigin; }
			set { _applOfOrigin = value; }
		}

		public short Source
		{
			get { return _source; }
			set { _source = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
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

		
		public CreateBatchAgent()
		{
		}

		protected override void OnActivate()
		{
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", GetType().Name);
			ArgumentValidator.ValidateNonEmptyString(ApplicationOfOrigin, "ApplicationOfOrigin", GetType().Name);
			// Source must be at least 1, so its default of 0 fails this check and callers have to
			// set it.
			ArgumentValidator.ValidateMinIntegerValue((int)Source, "Source", GetType().Name, 1);
			DataTable dt = null;
			
			// No Contains check comes before these lookups, so the named data set or table has to
			// be on the working set already.
			if ( DataSetName.Length > 0 ) {
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				dt = ds.Tables[DataTableName];
			}
			else {
				dt = (DataTable)workingSet.GetValue(DataTableName);
			}
			string sBatch = (string)workingSet.GetValue("BatchNumber");
			// An empty batch number stops activation with an ArgumentException before any row is
			// created.
			if ( sBatch.Length == 0 ) {
				throw new ArgumentException("Batch number not present on the working set - key: BatchNumber");
			}

			//Valdate if any transactions exist
			if(TransactionCount==0) 
				return;

			// BTRAN and BTRPST both get TransactionCount, and BAMT and BAMTPST both get Amount, so
			// the posted totals start equal to the batch totals. Description fills both BSDESC and
			// BDESC, BTYPE is fixed at 1 and BDATE is today's date with no time part.
			DataRow row = dt.NewRow();
			row["BAPPL"] = ApplicationOfOrigin;
			row["BATCH"] = sBatch;
			row["BSOURCE"] = Source;
			row["BDPLOC"] = "";
			row["BSDESC"] = Description;
			row["BTYPE"] = 1;
			row["BDESC"] = Description;
			row["BDATE"] = DateTime.Today;
			row["BTRAN"] = TransactionCount;
			row["BAMT"] = Amount;
			row["BTRPST"] = TransactionCount;
			row["BAMTPST"] = Amount;
	
			// The row is only added to the in-memory table and is not saved to the database here.
			dt.Rows.Add(row);
		}
	}
}
