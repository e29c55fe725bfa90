/*
 * Turns keys on or off in the file the code names MASTER.APM so that the keys behind the chosen
 * sort orders are active. OnActivate finds a table through GetTable, reads six sort numbers from
 * its first row, and passes each group to ActivateKeys along with one of three maps from key
 * number to sort number. ActivateKeys visits every entry of the map and calls ActivateKey.
 * ActivateKey activates the key when its mapped sort is one of the chosen ones and deactivates it
 * otherwise. Each ActivateKey call obtains and releases its own connection.
 */
using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;

namespace Sage.Business.CRE.AccountsPayable
{
    /// <summary>
    /// If GetTable finds no table under either lookup, or the table has no rows, activation leaves
    /// every key as it was.
    /// </summary>
    public class ActivateKeyAgent : Agent
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// 
        public ActivateKeyAgent() : base()
        {
        }

        #endregion

        #region Agent Overrides

        /// <summary>
        /// Overridden from Agent... activates the keys that match the chosen sort orders.
        /// </summary>
        /// 
        protected override void OnActivate()
        {
            // get the table
            DataTable dt = GetTable();

            // Only the first row is read, so its six columns must all hold values that
            // Convert.ToInt16 accepts.
            if (dt != null && dt.Rows.Count > 0)
            {
                // Invoice keys follow the two selection sorts. For example, SELORD1 = 2 and
                // SELORD2 = 5 activates keys 17 and 20 and deactivates 18, 19, 21 and 22. A sort
                // of 1 matches no entry, so choosing it for both slots deactivates all six.
                ActivateKeys(InvoiceKeyToSortMap, Convert.ToInt16(dt.Rows[0]["SELORD1"]), Convert.ToInt16(dt.Rows[0]["SELORD2"]));
                // If CHKORD is 3 or 4, no check-map entry carries that sort, so all five check
                // keys are deactivated. Each line's columns are converted just before its call, so
                // a value that cannot convert stops the sequence at that line, after the earlier
                // maps have already been applied.
                ActivateKeys(CheckKeyToSortMap, Convert.ToInt16(dt.Rows[0]["CHKORD"]));
                // Report sorts 2 to 8 map to keys 6 to 12, four above the sort number, while sort
                // 9 maps to key 14.
                ActivateKeys(ReportKeyToSortMap, Convert.ToInt16(dt.Rows[0]["REPORD1"]), Convert.ToInt16(dt.Rows[0]["REPORD2"]), Convert.ToInt16(dt.Rows[0]["REPORD3"]));
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Name of the working set that the Data Set resides in.
        /// </summary>
        public string DataSetName
        {
            get { return _sDataSetName; }
            set { _sDataSetName = value; }
        }
        /// <summary>
        /// Empty by default, which makes GetTable skip the data-set lookup and look for the table
        /// directly in the working set.
        /// </summary>
        private string _sDataSetName = "";


        /// <summary>
        /// Name of the Data Table to examine
        /// </summary>
        public string DataTableName
        {
            get { return _sDataTableName; }
            set { _sDataTableName = value; }
        }
        /// <summary>
        /// Empty by default, which makes GetTable return null, so activation does nothing until a
        /// name is set.
        /// </summary>
        private string _sDataTableName = "";

        #endregion

        #region Key Maps
        // Keys are selection indexes.  
        // Values are sort numbers.
        //
        // Whenever one of the selection indexes becomes the sort, its corresponding selection index
        // must be activated.
        //
        public Hashtable InvoiceKeyToSortMap
        {
            // The map is built on first read. Assigning null through the setter makes the next
            // read rebuild the default map, while any other assigned map is used as is.
            get
            {
                if (_htInvoiceKeyToSortMap == null)
                {
                    _htInvoiceKeyToSortMap = new Hashtable();
                    // The Hashtable key is the key number and the value is the sort number.
                    // ActivateKeys converts both with Convert.ToInt16, so a replacement map needs
                    // values within Int16 range.
                    _htInvoiceKeyToSortMap[SelectionIndex_Job] = SelectionSort_Job;
                    _htInvoiceKeyToSortMap[SelectionIndex_Commitment] = SelectionSort_Commitment;
                    _htInvoiceKeyToSortMap[SelectionIndex_Authorization] = SelectionSort_Authorization;
                    _htInvoiceKeyToSortMap[SelectionIndex_PrefixA] = SelectionSort_PrefixA;
                    _htInvoiceKeyToSortMap[SelectionIndex_PrefixB] = SelectionSort_PrefixB;
                    _htInvoiceKeyToSortMap[SelectionIndex_PrefixC] = SelectionSort_PrefixC;
                }

                return _htInvoiceKeyToSortMap;
            }

            set { _htInvoiceKeyToSortMap = value; }
        }
        private Hashtable _htInvoiceKeyToSortMap;

        /// <summary>
        /// Check keys 23 to 27, each tied to one check sort order. The map has five entries while
        /// the sort constants run from 1 to 7.
        /// </summary>
        public Hashtable CheckKeyToSortMap
        {
            get
            {
                if (_htCheckKeyToSortMap == null)
                {
                    _htCheckKeyToSortMap = new Hashtable();
                    _htCheckKeyToSortMap[CheckIndex_Vendor] = CheckSort_Vendor;
                    _htCheckKeyToSortMap[CheckIndex_Job] = CheckSort_Job;
                    _htCheckKeyToSortMap[CheckIndex_PrefixA] = CheckSort_PrefixA;
                    _htCheckKeyToSortMap[CheckIndex_PrefixB] = CheckSort_PrefixB;
                    _htCheckKeyToSortMap[CheckIndex_PrefixC] = CheckSort_PrefixC;
                }

                return _htCheckKeyToSortMap;
            }

            set { _htCheckKeyToSortMap = value; }
        }
        private Hashtable _htCheckKeyToSortMap;

        /// <summary>
        /// Report keys 6 to 12 and 14, one for each report sort from 2 to 9.
        /// </summary>
        public Hashtable ReportKeyToSortMap
        {
            get
            {
                if (_htReportKeyToSortMap == null)
                {
                    _htReportKeyToSortMap = new Hashtable();
                    _htReportKeyToSortMap[ReportIndex_InvoiceCode] = ReportSort_InvoiceCode;
                    _htReportKeyToSortMap[ReportIndex_Job] = ReportSort_Job;
                    _htReportKeyToSortMap[ReportIndex_Commitment] = ReportSort_Commitment;
                    _htReportKeyToSortMap[ReportIndex_Authorization] = ReportSort_Authorization;
                    _htReportKeyToSortMap[ReportIndex_PrefixA] = ReportSort_PrefixA;
                    _htReportKeyToSortMap[ReportIndex_PrefixB] = ReportSort_PrefixB;
                    _htReportKeyToSortMap[ReportIndex_PrefixC] = ReportSort_PrefixC;
                    _htReportKeyToSortMap[ReportIndex_Equipment] = ReportSort_Equipment;
                }

                return _htReportKeyToSortMap;
            }

            set { _htReportKeyToSortMap = value; }
        }
        private Hashtable _htReportKeyToSortMap;

        #endregion

        #region private helpers
        /// <summary>
        /// Sort numbers are the values read from the table columns, and index numbers are the key
        /// numbers passed to the data bridge. A sort with no map entry, such as the None values,
        /// leaves every key of that map inactive.
        /// </summary>
        public const int SelectionSort_None = 1;
        public const int SelectionSort_Job = 2;
        public const int SelectionSort_Commitment = 3;
        public const int SelectionSort_Authorization = 4;
        public const int SelectionSort_PrefixA = 5;
        public const int SelectionSort_PrefixB = 6;
        public const int SelectionSort_PrefixC = 7;

        public const int SelectionIndex_Job = 17;
        public const int SelectionIndex_Commitment = 18;
        public const int SelectionIndex_Authorization = 19;
        public const int SelectionIndex_PrefixA = 20;
        public const int SelectionIndex_PrefixB = 21;
        public const int SelectionIndex_PrefixC = 22;

        public const int CheckSort_Vendor = 1;
        public const int CheckSort_Job = 2;
        public const int CheckSort_Commitment = 3;
        public const int CheckSort_Authorization = 4;
        public const int CheckSort_PrefixA = 5;
        public const int CheckSort_PrefixB = 6;
        public const int CheckSort_PrefixC = 7;

        public const int CheckIndex_Vendor = 23;
        public const int CheckIndex_Job = 24;
        public const int CheckIndex_PrefixA = 25;
        public const int CheckIndex_PrefixB = 26;
        public const int CheckIndex_PrefixC = 27;

        public const int ReportSort_None = 1;
        public const int ReportSort_InvoiceCode = 2;
        public const int ReportSort_Job = 3;
        public const int ReportSort_Commitment = 4;
        public const int ReportSort_Authorization = 5;
        public const int ReportSort_PrefixA = 6;
        public const int ReportSort_PrefixB = 7;
        public const int ReportSort_PrefixC = 8;
        public const int ReportSort_Equipment = 9;

        public const int ReportIndex_InvoiceCode = 6;
        public const int ReportIndex_Job = 7;
        public const int ReportIndex_Commitment = 8;
        public const int ReportIndex_Authorization = 9;
        public const int ReportIndex_PrefixA = 10;
        public const int ReportIndex_PrefixB = 11;
        public const int ReportIndex_PrefixC = 12;
        public const int ReportIndex_Equipment = 14;

        /// <summary>
        /// Returns the table associated with DataTableName and DataSetName properties.
        /// </summary>
        /// <returns></returns>
        private DataTable GetTable()
        {
            // The table is looked up inside the data set named DataSetName first, then as an entry
            // stored directly in the working set under DataTableName.
            DataTable dt = null;

            if (DataTableName == null || DataTableName.Length == 0)
                return dt;

            // get the data set
            DataSet ds = null;
            if (DataSetName != null && DataSetName.Length > 0 && workingSet.Contains(DataSetName))
                ds = (DataSet)workingSet.GetValue(DataSetName);

            if (ds != null && ds.Tables.Contains(DataTableName))
                dt = ds.Tables[DataTableName];

            // maybe the table is not inside a data set
            if (dt == null && workingSet.Contains(DataTableName))
                dt = (DataTable)workingSet.GetValue(DataTableName);

            return dt;
        }


        /// <summary>
        /// Missing sort slots are filled with 0, which no default map value equals, so padding
        /// never activates a key.
        /// </summary>
        private void ActivateKeys(Hashtable htIndexToSort, int iSortNum1)
        {
            ActivateKeys(htIndexToSort, iSortNum1, 0, 0);
        }

        private void ActivateKeys(Hashtable htIndexToSort, int iSortNum1, int iSortNum2)
        {
            ActivateKeys(htIndexToSort, iSortNum1, iSortNum2, 0);
        }

        /// <summary>
        /// Every entry produces exactly one call, so each key in the map ends either activated or
        /// deactivated. Hashtable order is unspecified, so keys are visited in no fixed sequence.
        /// </summary>
        private void ActivateKeys(Hashtable htIndexToSort, int iSortNum1, int iSortNum2, int iSortNum3)
        {
            foreach (DictionaryEntry de in htIndexToSort)
            {
                int iMappedSortNum = Convert.ToInt16(de.Value);

                ActivateKey(Convert.ToInt16(de.Key), (iMappedSortNum == iSortNum1 || iMappedSortNum == iSortNum2 || iMappedSortNum == iSortNum3));
            }
        }

        private void ActivateKey(int iKeyNumber, bool bActivate)
        {
            // A new accessor and connection are obtained for every key, so with the default maps
            // one activation acquires nineteen connections in turn (6 + 5 + 8).
            DataAccessor da = new DataAccessor(CurrentConnectionInfo.GetAccountingInfo());

            if (da != null && da.Provider != null)
            {
                // Releasing in the finally block returns the connection to the provider even when
                // the activate or deactivate call throws.
                tsDbConnection dbConn = (tsDbConnection)da.Provider.GetConnection();

                try
                {
                    IDataBridgeKeys dbk;
                    if (dbConn != null && dbConn.DataBridge != null)
                    {
                        dbk = (IDataBridgeKeys)dbConn.DataBridge;

                        if (dbk != null)
                        {
                            // Both branches address the same APM file, and only the key number
                            // changes from call to call.
                            if (bActivate)
                                dbk.ActivateKey("APM", "MASTER.APM", iKeyNumber);
                            else
                                dbk.DeactivateKey("APM", "MASTER.APM", iKeyNumber);
                        }
                    }
                }
                finally
                {
                    da.Provider.ReleaseConnection(dbConn);
                }
            }

        }
        #endregion
    }
}
