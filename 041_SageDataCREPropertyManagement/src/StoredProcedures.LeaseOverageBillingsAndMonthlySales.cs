/*
 * Wraps two retail lease tables, overage billings and monthly sales volumes, in static
 * procedure-style methods that send every read, delete and insert through an IDataBridge. Reads
 * call ExecuteScan with a filter string whose parameter tokens are the same names as the keys of
 * the hashtable passed with it. They then put the result table into a new DataSet and report its
 * row count. Deletes build an AND-joined filter over the full row key and take the affected count
 * from ExecuteNonQuery. Inserts write to the matching archive tables, passing the raw arguments
 * plus a column-keyed map with dates converted, and return the table the bridge fills, or null
 * when it has no columns.
 */
using System;
using System.Data;
using System.Collections;
using Sage.Data.CRE;
using System.Collections.Specialized;
using System.Xml.Schema;

namespace Sage.Data.CRE.PropertyManagement
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Reads every row of the overage billings table, because the filter is empty, into a
		/// one-table DataSet, with recordsaffected set to the number of rows returned.
		/// </summary>
		[StoredProcedureTableName("PMR_RETAIL_LEASE_OVERAGE_BILLINGS")]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PMR_RETAIL_LEASE_OVERAGE_BILLINGS" }, new string[] { "PMR_RETAIL_LEASE_OVERAGE_BILLINGS" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseOverageBillings () AS SELECT * FROM PMR_RETAIL_LEASE_OVERAGE_BILLINGS")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOverageBillings ")]
		[StoredProcedureColumns(new string[] { "*" })]
		public static DataSet spLeaseOverageBillings
		(
			IDataBridge dbconnection,
			out int recordsaffected
		)
		{
			// Each method here checks the bridge before building anything, so a null connection
			// surfaces as StoredProcedureException rather than a NullReferenceException deeper in
			// the call.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __retval = new System.Data.DataSet();
			// These collections are created empty and passed as they are; no column list, mode
			// table or data map is needed for a plain scan.
			StringCollection __columnNames= new StringCollection();
			Hashtable __sqlParams = new Hashtable();
			Hashtable __T2IParams = new Hashtable();
			Hashtable __dataMap = new Hashtable();
			// Starts at zero so the out value is defined even when the scan returns no table.
			recordsaffected = 0;
			DataTable t = null;
			#region Rule Execution
			// An empty filter string and LockAction.None ask the bridge for the whole table
			// without taking locks.
			t = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_OVERAGE_BILLINGS", "", __sqlParams, __T2IParams, __columnNames, __dataMap, LockAction.None, "");
			#endregion
			__retval.Tables.Add(t);
			// The count and sort are only touched when the scan produced a table.
			if (t != null)
			{
			// Clearing the sort leaves the default view in the order the bridge returned the rows.
			__retval.Tables[0].DefaultView.Sort = "";
			// Reports rows read rather than rows changed; for example, a scan returning 12 rows
			// sets recordsaffected to 12.
			recordsaffected = __retval.Tables[0].Rows.Count;
			}
			return __retval;
		}
		/// <summary>
		/// Same as the full-table read, but limited to rows whose OHLEASE equals the given lease
		/// id.
		/// </summary>
		[StoredProcedureTableName("PMR_RETAIL_LEASE_OVERAGE_BILLINGS")]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PMR_RETAIL_LEASE_OVERAGE_BILLINGS" }, new string[] { "PMR_RETAIL_LEASE_OVERAGE_BILLINGS" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseOverageBillingsForLease (@leaseID String) AS SELECT * FROM PMR_RETAIL_LEASE_OVERAGE_BILLINGS WHERE OHLEASE=@leaseID")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOverageBillingsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumns(new string[] { "*" })]
		public static DataSet spLeaseOverageBillingsForLease
		(
			string __paramleaseID,
			IDataBridge dbconnection,
			out int recordsaffected
		)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __retval = new System.Data.DataSet();
			StringCollection __columnNames= new StringCollection();
			Hashtable __sqlParams = new Hashtable();
			// The key "__paramleaseID" must match the token in the filter text below exactly, or
			// the filter has no value to bind.
			__sqlParams.Add("__paramleaseID", __paramleaseID);
			Hashtable __T2IParams = new Hashtable();
			Hashtable __dataMap = new Hashtable();
			recordsaffected = 0;
			DataTable t = null;
			#region Rule Execution
			// The filter names the parameter token, not the value, so the lease id reaches the
			// bridge only through the hashtable.
			t = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_OVERAGE_BILLINGS", " OHLEASE = __paramleaseID ", __sqlParams, __T2IParams, __columnNames, __dataMap, LockAction.None, "");
			#endregion
			__retval.Tables.Add(t);
			if (t != null)
			{
			__retval.Tables[0].DefaultView.Sort = "";
			recordsaffected = __retval.Tables[0].Rows.Count;
			}
			return __retval;
		}
		/// <summary>
		/// Deletes the overage billing rows that match all three original key values: lease,
		/// revision and start date.
		/// </summary>
		[StoredProcedureTableName("PMR_RETAIL_LEASE_OVERAGE_BILLINGS")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PMR_RETAIL_LEASE_OVERAGE_BILLINGS" }, new string[] { "PMR_RETAIL_LEASE_OVERAGE_BILLINGS" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseOverageBillings_DELETE (@Original_OHLEASE System.String, @Original_OHREV System.UInt16, @Original_OHSTART System.DateTime) AS DELETE FROM PMR_RETAIL_LEASE_OVERAGE_BILLINGS WHERE OHLEASE=@Original_OHLEASE and OHREV=@Original_OHREV and OHSTART=@Original_OHSTART")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOverageBillings_DELETE [!String:OHLEASE:Original:@Original_OHLEASE], [!UInt16:OHREV:Original:@Original_OHREV], [!DateTime:OHSTART:Original:@Original_OHSTART]")]
		
		public static void spLeaseOverageBillings_DELETE
		(
			string __paramOriginal_OHLEASE,
			ushort __paramOriginal_OHREV,
			Object __paramOriginal_OHSTART,
			IDataBridge dbconnection,
			out int recordsaffected
		)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// Only the key values are passed; the data map argument of ExecuteNonQuery is null
			// because a delete writes no columns.
			Hashtable __sqlParams = new Hashtable();
			__sqlParams.Add("__paramOriginal_OHLEASE", __paramOriginal_OHLEASE);
			__sqlParams.Add("__paramOriginal_OHREV", __paramOriginal_OHREV);
			__sqlParams.Add("__paramOriginal_OHSTART", __paramOriginal_OHSTART);
			// Set before the call so the out parameter is assigned even if the bridge throws
			// before writing it.
			recordsaffected = 0;
			#region Rule Execution
			// The three conditions are joined with AND, giving " OHLEASE = __paramOriginal_OHLEASE
			// AND  OHREV = __paramOriginal_OHREV  AND  OHSTART = __paramOriginal_OHSTART ", so a
			// row is removed only when all three keys match.
			dbconnection.ExecuteNonQuery("PMR_RETAIL_LEASE_OVERAGE_BILLINGS", " OHLEASE = __paramOriginal_OHLEASE " + " AND " + " OHREV = __paramOriginal_OHREV " + " AND " + " OHSTART = __paramOriginal_OHSTART ", __sqlParams, null, QueryType.Delete, out recordsaffected);
			#endregion
		}
		/// <summary>
		/// Inserts one overage billing row into the archive table, not the retail table that the
		/// reads and deletes above use, and returns the table the bridge fills, or null.
		/// </summary>
		[StoredProcedureTableName("PMR_ARCHIVE_LEASE_OVERAGE_BILLINGS")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PMR_ARCHIVE_LEASE_OVERAGE_BILLINGS" }, new string[] { "PMR_ARCHIVE_LEASE_OVERAGE_BILLINGS" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseOverageBillings_INSERT (@OHLEASE System.String, @OHREV System.UInt16, @OHSTART System.DateTime, @OHEND System.DateTime, @OHBILL System.Double, @OHRWID System.String) AS INSERT INTO PMR_ARCHIVE_LEASE_OVERAGE_BILLINGS (OHLEASE, OHREV, OHSTART, OHEND, OHBILL, OHRWID) VALUES(@OHLEASE, @OHREV, @OHSTART, @OHEND, @OHBILL, @OHRWID)")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOverageBillings_INSERT [!String:OHLEASE:Default:@OHLEASE], [!UInt16:OHREV:Default:@OHREV], [!DateTime:OHSTART:Default:@OHSTART], [!DateTime:OHEND:Default:@OHEND], [!Double:OHBILL:Default:@OHBILL], [!String:OHRWID:Default:@OHRWID]")]
		
		public static DataTable spLeaseOverageBillings_INSERT
		(
			string __paramOHLEASE,
			ushort __paramOHREV,
			Object __paramOHSTART,
			Object __paramOHEND,
			double __paramOHBILL,
			string __paramOHRWID,
			IDataBridge dbconnection,
			out int recordsaffected
		)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			recordsaffected = 0;
			// Column-keyed values for the new row; keys are bare column names such as "OHLEASE",
			// unlike the "__param"-prefixed keys in the parameter table.
			Hashtable __dataMap = new Hashtable();
			__dataMap.Add("OHLEASE", __paramOHLEASE);
			__dataMap.Add("OHREV", __paramOHREV);
			// A null or DBNull start date is stored unchanged; any other value goes through
			// Convert.ToDateTime, so a string that cannot be parsed throws FormatException before
			// the database is called.
			__dataMap.Add("OHSTART", ((__paramOHSTART == null || __paramOHSTART is System.DBNull) ? __paramOHSTART : Convert.ToDateTime(__paramOHSTART)));
			__dataMap.Add("OHEND", ((__paramOHEND == null || __paramOHEND is System.DBNull) ? __paramOHEND : Convert.ToDateTime(__paramOHEND)));
			// The cast leaves the value unchanged because the argument is already a double; it
			// only fixes the boxed type.
			__dataMap.Add("OHBILL", (Double)(__paramOHBILL));
			__dataMap.Add("OHRWID", __paramOHRWID);
			// Holds the arguments as received, with no date conversion, under the "__param" names.
			Hashtable __sqlParams = new Hashtable();
			__sqlParams.Add("__paramOHLEASE", __paramOHLEASE);
			__sqlParams.Add("__paramOHREV", __paramOHREV);
			__sqlParams.Add("__paramOHSTART", __paramOHSTART);
			__sqlParams.Add("__paramOHEND", __paramOHEND);
			__sqlParams.Add("__paramOHBILL", __paramOHBILL);
			__sqlParams.Add("__paramOHRWID", __paramOHRWID);
			// Passed to the bridge to receive whatever result columns the insert produces.
			DataTable returnTable = new DataTable();
			#region Rule Execution
			// The empty filter string reflects that an insert selects no existing rows;
			// recordsaffected comes back from the bridge.
			dbconnection.ExecuteNonQuery("PMR_ARCHIVE_LEASE_OVERAGE_BILLINGS", "", __sqlParams, __dataMap, QueryType.Insert, returnTable, out recordsaffected);
			#endregion
			// A table with no columns means the bridge returned nothing, so callers get null and
			// must check for it.
			if (returnTable.Columns.Count > 0)
			{
				return returnTable;
			} else
			{
				return null;
			}
		}
		/// <summary>
		/// Reads every row of the monthly sales volume table into a one-table DataSet and reports
		/// the row count in recordsaffected.
		/// </summary>
		[StoredProcedureTableName("PMR_RETAIL_LEASE_SALES_VOL_MONTHLY")]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_MONTHLY" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_MONTHLY" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesVolMonthly () AS SELECT * FROM PMR_RETAIL_LEASE_SALES_VOL_MONTHLY")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolMonthly ")]
		[StoredProcedureColumns(new string[] { "*" })]
		public static DataSet spLeaseSalesVolMonthly
		(
			IDataBridge dbconnection,
			out int recordsaffected
		)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __retval = new System.Data.DataSet();
			StringCollection __columnNames= new StringCollection();
			Hashtable __sqlParams = new Hashtable();
			Hashtable __T2IParams = new Hashtable();
			Hashtable __dataMap = new Hashtable();
			recordsaffected = 0;
			DataTable t = null;
			#region Rule Execution
			// Empty filter, so the whole table is scanned without locks.
			t = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_SALES_VOL_MONTHLY", "", __sqlParams, __T2IParams, __columnNames, __dataMap, LockAction.None, "");
			#endregion
			__retval.Tables.Add(t);
			if (t != null)
			{
			__retval.Tables[0].DefaultView.Sort = "";
			recordsaffected = __retval.Tables[0].Rows.Count;
			}
			return __retval;
		}
		/// <summary>
		/// Reads monthly sales volume rows for one lease, matching on SVLEASE.
		/// </summary>
		[StoredProcedureTableName("PMR_RETAIL_LEASE_SALES_VOL_MONTHLY")]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_MONTHLY" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_MONTHLY" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesVolMonthlyForLease (@leaseID String) AS SELECT * FROM PMR_RETAIL_LEASE_SALES_VOL_MONTHLY WHERE SVLEASE=@leaseID")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolMonthlyForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumns(new string[] { "*" })]
		public static DataSet spLeaseSalesVolMonthlyForLease
		(
			string __paramleaseID,
			IDataBridge dbconnection,
			out int recordsaffected
		)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __retval = new System.Data.DataSet();
			StringCollection __columnNames= new StringCollection();
			Hashtable __sqlParams = new Hashtable();
			// This key must match the token in the filter below.
			__sqlParams.Add("__paramleaseID", __paramleaseID);
			Hashtable __T2IParams = new Hashtable();
			Hashtable __dataMap = new Hashtable();
			recordsaffected = 0;
			DataTable t = null;
			#region Rule Execution
			// Filters on SVLEASE, the lease column of this table, rather than OHLEASE as in the
			// billings read.
			t = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_SALES_VOL_MONTHLY", " SVLEASE = __paramleaseID ", __sqlParams, __T2IParams, __columnNames, __dataMap, LockAction.None, "");
			#endregion
			__retval.Tables.Add(t);
			if (t != null)
			{
			__retval.Tables[0].DefaultView.Sort = "";
			recordsaffected = __retval.Tables[0].Rows.Count;
			}
			return __retval;
		}
		/// <summary>
		/// Deletes monthly sales rows that match all seven original values, including the three
		/// stamp columns, so the row must be unchanged on every one of those columns to be removed.
		/// </summary>
		[StoredProcedureTableName("PMR_RETAIL_LEASE_SALES_VOL_MONTHLY")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_MONTHLY" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_MONTHLY" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesVolMonthly_DELETE (@Original_SVLEASE System.String, @Original_SVREV System.UInt16, @Original_SVSCAT System.String, @Original_SVMYR System.DateTime, @Original_SVOSTMP System.String, @Original_SVDSTMP System.DateTime, @Original_SVTSTMP System.DateTime) AS DELETE FROM PMR_RETAIL_LEASE_SALES_VOL_MONTHLY WHERE SVLEASE=@Original_SVLEASE and SVREV=@Original_SVREV and SVSCAT=@Original_SVSCAT and SVMYR=@Original_SVMYR and SVOSTMP=@Original_SVOSTMP and SVDSTMP=@Original_SVDSTMP and SVTSTMP=@Original_SVTSTMP")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolMonthly_DELETE [!String:SVLEASE:Original:@Original_SVLEASE], [!UInt16:SVREV:Original:@Original_SVREV], [!String:SVSCAT:Original:@Original_SVSCAT], [!DateTime:SVMYR:Original:@Original_SVMYR], [!String:SVOSTMP:Original:@Original_SVOSTMP], [!DateTime:SVDSTMP:Original:@Original_SVDSTMP], [!DateTime:SVTSTMP:Original:@Original_SVTSTMP]")]
		
		public static void spLeaseSalesVolMonthly_DELETE
		(
			string __paramOriginal_SVLEASE,
			ushort __paramOriginal_SVREV,
			string __paramOriginal_SVSCAT,
			Object __paramOriginal_SVMYR,
			string __paramOriginal_SVOSTMP,
			Object __paramOriginal_SVDSTMP,
			Object __paramOriginal_SVTSTMP,
			IDataBridge dbconnection,
			out int recordsaffected
		)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// Seven key values, one per condition in the filter; the three date arguments are
			// passed as objects without conversion.
			Hashtable __sqlParams = new Hashtable();
			__sqlParams.Add("__paramOriginal_SVLEASE", __paramOriginal_SVLEASE);
			__sqlParams.Add("__paramOriginal_SVREV", __paramOriginal_SVREV);
			__sqlParams.Add("__paramOriginal_SVSCAT", __paramOriginal_SVSCAT);
			__sqlParams.Add("__paramOriginal_SVMYR", __paramOriginal_SVMYR);
			__sqlParams.Add("__paramOriginal_SVOSTMP", __paramOriginal_SVOSTMP);
			__sqlParams.Add("__paramOriginal_SVDSTMP", __paramOriginal_SVDSTMP);
			__sqlParams.Add("__paramOriginal_SVTSTMP", __paramOriginal_SVTSTMP);
			recordsaffected = 0;
			#region Rule Execution
			// Builds " SVLEASE = ...  AND  SVREV = ... " and so on through SVTSTMP; dropping any
			// term would widen the delete to more rows.
			dbconnection.ExecuteNonQuery("PMR_RETAIL_LEASE_SALES_VOL_MONTHLY", " SVLEASE = __paramOriginal_SVLEASE " + " AND " + " SVREV = __paramOriginal_SVREV " + " AND " + " SVSCAT = __paramOriginal_SVSCAT " + " AND " + " SVMYR = __paramOriginal_SVMYR " + " AND " + " SVOSTMP = __paramOriginal_SVOSTMP " + " AND " + " SVDSTMP = __paramOriginal_SVDSTMP " + " AND " + " SVTSTMP = __paramOriginal_SVTSTMP ", __sqlParams, null, QueryType.Delete, out recordsaffected);
			#endregion
		}
		/// <summary>
		/// Inserts one monthly sales row, with ten month slots each holding a month number, a
		/// reported date and an amount, into the archive table, and returns the bridge's result
		/// table or null.
		/// </summary>
		[StoredProcedureTableName("PMR_ARCHIVE_LEASE_SALES_VOL_MONTHLY")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PMR_ARCHIVE_LEASE_SALES_VOL_MONTHLY" }, new string[] { "PMR_ARCHIVE_LEASE_SALES_VOL_MONTHLY" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesVolMonthly_INSERT (@SVLEASE System.String, @SVREV System.UInt16, @SVSCAT System.String, @SVMYR System.DateTime, @SVPROP System.String, @SVSTORE System.String, @SVTPRD System.Byte, @SVRM1 System.Int16, @SVRPTD1 System.DateTime, @SVAMT1 System.Double, @SVRM2 System.Int16, @SVRPTD2 System.DateTime, @SVAMT2 System.Double, @SVRM3 System.Int16, @SVRPTD3 System.DateTime, @SVAMT3 System.Double, @SVRM4 System.Int16, @SVRPTD4 System.DateTime, @SVAMT4 System.Double, @SVRM5 System.Int16, @SVRPTD5 System.DateTime, @SVAMT5 System.Double, @SVRM6 System.Int16, @SVRPTD6 System.DateTime, @SVAMT6 System.Double, @SVRM7 System.Int16, @SVRPTD7 System.DateTime, @SVAMT7 System.Double, @SVRM8 System.Int16, @SVRPTD8 System.DateTime, @SVAMT8 System.Double, @SVRM9 System.Int16, @SVRPTD9 System.DateTime, @SVAMT9 System.Double, @SVRM10 System.Int16, @SVRPT10 System.DateTime, @SVAMT10 System.Double, @SVSQFT System.Double, @SVRWID System.String) AS INSERT INTO PMR_ARCHIVE_LEASE_SALES_VOL_MONTHLY (SVLEASE, SVREV, SVSCAT, SVMYR, SVPROP, SVSTORE, SVTPRD, SVRM1, SVRPTD1, SVAMT1, SVRM2, SVRPTD2, SVAMT2, SVRM3, SVRPTD3, SVAMT3, SVRM4, SVRPTD4, SVAMT4, SVRM5, SVRPTD5, SVAMT5, SVRM6, SVRPTD6, SVAMT6, SVRM7, SVRPTD7, SVAMT7, SVRM8, SVRPTD8, SVAMT8, SVRM9, SVRPTD9, SVAMT9, SVRM10, SVRPT10, SVAMT10, SVSQFT, SVRWID) VALUES(@SVLEASE, @SVREV, @SVSCAT, @SVMYR, @SVPROP, @SVSTORE, @SVTPRD, @SVRM1, @SVRPTD1, @SVAMT1, @SVRM2, @SVRPTD2, @SVAMT2, @SVRM3, @SVRPTD3, @SVAMT3, @SVRM4, @SVRPTD4, @SVAMT4, @SVRM5, @SVRPTD5, @SVAMT5, @SVRM6, @SVRPTD6, @SVAMT6, @SVRM7, @SVRPTD7, @SVAMT7, @SVRM8, @SVRPTD8, @SVAMT8, @SVRM9, @SVRPTD9, @SVAMT9, @SVRM10, @SVRPT10, @SVAMT10, @SVSQFT, @SVRWID)")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolMonthly_INSERT [!String:SVLEASE:Default:@SVLEASE], [!UInt16:SVREV:Default:@SVREV], [!String:SVSCAT:Default:@SVSCAT], [!DateTime:SVMYR:Default:@SVMYR], [!String:SVPROP:Default:@SVPROP], [!String:SVSTORE:Default:@SVSTORE], [!Byte:SVTPRD:Default:@SVTPRD], [!Int16:SVRM1:Default:@SVRM1], [!DateTime:SVRPTD1:Default:@SVRPTD1], [!Double:SVAMT1:Default:@SVAMT1], [!Int16:SVRM2:Default:@SVRM2], [!DateTime:SVRPTD2:Default:@SVRPTD2], [!Double:SVAMT2:Default:@SVAMT2], [!Int16:SVRM3:Default:@SVRM3], [!DateTime:SVRPTD3:Default:@SVRPTD3], [!Double:SVAMT3:Default:@SVAMT3], [!Int16:SVRM4:Default:@SVRM4], [!DateTime:SVRPTD4:Default:@SVRPTD4], [!Double:SVAMT4:Default:@SVAMT4], [!Int16:SVRM5:Default:@SVRM5], [!DateTime:SVRPTD5:Default:@SVRPTD5], [!Double:SVAMT5:Default:@SVAMT5], [!Int16:SVRM6:Default:@SVRM6], [!DateTime:SVRPTD6:Default:@SVRPTD6], [!Double:SVAMT6:Default:@SVAMT6], [!Int16:SVRM7:Default:@SVRM7], [!DateTime:SVRPTD7:Default:@SVRPTD7], [!Double:SVAMT7:Default:@SVAMT7], [!Int16:SVRM8:Default:@SVRM8], [!DateTime:SVRPTD8:Default:@SVRPTD8], [!Double:SVAMT8:Default:@SVAMT8], [!Int16:SVRM9:Default:@SVRM9], [!DateTime:SVRPTD9:Default:@SVRPTD9], [!Double:SVAMT9:Default:@SVAMT9], [!Int16:SVRM10:Default:@SVRM10], [!DateTime:SVRPT10:Default:@SVRPT10], [!Double:SVAMT10:Default:@SVAMT10], [!Double:SVSQFT:Default:@SVSQFT], [!String:SVRWID:Default:@SVRWID]")]
		
		public static DataTable spLeaseSalesVolMonthly_INSERT
		(
			string __paramSVLEASE,
			ushort __paramSVREV,
			string __paramSVSCAT,
			Object __paramSVMYR,
			string __paramSVPROP,
			string __paramSVSTORE,
			byte __paramSVTPRD,
			short __paramSVRM1,
			Object __paramSVRPTD1,
			double __paramSVAMT1,
			short __paramSVRM2,
			Object __paramSVRPTD2,
			double __paramSVAMT2,
			short __paramSVRM3,
			Object __paramSVRPTD3,
			double __paramSVAMT3,
			short __paramSVRM4,
			Object __paramSVRPTD4,
			double __paramSVAMT4,
			short __paramSVRM5,
			Object __paramSVRPTD5,
			double __paramSVAMT5,
			short __paramSVRM6,
			Object __paramSVRPTD6,
			double __paramSVAMT6,
			short __paramSVRM7,
			Object __paramSVRPTD7,
			double __paramSVAMT7,
			short __paramSVRM8,
			Object __paramSVRPTD8,
			double __paramSVAMT8,
			short __paramSVRM9,
			Object __paramSVRPTD9,
			double __paramSVAMT9,
			short __paramSVRM10,
			Object __paramSVRPT10,
			double __paramSVAMT10,
			double __paramSVSQFT,
			string __paramSVRWID,
			IDataBridge dbconnection,
			out int recordsaffected
		)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			recordsaffected = 0;
			// Column-keyed values; the ten slots follow the same pattern of month, date and
			// amount.
			Hashtable __dataMap = new Hashtable();
			__dataMap.Add("SVLEASE", __paramSVLEASE);
			__dataMap.Add("SVREV", __paramSVREV);
			__dataMap.Add("SVSCAT", __paramSVSCAT);
			// The month-year value follows the same rule as the other dates: null or DBNull passes
			// through, anything else is converted to DateTime.
			__dataMap.Add("SVMYR", ((__paramSVMYR == null || __paramSVMYR is System.DBNull) ? __paramSVMYR : Convert.ToDateTime(__paramSVMYR)));
			__dataMap.Add("SVPROP", __paramSVPROP);
			__dataMap.Add("SVSTORE", __paramSVSTORE);
			__dataMap.Add("SVTPRD", __paramSVTPRD);
			__dataMap.Add("SVRM1", __paramSVRM1);
			// Each reported-date slot is converted separately, so one bad value in any slot throws
			// before the insert runs.
			__dataMap.Add("SVRPTD1", ((__paramSVRPTD1 == null || __paramSVRPTD1 is System.DBNull) ? __paramSVRPTD1 : Convert.ToDateTime(__paramSVRPTD1)));
			__dataMap.Add("SVAMT1", (Double)(__paramSVAMT1));
			__dataMap.Add("SVRM2", __paramSVRM2);
			__dataMap.Add("SVRPTD2", ((__paramSVRPTD2 == null || __paramSVRPTD2 is System.DBNull) ? __paramSVRPTD2 : Convert.ToDateTime(__paramSVRPTD2)));
			__dataMap.Add("SVAMT2", (Double)(__paramSVAMT2));
			__dataMap.Add("SVRM3", __paramSVRM3);
			__dataMap.Add("SVRPTD3", ((__paramSVRPTD3 == null || __paramSVRPTD3 is System.DBNull) ? __paramSVRPTD3 : Convert.ToDateTime(__paramSVRPTD3)));
			__dataMap.Add("SVAMT3", (Double)(__paramSVAMT3));
			__dataMap.Add("SVRM4", __paramSVRM4);
			__dataMap.Add("SVRPTD4", ((__paramSVRPTD4 == null || __paramSVRPTD4 is System.DBNull) ? __paramSVRPTD4 : Convert.ToDateTime(__paramSVRPTD4)));
			__dataMap.Add("SVAMT4", (Double)(__paramSVAMT4));
			__dataMap.Add("SVRM5", __paramSVRM5);
			__dataMap.Add("SVRPTD5", ((__paramSVRPTD5 == null || __paramSVRPTD5 is System.DBNull) ? __paramSVRPTD5 : Convert.ToDateTime(__paramSVRPTD5)));
			__dataMap.Add("SVAMT5", (Double)(__paramSVAMT5));
			__dataMap.Add("SVRM6", __paramSVRM6);
			__dataMap.Add("SVRPTD6", ((__paramSVRPTD6 == null || __paramSVRPTD6 is System.DBNull) ? __paramSVRPTD6 : Convert.ToDateTime(__paramSVRPTD6)));
			__dataMap.Add("SVAMT6", (Double)(__paramSVAMT6));
			__dataMap.Add("SVRM7", __paramSVRM7);
			__dataMap.Add("SVRPTD7", ((__paramSVRPTD7 == null || __paramSVRPTD7 is System.DBNull) ? __paramSVRPTD7 : Convert.ToDateTime(__paramSVRPTD7)));
			__dataMap.Add("SVAMT7", (Double)(__paramSVAMT7));
			__dataMap.Add("SVRM8", __paramSVRM8);
			__dataMap.Add("SVRPTD8", ((__paramSVRPTD8 == null || __paramSVRPTD8 is System.DBNull) ? __paramSVRPTD8 : Convert.ToDateTime(__paramSVRPTD8)));
			__dataMap.Add("SVAMT8", (Double)(__paramSVAMT8));
			__dataMap.Add("SVRM9", __paramSVRM9);
			__dataMap.Add("SVRPTD9", ((__paramSVRPTD9 == null || __paramSVRPTD9 is System.DBNull) ? __paramSVRPTD9 : Convert.ToDateTime(__paramSVRPTD9)));
			__dataMap.Add("SVAMT9", (Double)(__paramSVAMT9));
			__dataMap.Add("SVRM10", __paramSVRM10);
			// The tenth date column is named SVRPT10, not SVRPTD10, and the key here has to match
			// that column name.
			__dataMap.Add("SVRPT10", ((__paramSVRPT10 == null || __paramSVRPT10 is System.DBNull) ? __paramSVRPT10 : Convert.ToDateTime(__paramSVRPT10)));
			__dataMap.Add("SVAMT10", (Double)(__paramSVAMT10));
			// Square footage is stored as a double, like the ten amount columns.
			__dataMap.Add("SVSQFT", (Double)(__paramSVSQFT));
			__dataMap.Add("SVRWID", __paramSVRWID);
			// Holds the raw arguments under "__param" names, in the same order as the procedure
			// signature.
			Hashtable __sqlParams = new Hashtable();
			__sqlParams.Add("__paramSVLEASE", __paramSVLEASE);
			__sqlParams.Add("__paramSVREV", __paramSVREV);
			__sqlParams.Add("__paramSVSCAT", __paramSVSCAT);
			__sqlParams.Add("__paramSVMYR", __paramSVMYR);
			__sqlParams.Add("__paramSVPROP", __paramSVPROP);
			__sqlParams.Add("__paramSVSTORE", __paramSVSTORE);
			__sqlParams.Add("__paramSVTPRD", __paramSVTPRD);
			__sqlParams.Add("__paramSVRM1", __paramSVRM1);
			__sqlParams.Add("__paramSVRPTD1", __paramSVRPTD1);
			__sqlParams.Add("__paramSVAMT1", __paramSVAMT1);
			__sqlParams.Add("__paramSVRM2", __paramSVRM2);
			__sqlParams.Add("__paramSVRPTD2", __paramSVRPTD2);
			__sqlParams.Add("__paramSVAMT2", __paramSVAMT2);
			__sqlParams.Add("__paramSVRM3", __paramSVRM3);
			__sqlParams.Add("__paramSVRPTD3", __paramSVRPTD3);
			__sqlParams.Add("__paramSVAMT3", __paramSVAMT3);
			__sqlParams.Add("__paramSVRM4", __paramSVRM4);
			__sqlParams.Add("__paramSVRPTD4", __paramSVRPTD4);
			__sqlParams.Add("__paramSVAMT4", __paramSVAMT4);
			__sqlParams.Add("__paramSVRM5", __paramSVRM5);
			__sqlParams.Add("__paramSVRPTD5", __paramSVRPTD5);
			__sqlParams.Add("__paramSVAMT5", __paramSVAMT5);
			__sqlParams.Add("__paramSVRM6", __paramSVRM6);
			__sqlParams.Add("__paramSVRPTD6", __paramSVRPTD6);
			__sqlParams.Add("__paramSVAMT6", __paramSVAMT6);
			__sqlParams.Add("__paramSVRM7", __paramSVRM7);
			__sqlParams.Add("__paramSVRPTD7", __paramSVRPTD7);
			__sqlParams.Add("__paramSVAMT7", __paramSVAMT7);
			__sqlParams.Add("__paramSVRM8", __paramSVRM8);
			__sqlParams.Add("__paramSVRPTD8", __paramSVRPTD8);
			__sqlParams.Add("__paramSVAMT8", __paramSVAMT8);
			__sqlParams.Add("__paramSVRM9", __paramSVRM9);
			__sqlParams.Add("__paramSVRPTD9", __paramSVRPTD9);
			__sqlParams.Add("__paramSVAMT9", __paramSVAMT9);
			__sqlParams.Add("__paramSVRM10", __paramSVRM10);
			__sqlParams.Add("__paramSVRPT10", __paramSVRPT10);
			__sqlParams.Add("__paramSVAMT10", __paramSVAMT10);
			__sqlParams.Add("__paramSVSQFT", __paramSVSQFT);
			__sqlParams.Add("__paramSVRWID", __paramSVRWID);
			// Receives any result columns from the bridge.
			DataTable returnTable = new DataTable();
			#region Rule Execution
			// Writes to PMR_ARCHIVE_LEASE_SALES_VOL_MONTHLY with an empty filter.
			dbconnection.ExecuteNonQuery("PMR_ARCHIVE_LEASE_SALES_VOL_MONTHLY", "", __sqlParams, __dataMap, QueryType.Insert, returnTable, out recordsaffected);
			#endregion
			// No columns means no result, so null is returned in place of an empty table.
			if (returnTable.Columns.Count > 0)
			{
				return returnTable;
			} else
			{
				return null;
			}
		}
	}
}
