/*
 * Creates Job Cost transactions for schedule of values items added to a contract and records them
 * as a batch. OnActivate resolves the job cost and batch tables, and separately the contract
 * tables, which may sit in their own data set. It stops early when the contract item table is
 * missing, when CreateEntries is false, or when the contract status is below 3. Each newly added
 * item with a nonzero amount becomes one transaction for JobID, under a batch and run fetched on
 * first need. The resulting count and total then drive validation and batch creation.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Diagnostics;

namespace Sage.Business.CRE.JobCost
{
	public class ProcessPBSOVTransactions : Agent
	{
		// Private members
		private string _dataTableName = "";
		private string _dataSetName = "";
		private string _batchTableName = "";
		private string _connectionKey = "";
        private string _CNDataSetName = "";
        private string _cnDataTableName = "";
        private string _cniDataTableName = "";
        private string _jobID = "";

		public ProcessPBSOVTransactions()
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
		public string BatchTableName
		{
			get { return _batchTableName; }
			set { _batchTableName = value; }
		}
        public string CNDataSetName
        {
            get { return _CNDataSetName; }
            set { _CNDataSetName = value; }
        }
        public string CNDataTableName
        {
            get { return _cnDataTableName; }
            set { _cnDataTableName = value; }
        }
        public string CNIDataTableName
        {
            get { return _cniDataTableName; }
            set { _cniDataTableName = value; }
        }
        public string JobID
        {
            get { return _jobID; }
            set { _jobID = value; }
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
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", this.GetType().Name);			
            // JobID is required because it becomes the job of every transaction; CNDataSetName
            // alone may be left empty.
            ArgumentValidator.ValidateNonEmptyString(CNDataTableName, "CNDataTableName", this.GetType().Name);			
            ArgumentValidator.ValidateNonEmptyString(CNIDataTableName, "CNIDataTableName", this.GetType().Name);			
			ArgumentValidator.ValidateNonEmptyString(JobID, "JobID", this.GetType().Name);			
			ArgumentValidator.ValidateNonEmptyString(BatchTableName, "BatchTableName", this.GetType().Name);			

			DataTable tmpTable = null;
			DataTable batchTable = null;

            // JCT Table.
			if (DataSetName.Length > 0)
			{
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				tmpTable = ds.Tables[DataTableName];
				batchTable = ds.Tables[BatchTableName];
			}
			else
			{
                tmpTable = (DataTable) workingSet.GetValue(DataTableName);
                batchTable = (DataTable)workingSet.GetValue(BatchTableName);
			}

            // CN Items
            DataTable cnItemsTable = null;
            DataTable cnItemsIntTable = null;

            // The contract tables are looked up in CNDataSetName when it is set, independently of
            // where the job cost tables come from.
            if (CNDataSetName.Length > 0)
            {
                DataSet cnds = (DataSet)workingSet.GetValue(CNDataSetName);
                cnItemsTable = cnds.Tables[CNDataTableName];
                cnItemsIntTable = cnds.Tables[CNIDataTableName];
            }
            else
            {
                cnItemsTable = (DataTable)workingSet.GetValue(CNDataTableName);
                cnItemsIntTable = (DataTable)workingSet.GetValue(CNIDataTableName);
            }

            if (cnItemsIntTable == null)
				return;

			// The working set must hold a bool under CreateEntries; false ends the agent before
			// any batch is reserved.
			bool createEntries = (bool) workingSet.GetValue("CreateEntries");

			if (!createEntries)
				return;

            // The status is read as a short from the first row of the contract table, so that
            // table must exist and hold at least one row.
            short conStat = (short)cnItemsTable.Rows[0]["CCSTAT"];
            if (conStat < 3)
            {
                // No schedule of values is drafted while the contract is in bid status.
                return;
            }
            
			bool getNextBatch = true;  // Gets a new batch if necessary.
			string batchNumber = "";
			uint run = 0;
			uint seq = 1;

			foreach (DataRow aRow in cnItemsIntTable.Rows)
			{
                // Only rows in the Added state count, so items that were loaded unchanged or
                // edited are skipped, and IIOCNT must be a nonzero double. Example: added items of
                // 500, 0 and 250 give two transactions with sequences 1 and 2 and a total of 750.
                if (aRow.RowState == DataRowState.Added && aRow["IIOCNT"].GetType() != typeof(System.DBNull) && (double)aRow["IIOCNT"] != 0.0)
				{
					if (getNextBatch)
					{
						_GetBatchAndRun();
						batchNumber = (string)workingSet.GetValue("BatchNumber");
						run = (uint)workingSet.GetValue("LastRun");
						getNextBatch = false;
					}

					DataRow newRow = tmpTable.NewRow();

					// The job comes from the JobID property rather than from the item row, so all
					// transactions in the run share one job.
					newRow["TJOB"] = JobID;
	
					// Type 24 is one of the two types ValidateJCTransactions accepts; the date is
					// today rather than a value from the item.
					newRow["TRANTYP"] = 24;
					newRow["TRANDAT"] = DateTime.Today;
					newRow["TDESC"] = aRow["IIDESC"];
					newRow["TAMOUNT"] = aRow["IIOCNT"];
					newRow["TSOURCE"] = 1; //Contract
					newRow["TAPPL"] = "CN";
					// IIC and IICI carry the contract and item ids, which tie each transaction
					// back to its item.
					newRow["TCNT"] = aRow["IIC"];
					newRow["TCNI"] = aRow["IICI"];
					newRow["TRUN"] = run;
					newRow["TSEQ"] = seq;
					seq++;
					newRow["TBATCH"] = batchNumber;

					tmpTable.Rows.Add(newRow);
					tranCount++;
					tranTotalAmount += (double)aRow["IIOCNT"];
				}
			}

			// The batch is recorded with application CN and source 1, matching the values written
			// on each transaction.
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
				createBatch.ApplicationOfOrigin = "CN";
				createBatch.Source = 1;
				createBatch.Description = "Contract";

				createBatch.Activate(workingSet);

			}


		}

		/// <summary>
		/// Set to zero only when the instance is created; OnActivate adds to them without
		/// resetting, so they carry over if the same instance is activated again.
		/// </summary>
		private int tranCount;
		private double tranTotalAmount;

		/// <summary>
		/// Reserves a batch number and then a run through two agents that share the working set;
		/// the caller reads BatchNumber and LastRun from it afterwards.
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
