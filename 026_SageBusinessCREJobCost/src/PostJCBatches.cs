/*
 * Posts a set of Job Cost batches through a desktop posting component and records whether every
 * one of them went through. OnActivate builds the entity service from the resolved connection
 * before it calls _PostBatches. _PostBatchesOnAllRows reads the batch rows from the working set
 * and posts each one through the component it is given. After each post it calls _BatchExists,
 * which needs that entity service, to check whether the batch is still present. The combined
 * outcome is left in PostSucceeded for the caller to read after activation.
 */
using System;
using System.Data;
using System.Collections;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;

using Interop.JCCOMBusinessLayer;


namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Summary description for PostJCBatches.
    /// </summary>
    public partial class PostJCBatches : Agent
    {
        private const string SOLVINOR_DEV_ID = "807568A0-5E88-4bfe-B856-C0240513767A";

        private const string JCCOM_BUS_LAYER_LIB_KEY = "9DB2865B-B312-447d-BF39-497EB3389EDA";

		/// <summary>
		/// Created in OnActivate; _BatchExists depends on it, so it must be set before any batch is
		/// checked.
		/// </summary>
		private EntityService _entityService;
        private string _dataTableName = "";
		private string _dataSetName = "";
        private string _currentJCTFileName = "";
        private string _newJCTFileName = "";
        private string _newJCTBatchTableName = "";
        private string _connectionKey = "";
        /// <summary>
        /// Reset to true at the start of each pass over the rows; a single failed or still-present
        /// batch turns it false for the whole pass.
        /// </summary>
        private bool _bPostSucceeded = true;
		
		public PostJCBatches():base()
		{
		}

		public string DataSetName
		{
			get
			{
				return _dataSetName;
			}
			set
			{
				_dataSetName = value;
			}
		}

		public string DataTableName
		{
			get
			{
				return _dataTableName;
			}
			set
			{
				_dataTableName = value;
			}
		}

        public string CurrentJCTFileName
        {
            get
            {
                return _currentJCTFileName;
            }
            set
            {
                _currentJCTFileName = value;
            }
        }

        public string NewJCTFileName
        {
            get
            {
                return _newJCTFileName;
            }
            set
            {
                _newJCTFileName = value;
            }
        }

        public string NewJCTBatchTableName
        {
            get
            {
                return _newJCTBatchTableName;
            }
            set
            {
                _newJCTBatchTableName = value;
            }
        }

        public bool PostSucceeded
        {
            get
            {
                return _bPostSucceeded;
            }
        }

        //
        // ConnectionKey property.
        //
        public string ConnectionKey
        {
            get
            {
                return _connectionKey;
            }
            set
            {
                _connectionKey = value;
            }
        }   
     
		/// <summary>
		/// The entity service has to exist before _PostBatches runs, because every existence check
		/// after a post goes through it.
		/// </summary>
		protected override void OnActivate()
		{
            _entityService = new EntityService(GetConnection());
			_PostBatches();
		}

        /// <summary>
        /// The loop does not stop at the first failure: every row is posted, and the flag only
        /// records whether any of them failed. With no rows the flag stays true.
        /// </summary>
        private void _PostBatchesOnAllRows(IJCPostFromDesktop postFromDesktop)
        {
            _bPostSucceeded = true;

            DataTable tmpTable = null;

            // With a data set name the table is looked up inside that data set; otherwise the
            // table name itself is the working set key.
            if (DataSetName.Length > 0)
            {
                DataSet ds = (DataSet) workingSet.GetValue(DataSetName);
                tmpTable = ds.Tables[DataTableName];
            }
            else
            {
                tmpTable = (DataTable) workingSet.GetValue(DataTableName);
            }

            //
            // Loop thru all selected batches and make a post to JC's PostFromDeskop.
            //
            foreach (DataRow aRow in tmpTable.Rows)
            {
                string appl = (aRow["BAPPL"]).ToString();
                string batch = (aRow["BATCH"]).ToString();
                string bsource = (aRow["BSOURCE"]).ToString();
                // BSOURCE is read as text and converted to a 16-bit number; text that is not a
                // number in that range makes Convert.ToInt16 throw and ends the pass.
                short source = Convert.ToInt16(bsource);

                // Every post passes the same current and new JCT file names, taken from this
                // agent's properties.
                postFromDesktop.Post(appl, batch, source, _currentJCTFileName, _newJCTFileName);
                bool postSucceeded = postFromDesktop.PostSucceeded;

                //
                // A batch that no longer exists counts as posted successfully.
                //
                if (!postSucceeded || _BatchExists(appl, batch, source))
                {
                    _bPostSucceeded = false;
                }
            }
        }

        /// <summary>
        /// Runs the entity command GetJCBatchExists against the table named by
        /// NewJCTBatchTableName, keyed by application, batch id and source. The output
        /// JCBatchExists is read as an int, and any count above zero means the batch is still
        /// there: 1 gives true, 0 gives false.
        /// </summary>
        private bool _BatchExists(string strApplication, string strBatchId, short nSource)
        {
            WorkingSet ws = new WorkingSet();
            Hashtable nativeParams = new Hashtable();
            ws.SetValue("@jctNew", NewJCTBatchTableName);
            ws.SetValue("@Appl", strApplication);
            ws.SetValue("@Batch", strBatchId);
            ws.SetValue("@Source", nSource);

            nativeParams = ws.ExportValues(new string[] {"@jctNew", "@Appl", "@Batch", "@Source"});
            string [] outputParameters = {"JCBatchExists"};
            Hashtable result = _entityService.ExecuteAndReturn("JC_Entity_Commands:GetJCBatchExists", nativeParams, outputParameters);

             return ((int)result[outputParameters[0]] > 0);
        }



        /// <summary>
        /// Prefers a connection stored in the working set under ConnectionKey; if the key is empty
        /// or absent, or maps to null, it falls back to the current accounting connection.
        /// </summary>
        private Sage.Data.AOF.IConnectionInfo GetConnection()
        {
            Sage.Data.AOF.IConnectionInfo conn = null;

            if (ConnectionKey != null && ConnectionKey.Length > 0 && workingSet.Contains(ConnectionKey))
            {
                conn = (Sage.Data.AOF.IConnectionInfo)workingSet.GetValue(ConnectionKey);
            }

            if (conn == null)
                conn = Sage.Data.CRE.CurrentConnectionInfo.GetAccountingInfo();
            return conn;
        }

    }
}
