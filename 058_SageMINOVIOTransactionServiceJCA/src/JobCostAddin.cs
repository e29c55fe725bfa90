#region

using System;
using System.Collections;
using System.Data;
using System.IO;
using Interop.tsAuthInterfaces;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.JobCost;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.MINOVIO.TransactionService;
using ISecurity = Interop.tsAuthInterfaces.ISecurity;

#endregion

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
    /// <summary>
    ///     TSJCAddin is the TransactionService add-in for Job Cost. This add-in is called by the
    ///     TransactionService in non-GL-interface mode to post job cost transactions for a specific company database.
    /// </summary>
    public class JobCostAddin : ITransactionServiceAddin, ILegacyFileManagement, ILegacyBatchManagement
    {
        private ISecurity _securityInfo;

        // Vars to track the TransactionService entity
        private IEntityService _entityService;
        private EntityService _oldEntityService;

        /// <summary>
        ///     Sets the names of the files that the current batch is written to and the files associated with them.
        /// </summary>
        /// <param name="transactionAbbr">Specifies the abbrevation of the transaction</param>
        /// <param name="sessionState">Specifies the the web data tables database</param>
        public void SetFiles(string transactionAbbr, Sage.AOF.WorkingSet sessionState)
        {
            // retrieve file names from working set
            var newFile = "";
            var curFile = "";
            if (((WorkingSetV1) sessionState).Contains(Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey))
            {
                var entityParams = (Hashtable) ((WorkingSetV1) sessionState).GetValue(Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey);
                if (entityParams.Contains(JctConstants.ParamNewJctFile)) newFile = (string) entityParams[JctConstants.ParamNewJctFile];
                if (entityParams.Contains(JctConstants.ParamCurrentJctFile)) curFile = (string) entityParams[JctConstants.ParamCurrentJctFile];
            }

            Hashtable _fileNameHashtable = null;

            // retrieve fileNameHashtable from the working set
            var fileNameHashKey = transactionAbbr + Sage.MINOVIO.TransactionService.TransactionService.FileNameHashTableKey;
            if (((WorkingSetV1) sessionState).Contains(fileNameHashKey))
                _fileNameHashtable = (Hashtable) ((WorkingSetV1) sessionState).GetValue(fileNameHashKey);
            else
            {
                _fileNameHashtable = new Hashtable();
                ((WorkingSetV1) sessionState).AddValue(fileNameHashKey, _fileNameHashtable);
            }

            TableSetResolverInfo tsrInfo = null;

            // Add file info for new JCT if it isn't already present
            if (!_fileNameHashtable.Contains("NEWJCT"))
            {
                tsrInfo = new TableSetResolverInfo
                {
                    Dictionary = "JCT",
                    Code = 1,
                    Creatable = true,
                    CreateCommand = "JC_Entity_Commands:CreateJCT",
                    CreateCommandNameParameter = "@jctNew",
                    FileName = newFile
                };
                _fileNameHashtable["NEWJCT"] = tsrInfo;
            }

            // Add file info for current JCT if it isn't already present
            if (!_fileNameHashtable.Contains("CURRENTJCT"))
            {
                tsrInfo = new TableSetResolverInfo
                {
                    Dictionary = "JCT",
                    Code = 2,
                    Creatable = true,
                    CreateCommand = "JC_Entity_Commands:CreateJCT",
                    CreateCommandNameParameter = "@jctNew",
                    FileName = curFile
                };
                _fileNameHashtable["CURRENTJCT"] = tsrInfo;
            }

            // Add file info for JCM master file if it isn't already present
            // the FileName prop is set in OnLoad and not available here
            if (!_fileNameHashtable.Contains("MASTERJCM"))
            {
                tsrInfo = new TableSetResolverInfo
                {
                    Dictionary = "JCM",
                    Code = 0
                };
                _fileNameHashtable["MASTERJCM"] = tsrInfo;
            }
        }

        /// <summary>
        ///     Sets up the Addin by passing in a reference to the AOFEntityService and a reference to the working set(This
        ///     function is called only on load).
        /// </summary>
        /// <param name="transactionAbbr">Specifies the abbrevation of the transaction</param>
        /// <param name="entityService">Specifies the AOFEntityService for this object</param>
        /// <param name="sessionState">Specifies the working set of session information on this object</param>
        public void Setup(string transactionAbbr, IEntityService entityService, Sage.AOF.WorkingSet sessionState)
        {
            ArgumentValidator.ValidateNonNullReference(sessionState, "sessionState", "JobCostAddin:Setup");

            _entityService = entityService;
            _RetrieveOldEntityService(sessionState);

            // determine if the JCT file(s) reference can be resolved
            if (!_DoesFileExist("master", "JCM"))
                throw new DataRetrievalException(stringTable.MASTER_FILE_NOT_FOUND);
            var newFile = (string) ((Hashtable) ((WorkingSetV1) sessionState).GetValue(Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey))["@JCTNewFile"];
            var newFileBaseName = Path.GetFileNameWithoutExtension(newFile);
            if (!_DoesFileExist(newFileBaseName, "JCT")) _CreateJctFile(newFileBaseName, 1);
        }

        /// <summary>
        ///     Validate that the addin is allowed to process transactions.
        /// </summary>
        /// <param name="securityManager">Security Manager</param>
        /// <param name="taskSecurityId">Task Security id</param>
        /// <returns>true DLL is allowed to either enter or post transactions</returns>
        [CLSCompliant(false)]
        public bool ValidateSecurity(ISecurity securityManager, long taskSecurityId)
        {
            ArgumentValidator.ValidateNonNullReference(securityManager, "securityManager", "JobCostAddin:ValidateSecurity");

            _securityInfo = securityManager;
            var securityAllowed = false;

            switch (taskSecurityId)
            {
                case 1: // determine if security allows us to enter JCT records
                    var entryId = "JC:3050";
                    var batchId = "PJ:3410";
                    securityAllowed = _securityInfo.IsAccessAllowed(entryId, "XS_TASK") ||
                                      _securityInfo.IsAccessAllowed(batchId, "XS_TASK");
                    break;

                case 2: // determine if security allow posting JCT records
                    var postId = "JC:3010";
                    var closeId = "JC:7050";
                    securityAllowed = _securityInfo.IsAccessAllowed(postId, "XS_TASK") ||
                                      _securityInfo.IsAccessAllowed(closeId, "XS_TASK");
                    break;

                default:
                    throw new ArgumentException(stringTable.BAD_SECURITY_OPTION);
            }

            return securityAllowed;
        }

        /// <summary>
        ///     Enters transactions for the specified sets of transactions.
        /// </summary>
        /// <param name="operationSet">EzSet of transaction records</param>
        /// <param name="sessionState">Working Set from the calling process</param>
        /// <param name="batch">Information about the batch</param>
        public void ProcessTransactions(DataSet operationSet, Sage.AOF.WorkingSet sessionState, IBatchInformation batch)
        {
            ArgumentValidator.ValidateNonNullReference(operationSet, "operationSet", "JobCostAddin:ProcessTransactions");
            ArgumentValidator.ValidateNonNullReference(sessionState, "sessionState", "JobCostAddin:ProcessTransactions");
            ArgumentValidator.ValidateIsInstanceOfType(batch, "batch", "JobCostAddin.ProcessTransactions", typeof(JCBatchInformation));
            var jcBatch = (JCBatchInformation) batch;


            // establish critical state variables from session parameters
            _ValidateWorkingSetKey(Sage.MINOVIO.TransactionService.TransactionService.TransactionServiceObjectKey, sessionState, "TransactionServiceObjectKey", "JobCostAddin:ProcessTransactions");
            _RetrieveOldEntityService(sessionState);

            // reserve Run Number and Sequence Starting Point (from Master file config tables)
            var runNum = _GetNextRun(sessionState);
            var seq = 1;

            var jctTable = operationSet.Tables["JctTransactions"];

            // make the TAPPL, and TSOURCE fields ReadOnly
            jctTable.ExtendedProperties.Add(ReadOnlyColumnAgent.ReadOnlyColumnBypassKey, true);

            // create a new process totals object
            var totals = new ProcessTransactionTotals();

            foreach (DataRow dr in jctTable.Rows)
            {
                if (DataRowState.Added == dr.RowState)
                {
                    // Fill in values for things the user does not know about or can't enter
                    dr["TBATCH"] = jcBatch.BatchId;
                    dr["TRUN"] = runNum;
                    dr["TSEQ"] = seq;
                    dr["TAPPL"] = jcBatch.Origin;
                    dr["TSOURCE"] = jcBatch.Source;

                    // update Exception prone areas of the record being aded
                    if (dr["TRANDAT"].ToString().Length == 0) dr["TRANDAT"] = DateTime.Today;

                    // if this is an activity record, set date to be the same
                    if (Convert.ToInt16(dr["TRANTYP"]) == JctConstants.TransactionTypes.ProductionUnitsInPlace)
                        dr["TACTDAT"] = dr["TRANDAT"];

                    //update our cumulative total 
                    totals.TransactionsEntered++;
                    if (dr["TAMOUNT"] != DBNull.Value) totals.AmountEntered += Convert.ToDouble(dr["TAMOUNT"]);

                    seq++;
                } // if
            } // foreach

            // make field read only again
            jctTable.ExtendedProperties.Remove(ReadOnlyColumnAgent.ReadOnlyColumnBypassKey);

            // set the "to be entered" values to be the same as the "were entered" values
            totals.TransactionsToEnter = totals.TransactionsEntered;
            totals.AmountToEnter = totals.AmountEntered;

            // update batch to account for the current transaction updates
            jcBatch.TransactionsEntered += totals.TransactionsEntered;
            jcBatch.AmountEntered += totals.AmountEntered;
            jcBatch.TransactionsToEnter = jcBatch.TransactionsEntered;
            jcBatch.AmountToEnter = jcBatch.AmountEntered;

            // Create or change entry in the JCT Batch record
            if (totals.TransactionsEntered > 0) _CreateUpdateBatch(jcBatch, totals, sessionState);
        } // ProcessTransactions

        /// <summary>
        ///     Posts the batch specified by BatchInformation.
        /// </summary>
        /// <param name="workingSet">the current working set</param>
        /// <param name="batch">BatchInformation structure containing information about the batch</param>
        public void PostTransactions(Sage.AOF.WorkingSet workingSet, IBatchInformation batch)
        {
            ArgumentValidator.ValidateNonNullReference(workingSet, "workingSet", "JobCostAddin:PostTransactions");
            ArgumentValidator.ValidateNonNullReference(batch, "batch", "JobCostAddin:PostTransactions");
            ArgumentValidator.ValidateIsInstanceOfType(batch, "batch", "JobCostAddin.PostTransactions", typeof(JCBatchInformation));
            var jcBatch = (JCBatchInformation) batch;

            if (_OkayToPost(workingSet))
            {
                // validate the working set data
                _ValidateWorkingSetKey(JctConstants.Batch.Entity, workingSet, "JctConstants.Batch.Entity", "JobCostAddin:PostTransactions");
                _ValidateWorkingSetKey(Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey, workingSet, "Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey", "JobCostAddin:PostTransactions");
                var entityParameters = (Hashtable) ((WorkingSetV1) workingSet).GetValue(Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey);
                _ValidateHashtableKey(JctConstants.ParamNewJctFile, entityParameters, "JctConstants.ParamNewJctFile", "JobCostAddin:PostTransactions");
                _ValidateHashtableKey(JctConstants.ParamCurrentJctFile, entityParameters, "JctConstants.ParamCurrentJctFile", "JobCostAddin:PostTransactions");
                // create current JCT if it doesn't exist
                var currentJCTFile = (string) ((Hashtable) ((WorkingSetV1) workingSet).GetValue(Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey))[JctConstants.ParamCurrentJctFile];
                var currentJCTFileBaseName = Path.GetFileNameWithoutExtension(currentJCTFile);
                if (!_DoesFileExist(currentJCTFileBaseName, "JCT")) _CreateJctFile(currentJCTFileBaseName, 2);


                // reset the batch table so that it only holds the batch being posted
                var batchDataTable = (DataTable) ((WorkingSetV1) workingSet).GetValue(JctConstants.Batch.Entity);
                batchDataTable.Clear();

                var dataRow = batchDataTable.NewRow();
                dataRow["BAPPL"] = jcBatch.Origin;
                dataRow["BATCH"] = jcBatch.BatchId;
                dataRow["BSOURCE"] = jcBatch.Source;
                batchDataTable.Rows.Add(dataRow);
                var postJcBatches = new PostJCBatches();
                postJcBatches.ConnectionKey = WorkingSetConnectionKeys.AccountingConnection;
                postJcBatches.DataTableName = JctConstants.Batch.Entity;
                var newJctFileBaseName = Path.GetFileNameWithoutExtension(entityParameters[JctConstants.ParamNewJctFile].ToString());
                postJcBatches.NewJCTFileName = newJctFileBaseName;
                postJcBatches.CurrentJCTFileName = Path.GetFileNameWithoutExtension(entityParameters[JctConstants.ParamCurrentJctFile].ToString());
                postJcBatches.NewJCTBatchTableName = "jct_" + newJctFileBaseName + "_batch";
                try
                {
                    postJcBatches.Activate(workingSet);
                }
                finally
                {
                    postJcBatches.Dispose();
                }
            }
        } // PostTransaction

        /// <summary>
        ///     Perform any cleanup that is necessary when the addin is unloaded from memory.
        /// </summary>
        /// <param name="transactionAbbr">Specifies the abbrevation of the transaction</param>
        /// <param name="sessionState">Specifies the working set of session information on this object</param>
        public void ReleaseSchema(string transactionAbbr, Sage.AOF.WorkingSet sessionState)
        {
            //nothing to do here
        }

        /// <summary>
        ///     Replacement for the AOFASP "CreateJctFile" connection
        /// </summary>
        /// <param name="baseName">The basename of the new file</param>
        /// <param name="fileCode">the file code to use</param>
        private void _CreateJctFile(string baseName, short fileCode)
        {
            var parms = new Hashtable();
            parms.Add("@name", baseName);
            parms.Add("@dictionary", "JCT");
            parms.Add("@fileCode", fileCode);
            _oldEntityService.Execute("JC_Entity_Commands:CreateJCT", parms);
        }

        private void _CreateUpdateBatch(JCBatchInformation jcBatch, ProcessTransactionTotals sessionTotals, Sage.AOF.WorkingSet ws)
        {
            _ValidateWorkingSetKey(EntityServiceWorkingSetKeys.EntityServiceParameters, ws, "EntityServiceWorkingSetKeys.EntityServiceParameters", "_CreateUpdateBatch");
            var parameterHashtable = (Hashtable) ((WorkingSetV1) ws).GetValue(EntityServiceWorkingSetKeys.EntityServiceParameters);

            var critValues = (Hashtable) parameterHashtable.Clone();
            critValues.Add("@BAPPL", jcBatch.Origin);
            critValues.Add("@BATCH", jcBatch.BatchId);
            var ds = _entityService.GetEntity(JctConstants.Batch.Entity, JctConstants.Batch.Entity, critValues, ws, false);
            var dt = ds.Tables[JctConstants.Batch.Entity];
            if (((WorkingSetV1) ws).Contains(JctConstants.Batch.Entity)) ((WorkingSetV1) ws).RemoveValue(JctConstants.Batch.Entity);
            ((WorkingSetV1) ws).AddValue(JctConstants.Batch.Entity, dt);

            DataRow dr;

            // if the batch exists, get it, update it, and update the database
            if (dt.Rows.Count == 1)
            {
                dr = dt.Rows[0];

                // update the non-posted figures for the batch being updated
                dr["BTRAN"] = sessionTotals.TransactionsToEnter + Convert.ToInt32(dr["BTRAN"]);
                dr["BAMT"] = sessionTotals.AmountToEnter + Convert.ToDouble(dr["BAMT"]);
                dr["BTRPST"] = sessionTotals.TransactionsEntered + Convert.ToInt32(dr["BTRPST"]);
                dr["BAMTPST"] = sessionTotals.AmountEntered + Convert.ToDouble(dr["BAMTPST"]);
            }
            else // otherwise create an entry for it and append it to the table.
            {
                dr = dt.NewRow();
                dr["BAPPL"] = jcBatch.Origin;
                dr["BATCH"] = jcBatch.BatchId;
                dr["BSOURCE"] = jcBatch.Source;
                dr["BSDESC"] = jcBatch.SourceDescription;
                dr["BTYPE"] = Convert.ChangeType(jcBatch.BatchType, dt.Columns["BTYPE"].DataType);
                dr["BDESC"] = jcBatch.BatchDescription;
                dr["BDATE"] = jcBatch.BatchDate;
                dr["BTRAN"] = jcBatch.TransactionsToEnter;
                dr["BAMT"] = jcBatch.AmountToEnter;
                dr["BTRPST"] = jcBatch.TransactionsEntered;
                dr["BAMTPST"] = jcBatch.AmountEntered;
                dt.Rows.Add(dr);
            }

            _entityService.UpdateEntity(ds, critValues, ws);
        }

        /// <summary>
        ///     Returns if the DLL is used internally or by a 3rd party developer (via a vendor file)
        ///     True is DLL is being used by 3rd party developer, False if used internally (significance, this would affect what
        ///     and how processes occur)
        /// </summary>
        /// <param name="sessionState">WorkingSet of typical parameters</param>
        /// <returns>whether or not the JCT DLL is used by a third party developer(true if used, false otherwise)</returns>
        private bool _3rdPartyDeveloper(Sage.AOF.WorkingSet sessionState)
        {
            return ((WorkingSetV1) sessionState).Contains("UsedByDevelopmentPartner");
        }

        /// <summary>
        ///     Manages the batch numbering control for job cost.
        /// </summary>
        private int _GetNextBatchId()
        {
            Hashtable critValues, returnParams;
            var tables = new[] {_batchDataTableName};
            returnParams = _oldEntityService.ExecuteAndReturn("JC_Entity_Commands:GetLastBatchNumber", tables);
            var dt = (DataTable) returnParams[_batchDataTableName];
            var strBatchNum = dt.Rows[0][0].ToString();
            var iLastBatch = 0;
            if (strBatchNum != null && strBatchNum != "")
                iLastBatch = Convert.ToInt32(strBatchNum);
            iLastBatch += 1;
            dt.Rows[0][0] = iLastBatch.ToString();

            critValues = returnParams;
            critValues["BatchNumber"] = iLastBatch;
            returnParams = _oldEntityService.ExecuteAndReturn("JC_Entity_Commands:UpdateLastBatchNumber", critValues, tables);

            return iLastBatch;
        }

        private string GetNextPJBatchNumber()
        {
            var entityService = EntityServiceFactory.Create((ISession) CRESessionFactory.GetCRESession());
            var dataSet = entityService.GetEntity("PJProcessingControls", "GetLastPRBatch");
            var dataTable = dataSet.Tables[0];
            var lastBatch = dataTable.Rows[0]["SLSTBAT"].ToString();
            var batchNumber = 0;

            if (!string.IsNullOrEmpty(lastBatch)) batchNumber = int.Parse(lastBatch);
            batchNumber += 1;

            var nextPJBatchNumber = batchNumber.ToString();
            dataTable.Rows[0]["SLSTBAT"] = nextPJBatchNumber;
            entityService.UpdateEntity(dataSet);

            return nextPJBatchNumber;
        }


        private uint _GetNextRun(Sage.AOF.WorkingSet sessionState)
        {
            Hashtable critValues, returnParams;

            string[] tables = {_runDataTableName};

            // validate session param
            _ValidateWorkingSetKey(Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey, sessionState, "EntityParameterKey", "_GetNextRun");
            var targetJCT = (string) ((Hashtable) ((WorkingSetV1) sessionState).GetValue(Sage.MINOVIO.TransactionService.TransactionService.EntityParametersKey))["@JCTNewFile"];

            var tableSetNames = new TableSetClassNames("JCT");
            var tableSetName = tableSetNames.FindName(Path.GetFileNameWithoutExtension(targetJCT));
            var tableSetNamePrefix = tableSetName.Prefix + "GENERAL";

            critValues = new Hashtable();
            critValues["@jctNew"] = tableSetNamePrefix;
            returnParams = _oldEntityService.ExecuteAndReturn("JC_Entity_Commands:GetLastNewRunNumber", critValues, tables);

            
            ArgumentValidator.ValidateNonNullReference(returnParams, "returnParams", "_GetNextRun");

            var dt = (DataTable) returnParams[_runDataTableName];
            ArgumentValidator.ValidateNonNullReference(dt, "dt", "_GetNextRun");
            uint lRunNum = 0;

            // check for DBNull first, as a lot of sp_* return empty datasets
            if (dt.Rows[0][0].GetType() != typeof(DBNull)) lRunNum = (uint) dt.Rows[0][0];

            lRunNum += 1;
            dt.Rows[0][0] = lRunNum;
            critValues[_runDataTableName] = returnParams[_runDataTableName];
            returnParams = _oldEntityService.ExecuteAndReturn("JC_Entity_Commands:UpdateLastNewRunNumber", critValues, tables);

            return lRunNum;
        }

        /// <summary>
        ///     Replacement for the AOFASP's "DataFolderConfigurationService:FileExists" call.
        /// </summary>
        /// <param name="fileName">Name of the file to check</param>
        /// <param name="extension">extension to use in the event that there is a basename</param>
        /// <returns>True if File Exists, False if Otherwise</returns>
        private bool _DoesFileExist(string fileName, string extension)
        {
            var critValues = new Hashtable();
            critValues.Add("@filename", fileName);
            critValues.Add("@extension", extension);

            var returnFileExist = false;

            var returnParams = _oldEntityService.ExecuteAndReturn("DataFolderConfigurationService:FileExists", critValues, new[] {"FileExists"});
            if (returnParams != null && returnParams.Contains("FileExists")) returnFileExist = returnParams["FileExists"].Equals(true);
            return returnFileExist;
        }

        // used to determine whether to call the ValidatePostingBatch entity and only fire up the documents dll for those
        // users who have security to close the batch (the second half of posting in JC)
        private bool _OkayToPost(Sage.AOF.WorkingSet workingSet)
        {
            // If SecurityManagerObjectKey doesn't exist in Working Set then you are not coming from tss ... * throws exceptions!
            if (!((WorkingSetV1) workingSet).Contains(Sage.MINOVIO.TransactionService.TransactionService.SecurityManagerObjectKey)) throw new ArgumentException(stringTable.SECURITY_MANAGER_MISSING);

            var securityInterface = (ISecurity) ((WorkingSetV1) workingSet).GetValue(Sage.MINOVIO.TransactionService.TransactionService.SecurityManagerObjectKey);
            var postingAllowed = true;
            if (securityInterface.IsSecurityEnabled())
                try
                {
                    postingAllowed = securityInterface.IsAccessAllowed("JC:3060", "XS_TASK");
                }
                catch (UnauthorizedAccessException)
                {
                    postingAllowed = false;
                }

            return postingAllowed;
        }

        private void _ValidateWorkingSetKey(string key, Sage.AOF.WorkingSet workingSet, string keyName, string location)
        {
            if (!((WorkingSetV1) workingSet).Contains(key))
                throw new ArgumentException(string.Format(stringTable.WORKINGSET_MISSING_DATA_FORMAT, keyName, location, "WorkingSet"));
        }

        private void _ValidateHashtableKey(string key, Hashtable hTable, string keyName, string location)
        {
            if (!hTable.Contains(key))
                throw new ArgumentException(string.Format(stringTable.WORKINGSET_MISSING_DATA_FORMAT, keyName, location, "Hashtable"));
        }

        private void _RetrieveOldEntityService(Sage.AOF.WorkingSet sessionState)
        {
            if (_oldEntityService == null)
            {
                _ValidateWorkingSetKey(Sage.MINOVIO.TransactionService.TransactionService.OldEntityObjectKey, sessionState, "OldEnityObjectKey", "JobCostAddin:_RetrieveOldEntityService");
                _oldEntityService = (EntityService) ((WorkingSetV1) sessionState).GetValue(Sage.MINOVIO.TransactionService.TransactionService.OldEntityObjectKey);
            }
        }

        /// <summary>
        ///     Creates a new batch object, using information provided by another batch object
        /// </summary>
        /// <param name="parentBatch">the batch template</param>
        /// <returns>a new batch based on the template</returns>
        public IBatchInformation CreateNewBatch(Sage.AOF.WorkingSet sessionState, IBatchInformation parentBatch)
        {
            return new JCBatchInformation(parentBatch.Origin.Substring(0, 2), parentBatch.BatchId, parentBatch.SourceDescription, parentBatch.BatchDate);
        }

        /// <summary>
        ///     Creates a new batch in the current transaction.
        /// </summary>
        /// <param name="sessionState">the current working set</param>
        /// <param name="applicationOfOrigin">the application creating the batch</param>
        /// <param name="sourceDescription">the description of the batch</param>
        /// <param name="batchDate">the date of the batch</param>
        /// <returns>a new batch</returns>
        public IBatchInformation CreateNewBatch(Sage.AOF.WorkingSet sessionState, string applicationOfOrigin, string sourceDescription, DateTime batchDate)
        {
            _RetrieveOldEntityService(sessionState);

            if (applicationOfOrigin.ToUpper().Equals("PJ"))
                return new JCBatchInformation(applicationOfOrigin.Substring(0, 2), GetNextPJBatchNumber(), sourceDescription, batchDate);

            return new JCBatchInformation(applicationOfOrigin.Substring(0, 2), _GetNextBatchId().ToString(), sourceDescription, batchDate);
        }

        #region Private Fields

        private static string _batchDataTableName = "JCM_MASTER_JC_PROCESSING_CONTROLS";
        private static string _runDataTableName = "JCT_NEW_GENERAL";

        #endregion
    }

    internal class ProcessTransactionTotals
    {
        internal int TransactionsToEnter;
        internal double AmountToEnter;
        internal int TransactionsEntered;
        internal double AmountEntered;
    }
}
