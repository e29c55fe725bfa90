/*
 * Manages the data behind a Job Central session for one job and, where accounts receivable data
 * exists, its contract. The shared WorkingSet is the common store: every load, default, validation
 * and save step reads and writes named entries there, and entity service commands take their
 * inputs from it and return results into it. The constructor reads install and interface flags.
 * Callers then reserve files, and LoadData locks and loads the job and contract, adds transaction
 * and batch tables, appends blank rows in add mode and registers combo data providers. PersistData
 * builds transactions in memory, saves the job and contract, writes the transactions, unlocks both
 * records and posts the batches, clearing the in-memory transactions if a save step fails.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Data;
using Interop.tsGoldDataConnection;
using Interop.tsDataConnection;
using Sage.Data.CRE;
using Sage.Business.CRE;
using Sage.Business.AOF;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Formatting;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.CRE.GeneralLedger;
using Sage.Windows.Forms.CRE.Payroll;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Billing;
using Sage.Windows.Forms.CRE.AccountsReceivable;
using Sage.Windows.Forms.CRE.Tax;
using Sage.Business.Shared;
using Sage.Business.CRE.JobCost;
using Sage.ELNETIA.JobCost.Public;
namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
  /// <summary>
  /// A Component, so Dispose releases the AR customer data provider it registered and the contract
  /// default agent it created.
  /// </summary>
  [CLSCompliant(false)]
  public class DataManager : System.ComponentModel.Component
  {
    /// <summary>
    /// Created only by CheckDataAccessOkAndReserveFiles, so CloseDataFiles depends on that call
    /// having run first.
    /// </summary>
    private JobCentralDataFileAccessibilityChecker _fileAccessibilityChecker;

    /// <summary>
    /// Also stored in the working set under EntityService; every load, lock, unlock and save
    /// command here goes through this instance except WriteTransactions, which builds its own.
    /// </summary>
    private EntityService _entityService;
    /// <summary>
    /// Keyed store shared by all steps: loaded data sets, flags, validation controllers and command
    /// parameters live here by name, and command inputs are exported from it.
    /// </summary>
    private WorkingSet _workingSet;

    /// <summary>
    /// The job table's validation controller, kept in a field so AddNewJobRow can switch it off
    /// around the template row; the contract, extra and cost code controllers live only in the
    /// working set.
    /// </summary>
    private DataTableValidationController _dataTableValidationController;
    /// <summary>
    /// Fills contract defaults when activated after a contract load; its column-changing handling
    /// is paused while the contract status is rewritten before a save.
    /// </summary>
    private JobCentralContractDataDefaultAgent _contractDataDefaultAgent;
    private FormattingService _formattingService;

    /// <summary>
    /// NewJob, NEW and Add share AddNewJob's value and Edit shares EditJob's, so any alias compares
    /// equal to its main name. AddNewJob makes LoadData append blank job and contract rows.
    /// </summary>
    public enum EntryMode
    {
      AddNewJob,
      EditJob,
      NewJob = AddNewJob, NEW = AddNewJob, Add = AddNewJob, Edit = EditJob
    }

    /// <summary>
    /// An empty ID means no existing job is being opened, so LockJob locks nothing.
    /// </summary>
    private string _strJobID = "";
    public string JobID
    {
      get
      {
        return _strJobID;
      }
      set
      {
        _strJobID = value;
      }
    }

    /// <summary>
    /// An empty ID means there is no current contract, so LoadContractData loads without taking a
    /// lock.
    /// </summary>
    private string _strContractID = "";
    public string ContractID
    {
      get
      {
        return _strContractID;
      }
      set
      {
        _strContractID = value;
      }
    }

    private EntryMode _entryMode;
    public EntryMode Mode
    {
      get
      {
        return _entryMode;
      }
      set
      {
        _entryMode = value;
      }
    }


    /// <summary>
    /// Snapshots taken by MarkOriginalDataSet; HasDataChanged compares their XML with the live data
    /// sets.
    /// </summary>
    private DataSet _OriginalJobDataSet;
    private DataSet _OriginalContractDataSet;
    /// <summary>
    /// The contract status as edited, saved by SetContractStatusBackToOriginalValue before it
    /// restores the original value, so a rollback call can put the edit back.
    /// </summary>
    private int _prevContractStatus;
    /// <summary>
    /// Sticky: once HasDataChanged sees a difference it stays true, and MarkOriginalDataSet stops
    /// taking new snapshots.
    /// </summary>
    private bool _bDataModified;
    /// <summary>
    /// These values are copied from the working set by LoadInterfaceSettings. The install and
    /// interface flags gate which providers InitializeDataProviders registers. _bARMExists also
    /// lets JCSettingsBillingLevelOk pass without a query, and it decides whether Dispose releases
    /// the AR providers.
    /// </summary>
    private bool _bJCtoGLInterfaceActive;
    private bool _bAPtoJCInterfaceActive;
    private bool _bPRtoJCInterfaceActive;
    private bool _bCNtoJCCreateEntries;
    private bool _bCNInstalled;
    private bool _bGLInstalled;
    private bool _bBLInstalled;
    private bool _bPJExists;
    private bool _bARMExists;
    private int _GLNumPrefixes;
    /// <summary>
    /// Set by PersistDataInternal, which runs under the wait dialog; PersistData reads it once the
    /// dialog returns.
    /// </summary>
    private bool _bDataPersistenceSuccessful;


    /// <summary>
    /// Created lazily by GoldDataConnection and connected to the accounting database the first time
    /// it is read.
    /// </summary>
    private DataConnectionClass _goldDataConnection;

    // CTOR
    public DataManager( WorkingSet workingSet )
    {
      // The entity service and this manager are stored in the working set before
      // LoadInterfaceSettings activates its agent against the same working set.
      _workingSet = workingSet;

      // create the entity service, and store it off
      _entityService = new EntityService( ( IConnectionInfo )_workingSet.GetValue( "AccountingConnectionKey" ) );
      _workingSet.SetValue( "EntityService", _entityService );

      // store this DataManager in the _workingSet
      _workingSet.SetValue( "DataManager", this );

      // set _contractDataDefaultAgent
      _contractDataDefaultAgent = new JobCentralContractDataDefaultAgent();
      // The agent resolves its connection through this working set key when it is activated.
      _contractDataDefaultAgent.ConnectionKey = "AccountingConnectionKey";

      // Reads the install and interface flags now, so they are known before LoadData runs; it also
      // stores whether job and contract ID sizes are compatible.
      LoadInterfaceSettings();
    }

		#region File Accessibility Checking

		/// <summary>
		/// Each call replaces any earlier checker. The result tells whether the data is accessible
		/// and the files were reserved, and CloseDataFiles later releases them through this
		/// checker.
		/// </summary>
		public bool CheckDataAccessOkAndReserveFiles()
		{
			_fileAccessibilityChecker = new JobCentralDataFileAccessibilityChecker(_workingSet);
			return _fileAccessibilityChecker.CheckDataAccessOKAndReserveFiles( _workingSet );
		}

		#endregion


    /// <summary>
    /// With ARM data present, the check passes without a query. Otherwise the billing level is
    /// fetched and imported into the working set, and it must equal the Job level; any other value
    /// shows a warning and returns false.
    /// </summary>
    public bool JCSettingsBillingLevelOk()
    {
      if( _bARMExists )
        return true;

      Hashtable htParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetJCSettingsBillingLevel",
        new string[] { "JCSettingsBillingLevelField" } );
      _workingSet.ImportValues( htParams );

      short nBillingLevel = ( short )_workingSet.GetValue( "JCSettingsBillingLevelField" );

      if( nBillingLevel == JCServiceConstants.JCSettingsBillingLevel_Job )
        return true;

      string strErrMsg = "The billing level in Job Cost Settings is not set to Job.  " +
        "You can only use Job Central when your billing level is set to Job. " +
        "You can manage your jobs in Job Cost under Setup > Jobs.";

      MessageBox.Show( strErrMsg, "Job Central", 
        MessageBoxButtons.OK, MessageBoxIcon.Warning );

      return false;
    }

    /// <summary>
    /// Releases through the checker created by CheckDataAccessOkAndReserveFiles, so that call must
    /// come first.
    /// </summary>
    public void CloseDataFiles()
    {
      _fileAccessibilityChecker.ReleaseFiles();
    }

    /// <summary>
    /// True when the count returned by GetJobCount is above zero; a count of zero gives false.
    /// </summary>
    public bool JobsExist()
    {
      Hashtable hash = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetJobCount",
        new string[] { JCServiceConstants.JobCount } );

      return ( ( int )hash[ JCServiceConstants.JobCount ] ) > 0;
    }

    /// <summary>
    /// Order matters. Header settings load first. The validation controllers must exist before the
    /// loads, because the job and contract loads export them as command inputs. Transaction and
    /// batch tables, blank rows and providers are added only after both loads succeed, because they
    /// go into the loaded data sets.
    /// </summary>
    public bool LoadData()
    {
      LoadJCHeaderSettings();

      CreateInteropDataConnection();

      CreateDataTableValidationController();

      // The && means a failed job load, such as a job that is in use, never tries to lock or load
      // the contract.
      if( LoadJobData() && LoadContractData() )
      {
        CreateNewTransactionTable();
        CreateBatchTable();

        AddNewRow();

        InitializeDataProviders();

        return true;
      }

      return false;
    }

    /// <summary>
    /// Activate fills these keys in the working set, and each must be present with the cast type,
    /// since unboxing a missing value throws.
    /// </summary>
    private void LoadInterfaceSettings()
    {
      JobCentralInterfaceSettingsAgent jobCentralInterfaceSettingsAgent =
        new JobCentralInterfaceSettingsAgent();
      jobCentralInterfaceSettingsAgent.Activate( _workingSet );

      _bGLInstalled = ( bool )_workingSet.GetValue( "GLInstalled" );
      _bBLInstalled = ( bool )_workingSet.GetValue( "BLInstalled" );
      _bCNInstalled = ( bool )_workingSet.GetValue( "CNInstalled" );
      _bAPtoJCInterfaceActive = ( bool )_workingSet.GetValue( "APInterfaceActive" );
      _bPRtoJCInterfaceActive = ( bool )_workingSet.GetValue( "PRInterfaceActive" );
      _bJCtoGLInterfaceActive = ( bool )_workingSet.GetValue( "GLInterfaceActive" );
      _bCNtoJCCreateEntries = ( bool )_workingSet.GetValue( "CreateEntries" );

      _GLNumPrefixes = ( int )_workingSet.GetValue( "GLNumPrefixes" );
      _bARMExists = ( bool )_workingSet.GetValue( "ARMFileExists" );

      _bPJExists = ( bool )_workingSet.GetValue( JCServiceConstants.PJExists_ReturnParam );

      // Uses the Formatter and the _bCNInstalled value read just above.
      DetermineIfJobAndContractSizeAreCompatible();
    }


    private void DetermineIfJobAndContractSizeAreCompatible()
    {
      // Stays false whenever the contract module is not installed. Whatever is decided is stored
      // under JobAndContractHaveCompatibleSize.
      bool bResult = false;

      /*
       * There are two set of checks here, both only when contract is installed: 
       * 
       * first case is when contract has 0 sections, 
       * and job has 0 sections, or any number of sections
       * 
       * second case is when job has the same number of sections as contract,
       * and all section lengths are the same.
       * 
       * if these two conditions are not satisfied,
       * we know the job and the contract have inconsistent size
       */


      if( _bCNInstalled )
      {
        int nJobSecCount = Formatter.GetSectionCount( "JCM_MASTER_JOB", "JOB" );
        int nContSecCount = Formatter.GetSectionCount( "CNC_ACTIVE_CONTRACT", "CCC" );

        // This branch is taken whenever the contract format has zero sections, whatever the job's
        // count. Example: the job has 2 sections and the job root length is 12, so 12 - 2 = 10;
        // the sizes are compatible if the contract root length is 10 or more.
        if( ( nJobSecCount == 0 && nContSecCount == 0 ) ||
          ( nContSecCount == 0 ) )
        {
          int nJobLength = Formatter.GetSectionLength( 16, 0 ) - nJobSecCount;
          // -nJobSecCount to add back those delimeters that were string formatting pollution 
          int nContLength = Formatter.GetSectionLength( 303, 0 );

          // Only need to just compare with the length of the root segment
          if( nJobLength <= nContLength )
            bResult = true;
        }
        else if( nJobSecCount == nContSecCount )
        {
          bool bAllLengthsMatched = true;
          // Qualifiers run from 1 to the section count plus one, so with 2 sections each,
          // qualifiers 1, 2 and 3 are compared. The loop stops at the first mismatch and gives
          // false. Differing non-zero section counts skip both branches and leave the result
          // false.
          for( int nSecQualifier = 1; nSecQualifier <= nJobSecCount + 1 && bAllLengthsMatched; ++nSecQualifier )
          {
            int nJobLength = Formatter.GetSectionLength( 16, nSecQualifier );
            int nContLength = Formatter.GetSectionLength( 303, nSecQualifier );

            if( nJobLength != nContLength )
              bAllLengthsMatched = false;
          }
          bResult = bAllLengthsMatched;
        }
      }

      _workingSet.SetValue( "JobAndContractHaveCompatibleSize", bResult );
    }


    private void LoadJCHeaderSettings()
    {
      // Every query reuses the one-element output name array, replacing its entry before each
      // call. The results become working set keys: TrackingExtras, UsingCategories and UsePrefix
      // as bools, GLRetrievalMethod as a short and JCCostCodeSectionCount as an int.
      Hashtable inputParams = new Hashtable();
      Hashtable outputParams;

      // TrackingExtra
      string[] arrOutputNames = { "TrackingExtrasField" };

      outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetTrackingExtras",arrOutputNames );

      // Read straight from the command result without importing it; the stored bool is true only
      // for TrackingExtras_YES.
      bool bTrackingExtras = ( ( short )outputParams[ arrOutputNames[ 0 ] ] == JCServiceConstants.TrackingExtras_YES );

      _workingSet.SetValue( "TrackingExtras", bTrackingExtras );

      // UsingCategories
      arrOutputNames[ 0 ] = "UsingCategoriesField";

      outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetUsingCategories", arrOutputNames );

      _workingSet.ImportValues( outputParams );

      // Any category usage other than AlwaysUse gives false.
      bool bUsingCategories = ( ( short )_workingSet.GetValue( "UsingCategoriesField" ) == 
        JCServiceConstants.CategoryUsage_AlwaysUse );

      _workingSet.SetValue( "UsingCategories", bUsingCategories );

      // GetTrackUnits
      arrOutputNames[ 0 ] = JCServiceConstants.TrackingUnitsTableName;

      // The tracking units result is imported under its own name, with no derived key.
      outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetTrackUnits", arrOutputNames );
      _workingSet.ImportValues( outputParams );


      // GLRetrievalMethod
      arrOutputNames[ 0 ] = "GLRetrievalMethodField";

      outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetGLRetrievalMethod", arrOutputNames );
      _workingSet.ImportValues( outputParams );

      short nGLRetrievalMethod = ( short )_workingSet.GetValue( "GLRetrievalMethodField" );
      _workingSet.SetValue( "GLRetrievalMethod", nGLRetrievalMethod );

      // UsePrefix
      bool bUsePrefix = false;
      // Without GL installed, UsePrefix is stored as false and no query is made.
      if( _bGLInstalled )
      {
        arrOutputNames[ 0 ] = "UsePrefixField";

        outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetUsePrefix", arrOutputNames );
        _workingSet.ImportValues( outputParams );

        bUsePrefix = ( bool )_workingSet.GetValue( "UsePrefixField" );
      }
      _workingSet.SetValue( "UsePrefix", bUsePrefix );


      // GetCostCodeSegmentCount
      inputParams.Clear();
      // Field code 18 goes in as @fieldCode, and the section count comes back as an int under
      // FieldCodeCount.
      inputParams.Add( "@fieldCode",
        18 );
      arrOutputNames[ 0 ] = "FieldCodeCount";

      outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetFieldCodeSectionCount",
        inputParams, arrOutputNames );

      int nJCCostCodeSegmentCount = ( int )outputParams[ arrOutputNames[ 0 ] ];
      _workingSet.SetValue( "JCCostCodeSectionCount", nJCCostCodeSegmentCount );
    }

    /// <summary>
    /// Four separate controllers are stored, one per table group. They must be in the working set
    /// before LoadJobData and LoadContractData export them.
    /// </summary>
    private void CreateDataTableValidationController()
    {
      _dataTableValidationController = new DataTableValidationController();
      _workingSet.SetValue( "JobValidationController",
        _dataTableValidationController );
      _workingSet.SetValue( "ContractValidationController",
        new DataTableValidationController() );
      _workingSet.SetValue( "ExtraValidationController",
        new DataTableValidationController() );
      _workingSet.SetValue( "CostCodeValidationController",
        new DataTableValidationController() );
    }

    /// <summary>
    /// The lock comes first, and a failed lock returns false without loading. On success the data
    /// set is imported under DataSetName and gains the NewContractAmount column. An exception the
    /// standard handler deals with returns false; one it does not is wrapped and rethrown.
    /// </summary>
    private bool LoadJobData()
    {
      if( !LockJob() )
      {
        return false;
      }

      Hashtable outputParams;
      string[] arrOutputNames = new string[ 1 ];

      Hashtable inputParams = new Hashtable();
      // @job is put in the working set so ExportValues can send it together with the job
      // validation controller.
      _workingSet.SetValue( "@job", _strJobID );

      inputParams = _workingSet.ExportValues( new string[]{ "@job",
                                                           "JobValidationController" } );

      arrOutputNames[ 0 ] = JCServiceConstants.DataSetName;

      try
      {
        outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:GetJobExtraCostCodeData", inputParams, arrOutputNames );

        _workingSet.ImportValues( outputParams );

        AddSOVNewContractAmountColumnToJobTable();

        return true;
      }
      catch( System.Exception e )
      {
        StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );

        if( !exceptionHandler.HandleException( e ) )
          throw new Exception( e.Message, e );
        else
          return false;
      }
    }

    /// <summary>
    /// Without the ARM file it returns true and no CNData is loaded, a case the later CNData checks
    /// allow for. With an empty contract ID the load still runs, for an empty ID and without a
    /// lock. The DefaultInvoiceFormat column is added before the default agent is activated.
    /// </summary>
    private bool LoadContractData()
    {
      //only load contract data if ARM.DAT is present
      if( ( bool )_workingSet.GetValue( "ARMFileExists" ) )
      {
        // If there is a current contract, lock the contract we are loading

        if( _strContractID != "" )
        {
          if( !LockContract() )
          {
            return false;
          }
        }

        Hashtable outputParams;
        string[] arrOutputNames;

        try
        {
          arrOutputNames = new string[ 1 ];

          Hashtable inputParams = new Hashtable();
          _workingSet.SetValue( "@contract", _strContractID );

          inputParams = _workingSet.ExportValues( new string[]{ "@contract", 
                                                               "ContractValidationController" } );

          arrOutputNames[ 0 ] = "CNData";
          outputParams = _entityService.ExecuteAndReturn( "CN_Entity_Commands:GetContractDataByContractID",
            inputParams, arrOutputNames );

          _workingSet.ImportValues( outputParams );

          AddDefaultInvoiceFormatColumnToContractTable();

          _contractDataDefaultAgent.Activate( _workingSet );

          return true;
        }
        catch( System.Exception e )
        {
          StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );

          if( !exceptionHandler.HandleException( e ) )
            throw new Exception( e.Message, e );
          else
            return false;
        }
      }
      else
        return true;
    }

    /// <summary>
    /// DataSet.Copy copies schema and rows, so later edits to the live sets do not reach the
    /// snapshots. A contract snapshot is taken only when CNData exists. Once changes are detected
    /// the call does nothing, which keeps the earlier baseline.
    /// </summary>
    public void MarkOriginalDataSet()
    {
      if( !_bDataModified )
      {
				DataSet JobDataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
				_OriginalJobDataSet = JobDataSet.Copy();
				if( _workingSet.Contains( "CNData" ) )
				{
					DataSet contractDataSet = ( DataSet )_workingSet.GetValue( "CNData" );
					_OriginalContractDataSet = contractDataSet.Copy();
				}
      }
    }

    /// <summary>
    /// Compares GetXml output, so any textual difference counts, and a true result is cached. With
    /// no job snapshot the job counts as unchanged. The contract comparison uses the snapshot from
    /// MarkOriginalDataSet, so that call must have run whenever CNData exists.
    /// </summary>
    public bool HasDataChanged()
    {
      if( !_bDataModified )
      {
        //check job dataset
        if( _OriginalJobDataSet != null )
        {
          DataSet JobDataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
          string strOriginalJobDataSetXML = _OriginalJobDataSet.GetXml();
          string strCurrentJobDataSetXML = JobDataSet.GetXml();
          _bDataModified = !( strOriginalJobDataSetXML == strCurrentJobDataSetXML );
        }

        //check contract dataset
        if( !_bDataModified && _workingSet.Contains( "CNData" ) )
        {
          DataSet contractDataSet = ( DataSet )_workingSet.GetValue( "CNData" );
          string strOriginalContractDataSetXML = _OriginalContractDataSet.GetXml();
          string strCurrentContractDataSetXML = contractDataSet.GetXml();
          _bDataModified = !( strOriginalContractDataSetXML == strCurrentContractDataSetXML );
        }
      }

      return _bDataModified;
    }

    /// <summary>
    /// In add mode only the new row's JOB value counts. Example: if JOB is still empty the result
    /// is false even when other fields were typed; once JOB is filled it is true. Edit mode defers
    /// to HasDataChanged.
    /// </summary>
    public bool ChangesMade()
    {
      bool bChangesMade = false;

      if( Mode == EntryMode.AddNewJob )
      {
        DataSet dataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
        DataTable jobTable = dataSet.Tables[ JCServiceConstants.JobTableName ];
        string strJobID = jobTable.Rows[ 0 ][ "JOB" ].ToString();

        if( strJobID != "" )
          bChangesMade = true;
      }
      else
      {
        bChangesMade = HasDataChanged();
      }

      return bChangesMade;
    }

    /// <summary>
    /// PersistDataInternal runs as the worker of the wait dialog, and success is read from the flag
    /// it sets. The worker resets the flag at its start, so an earlier save's success cannot carry
    /// over.
    /// </summary>
    public bool PersistData()
    {
      WaitProgress.ShowDialog( new WorkerDelegate( PersistDataInternal ), "Saving your changes..." );

      if( _bDataPersistenceSuccessful )
        return true;
      else
        return false;
    }

    private void PersistDataInternal( object sender, WorkerEventArgs args )
    {
      // Each stage runs only if the stages before it succeeded. Exceptions the handler declines
      // are wrapped and rethrown from the worker.
      _bDataPersistenceSuccessful = false;

      bool bSuccess = true;

      // Create all transactions in memory
      try
      {
        // Builds SOV and then cost estimate transactions into the new transaction and batch tables
        // of the job data set.
        ProcessTransactions();
      }
      catch( System.Exception e )
      {
        MessageBox.Show( "Error occurred creating transactions in memory." );

        StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );

        if( !exceptionHandler.HandleException( e ) )
          throw new Exception( e.Message, e );
        else
          bSuccess = false;
      }

      // Persist Job and Contract (if it's installed)
      if( bSuccess )
        bSuccess = PersistJobAndContractData();

      // First write transactions to the database
      if( bSuccess )
        bSuccess = PersistTransactions();

      // PersistTransactions returns true once the write succeeds even if posting then fails, so
      // success here means written, not posted.
      if( bSuccess )
        _bDataPersistenceSuccessful = true;
      else
      {
        // In-memory transactions must be removed because they will be re-created when:
        // 1. Re-saving
        // 2. Posting
        // When these new transactions are created, they will be inserted into the database.
        // If in-memory transactions are not removed, database will still have transactions
        // saved at this step and we will have duplicated transactions in our JCT.dat file.
        RemoveTransactions();
      }
    }

    /// <summary>
    /// Every return is true: errors the handler accepts are swallowed, and the rest are rethrown.
    /// No input parameters are sent, only the output name.
    /// </summary>
    public bool UnlockJob() 
    {
      try
      {
        string[] arrOutputNames = new string[ 1 ];
        arrOutputNames[ 0 ] = JCServiceConstants.JobTableName;

        Hashtable outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:UnlockJob",
          arrOutputNames );
      }
      catch( System.Exception e )
      {
        StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );

        if( !exceptionHandler.HandleException( e ) )
          throw new Exception( e.Message, e );
      }

      return true;
    }

    /// <summary>
    /// Skipped when there is no CNData, or when row 0 has an empty CCC, as the blank row for a new
    /// contract has. Handled errors also return true. Row 0 is read directly, so the contract table
    /// must hold a row whenever CNData exists.
    /// </summary>
    public bool UnlockContract()
    {
      if( _workingSet.Contains( "CNData" ) )
      {
        DataSet cnDataSet = ( DataSet )_workingSet.GetValue( "CNData" );
        DataTable cncTable = cnDataSet.Tables[ "CNC_ACTIVE_CONTRACT" ];

        if( cncTable.Rows[ 0 ][ "CCC" ].ToString() != "" )
        {
          // Unlock the contract only if there is one

          try
          {
            string[] arrOutputNames = new string[ 1 ];
            arrOutputNames[ 0 ] = "CNC_ACTIVE_CONTRACT";

            Hashtable outputParams = _entityService.ExecuteAndReturn( "CN_Entity_Commands:UnlockContract",
              arrOutputNames );
          }
          catch( System.Exception e )
          {
            StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );

            if( !exceptionHandler.HandleException( e ) )
              throw new Exception( e.Message, e );
            else
              return true;
          }
        }
      }
      return true;
    }

    private bool PersistJobAndContractData()
    {
      bool bSuccess = true;

      try
      {
        string[] outputNames = new string[1];
        Hashtable inputParams = _workingSet.ExportValues( new string[] { "@job",
                                                                         JCServiceConstants.DataSetName } );

        outputNames[ 0 ] = JCServiceConstants.DataSetName;

        DataSet ds = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
        DataTable jobTable = ds.Tables[ JCServiceConstants.JobTableName ];
        jobTable.Rows[ 0 ].EndEdit();

        inputParams.Add( "PJJobID",
          jobTable.Rows[ 0 ][ "JOB" ].ToString() );

        _entityService.ExecuteAndReturn( "JC_Entity_Commands:UpdateJobExtraCostCodeCatData",
          inputParams, outputNames );
      }
      catch( System.Exception e )
      {
        StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );

        if( !exceptionHandler.HandleException( e ) )
          throw new Exception( e.Message, e );
        else
          return false;
      }

      // Only if job is successfully persisted so far, we will persist contract data
      if( bSuccess )
        bSuccess = PersistContractData();

      return bSuccess;
    }

    /// <summary>
    /// Contract data is saved only when the job billing method is UseContracts and the ARM file
    /// exists; for any other method it returns true and saves nothing. On an error a message is
    /// shown, and then the handler decides between returning false and rethrowing.
    /// </summary>
    private bool PersistContractData()
    {
      bool bSuccess = true;

      // determine whether contracts are used based on Job Billing method
      // used only with create and inventory

      DataSet dataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
      DataTable jobTable = dataSet.Tables[ JCServiceConstants.JobTableName ];
      short jobBillingMethod = ( short )jobTable.Rows[ 0 ][ "JBMETH" ];

      if( jobBillingMethod == JCServiceConstants.JobBillingMethod_UseContracts ) // Create & Inventory
      {
        try
        {
          // maintain contracts only if ARM file exists
          if( ( bool )_workingSet.GetValue( "ARMFileExists" ) )
          {
            // Restores the original status before the update and keeps the edited value in
            // _prevContractStatus.
            SetContractStatusBackToOriginalValue( false );

            DataSet cnDataSet = ( DataSet )_workingSet.GetValue( "CNData" );
            DataTable cncTable = cnDataSet.Tables[ "CNC_ACTIVE_CONTRACT" ];
            cncTable.Rows[ 0 ].EndEdit();

            // the row added for a new contract is saved only once it names one (as the unlock has it)
            if( cncTable.Rows[ 0 ][ "CCC" ].ToString() == "" )
              return bSuccess;

            string[] outputNames = new string[ 1 ];
            Hashtable inputParams = _workingSet.ExportValues( new string[] { "@contract",
                                                                             "CNData" } );

            outputNames[ 0 ] = "CNData";

            Hashtable outputParams = _entityService.ExecuteAndReturn( "CN_Entity_Commands:UpdateContractDataByContractID",
              inputParams, outputNames );
          }
        }
        catch( System.Exception e )
        {
          MessageBox.Show( "Unable to save the contract and schedule of values information.  "
            + "An unexpected error occurred." );

          StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );

          if( !exceptionHandler.HandleException( e ) )
            throw new Exception( e.Message, e );
          else
            bSuccess = false;
        }
      }

      return bSuccess;
    }

    /// <summary>
    /// Acts only on an existing contract row: an empty table or a row in Added state is left alone.
    /// With false it records the current CCSTAT and, if it differs from the original version,
    /// writes the original back; with true it writes the recorded value back. Example: original 1,
    /// edited 3, so _prevContractStatus becomes 3 and the row is saved with 1.
    /// </summary>
    private void SetContractStatusBackToOriginalValue( bool bRollBack )
    {
			DataSet cnDataSet = (DataSet)_workingSet.GetValue("CNData");
			DataTable cncTable = cnDataSet.Tables["CNC_ACTIVE_CONTRACT"];
			if (cncTable.Rows.Count > 0 && cncTable.Rows[0].RowState != DataRowState.Added)
			{
				DataRow cncRow = cncTable.Rows[0];

				if (!bRollBack)
				{
					//store the contract status in case we need to roll back later
					_prevContractStatus = Convert.ToInt16(cncRow["CCSTAT"]);

					//Replace the contract status if it has been changed
					if (cncRow.HasVersion(DataRowVersion.Original) && !cncRow["CCSTAT"].Equals(cncRow["CCSTAT", DataRowVersion.Original]))
					{
						// The agent's column-changing handling is switched off around the write,
						// so it does not run for this rewrite.
						_contractDataDefaultAgent.ReqisterForContractColChanging(false);
						cncRow["CCSTAT"] = cncRow["CCSTAT", DataRowVersion.Original];
						_contractDataDefaultAgent.ReqisterForContractColChanging(true);
					}
				}
				else
				{
					if (cncRow.HasVersion(DataRowVersion.Original))
					{
						_contractDataDefaultAgent.ReqisterForContractColChanging(false);
						cncRow["CCSTAT"] = _prevContractStatus;
						_contractDataDefaultAgent.ReqisterForContractColChanging(true);
					}
				}
			}
    }

    /// <summary>
    /// Adds an unbound Double column that no loaded row fills. DataColumnCollection.Add throws
    /// DuplicateNameException when the name already exists, so this must run against a table that
    /// lacks the column.
    /// </summary>
    private void AddSOVNewContractAmountColumnToJobTable()
    {
      DataSet dataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
      DataTable jobTable = dataSet.Tables[ JCServiceConstants.JobTableName ];
      DataColumn colAmt = new DataColumn();
      colAmt.DataType = System.Type.GetType( "System.Double" );
      colAmt.Caption = "NewContractAmount";
      colAmt.ColumnName = "NewContractAmount";
      jobTable.Columns.Add( colAmt );
    }

    /// <summary>
    /// An unbound String column added after the contract import; as with the job column, the table
    /// must not already have a column of this name.
    /// </summary>
    private void AddDefaultInvoiceFormatColumnToContractTable()
    {
			DataSet contractDataSet = (DataSet)_workingSet.GetValue("CNData");
      DataTable cncTable = contractDataSet.Tables[ "CNC_ACTIVE_CONTRACT" ];
      DataColumn colFormat = new DataColumn();
      colFormat.DataType = System.Type.GetType( "System.String" );
      colFormat.Caption = "DefaultInvoiceFormat";
      colFormat.ColumnName = "DefaultInvoiceFormat";
      cncTable.Columns.Add( colFormat );
    }


    /// <summary>
    /// The column names are stored in the working set and then exported with the job data set. The
    /// CreateTransactionTable command builds the new transaction table from these names inside that
    /// data set.
    /// </summary>
    private void CreateNewTransactionTable()
    {
      StringCollection transactionTableColumns = new StringCollection();

      transactionTableColumns.AddRange( new string[]
      { 
        "TJOB", "TEXTRA", "TPHASE", 
        "TCAT", "TRANTYP", "TRUN",
        "TSEQ", "TRANDAT", "TDESC",
        "TUNITS", "TUNTCST", "TAMOUNT",
        "TAPPL", "TBATCH", "TSOURCE",
        "TCNT", "TCNI"
      } );

      _workingSet.SetValue( "NewTransactionTableColumns", 
        transactionTableColumns );

      Hashtable inputParams = new Hashtable();

      inputParams = _workingSet.ExportValues( new string[] { JCServiceConstants.DataSetName, 
                                                             "NewTransactionTableColumns" } );

      string[] outputParams;
      outputParams = new string[ 1 ];
      outputParams[ 0 ] = JCServiceConstants.DataSetName;

      Hashtable outputResults = _entityService.ExecuteAndReturn( "JC_Entity_Commands:CreateTransactionTable", inputParams, outputParams );
    }

    private void CreateBatchTable()
    {
      // The batch table is built the same way into the job data set. Later the processors fill it,
      // RemoveTransactions clears it, and PersistTransactions hands its name to the poster.
      StringCollection batchTableColumns = new StringCollection();

      batchTableColumns.AddRange( new string[]
      {
        "BAPPL", "BATCH", "BSOURCE", "BDPLOC",
        "BSDESC", "BTYPE", "BDESC", 
        "BDATE", "BTRAN", "BAMT",
        "BTRPST", "BAMTPST"
      } );

      _workingSet.SetValue( "BatchTableColumns", 
        batchTableColumns );

      Hashtable inputParams = new Hashtable();

      inputParams = _workingSet.ExportValues( new string[] { JCServiceConstants.DataSetName, 
                                                             "BatchTableColumns" } );

      string[] outputParams;
      outputParams = new string[ 1 ];
      outputParams[ 0 ] = JCServiceConstants.DataSetName;

      Hashtable outputResults = _entityService.ExecuteAndReturn( "JC_Entity_Commands:CreateBatchTable", inputParams, outputParams );
    }

    /// <summary>
    /// The job row is added before the contract row.
    /// </summary>
    private void AddNewRow()
    {
      AddNewJobRow();
      AddNewContractRow();
    }

    /// <summary>
    /// Edit mode adds nothing. Validation is off while the blank row is added, so the empty row is
    /// not rejected, and it is switched back on so later edits are validated.
    /// </summary>
    private void AddNewJobRow()
    {
      // if ADD NEW is selected, turn on Proxy Validation & Add a new row for template
      if( Mode == EntryMode.AddNewJob )
      {
        _dataTableValidationController.EnableRowChangingValidation = false;
        _dataTableValidationController.EnableColumnChangingValidation = false;

        DataSet dataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
        DataTable jobTable = dataSet.Tables[ JCServiceConstants.JobTableName ];
        DataRow jobRow = jobTable.NewRow();
        jobTable.Rows.Add( jobRow );

        // we don't need to add a proxy row in the Template tables because the Template tables are constructed
        // with proxy rows when they are created

        _dataTableValidationController.EnableRowChangingValidation = true;
        _dataTableValidationController.EnableColumnChangingValidation = true;
      }
    }

    /// <summary>
    /// Only two cases add a row: add mode always does, and edit mode does only when the contract
    /// table is empty. Example: editing a job whose contract table has one row adds nothing.
    /// Validation is paused with the contract controller from the working set.
    /// </summary>
    private void AddNewContractRow()
    {
      // maintain contracts only if ARM file exists
      if( ( bool )_workingSet.GetValue( "ARMFileExists" ) )
      {
        bool generateIt = false;

        // if ADD NEW is selected, Proxy Validation will be turned on to add a new contract row
				DataSet contractDataSet = (DataSet)_workingSet.GetValue("CNData");
        DataTable cncTable = contractDataSet.Tables[ "CNC_ACTIVE_CONTRACT" ];
        if( Mode == EntryMode.AddNewJob )
        { // this is normal case
          generateIt = true;
        }
        else if( cncTable.Rows.Count == 0 )
        { // this is a special case
          // when editing inventory or create jobs and billing method is changed
          // from NOT using contracts to using contracts
          generateIt = true;
        }

        if( generateIt )
        {
          DataTableValidationController controller =
            ( DataTableValidationController )_workingSet.GetValue( "ContractValidationController" );

          controller.EnableRowChangingValidation = false;
          controller.EnableColumnChangingValidation = false;

          DataRow cncRow = cncTable.NewRow();
          cncTable.Rows.Add( cncRow );

          controller.EnableRowChangingValidation = true;
          controller.EnableColumnChangingValidation = true;
        }
      }
    }

    /// <summary>
    /// Without ARM data quick bill mode is chosen whatever the method; otherwise it is chosen only
    /// for UseQuickBill. JBMETH is read first, so the job row must exist even without ARM.
    /// </summary>
    private bool DetermineQuickBillMode()
    {
      DataSet dataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
      DataTable jobTable = dataSet.Tables[ JCServiceConstants.JobTableName ];
      short jobMethod = ( short )jobTable.Rows[ 0 ][ "JBMETH" ];
     
      if( !( bool )_workingSet.GetValue( "ARMFileExists" ) )
      {
        return true;
      }
      else if( jobMethod == JCServiceConstants.JobBillingMethod_UseQuickBill )        
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Both processors append to the same new transaction and batch tables; SOV runs first.
    /// </summary>
    private void ProcessTransactions()
    {
      ProcessSOVTransactions();
      ProcessCostEstimateTransactions();
    }

    /// <summary>
    /// This function remove all created transactions from memory in
    /// the case that transaction failed to write and save into databases.
    /// </summary>
    private void RemoveTransactions()
    {
      DataSet dataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );

      DataTable transactionTable = dataSet.Tables[ JCServiceConstants.NewTransactionTableName ];
      DataTable batchTable = dataSet.Tables[ JCServiceConstants.BatchTableName ];

      // Clear removes rows but keeps the tables and their columns, so the next save can fill them
      // again.
      transactionTable.Clear();
      batchTable.Clear();
    }

    /// <summary>
    /// Only a failed write returns false, after the handler. Posting problems never change the
    /// result; they only show a warning.
    /// </summary>
    private bool PersistTransactions()
    {
      // write the transactions
      try
      {
        WriteTransactions();
      }
      catch( System.Exception e )
      {
        StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );

        if( !exceptionHandler.HandleException( e ) )
          throw new Exception( e.Message, e );
        else
          return false;
      }

      // After transaction is saved, we need to unlock job and contract to allow them to be posted in one batch.
      UnlockJob();
      UnlockContract();

      // The poster is given the job data set and batch table by name, and the current and new JCT
      // file and table names from the working set.
      PostJCBatches batchPoster = new PostJCBatches();
      batchPoster.DataSetName = JCServiceConstants.DataSetName;
      batchPoster.DataTableName = JCServiceConstants.BatchTableName;
      batchPoster.CurrentJCTFileName = ( string )_workingSet.GetValue( "CurrentJCTFileName" );
      batchPoster.NewJCTFileName = ( string )_workingSet.GetValue( "NewJCTFileName" );
      batchPoster.NewJCTBatchTableName = ( string )_workingSet.GetValue( "NewJCTBatchTableName" );
      batchPoster.ConnectionKey = "AccountingConnectionKey";
      // a refused posting object posts nothing, which matters only where there is a batch to post
      DataSet dataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
      // Seeded from the batch table: with no rows it starts true, so a COMException with nothing
      // to post counts as success. Example: with 2 batch rows, a COMException from Activate leaves
      // false and the warning appears. Other exception types are not caught here.
      bool bPostSucceeded = dataSet.Tables[ JCServiceConstants.BatchTableName ].Rows.Count == 0;
      try
      {
        batchPoster.Activate( _workingSet );
        bPostSucceeded = batchPoster.PostSucceeded;
      }
      catch( System.Runtime.InteropServices.COMException )
      {
      }

      if( !bPostSucceeded )
      {
        MessageBox.Show( "One or more Job Cost transactions could not be posted.\n\n" +
          "Please close any unnecessary tasks and try to manually post from the Post feature under the Task menu.",
          "Job Central",
          MessageBoxButtons.OK, MessageBoxIcon.Warning );
      }
      return true;
    }

    /// <summary>
    /// QB Progress Bill will populate complete job data including Progress Bill Override amounts
    /// PB will populated complete job data, but without Progress Bill Override amounts
    /// QB Annotated will populate the transaction table with data from the Cost Estimation service
    /// </summary>
    private void ProcessSOVTransactions()
    {

      bool quickBillMode;

      // A QuickBillMode key in the working set overrides DetermineQuickBillMode.
      if( _workingSet.Contains( "QuickBillMode" ) )
      {
        quickBillMode = ( bool )_workingSet.GetValue( "QuickBillMode" );
      }
      else
      {
        quickBillMode = DetermineQuickBillMode();
      }

      DataSet dataSet = ( DataSet )_workingSet.GetValue( JCServiceConstants.DataSetName );
      DataTable jobTable = dataSet.Tables[ JCServiceConstants.JobTableName ];
      // "Job" finds the JOB column, since DataTable column lookup falls back to a case-insensitive
      // match when no column has the exact case.
      string jobID = jobTable.Rows[ 0 ][ "Job" ].ToString();

      if( quickBillMode )
      {
        // The quick bill processor takes its source from the job table. The progress billing
        // processor below also reads the contract and contract item tables from CNData and needs
        // the job ID.
        ProcessQBSOVTransactions qbSOVTransProcessor = new ProcessQBSOVTransactions();
        qbSOVTransProcessor.DataSetName = JCServiceConstants.DataSetName;
        qbSOVTransProcessor.DataTableName = JCServiceConstants.NewTransactionTableName;
        qbSOVTransProcessor.SourceDataTableName = JCServiceConstants.JobTableName;
        qbSOVTransProcessor.BatchTableName = JCServiceConstants.BatchTableName;
        qbSOVTransProcessor.ConnectionKey = "AccountingConnectionKey";
        qbSOVTransProcessor.Activate( _workingSet );
      }
      else
      {
        ProcessPBSOVTransactions pbSOVTransProcessor = new ProcessPBSOVTransactions();
        pbSOVTransProcessor.DataSetName = JCServiceConstants.DataSetName;
        pbSOVTransProcessor.DataTableName = JCServiceConstants.NewTransactionTableName;
        pbSOVTransProcessor.BatchTableName = JCServiceConstants.BatchTableName;
        pbSOVTransProcessor.ConnectionKey = "AccountingConnectionKey";
        pbSOVTransProcessor.CNDataSetName = "CNData";
        pbSOVTransProcessor.CNDataTableName = "CNC_ACTIVE_CONTRACT";
        pbSOVTransProcessor.CNIDataTableName = "CNC_ACTIVE_CONTRACT_ITEM";
        pbSOVTransProcessor.JobID = jobID;
        pbSOVTransProcessor.Activate( _workingSet );
      }
    }

    private void ProcessCostEstimateTransactions()
    {
      // Reads the CostEstimateTable of the same data set and appends to the same transaction and
      // batch tables as the SOV step.
      ProcessCostEstimateTransactions annotSOVTransProcessor = new ProcessCostEstimateTransactions();
      annotSOVTransProcessor.DataSetName = JCServiceConstants.DataSetName;
      annotSOVTransProcessor.DataTableName = JCServiceConstants.NewTransactionTableName;
      annotSOVTransProcessor.SourceDataTableName = "CostEstimateTable";
      annotSOVTransProcessor.BatchTableName = JCServiceConstants.BatchTableName;
      annotSOVTransProcessor.ConnectionKey = "AccountingConnectionKey";
      annotSOVTransProcessor.Activate( _workingSet );
    }

    private void WriteTransactions()
    {
      // A separate EntityService is built on the same connection key. One input hashtable serves
      // both calls, with @jctNew switched from the transaction table name to the batch table name.
      // Batches are written only after the transaction call returns, and exceptions go up to
      // PersistTransactions.
      EntityService entityService = new EntityService( ( IConnectionInfo )_workingSet.GetValue( "AccountingConnectionKey" ) );

      string[] outputParams;
      outputParams = new string[ 1 ];
      outputParams[ 0 ] = JCServiceConstants.DataSetName;

      Hashtable inputParams;

      inputParams = _workingSet.ExportValues( new string[] { JCServiceConstants.DataSetName } );
      inputParams[ "@jctNew" ] = ( string )_workingSet.GetValue( "NewJCTTransactionTableName" );
      Hashtable outputResults = entityService.ExecuteAndReturn( "JC_Entity_Commands:CreateJCTransactions", inputParams, outputParams );

      inputParams[ "@jctNew" ] = ( string )_workingSet.GetValue( "NewJCTBatchTableName" );
      outputResults = entityService.ExecuteAndReturn( "JC_Entity_Commands:CreateBatches", inputParams, outputParams );
    }

    /// <summary>
    /// An empty ID returns true without locking. A TSMarshalDataException, thrown directly or as
    /// the inner exception, is reported as the job being in use. Other errors go to the handler and
    /// are rethrown if it declines them. Every failure that is not rethrown returns false.
    /// </summary>
    private bool LockJob()
    {
      if( _strJobID == "" )
      {
        return true;
      }
      else
      {
        try
        {
          string[] arrOutputNames = new string[ 1 ];

          Hashtable inputParams = new Hashtable();
          _workingSet.SetValue( "@job", _strJobID );

          inputParams = _workingSet.ExportValues( new string[]{ "@job" } );

          arrOutputNames[ 0 ] = JCServiceConstants.JobTableName;

          Hashtable outputParams = _entityService.ExecuteAndReturn( "JC_Entity_Commands:LockJob",
            inputParams, arrOutputNames );

          return true;
        }
        catch( System.Exception e )
        {
          if( e is Sage.Data.CRE.Transactional.TSMarshalDataException || ( e.InnerException != null && e.InnerException is Sage.Data.CRE.Transactional.TSMarshalDataException ) )
          {
            string errMsg = string.Format( "Job {0} is in use.", _strJobID );                        
            MessageBox.Show( errMsg, "Job Central", 
                MessageBoxButtons.OK, MessageBoxIcon.Warning );
          }
          else
          {
            StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );
            if( !exceptionHandler.HandleException( e ) )
              throw new Exception( e.Message, e );
          }

          return false;
        }
      }
    }

    /// <summary>
    /// Called only for a non-empty contract ID. Failures are treated as in LockJob: a
    /// TSMarshalDataException, direct or inner, means the contract is in use, and the result is
    /// false.
    /// </summary>
    private bool LockContract()
    {
      try
      {
        string[] arrOutputNames = new string[ 1 ];

        Hashtable inputParams = new Hashtable();
        _workingSet.SetValue( "@contract", _strContractID );

        inputParams = _workingSet.ExportValues( new string[]{ "@contract" } );

        arrOutputNames[ 0 ] = "CNC_ACTIVE_CONTRACT";

        Hashtable outputParams = _entityService.ExecuteAndReturn( "CN_Entity_Commands:LockContract",
          inputParams, arrOutputNames );

        return true;
      }
      catch( System.Exception e )
      {
        if( e is Sage.Data.CRE.Transactional.TSMarshalDataException || ( e.InnerException != null && e.InnerException is Sage.Data.CRE.Transactional.TSMarshalDataException ) )
        {
          string errMsg = string.Format( "Contract {0} is in use.", _strContractID );
          MessageBox.Show( errMsg, "Job Central",
            MessageBoxButtons.OK, MessageBoxIcon.Warning );
        }
        else
        {
          StandardExceptionHandler exceptionHandler = new StandardExceptionHandler( "Job Central" );
          if( !exceptionHandler.HandleException( e ) )
            throw new Exception( e.Message, e );
        }

        return false;
      }
    }

    #region Dispose
    protected override void Dispose( bool disposing )
    {
      // AR providers are registered only when ARM data exists, so they are disposed only then.
      if( disposing )
      {
        if( _bARMExists )
        {
          DisposeARDataProviders();
        }
        if( _contractDataDefaultAgent != null )
          _contractDataDefaultAgent.Dispose();
      }

      base.Dispose( disposing );
    }
    #endregion

    #region Formatter
    /// <summary>
    /// Created on first use, which happens while the constructor checks section sizes.
    /// </summary>
    private FormattingService Formatter
    {
      get
      {
        if( _formattingService == null )
        {
          _formattingService = new FormattingService();
        }

        return _formattingService;
      }
    }

    #endregion

    #region Data Providers
    /// <summary>
    /// GL providers need both GL installed and the JC to GL interface active. PR providers need the
    /// PR interface. AR, tax and billing providers need ARM data, and tax also needs ARUsingTaxes,
    /// which must then be a bool in the working set. The security provider is registered in every
    /// case.
    /// </summary>
    private void InitializeDataProviders()
    {
      if( _workingSet != null )
      {
        if( _bGLInstalled )
        {
          if( _bJCtoGLInterfaceActive )
          {
            InitializeGLDataProviders();
          }
        }
        if( _bPRtoJCInterfaceActive )
        {
          InitializePRDataProviders();
        }
        if( _bARMExists )
        {
          InitializeARDataProviders();

          if( ( bool )_workingSet.GetValue( "ARUsingTaxes" ) )
          {
            InitializeTXDataProviders();
          }

          if( _bBLInstalled )
          {
            InitializeBLDataProviders();
          }
        }

        // Although this is used in every Job Central, it would be better to stick this in DataManager for maintenance sake.
        _workingSet.SetValue( "SecurityIDsComboDropGridDataProvider", 
          new SecurityIDsComboDataProvider( false, true ) );
      }
    }

    /// <summary>
    /// Each GL provider is stored only when it is non-null, so its key can be missing from the
    /// working set.
    /// </summary>
    private void InitializeGLDataProviders()
    {
      // Base Accounts
      IListDataProvider provider = Sage.Windows.Forms.CRE.GeneralLedger.DataProviders.BaseAccountsDataProvider;
      if( provider != null )
      {
        _workingSet.SetValue( "GLBaseAccountComboDropGridDataProvider", provider );
      }
      // Full Accounts
      provider = Sage.Windows.Forms.CRE.GeneralLedger.DataProviders.FullAccountDataProvider;
      if( provider != null )
      {
        _workingSet.SetValue( "GLFullAccountComboDropGridDataProvider", provider );
      }
      // Full Prefixes
      provider = Sage.Windows.Forms.CRE.GeneralLedger.DataProviders.FullPrefixDataProvider( ( IConnectionInfo )_workingSet.GetValue( "AccountingConnectionKey" ) );
      if( provider != null )
      {
        _workingSet.SetValue( "GLFullPrefixComboDropGridDataProvider", provider );
      }
    }

    private void InitializePRDataProviders()
    {
      _workingSet.SetValue( "PRStateTaxGroupComboDropGridDataProvider",
        Sage.Windows.Forms.CRE.Payroll.DataProviders.PRStateTaxGroupComboDropGridDataProvider );
      _workingSet.SetValue( "PRLocalTaxGroupComboDropGridDataProvider",
        Sage.Windows.Forms.CRE.Payroll.DataProviders.PRLocalTaxGroupComboDropGridDataProvider );

      // When PRSCostCodeWorkersCompTableName is absent, an empty table name is passed.
      string cwCodeWorkersCompTableName = "";
      if( _workingSet.Contains( "PRSCostCodeWorkersCompTableName" ) )
      {
        cwCodeWorkersCompTableName = ( string )_workingSet.GetValue( "PRSCostCodeWorkersCompTableName" );
      }
      _workingSet.SetValue( "PRCostCodeWorkersCompGroupComboDropGridDataProvider",
        Sage.Windows.Forms.CRE.Payroll.DataProviders.PRCostCodeWorkersCompGroupComboDropGridDataProvider( cwCodeWorkersCompTableName ) );

    }


    private void InitializeARDataProviders()
    {
      _workingSet.SetValue( "ARCustomersComboDropGridDataProvider",
        Sage.Windows.Forms.CRE.AccountsReceivable.DataProviders.CustomersDataProvider );
    }

    private void DisposeARDataProviders()
    {
      // The stored provider is cast to CustomerComboDropGridDataProvider and disposed only if its
      // key exists.
      if( _workingSet != null && _workingSet.Contains( "ARCustomersComboDropGridDataProvider" ) )
      {
        CustomerComboDropGridDataProvider dataProv =
          ( CustomerComboDropGridDataProvider )_workingSet.GetValue( "ARCustomersComboDropGridDataProvider" );

        dataProv.Dispose();
      }
    }

    private void InitializeTXDataProviders()
    {
      _workingSet.SetValue( "TXTaxGroupComboDropGridDataProvider",
        Sage.Windows.Forms.CRE.Tax.DataProviders.TXTaxGroupsDataProvider );
    }

    private void InitializeBLDataProviders()
    {
      _workingSet.SetValue( "BLInvoiceFormatComboDropGridDataProvider",
        Sage.Windows.Forms.CRE.Billing.DataProviders.BLInvoiceFormatsDataProvider );
    }

    #endregion

    #region Interop DataConnection methods

    private void CreateInteropDataConnection()
    {
      // An existing entry is kept, so repeated LoadData calls reuse the first connection. With no
      // accounting connection info, GoldDataConnection yields null, and null is what gets stored.
      if( !_workingSet.Contains( "InteropDataConnection" ) )
      {
        _workingSet.SetValue( "InteropDataConnection", GoldDataConnection );
      }
    }

    private IDataConnection GoldDataConnection
    {
      get
      {
        // Connects once to the accounting database and returns the same instance afterwards. When
        // the connection info is null the field stays null, so the next read tries again.
        if( _goldDataConnection == null )
        {
          AccountingConnectionInfo accConnInfo = ( AccountingConnectionInfo )_workingSet.GetValue( WorkingSetConnectionKeys.AccountingConnection );
          if( accConnInfo != null )
          {
            _goldDataConnection = new DataConnectionClass();
            _goldDataConnection.Connect( accConnInfo.Database );
          }
        }
        return _goldDataConnection;
      }
    }

    #endregion

    #region Utility Methods

		/// <summary>
		/// True only when the command returns a FileIsNamed value that converts to a non-zero int;
		/// a null result or a missing key gives false.
		/// </summary>
		private bool FileIsNamed(string fileExtension)
		{
			bool fileScheduledForRenaming = false;

			Hashtable inputs = new Hashtable();
			inputs.Add("@fileAbbreviation", fileExtension);

			Hashtable outputs = _entityService.ExecuteAndReturn(
				"DataFolderConfigurationService:FileIsNamed",
				inputs,
				new string[]{ "FileIsNamed" });

			if(outputs != null && outputs.Contains("FileIsNamed"))
				fileScheduledForRenaming = Convert.ToInt32(outputs["FileIsNamed"]) != 0;

			return fileScheduledForRenaming;
		}

    #endregion
  }
}
