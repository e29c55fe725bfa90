using Sage.AOF;
using Sage.Business.AOF;
using Sage.ELNETIA.JobCost.Public;
using Sage.Data.AOF;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Data.CRE.Transactional;

namespace Sage.Windows.Forms.CRE.JobCost
{
	/// <summary>
	/// Validates a job for editing in Job Central and locks the job and its linked contract.
	/// </summary>
	public class JobCentralJobValidator : IDisposable
	{
		#region Data Members

		string _strErrorMessageDialogTitle = "Job Central – Job Selection";
		bool _bCNInstalled, _bActiveCNCExists;
		string _strJobID = "";
		string _strContractID = "";
		WorkingSet _workingSet;
		EntityService _entityService;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="accountingConnection">The accounting connection.</param>
		/// <param name="strErrorMessageDialogTitle">The string error message dialog title.</param>
		public JobCentralJobValidator(IConnectionInfo accountingConnection, string strErrorMessageDialogTitle)
		{
			_strErrorMessageDialogTitle = strErrorMessageDialogTitle;

			_workingSet = new WorkingSet(); 
			_entityService = new EntityService(accountingConnection); 

			Hashtable inputs = new Hashtable();
			inputs.Add("@abbr", "CN");
			Hashtable hashtable = _entityService.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", inputs, new string[]{"ApplicationInstalled"});
			_bCNInstalled = (int) hashtable["ApplicationInstalled"] > 0;

			inputs.Clear();
			inputs.Add("@filename", "active");
			inputs.Add("@extension", "CNC");
			hashtable = _entityService.ExecuteAndReturn("DataFolderConfigurationService:FileExists", inputs, new string[]{"FileExists"});
			_bActiveCNCExists = hashtable["FileExists"].Equals(true);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// 	Validates and locks complete.
		/// </summary>
		/// <param name="strJobID">The string job id.</param>
		/// <returns>bool</returns>
		public bool ValidateAndLock(string strJobID)
		{
			bool bValidateAndLockSucceeded = false;
			this._strJobID = strJobID;

			if (LoadJob() && ValidBillingLevel() && ValidContractLink() && LockJob() && LockContract())
			{
				bValidateAndLockSucceeded = true;
			}
				
			// Something didn't work, so unlock the job
			else
			{
				UnlockJob();
				bValidateAndLockSucceeded = false;
			}

			this._workingSet.Clear(WorkingSetScope.Local);
			
			return bValidateAndLockSucceeded;
		}

		/// <summary>
		/// JobID
		/// </summary>
		/// <value>JobID</value>
		public string JobID
		{
			get { return _strJobID; }
		}

		/// <summary>
		/// ContractID
		/// </summary>
		/// <value>ContractID</value>
		public string ContractID
		{
			get { return _strContractID; }
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Loads the job.
		/// </summary>
		/// <returns>bool</returns>
		private bool LoadJob()
		{
			Hashtable outputHashTable;
			string[] outputKeys = new string[] {JCServiceConstants.DataSetName};

			Hashtable inputHashTable = new Hashtable();
			_workingSet.SetValue("@job", _strJobID);
			inputHashTable = _workingSet.ExportValues("@job");

			try
			{
				outputHashTable = _entityService.ExecuteAndReturn("JC_Entity_Commands:GetJobByJobID", inputHashTable, outputKeys);
				_workingSet.ImportValues(outputHashTable);

				if (_workingSet.Contains(JCServiceConstants.DataSetName))
				{
					DataSet dsJob = (DataSet) _workingSet.GetValue(JCServiceConstants.DataSetName);
					DataTable tableJob = dsJob.Tables[JCServiceConstants.JobTableName];
					if (tableJob.Rows.Count > 0)
					{
						return true;
					}
				}

				string strMessage = string.Format("Unable to load job {0}.  This job may have been deleted by another user.", _strJobID);
				MessageBox.Show(strMessage, _strErrorMessageDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			catch (Exception ex)
			{
				StandardExceptionHandler handler = new StandardExceptionHandler("Job Validation");
				if (!handler.HandleException(ex))
				{
					throw new Exception(ex.Message, ex);
				}
				return false;
			}
		}

		/// <summary>
		/// Checks whether the billing level is appropriate for editing in Job Central.
		/// </summary>
		/// <returns> bool indicating whether the job's billing level is valide.</returns>
		private bool ValidBillingLevel()
		{
			DataSet dsJob = (DataSet)_workingSet.GetValue(JCServiceConstants.DataSetName);
			DataTable tableJob = dsJob.Tables[JCServiceConstants.JobTableName];
			if ((short)tableJob.Rows[0]["JBMETH"] == JCServiceConstants.JobBillingMethod_UseContracts ||
				(short)tableJob.Rows[0]["JBLEVEL"] == JCServiceConstants.JobBillingLevel_Job)
			{
				return true;
			}

			string strMessage = string.Format("Job {0} does not have a billing level of Job. You can only edit jobs in Job Central that use the billing level " +
				"of Job. You can edit the job in Job Cost under Setup > Jobs.", _strJobID);
			MessageBox.Show(strMessage, _strErrorMessageDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

			return false;
		}

		/// <summary>
		/// Validates the contract link. If CN is installed and the active CN AI File exists, then
		/// the job must be linked to at most one contract, and that contract only to this job.
		/// </summary>
		/// <returns> bool indicating whether the job's contract link is valid.</returns>
		private bool ValidContractLink()
		{
			if (_bCNInstalled && _bActiveCNCExists)
			{
				try
				{
					_strContractID = "";

					Hashtable inputHashTable;
					Hashtable outputHashTable;
					string[] outputKeys;

					//Find the contracts this job is attached to and make sure it is only one.
					inputHashTable = new Hashtable();
					_workingSet.SetValue("@job", _strJobID);
					inputHashTable = _workingSet.ExportValues("@job");

					outputKeys = new string[]{JCServiceConstants.UniqueJobContractLinksTableName};
					outputHashTable = _entityService.ExecuteAndReturn("JC_Entity_Commands:GetUniqueJobContractLinks", inputHashTable, outputKeys);
					_workingSet.ImportValues(outputHashTable);

					DataTable tableUniqueJobContractLinks = (DataTable) _workingSet.GetValue(JCServiceConstants.UniqueJobContractLinksTableName);

					if (tableUniqueJobContractLinks.Rows.Count == 0)
					{
						return true;
					}

					if (tableUniqueJobContractLinks.Rows.Count > 1)
					{
						string strMessage = string.Format("Multiple contracts are linked to job {0}. In Job Central you cannot edit a job that is " +
							"linked to multiple contracts. You can edit this job in Job Cost (Setup > Jobs) or Contracts (File > Open Contract).", _strJobID);
						MessageBox.Show(strMessage, _strErrorMessageDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}

					if (tableUniqueJobContractLinks.Rows.Count == 1)
					{
						DataRow rowContractLink = tableUniqueJobContractLinks.Rows[0];
						//Check if the contract is linked to more than one job. If so, we will not open it.
						_workingSet.SetValue("@contract", rowContractLink["IIC"]);
						inputHashTable = _workingSet.ExportValues("@contract");

						outputKeys = new string[]{JCServiceConstants.UniqueContractJobLinksTableName};
						outputHashTable = _entityService.ExecuteAndReturn("JC_Entity_Commands:GetUniqueContractJobLinks", inputHashTable, outputKeys);
						_workingSet.ImportValues(outputHashTable);

						DataTable tableUniqueContractJobLinks = (DataTable) _workingSet.GetValue(JCServiceConstants.UniqueContractJobLinksTableName);

						// If the contract is only used for this job, then display this job and this contract on the forms
						if (tableUniqueContractJobLinks.Rows.Count == 1)
						{
							_strContractID = rowContractLink["IIC"].ToString();
							return true;
						}
						else
						{
							string strMessage = string.Format("Job {0} is part of contract {1}, which has items linked to " +
								"more than one job or items that are not linked to a job. You can edit this job in Job Cost (Setup > Jobs) or " +
								"Contracts (File > Open Contract).", _strJobID, rowContractLink["IIC"]);
							MessageBox.Show(strMessage, _strErrorMessageDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return false;
						}
					}

				}
				catch (Exception ex)
				{
					StandardExceptionHandler handler = new StandardExceptionHandler("Job Validation");
					if (!handler.HandleException(ex))
					{
						throw new Exception(ex.Message, ex);
					}
					return false;
				}
			}
			
			return true;
		}

		/// <summary>
		/// Locks the job.
		/// </summary>
		/// <returns>bool</returns>
		private bool LockJob()
		{
			try
			{
				// first lock the job
				Hashtable inputHashTable;
				Hashtable outputHashTable;
				string[] outputKeys;

				inputHashTable = new Hashtable();
				_workingSet.SetValue("@job", _strJobID);
				inputHashTable = _workingSet.ExportValues("@job");

				outputKeys = new string[]{JCServiceConstants.JobTableName};
				outputHashTable = _entityService.ExecuteAndReturn("JC_Entity_Commands:LockJob", inputHashTable, outputKeys);

				return true;
			}
			catch (Exception ex)
			{
				if (ex is TSMarshalDataException || (ex.InnerException != null && ex.InnerException is Sage.Data.CRE.Transactional.TSMarshalDataException))
				{
					string strMessage = string.Format("Job {0} is in use.", _strJobID);
					MessageBox.Show(strMessage, _strErrorMessageDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					StandardExceptionHandler handler = new StandardExceptionHandler("Job Validation");
					if (!handler.HandleException(ex))
					{
						throw new Exception(ex.Message, ex);
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Unlocks the job.
		/// </summary>
		/// <returns>bool</returns>
		private bool UnlockJob()
		{
			try
			{
				string[] tableNames = new string[]{JCServiceConstants.JobTableName};
				Hashtable ht = _entityService.ExecuteAndReturn("JC_Entity_Commands:UnlockJob", tableNames);
				return true;
			}
			catch (Exception ex)
			{
				StandardExceptionHandler handler = new StandardExceptionHandler("Job Validation");
				if (!handler.HandleException(ex))
				{
					throw new Exception(ex.Message, ex);
				}
				return false;
			}
		}

		/// <summary>
		/// Locks the contract.
		/// </summary>
		/// <returns>bool</returns>
		private bool LockContract()
		{
			// Do not proceed to check the contract if we do not have a valid contract id.  This is 
			// not considered a failure case.
			if (_strContractID == "")
			{
				return true;
			}

			try
			{
				// first lock the contract
				Hashtable inputHashTable;
				Hashtable outputHashTable;
				string[] outputKeys;

				inputHashTable = new Hashtable();
				_workingSet.SetValue("@contract", _strContractID);
				inputHashTable = _workingSet.ExportValues("@contract");

				outputKeys = new string[]{"CNC_ACTIVE_CONTRACT"};
				outputHashTable = _entityService.ExecuteAndReturn("CN_Entity_Commands:LockContract", inputHashTable, outputKeys);

				return true;
			}
			catch (Exception ex)
			{
				if (ex is TSMarshalDataException || (ex.InnerException != null && ex.InnerException is Sage.Data.CRE.Transactional.TSMarshalDataException))
				{
					string strMessage = string.Format("Contract {0} is in use.", _strContractID);
					MessageBox.Show(strMessage, _strErrorMessageDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					StandardExceptionHandler handler = new StandardExceptionHandler("Job Validation");
					if (!handler.HandleException(ex))
					{
						throw new Exception(ex.Message, ex);
					}
				}
				return false;
			}
		}

		

		#endregion

		#region IDisposable Implementation
		public void Dispose()
		{
		}
		#endregion
	}
}
