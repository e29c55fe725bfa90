/*
 * Decides whether Job Cost commitment change orders are in use for the company data folder named
 * in the app shell, and reports that as a task policy value. DoInitialize reads the folder, user
 * ID and password from app shell data and subscribes to data folder change messages. PolicyValue
 * checks which data files exist and queries the Job Cost master tables once, then caches the
 * answer until OnDataFolderChanged re-arms the check and asks the base class to reapply the
 * policy. Failures are logged, not thrown, except the null check on the data folder.
 */
using System;
using System.Xml.Schema;
using System.IO;
using System.Data;
using Sage.Messages.State;
using Sage.Messages;
using Sage.Diagnostics;
using Sage.UI.AppShell;
using Sage.Data.CRE;

namespace Sage.ELNETIA.Business.JC.Desktop
{
	public class jcCCOTaskPolicy : BasicPolicy
	{
        /// <summary>
        /// Keys looked up in the app shell's data store.
        /// </summary>
        protected static readonly string DATAFOLDER_KEY      = "DataFolder";
        protected static readonly string UID_KEY             = "UserID";
        protected static readonly string PASSWORD_KEY        = "Password";
        /// <summary>
        /// Display texts returned by GetPolicyDescription for the on and off states.
        /// </summary>
        protected static readonly string CCO_POLICY_ON       = "Using JC Commitment CO's";
        protected static readonly string CCO_POLICY_OFF      = "Using PJ Commitment CO's";

        /// <summary>
        /// When true, the next PolicyValue call re-reads the company data instead of returning the
        /// cached answer. It starts false, so a call before DoInitialize returns _oldPolicy, which
        /// is false.
        /// </summary>
        private bool       _checkPolicy = false;
        /// <summary>
        /// Result of the last full check, returned while _checkPolicy is false.
        /// </summary>
        private bool       _oldPolicy   = false;
        private string     _dataFolder;
        protected string DataFolder
        {
            get
            {
                return _dataFolder;
            }
            set
            {
                _dataFolder = value;
            }
        }
        private string     _uid;
        protected string UserID
        {
            get
            {
                return _uid;
            }
        }
        private string     _password; // we don't need to get this from app shell but we will for future support and complacency so we don't have to update the ui below
        protected string Password
        {
            get
            {
                return _password;
            }
        }
        
        public override void DoInitialize(IAppShell appshell)
        {
            try
            {
                base.DoInitialize(appshell);
                
                // The handler is registered by its name string, so OnDataFolderChanged must keep
                // that exact name for folder changes to reach it.
                LocalMessageDispatcher.RegisterMessageTargetDelegate(
                    "DATA_FOLDER_CHANGED", 
                    this,
                    "OnDataFolderChanged"
                    );
                
                // Set before the folder is read, so the first PolicyValue call checks even when no
                // data folder key exists.
                this._checkPolicy = true;
                if (AppShellContainsData(DATAFOLDER_KEY))
                {
                    DataFolder = AppShellData(DATAFOLDER_KEY);
                    // User ID and password are read only when a data folder is present; otherwise
                    // they stay null.
                    if (AppShellContainsData(UID_KEY))
                    	_uid = AppShellData(UID_KEY);
                    if (AppShellContainsData(PASSWORD_KEY))
                    	_password = AppShellData(PASSWORD_KEY);
                }
            }
            catch (Exception ex)
            {
                LogProblems(ex);
            }

            return;
        }

