using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Business.CRE.JobCost
{
	/// <remarks>Gets the next batch number from JCM_MASTER_JC_PROCESSING_CONTROLS and puts it into the working set and increments it for the next use</remarks>
	public class JCNextAvailableBatchAgent : Agent
	{
		private string _dataSetName = "";
		private string _dataTableName = "JCM_MASTER_JC_PROCESSING_CONTROLS";
		private string _connectionKey = "";

		public string DataSetName
		{
			get { return _dataSetName; }
			set { _dataSetName = value; }
		}

		public string DataTableName
		{
			get { return _dataTableName; }
		}

		public string ConnectionKey
		{
			get { return _connectionKey; }
			set { _connectionKey = value; }
		}

		public JCNextAvailableBatchAgent()
		{
		}

		protected override void OnActivate()
		{
			EntityService es = new EntityService( GetConnection() );
			Hashtable values;

			string[] returnNames = new string[1];
			returnNames[0] = DataTableName;
			values = es.ExecuteAndReturn("JC_Entity_Commands:GetLastBatchNumber", returnNames);
			workingSet.ImportValues(values);
			DataTable dt = (DataTable)workingSet.GetValue(DataTableName);

			//get the big int from the table
			string batchNum = dt.Rows[0][0].ToString();
			
			//in case the table value is null
			int lastUsedBatch = 0;
			if ( batchNum != null && batchNum != "" )
			{
				lastUsedBatch = Convert.ToInt32(batchNum);
			}
			//increment and convert to string
			int tmp = lastUsedBatch + 1;
			string fBatchNum = tmp.ToString();

			dt.Rows[0][0] = fBatchNum;
			workingSet.SetValue("BatchNumber", fBatchNum);

			//update the DM
			Hashtable outValues = workingSet.ExportValues(new string[] { DataTableName } );
			values = es.ExecuteAndReturn("JC_Entity_Commands:UpdateLastBatchNumber", outValues, returnNames);

			//attempt to place DataTable into working set DataSet if DataSetName non empty string got the working set
			// and the data set is present there
			if ( DataSetName.Length > 0 ) 
			{
				RemoveTableFromParentDataSet(dt);
				DataSet workingSetDataSet = (DataSet)workingSet.GetValue(DataSetName);
				if ( workingSetDataSet.Tables.Contains(dt.TableName) )
				{
					workingSetDataSet.Tables.Remove(dt.TableName);
				}
				workingSetDataSet.Tables.Add(dt);
			}
		}

		private static void RemoveTableFromParentDataSet(DataTable dt)
		{	
			DataSet ds = dt.DataSet;
			if ( ds != null )
			{
				if ( ds.Tables.CanRemove(dt) )
				{
					ds.Tables.Remove(dt);
				}
				else 
				{
					throw new DataException("Cant remove table from it's parent data set");
				}
			}
		}

		private IConnectionInfo GetConnection() 
		{
			IConnectionInfo result = null;

			if ( ConnectionKey != null && ConnectionKey.Length > 0 && workingSet.Contains(ConnectionKey) ) 
			{
				result = (IConnectionInfo)workingSet.GetValue(ConnectionKey);
			}

			if ( result == null ) 
			{
				result = EntityService.GetDefaultConnection(workingSet);
			}
			return result;
		}
	}
}
