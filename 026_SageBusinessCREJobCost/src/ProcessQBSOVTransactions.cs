/*
 * Writes a single Job Cost transaction for the change between the new contract amount and the
 * previous one, both read from the first row of the source table. If the source is missing or
 * empty, or the two amounts are equal, nothing is done. Otherwise it reserves a batch number and a
 * run and adds one transaction for the difference. It then validates the target table and creates
 * a batch record for that transaction.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Diagnostics;

namespace Sage.Business.CRE.JobCost
{
	public class ProcessQBSOVTransactions : Agent
	{
		// Private members
		private string _dataTableName = "";
		private string _sourceDataTableName = "";
		private string _dataSetName = "";
		private string _batchTableName = "";
		private string _connectionKey = "";

		public ProcessQBSOVTransactions()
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
                tmpTable = (DataTable) workingSet.GetValue(DataTableName);
				sourceTable = (DataTable)workingSet.GetValue(SourceDataTableName);
                batchTable = (DataTable)workingSet.GetValue(BatchTableName);
			}

			// Only the first source row is read; any further rows are ignored.
			if (sourceTable == null || sourceTable.Rows.Count == 0)
			{
				return;
			}

			double cnt = 0.0;
			double prevCnt = 0.0;

			// A null or zero amount counts as 0.0; otherwise both columns must hold doubles.
			if (sourceTable.Rows[0]["NewContractAmount"].GetType() != typeof(System.DBNull) && (double)sourceTable.Rows[0]["NewContractAmount"] != 0.0)
			{
				cnt = (double)sourceTable.Rows[0]["NewContractAmount"];
			}
			if (sourceTable.Rows[0]["JOCNT"].GetType() != typeof(System.DBNull) && (double)sourceTable.Rows[0]["JOCNT"] != 0.0)
			{
				prevCnt = (double)sourceTable.Rows[0]["JOCNT"];
			}

			//The amount is the same no sense in making a JCT
			if ((cnt - prevCnt) == 0)
				return;
			
			// Reaching this point means exactly one transaction will be written, so the batch is
			// reserved without a lazy check. BatchNumber is read right after its agent runs, and
			// LastRun right after the run agent.
			JCNextAvailableBatchAgent jcNextAvailableBatch = new JCNextAvailableBatchAgent();
			jcNextAvailableBatch.DataSetName = DataSetName;
			jcNextAvailableBatch.ConnectionKey = ConnectionKey;
			jcNextAvailableBatch.Activate(workingSet);

			string batchNumber = (string)workingSet.GetValue("BatchNumber");

			JCNextAvailableNewRunAgent jcNextNewRun = new JCNextAvailableNewRunAgent();
			jcNextNewRun.DataSetName = DataSetName;
			jcNextNewRun.ConnectionKey = ConnectionKey;
			jcNextNewRun.Activate(workingSet);

			uint run = (uint)workingSet.GetValue("LastRun");
			uint seq = 1;

			DataRow newRow = tmpTable.NewRow();

			string job = sourceTable.Rows[0]["Job"].ToString();

			newRow["TJOB"] = job;

			newRow["TRANTYP"] = 24;
			newRow["TRANDAT"] = DateTime.Today;
			newRow["TDESC"] = "Scheduled Value";
			// The amount is the difference, so it can be negative. Example: NewContractAmount
			// 12000 against JOCNT 10000 gives 2000, while 9000 against 10000 gives -1000.
			newRow["TAMOUNT"] = (cnt - prevCnt);
			newRow["TSOURCE"] = 8; //QBs Import
			newRow["TAPPL"] = "JC";
			newRow["TRUN"] = run;
			// Only one row is added, so the sequence here is always 1.
			newRow["TSEQ"] = seq;
			seq++;
			newRow["TBATCH"] = batchNumber;

			tmpTable.Rows.Add(newRow);
			tranCount++;
			tranTotalAmount += (cnt - prevCnt);

			ValidateJCTransactions valJCTrans = new ValidateJCTransactions();
			valJCTrans.DataSetName = DataSetName;
			valJCTrans.DataTableName = DataTableName;
			valJCTrans.Activate(workingSet);

			// The batch uses source 8 and application JC to match the transaction; its count and
			// amount come from the instance totals.
			CreateBatchAgent createBatch = new CreateBatchAgent();
			createBatch.DataSetName = DataSetName;
			createBatch.DataTableName = BatchTableName;
			createBatch.TransactionCount = tranCount;
			createBatch.Amount = tranTotalAmount;
			createBatch.ApplicationOfOrigin = "JC";
			createBatch.Source = 8;
			createBatch.Description = "Job Central";

			createBatch.Activate(workingSet);

		}

		/// <summary>
		/// OnActivate adds to these without resetting them, so the batch count and amount include
		/// any earlier activation of the same instance.
		/// </summary>
		private int tranCount;
		private double tranTotalAmount;


	}

}
