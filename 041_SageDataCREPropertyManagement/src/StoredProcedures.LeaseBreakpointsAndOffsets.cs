/*
 * Static procedure wrappers for the retail-lease breakpoint and offset tables. Each of the two
 * tables gets an unfiltered read, a read filtered by lease ID, a delete keyed by original values,
 * and an insert into its archive table. Reads call ExecuteScan, wrap the returned DataTable in a
 * new DataSet and set recordsaffected to its row count; deletes and inserts call ExecuteNonQuery,
 * which assigns recordsaffected. Filter text refers to values by the Hashtable keys added just
 * before it. Inserts build two Hashtables holding the same values, one keyed by column name and
 * one keyed by parameter name.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using Sage.Data.CRE;

namespace Sage.Data.CRE.PropertyManagement
{
    public partial class StoredProcedures
    {
        /// <summary>
        /// Returns every row and column of PMR_RETAIL_LEASE_BREAKPOINT_TABLE as the first table of
        /// a new DataSet.
        /// </summary>
        [StoredProcedureAliasInformation(new String[] { "*" }, new String[] { "*" }, new String[] { "PMR_RETAIL_LEASE_BREAKPOINT_TABLE" }, new String[] { "PMR_RETAIL_LEASE_BREAKPOINT_TABLE" })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseBreakpointTable ")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseBreakpointTable () AS SELECT * FROM PMR_RETAIL_LEASE_BREAKPOINT_TABLE")]
        [StoredProcedureColumns(new String[] { "*" })]
        [StoredProcedureTableName("PMR_RETAIL_LEASE_BREAKPOINT_TABLE")]
        public static System.Data.DataSet spLeaseBreakpointTable(IDataBridge dbconnection, out int recordsaffected)
        {
            // Without a bridge the method throws StoredProcedureException before recordsaffected
            // is assigned, so the caller gets an exception rather than a zero count.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet spResultDS = new DataSet();
			// All four collections are passed empty. The lease-filtered variant below fills only
			// andFilters, with the one value its filter text names.
			StringCollection sortColumns = new StringCollection();
			Hashtable andFilters = new Hashtable();
			Hashtable orFilters = new Hashtable();
			Hashtable orderByColumn = new Hashtable();
            recordsaffected = 0;
            DataTable result = null;

            // The second argument is the filter text, which is empty here, so no rows are
            // excluded. The lock mode is LockAction.None, and the last argument is an empty
            // string.
            result = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_BREAKPOINT_TABLE", "", andFilters, orFilters, sortColumns, orderByColumn, LockAction.None, "");
            // The result becomes Tables[0] of the returned DataSet, which is where the two lines
            // below read it.
            spResultDS.Tables.Add(result);
            if(result != null)
            {
                // Clearing the sort string leaves the default view in the order in which the
                // bridge returned the rows.
                spResultDS.Tables[0].DefaultView.Sort = "";
                // recordsaffected counts rows read; for example, 7 breakpoint rows give 7.
                recordsaffected = spResultDS.Tables[0].Rows.Count;
            }

            return spResultDS;
        }

        /// <summary>
        /// As spLeaseBreakpointTable, but only for rows whose BTLEASE equals the given lease ID.
        /// </summary>
        [StoredProcedureAliasInformation(new String[] { "*" }, new String[] { "*" }, new String[] { "PMR_RETAIL_LEASE_BREAKPOINT_TABLE" }, new String[] { "PMR_RETAIL_LEASE_BREAKPOINT_TABLE" })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseBreakpointTableForLease [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseBreakpointTableForLease (@leaseID String) AS SELECT * FROM PMR_RETAIL_LEASE_BREAKPOINT_TABLE WHERE BTLEASE=@leaseID")]
        [StoredProcedureColumns(new String[] { "*" })]
        [StoredProcedureTableName("PMR_RETAIL_LEASE_BREAKPOINT_TABLE")]
        public static System.Data.DataSet spLeaseBreakpointTableForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet spResultDS = new DataSet();
			StringCollection sortColumns = new StringCollection();
			Hashtable andFilters = new Hashtable();
			// The key "__paramleaseID" is the identifier that the filter text " BTLEASE =
			// __paramleaseID " uses for this value. A null lease ID is stored as a null value and
			// passed on without a check.
			andFilters.Add("__paramleaseID", __paramleaseID);
			Hashtable orFilters = new Hashtable();
			Hashtable orderByColumn = new Hashtable();
            recordsaffected = 0;
            DataTable result = null;

            // Only the andFilters slot carries a value; the other collections stay empty, as in
            // the unfiltered read.
            result = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_BREAKPOINT_TABLE", " BTLEASE = __paramleaseID ", andFilters, orFilters, sortColumns, orderByColumn, LockAction.None, "");
            spResultDS.Tables.Add(result);
            if(result != null)
            {
                spResultDS.Tables[0].DefaultView.Sort = "";
                recordsaffected = spResultDS.Tables[0].Rows.Count;
            }

            return spResultDS;
        }

        /// <summary>
        /// Deletes rows of PMR_RETAIL_LEASE_BREAKPOINT_TABLE where BTLEASE, BTREV, BTSCAT and
        /// BTEFFDT all equal the given original values. BTEFFDT is typed object and is placed in
        /// the Hashtable as received, with no conversion, unlike in the insert below.
        /// </summary>
        [StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] { "PMR_RETAIL_LEASE_BREAKPOINT_TABLE" }, new String[] { "PMR_RETAIL_LEASE_BREAKPOINT_TABLE" })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseBreakpointTable_DELETE [!String:BTLEASE:Original:@Original_BTLEASE], [!UInt16:BTREV:Original:@Original_BTREV], [!String:BTSCAT:Original:@Original_BTSCAT], [!DateTime:BTEFFDT:Original:@Original_BTEFFDT]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseBreakpointTable_DELETE (@Original_BTLEASE System.String, @Original_BTREV System.UInt16, @Original_BTSCAT System.String, @Original_BTEFFDT System.DateTime) AS DELETE FROM PMR_RETAIL_LEASE_BREAKPOINT_TABLE WHERE BTLEASE=@Original_BTLEASE and BTREV=@Original_BTREV and BTSCAT=@Original_BTSCAT and BTEFFDT=@Original_BTEFFDT")]
        [StoredProcedureTableName("PMR_RETAIL_LEASE_BREAKPOINT_TABLE")]
        public static void spLeaseBreakpointTable_DELETE(string __paramOriginal_BTLEASE, UInt16 __paramOriginal_BTREV, string __paramOriginal_BTSCAT, object __paramOriginal_BTEFFDT, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            // Keyed by the "__paramOriginal_" names that the filter text uses. Whatever its name,
            // this table goes in the third argument slot, the one the insert methods fill with
            // their parameter-keyed values.
            Hashtable __Filters = new Hashtable();
            __Filters.Add("__paramOriginal_BTLEASE", __paramOriginal_BTLEASE);
            __Filters.Add("__paramOriginal_BTREV", __paramOriginal_BTREV);
            __Filters.Add("__paramOriginal_BTSCAT", __paramOriginal_BTSCAT);
            __Filters.Add("__paramOriginal_BTEFFDT", __paramOriginal_BTEFFDT);

            // Placeholder; the out value that ExecuteNonQuery assigns replaces it.
            recordsaffected = 0;

            // Four equality tests joined by AND. The column-value slot is null and the query type
            // is QueryType.NonQueryDelete.
            dbconnection.ExecuteNonQuery(
            "PMR_RETAIL_LEASE_BREAKPOINT_TABLE", 
            " BTLEASE = __paramOriginal_BTLEASE   AND   BTREV = __paramOriginal_BTREV   AND   BTSCAT = __paramOriginal_BTSCAT   AND   BTEFFDT = __paramOriginal_BTEFFDT ", 
            __Filters, 
            null, 
            QueryType.NonQueryDelete,
            out recordsaffected);
        }

        /// <summary>
        /// Inserts one breakpoint row into the archive table PMR_ARCHIVE_LEASE_BREAKPOINT_TABLE.
        /// The row holds BTLEASE, BTREV, BTSCAT, BTEFFDT and BTTYPE, then ten numbered groups of
        /// BTA, BTNBP, BTF and BTOP, then BTRWID, for 46 values in all. It returns the DataTable
        /// that the bridge fills, or null when that table gains no columns.
        /// </summary>
        [StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] { "PMR_ARCHIVE_LEASE_BREAKPOINT_TABLE" }, new String[] { "PMR_ARCHIVE_LEASE_BREAKPOINT_TABLE" })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseBreakpointTable_INSERT [!String:BTLEASE:Default:@BTLEASE], [!UInt16:BTREV:Default:@BTREV], [!String:BTSCAT:Default:@BTSCAT], [!DateTime:BTEFFDT:Default:@BTEFFDT], [!Int16:BTTYPE:Default:@BTTYPE], [!Double:BTA1:Default:@BTA1], [!Double:BTNBP1:Default:@BTNBP1], [!String:BTF1:Default:@BTF1], [!Double:BTOP1:Default:@BTOP1], [!Double:BTA2:Default:@BTA2], [!Double:BTNBP2:Default:@BTNBP2], [!String:BTF2:Default:@BTF2], [!Double:BTOP2:Default:@BTOP2], [!Double:BTA3:Default:@BTA3], [!Double:BTNBP3:Default:@BTNBP3], [!String:BTF3:Default:@BTF3], [!Double:BTOP3:Default:@BTOP3], [!Double:BTA4:Default:@BTA4], [!Double:BTNBP4:Default:@BTNBP4], [!String:BTF4:Default:@BTF4], [!Double:BTOP4:Default:@BTOP4], [!Double:BTA5:Default:@BTA5], [!Double:BTNBP5:Default:@BTNBP5], [!String:BTF5:Default:@BTF5], [!Double:BTOP5:Default:@BTOP5], [!Double:BTA6:Default:@BTA6], [!Double:BTNBP6:Default:@BTNBP6], [!String:BTF6:Default:@BTF6], [!Double:BTOP6:Default:@BTOP6], [!Double:BTA7:Default:@BTA7], [!Double:BTNBP7:Default:@BTNBP7], [!String:BTF7:Default:@BTF7], [!Double:BTOP7:Default:@BTOP7], [!Double:BTA8:Default:@BTA8], [!Double:BTNBP8:Default:@BTNBP8], [!String:BTF8:Default:@BTF8], [!Double:BTOP8:Default:@BTOP8], [!Double:BTA9:Default:@BTA9], [!Double:BTNBP9:Default:@BTNBP9], [!String:BTF9:Default:@BTF9], [!Double:BTOP9:Default:@BTOP9], [!Double:BTA10:Default:@BTA10], [!Double:BTNBP10:Default:@BTNBP10], [!String:BTF10:Default:@BTF10], [!Double:BTOP10:Default:@BTOP10], [!String:BTRWID:Default:@BTRWID]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseBreakpointTable_INSERT (@BTLEASE System.String, @BTREV System.UInt16, @BTSCAT System.String, @BTEFFDT System.DateTime, @BTTYPE System.Int16, @BTA1 System.Double, @BTNBP1 System.Double, @BTF1 System.String, @BTOP1 System.Double, @BTA2 System.Double, @BTNBP2 System.Double, @BTF2 System.String, @BTOP2 System.Double, @BTA3 System.Double, @BTNBP3 System.Double, @BTF3 System.String, @BTOP3 System.Double, @BTA4 System.Double, @BTNBP4 System.Double, @BTF4 System.String, @BTOP4 System.Double, @BTA5 System.Double, @BTNBP5 System.Double, @BTF5 System.String, @BTOP5 System.Double, @BTA6 System.Double, @BTNBP6 System.Double, @BTF6 System.String, @BTOP6 System.Double, @BTA7 System.Double, @BTNBP7 System.Double, @BTF7 System.String, @BTOP7 System.Double, @BTA8 System.Double, @BTNBP8 System.Double, @BTF8 System.String, @BTOP8 System.Double, @BTA9 System.Double, @BTNBP9 System.Double, @BTF9 System.String, @BTOP9 System.Double, @BTA10 System.Double, @BTNBP10 System.Double, @BTF10 System.String, @BTOP10 System.Double, @BTRWID System.String) AS INSERT INTO PMR_ARCHIVE_LEASE_BREAKPOINT_TABLE (BTLEASE, BTREV, BTSCAT, BTEFFDT, BTTYPE, BTA1, BTNBP1, BTF1, BTOP1, BTA2, BTNBP2, BTF2, BTOP2, BTA3, BTNBP3, BTF3, BTOP3, BTA4, BTNBP4, BTF4, BTOP4, BTA5, BTNBP5, BTF5, BTOP5, BTA6, BTNBP6, BTF6, BTOP6, BTA7, BTNBP7, BTF7, BTOP7, BTA8, BTNBP8, BTF8, BTOP8, BTA9, BTNBP9, BTF9, BTOP9, BTA10, BTNBP10, BTF10, BTOP10, BTRWID) VALUES(@BTLEASE, @BTREV, @BTSCAT, @BTEFFDT, @BTTYPE, @BTA1, @BTNBP1, @BTF1, @BTOP1, @BTA2, @BTNBP2, @BTF2, @BTOP2, @BTA3, @BTNBP3, @BTF3, @BTOP3, @BTA4, @BTNBP4, @BTF4, @BTOP4, @BTA5, @BTNBP5, @BTF5, @BTOP5, @BTA6, @BTNBP6, @BTF6, @BTOP6, @BTA7, @BTNBP7, @BTF7, @BTOP7, @BTA8, @BTNBP8, @BTF8, @BTOP8, @BTA9, @BTNBP9, @BTF9, @BTOP9, @BTA10, @BTNBP10, @BTF10, @BTOP10, @BTRWID)")]
        [StoredProcedureTableName("PMR_ARCHIVE_LEASE_BREAKPOINT_TABLE")]
        public static System.Data.DataTable spLeaseBreakpointTable_INSERT(string __paramBTLEASE, UInt16 __paramBTREV, string __paramBTSCAT, object __paramBTEFFDT, Int16 __paramBTTYPE, double __paramBTA1, double __paramBTNBP1, string __paramBTF1, double __paramBTOP1, double __paramBTA2, double __paramBTNBP2, string __paramBTF2, double __paramBTOP2, double __paramBTA3, double __paramBTNBP3, string __paramBTF3, double __paramBTOP3, double __paramBTA4, double __paramBTNBP4, string __paramBTF4, double __paramBTOP4, double __paramBTA5, double __paramBTNBP5, string __paramBTF5, double __paramBTOP5, double __paramBTA6, double __paramBTNBP6, string __paramBTF6, double __paramBTOP6, double __paramBTA7, double __paramBTNBP7, string __paramBTF7, double __paramBTOP7, double __paramBTA8, double __paramBTNBP8, string __paramBTF8, double __paramBTOP8, double __paramBTA9, double __paramBTNBP9, string __paramBTF9, double __paramBTOP9, double __paramBTA10, double __paramBTNBP10, string __paramBTF10, double __paramBTOP10, string __paramBTRWID, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge throws StoredProcedureException before either Hashtable is built.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            recordsaffected = 0;

            // Keyed by bare column names matching the INSERT column list. It is passed fourth to
            // ExecuteNonQuery, after the parameter-keyed table.
            Hashtable __Filters = new Hashtable();

            __Filters.Add("BTLEASE", __paramBTLEASE);
            __Filters.Add("BTREV", __paramBTREV);
            __Filters.Add("BTSCAT", __paramBTSCAT);
            // A null or DBNull date goes in unchanged. Anything else goes through
            // Convert.ToDateTime: a DateTime stays the same, a date string is parsed, and a value
            // that cannot be converted throws before the bridge is ever called.
            __Filters.Add("BTEFFDT", (__paramBTEFFDT == null || __paramBTEFFDT is DBNull) ? __paramBTEFFDT : Convert.ToDateTime(__paramBTEFFDT));
            // BTTYPE is boxed as a short (Int16), not widened to int.
            __Filters.Add("BTTYPE", __paramBTTYPE);
            // The casts on the double parameters leave the values unchanged. Each numbered group,
            // 1 to 10, is added in the order BTA, BTNBP, BTF, BTOP.
            __Filters.Add("BTA1", (double)__paramBTA1);
            __Filters.Add("BTNBP1", (double)__paramBTNBP1);
            __Filters.Add("BTF1", __paramBTF1);
            __Filters.Add("BTOP1", (double)__paramBTOP1);
            __Filters.Add("BTA2", (double)__paramBTA2);
            __Filters.Add("BTNBP2", (double)__paramBTNBP2);
            __Filters.Add("BTF2", __paramBTF2);
            __Filters.Add("BTOP2", (double)__paramBTOP2);
            __Filters.Add("BTA3", (double)__paramBTA3);
            __Filters.Add("BTNBP3", (double)__paramBTNBP3);
            __Filters.Add("BTF3", __paramBTF3);
            __Filters.Add("BTOP3", (double)__paramBTOP3);
            __Filters.Add("BTA4", (double)__paramBTA4);
            __Filters.Add("BTNBP4", (double)__paramBTNBP4);
            __Filters.Add("BTF4", __paramBTF4);
            __Filters.Add("BTOP4", (double)__paramBTOP4);
            __Filters.Add("BTA5", (double)__paramBTA5);
            __Filters.Add("BTNBP5", (double)__paramBTNBP5);
            __Filters.Add("BTF5", __paramBTF5);
            __Filters.Add("BTOP5", (double)__paramBTOP5);
            __Filters.Add("BTA6", (double)__paramBTA6);
            __Filters.Add("BTNBP6", (double)__paramBTNBP6);
            __Filters.Add("BTF6", __paramBTF6);
            __Filters.Add("BTOP6", (double)__paramBTOP6);
            __Filters.Add("BTA7", (double)__paramBTA7);
            __Filters.Add("BTNBP7", (double)__paramBTNBP7);
            __Filters.Add("BTF7", __paramBTF7);
            __Filters.Add("BTOP7", (double)__paramBTOP7);
            __Filters.Add("BTA8", (double)__paramBTA8);
            __Filters.Add("BTNBP8", (double)__paramBTNBP8);
            __Filters.Add("BTF8", __paramBTF8);
            __Filters.Add("BTOP8", (double)__paramBTOP8);
            __Filters.Add("BTA9", (double)__paramBTA9);
            __Filters.Add("BTNBP9", (double)__paramBTNBP9);
            __Filters.Add("BTF9", __paramBTF9);
            __Filters.Add("BTOP9", (double)__paramBTOP9);
            __Filters.Add("BTA10", (double)__paramBTA10);
            __Filters.Add("BTNBP10", (double)__paramBTNBP10);
            __Filters.Add("BTF10", __paramBTF10);
            __Filters.Add("BTOP10", (double)__paramBTOP10);
            __Filters.Add("BTRWID", __paramBTRWID);
            // The same 46 values, keyed by parameter name. BTEFFDT here is the raw argument, so
            // for that one value the two tables can hold different types; for example, a string
            // here and the converted DateTime in __Filters.
            Hashtable __parameters = new Hashtable();
            __parameters.Add("__paramBTLEASE", __paramBTLEASE);
            __parameters.Add("__paramBTREV", __paramBTREV);
            __parameters.Add("__paramBTSCAT", __paramBTSCAT);
            __parameters.Add("__paramBTEFFDT", __paramBTEFFDT);
            __parameters.Add("__paramBTTYPE", __paramBTTYPE);
            __parameters.Add("__paramBTA1", __paramBTA1);
            __parameters.Add("__paramBTNBP1", __paramBTNBP1);
            __parameters.Add("__paramBTF1", __paramBTF1);
            __parameters.Add("__paramBTOP1", __paramBTOP1);
            __parameters.Add("__paramBTA2", __paramBTA2);
            __parameters.Add("__paramBTNBP2", __paramBTNBP2);
            __parameters.Add("__paramBTF2", __paramBTF2);
            __parameters.Add("__paramBTOP2", __paramBTOP2);
            __parameters.Add("__paramBTA3", __paramBTA3);
            __parameters.Add("__paramBTNBP3", __paramBTNBP3);
            __parameters.Add("__paramBTF3", __paramBTF3);
            __parameters.Add("__paramBTOP3", __paramBTOP3);
            __parameters.Add("__paramBTA4", __paramBTA4);
            __parameters.Add("__paramBTNBP4", __paramBTNBP4);
            __parameters.Add("__paramBTF4", __paramBTF4);
            __parameters.Add("__paramBTOP4", __paramBTOP4);
            __parameters.Add("__paramBTA5", __paramBTA5);
            __parameters.Add("__paramBTNBP5", __paramBTNBP5);
            __parameters.Add("__paramBTF5", __paramBTF5);
            __parameters.Add("__paramBTOP5", __paramBTOP5);
            __parameters.Add("__paramBTA6", __paramBTA6);
            __parameters.Add("__paramBTNBP6", __paramBTNBP6);
            __parameters.Add("__paramBTF6", __paramBTF6);
            __parameters.Add("__paramBTOP6", __paramBTOP6);
            __parameters.Add("__paramBTA7", __paramBTA7);
            __parameters.Add("__paramBTNBP7", __paramBTNBP7);
            __parameters.Add("__paramBTF7", __paramBTF7);
            __parameters.Add("__paramBTOP7", __paramBTOP7);
            __parameters.Add("__paramBTA8", __paramBTA8);
            __parameters.Add("__paramBTNBP8", __paramBTNBP8);
            __parameters.Add("__paramBTF8", __paramBTF8);
            __parameters.Add("__paramBTOP8", __paramBTOP8);
            __parameters.Add("__paramBTA9", __paramBTA9);
            __parameters.Add("__paramBTNBP9", __paramBTNBP9);
            __parameters.Add("__paramBTF9", __paramBTF9);
            __parameters.Add("__paramBTOP9", __paramBTOP9);
            __parameters.Add("__paramBTA10", __paramBTA10);
            __parameters.Add("__paramBTNBP10", __paramBTNBP10);
            __parameters.Add("__paramBTF10", __paramBTF10);
            __parameters.Add("__paramBTOP10", __paramBTOP10);
            __parameters.Add("__paramBTRWID", __paramBTRWID);

            // An empty table for the bridge to fill; whether it has any columns afterwards decides
            // the return value.
            DataTable result = new DataTable();
            // The filter text is empty because the row is given wholly by the two Hashtables. The
            // arguments are, in order: table name, filter, parameter-keyed values, column-keyed
            // values, query type, result table and count.
            dbconnection.ExecuteNonQuery("PMR_ARCHIVE_LEASE_BREAKPOINT_TABLE", "", __parameters, __Filters, QueryType.NonQueryInsert, result, out recordsaffected);

            // For example, if the bridge adds one column, the filled table is returned; if it adds
            // none, the caller gets null rather than an empty table.
            if(result.Columns.Count > 0)
                return result;

            return null;
        }

        /// <summary>
        /// Returns every row of PMR_RETAIL_LEASE_OFFSET, following the same scan pattern as
        /// spLeaseBreakpointTable.
        /// </summary>
        [StoredProcedureAliasInformation(new String[] { "*" }, new String[] { "*" }, new String[] { "PMR_RETAIL_LEASE_OFFSET" }, new String[] { "PMR_RETAIL_LEASE_OFFSET" })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOffset ")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseOffset () AS SELECT * FROM PMR_RETAIL_LEASE_OFFSET")]
        [StoredProcedureColumns(new String[] { "*" })]
        [StoredProcedureTableName("PMR_RETAIL_LEASE_OFFSET")]
        public static System.Data.DataSet spLeaseOffset(IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet spResultDS = new DataSet();
			StringCollection sortColumns = new StringCollection();
			Hashtable andFilters = new Hashtable();
			Hashtable orFilters = new Hashtable();
			Hashtable orderByColumn = new Hashtable();
            recordsaffected = 0;
            DataTable result = null;

            // Empty filter text and empty collections with lock mode LockAction.None. The view's
            // sort is cleared below, so the rows keep the order the bridge gave.
            result = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_OFFSET", "", andFilters, orFilters, sortColumns, orderByColumn, LockAction.None, "");
            spResultDS.Tables.Add(result);
            if(result != null)
            {
                spResultDS.Tables[0].DefaultView.Sort = "";
                recordsaffected = spResultDS.Tables[0].Rows.Count;
            }

            return spResultDS;
        }

        /// <summary>
        /// Offset rows for one lease, matched on OSLEASE, wrapped in a new DataSet with their count
        /// in recordsaffected.
        /// </summary>
        [StoredProcedureAliasInformation(new String[] { "*" }, new String[] { "*" }, new String[] { "PMR_RETAIL_LEASE_OFFSET" }, new String[] { "PMR_RETAIL_LEASE_OFFSET" })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOffsetForLease [!String:leaseID:Default:@leaseID]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseOffsetForLease (@leaseID String) AS SELECT * FROM PMR_RETAIL_LEASE_OFFSET WHERE OSLEASE=@leaseID")]
        [StoredProcedureColumns(new String[] { "*" })]
        [StoredProcedureTableName("PMR_RETAIL_LEASE_OFFSET")]
        public static System.Data.DataSet spLeaseOffsetForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet spResultDS = new DataSet();
			StringCollection sortColumns = new StringCollection();
			Hashtable andFilters = new Hashtable();
			// The one filter value, under the key that the filter text " OSLEASE = __paramleaseID
			// " names.
			andFilters.Add("__paramleaseID", __paramleaseID);
			Hashtable orFilters = new Hashtable();
			Hashtable orderByColumn = new Hashtable();
            recordsaffected = 0;
            DataTable result = null;

            result = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_OFFSET", " OSLEASE = __paramleaseID ", andFilters, orFilters, sortColumns, orderByColumn, LockAction.None, "");
            spResultDS.Tables.Add(result);
            if(result != null)
            {
                spResultDS.Tables[0].DefaultView.Sort = "";
                recordsaffected = spResultDS.Tables[0].Rows.Count;
            }

            return spResultDS;
        }

        /// <summary>
        /// Deletes PMR_RETAIL_LEASE_OFFSET rows where OSLEASE, OSREV and OSSEQ all equal the given
        /// values. All three are passed directly, with no conversion.
        /// </summary>
        [StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] { "PMR_RETAIL_LEASE_OFFSET" }, new String[] { "PMR_RETAIL_LEASE_OFFSET" })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOffset_DELETE [!String:OSLEASE:Original:@Original_OSLEASE], [!UInt16:OSREV:Original:@Original_OSREV], [!UInt16:OSSEQ:Original:@Original_OSSEQ]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseOffset_DELETE (@Original_OSLEASE System.String, @Original_OSREV System.UInt16, @Original_OSSEQ System.UInt16) AS DELETE FROM PMR_RETAIL_LEASE_OFFSET WHERE OSLEASE=@Original_OSLEASE and OSREV=@Original_OSREV and OSSEQ=@Original_OSSEQ")]
        [StoredProcedureTableName("PMR_RETAIL_LEASE_OFFSET")]
        public static void spLeaseOffset_DELETE(string __paramOriginal_OSLEASE, UInt16 __paramOriginal_OSREV, UInt16 __paramOriginal_OSSEQ, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            // Three "__paramOriginal_" keys, one for each equality test in the filter text below.
            Hashtable __Filters = new Hashtable();
            __Filters.Add("__paramOriginal_OSLEASE", __paramOriginal_OSLEASE);
            __Filters.Add("__paramOriginal_OSREV", __paramOriginal_OSREV);
            __Filters.Add("__paramOriginal_OSSEQ", __paramOriginal_OSSEQ);

            recordsaffected = 0;

            // As in the breakpoint delete: a filter joined by AND, a null column-value slot and
            // QueryType.NonQueryDelete. The bridge assigns recordsaffected.
            dbconnection.ExecuteNonQuery(
            "PMR_RETAIL_LEASE_OFFSET", 
            " OSLEASE = __paramOriginal_OSLEASE   AND   OSREV = __paramOriginal_OSREV   AND   OSSEQ = __paramOriginal_OSSEQ ", 
            __Filters, 
            null, 
            QueryType.NonQueryDelete,
            out recordsaffected);
        }

        /// <summary>
        /// Inserts one row into PMR_ARCHIVE_LEASE_OFFSET from fourteen values, including the string
        /// columns __NOTES__ and __LINKS__. It returns the DataTable that the bridge fills, or null
        /// when that table has no columns.
        /// </summary>
        [StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] { "PMR_ARCHIVE_LEASE_OFFSET" }, new String[] { "PMR_ARCHIVE_LEASE_OFFSET" })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOffset_INSERT [!String:OSLEASE:Default:@OSLEASE], [!UInt16:OSREV:Default:@OSREV], [!UInt16:OSSEQ:Default:@OSSEQ], [!String:OSDESC:Default:@OSDESC], [!Int16:OSTYPE:Default:@OSTYPE], [!Double:OSAMT:Default:@OSAMT], [!Double:OSPCT:Default:@OSPCT], [!String:OSFORM:Default:@OSFORM], [!Double:OSCAP:Default:@OSCAP], [!Double:OSODB:Default:@OSODB], [!Double:OSADB:Default:@OSADB], [!String:OSRWID:Default:@OSRWID], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseOffset_INSERT (@OSLEASE System.String, @OSREV System.UInt16, @OSSEQ System.UInt16, @OSDESC System.String, @OSTYPE System.Int16, @OSAMT System.Double, @OSPCT System.Double, @OSFORM System.String, @OSCAP System.Double, @OSODB System.Double, @OSADB System.Double, @OSRWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PMR_ARCHIVE_LEASE_OFFSET (OSLEASE, OSREV, OSSEQ, OSDESC, OSTYPE, OSAMT, OSPCT, OSFORM, OSCAP, OSODB, OSADB, OSRWID, __NOTES__, __LINKS__) VALUES(@OSLEASE, @OSREV, @OSSEQ, @OSDESC, @OSTYPE, @OSAMT, @OSPCT, @OSFORM, @OSCAP, @OSODB, @OSADB, @OSRWID, @__NOTES__, @__LINKS__)")]
        [StoredProcedureTableName("PMR_ARCHIVE_LEASE_OFFSET")]
        public static System.Data.DataTable spLeaseOffset_INSERT(string __paramOSLEASE, UInt16 __paramOSREV, UInt16 __paramOSSEQ, string __paramOSDESC, Int16 __paramOSTYPE, double __paramOSAMT, double __paramOSPCT, string __paramOSFORM, double __paramOSCAP, double __paramOSODB, double __paramOSADB, string __paramOSRWID, string __param__NOTES__, string __param__LINKS__, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            recordsaffected = 0;

            // Column-keyed values, passed fourth to the bridge. Unlike the breakpoint insert, no
            // value here goes through a conversion, as the method has no object-typed parameter.
            Hashtable __Filters = new Hashtable();

            __Filters.Add("OSLEASE", __paramOSLEASE);
            __Filters.Add("OSREV", __paramOSREV);
            __Filters.Add("OSSEQ", __paramOSSEQ);
            __Filters.Add("OSDESC", __paramOSDESC);
            // OSTYPE stays an Int16 when boxed, and OSREV and OSSEQ above stay UInt16.
            __Filters.Add("OSTYPE", __paramOSTYPE);
            __Filters.Add("OSAMT", (double)__paramOSAMT);
            __Filters.Add("OSPCT", (double)__paramOSPCT);
            __Filters.Add("OSFORM", __paramOSFORM);
            __Filters.Add("OSCAP", (double)__paramOSCAP);
            __Filters.Add("OSODB", (double)__paramOSODB);
            __Filters.Add("OSADB", (double)__paramOSADB);
            __Filters.Add("OSRWID", __paramOSRWID);
            // The keys "__NOTES__" and "__LINKS__" keep the column names' own underscores. Their
            // parameter-keyed copies below therefore read "__param__NOTES__" and
            // "__param__LINKS__".
            __Filters.Add("__NOTES__", __param__NOTES__);
            __Filters.Add("__LINKS__", __param__LINKS__);
            // A parameter-keyed copy of the same fourteen values, passed third to the bridge.
            Hashtable __parameters = new Hashtable();
            __parameters.Add("__paramOSLEASE", __paramOSLEASE);
            __parameters.Add("__paramOSREV", __paramOSREV);
            __parameters.Add("__paramOSSEQ", __paramOSSEQ);
            __parameters.Add("__paramOSDESC", __paramOSDESC);
            __parameters.Add("__paramOSTYPE", __paramOSTYPE);
            __parameters.Add("__paramOSAMT", __paramOSAMT);
            __parameters.Add("__paramOSPCT", __paramOSPCT);
            __parameters.Add("__paramOSFORM", __paramOSFORM);
            __parameters.Add("__paramOSCAP", __paramOSCAP);
            __parameters.Add("__paramOSODB", __paramOSODB);
            __parameters.Add("__paramOSADB", __paramOSADB);
            __parameters.Add("__paramOSRWID", __paramOSRWID);
            __parameters.Add("__param__NOTES__", __param__NOTES__);
            __parameters.Add("__param__LINKS__", __param__LINKS__);

            // An empty table for the bridge to fill; its column count after the call decides what
            // is returned.
            DataTable result = new DataTable();
            // The same argument order as the breakpoint insert, with empty filter text and
            // QueryType.NonQueryInsert.
            dbconnection.ExecuteNonQuery("PMR_ARCHIVE_LEASE_OFFSET", "", __parameters, __Filters, QueryType.NonQueryInsert, result, out recordsaffected);

            // Null is returned when the bridge added no columns, so callers test for null before
            // using the result.
            if(result.Columns.Count > 0)
                return result;

            return null;
        }
    }
}
