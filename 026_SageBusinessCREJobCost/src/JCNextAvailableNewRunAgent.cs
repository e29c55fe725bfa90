using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;

namespace Sage.Business.CRE.JobCost
{
	/// <remarks>Gets the next new run number from working set jctNew and puts it into the working set and increments it for the next use</remarks>
	public class JCNextAvailableNewRunAgent : Agent
	{
		private string _dataSetName = "";
		private string _dataTableName = "JCT_NEW_GENERAL";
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

		public JCNextAvailableNewRunAgent()
		{
		}

		protected override void OnActivate()
		{
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", GetType().Name);
			EntityService es = new EntityService( GetConnection() );
			Hashtable values;

			string[] returnNames = new string[1];
			returnNames[0] = DataTableName;
			Hashtable newValues = new Hashtable();
			newValues["@jctNew"]=workingSet.GetValue("NewJCTGeneralTableName"); 
			values = es.ExecuteAndReturn("JC_Entity_Commands:GetLastNewRunNumber", newValues, returnNames);
			workingSet.ImportValues(values);
			DataTable dt = (DataTable)workingSet.GetValue(DataTableName);

			//get the number from the table
			uint runNumber=0;
			if (dt.Rows[0][0].GetType()!=System.Type.GetType("System.DBNull"))
			{
				runNumber=(uint)dt.Rows[0][0];
			}

			//Increment 
			uint newRun= runNumber + 1;

			dt.Rows[0][0] = newRun;
			workingSet.SetValue("LastRun", newRun);

			//update the DM
			newValues.Clear();
			newValues =workingSet.ExportValues(new string[] { DataTableName } );
			newValues["@jctNew"]=workingSet.GetValue("NewJCTGeneralTableName"); 
			values = es.ExecuteAndReturn("JC_Entity_Commands:UpdateLastNewRunNumber", newValues, returnNames);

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
