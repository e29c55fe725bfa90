/*
 * Checks that Job Cost data files, and those of the interfaced modules, can be accessed and
 * reserves them. CheckDataAccessOKAndReserveFiles builds resolver agents for the new and current
 * JCT table sets, plus the payroll set when the PR interface is active. It resolves them, queues
 * file names into a DataFileAccessibilityChecker and verifies them. On success, the resolved names
 * and the AR tax setting go back into the WorkingSet; on failure, reserved files are released. The
 * WorkingSet must already hold the connection, login and module flags read here.
 */
namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	using System;
	using Sage.AOF;
	using Sage.Data.AOF;
	using Sage.Business.AOF;
	using Sage.Presentation.CRE;
	using Sage.ELNETIA.JobCost.Public;
	using Sage.Windows.Forms.CRE.Shared;
	using Sage.Windows.Forms.CRE.SetupCentral;

	public class JobCentralDataFileAccessibilityChecker : IDisposable
	{
		/// <summary>
		/// Keys under which PopulateWorkingSet stores resolved file and table names.
		/// </summary>
		public const string NewJCTFileName = "NewJCTFileName";
		public const string CurrentJCTFileName = "CurrentJCTFileName";
		public const string NewJCTTransactionTableName = "NewJCTTransactionTableName";
		public const string NewJCTBatchTableName = "NewJCTBatchTableName";
		public const string NewJCTGeneralTableName = "NewJCTGeneralTableName";
		public const string PRSCostCodeWorkersCompTableName = "PRSCostCodeWorkersCompTableName";

		private WorkingSet			_workingSet = new WorkingSet();
		private EntityService		_entityService;
		/// <summary>
		/// Set only after every check in DoCheckAndReserveFiles passes, so a repeated check returns
		/// at once until ReleaseFiles clears it.
		/// </summary>
		private bool				_bDataFilesAlreadyReserved = false;
		private ResolverAgent		_JCResolverAgent = null;
		private ResolverAgent		_PRResolverAgent = null;
		private TableSetResolver	_tableSetResolverNewJCT;
		private TableSetResolver	_tableSetResolverCurrentJCT;
		private TableSetResolver	_tableSetResolverSystemPRS;
		private DataFileAccessibilityChecker _dataFileChecker = null;
		private bool				_bARUsingTaxes = false;

		/// <summary>
		/// The WorkingSet must hold an IConnectionInfo under AccountingConnectionKey; the entity
		/// service built from it is used only for the AR tax query.
		/// </summary>
		public JobCentralDataFileAccessibilityChecker(Sage.AOF.WorkingSet workingSet)
		{
			_workingSet = workingSet;
			_entityService = new EntityService((IConnectionInfo)_workingSet.GetValue(JobCentralConstants.AccountingConnectionKey));
		}

		/// <summary>
		/// The passed WorkingSet replaces the constructor's. If it already carries
		/// JobCentralDataFilesReserved, nothing is checked and true is returned: a first call
		/// reserves and sets the flag, and a second call with the same WorkingSet returns true
		/// without touching files.
		/// </summary>
		public bool CheckDataAccessOKAndReserveFiles(WorkingSet workingSet)
		{
			_workingSet = workingSet;
			bool bFilesReserved = true;
			if (!_workingSet.Contains("JobCentralDataFilesReserved"))
			{
				bFilesReserved = DoCheckAndReserveFiles();
				if (bFilesReserved)
				{
					PopulateWorkingSet();
				}
				else
				{
					// A failure part way through releases whatever was reserved so far.
					ReleaseFiles();
				}
			}
			return bFilesReserved;
		}

		public void ReleaseFiles()
		{
			// The field is tested instead of the property, so that releasing does not create a new
			// checker.
			if (_dataFileChecker != null)
			{
				DataFileChecker.ReleaseFiles();
			}
			if (_JCResolverAgent != null)
			{
				_JCResolverAgent.Dispose();
			}
			if (_PRResolverAgent != null)
			{
				_PRResolverAgent.Dispose();
			}
			// Clearing the flag makes the next DoCheckAndReserveFiles run the full check again.
			_bDataFilesAlreadyReserved = false;
		}

		private bool DoCheckAndReserveFiles()
		{
			if (_bDataFilesAlreadyReserved)
			{
				return true;
			}

			// Rebuilds the resolvers and drops any earlier file checker, so the file list below
			// starts empty.
			PrepareForDataAccessCheckAndFileNameResolver();

			// A cancelled resolve returns false silently; other failures are reported inside
			// ResolveFiles.
			if (!ResolveFiles(_JCResolverAgent, "JCT Transaction"))
			{
				return false;
			}

			// Files are only queued here; nothing is checked until EnsureFileListAccessibility.
			DataFileChecker.AddDataFileToFileList(_tableSetResolverNewJCT.ResolvedName.FullName);
			DataFileChecker.AddDataFileToFileList(_tableSetResolverCurrentJCT.ResolvedName.FullName);
			DataFileChecker.AddDataFileToFileList("master.jcm");
			// The PJ flag is tested for presence first, while the flags below are unboxed directly
			// and so must be present as bool values.
			if (_workingSet.Contains(JCServiceConstants.PJExists_ReturnParam) && Convert.ToBoolean(_workingSet.GetValue(JCServiceConstants.PJExists_ReturnParam)))
			{
				DataFileChecker.AddDataFileToFileList("master.pjm");
				DataFileChecker.AddDataFileToFileList("document.pjd");
			}

			if ((bool)_workingSet.GetValue("ARMFileExists"))
			{
				DataFileChecker.AddDataFileToFileList("master.arm");
				DataFileChecker.AddDataFileToFileList("active.cnc");
				DataFileChecker.AddDataFileToFileList("active.cna");
				if ((bool)_workingSet.GetValue("BLInstalled"))
				{
					DataFileChecker.AddDataFileToFileList("standard.bls");
				}
			}

			if ((bool)_workingSet.GetValue("GLInstalled") && (bool)_workingSet.GetValue("GLInterfaceActive"))
			{
				DataFileChecker.AddDataFileToFileList("master.glm");
			}

			if ((bool)_workingSet.GetValue("PRInterfaceActive"))
			{
				// Resolved only when the PR interface is active, which matches the agent built in
				// PrepareForDataAccessCheckAndFileNameResolver.
				if (!ResolveFiles(_PRResolverAgent, "system.prs"))
				{
					return false;
				}
				DataFileChecker.AddDataFileToFileList(_tableSetResolverSystemPRS.ResolvedName.FullName);
				DataFileChecker.AddDataFileToFileList("tax.prx");
			}

			if ((bool)_workingSet.GetValue("APInterfaceActive"))
			{
				DataFileChecker.AddDataFileToFileList("master.apm");
			}
			if (!DataFileChecker.EnsureFileListAccessibility())
			{
				return false;
			}

			// The AR tax file is checked after the list, because whether it is needed comes from
			// the AR settings read by LoadARHeaderSettings.
			if ((bool)_workingSet.GetValue("ARMFileExists"))
			{
				LoadARHeaderSettings();
				if (_bARUsingTaxes)
				{
					// Check accessibility of AR System Tax file
					if (!DataFileChecker.EnsureSingleFileAccessibility("master.txm"))
					{
						return false;
					}
				}
			}
			_bDataFilesAlreadyReserved = true;
			return true;
		}

		/// <summary>
		/// Disposes any earlier agents, then registers the new and current JCT resolvers on one
		/// agent. Both may create their table set through the same CreateJCT command, told apart by
		/// the name parameter.
		/// </summary>
		private void PrepareForDataAccessCheckAndFileNameResolver()
		{
			if (_JCResolverAgent != null)
			{
				_JCResolverAgent.Dispose();
			}

			_JCResolverAgent = new ResolverAgent();
			_JCResolverAgent.InstanceName = "JCResolverAgent";
			// Get New JCT File
			_tableSetResolverNewJCT = new TableSetResolver((IConnectionInfo)_workingSet.GetValue(JobCentralConstants.AccountingConnectionKey));
			_tableSetResolverNewJCT.Code = (int)SharedJCConstants.JCTFile.NewJCT;
			_tableSetResolverNewJCT.Dictionary = "JCT";
			_tableSetResolverNewJCT.Creatable = true;
			_tableSetResolverNewJCT.CreateCommand = "JC_Entity_Commands:CreateJCT";
			_tableSetResolverNewJCT.CreateCommandNameParameter = "@jctNew";
			_JCResolverAgent.Resolvers.Add(_tableSetResolverNewJCT);
			_tableSetResolverNewJCT.FileCreated += new EventHandler(_tableSetResolverNewJCT_FileCreated);

			// Get Current JCT File
			_tableSetResolverCurrentJCT = new TableSetResolver((IConnectionInfo)_workingSet.GetValue(JobCentralConstants.AccountingConnectionKey));
			_tableSetResolverCurrentJCT.Code = (int)SharedJCConstants.JCTFile.CurrentJCT;
			_tableSetResolverCurrentJCT.Dictionary = "JCT";
			_tableSetResolverCurrentJCT.Creatable = true;
			_tableSetResolverCurrentJCT.CreateCommand = "JC_Entity_Commands:CreateJCT";
			_tableSetResolverCurrentJCT.CreateCommandNameParameter = "@jctCurrent";
			_JCResolverAgent.Resolvers.Add(_tableSetResolverCurrentJCT);				
			_tableSetResolverCurrentJCT.FileCreated += new EventHandler(_tableSetResolverCurrentJCT_FileCreated);

			// When the PR interface is inactive, no payroll agent is built and _PRResolverAgent
			// keeps any earlier value.
			if ((bool)_workingSet.GetValue("PRInterfaceActive"))
			{
				// Check that PR System file is available
				if (_PRResolverAgent != null)
				{
					_PRResolverAgent.Dispose();
				}
				_PRResolverAgent = new ResolverAgent();
				_PRResolverAgent.InstanceName = "PRResolverAgent";
				_tableSetResolverSystemPRS = new TableSetResolver((IConnectionInfo)_workingSet.GetValue(JobCentralConstants.AccountingConnectionKey));
				_tableSetResolverSystemPRS.Code = (int)PayrollFiles.All;
				_tableSetResolverSystemPRS.Dictionary = "PRS";
				_PRResolverAgent.Resolvers.Add(_tableSetResolverSystemPRS);
			}

			// Releasing and nulling the old checker makes the DataFileChecker property create a
			// fresh one with the current WorkingSet's credentials.
			if (_dataFileChecker != null)
			{
				_dataFileChecker.ReleaseFiles();
				_dataFileChecker = null;
			}
		}

		/// <summary>
		/// Both JCT resolvers flush all accounting connections after creating a file.
		/// </summary>
		private void _tableSetResolverCurrentJCT_FileCreated(object sender, EventArgs e)
		{
			SharedStaticHelpers.FlushAllAccountingConnections();
		}

		private void _tableSetResolverNewJCT_FileCreated(object sender, EventArgs e)
		{
			SharedStaticHelpers.FlushAllAccountingConnections();
		}

		/// <summary>
		/// Created lazily from the DatabaseKey, UserIDKey and PasswordKey values, each converted to
		/// a string.
		/// </summary>
		private DataFileAccessibilityChecker DataFileChecker
		{
			get
			{
				if (_dataFileChecker == null)
				{
					_dataFileChecker = new DataFileAccessibilityChecker(_workingSet.GetValue("DatabaseKey").ToString(), _workingSet.GetValue("UserIDKey").ToString(), _workingSet.GetValue("PasswordKey").ToString(), true);
				}
				return _dataFileChecker;
			}
		}

		/// <summary>
		/// Returns false on any exception from Activate. Cancellation, direct or as the inner
		/// exception, is silent. A missing table set shows a message naming strErrorFileName.
		/// Anything else goes to StandardExceptionHandler and is rethrown wrapped if that handler
		/// does not handle it.
		/// </summary>
		private bool ResolveFiles(ResolverAgent resolver, string strErrorFileName)
		{
			bool bResult = true;
			try
			{
				resolver.Activate(_workingSet);
			}
			catch (Exception ex)
			{
				bResult = false;
				if (ex is ResolveCancelException)
				{} // Do nothing
				else if (ex.InnerException != null && ex.InnerException is ResolveCancelException)
				{} // Do nothing
				else if (ex is TableSetNotAvailableException || (ex.InnerException != null && ex.InnerException is TableSetNotAvailableException))
				{
					string strMessage = $"Unable to access the {strErrorFileName} data file.";
					strMessage += "\rThe file does not exist and it is required.";
					System.Windows.Forms.MessageBox.Show(strMessage, "Data Accessibility Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else
				{
					StandardExceptionHandler standardExceptionHandler = new StandardExceptionHandler("Data Accessibility Error");
					if (!standardExceptionHandler.HandleException(ex))
					{
						throw new Exception(ex.Message, ex);
					}
				}
			}
			return bResult;
		}
		/// <summary>
		/// Runs the AR settings command and unboxes the value returned under ARSettingsUsingTax,
		/// which must be a bool.
		/// </summary>
		private void LoadARHeaderSettings()
		{
			System.Collections.Hashtable htResults = new System.Collections.Hashtable();
			string[] retArg = new string[1];
			retArg[0] = "ARSettingsUsingTax";
			htResults = _entityService.ExecuteAndReturn("AR_Entity_Commands:GetARSettingsUsingTax", retArg);
			_bARUsingTaxes = (bool)htResults[retArg[0]];
		}

		/// <summary>
		/// Reads ResolvedName from each resolver, so it runs only after a successful check. The
		/// JobCentralDataFilesReserved flag written last is what makes later
		/// CheckDataAccessOKAndReserveFiles calls skip the check.
		/// </summary>
		private void PopulateWorkingSet()
		{
			_workingSet.SetValue(NewJCTFileName, _tableSetResolverNewJCT.ResolvedName.Name);
			_workingSet.SetValue(NewJCTTransactionTableName, _tableSetResolverNewJCT.ResolvedName.TableName("transaction"));
			_workingSet.SetValue(NewJCTBatchTableName, _tableSetResolverNewJCT.ResolvedName.TableName("batch"));
			_workingSet.SetValue(NewJCTGeneralTableName, _tableSetResolverNewJCT.ResolvedName.TableName("general"));
			_workingSet.SetValue(CurrentJCTFileName, _tableSetResolverCurrentJCT.ResolvedName.Name);
			if ((bool)_workingSet.GetValue("PRInterfaceActive"))
			{
				// Written only when the PR interface is active, so the key is absent otherwise.
				_workingSet.SetValue(PRSCostCodeWorkersCompTableName, _tableSetResolverSystemPRS.ResolvedName.TableName("cost code workers' comp"));
			}
			_workingSet.SetValue("ARUsingTaxes", _bARUsingTaxes);
			_workingSet.SetValue("JobCentralDataFilesReserved", true);
		}



		#region Dispose

		/// <summary>
		/// Releases the resources associated with the ResolverAgents and the tableSetResolvers for each agent
		/// </summary>
		public void Dispose()
		{
			// Unlike ReleaseFiles, this also disposes the table set resolvers, and it does not
			// clear the reserved flag in the field or in the WorkingSet.
			if (_JCResolverAgent != null)
			{
				_JCResolverAgent.Dispose();
			}

			if (_PRResolverAgent != null)
			{
				_PRResolverAgent.Dispose();
			}

			if (_tableSetResolverNewJCT != null)
			{
				_tableSetResolverNewJCT.Dispose();
			}

			if (_tableSetResolverCurrentJCT != null)
			{
				_tableSetResolverCurrentJCT.Dispose();
			}

			if (_tableSetResolverSystemPRS != null)
			{
				_tableSetResolverSystemPRS.Dispose();
			}

			if (_dataFileChecker != null)
			{
				_dataFileChecker.ReleaseFiles();
			}

		}


		#endregion

	}
}
