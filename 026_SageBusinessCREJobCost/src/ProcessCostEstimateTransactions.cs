/*
 * Turns cost estimate rows into direct Job Cost transactions and records them as one batch.
 * OnActivate skips source rows whose amount is null or zero. For the first row that qualifies, it
 * asks _GetBatchAndRun to place a batch number and run in the working set. Each qualifying row
 * becomes one transaction carrying that batch, that run and a rising sequence number, and its
 * count and amount are added to instance fields. When at least one transaction was made, the
 * target table is validated and a batch record is created from those totals.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Diagnostics;

namespace Sage.Business.CRE.JobCost
{
	public class ProcessCostEstimateTransactions : Agent
	{
		// Private members
		private string _dataTableName = "";
		private string _sourceDataTableName = "";
		private string _dataSetName = "";
		private string _batchTableName = "";
		private string _connectionKey = "";

		public ProcessCostEstimateTransactions()
		{
		}

		// Properties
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
		public string SourceDataTableName
		{
			get { return _sourceDataTableName; }
			set { _sourceDataTableName = value; }
		}
		public string BatchTableName
		{
			get { return _batchTableName; }
			set { _batchTableName = value; }
		}

		//
		// ConnectionKey property.
		//
		public string ConnectionKey 
		{
			get { return _connectionKey; }
			set { _connectionKey = value; }
		}

		protected override void OnActivate() 
		{
			// All three table names are required; DataSetName is optional and decides where the
			// tables are looked up.
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", this.GetType().Name);			
			ArgumentValidator.ValidateNonEmptyString(SourceDataTableName, "SourceDataTableName", this.GetType().Name);			
			ArgumentValidator.ValidateNonEmptyString(BatchTableName, "BatchTableName", this.GetType().Name);			

			DataTable tmpTable = null;
			DataTable sourceTable = null;
			DataTable batchTable = null;


			if (DataSetName.Length > 0)
			{
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				tmpTable = ds.Tables[DataTableName];
				sourceTable = ds.Tables[SourceDataTableName];
				batchTable = ds.Tables[BatchTableName];
			}
			else
			{
				tmpTable = (DataTable)workingSet.GetValue(DataTableName);
				sourceTable = (DataTable)workingSet.GetValue(SourceDataTableName);
				batchTable = (DataTable)workingSet.GetValue(BatchTableName);
			}


			// With no source table there is nothing to convert, so the agent ends without
			// reserving a batch or touching the target table.
			if (sourceTable == null)
			{
				return;
			}

			// The working set must hold a bool under UsingCategories; it decides which source
			// columns supply the job, extra, phase and category.
			bool useCategories = (bool) workingSet.GetValue("UsingCategories");

            bool getNextBatch = true;  // Gets a new batch if necessary.
            string batchNumber = "";
            uint run = 0;
            uint seq = 1;

            foreach (DataRow aRow in sourceTable.Rows)
            {
                // Amount must be a double column. Example: amounts 100, 0, null and 50 give two
                // transactions with sequences 1 and 2, a count of 2 and a total of 150.
                if (aRow["Amount"].GetType() != typeof(System.DBNull) && (double)aRow["Amount"] != 0.0)
                {
                    // The batch and run are fetched once, on the first qualifying row, so a source
                    // with no usable amounts never reserves a batch.
                    if (getNextBatch)
                    {
                        _GetBatchAndRun();
                        batchNumber = (string)workingSet.GetValue("BatchNumber");
                        run = (uint)workingSet.GetValue("LastRun");
                        getNextBatch = false;
                    }

                    DataRow newRow = tmpTable.NewRow();

                    // Without categories no TCAT value is set, and the phase comes from the PHASE
                    // column instead of CPHASE.
                    if (useCategories)
                    {
                        newRow["TJOB"] = aRow["CJOB"];
                        newRow["TEXTRA"] = aRow["CEXTRA"];
                        newRow["TPHASE"] = aRow["CPHASE"];
                        newRow["TCAT"] = aRow["CAT"];
                    }
                    else
                    {
                        newRow["TJOB"] = aRow["PJOB"];
                        newRow["TEXTRA"] = aRow["PEXTRA"];
                        newRow["TPHASE"] = aRow["PHASE"];
                    }

                    newRow["TRANTYP"] = 1; // Direct
                    newRow["TRANDAT"] = aRow["TransactionDate"];
                    newRow["TDESC"] = aRow["Description"];

                    // A null or empty description is replaced with Original Estimate.
                    if (newRow["TDESC"].ToString().Length == 0)
                    {
                        newRow["TDESC"] = "Original Estimate";
                    }

                    newRow["TUNITS"] = aRow["Units"];
                    newRow["TUNTCST"] = aRow["UnitCost"];
                    newRow["TAMOUNT"] = aRow["Amount"];

                    newRow["TSOURCE"] = 2; //Estimating
                    newRow["TAPPL"] = "JC";
                    newRow["TRUN"] = run;
                    newRow["TSEQ"] = seq;
                    seq++;
                    newRow["TBATCH"] = batchNumber;

                    tmpTable.Rows.Add(newRow);
                    tranCount++;
                    tranTotalAmount += (double)aRow["Amount"];
                }
            }

            // Validation covers the whole target table, including rows already in it. The batch
            // record uses source 2 and application JC to match the rows written above.
            if (tranCount > 0)
            {
                ValidateJCTransactions valJCTrans = new ValidateJCTransactions();
                valJCTrans.DataSetName = DataSetName;
                valJCTrans.DataTableName = DataTableName;
                valJCTrans.Activate(workingSet);

                CreateBatchAgent createBatch = new CreateBatchAgent();
                createBatch.DataSetName = DataSetName;
                createBatch.DataTableName = BatchTableName;
                createBatch.TransactionCount = tranCount;
                createBatch.Amount = tranTotalAmount;
                createBatch.ApplicationOfOrigin = "JC";
                createBatch.Source = 2;
                createBatch.Description = "Job Central";

                createBatch.Activate(workingSet);

            }


        }

        /// <summary>
        /// These totals start at zero when the instance is created, and OnActivate never resets
        /// them, so a second activation of the same instance adds to the first one's values.
        /// </summary>
        private int tranCount;
        private double tranTotalAmount;

        /// <summary>
        /// Runs the next-batch agent and then the next-run agent against the shared working set.
        /// The caller reads BatchNumber and LastRun from the working set straight afterwards, so
        /// both agents must finish first.
        /// </summary>
        private void _GetBatchAndRun()
        {
            JCNextAvailableBatchAgent jcNextAvailableBatch = new JCNextAvailableBatchAgent();
            jcNextAvailableBatch.DataSetName = DataSetName;
            jcNextAvailableBatch.ConnectionKey = ConnectionKey;
            jcNextAvailableBatch.Activate(workingSet);

            JCNextAvailableNewRunAgent jcNextNewRun = new JCNextAvailableNewRunAgent();
            jcNextNewRun.DataSetName = DataSetName;
            jcNextNewRun.ConnectionKey = ConnectionKey;
            jcNextNewRun.Activate(workingSet);
        }


    }

}
