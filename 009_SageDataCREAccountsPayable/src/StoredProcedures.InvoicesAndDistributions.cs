/*
 * Wraps invoice, distribution, tax distribution and invoice payment lookups, plus edits to
 * APM_MASTER_INVOICE, as static methods that each take an IDataBridge and report a count through
 * an out parameter. Read methods put their values into a Hashtable keyed by __param names. Where
 * the caller supplies a file name, they first pass it through GetTableName. They then give
 * ExecuteScan a filter string that restates the WHERE clause of the
 * StoredProcedureOriginalQueryAttribute text, and wrap the resulting DataTable in a new DataSet.
 * Write methods follow the same pattern through ExecuteNonQuery with a QueryType. Every method
 * works only on locals it builds per call, so the methods can be called in any order.
 */
namespace Sage.Data.CRE.AccountsPayable
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Collections.Specialized;

    /// <summary>
    /// Encapsulates all Stored Procedures from shared DLL
    /// </summary>
    public partial class StoredProcedures
    {

        /// <summary>
        /// Gets the invoice history.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoiceHistory_RAW [!String:APIHistoryFile:Default:@APIHistoryFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureTableNameAttribute("__paramAPIHistoryFile<API_HISTORY_INVOICE|INVOICE>")]
        [StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"__paramAPIHistoryFile<API_HISTORY_INVOICE|INVOICE>"}, new string[] {"__paramAPIHistoryFile<API_HISTORY_INVOICE|INVOICE>"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoiceHistory_RAW (@APIHistoryFile String, @VENDOR String, @INVOICE String) AS SELECT * FROM @APIHistoryFile<API_HISTORY_INVOICE|INVOICE> WHERE OIVND=@VENDOR AND OIINV=@INVOICE")]
        [StoredProcedureColumnsAttribute(new string[] {"*"})]
        public static DataSet spGetInvoiceHistory_RAW(System.String __paramAPIHistoryFile, System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            // Every method here starts with this guard, so a missing bridge shows up as
            // StoredProcedureException before any Hashtable is built or any bridge call is
            // attempted.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Result container returned to the caller; the scanned table is the only table added,
            // so it ends up as Tables[0].
            DataSet returnDataSet = new DataSet();
            // Left empty, in line with the "*" column list in the attributes above, whereas the
            // column-limited methods below fill this collection with the names they select.
            StringCollection returnColumns = new StringCollection();
            
            // Replace 'Synonym-Name' with virtual folder name for database type table names
            __paramAPIHistoryFile = dbconnection.GetTableName(__paramAPIHistoryFile, "INVOICE");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // The value stored here is the name returned by GetTableName, not the caller's text,
            // so the resolution call has to run before this Add. ExecuteScan below names its table
            // with this same key string, so the two spellings must stay identical.
            inputParams.Add("__paramAPIHistoryFile", __paramAPIHistoryFile);
            // These keys must match the __param tokens in the filter string; Hashtable.Add throws
            // ArgumentException on a repeated key, so each key is added once.
            inputParams.Add("__paramVENDOR", __paramVENDOR);
            inputParams.Add("__paramINVOICE", __paramINVOICE);

            // The original query has no ORDER BY, so no sort fields are supplied.
            Hashtable sortFields = new Hashtable();
            Hashtable originalFields = new Hashtable();

            // Set records affected to number of returned rows
            recordsaffected = 0;

            DataTable returnTable = null;

            // The filter restates WHERE OIVND=@VENDOR AND OIINV=@INVOICE from the original query,
            // with each @ name replaced by its __param key. For example, vendor "V1" and invoice
            // "100" select only rows whose OIVND is "V1" and whose OIINV is "100".
            returnTable = dbconnection.ExecuteScan("__paramAPIHistoryFile", " OIVND = __paramVENDOR   AND   OIINV = __paramINVOICE ", inputParams, sortFields, returnColumns, originalFields, LockAction.Default, "");

            // The scanned table is added as the only table in the set, which is why the lines
            // below can address it as Tables[0].
            returnDataSet.Tables.Add(returnTable);

            if (returnTable != null)
            {
                // An empty Sort string leaves the default view with no sort order, so rows appear
                // in the order the scan produced them.
                returnDataSet.Tables[0].DefaultView.Sort = "";
                // The out count here is the number of rows read, not rows changed; three matching
                // history rows give recordsaffected = 3.
                recordsaffected = returnDataSet.Tables[0].Rows.Count;
            }

            return returnDataSet;
        }

        /// <summary>
        /// Gets the invoice state from the api new file
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoiceStateNew_RAW (@APINewFile String, @VENDOR String, @INVOICE String) AS SELECT OIVND, OIINV, OIPNDNG, OISTAT FROM @APINewFile<API_NEW_INVOICE|INVOICE> WHERE OIVND=@VENDOR AND OIINV=@INVOICE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoiceStateNew_RAW [!String:APINewFile:Default:@APINewFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureAliasInformationAttribute(new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"}, new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"}, new string[] {"__paramAPINewFile<API_NEW_INVOICE|INVOICE>"}, new string[] {"__paramAPINewFile<API_NEW_INVOICE|INVOICE>"})]
        [StoredProcedureColumnsAttribute(new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"})]
        [StoredProcedureTableNameAttribute("__paramAPINewFile<API_NEW_INVOICE|INVOICE>")]
        public static DataSet spGetInvoiceStateNew_RAW(System.String __paramAPINewFile, System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            // Follows the same steps as spGetInvoiceHistory_RAW, but limits the scan to four
            // columns and reads the file named by __paramAPINewFile instead of the history file.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            DataSet returnDataSet = new DataSet();
            StringCollection returnColumns = new StringCollection();
            // These four names repeat the StoredProcedureColumnsAttribute list and the SELECT list
            // of the original query text; changing the selected columns means editing all three
            // places.
            returnColumns.Add("OIVND");
returnColumns.Add("OIINV");
returnColumns.Add("OIPNDNG");
returnColumns.Add("OISTAT");
            // Replace 'Synonym-Name' with virtual folder name for database type table names
            __paramAPINewFile = dbconnection.GetTableName(__paramAPINewFile, "INVOICE");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Holds the name returned by GetTableName for kind "INVOICE", the same kind the
            // history readers use.
            inputParams.Add("__paramAPINewFile", __paramAPINewFile);
            inputParams.Add("__paramVENDOR", __paramVENDOR);
            inputParams.Add("__paramINVOICE", __paramINVOICE);

            Hashtable sortFields = new Hashtable();
            Hashtable originalFields = new Hashtable();

            // Set records affected to number of returned rows
            recordsaffected = 0;

            DataTable returnTable = null;

            // Unlike the master readers, which pass a literal table name, this passes the key
            // "__paramAPINewFile", whose value in inputParams is the resolved file name.
            returnTable = dbconnection.ExecuteScan("__paramAPINewFile", " OIVND = __paramVENDOR   AND   OIINV = __paramINVOICE ", inputParams, sortFields, returnColumns, originalFields, LockAction.Default, "");

            returnDataSet.Tables.Add(returnTable);

            if (returnTable != null)
            {
                returnDataSet.Tables[0].DefaultView.Sort = "";
                // Count of rows in the returned table; a vendor and invoice pair with no match
                // gives zero.
                recordsaffected = returnDataSet.Tables[0].Rows.Count;
            }

            return returnDataSet;
        }

        /// <summary>
        /// Gets the invoice state from the Master table
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"}, new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"}, new string[] {"APM_MASTER_INVOICE"}, new string[] {"APM_MASTER_INVOICE"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_INVOICE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoiceStateMaster_RAW [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureColumnsAttribute(new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoiceStateMaster_RAW (@VENDOR String, @INVOICE String) AS SELECT OIVND, OIINV, OIPNDNG, OISTAT FROM APM_MASTER_INVOICE WHERE OIVND=@VENDOR AND OIINV=@INVOICE")]
        public static DataSet spGetInvoiceStateMaster_RAW(System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            // Reads the same four columns as spGetInvoiceStateNew_RAW, but from the fixed table
            // APM_MASTER_INVOICE, so there is no file-name parameter and no GetTableName step.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            DataSet returnDataSet = new DataSet();
            StringCollection returnColumns = new StringCollection();
            returnColumns.Add("OIVND");
returnColumns.Add("OIINV");
returnColumns.Add("OIPNDNG");
returnColumns.Add("OISTAT");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Only the two filter values are stored; no table key is needed because the table name
            // is passed as a literal below.
            inputParams.Add("__paramVENDOR", __paramVENDOR);
            inputParams.Add("__paramINVOICE", __paramINVOICE);

            Hashtable sortFields = new Hashtable();
            Hashtable originalFields = new Hashtable();

            // Set records affected to number of returned rows
            recordsaffected = 0;

            DataTable returnTable = null;

            // Because the table is named directly, a caller cannot point this scan at another
            // file. The filter is the same OIVND and OIINV pair used by the other invoice-state
            // readers.
            returnTable = dbconnection.ExecuteScan("APM_MASTER_INVOICE", " OIVND = __paramVENDOR   AND   OIINV = __paramINVOICE ", inputParams, sortFields, returnColumns, originalFields, LockAction.Default, "");

            returnDataSet.Tables.Add(returnTable);

            if (returnTable != null)
            {
                returnDataSet.Tables[0].DefaultView.Sort = "";
                // Row count of the master rows that matched the pair, taken from the table held in
                // the set.
                recordsaffected = returnDataSet.Tables[0].Rows.Count;
            }

            return returnDataSet;
        }

        /// <summary>
        /// Gets the invoice state from the API history file
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"})]
        [StoredProcedureTableNameAttribute("__paramAPIHistoryFile<API_HISTORY_INVOICE|INVOICE>")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoiceStateHistory_RAW [!String:APIHistoryFile:Default:@APIHistoryFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureAliasInformationAttribute(new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"}, new string[] {"OIVND", "OIINV", "OIPNDNG", "OISTAT"}, new string[] {"__paramAPIHistoryFile<API_HISTORY_INVOICE|INVOICE>"}, new string[] {"__paramAPIHistoryFile<API_HISTORY_INVOICE|INVOICE>"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoiceStateHistory_RAW (@APIHistoryFile String, @VENDOR String, @INVOICE String) AS SELECT OIVND, OIINV, OIPNDNG, OISTAT FROM @APIHistoryFile<API_HISTORY_INVOICE|INVOICE> WHERE OIVND=@VENDOR AND OIINV=@INVOICE")]
        public static DataSet spGetInvoiceStateHistory_RAW(System.String __paramAPIHistoryFile, System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            // Same as spGetInvoiceStateNew_RAW except that the file comes from
            // __paramAPIHistoryFile, giving the same four columns from the history file.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            DataSet returnDataSet = new DataSet();
            StringCollection returnColumns = new StringCollection();
            returnColumns.Add("OIVND");
returnColumns.Add("OIINV");
returnColumns.Add("OIPNDNG");
returnColumns.Add("OISTAT");
            // Replace 'Synonym-Name' with virtual folder name for database type table names
            __paramAPIHistoryFile = dbconnection.GetTableName(__paramAPIHistoryFile, "INVOICE");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Stored after resolution with kind "INVOICE", so the key the scan uses carries the
            // resolved name rather than the caller's text.
            inputParams.Add("__paramAPIHistoryFile", __paramAPIHistoryFile);
            inputParams.Add("__paramVENDOR", __paramVENDOR);
            inputParams.Add("__paramINVOICE", __paramINVOICE);

            Hashtable sortFields = new Hashtable();
            Hashtable originalFields = new Hashtable();

            // Set records affected to number of returned rows
            recordsaffected = 0;

            DataTable returnTable = null;

            // Columns and filter match the New and Master state readers, so all three return
            // tables with the same column layout for one vendor and invoice pair.
            returnTable = dbconnection.ExecuteScan("__paramAPIHistoryFile", " OIVND = __paramVENDOR   AND   OIINV = __paramINVOICE ", inputParams, sortFields, returnColumns, originalFields, LockAction.Default, "");

            returnDataSet.Tables.Add(returnTable);

            if (returnTable != null)
            {
                returnDataSet.Tables[0].DefaultView.Sort = "";
                // Number of history rows that matched, read after the table is in the set.
                recordsaffected = returnDataSet.Tables[0].Rows.Count;
            }

            return returnDataSet;
        }

        /// <summary>
        /// Gets the distribution complete flag from the new API distributions file
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetDistributionsCompleteFlagNew_RAW [!String:APINewFile:Default:@APINewFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetDistributionsCompleteFlagNew_RAW (@APINewFile String, @VENDOR String, @INVOICE String) AS SELECT ODVND, ODINV, ODCMPLT FROM @APINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION> WHERE ODVND=@VENDOR AND ODINV=@INVOICE")]
        [StoredProcedureTableNameAttribute("__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>")]
        [StoredProcedureColumnsAttribute(new string[] {"ODVND", "ODINV", "ODCMPLT"})]
        [StoredProcedureAliasInformationAttribute(new string[] {"ODVND", "ODINV", "ODCMPLT"}, new string[] {"ODVND", "ODINV", "ODCMPLT"}, new string[] {"__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>"}, new string[] {"__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>"})]
        public static DataSet spGetDistributionsCompleteFlagNew_RAW(System.String __paramAPINewFile, System.String __paramVENDOR, System.String __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
        {
            // Reads from the distribution file rather than the invoice file. GetTableName gets the
            // kind "DISTRIBUTION", and the columns and filter use the OD-prefixed names.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            DataSet returnDataSet = new DataSet();
            StringCollection returnColumns = new StringCollection();
            // The three columns listed in StoredProcedureColumnsAttribute, in the order of the
            // SELECT list.
            returnColumns.Add("ODVND");
returnColumns.Add("ODINV");
returnColumns.Add("ODCMPLT");
            // Replace 'Synonym-Name' with virtual folder name for database type table names
            __paramAPINewFile = dbconnection.GetTableName(__paramAPINewFile, "DISTRIBUTION");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Holds the name resolved with kind "DISTRIBUTION", matching the table pattern in
            // StoredProcedureTableNameAttribute.
            inputParams.Add("__paramAPINewFile", __paramAPINewFile);
            inputParams.Add("__paramVENDOR", __paramVENDOR);
            inputParams.Add("__paramINVOICE", __paramINVOICE);

            Hashtable sortFields = new Hashtable();
            Hashtable originalFields = new Hashtable();

            // Set records affected to number of returned rows
            recordsaffected = 0;

            DataTable returnTable = null;

            // Nothing here limits the result to one row; every row with the matching ODVND and
            // ODINV pair comes back and is counted below.
            returnTable = dbconnection.ExecuteScan("__paramAPINewFile", " ODVND = __paramVENDOR   AND   ODINV = __paramINVOICE ", inputParams, sortFields, returnColumns, originalFields, LockAction.Default, "");

            returnDataSet.Tables.Add(returnTable);

            if (returnTable != null)
            {
                returnDataSet.Tables[0].DefaultView.Sort = "";
                // Number of distribution rows that matched the vendor and invoice pair.
                recordsaffected = returnDataSet.Tables[0].Rows.Count;
            }

            return returnDataSet;
        }

        /// <summary>
        /// Gets the invoice payment check from the master invoice payment file
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {"PIVND", "PIINV", "PICHECK"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_INVOICE_PAYMENT")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoicePaymentMasterCheck_RAW [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureAliasInformationAttribute(new string[] {"PIVND", "PIINV", "PICHECK"}, new string[] {"PIVND", "PIINV", "PICHECK"}, new string[] {"APM_MASTER_INVOICE_PAYMENT"}, new string[] {"APM_MASTER_INVOICE_PAYMENT"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoicePaymentMasterCheck_RAW(@VENDOR String, @INVOICE String) AS SELECT PIVND, PIINV, PICHECK FROM   APM_MASTER_INVOICE_PAYMENT WHERE PIVND=@VENDOR AND PIINV=@INVOICE")]
        public static DataSet spGetInvoicePaymentMasterCheck_RAW(System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            // Reads from the fixed table APM_MASTER_INVOICE_PAYMENT, so, like the master invoice
            // reader, it takes only the vendor and invoice values and resolves no file name.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            DataSet returnDataSet = new DataSet();
            StringCollection returnColumns = new StringCollection();
            // PIVND, PIINV and PICHECK, the column list of the attributes above, in SELECT order.
            returnColumns.Add("PIVND");
returnColumns.Add("PIINV");
returnColumns.Add("PICHECK");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            inputParams.Add("__paramVENDOR", __paramVENDOR);
            inputParams.Add("__paramINVOICE", __paramINVOICE);

            Hashtable sortFields = new Hashtable();
            Hashtable originalFields = new Hashtable();

            // Set records affected to number of returned rows
            recordsaffected = 0;

            DataTable returnTable = null;

            // The filter uses the PI-prefixed columns of the payment table; every matching row is
            // returned, and the count below is how many payment rows matched.
            returnTable = dbconnection.ExecuteScan("APM_MASTER_INVOICE_PAYMENT", " PIVND = __paramVENDOR   AND   PIINV = __paramINVOICE ", inputParams, sortFields, returnColumns, originalFields, LockAction.Default, "");

            returnDataSet.Tables.Add(returnTable);

            if (returnTable != null)
            {
                returnDataSet.Tables[0].DefaultView.Sort = "";
                // Count of matching payment rows, or zero when the pair has none.
                recordsaffected = returnDataSet.Tables[0].Rows.Count;
            }

            return returnDataSet;
        }

        /// <summary>
        /// Updates the invoice in the Master file
        /// </summary>
        [StoredProcedureTableNameAttribute("APM_MASTER_INVOICE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetAllInvoicesMaster_UPDATE [!String:OIVND:Default:@OIVND], [!String:OIVND:Original:@Original_OIVND], [!String:OIINV:Default:@OIINV], [!String:OIINV:Original:@Original_OIINV]")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"APM_MASTER_INVOICE"}, new string[] {"APM_MASTER_INVOICE"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetAllInvoicesMaster_UPDATE (@OIVND System.String, @Original_OIVND System.String, @OIINV System.String, @Original_OIINV System.String) AS UPDATE APM_MASTER_INVOICE SET  OIVND=@OIVND, OIINV=@OIINV WHERE OIVND=@Original_OIVND and OIINV=@Original_OIINV")]
        public static DataTable spGetAllInvoicesMaster_UPDATE(System.String __paramOIVND, System.String __paramOriginal_OIVND, System.String __paramOIINV, System.String __paramOriginal_OIINV,  IDataBridge dbconnection, out int recordsaffected)
        {
            // Rewrites the OIVND and OIINV columns of rows in APM_MASTER_INVOICE. Rows are found
            // by the Original_ values and given the new ones. The out count comes from
            // ExecuteNonQuery, not from a table's rows.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Set records affected to number of returned rows
            recordsaffected = 0;
            
            
            // Keyed by column name, not by __param key, because this table holds the values
            // written by the SET clause.
            Hashtable setColumns = new Hashtable(); 
            setColumns.Add("OIVND", __paramOIVND);
setColumns.Add("OIINV", __paramOIINV);

            // Keyed by __param names, so the tokens in the filter string below can be matched to
            // values.
            Hashtable whereColumns = new Hashtable(); 
            whereColumns.Add("__paramOIVND", __paramOIVND);
whereColumns.Add("__paramOriginal_OIVND", __paramOriginal_OIVND);
whereColumns.Add("__paramOIINV", __paramOIINV);
whereColumns.Add("__paramOriginal_OIINV", __paramOriginal_OIINV);

            // Passed to ExecuteNonQuery for it to fill; the return value depends on whether this
            // table has any columns afterwards.
            DataTable updateDataTable = new DataTable();

            // For example, Original_OIVND "A", Original_OIINV "1", OIVND "B" and OIINV "1" match
            // rows whose OIVND is "A" and OIINV is "1" and set their OIVND to "B". recordsaffected
            // is assigned by this call through its out argument, replacing the zero set above.
            dbconnection.ExecuteNonQuery("APM_MASTER_INVOICE", " OIVND = __paramOriginal_OIVND   AND   OIINV = __paramOriginal_OIINV ", whereColumns, setColumns, QueryType.Update, updateDataTable, out recordsaffected);

            // A table that gained no columns is reported as null, so callers must check for null
            // before reading the result.
            if (updateDataTable.Columns.Count > 0)
            {
                return updateDataTable;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts new invoice in the Master file
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetAllInvoicesMaster_INSERT (@OIVND System.String, @OIINV System.String) AS INSERT INTO APM_MASTER_INVOICE (OIVND, OIINV) VALUES(@OIVND, @OIINV)")]
        [StoredProcedureTableNameAttribute("APM_MASTER_INVOICE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetAllInvoicesMaster_INSERT [!String:OIVND:Default:@OIVND], [!String:OIINV:Default:@OIINV]")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"APM_MASTER_INVOICE"}, new string[] {"APM_MASTER_INVOICE"})]
        public static DataTable spGetAllInvoicesMaster_INSERT(System.String __paramOIVND, System.String __paramOIINV,  IDataBridge dbconnection, out int recordsaffected)
        {
            // Adds a row to APM_MASTER_INVOICE with only OIVND and OIINV supplied, following the
            // INSERT in the original query text.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Set records affected to number of returned rows
            recordsaffected = 0;
            
            
            // Column-keyed values for the new row; Hashtable.Add throws on a repeated key, so each
            // column appears once.
            Hashtable setColumns = new Hashtable(); 
            setColumns.Add("OIVND", __paramOIVND);
setColumns.Add("OIINV", __paramOIINV);

            // The same two values keyed by __param names, in the shape the other methods use for
            // their parameter tables.
            Hashtable whereColumns = new Hashtable(); 
            whereColumns.Add("__paramOIVND", __paramOIVND);
whereColumns.Add("__paramOIINV", __paramOIINV);

            DataTable insertDataTable =  new DataTable();

            // The filter is empty because an insert has no WHERE clause, and QueryType.Insert
            // selects the operation. recordsaffected is assigned through the out argument.
            dbconnection.ExecuteNonQuery("APM_MASTER_INVOICE", "", whereColumns, setColumns, QueryType.Insert, insertDataTable, out recordsaffected);

            // As in the update method, an insert table with no columns becomes a null return.
            if (insertDataTable.Columns.Count > 0)
            {
                return insertDataTable;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes from APM_MASTER_INVOICE every row whose OIVND and OIINV equal the Original_
        /// values. It returns nothing, so the only result is the count in recordsaffected.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetAllInvoicesMaster_DELETE [!String:OIVND:Original:@Original_OIVND], [!String:OIINV:Original:@Original_OIINV]")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetAllInvoicesMaster_DELETE (@Original_OIVND System.String, @Original_OIINV System.String) AS DELETE FROM APM_MASTER_INVOICE WHERE OIVND=@Original_OIVND and OIINV=@Original_OIINV")]
        [StoredProcedureTableNameAttribute("APM_MASTER_INVOICE")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"APM_MASTER_INVOICE"}, new string[] {"APM_MASTER_INVOICE"})]
        public static void spGetAllInvoicesMaster_DELETE(System.String __paramOriginal_OIVND, System.String __paramOriginal_OIINV,  IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Only Original_ keys exist because a delete carries no new values; the filter below
            // refers to both.
            inputParams.Add("__paramOriginal_OIVND", __paramOriginal_OIVND);
inputParams.Add("__paramOriginal_OIINV", __paramOriginal_OIINV);

            // Set records affected to number of returned rows
            recordsaffected = 0;

            // This ExecuteNonQuery overload takes no DataTable, and null is passed for the
            // set-column table because a delete writes no values. A pair with no matching row
            // removes nothing.
            dbconnection.ExecuteNonQuery("APM_MASTER_INVOICE", " OIVND = __paramOriginal_OIVND   AND   OIINV = __paramOriginal_OIINV ", inputParams, null, QueryType.Delete, out recordsaffected);
        }

        /// <summary>
        /// Deletes matching rows from the file named by __paramAPINewFile, but only those with
        /// OIPNDNG = True; rows for the same vendor and invoice with any other OIPNDNG value stay.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spInvoiceNewPendingOnly_RAW_DELETE (@APINewFile String, @VENDOR System.String, @INVOICE System.String) AS DELETE FROM @APINewFile<API_NEW_INVOICE|INVOICE> WHERE OIVND=@VENDOR and OIINV=@INVOICE and OIPNDNG = True")]
        [StoredProcedureTableNameAttribute("__paramAPINewFile<API_NEW_INVOICE|INVOICE>")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"__paramAPINewFile<API_NEW_INVOICE|INVOICE>"}, new string[] {"__paramAPINewFile<API_NEW_INVOICE|INVOICE>"})]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spInvoiceNewPendingOnly_RAW_DELETE [!String:APINewFile:Default:@APINewFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        public static void spInvoiceNewPendingOnly_RAW_DELETE(System.String __paramAPINewFile, System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Replace 'Synonym-Name' with virtual folder name for database type table names
            __paramAPINewFile = dbconnection.GetTableName(__paramAPINewFile, "INVOICE");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Stored after GetTableName with kind "INVOICE"; the delete below names its table
            // through this key.
            inputParams.Add("__paramAPINewFile", __paramAPINewFile);
inputParams.Add("__paramVENDOR", __paramVENDOR);
inputParams.Add("__paramINVOICE", __paramINVOICE);

            // Set records affected to number of returned rows
            recordsaffected = 0;

            // The literal OIPNDNG = True in the filter is not a parameter, so it needs no entry in
            // inputParams. For example, of two rows for one vendor and invoice, one with OIPNDNG
            // True and one False, only the True row is removed.
            dbconnection.ExecuteNonQuery("__paramAPINewFile", " OIVND = __paramVENDOR   AND   OIINV = __paramINVOICE   AND   OIPNDNG = True ", inputParams, null, QueryType.Delete, out recordsaffected);
        }

        /// <summary>
        /// Deletes every row in the distribution file with the matching ODVND and ODINV, with no
        /// extra condition like the pending check in spInvoiceNewPendingOnly_RAW_DELETE.
        /// </summary>
        [StoredProcedureTableNameAttribute("__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spDistributionNew_RAW_DELETE (@APINewFile String, @VENDOR System.String, @INVOICE System.String) AS DELETE FROM @APINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION> WHERE ODVND=@VENDOR and ODINV=@INVOICE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spDistributionNew_RAW_DELETE [!String:APINewFile:Default:@APINewFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>"}, new string[] {"__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>"})]
        public static void spDistributionNew_RAW_DELETE(System.String __paramAPINewFile, System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Replace 'Synonym-Name' with virtual folder name for database type table names
            __paramAPINewFile = dbconnection.GetTableName(__paramAPINewFile, "DISTRIBUTION");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Resolved with kind "DISTRIBUTION", matching the table pattern in
            // StoredProcedureTableNameAttribute.
            inputParams.Add("__paramAPINewFile", __paramAPINewFile);
inputParams.Add("__paramVENDOR", __paramVENDOR);
inputParams.Add("__paramINVOICE", __paramINVOICE);

            // Set records affected to number of returned rows
            recordsaffected = 0;

            // All distribution rows for the pair are removed in one call, and recordsaffected is
            // set through the out argument of ExecuteNonQuery.
            dbconnection.ExecuteNonQuery("__paramAPINewFile", " ODVND = __paramVENDOR   AND   ODINV = __paramINVOICE ", inputParams, null, QueryType.Delete, out recordsaffected);
        }

        /// <summary>
        /// Same shape as spDistributionNew_RAW_DELETE but for the tax distribution file, with kind
        /// "TAX_DISTRIBUTION" and OT-prefixed filter columns.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"__paramAPINewFile<API_NEW_TAX_DISTRIBUTION|TAX_DISTRIBUTION>"}, new string[] {"__paramAPINewFile<API_NEW_TAX_DISTRIBUTION|TAX_DISTRIBUTION>"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTaxDistributionsNew_RAW_DELETE (@APINewFile String, @VENDOR System.String, @INVOICE System.String) AS DELETE FROM @APINewFile<API_NEW_TAX_DISTRIBUTION|TAX_DISTRIBUTION> WHERE OTVND=@VENDOR and OTINV=@INVOICE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spTaxDistributionsNew_RAW_DELETE [!String:APINewFile:Default:@APINewFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureTableNameAttribute("__paramAPINewFile<API_NEW_TAX_DISTRIBUTION|TAX_DISTRIBUTION>")]
        public static void spTaxDistributionsNew_RAW_DELETE(System.String __paramAPINewFile, System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Replace 'Synonym-Name' with virtual folder name for database type table names
            __paramAPINewFile = dbconnection.GetTableName(__paramAPINewFile, "TAX_DISTRIBUTION");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Holds the name resolved with kind "TAX_DISTRIBUTION"; the delete below refers to it
            // only through this key.
            inputParams.Add("__paramAPINewFile", __paramAPINewFile);
inputParams.Add("__paramVENDOR", __paramVENDOR);
inputParams.Add("__paramINVOICE", __paramINVOICE);

            // Set records affected to number of returned rows
            recordsaffected = 0;

            // Every row whose OTVND and OTINV match is deleted; no pending condition applies here.
            dbconnection.ExecuteNonQuery("__paramAPINewFile", " OTVND = __paramVENDOR   AND   OTINV = __paramINVOICE ", inputParams, null, QueryType.Delete, out recordsaffected);
        }

        /// <summary>
        /// Gets the tax distributions from a new invoice in the API tax distributions file
        /// </summary>
        [StoredProcedureTableNameAttribute("__paramAPINewFile<API_NEW_TAX_DISTRIBUTION|TAX_DISTRIBUTION>")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetTaxDistributionsNew_RAW (@APINewFile String, @VENDOR String, @INVOICE String) AS SELECT * FROM @APINewFile<API_NEW_TAX_DISTRIBUTION|TAX_DISTRIBUTION> WHERE OTVND=@VENDOR AND OTINV=@INVOICE")]
        [StoredProcedureColumnsAttribute(new string[] {"*"})]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetTaxDistributionsNew_RAW [!String:APINewFile:Default:@APINewFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"__paramAPINewFile<API_NEW_TAX_DISTRIBUTION|TAX_DISTRIBUTION>"}, new string[] {"__paramAPINewFile<API_NEW_TAX_DISTRIBUTION|TAX_DISTRIBUTION>"})]
        public static DataSet spGetTaxDistributionsNew_RAW(System.String __paramAPINewFile, System.String __paramVENDOR, System.String __paramINVOICE,  IDataBridge dbconnection, out int recordsaffected)
        {
            // Returns every column of the tax distribution rows for one vendor and invoice from
            // the file named by __paramAPINewFile. It reads with the same kind and filter that
            // spTaxDistributionsNew_RAW_DELETE deletes with.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            DataSet returnDataSet = new DataSet();
            // Empty, matching the "*" column list in the attributes, as in
            // spGetInvoiceHistory_RAW.
            StringCollection returnColumns = new StringCollection();
            
            // Replace 'Synonym-Name' with virtual folder name for database type table names
            __paramAPINewFile = dbconnection.GetTableName(__paramAPINewFile, "TAX_DISTRIBUTION");
            // Insert the constant variables into hashtable already filled with input parameters
            Hashtable inputParams = new Hashtable(); 
            // Resolved name stored under the key that ExecuteScan below uses for its table.
            inputParams.Add("__paramAPINewFile", __paramAPINewFile);
            inputParams.Add("__paramVENDOR", __paramVENDOR);
            inputParams.Add("__paramINVOICE", __paramINVOICE);

            Hashtable sortFields = new Hashtable();
            Hashtable originalFields = new Hashtable();

            // Set records affected to number of returned rows
            recordsaffected = 0;

            DataTable returnTable = null;

            // For example, vendor "V1" and invoice "7" with two tax rows in the file return a
            // table of two rows, and recordsaffected becomes 2.
            returnTable = dbconnection.ExecuteScan("__paramAPINewFile", " OTVND = __paramVENDOR   AND   OTINV = __paramINVOICE ", inputParams, sortFields, returnColumns, originalFields, LockAction.Default, "");

            returnDataSet.Tables.Add(returnTable);

            if (returnTable != null)
            {
                // An empty Sort string leaves the view in scan order, as in the other readers.
                returnDataSet.Tables[0].DefaultView.Sort = "";
                recordsaffected = returnDataSet.Tables[0].Rows.Count;
            }

            return returnDataSet;
        }
    }
}
