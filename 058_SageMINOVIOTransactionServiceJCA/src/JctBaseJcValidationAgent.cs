using System;
using System.Data;
using System.Collections;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Messaging;
using Sage.Diagnostics;
using Sage.ELNETIA.JobCost.Public;
using Sage.Business.AOF;
using Sage.Business.CRE.JobCost;
using Sage.Business.CRE;
using Interop.tsAuthInterfaces;
using Interop.tsFactoryManager;
using Sage.MINOVIO.TransactionService;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	[CLSCompliant(false)]
	public class JctBaseJcValidationAgent : IEntityRulesAgent, IMessageTarget
	{
		private bool rowChangeCausedByFormattingAgent;

		private string _transactionTypeColumnName;
		private IEntityService _entityService;
		//Cache data for the jct header tables here
		private DataTable dataCache;
		private static DataTable _settingsData;
		private bool _jobRLSOn;
		private static IRecordLevelSecurity _rlsManager;
		protected const int jobNameIndex = 0;
		protected const int extraNameIndex = 1;
		protected const int costcodeNameIndex = 2;
		protected const int categoryNameIndex = 3;
		private string[] _parameterNames = new string[] {"@job",
															"@extra",
															"@costcode",
															"@category"};
		protected int keyColumnIndex = -1;
		protected ArrayList keyColumns = new ArrayList();
		protected string JctEntityName;
		protected string JctEntityOperationName;
		protected string tableDescription;
		protected string rowQuery;
		protected WorkingSet workingSet;
		protected FormattingService fs = new FormattingService();
		protected bool addRLSToMessage;

		public JctBaseJcValidationAgent(string transactionTypeColumnName)
		{
			_transactionTypeColumnName = transactionTypeColumnName;
		}

		public string TransactionTypeColumnName
		{
			get { return _transactionTypeColumnName; }
		}

		public DataTable SettingsData
		{
			get
			{
				if (_settingsData == null)
				{
					DataSet settingsDataSet = _entityService.GetEntity("JcSettings", "GetJcSettings");
					_settingsData = settingsDataSet.Tables["JcSettings"];
				}
				return _settingsData;
			}
		}
        
		public bool UsingCategories
		{
			get
			{
				Int16 catusage = Convert.ToInt16(SettingsData.Rows[0]["CCATUSG"].ToString());
				return catusage == JCServiceConstants.CategoryUsage_AlwaysUse;
			}
		}

		public void Activate(WorkingSet workingset, DataTable table)
		{
			ArgumentValidator.ValidateNonNullReference(workingset, "workingset", "RequiredFirstColumnAgent:Activate");
			ArgumentValidator.ValidateNonNullReference(table, "table", "RequiredFirstColumnAgent:Activate");

			//Validate to make sure the columns specified exist in the passed paramters
			foreach (string keyColumnName in keyColumns)
			{
				if (keyColumnName == null || keyColumnName.Length == 0)
				{
					throw new ArgumentNullException(stringTable.REQUIRED_COLUMN_NOT_SET);
				}
				if (!table.Columns.Contains(keyColumnName))
				{
					throw new ArgumentOutOfRangeException(string.Format(stringTable.REQUIRED_COLUMN_NOT_FOUND_FORMAT, keyColumnName, table.TableName));
				}
			}
			CRESession session = CRESessionFactory.GetCRESession();
			_entityService = EntityServiceFactory.Create(session);

			this.workingSet = workingset;
			workingSet.MessageBoard(WorkingSetScope.Application).TargetCache.AddRunningTarget("Formatted", this);

			//Setup our RLS Manager if not already setup within the application - this may already be setup
			if (_rlsManager == null)
			{
				FactoryManager fm = (FactoryManager)workingSet.GetValue(Sage.MINOVIO.TransactionService.TransactionService.FactoryManagerKey);
				_rlsManager = (IRecordLevelSecurity)fm.CreateObject("tsGoldSecurityManager.RecordLevelSecurityManager");
			}
			if (_rlsManager.IsRLSGloballyEnabled() && _rlsManager.IsRLSEnabled("JCM", 1))
			{
				_jobRLSOn = true;
			}

			//Attach to the ColumnChanging event for the table
			table.ColumnChanging += OnColumnChanging;
		}

		private void OnColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			//Make sure it is the job number column and it's not empty.
			if (e.Column.ColumnName == (string)keyColumns[keyColumnIndex] && e.ProposedValue.ToString() != "" && !rowChangeCausedByFormattingAgent) 
			{
				//Build up an array list of the column value for the keys.
				ArrayList columnValues = new ArrayList();
				int i;
				for (i = 0; i < keyColumns.Count - 1; i++)
				{
					columnValues.Insert(i, e.Row[(string)keyColumns[i]]);
				}
				//Insert the last one manually off the change event.
				columnValues.Insert(i, e.ProposedValue.ToString());

				//Load the job info. 
				DataRow jobInfo = _LoadJCInfo(columnValues, e); //Load data from cache or the database
				PerformColumnSpecificValidation(sender, e, jobInfo);
			}
			rowChangeCausedByFormattingAgent = false;
		}

		public virtual void PerformColumnSpecificValidation(object sender, DataColumnChangeEventArgs e, DataRow jcInfo)
		{
			//To be overiden in subclasses
		}

		public void ReceiveMessage(string xmlTypeDescriptor, object argument) 
		{
			if (argument is DataColumnChangeEventArgs) 
			{
				DataColumnChangeEventArgs d = (DataColumnChangeEventArgs)argument;

				if (d.Column.ColumnName == (string)keyColumns[keyColumnIndex]) 
				{
					rowChangeCausedByFormattingAgent = true;
				}
			}
		}

		// This is the method that gets called most of the time to load the
		// Jc Info from the cache or the DB.
		private DataRow _LoadJCInfo(ArrayList columnValues, DataColumnChangeEventArgs e)
		{
			DataRow jobDR = null;
			DataRow[] resultsDR = null;

			if (dataCache == null && workingSet.Contains(JctEntityName))
			{
				dataCache = (DataTable)workingSet.GetValue(JctEntityName);
			}

            if (dataCache != null)
            {
                string selectClause = stringTable.ResourceManager.GetString(rowQuery);

                string[] paramArray = new string[columnValues.Count];
                for (int i = 0; i < columnValues.Count; i++)
                {
                    paramArray[i] = columnValues[i].ToString().Replace("'", "''");
                }

                // Update selectClause with parameters
                selectClause = string.Format(selectClause, paramArray);
                // Look up the RowInTheCache based on the JobNumber
                resultsDR = dataCache.Select(selectClause);
            }

			if (resultsDR == null || resultsDR.Length == 0)
			{
				// We need to get the information from the database - set up the ARD.
				jobDR = _LoadEntity(columnValues, e);

				if (dataCache == null)
				{
					_BuildCacheTable(jobDR);
				}
				// Add the grabbed row to our local cache.
				dataCache.ImportRow(jobDR);
			}
			else
			{
				jobDR = resultsDR[0];
			}
			return jobDR;
		}

		// Load the entity for validation.
		private DataRow _LoadEntity(ArrayList columnValues, DataColumnChangeEventArgs e)
		{
			DataSet ds = null;
			DataTable dt = null;
			Hashtable parameters = new Hashtable();

			for (int i = 0; i < columnValues.Count; i++)
			{
				parameters.Add(_parameterNames[i], columnValues[i]);
			}

			ds = _entityService.GetEntity(JctEntityName, JctEntityOperationName, parameters, null, true);
			dt = ds.Tables[JctEntityName];
			if (dt.Rows.Count == 0)
			{
				// If no Job were returned, display the proper message
				string errorMessage = fs.ReplaceDescriptions(string.Format(stringTable.DATA_NOT_FOUND_FORMAT, tableDescription, columnValues[keyColumnIndex].ToString()));

				// Only display the RLS message if appropriate
				if (_jobRLSOn && addRLSToMessage)
				{
					errorMessage = errorMessage + "  " + stringTable.RLS_WARNING;
				}

				RowColumnException rce = new RowColumnException(e.Row,
						e.Column.ColumnName,
						errorMessage,
						DataRowAction.Nothing,
						RowColumnException.MessageType.Error);
				workingSet.MessageBoard(WorkingSetScope.Application).SendMessage(new MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, rce);

				throw rce;
			}
			return dt.Rows[0];
		}

		// If the cache table doesn't exist - build it up with the same columns as the datarow that we get back.
		private void _BuildCacheTable(DataRow dr)
		{
			if (workingSet.Contains(JctEntityName))
			{
				dataCache = (DataTable)workingSet.GetValue(JctEntityName);
			}
			else
			{
				dataCache = new DataTable(JctEntityName);

				foreach (DataColumn dc in dr.Table.Columns)
				{
					dataCache.Columns.Add(dc.ColumnName, dc.DataType);
				}
				//Build up a list of key columns for the table.
				DataColumn[] pkColumns = new DataColumn[keyColumns.Count];
				for (int i = 0; i < keyColumns.Count; i++)
				{
					string keyColumnName = (string)keyColumns[i];
					pkColumns[i] = dataCache.Columns[keyColumnName];
				}
				dataCache.PrimaryKey = pkColumns;

				workingSet.AddValue(JctEntityName, dataCache);
			}
		}
	}
}
