/*
 * Reads accounts-payable data through an IDataBridge: tax distributions from the master table or a
 * caller-chosen history table, AP controls, prefix totals, distribution payments, checks, company
 * information and credit cards. Each method returns a new DataSet holding the one scanned table,
 * and reports its row count through recordsaffected. Every method follows the same order: reject a
 * null bridge, build a column list (left empty when the query selects all columns), store each
 * argument in a Hashtable under the __param name used in the filter text, call ExecuteScan with
 * LockAction._NONE_, then clear the view's sort and count rows. The attributes on each method
 * carry the query text, a call string with typed parameter slots, the selected columns and the
 * table name. The filter handed to ExecuteScan restates that query's WHERE clause, with each @name
 * replaced by its __param key. The methods share no state, and each call builds its own
 * collections.
 */
namespace Sage.Data.CRE.AccountsPayable
{
    using System;

    public partial class StoredProcedures
    {

        /// <summary>
        /// Returns every column of the master tax distribution rows whose OTVND equals the vendor
        /// argument and whose OTINV equals the invoice argument. Both conditions must hold, so a
        /// vendor with no row for that invoice yields an empty table and a count of 0.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetTaxDistributionsMaster_RAW (@VENDOR String, @INVOICE String) AS SELECT * FROM APM_MASTER_TAX_DISTRIBUTION WHERE OTVND=@VENDOR AND OTINV=@INVOICE")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "APM_MASTER_TAX_DISTRIBUTION"}, new string[] {
                "APM_MASTER_TAX_DISTRIBUTION"})]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetTaxDistributionsMaster_RAW [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        [StoredProcedureColumnsAttribute(new string[] {
                "*"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_TAX_DISTRIBUTION")]
        public static System.Data.DataSet spGetTaxDistributionsMaster_RAW(string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
        {
            // A missing bridge is rejected before anything is built, so the caller gets a
            // StoredProcedureException with the text "Bad Connection" instead of a failure deeper
            // in the scan.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // The DataSet starts with no tables, so the scanned table becomes Tables[0], and the
            // sort and count steps below rely on that index.
            System.Data.DataSet __result = new System.Data.DataSet();
            // The column list stays empty here because the query selects "*". The methods that
            // list named columns fill this collection instead.
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();
            // The keys must match the tokens written in the filter string exactly, including the
            // __param prefix. If a key is renamed without the filter text, that token no longer
            // has a matching entry.
            __Parameters.Add("__paramVENDOR", __paramVENDOR);
            __Parameters.Add("__paramINVOICE", __paramINVOICE);
            
            // No scan options or limits are set, so ExecuteScan receives empty tables for both.
            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            // The out parameter gets 0 before the scan, so it already has a value when the
            // null-table branch below is skipped.
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // The filter joins the vendor and invoice tests with AND, matching the WHERE clause in
            // the query attribute. The scan runs with LockAction._NONE_.
            table = dbconnection.ExecuteScan("APM_MASTER_TAX_DISTRIBUTION", " OTVND = __paramVENDOR   AND   OTINV = __paramINVOICE ", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            // The scanned table is added to the result before the null test, in the same order
            // used by every method in this class.
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    // An empty Sort string clears any ordering on the default
                                    // view, so the view lists rows in the order the scan returned
                                    // them.
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // The count is the number of rows in the one returned table. For example, three
                // matching distribution lines give recordsaffected = 3.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            // The caller receives the DataSet itself, not the DataTable.
            return __result;
        }

        /// <summary>
        /// Works like the master tax distribution lookup, except that the caller names the source
        /// table in the first argument. The query attribute lists API_HISTORY_TAX_DISTRIBUTION and
        /// TAX_DISTRIBUTION as the names bound to that argument.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetTaxDistributionsHistory_RAW (@APIHistoryFile String, @VENDOR String, @INVOICE String) AS SELECT * FROM @APIHistoryFile<API_HISTORY_TAX_DISTRIBUTION|TAX_DISTRIBUTION> WHERE OTVND=@VENDOR AND OTINV=@INVOICE")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "__paramAPIHistoryFile<API_HISTORY_TAX_DISTRIBUTION|TAX_DISTRIBUTION>"}, new string[] {
                "__paramAPIHistoryFile<API_HISTORY_TAX_DISTRIBUTION|TAX_DISTRIBUTION>"})]
        [StoredProcedureColumnsAttribute(new string[] {
                "*"})]
        [StoredProcedureTableNameAttribute("__paramAPIHistoryFile<API_HISTORY_TAX_DISTRIBUTION|TAX_DISTRIBUTION>")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetTaxDistributionsHistory_RAW [!String:APIHistoryFile:Default:@APIHistoryFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
        public static System.Data.DataSet spGetTaxDistributionsHistory_RAW(string __paramAPIHistoryFile, string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
        {
            // Same null-bridge guard as the other methods: no scan is attempted without a
            // connection.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            
            // The caller's value is passed to GetTableName together with "TAX_DISTRIBUTION", and
            // the parameter is overwritten with the result. This must happen before the value is
            // stored in the Hashtable below, or the unresolved value would be stored instead.
            __paramAPIHistoryFile = dbconnection.GetTableName(__paramAPIHistoryFile, "TAX_DISTRIBUTION");
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();
            // The resolved table name is stored under the key "__paramAPIHistoryFile", the same
            // text the scan call below passes as its table argument.
            __Parameters.Add("__paramAPIHistoryFile", __paramAPIHistoryFile);
            // The vendor and invoice keys follow the same naming rule as in the master lookup and
            // must match the filter tokens.
            __Parameters.Add("__paramVENDOR", __paramVENDOR);
            __Parameters.Add("__paramINVOICE", __paramINVOICE);

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            // This starts at 0 for the same reason as in the master lookup: the null-table branch
            // may leave it untouched.
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // Unlike the other methods, the table argument is the parameter key
            // "__paramAPIHistoryFile" and not a literal table name. The filter is identical to the
            // master lookup, so only the source table differs between the two methods.
            table = dbconnection.ExecuteScan("__paramAPIHistoryFile", " OTVND = __paramVENDOR   AND   OTINV = __paramINVOICE ", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    // Clearing the sort keeps the scan order in the default view,
                                    // as in every method here.
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // The count covers only rows from the resolved history table that matched both
                // vendor and invoice.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Returns every row and column of APM_MASTER_AP_CONTROLS. It takes no arguments and
        /// applies no filter.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "APM_MASTER_AP_CONTROLS"}, new string[] {
                "APM_MASTER_AP_CONTROLS"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_AP_CONTROLS")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetAllAPControls ")]
        [StoredProcedureColumnsAttribute(new string[] {
                "*"})]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetAllAPControls() AS SELECT * FROM   APM_MASTER_AP_CONTROLS")]
        public static System.Data.DataSet spGetAllAPControls(IDataBridge dbconnection, out int recordsaffected)
        {
            // Rejects a null bridge with "Bad Connection" before any collection is created.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            // The parameter table stays empty because the filter below contains no __param tokens.
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();
            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // An empty filter string goes with the query having no WHERE clause, so the whole
            // table is scanned.
            table = dbconnection.ExecuteScan("APM_MASTER_AP_CONTROLS", "", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // Because nothing is filtered, the count equals the number of rows the scan
                // returned for the whole controls table.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Lists FPREFIX, FLEVEL, FGLA and FGLAB from the prefix total table for rows whose level
        /// lies strictly between 1 and 5. The scanned result is then passed through ApplyDistinct,
        /// which corresponds to the SELECT DISTINCT in the query attribute.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
                "FPREFIX",
                "FLEVEL",
                "FGLA",
                "FGLAB"}, new string[] {
                "FPREFIX",
                "FLEVEL",
                "FGLA",
                "FGLAB"}, new string[] {
                "APM_MASTER_PREFIX_TOTAL"}, new string[] {
                "APM_MASTER_PREFIX_TOTAL"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_PREFIX_TOTAL")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetUniqueValidPrefix ")]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetUniqueValidPrefix() AS SELECT DISTINCT FPREFIX, FLEVEL, FGLA, FGLAB FROM APM_MASTER_PREFIX_TOTAL WHERE (FLEVEL > 1 AND FLEVEL < 5)")]
        [StoredProcedureColumnsAttribute(new string[] {
                "FPREFIX",
                "FLEVEL",
                "FGLA",
                "FGLAB"})]
        public static System.Data.DataSet spGetUniqueValidPrefix(IDataBridge dbconnection, out int recordsaffected)
        {
            // The same connection guard applies even though the method takes no other arguments.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            // The four names follow the SELECT order in the query attribute. They are the only
            // columns requested from the scan.
            __columns.Add("FPREFIX");
            __columns.Add("FLEVEL");
            __columns.Add("FGLA");
            __columns.Add("FGLAB");
            
            // The filter uses only literal numbers, so no parameters are added.
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // Both bounds are strict. A row with FLEVEL 1 or FLEVEL 5 is left out, and for
            // whole-number levels only 2, 3 and 4 pass. For example, FLEVEL 3 is kept and FLEVEL 5
            // is dropped.
            table = dbconnection.ExecuteScan("APM_MASTER_PREFIX_TOTAL", " (   FLEVEL > 1   AND   FLEVEL < 5   ) ", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    // __result is replaced by whatever ApplyDistinct returns. The
                                    // sort reset and the row count after it therefore apply to
                                    // that returned set and not to the scanned table. Moving them
                                    // above this line would count the scanned rows instead.
                                    __result = global::Sage.LiveCode.CodeSpace.Distinct.ApplyDistinct(__result);
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // recordsaffected reports the row count of Tables[0] in the set returned by
                // ApplyDistinct.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Returns the FYTDAMT, FLYAMT and FVENDOR values of prefix total rows whose FPREFIX equals
        /// the argument, using the same level window of above 1 and below 5.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"}, new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"}, new string[] {
                "APM_MASTER_PREFIX_TOTAL"}, new string[] {
                "APM_MASTER_PREFIX_TOTAL"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_PREFIX_TOTAL")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetVendorTotalByPrefix [!String:Prefix:Default:@Prefix]")]
        [StoredProcedureColumnsAttribute(new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"})]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetVendorTotalByPrefix(@Prefix String) AS SELECT FYTDAMT, FLYAMT, FVENDOR FROM APM_MASTER_PREFIX_TOTAL WHERE (FPREFIX=@Prefix AND FLEVEL > 1 AND FLEVEL < 5)")]
        public static System.Data.DataSet spGetVendorTotalByPrefix(string __paramPrefix, IDataBridge dbconnection, out int recordsaffected)
        {
            // Throws "Bad Connection" for a null bridge, as every method here does.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            // Only these three columns are requested. FPREFIX and FLEVEL are tested in the filter
            // but are not part of the listed columns.
            __columns.Add("FYTDAMT");
            __columns.Add("FLYAMT");
            __columns.Add("FVENDOR");
            
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();
            // The argument is stored under "__paramPrefix", which is the token the filter compares
            // against FPREFIX.
            __Parameters.Add("__paramPrefix", __paramPrefix);

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // Example: with a prefix of "A1", a row with FPREFIX "A1" and FLEVEL 2 is returned. A
            // row with FPREFIX "A1" and FLEVEL 1, or any row with another FPREFIX, is not.
            table = dbconnection.ExecuteScan("APM_MASTER_PREFIX_TOTAL", " (   FPREFIX = __paramPrefix   AND   FLEVEL > 1   AND   FLEVEL < 5   ) ", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // The count is the number of matching prefix total rows for this prefix within the
                // level window.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Same columns and level window as spGetVendorTotalByPrefix, but the argument is compared
        /// with FGLA instead of FPREFIX. The parameter keeps the name Prefix.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"}, new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"}, new string[] {
                "APM_MASTER_PREFIX_TOTAL"}, new string[] {
                "APM_MASTER_PREFIX_TOTAL"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_PREFIX_TOTAL")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetVendorTotalByPrefixA [!String:Prefix:Default:@Prefix]")]
        [StoredProcedureColumnsAttribute(new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"})]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetVendorTotalByPrefixA(@Prefix String) AS SELECT FYTDAMT, FLYAMT, FVENDOR FROM APM_MASTER_PREFIX_TOTAL WHERE (FGLA=@Prefix AND FLEVEL > 1 AND FLEVEL < 5)")]
        public static System.Data.DataSet spGetVendorTotalByPrefixA(string __paramPrefix, IDataBridge dbconnection, out int recordsaffected)
        {
            // The bridge check comes first here as well.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            // Same three output columns as the FPREFIX variant, so callers can read either result
            // the same way.
            __columns.Add("FYTDAMT");
            __columns.Add("FLYAMT");
            __columns.Add("FVENDOR");
            
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();
            // The key is again "__paramPrefix", even though the column it is compared with is
            // FGLA.
            __Parameters.Add("__paramPrefix", __paramPrefix);

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // Only the first comparison differs from the FPREFIX variant. A row passes when FGLA
            // equals the argument and FLEVEL lies strictly between 1 and 5.
            table = dbconnection.ExecuteScan("APM_MASTER_PREFIX_TOTAL", " (   FGLA = __paramPrefix   AND   FLEVEL > 1   AND   FLEVEL < 5   ) ", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // recordsaffected counts the rows that matched on FGLA within that level window.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Same columns and level window again, with the argument compared against FGLAB. Together
        /// with the FPREFIX and FGLA methods, this gives three lookups that differ in one column
        /// only.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"}, new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"}, new string[] {
                "APM_MASTER_PREFIX_TOTAL"}, new string[] {
                "APM_MASTER_PREFIX_TOTAL"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_PREFIX_TOTAL")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetVendorTotalByPrefixAB [!String:Prefix:Default:@Prefix]")]
        [StoredProcedureColumnsAttribute(new string[] {
                "FYTDAMT",
                "FLYAMT",
                "FVENDOR"})]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetVendorTotalByPrefixAB(@Prefix String) AS SELECT FYTDAMT, FLYAMT, FVENDOR FROM APM_MASTER_PREFIX_TOTAL WHERE (FGLAB=@Prefix AND FLEVEL > 1 AND FLEVEL < 5)")]
        public static System.Data.DataSet spGetVendorTotalByPrefixAB(string __paramPrefix, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge stops the call with "Bad Connection".
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            // The column list matches the SELECT of this method's query attribute.
            __columns.Add("FYTDAMT");
            __columns.Add("FLYAMT");
            __columns.Add("FVENDOR");
            
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();
            // The argument is stored under "__paramPrefix", the token the filter below compares
            // with FGLAB.
            __Parameters.Add("__paramPrefix", __paramPrefix);

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // Example: an argument equal to a row's FGLAB value, with that row's FLEVEL at 4,
            // includes the row. The same row with FLEVEL 5 is excluded by the upper bound.
            table = dbconnection.ExecuteScan("APM_MASTER_PREFIX_TOTAL", " (   FGLAB = __paramPrefix   AND   FLEVEL > 1   AND   FLEVEL < 5   ) ", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // The count reflects the rows matched on FGLAB after the level test.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Returns nine named columns from every row of APM_MASTER_DIST_PAYMENT, with no filter.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
                "PDVND",
                "PDPMTID",
                "PDPTYPE",
                "PDBANK",
                "PDCHECK",
                "PDAMTPD",
                "PDDSCT",
                "PDGLCSH",
                "PDCCPA"}, new string[] {
                "PDVND",
                "PDPMTID",
                "PDPTYPE",
                "PDBANK",
                "PDCHECK",
                "PDAMTPD",
                "PDDSCT",
                "PDGLCSH",
                "PDCCPA"}, new string[] {
                "APM_MASTER_DIST_PAYMENT"}, new string[] {
                "APM_MASTER_DIST_PAYMENT"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_DIST_PAYMENT")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetVendorDistributionPayment ")]
        [StoredProcedureColumnsAttribute(new string[] {
                "PDVND",
                "PDPMTID",
                "PDPTYPE",
                "PDBANK",
                "PDCHECK",
                "PDAMTPD",
                "PDDSCT",
                "PDGLCSH",
                "PDCCPA"})]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetVendorDistributionPayment() AS SELECT PDVND, PDPMTID, PDPTYPE, PDBANK, PDCHECK, PDAMTPD, PDDSCT, PDGLCSH, PDCCPA FROM APM_MASTER_DIST_PAYMENT")]
        public static System.Data.DataSet spGetVendorDistributionPayment(IDataBridge dbconnection, out int recordsaffected)
        {
            // Rejects a missing bridge before the nine-column list is built.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            // The nine names follow the SELECT order in the query attribute, and that list also
            // appears twice in the alias attribute and once in the columns attribute. A column
            // added or removed here must change in those places as well to keep them matching.
            __columns.Add("PDVND");
            __columns.Add("PDPMTID");
            __columns.Add("PDPTYPE");
            __columns.Add("PDBANK");
            __columns.Add("PDCHECK");
            __columns.Add("PDAMTPD");
            __columns.Add("PDDSCT");
            __columns.Add("PDGLCSH");
            __columns.Add("PDCCPA");
            
            // The empty parameter table goes with the empty filter.
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // The whole payment table is scanned, limited to the listed columns.
            table = dbconnection.ExecuteScan("APM_MASTER_DIST_PAYMENT", "", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // The count is the total number of payment rows returned.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Returns the CBANK, CHECK, CDATE and CPMTID columns of every row in APM_MASTER_CHECK,
        /// without a filter.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
                "CBANK",
                "CHECK",
                "CDATE",
                "CPMTID"}, new string[] {
                "CBANK",
                "CHECK",
                "CDATE",
                "CPMTID"}, new string[] {
                "APM_MASTER_CHECK"}, new string[] {
                "APM_MASTER_CHECK"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_CHECK")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetChecks ")]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetChecks() AS SELECT CBANK, CHECK, CDATE, CPMTID FROM APM_MASTER_CHECK")]
        [StoredProcedureColumnsAttribute(new string[] {
                "CBANK",
                "CHECK",
                "CDATE",
                "CPMTID"})]
        public static System.Data.DataSet spGetChecks(IDataBridge dbconnection, out int recordsaffected)
        {
            // Same "Bad Connection" guard as the rest of the class.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            // These four names are requested in the same order as the SELECT in the query
            // attribute.
            __columns.Add("CBANK");
            __columns.Add("CHECK");
            __columns.Add("CDATE");
            __columns.Add("CPMTID");

            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // No filter and no parameters, so every check row is scanned for the four listed
            // columns.
            table = dbconnection.ExecuteScan("APM_MASTER_CHECK", "", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // recordsaffected equals the number of check rows returned.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Reads every column and row of CTL_TS_COMPANY_INFORMATION. This is the one method here
        /// whose table carries the CTL_TS prefix rather than APM.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetCompanyInformation() AS SELECT * FROM CTL_TS_COMPANY_INFORMATION")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "CTL_TS_COMPANY_INFORMATION"}, new string[] {
                "CTL_TS_COMPANY_INFORMATION"})]
        [StoredProcedureColumnsAttribute(new string[] {
                "*"})]
        [StoredProcedureTableNameAttribute("CTL_TS_COMPANY_INFORMATION")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetCompanyInformation ")]
        public static System.Data.DataSet spGetCompanyInformation(IDataBridge dbconnection, out int recordsaffected)
        {
            // The bridge is checked before the all-columns scan is prepared.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            // Left empty because the query selects "*".
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // An empty filter returns the whole company information table.
            table = dbconnection.ExecuteScan("CTL_TS_COMPANY_INFORMATION", "", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // The count is the number of rows in that table.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Returns every column and row of APM_MASTER_CREDIT_CARD. spGetCreditCard reads the same
        /// table, filtered to one CCID.
        /// </summary>
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetAllCreditCards ")]
        [StoredProcedureColumnsAttribute(new string[] {
                "*"})]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "APM_MASTER_CREDIT_CARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"})]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetAllCreditCards() AS SELECT * FROM APM_MASTER_CREDIT_CARD")]
        public static System.Data.DataSet spGetAllCreditCards(IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge is rejected with "Bad Connection".
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // The scan has no filter, so all credit card rows are included.
            table = dbconnection.ExecuteScan("APM_MASTER_CREDIT_CARD", "", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // recordsaffected is the total number of credit card rows returned.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
        /// <summary>
        /// Returns every column of the APM_MASTER_CREDIT_CARD rows whose CCID equals the argument.
        /// It is the only method here whose parameter is a double rather than a string, as the
        /// Double slot in the call attribute also shows.
        /// </summary>
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD")]
        [StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spGetCreditCard(@CCID System.Double) AS SELECT * FROM APM_MASTER_CREDIT_CARD WHERE   CCID=@CCID")]
        [StoredProcedureColumnsAttribute(new string[] {
                "*"})]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.A" +
            "ccountsPayable.StoredProcedures;spGetCreditCard [!Double:CCID:Default:@CCID]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "*"}, new string[] {
                "*"}, new string[] {
                "APM_MASTER_CREDIT_CARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"})]
        public static System.Data.DataSet spGetCreditCard(double __paramCCID, IDataBridge dbconnection, out int recordsaffected)
        {
            // The connection guard runs before the id is used.
            if ((dbconnection == null))
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet __result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection __columns = new System.Collections.Specialized.StringCollection();
            
            System.Collections.Hashtable __Parameters = new System.Collections.Hashtable();
            // The double is stored in the Hashtable as a boxed value under "__paramCCID", the
            // token the filter compares with CCID.
            __Parameters.Add("__paramCCID", __paramCCID);

            System.Collections.Hashtable __options = new System.Collections.Hashtable();
            System.Collections.Hashtable limits = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table = null;
            // The filter is an equality test on CCID. For example, an argument of 7 selects rows
            // whose CCID equals 7, and an id that no row has yields an empty table.
            table = dbconnection.ExecuteScan("APM_MASTER_CREDIT_CARD", " CCID = __paramCCID ", __Parameters, __options, __columns, limits, global::Sage.Data.CRE.LockAction._NONE_, "");
            __result.Tables.Add(table);
            if ((table != null))
            {
                
                                    __result.Tables[0].DefaultView.Sort = "";
                
                // The count is the number of rows with that CCID. An id that matches no row gives
                // 0.
                recordsaffected = __result.Tables[0].Rows.Count;
            }
            
            return __result;
        }
    }
}