        protected override bool PolicyValue()
        {
            // Locks on the type, so every instance shares one lock and only one check and cache
            // update runs at a time.
            lock (typeof(jcCCOTaskPolicy))
            {
                // turn policy on if using new commitment CO
                bool policy = true;
                if(this._checkPolicy)
                {
                    // This null check sits outside the try block, so whatever it raises is not
                    // caught and logged here.
                    ArgumentValidator.ValidateNonNullReference(DataFolder, "DataFolder", "Desktop");
                    
                    // When master.pjm or document.pjd is missing, none of the checks below run and
                    // policy stays true.
                    try
                    {
                        // first make sure there is some indication that this company data folder
                        //  uses new commitment CO's; if not then CCO policy will be off
                        if(CompanyFileExists("master.pjm") &&
                            CompanyFileExists("document.pjd"))
                        {
                            if(CompanyFileExists("master.jcm"))
                            {
                                IDbConnection dbconn = new tsDbConnection();
                                try
                                {
                                    // string.Format writes a null UserID or Password as an empty
                                    // value.
                                    dbconn.ConnectionString = string.Format("provider=Accounting Data;dbq={0};uid={1};pwd={2};do_compatibility_check=true;", DataFolder, UserID, Password);
                                    dbconn.Open();
                                    
                                    // if there is at least one pending CO on a stand-alone commitment turn policy off; this is to
                                    //  cover the use case where user is currently using pending stand-alone CO's arising from
                                    //  individual/private commitments at the time CCO's are turned on/off - it's important to
                                    //  continue to use the data tables until all the pending COs are processed
                                    tsDbCommand cmd1 = (tsDbCommand)dbconn.CreateCommand();
                                    cmd1.CommandType = System.Data.CommandType.Text;
                                    // Looks for jobs whose JCOMETH flag is false.
                                    cmd1.CommandText = "select JOB,JCOMETH from JCM_MASTER_JOB where JCOMETH=false";
                                    
                                    int rowsAffected;
                                    DataSet masterCODS = (DataSet)cmd1.Execute(out rowsAffected);
                                    // If the result holds no JCM_MASTER_JOB table, the check ends
                                    // here and policy stays true.
                                    if(masterCODS.Tables.Contains("JCM_MASTER_JOB"))
                                    {
                                        DataTable codata = masterCODS.Tables["JCM_MASTER_JOB"];
                                        // Any job with JCOMETH false keeps policy true; the
                                        // commitment CO table is only read when there are none.
                                        if(codata.Rows.Count == 0)
                                        {
                                            // check for at least one pending co on a stand-alone commitment 
                                            //  using new commitment CO's; turn policy off if pending stand-alone 
                                            //  CO's exist
                                            tsDbCommand cmd2 = (tsDbCommand)dbconn.CreateCommand();
                                            cmd2.CommandType = System.Data.CommandType.Text;
                                            cmd2.CommandText = "select USUB from JCM_MASTER_COMMITMENT_CO";
                                            
                                            int rowsAffected2;
                                            DataSet masterCCODS = (DataSet)cmd2.Execute(out rowsAffected2);
                                            if(masterCCODS.Tables.Contains("JCM_MASTER_COMMITMENT_CO"))
                                            {
                                                DataTable ccodata = masterCCODS.Tables["JCM_MASTER_COMMITMENT_CO"];
                                                // Policy turns off only when no job has JCOMETH
                                                // false and JCM_MASTER_COMMITMENT_CO holds no rows.
                                                // For example, zero such jobs and two CO rows leave
                                                // it true, while zero and zero make it false.
                                                if(ccodata.Rows.Count == 0)
                                                {
                                                    policy = false;
                                                }
                                                ccodata.Dispose();
                                            }
                                            cmd2.Dispose();
                                        }
                                        codata.Dispose();
                                    }
                                    masterCODS.Dispose();
                                }
                                finally
                                {
                                    // Runs even when a query throws, so the connection is closed
                                    // before the catch below logs the error.
                                    dbconn.Close();
                                    dbconn.Dispose();
                                }
                            }
                            else
                            {
                                // the master JC file with new comt co's is missing, turn off policy
                                policy = false;
                            }
                        }
                    } 
                    catch (Exception ex)
                    {
                        // After a failure, policy keeps the value it had reached, usually true,
                        // and that value is still cached below.
                        LogProblems(ex);
                    }
                    
                    // Clearing the flag makes later calls return this result, even one reached
                    // after an error, until the data folder changes.
                    this._oldPolicy = policy;
                    this._checkPolicy = false;
                }
                else
                {
                    policy = this._oldPolicy;
                }

                return(policy);
            }
        }

        /// <summary>
        /// Maps the on/off state to its display text.
        /// </summary>
        public override string GetPolicyDescription(bool turnOn)
        {
            if (turnOn)
            {
                return CCO_POLICY_ON;
            }
            else
            {
                return CCO_POLICY_OFF;
            }
        }

        /// <summary>
        /// Handles DATA_FOLDER_CHANGED. Its arguments are not used, because the new folder is read
        /// again from app shell data.
        /// </summary>
        private void OnDataFolderChanged(string xmlTypeDescriptor, object  argument)
        {
            try
            {
                if (AppShellContainsData(DATAFOLDER_KEY))
                {
                    // Only the folder is refreshed; the user ID and password from DoInitialize are
                    // kept.
                    DataFolder = AppShellData(DATAFOLDER_KEY);
                }
                // Re-arms the check before the base class reapplies the policy, so the new
                // folder's data is queried rather than the cached answer.
                this._checkPolicy = true;
                base.ApplyTaskPolicy();
            }
            catch (Exception ex)
            {
                LogProblems(ex);
            }
        }

        // True when the company folder holds the data file, its name in any case (as the desktop's file
        // system finds it).
        private bool CompanyFileExists(string fileName)
        {
            // Returns false when the folder is missing, which stops GetFiles from being called on
            // a path that does not exist.
            return Directory.Exists(DataFolder) && Array.Exists(Directory.GetFiles(DataFolder),
                file => string.Equals(Path.GetFileName(file), fileName, StringComparison.OrdinalIgnoreCase));
        }

        private void LogProblems(Exception error)
        {
            string desc1 = "Unable to read data from Job Cost master file.";
            // With no exception, only the fixed text is written; otherwise the exception message
            // goes on a second line.
            if (error == null)
            {
                EventLogger.WriteMessage(
                    "catalog jc commitment co task policy", 
                    desc1,
                    MessageType.Error);
            }
            else
            {
                string desc2 = string.Format("{0}\n{1}",
                    desc1, 
                    error.Message);
                EventLogger.WriteMessage(
                    "Catalog JC Commitment CO task policy", 
                    desc2,
                    MessageType.Error);
            }
            return;
        }
        
    }
}
